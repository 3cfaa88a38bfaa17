/*
 * Browser-driven NUnit tests that open reports from one portal location in a run-report dialog and
 * check grid behaviour through page-object wrappers. Each test method declares a local Test
 * function that takes a RemoteWebDriver and hands it to WebTestRunner.RunTest, which supplies the
 * driver. Every scenario opens the same way: build the HomePage, wait for the spinner, find the
 * report viewer part, switch it to Grid, select a report by name, run it, then wrap the resulting
 * dialog and switch that to Grid too. The scenarios cover expanding and collapsing group rows,
 * grouping added at run time, row numbering, alternate-row shading and the selected-row indicator.
 * Each test resets the report header in a finally block after its checks.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Common;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;

#nullable enable
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    /// <summary>
    /// Files these tests under three category names for the framework's test grouping. The fixture
    /// holds only a constant and no per-test state, because every test builds its own page objects
    /// inside its local function.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
    [TestFixture]
    internal class ReportGridViewTest
    {
        /// <summary>
        /// Passed as the second HomePage constructor argument in all three tests, together with
        /// "List", so every test starts from the same portal location.
        /// </summary>
        private const string GRID_VIEW_FOLDER_ID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";

        /// <summary>
        /// Runs DefaultGroupedReport, which already has groups when it opens, because group rows
        /// are clicked before any grouping is added. It takes the groups through collapse-all,
        /// expand-all, single-row toggles and refreshes. It then adds an Age sub-grouping and
        /// checks that parent and child groups keep separate expand states.
        /// </summary>
        [Test]
        public void RowCollapseExpandTest()
        {
            // Declared as a local function so that WebTestRunner.RunTest can create the driver and
            // run the whole scenario against it. Everything the scenario touches lives in this
            // function's locals.
            void Test(RemoteWebDriver driver)
            {
                HomePage homePage = new(driver, GRID_VIEW_FOLDER_ID, "List");
                // The spinner wait, with a five-second span, comes before the component lookup, so
                // the viewer part is searched for only after that wait returns.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The viewer part is found by its component id string, and the same id is used in
                // all three tests.
                var reportPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                // Grid mode is set on the list viewer before GridView.SelectEntity is used to pick
                // the report by its name.
                reportPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                string defaultReportReportName = "DefaultGroupedReport";
                reportPart.ReportViewer.GridView.SelectEntity(defaultReportReportName);
                reportPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");

                // The dialog wrapper takes the same report name that was selected and run. Its own
                // viewer part is a different object from reportPart.ReportViewer, so Grid mode is
                // set on it separately.
                RunReportDialog runReportDialog = new(homePage, defaultReportReportName);
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // These two load checks sit outside the try block. If either throws, the finally
                // reset below is never reached.
                FrameworkUnitTestAssertion.Assert(
                    runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(),
                    $"'{defaultReportReportName}' report not loaded");
                FrameworkUnitTestAssertion.Assert(
                    runReportDialog.ReportViewerPart.GridView.IsViewLoaded(),
                    "Report not loaded with Grid View");

                // Every step that changes grouping or expand state runs inside try, so the finally
                // block resets the header and reopens the dialog whether the checks pass or one of
                // them throws.
                try
                {
                    // Groups are expected to start expanded, so data row 0 must be visible before
                    // anything is clicked.
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpanded(0, true),
                        "Fail : Report : Report loaded in GridView expanded mode, still first row is collapsed");

                    // The header configuration dialog is opened and confirmed here, before
                    // CollapseAllGroupings and ExpandAllGroupings are called on the same
                    // ReportHeader.
                    runReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.ReportHeader.IsReportHeaderDialogDisplayed(),
                        "Fail : Report : Report Header dialog box is not opened after clicking on configuration icon on header");

                    // Collapse-all and expand-all act on every group at once. Row 0 is checked as
                    // hidden and then as visible, to confirm both directions.
                    runReportDialog.ReportViewerPart.ReportHeader.CollapseAllGroupings();
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpanded(0, false),
                        "Fail : Report : After grid collapse action performed, first row need to be in collapse mode");

                    runReportDialog.ReportViewerPart.ReportHeader.ExpandAllGroupings();
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpanded(0, true),
                        "Fail : Report : After grid expand action performed, first row need to be in expanded mode");

                    // ClickOnGropingRow toggles one group row, here group 0 with second argument
                    // 0. Traced from the expanded state left by ExpandAllGroupings: this click
                    // collapses the group, the next click expands it, and the third collapses it
                    // again. After each click both the data row and the group's icon are checked.
                    runReportDialog.ReportViewerPart.GridView.ClickOnGropingRow(0, 0);
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpanded(0, false),
                        "Fail : Report : After grid collapse action performed first grouping row, its data rows has to be hidden");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(0, false, 0),
                        "Fail : Report : After grid collapse action performed first grouping row, its Expand/Collapse icon has to be in collapsed mode");

                    runReportDialog.ReportViewerPart.GridView.ClickOnGropingRow(0, 0);
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpanded(0, true),
                        "Fail : Report : after expanded first grouping row, its data rows has to be visible, but they are not.");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(0, true, 0),
                        "Fail : Report : After grid expand action performed on first grouping row, its Expand/Collapse icon has to be in expanded mode");

                    // The third click leaves group 0 collapsed on purpose, so the refresh that
                    // follows can show whether a collapsed state outlives it.
                    runReportDialog.ReportViewerPart.GridView.ClickOnGropingRow(0, 0);
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpanded(0, false),
                        "Fail : Report : After grid collapse action performed first grouping row, its data rows has to be hidden");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(0, false, 0),
                        "Fail : Report : After grid collapse action performed first grouping row, its Expand/Collapse icon has to be in collapsed mode");

                    // After Refresh, row 0 and the icon of group 0 are still expected to be
                    // collapsed, so a collapse made before refreshing must persist through the
                    // reload.
                    runReportDialog.ReportViewerPart.ReportHeader.Refresh();
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpanded(0, false),
                        "Fail : Report : After grid collapse action performed first grouping row, its data rows has to be hidden");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(0, false, 0),
                        "Fail : Report : After grid collapse action performed first grouping row, its Expand/Collapse icon has to be in collapsed mode");

                    //Second grouping row
                    runReportDialog.ReportViewerPart.GridView.ClickOnGropingRow(1, 0);
                    // The click just above collapsed group 1. Its data is checked at row index 3,
                    // while the first group's data is checked at index 0.
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpanded(3, false),
                        "Fail : Report : After grid collapse action performed first grouping row, its data rows has to be hidden");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(1, false, 0),
                        "Fail : Report : After grid collapse action performed first grouping row, its Expand/Collapse icon has to be in collapsed mode");

                    // This refresh runs with both top-level groups collapsed. All four checks
                    // expect both icons, and the data rows at indices 0 and 3, to stay collapsed.
                    runReportDialog.ReportViewerPart.ReportHeader.Refresh();
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpanded(0, false),
                        "Fail : Report : After refresh action performed, Data rows under collapsed 'First' grouping row has to be hidden");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(0, false, 0),
                        "Fail : Report : After refresh action performed, First grouping row Expand/Collapse icon has to be in collapsed mode");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpanded(3, false),
                        "Fail : Report : After refresh action performed, Data rows under collapsed 'Second' grouping row has to be hidden");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(1, false, 0),
                        "Fail : Report : After refresh action performed, Second grouping row Expand/Collapse icon has to be in collapsed mode");

                    // Second & third Grouping on Report's Is Married column for Boolean type GroupByField

                    // Expand Grouping row which has value as False
                    runReportDialog.ReportViewerPart.GridView.ClickOnGropingRow(0, 0);
                    // Group 0 was left collapsed by the refresh checks, so the click just above
                    // expands it again. Data row 2 becoming visible confirms that its rows are
                    // shown once more.
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(0, true, 0) == true,
                        "Fail : False group does not expanded, even after clicking on it.");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpanded(2, true) == true,
                        "Fail : Thired row under False group is not visible, even after first group is in expanded mode");

                    // Doing grouping on Age column  inside already present grouping rows
                    runReportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("Age", 2, 2, autoClickEsc: false);
                    // The grouping icon click on Age, with column index 2, level 2 and no
                    // automatic Esc, adds a second level of grouping inside the existing groups.
                    // From here the icon checks pass 1 as the last argument for the Age groups and
                    // 0 for the top groups. Data rows are now checked with
                    // HasRowExpandedWithRowIndex instead of HasRowExpanded.
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.IsGroupingIconDisplayed("Age", 2, false) == true,
                        "Fail : After doing Grouping on 'Age' column, grouping icon is not visible on it.");
                    // Group row 1, checked at the nested level, is expected to be expanded
                    // straight after the sub-grouping is added, with data row 0 visible beneath
                    // it.
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(1, true, 1) == true,
                        "Fail : After doing Grouping on 'Age' column, 22 Age Group is not in expanded mode.");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpandedWithRowIndex(0, true) == true,
                        "Fail : First row under Age Group is not visible, even after 22 Age Group is in expanded mode");

                    // Collapse 1st group
                    runReportDialog.ReportViewerPart.GridView.ClickOnGropingRow(0, 0);
                    // Collapsing the top group must hide data row 0 even though its Age sub-group
                    // is still expanded. A collapsed parent hides everything below it.
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(0, false, 0) == true,
                        "Fail : False group is still in expanded mode, even after clicking on it to collapse it.");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpandedWithRowIndex(0, false) == true,
                        "Fail : Row under first 'False and 22 Age' Group is visible, even after Parent Group 'False Group 'is in collapse mode.");

                    // Expand 1st group
                    runReportDialog.ReportViewerPart.GridView.ClickOnGropingRow(0, 0);
                    // Re-expanding the parent must bring the sub-group back in its earlier
                    // expanded state. Data row 0 becomes visible again without the sub-group being
                    // clicked.
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(0, true, 0) == true,
                        "Fail : False group is still in collapsed mode, even after clicking on it to expand it.");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(1, true, 1) == true,
                        "Fail : After expanding parent node 'False' group, 22 Age Group is not in expanded mode.");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpandedWithRowIndex(0, true) == true,
                        "Fail : Row under first 'False and 22 Age' Group is not visible, even after Parent Group 'False' and '22 Age' Group is in expanded mode.");

                    // Collapse 2nd group
                    runReportDialog.ReportViewerPart.GridView.ClickOnGropingRow(1, 1);
                    // ClickOnGropingRow(1, 1) toggles only the Age sub-group. Its icon and data
                    // row 0 become collapsed while the parent group stays expanded.
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(1, false, 1) == true,
                        "Fail : 22 Age group is still in expanded mode, even after clicking on it to collapse it");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpandedWithRowIndex(0, false) == true,
                        "Fail : First row under 22 Age Group is visible, even after 22 Age Group is in collapsed mode");

                    // This collapses the parent over a child that is already collapsed. Row 0
                    // stays hidden either way, which sets up the check below that each group keeps
                    // its own state.
                    runReportDialog.ReportViewerPart.GridView.ClickOnGropingRow(0, 0);
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(0, false, 0) == true,
                        "Fail : False group is still in expanded mode, even after clicking on it to collapse it.");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpandedWithRowIndex(0, false) == true,
                        "Fail : Row under first 'False and 22 Age' Group is visible, even after Parent Group 'False Group 'is in collapse mode.");

                    // Expand the parent group again, sub group stays collapsed
                    runReportDialog.ReportViewerPart.GridView.ClickOnGropingRow(0, 0);
                    // After the parent is expanded again, the sub-group is expected to stay
                    // collapsed, with its icon false at level 1 and data row 0 hidden. Rows 1 and
                    // 2 sit under sibling Age groups that were never collapsed, so they must be
                    // visible. Expanding a parent therefore does not expand its children.
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(0, true, 0) == true,
                        "Fail : False group is still in collapsed mode, even after clicking on it to expand it.");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(1, false, 1) == true,
                        "Fail : After expanding parent node 'False' group, 22 Age Group is not in expanded mode.");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpandedWithRowIndex(0, false) == true,
                        "Fail : Row under 'False and 22 Age' Group is visible, even after Parent Group 'False' is expanded and sub group '22 Age' is in collapsed mode.");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpandedWithRowIndex(1, true) == true,
                        "Fail : Row under 'False and 25 Age' Group is not visible, even after Parent Group 'False' is expanded and sub group '25 Age' is in Expaned mode.");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpandedWithRowIndex(2, true) == true,
                        "Fail : Row under 'False and 27 Age' Group is not visible, even after Parent Group 'False' is expanded and sub group '27 Age' is in Expaned mode.");

                }
                finally
                {
                    // Runs whether the try block finished or threw. It resets the report header
                    // state changed by the grouping and collapse actions, then builds a fresh
                    // RunReportDialog for the same report and puts it back into Grid mode.
                    runReportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    runReportDialog = new(homePage, defaultReportReportName);
                    runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
            }

            // RunTest receives the local function and supplies the RemoteWebDriver it runs
            // against.
            WebTestRunner.RunTest(Test);
        }


        /// <summary>
        /// Follows the same flow as RowCollapseExpandTest, but on ReportWithCustomDataType. Here
        /// the grouping is added at run time on the Is Married column before any expand or collapse
        /// checks, and no nested sub-grouping is added.
        /// </summary>
        [Test]
        public void RowCollapseExpandWithRuntimeGrouping()
        {
            void Test(RemoteWebDriver driver)
            {
                // Same opening sequence as the first test: same location, spinner wait, viewer
                // part id and Grid mode, then the report is selected by name and run.
                HomePage homePage = new(driver, GRID_VIEW_FOLDER_ID, "List");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                var reportPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                string reportWithCustomDataType = "ReportWithCustomDataType";
                reportPart.ReportViewer.GridView.SelectEntity(reportWithCustomDataType);
                reportPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");

                RunReportDialog runReportDialog = new(homePage, reportWithCustomDataType);
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // As in the first test, these load checks sit before the try block, so a failure
                // here skips the reset in finally.
                FrameworkUnitTestAssertion.Assert(
                    runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(),
                    $"'{reportWithCustomDataType}' report not loaded");
                FrameworkUnitTestAssertion.Assert(
                    runReportDialog.ReportViewerPart.GridView.IsViewLoaded(),
                    "Report not loaded with Grid View");

                try
                {
                    // Doing Grouping on 'Is Married' Column, GroupByField is set to PersonEntity.IsMarried and DataType => Boolean
                    string groupingColumn = "Is Married";
                    // Column index 4 is passed both to the grouping click and to the icon check
                    // below, so both address the same header cell. Level is passed as 2 by name.
                    int groupingColumnInitialIndex = 4;
                    runReportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(groupingColumn, groupingColumnInitialIndex, level: 2, autoClickEsc: false);
                    // The pointer is moved off the header cell after the grouping click, which ran
                    // with autoClickEsc false, and before the grouping icon is checked.
                    runReportDialog.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();

                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.IsGroupingIconDisplayed(groupingColumn, groupingColumnInitialIndex, false),
                        $"Fail : Report : After Grouping, Group icon on '{groupingColumn}' column has to be visible, But it is invisible here");

                    // Grouping on a Boolean column gives the two expected group values False and
                    // True at level 0. The check is given a two-second wait span so the new
                    // grouping rows have time to render.
                    string[] expectedGroupValuesAfterGrouping = new string[] { "False", "True" };
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, expectedGroupValuesAfterGrouping, TimeSpan.FromSeconds(2)),
                        $"Fail : Report : After grouping on '{groupingColumn}' column, Grouping rows data not matching with expected values");

                    // Groups added at run time are expected to start expanded, just like the
                    // groups already present in the first test's report.
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpanded(0, true),
                        "Fail : Report : Report loaded in GridView expanded mode, still first row is collapsed");

                    // The header dialog is opened and confirmed before collapse-all and expand-all
                    // are used, in the same order as the first test.
                    runReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.ReportHeader.IsReportHeaderDialogDisplayed(),
                        "Fail : Report : Report Header dialog box is not opened after clicking on configuration icon on header");

                    runReportDialog.ReportViewerPart.ReportHeader.CollapseAllGroupings();
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpanded(0, false),
                        "Fail : Report : After grid collapse action performed, first row need to be in collapse mode");

                    runReportDialog.ReportViewerPart.ReportHeader.ExpandAllGroupings();
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpanded(0, true),
                        "Fail : Report : After grid expand action performed, first row need to be in expanded mode");

                    // This is the same three-click toggle of group 0 as in the first test:
                    // collapse, expand, collapse. It leaves the group collapsed for the refresh
                    // check.
                    runReportDialog.ReportViewerPart.GridView.ClickOnGropingRow(0, 0);
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpanded(0, false),
                        "Fail : Report : After grid collapse action performed first grouping row, its data rows has to be hidden");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(0, false, 0),
                        "Fail : Report : After grid collapse action performed first grouping row, its Expand/Collapse icon has to be in collapsed mode");

                    runReportDialog.ReportViewerPart.GridView.ClickOnGropingRow(0, 0);
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpanded(0, true),
                        "Fail : Report : after expanded first grouping row, its data rows has to be visible, but they are not.");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(0, true, 0),
                        "Fail : Report : After grid expand action performed on first grouping row, its Expand/Collapse icon has to be in expanded mode");

                    runReportDialog.ReportViewerPart.GridView.ClickOnGropingRow(0, 0);
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpanded(0, false),
                        "Fail : Report : After grid collapse action performed first grouping row, its data rows has to be hidden");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(0, false, 0),
                        "Fail : Report : After grid collapse action performed first grouping row, its Expand/Collapse icon has to be in collapsed mode");

                    // The collapsed state of group 0 is expected to survive Refresh, even though
                    // the grouping itself was added by the click at the start of this test.
                    runReportDialog.ReportViewerPart.ReportHeader.Refresh();
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpanded(0, false),
                        "Fail : Report : After grid collapse action performed first grouping row, its data rows has to be hidden");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(0, false, 0),
                        "Fail : Report : After grid collapse action performed first grouping row, its Expand/Collapse icon has to be in collapsed mode");

                    //Second grouping row
                    runReportDialog.ReportViewerPart.GridView.ClickOnGropingRow(1, 0);
                    // Data rows here are checked with HasRowExpandedWithRowIndex, using index 4
                    // for the second group's row and index 0 for the first group's.
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpandedWithRowIndex(4, false),
                        "Fail : Report : After grid collapse action performed first grouping row, its data rows with value as 'Jordan Avery' has to be hidden");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(1, false, 0),
                        "Fail : Report : After grid collapse action performed first grouping row, its Expand/Collapse icon has to be in collapsed mode");

                    // After this refresh, both groups, their icons and their data rows at indices
                    // 0 and 4 are expected to be collapsed. The icon checks also rely on the Is
                    // Married grouping still being present after the reload.
                    runReportDialog.ReportViewerPart.ReportHeader.Refresh();
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpandedWithRowIndex(0, false),
                        "Fail : Report : After refresh action performed, Data rows with value as 'Casey Morgan' under collapsed 'First' grouping row has to be hidden");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(0, false, 0),
                        "Fail : Report : After refresh action performed, First grouping row Expand/Collapse icon has to be in collapsed mode");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowExpandedWithRowIndex(4, false),
                        "Fail : Report : After refresh action performed, Data rows with value as 'Jordan Avery' under collapsed 'Second' grouping row has to be hidden");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(1, false, 0),
                        "Fail : Report : After refresh action performed, Second grouping row Expand/Collapse icon has to be in collapsed mode");
                }
                finally
                {
                    // Same reset as the first test, run whether or not a check threw. It then
                    // reopens ReportWithCustomDataType in Grid mode.
                    runReportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    runReportDialog = new(homePage, reportWithCustomDataType);
                    runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
            }

            WebTestRunner.RunTest(Test);
        }

        /// <summary>
        /// Checks row numbering, alternate-row shading and the left-side selection indicator on
        /// ReportWithPersonEntity. Unlike the other two tests, it changes no grouping and toggles
        /// no rows.
        /// </summary>
        [Test]
        public void DefaultGridTypeReportTest()
        {
            void Test(RemoteWebDriver driver)
            {
                // Same opening sequence as the other tests, ending with the dialog's viewer part
                // in Grid mode.
                HomePage homePage = new(driver, GRID_VIEW_FOLDER_ID, "List");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                var reportPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                string reportWithPersonEntity = "ReportWithPersonEntity";
                reportPart.ReportViewer.GridView.SelectEntity(reportWithPersonEntity);
                reportPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");

                RunReportDialog runReportDialog = new(homePage, reportWithPersonEntity);
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(
                    runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(),
                    $"'{reportWithPersonEntity}' report not loaded");
                FrameworkUnitTestAssertion.Assert(
                    runReportDialog.ReportViewerPart.GridView.IsViewLoaded(),
                    "Report not loaded with Grid View");

                // Designer settings has Show Row Numbering, AlternateRow and LeftSideRowIndicator settings enabled while running this report. Hence asserting them below
                try
                {
                    // The numbering column's presence is asserted before its values are compared,
                    // so a missing column fails with its own message.
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasNumberingColumn(),
                        "Fail : Report : Row numbering is not visible on report viewer even when Show Row Numbering setting is enabled on Designer Settings.");

                    // RowNumberings are 1,2,3,4,5 if report is not paged.
                    string RowNumbersColumn = "No";
                    // The expected numbers 1 to 5 assume all five rows appear together without
                    // paging. Column No is read at index 0.
                    string[] RowNumbersExpectedvalues = new[] { "1", "2", "3", "4", "5" };
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(RowNumbersColumn, 0, RowNumbersExpectedvalues, false),
                        $"Fail : Report : Row numeration not working on report viewer, column : {RowNumbersColumn} values does not match with expected values.");

                    // Row ids are zero-based strings. Ids 0, 2 and 4 are expected plain and ids 1
                    // and 3 alternate, so the shading falls on every second row, starting with the
                    // second.
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.CheckIsAlternateRow("0", false),
                        "Fail : Report : In Designer Settings Alternate Row option is enabled, and it is expected that first row is not alternate now");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.CheckIsAlternateRow("1", true),
                        "Fail : Report : In Designer Settings Alternate Row option is enabled, and it is expected that second row is alternate now");
                    // The background of alternate row 1 is compared as an rgba string. Changing
                    // the alternate-row colour or its string format means updating this value.
                    runReportDialog.ReportViewerPart.GridView.AssertRowBackgroundColor("1", "rgba(245, 245, 245, 1)",
                        "Fail : Report : In Designer Settings Alternate Row option is enabled, Alternate row with rowID: 1 does not have expected background-color");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.CheckIsAlternateRow("2", false),
                        "Fail : Report : In Designer Settings Alternate Row option is enabled, and it is expected that third row is not alternate now.");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.CheckIsAlternateRow("3", true),
                        "Fail : Report : In Designer Settings Alternate Row option is enabled, and it is expected that forth row is alternate now");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.CheckIsAlternateRow("4", false),
                        "Fail : Report : In Designer Settings Alternate Row option is enabled, and it is expected that fifth row is not alternate now");

                    // The first row is expected to show the indicator without any click. Selecting
                    // row 1 afterwards checks that the indicator follows the selection.
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasSelectedRowLeftIndicatorDisplayed("0"),
                        "Fail : Report : In Designer Settings- LeftSide Indicator is enabled. It is expected that left side indicator is visible for first row by default but here it is not");
                    runReportDialog.ReportViewerPart.GridView.SelectRowById("1");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasSelectedRowLeftIndicatorDisplayed("1"),
                        "Fail : Report : In Designer Settings- LeftSide Indicator is enabled. It is expected that after selecting second row, its left side indicator is visible, but here it is not");
                }
                finally
                {
                    // Same reset as the other tests, run after the row selection whether or not a
                    // check threw, then the report is reopened in Grid mode.
                    runReportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    runReportDialog = new(homePage, reportWithPersonEntity);
                    runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
            }

            // Runs the scenario through the shared web runner, like the other tests.
            WebTestRunner.RunTest(Test);
        }
    }
}
