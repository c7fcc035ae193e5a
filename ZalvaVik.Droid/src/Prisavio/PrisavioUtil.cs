/*
 * Helpers for the Prisavio bridge. They convert a till amount to the client's minor-unit Amount,
 * build the Integrator from request fields, and map the client's request, transaction, failure and
 * receipt objects into a PrisavioPOSResponse. A debug log appends each of those objects as JSON.
 * The protocol class calls GetAmount and GetIntegrator when it builds client objects, and it calls
 * FinalizeResponseObj and Log from its callbacks and error paths.
 */
using System;
using System.Linq;
using System.Text;
using Android.Util;
using IO.Prisavio.Client;
using IO.Prisavio.Client.Domain;
using Java.IO;
using Java.Util;
using Serilog;

namespace ZalvaVik.Droid.Prisavio
{
    public static class PrisavioUtil
    {
        public enum LogLevel
        {
            OK,
            WARNING,
            ERROR
        }
        /// <summary>
        /// Converts a major amount to minor units using the currency's fraction digits, for example
        /// 12.34 EUR with 2 digits gives 1234. The value is rounded to the nearest minor unit, so a
        /// binary rounding error such as 1233.999 becomes 1234.
        /// </summary>
        public static Amount GetAmount(double priceamount, string _currency)
        {
            // Matched by exact, case-sensitive currency code such as EUR; an unknown code throws,
            // and BeginTransaction turns that into an error response.
            Currency currency = Currency.AvailableCurrencies.FirstOrDefault(cur => cur.CurrencyCode.Equals(_currency));

            if (currency == null)
                throw new Exception("Currency Not supported: " + _currency);

            // A currency with 0 fraction digits multiplies by 1, so 500 JPY stays 500.
            double value = priceamount * Math.Pow(10, currency.DefaultFractionDigits);

            return new Amount((long)Math.Round(value), currency);
        }

        /// <summary>
        /// The request's integrator ID, username and credentials are combined with fixed name
        /// strings and the Any target.
        /// </summary>
        public static Integrator GetIntegrator(PrisavioPOSRequest model)
        {
            return new Integrator(model.IntegratorID,
                                  model.PrisavioUsername,
                                  model.IntegratorCredentials,
                                  "RetailPOS Android",
                                  "RetailPOS",
                                  PrisavioTarget.Any);
        }


        /// <summary>
        /// Builds a response from whichever Prisavio objects are present; later sources override
        /// earlier ones. Transaction state replaces request state, and the receipt's ID and content
        /// replace the transaction's.
        /// </summary>
        public static PrisavioPOSResponse FinalizeResponseObj(bool success, 
            bool hasPrisavioState,
            string msg = null,
            IRequest request = null, 
            ITransaction transaction = null, 
            IFailure failure = null, 
            IReceipt receipt = null)
        {
            var response = new PrisavioPOSResponse();


            // msg may be null here; a failure's message fills it later, but only in that case.
            response.Message = msg;
            response.RequestSuccessfull = success;
            response.HasPrisavioResult = hasPrisavioState;

            if (request != null)
            {
                if (request.Id != null)
                    response.RequestID = request.Id;

                if (request.State != null)
                    response.TransactionState = request.State.Name();
            }

            if (transaction != null)
            {
                response.TransactionRequestID = transaction.RequestId;
                response.StoreID = transaction.StoreId;
                response.PartialPan = transaction.PartialPan;
                response.TerminalID = transaction.TerminalId;

                // Major is read as a float before the cast, so the amount carries only float
                // precision.
                if (transaction.Amount != null)
                    response.Amount = (decimal)transaction.Amount.Major.FloatValue();

                if (transaction.Receipt != null)
                    response.ReceiptContent = transaction.Receipt.Format();

                // Overrides the state name taken from the request above.
                if (transaction.State != null)
                    response.TransactionState = transaction.State.Name();

                if (transaction.Aid != null)
                {
                    response.ApplicationID = transaction.Aid.Aid;
                    response.CardScheme = transaction.Aid.Scheme;
                    response.CardName = transaction.Aid.Name;
                }
            }

            if (receipt != null)
            {
                if (receipt.RequestId != null)
                    response.TransactionRequestID = receipt.RequestId;

                response.ReceiptContent = receipt.Format();
            }

            if (failure != null)
            {
                // A message from the caller wins. OnFailure passes none, so its responses get the
                // failure's message.
                if (failure.Message != null && msg == null)
                {
                    response.Message = failure.Message;
                }
            }

            return response;
        }

        public static void Log(string message,
                   LogLevel logLevel,
                   IRequest request = null,
                   ITransaction transaction = null,
                   IFailure failure = null,
                   IReceipt receipt = null)
        {
            var sb = new StringBuilder();
            // Each object that follows is framed by lines of hashes, so its JSON stands apart from
            // the heading line.
            sb.AppendLine($"[{DateTime.Now}][{logLevel}] - {message}");

            if (request != null)
                sb.AppendLine("########\nRequest: " + request.ToOutput(OutputTypes.Json) + "\n########");
            if (transaction != null)
                sb.AppendLine("########\nTransaction: " + transaction.ToOutput(OutputTypes.Json) + "\n########");
            if (failure != null)
                sb.AppendLine("########\nFailure: " + failure.ToOutput(OutputTypes.Json) + "\n########");
            if (receipt != null)
                sb.AppendLine("########\nReceipt: " + receipt.ToOutput(OutputTypes.Json) + "\n########");

            // Always written at Debug level; logLevel appears only in the text.
            Serilog.Log.Debug(sb.ToString());
        }

    }
}
