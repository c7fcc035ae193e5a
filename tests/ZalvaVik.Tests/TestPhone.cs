using System;
using System.IO;
using Newtonsoft.Json.Linq;
using Xunit;
using ZalvaVik.Device;

namespace ZalvaVik.Tests
{
    /// <summary>
    /// The steps the jobs' tests share: a phone on a new data folder, its first start with the permissions allowed,
    /// the on-prem setup by a setup QR code and the POS page.
    /// </summary>
    internal static class TestPhone
    {
        private static readonly TimeSpan Short = TimeSpan.FromSeconds(5);

        /// <summary>
        /// A new data folder for a phone.
        /// </summary>
        public static string NewDataFolder() =>
            Path.Combine(Path.GetTempPath(), "zalvavik-test-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// A phone on a new data folder, started to its main page, the first start's permission dialogs answered.
        /// </summary>
        public static Phone Start() => Start(new Phone(NewDataFolder()));

        /// <summary>
        /// Starts the phone and allows the first start's permissions, one dialog after the other.
        /// </summary>
        public static Phone Start(Phone phone)
        {
            phone.Start();
            // The scanner defaults are stored once the last permission is granted (MainPage.Init).
            var end = DateTime.UtcNow + Short;
            while (!phone.RunOnUi(() => Xamarin.Forms.Application.Current.Properties.ContainsKey("ComProtocol")) && DateTime.UtcNow < end)
            {
                if (phone.Screen().Contains("--- permission:"))
                    phone.Execute("answer allow");
                else
                    System.Threading.Thread.Sleep(50);
            }
            phone.Settle();
            return phone;
        }

        /// <summary>
        /// The on-prem setup from the sign-in sheet: SETUP → D365 Business Central - OnPrem, and the camera reads the
        /// setup QR code; returns the screen after the scan.
        /// </summary>
        public static string ScanSetupQr(Phone phone, string qr)
        {
            phone.Execute("tap SETUP");
            phone.Execute("tap D365 Business Central - OnPrem");
            return phone.Execute("scan camera " + qr);
        }

        /// <summary>
        /// The setup JSON of a QR code (keys as BaseViewModel reads them) for a server's client and web services URLs.
        /// </summary>
        public static string SetupQr(string clientUrl, string webServicesUrl, string company, string product = null, string view = "1",
            string posClient = "0", string customPage = null, string user = "POSUSER", string password = "Pos-1234")
        {
            var qr = new JObject
            {
                ["A"] = clientUrl,
                ["B"] = webServicesUrl,
                ["C"] = user,
                ["D"] = password,
                ["E"] = "default",
                ["F"] = company,
                ["H"] = view,
                ["J"] = posClient,
            };
            if (customPage != null)
                qr["K"] = customPage;
            if (product != null)
                qr["O"] = product;
            return qr.ToString(Newtonsoft.Json.Formatting.None);
        }

        /// <summary>
        /// POS on the main page; returns the POS page.
        /// </summary>
        public static string OpenPos(Phone phone)
        {
            var screen = phone.Execute("tap POS");
            Assert.Contains("=== PosPage ===", screen);
            return screen;
        }
    }
}
