// The dialogs on the phone's screen that wait for the user: the system's permission dialog, the alerts, action sheets
// and prompts of Xamarin.Forms pages (requested through MessagingCenter, as the Android platform receives them) and
// the dialogs of Acr.UserDialogs (Acr.UserDialogs.StandIn.Dialogs). The device program shows them and answers them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Acr.UserDialogs.StandIn;
using Android.App;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ZalvaVik.Device
{
    abstract class PendingDialog
    {
        public int Sequence;

        public abstract bool IsOpen { get; }

        /// <summary>
        /// The dialog as the screen shows it, with the answers it takes.
        /// </summary>
        public abstract string Describe();

        /// <summary>
        /// Answers the dialog; returns an error text when the answer doesn't fit.
        /// </summary>
        public abstract string Answer(string answer);

        /// <summary>
        /// The back key on the dialog.
        /// </summary>
        public abstract void Dismiss();

        protected static bool Is(string answer, string text) =>
            text != null && string.Equals(answer.Trim(), text.Trim(), StringComparison.OrdinalIgnoreCase);

        protected static string Block(string kind, string title, string message, string answers)
        {
            var sb = new StringBuilder();
            sb.Append("--- ").Append(kind);
            if (!string.IsNullOrEmpty(title))
                sb.Append(": ").Append(title);
            sb.AppendLine(" ---");
            if (!string.IsNullOrEmpty(message))
                sb.AppendLine(message);
            sb.Append('(').Append(answers).Append(')');
            return sb.ToString();
        }
    }

    sealed class PermissionDialog : PendingDialog
    {
        readonly Phone phone;
        bool answered;

        public PermissionDialog(Phone phone, Activity activity, string[] permissions, int requestCode)
        {
            this.phone = phone;
            Activity = activity;
            Permissions = permissions;
            RequestCode = requestCode;
        }

        public Activity Activity { get; }

        public string[] Permissions { get; }

        public int RequestCode { get; }

        public override bool IsOpen => !answered;

        public override string Describe() =>
            Block("permission", "Allow the app to use " + string.Join(", ", Permissions) + "?", null, "answer allow | answer deny");

        public override string Answer(string answer)
        {
            bool allow;
            if (Is(answer, "allow") || Is(answer, "yes") || Is(answer, "ok"))
                allow = true;
            else if (Is(answer, "deny") || Is(answer, "no"))
                allow = false;
            else
                return "the permission dialog takes: allow | deny";
            answered = true;
            phone.PermissionAnswered(this, allow);
            return null;
        }

        public override void Dismiss() => Answer("deny");
    }

    sealed class FormsAlert : PendingDialog
    {
        readonly AlertArguments args;
        bool answered;

        public FormsAlert(AlertArguments args)
        {
            this.args = args;
        }

        public override bool IsOpen => !answered;

        public override string Describe()
        {
            var answers = args.Accept == null ? "answer " + args.Cancel : "answer " + args.Accept + " | answer " + args.Cancel;
            return Block("alert", args.Title, args.Message, answers);
        }

        public override string Answer(string answer)
        {
            if (args.Accept != null && (Is(answer, args.Accept) || Is(answer, "ok") || Is(answer, "yes")))
                Close(true);
            else if (Is(answer, args.Cancel) || Is(answer, "cancel") || Is(answer, "no") || (args.Accept == null && Is(answer, "ok")))
                Close(false);
            else
                return "the alert takes: " + (args.Accept != null ? args.Accept + " | " : "") + args.Cancel;
            return null;
        }

        public override void Dismiss() => Close(false);

        void Close(bool result)
        {
            answered = true;
            args.SetResult(result);
        }
    }

    sealed class FormsActionSheet : PendingDialog
    {
        readonly ActionSheetArguments args;
        bool answered;

        public FormsActionSheet(ActionSheetArguments args)
        {
            this.args = args;
        }

        public override bool IsOpen => !answered;

        IEnumerable<string> Choices => (args.Buttons ?? Enumerable.Empty<string>())
            .Concat(new[] { args.Destruction, args.Cancel })
            .Where(c => c != null);

        public override string Describe()
        {
            var choices = Choices.Select((c, i) => (i + 1) + ". " + c);
            return Block("action sheet", args.Title, string.Join(Environment.NewLine, choices), "answer CHOICE (text or number)");
        }

        public override string Answer(string answer)
        {
            var choices = Choices.ToList();
            var choice = choices.FirstOrDefault(c => Is(answer, c));
            if (choice == null && int.TryParse(answer.Trim(), out var n) && n >= 1 && n <= choices.Count)
                choice = choices[n - 1];
            if (choice == null)
                return "the action sheet takes: " + string.Join(" | ", choices);
            answered = true;
            args.SetResult(choice);
            return null;
        }

        public override void Dismiss()
        {
            answered = true;
            args.SetResult(args.Cancel);
        }
    }

    sealed class FormsPrompt : PendingDialog
    {
        readonly PromptArguments args;
        bool answered;

        public FormsPrompt(PromptArguments args)
        {
            this.args = args;
        }

        public override bool IsOpen => !answered;

        public override string Describe()
        {
            var field = "[" + (args.InitialValue ?? "") + "]" + (string.IsNullOrEmpty(args.Placeholder) ? "" : " (" + args.Placeholder + ")");
            return Block("prompt", args.Title, (args.Message + Environment.NewLine + field).Trim(), "answer TEXT | answer cancel");
        }

        public override string Answer(string answer)
        {
            answered = true;
            // The answer cancel, in any letter case, closes the prompt with a null result, as a
            // real Forms prompt's Cancel button does; unlike the real prompt, typing exactly that
            // word can never be returned as the entered text.
            args.SetResult(Is(answer, "cancel") ? null : answer);
            return null;
        }

        public override void Dismiss()
        {
            answered = true;
            args.SetResult(null);
        }
    }

    sealed class UserDialog : PendingDialog
    {
        readonly DialogRequest request;

        public UserDialog(DialogRequest request)
        {
            this.request = request;
        }

        public override bool IsOpen => request.IsOpen;

        public override string Describe()
        {
            switch (request.Kind)
            {
                case DialogKind.Prompt:
                    var field = "[]" + (string.IsNullOrEmpty(request.Placeholder) ? "" : " (" + request.Placeholder + ")");
                    return Block("prompt", request.Title, (request.Message + Environment.NewLine + field).Trim(), "answer TEXT | answer cancel");
                case DialogKind.Loading:
                    return Block("loading", request.Title, request.Message, request.CancelText == null ? "wait" : "answer cancel  [" + request.CancelText.Trim() + "]");
                default:
                    return Block("alert", request.Title, request.Message, "answer " + (request.OkText ?? "OK"));
            }
        }

        public override string Answer(string answer)
        {
            switch (request.Kind)
            {
                case DialogKind.Prompt:
                    if (Is(answer, "cancel") || Is(answer, request.CancelText))
                        return request.PressCancel() ? null : "the prompt has no cancel button";
                    return request.PressOk(answer) ? null : "the prompt is closed";
                case DialogKind.Loading:
                    if (Is(answer, "cancel") || Is(answer, request.CancelText))
                        return request.PressCancel() ? null : "the loader has no cancel button";
                    return "the loader takes: cancel";
                default:
                    return request.PressOk() ? null : "the alert is closed";
            }
        }

        public override void Dismiss()
        {
            if (request.Kind == DialogKind.Alert)
                request.PressOk();
            else
                request.PressCancel();
        }
    }

    public sealed partial class Phone
    {
        void SubscribeDialogs()
        {
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, args) => AddDialog(new FormsAlert(args)));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (page, args) => AddDialog(new FormsActionSheet(args)));
            MessagingCenter.Subscribe<Page, PromptArguments>(this, Page.PromptSignalName, (page, args) => AddDialog(new FormsPrompt(args)));
            Dialogs.Opened += OnUserDialogOpened;
        }

        void UnsubscribeDialogs()
        {
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName);
            MessagingCenter.Unsubscribe<Page, PromptArguments>(this, Page.PromptSignalName);
            Dialogs.Opened -= OnUserDialogOpened;
        }

        void OnUserDialogOpened(DialogRequest request) => AddDialog(new UserDialog(request));

        void AddDialog(PendingDialog dialog)
        {
            lock (gate)
            {
                dialog.Sequence = ++dialogSequence;
                dialogs.Add(dialog);
            }
            Tell("(dialog opens)" + Environment.NewLine + dialog.Describe());
        }

        /// <summary>
        /// The open dialogs, bottom first; the system's permission dialog is over the app's.
        /// </summary>
        List<PendingDialog> OpenDialogs()
        {
            lock (gate)
            {
                dialogs.RemoveAll(d => !d.IsOpen);
                return dialogs.OrderBy(d => d is PermissionDialog ? 1 : 0).ThenBy(d => d.Sequence).ToList();
            }
        }
    }
}
