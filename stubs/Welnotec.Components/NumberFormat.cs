// Stand-in for the UI library's type Welnotec.Components.NumberFormat.
namespace Welnotec.Components
{
    /// <summary>How a grid column shows a number.</summary>
    public enum NumberFormat
    {
        None,
        General,
        Number,
        Decimal,
        Currency,
        Percent,
        FixedPoint,
        Scientific,
        SeparatorWithTwoDecimals,
        Roman,
        Custom
    }
}
