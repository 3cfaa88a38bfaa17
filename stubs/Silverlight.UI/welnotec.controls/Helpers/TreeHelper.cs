// Stand-in for the Welnotec control library's helpers (Welnotec.Controls.Helpers).
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Welnotec.Controls.Helpers
{
    public static class TreeHelper
    {
        /// <summary>The elements of a type inside the element (its visual tree, depth first).</summary>
        public static FrameworkElement[] FindDownInTree(this FrameworkElement element, Type type)
        {
            List<FrameworkElement> found = new List<FrameworkElement>();
            Collect(element, type, found);
            return found.ToArray();
        }

        private static void Collect(DependencyObject parent, Type type, List<FrameworkElement> found)
        {
            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                FrameworkElement element = child as FrameworkElement;
                if (element != null && type.IsInstanceOfType(element))
                    found.Add(element);
                Collect(child, type, found);
            }
        }
    }
}
