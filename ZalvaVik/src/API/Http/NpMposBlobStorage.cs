/*
 * Uploads the current log file to blob storage as a block blob named after the device number and
 * the time. It returns true on a 201 Created reply and a message string otherwise. It needs
 * DeviceNo to be set and a non-null stream from LogFileService. A failed upload is logged at error
 * level when the reply mentions AuthenticationFailed, and at warning level otherwise.
 */
using ZalvaVik.Models;
using ZalvaVik.Services;
using ZalvaVik.Util;
using Serilog;
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace ZalvaVik.API.Http
{
    class NpMposBlobStorage
    {
        private const string baseBlobStorageUrl = "https://logstorage.example";
        private const string create_key = "<SAS_TOKEN>";

        static ILogger Log { get => Serilog.Log.Logger.ForContext<NpMposBlobStorage>(); }

        public static async Task<Result<bool, string>> UploadLogs()
        {
            if (string.IsNullOrEmpty(SettingsModel.DeviceNo))
            {
                return "No DeviceNo please setup the device before uploading logs!";
            }

            var fstream = LogFileService.GetLogFileStream();
            if (fstream is null)
            {
                return "No content in log file, nothing was uploaded!";
            }

            HttpContent content = new StreamContent(fstream);
            HttpClient httpClient = new HttpClient();
            httpClient.BaseAddress = new Uri(baseBlobStorageUrl);
            content.Headers.Add("x-ms-blob-type", "BlockBlob");
            // The name uses UTC plus two hours in month-day_hour-minute-second form with no year,
            // so two uploads from one device in the same second share a name.
            string date = DateTime.UtcNow.AddHours(2).ToString("MM-dd_HH-mm-ss");
            // The storage key is appended as the query string of the PUT.
            var response = await httpClient.PutAsync($"/logs/{SettingsModel.DeviceNo}/{date}.log?{create_key}", content);
            if (response.StatusCode == HttpStatusCode.Created)
            {
                return true;
            }
            else
            {
                var responseContent = await response.Content.ReadAsStringAsync();
                if (responseContent.Contains("AuthenticationFailed"))
                {
                    Log.Error("Got response code 'AuthenticationFailed' when trying to upload log file. Verify the token is not outdated!{HttpContent}", responseContent);
                }
                else
                {
                    Log.Warning("Got a bad response when uploading log file: {HttpContent}", responseContent);
                }

                return "Could not upload the log file.";
            }
        }

    }
}
