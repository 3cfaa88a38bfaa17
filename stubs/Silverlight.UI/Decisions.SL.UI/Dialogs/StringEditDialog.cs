// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Dialogs.StringEditDialog.
using System.Windows;
using System.Windows.Controls;
using TorveNor.ServiceLayer.Actions.Common;

namespace Decisions.Silverlight.UI.Dialogs
{
    /// <summary>A dialog that asks for a text (GetAnswer) with OK and Cancel.</summary>
    public class StringEditDialog : OKCancelDialog
    {
        private TextBox textBox;

        public void SetupDialog(string title, string message, string defaultValue, GetTextType textType)
        {
            bool multiLine = textType == GetTextType.MultiLine || textType == GetTextType.MultipleLines || textType == GetTextType.LargeText || textType == GetTextType.Memo;
            textBox = new TextBox { Text = defaultValue ?? string.Empty, MinWidth = 300, AcceptsReturn = multiLine, TextWrapping = multiLine ? TextWrapping.Wrap : TextWrapping.NoWrap };
            SetupDialog(title, message, textBox);
        }

        public string GetAnswer()
        {
            return textBox == null ? null : textBox.Text;
        }
    }
}
