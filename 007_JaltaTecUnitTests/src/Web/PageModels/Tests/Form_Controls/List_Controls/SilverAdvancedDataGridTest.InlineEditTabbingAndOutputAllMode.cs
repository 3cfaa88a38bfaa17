using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using DataType = JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors.DataType;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    public partial class SilverAdvancedDataGridTest
    {
        /// <summary>
        /// Checks inline-edit tabbing on two grids: one where every column is editable, and one
        /// with hidden or non-editable columns between the editable ones. Tabbing must still work
        /// after a column is moved. After submit, it checks that value-change events on a second
        /// form push each edited cell type into another grid.
        /// </summary>
        [Test]
        public void InlineEditModeTabbingTest()
        {
            // Everything runs inside the runner's delegate against one browser session, so each
            // step depends on the page state left by the steps before it.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                RunFlowPage flowPage = new RunFlowPage(driver, "d2ea7059-c253-11e8-9c45-902b34b3f4ae", UserId, Password);
                // SetDataGridMode returns the grid, so the mode is set before anything else
                // touches it. Every later call on this grid assumes inline-edit behaviour.
                SilverAdvancedDataGrid advGrid = flowPage.GetComponentByID<SilverAdvancedDataGrid>("e5e4a5c6-6d12-4999-a82b-1ddd9bd2db6e").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
                SilverAdvancedDataGrid advGridLastColumnEditable = flowPage.GetComponentByID<SilverAdvancedDataGrid>("109ff4a3-e9bf-4348-aaf0-eb4c0754374b").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
                SilverButton btn = flowPage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");
                // Culture is set before any value is read or typed, so dates and numbers are
                // parsed and formatted the way the grid shows them.
                advGrid.Culture = Culture;
                advGridLastColumnEditable.Culture = Culture;
                //Assert datagrid loaded with inline edit data grid mode and grid view 
                FrameworkUnitTestAssertion.Assert(advGrid.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as InlineEdit grid mode not loaded with grid view where all columns were editable");
                // Both grids must show their grid view before any cell is clicked. Otherwise the
                // edit calls that follow would run against an empty view.
                FrameworkUnitTestAssertion.Assert(advGridLastColumnEditable.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as InlineEdit grid mode not loaded with grid view where some columns are editable");
                //To get in edit mode first click on a cell
                advGrid.EditCellOnInlineEditDataGrid("1", "Address", columnIndex: 0, waitForCellToGetEditable: true);
                // The first click gets a longer wait (4 seconds) than each tab step (2 seconds),
                // because it is the one that switches the grid into edit mode.
                FrameworkUnitTestAssertion.Assert(advGrid.IsCellEditable("1", "Address", columnIndex: 0, maximumWaitTimeSpan: TimeSpan.FromSeconds(4)),
                   "Address column does not become editable after clicking on the cell");
                //To check following cell gets active on tab key press, on the second row
                FrameworkUnitTestAssertion.Assert(advGrid.IsCellEditableAfterTab("1", "DOB", columnIndex: 1, maximumWaitTimeSpan: TimeSpan.FromSeconds(2)),
                    "Tabbing not working. DOB 'DateTime' type cell is expected to get editable after clicking on Tab from Address 'String' type column but it is not");
                // Each tab check presses Tab from the cell the previous step left editable. The
                // order of these asserts is the tab order being tested, so inserting or reordering
                // a step changes what is checked.
                FrameworkUnitTestAssertion.Assert(advGrid.IsCellEditableAfterTab("1", "Experience", columnIndex: 2, maximumWaitTimeSpan: TimeSpan.FromSeconds(2)),
                    "Tabbing not working. Experience 'Int32' type cell is expected to get editable after clicking on Tab from DOB 'DateTime' type column but it is not");
                FrameworkUnitTestAssertion.Assert(advGrid.IsCellEditableAfterTab("1", "Full Name", columnIndex: 3, maximumWaitTimeSpan: TimeSpan.FromSeconds(2)),
                    "Tabbing not working. FullName 'String' type cell is expected to get editable after clicking on Tab from Experience 'Int32' type column but it is not");
                // IsPermanant is the last column of this grid. The next tab is expected to wrap to
                // the next row.
                FrameworkUnitTestAssertion.Assert(advGrid.IsCellEditableAfterTab("1", "IsPermanant", columnIndex: 4, maximumWaitTimeSpan: TimeSpan.FromSeconds(2)),
                    "Tabbing not working. IsPermanant 'Boolean' type cell is expected to get editable after clicking on Tab from FullName 'String' type column but it is not");
                //To check tabbing on last cell of the row jumps to the first cell of second row
                FrameworkUnitTestAssertion.Assert(advGrid.IsCellEditableAfterTab("2", "Address", columnIndex: 0, maximumWaitTimeSpan: TimeSpan.FromSeconds(2)),
                    "Focus does not shift to next row after tabbing from the last cell of the previous row. Address 'String' type cell on 2nd row is expected to get editable after clicking on Tab from IsPermanant 'Boolean' type column but it is not");
                //Verify if tab key takes user to editable column even if those hidden columns are present between start and editable column
                advGridLastColumnEditable.EditCellOnInlineEditDataGrid("1", "Address", columnIndex: 0, waitForCellToGetEditable: true);
                // A separate click is needed because focus is still in the first grid. Tabbing
                // alone would never reach this one.
                FrameworkUnitTestAssertion.Assert(advGridLastColumnEditable.IsCellEditable("1", "Address", columnIndex: 0, maximumWaitTimeSpan: TimeSpan.FromSeconds(4)),
                    "Address column does not become editable after clicking on the cell");
                // The columnIndex values here are 0, 1, 2, then 4. Index 3 is skipped, so Tab must
                // pass over a column it cannot edit and land on IsPermanant.
                FrameworkUnitTestAssertion.Assert(advGridLastColumnEditable.IsCellEditableAfterTab("1", "Experience", columnIndex: 1, maximumWaitTimeSpan: TimeSpan.FromSeconds(2)),
                    "Tabbing not working. Experience 'Integer' type cell is expected to get editable after clicking on Tab from Address 'String' type column but it is not");
                //To check tab key takes user to editable column even if the hidden columns are present in between editable columns
                FrameworkUnitTestAssertion.Assert(advGridLastColumnEditable.IsCellEditableAfterTab("1", "DOB", columnIndex: 2, maximumWaitTimeSpan: TimeSpan.FromSeconds(2)),
                    "Tabbing not working. DOB 'DateTime' type cell is expected to get editable after clicking on Tab from Experience 'Integer' type column but it is not");
                // Going from DOB at index 2 straight to IsPermanant at index 4 is the case where a
                // non-editable column sits between two editable ones.
                FrameworkUnitTestAssertion.Assert(advGridLastColumnEditable.IsCellEditableAfterTab("1", "IsPermanant", columnIndex: 4, maximumWaitTimeSpan: TimeSpan.FromSeconds(2)),
                    "Tabbing not working. IsPermanant 'Boolean' type cell is expected to get editable after clicking on Tab from  DOB 'DateTime' type column but it is not");
                //To check tabbing on last cell of the row jumps to the first cell of second row
                FrameworkUnitTestAssertion.Assert(advGridLastColumnEditable.IsCellEditableAfterTab("2", "Address", columnIndex: 0, maximumWaitTimeSpan: TimeSpan.FromSeconds(2)),
                    "Focus does not shift to next row after tabbing from the last cell of the previous row. Address 'String' type cell on 2nd row is expected to get editable after clicking on Tab from IsPermanant 'Boolean' type column but it is not");
                //To check if data remains same if you move columns around and tab and data didn't get mischanged and to set focus on the tabbed cell 
                advGrid.EditCellOnInlineEditDataGrid("0", "Address", columnIndex: 0, waitForCellToGetEditable: true);
                // Address is moved while row 0 is still in edit mode. Later steps in this test
                // read and tab through the rearranged grid, so they depend on this move having
                // happened.
                advGrid.AdvancedGridView.MoveColumn("Address", moveFromPosition: 0, moveToPosition: 2);
                // The expected names are display labels ("Dob", "Is Permanant"), which differ from
                // the column labels passed to the cell helpers ("DOB", "IsPermanant").
                advGrid.AdvancedGridView.AssertExpectedColumnNames(new string[] { "Dob", "Experience", "Address", "Full Name", "Is Permanant" },
                    "Fail : Column names on the advanced data grid is not matching with expected values after rearranging column");
                // Row 0's Address must still read "Washington" after the move. The value is read a
                // second time only to build the failure message.
                FrameworkUnitTestAssertion.Assert(advGrid.AdvancedGridView.GetCellValue("0", "Address", columnIndex: 0, isWaitForCellUpdateAndGetEditable: true).Equals("Washington"),
                    "Fail: Editable cell value gets changed when interchaning column when cell was on editable mode." +
                       " Expected is 'Washington' and actual is '" + advGrid.AdvancedGridView.GetCellValue("0", "Address", columnIndex: 0, isWaitForCellUpdateAndGetEditable: true) + "'");
                //Click on a cell then then tab to move to next cell and see if the second cell is in editable mode
                advGrid.EditCellOnInlineEditDataGrid("0", "DOB", columnIndex: 1, waitForCellToGetEditable: true);
                // After the move the cell helpers still pass the indexes used before the move: DOB
                // 1, Experience 2, Address 0. Only the order of the steps follows the new visual
                // order.
                FrameworkUnitTestAssertion.Assert(advGrid.IsCellEditable("0", "DOB", columnIndex: 1, maximumWaitTimeSpan: TimeSpan.FromSeconds(4)),
                "DOB column does not become editable after clicking on the cell after interchanging column");
                // The tab order checked now follows the new layout: DOB, Experience, Address, Full
                // Name, IsPermanant.
                FrameworkUnitTestAssertion.Assert(advGrid.IsCellEditableAfterTab("0", "Experience", columnIndex: 2, maximumWaitTimeSpan: TimeSpan.FromSeconds(2)),
                    "Tabbing not working. Experience 'Int32' type cell is expected to get editable after clicking on Tab from DOB 'DateTime' type column but it is not");
                // Address is expected right after Experience because it was moved to position 2,
                // not at its old first position.
                FrameworkUnitTestAssertion.Assert(advGrid.IsCellEditableAfterTab("0", "Address", columnIndex: 0, maximumWaitTimeSpan: TimeSpan.FromSeconds(2)),
                    "Tabbing not working. Address 'string' type cell is expected to get editable after clicking on Tab from Experience 'Int32' type column but it is not");
                // Full Name keeps its index 3 and now follows Address in the tab order.
                FrameworkUnitTestAssertion.Assert(advGrid.IsCellEditableAfterTab("0", "Full Name", columnIndex: 3, maximumWaitTimeSpan: TimeSpan.FromSeconds(2)),
                    "Tabbing not working. Full Name 'String' type cell is expected to get editable after clicking on Tab from Address 'string' type column but it is not");
                // IsPermanant is still the last column after the move, so the next tab is expected
                // to wrap.
                FrameworkUnitTestAssertion.Assert(advGrid.IsCellEditableAfterTab("0", "IsPermanant", columnIndex: 4, maximumWaitTimeSpan: TimeSpan.FromSeconds(2)),
                    "Tabbing not working. IsPermanant 'Boolean' type cell is expected to get editable after clicking on Tab from FullName 'String' type column but it is not");
                //Check if tab jumps to first cell on second row when on last column of first row
                FrameworkUnitTestAssertion.Assert(advGrid.IsCellEditableAfterTab("1", "DOB", columnIndex: 1, maximumWaitTimeSpan: TimeSpan.FromSeconds(2)),
                   "Focus does not shift to next row after tabbing from the last cell of the previous row. DOB 'DateTime' type cell on 1st row is expected to get editable after clicking on Tab from IsPermanant 'Boolean' type column but it is not");

                // Submitting moves the flow to the next form. All later lookups use component ids
                // from that form.
                btn.Click();
                // Wait for the submit to finish before looking anything up. Otherwise the lookups
                // below could run against the form being left.
                flowPage.WaitForFormSubmit();
                // Both grids on this form are put into inline-edit mode and given the culture
                // before use, the same way as on the first form.
                SilverButton flowPagebtn = flowPage.GetComponentByID<SilverButton>("018c5382-ce1b-4da2-88a2-bc74fb7f58d2");
                SilverAdvancedDataGrid advdataGreadwithNoChange = flowPage.GetComponentByID<SilverAdvancedDataGrid>("631786c4-c42d-4f29-80b9-67b8d8c2405f").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
                SilverAdvancedDataGrid datagrid = flowPage.GetComponentByID<SilverAdvancedDataGrid>("938c5583-9e9c-4959-954b-6007ddd397a6").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
                // Culture matters here because DateTime and decimal values are typed into the
                // first grid and then compared as text in the second.
                advdataGreadwithNoChange.Culture = Culture;
                datagrid.Culture = Culture;
                //Assert field build on flow loaded with datagrid inline edit mode and grid view       
                FrameworkUnitTestAssertion.Assert(advdataGreadwithNoChange.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as InlineEdit grid mode not loaded with grid view");
                // Both grids must load before the row counts are compared. A grid that is not
                // loaded would also report a count and could give a misleading pass or fail.
                FrameworkUnitTestAssertion.Assert(datagrid.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as InlineEdit grid mode not loaded with grid view");
                //Check editable data grid which has data flow on value change event
                FrameworkUnitTestAssertion.Assert(advdataGreadwithNoChange.AdvancedGridView.MatchDataRowsCountWithWait(rows: 1, maxTimeoutToFindElement: TimeSpan.FromSeconds(5)),
                    string.Format("Fail: Advanced Data grid data row count does not match, Expected row count is '1' and getting '{0}'", advdataGreadwithNoChange.AdvancedGridView.GetDataRowsCount()));
                //Check second advanced data grid to see if on value change we get value from first datagrid
                FrameworkUnitTestAssertion.Assert(datagrid.AdvancedGridView.MatchDataRowsCountWithWait(rows: 0, maxTimeoutToFindElement: TimeSpan.FromSeconds(5)),
                    string.Format("Fail: On second advanced data grid data row count does not match even when no changes where made on first data grid which triggers data flow on value change event and sends value to second data grid, Expected row count is '0' and getting '{0}'", datagrid.AdvancedGridView.GetDataRowsCount()));
                //Set value to the first cell of the advanced data grid and its value is expected to flow via data flow to datagrid
                advdataGreadwithNoChange.EditCellAndSetValueOnInlineEditGridMode(rowNumber: "0", columnLabel: "DateOfBirth", dataType: typeof(DateTime),
                    value: new DateTime(2019, 4, 10, 10, 0, 0), columnIndex: 0);
                //Check if second advanced data grid gets value from the flow execution triggered from OutputAll adavnced data grid value change event on DateTime type parameter 
                FrameworkUnitTestAssertion.Assert(datagrid.AdvancedGridView.MatchDataRowsCountWithWait(rows: 1, maxTimeoutToFindElement: TimeSpan.FromSeconds(5)),
                    string.Format("Fail: On second advanced data grid data row count does not match when any changes made on the first advanced data grid which triggers data flow on value change event and sends value to second advanced data grid, Expected row count is '1' and getting '{0}'", datagrid.AdvancedGridView.GetDataRowsCount()));
                //To set focus on some different column say the second column and check data flow working as expected
                FrameworkUnitTestAssertion.Assert(advdataGreadwithNoChange.IsCellEditable("0", "Age", columnIndex: 1, maximumWaitTimeSpan: TimeSpan.FromSeconds(2)),
                    "Fail: 'Age' cell is expected to be in editable mode when hitting tab from 'DateOfBirth' cell where data flow also gets triggered on value change event");
                //Check if second advanced data grid gets value from the flow execution triggered from OutputAll adavnced data grid value change event on int type parameter 
                advdataGreadwithNoChange.EditCellAndSetValueOnInlineEditGridMode(rowNumber: "0", columnLabel: "Age", dataType: typeof(int), value: 24, columnIndex: 1);
                // This column check reads the second grid only after the value change. Putting it
                // before the set call would compare against the earlier state.
                datagrid.AdvancedGridView.AssertColumnValues(columnName: "Age", columnIndex: 1, columnValues: new string[] { "24" },
                    "Fail: Second advanced data grid 'Age' int type cell value does not get updated via data flow which gets executed on value change event of first advanced data grid.");
                //To check if other column with String type value gets valye from the flow execution triggered on value change
                FrameworkUnitTestAssertion.Assert(advdataGreadwithNoChange.IsCellEditable("0", "FirstName", columnIndex: 2, maximumWaitTimeSpan: TimeSpan.FromSeconds(2)),
                    "Fail: 'First Name' cell is expected to be in editable mode when hitting tab from 'Age' cell where data flow also gets triggered on value change event");
                // String case. "Bob" should reach the second grid's FirstName column unchanged.
                advdataGreadwithNoChange.EditCellAndSetValueOnInlineEditGridMode(rowNumber: "0", columnLabel: "FirstName", dataType: typeof(string), value: "Bob", columnIndex: 2);
                // Exactly one value is expected, because the second grid holds one row.
                datagrid.AdvancedGridView.AssertColumnValues(columnName: "FirstName", columnIndex: 2, columnValues: new string[] { "Bob" },
                      "Fail: Second advanced data grid 'FirstName' string type cell value does not get updated via data flow which gets executed on value change event of first data grid.");
                //To check if other column with Decimal type value gets valye from the flow execution triggered on value change
                FrameworkUnitTestAssertion.Assert(advdataGreadwithNoChange.IsCellEditable("0", "Height", columnIndex: 3, maximumWaitTimeSpan: TimeSpan.FromSeconds(2)),
                    "Fail: 'Height' cell is expected to be in editable mode when hitting tab from 'FirstName' cell where data flow also gets triggered on value change event");
                // One variable serves as both the typed value and the expected value, so the two
                // cannot drift apart.
                decimal heightValueToSet = 5.1m;
                // Decimal case. The set call receives the value as a decimal and the helper
                // handles the typing.
                advdataGreadwithNoChange.EditCellAndSetValueOnInlineEditGridMode(rowNumber: "0", columnLabel: "Height", dataType: typeof(decimal), value: heightValueToSet, columnIndex: 3);
                // The expected text is formatted with the test culture, not the default one. For
                // example, 5.1 shows as "5,1" under a culture that uses a decimal comma.
                datagrid.AdvancedGridView.AssertColumnValues(columnName: "Height", columnIndex: 3, columnValues: new string[] { heightValueToSet.ToString(cultureInfo) },
                     "Fail: Second advanced data grid 'Height' decimal type cell value does not get updated via data flow which gets executed on value change event of first advanced data grid.");
                //To check if other column with boolean get value from the data flow triggered on value change 
                FrameworkUnitTestAssertion.Assert(advdataGreadwithNoChange.IsCellEditable("0", "IsMarried", columnIndex: 4, maximumWaitTimeSpan: TimeSpan.FromSeconds(2)),
                    "Fail: 'IsMarried' cell is expected to be in editable mode when hitting tab from 'Height' cell where data flow also gets triggered on value change event");
                // Boolean case. false is set in the IsMarried column at index 4.
                advdataGreadwithNoChange.EditCellAndSetValueOnInlineEditGridMode(rowNumber: "0", columnLabel: "IsMarried", dataType: typeof(bool), value: false, columnIndex: 4);
                // bool.FalseString is "False", the text the second grid's cell is expected to
                // show.
                datagrid.AdvancedGridView.AssertColumnValues(columnName: "IsMarried", columnIndex: 4, columnValues: new string[] { bool.FalseString },
                    "Fail: Second data grid 'IsMarried' boolean type cell value does not get updated via data flow which gets executed on value change event of first data grid.");
                //To check if tab key takes focus to other cell once we have set value on last cell of the editable column
                FrameworkUnitTestAssertion.Assert(advdataGreadwithNoChange.IsCellEditable("0", "LastName", columnIndex: 5, maximumWaitTimeSpan: TimeSpan.FromSeconds(2)),
                    "Fail: 'LastName' cell is expected to be in editable mode when hitting tab from 'IsMarried' cell where data flow also gets triggered on value change event");
            });
        }

        /// <summary>
        /// Checks an output-all grid: the initial rows, adding a row through a dialog, removing a
        /// selected row, and selecting a row by clicking it. After submit, it checks that the full
        /// row set and the selected row each map to a grid on the next form.
        /// </summary>
        [Test]
        public void OutputAllModeBasicTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // Add and remove are separate button components, found by their own ids, not parts
                // of the grid.
                RunFlowPage flowPage = new RunFlowPage(driver, "127716b0-b04b-11e8-9c3c-902b34b3f4ae", UserId, Password);
                SilverButton button = flowPage.GetComponentByID<SilverButton>("d92cd2f2-ae15-48ef-888e-3d283fab5bde");
                // The grid is looked up in OutputAll mode, which the next form relies on to
                // receive both all rows and the selected row.
                SilverAdvancedDataGrid advGrid = flowPage.GetComponentByID<SilverAdvancedDataGrid>("4f410d62-3988-45dc-8b74-6e695e4dc0c2").SetDataGridMode(AdvancedDataGridMode.OutputAll);
                SilverDynamicDataGridAddButton dataGreadAddButton = flowPage.GetComponentByID<SilverDynamicDataGridAddButton>("d062d048-778b-4d12-846f-d33fe8267f83");
                SilverDynamicDataGridRemoveButton dataGreadRemoveButton = flowPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("b3dc4471-a4eb-4fb9-b897-b9dbb28eafb0");
                //Assert datagrid loaded with output mode and grid view
                FrameworkUnitTestAssertion.Assert(advGrid.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid does not loaded with grid view");
                // Culture is assigned after the load check but before any value is read. Value
                // comparisons below depend on it.
                advGrid.Culture = Culture;
                // Assert Total No. of rows on the Data Grid
                FrameworkUnitTestAssertion.Assert(advGrid.AdvancedGridView.MatchDataRowsCountWithWait(rows: 4, maxTimeoutToFindElement: TimeSpan.FromSeconds(5)),
                    string.Format("Fail: Data row count does not match on form load, Expected: '4' and Getting: '{0}'", advGrid.AdvancedGridView.GetDataRowsCount()));
                //Check column names and column values
                string[] expectedColumnNames = { "Bike Name", "Bike Model", "Bike Price" };
                // Column names are compared in display order. Column index 0 in the next call is
                // "Bike Name".
                advGrid.AdvancedGridView.AssertExpectedColumnNames(expectedColumnNames, "Fail : Column names on the advanced data grid is not matching with expected values");
                // Order matters: row values are expected in this exact sequence.
                string[] expectedBikeColumnValue = { "Ducati", "Honda", "Yamaha", "Kawasaki" };
                advGrid.AdvancedGridView.AssertColumnValues(columnName: "Bike Name", columnIndex: 0, columnValues: expectedBikeColumnValue,
                    "Fail : 'Bike Name' column data values not matching with expected values");
                //Check whether data grid add button is working so that new row gets added
                dataGreadAddButton.Click();
                //Enter values into the new row
                PropertyGridDialog addPropertyGrid = new PropertyGridDialog(flowPage, "Add", hasSubmit: true, isReadOnly: false);
                // Editors are found by data label, which can differ from the grid's column headers
                // ("BikeName" here, "Bike Name" in the grid). "Name" is a separate field from
                // "BikeName".
                StringEditor newRowName = addPropertyGrid.PropertyGrid.GetEditorByDataLabel<StringEditor>("Name");
                newRowName.Text = "DummyValue";
                StringEditor newRowBikeModel = addPropertyGrid.PropertyGrid.GetEditorByDataLabel<StringEditor>("BikeModel");
                newRowBikeModel.Text = "BMW ZSeries";
                StringEditor newRowBikeName = addPropertyGrid.PropertyGrid.GetEditorByDataLabel<StringEditor>("BikeName");
                newRowBikeName.Text = "BMW";
                // Numeric fields use DigitsEditor but still take their values as text.
                DigitsEditor newRowBikePrice = addPropertyGrid.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("BikePrice");
                newRowBikePrice.Text = "5555";
                DigitsEditor newRowMfgYear = addPropertyGrid.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("MfgYear");
                newRowMfgYear.Text = "2018";
                // Submitting the dialog is what adds the row. The count check below waits for the
                // grid to refresh.
                addPropertyGrid.SubmitValueOnPropertyGrid();
                addPropertyGrid.PropertyGrid.IsPropertyGridClosed();
                //Assert now if rows got successfully added
                FrameworkUnitTestAssertion.Assert(advGrid.AdvancedGridView.MatchDataRowsCountWithWait(rows: 5, maxTimeoutToFindElement: TimeSpan.FromSeconds(5)),
                string.Format("Fail: Data row count does not match after adding new row via Data Grid Add button, Expected: '5' and Getting: '{0}'", advGrid.AdvancedGridView.GetDataRowsCount()));
                //Check whether data grid remove button is working so the row gets removed
                advGrid.AdvancedGridView.SelectRowById("1");
                // 5 rows minus the removed one give the 4 checked below.
                dataGreadRemoveButton.Click();
                //Assert now if row  got successfullt got removed from the advanced data grid
                FrameworkUnitTestAssertion.Assert(advGrid.AdvancedGridView.MatchDataRowsCountWithWait(rows: 4, maxTimeoutToFindElement: TimeSpan.FromSeconds(5)),
                    string.Format("Fail: Data row count does not match after removing row via Data Grid Remove button, Expected: '4' and Getting: '{0}'", advGrid.AdvancedGridView.GetDataRowsCount()));
                //To check if the clicked row gets selected
                advGrid.AdvancedGridView.SelectRowByText("Kawasaki");
                // The expected row value "3" depends on which row was removed and which was added
                // above. Changing either step changes this expectation.
                FrameworkUnitTestAssertion.Assert(advGrid.AdvancedGridView.HasRowSelectedWithWait(rowValue: "3", waitTimeout: TimeSpan.FromSeconds(4)),
                   "Fail : Row does not get selected after clicking on the row");
                // The Kawasaki selection must still be active when the form is submitted, because
                // the next form's selected-value grid is filled from it.
                button.Click();
                flowPage.WaitForFormSubmit();
                //After form submit assert that the output from advanced data grid on output all mode gets mapped to the next form fields
                SilverButton nextButton = flowPage.GetComponentByID<SilverButton>("e18e5a70-13c1-4365-8323-b10db44443d9");
                // Both grids on the next form are output-all grids. They differ only in which
                // output of the previous grid is mapped to them.
                SilverAdvancedDataGrid advGridWithAllValueBeforeSubmit = flowPage.GetComponentByID<SilverAdvancedDataGrid>("225b68b8-96ad-4e95-b582-bd7a4d92fd26").SetDataGridMode(AdvancedDataGridMode.OutputAll);
                SilverAdvancedDataGrid advGridWithClickedValueBeforeSubmit = flowPage.GetComponentByID<SilverAdvancedDataGrid>("e2b8e540-4084-408a-8847-58cfeb98684c").SetDataGridMode(AdvancedDataGridMode.OutputAll);
                advGridWithAllValueBeforeSubmit.Culture = Culture;
                advGridWithClickedValueBeforeSubmit.Culture = Culture;
                //Assert if both advanced output all grid view loads
                FrameworkUnitTestAssertion.Assert(advGridWithAllValueBeforeSubmit.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid which gets all value from the previous form grid does not loaded with grid view");
                // Both views must load before counting. These counts are read once, without the
                // waiting match used elsewhere.
                FrameworkUnitTestAssertion.Assert(advGridWithClickedValueBeforeSubmit.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid which gets selected value from previous form grid does not loaded with grid view");
                //Check if all row value gets mapped to the next form 
                FrameworkUnitTestAssertion.Assert(advGridWithAllValueBeforeSubmit.AdvancedGridView.GetDataRowsCount() == 4,
                    string.Format("Fail: Unable to map all row values of advanced data grid of output all mode to the next form, Row count does not match Expected: '4' and Getting: '{0}'", advGridWithAllValueBeforeSubmit.AdvancedGridView.GetDataRowsCount()));
                //Check if only selected row value gets mapped to the next form
                FrameworkUnitTestAssertion.Assert(advGridWithClickedValueBeforeSubmit.AdvancedGridView.GetDataRowsCount() == 1,
                    string.Format("Fail: Unable to map selected values of advanced data grid of output all mode to the next form, Row count does not match Expected: '1' and Getting: '{0}'", advGridWithClickedValueBeforeSubmit.AdvancedGridView.GetDataRowsCount()));
                //Check the row of clicked value gets appended to the output all mode grid with only one value that was clicked on the data grid
                advGridWithClickedValueBeforeSubmit.AdvancedGridView.AssertColumnValues("Bike Name", 0, new[] { "Kawasaki" }, "Fail : Unable to map values selected row of advanced data grid to the next form");
            });
        }
    }
}
