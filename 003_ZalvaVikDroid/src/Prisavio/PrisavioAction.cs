using com.prisavio.payment.sdk.service.model;
using Xamarin.Forms;
using static ZalvaVik.Models.PrisaVio.SpResultModel;
using Acr.UserDialogs;
using Android.App;
using System.Text.Json;
using com.prisavio.payment.sdk.service.util;
using Com.Prisavio.Payment.Sdk.Service.Exception;
using ZalvaVik.Enums;
using ZalvaVik.DependencyServices;
using ZalvaVik.Util.PrisaVio;
using ZalvaVik.Services.DependencyService;
using Java.Lang.Ref;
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
