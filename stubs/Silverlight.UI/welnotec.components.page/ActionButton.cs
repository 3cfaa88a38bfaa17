// Stand-in for the Welnotec page components' type Welnotec.Components.Page.ActionButton.
using System.Windows.Controls;

namespace Welnotec.Components.Page
{
    /// <summary>A button that shows an action (Info: its label); stand-alone outside a button bar.</summary>
    public class ActionButton : Button
    {
        private ActionButtonInfo info;

        public bool IsStandAlone { get; set; }

        public ActionButtonInfo Info
        {
            get { return info; }
            set
            {
                info = value;
                Content = value == null ? null : value.Label;
            }
        }
    }
}
