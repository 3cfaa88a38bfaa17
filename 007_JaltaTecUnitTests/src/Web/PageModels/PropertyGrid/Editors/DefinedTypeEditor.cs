/*
 * Adds nothing to SelectElementRegistrationEditor; it only forwards the property grid to it.
 */
namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class DefinedTypeEditor : SelectElementRegistrationEditor
    {
        public DefinedTypeEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {

        }
    }
}
