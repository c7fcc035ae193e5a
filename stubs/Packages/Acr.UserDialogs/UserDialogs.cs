// Stand-in for Acr.UserDialogs (UserDialogs, IUserDialogs, IProgressDialog, PromptResult, MaskType, InputType): the
// members the app calls. Each dialog is put on the device's screen (Acr.UserDialogs.StandIn.Dialogs), where the
// device program shows it and answers it; nothing is answered here.
using System;
using System.Threading.Tasks;
using Acr.UserDialogs.StandIn;
using Android.App;

namespace Acr.UserDialogs
{
    public static class UserDialogs
    {
        static IUserDialogs currentInstance;

        /// <summary>
        /// The dialogs, once Init has been given the activity; reading it before Init throws, as on Android.
        /// </summary>
        public static IUserDialogs Instance
        {
            get
            {
                if (currentInstance == null)
                    throw new ArgumentException("[Acr.UserDialogs] In android, you must call UserDialogs.Init(Activity) from your first activity");
                return currentInstance;
            }
        }

        public static void Init(Activity activity)
        {
            // The activity is not used in this stub, unlike Acr.UserDialogs, which shows its
            // dialogs on that activity.
            currentInstance = new UserDialogsImpl();
        }
    }

    public interface IUserDialogs
    {
        IDisposable Alert(string message, string title = null, string okText = null);

        Task AlertAsync(string message, string title = null, string okText = null);

        Task<PromptResult> PromptAsync(string message, string title = null, string okText = null, string cancelText = null, string placeholder = "", InputType inputType = InputType.Default);

        IProgressDialog Loading(string title = null, Action onCancel = null, string cancelText = null, bool show = true, MaskType? maskType = null);

        void ShowLoading(string title = null, MaskType? maskType = null);

        void HideLoading();
    }

    public interface IProgressDialog : IDisposable
    {
        void Hide();
    }

    public class PromptResult
    {
        public PromptResult(bool ok, string text)
        {
            Ok = ok;
            Text = text;
        }

        public bool Ok { get; }

        public string Text { get; }

        public string Value => Text;
    }

    public enum MaskType
    {
        Black
    }

    public enum InputType
    {
        Default
    }

    class UserDialogsImpl : IUserDialogs
    {
        const string DefaultOkText = "Ok";
        const string DefaultCancelText = "Cancel";
        const string DefaultLoadingTitle = "Loading";

        IProgressDialog loading;

        public IDisposable Alert(string message, string title = null, string okText = null)
        {
            var dialog = new DialogRequest(DialogKind.Alert, title, message, okText ?? DefaultOkText, null, null, null);
            Dialogs.Show(dialog);
            return new Closer(dialog);
        }

        public Task AlertAsync(string message, string title = null, string okText = null)
        {
            var dialog = new DialogRequest(DialogKind.Alert, title, message, okText ?? DefaultOkText, null, null, null);
            Dialogs.Show(dialog);
            return dialog.Answered;
        }

        /// <summary>
        /// The inputType argument is ignored in this stub, unlike Acr.UserDialogs, which sets the
        /// text field's keyboard from it.
        /// </summary>
        public async Task<PromptResult> PromptAsync(string message, string title = null, string okText = null, string cancelText = null, string placeholder = "", InputType inputType = InputType.Default)
        {
            var dialog = new DialogRequest(DialogKind.Prompt, title, message, okText ?? DefaultOkText, cancelText ?? DefaultCancelText, placeholder, null);
            Dialogs.Show(dialog);
            var answer = await dialog.Answered;
            return new PromptResult(answer.Ok, answer.Text);
        }

        /// <summary>
        /// The maskType argument is ignored in this stub, unlike Acr.UserDialogs, which uses it for
        /// the backdrop behind the loader.
        /// </summary>
        public IProgressDialog Loading(string title = null, Action onCancel = null, string cancelText = null, bool show = true, MaskType? maskType = null)
        {
            var dialog = new DialogRequest(DialogKind.Loading, title ?? DefaultLoadingTitle, null, null, onCancel == null ? null : cancelText ?? DefaultCancelText, null, onCancel);
            if (show)
                Dialogs.Show(dialog);
            return new Closer(dialog);
        }

        public void ShowLoading(string title = null, MaskType? maskType = null)
        {
            loading?.Dispose();
            loading = Loading(title, null, null, true, maskType);
        }

        public void HideLoading()
        {
            loading?.Dispose();
            loading = null;
        }

        /// <summary>
        /// Handle the app keeps: disposing it (or Hide) takes the dialog off the screen.
        /// </summary>
        class Closer : IProgressDialog
        {
            readonly DialogRequest dialog;

            public Closer(DialogRequest dialog)
            {
                this.dialog = dialog;
            }

            public void Hide() => dialog.Close();

            public void Dispose() => dialog.Close();
        }
    }
}
