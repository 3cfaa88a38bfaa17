/*
 * Models a generic form dialog with helpers that wait on its lifecycle. One helper waits for the
 * submit overlay to disappear; the other waits for the container to stop being displayed or to
 * vanish from the page.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class FormDialog : Dialog
    {
        public FormDialog(BasePage page) : base(page, ".ui-dialog", true, true)
        {
        }

        public FormDialog(BasePage basePage, string dialogTitle, string bodySelector = ".ui-dialog-content") : base(basePage, dialogTitle, bodySelector, true, true)
        {
        }

        public FormDialog WaitForFormSubmit()
        {
            // Finishes once the overlay lookup inside the container returns null. It returns this
            // so calls can be chained.
            this.DoSafeFromStaling(() => this.WaitableDriver.UntilWithoutTimeout(d =>
            {
                var ele = this.ContainerElement.FindElementSafe(By.CssSelector(".ui-dialog-content-overlay"));
                return ele == null;
            }));
            return this;
        }
        public void WaitForFormDialogClosed(TimeSpan? timeout = null)
        {
            bool isFormDialogClosed = false;
            WaitUntil(() => {
                try { isFormDialogClosed = !this.ContainerElement.Displayed; }
                catch (Exception e) when (e is StaleElementReferenceException || (e is NotFoundException))
                {
                    isFormDialogClosed = true;
                }
                return isFormDialogClosed;
            }, timeout);
        }

        public void CloseFormDialog()
        {
           _driver.FindElementByClassName("ui-dialog-titlebar-close").Click();
        }


    }
}
