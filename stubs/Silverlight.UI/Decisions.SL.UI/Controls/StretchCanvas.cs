// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.StretchCanvas.
using System;
using System.Windows;
using System.Windows.Controls;

namespace Decisions.Silverlight.UI.Controls
{
    /// <summary>A canvas that asks for the room its children take (so that a scroll viewer can scroll to them).</summary>
    public class StretchCanvas : Canvas
    {
        protected override Size MeasureOverride(Size constraint)
        {
            base.MeasureOverride(constraint);
            double width = 0, height = 0;
            foreach (UIElement child in Children)
            {
                double left = GetLeft(child), top = GetTop(child);
                width = Math.Max(width, (double.IsNaN(left) ? 0 : left) + child.DesiredSize.Width);
                height = Math.Max(height, (double.IsNaN(top) ? 0 : top) + child.DesiredSize.Height);
            }
            return new Size(width, height);
        }
    }
}
