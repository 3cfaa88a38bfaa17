/*
 * Page model for the left panel's folder tree, built on TreeView for node lookup, selection and
 * context clicks, and implementing IAccordian for the panel's header link. The constructor finds
 * the folder container and its .nav-link header once and keeps both for every later call, so a
 * re-rendered panel needs a new instance. Assertions poll the page through WaitUntil with a fixed
 * timeout, then report through FrameworkUnitTestAssertion or a thrown FrameworkAssertion whose
 * message carries expected and actual values. Pinning and arrow clicks work from the tree's
 * selected node, so a folder must be selected first.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Portal.LeftPanel
{
    public class FolderTree : TreeView, IAccordian
    {
        /// <summary>
        /// Wrapper found by the left-panel-folders class inside the panel; it is also the search
        /// root for the go-to-studio link.
        /// </summary>
        private readonly IWebElement folderTreeContainer;
        /// <summary>
        /// Header link of the tree; Click, the text check, the expand state and the add-root-folder
        /// lookup all work from it.
        /// </summary>
        private readonly IWebElement folderTreeActionableElement;

        public FolderTree(RemoteWebDriver driver, IWebElement leftPanelContainer) : base(driver, leftPanelContainer)
        {
            folderTreeContainer = leftPanelContainer.FindElementSafe(By.ClassName("left-panel-folders"));
            // Must run after the container lookup, since this selector is scoped to that
            // container.
            folderTreeActionableElement = WaitableDriver.GetElementByCssSelector(folderTreeContainer, ".nav-link");
        }

        public void Click()
        {
            folderTreeActionableElement.Click();
        }

        public void AssertButtonText(string expectedText)
        {
            // Seeded before the wait so the message always has a value; each poll overwrites it,
            // so a failure shows the last text seen.
            string actualText = folderTreeActionableElement.Text;
            WaitUntil(() =>
            {
                actualText = folderTreeActionableElement.Text;
                return actualText == expectedText;
            }, TimeSpan.FromSeconds(5));

            FrameworkUnitTestAssertion.Assert(actualText == expectedText, $"Fail: Left panel 'FOLDERS' button expected to have translated text, Expected: '{expectedText}', Actual: {actualText}");
        }

        public bool IsExpand()
        {
            // The expanded state sits on the enclosing .nav-item as the open class, not on the
            // link itself.
            return folderTreeActionableElement.FindParent(".nav-item").HasClass("open");
        }

        public ContextMenu GetFolderContext(string folderName)
        {
            ContextClick(folderName);
            // The menu object is built from the driver alone, not from the tree element.
            return new ContextMenu(_driver);
        }

        public void AddFavoriteFolder(string folderName)
        {

            // Pinning only applies to the selected node; a name that differs from SelectedNode
            // fails the test before any hover.
            if (folderName != SelectedNode) FrameworkUnitTestAssertion.AssertAlways($"Fail: The folder which want to be pinned is not selected.");

            DoSafeFromStaling(() =>
            {
                // Walks up from the node to its .jstree-node item to reach the pin button. The
                // lookup sits inside the delegate, so any repeat of the delegate starts with a
                // fresh node search.
                IWebElement ele = GetNode(folderName, 10).FindParent(".jstree-node").FindElement(By.ClassName("dp-ft-pin-btn"));
                // The pointer is moved onto the button before the click.
                ele.Hover().Click();
            });

        }

        public void ClickOnSelectedNodeArrow()
        {
            if (SelectedNodeElement == null) FrameworkUnitTestAssertion.AssertAlways($"Fail: No folder is selected in the folder tree.");
            // The arrow is the actions-button inside the selected node's .jstree-node item.
            IWebElement expandArrow = SelectedNodeElement.FindParent(".jstree-node").FindElement(By.ClassName("actions-button"));

            if (expandArrow == null)
                return;

            expandArrow.Click();
        }

        public void AsserChildFoldersOrder(string parentNode, string[] childNodes)
        {
            bool hasChildren = false;
            // The children are read again on each pass of the wait, so the loop sees later changes.
            List<String> actualChilds = null;
            WaitUntil(() =>
            {
                actualChilds = GetChildrenNodes(parentNode);
                // SequenceEqual is order-sensitive: expected A,B against actual B,A fails, as does
                // any extra or missing child.
                hasChildren = childNodes.SequenceEqual(actualChilds);
                return hasChildren;
            }, TimeSpan.FromSeconds(10));

            // hasChildren holds the outcome of the last poll, and a match ends the wait early.
            if (!hasChildren)
            {
                throw new FrameworkAssertion("Child folders or their order is not matching with expected, Actual: " + string.Join("|", actualChilds) + " Expected: " + string.Join("|", childNodes));
            }
        }

        public void ClickAddRootFolderLink()
        {
            // The add-folder link is searched inside the header link; when the lookup yields null
            // the method returns without clicking.
            IWebElement addRootFolderLink = folderTreeActionableElement.FindElementSafe(By.ClassName("add-folder"));

            if (addRootFolderLink == null)
                return;

            addRootFolderLink.Click();
        }

        private IWebElement GoToStudioLink
        {
            // Looked up again on every read, so each access reflects the current page.
            get => folderTreeContainer.FindElementSafe(By.ClassName("goto-studio"));
        }

        public bool HasGoToStudioLink(int timeout = 10)
        {
            bool hasLink = false;
            // The assignment inside the lambda records each poll's result; a null link and a
            // hidden link both count as absent.
            WaitUntil(() => hasLink = GoToStudioLink != null && GoToStudioLink.Displayed, TimeSpan.FromSeconds(timeout));
            return hasLink;
        }

        public void GoToStudioPortal()
        {
            // Waits up to the default 10 seconds for the link, then clicks an element fetched
            // afresh by the property.
            FrameworkUnitTestAssertion.Assert(HasGoToStudioLink(), $"Fail: 'GoToStudioPortal' link is not present on folder tree");
            GoToStudioLink.Click();
        }
    }
}
