/*
 * Models the dialog shown when a flow completes. The open-portal button is found once at
 * construction, while the message text is looked up again on each read.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class FlowCompleteDialog : BaseMessageDialog
    {
        IWebElement closeWinowButton;
        IWebElement openPortalButton;
        public FlowCompleteDialog(BasePage page) : base(page, ".ui-dialog") 
        {
            openPortalButton = ContainerElement.FindElement(By.Id("btnOpenPortal"));
        }

        public void ClickOpenPortalButton()
        {
            this.openPortalButton.Click();
        }

        /// <summary>
        /// Found afresh on each read, so it reflects the message currently shown.
        /// </summary>
        public string Message
        {
            get
            {
                return ContainerElement.FindElement(By.ClassName("dialog-message")).Text;
            }
        }
    }
}
