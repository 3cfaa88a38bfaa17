/*
 * Three NUnit browser tests drive report viewer parts on portal pages through the page-model
 * classes. Each test runs inside WebTestRunner.RunTest, opens its page through HomePage, waits for
 * the portal spinner, looks up viewer parts by component ID and switches each to grid mode before
 * checking that it loaded. The first two tests change grouping and collapse state through the
 * report header dialog and by clicking grouping rows. They put the viewers back in finally blocks,
 * through the dialog's reset, so the reset also runs when an assertion fails. The third test reads
 * the border styles of a right-side preview panel, then moves the row selection by click and by
 * arrow keys and checks what the panel shows each time.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    public partial class GridViewTest
	{
        /// <summary>
        /// Checks a viewer that the assertion messages describe as set to collapse on load: its
        /// grouping rows and their expand/collapse icons must start collapsed, and Expand All in
        /// the header dialog must expand both.
        /// </summary>
        [Test]
        public void GroupingRowCollapsedOnLoad()
        {
			// The page name is given to HomePage together with GRID_VIEW_FOLDER_ID to open the
			// page, and it is also used in the load-failure message.
			var pageName = "DefaultCollapseAndAddColumnTestPage";
			// Names the one viewer part this test drives; the finally block uses the same ID to
			// fetch the part again after the reset.
			var componentId = "154dc850-6be7-49f1-97fd-19848e884b3e";

			// RunTest hands the WebDriver to the lambda, so every browser step of the test, the
			// cleanup included, runs inside it.
			WebTestRunner.RunTest(driver =>
			{
				var homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
				// The spinner wait comes before GetComponentByID, so the lookup runs only after
				// the page has finished its loading phase.
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
				var reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
				// Grid mode is set before the loaded checks, because the GridView assertions that
				// follow read the grid and need the viewer to show it.
				reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(),
					$"'{pageName}' Page not loaded");
				FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(),
					"Report View not loaded with Grid View");
				// Only the steps that change the viewer's state are inside try, so the finally
				// block still resets the viewer when one of these assertions throws.
				try
				{
					// The state is checked twice: HasRowExpanded with false checks the data rows,
					// and HasExpandedIconOnGroupingRow checks the grouping row's icon. Rows and
					// icon must both show collapsed.
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowExpanded(0, false), "Fail : RVSP : Report Viewer setting set to 'Collapse On Load', It expected that all grouping rows has to be in collapse mode, but they are not");
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasExpandedIconOnGroupingRow(0, false, 0), $"Fail : RVSP : As Report viewer loaded in collapse mode, Expand/Collapse icons on all grouping rows has to be in collapsed mode");

					// ClickOnConfigurationIcon returns the opened header dialog, so
					// ExpandAllGroupings is chained straight onto it without a separate open step.
					reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().ExpandAllGroupings();
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowExpanded(0, true), "Fail : RVSP : After clicking on expand all icon, It expected that all grouping rows has to be in expand mode, but they are not");
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasExpandedIconOnGroupingRow(0, true, 0), $"Fail : RVSP : After clicking on expand all icon, Expand/Collapse icons on all grouping rows has to be in expand mode");
				}
				finally
				{
					// The dialog reset undoes the expansion. The part is then fetched again by ID
					// and switched back to grid mode, so the viewer ends in grid mode, as it was
					// at the start of the test.
					reportViewerPart.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
					reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
					reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				}
			});
        }

        /// <summary>
        /// Groups one viewer at runtime on a column and then collapses and expands its grouping
        /// rows three ways: from the header dialog, by clicking grouping rows, and across Refresh.
        /// It then checks that Collapse All is disabled on two other viewers on the same page.
        /// </summary>
        [Test]
        public void RowCollapseExpandWithRuntimeGrouping()
        {
            var pageName = "ReportViewerWithCustomDataType";
			var componentId = "59f2fb66-6eb2-4a37-a832-7e569ca0a773";
			// Three viewers share the page. The first is grouped and exercised fully. The
			// runtime-grouping viewer is also grouped, and it and the default-grouping viewer are
			// then checked for a disabled Collapse All option.
			var componentIdDefaultGrouping = "76b3f81f-7812-44b4-b1cc-705530f89039";
			var componentIdRuntimeGrouping = "6ca6b168-68b6-47b7-a37d-0547fbbfbc4d";

            WebTestRunner.RunTest(driver =>
            {
                var homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
				
				// Each viewer is fetched, switched to grid mode and checked for load before the
				// try block, so a viewer that fails to load stops the test before any grouping
				// state is changed.
				var reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
				reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(),
					$"'{pageName}' Page not loaded");
				FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(),
						"Report View not loaded with Grid View");
				
				var reportViewerRuntimeGrouping = homePage.GetComponentByID<ReportViewerPart>(componentIdRuntimeGrouping);
				reportViewerRuntimeGrouping.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert(reportViewerRuntimeGrouping.ReportViewer.IsReportViewerPartLoaded(),
					$"'{pageName}' Page not loaded");
				FrameworkUnitTestAssertion.Assert(reportViewerRuntimeGrouping.ReportViewer.GridView.IsViewLoaded(),
						"Report View not loaded with Grid View");
				var reportViewerDefaultGrouping = homePage.GetComponentByID<ReportViewerPart>(componentIdDefaultGrouping);
				reportViewerDefaultGrouping.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert(reportViewerDefaultGrouping.ReportViewer.IsReportViewerPartLoaded(),
					$"'{pageName}' Page not loaded");
				FrameworkUnitTestAssertion.Assert(reportViewerDefaultGrouping.ReportViewer.GridView.IsViewLoaded(),
						"Report View not loaded with Grid View");
				try
                {
					// The column is addressed by header text and by position together, and the
					// same pair is passed to every grouping call and grouping-icon check below.
					var columnNameToGroup = "Is Married";
					var columnIndexToGroup = 4;
												
					// Clicking the header's grouping icon adds the runtime grouping. The pointer
					// is then moved off the header before IsGroupingIconDisplayed, so the icon
					// check runs while the header is not hovered.
					reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(columnNameToGroup, columnIndexToGroup, 2, false);
					reportViewerPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconDisplayed(columnNameToGroup, columnIndexToGroup, false),
						$"Fail : RVSP : After Grouping, Group icon on '{columnNameToGroup}' column has to be visible, But it is invisible here");
					
					// Grouping on the boolean column is expected to produce the grouping rows
					// 'False' and 'True' in that order. The first argument selects grouping level
					// 0, and the call waits up to two seconds for the rows to match.
					var expectedGroupOnValuesByLevel = new string[] { "False", "True" };
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, expectedGroupOnValuesByLevel, TimeSpan.FromSeconds(2)),
						$"Fail : RVSP : After grouping on '{columnNameToGroup}' column, Grouping rows data not matching with expected values");

					// A freshly grouped grid has to start expanded; this is the baseline that the
					// collapse steps below change and then restore.
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowExpanded(0, true),
						$"Fail : RVSP : Report loaded in GridView expanded mode, still first row is collapsed");


					// The dialog opened here stays open and in use. Its display is asserted first,
					// so the CollapseAllGroupings and ExpandAllGroupings calls on the same
					// ReportHeader act on a dialog that is known to be shown.
					reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayed(),"Fail : RVSP : Report Header dialog box is not opened after clicking on configuration icon on header");
					
					reportViewerPart.ReportViewer.ReportHeader.CollapseAllGroupings();
					// Collapse All and then Expand All are each followed by a check of the first
					// grouping row, so each action has to move it to the matching state.
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowExpanded(0, false), $"Fail : RVSP : After grid collapse action performed, first row need to be in collapse mode");
					reportViewerPart.ReportViewer.ReportHeader.ExpandAllGroupings();
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowExpanded(0, true), $"Fail : RVSP : After grid expand action performed, first row need to be in expanded mode");


					// ClickOnGropingRow toggles the first grouping row. Three clicks take it from
					// expanded to collapsed, back to expanded and to collapsed again. The data
					// rows and the icon are both checked after every click.
					reportViewerPart.ReportViewer.GridView.ClickOnGropingRow(0, 0);
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowExpanded(0, false), $"Fail : RVSP : After grid collapse action performed first grouping row, its data rows has to be hidden");
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasExpandedIconOnGroupingRow(0, false, 0), $"Fail : RVSP : After grid collapse action performed first grouping row, its Expand/Collapse icon has to be in collapsed mode");
					
					reportViewerPart.ReportViewer.GridView.ClickOnGropingRow(0, 0);
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowExpanded(0, true), $"Fail : RVSP : after expanded first grouping row, its data rows has to be visible, but they are not.");
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasExpandedIconOnGroupingRow(0, true, 0), $"Fail : RVSP : After grid expand action performed on first grouping row, its Expand/Collapse icon has to be in expanded mode");
					
					reportViewerPart.ReportViewer.GridView.ClickOnGropingRow(0, 0);
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowExpanded(0, false), $"Fail : RVSP : After grid collapse action performed first grouping row, its data rows has to be hidden");
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasExpandedIconOnGroupingRow(0, false, 0), $"Fail : RVSP : After grid collapse action performed first grouping row, its Expand/Collapse icon has to be in collapsed mode");
					

					// After Refresh the first grouping row is still expected to be collapsed, so a
					// collapse made by clicking must survive reloading the report.
					reportViewerPart.ReportViewer.ReportHeader.Refresh();
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowExpanded(0, false), $"Fail : RVSP : After grid collapse action performed first grouping row, its data rows has to be hidden");
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasExpandedIconOnGroupingRow(0, false, 0), $"Fail : RVSP : After grid collapse action performed first grouping row, its Expand/Collapse icon has to be in collapsed mode");


					// The second grouping row (first argument 1) is collapsed as well.
					// HasRowExpandedWithRowIndex checks data row index 4, which the assertion
					// message ties to the 'Sample Person Two' value under that group.
					reportViewerPart.ReportViewer.GridView.ClickOnGropingRow(1, 0);
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowExpandedWithRowIndex(4, false), $"Fail : RVSP : After grid collapse action performed first grouping row, its data rows with value as 'Sample Person Two' has to be hidden");
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasExpandedIconOnGroupingRow(1, false, 0), $"Fail : RVSP : After grid collapse action performed first grouping row, its Expand/Collapse icon has to be in collapsed mode");
					
					// A second Refresh checks that both collapsed groups keep their state
					// together: data rows 0 and 4 stay hidden and the icons on grouping rows 0 and
					// 1 both stay collapsed.
					reportViewerPart.ReportViewer.ReportHeader.Refresh();
					
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowExpandedWithRowIndex(0, false),
						$"Fail : RVSP : After refresh action performed, Data rows with value as 'Sample Person One' under collapsed 'First' grouping row has to be hidden");
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasExpandedIconOnGroupingRow(0, false, 0),
						$"Fail : RVSP : After refresh action performed, First grouping row Expand/Collapse icon has to be in collapsed mode");
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowExpandedWithRowIndex(4, false),
						$"Fail : RVSP : After refresh action performed, Data rows with value as 'Sample Person Two' under collapsed 'Second' grouping row has to be hidden");
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasExpandedIconOnGroupingRow(1, false, 0), $"Fail : RVSP : After refresh action performed, Second grouping row Expand/Collapse icon has to be in collapsed mode");

					
					// The runtime-grouping viewer receives the same grouping on the same column.
					// Its wait for the 'False'/'True' grouping rows is five seconds here, against
					// two for the first viewer.
					reportViewerRuntimeGrouping.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(columnNameToGroup, columnIndexToGroup, 2, false);
					reportViewerRuntimeGrouping.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
					FrameworkUnitTestAssertion.Assert(reportViewerRuntimeGrouping.ReportViewer.GridView.IsGroupingIconDisplayed(columnNameToGroup, columnIndexToGroup, false),
						$"Fail : RVSP : After Grouping, Group icon on '{columnNameToGroup}' column has to be visible, But it is invisible here");
					FrameworkUnitTestAssertion.Assert(reportViewerRuntimeGrouping.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, expectedGroupOnValuesByLevel, TimeSpan.FromSeconds(5)),
						$"Fail : RVSP : After grouping on '{columnNameToGroup}' column, Grouping rows data not matching with expected values");

					// The expanded check on this viewer uses the row-index variant on data row 0,
					// not HasRowExpanded.
					FrameworkUnitTestAssertion.Assert(reportViewerRuntimeGrouping.ReportViewer.GridView.HasRowExpandedWithRowIndex(0, true),
						$"Fail : RVSP : Report loaded in GridView expanded mode, still first row is collapsed");

					
					// The dialog must open on this viewer, but its Collapse All option has to be
					// disabled. The message links this to the viewer's show collapse/expand
					// property being set to none.
					reportViewerRuntimeGrouping.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
					FrameworkUnitTestAssertion.Assert(reportViewerRuntimeGrouping.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayed(),"Fail : RVSP : Report Header dialog box is not opened after clicking on configuration icon on header");
					FrameworkUnitTestAssertion.Assert(!reportViewerRuntimeGrouping.ReportViewer.ReportHeader.IsCollapsAllGroupingEnable(),
						$"Fail : RVSP : Collapse Expand option is enable after selecting show collapse/Expand as property to none");
					
					// The test never groups the default-grouping viewer. It is expected to show
					// its first row expanded from load, and then gets the same check that Collapse
					// All is disabled in its opened dialog.
					FrameworkUnitTestAssertion.Assert(reportViewerDefaultGrouping.ReportViewer.GridView.HasRowExpanded(0, true), 
						"Fail : RVSP : Report loaded in GridView expanded mode, still first row is collapsed");
					reportViewerDefaultGrouping.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
					FrameworkUnitTestAssertion.Assert(reportViewerDefaultGrouping.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayed(),"Fail : RVSP : Report Header dialog box is not opened after clicking on configuration icon on header");
					
					FrameworkUnitTestAssertion.Assert(!reportViewerDefaultGrouping.ReportViewer.ReportHeader.IsCollapsAllGroupingEnable(),
						$"Fail : RVSP : Collapse Expand option is enable after selecting show collapse/Expand as property to none");
				}
                finally
                {
					
					// The main viewer is reset through its header dialog, fetched again by ID and
					// put back into grid mode. It is then reset a second time on the newly fetched
					// object.
					reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    
					reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
					reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

					reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();

					// The runtime-grouping viewer is reset through its dialog so its grouping is
					// cleared, then looked up again and put back into grid mode.
					reportViewerRuntimeGrouping.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
					reportViewerRuntimeGrouping = homePage.GetComponentByID<ReportViewerPart>(componentIdRuntimeGrouping);
					reportViewerRuntimeGrouping.ReportViewer.ReportViewMode = ReportViewMode.Grid;

					
				}
			});

		}
        /// <summary>
        /// Checks a viewer whose preview panel sits on the right side of the grid. It verifies the
        /// panel's border on all four sides, row selection by click and by arrow keys with the
        /// panel header following the selection, and that a second viewer configured without
        /// actions hides the actions panel.
        /// </summary>
        [Test]
        public void PreviewPanelAsRightSideTest()
        {

            WebTestRunner.RunTest(driver =>
            {
                var homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, "PreviewPanelAsRightSide");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Both component IDs are written inline. According to the assertion messages, one
                // viewer shows actions in its preview panel and the other does not, and the last
                // block of the test relies on that difference.
                var reportViewerWithActions = homePage.GetComponentByID<ReportViewerPart>("a40c1687-6b22-47a7-b771-eb71213528f8");
                reportViewerWithActions.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                var reportViewerPreviewPanelWithoutActions = homePage.GetComponentByID<ReportViewerPart>("e9202c22-c0a6-4eca-871d-f40aa57b7670");
                reportViewerPreviewPanelWithoutActions.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // Both viewers are switched to grid mode first and only then checked for part load
                // and grid load, matching the order used in the other tests.
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.IsReportViewerPartLoaded(), "Page is not loaded with report viewer having right side as preview panel with actions.");
                FrameworkUnitTestAssertion.Assert(reportViewerPreviewPanelWithoutActions.ReportViewer.IsReportViewerPartLoaded(), "Page is not loaded with report viewer having right side as preview panel without actions.");
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.GridView.IsViewLoaded(), "Report viewer with rightside preview panel with actions is not loaded on Grid View");
                FrameworkUnitTestAssertion.Assert(reportViewerPreviewPanelWithoutActions.ReportViewer.GridView.IsViewLoaded(), "Report viewer with rightside preview panel without actions is not loaded on Grid View");

                // All four sides of the preview panel are expected to have the same border: solid,
                // 1px wide and rgba(214, 214, 214, 1). Each property is passed by its CSS name
                // with its own failure message.
                reportViewerWithActions.AssertCssStylePreviewPanel("border-top-style", "solid", "Top Border Style applied on Preview Panel does not match.");
                reportViewerWithActions.AssertCssStylePreviewPanel("border-top-color", "rgba(214, 214, 214, 1)", "Top Border Color applied on Preview Panel does not match.");
                reportViewerWithActions.AssertCssStylePreviewPanel("border-top-width", "1px", "Top Border Width applied on Preview Panel does not match.");
                reportViewerWithActions.AssertCssStylePreviewPanel("border-bottom-style", "solid", "Bottom Border Style applied on Preview Panel does not match.");
                reportViewerWithActions.AssertCssStylePreviewPanel("border-bottom-color", "rgba(214, 214, 214, 1)", "Bottom Border Color applied on Preview Panel does not match.");
                reportViewerWithActions.AssertCssStylePreviewPanel("border-bottom-width", "1px", "Bottom Border Width applied on Preview Panel does not match.");
                reportViewerWithActions.AssertCssStylePreviewPanel("border-left-style", "solid", "Left Border Style applied on Preview Panel does not match.");
                reportViewerWithActions.AssertCssStylePreviewPanel("border-left-color", "rgba(214, 214, 214, 1)", "Left Border Color applied on Preview Panel does not match.");
                reportViewerWithActions.AssertCssStylePreviewPanel("border-left-width", "1px", "Left Border Width applied on Preview Panel does not match.");
                reportViewerWithActions.AssertCssStylePreviewPanel("border-right-style", "solid", "Right Border Style applied on Preview Panel does not match.");
                reportViewerWithActions.AssertCssStylePreviewPanel("border-right-color", "rgba(214, 214, 214, 1)", "Right Border Color applied on Preview Panel does not match.");
                reportViewerWithActions.AssertCssStylePreviewPanel("border-right-width", "1px", "Right Border Width applied on Preview Panel does not match.");

                // Row ids are passed as strings. Row '0' must be selected by default, and clicking
                // row '1' has to move the selection there within four seconds.
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.GridView.HasRowSelected("0"), "Fail : RVSP : First row has to be selected by default, but here it is not selected");
                reportViewerWithActions.ReportViewer.GridView.SelectRowById("1");
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.GridView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(4)), "Fail : RVSP : Second row is not getting selected after clicking on it");
                // With row '1' selected, the right-side panel must show the panel itself, a
                // description part, an actions part and the header 'PersonInfoFifthData', which
                // ties that header to row '1'.
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.GridView.HasPreviewPanelDisplayed(PreviewPanelMode.RightSide), "  Fail : RVSP : After selecting Second row it is expected that preview panel is visible at right side of gridview but it is not visible");
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.GridView.HasPreviewDescriptionPanelDisplayedWithWait(PreviewPanelMode.RightSide, TimeSpan.FromSeconds(2)), "Fail : RVSP : Description panel is not displayed in Right Side preview panel");
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.GridView.HasPreviewActionPanalDisplayed(PreviewPanelMode.RightSide), "Fail : RVSP : Actions panel is not displayed in Right Side preview panel");
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.GridView.CheckHeaderNameOnRightSidePreviewPanel("PersonInfoFifthData"), "Fail : RVSP : Name on top of preview panel is not matching with expected value");

                // The key goes to the viewer part. ArrowUp from row '1' selects row '0', and the
                // panel header changes to 'PersonInfoSecondData', which shows that keyboard
                // selection also refreshes the panel. The waits allow up to ten seconds.
                reportViewerWithActions.SendKey(Keys.ArrowUp);
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.GridView.HasRowSelectedWithWait("0", TimeSpan.FromSeconds(10)), "Fail: First row on the report viewer does not get selected when selecting row via key up arrow when last selected row was second");
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.GridView.HasPreviewPanelDisplayed(PreviewPanelMode.RightSide), "Fail: Preview panel is not displayed on right side of gridview when selecting row via up arrow key");
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.GridView.HasPreviewDescriptionPanelDisplayedWithWait(PreviewPanelMode.RightSide, TimeSpan.FromSeconds(10)), "Fail: Description panel is not displayed on Right Side preview panel whne selecting row via up arrow key");
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.GridView.CheckHeaderNameOnRightSidePreviewPanel("PersonInfoSecondData"), "Fail: Preview panel does not get updated when selecting row via up arrow key.");

                // ArrowDown from row '0' returns the selection to row '1', so the header must
                // switch back to 'PersonInfoFifthData', the same value seen after the click.
                reportViewerWithActions.SendKey(Keys.ArrowDown);
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.GridView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(10)), "Fail: Second row on the report viewer does not get selected when selecting row via key down arrow when last selected row was first");
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.GridView.HasPreviewPanelDisplayed(PreviewPanelMode.RightSide), "Fail: Preview panel is not displayed on right side of gridview when selecting row via down arrow key");
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.GridView.HasPreviewDescriptionPanelDisplayedWithWait(PreviewPanelMode.RightSide, TimeSpan.FromSeconds(10)), "Fail: Description panel is not displayed on Right Side preview panel whne selecting row via down arrow key");
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.GridView.CheckHeaderNameOnRightSidePreviewPanel("PersonInfoFifthData"), "Fail: Preview panel does not get updated when selecting row via down arrow key.");
                

                // The second viewer goes through the same default-selection and click steps as the
                // first. Its last assertion is negated because this viewer must hide the actions
                // panel while it still shows the description part.
                FrameworkUnitTestAssertion.Assert(reportViewerPreviewPanelWithoutActions.ReportViewer.GridView.HasRowSelected("0"), "Fail : RVSP : First row has to be selected by default, but here it is not selected");
                reportViewerPreviewPanelWithoutActions.ReportViewer.GridView.SelectRowById("1");
                FrameworkUnitTestAssertion.Assert(reportViewerPreviewPanelWithoutActions.ReportViewer.GridView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(4)), "Fail : RVSP : Second row is not getting selected after clicking on it");
                FrameworkUnitTestAssertion.Assert(reportViewerPreviewPanelWithoutActions.ReportViewer.GridView.HasPreviewPanelDisplayed(PreviewPanelMode.RightSide), "  Fail : RVSP : Preview panel at right side of gridview but it is not visible for the deafult selected first row");
                FrameworkUnitTestAssertion.Assert(reportViewerPreviewPanelWithoutActions.ReportViewer.GridView.HasPreviewDescriptionPanelDisplayedWithWait(PreviewPanelMode.RightSide, TimeSpan.FromSeconds(2)), "Fail : RVSP : Description panel is not displayed in Right Side preview panel when show actions is kept as false");
                FrameworkUnitTestAssertion.Assert(!reportViewerPreviewPanelWithoutActions.ReportViewer.GridView.HasPreviewActionPanalDisplayed(PreviewPanelMode.RightSide), "Fail : RVSP : Actions panel is displayed in Right Side preview panel when keeping 'Show Actions' as false");
                
            });
        }
    }
}
