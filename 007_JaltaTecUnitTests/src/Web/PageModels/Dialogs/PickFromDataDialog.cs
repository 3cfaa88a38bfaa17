/*
 * Models the Pick Data dialog. Its tree view over the form data picker is built on first access
 * and then cached, and Pick clicks the OK button by id.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class PickFromDataDialog : Dialog
    {
        TreeView treeView = null;

        public PickFromDataDialog(BasePage page) : base(page, "Pick Data", ".ui-dialog-content")
        {
        }

        public TreeView TreeView
        {
            get
            {
                // Because creation is lazy, the tree element is looked up only once the tree is
                // first needed.
                if (treeView == null)
                {
                    IWebElement treeElement = FindElementByCss(this.DialogBodyElement, ".form-data-picker-tree");                        
                    treeView = new TreeView(_driver, treeElement);
                }
                return treeView;
            }
        }

        public void Pick()
        {
            IWebElement Ok = this.ContainerElement.FindElementSafe(By.Id("dataDefinitionPickerOK"));
            Ok.Click();
        }
    }
}
