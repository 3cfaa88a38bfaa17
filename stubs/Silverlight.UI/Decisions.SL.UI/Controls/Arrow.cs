// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.Arrow.
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Decisions.Silverlight.UI.Controls
{
    /// <summary>A line through points (start, waypoints, end) that ends in an arrow head.</summary>
    public class Arrow : Shape
    {
        private readonly PointCollection points = new PointCollection { new Point(), new Point() };

        public Arrow()
        {
            Stroke = Brushes.SteelBlue;
            StrokeThickness = 2;
        }

        public PointCollection Points
        {
            get { return points; }
        }

        /// <summary>Sets a point (0: the start; the last: the end), adding points up to it.</summary>
        public void SetPoint(int index, Point point)
        {
            while (points.Count <= index)
                points.Add(point);
            points[index] = point;
            InvalidateVisual();
        }

        protected override Geometry DefiningGeometry
        {
            get
            {
                StreamGeometry geometry = new StreamGeometry();
                if (points.Count < 2)
                    return geometry;
                using (StreamGeometryContext context = geometry.Open())
                {
                    context.BeginFigure(points[0], false, false);
                    for (int i = 1; i < points.Count; i++)
                        context.LineTo(points[i], true, false);
                    Point end = points[points.Count - 1], before = points[points.Count - 2];
                    Vector direction = end - before;
                    if (direction.Length > 0)
                    {
                        direction.Normalize();
                        Vector normal = new Vector(-direction.Y, direction.X);
                        context.BeginFigure(end - direction * 8 + normal * 4, false, false);
                        context.LineTo(end, true, false);
                        context.LineTo(end - direction * 8 - normal * 4, true, false);
                    }
                }
                geometry.Freeze();
                return geometry;
            }
        }
    }
}
