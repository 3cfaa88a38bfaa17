/*
 * Runs an end-to-end browser test that logs in, opens a report page from a designer folder and
 * drives the report grid's pager through the first, second, last and second-last pages before
 * returning to the first. At each stop it checks the current-page label, the enable or disable
 * class on the pager arrows and a known cell text in the grid. The whole flow runs inside the
 * lambda given to WebTestRunner.LoginUserAndRunTest, which supplies the driver. FirstPageOfReport
 * holds the page-one checks and is called both before the first click and after the final click.
 * Steps must stay in this order, because each click changes the pager state that the following
 * lookups expect.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.RVSP
{
    [TestFixture]
    public class PagingOnGridWebTest
    {
        /// <summary>
        /// Runs once before any test in this fixture, so the Selenium configuration check happens
        /// before a browser session is started.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void PagingOnGridTest()
        {
            // The named arguments after the lambda set the login options: no specific driver
            // index, cookies deleted and no deleted site folder, followed by the account to sign
            // in with.
            WebTestRunner.LoginUserAndRunTest((driver) =>
                       {
                           // The wait is built with a 60 second limit, and every element lookup
                           // below goes through it, so each check can follow a click while the
                           // page is still updating.
                           var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                           // Both folder names must match folders that already exist on the target
                           // site, or the tree commands below find nothing to expand or click.
                           const string designerFolderName = "Unit Tests";
                           const string subFolderName = "Reports Testing";

                           // Select Designer Folder and subfolder inside the designer folder
                           var folderCommandHandler = new FolderTreeCommandHandler(driver);
                           // The commands are chained and then run by Execute, with the expand
                           // before the click, so the subfolder is requested only after its parent
                           // folder has been expanded.
                           folderCommandHandler
                               .Expand(designerFolderName)
                               .Click(subFolderName).Execute();

                           // The attribute selector matches any element whose id starts with
                           // 'DesignerContainer', so a suffix added to the id still matches.
                           IWebElement designerContainer = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.CssSelector("div[id^='DesignerContainer']")));
                           FrameworkUnitTestAssertion.AssertNotNull(designerContainer, "Designer Container on \'" + designerFolderName + "\' Designer Folder not found");
                           // The returned elements are not kept; these two calls only locate the
                           // 'All' and 'Manage' buttons in the actions bar.
                           WebElementHelper.GetSecondaryActionButtonInActionsBar(waitableDriver, "All");
                           WebElementHelper.GetSecondaryActionButtonInActionsBar(waitableDriver, "Manage");
                           // Current Folder Items
                           var currentFolderItems = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.ClassName("CurrentFolderItems")));
                           FrameworkUnitTestAssertion.AssertNotNull(currentFolderItems, "Top bar items not found");
                           //Clicking on Report Pages to see Report
                           var reportPage = currentFolderItems.FindElement(By.CssSelector("a[data-folder-page-name='Page for MoviesReport']"));
                           // The report link is located by its data-folder-page-name attribute
                           // inside the current folder items, not by its visible text.
                           FrameworkUnitTestAssertion.AssertNotNull(reportPage, "Page \'Page for MoviesReport\' not found");
                           // Clicking loads the report, so every lookup after this point targets
                           // the grid and pager that the click brings in.
                           reportPage.Click();

                           //Finds Grid view of report
                           var gridView = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.ClassName("ui-jqgrid-view")));
                           FrameworkUnitTestAssertion.AssertNotNull(gridView, "Grid view of the report not found");

                           //Finds a particular record in the grid
                           var dataRow = waitableDriver.UntilWithoutTimeout(d =>
                           {
                               // If the driver cannot run JavaScript, the lambda returns null and
                               // no cell is found.
                               var jse = d as IJavaScriptExecutor;
                               // The jQuery filter keeps only grid cells whose trimmed text equals
                               // the title exactly, so a cell that merely contains the title does
                               // not match; [0] takes the first hit, and when there is none the
                               // script yields undefined, which Selenium returns as null.
                               return jse == null ? null : (IWebElement)jse.ExecuteScript(@"return $(""td[role='gridcell']"").filter(function(){return $.trim($(this).text()) == 'Adventures Of Sebastian Cole'})[0]");
                           });
                           // This title is expected on the first page of the report, so finding it
                           // confirms the grid opened on page one.
                           FrameworkUnitTestAssertion.AssertNotNull(dataRow, @"Movie with name 'Adventures Of Sebastian Cole' not found on the grid");

                           //Finds Data grid footer of report
                           var paging = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.ClassName("ReportHeaderPaging")));
                           // The header paging block and the pager below are looked up separately,
                           // and both must be present before any arrow is tested.
                           FrameworkUnitTestAssertion.AssertNotNull(paging, "Paging on report 'Movies' not found");

                           //Finds Designer Pager of report
                           var Allpager = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.ClassName("Designer-Pager")));
                           FrameworkUnitTestAssertion.AssertNotNull(Allpager, "Paging on report 'Movies' not found");

                           //Finds 'Goto Last Page' arrow on the pager
                           var LastPageArrow = waitableDriver.GetElementByCssSelector("span[class^='LastPage-At-DesignerPager']", false);
                           FrameworkUnitTestAssertion.AssertNotNull(LastPageArrow, "Arrow on the pager to navigate to the last page of the report not found");

                           //Finds 'Goto First Page' arrow on the pager
                           var FirstPageArrow = waitableDriver.GetElementByCssSelector("span[class^='FirstPage-At-DesignerPager']", false);
                           FrameworkUnitTestAssertion.AssertNotNull(FirstPageArrow, "Arrow on the pager to navigate to the first page of the report not found");

                           //Finds Next Page Arrow on the pager
                           var NextPageArrow = waitableDriver.GetElementByCssSelector("span[class^='NextPage-At-DesignerPager']", false);
                           FrameworkUnitTestAssertion.AssertNotNull(NextPageArrow, "The arrow for next page towards the right not found on the pager");

                           //Finds Previous Page Arrow on the pager
                           var PreviousPageArrow = waitableDriver.GetElementByCssSelector("span[class^='PreviousPage-At-DesignerPager']", false);
                           FrameworkUnitTestAssertion.AssertNotNull(PreviousPageArrow, "The arrow for previous page towards the left not found on the pager");

                           //Finds 'Goto Next Page' arrow enabled on the pager
                           var NextPageArrowEnable = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.ClassName("NextPage-At-DesignerPager-enable")));
                           FrameworkUnitTestAssertion.AssertNotNull(NextPageArrowEnable, "The arrow for next page towards the right is not enabled on the pager even though we are on the first page");

                           //Checking the state of the pager while we are on the first page
                           FirstPageOfReport(waitableDriver);

                           //Checking that upon clicking next page arrow we are directed to the second page of the report
                           NextPageArrowEnable.Click();
                           // After the click the script looks for a CurrentPage label whose
                           // trimmed text is exactly '2', so a label such as '12' does not satisfy
                           // the check.
                           var currentPageNumber = waitableDriver.UntilWithoutTimeout(d =>
                           {
                               var jse = d as IJavaScriptExecutor;
                               return jse == null ? null : (IWebElement)jse.ExecuteScript(@"return $(""label[id^='CurrentPage']"").filter(function(){return $.trim($(this).text()) == '2'})[0]");
                           });
                           FrameworkUnitTestAssertion.AssertNotNull(currentPageNumber, @"Current Page Number(2) on the Pager not found");
                           // The element was already filtered on its exact text, so this Contains
                           // check also passes whenever the lookup above succeeded.
                           FrameworkUnitTestAssertion.Assert(currentPageNumber.Text.Contains("2"), "label '2' not found on the pager of the report when we are on the 2nd page of the report");
                           // This title is expected only on page two, so finding it shows the grid
                           // content changed along with the page label.
                           var dataRowOnSecondPage = waitableDriver.UntilWithoutTimeout(d =>
                           {
                               var jse = d as IJavaScriptExecutor;
                               return jse == null ? null : (IWebElement)jse.ExecuteScript(@"return $(""td[role='gridcell']"").filter(function(){return $.trim($(this).text()) == 'Integrated Training Progressions'})[0]");
                           });
                           FrameworkUnitTestAssertion.AssertNotNull(dataRowOnSecondPage, @"Movie with name 'Integrated Training Progressions' not found on the grid");

                           //Finding back arrow towards the left enabled on the pager once we navigate to the next page 
                           var BackEnabled = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.ClassName("PreviousPage-At-DesignerPager-enable")));
                           FrameworkUnitTestAssertion.AssertNotNull(BackEnabled, "The arrow for previous page towards the left is not found on the pager even though we are on the second page");

                           //Finding 'Goto First Page' arrow enabled on the pager once we navigate to the next page 
                           var GotoFirstPageEnabled = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.ClassName("FirstPage-At-DesignerPager-enable")));
                           FrameworkUnitTestAssertion.AssertNotNull(GotoFirstPageEnabled, "Arrow on the pager to navigate to the first page of the report is not found even though we are on the second page");

                           //Finding Total number of Pages lable on the Pager once we navigate to the next page 
                           var totalPagesCountOnSecondPage = waitableDriver.GetElementByCssSelector("label[id^='TotalPage']", false);
                           FrameworkUnitTestAssertion.AssertNotNull(totalPagesCountOnSecondPage, "Total number of Pages on the report not found on the Pager");

                           //Checking that upon clicking previous page arrow we are directed to the first page of the report
                           BackEnabled.Click();

                           // The previous-page click should bring back page one; this uses a
                           // different page-one title from the first check, so both expected rows
                           // are confirmed.
                           var dataRowOnFirstPage = waitableDriver.UntilWithoutTimeout(d =>
                           {
                               var jse = d as IJavaScriptExecutor;
                               return jse == null ? null : (IWebElement)jse.ExecuteScript(@"return $(""td[role='gridcell']"").filter(function(){return $.trim($(this).text()) == 'Soup Of The Day'})[0]");
                           });
                           FrameworkUnitTestAssertion.AssertNotNull(dataRowOnFirstPage, @"Movie with name 'Soup Of The Day' not found on the grid");
                           // The label is matched on its exact trimmed text '1', in the same way
                           // as the check for page two.
                           var currentPageNumberFirstPage = waitableDriver.UntilWithoutTimeout(d =>
                           {
                               var jse = d as IJavaScriptExecutor;
                               return jse == null ? null : (IWebElement)jse.ExecuteScript(@"return $(""label[id^='CurrentPage']"").filter(function(){return $.trim($(this).text()) == '1'})[0]");
                           });
                           FrameworkUnitTestAssertion.AssertNotNull(currentPageNumberFirstPage, @"Current Page Number(1) on the Pager not found");
                           FrameworkUnitTestAssertion.Assert(currentPageNumberFirstPage.Text.Contains("1"), "label '1' not found on the pager of the report when we are on the 1st page of the report");

                           //Finding 'Goto Last Page' arrow enabled on the pager once we navigate to the first page
                           var GotoLastPageEnabled = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.ClassName("LastPage-At-DesignerPager-enable")));
                           FrameworkUnitTestAssertion.AssertNotNull(GotoLastPageEnabled, "Arrow on the pager to navigate to the last page of the report is not found even though we are on the first page");

                           //Checking that upon clicking 'Goto Last Page' arrow we are directed to the last page of the report
                           GotoLastPageEnabled.Click();

                           // The expected last page number is fixed at 459 and depends on how many
                           // rows the report holds; if the report data changes, this value and the
                           // 458 check below must change with it.
                           var currentPageNumberLastPage = waitableDriver.UntilWithoutTimeout(d =>
                           {
                               var jse = d as IJavaScriptExecutor;
                               return jse == null ? null : (IWebElement)jse.ExecuteScript(@"return $(""label[id^='CurrentPage']"").filter(function(){return $.trim($(this).text()) == '459'})[0]");
                           });
                           FrameworkUnitTestAssertion.AssertNotNull(currentPageNumberLastPage, @"Current Page Number(459) on the Pager not found");
                           FrameworkUnitTestAssertion.Assert(currentPageNumberLastPage.Text.Contains("459"), "label '459' not found on the pager of the report when we are on the last page of the report");

                           var dataRowOnLastPage = waitableDriver.UntilWithoutTimeout(d =>
                           {
                               var jse = d as IJavaScriptExecutor;
                               return jse == null ? null : (IWebElement)jse.ExecuteScript(@"return $(""td[role='gridcell']"").filter(function(){return $.trim($(this).text()) == 'World Of Spanish Hip Hop'})[0]");
                           });
                           // This title is expected only on the last page, so finding it confirms
                           // that the grid itself moved and not just the label.
                           FrameworkUnitTestAssertion.AssertNotNull(dataRowOnLastPage, @"Movie with name 'World Of Spanish Hip Hop' not found on the grid");
                           var NextDisabled = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.ClassName("LastPage-At-DesignerPager-disable")));
                           FrameworkUnitTestAssertion.AssertNotNull(NextDisabled, "The arrow for next page towards the right is not found on the pager even though we are on the last page");

                           //Not finding 'Goto Last Page' arrow enabled on the pager once we navigate to the last page 
                           var GotoLastPageDisabled = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.ClassName("LastPage-At-DesignerPager-disable")));
                           FrameworkUnitTestAssertion.AssertNotNull(GotoLastPageDisabled, "Arrow on the pager to navigate to the last page of the report is found even though we are on the last page");

                           //Finding back arrow towards the left enabled on the pager once we navigate to the last page
                           BackEnabled = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.ClassName("PreviousPage-At-DesignerPager-enable")));
                           FrameworkUnitTestAssertion.AssertNotNull(BackEnabled, "The arrow for previous page towards the left is not found on the pager even though we are on the last page");

                           //Checking that upon clicking previous page arrow we are directed to the second last page of the report
                           BackEnabled.Click();
                           // The previous-page click from page 459 should land on 458, one page
                           // back, and the page-number variable is reused for that check.
                           currentPageNumber = waitableDriver.UntilWithoutTimeout(d =>
                           {
                               var jse = d as IJavaScriptExecutor;
                               return jse == null ? null : (IWebElement)jse.ExecuteScript(@"return $(""label[id^='CurrentPage']"").filter(function(){return $.trim($(this).text()) == '458'})[0]");
                           });
                           FrameworkUnitTestAssertion.AssertNotNull(currentPageNumber, @"Current Page Number(458) on the Pager not found");
                           FrameworkUnitTestAssertion.Assert(currentPageNumber.Text.Contains("458"), "label '458' not found on the pager of the report when we are on the second last page of the report");

                           //Finding next arrow towards the right enabled on the pager once we navigate to the second last page 
                           NextPageArrowEnable = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.ClassName("NextPage-At-DesignerPager-enable")));
                           FrameworkUnitTestAssertion.AssertNotNull(NextPageArrowEnable, "The arrow for next page towards the right is not found on the pager even though we are on the second last page");

                           //Finding 'Goto Last Page' arrow enabled on the pager once we navigate to the second last page 
                           GotoLastPageEnabled = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.ClassName("LastPage-At-DesignerPager-enable")));
                           FrameworkUnitTestAssertion.AssertNotNull(GotoLastPageEnabled, "Arrow on the pager to navigate to the last page of the report is not found even though we are on the second last page");

                           //Finding back arrow towards the left enabled on the pager once we navigate to the second last page 
                           BackEnabled = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.ClassName("PreviousPage-At-DesignerPager-enable")));
                           FrameworkUnitTestAssertion.AssertNotNull(BackEnabled, "The arrow for previous page towards the left is not found on the pager even though we are on the second last page");

                           //Finding 'Goto First Page' arrow enabled on the pager once we navigate to the second last page 
                           GotoFirstPageEnabled = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.ClassName("FirstPage-At-DesignerPager-enable")));
                           FrameworkUnitTestAssertion.AssertNotNull(GotoFirstPageEnabled, "Arrow on the pager to navigate to the first page of the report is not found even though we are on the second last page");

                           // This title is expected on page 458, which ties the second-last page
                           // to known grid content before the jump back to page one.
                           var dataRowOnDefaultRowLimit = waitableDriver.UntilWithoutTimeout(d =>
                           {
                               var jse = d as IJavaScriptExecutor;
                               return jse == null ? null : (IWebElement)jse.ExecuteScript(@"return $(""td[role='gridcell']"").filter(function(){return $.trim($(this).text()) == 'Big Country: Without The Aid Of A Safety Net: Live (EMI International/ Canadian)'})[0]");
                           });
                           FrameworkUnitTestAssertion.AssertNotNull(dataRowOnDefaultRowLimit, @"Movie with name 'Big Country: Without The Aid Of A Safety Net: Live (EMI International/ Canadian)");
                           // Jumps straight to page one from page 458, and the helper call below
                           // then checks that the pager state matches the start of the test.
                           GotoFirstPageEnabled.Click();

                           //Checking that upon clicking 'Goto First Page' arrow we are directed to the first page of the report
                           FirstPageOfReport(waitableDriver);

                       },
                            requestedBravotDriverIndex: null,
                            deleteCookies: true,
                            deletedSiteFolder: null,
                            username: "admin@company.example",
                            password: "PASSWORD_PLACEHOLDER");
        }

        /// <summary>
        /// Checks the pager state expected on page one, without clicking anything, so the caller
        /// must already be on page one. It expects the last-page arrow in its enable class and the
        /// previous-page and first-page arrows in their disable classes, finds a CurrentPage label
        /// whose exact text is '1', and requires the TotalPage label to exist. Each lookup runs
        /// through the caller's WebDriverWait, so the helper can also follow a navigation click
        /// that is still completing.
        /// </summary>
        private void FirstPageOfReport(WebDriverWait waitableDriver)
        {
            // On page one, the last-page arrow must be in its enabled state.
            var lastPageOnDisable = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.ClassName("LastPage-At-DesignerPager-enable")));
            FrameworkUnitTestAssertion.AssertNotNull(lastPageOnDisable, "Arrow on the pager to navigate to the last page of the report is not found when we are on the first page");

            // The previous-page arrow must be disabled on page one, because there is no earlier
            // page.
            var nextPageOnDisable = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.ClassName("PreviousPage-At-DesignerPager-disable")));
            FrameworkUnitTestAssertion.AssertNotNull(nextPageOnDisable, "The arrow for previous page towards the left is not found on the pager when we are on the first page");

            // The first-page arrow must be disabled on page one, because the grid is already on
            // that page.
            var GotoFirstPageEnabled = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.ClassName("FirstPage-At-DesignerPager-disable")));
            FrameworkUnitTestAssertion.AssertNotNull(GotoFirstPageEnabled, "Arrow on the pager to navigate to the first page of the report is not found when we are on the first page");

            var currentPageNumberFirstPage = waitableDriver.UntilWithoutTimeout(d =>
            {
                var jse = d as IJavaScriptExecutor;
                // The label is matched on its exact trimmed text, so only a CurrentPage label
                // reading '1' is accepted.
                return jse == null ? null : (IWebElement)jse.ExecuteScript(@"return $(""label[id^='CurrentPage']"").filter(function(){return $.trim($(this).text()) == '1'})[0]");
            });
            FrameworkUnitTestAssertion.AssertNotNull(currentPageNumberFirstPage, @"Current Page Number(1) on the Pager not found");
            FrameworkUnitTestAssertion.Assert(currentPageNumberFirstPage.Text.Contains("1"), "Label '1' not found on the Pager of the report when we are on the first page of the report");

            //Finds Total number of Pages lable on the Pager
            var totalPagesCountOnSecondPage = waitableDriver.GetElementByCssSelector("label[id^='TotalPage']", false);
            FrameworkUnitTestAssertion.AssertNotNull(totalPagesCountOnSecondPage, "Total number of Pages on the report not found on the Pager");
        }
    }
}
