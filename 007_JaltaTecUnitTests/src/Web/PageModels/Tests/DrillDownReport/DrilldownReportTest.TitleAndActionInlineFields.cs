/*
 * Browser tests for report drill-down dialogs opened from a report viewer component on a portal
 * page, covering an overridden dialog title and three inline fields shown in the drilled grid (a
 * calculated flow field, a run-flow link and an open-URL link). Each test runs inside
 * WebTestRunner.RunTest, which supplies the driver. The test opens a page through HomePage, finds
 * the viewer by component id and checks its grid, then switches to a matrix or tiles view and
 * drills on a cell or tile. It then binds a DrillReportDialog by its title. After every run, view
 * switch, drill or refresh, the page objects are rebuilt or their ReportViewMode is set again, and
 * spinners are awaited before any assertion reads the page.
 */
using System;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System.IO.Compression;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.DrillDownReport
{
    [FrameworkUnitTestCategory("Report Viewer", "Report Drill Down")]
    [TestFixture]
    partial class DrilldownReportTest
    {

        /// <summary>
        /// Runs a report from the grid list, switches its run dialog to a matrix view and drills on
        /// the grand-total cell. It then checks that the drill dialog opens in grid view and
        /// carries the overridden title instead of a generated one.
        /// </summary>
        [Test]
        public void OverrideDrillDownTitleTest() 
        {
            // The same name selects the report row in the list and binds the run dialog, so it
            // must match the report exactly as the list shows it.
            const string reportName = "ReportWithOverRideDrillDownTitle";
            
            WebTestRunner.RunTest( (driver) => 
            {
                // Opens the shared list page in the shared folder and waits up to 5 seconds for
                // the portal spinner, so the component lookup below runs on a loaded page.
                HomePage homePage = new HomePage(driver, RVSP_LIST_FOLDER_ID, GRID_VIEW_LIST_PAGE);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                ReportViewerPart reportViewerWebPart = homePage.GetComponentByID<ReportViewerPart>(GRID_VIEW_COMPONENT_ID);
                // The mode is set to Grid before GridView is read, matching the view the component
                // is expected to show first.
                reportViewerWebPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerWebPart.ReportViewer.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                reportViewerWebPart.ReportViewer.GridView.SelectEntity(reportName);
                // The Run Report action acts on the entity selected just above, so the selection
                // must come first.
                reportViewerWebPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");

                homePage.WaitUntilSpinnerGone();
                // The dialog is bound only after the spinner is gone, so that the run dialog
                // exists when the page object attaches to it.
                RunReportDialog runReportDialog = new RunReportDialog(homePage, reportName);
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"'{reportName}' report not loaded");
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                runReportDialog.ReportViewerPart.GridView.AssertExpectedColumnNames(new string[] { "Bike Name", "Bike Model" }, "Fail: Column Names does not match.");
                // MatchDataRowsCountWithWait polls for up to 5 seconds until exactly 4 rows are
                // present. The interpolated message is built before Assert is called, so the count
                // it shows is read after the wait returns, on success as well as failure.
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.MatchDataRowsCountWithWait(4,TimeSpan.FromSeconds(5)), $"Fail : Row data count does not match, Expected: '4' but Getting: '{runReportDialog.ReportViewerPart.GridView.GetDataRowsCount()}'");
                
                // LoadView re-renders the report inside the dialog, so the old dialog object is
                // replaced on the next line and its mode is set to Matrix before MatrixView is
                // used.
                runReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);
                runReportDialog = new RunReportDialog(homePage, reportName);
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Matrix;
                runReportDialog.ReportViewerPart.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"'{reportName}' report not loaded");
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.MatrixView.IsViewLoaded(), "Report View not loaded with Matrix View");
                // This second spinner wait sits between the matrix load check and the cell click,
                // so the click does not land on a view that is still updating.
                homePage.WaitUntilSpinnerGone();

                // Row "Total" and column "Total" meet at the grand-total cell. The drill dialog
                // title checked below is built from these two labels.
                runReportDialog.ReportViewerPart.MatrixView.ClickCellByRowAndColumnName("Total", "Total");
                homePage.WaitUntilSpinnerGone();

                // The drill dialog is located by its title. If the override setting failed,
                // binding by this title would not match the dialog that actually opened.
                DrillReportDialog drillReportDialog = new DrillReportDialog(homePage, "Total x Total data");
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drilldown Dialog");
                // Grid is the drill dialog's default view, so this assertion also checks that the
                // drill does not inherit the matrix mode it was launched from.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Fail : Drill Down dialog is not loaded with Grid View as it is default view mode");
                // GetTitle is called again for the message, so the text shown on failure is read
                // afresh rather than reused from the comparison.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.GetTitle().Equals("Total x Total data"), "Fail: Override Drill Down Dialog Title setting not working correctly. Drill down dialog title does not match, "
                    +"Expected: 'Total x Total data' but Getting: " + drillReportDialog.GetTitle());
            });
        }

        /// <summary>
        /// Checks a calculated inline field that should echo the Account Id of its row. The field
        /// is checked in the grid, again in a drill dialog opened from the tiles view, and once
        /// more after that dialog is refreshed.
        /// </summary>
        [Test]
        public void FlowInlineFieldTest()
        {
            // The page name and component id must match the configured page and its report viewer.
            // The id is passed again after the view switch to find the re-rendered component.
            const string pageName= "FlowInlineFieldPage";
            const string componentId= "8aff64ed-62d4-450b-ab5a-7ff2999072cc";

            WebTestRunner.RunTest((driver) =>
            {
                HomePage homePage = new HomePage(driver, RVSP_LIST_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(4));

                ReportViewerPart reportViewerWebPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerWebPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerWebPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerWebPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                // The drill dialog is expected to show the same two columns as the source grid, so
                // this array is reused for every column check below.
                var expectedColumns = new string[]{"Account Id", "Flow Inline Field"};
                FrameworkUnitTestAssertion.Assert(reportViewerWebPart.ReportViewer.GridView.HasExpectedColumnNames(expectedColumns), "Fail : RVSP : Grid view Column names from loaded report viewer is not matching with expected values");

                reportViewerWebPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Tiles);
                // After LoadView the component is looked up again by id and its mode is set to
                // Tiles, because the earlier object was bound to the grid rendering.
                reportViewerWebPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerWebPart.ReportViewer.ReportViewMode = ReportViewMode.Tiles;
                reportViewerWebPart.ReportViewer.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(reportViewerWebPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerWebPart.ReportViewer.TilesView.IsViewLoaded(), "Report View not loaded with Tiles View");

                // Drilling on the first tile opens a dialog titled "Data", which is the title the
                // DrillReportDialog below waits for.
                reportViewerWebPart.ReportViewer.TilesView.DrillDownOnFirstTile();
                DrillReportDialog drillReportDialog= new DrillReportDialog(homePage, "Data");
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drilldown Dialog");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Fail : Drill Down dialog is not loaded with Grid View as it is default view mode");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasExpectedColumnNames(expectedColumns), "Fail : On drill down report dialog actual column does not match with the actual column");
                
                var columnName= "Flow Inline Field";
                // The Account Id values read here become the expected contents of the Flow Inline
                // Field column in the next assertion, so the test holds that the calculated field
                // yields each row's account id.
                var rowCellValues= drillReportDialog.ReportViewerPart.GridView.GetCellValuesByColumnName("Account Id", 0, false);
                // ColumnHasExpectedValuesWithWait retries until the inline field column matches,
                // which allows for calculated values that fill in after the grid itself has
                // rendered.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(columnName, 1, rowCellValues, false),
                    "Fail: Calculated column data field - FlowInlineField not working correctly." + 
                    "Value on the AccountId and flowInlineField column does not match on drill down report dialog.");
                
                // Refresh reloads the drill dialog in place. The spinner wait and the mode reset
                // that follow are needed before the grid can be read again.
                drillReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().Refresh();
                drillReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drill down Dialog for the second time after clicking on the refresh");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Fail : Drill Down dialog is not loaded with Grid View for the second time after clicking on the refresh");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasExpectedColumnNames(expectedColumns), 
                    "Fail : On drill down report dialog actual column does not match with the actual column after refreshing the drill down report");
                // The Account Id values captured before the refresh are reused, so this check
                // passes only if the refreshed grid still shows the same Flow Inline Field values.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(columnName, 1, rowCellValues, false),
                    "Fail: Calculated column data field - FlowInlineField not working correctly." + 
                    "Value on the AccountId and flowInlineField column does not match on drill down report dialog after refreshing drill down report dialog.");
            });
        }

        /// <summary>
        /// Checks a run-flow inline field. The test drills from the matrix's Total by All Dimension
        /// cell, checks columns and row count before and after refreshing the dialog, then clicks
        /// the field and expects a form dialog with a button.
        /// </summary>
        [Test]
        public void RunFlowInlineFieldTest()
        {
            const string pageName= "RunFlowInlineFieldPage";
            const string componentId= "fdeb1970-4061-4124-bfd9-690559fd0b8f";

            WebTestRunner.RunTest((driver) =>
            {
                HomePage homePage = new HomePage(driver, RVSP_LIST_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(4));

                ReportViewerPart reportViewerWebPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerWebPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerWebPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerWebPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                var expectedColumns = new string[]{"Car Name", "Run Flow"};
                FrameworkUnitTestAssertion.Assert(reportViewerWebPart.ReportViewer.GridView.HasExpectedColumnNames(expectedColumns), "Fail : RVSP : Grid view Column names from loaded report viewer is not matching with expected values");

                // The matrix view is loaded through the configuration menu, and the component is
                // then looked up again by id, as in the tiles test.
                reportViewerWebPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);
                reportViewerWebPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerWebPart.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                reportViewerWebPart.ReportViewer.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(reportViewerWebPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerWebPart.ReportViewer.MatrixView.IsViewLoaded(), "Report View not loaded with Matrix View");

                // This cell covers every row of the report, so the drill dialog is expected to
                // hold all 4 data rows.
                reportViewerWebPart.ReportViewer.MatrixView.ClickCellByRowAndColumnName("Total", "All Dimension");
                homePage.WaitUntilSpinnerGone();

                DrillReportDialog drillReportDialog= new DrillReportDialog(homePage, "Total x All Dimension data");
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drilldown Dialog");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Fail : Drill Down dialog is not loaded with Grid View when drilling form matrix view");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasExpectedColumnNames(expectedColumns), "Fail : On drill down report dialog actual column does not match with the actual column");
                // The row count is read once without polling, so this assertion relies on the load
                // checks above having waited for the grid.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount()==4, $"Fail : Row data count does not match on the drill down report dialog, Expected row count: '4' but Getting: '{drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount()}'");
                
                drillReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().Refresh();
                drillReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drill down Dialog for the second time after clicking on the refresh");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Fail : Drill Down dialog is not loaded with Grid View for the second time after clicking on the refresh");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasExpectedColumnNames(expectedColumns), "Fail : On drill down report dialog actual column does not match with the actual column after refreshing the drill down report dialog");
                // Repeating the column and count checks after the refresh confirms the refresh
                // reloads the same drilled rows.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount()==4, $"Fail : Row data count does not match on the drill down report dialog after refreshing drill down report dialog, Expected row count: '4' but Getting: '{drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount()}'");

                // Clicking the inline field starts the flow. After the spinner clears, the form it
                // shows is bound as a FormDialog on the home page.
                drillReportDialog.ReportViewerPart.GridView.ClickOnInlineUrlField("1");
                homePage.WaitUntilSpinnerGone();
                FormDialog dialogFormPage= new FormDialog(homePage);
                // The button is found by its component id on the form. A visible button within 5
                // seconds is the evidence that the flow ran and displayed its form.
                SilverButton clickMeButton = dialogFormPage.GetComponentByID<SilverButton>("0c674c72-cf8e-4153-9959-d72d6a1dc2f1");
                FrameworkUnitTestAssertion.Assert(clickMeButton.IsVisibleWithWait(TimeSpan.FromSeconds(5)), "Fail: Dome button is not visible on form.");
                // The click is made after the visibility assertion, so a missing button fails that
                // assertion first.
                clickMeButton.Click();
            });
        }

        /// <summary>
        /// Checks an open-URL inline field. The test drills from the matrix total cell, checks the
        /// dialog before and after refresh, clicks the link and verifies the address of the window
        /// it opens.
        /// </summary>
        [Test]
        public void OpenUrlInlineFieldTest()
        {
            const string pageName= "OpenUrlInlineFieldPage";
            const string componentId= "34c8cf05-a62e-48d6-96fb-ab5aa31dc9bd";

            WebTestRunner.RunTest((driver) =>
            {
                HomePage homePage = new HomePage(driver, RVSP_LIST_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(4));

                ReportViewerPart reportViewerWebPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerWebPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerWebPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerWebPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                var expectedColumns = new string[]{"Car Name", "OpenUrlInLineField"};
                FrameworkUnitTestAssertion.Assert(reportViewerWebPart.ReportViewer.GridView.HasExpectedColumnNames(expectedColumns), "Fail : RVSP : Grid view Column names from loaded report viewer is not matching with expected values");

                reportViewerWebPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);
                reportViewerWebPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerWebPart.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                reportViewerWebPart.ReportViewer.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(reportViewerWebPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerWebPart.ReportViewer.MatrixView.IsViewLoaded(), "Report View not loaded with Matrix View");
                // The extra spinner wait comes before the cell click, as in the override title
                // test.
                homePage.WaitUntilSpinnerGone();

                reportViewerWebPart.ReportViewer.MatrixView.ClickCellByRowAndColumnName("Total", "All Dimension");
                homePage.WaitUntilSpinnerGone();

                DrillReportDialog drillReportDialog= new DrillReportDialog(homePage, "Total x All Dimension data");
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drilldown Dialog");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Fail : Drill Down dialog is not loaded with Grid View as it is default view mode");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasExpectedColumnNames(expectedColumns), "Fail : On drill down report dialog actual column does not match with the actual column");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount()==4, $"Fail : Row data count does not match on the drill down report dialog, Expected row count: '4' but Getting: '{drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount()}'");
                
                drillReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().Refresh();
                drillReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drill down Dialog for the second time after clicking on the refresh");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Fail : Drill Down dialog is not loaded with Grid View for the second time after clicking on the refresh");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasExpectedColumnNames(expectedColumns), "Fail : On drill down report dialog actual column does not match with the actual column after refreshing the drill down report dialog");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount()==4, $"Fail : Row data count does not match on the drill down report dialog after refreshing drill down report dialog, Expected row count: '4' but Getting: '{drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount()}'");

                // The link opens in a separate browser window, so the driver must switch to it
                // before the URL can be read.
                drillReportDialog.ReportViewerPart.GridView.ClickOnInlineUrlField("1");
                // SwitchToNextWindow moves the driver and returns a page object for the new
                // window. GetCurrentURL is read from that object.
                var decisionsProductPage = homePage.SwitchToNextWindow();
                // Contains is used rather than equality, so an address that extends this prefix
                // with a path or query still passes.
                const string expectedNewPageUrl = "https://product-site.example/";
                FrameworkUnitTestAssertion.Assert(decisionsProductPage.GetCurrentURL().Contains(expectedNewPageUrl), "Fail : Clicking on the OpenUrlLinkField from the drill down report dialog does not open expected url. " 
                    + $"Expected URL - '{expectedNewPageUrl}', Received URL - '{decisionsProductPage.GetCurrentURL()}'");
                // Switching back leaves the driver on the portal window when the test body ends.
                homePage.SwitchBack();
            });
        }
    }
}
