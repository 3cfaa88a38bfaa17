// Stand-in for the Welnotec control library's type Welnotec.Controls.Editors.CheckedListBox.
using System.Windows.Controls;

namespace Welnotec.Controls.Editors
{
    /// <summary>A list of items that are checked (selected) one by one.</summary>
    public class CheckedListBox : ListBox
    {
        public CheckedListBox()
        {
            SelectionMode = SelectionMode.Multiple;
        }
    }
}
