using JaltaTec.UnitTests.Web.PageModels;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;
using System.Linq;


namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    /// <summary>
    /// Class to handle Navigation Tree
    /// </summary>
    public class NavigationTree : BaseSubPage
    {
        private IWebElement navigationTreeDiv;
        public TreeView FolderTree = null;

        public NavigationTree(RemoteWebDriver driver, TreeView FolderTree, IWebElement parentElement) : base(driver)
        {
            this.FolderTree = FolderTree;
            this.navigationTreeDiv = parentElement;
        }


        /// <summary>
        /// Assert on Currently Selected node.
        /// </summary>
        /// <param name="node">expected Currently Selected node.</param>
        /// <param name="failMessage"> failure message to be printed if assertion fails. </param>
        public void AssertSelectedNode(string node, string failMessage, int timeout = 5)
        {
            bool result = false;
            this.WaitUntil(() =>
            {
                return result = FolderTree.SelectedNode == node;
            }, TimeSpan.FromSeconds(timeout));

            if (!result)
                throw new Exception(failMessage + ", expected selected node '" + node + "' but getting '" +
                                    FolderTree.SelectedNode + "' ");
        }

        /// <summary>
        /// Assert on Root nodes of Folder Tree.
        /// </summary>
        /// <param name="expectedRootNodes">expected root nodes list.</param>
        /// <param name="failMessage"> failure message to be printed if assertion fails. </param>
        public void AssertRootNodes(string[] expectedRootNodes, string failMessage, int timeout = 5)
        {
            bool result = false;
            string[] actualRootNodes = null;
            this.WaitUntil(() =>
            {
                actualRootNodes = FolderTree.GetRootNodes().ToArray();
                return result = actualRootNodes.SequenceEqual(expectedRootNodes);
            }, TimeSpan.FromSeconds(timeout));
            if (!result)
                throw new Exception(failMessage + ", expected root nodes " + string.Join(",", expectedRootNodes) +
                                    " but getting : " + string.Join(",", actualRootNodes));
        }
    }
}
