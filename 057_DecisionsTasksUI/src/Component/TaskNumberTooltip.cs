/*
 * Pop-up layer that hosts a TaskNumberTooltip control, shows no overlay and has AutoClose set.
 * Both Show overloads attach it to the target's screen rectangle, building a new
 * AttachedLayoutStrategy on every call before opening.
 */
using System.Windows;
using Decisions.Silverlight.UI;
using Decisions.Silverlight.UI.Controls.Layers;

namespace Decisions.Tasks.UI.Component
{
    public class TaskNumberToolTip : Decisions.Silverlight.UI.Controls.Layers.SilverLayer
    {
        public TaskNumberTooltip TaskNumberTooltip { get; private set; }

        public TaskNumberToolTip()
        {
            this.Content = TaskNumberTooltip = new TaskNumberTooltip();
            this.ShowOverlay = false;
            this.AutoClose = true;
        }

        public void Show(UIElement target)
        {
            Show(new GlobalRectangle(target));
        }

        public void Show(GlobalRectangle target)
        {
            this.LayoutStrategy = new AttachedLayoutStrategy(target, double.NaN, 70d, double.NaN, double.NaN, false, false);
            this.Show();
        }
    }
}
