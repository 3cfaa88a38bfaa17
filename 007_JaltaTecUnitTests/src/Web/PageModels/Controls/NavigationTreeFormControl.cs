/*
 * Form control wrapping a navigation tree. The constructor finds the .silver-navigation-tree
 * element under ControlLayoutElement and builds a TreeView and a NavigationTree on that same
 * element, so both act on one DOM subtree. IsActive checks the first root node, and the CSS
 * assertions apply to the container or to a node's span.
 */
using JaltaTec.UnitTests.Web.PageModels;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;


namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    /// <summary>
    /// Class to manage Navigation Tree 
    /// </summary>
    public class NavigationTreeFormControl : BaseControl
    {
        private IWebElement navigationTreeDiv;
        public TreeView FolderTree = null;

        public NavigationTree NavigationTree = null;

        public NavigationTreeFormControl(BasePage page, string componentId) : base(page, componentId)
        {
            navigationTreeDiv = FindElementByCss(ControlLayoutElement, ".silver-navigation-tree");
            FolderTree = new TreeView(_driver, navigationTreeDiv);
            NavigationTree = new NavigationTree(_driver, FolderTree, navigationTreeDiv);
        }

        public override bool IsActive()
        {
            bool result = false;
            // FirstOrDefault gives null when the tree has no root nodes, and that null is passed
            // on to PerformActionOnNode as is.
            var firstRootNode = FolderTree.GetRootNodes().FirstOrDefault();

            // result stays false unless the callback runs and finds the node element active.
            FolderTree.PerformActionOnNode(firstRootNode, (ele) =>
           {
               result = IsElementActive(ele);
           });

            return result;
        }

        public void SetFocus()
        {
            navigationTreeDiv.Focus();
        }

        public void AssertCssStyleOfContainer(string css, string cssValue, string message)
        {
            this.AssertCssValue(navigationTreeDiv, css, cssValue, message);
        }

        public void AssertCssStyleOfNodeText(string nodeName, string css, string cssValue, string message)
        {
            IWebElement node = null;
            FolderTree.PerformActionOnNode(nodeName, (ele) =>
            {
                // The style is checked on the node's span text element, not on the node element
                // itself.
                node = ele.FindElementSafe(By.TagName("span"));
                this.AssertCssValue(node, css, cssValue, message);
            });
        }

    }

}
