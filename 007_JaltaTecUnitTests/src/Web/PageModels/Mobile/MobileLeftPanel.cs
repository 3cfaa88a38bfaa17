/*
 * Models the mobile left panel. It handles open-state detection, the back button, the search
 * field, the last-folder label, and two lazily created sub-models: the workflow catalog and the
 * folder tree. Searching happens by assigning SearchText, which types the value and submits it.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Mobile
{
    public class MobileLeftPanel : BasePage
    {
        private IWebElement leftPanel;
        private IWebElement backButton;
        private MobileWorkflowCatalog workflowCatalog = null;
        private MobileFolderTree folderTree = null;

        public MobileLeftPanel(BasePage page) : base(page)
        {
            // The panel root is found once, and the search, back button and last-folder lookups
            // all run beneath it.
            leftPanel = FindElementByCss("#folder", true);
        }

        public bool IsDisplayed(int timeout = 5)
        {
            bool result = false;
            // Open state is inferred from the "ui-panel-open" class on the panel root, not from
            // the element's visibility.
            WaitUntil(() => result = leftPanel.HasClass("ui-panel-open"), TimeSpan.FromSeconds(timeout));
            return result;
        }

        private IWebElement BackButton => leftPanel.FindElementSafe(By.ClassName("back-button-holder"));

        public void ClickOnBackButton()
        {
            BackButton.Click();
        }

        public void CloseLeftPanel()
        {
            // Searches the whole driver for the dismiss overlay rather than the panel, since the
            // element is looked up by class outside leftPanel.
            IWebElement element = _driver.FindElementByClassName("ui-panel-dismiss-open");
            element.Click();
        }

        private IWebElement Search => leftPanel.FindElementSafe(By.ClassName("search-field-holder"));

        private IWebElement SearchInput => Search.FindElementSafe(By.CssSelector("input[type = 'text']"));

        public string SearchText
        {
            get { return SearchInput.GetAttribute("value"); }
            // Assigning this property does more than set text: it clears the field, types, and
            // submits the search.
            set { SearchValue(value); }
        }

        private void SearchValue(string text)
        {
            if (SearchInput != null && SearchInput.Displayed)
            {
                // Clearing and typing repeat until the field's value reads back equal to text.
                // This guards against keystrokes lost while the input is still settling.
                WaitUntil(() =>
                {
                    SearchInput.Clear();
                    SearchInput.SendKeys(text);
                    return SearchText == text;
                });
                // Submission runs only after the typed value is confirmed.
                SubmitSearch();
            }
            else
            {
                throw new FrameworkAssertion("Fail:Search bar on left panel is not displayed. ");
            }
        }

        private void SubmitSearch()
        {
            Search.FindElementSafe(By.ClassName("search-submit")).Click();
        }

        public void ClearSearch()
        {
            // Uses SafeClick, unlike the search submit, which uses a plain Click.
            Search.FindElementSafe(By.ClassName("search-remove")).SafeClick();
        }

        public string LastFolder => leftPanel.FindElementSafe(By.ClassName("last-folder")).Text;

        public bool MatchLastFolderWithWait(string name, int timeout)
        {
            bool result = false;
            // Compares the last-folder label exactly with name on each poll, re-finding the label
            // every time.
            WaitUntil(() => result = LastFolder == name, TimeSpan.FromSeconds(timeout));
            return result;
        }

        public MobileWorkflowCatalog WorkflowCatalog
        {
            get
            {
                if (workflowCatalog == null)
                    workflowCatalog = new MobileWorkflowCatalog(_driver);
                return workflowCatalog;
            }
        }

        public MobileFolderTree FolderTree
        {
            get
            {
                if (folderTree == null)
                    folderTree = new MobileFolderTree(this._driver);
                return folderTree;
            }
        }
    }
}
