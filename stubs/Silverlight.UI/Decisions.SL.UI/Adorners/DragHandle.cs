// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Adorners.DragHandle.
using System.Windows.Controls.Primitives;

namespace Decisions.Silverlight.UI.Adorners
{
    /// <summary>A small handle of an adorner layer that the user drags.</summary>
    public class DragHandle : Thumb
    {
        public DragHandle()
        {
            Width = 8;
            Height = 8;
        }
    }
}
