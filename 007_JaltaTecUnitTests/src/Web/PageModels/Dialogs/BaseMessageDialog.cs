/*
 * Base for dialogs that show one message. Each constructor locates the dialog through Dialog, by
 * title and body selector or by container selector, with maximize and minimize turned off. It then
 * caches the message element once, by class name, for GetMessage to read.
 */
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    /// <summary>
    /// Dialogs with a single message in the body.
    /// </summary>
    public abstract class BaseMessageDialog : Dialog
    {
        protected virtual string MessageElementClassName => "divErrorDialog";
        protected OpenQA.Selenium.IWebElement messageElement;

        protected BaseMessageDialog(BasePage page, string dialogTitle, string bodySelector):base(page, dialogTitle, bodySelector, false, false)
        {
            // This calls the virtual MessageElementClassName from a constructor, so an override
            // runs before the derived constructor body and must not depend on fields that body
            // sets.
            messageElement = ContainerElement.FindElementSafe(OpenQA.Selenium.By.ClassName(MessageElementClassName));

        }

        protected BaseMessageDialog(BasePage page, string containerSelector= ".ui-dialog"):base(page, containerSelector, false, false)
        {
            messageElement = ContainerElement.FindElementSafe(OpenQA.Selenium.By.ClassName(MessageElementClassName));
        }

        public virtual string GetMessage()
        {
            return messageElement?.Text;
        }
    }
}
