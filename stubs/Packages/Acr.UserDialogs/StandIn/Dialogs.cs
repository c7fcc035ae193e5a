// Stand-in for the phone's screen as far as Acr.UserDialogs draws on it: the dialogs the app opens, which the device
// program lists, shows and answers (OK with the text typed, Cancel, or the loader's cancel button).
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Acr.UserDialogs.StandIn
{
    public enum DialogKind
    {
        /// <summary>
        /// A message with an OK button.
        /// </summary>
        Alert,

        /// <summary>
        /// A message with a text field, an OK and a Cancel button.
        /// </summary>
        Prompt,

        /// <summary>
        /// A spinner with a title and, when CancelText is set, a cancel button.
        /// </summary>
        Loading
    }

    /// <summary>
    /// What a dialog's buttons gave back: OK (with the prompt's text) or not.
    /// </summary>
    public class DialogAnswer
    {
        public DialogAnswer(bool ok, string text)
        {
            Ok = ok;
            Text = text;
        }

        public bool Ok { get; }

        public string Text { get; }
    }

    /// <summary>
    /// One dialog on the screen.
    /// </summary>
    public class DialogRequest
    {
        static int lastId;

        readonly TaskCompletionSource<DialogAnswer> answer = new TaskCompletionSource<DialogAnswer>();
        readonly Action onCancel;

        internal DialogRequest(DialogKind kind, string title, string message, string okText, string cancelText, string placeholder, Action onCancel)
        {
            Id = System.Threading.Interlocked.Increment(ref lastId);
            Kind = kind;
            Title = title;
            Message = message;
            OkText = okText;
            CancelText = cancelText;
            Placeholder = placeholder;
            this.onCancel = onCancel;
        }

        public int Id { get; }

        public DialogKind Kind { get; }

        public string Title { get; }

        public string Message { get; }

        /// <summary>
        /// Text of the OK button (alerts and prompts).
        /// </summary>
        public string OkText { get; }

        /// <summary>
        /// Text of the cancel button; null when the dialog has none.
        /// </summary>
        public string CancelText { get; }

        /// <summary>
        /// Placeholder of a prompt's text field.
        /// </summary>
        public string Placeholder { get; }

        public bool IsOpen => Dialogs.IsOpen(this);

        /// <summary>
        /// Completes when a button is pressed, or with "not OK" when the app closes the dialog itself.
        /// </summary>
        public Task<DialogAnswer> Answered => answer.Task;

        /// <summary>
        /// Presses OK: closes an alert, or a prompt with the text typed. Returns false if the dialog has no OK
        /// button or is no longer open.
        /// </summary>
        public bool PressOk(string text = null)
        {
            if (Kind == DialogKind.Loading || !Dialogs.Remove(this))
                return false;
            answer.TrySetResult(new DialogAnswer(true, Kind == DialogKind.Prompt ? text ?? string.Empty : null));
            return true;
        }

        /// <summary>
        /// Presses the cancel button: a prompt answers "not OK"; a loader runs the app's cancel action and closes.
        /// Returns false if the dialog has no cancel button or is no longer open.
        /// </summary>
        public bool PressCancel()
        {
            if (CancelText == null || !Dialogs.Remove(this))
                return false;
            answer.TrySetResult(new DialogAnswer(false, null));
            onCancel?.Invoke();
            return true;
        }

        /// <summary>
        /// The app takes the dialog away (dispose, Hide, HideLoading).
        /// </summary>
        internal void Close()
        {
            Dialogs.Remove(this);
            answer.TrySetResult(new DialogAnswer(false, null));
        }

        public override string ToString() => $"#{Id} {Kind} \"{Title}\" {Message}";
    }

    /// <summary>
    /// The dialogs on the device's screen. Opened is raised on the thread that opened the dialog.
    /// </summary>
    public static class Dialogs
    {
        static readonly object gate = new object();
        static readonly List<DialogRequest> open = new List<DialogRequest>();

        public static event Action<DialogRequest> Opened;

        internal static void Show(DialogRequest dialog)
        {
            lock (gate)
                open.Add(dialog);
            Opened?.Invoke(dialog);
        }

        internal static bool IsOpen(DialogRequest dialog)
        {
            lock (gate)
                return open.Contains(dialog);
        }

        internal static bool Remove(DialogRequest dialog)
        {
            lock (gate)
                return open.Remove(dialog);
        }
    }
}
