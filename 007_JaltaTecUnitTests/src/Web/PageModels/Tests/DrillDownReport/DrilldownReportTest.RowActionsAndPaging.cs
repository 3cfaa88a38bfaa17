using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.DrillDownReport
{
    [FrameworkUnitTestCategory("Report Viewer", "Report Drill Down")]
    [TestFixture]
    partial class DrilldownReportTest
    {


        [Test]
        public void RowIconWithIconFlowTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The folder holding the reports used by these tests differs from the one used by
                // the pagination test, which uses FOLDER_ID.
                HomePage homePage = new HomePage(driver, RVSP_LIST_FOLDER_ID, GRID_VIEW_LIST_PAGE);
                // The portal spinner must be gone before the component lookup, or the report
                // viewer part may not exist yet.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));

                var reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(GRID_VIEW_COMPONENT_ID);

                // Switch to grid view
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Check Grid View Loaded. 
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(),
                    "Fail : RVSP : Grid view not loaded.");

                /*
                 * Test case: To check row icon with icon flow 
                 * Steps :
                 * 1. Run report 
                 * 2. Click on configure icon and switch the view to matrix
                 * 3. Open run report dialog again for matrix view and click on any column name(to open drill down dialog )
                 * 4. Check whether concern rows has any icon or not.
                 */

                // Select Report
                reportViewerPart.ReportViewer.GridView.SelectEntity("IconFlowTestReport");

                // Run report to open run report dialog
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");

                // Running the report opens the dialog asynchronously, so the spinner wait comes
                // before the dialog is looked up.
                homePage.WaitUntilSpinnerGone();

                // The dialog is located by the report's name, which must match the entity selected
                // above.
                var runReportDialog = new RunReportDialog(homePage, "IconFlowTestReport");
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // Open settings from the report header and switch to matrix view
                runReportDialog
                    .ReportViewerPart
                    .ReportHeader
                    .ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);

                // again open run report dialog as settings change will reload the component
                runReportDialog = new RunReportDialog(homePage, "IconFlowTestReport");
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Matrix;

                // click on the cell to open drill report dialog
                runReportDialog.ReportViewerPart.MatrixView.ClickCellByRowAndColumnName("All Dimension",
                    "All Dimension");
                homePage.WaitUntilSpinnerGone();

                // The title is formed as "<row> x <column> data" from the matrix cell clicked
                // above.
                var drillReportDialog = new DrillReportDialog(homePage, "All Dimension x All Dimension data");
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // Row "2" is expected to come from report data configured with an icon. The second
                // argument is passed through to the grid view helper.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasRowIconDisplayed("2", 5),
                     "Fail : Report : Row With ID 2 does not have any icon.");

                drillReportDialog.ReportViewerPart.GridView.CheckIconByIconType("2", RowIconType.Image,
                    "Fail : Report : Row With ID 2 does not have Image icon style.");
            });

        }

        [Test]
        public void RowActionTypesTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, RVSP_LIST_FOLDER_ID, GRID_VIEW_LIST_PAGE);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));

                var reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(GRID_VIEW_COMPONENT_ID);

                // Switch to grid view
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Check Grid View Loaded.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(),
                    "Fail : RVSP : Grid view not loaded.");

                /*
                 * Test case: To check row action types for any model  
                 * Steps :
                 * 1. Run report 
                 * 2. Click on configure icon and switch the view to matrix
                 * 3. Open run report dialog again for matrix view and click on any column name(to open drill down dialog )
                 * 4. Check whether concern rows has any action or not.
                 */
                reportViewerPart.ReportViewer.GridView.SelectEntity("ExpandedGridTestOneReport");

                // Run report to open run report dialog
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");

                homePage.WaitUntilSpinnerGone();

                var runReportDialog = new RunReportDialog(homePage, "ExpandedGridTestOneReport");
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // Open settings from the report header and switch to matrix view
                runReportDialog
                    .ReportViewerPart
                    .ReportHeader
                    .ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);

                // again open run report dialog as settings change will reload the component
                runReportDialog = new RunReportDialog(homePage, "ExpandedGridTestOneReport");
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Matrix;

                // click on the cell to open drill report dialog
                runReportDialog.ReportViewerPart.MatrixView.ClickCellByRowAndColumnName("All Dimension",
                    "All Dimension");
                homePage.WaitUntilSpinnerGone();

                var drillReportDialog = new DrillReportDialog(homePage, "All Dimension x All Dimension data");
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // Each of the four report models is set up with a different row action type. Model
                // one uses the Button type, so only the button may appear and both text links must
                // be absent.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasRowActionButtonPresent("1"),
                    "Fail : Report : Row action type is set to 'Button', still no action button found on row with id 1");

                drillReportDialog.ReportViewerPart.GridView.ClickOnRowActionButton("1");
                // A new ContextMenu is created after each click so the visibility wait applies to
                // the menu opened by that click.
                ContextMenu contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5),
                    "Fail : Report : Row actions dialog not displayed after clicking on Action button.");

                FrameworkUnitTestAssertion.Assert(!drillReportDialog.ReportViewerPart.GridView.HasRowActionLinkPresent("1", RowActionType.LeftMostRowCell),
                    "Fail : Report : Left side action links gets visible for second row even if action type is set to 'Button'");

                FrameworkUnitTestAssertion.Assert(!drillReportDialog.ReportViewerPart.GridView.HasRowActionLinkPresent("1", RowActionType.RightMostRowCell),
                   "Fail : Report : Right side action links gets visible for second row even if action type is set to 'Button'");

                //Close Dialogs
                drillReportDialog.Close();
                runReportDialog.CloseReportDialog();

                /* 
                 * Test Case : Re-run the report again but for the second model i.e For 'Left side text'
                 * 
                 * Test Steps : 
                 * 1. Run report again for the Model two by selecting it from the 'Reports' grid
                 * 2. Switch the view to matrix from the config icon and click on any column name to open up drill down dialog
                 * 3. Switch the view grid and check if row has an action link or not.
                 */
                reportViewerPart.ReportViewer.GridView.SelectEntity("ExpandedGridTestTwoReport");

                // Run report to open run report dialog
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");

                homePage.WaitUntilSpinnerGone();

                runReportDialog = new RunReportDialog(homePage, "ExpandedGridTestTwoReport");
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // Open settings from the report header and switch to matrix view
                runReportDialog
                    .ReportViewerPart
                    .ReportHeader
                    .ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);

                // again open run report dialog as settings change will reload the component
                runReportDialog = new RunReportDialog(homePage, "ExpandedGridTestTwoReport");
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Matrix;

                // click on the cell to open drill report dialog
                runReportDialog.ReportViewerPart.MatrixView.ClickCellByRowAndColumnName("All Dimension",
                    "All Dimension");
                homePage.WaitUntilSpinnerGone();

                drillReportDialog = new DrillReportDialog(homePage, "All Dimension x All Dimension data");
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // Model two uses left side text, so the left link must be present while the button
                // and right link must be absent.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasRowActionLinkPresent("1", RowActionType.LeftMostRowCell),
                    "Fail : Report : Row action type is set to 'Left Side Text', still actions not found left side text for row with id 1");

                drillReportDialog.ReportViewerPart.GridView.ClickOnRowActionLink("1", RowActionType.LeftMostRowCell);
                contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5),
                    "Fail : Report : Row actions dialog not displayed after clicking on Action link.");

                FrameworkUnitTestAssertion.Assert(!drillReportDialog.ReportViewerPart.GridView.HasRowActionButtonPresent("1"),
                    "Fail : Report : Row action buttons gets visible even if row action type is set to 'Left Side Text'.");

                FrameworkUnitTestAssertion.Assert(!drillReportDialog.ReportViewerPart.GridView.HasRowActionLinkPresent("1", RowActionType.RightMostRowCell),
                    "Fail : Report : Right side row action links gets visible even if row action type is set to 'Left Side Text'.");

                //Close Dialogs
                drillReportDialog.Close();
                runReportDialog.CloseReportDialog();

                /* 
                 * Test Case : Re-run the report again but for the third model i.e For 'Right side text'
                 * 
                 * Test Steps : 
                 * 1. Run report again for the Model three by selecting it from the 'Reports' grid
                 * 2. Switch the view to matrix from the config icon and click on any column name to open up drill down dialog
                 * 3. Switch the view grid and check if row has an action link or not.
                 */
                reportViewerPart.ReportViewer.GridView.SelectEntity("ExpandedGridTestThreeReport");

                // Run report to open run report dialog
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");

                homePage.WaitUntilSpinnerGone();

                runReportDialog = new RunReportDialog(homePage, "ExpandedGridTestThreeReport");
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // Open settings from the report header and switch to matrix view
                runReportDialog
                    .ReportViewerPart
                    .ReportHeader
                    .ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);

                // again open run report dialog as settings change will reload the component
                runReportDialog = new RunReportDialog(homePage, "ExpandedGridTestThreeReport");
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Matrix;

                // click on the cell to open drill report dialog
                runReportDialog.ReportViewerPart.MatrixView.ClickCellByRowAndColumnName("All Dimension",
                    "All Dimension");
                homePage.WaitUntilSpinnerGone();

                drillReportDialog = new DrillReportDialog(homePage, "All Dimension x All Dimension data");
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // Model three uses right side text, so only the right link may appear.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasRowActionLinkPresent("1", RowActionType.RightMostRowCell),
                    "Fail : Report : Row action type is set to 'Right Side Text', still actions not found right side text for row with id 1");

                drillReportDialog.ReportViewerPart.GridView.ClickOnRowActionLink("1", RowActionType.RightMostRowCell);
                contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5),
                    "Fail : Report : Row actions dialog not displayed after clicking on Action link.");

                FrameworkUnitTestAssertion.Assert(!drillReportDialog.ReportViewerPart.GridView.HasRowActionButtonPresent("1"),
                    "Fail : Report : Row action buttons gets visible even if row action type is set to 'Right Side Text'.");

                FrameworkUnitTestAssertion.Assert(!drillReportDialog.ReportViewerPart.GridView.HasRowActionLinkPresent("1", RowActionType.LeftMostRowCell),
                    "Fail : Report : Left side row action links gets visible even if row action type is set to 'Right Side Text'.");

                //Close Dialogs
                drillReportDialog.Close();
                runReportDialog.CloseReportDialog();

                /* 
                 * Test Case : Re-run the report again but for the fourth model i.e For 'Right click'
                 * 
                 * Test Steps : 
                 * 1. Run report again for the Model four by selecting it from the 'Reports' grid
                 * 2. Switch the view to matrix from the config icon and click on any column name to open up drill down dialog
                 * 3. Switch the view grid and check if row has an action link or not.
                 */
                reportViewerPart.ReportViewer.GridView.SelectEntity("ExpandedGridTestFourReport");

                // Run report to open run report dialog
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");

                homePage.WaitUntilSpinnerGone();

                runReportDialog = new RunReportDialog(homePage, "ExpandedGridTestFourReport");
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // Open settings from the report header and switch to matrix view
                runReportDialog
                    .ReportViewerPart
                    .ReportHeader
                    .ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);

                // again open run report dialog as settings change possibly reload the component
                runReportDialog = new RunReportDialog(homePage, "ExpandedGridTestFourReport");
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Matrix;

                // click on the cell to open drill report dialog
                runReportDialog.ReportViewerPart.MatrixView.ClickCellByRowAndColumnName("All Dimension",
                    "All Dimension");
                homePage.WaitUntilSpinnerGone();

                drillReportDialog = new DrillReportDialog(homePage, "All Dimension x All Dimension data");
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // Model four shows no button and no links at all. Its actions are reached only by
                // a context click on the row, so all three absence checks come before that click.
                FrameworkUnitTestAssertion.Assert(!drillReportDialog.ReportViewerPart.GridView.HasRowActionButtonPresent("1"),
                    "Fail : Report : Row action buttons gets visible even if row action type is set to 'Click Anywhere Else'.");

                FrameworkUnitTestAssertion.Assert(!drillReportDialog.ReportViewerPart.GridView.HasRowActionLinkPresent("1", RowActionType.RightMostRowCell),
                     "Fail : Report : Right side row action links gets visible even if row action type is set to 'Click Anywhere Else'.");

                FrameworkUnitTestAssertion.Assert(!drillReportDialog.ReportViewerPart.GridView.HasRowActionLinkPresent("1", RowActionType.LeftMostRowCell),
                     "Fail : Report : Left side row action links gets visible even if row action type is set to 'Click Anywhere Else'.");

                // A context click on the row, rather than a normal click, is what opens the
                // actions menu for this action type.
                drillReportDialog.ReportViewerPart.GridView.ContextClickOnRow("1");
                contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail : Report : Row actions dialog not displayed after clicking on any where else.");

                // Close the report dialogs because they stack on one other and new report view does not get loaded
                drillReportDialog.Close();
                runReportDialog.CloseReportDialog();
            });
        }

        /// <summary>
        /// Covers scenario for Defect 10860
        /// </summary>
        [Test]
        public void PaginationTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, FOLDER_ID, GRID_VIEW_LIST_PAGE);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));

                var reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(GRID_VIEW_COMPONENT_ID);

                // Switch to grid view
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // This report is set up to return two rows per page. With five rows in the
                // drill-down, that gives three pages: 1-2, 3-4 and 5-5. The expected paging texts
                // and row counts below all follow from that.
                string PAGED_REPORT_NAME = "ReportWithTwoRowsPerPage";

                // Select Report
                reportViewerPart.ReportViewer.GridView.SelectEntity(PAGED_REPORT_NAME);

                // Run report to open run report dialog
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");

                homePage.WaitUntilSpinnerGone();

                var runReportDialog = new RunReportDialog(homePage, PAGED_REPORT_NAME);
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // Waiting on the dialog's own viewer part, not only the home page, lets the
                // dialog's asynchronous load finish before the dialog is looked up again.
                runReportDialog.ReportViewerPart.WaitUntilSpinnerGone();

                // again open run report dialog as settings change will reload the component
                runReportDialog = new RunReportDialog(homePage, PAGED_REPORT_NAME);

                // Matrix view is loaded from the header settings because the drill-down dialog is
                // reached by clicking a matrix cell. The same settings are then read back below.
                runReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);
                runReportDialog.ReportViewerPart.WaitUntilSpinnerGone();

                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Matrix;

                // click on the cell to open drill report dialog
                runReportDialog.ReportViewerPart.MatrixView.ClickCellByRowAndColumnName(
                    "Total",
                    "All Dimension");
                // The drill-down dialog's title is built from the clicked row and column names, so
                // the title looked up next has to match the two names passed here.
                runReportDialog.ReportViewerPart.WaitUntilSpinnerGone();

                var drillReportDialog = new DrillReportDialog(homePage, "Total x All Dimension data");
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // Wait for asynchronous grid to reload based on page size we have set for the report
                FrameworkUnitTestAssertion.Assert(
                    drillReportDialog.ReportViewerPart.GridView.MatchDataRowsCountWithWait(
                        2,
                        TimeSpan.FromSeconds(4.0)),
                    $"Fail: Drill Dialog : Data row count does not match when rows per page is set to two. Expected row count: 2 but getting: {drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount()}");

                // 1. Test first page for pagination
                FrameworkUnitTestAssertion.Assert(
                    drillReportDialog
                    .ReportViewerPart
                    .HasPagingControlsDisplayed(2),
                    "Fail : Drill Dialog : Pagination controls not displayed");

                // After loading of report i.e clicking on report grid, the first page should be active.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.HasPageActive(1),
                    "Fail : Drill Dialog : First page is not active by default");

                // These names assume the report's sort order puts these people on page 1. Changing
                // the report's data or sort changes every expected list.
                string[] firstPageFirstNameList = new string[] { "Anna", "Bruno" };
                string firstNameColumn = "First Name";
                drillReportDialog.ReportViewerPart.GridView.AssertColumnValues(
                    firstNameColumn,
                    0,
                    firstPageFirstNameList,
                    $"Fail : Drill Dialog : column '{firstNameColumn}' values not matching for first page",
                    5);

                // Page 1 of 5 rows at 2 per page covers rows 1 to 2.
                drillReportDialog.ReportViewerPart.assertPagingText("Showing 1-2 of 5",
                    "Fail : Drill Dialog : Pagination text is not matching with expected text on first page");

                // 2. Test second page for pagination
                drillReportDialog.ReportViewerPart.NavigateGridPage(GridNavigation.Next);

                // Wait for asynchronous refresh to reload grid with second page contents
                drillReportDialog.ReportViewerPart.WaitUntilSpinnerGone();

                string[] secondPageFirstNameList = new string[] { "Clara", "Dennis" };

                // Check the contents of grid with we navigated to second page
                drillReportDialog.ReportViewerPart.GridView.AssertColumnValues(
                    firstNameColumn,
                    0,
                    secondPageFirstNameList,
                    $"Fail: Drill Dialog : {firstNameColumn} column values not matching for second page when clicked on the next button of the page bar",
                    5);

                // The row count is checked again after the spinner has gone, because the
                // asynchronous refresh can briefly change the number of visible rows.
                FrameworkUnitTestAssertion.Assert(
                    drillReportDialog.ReportViewerPart.GridView.MatchDataRowsCountWithWait(
                        2,
                        TimeSpan.FromSeconds(4.0)),
                    $"Fail: RVSP : Data row count does not match when rows when navigating via next page button. Expected row count: 2 but getting: {drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount()}");

                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.HasPageActive(2),
                    "Fail : Drill Dialog : second page is not active when navigated to it by using Next button");

                // Page 2 covers rows 3 to 4 of the same 5 rows.
                drillReportDialog.ReportViewerPart.assertPagingText("Showing 3-4 of 5",
                    "Fail : Drill Dialog : Pagination text is not matching with expected text on second page");

                // 3. Test the previous page
                drillReportDialog.ReportViewerPart.NavigateGridPage(GridNavigation.Previous);

                // Wait for asynchronous reload of the grid with the first page contents
                drillReportDialog.ReportViewerPart.WaitUntilSpinnerGone();

                drillReportDialog.ReportViewerPart.GridView.AssertColumnValues(
                    firstNameColumn,
                    0,
                    firstPageFirstNameList,
                    $"Fail: Drill Dialog : Column '{firstNameColumn}' values not matching for first page when navigating from second page using previous button of the page bar",
                    5);

                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.HasPageActive(1),
                    "Fail : Drill Dialog : first page is not active when navigated to it by using Previous button");

                // 4. Test navigation to last page
                drillReportDialog.ReportViewerPart.NavigateToGridPageNumber(3);

                // Wait for asynchronous reload of grid with the contents from third page
                drillReportDialog.ReportViewerPart.WaitUntilSpinnerGone();

                // We need to check for contents of grid again because the visible content may change due to asynchronous loading of contents
                // If wait is not applied number of rows in grid may also change
                FrameworkUnitTestAssertion.Assert(
                    drillReportDialog.ReportViewerPart.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(4.0)),
                    $"Fail: Drill Dialog : Data row count does not match when navigating to last page when clicked on the page number directly on the page, Expected row count: 2 but getting: {drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount()}");

                string[] lastPageFirstNameList = new string[] { "Clara" };
                drillReportDialog.ReportViewerPart.GridView.AssertColumnValues(firstNameColumn, 0, lastPageFirstNameList,
                "Fail : " + firstNameColumn + " column values not matching for third page", 5);

                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.HasPageActive(3),
                    "Fail : Drill Dialog : Third page is not active when navigated to it by clicking on its link");

                // 5. Test navigation to first page using first page button
                drillReportDialog.ReportViewerPart.NavigateGridPage(GridNavigation.FirstPage);

                // These checks use the GridPage first and last markers rather than fixed numbers,
                // so they exercise the dedicated first-page and last-page buttons instead of the
                // numbered links.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.HasPageActive(GridPage.FirstPage),
                    "Fail : Drill Dialog : third page is not active when navigated to it by clicking on its link");

                // 6. Test if last page is active when clicked customized last page button
                drillReportDialog.ReportViewerPart.NavigateGridPage(GridNavigation.LastPage);

                // Check whether last page is active or not
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.HasPageActive(GridPage.LastPage),
                    "Fail : Drill Dialog : third page is not active when navigated to it by clicking on its link");

                drillReportDialog.ReportViewerPart.GridView.AssertColumnValues(firstNameColumn, 0, lastPageFirstNameList,
            "Fail : Drill Dialog : column '" + firstNameColumn + "' values not matching for Last page",
            2);

                // The last page shows the single remaining row, so its start and end are both 5.
                drillReportDialog.ReportViewerPart.assertPagingText("Showing 5-5 of 5",
                    "Fail : Drill Dialog : Pagination text is not matching with expected text on second page");
            });
        }

        /// <summary>
        /// Covers scenario for Defect 11293
        /// </summary>
        [Test]
        public void CheckGridDataAfterPreviewPanelResize()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Go to RVSP list page and select basic grid report
                HomePage homePage = new HomePage(driver, RVSP_LIST_FOLDER_ID, GRID_VIEW_LIST_PAGE);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5.0));
                var reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(GRID_VIEW_COMPONENT_ID);

                // Switch the report viewer to grid view if its not already switched
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Check whether the report viewer grid is loaded proper or not.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(),
                    "Report View not loaded with Grid View");

                // Select the basic grid view report for testing
                string BASIC_GRID_REPORT_NAME = "BasicGridViewTestReport";
                reportViewerPart.ReportViewer.GridView.SelectEntity(BASIC_GRID_REPORT_NAME);

                // Run the report to open settings dialog
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");

                // Wait for spinner to be gone
                homePage.WaitUntilSpinnerGone();

                // Open runreport dialog
                var runReportDialog = new RunReportDialog(homePage, BASIC_GRID_REPORT_NAME);
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // change settings view to open drill down report dialog 
                runReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Tiles);

                // again open run report dialog as settings change will reload the component
                runReportDialog = new RunReportDialog(homePage, BASIC_GRID_REPORT_NAME);

                runReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Tiles;

                // Since we can't rely on click on "Data" text with sucess so we are rather clicking on the first tile.
                // So for subjectivity, we should make sure that only one tile gets loaded.
                runReportDialog.ReportViewerPart.TilesView.DrillDownOnFirstTile();

                // Now we need to check the same to go to drill down dialog as we will have to switch the view soon
                var drillReportDialog = new DrillReportDialog(homePage, "Data");
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                try
                {
                    // Both heights are captured before any resize so the later assertions compare
                    // against the untouched layout rather than against the previous step.
                    int originalPreviewPanelSize = drillReportDialog.ReportViewerPart.GridView.GetOutSidePanelSize().Height;
                    int originalGridSize = drillReportDialog.ReportViewerPart.GridView.GetReportDataContainerSize().Height;

                    // These are the default columns of the basic grid report. They are checked
                    // before and after each resize to show that the grid contents remain
                    // displayed.
                    string[] expectedColumnNames = new string[] { "Account Id", "Account Type", "Email Address", "Entity Name" };

                    drillReportDialog.ReportViewerPart.GridView.AssertExpectedColumnNames(expectedColumnNames, "Fail : Drill Dialog : Not getting expected default column names");

                    // Increase the preview panel size by giving it a negative size change 
                    drillReportDialog.ReportViewerPart.GridView.ResizeOutSidePreviewPanel(-100);

                    int afterPanelSizeChange = drillReportDialog.ReportViewerPart.GridView.GetOutSidePanelSize().Height;
                    int afterGridSizeChange = drillReportDialog.ReportViewerPart.GridView.GetReportDataContainerSize().Height;

                    // Check for sizes which occurred after we have resized preview panel and see if right sizes of the grid and panel are there or not
                    FrameworkUnitTestAssertion.Assert(originalPreviewPanelSize < afterPanelSizeChange,
                        "Fail : Drill Dialog : Preview panel size is not increased after trying to increase its size by dragging its splitter");

                    FrameworkUnitTestAssertion.Assert(originalGridSize > afterGridSizeChange,
                        "Fail : Drill Dialog : Data panel size is not decreased after trying to increase preview panel size by dragging its splitter");


                    // We also need to check whether after resizing of preview panel, contents of grid remain displayed or not
                    drillReportDialog.ReportViewerPart.GridView.AssertExpectedColumnNames(expectedColumnNames,
                        "Fail : Drill Dialog : Not getting expected default column names after increasing preview panel width");

                    // Similarly for smaller change as well
                    drillReportDialog.ReportViewerPart.GridView.ResizeOutSidePreviewPanel(150);

                    afterPanelSizeChange = drillReportDialog.ReportViewerPart.GridView.GetOutSidePanelSize().Height;
                    afterGridSizeChange = drillReportDialog.ReportViewerPart.GridView.GetReportDataContainerSize().Height;

                    // Check for sizes which occurred after we have resized preview panel and see if right sizes of the grid and panel are there or not
                    FrameworkUnitTestAssertion.Assert(originalPreviewPanelSize > afterPanelSizeChange,
                        "Fail : Drill Dialog : Preview panel size is not decreased after trying to decrease its size by dragging its splitter");

                    FrameworkUnitTestAssertion.Assert(originalGridSize < afterGridSizeChange,
                        "Fail : Drill Dialog : Data panel size is not increased after trying to increase preview panel size by dragging its splitter");

                    // We also need to check whether after resizing of preview panel, contents of grid remain displayed or not
                    drillReportDialog.ReportViewerPart.GridView.AssertExpectedColumnNames(expectedColumnNames,
                        "Fail : Drill Dialog : Not getting expected default column names after decreasing preview panel width");
                }
                finally
                {
                    // Since grid is loaded asynchronously on the view, if want to reset settings of drill down report view we have to click on settings icon then reset
                    // Therefore we need to click on settings icon before resetting the view.
                    drillReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().Reset();
                }
            });
        }
    }
}
