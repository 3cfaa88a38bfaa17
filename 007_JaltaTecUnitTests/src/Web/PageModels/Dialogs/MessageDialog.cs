/*
 * Models a plain message dialog located by its .dp-message-dialog selector. Its close button is
 * found once at construction and clicked on request.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class MessageDialog: BaseMessageDialog
    {
        IWebElement closeButton;
        public MessageDialog(BasePage page) : base(page, ".dp-message-dialog")
        {
            closeButton = FindElementByCss(this.ContainerElement, "#btnCloseDialog");
        }
        public void ClickOnCloseButton()
        {
            closeButton.Click();
        }
    }
}
