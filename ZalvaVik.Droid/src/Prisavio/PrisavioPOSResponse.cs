using Newtonsoft.Json;

namespace ZalvaVik.Droid.Prisavio
{
    /// <summary>
    /// Result sent back to the till. RequestSuccessfull is the outcome. HasPrisavioResult tells
    /// whether Prisavio produced the outcome or it failed locally.
    /// </summary>
    public class PrisavioPOSResponse
    {
        public bool RequestSuccessfull { get; set; }
        public bool HasPrisavioResult { get; set; }
        /// <summary>
        /// String fields default to empty, not null, except where the mapper assigns null.
        /// </summary>
        public string Message { get; set; } = "";
        public string RequestID { get; set; } = "";

        public string TransactionRequestID { get; set; } = "";
        public string TransactionState { get; set; } = "";
        public decimal Amount { get; set; }
        public long StoreID { get; set; }
        public string TerminalID { get; set; } = "";
        public string ReceiptContent { get; set; } = "";

        public string CardScheme { get; set; } = "";
        public string PartialPan { get; set; } = "";
        public string CardName { get; set; } = "";
        public string ApplicationID { get; set; } = "";
    }
}
