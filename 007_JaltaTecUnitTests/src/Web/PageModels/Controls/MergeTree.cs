/*
 * TreeView whose Click(nodeName) does not click the node itself. It walks up to the node's
 * enclosing .jstree-node, hovers over it, then finds and clicks its .dp-add-icon button, returning
 * this for chaining.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium.Interactions;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    /// <summary>
    /// Class to handle MergeTree-TreeView
    /// </summary>
    public class MergeTree : TreeView
    {
        private IWebElement treeContainer = null;
        public MergeTree(RemoteWebDriver driver, IWebElement mergeTree) : base(driver, mergeTree)
        {

        }

        public override TreeView Click(string nodeName)
        {
            // FindParent climbs from the node to its nearest .jstree-node ancestor; hovering
            // happens only when one is found.
            var parentNode = GetNode(nodeName).FindParent(".jstree-node");
            if (parentNode != null)
            {
                parentNode.Hover();
            }

            IWebElement addFieldButton = GetAddFieldButton(parentNode);
            addFieldButton.Click();

            return this;
        }

        private IWebElement GetAddFieldButton(IWebElement parentElement, bool assert = true)
        {
            // With assert true, the default, a missing button fails through
            // FrameworkUnitTestAssertion.AssertNotNull instead of returning null.
            IWebElement addFieldButton = parentElement.FindElementSafe(By.CssSelector(".dp-add-icon"));
            if (assert)
                FrameworkUnitTestAssertion.AssertNotNull(addFieldButton,
                    "Add field button not found on merge tree");

            return addFieldButton;
        }

    }

}
