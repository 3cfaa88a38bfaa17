using BPM_PortalUIAutomation.PageControls.Desktop;
using BPM_PortalUIAutomation.Tests.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;
using System.Linq;
using BPM_PortalUIAutomation.Pages.Desktop;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Model;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ResourceLibrary.Entry;
using TorveNor.ServiceLayer.Utilities;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.DrillDownReport
{
    [FrameworkUnitTestCategory("Report Viewer", "Report Drill Down")]
    [TestFixture]
    class DrilldownReportTest
    {
        private const string RVSP_LIST_FOLDER_ID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";

        /// <summary>
        /// This test validates row collapse and expand scenarios in grid view mode with drill down dialog
        /// Steps :-
        /// 1. Load Grid view page
        /// 2. Set Report View mode to Grid
        /// 3. Open 'Report header' dialog and change report view to 'Matrix' view
        /// 4. Click on "All Dimension x All Dimension" cell and open generated drill down dialog.
        /// 5. In drilldown report dialog, change report vie to 'Grid'
        /// 6. It is expected that all rows in grid view are expanded by default.
        /// 7. Click on 'Report header configuration' icon, then it is expected that 'Report Header' dialog appear
        /// 8. Click on 'Collapse' action button in header dialog, then it is expected that grid view is redesigned.Group entries collapsed.
        /// 9. Click on 'Expand' action button in header dialog, then it is expected that grid view is redesigned.Group entries expanded.
        /// 10. Click on Grouping row on 'First' grouping level to collapse it's relevant data rows, 
        ///     Then it is expected that Data rows which are part of 'First' grouping collapsed, 
        ///     and Expand/collapse icon will be in collapsed mode on 'First' grouping level.
        /// 11. Again click on Grouping row of 'First' level to expand it's relevant data rows, 
        ///     Then it is expected that Data rows which are part of 'First' grouping Expanded, 
        ///     and Expand/collapse icon will be in Expanded mode on 'First' grouping level.
        /// 12. Again click on Grouping row on 'First' grouping level to collapse it's relevant data rows.
        /// 13. Click on Grouping row on 'Second' grouping level to collapse it's relevant data rows, 
        ///     Then it is expected that Data rows which are part of 'Second' grouping collapsed, 
        ///     and Expand/collapse icon will be in collapsed mode on 'Second' grouping level.
        /// 14. Click on 'Refresh' action button in header dialog, then it is expected page will be collapsed again.
        /// </summary>
        [Test]
        public void RowCollapseExpandTest()
        {
            string pageName = "DefaultSortedGroupedReportsPage";

            WebTestRunner.RunTest(driver =>
            {
                HomePage pageDesigner = new HomePage(driver, RVSP_LIST_FOLDER_ID, pageName);
                pageDesigner.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                ReportViewerPart reportViewPart = pageDesigner.GetComponentByID<ReportViewerPart>("d5cd386b-f1ba-4171-a361-23ffe89c1afc");

                // The mode is set on the page model before the header is used, so the model reads
                // the viewer as the grid the page opens with.
                reportViewPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                //Change view to matrix view
                reportViewPart.ReportViewer.ReportHeader
                    .ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);

                // The part is fetched again after LoadView so later calls work on the viewer as it
                // stands after the view switch, not on the reference taken while it was still in
                // grid mode.
                reportViewPart =  pageDesigner.GetComponentByID<ReportViewerPart>("d5cd386b-f1ba-4171-a361-23ffe89c1afc");
                // The page model has to be told the mode that was just loaded, so that MatrixView
                // finds matrix markup. If it is left at Grid, the cell lookup below targets the
                // wrong view.
                reportViewPart.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                //Drill down into cell
                reportViewPart.ReportViewer.MatrixView.ClickCellByRowAndColumnName("All Dimension", "All Dimension");
                // The drill down dialog is found by its title, made of the row and column names
                // plus " data". The spinner has to be gone first, or the dialog may not be in the
                // page yet.
                pageDesigner.WaitUntilSpinnerGone();

                //Change view to grid mode
                DrillReportDialog drillDownDialog = new DrillReportDialog(pageDesigner, "All Dimension x All Dimension data");
                // Every check below reads grid markup, so the dialog's viewer must be switched to
                // grid and the model told so before any of them run.
                drillDownDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                // The try opens only after the dialog exists. A failure in the setup above skips
                // the reset in the finally block.
                try
                {
                    // Row 0 is the first data row. The report is configured to open with its
                    // groupings expanded, so this row must be visible before any collapse action.
                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.HasRowExpanded(0, true),
                        "Fail : RVSP : Report loaded in GridView expanded mode, still first row is collapsed");

                    drillDownDialog.ReportViewerPart.ReportHeader
                        .ClickOnConfigurationIcon();
                    // The collapse and expand actions below are reached through this dialog, so it
                    // has to be open first.
                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.ReportHeader.IsReportHeaderDialogDisplayed(),
                        "Fail : RVSP : Report Header dialog box is not opened after clicking on configuration icon on header");
                    drillDownDialog.ReportViewerPart.ReportHeader.CollapseAllGroupings();
                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.HasRowExpanded(0, false),
                        "Fail : RVSP : After grid collapse action performed, first row need to be in collapse mode");

                    drillDownDialog.ReportViewerPart.ReportHeader.ExpandAllGroupings();
                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.HasRowExpanded(0, true),
                        "Fail : RVSP : After grid expand action performed, first row need to be in expanded mode");

                    // The three clicks on the same grouping row toggle it collapsed, expanded and
                    // collapsed again. The last click leaves it collapsed on purpose, because the
                    // refresh below checks that this state survives a reload.
                    drillDownDialog.ReportViewerPart.GridView.ClickOnGropingRow(0, 0);//Collapse first grouping row
                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.HasRowExpanded(0, false),
                        "Fail : RVSP : After grid collapse action performed first grouping row, its data rows has to be hidden");
                    // The icon is checked apart from the rows, because a row can hide while its
                    // toggle icon keeps showing the old state.
                    FrameworkUnitTestAssertion.Assert(
                        drillDownDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(0, false, 0),
                        "Fail : RVSP : After grid collapse action performed first grouping row, its Expand/Collapse icon has to be in collapsed mode");

                    drillDownDialog.ReportViewerPart.GridView.ClickOnGropingRow(0, 0);//Expand first grouping row
                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.HasRowExpanded(0, true),
                        "Fail : RVSP : after expanded first grouping row, its data rows has to be visible, but they are not.");
                    FrameworkUnitTestAssertion.Assert(
                        drillDownDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(0, true, 0),
                        "Fail : RVSP : After grid expand action performed on first grouping row, its Expand/Collapse icon has to be in expanded mode");

                    drillDownDialog.ReportViewerPart.GridView.ClickOnGropingRow(0, 0);//Collapse first grouping row again
                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.HasRowExpanded(0, false),
                        "Fail : RVSP : After grid collapse action performed first grouping row, its data rows has to be hidden");
                    FrameworkUnitTestAssertion.Assert(
                        drillDownDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(0, false, 0),
                        "Fail : RVSP : After grid collapse action performed first grouping row, its Expand/Collapse icon has to be in collapsed mode");

                    // After Refresh the collapsed state of the first grouping row must persist.
                    // Nothing else changes between the click and this reload.
                    drillDownDialog.ReportViewerPart.ReportHeader.Refresh();
                    //Verify same status for first grouping row when gridview loaded again
                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.HasRowExpanded(0, false),
                        "Fail : RVSP : After grid collapse action performed first grouping row, its data rows has to be hidden");
                    FrameworkUnitTestAssertion.Assert(
                        drillDownDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(0, false, 0),
                        "Fail : RVSP : After grid collapse action performed first grouping row, its Expand/Collapse icon has to be in collapsed mode");

                    // This collapses the second grouping row while the first stays collapsed, so
                    // the next refresh checks that both states are kept together.
                    drillDownDialog.ReportViewerPart.GridView.ClickOnGropingRow(1, 0);//Collapse Second grouping row
                    // Row index 3 is taken to lie under the second grouping row. That depends on
                    // the data behind this page, and the index must change if the data changes.
                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.HasRowExpanded(3, false),
                        "Fail : RVSP : After grid collapse action performed first grouping row, its data rows has to be hidden");
                    FrameworkUnitTestAssertion.Assert(
                        drillDownDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(1, false, 0),
                        "Fail : RVSP : After grid collapse action performed first grouping row, its Expand/Collapse icon has to be in collapsed mode");


                    // This second refresh checks both collapsed grouping rows at once. The first
                    // row is checked again to make sure collapsing the second did not reset it.
                    drillDownDialog.ReportViewerPart.ReportHeader.Refresh();

                    //Verify same status both grouping row when gridview loaded again
                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.HasRowExpanded(0, false),
                        "Fail : RVSP : After refresh action performed, Data rows under collapsed 'First' grouping row has to be hidden");
                    FrameworkUnitTestAssertion.Assert(
                        drillDownDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(0, false, 0),
                        "Fail : RVSP : After refresh action performed, First grouping row Expand/Collapse icon has to be in collapsed mode");

                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.HasRowExpanded(3, false),
                        "Fail : RVSP : After refresh action performed, Data rows under collapsed 'Second' grouping row has to be hidden");
                    FrameworkUnitTestAssertion.Assert(
                        drillDownDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(1, false, 0),
                        "Fail : RVSP : After refresh action performed, Second grouping row Expand/Collapse icon has to be in collapsed mode");
                }
                finally
                {
                    // The reset acts on the outer viewer on the page, not on the dialog. It
                    // restores the saved view so the next run starts from the same layout, and it
                    // runs even when an assertion fails.
                    reportViewPart.ReportViewer.ReportHeader
                        .ClickOnConfigurationIcon().Reset();
                }
            });
        }

        /// <summary>
        /// This test validates row collapse and expand scenarios in grid view mode with drill down dialog
        /// Steps :-
        /// 1. Load Grid view page
        /// 2. Set Report View mode to Grid
        /// 3. Open 'Report header' dialog and change report view to 'Matrix' view
        /// 4. Click on "All Dimension x All Dimension" cell and open generated drill down dialog.
        /// 5. In drilldown report dialog, change report vie to 'Grid'
        /// 6. Apply GroupBy on "Is Married" column fro Column Header.
        /// 6. It is expected that all rows in grid view are expanded by default.
        /// 7. Click on 'Report header configuration' icon, then it is expected that 'Report Header' dialog appear
        /// 8. Click on 'Collapse' action button in header dialog, then it is expected that grid view is redesigned.Group entries collapsed.
        /// 9. Click on 'Expand' action button in header dialog, then it is expected that grid view is redesigned.Group entries expanded.
        /// 10. Click on Grouping row on 'First' grouping level to collapse it's relevant data rows, 
        ///     Then it is expected that Data rows which are part of 'First' grouping collapsed, 
        ///     and Expand/collapse icon will be in collapsed mode on 'First' grouping level.
        /// 11. Again click on Grouping row of 'First' level to expand it's relevant data rows, 
        ///     Then it is expected that Data rows which are part of 'First' grouping Expanded, 
        ///     and Expand/collapse icon will be in Expanded mode on 'First' grouping level.
        /// 12. Again click on Grouping row on 'First' grouping level to collapse it's relevant data rows.
        /// 13. Click on Grouping row on 'Second' grouping level to collapse it's relevant data rows, 
        ///     Then it is expected that Data rows which are part of 'Second' grouping collapsed, 
        ///     and Expand/collapse icon will be in collapsed mode on 'Second' grouping level.
        /// 14. Click on 'Refresh' action button in header dialog, then it is expected page will be collapsed again.
        /// 
        /// </summary>
        [Test]
        public void RowCollapseExpandWithRuntimeGrouping()
        {
            // This page's report holds the custom data type with the "Is Married" column grouped
            // below. Its viewer id differs from the first test's.
            string pageName = "ReportViewerWithCustomDataType";

            var reportViewerPartId = "59f2fb66-6eb2-4a37-a832-7e569ca0a773";
            WebTestRunner.RunTest(driver =>
            {
                HomePage pageDesigner = new HomePage(driver, RVSP_LIST_FOLDER_ID, pageName);
                pageDesigner.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                ReportViewerPart reportViewPart = pageDesigner.GetComponentByID<ReportViewerPart>(reportViewerPartId);

                reportViewPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                //Change view to matrix view
                reportViewPart.ReportViewer.ReportHeader
                    .ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);

                // The part is fetched again after the view switch, as in the first test.
                reportViewPart = pageDesigner.GetComponentByID<ReportViewerPart>(reportViewerPartId);
                reportViewPart.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                //Drill down into cell
                reportViewPart.ReportViewer.MatrixView.ClickCellByRowAndColumnName("All Dimension", "All Dimension");
                pageDesigner.WaitUntilSpinnerGone();

                //Change view to grid mode
                DrillReportDialog drillDownDialog = new DrillReportDialog(pageDesigner, "All Dimension x All Dimension data");
                drillDownDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                // The finally block resets the outer viewer, so the runtime grouping added in the
                // dialog is not left behind for later runs.
                try
                {
                    //Group "Is Married" column
                    string isMarriedColName = "Is Married";
                    // This is the column's position in the grid's header. The grouping icon is
                    // found by both name and position, so this must follow any change in column
                    // order.
                    int isMarriedColumnIndex = 4;
                    drillDownDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(isMarriedColName, isMarriedColumnIndex, 2, false);
                    // The pointer is moved away so the header leaves its hover state. The check
                    // below then sees the grouping icon as it shows after grouping, not the hover
                    // icon.
                    drillDownDialog.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();

                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.IsGroupingIconDisplayed(isMarriedColName, isMarriedColumnIndex, false),
            $"Fail : RVSP : After Grouping, Group icon on '{isMarriedColName}' column has to be visible, But it is invisible here");

                    // These are the grouping rows expected at level 0, in this order. The boolean
                    // values show as the text "False" and "True".
                    string[] expectedGroupByValues = new string[] { "False", "True" };
                    // The grouping rows are rebuilt after the group click, so this check waits up
                    // to two seconds for them instead of reading once.
                    FrameworkUnitTestAssertion.Assert(
                        drillDownDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, expectedGroupByValues,
                        TimeSpan.FromSeconds(2)),
            $"Fail : RVSP : After grouping on '{isMarriedColName}' column, Grouping rows data not matching with expected values");
                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.HasRowExpanded(0, true),
                        "Fail : RVSP : Report loaded in GridView expanded mode, still first row is collapsed");

                    drillDownDialog.ReportViewerPart.ReportHeader
                        .ClickOnConfigurationIcon();
                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.ReportHeader.IsReportHeaderDialogDisplayed(),
                        "Fail : RVSP : Report Header dialog box is not opened after clicking on configuration icon on header");
                    drillDownDialog.ReportViewerPart.ReportHeader.CollapseAllGroupings();
                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.HasRowExpanded(0, false),
                        "Fail : RVSP : After grid collapse action performed, first row need to be in collapse mode");

                    drillDownDialog.ReportViewerPart.ReportHeader.ExpandAllGroupings();
                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.HasRowExpanded(0, true),
                        "Fail : RVSP : After grid expand action performed, first row need to be in expanded mode");

                    drillDownDialog.ReportViewerPart.GridView.ClickOnGropingRow(0, 0);//Collapse first grouping row
                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.HasRowExpanded(0, false),
                        "Fail : RVSP : After grid collapse action performed first grouping row, its data rows has to be hidden");
                    FrameworkUnitTestAssertion.Assert(
                        drillDownDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(0, false, 0),
                        "Fail : RVSP : After grid collapse action performed first grouping row, its Expand/Collapse icon has to be in collapsed mode");


                    drillDownDialog.ReportViewerPart.GridView.ClickOnGropingRow(0, 0);//Expand first grouping row
                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.HasRowExpanded(0, true),
                        "Fail : RVSP : after expanded first grouping row, its data rows has to be visible, but they are not.");
                    FrameworkUnitTestAssertion.Assert(
                        drillDownDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(0, true, 0),
                        "Fail : RVSP : After grid expand action performed on first grouping row, its Expand/Collapse icon has to be in expanded mode");

                    drillDownDialog.ReportViewerPart.GridView.ClickOnGropingRow(0, 0);//Collapse first grouping row again
                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.HasRowExpanded(0, false),
                        "Fail : RVSP : After grid collapse action performed first grouping row, its data rows has to be hidden");
                    FrameworkUnitTestAssertion.Assert(
                        drillDownDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(0, false, 0),
                        "Fail : RVSP : After grid collapse action performed first grouping row, its Expand/Collapse icon has to be in collapsed mode");

                    drillDownDialog.ReportViewerPart.ReportHeader.Refresh();
                    // This refresh is followed by an explicit wait, so the assertions after it
                    // read the reloaded grid.
                    drillDownDialog.WaitUntilSpinnerGone();
                    //Verify same status for first grouping row when gridview loaded again
                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.HasRowExpanded(0, false),
                        "Fail : RVSP : After grid collapse action performed first grouping row, its data rows has to be hidden");
                    FrameworkUnitTestAssertion.Assert(
                        drillDownDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(0, false, 0),
                        "Fail : RVSP : After grid collapse action performed first grouping row, its Expand/Collapse icon has to be in collapsed mode");

                    // Collapsing the second grouping row ("True", if the order above holds) hides
                    // a different set of data rows than the first.
                    drillDownDialog.ReportViewerPart.GridView.ClickOnGropingRow(1, 0);//Collapse Second grouping row
                    // This check uses the row-index variant. Row 4 is expected to fall under the
                    // second grouping row in this report's data, as the message names.
                    FrameworkUnitTestAssertion.Assert(
                        drillDownDialog.ReportViewerPart.GridView.HasRowExpandedWithRowIndex(4, false),
                        "Fail : RVSP : After grid collapse action performed first grouping row, its data rows its data rows with value as 'Sam Taylor' has to be hidden");
                    FrameworkUnitTestAssertion.Assert(
                        drillDownDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(1, false, 0),
                        "Fail : RVSP : After grid collapse action performed first grouping row, its Expand/Collapse icon has to be in collapsed mode");


                    drillDownDialog.ReportViewerPart.ReportHeader.Refresh();

                    //Verify same status both grouping row when gridview loaded again
                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.HasRowExpandedWithRowIndex(0, false),
                        "Fail : RVSP : After refresh action performed, Data rows with value as 'Jordan Lee' under collapsed 'First' grouping row has to be hidden");
                    FrameworkUnitTestAssertion.Assert(
                        drillDownDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(0, false, 0),
                        "Fail : RVSP : After refresh action performed, First grouping row Expand/Collapse icon has to be in collapsed mode");

                    FrameworkUnitTestAssertion.Assert(
                        drillDownDialog.ReportViewerPart.GridView.HasRowExpandedWithRowIndex(4, false),
                        "Fail : RVSP : After refresh action performed, Data rows with value as 'Sam Taylor' under collapsed 'Second' grouping row has to be hidden");
                    FrameworkUnitTestAssertion.Assert(
                        drillDownDialog.ReportViewerPart.GridView.HasExpandedIconOnGroupingRow(1, false, 0),
                        "Fail : RVSP : After refresh action performed, Second grouping row Expand/Collapse icon has to be in collapsed mode");
                }
                finally
                {
                    reportViewPart.ReportViewer.ReportHeader
                        .ClickOnConfigurationIcon().Reset();
                }
            });
        }
        
        /// <summary>
        /// This test validates "Preview panel" in "OutSide" position
        ///  Steps :-
        /// 1. Load Grid view page
        /// 2. Set Report View mode to Grid
        /// 3. Open 'Report header' dialog and change report view to 'Tiles' view
        /// 4. Click on first Tile and open generated drill down dialog.
        /// 5. In drilldown report dialog, change report vie to 'Grid'
        /// 6. It is expected that first row in grid view selected by default.
        /// 7. Click on 2nd row in grid view.
        /// 8. It is expected that "Previwe Panel" panel with its "Description" and "Action" panel displayed at "OutSide" side.
        /// </summary>
        [Test]
        public void PreviewPanelOutSideTest()
        {
            string pageName = "PreviewPanelOutSidePage";
            // The component id must match the report viewer placed on this page.
            var componentId = "8239afdf-0470-4fda-a2bb-f885f5210f45";
            WebTestRunner.RunTest(driver =>
            {
                HomePage pageDesigner = new HomePage(driver, RVSP_LIST_FOLDER_ID, pageName);
                pageDesigner.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                ReportViewerPart reportViewPart = pageDesigner.GetComponentByID<ReportViewerPart>(componentId);

                reportViewPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // Here the view switch itself sits inside the try. The reset still runs if loading
                // the tiles view or drilling down fails.
                try
                {
                    //Change view to tiles view
                    reportViewPart.ReportViewer.ReportHeader
                        .ClickOnConfigurationIcon().LoadView(ReportViewMode.Tiles);

                    // The part is fetched again after switching to tiles, so TilesView works
                    // against the re-rendered viewer.
                    reportViewPart = pageDesigner.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewPart.ReportViewer.ReportViewMode = ReportViewMode.Tiles;
                    reportViewPart.ReportViewer.TilesView.DrillDownOnFirstTile();
                    // A drill down from a tile opens a dialog titled just "Data", not a cell-based
                    // title.
                    DrillReportDialog drillDownDialog = new DrillReportDialog(pageDesigner, "Data");
                    drillDownDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                    // These two checks confirm the dialog and its grid are present before row
                    // selection is asserted, so a load failure gets its own message.
                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.IsReportViewerPartLoaded(),"Basic Test Report Drill dialog loaded not loaded");
                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.IsViewLoaded(), "Drill Down report dialog is not loaded with GridView");
                    // Row ids are passed as strings. Row "0" must be selected by default before
                    // any click.
                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.HasRowSelected("0"),
                        "Fail : DrillDown : First row has to be selected by default, but here it is not selected");

                    drillDownDialog.ReportViewerPart.GridView.SelectRowById("1");
                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.HasRowSelected("1"),
                        "Fail : DrillDown : Second row is not getting selected after clicking on it");
                    // The preview panel is expected only after a row is selected, and in the
                    // OutSide position set on this page.
                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.HasPreviewPanelDisplayed(PreviewPanelMode.OutSide),
                        "Fail : DrillDown : After selecting Second row it is expected that preview panel is visible at bottom (i.e OutSide) side of gridview but it is not visible");

                    // The description and action panels are checked one by one inside the same
                    // OutSide panel, so a missing sub-panel gets its own message.
                    FrameworkUnitTestAssertion.Assert(
                        drillDownDialog.ReportViewerPart.GridView.HasPreviewDescriptionPanalDisplayed(PreviewPanelMode.OutSide),
                        "Fail : DrillDown : Description panel is not displayed in OutSide preview panel");
                    FrameworkUnitTestAssertion.Assert(
                        drillDownDialog.ReportViewerPart.GridView.HasPreviewActionPanalDisplayed(PreviewPanelMode.OutSide),
                        "Fail : DrillDown : Actions panel is not displayed in OutSide preview panel");
                }
                finally
                {
                    reportViewPart.ReportViewer.ReportHeader
                        .ClickOnConfigurationIcon().Reset();
                }
            });
        }

        /// <summary>
        /// This test verifies 'MoveColumn' feature. Moving a column by dragging it from its current position to another position. 
        ///  Steps :-
        /// 1. Load Grid view page
        /// 2. Set Report View mode to Grid
        /// 3. Open 'Report header' dialog and change report view to 'Tiles' view
        /// 4. Click on first Tile and open generated drill down dialog.
        /// 5. In drilldown report dialog, change report vie to 'Grid'
        /// 6. Now move "2nd position" to 1st position column towards left..
        /// 7. Verify grid view Columns and rows data
        /// </summary>
        [Test]
        public void ChangeColumnPositionsTest()
        {
            string pageName = "BasicGridViewTestPage";
            var componentId = "f82b7275-9285-41a6-96e2-7877b6d98994";
            WebTestRunner.RunTest(driver =>
            {
                //Get all accounts
                var accounts = AccountService.Instance.GetAll(UserContextHolder.GetCurrent());

                //Get all Account IDs
                var expectedAccountIds = accounts.Select(t => t.AccountID).OrderBy(t => t).ToArray();

                //Get all Account Types, order it by AccountID, So it will be in same orders and represent correlation. 
                var expectedAccountTypes = accounts.OrderBy(t => t.AccountID).Select(t => $"{t.AccountType}").ToArray();

                HomePage pageDesigner = new HomePage(driver, RVSP_LIST_FOLDER_ID, pageName);
                pageDesigner.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                ReportViewerPart reportViewPart = pageDesigner.GetComponentByID<ReportViewerPart>(componentId);

                reportViewPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                //Change view to tiles view
                reportViewPart.ReportViewer.ReportHeader
                    .ClickOnConfigurationIcon().LoadView(ReportViewMode.Tiles);

                // The part is fetched again after switching to tiles, as in the preview panel
                // test.
                reportViewPart = pageDesigner.GetComponentByID<ReportViewerPart>(componentId);
                reportViewPart.ReportViewer.ReportViewMode = ReportViewMode.Tiles;
                reportViewPart.ReportViewer.TilesView.DrillDownOnFirstTile();
                // This dialog is also titled "Data". The same title is used for any first-tile
                // drill down.
                DrillReportDialog drillDownDialog = new DrillReportDialog(pageDesigner, "Data");
                drillDownDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                string accountTypeColumnName = "Account Type";
                // This is the column's index before the move. The move below takes it from here to
                // index 0.
                int accountTypeColumnIndex = 1;

                // These are the four columns expected in order before the move. The list must
                // match the report's column setup exactly.
                var expectedColumnNames = new[] {"Account Id", "Account Type" , "Email Address", "Entity Name"};
                // This is the expected order after the move. Only the first two columns swap, and
                // the rest keep their places.
                var expectedColumnNamesAfterColumnMove = new[] {"Account Type", "Account Id", "Email Address", "Entity Name"};
                try
                {
                    // The header order is checked before the move, so a wrong starting layout is
                    // not reported as a move failure.
                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.HasExpectedColumnNames(expectedColumnNames),
                            "Fail : RVSP : Grid view Column names from loaded report viewer is not matching with expected values");

                    // Both data checks wait for the values to load. They prove that the rows line
                    // up by account before the move.
                    FrameworkUnitTestAssertion.Assert(
                          drillDownDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(accountTypeColumnName, accountTypeColumnIndex, expectedAccountTypes),
                           "Fail : RVSP : 'Account Type' Column data values not matching with expected values");

                    FrameworkUnitTestAssertion.Assert(
                           drillDownDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Account Id", 0, expectedAccountIds),
                          "Fail : RVSP : 'Account ID' Column data values not matching with expected values");

                    // The column is dragged from index 1 to index 0. Name and index together
                    // identify the header cell to drag.
                    drillDownDialog.ReportViewerPart.GridView.MoveColumn(accountTypeColumnName, accountTypeColumnIndex, 0);

                    // After the move the header order must equal the expected array in full, not
                    // just show the moved column in front.
                    FrameworkUnitTestAssertion.Assert(drillDownDialog.ReportViewerPart.GridView.HasExpectedColumnNames(expectedColumnNamesAfterColumnMove),
                        "Fail : RVSP : After performing move column operation, Grid view Column names not matching with expected values");

                    // The values are checked again after the move, so the drag has not left cells
                    // apart from their header or scrambled rows.
                    FrameworkUnitTestAssertion.Assert(
                         drillDownDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(accountTypeColumnName, 0, expectedAccountTypes),
                          "Fail : RVSP : After performing move column operation, 'Account Type' Column data values not matching with expected values");

                    FrameworkUnitTestAssertion.Assert(
                          drillDownDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Account Id", 1, expectedAccountIds),
                         "Fail : RVSP : After performing move column operation, 'Account Id' Column data values not matching with expected values");
                }
                finally
                {
                    // The reset restores the original column order on the outer viewer, so the
                    // next run starts from the layout expected before the move.
                    reportViewPart.ReportViewer.ReportHeader
                        .ClickOnConfigurationIcon().Reset();
                }
            });
        }
    }
}
