/*
 * Page model for a jsTree-style tree inside a given container element, addressing nodes by their
 * visible text. GetNode is the lookup most operations build on: it polls for an anchor whose
 * normalized text equals the name, then hovers over it. The RootNodes getter reads root nodes into
 * the shared rootNodes list, and child lookups search the li of the parent node. Many checks poll
 * with WaitUntil, so a negative answer often arrives only after the timeout.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class TreeView : BaseSubPage
    {
        IWebElement treeContainer = null;

        /// <summary>
        /// Filled by the RootNodes getter and read directly by GetRootNodes, so it holds whatever
        /// the last getter call found.
        /// </summary>
        List<IWebElement> rootNodes = new List<IWebElement>();

        public TreeView(RemoteWebDriver driver, IWebElement mergeTree) : base(driver)
        {
            treeContainer = mergeTree;
        }

        protected IWebElement GetNode(string nodeName,int timeot=10)
        {
            IWebElement node = null;
            DoSafeFromStaling(() =>
            {
                WaitUntil(() =>
                {
                    // The union matches either an a element whose normalized text equals the name,
                    // or the jstree-anchor ancestor of any element with that text, so text wrapped
                    // in inner elements still resolves to the anchor.
                    node = treeContainer.FindElementSafe(By.XPath(".//*[contains(@class,'jstree-container-ul')]//descendant::a[normalize-space(text())= '" + nodeName + "']|.//*[contains(@class,'jstree-container-ul')]//descendant::*[normalize-space(text())= '" + nodeName + "']/ancestor::*[contains(@class,'jstree-anchor')]"));
                    // Retries until a non-stale match appears or timeot seconds pass; node stays
                    // null if nothing matched.
                    return node != null && !node.IsStale();
                }, TimeSpan.FromSeconds(timeot));
                node?.Hover();
            });
            return node;
        }

        protected List<IWebElement> RootNodes
        {
            get
            {
                WaitUntil(() =>
                {
                    // Only the direct li children of the container ul count as roots, so a tree
                    // with folder B nested under folder A yields one root.
                    rootNodes = FindElementsByCss(treeContainer,
                        ".jstree-default ul.jstree-container-ul > li", false).ToList();
                    return rootNodes.Count() > 0 && !rootNodes.FirstOrDefault().IsStale();
                }, TimeSpan.FromSeconds(10));

                return rootNodes;
            }
        }

        public bool IsNodeVisible(string folderName)
        {
            bool isDisplayed = false;
            DoSafeFromStaling(() =>
            {
                var folder = GetNode(folderName);
                    isDisplayed = folder != null && folder.Displayed;
            });

            return isDisplayed;
        }

        public TreeView Expand(string nodeName)
        {
            // Clicks the toggle icon in the node's enclosing .jstree-node only when IsExpanded
            // does not report the node as open.
            if (!IsExpanded(nodeName))
                GetNode(nodeName)
                    .FindParent(".jstree-node")
                    .FindElementSafe(By.ClassName("jstree-icon")).Click();
            return this;
        }

        public virtual TreeView Click(string nodeName)
        {
            DoSafeFromStaling(() =>
            {
                var element = GetNode(nodeName);
                FrameworkUnitTestAssertion.AssertNotNull(element, $"Element with name: {nodeName} is not present in Tree View");
                element.Click();
            });
            return this;
        }

        public virtual TreeView ContextClick(string nodeName)
        {
            GetNode(nodeName).ContextClick();
            return this;
        }

        public string SelectedNode
        {
            get
            {
                string name = null;
                DoSafeFromStaling(() =>
                {
                    name = SelectedNodeElement?.Text;
                });
                return name;
            }
        }

        protected IWebElement SelectedNodeElement
        {
            get
            {
                IWebElement element = null;
                DoSafeFromStaling(() =>
                {
                    WaitUntil(() =>
                    {
                        element = treeContainer.FindElementSafe(By.ClassName("jstree-clicked"));
                        return element != null && element.Displayed;
                    });
                });
                return element;
            }
        }

        public bool IsExpanded(string nodeName)
        {
            bool isExpanded = false;
            // Polls for up to 10 seconds until the node's li has jstree-open, so a closed node
            // reports false only after that wait.
            DoSafeFromStaling(() =>
           WaitUntil(() =>
           {
               isExpanded = GetNode(nodeName)
                   .FindParent("li")
                   .HasClass("jstree-open");
               return isExpanded;
           }, TimeSpan.FromSeconds(10)));
            return isExpanded;
        }

        public List<string> GetRootNodes()
        {
            List<string> nodesValue = new List<string>();
            DoSafeFromStaling(() =>
            {
                // Cleared first so that, if this block runs again, names are not added twice.
                nodesValue.Clear();
                // Reading RootNodes refreshes the rootNodes field that the loop then walks.
                if (RootNodes.Count() > 0)
                {
                    foreach (var e in rootNodes)
                    {
                        var val = e.Text;
                        // A root's text includes the lines of its children, so only the first line
                        // is kept: 'Folder A\r\nChild 1' becomes 'Folder A'.
                        if (val.Contains("\n"))
                            val = val.Substring(0, val.IndexOf('\n')).TrimEnd('\r');
                        nodesValue.Add(val);
                    }
                }
            });
            return nodesValue;
        }

        IWebElement[] GetAllChidrenNodes(string parentNodeName)
        {
            // Finds every .jstree-node under the parent's li, nested grandchildren included, and
            // the Text of each also contains its own descendants' lines.
            return GetNode(parentNodeName).FindParent(".jstree-node").FindElementsSafe(By.ClassName("jstree-node")).ToArray();
        }

        public List<string> GetChildrenNodes(string parentNodeName)
        {
            var childNodes = GetAllChidrenNodes(parentNodeName);
            List<string> childNodesValue = new List<string>();
            foreach (var e in childNodes.ToList())
            {
                childNodesValue.Add(e.Text);
            }
            return childNodesValue;
        }

        public TreeView ClickOnChildNode(string parentNode, string ChildNode)
        {
            DoSafeFromStaling(() =>
            {
                var childNodes = GetAllChidrenNodes(parentNode);
                // Takes the first child whose full text equals the name; if none matches, nothing
                // is clicked.
                var childNode = childNodes.FirstOrDefault(s => s.Text.Equals(ChildNode));
                childNode?.Click();
            });
            return this;
        }

        public TreeView Hover(string node)
        {
            GetNode(node)?.Hover();
            return this;
        }

        public bool HasRootNode(string rootNode)
        {
            bool hasRootNode = false;
            DoSafeFromStaling(() =>
            {
                hasRootNode = GetRootNodes().Contains(rootNode);
            });
            return hasRootNode;
        }

        public bool HasChildrenNodes(string parentNode, string[] childNodes)
        {

            bool hasChildren = false;
            WaitUntil(() =>
            { hasChildren = childNodes.Except(GetChildrenNodes(parentNode)).Count() == 0;
             return hasChildren;
            }, TimeSpan.FromSeconds(10));
            return hasChildren;
        }

        public bool HasIconImage(string nodeName, string source, bool reletive = true)
        {
            return GetNode(nodeName).FindElementSafe(By.TagName("img")).HasSource(source, reletive);
        }

        public void AssertColor(string nodeName, string color)
        {
            AssertCssValue(GetNode(nodeName).FindElementSafe(By.ClassName("dp-ft-name")), "color", color, "Fail:'" + nodeName + "' folder does not has given color.");
        }

        public void PerformActionOnNode(string nodePath, Action<IWebElement> action)
        {
            // Allows 20 seconds for the node to appear and throws if it never does, then waits for
            // it to be displayed before running the action on it.
            var node = GetNode(nodePath, 20);
            if (node == null)
                throw new Exception("Fail: Control with name '" + nodePath + "' does not found.");
            WaitUntil(() => node.Displayed);
            action(node);
        }
    }
}
