// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Theme.ThemeGradientType.
namespace TorveNor.ServiceLayer.Services.Theme
{
    /// <summary>How a designer colour fills: one colour or a gradient.</summary>
    public enum ThemeGradientType
    {
        Color,
        LinearGradient,
        RadialGradient
    }
}
