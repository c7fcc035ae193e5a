// Stand-in for Rg.Plugins.Popup's navigation (IPopupNavigation, PopupNavigation.Instance): a stack of popup pages
// over the app's pages. The device program reads PopupStack to show the top popup.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Contracts
{
    public interface IPopupNavigation
    {
        IReadOnlyList<PopupPage> PopupStack { get; }

        Task PushAsync(PopupPage page, bool animate = true);

        Task PopAsync(bool animate = true);
    }
}

namespace Rg.Plugins.Popup.Services
{
    using Rg.Plugins.Popup.Contracts;

    public static class PopupNavigation
    {
        static readonly Lazy<IPopupNavigation> instance = new Lazy<IPopupNavigation>(() => new PopupNavigationImpl());

        public static IPopupNavigation Instance => instance.Value;
    }

    internal class PopupNavigationImpl : IPopupNavigation
    {
        readonly object gate = new object();
        readonly List<PopupPage> stack = new List<PopupPage>();

        public IReadOnlyList<PopupPage> PopupStack
        {
            get
            {
                lock (gate)
                    return stack.ToList();
            }
        }

        /// <summary>
        /// The animate argument is ignored in this stub, here and in PopAsync, unlike
        /// Rg.Plugins.Popup, which plays the page's appearing or disappearing animation when it is
        /// true.
        /// </summary>
        public Task PushAsync(PopupPage page, bool animate = true)
        {
            if (!Popup.IsInitialized)
                throw new InvalidOperationException("You must call Popup.Init() in your platform project before pushing a popup.");
            lock (gate)
            {
                if (stack.Contains(page))
                    throw new InvalidOperationException("This popup page is already on the popup stack.");
                stack.Add(page);
            }
            return Device.InvokeOnMainThreadAsync(() =>
            {
                // Like the platform's popup layer, the page joins the application so its resources and
                // messages resolve, and is told it appears.
                page.Parent = Application.Current;
                page.SendAppearing();
            });
        }

        public Task PopAsync(bool animate = true)
        {
            PopupPage page;
            lock (gate)
            {
                page = stack.LastOrDefault() ?? throw new IndexOutOfRangeException("No Page in PopupStack");
                stack.RemoveAt(stack.Count - 1);
            }
            return Device.InvokeOnMainThreadAsync(() =>
            {
                page.SendDisappearing();
                page.Parent = null;
            });
        }
    }
}
