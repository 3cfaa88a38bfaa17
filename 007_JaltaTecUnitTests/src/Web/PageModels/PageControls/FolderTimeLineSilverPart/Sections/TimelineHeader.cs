/*
 * Wraps the filter header of a folder timeline: it checks whether the header and its filters are
 * shown, opens the context menu, toggles the search bar, and runs, tabs out of or clears a search.
 * The header element is found once in the constructor, and every lookup starts from it. The search
 * text box and its submit and clear icons are found inside the search bar, which is found again on
 * each call.
 */
using System;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.FolderTimeLineSilverPart.Sections
{
    public class TimelineHeader : BaseSubPage
    {
        /// <summary>
        /// Captured once at construction and never looked up again, unlike the footer's cached
        /// element.
        /// </summary>
        private IWebElement header;

        public TimelineHeader(FolderTimelineSilverPart folderTimelineSilverPart) : base(folderTimelineSilverPart)
        {
            this.header = folderTimelineSilverPart.FolderTimelinePart.FindElementSafe(By.Id("ah-filters-container"));
        }

        public bool IsLoaded()
        {
            if (header.Displayed)
                return true;
            return false;
        }

        /// <summary>
        /// The filters count as loaded when both the search container and the context icon are
        /// found; whether they are displayed is not checked.
        /// </summary>
        public bool IsFiltersLoaded()
        {
            var searchContainer = GetSearchContainer();
            var contextIcon = GetContextIcon();
            if (searchContainer != null && contextIcon != null)
            {
                return true;
            }
            return false;
        }

        private IWebElement GetSearchContainer()
        {
            return header.FindElementSafe(By.ClassName("ah_search_container"));
        }

        private IWebElement GetContextIcon()
        {
            return header.FindElementSafe(By.Id("ah_context"));
        }

        private IWebElement SearchBarTogglerIcon()
        {
            return header.FindElementSafe(By.Id("ah_search-icon"));
        }

        private IWebElement GetSearchBar()
        {
            return header.FindElementSafe(By.ClassName("ah-search-box"));
        }

        private IWebElement GetSearchTextBox()
        {
            return GetSearchBar().FindElementSafe(By.TagName("input"));
        }

        private IWebElement GetExecuteSearchIcon()
        {
            return GetSearchBar().FindElementSafe(By.ClassName("dp-searchbox__submit"));
        }

        private IWebElement GetClearSearchIcon()
        {
            return GetSearchBar().FindElementSafe(By.ClassName("dp-searchbox__remove"));
        }

        public bool IsSearchBarVisible()
        {
            return GetSearchBar().Displayed;
        }

        public void OpenContextMenu()
        {
            // The click runs inside the stale-element helper, using the part's WaitableDriver.
            WebTestsHelper.DoSafeFromStaling(WaitableDriver, () =>
            {
                GetContextIcon().Click();
            });
        }

        public void ClickOnSearchIcon()
        {
            SearchBarTogglerIcon().Click();
        }

        /// <summary>
        /// Types the search text, then clicks the submit icon; a missing text box throws a plain
        /// Exception before anything is typed.
        /// </summary>
        public void Search(string searchString)
        {
            IWebElement searchBox = GetSearchTextBox();
            if (searchBox == null)
                throw new Exception("Search box not found");
            searchBox.SendKeys(searchString);
            GetExecuteSearchIcon().Click();
        }

        /// <summary>
        /// Sends Tab to move focus out of the search box without clicking submit.
        /// </summary>
        public void SearchTabout()
        {
            IWebElement searchBox = GetSearchTextBox();
            if (searchBox == null)
                throw new Exception("Search box not found");
            searchBox.SendKeys(Keys.Tab);
        }

        /// <summary>
        /// Throws if the clear icon is absent; otherwise clicks it.
        /// </summary>
        public void ClearSearch()
        {
            IWebElement clearSearchIcon = GetClearSearchIcon();
            if (clearSearchIcon == null)
                throw new Exception("Clear search icon not found");
            clearSearchIcon.Click();
        }
    }
}
