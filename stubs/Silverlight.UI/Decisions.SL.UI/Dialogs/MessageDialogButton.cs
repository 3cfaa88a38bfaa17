// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Dialogs.MessageDialogButton.
using System;

namespace Decisions.Silverlight.UI.Dialogs
{
    /// <summary>The buttons a message dialog offers, and the one the user chose.</summary>
    [Flags]
    public enum MessageDialogButton
    {
        None = 0,
        OK = 1,
        Cancel = 2,
        Yes = 4,
        No = 8,
        OKCancel = OK | Cancel,
        YesNo = Yes | No,
        YesNoCancel = Yes | No | Cancel
    }
}
