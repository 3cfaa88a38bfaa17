// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Contexts.DesignerHeaderDock.
namespace Decisions.Silverlight.UI.Contexts
{
    /// <summary>Where a designer header is docked.</summary>
    public enum DesignerHeaderDock
    {
        Top,
        Left,
        Right,
        Bottom
    }
}
