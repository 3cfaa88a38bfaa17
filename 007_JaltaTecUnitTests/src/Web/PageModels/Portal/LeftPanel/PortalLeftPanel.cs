/*
 * Models the portal's left panel. The element with id "LeftPanel" is found once in the
 * constructor, and the folder tree, workflow catalog and pinned folder models are each created on
 * first access, cached, and scoped to that element. Accordians exposes the folder tree and
 * workflow catalog to ExpandAccordian and CollpaseAccordian. Those methods click only when the
 * current state differs from the one wanted, then assert the resulting state.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Portal.LeftPanel
{
    public class PortalLeftPanel : BaseSubPage
    {
        /// <summary>
        /// May be null when no LeftPanel element exists at construction; IsDisplayed checks for
        /// that before reading Displayed.
        /// </summary>
        IWebElement LeftPanelContainer;
        FolderTree folderTree = null;
        WorkflowCatalog workflowCatalog = null;
        PinnedFolder pinnedFolder = null;

        public PortalLeftPanel(BasePage page) : base(page)
        {
            LeftPanelContainer = _driver.FindElementSafe(By.Id("LeftPanel"));
        }

        public bool IsDisplayed()
        {
            bool leftPanelVisible = false;
            // Polls for up to 4 seconds and returns the last value seen; a null container yields
            // false without touching the element.
            WaitUntil(() =>
            {
                leftPanelVisible = LeftPanelContainer != null && LeftPanelContainer.Displayed;
                return leftPanelVisible;
            }, TimeSpan.FromSeconds(4));
            return leftPanelVisible;
        }

        public FolderTree FolderTree
        {
            get
            {
                // Created once and reused, so the model keeps the container captured at
                // construction even if the panel is later re-rendered.
                if (folderTree == null)
                    folderTree = new FolderTree(_driver, LeftPanelContainer);
                return folderTree;
            }
        }

        public WorkflowCatalog WorkflowCatalog
        {
            get
            {
                if (workflowCatalog == null)
                    workflowCatalog = new WorkflowCatalog(_driver, LeftPanelContainer);
                return workflowCatalog;
            }
        }

        public PinnedFolder PinnedFolder
        {
            get
            {
                if (pinnedFolder == null)
                    pinnedFolder = new PinnedFolder(_driver, LeftPanelContainer);
                return pinnedFolder;
            }
        }

        public IAccordian[] Accordians
        {
            get
            {
                // Builds a new array on each get but holds the same cached instances; the pinned
                // folder is not included.
                return new IAccordian[] { FolderTree, WorkflowCatalog };
            }
        }

        public void ExpandAccordian(IAccordian accordian)
        {
            // A click toggles the accordion, so clicking only when it is collapsed avoids closing
            // an open one. The assertion follows the click at once, with no wait.
            if (!accordian.IsExpand())
                accordian.Click();
            FrameworkUnitTestAssertion.Assert(accordian.IsExpand(), "Fail: Expected Left panel's '" + accordian.GetType().Name + "' folder to be expanded, but it's not expanded.");
        }

        public void CollpaseAccordian(IAccordian accordian)
        {
            if (accordian.IsExpand())
                accordian.Click();
            FrameworkUnitTestAssertion.Assert(!accordian.IsExpand(), "Fail: Expected Left panel's '" + accordian.GetType().Name + "' folder to be Collapsed, but it's not collapsed.");
        }

        public void GoToStudioPortal()
        {
        }
    }
}
