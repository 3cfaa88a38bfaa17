/*
 * Models a boolean editor whose state comes from the active CSS class on its booleditor element,
 * not from the checkbox input. Setting Value clicks only when the current state differs.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class BoolEditor : BaseEditor
    {
        IWebElement checkBox;
        IWebElement boolEditor;
        public BoolEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {

        }

        public override void Initialize()
        {
            boolEditor = FieldContainer.FindElement(By.ClassName("booleditor"));
            checkBox = FieldContainer.FindElement(By.CssSelector("input[type='checkbox']"));
        }

        public bool Value
        {
            set
            {
                //to deal with staled element
                bool currentValue = GetCurrentValue();
                // For example, if the current state is true, setting true returns without a click,
                // while setting false clicks once to toggle it.
                if (currentValue == value) return;
                boolEditor.Click();
            }
            get
            {
                return GetCurrentValue();
            }
        }

        public bool GetCurrentValue()
        {
            return boolEditor.HasClass("active");
        }

        public void CheckByLabel()
        {
            FieldContainer.FindElementSafe(By.ClassName("field-label")).Click();
        }

    }
}
