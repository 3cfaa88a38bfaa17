/*
 * A string-format field, driven entirely by the inherited ComboEditor behaviour.
 */
namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class StringFormatEditor : ComboEditor
    {
        public StringFormatEditor(BasePropertyGrid propertyGrid) : base(propertyGrid) { }
    }
}
