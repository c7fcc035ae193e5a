/*
 * Supplies the shared HTTP retry policy: a request is retried after a thrown HttpRequestException
 * or after a response whose status is in the retry list, and each retry is logged. A 500 reply
 * gets an extra check of its body through BcSoapAPI.SoapXmlContainsError, so a SOAP fault from the
 * service is handed back to the caller instead of retried.
 */
using Polly;
using Serilog;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Xml.Linq;

namespace ZalvaVik.API.Http
{
    public class PollyPolicies
    {
        private static ILogger Log { get => Serilog.Log.Logger.ForContext<PollyPolicies>(); }

        /// <summary>
        /// These are the statuses treated as transient; any other failing status, such as 401 or
        /// 404, is returned at once.
        /// </summary>
        private static List<HttpStatusCode> httpStatusCodesWorthRetrying = new List<HttpStatusCode>
        {
            HttpStatusCode.RequestTimeout, // 408
            HttpStatusCode.InternalServerError, // 500
            HttpStatusCode.BadGateway, // 502
            HttpStatusCode.ServiceUnavailable, // 503
            HttpStatusCode.GatewayTimeout // 504
        };

        /// <summary>
        /// Each read builds a new policy. The four retries wait 1, 2, 4 and 8 seconds, so one call
        /// makes at most five attempts with fifteen seconds of waiting between them.
        /// </summary>
        public static IAsyncPolicy<HttpResponseMessage> StdHttpRetry
        {
            get
            {
                // OrResult takes a synchronous predicate, so the async body check is waited on in
                // place.
                return Policy<HttpResponseMessage>.Handle<HttpRequestException>()
                                            .OrResult(r => ShouldRetryHttpRequest(r).ConfigureAwait(false).GetAwaiter().GetResult())
                                            .WaitAndRetryAsync(new[]
                                            {
                                                TimeSpan.FromSeconds(1),
                                                TimeSpan.FromSeconds(2),
                                                TimeSpan.FromSeconds(4),
                                                TimeSpan.FromSeconds(8),
                                            }, (res, time) =>
                                            {
                                                // Exceptions are logged at error level and bad
                                                // statuses at warning level with the request URI;
                                                // neither branch stops the retry.
                                                if (res.Exception is not null)
                                                {
                                                    Log.Error(res.Exception, "Error occoured when executing http policy.");
                                                    return;
                                                }
                                                if (res.Result is not null)
                                                {
                                                    Log.Warning("HTTP({StatusCode}): {Reason} at {Uri}", res.Result.StatusCode, res.Result.ReasonPhrase, res.Result.RequestMessage.RequestUri);
                                                    return;
                                                }

                                                Log.Error("Unknown State in Polly policy");
                                            });
            }
        }

        private static async System.Threading.Tasks.Task<bool> ShouldRetryHttpRequest(HttpResponseMessage r)
        {
            var returnValue = false;
            returnValue = httpStatusCodesWorthRetrying.Contains(r.StatusCode);

            //Internal Server Error special case since it can contain interal error from BC Service
            if (r.StatusCode == HttpStatusCode.InternalServerError)
            {
                var content = await r.Content.ReadAsStringAsync();
                try
                {
                    // A 500 whose XML contains a faultstring is not retried, and one with
                    // well-formed XML and no fault is retried. A body that is not XML is not
                    // retried at all.
                    var errorFree = BcSoapAPI.SoapXmlContainsError(XDocument.Parse(content), out string error);
                    returnValue = !errorFree;
                }
                catch (Exception) { return false; }
            }

            return returnValue; ;
        }
    }
}
