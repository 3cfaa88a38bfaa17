// Stand-in for the platform's type TorveNor.Utilities.DateUtilities.
using System;

namespace TorveNor.Utilities
{
    /// <summary>The platform's clock.</summary>
    public static class DateUtilities
    {
        public static DateTime Now()
        {
            return DateTime.Now;
        }

        public static DateTime FastNow()
        {
            return DateTime.Now;
        }

        /// <summary>Whether the value holds a date, not the empty minimum or maximum.</summary>
        public static bool HasDate(DateTime value)
        {
            return value != DateTime.MinValue && value != DateTime.MaxValue;
        }

        public static bool HasDate(DateTime? value)
        {
            return value.HasValue && HasDate(value.Value);
        }

        /// <summary>A stored (UTC) time as the user's local time.</summary>
        public static DateTime ToUserTime(DateTime value)
        {
            return value.Kind == DateTimeKind.Utc ? value.ToLocalTime() : value;
        }
    }
}
