using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using System.Linq;
using TorveNor.Design.Flow;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    /// <summary>
    /// Each test drives a live portal through the browser and changes shared state, either report
    /// data through flows or saved column settings. Every test undoes its changes in a finally
    /// block so later tests start from the defaults.
    /// </summary>
    [TestFixture]
    [FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
    public class GridViewTest
    {
        /// <summary>
        /// Folder that holds the page with the column property report. Both column tests open it by
        /// page name.
        /// </summary>
        private const string GRID_VIEW_FOLDER_ID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";
        /// <summary>
        /// Checks that paging keeps up when rows are deleted or added while the run-report dialog
        /// is open. The asserts run in a fixed order because each flow works on the data left by
        /// the step before it.
        /// </summary>
        [Test]
        public void PaginationTestWhenAddingOrDeletingData()
        {
            // Folder holding the "List" page whose report viewer runs the one-row-per-page report.
            string folderID = "7c1eca72-8205-11e9-9c7c-902b34b3f4ae";

            // The finally block below clears every row, so the seeded data never leaks into other
            // runs, even when an assert fails partway through.
            WebTestRunner.RunTest(driver =>
            {
                // The data flows are started in a fixed order inside this block. Reordering them
                // changes which rows exist and breaks the expected names and paging texts.
                try
                {
                    // This flow seeds the data the test relies on: three rows in the report, one
                    // per page, with David first and Like last. Every expected name and paging
                    // text below depends on that data and on its order.
                    TorveNor.Design.Flow.FlowEngine.Start("cd96b92d-8205-11e9-9c7c-902b34b3f4ae");
                    // opening the page inside the folder
                    HomePage homepage = new HomePage(driver, folderID, "List");
                    // waiting for spinner to go so that the report can be selected
                    homepage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    // fetching the report viewer on the page
                    JaltaTec.UnitTests.Web.PageModels.Report.ReportViewerPart reportViewerPart = homepage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    // changing the view of the report viewer to grid
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // id of the report which has data on each of it's page
                    string id = "ReportWithSingleRowOnEachPage";
                    // selecting the report on viewer
                    reportViewerPart.ReportViewer.GridView.SelectEntity(id);
                    // running the report
                    reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                    // waiting for the spinner to stop
                    homepage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    // getting the report viewer in the dialog
                    RunReportDialog reportDialog = new RunReportDialog(homepage, id);
                    // waiting for the data to be loaded in the run report dialog
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    // The dialog opens in its own viewer, so grid mode is set again here; the mode
                    // chosen on the page does not carry into the dialog, and without this the grid
                    // view asserts below would look at the wrong view.
                    reportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                    // asserting whether report viewer part is loaded
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"'{id}' report not loaded");
                    // asserting whether grid view is displayed in the report viewer
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                    // asserting the row count
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.MatchDataRowsCountWithWait(1, System.TimeSpan.FromSeconds(10)),
                        $"Fail: Data row count does not match when rows per page is set to 1. Expected row count: 1 but getting: {reportDialog.ReportViewerPart.GridView.GetDataRowsCount()}");
                    // asserting whether the paging container is visible
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.HasPagingControlsDisplayed(5),
                        "Fail : Pagination bar is not loaded even when report has 4 pages - one row data on each page");
                    // Asserting column name
                    reportDialog.ReportViewerPart.GridView.AssertColumnValues("First Name", 0, new[] { "David" }, message: "Fail: First Name column values not matching for first page");
                    // asserting paging text
                    reportDialog.ReportViewerPart.assertPagingText("Showing 1-1 of 3", "Fail: Pagination text is not matching with expected text on first page");
                    // navigating to the last page
                    reportDialog.ReportViewerPart.NavigateGridPage(GridNavigation.LastPage);
                    // Paging fetches rows from the server, so each navigation must wait for the
                    // spinner before any assert; otherwise the assert may read rows from the page
                    // that was shown before.
                    reportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                    // asserting the data on the last page
                    reportDialog.ReportViewerPart.GridView.AssertColumnValues("First Name", 0, new[] { "Like" }, message: "Fail: First Name column values not matching for the last page");
                    // asserting if page active button is displayed under the page controls or not
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.HasPagingControlsDisplayed(5), "Fail: Pagination bar is not displayed when navigating to the last page");
                    // With one row per page and three rows, the last page is page 3, so the
                    // last-page button must leave page 3 active and the text must read "Showing
                    // 3-3 of 3".
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.HasPageActive(3), "Fail: Third page is not active when navigated to it by clicking on the last page button");
                    // asserting paging text
                    reportDialog.ReportViewerPart.assertPagingText("Showing 3-3 of 3", "Fail: Pagination text is not matching with expected text on first page");
                    // deleting all data from the current last page
                    TorveNor.Design.Flow.FlowEngine.Start("f1ed5a57-82c8-11e9-9c7c-902b34b3f4ae");
                    // waiting for the report to reload
                    reportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                    // asserting the data on new last page, which is 2 here [2 - viz = 2, similar to navigating]
                    reportDialog.ReportViewerPart.GridView.AssertColumnValues("First Name", 0, new[] { "Martin" }, message: "Fail: First Name column values not matching for the new last page after deleting all data from the old last page");
                    // asserting if pagination bar is still present
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.HasPagingControlsDisplayed(5), "Fail: Pagination bar is not displayed on the second page after deleting all data from the last page");
                    // asserting if 2nd page is displayed on the report
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.HasPageActive(2), "Fail: Second page is not active after deleting all data from the third/last page");
                    //assert pagination text check
                    reportDialog.ReportViewerPart.assertPagingText("Showing 2-2 of 2", "Fail: Pagination text is not matching with expected text of the second page after deleting all data from the third/last page");
                    // navigating to the first page
                    reportDialog.ReportViewerPart.NavigateGridPage(GridNavigation.FirstPage);
                    // After the deletion only two rows remain, so the first page reads "Showing
                    // 1-1 of 2"; the wait keeps the assert from reading rows left over from page
                    // 2.
                    reportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                    // asserting the data on the first page
                    reportDialog.ReportViewerPart.GridView.AssertColumnValues("First Name", 0, new[] { "David" }, message: "Fail: First Name column values not matching for the first page");
                    // asserting if the paging bar is still displayed
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.HasPagingControlsDisplayed(5), "Fail : Pagination bar is not displayed when navigating from the last page to the first page");
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.HasPageActive(1), "Fail: First page is not active when navigated to it by clicking on the first page button");
                    // asserting paging text
                    reportDialog.ReportViewerPart.assertPagingText("Showing 1-1 of 2", "Fail: Pagination text is not matching with expected text on first page");
                    // removing data from first page
                    TorveNor.Design.Flow.FlowEngine.Start("5c34f702-82cb-11e9-9c7c-902b34b3f4ae");
                    // waiting for the report to reload
                    reportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                    // since one page is removed only one page is left. The page viewer is now on the 2nd page, so we assert Martin which is in the next page even after deleting the current page
                    reportDialog.ReportViewerPart.GridView.AssertColumnValues("First Name", 0, new[] { "Martin" }, message: "Fail: First Name column values not matching for the new first page after deleting all data from the old first page");
                    // since one page is left out, the paging bar should be removed from the report viewer
                    FrameworkUnitTestAssertion.Assert(!reportDialog.ReportViewerPart.HasPagingControlsDisplayed(5), "Fail: Pagination bar is displayed on the report viewer when only single row and single page is present");

                    ////// ASSERTING THAT THE PAGINATION BAR WHICH IS LOADED EVEN WHEN DATA IS DELETED - NOT SUPPOSED TO HAPPEN
                    //// removing data from all the page
                    TorveNor.Design.Flow.FlowEngine.Start("c38b9771-821c-11e9-9c7c-902b34b3f4ae");
                    // waiting for the report to reload
                    reportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                    // asserting if the report is loaded
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasNoDataWithWait(2), "Fail: 'No data to display' message is not shown on grid view when all data's are deleted");
                    //// a row added back in 2nd page
                    TorveNor.Design.Flow.FlowEngine.Start("ef11efdd-821c-11e9-9c7c-902b34b3f4ae");
                    // waiting for the report to reload
                    reportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                    // asserting if the new data is now present
                    reportDialog.ReportViewerPart.GridView.AssertColumnValues("First Name", 0, new[] { "Bob" }, message: "Fail: First Name column values not matching after new data to the report");
                    // A single row fits in one page at one row per page, so the paging bar must
                    // stay hidden even after data comes back to an empty report.
                    FrameworkUnitTestAssertion.Assert(!reportDialog.ReportViewerPart.HasPagingControlsDisplayed(5), "Fail: Pagination bar is displayed on the report viewer when only single row and single page is present");

                    // ASSERTING THAT THE PAGINATION BAR IS DISPLAYED FOR REPORT VIEWER WHEN DATA FROM THE SECOND PAGE IS APPEARING DURING THE RUNNING STATE OF THE APP
                    TorveNor.Design.Flow.FlowEngine.Start("ef11efdd-821c-11e9-9c7c-902b34b3f4ae");
                    // waiting for the report to reload
                    reportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                    // asserting if the new data is now present
                    reportDialog.ReportViewerPart.GridView.AssertColumnValues("First Name", 0, new[] { "Bob" }, message: "Fail: First Name column values not matching after new data to the report");
                    // The second run of the same add flow gives two rows, which makes a second
                    // page. The grid reloads on its own, so wait again before checking that the
                    // paging bar shows up.
                    reportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                    // Two rows at one row per page make two pages, so the bar must now be shown
                    // and the viewer stays on the first page: "Showing 1-1 of 2".
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.HasPagingControlsDisplayed(5), "Fail: Pagination bar is not displayed on the report viewer after adding one new data as data per page is set to 1 on report");
                    // assert the text to by Showing 1-1 of 2 after adding the new data - it is displayed on the first page
                    reportDialog.ReportViewerPart.assertPagingText("Showing 1-1 of 2", "Fail: Pagination text is not matching with expected text on first page after adding new data which is displayed on the new page");
                }
                finally
                {
                    // CLEARING THE ADDED DATA
                    TorveNor.Design.Flow.FlowEngine.Start("c38b9771-821c-11e9-9c7c-902b34b3f4ae");
                }
            });
        }
        /// <summary>
        /// Sorting set through the column properties dialog must reorder the "Is Married" values,
        /// and setting it back to None must bring back the order the data source gives.
        /// </summary>
        [Test]
        public void SortingThroughEditColumnTest()
        {
            // Both column tests use the same report viewer component, so the saved column settings
            // of one test would affect the other unless they are reset in finally.
            string componentId = "76877560-f93a-4b22-ac8a-b260e287e131";
            // Page name as it is known in the folder.
            string pageName = "ColumnPropertyEditPage";
            // Any sorting saved through the dialog stays on the report, so the finally block
            // resets the report settings back to the defaults.
            WebTestRunner.RunTest(driver =>
            {
                // opening the page inside the folder
                HomePage homepage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                // waiting for 5 seconds
                homepage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // fetching the report viewer on the page
                JaltaTec.UnitTests.Web.PageModels.Report.ReportViewerPart reportViewerPart = homepage.GetComponentByID<ReportViewerPart>(componentId);
                // changing the view of the report viewer to grid
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // waiting for data to load
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                // asserting if the report viewer is loaded
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Report Viewer part is not loaded");
                // asserting if the data is loaded or not
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsDataLoaded(5), "Fail: Data is not loaded");
                // asserting if the Grid view is loaded
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with GridView");
                // Setup asserts run before this try, so a page that fails to load skips the reset,
                // because nothing has been changed yet.
                try
                {
                    // asserting the mentioned columns are present with correct column names
                    reportViewerPart.ReportViewer.GridView.AssertExpectedColumnNames(new string[] { "Last Name", "Is Married" }, "Fail : Report : Names of default columns are not matching with expected column names");
                    // Column index 1 is passed together with the name in every lookup below; both
                    // must match the second column of the grid.
                    string columnName = "Is Married";
                    // Checking that the edit column icon is loaded under the action container of the report
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasColumnActionIconPresent(
                        columnName, 1, GridViewAction.editColumn), $"Fail : RVSP : No edit action icon found on '{columnName}' Column.");
                    // clicking on the edit column properties
                    reportViewerPart.ReportViewer.GridView.ClickOnEditColumnPropertiesIcon(columnName, 1);
                    // This is the unsorted order the data source returns. It is reused as the
                    // expected result once sorting is set back to None.
                    string[] defaultColumnValues = new string[] { "False", "False", "True", "True", "False" };
                    // asserting column values from ascending order
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues(columnName, 1, defaultColumnValues, $"Fail : RVSP : Default values for column '{columnName}' not matching");
                    // getting the property grid dialog by clicking on the edit icon
                    PropertyGridDialog propertyGridDialog = new PropertyGridDialog(homepage, "Edit Column Properties");
                    // This flag must be set before the editors are looked up, so the dialog model
                    // finds the column editor's fields.
                    propertyGridDialog.IsColumnPropertyEditorDialog = true;
                    // setting show advanced properties to true to get the sorting.
                    BoolEditor advancedEditorPropertyGrid = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Show Advanced Properties");
                    // Sorting is an advanced property and does not appear until this option is on.
                    advancedEditorPropertyGrid.Value = true;
                    // clicking on the drop down button
                    ComboEditor sortingEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Sorting");
                    // The list has to be opened before an item can be picked.
                    sortingEditor.ClickOnDropDownButton();
                    // setting it to ascending
                    sortingEditor.SelectItem("Ascending");
                    // submitting the property grid
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    // getting the report viewer to check the changed data is loaded as expected
                    reportViewerPart = homepage.GetComponentByID<ReportViewerPart>(componentId);
                    // changing the view of the report viewer to grid
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // Ordinal ordering puts "False" before "True": {F,F,T,T,F} becomes
                    // {F,F,F,T,T}.
                    string[] defaultColumnValuesAscending = defaultColumnValues.OrderBy(t => t).ToArray();
                    // asserting if the 'Is Married' is sorted in ascending order.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues(columnName, 1, defaultColumnValuesAscending, $"Fail : RVSP : Values for column '{columnName}' not matching after changing sorting to Ascending from column property editor");
                    // Submitting reloads the grid, so the viewer is fetched again above and the
                    // edit icon is clicked on the fresh grid.
                    reportViewerPart.ReportViewer.GridView.ClickOnEditColumnPropertiesIcon(columnName, 1);
                    // getting the property grid dialog by clicking on the edit icon
                    propertyGridDialog = new PropertyGridDialog(homepage, "Edit Column Properties");
                    // Every dialog instance needs the column-editor flag again; a new object does
                    // not keep the earlier setting.
                    propertyGridDialog.IsColumnPropertyEditorDialog = true;
                    // setting show advanced properties to true to get the sorting.
                    advancedEditorPropertyGrid = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Show Advanced Properties");
                    // The advanced option is set again because the dialog is opened anew each
                    // time.
                    advancedEditorPropertyGrid.Value = true;
                    // clicking on the drop down button
                    sortingEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Sorting");
                    // The list is opened again to choose another order.
                    sortingEditor.ClickOnDropDownButton();
                    // setting it to descending
                    sortingEditor.SelectItem("Descending");
                    // submitting the property grid
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    // getting the report viewer again to check the data changes
                    reportViewerPart = homepage.GetComponentByID<ReportViewerPart>(componentId);
                    // changing the view of the report viewer to grid
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // Descending order gives {T,T,F,F,F}, the reverse of the ascending result.
                    string[] defaultColumnValuesDescending = defaultColumnValues.OrderByDescending(t => t).ToArray();
                    // asserting if the 'Is Married' column is sorted in descending order.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues(columnName, 1, defaultColumnValuesDescending, $"Fail : RVSP : Values for column '{columnName}' not matching after changing sorting to Descending from column property editor");
                    // The dialog is opened from the grid that was just re-fetched.
                    reportViewerPart.ReportViewer.GridView.ClickOnEditColumnPropertiesIcon(columnName, 1);
                    // getting the property grid dialog by clicking on the edit icon
                    propertyGridDialog = new PropertyGridDialog(homepage, "Edit Column Properties");
                    // Column-editor flag for the new dialog instance.
                    propertyGridDialog.IsColumnPropertyEditorDialog = true;
                    // setting show advanced properties to true to get the sorting.
                    advancedEditorPropertyGrid = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Show Advanced Properties");
                    // The Sorting field is hidden until advanced properties are shown.
                    advancedEditorPropertyGrid.Value = true;
                    // clicking on the drop down button
                    sortingEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Sorting");
                    // Opening the list so None can be picked, which brings back the unsorted
                    // order.
                    sortingEditor.ClickOnDropDownButton();
                    // setting it to none
                    sortingEditor.SelectItem("None");
                    // submitting the property grid
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    // getting the report viewer again to check the data changes
                    reportViewerPart = homepage.GetComponentByID<ReportViewerPart>(componentId);
                    // changing the view of the report viewer to grid
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // asserting the order defined from the dataframes flow
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues(columnName, 1, defaultColumnValues, $"Fail : RVSP : Values for column '{columnName}' not matching after changing sorting to No Sort (None) from column property editor");
                }
                finally
                {
                    // resetting the report settings
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    // getting the report viewer again to check the data changes
                    reportViewerPart = homepage.GetComponentByID<ReportViewerPart>(componentId);
                    // changing the view of the report viewer to grid
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// Turning off "Can Sort", "Can Group" and "Visible" at run time must remove the matching
        /// icons or the column, and any such change must enable the report's Reset setting option.
        /// </summary>
        [Test]
        public void EditColumnPropertiesTest()
        {
            // This is the same component as in the sorting test, so this test relies on the
            // sorting test having reset its settings.
            string componentId = "76877560-f93a-4b22-ac8a-b260e287e131";
            // Page name inside the grid view folder.
            string pageName = "ColumnPropertyEditPage";
            // The finally block resets the report header so the hidden column and the changed
            // flags do not stay saved.
            WebTestRunner.RunTest(driver =>
            {
                // opening the page inside the folder
                HomePage homepage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                // waiting for 2 seconds
                homepage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                // fetching the report viewer on the page
                JaltaTec.UnitTests.Web.PageModels.Report.ReportViewerPart reportViewerPart = homepage.GetComponentByID<ReportViewerPart>(componentId);
                // changing the view of the report viewer to grid
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // The first assert below checks that Reset is disabled, which only holds when no
                // column settings are saved yet.
                try
                {
                    // Column index 1 goes with this name in every lookup below.
                    string columnName = "Is Married";
                    // Checking that the edit column icon is loaded under the action container of the report
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasColumnActionIconPresent(
                        columnName, 1, GridViewAction.editColumn), $"Fail : RVSP : No edit action icon found on '{columnName}' Column.");
                    //expanding the header of the report
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // Checking if the reset setting button is not enabled in the report viewer part
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.ReportHeader.IsResetSettingEnabled(), $"Fail : Reset setting option is enable");
                    //collapsing the header of the report
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // asserting if the Sorting action is present on the "Is Married" column
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsSortingIconPresent(
                        columnName, 1, false), $"Fail : RVSP : Sorting icon not found on '{columnName}' column.");
                    // clicking on the edit column properties
                    reportViewerPart.ReportViewer.GridView.ClickOnEditColumnPropertiesIcon(columnName, 1);
                    // getting the property grid dialog by clicking on the edit icon
                    PropertyGridDialog propertyGridDialog = new PropertyGridDialog(homepage, "Edit Column Properties");
                    // This flag must be set before any editor is looked up.
                    propertyGridDialog.IsColumnPropertyEditorDialog = true;
                    // setting show advanced properties to true to get the sorting.
                    BoolEditor advancedEditorPropertyGrid = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Show Advanced Properties");
                    // "Can Sort" is only shown once advanced properties are on.
                    advancedEditorPropertyGrid.Value = true;
                    // getting the property grid cell
                    BoolEditor sortingPropertyGrid = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Can Sort");
                    // Turning sorting off should remove the sorting icon from the column header.
                    sortingPropertyGrid.Value = false;
                    // submitting the property editor dialog
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    // getting the report viewer again to check the data changes
                    reportViewerPart = homepage.GetComponentByID<ReportViewerPart>(componentId);
                    // changing the view of the report viewer to grid
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // asserting if the Sorting action is not present
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsSortingIconPresent(
                        columnName, 1, false), $"Fail : RVSP : Sorting icon found on '{columnName}' column, even after un-checking 'Can Sort' option from column properties at run time");
                    // asserting if grouping action is present
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconPresent(
                        columnName, 1, false), $"Fail : RVSP : Grouping icon not found on '{columnName}' column.");
                    // clicking on the edit column properties
                    reportViewerPart.ReportViewer.GridView.ClickOnEditColumnPropertiesIcon(columnName, 1);
                    // getting the property grid dialog by clicking on the edit icon
                    propertyGridDialog = new PropertyGridDialog(homepage, "Edit Column Properties");
                    // A new dialog instance needs the column-editor flag again.
                    propertyGridDialog.IsColumnPropertyEditorDialog = true;
                    // setting show advanced properties to true to get the grouping
                    advancedEditorPropertyGrid = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Show Advanced Properties");
                    // "Can Group" is an advanced property.
                    advancedEditorPropertyGrid.Value = true;
                    // getting the property grid cell
                    BoolEditor groupPropertyGrid = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Can Group");
                    // Turning grouping off should remove the grouping icon.
                    groupPropertyGrid.Value = false;
                    // submitting the property editor dialog
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    // getting the report viewer again to check the data changes
                    reportViewerPart = homepage.GetComponentByID<ReportViewerPart>(componentId);
                    // changing the view of the report viewer to grid
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // asserting if the grouping action is not present
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsGroupingIconPresent(
                        columnName, 1, false), $"Fail : RVSP :  Grouping icon found on '{columnName}' column, even after un-checking 'Can Group' option from column properties at run time");
                    // clicking on the edit column properties
                    reportViewerPart.ReportViewer.GridView.ClickOnEditColumnPropertiesIcon(columnName, 1);
                    // getting the property grid dialog by clicking on the edit icon
                    propertyGridDialog = new PropertyGridDialog(homepage, "Edit Column Properties");
                    // The flag is set again for the new dialog.
                    propertyGridDialog.IsColumnPropertyEditorDialog = true;
                    // setting show advanced properties to true to get the grouping
                    advancedEditorPropertyGrid = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Show Advanced Properties");
                    // The advanced option is shown again so that both flags can be restored.
                    advancedEditorPropertyGrid.Value = true;
                    // getting the property grid cell
                    groupPropertyGrid = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Can Group");
                    // Both flags are turned back on in one submit, so the icons must come back
                    // together.
                    groupPropertyGrid.Value = true;
                    // getting the property grid cell
                    sortingPropertyGrid = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Can Sort");
                    // Sorting was turned off earlier in this test and is turned back on here.
                    sortingPropertyGrid.Value = true;
                    // submitting the property editor dialog
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    // getting the report viewer again to check the data changes
                    reportViewerPart = homepage.GetComponentByID<ReportViewerPart>(componentId);
                    // changing the view of the report viewer to grid
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // asserting if the grouping action is present
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconPresent(
                        columnName, 1, false), $"Fail : RVSP : Grouping icon not found on '{columnName}' column, even after Re-checking 'Can Group' option from column properties at run time");
                    // asserting if the Sorting action is present
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsSortingIconPresent(
                        columnName, 1, false), $"Fail : RVSP : Sorting icon not found on '{columnName}' column, even after Re-checking 'Can Sort' option from column properties at run time");
                    // asserting if the "Is Married" column is visible
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasColumnVisibleWithWait(
                        columnName, columnIndex: 1, maxTimeoutSecond: 2), $"Fail : RVSP : {columnName} column is not visible by default");
                    // clicking on the edit column properties
                    reportViewerPart.ReportViewer.GridView.ClickOnEditColumnPropertiesIcon(columnName, 1);
                    // getting the property grid dialog by clicking on the edit icon
                    propertyGridDialog = new PropertyGridDialog(homepage, "Edit Column Properties");
                    // The flag is set for the dialog used to hide the column.
                    propertyGridDialog.IsColumnPropertyEditorDialog = true;
                    // setting show advanced properties to true to get the sorting.
                    advancedEditorPropertyGrid = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Show Advanced Properties");
                    // "Visible" is an advanced property.
                    advancedEditorPropertyGrid.Value = true;
                    // getting the property grid cell
                    BoolEditor visiblePropertyGrid = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Visible");
                    // Hiding the column saves a setting that differs from the default, so Reset
                    // should become enabled.
                    visiblePropertyGrid.Value = false;
                    // submitting the property editor dialog
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    // getting the report viewer again to check the data changes
                    reportViewerPart = homepage.GetComponentByID<ReportViewerPart>(componentId);
                    // changing the view of the report viewer to grid
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // asserting if the "Is Married" column is not visible
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.HasColumnVisibleWithWait(
                        columnName, columnIndex: 1, maxTimeoutSecond: 2), $"Fail : RVSP : {columnName} column still there even when it was made hidden from edit column properties");
                    // Asserting that the Reset setting option is enabled
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // Checking if the reset setting button is enabled in the report viewer part
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.ReportHeader.IsResetSettingEnabled(), $"Fail : Reset setting option is disable");
                }
                finally
                {

                    // getting the report viewer to check the changed data is loaded as expected
                    reportViewerPart = homepage.GetComponentByID<ReportViewerPart>(componentId);
                    // changing the view of the report viewer to grid
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // check the Report Header Dialog and reset
                    reportViewerPart.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    // getting the report viewer to check the changed data is loaded as expected
                    reportViewerPart = homepage.GetComponentByID<ReportViewerPart>(componentId);
                    // changing the view of the report viewer to grid
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }
    }
}
