/*
 * Models an entity picker dialog that pairs a search box with a tree view. The tree is bound to
 * the .treeHolder container that is visible at lookup time. TreeView rebinds it whenever the
 * cached container is no longer displayed.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Common;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class PickEntityDialog : Dialog
    {
        IWebElement treeContainer;
        #region Controls
        public SearchBox Searchbox = null;
        TreeView treeView = null;        
        #endregion

        #region Constructors

        public PickEntityDialog(BasePage page, string dialogName = "Pick Entity") : base(page, dialogName, ".ui-dialog-content")
        {
            treeContainer = WaitableDriver.GetElementByCssSelector(DialogBodyElement, ".treeHolder:visible", false);
            treeView = new TreeView(_driver, treeContainer);
            Searchbox = new SearchBox(_driver, this.DialogBodyElement);
        }

        #endregion
        #region Child page model part
        public new TreeView TreeView
        {
            get
            {
                // Rebuilding when the cached holder is hidden lets the view follow the holder that
                // is now visible. Otherwise the cached tree is reused.
                if(treeView == null || !treeContainer.Displayed)
                {
                    treeContainer = WaitableDriver.GetElementByCssSelector(DialogBodyElement, ".treeHolder:visible", false);
                    treeView = new TreeView(_driver, treeContainer);
                }
                return treeView;
            }
        }

        public void ClickOnPickButton()
        {
            this.ContainerElement.FindElementSafe(By.Id("")).Click();
        }
        #endregion
    }
}
