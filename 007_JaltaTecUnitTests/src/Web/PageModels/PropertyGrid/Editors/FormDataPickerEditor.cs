/*
 * Reads and writes a form data picker field's text input and clicks its add-new button; the input
 * is looked up afresh on every access.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class FormDataPickerEditor : BaseEditor
    {
        public FormDataPickerEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {

        }

        private IWebElement Input => FieldContainer.FindElementSafe(By.CssSelector(".field-value input"));

        public string Text
        {
            get => Input.GetAttribute("value");
            // Clearing first replaces the old text rather than appending to it, and Enter is sent
            // after typing to commit the value.
            set
            {
                Input.Clear();
                Input.SendKeys(value);
                Input.SendKeys(Keys.Enter);
            }

        }

        /// <summary>
        /// Click on pick entity from data button
        /// </summary>
        public void ClickOnPickFromData()
        {
            IWebElement pickButton = FieldContainer.FindElementSafe(By.ClassName("add-new"));
            pickButton.Click();
        }
    }
}
