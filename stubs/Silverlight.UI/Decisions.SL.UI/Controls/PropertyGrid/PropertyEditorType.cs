// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.PropertyGrid.PropertyEditorType.
namespace Decisions.Silverlight.UI.Controls.PropertyGrid
{
    /// <summary>How a context editor lays out its properties.</summary>
    public enum PropertyEditorType
    {
        Normal,
        Compact
    }
}
