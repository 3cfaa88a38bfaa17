/*
 * Browser tests for report viewer parts on pages in one folder. Each test runs inside a
 * WebTestRunner callback that supplies the driver. It opens a HomePage, fetches ReportViewerPart
 * components by fixed IDs and sets ReportViewMode before querying the matching view wrapper.
 * Expected rows are built from the accounts returned by AccountService for the current user
 * context and are ordered to match what each report is expected to render. Calls must run in
 * order: load the view through the header or component, wait for the spinner, then assert, because
 * each check reads the live page.
 */
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
    /// <summary>
    /// Puts the fixture under two framework categories so it can be selected together with other
    /// page-control and report tests.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Reports")]
    [TestFixture]
    public class ReportViewerTest
    {
        /// <summary>
        /// Searches with text that should match nothing and checks that the grid, text, blurb and
        /// cells views all show the no-data message. It then clears the search and checks that the
        /// cells, text, grid and blurb views show the full account list again.
        /// </summary>
        [Test]
        public void WrongValueSearchTest()
        {
            // The page is resolved from this folder ID and the page name, and the other tests in
            // this class use the same folder.
            var folderID = "a2f90638-e183-11e7-b04a-902b34bb47a3";
            var pageName = "SearchTestPage";

            WebTestRunner.RunTest(driver =>
            {
                // The expected data is the account IDs sorted ascending with the default string
                // comparer, so the views must list accounts in ID order after the search is
                // cleared.
                var accounts = AccountService.Instance.GetAll(UserContextHolder.GetCurrent());
                string[] accountIDs = accounts.Select(t => t.AccountID).OrderBy(x => x).ToArray();

                HomePage testPage = new HomePage(driver, folderID, pageName);
                // The fixed ID selects one report viewer part on the page; the finally block uses
                // the same ID to fetch it again.
                var component = testPage.GetComponentByID<ReportViewerPart>("4192a958-3e1d-4929-8b61-6c571a488800");
                // The mode is set before the first assertions because the following checks query
                // GridView.
                component.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(component.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(component.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");

                // The header is kept in a local variable and used for the LoadView calls, while
                // other header calls go through the component chain.
                ReportHeader reportHeader = component.ReportViewer.ReportHeader;
                FrameworkUnitTestAssertion.Assert(component.ReportViewer.ReportHeader.IsReportHeaderLoaded(), "Fail : Report header is not loaded");
                // The finally block runs even when an assertion fails, so the header dialog is
                // reset and the part is returned to Grid mode after both passing and failing runs.
                try
                {

                    // The search text is expected to match no account, so every view checked
                    // before ClearSearch should show the no-data message rather than rows.
                    component.ReportViewer.ReportHeader.SearchAndEnter("WorngValue");
                    // The column name is used only in the grid check after the search is cleared,
                    // where the Account Id column is compared with the sorted IDs.
                    var columnNamesToCheck = "Account Id";
                    // HasNoDataWithWait is given 2 as its wait argument; the same value is used
                    // for each view's no-data check.
                    FrameworkUnitTestAssertion.Assert(component.ReportViewer.GridView.HasNoDataWithWait(2), "Fail : RVSP : No data Message is not displayed when search operation is performed with wrong value on GridView");

                    // Opens the header's configuration dialog so the LoadView calls that follow
                    // can switch views; it is opened only once for the Text, Blurb and Cells
                    // switches.
                    component.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    reportHeader.LoadView(ReportViewMode.Text);

                    // LoadView changes the view on the page, and ReportViewMode is set separately
                    // so the wrapper is in step with it; the spinner wait keeps the assertions
                    // from reading the view while it is still rendering.
                    component.ReportViewer.ReportViewMode = ReportViewMode.Text;
                    component.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(component.ReportViewer.TextView.IsViewLoaded(), "Fail : Report data not loaded with 'Text View' after clicking Text View Button");
                    FrameworkUnitTestAssertion.Assert(component.ReportViewer.TextView.HasNoDataWithWait(2), "Fail : RVSP : No data Message is not displayed when search operation is performed with wrong value on TextView");

                    // The same three steps (LoadView, set ReportViewMode, wait for the spinner)
                    // repeat for each view, and the search stays in force across the switches.
                    reportHeader.LoadView(ReportViewMode.Blurb);

                    component.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                    component.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(component.ReportViewer.BlurbView.IsViewLoaded(), "Fail : Report data not loaded with 'Blurb View' after clicking Blurb View Button");
                    FrameworkUnitTestAssertion.Assert(component.ReportViewer.BlurbView.HasNoDataWithWait(2), "Fail : RVSP : No data Message is not displayed when search operation is performed with wrong value on RichText View");

                    // Cells is the last view checked under the wrong search; the search is cleared
                    // while this view is showing.
                    reportHeader.LoadView(ReportViewMode.Cells);

                    component.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                    component.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(component.ReportViewer.CellView.IsViewLoaded(), "Fail : Report data not loaded with 'Blurb View' after clicking Blurb View Button");
                    FrameworkUnitTestAssertion.Assert(component.ReportViewer.CellView.HasNoDataWithWait(2), "Fail : RVSP : No data Message is not displayed when search operation is performed with wrong value on LayoutView");

                    // Clear Search 
                    component.ReportViewer.ReportHeader.ClearSearch();
                    // Waits so the rows reloaded without the filter are present before the cells
                    // view is compared with the full ID list.
                    component.WaitUntilSpinnerGone();
                    // Now check for data is coming properly 
                    FrameworkUnitTestAssertion.Assert(component.ReportViewer.CellView.HasExpectedRowsValue(accountIDs), "Fail : Cells view don't have expected row values after clear search operation performed");

                    // The configuration icon is clicked again before the next round of LoadView
                    // calls after the search is cleared.
                    component.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    reportHeader.LoadView(ReportViewMode.Text);
                    component.ReportViewer.ReportViewMode = ReportViewMode.Text;
                    component.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(component.ReportViewer.TextView.HasExpectedRowsValue(accountIDs), "Fail : Text view don't have expected row values after clear search operation performed");

                    // After Text, the grid is reloaded and checked both for the absence of the
                    // no-data message and for its column values.
                    reportHeader.LoadView(ReportViewMode.Grid);

                    component.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    component.WaitUntilSpinnerGone();
                    // The comparison with false inverts the check: it passes only when the grid
                    // shows rows instead of the no-data message.
                    FrameworkUnitTestAssertion.Assert(component.ReportViewer.GridView.HasNoDataWithWait(2) == false, "Fail : RVSP : Some data is expected in grid view but it is showing no data message");
                    // Compares the 'Account Id' column against the sorted accountIDs; the 0 and
                    // false arguments are passed as they stand to the grid wrapper.
                    FrameworkUnitTestAssertion.Assert(component.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(columnNamesToCheck, 0, accountIDs, false), $"Fail : RVSP : '{columnNamesToCheck}' don't have expected row values after search operation performed");

                    reportHeader.LoadView(ReportViewMode.Blurb);

                    component.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                    component.WaitUntilSpinnerGone();
                    // Blurb is the last view checked, and it must hold the same sorted IDs as the
                    // other views.
                    FrameworkUnitTestAssertion.Assert(component.ReportViewer.BlurbView.HasExpectedRowsValue(accountIDs), "Fail : Blurb view don't have expected row values after clear search operation performed");
                }
                finally
                {
                    // Resets the header dialog and then fetches the component again by the same
                    // ID, so Grid mode is set on a fresh wrapper rather than on one that may point
                    // at an old view.
                    component.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    component = testPage.GetComponentByID<ReportViewerPart>("4192a958-3e1d-4929-8b61-6c571a488800");
                    component.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// Checks parts that each open in a different default view. Tiles, Text, Blurb and Cells
        /// are on page one; Matrix, Charts, Calendar and Grid are on page two. Each part's content
        /// is compared with account data ordered by email address.
        /// </summary>
        [Test]
        public void DefaultViewTest()
        {
            // Both page names below are resolved inside this same folder.
            var folderID = "a2f90638-e183-11e7-b04a-902b34bb47a3";
            var pageNameOne = "DefaultViewTestPageOne";
            var pageNameTwo = "DefaultViewTestPageTwo";

            WebTestRunner.RunTest(driver =>
            {
                // Data For Tiles View, Grid View, Blurb View and Cell View
                HomePage testPageOne = new HomePage(driver, folderID, pageNameOne);
                // Waits up to five seconds for the portal spinner before looking up components, so
                // lookups do not run while the page is still loading.
                testPageOne.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                var componentOne = testPageOne.GetComponentByID<ReportViewerPart>("306fa150-129b-4db8-83ba-7a27f1cb7ba7");

                // Accounts are fetched once, and every expected value below is derived from them
                // ordered by EmailAddress.
                var accounts = AccountService.Instance.GetAll(UserContextHolder.GetCurrent());

                // Tiles View
                componentOne.ReportViewer.ReportViewMode = ReportViewMode.Tiles;
                FrameworkUnitTestAssertion.Assert(componentOne.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(componentOne.ReportViewer.TilesView.IsViewLoaded(), "Fail : Report data not loaded with TilesView");
                var accountForTileView = accounts.OrderBy(t => t.EmailAddress).Select(t => string.Format("{0} {1} {2}",t.AccountID,t.EmailAddress,t.AccountType)).First();

                FrameworkUnitTestAssertion.Assert(componentOne.ReportViewer.TilesView.IsDataMatching(accountForTileView), "Fail :Data inside Tiles View Does not Match, when Tiles view loaded as default view.");

                // Text View
                componentOne = testPageOne.GetComponentByID<ReportViewerPart>("7343b2a0-1106-4188-880c-5c715b537d5d");
                // Each newly fetched part has its own spinner, so it is waited out before the mode
                // is set and the assertions run.
                componentOne.ReportViewer.WaitUntilSpinnerGone();
                componentOne.ReportViewer.ReportViewMode = ReportViewMode.Text;
                FrameworkUnitTestAssertion.Assert(componentOne.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(componentOne.ReportViewer.TextView.IsViewLoaded(), "Fail : Report data not loaded with 'Text View'");
                // Unlike the search test, the expected Text rows are account IDs in email order,
                // not ID order.
                var expectedDataTextView = accounts.OrderBy(t => t.EmailAddress).Select(t => t.AccountID).ToArray();

                FrameworkUnitTestAssertion.Assert(componentOne.ReportViewer.TextView.HasExpectedRowsValue(expectedDataTextView), "Fail : Data inside Text View Does not Match, when Text view loaded as default view.");

                // Blurb View
                componentOne = testPageOne.GetComponentByID<ReportViewerPart>("cf5b7c75-e204-4424-9557-756dd96378f6");
                componentOne.ReportViewer.WaitUntilSpinnerGone();
                componentOne.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                FrameworkUnitTestAssertion.Assert(componentOne.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(componentOne.ReportViewer.BlurbView.IsViewLoaded(), "Fail : Report data not loaded with 'Blurb View'");
                // The array variable is reused for the blurb, where each row is expected to read
                // "This is Account ID : " plus the ID, for example "This is Account ID : A1".
                expectedDataTextView = accounts.OrderBy(t => t.EmailAddress).Select(t => string.Format("This is Account ID : {0}", t.AccountID)).ToArray();
                FrameworkUnitTestAssertion.Assert(componentOne.ReportViewer.BlurbView.HasExpectedRowsValue(expectedDataTextView), "Fail : Data inside blurb View Does not Match, when blurb view loaded as default view..");

                // Cell View
                componentOne = testPageOne.GetComponentByID<ReportViewerPart>("d7e7776f-5d9c-4f51-b0d8-47c6e57c6eb7");
                componentOne.ReportViewer.WaitUntilSpinnerGone();
                componentOne.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                FrameworkUnitTestAssertion.Assert(componentOne.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(componentOne.ReportViewer.CellView.IsViewLoaded(), "Fail : Report data not loaded with 'Cells View'");

                var expectedDataCellView = accounts.OrderBy(t => t.EmailAddress).Select(t => string.Format("{0}\r\n{1}", t.AccountID,t.EmailAddress)).ToArray();

                FrameworkUnitTestAssertion.Assert(componentOne.ReportViewer.CellView.HasExpectedRowsValue(expectedDataCellView), "Fail : Data inside cell View Does not Match,  when cell view loaded as default view.");

                // DataSourceForMatrixView
                HomePage testPageTwo = new HomePage(driver, folderID, pageNameTwo);
                // The second page is given the same five-second spinner wait before its first
                // component lookup.
                testPageTwo.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                var component = testPageTwo.GetComponentByID<ReportViewerPart>("687202ee-bf19-47f3-a447-96726f3e7d20");

                // Matrix View
                component.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                FrameworkUnitTestAssertion.Assert(component.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(component.ReportViewer.MatrixView.IsViewLoaded(), "Fail : Report data not loaded with Matrix View");

                // The matrix check uses only the ID of the first account in email order.
                var accountForMatrixView = accounts.OrderBy(t => t.EmailAddress).Select(t => t.AccountID).First();
                FrameworkUnitTestAssertion.Assert(component.ReportViewer.MatrixView.IsDataMatching(accountForMatrixView), "Fail :Data inside MatrixView Does not Match, when MatrixView view loaded as default view.");
              
                // Chart View
                component = testPageTwo.GetComponentByID<ReportViewerPart>("a7635bec-74ff-4b92-a4b0-e2ddb522767b");
                component.ReportViewer.WaitUntilSpinnerGone();
                component.ReportViewer.ReportViewMode = ReportViewMode.Charts;
                // The chart part is only checked to have loaded; neither IsReportViewerPartLoaded
                // nor a data comparison is applied here.
                FrameworkUnitTestAssertion.Assert(component.ReportViewer.ChartView.IsViewLoaded(), "Fail : Report data not loaded with 'Chart View'");

                // Calendar View
                component = testPageTwo.GetComponentByID<ReportViewerPart>("91e05ce7-8356-4de7-9a45-96b5bbdbf0f0");
                component.ReportViewer.WaitUntilSpinnerGone();
                component.ReportViewer.ReportViewMode = ReportViewMode.Calendar;
                FrameworkUnitTestAssertion.Assert(component.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                // The calendar, like the grid below, is checked for loading only, with no data
                // comparison.
                FrameworkUnitTestAssertion.Assert(component.ReportViewer.CalendarView.IsViewLoaded(), "Fail : Report data not loaded with 'Calendar View'");

                // Grid View
                component = testPageTwo.GetComponentByID<ReportViewerPart>("b2a2ce0c-a40e-4f72-9e6c-50213fe11294");
                component.ReportViewer.WaitUntilSpinnerGone();
                component.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(component.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(component.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with 'Grid View'");
            });
        }

        /// <summary>
        /// Checks the 'Show Report Selection' setting across four parts on one page. The parts are
        /// set to selection folders None, Current and Root, plus one with the setting off. It then
        /// changes the report at runtime through the header dialog and checks the new report name
        /// and columns.
        /// </summary>
        [Test]
        public void ShowReportSelectionAndChangeReportAtRuntimeTest()
        {
            var folderID = "a2f90638-e183-11e7-b04a-902b34bb47a3";
            var pageName = "ReportChangingPage";

            WebTestRunner.RunTest(driver =>
            {
                // All four components are looked up on this one page instance.
                HomePage testPage = new HomePage(driver, folderID, pageName);

                // Each part is first put in Grid mode and waited on, so the later header checks
                // run against parts that have finished loading.
                var componentOne = testPage.GetComponentByID<ReportViewerPart>("0accfa3c-903b-40f1-b9dd-ad6089ca0437");
                componentOne.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                componentOne.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(componentOne.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with GridView when property 'Show Report Selection' is set as True and 'Selection Folder' as None");

                var componentTwo = testPage.GetComponentByID<ReportViewerPart>("bc800acc-1c0b-4c91-8cea-7347e1d465cf");
                componentTwo.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                componentTwo.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(componentTwo.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with GridView when property 'Show Report Selection' is set as True and 'Selection Folder' as Current");

                var componentThree = testPage.GetComponentByID<ReportViewerPart>("bd6062df-044d-4d1f-b752-9bfa06ec6c31");
                componentThree.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                componentThree.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(componentThree.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with GridView when property 'Show Report Selection' is set as True and 'Selection Folder' as Root");


                // This part has 'Show Report Selection' off, so its header dialog is expected to
                // open without the change-report option.
                var componentFour = testPage.GetComponentByID<ReportViewerPart>("802cfdf1-8df4-4b45-965e-27fd6f031571");
                componentFour.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                componentFour.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(componentFour.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with GridView when property 'Show Report Selection' is set to False");

                // The configuration icon toggles the dialog: this click opens it and the click
                // after the assertions closes it, which the negated check then confirms.
                componentFour.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                FrameworkUnitTestAssertion.Assert(componentFour.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail : Report header dialog is not displayed when clicked on the configuration icon when report viewer has setting 'Show Report Selection' as False.");
                // ShowReportSelection reports whether the change-report option is visible, so the
                // negation asserts it is hidden.
                FrameworkUnitTestAssertion.Assert(!componentFour.ReportViewer.ReportHeader.ShowReportSelection(), "Fail : Change report option is visible on the report header even when 'Show Report Selection' is set to false");
                componentFour.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                FrameworkUnitTestAssertion.Assert(!componentFour.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail : Report Header dialog box is not closed after clicking on configuration icon when report viewer has setting 'Show Report Selection' as False.");

                // This part uses the Current selection folder and must show the change-report
                // option.
                componentTwo.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                FrameworkUnitTestAssertion.Assert(componentTwo.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail : Report header dialog is not displayed when clicked on the configuration icon when report viewer has setting 'Show Report Selection' as true and 'Selection Folder' as Current.");
                FrameworkUnitTestAssertion.Assert(componentTwo.ReportViewer.ReportHeader.ShowReportSelection(), "Fail : Change report option is not visible on the report header even when 'Show Report Selection' is set to true");

                // The change-report link is clicked on the second part's header, but the spinner
                // wait and the report choice in the dialog go through the first part's wrappers.
                componentTwo.ReportViewer.ReportHeader.ClickChangeReportLink();
                componentOne.ReportViewer.WaitUntilSpinnerGone();
                // The report is chosen in the dialog by its ID and confirmed with OK.
                componentOne.ReportViewer.ReportHeader.SelectReportFromDialogAndClickOk("36882ee5-63cb-11e8-9bfc-902b34b816c8");

                componentOne.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                FrameworkUnitTestAssertion.Assert(componentOne.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail : Report header dialog is not displayed when clicked on the configuration icon when report viewer has setting 'Show Report Selection' as true and 'Selection Folder' as None.");
                FrameworkUnitTestAssertion.Assert(componentOne.ReportViewer.ReportHeader.ShowReportSelection(), "Fail : Change report option is not visible on the report header even when 'Show Report Selection' is set to true and 'Selection Folder' as None.");
                // After that selection, the first part's header is expected to name
                // BasicTestReport as its current report.
                FrameworkUnitTestAssertion.Assert(componentOne.ReportViewer.ReportHeader.HasCurrentReportByName("BasicTestReport"), "Fail : RVSP : Don't have expected default report i.e : BasicTestReport");
                componentOne.ReportViewer.ReportHeader.ClickChangeReportLink();

                componentOne.ReportViewer.WaitUntilSpinnerGone();
                // Opens the selection again from the first part and picks a second report by ID.
                componentOne.ReportViewer.ReportHeader.SelectReportFromDialogAndClickOk("101b3c87-1308-11e8-9bca-902b34bb47a3");

                // The variable is reassigned to the first part's ID, so the checks below read the
                // part whose report was just changed, through a freshly fetched wrapper.
                componentTwo = testPage.GetComponentByID<ReportViewerPart>("0accfa3c-903b-40f1-b9dd-ad6089ca0437");
                componentTwo.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                componentTwo.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(componentTwo.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with GridView when changing report from the report header");

                componentTwo.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                FrameworkUnitTestAssertion.Assert(componentTwo.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail : Report header is not displayed when clicked on the configuration icon after changing report from the report header, when report viewer has setting 'Show Report Selection' as true and 'Selection Folder' as None.");
                // The header must now name the newly selected report.
                FrameworkUnitTestAssertion.Assert(componentTwo.ReportViewer.ReportHeader.HasCurrentReportByName("BasicCustomDataReport"), "Fail : Report header does not display the correct name of the new change report. Expected: 'BasicCustomDataReport'");

                // The grid's columns must match the new report's column names, which shows the
                // report itself changed and not only the header text.
                componentTwo.ReportViewer.GridView.AssertExpectedColumnNames(new string[] { "Last Name","Age","Is Married" }, "Fail: Column Names does not match with the expected after changing report from the report header.");
            });
        }
    }
}
