using Xamarin.Forms;
using Acr.UserDialogs;
using Android.App;
using System.Text.Json;
using ZalvaVik.DependencyServices;
using ZalvaVik.Models;
using ZalvaVik.Droid.Prisavio;

namespace ZalvaVik.Droid.Prisavio
{
    /// <summary>
    /// The operations that can be sent through the Prisavio integration.
    /// </summary>
    public enum PrisavioAction
    {
        Payment,
        Refund,
        Loyalty,
        Cancellation,
        GetTransaction,
        GetTransactions,
        GetReceipt
    }
}
