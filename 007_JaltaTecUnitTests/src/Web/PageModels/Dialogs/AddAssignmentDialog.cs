/*
 * Drives the assignment dialog. The constructor locates the dialog by title through the Dialog
 * base and copies its container and body into public properties. SetAssignmentTitle types into the
 * title box, and Save or Cancel click buttons in the body. SetAssignmentTitle and Save return the
 * same instance, so a test can chain them, as in SetAssignmentTitle("Review").Save().
 */
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class AddAssignmentDialog: Dialog
    {
        public OpenQA.Selenium.IWebElement Container { get; set; }
        public OpenQA.Selenium.IWebElement DialogBody { get; set; }

        public AddAssignmentDialog(BasePage page, string dialogTitle = "To Do (Assigned To Me)", string bodySelector = ".ui-dialog-content", bool canMaximize = false, bool canMinimize = false)
            : base(page, dialogTitle, bodySelector, canMaximize, canMinimize)
        {
            Container = ContainerElement;
            DialogBody = DialogBodyElement;
        }

        public AddAssignmentDialog SetAssignmentTitle(string title)
        {
            var titleElm = Container.FindElementSafe(OpenQA.Selenium.By.ClassName("inputTitle"));

            // A missing title box fails the test here with a readable message instead of a null
            // dereference on SendKeys.
            if (titleElm == null)
                throw new System.Exception("Title box for setting Assignment title is not found");

            titleElm.SendKeys(title);
            return this;
        }

        public AddAssignmentDialog Save()
        {
            DialogBody.FindElementSafe(OpenQA.Selenium.By.Id("btOK")).Click();
            return this;
        }
        public void Cancel() => DialogBody.FindElementSafe(OpenQA.Selenium.By.Id("btCancel")).Click();
    }
}
