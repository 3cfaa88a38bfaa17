// Stand-in for the UI library's type Welnotec.Components.TimeFormats.
namespace Welnotec.Components
{
    /// <summary>How a time picker shows hours.</summary>
    public enum TimeFormats
    {
        None,
        TwelveHour,
        TwentyFourHour,
        Hour12,
        Hours12,
        Hours24,
        _24_Hour,
        _Official_Military_Time
    }
}
