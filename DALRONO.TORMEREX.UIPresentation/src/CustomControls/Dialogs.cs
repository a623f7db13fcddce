using System.Windows;
using System.Windows.Threading;

namespace CustomControls
{
    /// <summary>
    /// How a dialog is left. Cancel: its content ends it (the view's own Cancel or finish action calls
    /// Close); the frame around it offers no other way out, so a screen such as activation cannot be skipped.
    /// </summary>
    public enum DialogMode
    {
        Cancel
    }

    public interface ICustomContentDialog
    {
        void Show();
        void Close();
    }

    /// <summary>Shows and hides the dialogs made for one window.</summary>
    public interface IDialogHost
    {
        void ShowDialog(DialogBase dialog);
        void HideDialog(DialogBase dialog);
    }

    public interface IDialogManager
    {
        ICustomContentDialog CreateCustomContentDialog(object content, DialogMode dialogMode);
    }

    /// <summary>
    /// A dialog holding some content, shown by its host. Show does not wait: the caller goes on, and
    /// the dialog stays until Close is called. Both run on the dialog's dispatcher.
    /// </summary>
    public abstract class DialogBase
    {
        private readonly IDialogHost dialogHost;
        private readonly Dispatcher dispatcher;

        protected DialogBase(IDialogHost dialogHost, DialogMode dialogMode, Dispatcher dispatcher)
        {
            this.dialogHost = dialogHost;
            this.dispatcher = dispatcher ?? Dispatcher.CurrentDispatcher;
            Mode = dialogMode;
        }

        public DialogMode Mode { get; }

        public object Content { get; private set; }

        /// <summary>The window the host shows this dialog in, while it is shown.</summary>
        internal Window Frame { get; set; }

        /// <summary>True while Close is closing the frame.</summary>
        internal bool Closing { get; set; }

        protected void SetContent(object content)
        {
            Content = content;
        }

        public void Show()
        {
            dispatcher.Invoke(() => dialogHost.ShowDialog(this));
        }

        public void Close()
        {
            dispatcher.Invoke(() => dialogHost.HideDialog(this));
        }
    }
}
