/*
 * Browser tests that check report grids shown inside drill-down dialogs. Each test opens a portal
 * page, finds a report viewer component, switches a report to Tiles or Matrix through the
 * configuration menu, drills into it and inspects the drill dialog's grid. The checks cover the
 * add-column icon, alternate-row shading, selected-row colour and side indicators, and rule-driven
 * row colours and icons. Every page model is created again after a LoadView call, and its
 * ReportViewMode is set before the matching GridView, TilesView or MatrixView member is used. Two
 * tests put the drill steps in try/finally so that the header's Reset runs after the checks.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.DrillDownReport
{
    partial class DrilldownReportTest
    {
        /// <summary>
        /// Checks that the grid inside a drill dialog shows no add-column icon. The report starts
        /// in Grid mode, is switched to Tiles, and the first tile is drilled to open the dialog.
        /// </summary>
        [Test]
        public void NoAddColumnOnDrilledDownReport()
        {
            // The page name is opened under RVSP_LIST_FOLDER_ID and also appears in the failure
            // message when the part does not load.
            string listPage = "DefaultCollapseAndAddColumnTestPage";
            //for checking in report viwer
            string componentId = "097b4928-b70a-4f78-8a9e-2df8ff03259c";
            // RunTest hands the driver to the lambda, and all browser work happens inside it.
            WebTestRunner.RunTest((driver) =>
            {
                HomePage homePage = new HomePage(driver, RVSP_LIST_FOLDER_ID, listPage);
                // The home page's spinner wait takes a five-second TimeSpan, and the component
                // lookup runs after it.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The component is found by its id string, and Grid mode is set so that the
                // GridView check below reads the grid.
                ReportViewerPart reportViewerPartPage = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerPartPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Checking the part and grid before the view changes means a failure here points
                // to page loading rather than to the drill steps.
                FrameworkUnitTestAssertion.Assert(reportViewerPartPage.ReportViewer.IsReportViewerPartLoaded(), "'" + listPage + "' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPartPage.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                //Switched to Tiles view in the ReportViewerPart
                reportViewerPartPage.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Tiles);
                // The try starts right after LoadView, so the finally block covers every step that
                // follows the switch to Tiles.
                try
                {
                // The part is looked up again after the view switch, and its mode is set to Tiles
                // so that TilesView is the view that gets checked.
                reportViewerPartPage = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerPartPage.ReportViewer.ReportViewMode = ReportViewMode.Tiles;
                FrameworkUnitTestAssertion.Assert(reportViewerPartPage.ReportViewer.IsReportViewerPartLoaded(), "'" + listPage + "' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPartPage.ReportViewer.TilesView.IsViewLoaded(), "Report View not loaded with Tiles View");

                // Drilling the first tile opens the dialog that the next line models under the
                // name "Data". That dialog's part is then set to Grid before its grid is read.
                reportViewerPartPage.ReportViewer.TilesView.DrillDownOnFirstTile();

                DrillReportDialog drillReportDialog = new DrillReportDialog(homePage,"Data");
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // The check passes only when IsAddColumnIconPresent returns false.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsAddColumnIconPresent() == false,
                     "Fail : Add column icon is visible on the drill report dialog grid view.");
                }
                finally
                {
                    // Reset undoes the Tiles view stored by LoadView, even when an assertion fails.
                    reportViewerPartPage.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                }
               
            });
        }

        /// <summary>
        /// Drills into the first tile of the BasicGridViewTestPage component and checks that the
        /// drill grid shades alternate rows. Worked through ids 0 to 4: rows 0, 2 and 4 are
        /// expected plain and rows 1 and 3 shaded, so rows with odd ids carry the alternate style.
        /// </summary>
        [Test]
        public void AlternateRowStyleTest() 
        {
            // This component id and page differ from the first test's, but the steps are the same:
            // Grid, then LoadView(Tiles), then drill.
            string componentId = "f82b7275-9285-41a6-96e2-7877b6d98994";
            string listPage = "BasicGridViewTestPage";
            WebTestRunner.RunTest((driver) =>
            {
                HomePage homePage = new HomePage(driver, RVSP_LIST_FOLDER_ID, listPage);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                ReportViewerPart reportViewerPartPage = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerPartPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                //Switched to Tiles view in the ReportViewerPart
                reportViewerPartPage.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Tiles);
                // The component is fetched again after LoadView, and Tiles mode is set before
                // TilesView is used.
                reportViewerPartPage = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerPartPage.ReportViewer.ReportViewMode = ReportViewMode.Tiles;

                // Only the Tiles view is confirmed loaded here, and the drill on the next line
                // depends on it.
                FrameworkUnitTestAssertion.Assert(reportViewerPartPage.ReportViewer.TilesView.IsViewLoaded(), "Fail : RVSP : Tiles view not loaded.");

                reportViewerPartPage.ReportViewer.TilesView.DrillDownOnFirstTile();


                // The dialog model is built under the name "Data", like the one in the first test,
                // and its part is switched to Grid so that the row checks read its grid.
                DrillReportDialog drillReportDialog = new DrillReportDialog(homePage, "Data");
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // Only the row checks sit inside try. The finally block restores the view that was
                // saved with LoadView(Tiles).
                try
                {
                    // Row ids are passed as strings. The bool argument is the expected state:
                    // false means the row must not carry the alternate style.
                    FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.CheckIsAlternateRow("0", false),
                        "Fail : RVSP : Expected that first row is not alternate now");
                    FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.CheckIsAlternateRow("1", true),
                        "Fail : RVSP : Expected that second row is alternate row");

                    // An alternate row is expected to have the background rgba(245, 245, 245, 1).
                    // The same colour is checked again on row 3.
                    drillReportDialog.ReportViewerPart.GridView.AssertRowBackgroundColor("1", "rgba(245, 245, 245, 1)",
                        "Fail : Alternate row with rowID: 1 does not have expected background-color");

                    FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.CheckIsAlternateRow("2", false),
                        "Fail : RVSP : Expected that third row is not alternate now");
                    FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.CheckIsAlternateRow("3", true),
                        "Fail : RVSP : Expected that forth row is alternate row");

                    drillReportDialog.ReportViewerPart.GridView.AssertRowBackgroundColor("3", "rgba(245, 245, 245, 1)",
                    "Fail : Alternate row with rowID: 1 does not have expected background-color");

                    // Row 4 closes the pattern: with even ids plain, it must not be alternate.
                    FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.CheckIsAlternateRow("4", false),
                        "Fail : RVSP : Expected that fifth row is not alternate now");
                }
                finally
                {
                    // Reset goes through the outer part's configuration menu, the same one
                    // LoadView used, not through the drill dialog.
                    reportViewerPartPage.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                }

            });
        }

        /// <summary>
        /// Runs four reports from GRID_VIEW_LIST_PAGE and checks how a selected row is shown in
        /// each drill grid. Each scenario selects a report in the outer grid, runs it, switches the
        /// run dialog's view, drills, checks the rows, then closes both dialogs before the next
        /// scenario.
        /// </summary>
        [Test]
        public void SelectedRowStyleTest() 
        {
            WebTestRunner.RunTest((driver) =>
            {
                // The page and component come from the shared constants GRID_VIEW_LIST_PAGE and
                // GRID_VIEW_COMPONENT_ID rather than local strings.
                HomePage homePage = new HomePage(driver, RVSP_LIST_FOLDER_ID, GRID_VIEW_LIST_PAGE);

                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                ReportViewerPart reportViewerPartPage = homePage.GetComponentByID<ReportViewerPart>(GRID_VIEW_COMPONENT_ID);
                reportViewerPartPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // The outer grid must be loaded, because every scenario starts with SelectEntity
                // on it.
                FrameworkUnitTestAssertion.Assert(reportViewerPartPage.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                // The report row is picked by name and run from the preview action panel. The
                // spinner wait comes before the run dialog is modelled.
                reportViewerPartPage.ReportViewer.GridView.SelectEntity("ExpandedGridTestThreeReport");
                reportViewerPartPage.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                homePage.WaitUntilSpinnerGone();

                // The run dialog is found by the report's name. Its part is set to Grid so that
                // the configuration menu is reached through the right header.
                RunReportDialog runReportDialogBox = new RunReportDialog(homePage,"ExpandedGridTestThreeReport");
                runReportDialogBox.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                runReportDialogBox
                    .ReportViewerPart.ReportHeader.ClickOnConfigurationIcon()
                    .LoadView(ReportViewMode.Matrix);

                // The run dialog is modelled again after LoadView(Matrix), and Matrix mode is set
                // so that MatrixView is used.
                runReportDialogBox = new RunReportDialog(homePage, "ExpandedGridTestThreeReport");
                runReportDialogBox.ReportViewerPart.ReportViewMode = ReportViewMode.Matrix;

                // Clicking the cell where the row and column named "All Dimension" meet opens the
                // drill. The spinner wait comes before the drill dialog is modelled.
                runReportDialogBox.ReportViewerPart.MatrixView.ClickCellByRowAndColumnName("All Dimension", "All Dimension");
                homePage.WaitUntilSpinnerGone();

                // The dialog name repeats the row and column names clicked on the matrix.
                DrillReportDialog drillReportDialog = new DrillReportDialog(homePage, "All Dimension x All Dimension data");
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // No row has been clicked yet, so the selection colour rgba(148, 212, 255, 1) on
                // row 0 means the first row starts out selected.
                drillReportDialog.ReportViewerPart.GridView.AssertRowBackgroundColor("0", "rgba(148, 212, 255, 1)",
                    "Fail : Selected row with rowID: 0 does not have expected background-color");

                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasRightSideIndicator("0"),
                    "Fail : RVSP : It is experted that right side indicator is visible for first row by default but here it is not");

                // After row 1 is selected, both its background and its right indicator must show
                // the selected state. Row 0 is not checked again.
                drillReportDialog.ReportViewerPart.GridView.SelectRowById("1");
                drillReportDialog.ReportViewerPart.GridView.AssertRowBackgroundColor("1", "rgba(148, 212, 255, 1)",
                    "Fail : Selected row with rowID: 1 does not have expected background-color");

                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasRightSideIndicator("1"),
                    "Fail : RVSP : It is experted that right side indicator is visible for first row by default but here it is not");

                // The drill dialog is closed first because it was opened from the run dialog's
                // matrix. The run dialog is closed next so the outer grid can take the next
                // selection.
                drillReportDialog.Close();
                runReportDialogBox.CloseReportDialog();

                //Run Other Report
                reportViewerPartPage.ReportViewer.GridView.SelectEntity("ExpandedGridTestOneReport");
                // The second scenario repeats the Matrix drill on ExpandedGridTestOneReport and
                // checks both the left and the right indicators.
                reportViewerPartPage.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                homePage.WaitUntilSpinnerGone();

                runReportDialogBox = new RunReportDialog(homePage, "ExpandedGridTestOneReport");
                runReportDialogBox.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                runReportDialogBox
                    .ReportViewerPart.ReportHeader.ClickOnConfigurationIcon()
                    .LoadView(ReportViewMode.Matrix);

                runReportDialogBox = new RunReportDialog(homePage,"ExpandedGridTestOneReport");
                runReportDialogBox.ReportViewerPart.ReportViewMode = ReportViewMode.Matrix;

                runReportDialogBox.ReportViewerPart.MatrixView.ClickCellByRowAndColumnName("All Dimension", "All Dimension");
                homePage.WaitUntilSpinnerGone();
                drillReportDialog = new DrillReportDialog(homePage, "All Dimension x All Dimension data");
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // The left indicator on row 0 before any click is checked alongside the right one.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasSelectedRowLeftIndicatorDisplayed("0"),
                    "Fail : RVSP : It is experted that left side indicator is visible for first row by default but here it is not");

                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasRightSideIndicator("0"),
                    "Fail : RVSP : It is experted that right side indicator is visible for first row by default but here it is not");

                // After row 1 is selected, both of its indicators must show.
                drillReportDialog.ReportViewerPart.GridView.SelectRowById("1");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasSelectedRowLeftIndicatorDisplayed("1"),
                    "Fail : RVSP : It is experted that after selecting second row, its left side indicator is visible, but here it is not");

                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasRightSideIndicator("1"),
                    "Fail : RVSP : It is experted that after selecting second row, its right side indicator is visible, but here it is not");

                // Both dialogs close in the same order as in the first scenario.
                drillReportDialog.Close();
                runReportDialogBox.CloseReportDialog();

                //testing grid view with strech mode
                //Run Other Report
                reportViewerPartPage.ReportViewer.GridView.SelectEntity("GridStretchModOffReport");
                // The third scenario drills GridStretchModOffReport through Tiles instead of
                // Matrix, so the drill dialog is named "Data".
                reportViewerPartPage.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                homePage.WaitUntilSpinnerGone();

                runReportDialogBox = new RunReportDialog(homePage, "GridStretchModOffReport");
                runReportDialogBox.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                runReportDialogBox
                    .ReportViewerPart.ReportHeader.ClickOnConfigurationIcon()
                    .LoadView(ReportViewMode.Tiles);

                runReportDialogBox = new RunReportDialog(homePage,"GridStretchModOffReport");
                runReportDialogBox.ReportViewerPart.ReportViewMode = ReportViewMode.Tiles;
                // The first tile is drilled after the run dialog is rebuilt and set to Tiles.
                runReportDialogBox.ReportViewerPart.TilesView.DrillDownOnFirstTile();

                drillReportDialog = new DrillReportDialog(homePage,"Data");
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // Row 1 first shows the alternate shade. Selecting it must replace that shade with
                // the selection colour.
                drillReportDialog.ReportViewerPart.GridView.AssertRowBackgroundColor("1", "rgba(245, 245, 245, 1)",
                    "Fail : Alternate row with rowID: 1 does not have expected background-color");

                drillReportDialog.ReportViewerPart.GridView.SelectRowById("1");
                drillReportDialog.ReportViewerPart.GridView.AssertRowBackgroundColor("1", "rgba(148, 212, 255, 1)",
                    "Fail : Selected row with rowID: 1 does not have expected background-color");

                // Row 0 is then selected and must show the selection colour too.
                drillReportDialog.ReportViewerPart.GridView.SelectRowById("0");
                drillReportDialog.ReportViewerPart.GridView.AssertRowBackgroundColor("0", "rgba(148, 212, 255, 1)",
                    "Fail : Selected row with rowID: 0 does not have expected background-color");
                // Closing both dialogs again frees the outer grid for the fourth report.
                drillReportDialog.Close();
                runReportDialogBox.CloseReportDialog();

                //Run Other Report.
                //Check Report Header Color

                reportViewerPartPage.ReportViewer.GridView.SelectEntity("ExpandedGridTestTwoReport");
                // The fourth scenario uses ExpandedGridTestTwoReport through Matrix and checks
                // only the left indicator.
                reportViewerPartPage.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                homePage.WaitUntilSpinnerGone();

                runReportDialogBox = new RunReportDialog(homePage, "ExpandedGridTestTwoReport");
                runReportDialogBox.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                runReportDialogBox
                    .ReportViewerPart.ReportHeader.ClickOnConfigurationIcon()
                    .LoadView(ReportViewMode.Matrix);

                runReportDialogBox = new RunReportDialog(homePage, "ExpandedGridTestTwoReport");
                runReportDialogBox.ReportViewerPart.ReportViewMode = ReportViewMode.Matrix;

                runReportDialogBox.ReportViewerPart.MatrixView.ClickCellByRowAndColumnName("All Dimension", "All Dimension");
                homePage.WaitUntilSpinnerGone();

                drillReportDialog = new DrillReportDialog(homePage,"All Dimension x All Dimension data");
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // Row 0's left indicator is checked before any click, then row 1's after it is
                // selected.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasSelectedRowLeftIndicatorDisplayed("0"),
                    "Fail : Report : It is expected that left side indicator is visible for first row by default but here it is not");

                drillReportDialog.ReportViewerPart.GridView.SelectRowById("1");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasSelectedRowLeftIndicatorDisplayed("1"),
                    "Fail : Report : It is expected that after selecting second row, its left side indicator is visible, but here it is not");

                // Both dialogs close in the same order as before, which ends the test.
                drillReportDialog.Close();
                runReportDialogBox.CloseReportDialog();
            });
        }

        /// <summary>
        /// Drills four reports through Matrix and checks rule-driven row styling. Each time, a rule
        /// row has the background rgba(146, 208, 80, 1), which becomes rgba(0, 176, 240, 1) when
        /// the row is selected. Its icon type is Circle, GhostCircle, Image or None, depending on
        /// the report.
        /// </summary>
        [Test]
        public void RowColorAndIconsWithRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                HomePage homePage = new HomePage(driver, RVSP_LIST_FOLDER_ID, GRID_VIEW_LIST_PAGE);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                ReportViewerPart reportViewerPartPage = homePage.GetComponentByID<ReportViewerPart>(GRID_VIEW_COMPONENT_ID);
                reportViewerPartPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // The outer grid must be loaded before SelectEntity is used on it.
                FrameworkUnitTestAssertion.Assert(reportViewerPartPage.ReportViewer.GridView.IsViewLoaded(), "Fail : RVSP : Grid view not loaded.");

                reportViewerPartPage.ReportViewer.GridView.SelectEntity("ExpandedGridTestTwoReport");
                reportViewerPartPage.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                homePage.WaitUntilSpinnerGone();

                // The run dialog is modelled, switched from Grid to Matrix through its
                // configuration menu, and then modelled again.
                RunReportDialog runReportDialogBox = new RunReportDialog(homePage,"ExpandedGridTestTwoReport");
                runReportDialogBox.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                runReportDialogBox
                    .ReportViewerPart.ReportHeader.ClickOnConfigurationIcon()
                    .LoadView(ReportViewMode.Matrix);

                runReportDialogBox = new RunReportDialog(homePage,"ExpandedGridTestTwoReport");
                runReportDialogBox.ReportViewerPart.ReportViewMode = ReportViewMode.Matrix;

                // The matrix cell click opens the drill, and the spinner wait comes before the
                // drill dialog is modelled.
                runReportDialogBox.ReportViewerPart.MatrixView.ClickCellByRowAndColumnName("All Dimension", "All Dimension");
                homePage.WaitUntilSpinnerGone();

                DrillReportDialog drillReportDialog = new DrillReportDialog(homePage,"All Dimension x All Dimension data");
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                // Row 2 is checked for the rule colour and an icon while it is still unselected.
                drillReportDialog.ReportViewerPart.GridView.AssertRowBackgroundColor("2", "rgba(146, 208, 80, 1)",
                    "Fail : Row with Rule applied & rowID: 1 does not have expected background-color.");

                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasRowIconDisplayed("2", 5), "Fail : Report : Row With ID 2 does not have any icon.");

                // Selecting row 2 changes its background to the selected rule colour.
                drillReportDialog.ReportViewerPart.GridView.SelectRowById("2");
                drillReportDialog.ReportViewerPart.GridView.AssertRowBackgroundColor("2", "rgba(0, 176, 240, 1)",
                    "Fail : Row with Rule applied & rowID: 1 does not have expected background-color when row is selected.");
                // This scenario waits for the dialog part's spinner after the selection, before
                // the icons are read.
                drillReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                // The selected row 2 is checked with icon colour rgba(0, 0, 0, 1) and the
                // unselected row 3 with rgba(255, 255, 255, 1).
                drillReportDialog.ReportViewerPart.GridView.CheckIconByIconType("2", RowIconType.Circle,
                    "Fail : Report : Row With ID 2 does not have Circle icon.", "rgba(0, 0, 0, 1)");
                drillReportDialog.ReportViewerPart.GridView.CheckIconByIconType("3", RowIconType.Circle,
                    "Fail : Report : Row With ID 2 does not have Circle icon.", "rgba(255, 255, 255, 1)");

                drillReportDialog.Close();
                runReportDialogBox.CloseReportDialog();

                /////Second scenario
                reportViewerPartPage.ReportViewer.GridView.SelectEntity("ExpandedGridTestThreeReport");
                // The second scenario, ExpandedGridTestThreeReport, expects GhostCircle icons.
                // Here the icon is checked before the selected background.
                reportViewerPartPage.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                homePage.WaitUntilSpinnerGone();

                runReportDialogBox = new RunReportDialog(homePage,"ExpandedGridTestThreeReport");
                runReportDialogBox.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                runReportDialogBox
                    .ReportViewerPart.ReportHeader.ClickOnConfigurationIcon()
                    .LoadView(ReportViewMode.Matrix);

                runReportDialogBox = new RunReportDialog(homePage,"ExpandedGridTestThreeReport");
                runReportDialogBox.ReportViewerPart.ReportViewMode = ReportViewMode.Matrix;

                runReportDialogBox.ReportViewerPart.MatrixView.ClickCellByRowAndColumnName("All Dimension", "All Dimension");
                homePage.WaitUntilSpinnerGone();

                drillReportDialog = new DrillReportDialog(homePage,"All Dimension x All Dimension data");
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                drillReportDialog.ReportViewerPart.GridView.AssertRowBackgroundColor("2", "rgba(146, 208, 80, 1)",
                    "Fail : Row with Rule applied & rowID: 1 does not have expected background-color ");

                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasRowIconDisplayed("2", 5), "Fail : Report : Row With ID 2 does not have any icon.");

                drillReportDialog.ReportViewerPart.GridView.SelectRowById("2");
                // The selected row 2 is given a black colour string and row 3 a white one, as in
                // the first scenario.
                drillReportDialog.ReportViewerPart.GridView.CheckIconByIconType("2", RowIconType.GhostCircle,
                    "Fail : Report : Row With ID 2 does not have Ghost Circle icon.", "rgba(0, 0, 0, 255)");
                drillReportDialog.ReportViewerPart.GridView.AssertRowBackgroundColor("2", "rgba(0, 176, 240, 1)",
                    "Fail : Row with Rule applied & rowID: 1 does not have expected background-color when row is selected");

                drillReportDialog.ReportViewerPart.GridView.CheckIconByIconType("3", RowIconType.GhostCircle,
                    "Fail : Report : Row With ID 2 does not have Ghost Circle icon.", "rgba(255, 255, 255, 255)");

                drillReportDialog.Close();
                runReportDialogBox.CloseReportDialog();

                /////Third scenario
                reportViewerPartPage.ReportViewer.GridView.SelectEntity("ExpandedGridTestOneReport");
                // The third scenario, ExpandedGridTestOneReport, expects the Image icon type on
                // rows 2 and 3.
                reportViewerPartPage.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                homePage.WaitUntilSpinnerGone();

                runReportDialogBox = new RunReportDialog(homePage, "ExpandedGridTestOneReport");
                runReportDialogBox.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                runReportDialogBox
                    .ReportViewerPart.ReportHeader.ClickOnConfigurationIcon()
                    .LoadView(ReportViewMode.Matrix);

                runReportDialogBox = new RunReportDialog(homePage,"ExpandedGridTestOneReport");
                runReportDialogBox.ReportViewerPart.ReportViewMode = ReportViewMode.Matrix;

                runReportDialogBox.ReportViewerPart.MatrixView.ClickCellByRowAndColumnName("All Dimension", "All Dimension");
                homePage.WaitUntilSpinnerGone();

                drillReportDialog = new DrillReportDialog(homePage, "All Dimension x All Dimension data");
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                drillReportDialog.ReportViewerPart.GridView.AssertRowBackgroundColor("2", "rgba(146, 208, 80, 1)",
                    "Fail : Row with Rule applied & rowID: 1 does not have expected background-color.");

                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasRowIconDisplayed("2", 5), "Fail : Report : Row With ID 2 does not have any icon.");

                drillReportDialog.ReportViewerPart.GridView.SelectRowById("2");
                // The icon check runs right after row 2 is selected, and the background check
                // follows it.
                drillReportDialog.ReportViewerPart.GridView.CheckIconByIconType("2", RowIconType.Image,
                    "Fail : Report : Row With ID 2 does not have Image icon style.", "");
                drillReportDialog.ReportViewerPart.GridView.AssertRowBackgroundColor("2", "rgba(0, 176, 240, 1)",
                    "Fail : Row with Rule applied & rowID: 1 does not have expected background-color when row is selected.");
                drillReportDialog.ReportViewerPart.GridView.CheckIconByIconType("3", RowIconType.Image,
                    "Fail : Report : Row With ID 2 does not have Image icon style.", "");


                drillReportDialog.Close();
                runReportDialogBox.CloseReportDialog();

                /////Fourth scenario

                reportViewerPartPage.ReportViewer.GridView.SelectEntity("MultiLevelSortedReport");
                // The fourth scenario, MultiLevelSortedReport, has its rule row at id 3 instead of
                // 2.
                reportViewerPartPage.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                homePage.WaitUntilSpinnerGone();

                runReportDialogBox = new RunReportDialog(homePage, "MultiLevelSortedReport");
                runReportDialogBox.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                runReportDialogBox
                    .ReportViewerPart.ReportHeader.ClickOnConfigurationIcon()
                    .LoadView(ReportViewMode.Matrix);

                runReportDialogBox = new RunReportDialog(homePage, "MultiLevelSortedReport");
                runReportDialogBox.ReportViewerPart.ReportViewMode = ReportViewMode.Matrix;

                runReportDialogBox.ReportViewerPart.MatrixView.ClickCellByRowAndColumnName("All Dimension", "All Dimension");
                homePage.WaitUntilSpinnerGone();

                drillReportDialog = new DrillReportDialog(homePage, "All Dimension x All Dimension data");
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // Row 3 must have the rule colour while unselected.
                drillReportDialog.ReportViewerPart.GridView.AssertRowBackgroundColor("3", "rgba(146, 208, 80, 1)",
                    "Fail : Row with Rule applied & rowID: 1 does not have expected background-color.");

                // The negation requires that row 3 shows no icon even though the rule colour
                // applies.
                FrameworkUnitTestAssertion.Assert(!drillReportDialog.ReportViewerPart.GridView.HasRowIconDisplayed("3", 5), "Fail : Report : Row With ID 2 does not have any icon.");

                drillReportDialog.ReportViewerPart.GridView.SelectRowById("3");
                // RowIconType.None is checked on the selected row 3 and on row 4, with the same
                // black and white colour strings used in the first scenario.
                drillReportDialog.ReportViewerPart.GridView.CheckIconByIconType("3", RowIconType.None,
                    "Fail : Report : Row With ID 2 does not have No icon style.", "rgba(0, 0, 0, 1)");
                drillReportDialog.ReportViewerPart.GridView.AssertRowBackgroundColor("3", "rgba(0, 176, 240, 1)",
                    "Fail : Row with Rule applied & rowID: 1 does not have expected background-color when row is selected.");
                drillReportDialog.ReportViewerPart.GridView.CheckIconByIconType("4", RowIconType.None,
                    "Fail : Report : Row With ID 2 does not have No icon style.", "rgba(255, 255, 255, 1)");

                // Both dialogs close, drill dialog first, leaving the page showing only the outer
                // grid.
                drillReportDialog.Close();
                runReportDialogBox.CloseReportDialog();
            });
        }
    }
}
