/*
 * Models a page dialog that exposes clicks on its OK and Cancel buttons. The constructor copies
 * the base dialog's container and body elements into settable properties. OK is searched for
 * inside the container with a selector that subclasses supply, and Cancel is searched for from the
 * body.
 */
using System;
using TorveNor;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class ActionHandlerDialog : Dialog
    {
        #region Constructors

        public ActionHandlerDialog(
            BasePage page, 
            string dialogTitle, 
            string bodySelector = ".ui-dialog-content",
            bool canMaximize = false,
            bool canMinimize = false) : base(page, dialogTitle, bodySelector, canMaximize, canMinimize)
        {
            Container = this.ContainerElement;
            DialogBody = this.DialogBodyElement;
        }

        #endregion
        #region Properties
        public IWebElement Container { get; set; }
        public IWebElement DialogBody { get; set; }

        /// <summary>
        /// Subclasses override this to give the OK button's CSS selector, because this getter
        /// throws and ClickOnOkButton reads it.
        /// </summary>
        protected virtual string CssSelector
        {
            get { throw new System.NotImplementedException(); }
        }

        #endregion

        #region Methods

        public void ClickOnOkButton()
        {
            var okButton = Container.FindElementSafe(By.CssSelector(CssSelector));
            okButton.Click();
        }

        public void ClickOnCancel()
        {
            // Matches any element whose id contains btCancel.
            var cancelButton = DialogBody.FindElementSafe(By.XPath("//*[contains(./@id, 'btCancel')]"));
            cancelButton.Click();
        }

        #endregion
    }
}
