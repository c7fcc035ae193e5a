/*
 * Calls two HTTP functions with JSON bodies. One exchanges a ScannerLicenseModel for a scanner
 * license key; the other registers a DeviceInfoModel and gets back a CaseSysInfoModel holding the
 * assigned device number. Each call uses a fresh ResilientHttpClient. Every failure is logged and
 * returned as null, whether a status error, a bad body or a network error.
 */
using Newtonsoft.Json;
using ZalvaVik.Models;
using ZalvaVik.Models.BC;
using Serilog;
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ZalvaVik.API.Http
{
    public class ZenvoNexAPI
    {
        const string AFInsertDeviceInfoUrl = "https://functions.example/api/InsertDeviceInfo?code=<FUNCTION_KEY>";
        const string AFGetScanditLicenseUrl = "https://functions.example/api/GetScanditLicense?code=<FUNCTION_KEY>";

        private static ILogger Log { get => Serilog.Log.Logger.ForContext<ZenvoNexAPI>(); }

        public static async Task<string> GetScannerLicenseKeyAsync(ScannerLicenseModel scannerLicense)
        {
            try
            {
                using (var client = new ResilientHttpClient())
                {
                    var productJson = ScannerLicenseModelSerialize.ToJson(scannerLicense);
                    var stringContent = new StringContent(productJson, Encoding.UTF8, "application/json");
                    HttpResponseMessage response = await client.PostAsync(AFGetScanditLicenseUrl, stringContent);
                    if (response.IsSuccessStatusCode)
                    {
                        var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // The key comes back as a JSON string literal, so removing every double
                        // quote turns the reply "ABC123", quotes included, into ABC123.
                        return content.Replace("\"", "");
                    }
                    else
                    {
                        // Both exception types are thrown only to reach the catch below, which
                        // logs them and returns null.
                        if (response.StatusCode == HttpStatusCode.Unauthorized)
                            throw new System.UnauthorizedAccessException(response.ReasonPhrase);
                        else
                            throw new WebException(string.Format("{0} - {1}", response.StatusCode, response.ReasonPhrase), WebExceptionStatus.ReceiveFailure);
                    }

                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error occoured when fetching Scanner License Key.");
            }
            return null;
        }

        public static async Task<CaseSysInfoModel> SetDeviceInfoAsync(DeviceInfoModel deviceInfo)
        {
            try
            {
                using (var client = new ResilientHttpClient())
                {
                    var deviceInfoJson = DeviceInfoModelSerialize.ToJson(deviceInfo);
                    var deviceInfoContent = new StringContent(deviceInfoJson, Encoding.UTF8, "application/json");
                    HttpResponseMessage deviceInfoResponse = await client.PostAsync(AFInsertDeviceInfoUrl, deviceInfoContent);
                    if (deviceInfoResponse.IsSuccessStatusCode)
                    {
                        var content = await deviceInfoResponse.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // The reply is JSON serialized twice. Dropping the first and last
                        // characters removes the outer quotes, and removing backslashes unescapes
                        // the inner quotes, so "{\"DeviceNo\":\"7\"}" becomes {"DeviceNo":"7"}. A
                        // reply shorter than two characters throws in Substring and so yields
                        // null.
                        var result = JsonConvert.DeserializeObject<CaseSysInfoModel>(content.Substring(1, content.Length - 2).Replace("\\", ""));
                        int deviceNumber;
                        // DeviceNo must parse as an int: a value such as 7 passes, while A7 or an
                        // empty value throws and so yields null.
                        if (int.TryParse(result.DeviceNo, out deviceNumber))
                            return result;
                        else
                            throw new FormatException("Device No is not an integer");

                    }
                    else
                    {
                        if (deviceInfoResponse.StatusCode == HttpStatusCode.Unauthorized)
                            throw new System.UnauthorizedAccessException(deviceInfoResponse.ReasonPhrase);
                        else
                            throw new WebException(string.Format("{0} - {1}", deviceInfoResponse.StatusCode, deviceInfoResponse.ReasonPhrase), WebExceptionStatus.ReceiveFailure);
                    }

                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error occoured when setting device info!");
            }
            return null;
        }
    }
}
