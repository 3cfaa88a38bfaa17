/*
 * Smoke tests for the "Open Folder" actions reached through the header search bar's right-click
 * menu, run in a browser after logging in. Each test calls DoInitial to open a portal page,
 * confirm its report viewer loads in grid mode, search for "Administration", right-click the
 * matching result and hover "Open". DoInitial returns the submenu entry without clicking it, so
 * each test chooses how to activate it. One test clicks in place. The other opens the entry in a
 * new window and also checks the URL. Both then read the page's current folder id through
 * JavaScript.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Common;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.Extensions;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web
{
	[FrameworkUnitTestCategory("Smoke Test")]
	[TestFixture]
	class HeaderActionTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CheckOpenFolderAction()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // Sixty-second wait shared with DoInitial for every element lookup in this test.
                var waitabledriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                IWebElement element= DoInitial(waitabledriver, driver, "Open Folder : Administration");
                element.Click();
                // Both loading checks run before the folder id is read, so the script reads the
                // folder after navigation rather than the page it left.
                WebElementHelper.DetectLoadingOverlay(waitabledriver,"#loading-overlay");
                
                WebElementHelper.CheckVisibility(waitabledriver, "div.loading");
                // Convert.ToString turns a null script result into an empty string, so the Equals
                // call below fails the assertion instead of throwing.
                var currentFolderId=Convert.ToString(driver.ExecuteScript("return Decisions.Navigation.currentFolderId"));
                FrameworkUnitTestAssertion.Assert(
                    currentFolderId.Equals("ADMINISTRATION FOLDER"),
                    string.Format("Fail : Invalid folder id. Expected : 'ADMINISTRATION FOLDER' and getting : {0}", currentFolderId));
            }, null, true, null, "admin@company.example", "admin");
        }
        [Test]
        public void OpenFolderInNewWindow()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitabledriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                IWebElement element = DoInitial(waitabledriver, driver, "[New Tab] Open Folder : Administration");

                // After this call the driver works in the new window, so the URL and folder id
                // below come from the opened tab.
                WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, element);

                Uri uri = new Uri(driver.Url);
                UriBuilder uriBuilder = new UriBuilder(uri);
                // The new window must carry the folder in its query string: the key check ignores
                // case, but the value must match exactly.
                var test = System.Web.HttpUtility.ParseQueryString(uriBuilder.Query);
                FrameworkUnitTestAssertion.Assert(
                    test.AllKeys.Contains("FolderId", StringComparer.OrdinalIgnoreCase),
                    "url does not have FolderId");
                FrameworkUnitTestAssertion.Assert(
                    test["FolderId"] == "ADMINISTRATION FOLDER",
                    $"FolderId is not same. Expected folderId is 'ADMINISTRATION FOLDER' and actual is '{test["FolderId"]}'");

                // Checks that the page state in the new window agrees with its URL.
                var currentFolderId = Convert.ToString(driver.ExecuteScript("return Decisions.Navigation.currentFolderId"));

                FrameworkUnitTestAssertion.Assert(
                    currentFolderId.Equals("ADMINISTRATION FOLDER"),
                    string.Format("Fail : Invalid folder id. Expected : 'ADMINISTRATION FOLDER' and getting : {0}", currentFolderId));
            }, null, true, null, "admin@company.example", "admin");
        }
        /// <summary>
        /// Shared setup for both tests that stops just before the final click. It opens the portal
        /// page by id, sets the report viewer to grid and asserts that both the viewer and its grid
        /// loaded. It then submits "Administration" in the header search and asserts that a
        /// suggestion list containing that item opened. Next it right-clicks the first matching
        /// result and hovers "Open" to reveal the submenu, returning the submenu entry whose text
        /// matches actionName. Any missing step fails through an assertion rather than returning
        /// null.
        /// </summary>
        private IWebElement DoInitial(WebDriverWait waitableDriver, RemoteWebDriver driver, String actionName)
        {
            var homepage = new HomePage(driver,"43a5b706-3f49-11e4-bee1-902b3460db21","List");
            homepage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
            var reportViewer = homepage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");

            reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
            FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), " Report viewer does not loaded report not loaded");
            FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Report not loaded with Grid View");
            var searchbar = homepage.TopBar.Header.SearchBar;
            searchbar.Text = "Administration";
            searchbar.Submit();

            FrameworkUnitTestAssertion.Assert(searchbar.SuggestionList.IsSuggestionListOpen, "Fail: Suggestion list does not displayed, when clicked on search icon.");
            FrameworkUnitTestAssertion.Assert(searchbar.SuggestionList.HasItemInList("Administration"), "Fail: Suggestion list does not displayed with 'Administration' item, when searching for Administration text.");
            Actions moveActions = new Actions(driver);
            // The script keeps result titles whose own text, with child elements removed, trims to
            // empty, and returns the first. Polling repeats until the script yields an element.
            var adminFolder = waitableDriver.UntilWithoutTimeout(d =>
                       (d as IJavaScriptExecutor)?.ExecuteScript("return  $('.SearchResults-CNT li div.ResultTitle').filter(function(){return $.trim($(this).clone().children().remove().end().text())==''})[0]") as IWebElement
                   );
            FrameworkUnitTestAssertion.AssertNotNull(adminFolder, "Unable to find administration folder");

            // Moving to the element before the context click makes the right-click land on that
            // result and open its action menu.
            moveActions.MoveToElement(adminFolder).ContextClick().Build().Perform();

            IWebElement openElement = WebElementHelper.GetElementFilterByContent(waitableDriver, ".menu-container ul li a span", "Open");

            FrameworkUnitTestAssertion.AssertNotNull(openElement, "Fail : Unable to find Open action on menu container");
            // The submenu only appears while "Open" is hovered, so the lookup below must follow
            // the hover.
            openElement.Hover();
            var openFolderAdministration = WebElementHelper.GetElementFilterByContent(waitableDriver, ".submenu-container ul li a span", actionName);
            FrameworkUnitTestAssertion.AssertNotNull(
                openFolderAdministration,
                "Fail : Unable to find Open Folder : Administration action on sub-menu container after hovering on Open action.");
            return openFolderAdministration;

        }
    }
}
