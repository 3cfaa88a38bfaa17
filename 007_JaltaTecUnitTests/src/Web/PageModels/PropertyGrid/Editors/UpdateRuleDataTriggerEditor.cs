/*
 * Clicks an update link for a rule data trigger field; the link is found once in the constructor,
 * from the property grid's parent element rather than FieldContainer.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class UpdateRuleDataTriggerEditor : BaseEditor
    {
        IWebElement updateInputLink;
        public UpdateRuleDataTriggerEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {
            updateInputLink = propertyGrid.propertyGridParent.FindElementSafe(By.ClassName("update-rule-data-trigger-editor"));
        }

        public void UpdateInput() => updateInputLink.Click();
    }
}
