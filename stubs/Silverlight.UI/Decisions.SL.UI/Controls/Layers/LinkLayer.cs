// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.Layers.LinkLayer.
using System.Windows;
using System.Windows.Controls;

namespace Decisions.Silverlight.UI.Controls.Layers
{
    /// <summary>The layer of a designer that shows the links (transitions) between its items, over the whole designer.</summary>
    public class LinkLayer : Canvas
    {
        public void AddTransition(UIElement transition)
        {
            Children.Add(transition);
        }
    }
}
