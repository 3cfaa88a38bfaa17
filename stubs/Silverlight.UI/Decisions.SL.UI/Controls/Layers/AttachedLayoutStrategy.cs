// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.Layers.AttachedLayoutStrategy.
namespace Decisions.Silverlight.UI.Controls.Layers
{
    /// <summary>Places a layer at an element: offsets from its left, top, right and bottom (NaN: not used).</summary>
    public class AttachedLayoutStrategy
    {
        public AttachedLayoutStrategy(GlobalRectangle target, double left, double top, double right, double bottom, bool stretchHorizontally, bool stretchVertically)
        {
            Target = target;
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
            StretchHorizontally = stretchHorizontally;
            StretchVertically = stretchVertically;
        }

        public GlobalRectangle Target { get; private set; }

        public double Left { get; private set; }

        public double Top { get; private set; }

        public double Right { get; private set; }

        public double Bottom { get; private set; }

        public bool StretchHorizontally { get; private set; }

        public bool StretchVertically { get; private set; }
    }
}
