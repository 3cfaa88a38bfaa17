/*
 * Code-behind for the control placed inside TaskNumberToolTip; its constructor only loads the
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Decisions.Tasks.UI.Component
{
    public partial class TaskNumberTooltip : System.Windows.Controls.UserControl
    {
        public TaskNumberTooltip()
        {
            InitializeComponent();
        }
    }
}
