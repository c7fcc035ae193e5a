// Stand-in for the Business Central / NAV SOAP web services the app calls in BcSoapAPI (002
// API/Http/BcSoapAPI.cs): SystemService "Companies" and the company's "mpos_service" codeunit
// (GetCompanyInfo, GetBarcodeInventorySmallView, GetBarcodeInventoryLargeView,
// GetAdyenTapToPayBoardingToken), answered from a BcData set. The web client's sign-in, at the
// same address, is in BusinessCentralWebClient.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ZalvaVik.Servers
{
    /// <summary>
    /// One SOAP request as the Business Central stand-in received it.
    /// </summary>
    public class BcRequest
    {
        public DateTime Received { get; set; }
        public string Method { get; set; }
        public string Path { get; set; }
        public string Tenant { get; set; }
        public string SoapAction { get; set; }
        /// <summary>
        /// The local name of the element in the SOAP body, e.g. "Companies".
        /// </summary>
        public string Operation { get; set; }
        public string Company { get; set; }
        /// <summary>
        /// The authenticated user (or "Bearer"); null when authentication failed.
        /// </summary>
        public string User { get; set; }
        public string Body { get; set; }
        public int StatusCode { get; set; }
    }

    /// <summary>
    /// Business Central web services on http://127.0.0.1:port/{ServerInstance}/WS/. Enter
    /// <see cref="WebServicesUrl"/> as the web service URL in the app. Basic credentials are checked
    /// against the data set's users (wrong or missing ones: 401); faults come back as SOAP 1.1
    /// faults with status 500, as Business Central sends them.
    /// </summary>
    public partial class BusinessCentralServer : LocalHttpServer
    {
        public const string SystemNamespace = "urn:microsoft-dynamics-schemas/nav/system/";
        public const string CodeunitNamespace = "urn:microsoft-dynamics-schemas/codeunit/mpos_service";
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly List<BcRequest> _requests = new List<BcRequest>();

        public BusinessCentralServer(BcData data)
        {
            Data = data ?? throw new ArgumentNullException(nameof(data));
        }

        public BcData Data { get; }

        /// <summary>
        /// Every request received, in order.
        /// </summary>
        public IReadOnlyList<BcRequest> Requests
        {
            get { lock (_requests) return _requests.ToList(); }
        }

        /// <summary>
        /// The boarding request tokens received by GetAdyenTapToPayBoardingToken.
        /// </summary>
        public IReadOnlyList<string> BoardingRequestTokens =>
            Requests.Where(r => r.Operation == "GetAdyenTapToPayBoardingToken" && r.StatusCode == 200)
                    .Select(r => ReadParameter(r.Body, "boardingRequestToken")).ToList();

        /// <summary>
        /// http://127.0.0.1:port/{ServerInstance}/WS/Services — the app's "WS URL" (NavWSUrl). The
        /// app turns "Services" into "SystemService" for the company list and into
        /// "{company}/Codeunit/mpos_service" for the codeunit calls.
        /// </summary>
        public string WebServicesUrl => $"{BaseUrl}/{Data.ServerInstance}/WS/Services";

        /// <summary>
        /// http://127.0.0.1:port/{ServerInstance}/ — the app's "URL" (NavUrl), the base of the web
        /// client URL the app builds; the web client's sign-in is in BusinessCentralWebClient.cs.
        /// </summary>
        public string ClientUrl => $"{BaseUrl}/{Data.ServerInstance}/";

        public void Start(int port = 0) => StartHttp(port);

        protected override async Task HandleAsync(HttpListenerContext context)
        {
            var request = context.Request;
            if (IsWebClientPath(request.Url.AbsolutePath))
            {
                await ServeWebClientAsync(context).ConfigureAwait(false);
                return;
            }

            var body = Encoding.UTF8.GetString(await ReadBodyAsync(request).ConfigureAwait(false));
            var record = new BcRequest
            {
                Received = DateTime.UtcNow,
                Method = request.HttpMethod,
                Path = request.Url.AbsolutePath,
                Tenant = request.QueryString["tenant"],
                SoapAction = request.Headers["SOAPAction"],
                Body = body,
            };

            try
            {
                var (status, contentType, text) = Answer(request, record, body);
                record.StatusCode = status;
                if (status == 401)
                    context.Response.AddHeader("WWW-Authenticate", $"Basic realm=\"{Host}\"");
                Respond(context, status, contentType, text);
            }
            finally
            {
                lock (_requests) _requests.Add(record);
                Log($"{record.Method} {record.Path} {record.Operation} company={record.Company} user={record.User} -> {record.StatusCode}");
            }
        }

        private (int, string, string) Answer(HttpListenerRequest request, BcRequest record, string body)
        {
            // The path is /{instance}/WS/SystemService or /{instance}/WS/{company}/Codeunit/mpos_service.
            string wsPrefix = $"/{Data.ServerInstance}/WS/";
            string path = request.Url.AbsolutePath;
            if (!path.StartsWith(wsPrefix, StringComparison.OrdinalIgnoreCase))
                return (404, "text/plain", "Not found");

            string service = path.Substring(wsPrefix.Length);
            bool isSystemService = service.Equals("SystemService", StringComparison.OrdinalIgnoreCase);
            const string codeunitSuffix = "/Codeunit/mpos_service";
            bool isCodeunit = service.EndsWith(codeunitSuffix, StringComparison.OrdinalIgnoreCase);
            if (!isSystemService && !isCodeunit)
                return (404, "text/plain", "Not found");

            if (!string.IsNullOrEmpty(Data.Tenant) && !string.IsNullOrEmpty(record.Tenant)
                && !record.Tenant.Equals(Data.Tenant, StringComparison.OrdinalIgnoreCase))
                return (404, "text/plain", $"Tenant '{record.Tenant}' not found");

            record.User = Authenticate(request.Headers["Authorization"]);
            if (record.User == null)
                return (401, "text/plain", "Unauthorized");

            // Any method other than POST gets 405 in this stub, unlike Business Central, which
            // answers a GET on a SOAP web service address with the service's WSDL.
            if (request.HttpMethod != "POST")
                return (405, "text/plain", "Method not allowed");

            XElement operation;
            try
            {
                operation = XDocument.Parse(body).Root?.Element(XName.Get("Body", SoapNamespace))?.Elements().FirstOrDefault();
            }
            catch (Exception ex)
            {
                return Fault("Bad request: " + ex.Message);
            }

            if (operation == null)
                return Fault("The SOAP body holds no operation.");
            record.Operation = operation.Name.LocalName;

            if (isSystemService)
            {
                if (operation.Name != XName.Get("Companies", SystemNamespace))
                    return Fault($"The operation '{operation.Name}' is not defined on SystemService.");

                return Result(SystemNamespace, "Companies", Data.Companies.Select(c => c.Name));
            }

            string companyName = Uri.UnescapeDataString(service.Substring(0, service.Length - codeunitSuffix.Length));
            record.Company = companyName;
            var company = Data.Companies.FirstOrDefault(c => string.Equals(c.Name, companyName, StringComparison.OrdinalIgnoreCase));
            if (company == null)
                return Fault($"Cannot open the company '{companyName}'. The company does not exist.");

            if (operation.Name.Namespace != CodeunitNamespace)
                return Fault($"The operation '{operation.Name}' is not defined on mpos_service.");

            string barcode = operation.Element(XName.Get("barcode", CodeunitNamespace))?.Value;
            switch (operation.Name.LocalName)
            {
                case "GetCompanyInfo":
                    var info = new JObject
                    {
                        ["Base64Image"] = company.Logo ?? string.Empty,
                        ["Username"] = record.User,
                        ["DatabaseName"] = Data.DatabaseName ?? string.Empty,
                        ["TenantID"] = record.Tenant ?? Data.Tenant ?? "default",
                        ["CompanyName"] = company.Name,
                    };
                    return Result(CodeunitNamespace, "GetCompanyInfo", new[] { info.ToString(Formatting.None) });

                case "GetBarcodeInventorySmallView":
                case "GetBarcodeInventoryLargeView":
                    var item = company.Items.FirstOrDefault(i => i.Barcodes.Contains(barcode));
                    if (item == null)
                        return Fault($"The barcode '{barcode}' does not exist in '{company.Name}'.");

                    return Result(CodeunitNamespace, operation.Name.LocalName, new[] { ItemView(item, barcode, operation.Name.LocalName.EndsWith("LargeView")) });

                case "GetAdyenTapToPayBoardingToken":
                    string requestToken = operation.Element(XName.Get("boardingRequestToken", CodeunitNamespace))?.Value;
                    if (string.IsNullOrEmpty(requestToken))
                        return Fault("The boarding request token must not be empty.");
                    if (string.IsNullOrEmpty(company.BoardingToken))
                        return Fault($"Adyen Tap to Pay is not set up for '{company.Name}'.");

                    return Result(CodeunitNamespace, "GetAdyenTapToPayBoardingToken", new[] { company.BoardingToken });

                default:
                    return Fault($"The operation '{operation.Name.LocalName}' is not defined on mpos_service.");
            }
        }

        /// <summary>
        /// The item as JSON: number, description, price and the quantity on hand; the large view adds
        /// every barcode and the quantity per location.
        /// </summary>
        private static string ItemView(BcItem item, string barcode, bool large)
        {
            var view = new JObject
            {
                ["Barcode"] = barcode,
                ["ItemNo"] = item.No,
                ["Description"] = item.Description,
                ["UnitPrice"] = item.UnitPrice,
                ["Inventory"] = item.Inventory.Values.Sum(),
            };
            if (large)
            {
                view["Barcodes"] = new JArray(item.Barcodes);
                view["Locations"] = new JArray(item.Inventory.Select(l => new JObject { ["Location"] = l.Key, ["Inventory"] = l.Value }));
            }
            return view.ToString(Formatting.None);
        }

        /// <summary>
        /// The user name of valid Basic credentials, "Bearer" for a known token, otherwise null.
        /// </summary>
        private string Authenticate(string authorization)
        {
            if (string.IsNullOrEmpty(authorization))
                return null;

            if (authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                string decoded;
                try
                {
                    decoded = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim()));
                }
                catch (FormatException)
                {
                    return null;
                }

                int colon = decoded.IndexOf(':');
                if (colon < 0)
                    return null;

                string user = decoded.Substring(0, colon);
                string password = decoded.Substring(colon + 1);
                // User names are not case-sensitive in Business Central, passwords are.
                return Data.Users.FirstOrDefault(u => string.Equals(u.Username, user, StringComparison.OrdinalIgnoreCase) && u.Password == password)?.Username;
            }

            if (authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
            {
                string token = authorization.Substring(7).Trim();
                return token.Length > 0 && Data.Tokens.Contains(token) ? "Bearer" : null;
            }

            return null;
        }

        private static (int, string, string) Result(string ns, string operation, IEnumerable<string> values)
        {
            XNamespace soap = SoapNamespace;
            XNamespace result = ns;
            var envelope = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "Soap", SoapNamespace),
                new XElement(soap + "Body",
                    new XElement(result + (operation + "_Result"), new XAttribute("xmlns", ns),
                        values.Select(v => new XElement(result + "return_value", v)))));
            return (200, "text/xml; charset=utf-8", envelope.ToString(SaveOptions.DisableFormatting));
        }

        private static (int, string, string) Fault(string message)
        {
            XNamespace soap = SoapNamespace;
            XNamespace error = "urn:microsoft-dynamics-schemas/error";
            var envelope = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", SoapNamespace),
                new XElement(soap + "Body",
                    new XElement(soap + "Fault",
                        new XElement("faultcode", new XAttribute(XNamespace.Xmlns + "a", error.NamespaceName), "a:Microsoft.Dynamics.Nav.Service.WebServices.ServiceBrokerException"),
                        new XElement("faultstring", new XAttribute(XNamespace.Xml + "lang", "en-US"), message),
                        new XElement("detail", message))));
            return (500, "text/xml; charset=utf-8", envelope.ToString(SaveOptions.DisableFormatting));
        }

        private static string ReadParameter(string body, string name)
        {
            try
            {
                return XDocument.Parse(body).Descendants(XName.Get(name, CodeunitNamespace)).FirstOrDefault()?.Value;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
