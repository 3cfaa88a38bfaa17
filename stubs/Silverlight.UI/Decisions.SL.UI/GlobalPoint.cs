// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.GlobalPoint.
using System.Windows;
using System.Windows.Media;

namespace Decisions.Silverlight.UI
{
    /// <summary>A point of an element, to be read relative to any other element (GetPoint).</summary>
    public class GlobalPoint
    {
        private readonly UIElement element;
        private readonly Point point;

        public GlobalPoint(UIElement element, Point point)
        {
            this.element = element;
            this.point = point;
        }

        public Point GetPoint(UIElement relativeTo)
        {
            if (element == null || relativeTo == null || element == relativeTo)
                return point;
            try
            {
                GeneralTransform transform = element.TransformToVisual(relativeTo);
                return transform.Transform(point);
            }
            catch (System.InvalidOperationException)
            {
                return new Point(double.NaN, double.NaN);
            }
        }
    }
}
