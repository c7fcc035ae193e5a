/*
 * Talks to Business Central and Dynamics NAV SOAP web services. Each public method builds a fresh
 * ResilientHttpClient, sets an Authorization header from GetAuthHeader and a SOAPAction header,
 * then posts a hand-written XML envelope and reads the return_value elements from the reply. The
 * service URL is derived from SettingsModel.NavWSRequestUri by replacing its service segment,
 * either inline or through GetmPOSAPIUri. Replies are checked with SoapXmlContainsError for a SOAP
 * fault before any value is read. Depending on the method, failures are either logged and returned
 * as null or returned as a message inside a Result.
 */
using Newtonsoft.Json;
using ZalvaVik.Models;
using ZalvaVik.Models.BC;
using ZalvaVik.Util;
using Serilog;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using ZalvaVik.API;
using System.Collections.Generic;

namespace ZalvaVik.API.Http
{
    public class BcSoapAPI 
    {
        private const string authFailTitle = "Unauthorized";
        private const string authFailMessage = "The specified user name or password is not correct, or you do not have a valid user account in Dynamics 365 Business Central.";

        private static ILogger Log { get => Serilog.Log.Logger.ForContext<BcSoapAPI>(); }

        /// <summary>
        /// Fetches company names from the system service. Each return_value element in the reply
        /// becomes one CompaniesModel, so a reply with none gives an empty list, while any failure
        /// gives null.
        /// </summary>
        [Obsolete("SOAP Data will be deperecated in future. MAke OData/REST APi PAges in Bc and here.")]
        public static async Task<IEnumerable<CompaniesModel>> GetCompaniesAsync()
        {
            try
            {
                using (var client = new ResilientHttpClient())
                {
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Authorization = GetAuthHeader();
                    client.DefaultRequestHeaders.Add("SOAPAction", "Companies");
                    // Replace swaps every occurrence of Services, so a base URL ending in
                    // /WS/Services becomes /WS/SystemService; a URL without that text is posted to
                    // unchanged.
                    string navCompanieUri = SettingsModel.NavWSRequestUri.Replace("Services", "SystemService");
                    var payload = new StringContent("<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:sys=\"urn:microsoft-dynamics-schemas/nav/system/\" ><soapenv:Header/><soapenv:Body><sys:Companies/></soapenv:Body></soapenv:Envelope>", Encoding.UTF8, "text/xml");
                    HttpResponseMessage response = await client.PostAsync(navCompanieUri, payload).ConfigureAwait(false);
                    if (response.IsSuccessStatusCode)
                    {
                        var xDoc = XDocument.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                        // The body is checked for a faultstring before its values are read; a
                        // fault is thrown here, then caught and logged below, so the caller just
                        // sees null.
                        if (SoapXmlContainsError(xDoc, out string errorMessage))
                            throw new Exception("Xml contains error: " + errorMessage);

                        XNamespace nav = (XNamespace)"urn:microsoft-dynamics-schemas/nav/system/";
                        List<CompaniesModel> returnValue = new List<CompaniesModel>();
                        foreach (var item in xDoc.Descendants(nav + "return_value"))
                        {
                            CompaniesModel newItem = new CompaniesModel();
                            newItem.CompanyName = item.Value;
                            returnValue.Add(newItem);
                        }
                        return returnValue;
                    }
                    else
                    {
                        // The two exception types only separate the log entries, since the catch
                        // below swallows both and returns null.
                        if (response.StatusCode == HttpStatusCode.Unauthorized)
                            throw new System.UnauthorizedAccessException(response.ReasonPhrase);
                        else
                            throw new WebException(string.Format("{0} - {1}", response.StatusCode, response.ReasonPhrase), WebExceptionStatus.ReceiveFailure);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error occoured when fetching company list!");
            }

            return null;
        }

        /// <summary>
        /// Fetches company information as JSON inside a SOAP reply and parses it with
        /// CompanyInfoModel.FromJson. Failures come back as a message string in the Result rather
        /// than as null.
        /// </summary>
        [Obsolete("SOAP Data will be deperecated in future. MAke OData/REST APi PAges in Bc and here.")]
        public static async Task<Result<CompanyInfoModel, string>> GetCompanyInfoAsync(CancellationToken? token = null)
        {
            try
            {
                // With no token given, a token from a new source is used, which nothing cancels,
                // so the request runs until it completes or the client gives up.
                var cancellationToken = token ?? new CancellationTokenSource().Token;
                using (var client = new ResilientHttpClient())
                {
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Authorization = GetAuthHeader();
                    client.DefaultRequestHeaders.Add("SOAPAction", "GetCompanyInfo");
                    // The URL comes from GetmPOSAPIUri, which escapes the company name and handles
                    // base URLs containing SystemService, Services or Service.
                    string productionUri = GetmPOSAPIUri();
                    var payload = new StringContent("<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:mpos=\"urn:microsoft-dynamics-schemas/codeunit/mpos_service\">/<soapenv:Header/><soapenv:Body><mpos:GetCompanyInfo/></soapenv:Body></soapenv:Envelope>", Encoding.UTF8, "text/xml");
                    HttpResponseMessage response = await client.PostAsync(productionUri, payload, cancellationToken).ConfigureAwait(false);
                    if (response.IsSuccessStatusCode)
                    {
                        var xDoc = XDocument.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                        if (SoapXmlContainsError(xDoc, out string errorMessage))
                            throw new Exception("Xml contains error: " + errorMessage);

                        CompanyInfoModel companyInfo = null;
                        XNamespace mpos = (XNamespace)"urn:microsoft-dynamics-schemas/codeunit/mpos_service";
                        // If several return_value elements are present the last one wins; if there
                        // are none, null is returned as the company info.
                        foreach (var item in xDoc.Descendants(mpos + "return_value"))
                        {
                            companyInfo = CompanyInfoModel.FromJson(item.Value);
                        }
                        return companyInfo;
                    }
                    else
                    {
                        // A non-success status is logged at warning level and reported as a fixed
                        // message, without throwing.
                        Log.Warning("GetCompanyInfoAsync failed with: {StatusCode} - {ReasonPhrase}", response.StatusCode, response.ReasonPhrase);
                        return "Could not get company information.";
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error occoured when fetching company info!");
                // Exceptions, including a SOAP fault or unparsable XML, are returned as a message
                // carrying the exception text.
                return "An unknown error occoured: " + ex.Message;
            }
        }

        /// <summary>
        /// Looks up short barcode inventory text for one scanned barcode and returns the first
        /// return_value as a raw string, or null on any failure.
        /// </summary>
        [Obsolete("SOAP Data will be deperecated in future. MAke OData/REST APi PAges in Bc and here.")]
        public static async Task<string> GetBarcodeInfoSmall(string barcode)
        {
            try
            {
                using (var client = new ResilientHttpClient())
                {
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Authorization = GetAuthHeader();
                    client.DefaultRequestHeaders.Add("SOAPAction", "GetBarcodeInventorySmallView");
                    client.Timeout = TimeSpan.FromSeconds(10);               //Timeout the barcode scan after ten seconds to avoid hanging the app

                    // The company name is inserted as stored, without URL escaping: for company
                    // Shop and a base ending in /WS/Services, the URL ends in
                    // /WS/Shop/Codeunit/mpos_service.
                    string companyService = SettingsModel.NavCompany + "/Codeunit" + "/" + "mpos_service";
                    string productionUri = SettingsModel.NavWSRequestUri.Replace("Services", companyService);
                    // SecurityElement.Escape turns characters such as < and & into XML entities so
                    // the barcode cannot break the envelope; a barcode of A&B is sent as A&amp;B.
                    var payload = new StringContent("<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:cs=\"urn:microsoft-dynamics-schemas/codeunit/mpos_service\"><soapenv:Header/><soapenv:Body><cs:GetBarcodeInventorySmallView><cs:barcode>" + SecurityElement.Escape(barcode) + "</cs:barcode></cs:GetBarcodeInventorySmallView></soapenv:Body></soapenv:Envelope>", Encoding.UTF8, "text/xml");
                    HttpResponseMessage response = await client.PostAsync(productionUri, payload).ConfigureAwait(false);
                    if (response.IsSuccessStatusCode)
                    {
                        var xDoc = XDocument.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                        if (SoapXmlContainsError(xDoc, out string errorMessage))
                            throw new Exception("Xml contains error: " + errorMessage);

                        XNamespace mpos = (XNamespace)"urn:microsoft-dynamics-schemas/codeunit/mpos_service";
                        string result = null;
                        // Only the first return_value is taken because the break stops the loop;
                        // null is returned when the reply has none.
                        foreach (var item in xDoc.Descendants(mpos + "return_value"))
                        {
                            result = item.Value;
                            break;
                        }
                        return result;

                    }
                    else
                    {
                        if (response.StatusCode == HttpStatusCode.Unauthorized)
                            throw new System.UnauthorizedAccessException(response.ReasonPhrase);
                        else
                            throw new WebException(string.Format("{0} - {1}", response.StatusCode, response.ReasonPhrase), WebExceptionStatus.ReceiveFailure);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error occoured when fetching small barcode info!");
            }

            return null;
        }

        /// <summary>
        /// Follows the same flow as GetBarcodeInfoSmall, with the same headers, timeout and URL;
        /// only the envelope body differs, asking for the large inventory view.
        /// </summary>
        [Obsolete("SOAP Data will be deperecated in future. MAke OData/REST APi PAges in Bc and here.")]
        public static async Task<string> GetBarcodeInfoLarge(string barcode)
        {
            try
            {
                using (var client = new ResilientHttpClient())
                {
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Authorization = GetAuthHeader();
                    client.DefaultRequestHeaders.Add("SOAPAction", "GetBarcodeInventorySmallView");
                    client.Timeout = TimeSpan.FromSeconds(10);               //Timeout the barcode scan after ten seconds to avoid hanging the app

                    string companyService = SettingsModel.NavCompany + "/Codeunit" + "/" + "mpos_service";
                    string productionUri = SettingsModel.NavWSRequestUri.Replace("Services", companyService);
                    var payload = new StringContent("<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:cs=\"urn:microsoft-dynamics-schemas/codeunit/mpos_service\"><soapenv:Header/><soapenv:Body><cs:GetBarcodeInventoryLargeView><cs:barcode>" + SecurityElement.Escape(barcode) + "</cs:barcode></cs:GetBarcodeInventoryLargeView></soapenv:Body></soapenv:Envelope>", Encoding.UTF8, "text/xml");
                    HttpResponseMessage response = await client.PostAsync(productionUri, payload).ConfigureAwait(false);
                    if (response.IsSuccessStatusCode)
                    {
                        var xDoc = XDocument.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                        if (SoapXmlContainsError(xDoc, out string errorMessage))
                            throw new Exception("Xml contains error: " + errorMessage);

                        XNamespace mpos = (XNamespace)"urn:microsoft-dynamics-schemas/codeunit/mpos_service";
                        string result = null;
                        foreach (var item in xDoc.Descendants(mpos + "return_value"))
                        {
                            result = item.Value;
                            break;
                        }
                        return result;

                    }
                    else
                    {
                        if (response.StatusCode == HttpStatusCode.Unauthorized)
                            throw new System.UnauthorizedAccessException(response.ReasonPhrase);
                        else
                            throw new WebException(string.Format("{0} - {1}", response.StatusCode, response.ReasonPhrase), WebExceptionStatus.ReceiveFailure);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error occoured when fetching large barcode list!");
            }

            return null;
        }

        /// <summary>
        /// Exchanges a boarding request token for a tap-to-pay boarding token through the mpos
        /// service. It always returns a Result: the token on success, or a message on a fault, a
        /// bad status, an empty reply or an exception.
        /// </summary>
        [Obsolete("SOAP Data will be deperecated in future. MAke OData/REST APi PAges in Bc and here.")]
        public static async Task<Result<string, string>> GetAdyenTapToPayBoardingToken(string boardingRequestToken)
        {
            try
            {
                using (ResilientHttpClient client = new ResilientHttpClient())
                {
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Authorization = GetAuthHeader();
                    client.DefaultRequestHeaders.Add("SOAPAction", "GetAdyenTapToPayBoardingToken");
                    client.Timeout = TimeSpan.FromSeconds(10);

                    var companyService = $"{SettingsModel.NavCompany}/Codeunit/mpos_service";
                    var productionUri = SettingsModel.NavWSRequestUri.Replace("Services", companyService);
                    var payload = new StringContent(
                        "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:cs=\"urn:microsoft-dynamics-schemas/codeunit/mpos_service\">" +
                        "<soapenv:Header/>" +
                        "<soapenv:Body><cs:GetAdyenTapToPayBoardingToken><cs:boardingRequestToken>" + SecurityElement.Escape(boardingRequestToken) + "</cs:boardingRequestToken></cs:GetAdyenTapToPayBoardingToken></soapenv:Body>" +
                        "</soapenv:Envelope>",
                        Encoding.UTF8,
                        "text/xml");

                    var response = await client.PostAsync(productionUri, payload).ConfigureAwait(false);
                    // The body is read and parsed before the status is checked, so an error reply
                    // that is not XML throws in Parse and ends in the catch below.
                    var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                    var xDoc = XDocument.Parse(content);
                    // The fault check comes before the status check, so fault text in an error
                    // reply is reported in preference to the bare status code.
                    if (SoapXmlContainsError(xDoc, out string errorMessage))
                    {
                        return Result<string, string>.Err($"Could not get boarding token from business central: {errorMessage}");
                    }

                    if (response.IsSuccessStatusCode is false)
                    {
                        // This message carries the whole reply body rather than the reason phrase.
                        return Result<string, string>.Err(string.Format("Could not get boarding token from business central: {0} - {1}", response.StatusCode, content));
                    }

                    var mpos = (XNamespace)"urn:microsoft-dynamics-schemas/codeunit/mpos_service";
                    string result = null;
                    foreach (var item in xDoc.Descendants(mpos + "return_value"))
                    {
                        result = item.Value;
                        break;
                    }
                    // A missing or empty return_value falls through to the throw below, whose
                    // message reaches the caller through the catch.
                    if (string.IsNullOrEmpty(result) is false)
                    {
                        return Result<string, string>.Ok(result);
                    }

                    throw new Exception("[GetAdyenTapToPayBoardingToken] Undefined codepath, this is a programming error! please contact your software vendor if the problem persist.");
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error occoured when fetching small barcode info!");
                return Result<string, string>.Err("Requesting Boarding token failed with: " + ex.Message);
            }
        }



        // Helpers
        private static AuthenticationHeaderValue GetAuthHeader()
        {
            // Picks the scheme by product: SaaS sends the saved token as Bearer, while on-premises
            // Business Central and NAV send Basic credentials. Any other product gives null, so no
            // credentials are set.
            switch (SettingsModel.NavProduct)
            {
                case NavProductType.Buisness_Central_SaaS:
                    {
                        return new AuthenticationHeaderValue("Bearer", SettingsModel.NavToken);
                    }
                case NavProductType.Buisness_Central_OnPrem:
                case NavProductType.Dynamics_Nav:
                    {
                        var authenticationString = $"{SettingsModel.NavUsername}:{SettingsModel.NavPassword}";
                        // The credentials are joined as user:password and Base64-encoded from
                        // ASCII bytes, so user a with password b gives YTpi; characters outside
                        // ASCII are sent as question marks.
                        var base64EncodedAuthenticationString = Convert.ToBase64String(Encoding.ASCII.GetBytes(authenticationString));
                        return new AuthenticationHeaderValue("Basic", base64EncodedAuthenticationString);
                    }
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// Returns true with the text of the first faultstring element found anywhere in the
        /// document, in document order. The match is on an unqualified name only, so a namespaced
        /// faultstring is not seen. With no fault, error is an empty string.
        /// </summary>
        public static bool SoapXmlContainsError(XDocument xdoc, out string error)
        {
            //Check if xml contains error
            var xmlElements = xdoc.Descendants().ToList();
            foreach (var item in xmlElements)
            {
                if (item.Name == XName.Get("faultstring"))
                {
                    error = item.Value;
                    return true;
                }
            }

            error = string.Empty;
            return false;
        }

        /// <summary>
        /// Builds the mpos codeunit URL by replacing the service segment of the base URL with
        /// company/Codeunit/mpos_service. SystemService is tested first and Services before
        /// Service, because each later name is contained in an earlier one. For a base ending in
        /// /WS/Services and company My Co, the result ends in /WS/My%20Co/Codeunit/mpos_service.
        /// The tests use &gt; 0, so a match at index 0 is skipped, and a URL matching none yields
        /// an empty string.
        /// </summary>
        private static string GetmPOSAPIUri()
        {
            var productionUri = SettingsModel.NavWSRequestUri;
            var companyName = SettingsModel.NavCompany;
            companyName = Uri.EscapeDataString(companyName);    // Kept in because of issues with spaces etc. in OnPrem and NAV2018
            string messageServiceName = string.Empty;
            string returnValue = string.Empty;

            if (productionUri.IndexOf("SystemService") > 0)
            {
                messageServiceName = $"{companyName}/Codeunit/mpos_service";
                returnValue = productionUri.Replace("SystemService", messageServiceName);
            }
            else if (productionUri.IndexOf("Services") > 0)
            {
                messageServiceName = $"{companyName}/Codeunit/mpos_service";
                returnValue = productionUri.Replace("Services", messageServiceName);
            }
            else if (productionUri.IndexOf("Service") > 0)
            {
                messageServiceName = $"{companyName}/Codeunit/mpos_service";
                returnValue = productionUri.Replace("Service", messageServiceName);
            }

            return returnValue;
        }
    }
}
