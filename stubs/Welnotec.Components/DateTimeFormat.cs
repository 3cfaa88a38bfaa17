// Stand-in for the UI library's type Welnotec.Components.DateTimeFormat.
namespace Welnotec.Components
{
    /// <summary>How a grid column shows a date or time.</summary>
    public enum DateTimeFormat
    {
        ShortDate,
        LongDate,
        ShortTime,
        LongTime,
        ShortDateTime,
        LongDateTime,
        MediumDateTime,
        FullDateTime,
        FullDateTimeZone,
        ISOShortDate,
        Day,
        Month,
        Year,
        MonthDay,
        YearMonth,
        Date,
        DateTime,
        ShortDateAndTime,
        LongDateAndTime,
        FullDate,
        FullTime,
        FullDateAndTime,
        YearAndMonth,
        MonthAndDay,
        Other
    }
}
