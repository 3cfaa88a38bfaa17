// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Adorners.ISelfPositioningAdorner.
using System.Windows;

namespace Decisions.Silverlight.UI.Adorners
{
    /// <summary>An adorner that arranges itself in its layer (Position: false when it cannot be shown).</summary>
    public interface ISelfPositioningAdorner
    {
        bool Position(UIElement panel, UIElement target);
    }
}
