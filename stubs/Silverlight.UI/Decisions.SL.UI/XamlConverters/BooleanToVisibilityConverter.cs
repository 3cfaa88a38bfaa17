// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.XamlConverters.BooleanToVisibilityConverter.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Decisions.Silverlight.UI.XamlConverters
{
    /// <summary>true shows, false (or null) collapses.</summary>
    public class BooleanToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool && (bool)value ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is Visibility && (Visibility)value == Visibility.Visible;
        }
    }
}
