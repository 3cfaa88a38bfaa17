// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Dialogs.MessageDialog.
using TorveNor.SL;

namespace Decisions.Silverlight.UI.Dialogs
{
    /// <summary>Shows a message to the user (on the UI thread, from any thread).</summary>
    public static class MessageDialog
    {
        public static void Show(string title, string message)
        {
            Show(title, message, MessageDialogButton.OK, MessageDialogIcon.Information, null);
        }

        public static void Show(string message, MessageDialogIcon icon)
        {
            Show(icon.ToString(), message, MessageDialogButton.OK, icon, null);
        }

        public static void Show(string title, string message, MessageDialogButton buttons, MessageDialogIcon icon, MessageDialogClosedHandler callback)
        {
            SilverDispatcher.Send(() => new MessageDialogBase(title, message, buttons, icon, callback).Show());
        }

        public static void Question(string message, MessageDialogButton buttons, MessageDialogClosedHandler callback)
        {
            Show("Question", message, buttons, MessageDialogIcon.Question, callback);
        }
    }
}
