// Stand-in for the Adyen .NET API library: the Terminal API (nexo) message models
// (Adyen.Model.TerminalApi, Adyen.Model.TerminalApi.Message). Property names are the nexo JSON names.
// The enums are read by name from the web POS's JSON, so they hold every value nexo defines.
using System;
using Newtonsoft.Json;

namespace Adyen.Model.TerminalApi
{
    public enum MessageClassType
    {
        Service,
        Device,
        Event
    }

    public enum MessageCategoryType
    {
        Abort,
        Admin,
        BalanceInquiry,
        Batch,
        CardAcquisition,
        CardReaderAPDU,
        CardReaderInit,
        CardReaderPowerOff,
        Diagnosis,
        Display,
        EnableService,
        Event,
        GetTotals,
        Input,
        InputUpdate,
        Login,
        Logout,
        Loyalty,
        Payment,
        PIN,
        Print,
        Reconciliation,
        Reversal,
        Sound,
        StoredValue,
        TransactionStatus,
        Transmit
    }

    public enum MessageType
    {
        Request,
        Response,
        Notification
    }

    public enum PaymentType
    {
        Normal,
        Refund,
        OneTimeReservation,
        FirstReservation,
        UpdateReservation,
        Completion,
        CashAdvance,
        CashDeposit,
        Recurring,
        Instalment,
        IssuerInstalment,
        PaidOut
    }

    public enum ReversalReasonType
    {
        CustCancel,
        MerchantCancel,
        Malfunction,
        Unable2Compl
    }

    public enum DocumentQualifierType
    {
        SaleReceipt,
        CashierReceipt,
        CustomerReceipt,
        Document,
        Voucher,
        Journal
    }

    public class MessageHeader
    {
        public string ProtocolVersion { get; set; } = "3.0";
        public MessageClassType MessageClass { get; set; }
        public MessageCategoryType MessageCategory { get; set; }
        public MessageType MessageType { get; set; }
        public string ServiceID { get; set; }
        public string DeviceID { get; set; }
        public string SaleID { get; set; }
        public string POIID { get; set; }
    }

    public class MessageReference
    {
        public MessageCategoryType MessageCategory { get; set; }
        public string ServiceID { get; set; }
        public string SaleID { get; set; }
    }

    public class TransactionIdentification
    {
        public string TransactionID { get; set; }
        public DateTime TimeStamp { get; set; }
    }

    public class AmountsReq
    {
        public string Currency { get; set; }
        public decimal? RequestedAmount { get; set; }
        public decimal? CashBackAmount { get; set; }

        /// <summary>
        /// CashBackAmount is written only when this is set.
        /// </summary>
        [JsonIgnore]
        public bool CashBackAmountSpecified { get; set; }
    }

    public class TransactionConditions
    {
        public string[] AllowedPaymentBrand { get; set; }
    }

    public class PaymentTransaction
    {
        public AmountsReq AmountsReq { get; set; }
        public TransactionConditions TransactionConditions { get; set; }
    }

    public class SaleData
    {
        public TransactionIdentification SaleTransactionID { get; set; }
        public string SaleReferenceID { get; set; }
    }

    public class PaymentData
    {
        public PaymentType PaymentType { get; set; }
        public TransactionIdentification CardAcquisitionReference { get; set; }
    }

    public class PaymentRequest
    {
        public SaleData SaleData { get; set; }
        public PaymentTransaction PaymentTransaction { get; set; }
        public PaymentData PaymentData { get; set; }
    }

    public class OriginalPOITransaction
    {
        public TransactionIdentification POITransactionID { get; set; }
    }

    public class ReversalRequest
    {
        public OriginalPOITransaction OriginalPOITransaction { get; set; }
        public ReversalReasonType ReversalReason { get; set; }
    }

    public class TransactionStatusRequest
    {
        public MessageReference MessageReference { get; set; }
        public DocumentQualifierType[] DocumentQualifier { get; set; }
        public bool ReceiptReprintFlag { get; set; }
    }

    public class AbortRequest
    {
        public MessageReference MessageReference { get; set; }
        public string AbortReason { get; set; }
    }

    /// <summary>
    /// A nexo message: the header and one payload (a request or response body), which JSON keys by
    /// its type name (PaymentRequest, PaymentResponse, ...).
    /// </summary>
    public abstract class SaleToPOIMessage
    {
        public MessageHeader MessageHeader { get; set; }
        public object MessagePayload { get; set; }
    }

    /// <summary>
    /// A message from the terminal. Its payload is the JSON body as received (a
    /// System.Text.Json.JsonElement); a repeated response body inside it holds its own payload under
    /// "MessagePayload" too.
    /// </summary>
    public class SaleToPOIResponse : SaleToPOIMessage
    {
    }
}

namespace Adyen.Model.TerminalApi.Message
{
    public class SaleToPOIRequest : SaleToPOIMessage
    {
    }
}

namespace Adyen.Model
{
    public enum Environment
    {
        Test,
        Live
    }
}

namespace Adyen.Nexo.Retail.Entities
{
    /// <summary>
    /// 002 names this namespace in a using directive only.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}
