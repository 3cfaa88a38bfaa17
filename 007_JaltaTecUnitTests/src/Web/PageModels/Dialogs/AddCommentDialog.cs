/*
 * Drives a comment dialog found by a title the caller must always pass, since it has no default.
 * SetCommentTitle types into the container's inputTitle box, and Save or Cancel click btOK or
 * btCancel in the body. SetCommentTitle and Save return the dialog, so a test can chain them.
 */
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class AddCommentDialog: Dialog
    {
        public OpenQA.Selenium.IWebElement Container { get; set; }
        public OpenQA.Selenium.IWebElement DialogBody { get; set; }

        public AddCommentDialog(BasePage page, string dialogTitle, string bodySelector = ".ui-dialog-content", bool canMaximize = false, bool canMinimize = false)
            : base(page, dialogTitle, bodySelector, canMaximize, canMinimize)
        {
            Container = ContainerElement;
            DialogBody = DialogBodyElement;
        }

        public AddCommentDialog SetCommentTitle(string title)
        {
            var titleElm = Container.FindElementSafe(OpenQA.Selenium.By.ClassName("inputTitle"));

            // A missing title box fails the test with a readable message rather than a null
            // dereference on SendKeys.
            if (titleElm == null)
                throw new System.Exception("Title box for setting comment title is not found");

            titleElm.SendKeys(title);
            return this;
        }

        public AddCommentDialog Save()
        {
            DialogBody.FindElementSafe(OpenQA.Selenium.By.Id("btOK")).Click();
            return this;
        }
        public void Cancel() => DialogBody.FindElementSafe(OpenQA.Selenium.By.Id("btCancel")).Click();
    }
}
