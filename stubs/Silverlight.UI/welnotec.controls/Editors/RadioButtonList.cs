// Stand-in for the Welnotec control library's type Welnotec.Controls.Editors.RadioButtonList.
using System.Windows.Controls;

namespace Welnotec.Controls.Editors
{
    /// <summary>A list of options of which one is chosen, each shown as a radio button.</summary>
    public class RadioButtonList : ListBox
    {
        public RadioButtonList()
        {
            SelectionMode = SelectionMode.Single;
        }
    }
}
