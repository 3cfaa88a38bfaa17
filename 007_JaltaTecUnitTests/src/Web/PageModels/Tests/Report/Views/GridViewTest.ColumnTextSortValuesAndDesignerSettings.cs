/*
 * NUnit browser tests that drive a report viewer's grid view through Selenium page models, each
 * running inside WebTestRunner.RunTest with the driver it hands over. Two tests change the Last
 * Name column's alignment or wrapping through the Edit Column Properties dialog and check the
 * rendered cell style. Two tests check the default row order on a user-defined-types report and a
 * CSV-backed report, then group and sort First Name through the shared TestSpecificSortValues
 * helper. Two tests flip portal designer settings, save them, reload the page and check which grid
 * features appear. Every test opens its page from the folder in GRID_VIEW_FOLDER_ID and undoes its
 * changes in a finally block, either by resetting the viewer configuration or by restoring the
 * saved settings values.
 */
using System;

using OpenQA.Selenium.Remote;

using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Design;

using NUnit.Framework;

using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views 
{
	using JaltaTec.UnitTests.Web.PageModels.Report;

	/// <summary>
	/// Groups these grid-view tests under the category labels given in the attribute; the fixture
	/// keeps no per-test state beyond the folder constant, so each test builds its own page and
	/// viewer.
	/// </summary>
	[FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
	[TestFixture]
	public class GridViewTest
	{
		/// <summary>
		/// Folder id passed with each page name to every HomePage built in this fixture.
		/// </summary>
		private const string GRID_VIEW_FOLDER_ID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";
		/// <summary>
		/// Cycles the Last Name column through Center, Left and Right alignment at run time,
		/// checking after each submit that the rendered cell carries the matching text-align value;
		/// all three rounds repeat the same open-dialog, toggle-advanced, pick-item, submit
		/// sequence.
		/// </summary>
		[Test]
		public void ColumnTextAlignmentEditColumnTest() 
		{
			// Same component id and page name as the wrapping test, so both tests edit the same
			// report viewer.
			string componentId = "76877560-f93a-4b22-ac8a-b260e287e131";
			string pageName = "ColumnPropertyEditPage";

			WebTestRunner.RunTest(driver => 
			{
				var page = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
				var reportViewer = page.GetComponentByID<ReportViewerPart>(componentId);
				// Every later icon and style check goes through GridView, so the viewer is
				// switched to grid mode before anything else.
				reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				try
				{

					// Clears any open notification before the header action icons are used.
					page.CheckAndCloseNotification(5);
					string lastName = "Last Name";
					
					// Fails early with a clear message if the edit icon is missing, since the
					// click below depends on it.
					FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.HasColumnActionIconPresent(lastName, 0, GridViewAction.editColumn), 
						"Fail : RVSP : No edit action icon found on '" + lastName + "' Column.");
					reportViewer.ReportViewer.GridView.ClickOnEditColumnPropertiesIcon(lastName, 0);

					var editColumnProperties = new PropertyGridDialog(page, "Edit Column Properties");
					// Marks the dialog as the column-property editor before its property grid is
					// used.
					editColumnProperties.IsColumnPropertyEditorDialog = true;

					// Advanced properties are switched on first; the Alignment editor is looked up
					// only after this toggle is set.
					var showAdvancedPropertyEditor = editColumnProperties.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Show Advanced Properties");
					showAdvancedPropertyEditor.Value = true;

					var alignmentEditor = editColumnProperties.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Alignment");
					alignmentEditor.ClickOnDropDownButton();
					alignmentEditor.SelectItem("Center");
					editColumnProperties.SubmitValueOnPropertyGrid();

					// After the submit, the viewer is located again and put back in grid mode
					// before asserting, so the check runs against a freshly found component in
					// grid view rather than the earlier reference.
					reportViewer = page.GetComponentByID<ReportViewerPart>(componentId);
					reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					// Reads the CSS text-align of the Last Name cell and expects center.
					reportViewer.ReportViewer.GridView.AssertColumnTextStyle("1", lastName, 0, "text-align", "center", "Fail : RVSP : '" + lastName + "' column text is not aligned to CENTER, even when it is formatted to align center from edit column properties at run time");

					// Second round selects Left; the dialog and editors are built again because
					// the previous dialog was submitted.
					reportViewer.ReportViewer.GridView.ClickOnEditColumnPropertiesIcon(lastName, 0);
					editColumnProperties = new PropertyGridDialog(page, "Edit Column Properties");
					editColumnProperties.IsColumnPropertyEditorDialog = true;
					
					showAdvancedPropertyEditor = editColumnProperties.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Show Advanced Properties");
					showAdvancedPropertyEditor.Value = true;

					
					alignmentEditor = editColumnProperties.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Alignment");
					alignmentEditor.ClickOnDropDownButton();
					alignmentEditor.SelectItem("Left");
					editColumnProperties.SubmitValueOnPropertyGrid();
					
					reportViewer = page.GetComponentByID<ReportViewerPart>(componentId);
					reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					reportViewer.ReportViewer.GridView.AssertColumnTextStyle("1", lastName, 0, "text-align", "left", "Fail : RVSP : '" + lastName + "' column text is not aligned to LEFT, even when it is formatted to align left from edit column properties at run time");

					// Third round selects Right, using the same rebuild of dialog and editors.
					reportViewer.ReportViewer.GridView.ClickOnEditColumnPropertiesIcon(lastName, 0);
					editColumnProperties = new PropertyGridDialog(page, "Edit Column Properties");
					editColumnProperties.IsColumnPropertyEditorDialog = true;
					
					showAdvancedPropertyEditor = editColumnProperties.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Show Advanced Properties");
					showAdvancedPropertyEditor.Value = true;

					alignmentEditor = editColumnProperties.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Alignment");
					alignmentEditor.ClickOnDropDownButton();
					alignmentEditor.SelectItem("Right");
					editColumnProperties.SubmitValueOnPropertyGrid();
					
					reportViewer = page.GetComponentByID<ReportViewerPart>(componentId);
					reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					reportViewer.ReportViewer.GridView.AssertColumnTextStyle("1", lastName, 0, "text-align", "right", "Fail : RVSP : '" + lastName + "' column text is not aligned to RIGHT, even when it is formatted to align right from edit column properties at run time");
				} 
				finally
				{
					// Runs even when an assertion fails: resets the viewer configuration from the
					// header so the column edits don't carry into later tests, then finds the
					// viewer again and puts it back in grid mode.
					reportViewer.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
					reportViewer = page.GetComponentByID<ReportViewerPart>(componentId);
					reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				}
			});
		}
		/// <summary>
		/// Sets Last Name wrapping to Wrap and then NoWrap through the same dialog flow as the
		/// alignment test, checking the wrapping value read from the cell, which is expected as
		/// "normal" for Wrap and "nowrap" for NoWrap.
		/// </summary>
		[Test]
		public void ColumnTextWrapEditColumnTest() 
		{
			string componentId = "76877560-f93a-4b22-ac8a-b260e287e131";
			string pageName = "ColumnPropertyEditPage";

			WebTestRunner.RunTest(driver => 
			{
				var page = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
				var reportViewer = page.GetComponentByID<ReportViewerPart>(componentId);
				reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				try
				{
					string lastName = "Last Name";
					
					FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.HasColumnActionIconPresent(lastName, 0, GridViewAction.editColumn), 
						"Fail : RVSP : No edit action icon found on '" + lastName + "' Column.");
					reportViewer.ReportViewer.GridView.ClickOnEditColumnPropertiesIcon(lastName, 0);

					var editColumnProperties = new PropertyGridDialog(page, "Edit Column Properties");
					editColumnProperties.IsColumnPropertyEditorDialog = true;

					var showAdvancedPropertyEditor = editColumnProperties.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Show Advanced Properties");
					showAdvancedPropertyEditor.Value = true;

					// Wrapping, like Alignment, is looked up only after advanced properties are
					// switched on.
					var wrappingEditor = editColumnProperties.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Wrapping");
					wrappingEditor.ClickOnDropDownButton();
					wrappingEditor.SelectItem("Wrap");
					editColumnProperties.SubmitValueOnPropertyGrid();

					reportViewer = page.GetComponentByID<ReportViewerPart>(componentId);
					reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					reportViewer.ReportViewer.GridView.AssertColumnTextWrapping("1", lastName, 0, "normal", "Fail : RVSP : '" + lastName + "' column text is not Wrapped, even when it is set to wrap in edit column properties");

					reportViewer.ReportViewer.GridView.ClickOnEditColumnPropertiesIcon(lastName, 0);
					editColumnProperties = new PropertyGridDialog(page, "Edit Column Properties");
					editColumnProperties.IsColumnPropertyEditorDialog = true;
					
					showAdvancedPropertyEditor = editColumnProperties.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Show Advanced Properties");
					showAdvancedPropertyEditor.Value = true;

					wrappingEditor = editColumnProperties.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Wrapping");
					wrappingEditor.ClickOnDropDownButton();
					wrappingEditor.SelectItem("NoWrap");
					editColumnProperties.SubmitValueOnPropertyGrid();
					
					// Fresh lookup and grid mode again before the NoWrap check, as after the first
					// submit.
					reportViewer = page.GetComponentByID<ReportViewerPart>(componentId);
					reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					reportViewer.ReportViewer.GridView.AssertColumnTextWrapping("1", lastName, 0, "nowrap", "Fail : RVSP : '" + lastName + "' column text is Wrapped, even when it is set to no-wrap in edit column properties");
				} 
				finally
				{
					// Same configuration reset as the alignment test, so the wrapping change is
					// undone even on failure.
					reportViewer.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
					reportViewer = page.GetComponentByID<ReportViewerPart>(componentId);
					reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				}
			});
		}
		/// <summary>
		/// Checks the default row order on two viewers on one page, one over user defined types and
		/// one over a CSV data source, then groups and sorts First Name on each through
		/// TestSpecificSortValues; both viewers get the same expected arrays, so both data sources
		/// must give the same order.
		/// </summary>
		[Test]
		public void SpecificSortValuesForSingleLevel()
		{
			WebTestRunner.RunTest(driver => 
			{
				var page = new HomePage(driver, GRID_VIEW_FOLDER_ID, "SpecificSortValueAtSingleLevelSorting");
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
				var reportViewer = page.GetComponentByID<ReportViewerPart>("bdff651f-bb51-422c-808e-c9fd57dec4d7");
				reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				// Waits for the spinner after switching to grid so the column reads see loaded
				// rows.
				reportViewer.ReportViewer.WaitUntilSpinnerGone();

				// Second viewer on the same page, backed by the CSV data source; its headers are
				// FirstName and LastName without a space.
				var reportViewerWithCsvDataSource = page.GetComponentByID<ReportViewerPart>("6065e451-7dd3-415c-9142-5c97a6e6e9ef");
				reportViewerWithCsvDataSource.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				reportViewerWithCsvDataSource.ReportViewer.WaitUntilSpinnerGone();

				try 
				{
					// Four group rows come from five data rows because Arthur appears twice in the
					// default order; Arthur leads both expected lists, so neither the ascending
					// groups nor the descending values are in plain alphabetical order.
					var firstNameColumnValueAfterGroupingAndAscendingSort = new string[] { "Arthur", "Abel", "Mabel", "Simon" };
					var firstNameColumnValueAfterGroupingAndDescendingSort = new string[] { "Arthur", "Arthur", "Simon", "Mabel" , "Abel" };

					//Checking Default Sorting Order on Report
					reportViewer.ReportViewer.GridView.AssertColumnValues("First Name", 0, new [] { "Arthur", "Arthur", "Mabel", "Simon", "Abel" }, "Fail : Column 'First Name' values not matching when providing specific sort values on multiple column when report using data source as 'User Defined Types'",
					10);
					// Paired with the First Name list, the default rows read Arthur Rowe, Arthur
					// Moss, Mabel Marsh, Simon Kent, Abel Moss.
					reportViewer.ReportViewer.GridView.AssertColumnValues("Last Name", 1, new [] { "Rowe", "Moss", "Marsh", "Kent", "Moss" }, "Fail : Column 'Last Name' values not matching when providing specific sort values on multiple column when report using data source as 'User Defined Types'",
					10);
					TestSpecificSortValues(reportViewer, "First Name", "Last Name", firstNameColumnValueAfterGroupingAndAscendingSort, firstNameColumnValueAfterGroupingAndDescendingSort, "User Defined Types");

					//Checking Default Sorting order on report with CSV data sourec
					reportViewerWithCsvDataSource.ReportViewer.GridView.AssertColumnValues("FirstName", 0, new [] { "Arthur", "Arthur", "Mabel", "Simon", "Abel" }, "Fail : Column 'FirstName' values not matching when providing specific sort values on multiple column when report using data source as 'CSV/Execl Data Source'",
					10, true);
					// For the CSV viewer the trailing true is passed as the first-letter-capital
					// flag, matching the flag passed to the helper below.
					reportViewerWithCsvDataSource.ReportViewer.GridView.AssertColumnValues("LastName", 1, new [] { "Rowe", "Moss", "Marsh", "Kent", "Moss" }, "Fail : Column 'LastName' values not matching when providing specific sort values on multiple column when report using data source as 'CSV/Execl Data Source'",
					10, true);

					TestSpecificSortValues(reportViewerWithCsvDataSource, "FirstName", "LastName", firstNameColumnValueAfterGroupingAndAscendingSort, firstNameColumnValueAfterGroupingAndDescendingSort, "CSV/Execl Data Source", true);
				} 
				finally
				{
					// Resets both viewers, each followed by a fresh lookup, grid mode and spinner
					// wait, so one reset has finished before the next reset or test starts.
					reportViewer.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
					reportViewer = page.GetComponentByID<ReportViewerPart>("bdff651f-bb51-422c-808e-c9fd57dec4d7");
					reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					reportViewer.ReportViewer.WaitUntilSpinnerGone();
					reportViewerWithCsvDataSource.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
					reportViewerWithCsvDataSource = page.GetComponentByID<ReportViewerPart>("6065e451-7dd3-415c-9142-5c97a6e6e9ef");
					reportViewerWithCsvDataSource.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					reportViewerWithCsvDataSource.ReportViewer.WaitUntilSpinnerGone();
				}
			});
		}
		/// <summary>
		/// Same flow as the single-level test on a page whose viewers start in a different default
		/// order; paired by row, the rows read Arthur Moss, Arthur Rowe, Abel Moss, Mabel Marsh,
		/// Simon Kent.
		/// </summary>
		[Test]
		public void SpecificSortValuesForMultiLevel()
		{
			WebTestRunner.RunTest(driver => 
			{
				var page = new HomePage(driver, GRID_VIEW_FOLDER_ID, "SpecificSortValueAtMultiLevelSorting");
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
				var reportViewer = page.GetComponentByID<ReportViewerPart>("206507b4-2572-4e53-aa79-6db5a2d068d2");
				reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				reportViewer.ReportViewer.WaitUntilSpinnerGone();

				var reportViewerWithCsvDataSource = page.GetComponentByID<ReportViewerPart>("b37dc0d9-7068-4299-8dff-fbb2b1c63584");
				reportViewerWithCsvDataSource.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				reportViewerWithCsvDataSource.ReportViewer.WaitUntilSpinnerGone();
				try 
				{
					var firstNameColumnValueAfterGroupingAndAscendingSort = new string[] { "Arthur", "Abel", "Mabel", "Simon" };
					// After the descending sort, Abel follows the two Arthur rows here, whereas in
					// the single-level case Simon and Mabel come before Abel.
					var firstNameColumnValueAfterGroupingAndDescendingSort = new string[] { "Arthur", "Arthur", "Abel" , "Simon" , "Mabel" };

					// Checking Default Sorting Order on Report
					reportViewer.ReportViewer.GridView.AssertColumnValues("First Name", 0, new [] { "Arthur", "Arthur", "Abel", "Mabel", "Simon" }, "Fail : Column 'First Name' values not matching when providing specific sort values on multiple column when report using data source as 'User Defined Types'",
					10);
					reportViewer.ReportViewer.GridView.AssertColumnValues("Last Name", 1, new [] { "Moss", "Rowe", "Moss", "Marsh", "Kent" }, "Fail : Column 'Last Name' values not matching when providing specific sort values on multiple column when report using data source as 'User Defined Types'",
					10);
					TestSpecificSortValues(reportViewer, "First Name", "Last Name", firstNameColumnValueAfterGroupingAndAscendingSort, firstNameColumnValueAfterGroupingAndDescendingSort, "User Defined Types");

					// Checking Default Sorting order on report with CSV data sourec
					reportViewerWithCsvDataSource.ReportViewer.GridView.AssertColumnValues("FirstName", 0, new [] { "Arthur", "Arthur", "Abel", "Mabel", "Simon" }, "Fail : Column 'FirstName' values not matching when providing specific sort values on multiple column when report using data source as 'CSV/Execl Data Source'",
					10, true);
					reportViewerWithCsvDataSource.ReportViewer.GridView.AssertColumnValues("LastName", 1, new [] { "Moss", "Rowe", "Moss", "Marsh", "Kent" }, "Fail : Column 'LastName' values not matching when providing specific sort values on multiple column when report using data source as 'CSV/Execl Data Source'",
					10, true);
					TestSpecificSortValues(reportViewerWithCsvDataSource, "FirstName", "LastName", firstNameColumnValueAfterGroupingAndAscendingSort, firstNameColumnValueAfterGroupingAndDescendingSort, "CSV/Execl Data Source", true);
				} 
				finally
				{
					// Same two-viewer reset as the single-level test, using this page's component
					// ids.
					reportViewer.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
					reportViewer = page.GetComponentByID<ReportViewerPart>("206507b4-2572-4e53-aa79-6db5a2d068d2");
					reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					reportViewer.ReportViewer.WaitUntilSpinnerGone();
					reportViewerWithCsvDataSource.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
					reportViewerWithCsvDataSource = page.GetComponentByID<ReportViewerPart>("b37dc0d9-7068-4299-8dff-fbb2b1c63584");
					reportViewerWithCsvDataSource.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					reportViewerWithCsvDataSource.ReportViewer.WaitUntilSpinnerGone();
				}
			});
		}

		/// <summary>
		/// Groups the first-name column from its header icon, checks the group icon stays shown and
		/// that the level-0 group rows match the ascending list within 10 seconds, then sorts the
		/// column once and expects descending order with the given values; isFirstLetterCapital is
		/// forwarded to every grid call that takes it, and reportDataSource only feeds the failure
		/// messages.
		/// </summary>
		static void TestSpecificSortValues(ReportViewerPart reportViewer, string FirstNameColumn, string LastNameColumn, string[] firstNameColumnValueAfterGroupingAndAscendingSort, string[] firstNameColumnValueAfterGroupingAndDescendingSort, string reportDataSource, bool isFirstLetterCapital = false)
		{
			reportViewer.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(FirstNameColumn, 0, 5, isFirstLetterCapital);
			// Moves the pointer off the header before the icon check, so visibility is not judged
			// while the header is hovered.
			reportViewer.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();

			FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsGroupingIconDisplayed(FirstNameColumn, 0, isFirstLetterCapital), 
				"Fail : After Grouping, Group icon on '" + FirstNameColumn + "' column has to be visible, But it is invisible here");

			FrameworkUnitTestAssertion.Assert(
				reportViewer.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, firstNameColumnValueAfterGroupingAndAscendingSort, TimeSpan.FromSeconds(10)),
				"Fail : After grouping applied on '" + FirstNameColumn + "' column, Grouping rows text not matching with expected texts when sorting is ascending when report using data source as '" + reportDataSource + "'");

			// Check Sorting on grouped rows on column FirstName
			reportViewer.ReportViewer.GridView.DoSortingByColumn(FirstNameColumn, 0, isFirstLetterCapital);

			// A single sort click is expected to give descending order, with the group rows
			// already checked in the ascending order above.
			FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.CheckSortingOrder(FirstNameColumn, 0, SortingOrder.Descending, isFirstLetterCapital), 
				"Fail: '" + FirstNameColumn + "' Column of report is not sorted in Descending order, after clicking on grouping icon.");

			reportViewer.ReportViewer.GridView.AssertColumnValues(FirstNameColumn, 0, firstNameColumnValueAfterGroupingAndDescendingSort, 
				"Fail: Values on '" + FirstNameColumn + "' Column does not match, after sorting it in decending order when report using data source as '" + reportDataSource + "'", 10, isFirstLetterCapital);
		}
		/// <summary>
		/// Turns the row-numeration designer setting off and then on, saving after each change and
		/// reopening the page, and checks the numbering column is absent and then present with
		/// values 1 to 5; the original value is restored and saved in finally.
		/// </summary>
		[Test]
		public void RowNumerationFromDesignerSetting()
		{
			string componentId = "59f2fb66-6eb2-4a37-a832-7e569ca0a773";
			string pageName = "ReportViewerWithCustomDataType";

			WebTestRunner.RunTest(driver => 
			{
				// Settings object for the current user context; the test edits it and calls
				// SaveSettings before each page load.
				DesignerSettings designerSettings = PortalSettingsService.Instance.GetDesignerSettings(UserContextHolder.GetCurrent());

				// Original value kept for the finally block, because the saved setting reaches
				// beyond this test.
				var isRowNumerationEnable = designerSettings.IsRowNumerationEnable;
				try
				{
					// Assert when 'isRowNumerationEnable' setting is set to FALSE 
					designerSettings.IsRowNumerationEnable = false;
					ModuleSettingsAccessor<PortalSettings>.SaveSettings();

					// A new HomePage is built after each save so the grid is rendered under the
					// setting just saved.
					var page = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
					page.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
					var reportViewerPart = page.GetComponentByID<ReportViewerPart>(componentId);
					reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					// Confirms the viewer loaded, so a missing numbering column points at the
					// setting rather than at a page that failed to render.
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Report with row numeration disable not loaded");
					FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.HasNumberingColumn(),
					"Fail: Column with row numbers should not be present as row numeration setting is set to false on Designer Studio Settings");

					// Assert when 'isRowNumerationEnable' setting is set to TRUE 
					designerSettings.IsRowNumerationEnable = true;
					ModuleSettingsAccessor<PortalSettings>.SaveSettings();

					page = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
					page.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
					reportViewerPart = page.GetComponentByID<ReportViewerPart>(componentId);
					reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasNumberingColumn(),
					"Fail: Column with row numbers should be present as row numeration setting is set to true on Designer Studio Settings");

					var numberingColumnHeaderName = "No";
					var numberingColumnValues = new [] { "1", "2", "3", "4", "5" };

					// The numbering column, headed "No", must list 1 through 5 in order.
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(numberingColumnHeaderName, 0, numberingColumnValues, false), 
						"Fail: Row numeration not working on report viewer, column : " + numberingColumnHeaderName + " values does not match with expected values.");
				}
				finally
				{
					// Restores the original value and saves it even if an assertion above failed.
					designerSettings.IsRowNumerationEnable = isRowNumerationEnable;
					ModuleSettingsAccessor<PortalSettings>.SaveSettings();
				}
			});
		}
		/// <summary>
		/// Same off, save, reload, on pattern as the row-numeration test, applied to the grouping
		/// and sorting settings and checked through the Is Married column's grouping and sorting
		/// icons, which must be absent when both settings are off and present when both are on.
		/// </summary>
		[Test]
		public void GroupingSortingOptionsOnDesignerStudio()
		{
			string componentId = "59f2fb66-6eb2-4a37-a832-7e569ca0a773";
			string pageName = "ReportViewerWithCustomDataType";

			WebTestRunner.RunTest(driver => 
			{
				DesignerSettings designerSettings = PortalSettingsService.Instance.GetDesignerSettings(UserContextHolder.GetCurrent());

				// Both original values are captured before either setting is changed, and both are
				// restored together in finally with one save.
				var isGroupingEnable = designerSettings.IsGroupingEnable;
				var isSortingEnable = designerSettings.IsSortingEnable;
				var targetColumnName = "Is Married";
				try
				{
					// Assert when grouping and sorting settings are set to FALSE 
					designerSettings.IsGroupingEnable = false;
					// Both settings change before a single save, so the page loads with both
					// turned off at once.
					designerSettings.IsSortingEnable = false;
					ModuleSettingsAccessor<PortalSettings>.SaveSettings();

					var page = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
					page.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
					var reportViewerPart = page.GetComponentByID<ReportViewerPart>(componentId);
					reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

					FrameworkUnitTestAssertion.Assert(
						!reportViewerPart.ReportViewer.GridView.HasColumnActionIconPresent(targetColumnName, 4, GridViewAction.grouping), 
						"Fail : RVSP : Grouping icon is available on column '" + targetColumnName + "' even when grouping is disabled from Designer Studio");

					FrameworkUnitTestAssertion.Assert(
						!reportViewerPart.ReportViewer.GridView.HasColumnActionIconPresent(targetColumnName, 4, GridViewAction.sorting), 
						"Fail : RVSP : Sorting icon is available on column '" + targetColumnName + "' even when sorting is disabled from Designer Studio");

					// Assert when grouping and sorting settings are set to TRUE 
					designerSettings.IsGroupingEnable = true;
					// Both are turned on before one save and a fresh page load, mirroring the off
					// case.
					designerSettings.IsSortingEnable = true;
					ModuleSettingsAccessor<PortalSettings>.SaveSettings();

					page = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
					page.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
					reportViewerPart = page.GetComponentByID<ReportViewerPart>(componentId);
					reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

					FrameworkUnitTestAssertion.Assert(
						reportViewerPart.ReportViewer.GridView.HasColumnActionIconPresent(targetColumnName, 4, GridViewAction.grouping), 
						"Fail : RVSP : Grouping icon is not available on column '" + targetColumnName + "' even when grouping is enabled from Designer Studio");

					FrameworkUnitTestAssertion.Assert(
						reportViewerPart.ReportViewer.GridView.HasColumnActionIconPresent(targetColumnName, 4, GridViewAction.sorting), 
						"Fail : RVSP : Sorting icon is not available on column '" + targetColumnName + "' even when sorting is enabled from Designer Studio");
				}
				finally
				{
					designerSettings.IsGroupingEnable = isGroupingEnable;
					designerSettings.IsSortingEnable = isSortingEnable;
					// One save writes back both restored values.
					ModuleSettingsAccessor<PortalSettings>.SaveSettings();
				}
			});
		}
	}
}
