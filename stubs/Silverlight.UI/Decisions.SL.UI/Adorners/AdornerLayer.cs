// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Adorners.AdornerLayer.
using System.Windows;
using System.Windows.Controls;

namespace Decisions.Silverlight.UI.Adorners
{
    /// <summary>
    /// A layer of adorners over a screen: a panel whose children are placed where they say
    /// (ISelfPositioningAdorner) or at their canvas position.
    /// </summary>
    public class AdornerLayer : Canvas, IAdornerLayer
    {
        /// <summary>The element an adorner is placed on.</summary>
        public static readonly DependencyProperty AttachedToProperty = DependencyProperty.RegisterAttached("AttachedTo", typeof(FrameworkElement), typeof(AdornerLayer), new PropertyMetadata(null));

        /// <summary>Where on that element (a fraction of its width).</summary>
        public static readonly DependencyProperty PositionXProperty = DependencyProperty.RegisterAttached("PositionX", typeof(double), typeof(AdornerLayer), new PropertyMetadata(0d));

        /// <summary>Where on that element (a fraction of its height).</summary>
        public static readonly DependencyProperty PositionYProperty = DependencyProperty.RegisterAttached("PositionY", typeof(double), typeof(AdornerLayer), new PropertyMetadata(0d));

        public static void SetAttachedTo(UIElement adorner, FrameworkElement target)
        {
            adorner.SetValue(AttachedToProperty, target);
        }

        public static FrameworkElement GetAttachedTo(UIElement adorner)
        {
            return (FrameworkElement)adorner.GetValue(AttachedToProperty);
        }

        public static void SetPositionX(UIElement adorner, double x)
        {
            adorner.SetValue(PositionXProperty, x);
        }

        public static void SetPositionY(UIElement adorner, double y)
        {
            adorner.SetValue(PositionYProperty, y);
        }

        public void Clear()
        {
            Children.Clear();
        }

        public void RemoveAdorner(UIElement adorner)
        {
            Children.Remove(adorner);
        }

        protected override Size ArrangeOverride(Size arrangeSize)
        {
            foreach (UIElement child in Children)
                ArrangeChild(child, arrangeSize);
            return arrangeSize;
        }

        /// <summary>Arranges one child: a self-positioning adorner places itself (hidden when it cannot).</summary>
        protected virtual void ArrangeChild(UIElement child, Size size)
        {
            ISelfPositioningAdorner adorner = child as ISelfPositioningAdorner;
            if (adorner != null)
            {
                child.Visibility = adorner.Position(this, child) ? Visibility.Visible : Visibility.Collapsed;
                return;
            }
            FrameworkElement target = GetAttachedTo(child);
            if (target != null)
            {
                Point at = new GlobalPoint(target, new Point(target.ActualWidth * (double)child.GetValue(PositionXProperty), target.ActualHeight * (double)child.GetValue(PositionYProperty))).GetPoint(this);
                child.Arrange(new Rect(new Point(at.X - child.DesiredSize.Width / 2, at.Y - child.DesiredSize.Height / 2), child.DesiredSize));
                return;
            }
            double left = GetLeft(child), top = GetTop(child);
            child.Arrange(new Rect(double.IsNaN(left) ? 0 : left, double.IsNaN(top) ? 0 : top, child.DesiredSize.Width, child.DesiredSize.Height));
        }
    }
}
