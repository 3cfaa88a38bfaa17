// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Themes.ThemeManager.
using System.Windows;

namespace Decisions.Silverlight.UI.Themes
{
    /// <summary>
    /// Styles elements by key from the current theme: the style of that key in the element's or
    /// the application's resources (no style: the element keeps its own).
    /// </summary>
    public static class ThemeManager
    {
        public static readonly DependencyProperty StyleKeyProperty = DependencyProperty.RegisterAttached("StyleKey", typeof(string), typeof(ThemeManager), new PropertyMetadata(null));

        public static void SetStyleKey(FrameworkElement element, string key)
        {
            element.SetValue(StyleKeyProperty, key);
            Style style = element.TryFindResource(key) as Style;
            if (style == null && Application.Current != null)
                style = Application.Current.TryFindResource(key) as Style;
            if (style != null && (style.TargetType == null || style.TargetType.IsInstanceOfType(element)))
                element.Style = style;
        }
    }
}
