// Stand-in for the UI library's type Welnotec.Components.LabelAlignment.
namespace Welnotec.Components
{
    /// <summary>The horizontal alignment of a control's text (the names the page models use).</summary>
    public enum LabelAlignment
    {
        Left,
        Center,
        Right,
        Justify,
        Middle,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        LEFT,
        CENTER,
        RIGHT,
        MIDDLE,
        START,
        END
    }
}
