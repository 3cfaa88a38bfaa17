// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.PropertyGrid.PropertyEditorLabelPlacement.
namespace Decisions.Silverlight.UI.Controls.PropertyGrid
{
    /// <summary>Where a property editor's label is shown.</summary>
    public enum PropertyEditorLabelPlacement
    {
        Left,
        Top,
        None
    }
}
