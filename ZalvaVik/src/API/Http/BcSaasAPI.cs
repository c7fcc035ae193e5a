/*
 * Lists the Business Central cloud environments visible to the saved bearer token. It sends one
 * GET to the environments endpoint and deserializes the JSON reply into a wrapper whose value
 * field holds the list. Any failure is logged and returned as null, whether a non-success status,
 * malformed JSON or a network error, so callers check for null rather than catching.
 */
using Newtonsoft.Json;
using ZalvaVik.Models;
using ZalvaVik.Models.BC;
using Serilog;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace ZalvaVik.API.Http
{
    public class BcSaasAPI
    {
        private const string cloudEnvsUrlv1 = "https://api.businesscentral.dynamics.com/environments/v1.0";

        private static ILogger Log { get => Serilog.Log.Logger.ForContext<BcSaasAPI>(); }
        public static async Task<IEnumerable<BCEnvironmentModel>> GetEnvironmentsAsync()
        {
            try
            {
                using (var client = new ResilientHttpClient())
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", SettingsModel.NavToken);
                    HttpResponseMessage response = await client.GetAsync(cloudEnvsUrlv1);
                    if (response.IsSuccessStatusCode)
                    {
                        var content = await response.Content.ReadAsStringAsync();
                        BCEnvironmentsModel environments = JsonConvert.DeserializeObject<BCEnvironmentsModel>(content);
                        return environments.value;
                    }
                    else
                    {
                        string errorText = $"{response.StatusCode} - {response.ReasonPhrase}";
                        // A 401 is thrown as UnauthorizedAccessException and other statuses as
                        // WebException so the log tells them apart; the catch below swallows both.
                        if (response.StatusCode == HttpStatusCode.Unauthorized)
                            throw new System.UnauthorizedAccessException(response.ReasonPhrase);
                        else
                            throw new WebException(errorText, WebExceptionStatus.ReceiveFailure);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error occoured when fetching enviornment for SaaS.");
            }

            // Reached only after an exception has been logged.
            return null;
        }

    }
}
