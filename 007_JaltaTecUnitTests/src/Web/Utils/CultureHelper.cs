/*
 * Turns a NumberFormat into the composite format string for a column's values. Any value not
 * listed falls back to a plain "{0}".
 */
using Welnotec.Components;

namespace JaltaTec.UnitTests.Web.Utils
{
    /// <summary>The composite format strings a grid column's number format stands for.</summary>
    public static class CultureHelper
    {
        public static string GetNumberFormatString(NumberFormat format)
        {
            switch (format)
            {
                case NumberFormat.Number:
                    return "{0:N}";
                case NumberFormat.Decimal:
                    // Fixed point with two decimals: string.Format("{0:F2}", 3.14159) gives
                    // "3.14".
                    return "{0:F2}";
                case NumberFormat.Currency:
                    return "{0:C}";
                case NumberFormat.Percent:
                    return "{0:P}";
                default:
                    return "{0}";
            }
        }
    }
}
