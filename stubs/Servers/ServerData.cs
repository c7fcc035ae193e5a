// Stand-in data: the small data set the local servers (Business Central web services, payment
// terminal) are started with, read from a JSON file such as sample-data.json beside this file.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace ZalvaVik.Servers
{
    /// <summary>
    /// The whole data set: one part per server. The network printer needs no data.
    /// </summary>
    public class ServerDataSet
    {
        public BcData BusinessCentral { get; set; } = new BcData();

        public TerminalData Terminal { get; set; } = new TerminalData();

        public const string SampleFileName = "sample-data.json";

        public static ServerDataSet FromJson(string json) => JsonConvert.DeserializeObject<ServerDataSet>(json);

        public static ServerDataSet Load(string path) => FromJson(File.ReadAllText(path));

        /// <summary>
        /// The sample data set shipped beside the assembly (copied to the output folder of this
        /// project and of every project that references it).
        /// </summary>
        public static ServerDataSet LoadSample() => Load(Path.Combine(AppContext.BaseDirectory, SampleFileName));
    }

    /// <summary>
    /// A Business Central server instance: its users, the tenant, and the companies with their
    /// items and Adyen boarding tokens.
    /// </summary>
    public class BcData
    {
        /// <summary>
        /// The server instance, the first segment of the web service path ("/BC/WS/...").
        /// </summary>
        public string ServerInstance { get; set; } = "BC";

        /// <summary>
        /// The tenant; a request naming another tenant is answered 404. Empty: any tenant.
        /// </summary>
        public string Tenant { get; set; }

        public string DatabaseName { get; set; }

        /// <summary>
        /// Users checked against Basic authentication (NavUserPassword credentials).
        /// </summary>
        public List<BcUser> Users { get; set; } = new List<BcUser>();

        /// <summary>
        /// Access tokens accepted as Bearer authentication (what the app sends for BC SaaS).
        /// </summary>
        public List<string> Tokens { get; set; } = new List<string>();

        public List<BcCompany> Companies { get; set; } = new List<BcCompany>();
    }

    public class BcUser
    {
        public string Username { get; set; }

        public string Password { get; set; }
    }

    public class BcCompany
    {
        public string Name { get; set; }

        /// <summary>
        /// The company logo as Base64 (GetCompanyInfo's Base64Image).
        /// </summary>
        public string Logo { get; set; }

        /// <summary>
        /// The Adyen Tap to Pay boarding token the company's Adyen setup hands out.
        /// </summary>
        public string BoardingToken { get; set; }

        public List<BcItem> Items { get; set; } = new List<BcItem>();
    }

    public class BcItem
    {
        public string No { get; set; }

        public string Description { get; set; }

        public decimal UnitPrice { get; set; }

        public List<string> Barcodes { get; set; } = new List<string>();

        /// <summary>
        /// Quantity on hand per location code.
        /// </summary>
        public Dictionary<string, decimal> Inventory { get; set; } = new Dictionary<string, decimal>();
    }

    /// <summary>
    /// A payment terminal: its POI id, the shared key the Terminal API messages are encrypted with,
    /// the card it reads, and the amounts it declines.
    /// </summary>
    public class TerminalData
    {
        /// <summary>
        /// The terminal's POIID; a request addressed to another POI is rejected. Empty: any POIID.
        /// </summary>
        public string POIID { get; set; }

        public string KeyIdentifier { get; set; }

        public string Passphrase { get; set; }

        public int KeyVersion { get; set; }

        public string PaymentBrand { get; set; } = "mc";

        public string MaskedPan { get; set; } = "541333 **** 9999";

        /// <summary>
        /// Amounts (inclusive ranges) the card issuer refuses.
        /// </summary>
        public List<DeclinedRange> DeclinedAmounts { get; set; } = new List<DeclinedRange>();

        /// <summary>
        /// How long a payment waits for the card; an abort request in that time aborts it.
        /// </summary>
        public int PaymentDelayMs { get; set; }
    }

    public class DeclinedRange
    {
        public decimal From { get; set; }

        public decimal To { get; set; }

        /// <summary>
        /// The refusal reason reported in the response.
        /// </summary>
        public string Reason { get; set; }
    }
}
