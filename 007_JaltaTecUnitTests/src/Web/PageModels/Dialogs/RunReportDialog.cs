/*
 * Models a report dialog opened by title, with its body at .Silverpart.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class RunReportDialog : ReportDialog
    {
        
        public RunReportDialog(BasePage page , string dialogTitle) : base(page, dialogTitle, ".Silverpart")
        {
            
        }

        public void CloseReportDialog()
        {
            // Closes by walking up from the handlerHolder element to its enclosing .ui-dialog and
            // clicking that dialog's titlebar close button.
            IWebElement parentElement= _driver.FindElementById("handlerHolder").FindParent(".ui-dialog");
            parentElement.FindElementSafe(By.CssSelector(".ui-dialog-titlebar-close")).Click();
        }
    }
}
