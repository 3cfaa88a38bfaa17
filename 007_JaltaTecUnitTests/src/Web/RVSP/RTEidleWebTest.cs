/*
 * A Selenium test, run through NUnit, that logs in and opens a report page from the folder tree.
 * It checks the designer area and the report grid, then opens the item selector's dropdown and
 * hovers over its visible list four times with five-minute pauses in between. After that it picks
 * "Pending", refreshes, expects five total pages, clears the filter and refreshes again. Each step
 * looks for elements that the previous click brought up, so the steps must stay in this order. One
 * long wait object is shared by every lookup.
 */
using System;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using Assert = NUnit.Framework.Assert;

namespace JaltaTec.UnitTests.Web.RVSP
{
    [TestFixture]
    public class RTEidleWebTest
    {
        /// <summary>
        /// Runs once before any test in the fixture, checking that Selenium is configured before a
        /// browser is used.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void rTEidleTest()
        {
            // The lambda receives the driver of the logged-in session, and every step below runs
            // inside it.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // A sixty-minute limit, reused by every lookup below.
                WebDriverWait objWait = new WebDriverWait(driver, TimeSpan.FromMinutes(60));

                // The folder is expanded before its child is clicked, and Execute comes last in
                // the chain.
                FolderTreeCommandHandler commandHandler = new FolderTreeCommandHandler(driver);
                commandHandler
                    .Expand("Unit Tests")
                    .Click("Reports Testing")
                    .Execute();

                // Matches any div whose id begins with DesignerContainer rather than one fixed id.
                IWebElement derContainer = objWait.UntilWithoutTimeout(d => d.FindElement(By.CssSelector("div[id^='DesignerContainer']")));
                FrameworkUnitTestAssertion.AssertNotNull(derContainer, "Designer Container on 'Unit Tests' Designer Folder not found");
                // Each of the five action-bar labels is passed in turn to the helper, together
                // with the shared wait.
                WebElementHelper.PrimaryActionButtonInActionsBar(objWait, "Create Flow");
                WebElementHelper.PrimaryActionButtonInActionsBar(objWait, "Create Rule");
                WebElementHelper.PrimaryActionButtonInActionsBar(objWait, "Create Form");
                WebElementHelper.PrimaryActionButtonInActionsBar(objWait, "Create Page/Dashboard");
                WebElementHelper.PrimaryActionButtonInActionsBar(objWait, "Create Report");

                IWebElement topBarItems = objWait.UntilWithoutTimeout(d => d.FindElement(By.ClassName("CurrentFolderItems")));
                FrameworkUnitTestAssertion.AssertNotNull(topBarItems, "Top bar items not found");

                // This search is limited to the top bar and has no wait, so Selenium throws
                // NoSuchElementException before the assert if the link is absent.
                IWebElement pageForMoviesReport = topBarItems.FindElement(By.CssSelector("a[data-folder-page-name='Page for MoviesReport']"));
                FrameworkUnitTestAssertion.AssertNotNull(pageForMoviesReport, "Page 'Page for MoviesReport' not found");
                pageForMoviesReport.Click();

                IWebElement reportGrid = objWait.UntilWithoutTimeout(d => d.FindElement(By.ClassName("ui-jqgrid-view")));
                FrameworkUnitTestAssertion.AssertNotNull(reportGrid, "Grid view of the report not found");

                // Searching for Basketball Skills & Drills: Footwork inside the Grid td element
                IWebElement element = objWait.UntilWithoutTimeout(d => (d as IJavaScriptExecutor)?.ExecuteScript(@"return $(""td[role='gridcell']"").filter(function(){{return $.trim($(this).text())=='Basketball Skills & Drills: Footwork'}})[0]") as IWebElement);
                FrameworkUnitTestAssertion.AssertNotNull(element, "Element 'Basketball Skills & Drills: Footwork' not found on report");

                // Here we assume there is only one Item Selector container present on the report
                IWebElement rTeField = objWait.UntilWithoutTimeout(d => d.FindElement(By.CssSelector("div[id^='ItemSelectorContainer']")));
                FrameworkUnitTestAssertion.AssertNotNull(rTeField, "'Item selector Container' not found on the report");

                // Here we assume there is only one RTE container present on the report
                IWebElement dropDownArrow = objWait.UntilWithoutTimeout(d => rTeField.FindElement(By.CssSelector("div[class$='commondropdownArrowBg']")));
                FrameworkUnitTestAssertion.AssertNotNull(dropDownArrow, "'Dropdown arrow on RTE' not found on the report");
                dropDownArrow.Click();

                // Only .viewPicker-list elements whose display is not none are kept, so a hidden
                // list with the same class is skipped.
                IWebElement dropDownList = objWait.UntilWithoutTimeout(d => (d as IJavaScriptExecutor)?.ExecuteScript(@"return $('.viewPicker-list').filter(function(){return ($.trim($(this).css('display')) != 'none')})[0]") as IWebElement);
                FrameworkUnitTestAssertion.AssertNotNull(dropDownList, "'Dropdown List on RTE' not found on the report");

                Actions action = new Actions(driver);

                // The pointer is moved onto the open list four times, with five minutes of sleep
                // after each move, about twenty minutes in all.
                action.MoveToElement(dropDownList).Perform();
                Thread.Sleep(TimeSpan.FromMinutes(5));
                action.MoveToElement(dropDownList).Perform();
                Thread.Sleep(TimeSpan.FromMinutes(5));
                action.MoveToElement(dropDownList).Perform();
                Thread.Sleep(TimeSpan.FromMinutes(5));
                action.MoveToElement(dropDownList).Perform();
                Thread.Sleep(TimeSpan.FromMinutes(5));

                // The idle period is followed by a check for an error dialog before the list is
                // used.
                WebElementHelper.DetectErrorDialog(driver);

                // Here we are using a jQuery selector that will choose the 2nd element li amongst the two li elements with the text as Pending
                // First one is in the Filter Area and the second in the Dropdown list of the RTE
                IWebElement pendingOption = objWait.UntilWithoutTimeout(d => (d as IJavaScriptExecutor)?.ExecuteScript(@"return $('li[itemvalue=""Pending""]').filter(function(){{return $.trim($(this).text())=='Pending'}})[1]") as IWebElement);
                FrameworkUnitTestAssertion.AssertNotNull(pendingOption, "Pending option not found in the Dropdown list of the RTE on the report");
                pendingOption.Click();

                IWebElement refreshIcon = objWait.UntilWithoutTimeout(d => d.FindElement(By.CssSelector("a[aktion='refresh']")));
                FrameworkUnitTestAssertion.AssertNotNull(refreshIcon, "'Refresh Icon' not found on the report");
                refreshIcon.Click();

                // Succeeds only when a TotalPage label's trimmed text is exactly "5". For example,
                // "4" after the refresh yields null and fails the assert.
                IWebElement totalPages = objWait.UntilWithoutTimeout(d => (d as IJavaScriptExecutor)?.ExecuteScript(@"return $(""label[id^='TotalPage']"").filter(function(){{return $.trim($(this).text())=='5'}})[0]") as IWebElement);
                FrameworkUnitTestAssertion.AssertNotNull(totalPages, "Total pages not found to be '5' after selecting 'Pending' in the Run Time Filter for the 'Status' column");

                // The first element with class search-list is taken as the remove-filter control.
                IWebElement removeFilterIcon = objWait.UntilWithoutTimeout(d => d.FindElement(By.CssSelector(".search-list")));
                FrameworkUnitTestAssertion.AssertNotNull(removeFilterIcon, "'Remove Filter Icon' not found on the report");
                removeFilterIcon.Click();

                // A fixed five-second pause separates removing the filter from the next lookup.
                Thread.Sleep(TimeSpan.FromSeconds(5));

                // The refresh link is looked up again rather than reused, so the click goes to the
                // element present after the filter is removed.
                refreshIcon = objWait.UntilWithoutTimeout(d => d.FindElement(By.CssSelector("a[aktion='refresh']")));
                FrameworkUnitTestAssertion.AssertNotNull(refreshIcon, "'Refresh Icon' not found on the report");
                refreshIcon.Click();
            });
        }
    }
}
