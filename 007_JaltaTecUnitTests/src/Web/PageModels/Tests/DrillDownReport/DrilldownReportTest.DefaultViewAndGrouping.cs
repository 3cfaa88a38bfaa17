/*
 * Selenium UI tests, run through WebTestRunner with a RemoteWebDriver, that open a report page,
 * switch a report component to its Matrix view and click a matrix cell to open a drill-down
 * dialog, then check that dialog. DefaultViewInDrillTest does this twice, for two components on
 * one page. It checks that each dialog opens in its own default view (Text, then Blurb), that
 * search filters and clears, and that the filter carries over when the view changes. The two
 * grouping tests work on the dialog's Grid view, toggling column grouping through header icons and
 * checking the grouping rows at each level. Reads wait for spinners first, and each view switch is
 * paired with setting ReportViewMode so the page model matches the view now shown.
 */
using OpenQA.Selenium.Remote;
using System;
using System.Collections.Generic;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.PageModels.Tests;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.DrillDownReport{
	internal partial class DrilldownReportTest
	{
		
		/// <summary>
		/// Both halves of this test use the same page name but separate component IDs. Each half
		/// opens the page fresh, drills from the 'Total' row and 'All Dimension' column, and
		/// expects five rows.
		/// </summary>
		[Test]
		public void DefaultViewInDrillTest() {
			string pageName = "DefaultDrillViewPage";
			// These component IDs locate the two report parts on the page. The first is expected
			// to drill into a Text default view, the second into a Blurb default view.
			string componentIdTextView = "d27c77a8-e3bd-40d4-8f4a-aef318200b5d";
			string componentIdBlurbView = "0df19eb9-072c-46c9-85cc-f73e889e401c";
			// All steps run inside the callback, using the driver the runner supplies.
			WebTestRunner.RunTest((RemoteWebDriver driver) => {
				//TEXT VIEW
				HomePage homePageTextView = new HomePage(driver, FOLDER_ID, pageName);
				// Waits for the portal spinner, given five seconds, before looking for the
				// component, so GetComponentByID does not search a page that is still loading.
				homePageTextView.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
				ReportViewerPart textViewReportViewerPart = homePageTextView.GetComponentByID<ReportViewerPart>(componentIdTextView);
				// ReportViewMode is set to Grid first, so the header and spinner calls below act
				// on the part as it is when the page opens. The switch to Matrix follows.
				textViewReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				textViewReportViewerPart.ReportViewer.WaitUntilSpinnerGone();
				textViewReportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);
				// The part is looked up again by ID after the Matrix view is loaded. The new
				// object replaces the old one, so later calls act on the component as it stands
				// after the switch.
				textViewReportViewerPart = homePageTextView.GetComponentByID<ReportViewerPart>(componentIdTextView);
				textViewReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
				textViewReportViewerPart.ReportViewer.WaitUntilSpinnerGone();
				// Both checks must pass before a cell is clicked: the part must be loaded and in
				// Matrix view, because ClickCellByRowAndColumnName finds the cell by its row and
				// column labels.
				FrameworkUnitTestAssertion.Assert(textViewReportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
				FrameworkUnitTestAssertion.Assert(textViewReportViewerPart.ReportViewer.MatrixView.IsViewLoaded(), "Report View not loaded with Matrix View");
				textViewReportViewerPart.ReportViewer.WaitUntilSpinnerGone();
				// Clicking the 'Total' by 'All Dimension' cell opens the drill dialog. The
				// dialog's title, 'Total x All Dimension data', is built from the same two labels
				// and is how DrillReportDialog locates it.
				textViewReportViewerPart.ReportViewer.MatrixView.ClickCellByRowAndColumnName("Total", "All Dimension");
				homePageTextView.WaitUntilSpinnerGone();
				DrillReportDialog textViewDrillReportDlg = new DrillReportDialog(homePageTextView, "Total x All Dimension data");
				// The test does not pick a view here. Text is set on the page model because this
				// component's default drill view is expected to be Text, and the next assertion
				// checks that the dialog really opened in it.
				textViewDrillReportDlg.ReportViewerPart.ReportViewMode = ReportViewMode.Text;
				FrameworkUnitTestAssertion.Assert(textViewDrillReportDlg.ReportViewerPart.IsReportViewerPartLoaded(), "Basic Test Report Drill dialog loaded not loaded");
				FrameworkUnitTestAssertion.Assert(textViewDrillReportDlg.ReportViewerPart.TextView.IsViewLoaded(), "Drill Down report dialog is not loaded with 'Text View' when text view is set as default view");
				//check Data in text view
				textViewDrillReportDlg.ReportViewerPart.TextView.AssertExpectedRowValues(new String[] { "Alice", "Bruno", "Carla", "Dmitri", "Carla" }, "Fail : Drilldown : Data in Default TextView is not matching with expected data for report viewer");
				// A search value with no match should leave the Text view empty. HasNoDataWithWait
				// is given 2 as its wait for the empty state to appear.
				textViewDrillReportDlg.ReportViewerPart.ReportHeader.SearchAndEnter("wrongValue");
				textViewDrillReportDlg.ReportViewerPart.WaitUntilSpinnerGone();
				FrameworkUnitTestAssertion.Assert(textViewDrillReportDlg.ReportViewerPart.TextView.HasNoDataWithWait(2), "Fail: 'No data to display' message is not shown when searching invalid value on drill down dialog for default data drill view as Text List");
				// Clearing the search must bring back the default Text view and not some other
				// view. The mode is set again after the spinner so that the check reads the Text
				// view.
				textViewDrillReportDlg.ReportViewerPart.ReportHeader.ClearSearch();
				textViewDrillReportDlg.ReportViewerPart.WaitUntilSpinnerGone();
				textViewDrillReportDlg.ReportViewerPart.ReportViewMode = ReportViewMode.Text;
				FrameworkUnitTestAssertion.Assert(textViewDrillReportDlg.ReportViewerPart.TextView.IsViewLoaded(), "Fail: Searching any value on Text List view and clicking on cross icon does not dislpay the set default data drill view 'Text List'.");
				// Searching 'Bruno' should leave one of the five rows listed above. That count of
				// 1 is then expected in the other views too, which shows the search carries over
				// when the view changes.
				textViewDrillReportDlg.ReportViewerPart.ReportHeader.SearchAndEnter("Bruno");
				textViewDrillReportDlg.ReportViewerPart.WaitUntilSpinnerGone();
				FrameworkUnitTestAssertion.Assert(textViewDrillReportDlg.ReportViewerPart.TextView.IsNumberOfRowsMatched(1), "Fail: Report row data count does not match after searching valid value on drill down dialog when default data drill view is set as Text List, Expected row count as: '1', but Getting: '" + textViewDrillReportDlg.ReportViewerPart.TextView.NumberOfRows + "'");
				//Check other view buttons while data drill view (for report data) is set as default for text view
				textViewDrillReportDlg.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Cells);
				// Cells is loaded through the configuration icon, while the later Blurb and Grid
				// switches call LoadView directly on the header.
				textViewDrillReportDlg.ReportViewerPart.ReportViewMode = ReportViewMode.Cells;
				textViewDrillReportDlg.ReportViewerPart.WaitUntilSpinnerGone();
				FrameworkUnitTestAssertion.Assert(textViewDrillReportDlg.ReportViewerPart.CellView.IsViewLoaded(), "Fail : Drilldown : Report data not loaded with 'Layout Based View' after clicking Layout Based View Button on drill down report dialog");
				// A row count of 1 in Cells means the 'Bruno' filter still applies after leaving
				// the Text view.
				FrameworkUnitTestAssertion.Assert(textViewDrillReportDlg.ReportViewerPart.CellView.NumberOfRows == 1, "Fail : Row data count does not match on the Layout Based View after searching any value on Text List view and switching to Cells View on drill down report dialog, Expected row count: '1' but Getting: '" + textViewDrillReportDlg.ReportViewerPart.CellView.NumberOfRows + "'");
				// Blurb is loaded straight from the header and must also keep the single filtered
				// row.
				textViewDrillReportDlg.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Blurb);
				textViewDrillReportDlg.ReportViewerPart.ReportViewMode = ReportViewMode.Blurb;
				textViewDrillReportDlg.ReportViewerPart.WaitUntilSpinnerGone();
				FrameworkUnitTestAssertion.Assert(textViewDrillReportDlg.ReportViewerPart.BlurbView.IsViewLoaded(), "Fail : Drilldown : Report data not loaded with 'Blurb View' after clicking Blurb View Button on drill down report dialog");
				FrameworkUnitTestAssertion.Assert(textViewDrillReportDlg.ReportViewerPart.BlurbView.NumberOfRows == 1, "Fail : Row data count does not match on the Blurb Based View after searching any value on Text List view and switching to Blurb View from Cell Views on drill down report dialog, Expected row count: '1' but Getting: '" + textViewDrillReportDlg.ReportViewerPart.BlurbView.NumberOfRows + "'");
				// Grid is the last view checked in this half. Only its loading is asserted, not
				// its row count.
				textViewDrillReportDlg.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Grid);
				textViewDrillReportDlg.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
				textViewDrillReportDlg.ReportViewerPart.WaitUntilSpinnerGone();
				FrameworkUnitTestAssertion.Assert(textViewDrillReportDlg.ReportViewerPart.GridView.IsViewLoaded(), "Fail : Drilldown : Report data not loaded with 'Grid View' after clicking Grid View Button on drill down report dialog");
				// The Blurb half opens a dialog with the same title, so this one is closed first.
				textViewDrillReportDlg.Close();
				//end of testing report drill for text view
				//BLURB VIEW
				homePageTextView = new HomePage(driver, FOLDER_ID, pageName);
				// A fresh HomePage for the same page replaces the first one before the spinner
				// wait, so the Blurb half starts from a newly loaded page.
				homePageTextView.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
				ReportViewerPart blurbViewReportViewerPart = homePageTextView.GetComponentByID<ReportViewerPart>(componentIdBlurbView);
				blurbViewReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				blurbViewReportViewerPart.ReportViewer.WaitUntilSpinnerGone();
				// The same sequence as the Text half follows: a Grid mode, then Matrix loaded
				// through the configuration icon, then the part re-fetched by ID.
				blurbViewReportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);
				blurbViewReportViewerPart = homePageTextView.GetComponentByID<ReportViewerPart>(componentIdBlurbView);
				blurbViewReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
				blurbViewReportViewerPart.ReportViewer.WaitUntilSpinnerGone();
				FrameworkUnitTestAssertion.Assert(blurbViewReportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
				FrameworkUnitTestAssertion.Assert(blurbViewReportViewerPart.ReportViewer.MatrixView.IsViewLoaded(), "Report View not loaded with Matrix View");
				// The same 'Total' by 'All Dimension' cell is clicked, this time on the Blurb
				// component.
				blurbViewReportViewerPart.ReportViewer.MatrixView.ClickCellByRowAndColumnName("Total", "All Dimension");
				// The dialog variable from the Text half is reused here for the Blurb component's
				// dialog.
				textViewDrillReportDlg = new DrillReportDialog(homePageTextView, "Total x All Dimension data");
				// Blurb is expected as this component's default drill view, and the next two
				// assertions confirm the dialog loaded in it.
				textViewDrillReportDlg.ReportViewerPart.ReportViewMode = ReportViewMode.Blurb;
				FrameworkUnitTestAssertion.Assert(textViewDrillReportDlg.ReportViewerPart.IsReportViewerPartLoaded(), "Basic Test Report Drill dialog loaded not loaded");
				FrameworkUnitTestAssertion.Assert(textViewDrillReportDlg.ReportViewerPart.BlurbView.IsViewLoaded(), "Drill Down report dialog is not loaded with 'Rich Text View' when rich text view is set as default view");
				// Blurb rows are compared with HasExpectedRowsValue, which returns a result for
				// Assert, while the Text half called AssertExpectedRowValues. Both expect the same
				// five names, with Carla twice.
				FrameworkUnitTestAssertion.Assert(textViewDrillReportDlg.ReportViewerPart.BlurbView.HasExpectedRowsValue(new String[] { "Alice", "Bruno", "Carla", "Dmitri", "Carla" }), "Fail : Drilldown : Data in Default Rich Text is not matching with expected data for report viewer");
				textViewDrillReportDlg.ReportViewerPart.ReportViewMode = ReportViewMode.Blurb;
				FrameworkUnitTestAssertion.Assert(textViewDrillReportDlg.ReportViewerPart.BlurbView.IsViewLoaded(), "Fail: Searching any value on Text List view and clicking on cross icon does not dislpay the set default data drill view 'Rich Text'.");
				textViewDrillReportDlg.ReportViewerPart.ReportHeader.SearchAndEnter("wrongValue");
				textViewDrillReportDlg.ReportViewerPart.WaitUntilSpinnerGone();
				// As in the Text half, a search with no match must show the empty state, here in
				// the Blurb view.
				FrameworkUnitTestAssertion.Assert(textViewDrillReportDlg.ReportViewerPart.BlurbView.HasNoDataWithWait(2), "Fail: 'No data to display' message is not shown when searching invalid value on drill down dialog for default data drill view as Rich Text");
				textViewDrillReportDlg.ReportViewerPart.ReportHeader.ClearSearch();
				textViewDrillReportDlg.ReportViewerPart.WaitUntilSpinnerGone();
				// After the search is cleared, the default Blurb view must come back.
				textViewDrillReportDlg.ReportViewerPart.ReportViewMode = ReportViewMode.Blurb;
				FrameworkUnitTestAssertion.Assert(textViewDrillReportDlg.ReportViewerPart.BlurbView.IsViewLoaded(), "Fail: Searching any value on Blurb view and clicking on cross icon does not dislpay the set default data drill view 'Blurb'.");
				textViewDrillReportDlg.ReportViewerPart.ReportHeader.SearchAndEnter("Bruno");
				textViewDrillReportDlg.ReportViewerPart.WaitUntilSpinnerGone();
				// 'Bruno' again narrows the five rows to 1. Later views are checked against this
				// same count.
				FrameworkUnitTestAssertion.Assert(textViewDrillReportDlg.ReportViewerPart.BlurbView.NumberOfRows == 1, "Fail: Report row data count does not match after searching valid value on drill down dialog when default data drill view is set as Rich Text, Expected row count as: '1', but Getting: '" + textViewDrillReportDlg.ReportViewerPart.BlurbView.NumberOfRows + "'");
				//Check other view buttons while data drill view (for report data) is set as default for blurb view
				textViewDrillReportDlg.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Cells);
				// Cells is loaded through the configuration icon and must keep the single filtered
				// row.
				textViewDrillReportDlg.ReportViewerPart.ReportViewMode = ReportViewMode.Cells;
				textViewDrillReportDlg.ReportViewerPart.WaitUntilSpinnerGone();
				FrameworkUnitTestAssertion.Assert(textViewDrillReportDlg.ReportViewerPart.CellView.IsViewLoaded(), "Fail : Drilldown : Report data not loaded with 'Layout Based View' after clicking Layout Based View Button on drill down report dialog");
				FrameworkUnitTestAssertion.Assert(textViewDrillReportDlg.ReportViewerPart.CellView.NumberOfRows == 1, "Fail : Row data count does not match on the Layout Based View after searching any value on Text List view and switching to Cells View on drill down report dialog, Expected row count: '1' but Getting: '" + textViewDrillReportDlg.ReportViewerPart.CellView.NumberOfRows + "'");
				// From Cells the test moves to Text, the view that was the default in the first
				// half, and expects the filtered single row there as well.
				textViewDrillReportDlg.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Text);
				textViewDrillReportDlg.ReportViewerPart.ReportViewMode = ReportViewMode.Text;
				textViewDrillReportDlg.ReportViewerPart.WaitUntilSpinnerGone();
				FrameworkUnitTestAssertion.Assert(textViewDrillReportDlg.ReportViewerPart.TextView.IsViewLoaded(), "Fail : Drilldown : Report data not loaded with 'Text List View' after clicking Text List View Button on drill down report dialog");
				FrameworkUnitTestAssertion.Assert(textViewDrillReportDlg.ReportViewerPart.TextView.NumberOfRows == 1, "Fail : Row data count does not match on the Text List View after searching any value on Blurb view and switching to Text List View from Cell Views on drill down report dialog, Expected row count: '1' but Getting: '" + textViewDrillReportDlg.ReportViewerPart.TextView.NumberOfRows + "'");
				// As in the Text half, Grid is checked only for loading before the dialog is
				// closed.
				textViewDrillReportDlg.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Grid);
				textViewDrillReportDlg.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
				textViewDrillReportDlg.ReportViewerPart.WaitUntilSpinnerGone();
				FrameworkUnitTestAssertion.Assert(textViewDrillReportDlg.ReportViewerPart.GridView.IsViewLoaded(), "Fail : Drilldown : Report data not loaded with 'Grid View' after clicking Grid View Button on drill down report dialog");
				textViewDrillReportDlg.Close();
				//end of testing for report drill of blurb view
			});
		}

		/// <summary>
		/// Drills from the 'All Dimension' by 'All Dimension' cell of a component on another page.
		/// The test then groups, ungroups and regroups the dialog's Grid view on the 'Is Married'
		/// column.
		/// </summary>
		[Test]
		public void BasicGroupingOnDrillTest() {
			string pageName = "ReportViewerWithCustomDataType";
			string componentId = "59f2fb66-6eb2-4a37-a832-7e569ca0a773";
			WebTestRunner.RunTest((RemoteWebDriver driver) => {
				// RVSP_LIST_FOLDER_ID, rather than FOLDER_ID, selects the folder that holds this
				// page.
				HomePage homePage = new HomePage(driver, RVSP_LIST_FOLDER_ID, pageName);
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
				ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
				reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				// The try starts before the Matrix switch, so the finally resets this part's
				// configuration even when a check inside the try fails.
				try {
					reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);
					reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
					reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.MatrixView.IsViewLoaded(), "Report View not loaded with Tiles View");
					reportViewerPart.ReportViewer.MatrixView.ClickCellByRowAndColumnName("All Dimension", "All Dimension");
					homePage.WaitUntilSpinnerGone();
					// The dialog is located by the title built from the two clicked labels, 'All
					// Dimension x All Dimension data'.
					DrillReportDialog drillReportDialogGrid = new DrillReportDialog(homePage, "All Dimension x All Dimension data");
					// The dialog is read as Grid, because grouping icons and grouping rows are
					// checked through GridView.
					drillReportDialogGrid.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
					// The name 'Is Married' and colIndex 4 are passed together to every icon call
					// on this column.
					string columnName = "Is Married"; int colIndex = 4;
					// No grouping may be present at the start. Otherwise the toggling clicks below
					// would remove grouping instead of adding it.
					FrameworkUnitTestAssertion.Assert(!drillReportDialogGrid.ReportViewerPart.GridView.CheckAnyGroupingRowPresent(), "Fail : RVSP : No grouping is applied by default, But still it is showing some grouping on report viewer part.");
					// The icon must exist in the header (the call gets 5 as its last argument) yet
					// not be displayed. So it is present but hidden before any grouping is
					// applied.
					FrameworkUnitTestAssertion.Assert(drillReportDialogGrid.ReportViewerPart.GridView.IsGroupingIconPresent(columnName, colIndex, false, 5), "Fail : RVSP : Grouping icon not found on '" + columnName + "' column.");

					FrameworkUnitTestAssertion.Assert(!drillReportDialogGrid.ReportViewerPart.GridView.IsGroupingIconDisplayed(columnName, colIndex, false), "Fail : RVSP : Initially Group icon on '" + columnName + "' column has to be invisible, But it is visible here");
					// The icon is reached by hovering the header cell and is then clicked. The
					// pointer is moved away afterwards, so the visibility check is not passed
					// merely because the cell is still hovered.
					drillReportDialogGrid.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(columnName, colIndex, 2, false);
					drillReportDialogGrid.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();
					// Once grouping is applied, the icon stays displayed without any hover.
					FrameworkUnitTestAssertion.Assert(drillReportDialogGrid.ReportViewerPart.GridView.IsGroupingIconDisplayed(columnName, colIndex, false), "Fail : RVSP : After Grouping, Group icon on '" + columnName + "' column has to be visible, But it is invisible here");
					String[] expectedTextList = { "False", "True" };
					// With a single level, the level-0 grouping rows show the bare values 'False'
					// and 'True', and they are given two seconds to appear.
					FrameworkUnitTestAssertion.Assert(drillReportDialogGrid.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, expectedTextList, TimeSpan.FromSeconds(2)), "Fail : RVSP : After grouping on '" + columnName + "' column, Grouping rows data not matching with expected values");
					// The same click a second time removes the grouping. The icon is hidden again
					// and no grouping rows remain.
					drillReportDialogGrid.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(columnName, colIndex, 2, false);
					drillReportDialogGrid.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();
					FrameworkUnitTestAssertion.Assert(!drillReportDialogGrid.ReportViewerPart.GridView.IsGroupingIconDisplayed(columnName, colIndex, false), "Fail : RVSP : After Un-grouping, Group icon on '" + columnName + "' column has to be invisible, But it is visible here");
					FrameworkUnitTestAssertion.Assert(!drillReportDialogGrid.ReportViewerPart.GridView.CheckAnyGroupingRowPresent(), "Fail : RVSP : grouping removed, But still it is showing some grouping on report viewer.");
					//Again apply grouping
					drillReportDialogGrid.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(columnName, colIndex, 2, false);
					drillReportDialogGrid.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();
					FrameworkUnitTestAssertion.Assert(drillReportDialogGrid.ReportViewerPart.GridView.CheckAnyGroupingRowPresent(), "Fail : RVSP : Grouping Applied on column '" + columnName + "', But not found any grouping row");
				} finally {
					//revert view configurations
					reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
				}
			});
		}

		
		/// <summary>
		/// Uses the same page and component as the basic test. It stacks 'Age' under 'Is Married'
		/// as a second grouping level, then removes the 'Age' level.
		/// </summary>
		[Test]
		public void MulitLevelGroupingTest() {
			string folderID = RVSP_LIST_FOLDER_ID;
			string pageName = "ReportViewerWithCustomDataType";
			WebTestRunner.RunTest(driver => {
				HomePage homePage = new HomePage(driver, folderID, pageName);
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
				// The component ID is written inline twice. Both lookups must name the same part,
				// once before and once after the Matrix view is loaded.
				ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("59f2fb66-6eb2-4a37-a832-7e569ca0a773");
				reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);
				reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("59f2fb66-6eb2-4a37-a832-7e569ca0a773");
				reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
				reportViewerPart.ReportViewer.MatrixView.ClickCellByRowAndColumnName("All Dimension", "All Dimension");
				homePage.WaitUntilSpinnerGone();
				DrillReportDialog drillReportDialogGrid = new DrillReportDialog(homePage, "All Dimension x All Dimension data");
				drillReportDialogGrid.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
				// Unlike the basic test, the try starts only after the dialog is open, and its
				// finally resets the drill dialog's configuration rather than the page part's.
				try {
					string columnName = "Is Married"; int colIndex = 4;
					String[] expectedTextList = { "False", "True" };
					// The first level repeats the basic test: no grouping at the start, a hidden
					// icon, then 'Is Married' grouped with rows 'False' and 'True'.
					FrameworkUnitTestAssertion.Assert(!drillReportDialogGrid.ReportViewerPart.GridView.CheckAnyGroupingRowPresent(), "Fail : RVSP : No grouping is applied by default, But still it is showing some grouping on report viewer part");
					FrameworkUnitTestAssertion.Assert(drillReportDialogGrid.ReportViewerPart.GridView.IsGroupingIconPresent(columnName, colIndex, false, 5), "Fail : RVSP : Grouping icon not found on '" + columnName + "' column.");
					FrameworkUnitTestAssertion.Assert(!drillReportDialogGrid.ReportViewerPart.GridView.IsGroupingIconDisplayed(columnName, colIndex, false), "Fail : RVSP : Initially Group icon on '" + columnName + "' column has to be invisible, But it is visible here");
					drillReportDialogGrid.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(columnName, colIndex, 2, false);
					drillReportDialogGrid.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();
					FrameworkUnitTestAssertion.Assert(drillReportDialogGrid.ReportViewerPart.GridView.IsGroupingIconDisplayed(columnName, colIndex, false), "Fail : RVSP : After Grouping, Group icon on '" + columnName + "' column has to be visible, But it is invisible here");
					FrameworkUnitTestAssertion.Assert(drillReportDialogGrid.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, expectedTextList, TimeSpan.FromSeconds(2)), "Fail : RVSP : After grouping applied on '" + columnName + "' column, Grouping rows text not matching with expected texts");
					//adding another level of grouping
					string columnName1 = "Age"; int colIndex1 = 2;
					// Age has four distinct values in the drilled data, so level 1 expects four
					// rows. With two levels, group row texts carry the column name in brackets,
					// e.g. '22  [Age]', with two spaces before the bracket.
					String[] expectedTextList1 = { "22  [Age]", "25  [Age]", "27  [Age]", "30  [Age]" };
					// Level 0 is still 'Is Married', but its rows now read 'False  [Is Married]'
					// and 'True  [Is Married]' instead of the bare 'False' and 'True' seen with
					// one level.
					String[] expectedTextList2 = { "False  [Is Married]", "True  [Is Married]" };
					FrameworkUnitTestAssertion.Assert(drillReportDialogGrid.ReportViewerPart.GridView.IsGroupingIconPresent(columnName1, colIndex1, false, 5), "Fail : RVSP : Grouping icon not found on '" + columnName1 + "' column.");
					FrameworkUnitTestAssertion.Assert(!drillReportDialogGrid.ReportViewerPart.GridView.IsGroupingIconDisplayed(columnName1, colIndex1, false), "Fail : RVSP : Initially Group icon on '" + columnName1 + "' column has to be invisible, But it is visible here");
					drillReportDialogGrid.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(columnName1, colIndex1, 2, false);
					drillReportDialogGrid.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();
					FrameworkUnitTestAssertion.Assert(drillReportDialogGrid.ReportViewerPart.GridView.IsGroupingIconDisplayed(columnName1, colIndex1, false), "Fail : RVSP : After Grouping, Group icon on '" + columnName1 + "' column has to be visible, But it is invisible here");
					// Level 1 gets two seconds for the new grouping to appear. Level 0 is then
					// read with a zero wait, right after level 1 has matched.
					FrameworkUnitTestAssertion.Assert(drillReportDialogGrid.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(1, expectedTextList1, TimeSpan.FromSeconds(2)), "Fail : RVSP : After grouping on '" + columnName1 + "' column, Grouping rows text not matching with expected values");
					FrameworkUnitTestAssertion.Assert(drillReportDialogGrid.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, expectedTextList2, TimeSpan.FromSeconds(0)), "Fail : RVSP : After adding 2nd level grouping on '" + columnName1 + "' column, column '" + columnName + "' Grouping rows text not matching with expected values");
					// Clicking the Age icon again removes only the second level. The test checks
					// only that Age's icon is hidden again, and 'Is Married' stays grouped until
					// the reset in finally.
					drillReportDialogGrid.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(columnName1, colIndex1, 2, false);
					drillReportDialogGrid.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();
					FrameworkUnitTestAssertion.Assert(!drillReportDialogGrid.ReportViewerPart.GridView.IsGroupingIconDisplayed(columnName1, colIndex1, false), "Fail : RVSP : After Ungrouping, Group icon on '" + columnName1 + "' column has to be invisible, But it is visible here");
				} finally {
					//revert view configurations
					drillReportDialogGrid.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().Reset();
				}
			});

		}
	}
}
