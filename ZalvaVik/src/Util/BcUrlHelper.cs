/*
 * Builds the web-client URLs for each NavProductType, plus a matching sign-out URL. CreatePOSUrl
 * and CreateBCUrl validate their inputs first and return an empty string when a check fails. They
 * then normalise the base URL with UriBuilder, get a path segment from ClientPage and append
 * tenant and company as query parameters. The POS variant also adds a page parameter and rejects a
 * Custom client type without a usable page id. ClientPage reads the device idiom, so the same
 * settings produce different paths on phones and on other devices.
 */
namespace ZalvaVik.Util
{
    using ZalvaVik.Models.BC;
    using System;
    using Xamarin.Essentials;

    public static class BcUrlHelper
    {
        //Navision 2016 client path:		
        //http://localhost:7086/DynamicsNAV90/WebClient/tablet.aspx?page=9305&tenant=MyTenant&company=MyCompany		
        //Navision 2017 client path:		
        //http://localhost:7086/DynamicsNAV100/WebClient/tablet.aspx?page=9305&tenant=MyTenant&company=MyCompany		
        //Navision 2018 client path:		
        //http://localhost:7086/DynamicsNAV110/WebClient/tablet.aspx?page=9305&tenant=default&company=MyCompany		
        //2018 Recommends to use Desktop browsers, clients and SMARTPHONE instead of tablet.aspx (Early Stats on 2018: tablet.aspx is unstable)		
        //Phone client path:		
        //http://localhost:7086/DynamicsNAV110/phone?page=9305&tenant=MyTenant&company=MyCompany		
        //Tablet client path 		
        //http://localhost:7086/DynamicsNAV110/tablet?page=9305&tenant=MyTenant&company=MyCompany		
        //Browser client path:		
        //Http://localhost:7086/DynamicsNAV100/WebClient/default.aspx?WindowSize=FullScreen&page=9305&tenant=DEFAULT&company=MyCompany	
        //Buisness Central Saas	
        //https://businesscentral.dynamics.com/{tenantid}/{environment name}/    

        //different URL for POS on older versions vs BC, one is specific for POS, the other is specific for tablets
        public static string CreatePOSUrl(NavProductType product, string baseUrl, PosClientType posclienttype, string tenant, string company, String envTypeName, ViewType viewType)
        {
            // Checks if worst possible condition
            if (!ValidPOSUrlParameters(product, baseUrl, posclienttype, tenant, company, envTypeName))
                return "";

            // build path
            UriBuilder uri = new UriBuilder(new Uri(baseUrl));
            // Validation has already confirmed that baseUrl is absolute, so new Uri cannot throw
            // here. The trailing slash makes the client page a child segment: a path of /BC
            // becomes /BC/ and then /BC/tablet.
            if (!uri.Path.EndsWith("/"))
                uri.Path += "/";

            // The Query getter returns the leading '?', so each assignment below strips it with
            // TrimStart('?') and lets the setter supply a single one.
            if(uri.Query.Equals(""))
                uri.Query = "?";

            // An existing query such as ?a=1 becomes a=1&, so the page parameter joins it as
            // a=1&page=<id>. An empty query skips this step, and page becomes the first parameter.
            if(uri.Query.TrimStart('?').Length > 0 && !uri.Query.EndsWith("&"))
                uri.Query = uri.Query.TrimStart('?') + "&";

            // Add Page type (POS/Tablet)
            uri.Query = uri.Query.TrimStart('?') + $"page={PosClientTypes.PageID(posclienttype)}";

            // Add viewtype (tablet/phone etc...)
            if (product == NavProductType.Buisness_Central_SaaS)// BC (SaaS)
            {
                //Buisness Central Saas	
                //https://businesscentral.dynamics.com/{tenantid}/{environment name}/
                uri.Path = tenant + "/" + envTypeName + "/" + ClientPage(viewType, product);
            }
            else if (product == NavProductType.Buisness_Central_OnPrem || product == NavProductType.Dynamics_Nav) // BC (OnPrem) or NAV 
            {
                // Only this branch appends to the existing path. The SaaS branch above replaces
                // the whole path with tenant/environment/page, drops any path given in baseUrl and
                // keeps the tenant out of the query.
                uri.Path += ClientPage(viewType, product);
                // The page parameter is always present by this point, so the '&' before tenant
                // always follows a parameter. The tenant value is escaped with
                // Uri.EscapeDataString.
                if (!string.IsNullOrEmpty(tenant))
                    uri.Query = uri.Query.TrimStart('?') + "&tenant=" + Uri.EscapeDataString(tenant);
            }


            // Add company
            if (!string.IsNullOrEmpty(company))
                uri.Query = uri.Query.TrimStart('?') + "&company=" + Uri.EscapeDataString(company);

            return uri.ToString();
        }

        /// <summary>
        /// Builds the URL the same way as CreatePOSUrl, but with no page parameter and no page-id
        /// check. Tenant and company follow whatever query baseUrl already has.
        /// </summary>
        public static string CreateBCUrl(NavProductType product, string baseUrl, string tenant, string company, String envTypeName, ViewType viewType)
        {
            // Checks if worst possible condition
            if (!ValidBCUrlParameters(product, baseUrl, tenant, company, envTypeName))
                return "";

            // build path
            UriBuilder uri = new UriBuilder(new Uri(baseUrl));
            if (!uri.Path.EndsWith("/"))
                uri.Path += "/";

            if (uri.Query.Equals(""))
                uri.Query = "?";

            if (uri.Query.TrimStart('?').Length > 0 && !uri.Query.EndsWith("&"))
                uri.Query = uri.Query.TrimStart('?') + "&";

            // Add viewtype (tablet/phone etc...)
            if (product == NavProductType.Buisness_Central_SaaS)// BC (SaaS)
            {
                //Buisness Central Saas	
                //https://businesscentral.dynamics.com/{tenantid}/{environment name}/
                uri.Path = tenant + "/" + envTypeName + "/" + ClientPage(viewType, product);
            }
            else if (product == NavProductType.Buisness_Central_OnPrem || product == NavProductType.Dynamics_Nav) // BC (OnPrem) or NAV 
            {
                uri.Path += ClientPage(viewType, product);
                if (!string.IsNullOrEmpty(tenant))
                    uri.Query = uri.Query.TrimStart('?') + "&tenant=" + Uri.EscapeDataString(tenant);
            }


            // Add company
            if (!string.IsNullOrEmpty(company))
                uri.Query = uri.Query.TrimStart('?') + "&company=" + Uri.EscapeDataString(company);

            return uri.ToString();
        }

        public static string GetSignOutUrl(NavProductType productType, string navUrl, string navTenant, string navCompany)
        { 
            string signOutUrl = string.Empty;
            if (productType == NavProductType.None)
            {
                return signOutUrl;
            }

            if (!string.IsNullOrEmpty(navUrl) && !string.IsNullOrEmpty(navTenant) && !string.IsNullOrEmpty(navCompany))
            {
                if (productType != NavProductType.Dynamics_Nav)
                {
                    //BC
                    signOutUrl = $"{navUrl}/SignOut?tenant={Uri.EscapeDataString(navTenant)}&company={Uri.EscapeDataString(navCompany)}";
                }
                else
                {
                    //NAV
                    signOutUrl = $"{navUrl}/SignOut.aspx?tenant={Uri.EscapeDataString(navTenant)}&company={Uri.EscapeDataString(navCompany)}";
                }
            }

            return signOutUrl;
        }

        /// <summary>
        /// Rejects an empty or non-absolute baseUrl and an empty company for every product. SaaS
        /// also needs tenant and envTypeName, because both become path segments. Tenant is optional
        /// for the other products.
        /// </summary>
        private static bool ValidPOSUrlParameters(NavProductType product, string baseUrl, PosClientType posclienttype, string tenant, string company, String envTypeName)
        {
            if (String.IsNullOrEmpty(baseUrl))
                return false;

            if (String.IsNullOrEmpty(company))
                return false;

            Uri uriResult;
            // This runs before the builders call new Uri(baseUrl), which would throw on a relative
            // or malformed string.
            if (!Uri.TryCreate(baseUrl, UriKind.Absolute, out uriResult))
                return false;

            // A Custom client type passes only when PageID yields 1 or more, because that value
            // goes straight into page=. Other client types are not checked here.
            if (posclienttype == PosClientType.Custom && PosClientTypes.PageID(posclienttype) < 1)
                return false;

            if (String.IsNullOrEmpty(tenant) && product == NavProductType.Buisness_Central_SaaS)
                return false;

            if (product == NavProductType.Buisness_Central_SaaS && String.IsNullOrEmpty(envTypeName))
                return false;

            return true;
        }

        /// <summary>
        /// Applies the same checks as ValidPOSUrlParameters, without the page-id rule.
        /// </summary>
        private static bool ValidBCUrlParameters(NavProductType product, string baseUrl, string tenant, string company, String envTypeName)
        {
            if (String.IsNullOrEmpty(baseUrl))
                return false;

            if (String.IsNullOrEmpty(company))
                return false;

            Uri uriResult;
            if (!Uri.TryCreate(baseUrl, UriKind.Absolute, out uriResult))
                return false;

            if (String.IsNullOrEmpty(tenant) && product == NavProductType.Buisness_Central_SaaS)
                return false;

            if (product == NavProductType.Buisness_Central_SaaS && String.IsNullOrEmpty(envTypeName))
                return false;

            return true;
        }

        /// <summary>
        /// On a Phone idiom, only Tablet_Phone yields a page: WebClient/phone.aspx for Dynamics_Nav
        /// and phone for other products. On any other idiom, Dynamics_Nav gets
        /// WebClient/tablet.aspx for Tablet_Phone or WebClient for PC, and other products get
        /// tablet for Tablet_Phone. Every remaining combination, such as PC on a phone or PC with a
        /// non-Nav product, returns an empty string and leaves the path unchanged.
        /// </summary>
        private static string ClientPage(ViewType viewType, NavProductType product)
        {
            if (product == NavProductType.None)
                return "";

            if (DeviceInfo.Idiom == DeviceIdiom.Phone)
            {
                if ((product == NavProductType.Dynamics_Nav && viewType == ViewType.Tablet_Phone)) // NAV Phone
                {
                    return "WebClient/phone.aspx";
                }
                else if ((product != NavProductType.Dynamics_Nav && viewType == ViewType.Tablet_Phone)) // BC OnPrem / SaaS Phone
                {
                    return "phone";
                }
            }
            else // Tablet
            {
                if (product == NavProductType.Dynamics_Nav && viewType == ViewType.Tablet_Phone) //NAV Tablet
                {
                    return "WebClient/tablet.aspx";
                }
                else if ((product == NavProductType.Dynamics_Nav && viewType == ViewType.PC)) //NAV Desktop (BC not yet supported in First Release)
                {
                    return "WebClient";
                }
                else if ((product != NavProductType.Dynamics_Nav && viewType == ViewType.Tablet_Phone)) // BC OnPrem / SaaS Tablet
                {
                    return "tablet";
                }
            }

            return "";
        }

    }
}
