/*
 * Models a dialog with one text box and a Create button, found either by title or by the
 * .dp-nr-c-dialog container. Both constructors cache the first text input in the body and the
 * btnCreate button. Name reads the input's value attribute and writes by clearing the box and then
 * typing.
 */
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class CreateEntityNameDialog : Dialog
    {
        private OpenQA.Selenium.IWebElement nameTextBox;
        private OpenQA.Selenium.IWebElement createButton;

        public CreateEntityNameDialog(BasePage page, string dialogTitle) : base(page, dialogTitle, ".ui-dialog-content", true, true)
        {
            nameTextBox = DialogBodyElement.FindElementSafe(OpenQA.Selenium.By.CssSelector("input[type='text']"));
            createButton = ContainerElement.FindElementSafe(OpenQA.Selenium.By.Id("btnCreate"));
        }

        public CreateEntityNameDialog(BasePage page) : base(page, ".dp-nr-c-dialog", true, true)
        {
            nameTextBox = DialogBodyElement.FindElementSafe(OpenQA.Selenium.By.CssSelector("input[type='text']"));
            createButton = ContainerElement.FindElementSafe(OpenQA.Selenium.By.Id("btnCreate"));
        }

        public string Name
        {
            get => nameTextBox.GetAttribute("value");
            set
            {
                // Clearing first replaces any existing text instead of appending to it.
                nameTextBox.Clear();
                nameTextBox.SendKeys(value);
            }
        }

        public void Create()
        {
            createButton.Click();
        }
    }
}
