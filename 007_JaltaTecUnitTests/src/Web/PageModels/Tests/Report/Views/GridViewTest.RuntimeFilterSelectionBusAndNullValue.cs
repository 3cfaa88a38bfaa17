/*
 * Three browser tests for report viewer grid views. Each runs inside WebTestRunner.RunTest, which
 * supplies the driver, and follows the same steps: open a portal page, wait for its spinner, look
 * up report viewer parts by ID, switch them to Grid mode, then assert on what the grid shows. The
 * first test filters a calculated column from its header and checks that the filter then appears
 * as a runtime filter. The second checks that rows flow from a master viewer to a child and then a
 * grandchild viewer as data is added, a row is selected and the data is deleted. The third checks
 * how the same column renders across three viewers. Every test puts its cleanup (reset links,
 * configuration reset or flows) in a finally block so it runs even when an assertion throws.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using TorveNor.Design.Flow;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Bootstrap;
using TorveNor.ServiceLayer.Services.ContextData;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report.ListOptions;
using TorveNor.ServiceLayer.Services.FolderSecurity;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
	public partial class GridViewTest
	{
		/// <summary>
		/// Applies a "Contains" filter to the calculated column "combine_text_fields" from its
		/// header. It then expects one matching row, a runtime filter holder showing the same text,
		/// filter text in the header cell, and a visible filter icon.
		/// </summary>
		[Test]
		public void ColumnFilterAsRunTimeFilterOnCalculatedColumns()
		{
			// These IDs and the page name must match content already set up in the portal. The
			// test creates none of it.
			const string PORTAL_FOLDER_ID = "3bb0a8d1-6d85-11e9-a39e-902b34bb47a3";
			const string PAGE_NAME = "RunTimeFilterAsColumnFilterOnCalculatedColumns";
			const string REPORT_VIEWER_PART_ID = "d12a0f4e-fd2d-442f-b304-cc440d2ee874";

			// All driver work happens inside this callback, so the page objects below live only
			// for this run.
			WebTestRunner.RunTest(driver =>
			{
				//Arrange
				HomePage homePage = new HomePage(driver, PORTAL_FOLDER_ID, PAGE_NAME);
				// The page waits up to 10 seconds for the portal spinner before any component
				// lookup.
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

				var reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(REPORT_VIEWER_PART_ID);
				// Grid mode is forced first because every later check goes through GridView. The
				// spinner wait lets the view finish loading after the switch.
				reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

				// These three checks run before the try block. If one fails, the finally cleanup
				// below is skipped.
				FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Report viewer is not loaded when replace column filter with runtime filter is set to true");

				FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsDataLoaded(5), "Fail: Report data is not loaded when it has calculated column");

				FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report Viewer not loaded with Grid View");

				// The finally block clears the filter and resets the report, so the next run
				// starts from the default configuration even if an assertion here fails.
				try
				{
					// The expected headers include the calculated column under its raw name
					// "combine_text_fields", listed last.
					string[] columnHeaderNames = new string[] { "First Name", "Last Name", "Age", "Height", "Date of Birth", "combine_text_fields" };
					reportViewerPart.ReportViewer.GridView.AssertExpectedColumnNames(columnHeaderNames, "Fail: Grid view Column names from loaded report viewer is not matching with expected values");

					//Action: Applying filter to a calculated column
					reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("combine_text_fields", 5, 2, false);

					//Open the filters in the filter dialogue box
					PropertyGridDialog propertyGridDialog = new PropertyGridDialog(".report-column-filter-dialog", homePage);
					// The flag is set before the property grid is read, and the dialog is found by
					// the CSS class ".report-column-filter-dialog".
					propertyGridDialog.IsColumnPropertyEditorDialog = true;

					// The editor label joins the column name and the operator. The runtime filter
					// label checked later is the same text with a trailing colon.
					StringEditor combineTextFields = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("combine_text_fields Contains");
					combineTextFields.Text = "Shubham";

					// Submitting the value applies the filter. The next assertion confirms the
					// dialog closed before the test waits on the report.
					propertyGridDialog.SubmitValueOnPropertyGrid();

					FrameworkUnitTestAssertion.Assert(propertyGridDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: FilterEditorDialog is still open even after closing it");

					// The report reloads after the filter is applied, and the row count is read
					// only after the spinner is gone.
					reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

					//Assert.It is expected that only 1 record will be shown for 'shubham'
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(3)), $"Fail: After applying filter on calculated column 'combine_text_fields' , row data count does not match. Expected row count is 1 but getting {reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}");

					//Assert 'Runtime Filter' is displayed
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsFilterHolderDisplayed(), "Fail: After doing column filtering runtime filter holder is not displayed when replace column filter with run time filter property is set to true");

					// The runtime filter holder is looked up by "combine_text_fields Contains:",
					// with the colon. Dropping the colon would make this lookup differ from what
					// the holder displays.
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.GetFilterValue("combine_text_fields Contains:") == "Shubham", $"Filtered value text does not match with the runtime filter text. Expected: 'Shubham' and Actual: '{reportViewerPart.ReportViewer.RuntimeFilter.GetFilterValue("combine_text_fields Contains:")}'");

					//Assert Column Header filter
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText("combine_text_fields", 5, "Shubham", true), $"Fail: Column Header cell does't have expected value after column filtering. Expected : 'Shubham' ");

					// A visible filter icon in the header cell, found by column name and the
					// argument 5, shows the column is still marked as filtered.
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed("combine_text_fields", 5), $"Fail: After filtering, it is expected that column 'combine_text_fields' does have filter applied, but here it does not. As header cell filter icon is still invisible");

					// The one remaining row must carry the same first name that was typed into the
					// filter.
					reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0,
						new[]{ "Shubham" },
						"Fail: Row data value does not match with the expected when applying column filtering on 'combine_text_fields' calculated column and column filter is replaced by runtime filter");
				}
				finally
				{
					// The runtime filter is cleared and the report reloaded first. Only then is
					// the configuration reset through the header's configuration icon.
					reportViewerPart.ReportViewer.RuntimeFilter.ClickOnResetLink();
					reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

					//Clean-up: Resetting report to revert the settings for default report
					reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();

					// After the reset the part is looked up again and switched back to Grid mode.
					reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(REPORT_VIEWER_PART_ID);
					reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				}
			});
		}

		/// <summary>
		/// Three viewers are chained by the selection bus. The master shows flow-added data only
		/// after a manual refresh. Selecting a master row feeds the child, and the child's selected
		/// row feeds the grandchild.
		/// </summary>
		[Test]
		public void SelectionBusTestWhenAddingAndDeletingData()
		{
			// The folder, the three viewer parts and the two flows (add data, reset data) are all
			// identified by these IDs.
			const string PORTAL_FOLDER_ID = "14a0d648-86b0-11e9-9c7c-902b34b3f4ae";
			const string MASTER_REPORT_PART_ID = "182d55d1-2c61-4727-a8dd-8a445ed32a36";
			const string CHILD_REPORT_PART_ID = "989c4b8e-1de0-4222-a3b2-78673bc512e7";
			const string GRAND_CHILD_REPORT_PART_ID = "1f03575c-0f64-4db1-b8dd-0f1137d2ce76";
			const string ADD_DATA_FLOW_ID = "cd96b92d-8205-11e9-9c7c-902b34b3f4ae";
			const string RESET_DATA_FLOW_ID = "c38b9771-821c-11e9-9c7c-902b34b3f4ae";

			WebTestRunner.RunTest(driver =>
			{
				//Arrange: opening portal page
				HomePage homePage = new HomePage(driver, PORTAL_FOLDER_ID, "SelectionBusWhenAddingAndDeletingData");
				// Unlike the first test, each viewer here waits for its spinner before being
				// switched to Grid mode.
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

				var masterReportViewerPart = homePage.GetComponentByID<ReportViewerPart>(MASTER_REPORT_PART_ID);
				masterReportViewerPart.ReportViewer.WaitUntilSpinnerGone();

				masterReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert(masterReportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail: Report Viewer not loaded with Grid View on master report viewer.");
				FrameworkUnitTestAssertion.Assert(masterReportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Fail: Report viewer is not loaded of the master report viewer.");

				var childReportViewerPart = homePage.GetComponentByID<ReportViewerPart>(CHILD_REPORT_PART_ID);
				childReportViewerPart.ReportViewer.WaitUntilSpinnerGone();
				childReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

				FrameworkUnitTestAssertion.Assert(childReportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail: Report Viewer not loaded with Grid View on child report viewer.");
				FrameworkUnitTestAssertion.Assert(childReportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Fail: Report viewer is not loaded of the child report viewer.");

				var grandChildReportViewerPart = homePage.GetComponentByID<ReportViewerPart>(GRAND_CHILD_REPORT_PART_ID);
				grandChildReportViewerPart.ReportViewer.WaitUntilSpinnerGone();
				grandChildReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

				FrameworkUnitTestAssertion.Assert(grandChildReportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail: Report Viewer not loaded with Grid View on grand child report viewer.");
				FrameworkUnitTestAssertion.Assert(grandChildReportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Fail: Report viewer is not loaded of the child report viewer.");

				// The finally block runs the reset-data flow, so the added rows are removed even
				// if an assertion fails. On success that flow runs twice, once below and once in
				// finally.
				try
				{
					//Action: Adding data to report via flow
					FlowEngine.StartSyncFlow(ADD_DATA_FLOW_ID);
					// Right after the add flow, the master must still show "No Data To Display",
					// since it has not been refreshed. The child and grandchild are empty because
					// nothing is selected upstream.
					FrameworkUnitTestAssertion.Assert(
						masterReportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2),
						"Fail: 'No Data To Display' message is expected to be displayed on master report viewer "
						+ "when refresh button is not clicked after adding data to it via flow");

					FrameworkUnitTestAssertion.Assert(
						childReportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2),
						"Fail: 'No Data To Display' message is expected to be displayed on child report after"
						+ " adding data to the master report and no row is selected on the master report viewer");

					FrameworkUnitTestAssertion.Assert(
						grandChildReportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2),
						"Fail: 'No Data To Display' message is expected to be displayed on grand child report after adding data"
						+ " to the master report and no row is selected on the master report viewer and no data is present on the child report viewer");

					// Only the master is refreshed by hand, but the test waits on all three
					// viewers before checking them.
					masterReportViewerPart.ReportViewer.ReportHeader.Refresh();
					masterReportViewerPart.ReportViewer.WaitUntilSpinnerGone();
					childReportViewerPart.ReportViewer.WaitUntilSpinnerGone();
					grandChildReportViewerPart.ReportViewer.WaitUntilSpinnerGone();

					// Even after the refresh, the child stays empty: a master refresh alone
					// selects no row to pass down.
					FrameworkUnitTestAssertion.Assert(
						childReportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2),
						"Fail: 'No Data To Display' message is expected to be displayed on child report after"
						+ " adding data to the master report and no row is selected on the master report viewer "
						+ "and master report is manually refreshed via report header refresh icon.");

					FrameworkUnitTestAssertion.Assert(
						grandChildReportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2),
						"Fail: 'No Data To Display' message is expected to be displayed on grand child report after adding data"
						+ " to the master report and no row is selected on the master report viewer and no data is present on the child report viewer");

					// After the refresh the master must reach 3 rows within 10 seconds. The
					// failure message reads the count again at the moment it is built.
					FrameworkUnitTestAssertion.Assert(
						masterReportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(10)),
						$"Fail: Data row count does not match when adding data via flow where flow is executed via service call,"
						+ $" Expected: '3' but Getting: '{masterReportViewerPart.ReportViewer.GridView.GetDataRowsCount()}'");
					// The expected first names are in row order: David, Martin, Like.
					masterReportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0,
						new[] {"David", "Martin", "Like"},
						"Fail: 'First Name' column values are not matching with expected values in master report viewer.", waitInSeconds: 10);

					//Action: Selecting a row on master report viewer part
					masterReportViewerPart.ReportViewer.GridView.SelectRowById("1");
					// Row id "1" is the second row in that order, Martin. This selection is what
					// should appear in the child.
					FrameworkUnitTestAssertion.Assert(masterReportViewerPart.ReportViewer.GridView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(10)), "Fail: Second row of master report viewer is not selected, after clicking on it.");

					//Record of second row of the master report is expected to be displayed on the child report
					childReportViewerPart.ReportViewer.WaitUntilSpinnerGone();
					// The child is filtered by the selected master row, so exactly one row,
					// Martin, is expected.
					FrameworkUnitTestAssertion.Assert(childReportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)),
						$"Fail: Selection bus not working. Data row count does not match on the child report viewer after selecting a row on the master report viewer," +
						$" Expected: '1' but Getting: '{childReportViewerPart.ReportViewer.GridView.GetDataRowsCount()}'");
					childReportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0,
						new[] { "Martin" },
						"Fail: 'First Name' column values are not matching with expected values on child report viewer when child report viewer gets data from master report viewer via selection bus.", waitInSeconds: 10);

					//Record of second row of the child report is expected to be displayed on grand child report viewer
					grandChildReportViewerPart.ReportViewer.WaitUntilSpinnerGone();
					// The grandchild follows the child's selected row, which the failure message
					// says is selected by default, so it also shows one Martin row.
					FrameworkUnitTestAssertion.Assert(grandChildReportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)),
						$"Fail: Selection bus not working. Data row count does not match on the grand child report viewer"
						+ $" after when child report viewer row is default selected, Expected: '1' but Getting: '{grandChildReportViewerPart.ReportViewer.GridView.GetDataRowsCount()}'");
					grandChildReportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0,
						new[] { "Martin" },
						"Fail: 'First Name' column values are not matching with expected values on grand child report viewer"
						+ " when grand child report viewer gets data from child report viewer via selection bus.", waitInSeconds: 10);
					
					//Action: Deleting the exiting data of the report via flow
					FlowEngine.StartSyncFlow(RESET_DATA_FLOW_ID);
					// After the delete flow, the test waits on the grandchild before refreshing
					// the master. The refresh is still needed because flow changes do not show
					// until then.
					grandChildReportViewerPart.ReportViewer.WaitUntilSpinnerGone();
					masterReportViewerPart.ReportViewer.ReportHeader.Refresh();

					//All report viewers are expected to have no data
					masterReportViewerPart.ReportViewer.WaitUntilSpinnerGone();
					childReportViewerPart.ReportViewer.WaitUntilSpinnerGone();
					grandChildReportViewerPart.ReportViewer.WaitUntilSpinnerGone();

					// With all data deleted, each of the three viewers must show the no-data
					// message after the master refresh.
					FrameworkUnitTestAssertion.Assert(masterReportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2),
						"Fail: 'No Data To Display' message is expected to be displayed on master report when refreshing report"
						+ " viewer from refresh icon after deleting all data via flow.");
					FrameworkUnitTestAssertion.Assert(childReportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2),
						"Fail: 'No Data To Display' message is expected to be displayed on child report when master report viewer has no data");
					FrameworkUnitTestAssertion.Assert(grandChildReportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2),
						"Fail: 'No Data To Display' message is expected to be displayed on grand child report when master and child report viewer has no data");
				}
				finally
				{
					// The reset flow is started with Start here rather than StartSyncFlow, as in
					// the body.
					FlowEngine.Start(RESET_DATA_FLOW_ID);
				}
			});
		}

		/// <summary>
		/// Three viewers show the "Specific Of" column for the same data. Rows 2 and 4 read "Not
		/// used mostly" in the master, "Null" in the child and an empty string in the grandchild.
		/// </summary>
		[Test]
		public void OverrideNullValue()
		{
			// The setup flow runs before the try block. If it throws, the cleanup flow in finally
			// does not run.
			FlowEngine.Start("58e594c0-b393-11e9-9eb4-902b34b80ee3");
			try
			{
				WebTestRunner.RunTest(driver =>
				{
					//Arrange: opening portal page
					HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, "ReportWithOverrideNullValueProperty");
					homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

					//Master report viewer
					var masterReportViewerPart = homePage.GetComponentByID<ReportViewerPart>("9ff5b632-b378-471a-909c-81d146b81c81");
					// As in the second test, each viewer waits for its spinner, is switched to
					// Grid mode, and only then is checked for a loaded grid.
					masterReportViewerPart.ReportViewer.WaitUntilSpinnerGone();

					masterReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					FrameworkUnitTestAssertion.Assert(masterReportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail: Report Viewer not loaded with Grid View on master report viewer.");
					FrameworkUnitTestAssertion.Assert(masterReportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Fail: Report viewer is not loaded of the master report viewer.");

					//Child report viewer
					var childReportViewerPart = homePage.GetComponentByID<ReportViewerPart>("9757cde0-6b36-404e-ba6f-9e7f145a18d5");
					childReportViewerPart.ReportViewer.WaitUntilSpinnerGone();
					childReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

					FrameworkUnitTestAssertion.Assert(childReportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail: Report Viewer not loaded with Grid View on child report viewer.");
					FrameworkUnitTestAssertion.Assert(childReportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Fail: Report viewer is not loaded of the child report viewer.");

					//Grand Child report viewer
					var grandChildReportViewerPart = homePage.GetComponentByID<ReportViewerPart>("16369099-d58b-45d2-b6cf-75c1e62758ce");
					grandChildReportViewerPart.ReportViewer.WaitUntilSpinnerGone();
					grandChildReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

					FrameworkUnitTestAssertion.Assert(grandChildReportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail: Report Viewer not loaded with Grid View on grand child report viewer.");
					FrameworkUnitTestAssertion.Assert(grandChildReportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Fail: Report viewer is not loaded of the child report viewer.");

					//Assert: 
					var masterRowValues = new[] { "Woven", "Not used mostly", "Stretch", "Not used mostly", "Natural" };
					// The column is checked with argument 1 and up to 5 seconds of waiting. In the
					// master, rows 2 and 4 read "Not used mostly".
					masterReportViewerPart.ReportViewer.GridView.AssertColumnValues("Specific Of", 1, masterRowValues, "Fail : RVSP : Specified Column data values not matching with expected values", waitInSeconds: 5);

					var childRowValues = new[] { "Woven", "Null", "Stretch", "Null", "Natural" };
					// In the child, the same two rows show the literal text "Null" in place of the
					// master's text.
					childReportViewerPart.ReportViewer.GridView.AssertColumnValues("Specific Of", 1, childRowValues, "Fail : RVSP : Specified Column data values not matching with expected values", waitInSeconds: 5);

					var grandChildRowValues = new[] { "Woven", "", "Stretch", "", "Natural" };
					// In the grandchild those rows are empty strings. This expects blank cells,
					// not the text "Null".
					grandChildReportViewerPart.ReportViewer.GridView.AssertColumnValues("Specific Of", 1, grandChildRowValues, "Fail : RVSP : Specified Column data values not matching with expected values", waitInSeconds: 5);
				});
			}
			finally
			{
				// This cleanup flow runs whether RunTest completes or throws, undoing the setup
				// flow started before the try block.
				FlowEngine.Start("98f14a6e-b396-11e9-9eb4-902b34b80ee3");
			}
		}
	}
}
