using System.Windows;
using System.Windows.Threading;
using DALRONO.TORMEREX.UIPresentation.Utility;

namespace CustomControls
{
    /// <summary>
    /// Makes dialogs for a window: each is shown in a borderless window owned by it, centred on it, and
    /// the window is disabled until the dialog closes. A dialog is closed only through Close (or with
    /// its owner and at shut-down).
    /// </summary>
    public class DialogManager : IDialogManager, IDialogHost
    {
        private readonly Window parent;
        private readonly Dispatcher dispatcher;

        public DialogManager(Window parent, Dispatcher dispatcher)
        {
            this.parent = parent;
            this.dispatcher = dispatcher;
        }

        public ICustomContentDialog CreateCustomContentDialog(object content, DialogMode dialogMode)
        {
            return new CustomContentDialog(this, dialogMode, content, dispatcher);
        }

        public void ShowDialog(DialogBase dialog)
        {
            if (dialog.Frame != null)
            {
                dialog.Frame.Activate();
                return;
            }

            Window frame = new Window
            {
                Content = dialog.Content,
                WindowStyle = WindowStyle.None,
                ResizeMode = ResizeMode.NoResize,
                SizeToContent = SizeToContent.WidthAndHeight,
                ShowInTaskbar = false,
                WindowStartupLocation = WindowStartupLocation.CenterScreen
            };
            if (parent != null && parent.IsVisible)
            {
                frame.Owner = parent;
                frame.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                parent.IsEnabled = false;
            }
            frame.Closing += (s, e) => e.Cancel = !dialog.Closing && dialog.Mode == DialogMode.Cancel;
            frame.Closed += (s, e) =>
            {
                dialog.Frame = null;
                dialog.Closing = false;
                if (parent != null)
                {
                    parent.IsEnabled = true;
                }
            };
            dialog.Frame = frame;
            frame.Show();
        }

        public void HideDialog(DialogBase dialog)
        {
            Window frame = dialog.Frame;
            if (frame == null)
            {
                return;
            }
            dialog.Closing = true;
            // The content is handed back, so it can be shown again in another dialog.
            frame.Content = null;
            frame.Close();
        }
    }
}
