// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Dialogs.MessageDialogIcon.
namespace Decisions.Silverlight.UI.Dialogs
{
    /// <summary>The icon a message dialog shows.</summary>
    public enum MessageDialogIcon
    {
        None,
        Information,
        Question,
        Warning,
        Alert,
        Error
    }
}
