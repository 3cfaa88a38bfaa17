/*
 * Reads and sets a three-state checkbox in the property grid, where the indeterminate state stands
 * for null; Initialize must locate the checkbox before Value is used.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    class NullableBoolEditor : BaseEditor
    {
        private IWebElement checkBox;
        public NullableBoolEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {
        }

        public override void Initialize()
        {
            checkBox = FieldContainer.FindElement(By.CssSelector("input[type='checkbox']"));
        }

        public bool? Value
        {
            get => GetCheckBoxValue();
            set => SetCheckBoxValue(value);
        }

        private void SetCheckBoxValue(bool? value)
        {
            bool? checkBoxCurrentValue = GetCheckBoxValue();

            if (checkBoxCurrentValue == value)
                throw new Exception("Check box already has in the same state");

            // One click moves null to true, true to false and false to null, so these three
            // targets are two clicks away; for example, false to true passes through null.
            if (checkBoxCurrentValue == null && value == false ||
                checkBoxCurrentValue == false && value == true ||
                checkBoxCurrentValue == true && value == null)
            {
                checkBox.Click();
                checkBox.Click();
            }
            else
                checkBox.Click();
        }

        public bool? GetCheckBoxValue()
        {
            checkBox.ScrollTo();
            // Indeterminate is a DOM property, not an attribute, so it is read through jQuery in
            // the page.
            var design = _driver.ExecuteScript("return $(arguments[0]).prop('indeterminate')", checkBox);
            if ((bool)design)
            {
                return null;
            }
            else
            {
                return checkBox.Selected;
            }
        }
    }
}
