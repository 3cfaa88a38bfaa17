// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Theme.DesignerColor.
namespace TorveNor.ServiceLayer.Services.Theme
{
    /// <summary>A colour of the designer: its kind and its name ("#73C373").</summary>
    public class DesignerColor
    {
        public ThemeGradientType Type { get; set; }

        public string ColorName { get; set; }
    }
}
