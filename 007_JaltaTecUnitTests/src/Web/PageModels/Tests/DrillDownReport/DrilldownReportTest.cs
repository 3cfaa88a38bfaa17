/*
 * Browser tests that drill from a report viewer into its detail dialog, run through WebTestRunner
 * with a Selenium driver and checked with FrameworkUnitTestAssertion. Each test opens a page in
 * FOLDER_ID, switches the outer report viewer to Tiles or Matrix through its configuration icon,
 * and drills into a tile or cell. That opens a DrillReportDialog holding its own ReportViewerPart.
 * The search tests then step that dialog through Grid, Text, Blurb and Cells views and check rows
 * before and after clearing the search, using account IDs from AccountService. After every view
 * switch, ReportViewMode on the page model is set to the view just loaded in the browser.
 */
using System;
using OpenQA.Selenium.Remote;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using JaltaTec.UnitTests.Web.PageModels.Action;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.DrillDownReport;

[FrameworkUnitTestCategory("Report Viewer", "Report Drill Down")]
[TestFixture]
partial class DrilldownReportTest
{
    /// <summary>
    /// Folder that holds every page these tests open; SearchTest and WrongValueSearchTest copy it
    /// into a local, and DrillOnRVSPTest reads it directly.
    /// </summary>
    private static readonly String FOLDER_ID = "a2f90638-e183-11e7-b04a-902b34bb47a3";

    private const string GRID_VIEW_LIST_PAGE = "List";
    private const string GRID_VIEW_COMPONENT_ID = "aa22f024-79f0-4fad-b1bf-7d6771f6dba9";
    private const string RVSP_LIST_FOLDER_ID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";
    /// <summary>
    /// Runs once before any test in the fixture, so a missing Selenium setup is reported before any
    /// browser work starts.
    /// </summary>
    [OneTimeSetUp]
    public void Init()
    {
        WebTestsHelper.CheckIfSelenimumIsConfigured();
    }

    /// <summary>
    /// Searches inside the drill-down dialog for one account and checks that all four dialog views
    /// show only that row. It then clears the search and checks that every view lists all accounts
    /// again.
    /// </summary>
    [Test]
    public void SearchTest()
    {
        String folderID = FOLDER_ID;
        var pageName = "SearchTestPage";
        var componentId = "4192a958-3e1d-4929-8b61-6c571a488800";
        // Everything below runs inside WebTestRunner, which supplies the driver that the page
        // models and context menus are built on.
        WebTestRunner.RunTest((driver) =>
        {
            HomePage homePage = new HomePage(driver, folderID, pageName);
            // Read from the service layer under the current user, so the expected rows come from
            // the same data the report shows rather than from a fixed list.
            var accounts = AccountService.Instance.GetAll(UserContextHolder.GetCurrent());

            var reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
            // The part starts in Grid mode, so the configuration icon is reached through the
            // grid's report header.
            reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
            try
            {
                reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Tiles);
                // The part is looked up again by ID after the view change, and later calls,
                // including the reset in finally, use this new instance.
                reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Tiles;

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.TilesView.IsViewLoaded(), $"Report View not loaded with Tiles View");
                // Drilling on the first tile opens the dialog that the next line binds to by its
                // "Data" title; the tiles view must be loaded first, which the two asserts above
                // check.
                reportViewerPart.ReportViewer.TilesView.DrillDownOnFirstTile();

                DrillReportDialog drillReportDialog = new DrillReportDialog(homePage, "Data");
                //Check Grid View
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                // "Guest" is expected to narrow the rows to the single value in pageAccounts.
                drillReportDialog.ReportViewerPart.ReportHeader.SearchAndEnter("Guest");

                string columnName = "Account Id";
                string[] pageAccounts = new string[] { "GUEST ACCOUNT" };
                // Account IDs are sorted ascending before being compared, e.g. IDs {"b", "a"}
                // become {"a", "b"}; these are the rows expected once the search is cleared.
                string[] expectedAccounts = accounts.Select(t => t.AccountID).ToArray();
                expectedAccounts = expectedAccounts.OrderBy(x => x).ToArray();
                // Grid is checked first because the search was entered while the dialog was in
                // Grid mode.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(columnName, 0, pageAccounts), $"Fail : Drilldown : '{columnName}' don't have expected row values after search operation performed");
                //Check Text View
                drillReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Text);
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Text;
                // Waiting for the spinner lets the Text view finish rendering the filtered rows
                // before IsViewLoaded and the row check read them.
                drillReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.TextView.IsViewLoaded(), $"Fail : Drilldown : Report data not loaded with 'Text View' after clicking Text View Button");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.TextView.HasExpectedRowsValue(pageAccounts), $"Fail : Drilldown : Text view don't have expected row values after search operation performed");
                //Check Blurb View
                drillReportDialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Blurb);
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Blurb;
                drillReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.BlurbView.IsViewLoaded(), $"Fail : Drilldown : Report data not loaded with 'Blurb View' after clicking Blurb View Button");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.BlurbView.HasExpectedRowsValue(pageAccounts), $"Fail : Drilldown : Blurb view don't have expected row values after search operation performed");
                //Check Cell View
                drillReportDialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Cells);
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Cells;
                drillReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.CellView.IsViewLoaded(), $"Fail : Drilldown : Report data not loaded with 'Blurb View' after clicking Blurb View Button");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.CellView.HasExpectedRowsValue(pageAccounts), $"Fail : Drilldown : Cells view don't have expected row values after search operation performed");
                //Reset Search
                drillReportDialog.ReportViewerPart.ReportHeader.ClearSearch();
                //Validate All views with Clear Search
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.CellView.HasExpectedRowsValue(expectedAccounts), $"Fail : Drilldown : Cells view don't have expected row values after clear search operation performed");
                // The remaining views are revisited in the order Text, Blurb, Grid, each with the
                // full sorted list of account IDs.
                drillReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Text);
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Text;
                drillReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.TextView.HasExpectedRowsValue(expectedAccounts), $"Fail : Drilldown : Text view don't have expected row values after clear search operation performed");
                drillReportDialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Blurb);
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Blurb;
                drillReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.BlurbView.HasExpectedRowsValue(expectedAccounts), $"Fail : Drilldown : Blurb view don't have expected row values after clear search operation performed");
                drillReportDialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Grid);
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                drillReportDialog.ReportViewerPart.WaitUntilSpinnerGone();

                // Grid is checked last against the same sorted IDs, on the same column and index
                // as the filtered check.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(columnName, 0, expectedAccounts), $"Fail : Drilldown : '{columnName}' don't have expected row values after clear search operation performed");
            }
            finally
            {
                // Runs even when an assertion above fails, restoring the outer viewer's
                // configuration on the shared page. If a failure happens before the re-lookup,
                // this acts on the part found first.
                reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
            }
        });
    }

    /// <summary>
    /// Searches for a value that matches no account, checks that each dialog view shows its no-data
    /// message, then clears the search and checks that the full account list returns.
    /// </summary>
    [Test]
    public void WrongValueSearchTest()
    {
        String folderID = FOLDER_ID;
        var pageName = "SearchTestPage";
        var componentId = "4192a958-3e1d-4929-8b61-6c571a488800";
        WebTestRunner.RunTest((driver) =>
        {
            var accounts = AccountService.Instance.GetAll(UserContextHolder.GetCurrent());
            // Account IDs are sorted in the same chain here, giving the same ordering as
            // SearchTest's two-step version.
            string[] expectedAccounts = accounts.Select(t => t.AccountID).OrderBy(t => t).ToArray();

            HomePage homePage = new HomePage(driver, folderID, pageName);

            var reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
            reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
            try
            {
                reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Tiles);
                reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Tiles;

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.TilesView.IsViewLoaded(), $"Report View not loaded with Tiles View");
                reportViewerPart.ReportViewer.TilesView.DrillDownOnFirstTile();

                DrillReportDialog drillReportDialog = new DrillReportDialog(homePage, "Data");
                //Check Grid View
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                // "wrongValue" is used as a term that no row matches, so every view should show
                // its empty-data message.
                drillReportDialog.ReportViewerPart.ReportHeader.SearchAndEnter("wrongValue");

                string columnName = "Account Id";
                // HasNoDataWithWait is given the same argument, 2, in every call in this test.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasNoDataWithWait(2), $"Fail : Drilldown : No data Message is not displayed when search operation is performed with wrong value on GridView");
                //Check Text View
                drillReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Text);
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Text;
                drillReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.TextView.IsViewLoaded(), $"Fail : Drilldown : Report data not loaded with 'Text View' after clicking Text View Button");
                // An empty result must still load the view, so IsViewLoaded is asserted before the
                // no-data check.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.TextView.HasNoDataWithWait(2), $"Fail : Drilldown : No data Message is not displayed when search operation is performed with wrong value on TextView");
                //Check Blurb View
                drillReportDialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Blurb);
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Blurb;
                drillReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.BlurbView.IsViewLoaded(), $"Fail : Drilldown : Report data not loaded with 'Blurb View' after clicking Blurb View Button");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.BlurbView.HasNoDataWithWait(2), $"Fail : Drilldown : No data Message is not displayed when search operation is performed with wrong value on RichText View");
                //Check Cell View
                drillReportDialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Cells);
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Cells;
                drillReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.CellView.IsViewLoaded(), $"Fail : Drilldown : Report data not loaded with 'Blurb View' after clicking Blurb View Button");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.CellView.HasNoDataWithWait(2), $"Fail : Drilldown : No data Message is not displayed when search operation is performed with wrong value on CellView");
                //Reset Search
                drillReportDialog.ReportViewerPart.ReportHeader.ClearSearch();
                //Validate All views with Clear Search
                drillReportDialog.ReportViewerPart.CellView.AssertExpectedRowValues(expectedAccounts, "Fail: Drilldown : Cells view don't have expected row values after clear search operation performed", 2);
                drillReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Text);
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Text;
                drillReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.TextView.HasExpectedRowsValue(expectedAccounts), $"Fail : Drilldown : Text view don't have expected row values after clear search operation performed");
                drillReportDialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Blurb);
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Blurb;
                drillReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.BlurbView.HasExpectedRowsValue(expectedAccounts), $"Fail : Drilldown : Blurb view don't have expected row values after clear search operation performed");
                drillReportDialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Grid);
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                drillReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                // Checking for the no-data message first separates an empty grid from a grid with
                // wrong values in the failure output.
                FrameworkUnitTestAssertion.Assert(!drillReportDialog.ReportViewerPart.GridView.HasNoDataWithWait(2), "Fail : Drilldown : Some data is expected in grid view but it is showing no data message");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(columnName, 0, expectedAccounts), $"Fail : Drilldown : '{columnName}' don't have expected row values after clear search operation performed");
            }
            finally
            {
                // Restores the outer viewer on the shared page whether the test passed or failed;
                // this uses a different header helper than SearchTest's finally.
                reportViewerPart.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
            }
        });
    }

    /// <summary>
    /// Drills from Tiles and from a Matrix cell into dialogs, checks their columns and email
    /// values, then follows a row context action out of the dialog and checks the folder shown
    /// elsewhere on the page.
    /// </summary>
    [Test]
    public void DrillOnRVSPTest()
    {
        var pageName = "BasicTestPage";
        var componentId = "38408125-b2f4-42c9-b87a-044635f82576";
        WebTestRunner.RunTest((driver) =>
        {
            var accounts = AccountService.Instance.GetAll(UserContextHolder.GetCurrent());
            // Email addresses, not IDs, are expected here; they are sorted later, just before the
            // grid comparison.
            string[] expectedAccounts = accounts.Select(t => t.EmailAddress).ToArray();
            // The administrator account is looked up by email to get the home folder ID that the
            // final grid check expects.
            var admin = AccountService.Instance.GetByEmail(UserContextHolder.GetCurrent(), "admin@decisions.com");
            var homeFolderID  = admin.HomeFolderID;

            HomePage homePage = new HomePage(driver, DrilldownReportTest.FOLDER_ID, pageName);
            // Waits for the portal spinner before the component lookup, so the report viewer part
            // can be found on a fully loaded page.
            homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

            var reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
            reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
            reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Tiles);
            reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
            reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Tiles;

            FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
            FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.TilesView.IsViewLoaded(), $"Report View not loaded with Tiles View");
            reportViewerPart.ReportViewer.TilesView.DrillDownOnFirstTile();

            DrillReportDialog drillReportDialog = new DrillReportDialog(homePage, "Data");

            drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
            FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Basic Test Report Drill dialog loaded not loaded");
            FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsViewLoaded(), $"Drill Down report dialog is not loaded with GridView");
            // Column headers expected in order in both drill dialogs this test opens; the Matrix
            // drill below reuses the same list.
            string[] columnNames = new string[] { "Account Id", "Email Address", "Account Type", "Created On Date" };
            FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasExpectedColumnNames(columnNames), $"Fail : Drilldown : Grid view Column names from loaded report viewer is not matching with expected values");
            expectedAccounts = expectedAccounts.OrderBy(x => x).ToArray();
            FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Email Address", 1, expectedAccounts), $"Fail : Drilldown : 'Email Address' Column data values not matching with expected values for report viewer");
            // The Tiles drill dialog is closed so the outer viewer's configuration icon can be
            // used again for the Matrix switch.
            drillReportDialog.Close();

            // The part is looked up again after the switch, in the same way as after the Tiles
            // switch.
            reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);
            reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
            reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
            reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
            FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Basic Test Report Drill dialog loaded not loaded");
            FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.MatrixView.IsViewLoaded(), "Drill Down report dialog is not loaded with Matrix View");
            homePage.WaitUntilSpinnerGone();
            // The cell at row "Person" and column "ADMINISTRATOR ACCOUNT" is clicked; the dialog
            // title below joins the two names with " x " and adds " data".
            reportViewerPart.ReportViewer.MatrixView.ClickCellByRowAndColumnName("Person", "ADMINISTRATOR ACCOUNT");
            homePage.WaitUntilSpinnerGone();
            drillReportDialog = new DrillReportDialog(homePage, "Person x ADMINISTRATOR ACCOUNT data");
            drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

            FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasExpectedColumnNames(columnNames), $"Fail : Drilldown : Grid view Column names from loaded report viewer is not matching with expected values");
            // Only the administrator's email is expected in this drill, since the cell crosses one
            // account with one row value.
            string[] columnData = new string[] { "admin@decisions.com" };
            FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Email Address", 1, columnData), $"Fail : Drilldown : 'Email Address' Column data values not matching with expected values for report viewer");
            // Right-clicks the first row, which holds the administrator record checked above, so
            // the context menu offers that record's actions.
            drillReportDialog.ReportViewerPart.GridView.ContextClickOnRow("0");
            // Built only after the context click, because it reads the menu that the click opens.
            ContextMenu AllItemsContextMenu = new ContextMenu(driver);

            FrameworkUnitTestAssertion.Assert(AllItemsContextMenu.IsVisibleWithWait(5), "Show Delete Action property is not working. Data grid with defined data structure is expected to show Delete action on form load but Delete action is not visible");
            FrameworkUnitTestAssertion.Assert(AllItemsContextMenu.HasActionPresent("Go To Home Folder"), "Action menu displayed on Inline Edit grid on form load does not contain Delete action when 'Show Delete Action' property is set to true");
            // Following this action is expected to close the drill dialog and navigate, so the
            // spinner wait comes before the closed-dialog assert.
            AllItemsContextMenu.ClickOnAction("Go To Home Folder");
            homePage.WaitUntilSpinnerGone();
            FrameworkUnitTestAssertion.Assert(drillReportDialog.IsDrillReportDialogClosed(), $"Drill down report dialog is still visile even after clicking on the 'Go To Home Folder' action.");
            // This is a separate component on the page from the one drilled on, located by its own
            // ID.
            var reportViewerPartWithAllAccountTypesDashboard = homePage.GetComponentByID<ReportViewerPart>("00614712-c614-4e46-91b8-61118e56033a");

            reportViewerPartWithAllAccountTypesDashboard.ReportViewer.ReportViewMode = ReportViewMode.Grid;
            // The grid must show the administrator's home folder ID read from the service at the
            // start, confirming where the context action went.
            reportViewerPartWithAllAccountTypesDashboard.ReportViewer.GridView.AssertFolderId(homeFolderID, 10);
        });
        
    }
}
