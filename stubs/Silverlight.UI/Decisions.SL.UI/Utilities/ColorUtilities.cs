// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Utilities.ColorUtilities.
using System.Windows.Media;

namespace Decisions.Silverlight.UI.Utilities
{
    /// <summary>Colours from their text ("#AARRGGBB", "#RRGGBB" or a colour's name).</summary>
    public static class ColorUtilities
    {
        public static Color GetColorFromString(string text, out bool valid)
        {
            valid = false;
            if (string.IsNullOrWhiteSpace(text))
                return Colors.Transparent;
            try
            {
                object color = ColorConverter.ConvertFromString(text.Trim());
                valid = color is Color;
                return valid ? (Color)color : Colors.Transparent;
            }
            catch (System.FormatException)
            {
                return Colors.Transparent;
            }
        }

        public static Color GetColorFromString(string text)
        {
            bool valid;
            return GetColorFromString(text, out valid);
        }
    }
}
