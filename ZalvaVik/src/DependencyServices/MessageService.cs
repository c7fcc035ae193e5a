using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ZalvaVik.DependencyServices
{
    /// <summary>
    /// Shows the message as an alert on the page on top of the app and runs the handler once the
    /// user has closed it.
    /// </summary>
    public class MessageService : IMessageService
    {
        public async Task ShowAsync(string message, Action handler = null)
        {
            await Application.Current.MainPage.DisplayAlert("Information", message, "OK");
            handler?.Invoke();
        }
    }
}
