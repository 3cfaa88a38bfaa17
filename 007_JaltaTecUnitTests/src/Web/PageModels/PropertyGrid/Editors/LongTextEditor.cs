/*
 * A long-text field, driven exactly like the string-array textarea editor.
 */
namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class LongTextEditor : StringArrayEditor
    {
        public LongTextEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {
        }
    }
}
