// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Dialogs.MessageDialogEventArgs.
using System;

namespace Decisions.Silverlight.UI.Dialogs
{
    /// <summary>The button the user closed a message dialog with.</summary>
    public class MessageDialogEventArgs : EventArgs
    {
        public MessageDialogEventArgs(MessageDialogButton result)
        {
            MessageDialogResult = result;
        }

        public MessageDialogButton MessageDialogResult { get; private set; }
    }

    /// <summary>A message dialog was closed.</summary>
    public delegate void MessageDialogClosedHandler(MessageDialogBase sender, MessageDialogEventArgs args);
}
