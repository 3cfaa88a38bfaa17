/*
 * Works an entity-selection field. It reads the selected entity's name from an input's value,
 * waits for an expected name, removes the selection, and clicks the create, edit or pick button.
 */
using System;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class SelectElementRegistrationEditor : BaseEditor
    {
        /// <summary>
        /// Virtual so that a derived editor can point the default action at a different button.
        /// </summary>
        protected virtual By pickButtonSelector { get => By.ClassName("pickEntity"); }
        public SelectElementRegistrationEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {
        }

        public string SelectedEntity => FieldContainer.FindElementSafe(By.ClassName("uploadFileNameFPEinput")).GetAttribute("value");

        public bool MatchSelectedEntityWithWait(string selectedEntity, int timeout = 5)
        {
            bool result = false;

            // String.Equals here is ordinal and case-sensitive, and result keeps the outcome of
            // the last poll.
            WaitUntil(() => result = SelectedEntity.Equals(selectedEntity), TimeSpan.FromSeconds(timeout));

            return result;
        }

        public void RemoveSelectedEntity()
        {
            FieldContainer.FindElementSafe(By.ClassName("non-editable-close")).Click();
        }

        private IWebElement GetEntityAction(EntityAction action)
        {
            switch (action)
            {
                case EntityAction.Create:
                    return FieldContainer.FindElementSafe(By.ClassName("createEntity"));
                case EntityAction.Edit:
                    return FieldContainer.FindElementSafe(By.ClassName("editEntity"));
                // Any action other than Create and Edit resolves to the button matched by
                // pickButtonSelector.
                default:
                    return FieldContainer.FindElementSafe(pickButtonSelector);
            }
        }

        public void ClickOnEntityAction(EntityAction action)
        {
            GetEntityAction(action).Click();
        }
    }
}
