/*
 * Entity picker field built on SelectElementRegistrationEditor, with the pick button found by the
 * add-new class; ClickOnPickButton asks the base type for the Pick action.
 */
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class EntityPickerEditor : SelectElementRegistrationEditor
    {
        protected override By pickButtonSelector => By.ClassName("add-new");

        public EntityPickerEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {
        }

        /// <summary>
        /// Click on pick button
        /// </summary>
        public void ClickOnPickButton()
        {
            ClickOnEntityAction(EntityAction.Pick);
        }
    }
}
