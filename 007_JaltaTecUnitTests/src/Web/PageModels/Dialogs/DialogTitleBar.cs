/*
 * Wraps a dialog's title bar, found inside the container that Dialog passes in, and clicks its
 * close, maximize, minimize and restore icons by class name. The canMaximize and canMinimize flags
 * given at construction gate the maximize and minimize clicks.
 */
namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    using System;
    using Extenders;
    using OpenQA.Selenium;

    public class DialogTitleBar
    {
        private Dialog dialog;
        private readonly bool canMaximize;
        private readonly bool canMinimize;
        protected IWebElement titleBarElement;

        public DialogTitleBar(Dialog dialog, bool canMaximize, bool canMinimize)
        {
            this.dialog = dialog;
            this.canMaximize = canMaximize;
            this.canMinimize = canMinimize;
            // This is looked up once, so it refers to the title bar present when the dialog object
            // was created.
            titleBarElement = dialog.ContainerElement.FindElementSafe(By.ClassName("ui-dialog-titlebar"));
        }

        public string GetTitle()
        {
            return titleBarElement.FindElementSafe(By.ClassName("ui-dialog-title"))?.Text;
        }

        public void ClickClose()
        {
            titleBarElement.FindElementSafe(By.ClassName("ui-dialog-titlebar-close")).Click();
        }

        IWebElement MaximizeIcon => titleBarElement.FindElementSafe(By.ClassName("ui-dialog-titlebar-max"));

        public bool IsMaximizeIconDisplayed => MaximizeIcon.Displayed;

        public void ClickMaximize()
        {
            // A dialog built with canMaximize false throws here before it touches the icon, and
            // the message includes the dialog's title.
            if (!canMaximize)
            {
                throw new Exception("Cannot Maximize Dialog " + GetTitle() + ", canMaximize is set to false");
            }

            MaximizeIcon.Click();
        }

        public void ClickMinimize()
        {
            if (!canMinimize)
            {
                throw new Exception("Cannot Minimize Dialog " + GetTitle() + ", canMinimize is set to false");
            }

            titleBarElement.FindElementSafe(By.ClassName("ui-dialog-titlebar-min")).Click();
        }

        public void ClickRestore()
        {
            // Restore has no flag check, unlike maximize and minimize.
            titleBarElement.FindElementSafe(By.ClassName("ui-dialog-titlebar-rest")).Click();
        }

        public bool IsDisplayed => titleBarElement.Displayed;
    }
}
