/*
 * Page model for the search suggestion dropdown, found from the driver by the SearchResults-CNT
 * class on every call. Item lookups poll until an entry's trimmed ResultTitle text equals the
 * requested name. The click methods do nothing when no match comes back.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Common;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Portal.TopBar
{
    public class SuggestionList : BasePage
    {
        public SuggestionList(RemoteWebDriver driver) : base(driver)
        {
        }

        private IWebElement GetSuggestionLayer()
        {
            IWebElement suggestionList = null;
            WaitUntil(() =>
            {
                suggestionList = _driver.FindElementSafe(By.ClassName("SearchResults-CNT"));
                // A found but stale element keeps the poll going; after 5 seconds the last lookup
                // is returned, which may be null.
                return suggestionList != null && !suggestionList.IsStale();
            }, TimeSpan.FromSeconds(5));

            return suggestionList;
        }

        private IEnumerable<IWebElement> GetSuggetionListItems()
        {
            return GetSuggestionLayer().FindElements(By.ClassName("ResultTitle"));
        }

        public bool IsSuggestionListOpen
        {
            get
            {
                // Open means the layer was found, which can take up to the 5-second poll before
                // returning false.
                return GetSuggestionLayer() != null;
            }
        }

        private IWebElement GetListItem(string itemName)
        {
            IWebElement listElement = null;
            WaitUntil(() =>
            {
                // Trim applies only to the page text, so a requested name with its own leading or
                // trailing spaces never matches; the wait uses WaitUntil's default timeout.
                listElement = GetSuggetionListItems().FirstOrDefault(d => d.Text.Trim() == itemName);
                return listElement != null;
            });
            return listElement;
        }

        public bool HasItemInList(string itemName)
        {
            return GetListItem(itemName) != null;
        }

        public void ClickOnListItem(string itemName)
        {
            GetListItem(itemName)?.Click();
        }

        public void ContextClickOnListItem(string itemName)
        {
            IWebElement selectedItem = GetListItem(itemName);
            if (selectedItem == null) return;

            selectedItem.ContextClick();
        }

    }
}
