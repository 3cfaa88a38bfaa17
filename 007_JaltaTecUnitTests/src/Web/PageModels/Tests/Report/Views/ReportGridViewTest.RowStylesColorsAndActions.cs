/*
 * Selenium UI tests that open reports from the grid view folder, run each one in a dialog shown as
 * a grid, and check selected-row indicators, row background colors, row icons and row action
 * controls. Every test follows the same order: build the HomePage, wait for the portal spinner,
 * look up the ReportViewerPart by ID, switch it to Grid, select a report by name, run the "Run
 * Report" action, wrap the opened dialog in a RunReportDialog and switch that dialog to Grid
 * before asserting. Tests that visit several reports close each dialog before selecting the next
 * report in the outer viewer, which is kept for the whole test. The try/finally blocks reset the
 * report that was opened last, so later tests start from a known layout.
 */
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.PageModels.Action;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    partial class ReportGridViewTest
    {
        #region Tests

        /// <summary>
        /// Tests if the GridView display right side and left side indicator on selected row
        /// </summary>
        [Test]
        public void SelectedRowStyleTest()
        {
            // The whole scenario runs inside a delegate that receives the RemoteWebDriver from
            // WebTestRunner; writeResult is passed as false, as in every test here.
            WebTestRunner.RunTest(delegate (OpenQA.Selenium.Remote.RemoteWebDriver driver)
            {
                // The home page is built on the grid view folder so that the test reports can be
                // selected by name in its grid.
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID);
                // The test waits up to five seconds for the portal spinner before looking up
                // components, so the viewer part is searched for only after loading.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The outer viewer is looked up by the shared viewer part ID; it stays in use for
                // the whole test to select and run each report.
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(CommonReportViewTest.REPORT_VIEWER_PART_ID);
                // The outer viewer is switched to Grid before SelectEntity is called on its
                // GridView, so reports are picked from grid rows.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                string reportName = "ExpandedGridTestOneReport";
                // The report is picked by its display name, and the "Run Report" action is then
                // started by its label from the preview action panel.
                reportViewerPart.ReportViewer.GridView.SelectEntity(reportName);
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                // The dialog wrapper is created only after RunAction, using the same report name
                // that was selected.
                RunReportDialog runReport = new RunReportDialog(homePage, reportName);
                // The dialog has its own viewer, whose view mode is set separately from the outer
                // viewer's mode.
                runReport.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                // These load checks come before the try block, so if they throw, the reset in
                // finally does not run.
                FrameworkUnitTestAssertion.Assert(runReport.ReportViewerPart.IsReportViewerPartLoaded(), "'" + reportName + "' report not loaded");
                FrameworkUnitTestAssertion.Assert(runReport.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");

                // runReport is reassigned for each report below, so the finally block resets
                // whichever dialog was opened last.
                try
                {
                    // Row "0" is checked without any click: the assertion messages treat it as the
                    // first row, which is selected by default.
                    FrameworkUnitTestAssertion.Assert(runReport.ReportViewerPart.GridView.HasSelectedRowLeftIndicatorDisplayed("0"), "Fail : Report : It is expected that left side indicator is visible for first row by default but here it is not");
                    FrameworkUnitTestAssertion.Assert(runReport.ReportViewerPart.GridView.HasRightSideIndicator("0"), "Fail : Report : It is expected that right side indicator is visible for first row by default but here it is not");

                    // Selecting row "1" moves the selection, so both indicators are then expected
                    // on that row.
                    runReport.ReportViewerPart.GridView.SelectRowById("1");
                    FrameworkUnitTestAssertion.Assert(runReport.ReportViewerPart.GridView.HasSelectedRowLeftIndicatorDisplayed("1"), "Fail : Report : It is expected that after selecting second row, its left side indicator is visible, but here it is not");
                    FrameworkUnitTestAssertion.Assert(runReport.ReportViewerPart.GridView.HasRightSideIndicator("1"), "Fail : Report : It is expected that after selecting second row, its right side indicator is visible, but here it is not");

                    // The dialog is closed before the outer viewer is used to select the next
                    // report.
                    runReport.CloseReportDialog();

                    reportName = "GridStretchModOffReport";
                    reportViewerPart.ReportViewer.GridView.SelectEntity(reportName);
                    reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                    runReport = new RunReportDialog(homePage, reportName);
                    runReport.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    // Before any click, row "1" is expected to show the alternate-row background,
                    // given as a CSS rgba string.
                    runReport.ReportViewerPart.GridView.AssertRowBackgroundColor("1", "rgba(245, 245, 245, 1)", "Fail : Alternate row with rowID: 1 does not have expected background-color");

                    // After row "1" is selected, it is expected to change from the alternate-row
                    // color to the selection color.
                    runReport.ReportViewerPart.GridView.SelectRowById("1");
                    runReport.ReportViewerPart.GridView.AssertRowBackgroundColor("1", "rgba(148, 212, 255, 1)", "Fail : Selected row with rowID: 1 does not have expected background-color");

                    // Selecting row "0" afterwards checks that the selection color follows the
                    // newly selected row.
                    runReport.ReportViewerPart.GridView.SelectRowById("0");
                    runReport.ReportViewerPart.GridView.AssertRowBackgroundColor("0", "rgba(148, 212, 255, 1)", "Fail : Selected row with rowID: 0 does not have expected background-color");

                    runReport.CloseReportDialog();

                    //Testing row selection indicator when some additional columns are there in 1 and 3 index
                    reportName = "ExpandedGridTestTwoReport";
                    // This report differs in its extra columns, and only the left indicator is
                    // checked for the default row and for the clicked row.
                    reportViewerPart.ReportViewer.GridView.SelectEntity(reportName);
                    reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                    runReport = new RunReportDialog(homePage, reportName);
                    runReport.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(runReport.ReportViewerPart.GridView.HasSelectedRowLeftIndicatorDisplayed("0"), "Fail : Report : It is expected that left side indicator is visible for first row by default but here it is not");
                    runReport.ReportViewerPart.GridView.SelectRowById("1");
                    FrameworkUnitTestAssertion.Assert(runReport.ReportViewerPart.GridView.HasSelectedRowLeftIndicatorDisplayed("1"), "Fail : Report : It is expected that after selecting second row, its left side indicator is visible, but here it is not");

                    runReport.CloseReportDialog();

                    //Testing row selection indicator when 2 and 4th index for row are remain empty.
                    reportName = "ExpandedGridTestThreeReport";
                    // This report leaves some row positions empty; here the test checks the
                    // selection color and right indicator instead of the left indicator.
                    reportViewerPart.ReportViewer.GridView.SelectEntity(reportName);
                    reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                    runReport = new RunReportDialog(homePage, reportName);
                    runReport.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    // Row "0" is expected to have the selection color with no click, which relies
                    // on the first row being selected by default.
                    runReport.ReportViewerPart.GridView.AssertRowBackgroundColor("0", "rgba(148, 212, 255, 1)", "Fail : Selected row with rowID: 0 does not have expected background-color");
                    FrameworkUnitTestAssertion.Assert(runReport.ReportViewerPart.GridView.HasRightSideIndicator("0"), "Fail : Report : It is expected that right side indicator is visible for first row by default but here it is not");

                    // After row "1" is clicked, both its selection color and its right indicator
                    // are checked.
                    runReport.ReportViewerPart.GridView.SelectRowById("1");
                    runReport.ReportViewerPart.GridView.AssertRowBackgroundColor("1", "rgba(148, 212, 255, 1)", "Fail : Selected row with rowID: 1 does not have expected background-color");
                    FrameworkUnitTestAssertion.Assert(runReport.ReportViewerPart.GridView.HasRightSideIndicator("1"), "Fail : Report : It is expected that right side indicator is visible for first row by default but here it is not");
                }
                finally
                {
                    // The reset uses the viewer part of the last dialog assigned to runReport.
                    CommonReportViewTest.ResetReport(runReport.ReportViewerPart);
                }
            }, writeResult: false);
        }

        /// <summary>
        /// Tests the row color and icons with GridView shown based on different rule condition.
        /// </summary>
        [Test]
        public void RowColorAndIconsWithRuleTest()
        {
            // Same setup as above; each later block runs a different report and checks the color
            // and icon that its rule produces for a row.
            WebTestRunner.RunTest(delegate (OpenQA.Selenium.Remote.RemoteWebDriver driver)
            {
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(CommonReportViewTest.REPORT_VIEWER_PART_ID);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                string reportName = "ExpandedGridTestTwoReport";
                reportViewerPart.ReportViewer.GridView.SelectEntity(reportName);
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                RunReportDialog runReport = new RunReportDialog(homePage, reportName);
                runReport.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                
                // Every report in this block is checked in two stages: with the rule row not
                // selected, and then with it selected.
                try
                {
                    // Row "0" is selected first so that row "2" is not the selected row when its
                    // rule background is checked.
                    runReport.ReportViewerPart.GridView.SelectRowById("0");
                    runReport.ReportViewerPart.GridView.AssertRowBackgroundColor("2", "rgba(146, 208, 80, 1)", "Fail : Row with Rule applied & rowID: 1 does not have expected background-color.");
                    // At this stage the test only checks that an icon is present; its type and
                    // color are checked after selection.
                    FrameworkUnitTestAssertion.Assert(runReport.ReportViewerPart.GridView.HasRowIconDisplayed("2"), "Fail : Report : Row With ID 2 does not have any icon.");

                    // Once row "2" is selected, its rule background is expected to give way to a
                    // different selected-rule color.
                    runReport.ReportViewerPart.GridView.SelectRowById("2");
                    runReport.ReportViewerPart.GridView.AssertRowBackgroundColor("2", "rgba(0, 176, 240, 1)", "Fail : Row with Rule applied & rowID: 1 does not have expected background-color when row is selected.");
                    // The test waits for the dialog spinner before the icon checks, because the
                    // icons are inspected after the selection change.
                    runReport.ReportViewerPart.WaitUntilSpinnerGone();
                    // CheckIconByIconType takes the row ID, the expected icon type, a failure
                    // message and an expected icon color; the selected row "2" and the next row
                    // "3" expect different icon colors.
                    runReport.ReportViewerPart.GridView.CheckIconByIconType("2", RowIconType.Circle, "Fail : Report : Row With ID 2 does not have Circle icon.", "rgba(0, 0, 0, 1)");
                    runReport.ReportViewerPart.GridView.CheckIconByIconType("3", RowIconType.Circle, "Fail : Report : Row With ID 2 does not have Circle icon.", "rgba(255, 255, 255, 1)");

                    runReport.CloseReportDialog();

                    reportName = "ExpandedGridTestThreeReport";
                    reportViewerPart.ReportViewer.GridView.SelectEntity(reportName);
                    reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                    runReport = new RunReportDialog(homePage, reportName);
                    runReport.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                    // The same two-stage check is repeated on a report whose rule uses the
                    // GhostCircle icon type.
                    runReport.ReportViewerPart.GridView.SelectRowById("0");
                    runReport.ReportViewerPart.GridView.AssertRowBackgroundColor("2", "rgba(146, 208, 80, 1)", "Fail : Row with Rule applied & rowID: 1 does not have expected background-color ");
                    FrameworkUnitTestAssertion.Assert(runReport.ReportViewerPart.GridView.HasRowIconDisplayed("2"), "Fail : Report : Row With ID 2 does not have any icon.");

                    runReport.ReportViewerPart.GridView.SelectRowById("2");
                    // For this report the selected row's icon is checked before its background
                    // color, the reverse of the order used for the first report.
                    runReport.ReportViewerPart.GridView.CheckIconByIconType("2", RowIconType.GhostCircle, "Fail : Report : Row With ID 2 does not have Ghost Circle icon.", "rgba(0, 0, 0, 255)");
                    runReport.ReportViewerPart.GridView.AssertRowBackgroundColor("2", "rgba(0, 176, 240, 1)", "Fail : Row with Rule applied & rowID: 1 does not have expected background-color when row is selected");
                    runReport.ReportViewerPart.GridView.CheckIconByIconType("3", RowIconType.GhostCircle, "Fail : Report : Row With ID 2 does not have Ghost Circle icon.", "rgba(255, 255, 255, 255)");

                    runReport.CloseReportDialog();

                    reportViewerPart.ReportViewer.GridView.SelectEntity("ExpandedGridTestOneReport");
                    reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                    runReport = new RunReportDialog(homePage, "ExpandedGridTestOneReport");
                    runReport.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                    // The third report's rule uses the Image icon type; the same unselected check
                    // is made on row "2" first.
                    runReport.ReportViewerPart.GridView.SelectRowById("0");
                    runReport.ReportViewerPart.GridView.AssertRowBackgroundColor("2", "rgba(146, 208, 80, 1)", "Fail : Row with Rule applied & rowID: 1 does not have expected background-color.");
                    FrameworkUnitTestAssertion.Assert(runReport.ReportViewerPart.GridView.HasRowIconDisplayed("2"), "Fail : Report : Row With ID 2 does not have any icon.");

                    runReport.ReportViewerPart.GridView.SelectRowById("2");
                    // For the Image type no color argument is passed, so only the icon type is
                    // checked for rows "2" and "3".
                    runReport.ReportViewerPart.GridView.CheckIconByIconType("2", RowIconType.Image, "Fail : Report : Row With ID 2 does not have Image icon style.");
                    runReport.ReportViewerPart.GridView.AssertRowBackgroundColor("2", "rgba(0, 176, 240, 1)", "Fail : Row with Rule applied & rowID: 1 does not have expected background-color when row is selected.");
                    runReport.ReportViewerPart.GridView.CheckIconByIconType("3", RowIconType.Image, "Fail : Report : Row With ID 2 does not have Image icon style.");

                    runReport.CloseReportDialog();

                    // In this report the rule row is "3", so row "1" is selected first to keep row
                    // "3" unselected.
                    reportViewerPart.ReportViewer.GridView.SelectEntity("MultiLevelSortedReport");
                    reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                    runReport = new RunReportDialog(homePage, "MultiLevelSortedReport");
                    runReport.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                    runReport.ReportViewerPart.GridView.SelectRowById("1");
                    runReport.ReportViewerPart.GridView.AssertRowBackgroundColor("3", "rgba(146, 208, 80, 1)", "Fail : Row with Rule applied & rowID: 1 does not have expected background-color.");
                    // Here the assertion is negated: row "3" is expected to get the rule
                    // background but no icon.
                    FrameworkUnitTestAssertion.Assert(!runReport.ReportViewerPart.GridView.HasRowIconDisplayed("3"), "Fail : Report : Row With ID 2 does not have any icon.");

                    runReport.ReportViewerPart.GridView.SelectRowById("3");
                    // RowIconType.None is still checked with expected colors for the selected row
                    // "3" and the following row "4".
                    runReport.ReportViewerPart.GridView.CheckIconByIconType("3", RowIconType.None, "Fail : Report : Row With ID 2 does not have No icon style.", "rgba(0, 0, 0, 1)");
                    runReport.ReportViewerPart.GridView.AssertRowBackgroundColor("3", "rgba(0, 176, 240, 1)", "Fail : Row with Rule applied & rowID: 1 does not have expected background-color when row is selected.");
                    runReport.ReportViewerPart.GridView.CheckIconByIconType("4", RowIconType.None, "Fail : Report : Row With ID 2 does not have No icon style.", "rgba(255, 255, 255, 1)");
                }
                finally
                {
                    // The finally block resets through the report header of the last dialog and
                    // then sets that dialog back to Grid.
                    runReport.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    runReport.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
            }, writeResult: false);
        }

        /// <summary>
        /// Tests the row color with GridView shown based on different color flow set during during report editing.
        /// </summary>
        [Test]
        public void RowColorWithColorFlowTest()
        {
            // Same setup, with an extra portal spinner wait after running the report and a dialog
            // spinner wait before the load checks.
            WebTestRunner.RunTest(delegate (OpenQA.Selenium.Remote.RemoteWebDriver driver)
            {
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(CommonReportViewTest.REPORT_VIEWER_PART_ID);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                string reportName = "ColorFlowTestReport";
                reportViewerPart.ReportViewer.GridView.SelectEntity(reportName);
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                // The portal spinner is awaited again after "Run Report" so the dialog is wrapped
                // only after the portal has finished loading.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                RunReportDialog runReport = new RunReportDialog(homePage, reportName);
                runReport.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                // The dialog's own spinner must be gone before the load assertions, because
                // setting Grid mode can reload the view.
                runReport.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(runReport.ReportViewerPart.IsReportViewerPartLoaded(), "'" + reportName + "' report not loaded");
                FrameworkUnitTestAssertion.Assert(runReport.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                try
                {
                    // Row "2" is clicked first so that row "4" is not the selected row when its
                    // color-flow background is checked.
                    runReport.ReportViewerPart.GridView.SelectRowById("2");

                    // The selection is confirmed with a wait of up to ten seconds before any color
                    // is read, so the color checks do not run before the click takes effect.
                    FrameworkUnitTestAssertion.Assert(runReport.ReportViewerPart.GridView.HasRowSelectedWithWait("2", TimeSpan.FromSeconds(10)), "Fail: Third row is not getting selected after clicking on it");

                    // While unselected, row "4" is expected to show the background set by the
                    // report's color flow.
                    runReport.ReportViewerPart.GridView.AssertRowBackgroundColor("4", "rgba(255, 64, 64, 1)", "Fail : Row with Color Flow applied & rowID: 1 does not have expected background-color ");

                    runReport.ReportViewerPart.GridView.SelectRowById("4");
                    // Once row "4" is selected, the expected value has alpha 0, so the test
                    // expects a transparent background rather than the flow color.
                    runReport.ReportViewerPart.GridView.AssertRowBackgroundColor("4", "rgba(255, 255, 255, 0)", "Fail : Row with Rule applied & rowID: 1 does not have expected background-color when row is selected");
                }
                finally
                {
                    // The report is reset through the report header of the dialog, and the dialog
                    // is set back to Grid afterwards.
                    runReport.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    runReport.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
            }, writeResult: false);
        }

        /// <summary>
        /// Tests if RowIcon is visible if icon flow is added to it.
        /// </summary>
        [Test]
        public void RowIconWithIconFlowTest()
        {
            // This test has no try/finally block: it opens one report, makes two checks on row
            // "2", and runs no reset afterwards.
            WebTestRunner.RunTest(delegate (OpenQA.Selenium.Remote.RemoteWebDriver driver)
            {
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(CommonReportViewTest.REPORT_VIEWER_PART_ID);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                string reportName = "IconFlowTestReport";
                reportViewerPart.ReportViewer.GridView.SelectEntity(reportName);
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                RunReportDialog runReport = new RunReportDialog(homePage, reportName);
                runReport.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // The icon here comes from the report's icon flow rather than a rule, and no row
                // is clicked before the check.
                FrameworkUnitTestAssertion.Assert(runReport.ReportViewerPart.GridView.HasRowIconDisplayed("2"), "Fail : Report : Row With ID 2 does not have any icon.");
                // Only the icon type is checked; like the other Image checks, no color is passed.
                runReport.ReportViewerPart.GridView.CheckIconByIconType("2", RowIconType.Image, "Fail : Report : Row With ID 2 does not have Image icon style.");
            }, writeResult: false);
        }

        /// <summary>
        /// Tests if different Row action ype works with GridView or not
        /// </summary>
        [Test]
        public void RowActionTypesTest()
        {
            // Four reports are opened in turn, each with a different row action type, and row "1"
            // of each is checked for which action controls exist and whether the actions menu
            // opens.
            WebTestRunner.RunTest(delegate (OpenQA.Selenium.Remote.RemoteWebDriver driver)
            {
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(CommonReportViewTest.REPORT_VIEWER_PART_ID);
                // This test has no try/finally block, and the last dialog is left open when it
                // ends.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                //-----Test : Report with 'Button' type link must have Row action button only (which opens Action dialog).
                reportViewerPart.ReportViewer.GridView.SelectEntity("ExpandedGridTestOneReport");
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                RunReportDialog runReport = new RunReportDialog(homePage, "ExpandedGridTestOneReport");
                runReport.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                // For the 'Button' type the action button must exist on row "1" before it is
                // clicked.
                FrameworkUnitTestAssertion.Assert(runReport.ReportViewerPart.GridView.HasRowActionButtonPresent("1"), "Fail : Report : Row action type is set to 'Button', still no action button found on row with id 1");
                runReport.ReportViewerPart.GridView.ClickOnRowActionButton("1");
                // A ContextMenu is built from the driver after the click, and IsVisibleWithWait(5)
                // waits for the menu to appear.
                ContextMenu contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail : Report : Row actions dialog not displayed after clicking on Action button.");
                // The negated checks confirm that neither side link appears when the action type
                // is 'Button'.
                FrameworkUnitTestAssertion.Assert(!runReport.ReportViewerPart.GridView.HasRowActionLinkPresent("1", RowActionType.LeftMostRowCell), "Fail : Report : Left side action links gets visible for second row even if action type is set to 'Button'");
                FrameworkUnitTestAssertion.Assert(!runReport.ReportViewerPart.GridView.HasRowActionLinkPresent("1", RowActionType.RightMostRowCell), "Fail : Report : Right side action links gets visible for second row even if action type is set to 'Button'");
                // Each dialog is closed before the next report is selected in the outer viewer.
                runReport.CloseReportDialog();

                //-----Test : Report with 'Left Side Text' type link must have Row action ONLY ON left side of row with Action text(which opens Action dialog).
                reportViewerPart.ReportViewer.GridView.SelectEntity("ExpandedGridTestTwoReport");
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                runReport = new RunReportDialog(homePage, "ExpandedGridTestTwoReport");
                runReport.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                // For 'Left Side Text' the left link must be present, and clicking it must open
                // the same actions menu.
                FrameworkUnitTestAssertion.Assert(runReport.ReportViewerPart.GridView.HasRowActionLinkPresent("1", RowActionType.LeftMostRowCell), "Fail : Report : Row action type is set to 'Left Side Text', still actions not found left side text for row with id 1");
                runReport.ReportViewerPart.GridView.ClickOnRowActionLink("1", RowActionType.LeftMostRowCell);
                // A new ContextMenu is built after each click instead of reusing the earlier one,
                // so visibility is read from the menu opened by that click.
                contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail : Report : Row actions dialog not displayed after clicking on Action link.");
                // The button and the right-side link must both be absent for this action type.
                FrameworkUnitTestAssertion.Assert(!runReport.ReportViewerPart.GridView.HasRowActionButtonPresent("1"), "Fail : Report : Row action buttons gets visible even if row action type is set to 'Left Side Text'.");
                FrameworkUnitTestAssertion.Assert(!runReport.ReportViewerPart.GridView.HasRowActionLinkPresent("1", RowActionType.RightMostRowCell), "Fail : Report : Right side row action links gets visible even if row action type is set to 'Left Side Text'.");
                runReport.CloseReportDialog();

                //-----Test : Report with 'Right Side Text' type link must have Row action ONLY ON right side of row with Action text(which opens Action dialog).
                reportViewerPart.ReportViewer.GridView.SelectEntity("ExpandedGridTestThreeReport");
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                runReport = new RunReportDialog(homePage, "ExpandedGridTestThreeReport");
                runReport.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                // For 'Right Side Text' the same pattern is mirrored: the right link must exist
                // and open the menu, while the button and the left link must not exist.
                FrameworkUnitTestAssertion.Assert(runReport.ReportViewerPart.GridView.HasRowActionLinkPresent("1", RowActionType.RightMostRowCell), "Fail : Report : Row action type is set to 'Right Side Text', still actions not found right side text for row with id 1");
                runReport.ReportViewerPart.GridView.ClickOnRowActionLink("1", RowActionType.RightMostRowCell);
                contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail : Report : Row actions dialog not displayed after clicking on Action link.");
                FrameworkUnitTestAssertion.Assert(!runReport.ReportViewerPart.GridView.HasRowActionButtonPresent("1"), "Fail : Report : Row action buttons gets visible even if row action type is set to 'Right Side Text'.");
                FrameworkUnitTestAssertion.Assert(!runReport.ReportViewerPart.GridView.HasRowActionLinkPresent("1", RowActionType.LeftMostRowCell), "Fail : Report : Left side row action links gets visible even if row action type is set to 'Right Side Text'.");
                runReport.CloseReportDialog();

                //-----Test : Report with 'Click Anywhere Else' type link must NOT HAVE ANY Row action LINK available for row inside Report(row which opens Action dialog).
                reportViewerPart.ReportViewer.GridView.SelectEntity("ExpandedGridTestFourReport");
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                runReport = new RunReportDialog(homePage, "ExpandedGridTestFourReport");
                runReport.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                // For 'Click Anywhere Else' all three controls must be absent on row "1".
                FrameworkUnitTestAssertion.Assert(!runReport.ReportViewerPart.GridView.HasRowActionButtonPresent("1"), "Fail : Report : Row action buttons gets visible even if row action type is set to 'Click Anywhere Else'.");
                FrameworkUnitTestAssertion.Assert(!runReport.ReportViewerPart.GridView.HasRowActionLinkPresent("1", RowActionType.RightMostRowCell), "Fail : Report : Right side row action links gets visible even if row action type is set to 'Click Anywhere Else'.");
                FrameworkUnitTestAssertion.Assert(!runReport.ReportViewerPart.GridView.HasRowActionLinkPresent("1", RowActionType.LeftMostRowCell), "Fail : Report : Left side row action links gets visible even if row action type is set to 'Click Anywhere Else'.");

                // With no button or link available, a context click on the row is the only way
                // this test opens the actions menu for this type.
                runReport.ReportViewerPart.GridView.ContextClickOnRow("1");
                contextMenu = new ContextMenu(driver);
                // The menu's visibility is the last check, and this final dialog is not closed.
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail : Report : Row actions dialog not displayed after clicking on any where else.");
            }, writeResult: false);
        }
        #endregion
    }
}
