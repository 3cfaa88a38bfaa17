/*
 * Base for yes/no dialogs. It locates the dialog by title or by the .ui-dialog container. ClickYes
 * and ClickNo click buttons whose ids come from the virtual GetYesButtonId and GetNoButtonId, so
 * subclasses only need to supply different ids.
 */
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class ConfirmDialog: BaseMessageDialog
    {
        public ConfirmDialog(BasePage page, string dialogTitle) : base(page, dialogTitle, ".ui-dialog-content")
        {
        }

        public ConfirmDialog(BasePage page) : base(page, ".ui-dialog")
        {
        }

        private OpenQA.Selenium.IWebElement yesBtn = null;

        private OpenQA.Selenium.IWebElement YesButton
        {
            get
            {
                // The button is looked up on first use and then cached, so the id override is read
                // once. A missing button makes FindElement throw at click time, not at
                // construction.
                if (yesBtn == null)
                    yesBtn = ContainerElement.FindElement(OpenQA.Selenium.By.CssSelector("[id='" + GetYesButtonId() + "']"));
                return yesBtn;
            }
        }

        private OpenQA.Selenium.IWebElement noBtn = null;

        private OpenQA.Selenium.IWebElement NoButton
        {
            get
            {
                if (noBtn == null)
                    noBtn = ContainerElement.FindElement(OpenQA.Selenium.By.CssSelector("[id='" + GetNoButtonId() + "']"));
                return noBtn;
            }
        }

        protected virtual string GetYesButtonId()
        {
            return "btnYesDialog";
        }

        protected virtual string GetNoButtonId()
        {
            return "btnNoDialog";
        }
        
        public virtual void ClickYes()
        {
            YesButton.Click();
        }

        public virtual void ClickNo()
        {
            NoButton.Click();
        }


    }
}
