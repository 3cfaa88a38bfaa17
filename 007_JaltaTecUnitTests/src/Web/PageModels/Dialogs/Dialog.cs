/*
 * Base for page-object dialogs. A constructor locates the dialog container by title or by
 * container selector, finds the body inside it and builds a DialogTitleBar. The public Close,
 * Maximize, Minimize and Restore methods forward to that title bar. IsMaximized compares the
 * dialog's size with the page overlay, and IsDialogClosed waits until the container is hidden or
 * detached.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities;
using OpenQA.Selenium;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class Dialog : BaseSubPage
    {
        private string dialogId; // id like: ui-dialog-title-dialog21

        public IWebElement ContainerElement { get; set; }
        public IWebElement DialogBodyElement { get; set; }

        public const string DIALOG_BODY_SELECTOR = ".ui-dialog-content";

        DialogTitleBar TitleBar { get; set; }

        protected Dialog(BasePage page, string dialogTitle, string bodySelector, bool canMaximize = true, bool canMinimize = true)
            : base(page)
        {
            ContainerElement = WebElementHelper.GetDialogByTitle(WaitableDriver, dialogTitle);
            DialogBodyElement = ContainerElement.FindElementSafe(By.CssSelector(bodySelector));
            // The title bar must be built after ContainerElement is set, because its constructor
            // searches inside the container.
            TitleBar = new DialogTitleBar(this, canMaximize, canMinimize);
        }

        protected Dialog(BasePage page, string containerSelector = ".ui-dialog", bool canMaximize = true, bool canMinimize = true)
            : base(page)
        {
            ContainerElement = WebElementHelper.GetDialog(WaitableDriver, containerSelector);
            // This overload always uses the fixed DIALOG_BODY_SELECTOR for the body, whatever
            // container selector was given.
            DialogBodyElement = ContainerElement.FindElementSafe(By.CssSelector(DIALOG_BODY_SELECTOR));
            TitleBar = new DialogTitleBar(this, canMaximize, canMinimize);
        }

        public System.Drawing.Size Size => ContainerElement.Size;

        public string GetTitle()
        {
            return TitleBar.GetTitle();
        }

        public void Close()
        {
            TitleBar.ClickClose();
        }

        public bool IsMaximizeIconDisplayed => TitleBar.IsMaximizeIconDisplayed;

        public void Maximize()
        {
            TitleBar.ClickMaximize();
        }

        public bool IsMaximized()
        {
            var blockPageSize = FindElementByCss(".ui-widget-overlay").Size;
            // Maximized means both dimensions lie within 5 pixels of the overlay. For example, an
            // overlay of 1280x720 and a dialog of 1278x716 differ by 2 and 4, so the result is
            // true.
            var dialogIsMaximized = blockPageSize.Height - this.Size.Height < 5 && blockPageSize.Width - this.Size.Width < 5;
            return dialogIsMaximized;
        }

        public void Minimize()
        {
            TitleBar.ClickMinimize();
        }

        public void Restore()
        {
            TitleBar.ClickRestore();
        }

        public bool IsTitleBarDisplayed => TitleBar.IsDisplayed;

        public bool IsDialogClosed()
        {
            var isDialogClosed = false;
            WaitUntil(() =>
            {
                try
                {
                    isDialogClosed = !ContainerElement.Displayed;
                }
                catch (StaleElementReferenceException)
                {
                    // the exception means the DialogContainer is not attached to the DOM anymore
                    isDialogClosed = true;
                }

                // Returning the flag ends the wait as soon as the dialog is hidden or detached;
                // otherwise checking continues within the 10-second limit, and the last value is
                // returned.
                return isDialogClosed;
            }, TimeSpan.FromSeconds(10));
            return isDialogClosed;
        }
    }
}
