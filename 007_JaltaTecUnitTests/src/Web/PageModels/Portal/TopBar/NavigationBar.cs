/*
 * Page models for the portal top bar. NavigationBar covers the breadcrumb, refresh and action
 * icons, the date range filter with its custom calendars and text boxes, and the page links with
 * their More overflow list; PortalHeader covers the burger toggle, logo, account and notification
 * icons and the search box. Both take the top bar container and resolve their fixed parts once in
 * the constructor. Date range and page-link elements are instead found again on every call, and
 * several checks poll through WaitUntil, refreshing a captured result and returning the last value
 * seen.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Common;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Portal.TopBar
{
    public class NavigationBar : BasePage
    {
        /// <summary>
        /// Root for the other three fields and for the refresh icon and date range holder lookups.
        /// </summary>
        private readonly IWebElement navigationBar;
        private readonly IWebElement breadCrumbDiv;
        private readonly IWebElement actionBar;
        private readonly IWebElement subpages;

        public NavigationBar(RemoteWebDriver driver, IWebElement topBarContainer) : base(driver)
        {
            // Each lookup chains off the one before with ?., so a null container leaves all four
            // fields null instead of throwing.
            navigationBar = topBarContainer?.FindElementSafe(By.ClassName("dp-portal-topbar__navigation"));
            breadCrumbDiv = navigationBar?.FindElementSafe(By.ClassName("dp-breadcrumbs"));
            actionBar = navigationBar?.FindElementSafe(By.ClassName("dp-portal-topbar__toggle-actions"));
            subpages = navigationBar?.FindElementSafe(By.ClassName("dp-navigation-panel__pagelinks"));
        }

        public bool IsDisplayed()
        {
            // Visibility hinges on the breadcrumb alone; a null breadcrumb reads as not displayed.
            return breadCrumbDiv != null && breadCrumbDiv.Displayed;
        }

        private IWebElement GetActionIcon()
        {
            return actionBar.FindElementSafe(By.ClassName("PortalTopBarGlobalActions"));
        }

        public void ClickOnActionIcon()
        {
            GetActionIcon().Click();
        }

        private IWebElement GetRefreshIcon()
        {
            return navigationBar.FindElementSafe(By.ClassName("dp-portal-topbar__refresh-page"));
        }

        public void ClickOnRefreshIcon()
        {
            GetRefreshIcon().Click();
        }

        public void RefreshPage()
        {
            NotificationBox notificationBox = new NotificationBox(this);
            // Any open notification is checked and closed before the refresh icon is clicked.
            notificationBox.CheckAndCloseNotification(5);
            ClickOnRefreshIcon();
        }

        //Date Range Filter methods
        private IWebElement GetDateRangeFilterDiv()
        {
            return FindElementByCss(navigationBar, ".action-menu-daterange-holder", true);
        }

        public bool IsDateRangeFilterActionDisplayed()
        {
            return GetDateRangeFilterDiv().Displayed;
        }

        private IWebElement GetDateRange()
        {
            return FindElementByCss(GetDateRangeFilterDiv(), ".action-menu-daterange", true);
        }

        /// <summary>
        /// Re-reads the element on every access, so the text is current at the time of the read.
        /// </summary>
        public string DateRangeFilterText { get => GetDateRange().Text; }

        public bool IsDateRangeFilterTextMatch(string text)
        {
            bool result = false;
            WaitUntil(() =>
            {
                // Case-insensitive, so 'last 7 days' matches 'Last 7 Days'; the value from the
                // last poll is returned.
                result = GetDateRange().Text.Equals(text, StringComparison.OrdinalIgnoreCase);
                return result;
            }, TimeSpan.FromSeconds(10));
            return result;
        }

        public void ClickOnDateRangeAction()
        {
            GetDateRange().Click();
        }

        //Date Range Filter options methods
        private IWebElement GetDateRangeListDiv()
        {
            // Unlike the filter div, this lookup takes no parent element, so it is not scoped to
            // the navigation bar.
            return FindElementByCss(".dateRangeHolder", true);
        }

        private IWebElement GetDateRangeOptions()
        {
            return FindElementByCss(GetDateRangeListDiv(), ".topbar-daterangeoptions", true);
        }

        public bool IsDateRangeOptionsListDisplayed()
        {
            return GetDateRangeOptions().Displayed;
        }

        private IWebElement[] GetAllDateRangeOptions()
        {
            return FindElementsByCss(GetDateRangeOptions(), ".topbar_daterange_item", true).ToArray();
        }

        public int GetDateRangeFilterOptionCount()
        {
            return GetAllDateRangeOptions().Length;
        }

        private IWebElement GetDateRangeOption(string nameText)
        {
            // Exact, case-sensitive text match; first match wins, and a missing name gives null.
            return GetAllDateRangeOptions().FirstOrDefault(i => i.Text == nameText);
        }

        public bool IsDateRangeOptionDisplayed(string nameText)
        {
            return GetDateRangeOption(nameText).Displayed;
        }

        public void ClickOnDateRangeOption(string nameText)
        {
            // Clicks through WebElementHelper.ExecuteClickEvent with the driver instead of
            // IWebElement.Click.
            WebElementHelper.ExecuteClickEvent(GetDateRangeOption(nameText), _driver);
        }

        public bool IsDateRangeOptionSelected(string nameText)
        {
            // The selected state is read from the selected class on the option item.
            return GetDateRangeOption(nameText).HasClass("selected");
        }

        //Date Range Filter custom option method
        private IWebElement GetCustomFilterCalendarsDiv()
        {
            return FindElementByCss(GetDateRangeListDiv(), "#topbar_dateRange_custom_selected", true);
        }

        public bool IsCalendarsForCustomFilterDisaplyed()
        {
            return GetCustomFilterCalendarsDiv().Displayed;
        }

        public Calendar FromDate()
        {
            // The from and to calendars share one custom container; each call builds a new
            // Calendar around a freshly found element.
            IWebElement ele = FindElementByCss(GetCustomFilterCalendarsDiv(), "#daterange_from_calendar", true);
            return new Calendar(_driver, ele);
        }

        public Calendar ToDate()
        {
            IWebElement ele = FindElementByCss(GetCustomFilterCalendarsDiv(), "#daterange_to_calendar", true);
            return new Calendar(_driver, ele);
        }

        private IWebElement GetStartTextbox()
        {
            return FindElementByCss(GetCustomFilterCalendarsDiv(), "#daterange_fromDate_text", true);
        }

        private IWebElement GetEndTextbox()
        {
            return FindElementByCss(GetCustomFilterCalendarsDiv(), "#daterange_toDate_text", true);
        }

        /// <summary>
        /// An input shows its content in the value attribute, which is why these read it instead of
        /// Text.
        /// </summary>
        public string StartTextbox { get => GetStartTextbox().GetAttribute("value"); }
        public string EndTextbox { get => GetEndTextbox().GetAttribute("value"); }

        public bool MatchStartTextboxText(string expectedText)
        {
            // Waits up to 10 seconds, then compares once more, so the result reflects the state
            // after the wait.
            WaitUntil(() => StartTextbox == expectedText, TimeSpan.FromSeconds(10));
            return StartTextbox == expectedText;
        }

        public bool MatchEndTextboxText(string expectedText)
        {
            WaitUntil(() => EndTextbox == expectedText, TimeSpan.FromSeconds(10));
            return EndTextbox == expectedText;
        }

        public bool StartTextboxIsReadOnly()
        {
            // Only the exact attribute string "true" counts as read-only; any other value, null
            // included, gives false.
            return GetStartTextbox().GetAttribute("readonly") == "true";
        }

        public bool EndTextboxIsReadOnly()
        {
            return GetEndTextbox().GetAttribute("readonly") == "true";
        }

        //BreadCrumb methods
        public string FolderPath()
        {
            string path = string.Empty;
            // Names come from each breadcrumb item's Title attribute, not its visible text.
            List<string> folderNames = breadCrumbDiv.FindElementsSafe(By.ClassName("dp-breadcrumbs__item")).Select(i => i.GetAttribute("Title")).ToList();
            List<string> folderPaths = new List<string>();
            folderPaths.AddRange(folderNames);

            if (folderPaths.Count() > 1)
            {
                // Joins names with '>' and no spaces: crumbs Home, Reports, Q1 give
                // Home>Reports>Q1.
                foreach (String item in folderPaths)
                {
                    path += item;
                    if (item != folderPaths.Last())
                        path += ">";
                }
            }
            else
            {
                // A single crumb is returned as is, with no separator.
                path = folderPaths[0];
            }
            return path;
        }

        public void AssertBreadCrumbPath(string path, string failMessage, int timeout = 5)
        {
            bool result = false;
            WaitUntil(() =>
            {
                // The assignment keeps each poll's outcome; the failure message calls FolderPath
                // again, so it shows the path at the moment of failure.
                return result = FolderPath().Equals(path);
            }, TimeSpan.FromSeconds(timeout));
            FrameworkUnitTestAssertion.Assert(result, $"Fail: {failMessage}, Expected '{path}', but getting '{FolderPath()}'.");
        }

        private IWebElement GetHomeIcon()
        {
            return breadCrumbDiv.FindElementSafe(By.ClassName("dp-breadcrumbs__home"));
        }

        public void ClickOnHomeIcon()
        {
            GetHomeIcon().Click();
        }

        private IWebElement[] GetAllPathFolders()
        {
            return breadCrumbDiv.FindElementsSafe(By.ClassName("dp-breadcrumbs__item")).ToArray();
        }

        private IWebElement GetPathFolder(string folderName)
        {
            // Matches visible text here, whereas FolderPath reads the Title attribute.
            return GetAllPathFolders().FirstOrDefault(i => i.Text == folderName);
        }

        public void ClickOnFolder(string folderName)
        {
            GetPathFolder(folderName).Click();
        }

        //Main NavBar methods
        private IWebElement[] GetAllVisiblePages()
        {
            // Hidden links are dropped, so only links shown right now count; IsPagePresent and
            // ClickOnPage open the More list when a page is not found among them.
            return FindElementsByCss(".dp-pagelinks__item", true).Where(i => i.Displayed).ToArray();
        }

        public void AssertAllVisiblePages(string[] expectedPageNames, string failMessage)
        {
            List<String> actualVisiblePages = new List<string>();
            IWebElement[] pageNames = GetAllVisiblePages();
            foreach (var item in pageNames)
            {
                actualVisiblePages.Add(item.Text);
            }
            // Order-sensitive comparison of the shown link texts against the expected names.
            if (!actualVisiblePages.SequenceEqual(expectedPageNames))
                throw new FrameworkAssertion(failMessage + ", Expected Visible Pages : " + string.Join(", ", expectedPageNames) + ", Actual Visible Pages : " + string.Join(", ", actualVisiblePages));
        }

        private IWebElement GetVisiblePage(string pageName)
        {
            IWebElement page = null;
            WaitUntil(() =>
            {
                // Case-insensitive match on the shown links; after 10 seconds without a match the
                // result is null.
                page = GetAllVisiblePages().FirstOrDefault(i => i.Text.Equals(pageName, StringComparison.OrdinalIgnoreCase));
                return page != null;
            }, TimeSpan.FromSeconds(10));
            return page;
        }

        public void ClickOnMore()
        {
            // The More toggle is the group item among the page links; ?. turns the call into a
            // no-op when there is none.
            subpages.FindElementSafe(By.ClassName("dp-pagelinks__item--group"))?.Click();
        }

        private IWebElement GetMoreList()
        {
            // Looked up from the driver root, not from the subpages element.
            return _driver.FindElementSafe(By.ClassName("dp-pagelinks__group"));
        }

        public bool IsMoreListDisplayedWithWait(int timeout = 5)
        {
            bool isDisplayed = false;
            DoSafeFromStaling(() =>
            {
                WaitUntil(() =>
                {
                    // isDisplayed keeps the last poll's value; the wait runs inside
                    // DoSafeFromStaling.
                    return isDisplayed = GetMoreList().Displayed;
                }, TimeSpan.FromSeconds(timeout));
            });
            return isDisplayed;
        }

        public bool IsPagePresent(string pageName)
        {
            // Looks among shown links first; only after that 10-second search comes back empty
            // does it open More and search again, so a missing page can take up to 10 + 5 + 10
            // seconds.
            if (GetVisiblePage(pageName) != null)
            {
                return true;
            }
            else
            {
                ClickOnMore();
                IsMoreListDisplayedWithWait();
                return GetVisiblePage(pageName) != null;
            }
        }

        public void ClickOnPage(string pageName)
        {
            if (GetVisiblePage(pageName) != null)
            {
                // Fetches the page a second time for the click, so it is a fresh lookup.
                GetVisiblePage(pageName).Click();
            }
            else
            {
                ClickOnMore();
                IsMoreListDisplayedWithWait();
                // The ?. means nothing is clicked if the page is still not found after opening
                // More.
                GetVisiblePage(pageName)?.Click();
            }
        }

        public string ActivePage
        {
            get
            {
                IWebElement activePage = null;
                WaitUntil(() =>
                {
                    // The current page carries the dp-pagelinks__item--current class; only shown
                    // links are checked, and an empty string comes back if none appears within 5
                    // seconds.
                    activePage = GetAllVisiblePages().FirstOrDefault(s => s.HasClass("dp-pagelinks__item--current"));
                    return activePage != null;
                }, TimeSpan.FromSeconds(5));
                return activePage != null ? activePage.Text : "";
            }
        }
    }

    /// <summary>
    /// Header model whose element fields are resolved once from the container, except the
    /// notification box, which is found from the driver root.
    /// </summary>
    public class PortalHeader : BasePage
    {
        private IWebElement pageHeader;
        private IWebElement sidebarToggler;
        private IWebElement logo;
        private IWebElement userName;
        private IWebElement accountIcon;
        private IWebElement notificationIcon;
        private IWebElement notificationBox;
        private IWebElement closeNotificaton;

        private SearchBox searchBar = null;

        public PortalHeader(RemoteWebDriver driver, IWebElement topBarContainer) : base(driver)
        {
            pageHeader = topBarContainer?.FindElementSafe(By.ClassName("dp-portal-topbar__header"));
            sidebarToggler = topBarContainer?.FindElementSafe(By.ClassName("dp-portal-header__burger"));
            logo = topBarContainer?.FindElementSafe(By.ClassName("dp-portal-header__logo-text"));
            accountIcon = topBarContainer?.FindElementSafe(By.ClassName("dp-portal-header__icon-account"));
            notificationIcon = topBarContainer?.FindElementSafe(By.ClassName("dp-portal-header__icon-notification"));
            notificationBox = driver.FindElementSafe(By.Id("NotificationBox"));
            closeNotificaton = topBarContainer?.FindElementSafe(By.ClassName("closeall"));
        }

        public void ClickOnSidebarToggler()
        {
            sidebarToggler.Click();
        }

        public void ClickOnAccountIcon()
        {
            Actions builder = new Actions(_driver);
            // Moves the pointer onto the icon and clicks through an Actions chain rather than a
            // plain Click.
            builder.MoveToElement(accountIcon).Click().Build().Perform();
        }

        public string TitleText
        {
            get
            {
                return logo.Text;
            }
        }

        public string UserName
        {
            get
            {
                // Reading this property clicks on the page; see getCurrentUserName.
                return getCurrentUserName();
            }
        }

        public void ClickOnNotificationIcon()
        {
            notificationIcon.Click();
        }

        public bool HasNotification()
        {
            bool notification = false;
            WaitUntil(() =>
            {
                // Each poll records the box's visibility; after 5 seconds the last value is
                // returned.
                notification = notificationBox.Displayed;
                return notification;
            }, TimeSpan.FromSeconds(5));

            return notification;
        }

        public bool IsDisplayed()
        {
            return pageHeader != null && pageHeader.Displayed;
        }

        public void CloseNotification()
        {
            closeNotificaton.Click();
        }

        public SearchBox SearchBar
        {
            get
            {
                // Created on first access and cached, so later reads reuse the same SearchBox
                // built around the header found at construction.
                if (searchBar == null) searchBar = new SearchBox(_driver, pageHeader);
                return searchBar;
            }
        }

        private string getCurrentUserName()
        {
            string currentUserName = string.Empty;
            // Opens the account menu, reads the name from PortalActionsMenu, then clicks the icon
            // again so the menu is toggled back before returning.
            ClickOnAccountIcon();
            Action.PortalActionsMenu act = new Action.PortalActionsMenu(_driver);
            currentUserName = act.UserName;
            ClickOnAccountIcon();
            return currentUserName;
        }
    }
}
