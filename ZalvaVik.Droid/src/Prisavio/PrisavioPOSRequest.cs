using Newtonsoft.Json;
namespace ZalvaVik.Droid.Prisavio
{
    /// <summary>
    /// One call from the till. Step selects create (1) or process (2) for payments and refunds and
    /// is ignored for lookups.
    /// </summary>
    public class PrisavioPOSRequest
    {
        public PrisavioAction Prisavioaction { get; set; }
        public string RequestID { get; set; }
        public double Amount { get; set; }
        public string Currency { get; set; }

        public string IntegratorID { get; set; }
        /// <summary>
        /// Credentials are char arrays because that is how the Prisavio client takes them.
        /// </summary>
        public char[] IntegratorCredentials { get; set; }
        public string PrisavioUsername { get; set; }
        public char[] PrisavioPassword { get; set; }
        public int Step { get; set; }

        /// <summary>
        /// The serialised output includes the credentials and password.
        /// </summary>
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }
    }
}
