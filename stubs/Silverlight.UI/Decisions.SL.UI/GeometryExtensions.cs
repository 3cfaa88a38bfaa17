// Stand-in for the Silverlight UI library's geometry helpers (Decisions.Silverlight.UI).
using System;
using System.Windows;

namespace Decisions.Silverlight.UI
{
    public static class GeometryExtensions
    {
        /// <summary>The centre of the element, relative to another element.</summary>
        public static Point CenterOf(this FrameworkElement element, UIElement relativeTo)
        {
            return new GlobalPoint(element, new Point(element.ActualWidth / 2, element.ActualHeight / 2)).GetPoint(relativeTo);
        }

        public static double DistanceToPoint(this Point point, Point other)
        {
            double dx = point.X - other.X, dy = point.Y - other.Y;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        /// <summary>Whether the element is the other element or inside it (visual or logical tree).</summary>
        public static bool IsChildOf(this DependencyObject element, DependencyObject ancestor)
        {
            for (DependencyObject current = element; current != null; )
            {
                if (current == ancestor)
                    return true;
                DependencyObject parent = current is System.Windows.Media.Visual ? System.Windows.Media.VisualTreeHelper.GetParent(current) : null;
                if (parent == null && current is FrameworkElement)
                    parent = ((FrameworkElement)current).Parent;
                current = parent;
            }
            return false;
        }
    }
}
