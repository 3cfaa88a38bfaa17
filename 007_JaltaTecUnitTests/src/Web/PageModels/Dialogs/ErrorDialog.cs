/*
 * Models the error dialog shown after a failed flow run. Its message, close and details elements
 * are looked up once at construction.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class ErrorDialog: BaseMessageDialog
    {
        IWebElement btnClose;
        IWebElement btnDetails;
        public ErrorDialog(BasePage page) : base(page, "Flow Run Error", ".errorDialog")
        {
            messageElement = ContainerElement.FindElementSafe(By.ClassName("messageDialog"));
            btnClose = ContainerElement.FindElementSafe(By.Id("btnCloseDialog"));
            btnDetails = ContainerElement.FindElementSafe(By.Id("viewErrorDetails"));
        }
        public string GetErrorMessage()
        {
            return ContainerElement.FindElementSafe(By.ClassName("error-message"))?.Text;
        }

        /// <summary>
        /// Clicks the details button when one was found, then reads the details text. Both steps
        /// use null-conditional access, so a missing element yields null here rather than an
        /// exception.
        /// </summary>
        public string GetErrorDetails() 
        {
            btnDetails?.Click();
            return ContainerElement.FindElementSafe(By.ClassName("error-details"))?.Text;
        }

        public void Dismiss()
        {
            btnClose.Click();
        }

        
    }
}
