/*
 * Models a dialog that hosts a property grid inside its container. PropertyGrid builds a fresh
 * grid wrapper on every access, while the search box is created once and cached. Which OK button
 * submits values depends on IsColumnPropertyEditorDialog, which callers set before submitting.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Common;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class PropertyGridDialog : Dialog
    {
        #region Private fields
        BasePage page;
        IWebElement propertyGridParent;
        #endregion

        /// <summary>
        /// When true, OkButton looks for a .dp-button instead of the #btnOk inside .ui-dialog.
        /// </summary>
        public bool IsColumnPropertyEditorDialog;

        #region Controls
        SearchBox SearchBox = null;
        #endregion

        #region Constructor
        public PropertyGridDialog(BasePage page, string dialogTitle, bool canMaximize = true, bool canMinimize = true) : base(page, dialogTitle, ".propertyWindow", canMaximize, canMinimize)
        {
            this.page = page;
            this.propertyGridParent = this.ContainerElement;
        }
        /// <summary>
        /// Selector-only form, for dialogs located without a title.
        /// </summary>
        public PropertyGridDialog(string selector, BasePage basePage) : base(basePage, selector)
        {
            this.page = basePage;
            this.propertyGridParent = this.ContainerElement;
        }
        #endregion

        #region Child page model part
        public BasePropertyGrid PropertyGrid
        {
            get  => new BasePropertyGrid(page, propertyGridParent);
        }

        IWebElement OkButton
        {
            get {
                if (!IsColumnPropertyEditorDialog)
                {
                    return propertyGridParent.FindElement(By.CssSelector(".ui-dialog #btnOk"));
                }
                else
                    return propertyGridParent.FindElement(By.CssSelector(".dp-button"));                
            }
        }
        #endregion

        #region Methods
        public void SubmitValueOnPropertyGrid()
        {
            // OkButton is resolved inside the lambda, so the button is looked up anew each time
            // the click runs.
            this.DoSafeFromStaling(() => OkButton.Click());
        }
        #endregion



        public SearchBox Search
        {
            get
            {
                if (SearchBox == null) SearchBox = new SearchBox(_driver, this.DialogBodyElement);
                return SearchBox;
            }
        }

    }
}
