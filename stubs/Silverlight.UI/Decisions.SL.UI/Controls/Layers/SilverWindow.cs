// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.Layers.SilverWindow.
using System.Windows;

namespace Decisions.Silverlight.UI.Controls.Layers
{
    /// <summary>A window on the page's window layer that shows a screen.</summary>
    public class SilverWindow : SilverChildWindow
    {
        public SilverWindow()
        {
        }

        public SilverWindow(UIElement content)
        {
            Content = content;
        }

        /// <summary>Opens the window maximized.</summary>
        public static void MaximizeWindow(SilverChildWindow window)
        {
            if (window != null)
                window.OpenMaximized = true;
        }
    }
}
