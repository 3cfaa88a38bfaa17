using System;
using System.Linq;
using System.Drawing;
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using Welnotec.Components;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using TorveNor.Utilities.Data;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
	public partial class SilverAdvancedDataGridTest
	{
		/// <summary>
		/// Unit test for below tasks.
		/// 1) Verifying the pagination ber is displayed on the advanced data grid when more then ten rows present for showing their data.
		/// 2) Verifying the pagination numbers are updated on the pagination bar, when current page is changed either by clicking on Next, Previous 
		/// (binoculars, fast forward, fast rewind) buttons, or by clicking on a current page number.
		/// 3) Verifying that pagination bar is not displayed on the control, when only single row is present.
		/// 4) Verifying that pagination bar is shown as per the number of available rows, even when rows per page is set to 1.
		/// 5) Verifying that pagination numbers and pagination bar is updated on the control after deleting last available row on the grid.    
		/// </summary>
		[Test]
		public void PaginationTest()
		{
			WebTestRunner.RunTest( driver =>
			{
				// The flow id and component ids below point to fixed designer data. The row names
				// and counts asserted later depend on that data.
				var flowPage = new RunFlowPage( driver, "66fb0a0e-15b0-11e9-9c69-902b34b3f4ae", UserId, Password );

				//Editable date data grid
				var dataGrid = flowPage.GetComponentByID<SilverAdvancedDataGrid>( "b5141259-cc02-4fbb-afd5-6d430b9f6d4f" ).SetDataGridMode( AdvancedDataGridMode.SingleSelect );
				// Culture is set before any assertion so that values are read and compared in the
				// same culture the test expects.
				dataGrid.Culture = Culture;
				// The view must finish loading before the paging controls or cells are queried.
				FrameworkUnitTestAssertion.Assert( dataGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode with page bar set on report not loaded with grid view" );

				//Check Page number bar is visible.
				FrameworkUnitTestAssertion.Assert( dataGrid.ReportViewer.HasPagingControlsDisplayed( 2 ), "Fail : Pagination ber is not displayed on the advanced data grid" );

				//Check first page is active
				FrameworkUnitTestAssertion.Assert( dataGrid.ReportViewer.HasPageActive( 1 ), "Fail : First page is not active by default" );

				//Set RowsPerPageProperty
				dataGrid.ReportViewer.RowsPerPage = 2;

				//Check column data per grid page
				string[] expectedValues = { "Madhura", "Shubham" };
				// The names expected on each page follow the row order of the flow data and this
				// grid's two rows per page.
				dataGrid.AdvancedGridView.AssertColumnValues( "First Name", 0, expectedValues, "Fail : First Name column values not matching for first page" );
				// Five rows at two per page give ceil(5 / 2) = 3 pages: 1-2, 3-4 and 5-5. The
				// later page 3 and last-page checks depend on this total of 5 rows in the flow
				// data.
				dataGrid.ReportViewer.assertPagingText( "Showing 1-2 of 5", "Fail : Pagination text is not matching with expected text on first page" );

				//Navigate Next Page
				dataGrid.ReportViewer.NavigateGridPage( GridNavigation.Next );

				//Check Second page is active 
				FrameworkUnitTestAssertion.Assert( dataGrid.ReportViewer.HasPageActive( 2 ), "Fail : Second page is not active when navigated to it by using Next button" );

				//Check column data per grid page
				string[] expectedValues1 = { "Aditya", "Aashay" };
				// The second page holds rows 3 and 4.
				dataGrid.AdvancedGridView.AssertColumnValues( "First Name", 0, expectedValues1, "Fail : First Name column values not matching for second page" );
				// The range moves by the page size, so page 2 reads "3-4 of 5".
				dataGrid.ReportViewer.assertPagingText( "Showing 3-4 of 5", "Fail : Pagination text is not matching with expected text on second page" );

				//Navigate Previous Page
				dataGrid.ReportViewer.NavigateGridPage( GridNavigation.Previous );

				//Check first page is active 
				FrameworkUnitTestAssertion.Assert( dataGrid.ReportViewer.HasPageActive( 1 ), "Fail : First page is not active when navigated to it by using Previous button" );

				//Navigate to third page
				dataGrid.ReportViewer.NavigateToGridPageNumber( 3 );

				//Check third page is active 
				FrameworkUnitTestAssertion.Assert( dataGrid.ReportViewer.HasPageActive( 3 ), "Fail :Third page is not active when navigated to it by clicking on its link" );

				//Check column data per grid page
				string[] expectedValues2 = { "Aditya" };
				// Page 3 holds only the fifth row. Its name is the same as a row on page 2 because
				// the data repeats it.
				dataGrid.AdvancedGridView.AssertColumnValues( "First Name", 0, expectedValues2, "Fail : First Name column values not matching for third page" );

				//Navigate First Page
				dataGrid.ReportViewer.NavigateGridPage( GridNavigation.FirstPage );

				//Check First page is active 
				FrameworkUnitTestAssertion.Assert( dataGrid.ReportViewer.HasPageActive( GridPage.FirstPage ), "Fail : First page is not active when navigated to it by clicking on its link" );

				//Navigate Last Page
				dataGrid.ReportViewer.NavigateGridPage( GridNavigation.LastPage );

				//Check last page is active 
				FrameworkUnitTestAssertion.Assert( dataGrid.ReportViewer.HasPageActive( GridPage.LastPage ), "Fail : Third page is not active when navigated to it by clicking on its link" );
				// The last of the three pages holds only the fifth row, so the start and end of
				// the range are both 5.
				dataGrid.ReportViewer.assertPagingText( "Showing 5-5 of 5", "Fail : Pagination text is not matching with expected text on third page" );

				//Set Single select mode for Editable Date data grid
				var dataGrid1 = flowPage.GetComponentByID<SilverAdvancedDataGrid>( "bc41dcd2-c10a-4e51-9c04-14e78c6e51ae" ).SetDataGridMode( AdvancedDataGridMode.SingleSelect );
				// This grid is separate from the first one. Its report uses one row per page, and
				// the add and remove buttons below act on it.
				dataGrid1.Culture = Culture;

				// Add opens a property grid dialog whose Name and FirstName fields are filled in
				// below.
				SilverDynamicDataGridAddButton btnAdd = flowPage.GetComponentByID<SilverDynamicDataGridAddButton>( "5f735292-bbea-4723-aa4e-d54b892a7881" );
				// In SingleSelect mode each click removes the row currently shown as active, as
				// the steps below rely on.
				SilverDynamicDataGridRemoveButton btnRemove = flowPage.GetComponentByID<SilverDynamicDataGridRemoveButton>( "0900f43b-6077-4c6b-9977-42e8674c3fb0" );

				// Load is checked before the first row is read, since the delete steps assume
				// David is shown first.
				FrameworkUnitTestAssertion.Assert( dataGrid1.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode with page bar set as one on report not loaded with grid view" );

				// Check first row is selected
				dataGrid1.AdvancedGridView.AssertColumnValues( "First Name", 0, new string[] { "David" }, "Fail : First Name column values not matching for first page" );

				//Check Page number bar is visible.
				FrameworkUnitTestAssertion.Assert( dataGrid1.ReportViewer.HasPagingControlsDisplayed( 5 ), "Fail : Pagination bar is not displayed on the advanced data grid when there is three data row present with report set to rows per page as one" );
				// This second grid's report is set to one row per page, so its four rows give four
				// pages, each with a range of the form "n-n of 4".
				dataGrid1.ReportViewer.assertPagingText( "Showing 1-1 of 4", "Fail : Pagination text is not matching with expected text on first page" );

				// Delete the first row (currently active row) on the control and then check the below behaviour.
				btnRemove.Click();
				//Check Page number bar is visible.
				FrameworkUnitTestAssertion.Assert( dataGrid1.ReportViewer.HasPagingControlsDisplayed( 5 ), "Fail : Pagination bar is not displayed on the advanced data grid after deleting one row and currently there is only single data row is present" );

				////Check Second Data row is selected and present on first page after performing one delete operation.
				dataGrid1.AdvancedGridView.AssertColumnValues( "First Name", 0, new string[] { "Martin" }, "Fail : First Name column values not matching for first page after deleting one row" );

				// After one delete the total drops from 4 to 3, and the view stays on page 1. The
				// row that moved up, Martin, is now the one shown there.
				dataGrid1.ReportViewer.assertPagingText( "Showing 1-1 of 3", "Fail : Pagination text is not matching with expected text on first page" );

				//Navigate Last page
				dataGrid1.ReportViewer.NavigateGridPage( GridNavigation.LastPage );
				// Moving to another page reloads the grid, so the cell values are read only after
				// the spinner disappears. Reading earlier can return the rows of the previous
				// page.
				dataGrid1.ReportViewer.WaitUntilSpinnerGone();

				// Check second data row on last page which is also selected currently.
				dataGrid1.AdvancedGridView.AssertColumnValues( "First Name", 0, new string[] { "Bob" }, "Fail : First Name column values not matching for the last page after deleting one row and navigating to the last page" );

				//Check last page is active 
				FrameworkUnitTestAssertion.Assert( dataGrid1.ReportViewer.HasPageActive( GridPage.LastPage ), "Fail : Third page is not active when navigated to it by clicking on it" );
				// With three rows left at one per page, the last page is page 3. Its range is "3-3
				// of 3".
				dataGrid1.ReportViewer.assertPagingText( "Showing 3-3 of 3", "Fail : Pagination text is not matching with expected text on third page" );

				//Delete the last row available on the report
				btnRemove.Click();
				// The delete reloads the grid and moves it to another page. Wait for this to
				// finish, or the asserts that follow see stale rows.
				dataGrid1.ReportViewer.WaitUntilSpinnerGone();

				//Check the data of active row on the grid.
				dataGrid1.AdvancedGridView.AssertColumnValues( "First Name", 0, new string[] { "Like" }, "Fail : First Name column values not matching for second page after deleting all data from the last page" );

				//Check Page number bar is visible since there are more rows to display on first page.
				FrameworkUnitTestAssertion.Assert( dataGrid1.ReportViewer.HasPagingControlsDisplayed( 5 ), "Fail : Pagination bar is not displayed on the advanced data grid after deleting all data from the last page, even when multiple pages are present." );
				// Deleting the only row on page 3 leaves 2 rows at one per page, so the grid must
				// fall back to page 2. The text then reads "2-2 of 2" rather than staying on a
				// page that no longer exists.
				FrameworkUnitTestAssertion.Assert( dataGrid1.ReportViewer.HasPageActive( 2 ), "Fail: Second page is not active after deleting all data from the third page" );

				//Check Pagination bar text
				dataGrid1.ReportViewer.assertPagingText( "Showing 2-2 of 2", "Fail : Pagination text is not matching with expected text after deleting all data from the last page" );

				//Delete the last row available on the report
				btnRemove.Click();

				// check line segment is hidden and pagination code is not rendered on the client side.
				FrameworkUnitTestAssertion.Assert( !dataGrid1.ReportViewer.HasPagingControlsDisplayed( 5 ), "Fail : Pagination bar is displayed on the control when only single row is present" );

				//Check the data of active row on the grid.
				dataGrid1.AdvancedGridView.AssertColumnValues( "First Name", 0, new string[] { "Martin" }, "Fail : First Name column values not matching on the first page after deleting all data of other pages" );

				//Delete the last row available on the report
				btnRemove.Click();

				// check no data displayed text and selected row on the Advanced Data Grid control.
				FrameworkUnitTestAssertion.Assert( dataGrid1.AdvancedGridView.HasNoDataWithWait( 5 ), "Fail : RVSP : No data Message is not displayed after removing all rows" );

				// Add new row on the empty advanced data grid control.
				// 1) We cannot select some row when control is empty.
				// 2) Same time when advanced grid has only single page, it should be displayed without Pagination bar.
				// 3) When new row is added dialog is refeshed.
				btnAdd.Click();
				// A new dialog object is built after each Add click, because the earlier dialog
				// has closed by then.
				PropertyGridDialog dialog = new PropertyGridDialog( flowPage, "Add" );
				StringEditor nameEditor = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>( "Name" );
				// This Name value only fills the dialog. The grid checks read the FirstName
				// column.
				nameEditor.Text = "DummyValue";
				StringEditor trueIDEditor = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>( "FirstName" );
				trueIDEditor.Text = "Dave";
				dialog.SubmitValueOnPropertyGrid();
				// Wait for the dialog to close before reading the grid, because submitting it
				// refreshes the grid.
				dialog.PropertyGrid.IsPropertyGridClosed();
				dataGrid1.ReportViewer.WaitUntilSpinnerGone();

				// Check data is added successfully.
				FrameworkUnitTestAssertion.Assert( !dataGrid1.ReportViewer.HasPagingControlsDisplayed( 5 ), "Fail : Pagination bar is displayed on the advanced data grid after adding a single row when rows per page is set to 1 on the report" );
				// Dave was entered through the "FirstName" editor. He is the only row, so he
				// appears at row 0 of the First Name column.
				dataGrid1.AdvancedGridView.AssertColumnValues( "First Name", 0, new string[] { "Dave" }, "Fail : First Name column values not matching for first page after adding new row" );

				// Add second row on the advanced data grid control.
				// 1) Test rows per page as 1, to check pagination text and  pagination bar is displayed when more then two rows present with rows per page as 1.
				btnAdd.Click();
				// This replaces the dialog from the first add, which closed when it was submitted.
				dialog = new PropertyGridDialog( flowPage, "Add" );
				nameEditor = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>( "Name" );
				// A different Name value is used so the second added row differs from the first.
				nameEditor.Text = "DummyValue1";
				trueIDEditor = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>( "FirstName" );
				trueIDEditor.Text = "Tom";
				dialog.SubmitValueOnPropertyGrid();
				dialog.PropertyGrid.IsPropertyGridClosed();

				// Check data is added successfully and pagination bar displayed with correct text.
				FrameworkUnitTestAssertion.Assert( dataGrid1.ReportViewer.HasPagingControlsDisplayed( 5 ), "Fail : Pagination bar is not displayed on the advanced data grid when two rows are added and row per page is set to 1 on the report" );
				// Two rows at one per page give two pages, and the new row should not become the
				// one shown on page 1.
				dataGrid1.ReportViewer.assertPagingText( "Showing 1-1 of 2", "Fail : Pagination text is not matching with expected text after adding data total 2 data row are present one on each row" );

			} );
		}

		/// <summary>
		/// Verify column name interchange feature.
		/// 1) Verify that on-client side, AdvancedGridView reflects the data correctly after changing the order of the columns.
		/// 2) Verify that Resizing on a specific property having Resizing set to true will be update the UI properly.
		/// </summary>
		[Test]
		public void ColumnInterchangeAndResizeTest()
        {
			WebTestRunner.RunTest( driver =>
			{
				// The row values and column names asserted below come from the data of this flow.
				var flowPage = new RunFlowPage( driver, "94260892-b7ec-11e8-9c42-902b34b3f4ae", UserId, Password );
				SilverButton testButton = flowPage.GetComponentByID<SilverButton>( "e9a8f72c-9ff7-4e01-ac5b-277f9c3c4a08" );

				var dataGridOne = flowPage.GetComponentByID<SilverAdvancedDataGrid>( "2eab50f3-5f84-4151-8188-1133280443ff" ).SetDataGridMode( AdvancedDataGridMode.SingleSelect );
				// Resizing is done on a second grid in OutputAll mode. That way the column move on
				// dataGridOne cannot shift which column sits at index 0 here.
				var dataGridTwo = flowPage.GetComponentByID<SilverAdvancedDataGrid>( "b710b510-72f3-450e-92e8-3f609728de63" ).SetDataGridMode( AdvancedDataGridMode.OutputAll );
				dataGridOne.Culture = Culture;
				dataGridTwo.Culture = Culture;
				// Both grids must finish loading before a column is moved or resized. A drag on an
				// unloaded header has nothing to act on.
				FrameworkUnitTestAssertion.Assert( dataGridOne.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as Single Select grid does not loaded with grid view" );
				FrameworkUnitTestAssertion.Assert( dataGridTwo.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as OutputAll grid does not loaded with grid view" );

				string[] actualOne = { "Bike Name", "Bike Model" };
				string[] actualTwo = { "Bike Model", "Bike Name" };
				string[] expectedOne = { "Ducati", "Honda", "Yamaha", "Kawasaki" };
				string[] expectedTwo = { "SuperSport", "Rebel 300/500", "SCR 950", "Z125 Pro" };

				//Rearranging Columns
				dataGridOne.AdvancedGridView.MoveColumn( "Bike Name", 0, 1 );
				// After "Bike Name" is moved from position 0 to 1, the headers must read in the
				// order of actualTwo.
				dataGridOne.AdvancedGridView.AssertExpectedColumnNames( actualTwo, "Fail : Column names on the advanced data grid is not matching with expected values after rearranging column" );
				// The column indexes here follow the new order, with Bike Model at 1 and Bike Name
				// at 0. The trailing 4 matches the length of the expected value arrays.
				dataGridOne.AdvancedGridView.AssertColumnValues( "Bike Model", 1, expectedTwo, "Fail : 'Bike Model' column row values not matching with expected values after interchanging the column position", 4 );
				dataGridOne.AdvancedGridView.AssertColumnValues( "Bike Name", 0, expectedOne, "Fail : 'Bike Name' column row values not matching with expected values after interchanging the column position", 4 );

				//Increasing column width.
				string headerName = "Bike Name";
				// Index 0 refers to dataGridTwo, whose columns were not moved, so "Bike Name" is
				// still first there.
				int colIndex = 0;
				var prevWidth = dataGridTwo.AdvancedGridView.GetColumnWidth( headerName, colIndex );
				dataGridTwo.AdvancedGridView.ResizeColumn( headerName, colIndex, 200 );
				var actualWidth = dataGridTwo.AdvancedGridView.GetColumnWidth( headerName, colIndex );
				// The expected widths assume the column starts about 100 wide. A drag of +200
				// should then give 300, and the -100 drag below should bring it back to 200.
				// HasSizeNearToExpextedSize allows small pixel differences from the browser.
				FrameworkUnitTestAssertion.Assert( dataGridTwo.AdvancedGridView.HasSizeNearToExpextedSize( actualWidth, 300 ), $"Fail: After increasing {headerName} column, its width is wrong, Expected : 300, Actual : {actualWidth}" );

				//Decreasing column width.
				dataGridTwo.AdvancedGridView.ResizeColumn( headerName, colIndex, -100 );
				actualWidth = dataGridTwo.AdvancedGridView.GetColumnWidth( headerName, colIndex );
				// This check depends on the resize above having reached about 300, because -100 is
				// applied on top of it.
				FrameworkUnitTestAssertion.Assert( dataGridTwo.AdvancedGridView.HasSizeNearToExpextedSize( actualWidth, 200 ), $"Fail : After decreasing {headerName} column, its width is wrong, Expected : 200, Actual : {actualWidth}" );
			} );
		}

		/// <summary>
		/// Verify Advanced Data Grid view with DateTimeColumn having various formatting.
		/// 1) Compare matching value of date time with formatting.
		/// </summary>
		[Test]
		public void DateTimeColumnFormatting()
        {
			WebTestRunner.RunTest( driver =>
			{
				// Each of the five grids in this flow shows the same DOB value in three columns
				// with different formats.
				var flowPage = new RunFlowPage( driver, "99b9faa6-c0d4-11e8-9c44-902b34b3f4ae", UserId, Password );

				var firstDataGridWithDateTimeColumn = flowPage.GetComponentByID<SilverAdvancedDataGrid>( "3cafa0d0-aed7-4a77-9589-72f404809a4b" ).SetDataGridMode( AdvancedDataGridMode.InfoOnly );
				var secondDataGridWithDateTimeColumn = flowPage.GetComponentByID<SilverAdvancedDataGrid>( "f802edb5-e0ef-442e-8f9a-c9a83514f852" ).SetDataGridMode( AdvancedDataGridMode.InfoOnly );
				var thirdDataGridWithDateTimeColumn = flowPage.GetComponentByID<SilverAdvancedDataGrid>( "fa0cf236-f7a2-4606-872d-2405f9697d7e" ).SetDataGridMode( AdvancedDataGridMode.InfoOnly );
				var fourthDataGridWithDateTimeColumn = flowPage.GetComponentByID<SilverAdvancedDataGrid>( "ae4e07ee-ca96-4121-a005-34b50fb44e6b" ).SetDataGridMode( AdvancedDataGridMode.InfoOnly );
				var fifthDataGridWithDateTimeColumn = flowPage.GetComponentByID<SilverAdvancedDataGrid>( "d5ea8643-50d0-444b-b427-30de2d3fefb7" ).SetDataGridMode( AdvancedDataGridMode.InfoOnly );

				SilverButton refreshButton = flowPage.GetComponentByID<SilverButton>( "d51456b0-a887-4f15-8a56-a6fa71618de4" );

				// Each load message names the three formats of that grid in column order, and the
				// GetCellValue index below follows that order.
				FrameworkUnitTestAssertion.Assert( firstDataGridWithDateTimeColumn.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as InfoOnly with DateTimeColumn with formatting 'ShortDateAndTime, ShortDate and FullDate' does not loaded with grid view" );
				FrameworkUnitTestAssertion.Assert( secondDataGridWithDateTimeColumn.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as InfoOnly with DateTimeColumn with formatting 'ShortTime, FullTime and LongDateAndTime' does not loaded with grid view" );
				FrameworkUnitTestAssertion.Assert( thirdDataGridWithDateTimeColumn.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as InfoOnly with DateTimeColumn with formatting 'FullDateAndTime, YearAndMonth and MonthAndDay' does not loaded with grid view" );
				FrameworkUnitTestAssertion.Assert( fourthDataGridWithDateTimeColumn.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as InfoOnly with DateTimeColumn with formatting 'Year, Month and Day' does not loaded with grid view" );
				FrameworkUnitTestAssertion.Assert( fifthDataGridWithDateTimeColumn.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as InfoOnly with DateTimeColumn with formatting 'Other and Date' does not loaded with grid view" );

				// Culture is set on all five grids before any expected value is built, so that
				// cell reading and formatting agree.
				firstDataGridWithDateTimeColumn.Culture = Culture;
				secondDataGridWithDateTimeColumn.Culture = Culture;
				thirdDataGridWithDateTimeColumn.Culture = Culture;
				fourthDataGridWithDateTimeColumn.Culture = Culture;
				fifthDataGridWithDateTimeColumn.Culture = Culture;

				// Every expected string is built from this one fixed value. The DOB cells in the
				// flow data must hold the same date and time, or every formatting check fails.
				DateTime dateTime = new DateTime( 1992, 11, 14, 11, 15, 30 );

				// The expected text comes from the same culture-aware helper and cultureInfo used
				// for the grids. The comparison then does not rely on hard-coded strings for one
				// locale.
				string expectedDateTime = firstDataGridWithDateTimeColumn.AdvancedGridView.GetFormattedDateTimeValue( DateTimeFormat.ShortDateAndTime, dateTime, cultureInfo );
				// The third argument picks which DOB column to read. Each grid holds three DOB
				// columns, formatted in the order named in its load message above.
				string actualDateTime = firstDataGridWithDateTimeColumn.AdvancedGridView.GetCellValue( "0", "DOB", 0 );
				FrameworkUnitTestAssertion.Assert( expectedDateTime.Equals( actualDateTime ), $"Fail: { "Formatted datetime value according to DateTimeFormat - '" + DateTimeFormat.ShortDateAndTime.ToString() + "' does not matched. Expected is '" + expectedDateTime + "' and actual is '" + actualDateTime + "'"}" );

				// Column 1 of the first grid is short date only.
				expectedDateTime = firstDataGridWithDateTimeColumn.AdvancedGridView.GetFormattedDateTimeValue( DateTimeFormat.ShortDate, dateTime, cultureInfo );
				actualDateTime = firstDataGridWithDateTimeColumn.AdvancedGridView.GetCellValue( "0", "DOB", 1 );
				FrameworkUnitTestAssertion.Assert( expectedDateTime.Equals( actualDateTime ), $"Fail: { "Formatted datetime value according to DateTimeFormat - '" + DateTimeFormat.ShortDate.ToString() + "' does not matched. Expected is '" + expectedDateTime + "' and actual is '" + actualDateTime + "'"}" );

				// Column 2 of the first grid is full date.
				expectedDateTime = firstDataGridWithDateTimeColumn.AdvancedGridView.GetFormattedDateTimeValue( DateTimeFormat.FullDate, dateTime, cultureInfo );
				actualDateTime = firstDataGridWithDateTimeColumn.AdvancedGridView.GetCellValue( "0", "DOB", 2 );
				FrameworkUnitTestAssertion.Assert( expectedDateTime.Equals( actualDateTime ), $"Fail: { "Formatted datetime value according to DateTimeFormat - '" + DateTimeFormat.FullDate.ToString() + "' does not matched. Expected is '" + expectedDateTime + "' and actual is '" + actualDateTime + "'"}" );

				// The second grid covers time formats in columns 0 and 1, with long date and time
				// in column 2.
				expectedDateTime = secondDataGridWithDateTimeColumn.AdvancedGridView.GetFormattedDateTimeValue( DateTimeFormat.ShortTime, dateTime, cultureInfo );
				actualDateTime = secondDataGridWithDateTimeColumn.AdvancedGridView.GetCellValue( "0", "DOB", 0 );
				FrameworkUnitTestAssertion.Assert( expectedDateTime.Equals( actualDateTime ), $"Fail: { "Formatted datetime value according to DateTimeFormat - '" + DateTimeFormat.ShortTime.ToString() + "' does not matched. Expected is '" + expectedDateTime + "' and actual is '" + actualDateTime + "'"}" );

				expectedDateTime = secondDataGridWithDateTimeColumn.AdvancedGridView.GetFormattedDateTimeValue( DateTimeFormat.FullTime, dateTime, cultureInfo );
				actualDateTime = secondDataGridWithDateTimeColumn.AdvancedGridView.GetCellValue( "0", "DOB", 1 );
				FrameworkUnitTestAssertion.Assert( expectedDateTime.Equals( actualDateTime ), $"Fail: { "Formatted datetime value according to DateTimeFormat - '" + DateTimeFormat.FullTime.ToString() + "' does not matched. Expected is '" + expectedDateTime + "' and actual is '" + actualDateTime + "'"}" );

				expectedDateTime = secondDataGridWithDateTimeColumn.AdvancedGridView.GetFormattedDateTimeValue( DateTimeFormat.LongDateAndTime, dateTime, cultureInfo );
				actualDateTime = secondDataGridWithDateTimeColumn.AdvancedGridView.GetCellValue( "0", "DOB", 2 );
				FrameworkUnitTestAssertion.Assert( expectedDateTime.Equals( actualDateTime ), $"Fail: { "Formatted datetime value according to DateTimeFormat - '" + DateTimeFormat.LongDateAndTime.ToString() + "' does not matched. Expected is '" + expectedDateTime + "' and actual is '" + actualDateTime + "'"}" );

				// The third grid holds full date and time, year and month, and month and day.
				expectedDateTime = thirdDataGridWithDateTimeColumn.AdvancedGridView.GetFormattedDateTimeValue( DateTimeFormat.FullDateAndTime, dateTime, cultureInfo );
				actualDateTime = thirdDataGridWithDateTimeColumn.AdvancedGridView.GetCellValue( "0", "DOB", 0 );
				FrameworkUnitTestAssertion.Assert( expectedDateTime.Equals( actualDateTime ), $"Fail: { "Formatted datetime value according to DateTimeFormat - '" + DateTimeFormat.FullDateAndTime.ToString() + "' does not matched. Expected is '" + expectedDateTime + "' and actual is '" + actualDateTime + "'"}" );

				expectedDateTime = thirdDataGridWithDateTimeColumn.AdvancedGridView.GetFormattedDateTimeValue( DateTimeFormat.YearAndMonth, dateTime, cultureInfo );
				actualDateTime = thirdDataGridWithDateTimeColumn.AdvancedGridView.GetCellValue( "0", "DOB", 1 );
				FrameworkUnitTestAssertion.Assert( expectedDateTime.Equals( actualDateTime ), $"Fail: { "Formatted datetime value according to DateTimeFormat - '" + DateTimeFormat.YearAndMonth.ToString() + "' does not matched. Expected is '" + expectedDateTime + "' and actual is '" + actualDateTime + "'"}" );

				expectedDateTime = thirdDataGridWithDateTimeColumn.AdvancedGridView.GetFormattedDateTimeValue( DateTimeFormat.MonthAndDay, dateTime, cultureInfo );
				actualDateTime = thirdDataGridWithDateTimeColumn.AdvancedGridView.GetCellValue( "0", "DOB", 2 );
				FrameworkUnitTestAssertion.Assert( expectedDateTime.Equals( actualDateTime ), $"Fail: { "Formatted datetime value according to DateTimeFormat - '" + DateTimeFormat.MonthAndDay.ToString() + "' does not matched. Expected is '" + expectedDateTime + "' and actual is '" + actualDateTime + "'"}" );

				// The fourth grid holds each part alone: year, month and day.
				expectedDateTime = fourthDataGridWithDateTimeColumn.AdvancedGridView.GetFormattedDateTimeValue( DateTimeFormat.Year, dateTime, cultureInfo );
				actualDateTime = fourthDataGridWithDateTimeColumn.AdvancedGridView.GetCellValue( "0", "DOB", 0 );
				FrameworkUnitTestAssertion.Assert( expectedDateTime.Equals( actualDateTime ), $"Fail: { "Formatted datetime value according to DateTimeFormat - '" + DateTimeFormat.Year.ToString() + "' does not matched. Expected is '" + expectedDateTime + "' and actual is '" + actualDateTime + "'"}" );

				expectedDateTime = fourthDataGridWithDateTimeColumn.AdvancedGridView.GetFormattedDateTimeValue( DateTimeFormat.Month, dateTime, cultureInfo );
				actualDateTime = fourthDataGridWithDateTimeColumn.AdvancedGridView.GetCellValue( "0", "DOB", 1 );
				FrameworkUnitTestAssertion.Assert( expectedDateTime.Equals( actualDateTime ), $"Fail: { "Formatted datetime value according to DateTimeFormat - '" + DateTimeFormat.Month.ToString() + "' does not matched. Expected is '" + expectedDateTime + "' and actual is '" + actualDateTime + "'"}" );

				expectedDateTime = fourthDataGridWithDateTimeColumn.AdvancedGridView.GetFormattedDateTimeValue( DateTimeFormat.Day, dateTime, cultureInfo );
				actualDateTime = fourthDataGridWithDateTimeColumn.AdvancedGridView.GetCellValue( "0", "DOB", 2 );
				FrameworkUnitTestAssertion.Assert( expectedDateTime.Equals( actualDateTime ), $"Fail: { "Formatted datetime value according to DateTimeFormat - '" + DateTimeFormat.Day.ToString() + "' does not matched. Expected is '" + expectedDateTime + "' and actual is '" + actualDateTime + "'"}" );

				// Only the Other format takes an explicit pattern. The other formats take their
				// pattern from the culture.
				expectedDateTime = fifthDataGridWithDateTimeColumn.AdvancedGridView.GetFormattedDateTimeValue( DateTimeFormat.Other, dateTime, cultureInfo, "dddd, dd MMMM yyyy hh:mm:tt" );
				actualDateTime = fifthDataGridWithDateTimeColumn.AdvancedGridView.GetCellValue( "0", "DOB", 0 );
				FrameworkUnitTestAssertion.Assert( expectedDateTime.Equals( actualDateTime ), $"Fail: { "Formatted datetime value according to DateTimeFormat - '" + DateTimeFormat.Other.ToString() + "' does not matched. Expected is '" + expectedDateTime + "' and actual is '" + actualDateTime + "'"}" );

				// Column 1 of the fifth grid uses the plain Date format, with no custom pattern.
				expectedDateTime = fifthDataGridWithDateTimeColumn.AdvancedGridView.GetFormattedDateTimeValue( DateTimeFormat.Date, dateTime, cultureInfo );
				actualDateTime = fifthDataGridWithDateTimeColumn.AdvancedGridView.GetCellValue( "0", "DOB", 1 );
				FrameworkUnitTestAssertion.Assert( expectedDateTime.Equals( actualDateTime ), $"Fail: { "Formatted datetime value according to DateTimeFormat - '" + DateTimeFormat.Date.ToString() + "' does not matched. Expected is '" + expectedDateTime + "' and actual is '" + actualDateTime + "'"}" );

				// Validating EditCell to check DateTime Picker Icon is displayed or not
				firstDataGridWithDateTimeColumn.EditCellOnInlineEditDataGrid( "0", "DOB", 0 );
				// The picker icon is expected only on the column that shows both date and time.
				// The two asserts below expect it to be absent on the short date and full date
				// columns.
				FrameworkUnitTestAssertion.Assert( firstDataGridWithDateTimeColumn.IsDateTimePickerIconDisplayedOnEditableColumn( "0", "DOB", 0, true), $"Fail: Date time picker icon is not displayed on 'DOB' column having short date and time format of firstDataGridWithDateTimeColumn data grid." );

				// Each cell is edited before its icon is checked, because the icon appears only in
				// edit mode.
				firstDataGridWithDateTimeColumn.EditCellOnInlineEditDataGrid( "0", "DOB", 1 );
				// The call above puts this cell into edit mode first. Without that step, a missing
				// icon would pass without testing anything.
				FrameworkUnitTestAssertion.Assert( !firstDataGridWithDateTimeColumn.IsDateTimePickerIconDisplayedOnEditableColumn( "0", "DOB", 1, true ), $"Fail: Date time picker icon is displayed on 'DOB' column having short date format of firstDataGridWithDateTimeColumn data grid." );

				// Full date holds no time either, so no picker icon is expected here.
				firstDataGridWithDateTimeColumn.EditCellOnInlineEditDataGrid( "0", "DOB", 2 );
				FrameworkUnitTestAssertion.Assert( !firstDataGridWithDateTimeColumn.IsDateTimePickerIconDisplayedOnEditableColumn( "0", "DOB", 2, true ), $"Fail: Date time picker icon is displayed on 'DOB' column having full date format of firstDataGridWithDateTimeColumn data grid." );
			} );
		}
	}
}
