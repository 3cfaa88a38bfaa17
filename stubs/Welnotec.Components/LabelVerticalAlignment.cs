// Stand-in for the UI library's type Welnotec.Components.LabelVerticalAlignment.
namespace Welnotec.Components
{
    /// <summary>The vertical alignment of a control's text (the names the page models use).</summary>
    public enum LabelVerticalAlignment
    {
        Top,
        Middle,
        Bottom,
        Center,
        Baseline,
        Left,
        Right,
        TopAligned,
        MiddleAligned,
        BottomAligned,
        HalfTop,
        HalfBottom,
        HalfFull,
        TOP,
        MIDDLE,
        BOTTOM
    }
}
