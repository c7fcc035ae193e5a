using System;
using System.Diagnostics.CodeAnalysis;
using IO.Prisavio.Client.Domain;
using Java.Util;

namespace IO.Prisavio.Client.Samples
{
    /// <summary>
    /// Collection of samples of how to use <see cref="IO.Prisavio.Client.Transaction.GetTransaction"/>,
    /// <see cref="IO.Prisavio.Client.Transaction.GetReceipt"/>, <see cref="IO.Prisavio.Client.Transaction.GetTransactions"/>,
    /// and <see cref="IO.Prisavio.Client.Transaction.GetBatches"/> calls.
    /// </summary>
    [XamarinSample]
    public class GetTransactionCallSamples
    {
        GetTransactionCallSamples()
        {
        }

        /// <summary>
        /// Browse a documentation of the Prisavio REST API.
        /// </summary>
        [XamarinSample]
        public static string DownloadFrom()
        {
            return "https://developer.payments.example/api-reference/";
        }

        /// <summary>
        /// Fetch a transaction by its identifier, "requestId".
        /// </summary>
        /// <param name="client">Client instance to use.</param>
        /// <param name="requestId">Transaction identifier to get.</param>
        [XamarinSample]
        public static void GetTransactionSample([NotNull] IClient client, [NotNull] string requestId)
        {
            // The logger is captured before the call so the callback can log without reaching back
            // into the client.
            ILogger log = client.Log;

            // Initiate the method call.
            Transaction.GetTransaction.Caller.Call(client.TransactionManager, requestId, new Callback<ITransaction>((transaction, failure) =>
            {
                // Handle the response.
                if (failure != null)
                    log.Err(failure.AsFailureException(), "Could not get transaction: %s", requestId);
                else if (transaction == null)
                    log.Log("No such transaction: %s", requestId);
                else
                    log.Log("Got transaction: %s -> %s", requestId, transaction);
            }));
        }

        /// <summary>
        /// Fetch a transaction by its identifier, "requestId", and ensure that the embedded receipt is localised.
        /// </summary>
        /// <param name="client">Client instance to use.</param>
        /// <param name="requestId">Transaction identifier to get.</param>
        /// <param name="locale">Locale to which the embedded receipt must be localised.</param>
        [XamarinSample]
        public static void GetTransactionWithReceiptSample([NotNull] IClient client, [NotNull] string requestId, [NotNull] Locale locale)
        {
            ILogger log = client.Log;
            // The locale falls back to the device's display locale when none is given, so the
            // comparison in the callback always has a locale to compare against.
            Locale loc = locale ?? Locale.GetDefault(Locale.Category.Display);

            // Initiate the method call.
            Transaction.GetTransaction.Caller.Call(client.TransactionManager, requestId, loc, new Callback<ITransaction>((transaction, failure) =>
            {
                // Handle the response.
                if (failure != null)
                    log.Err(failure.AsFailureException(), "Could not get transaction: %s", requestId);
                else if (transaction == null)
                    log.Log("No such transaction: %s", requestId);
                else if (!loc.Equals(transaction.Receipt.Locale)) {
                    IReceipt receipt = transaction.Receipt;
                    log.Log("Got transaction with localised receipt in different locale: %s -> %s -> %s (%s): %s", requestId, transaction, receipt.Locale, loc, receipt);
                    log.Log(receipt.Format());
                } else {
                    IReceipt receipt = transaction.Receipt;
                    log.Log("Got transaction with localised receipt: %s -> %s -> %s: %s", requestId, transaction, loc, receipt);
                    log.Log(receipt.Format());
                }
            }));
        }

        /// <summary>
        /// Get the receipt of a transaction by the identifier of that transaction, "requestId".
        /// </summary>
        /// <param name="client">Client instance to use.</param>
        /// <param name="requestId">Transaction identifier of the receipt to get.</param>
        /// <param name="locale">Optional locale to which the receipt must be localised, otherwise <c>null</c>.</param>
        [XamarinSample]
        public static void GetReceiptSample([NotNull] IClient client, [NotNull] string requestId, [MaybeNull] Locale locale = null)
        {
            ILogger log = client.Log;

            // Initiate the method call.
            Transaction.GetReceipt.Caller.Call(client.TransactionManager, requestId, locale, new Callback<IReceipt>((receipt, failure) =>
            {
                // Handle the response.
                if (failure != null)
                    log.Err(failure.AsFailureException(), "Could not get receipt: %s", requestId);
                else if (receipt == null)
                    log.Log("No such receipt: %s", requestId);
                else if (locale != null && !locale.Equals(receipt.Locale))
                    log.Log("Got localised receipt in different locale: %s -> %s (%s): %s", requestId, receipt.Locale, locale, receipt);
                else
                    log.Log("Got localised receipt: %s -> %s: %s", requestId, receipt.Locale, receipt);
                // This check sits outside the branch above so the printable text is logged after
                // both the matching-locale and different-locale messages, but never when the
                // receipt is missing or the call failed.
                if (receipt != null)
                    log.Log(receipt.Format());
            }));
        }

        /// <summary>
        /// Fetch transactions of a given batch and/or a given origin.
        /// </summary>
        /// <param name="client">Client instance to use.</param>
        /// <param name="batchNumber">Batch number of the transactions to get, otherwise <c>null</c>.</param>
        /// <param name="origin">Transaction origin of the transactions to get, otherwise <c>null</c>.</param>
        [XamarinSample]
        public static void GetTransactionsSample([NotNull] IClient client, [MaybeNull] string batchNumber = null, [MaybeNull] Tier origin = null)
        {
            ILogger log = client.Log;

            // Initiate the method call.
            Transaction.GetTransactions.Caller.Call(client.TransactionManager, batchNumber, origin, new ListCallback<ITransaction>((transactions, failure) =>
            {
                // Handle the response.
                if (failure != null)
                    log.Err(failure.AsFailureException(), "Could not get transactions: (%s, %s)", batchNumber, origin);
                else {
                    // On success the list is read without a null check, so the callback relies on
                    // receiving a list, possibly empty, whenever there is no failure.
                    var cnt = transactions.Count; // int
                    if (cnt == 0)
                        log.Log("No transactions: (%s, %s)", batchNumber, origin);
                    else {
                        log.Log("Got %d transaction(s): (%s, %s) -> %s", cnt, batchNumber, origin, transactions);
                        // Receipts are fetched for at most the first five transactions, so a batch
                        // of 40 sales triggers 5 receipt calls, and a batch of 3 triggers 3. Each
                        // call runs independently, so their log lines may interleave in any order.
                        var n = cnt > 5 ? 5 : cnt; // Show receipts of up to the first 5 transactions.
                        for (var i = 0; i < n; i++)
                        {
                            var requestId = transactions[i].RequestId; // Get the receipts in the device's default locale.
                            // Transactions without a request identifier are skipped, because the
                            // receipt lookup needs an identifier to address the sale.
                            if (requestId != null)
                                GetReceiptSample(client, requestId, null);
                        }
                    }
                }
            }));
        }

        /// <summary>
        /// Fetch the batches.
        /// </summary>
        /// <param name="client">Client instance to use.</param>
        [XamarinSample]
        public static void GetBatchesSample([NotNull] IClient client)
        {
            ILogger log = client.Log;

            // Initiate the method call.
            Transaction.GetBatches.Caller.Call(client.TransactionManager, new ListCallback<IBatch>((batches, failure) =>
            {
                // Handle the response.
                if (failure != null)
                    log.Err(failure.AsFailureException(), "Could not get batches");
                else {
                    // As with transactions, the batch list is assumed present whenever no failure
                    // is reported.
                    var cnt = batches.Count; // int
                    if (cnt == 0)
                        log.Log("No batches");
                    else
                    {
                        log.Log("Got %d batch(es): %s", cnt, batches);
                        // Only the first batch in the returned list is expanded; its sales are
                        // then fetched, and that in turn fetches up to five receipts, so one call
                        // here can start a chain of up to seven requests.
                        GetTransactionsSample(client, batches[0].BatchNumber, null); // Get transactions of the first batch.
                    }
                }
            }));
        }
    }
}
