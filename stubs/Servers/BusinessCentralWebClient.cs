// Stand-in for the Business Central / NAV web client that the app's POS page opens at the POS URL
// (BcUrlHelper.CreatePOSUrl: http://host:port/{ServerInstance}/phone?page=...&tenant=...&company=...)
// with NavUserPassword sign-in: a client page without a session goes to {ServerInstance}/SignIn,
// the form the app's loginNav script fills in (003 Render/HybridWebViewRenderer.cs). The client
// page itself is a tiny page naming the page and company asked for; no POS runs in it.
using System;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Web;

namespace ZalvaVik.Servers
{
    public partial class BusinessCentralServer
    {
        /// <summary>
        /// The session cookie the sign-in sets.
        /// </summary>
        public const string SessionCookie = "ZalvaVikBcSession";

        private readonly ConcurrentDictionary<string, string> _sessions = new ConcurrentDictionary<string, string>();

        /// <summary>
        /// Paths under /{ServerInstance}/ other than the web services (/{ServerInstance}/WS/...).
        /// </summary>
        private bool IsWebClientPath(string path)
        {
            string prefix = $"/{Data.ServerInstance}/";
            return (path.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) || path.Equals(prefix.TrimEnd('/'), StringComparison.OrdinalIgnoreCase))
                && !path.StartsWith(prefix + "WS/", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// GET {ServerInstance}/SignIn: the sign-in form; POST: checks the user against the data set,
        /// then starts a session and goes back to ReturnUrl, or shows the form with the validation
        /// text. Any other page: the client page for a session, else a redirect to the sign-in.
        /// </summary>
        private async Task ServeWebClientAsync(HttpListenerContext context)
        {
            var request = context.Request;
            string path = request.Url.AbsolutePath;
            string tenant = request.QueryString["tenant"];
            string signInPath = $"/{Data.ServerInstance}/SignIn";
            string returnUrl = request.QueryString["ReturnUrl"];
            int status;

            if (!string.IsNullOrEmpty(Data.Tenant) && !string.IsNullOrEmpty(tenant)
                && !tenant.Equals(Data.Tenant, StringComparison.OrdinalIgnoreCase))
            {
                status = 404;
                Respond(context, status, "text/plain", $"Tenant '{tenant}' not found");
            }
            else if (path.Equals(signInPath, StringComparison.OrdinalIgnoreCase) && request.HttpMethod == "POST")
            {
                NameValueCollection form = HttpUtility.ParseQueryString(Encoding.UTF8.GetString(await ReadBodyAsync(request).ConfigureAwait(false)));
                string user = Data.Users.FirstOrDefault(u => string.Equals(u.Username, form["UserName"], StringComparison.OrdinalIgnoreCase) && u.Password == form["Password"])?.Username;
                if (user == null)
                {
                    status = 200;
                    Respond(context, status, "text/html; charset=utf-8", SignInPage(returnUrl, "The specified user name or password is not correct."));
                }
                else
                {
                    string session = Guid.NewGuid().ToString("N");
                    _sessions[session] = user;
                    status = 302;
                    context.Response.AddHeader("Set-Cookie", $"{SessionCookie}={session}; Path=/{Data.ServerInstance}/; HttpOnly");
                    context.Response.AddHeader("Location", string.IsNullOrEmpty(returnUrl) ? $"/{Data.ServerInstance}/" : returnUrl);
                    Respond(context, status, null, (string)null);
                }
            }
            else if (path.Equals(signInPath, StringComparison.OrdinalIgnoreCase))
            {
                status = 200;
                Respond(context, status, "text/html; charset=utf-8", SignInPage(returnUrl, null));
            }
            else
            {
                var cookie = request.Cookies[SessionCookie];
                if (cookie != null && _sessions.TryGetValue(cookie.Value, out string user))
                {
                    status = 200;
                    Respond(context, status, "text/html; charset=utf-8", ClientPage(user, request.QueryString["page"], request.QueryString["company"]));
                }
                else
                {
                    status = 302;
                    context.Response.AddHeader("Location", signInPath + "?ReturnUrl=" + Uri.EscapeDataString(request.Url.PathAndQuery));
                    Respond(context, status, null, (string)null);
                }
            }

            Log($"{request.HttpMethod} {request.Url.PathAndQuery} (web client) -> {status}");
        }

        /// <summary>
        /// The form loginNav fills: UserName, Password, submitButton, and the validation text in
        /// "ms-nav-auth-validationtext validation-summary-errors".
        /// </summary>
        private static string SignInPage(string returnUrl, string error)
        {
            string action = "SignIn" + (string.IsNullOrEmpty(returnUrl) ? "" : "?ReturnUrl=" + Uri.EscapeDataString(returnUrl));
            var html = new StringBuilder();
            html.Append("<!DOCTYPE html><html><head><title>Sign In</title></head><body>");
            html.Append($"<form method=\"post\" action=\"{WebUtility.HtmlEncode(action)}\">");
            if (error != null)
                html.Append($"<div class=\"ms-nav-auth-validationtext validation-summary-errors\">{WebUtility.HtmlEncode(error)}</div>");
            html.Append("<input id=\"UserName\" name=\"UserName\" type=\"text\"/>");
            html.Append("<input id=\"Password\" name=\"Password\" type=\"password\"/>");
            html.Append("<button id=\"submitButton\" type=\"submit\">Sign In</button>");
            html.Append("</form></body></html>");
            return html.ToString();
        }

        private string ClientPage(string user, string page, string company)
        {
            var known = Data.Companies.FirstOrDefault(c => string.Equals(c.Name, company, StringComparison.OrdinalIgnoreCase));
            string title = known == null ? $"The company '{company}' does not exist." : $"{known.Name} - page {page}";
            return $"<!DOCTYPE html><html><head><title>{WebUtility.HtmlEncode(title)}</title></head><body><p>{WebUtility.HtmlEncode(user)}</p></body></html>";
        }
    }
}
