/*
 * Two NUnit browser tests drive a multi-form run flow through Selenium page models and check
 * advanced data grid behaviour across form submissions. The first edits cells of an inline-edit
 * grid and submits. On the next form it deletes a row from the context menu, adds one through a
 * property-grid dialog, removes one with the remove button, submits again and checks the row count
 * that reaches the third form. The second loads grids in four modes on one form, selects rows,
 * edits date cells by calendar and by typed text, adds a row, submits, and checks what each source
 * grid produced on the next form. The steps must run in this order, because each assertion depends
 * on the UI state the previous action left, and components of a new form are looked up only after
 * WaitForFormSubmit returns.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.FrameworkUnitTests;
using Welnotec.Components;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    public partial class SilverAdvancedDataGridTest
    {
        /// <summary>
        /// Written to test the basic behavior of the silver advance data grid
        /// </summary>
        [Test]
        public void InLineEditBasicTest()
        {
            // All page objects live as locals inside the lambda handed to RunTest, which supplies
            // the WebDriver that every page model below is built on.
            WebTestRunner.RunTest(driver =>
            {
                // form1 opens the flow with the given id and credentials, and it stays the page
                // object for whichever form is current: after each submit, components are fetched
                // from it again rather than reused.
                RunFlowPage form1 = new RunFlowPage(driver, "98b8924c-af45-11e8-9c3c-902b34b3f4ae", UserId, Password);

                //Navigation buttons
                SilverButton firstFormButton = form1.GetComponentByID<SilverButton>("0fd214dd-4eb9-4905-a17b-71f6ebefd194");

                //Advance data grid control
                SilverAdvancedDataGrid advancedDataGrid = form1
                    .GetComponentByID<SilverAdvancedDataGrid>
                        ("0a1ca4a1-b2e1-4dc3-8765-8996a9792702").SetDataGridMode(AdvancedDataGridMode.InlineEdit);

                //Assertions
                FrameworkUnitTestAssertion.Assert(advancedDataGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as InlineEdit mode does not loaded with grid view");

                // A second inline-edit grid on the same form, which the first assertion message
                // links to an Account data source; this test only checks that it loads and what
                // its 'User Type' column shows.
                SilverAdvancedDataGrid bikeModelSilverAdvancedDataGrid = form1
                    .GetComponentByID<SilverAdvancedDataGrid>
                        ("b5bb83ed-267b-48ac-bad0-4a924d6e1ecb").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
                
                // Two grids are set to InlineEdit mode, and each is checked to see whether its
                // view loaded before any column or cell is read from it.
                FrameworkUnitTestAssertion.Assert(bikeModelSilverAdvancedDataGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as InlineEdit mode does not loaded with grid view when using Account Data Source");

                advancedDataGrid.Culture = Culture;

                // Header texts in display order; AssertExpectedColumnNames compares the grid's
                // headers against these four.
                string[] expectedColumns = { "Bike Name", "Bike Model", "Bike Price", "Mfg Year"};

                // Headers carry spaces here, while the property-grid editors further down use the
                // same fields' data labels without spaces.
                advancedDataGrid.AdvancedGridView.AssertExpectedColumnNames(expectedColumns, "Fail : Column names on the advanced data grid is not matching with expected values");

                //Operation and assertions

                string[] expectedColumn1Values = { "Ducati", "Honda", "Yamaha", "Kawasaki"};

                // Column name and column index 0 both identify the first column; the array lists
                // the four rows top to bottom, and the next form expects the same list with only
                // row 0 changed.
                advancedDataGrid.AdvancedGridView.AssertColumnValues("Bike Name", 0,
                    expectedColumn1Values, "Fail : 'Bike Name' column data values not matching with expected values");

                // Rows are addressed by string id ("0") plus column name and index; the check
                // waits up to 4 seconds for the first cell to be highlighted on load.
                FrameworkUnitTestAssertion.Assert(advancedDataGrid.IsCellHighlighted("0", "Bike Name", 0, TimeSpan.FromSeconds(4)),
                    "Fail : First cell of the first row and column is not displayed as highlighted on form load");

                // The CSS value is compared as an exact string, so it must match the rgba form the
                // browser reports for background-color.
                advancedDataGrid.AssertCellCssValue("0", "Bike Name", 0, "background-color",
                    "rgba(153, 216, 230, 1)", "Background color of first cell of the first row and column does not match");

                //Asserting user type column value is not empty as advanced data grid in input all mode returns enum as name in the datatable
                bikeModelSilverAdvancedDataGrid.AdvancedGridView.AssertColumnValues("User Type", 1,
                    new[]{"Person"}, "Fail : 'User Type' column data values not matching with expected values for the enum type column");

                //Soft Select first row
                advancedDataGrid.AdvancedGridView.SelectRowById("0");

                // Selecting row "0" and waiting for it to show as selected comes before the first
                // edit into that row's first cell.
                FrameworkUnitTestAssertion.Assert(advancedDataGrid.AdvancedGridView.HasRowSelectedWithWait("0", TimeSpan.FromSeconds(4)),
                    "Fail : Row does not get selected after clicking on first row");

                //Set text to first cell of first grid
                advancedDataGrid.EditCellAndSendValue("0", "Bike Name", typeof(string), 0, "Duke");

                //Click somewhere inside grid control
                advancedDataGrid.AdvancedGridView.SelectRowById("1");

                // Selecting row "1" after typing moves focus out of the edited cell in row 0; this
                // covers the case named in a later assertion, an edit followed by a click on
                // another row.
                FrameworkUnitTestAssertion.Assert(advancedDataGrid.AdvancedGridView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(4)),
                    "Fail : Row does not get selected after clicking");

                // Row "3" is put into edit mode by clicking on its cell text, and IsCellEditable
                // then waits up to 4 seconds for the editor.
                advancedDataGrid.EditCellByClickingOnTextOnInlineEditDataGrid("3", "Bike Name",0);

                FrameworkUnitTestAssertion.Assert(advancedDataGrid.IsCellEditable("3", "Bike Name", 0, TimeSpan.FromSeconds(4)),
                    "Fail: First column Bike Name column is not editable when clicked on the text, even after making it editable ");

                // The same text-click edit is repeated on row "2" in the second column (index 1),
                // so editing is checked beyond the first column.
                advancedDataGrid.EditCellByClickingOnTextOnInlineEditDataGrid("2", "Bike Model", 1);

                FrameworkUnitTestAssertion.Assert(advancedDataGrid.IsCellEditable("2", "Bike Model", 1, TimeSpan.FromSeconds(4)),
                    "Fail: Second column Bike Model column is not editable when clicked on the text, even after making it editable ");

                // Row 0 is edited a second time and the form is submitted right after, with no
                // click elsewhere; the next form expects this second value, so it tests that a
                // value still in edit is submitted.
                advancedDataGrid.EditCellAndSendValue("0", "Bike Name", typeof(string), 0, "Dukes");

                //Navigating to next form
                firstFormButton.Click();

                // Now wait for results page form.
                form1.WaitForFormSubmit();

                //Navigation buttons
                SilverButton secondFormButton = form1.GetComponentByID<SilverButton>("2c5a3936-a5a0-4cd2-bef1-6436481f910a");

                //Advance data grid control
                SilverAdvancedDataGrid multipleSelectSilverAdvancedDataGrid = form1
                    .GetComponentByID<SilverAdvancedDataGrid>
                        ("fa50de1e-d774-40ad-baaf-79ff37821186").SetDataGridMode(AdvancedDataGridMode.SingleSelect);

                // The add and remove buttons act on the grid of this second form; after each click
                // the row count is checked with MatchDataRowsCountWithWait, which waits up to 5
                // seconds for the grid to refresh.
                SilverDynamicDataGridAddButton silverDynamicDataGridAddButton = form1.GetComponentByID<SilverDynamicDataGridAddButton>("a89971ae-c4a2-45e5-92e8-0adda31f612a");
                SilverDynamicDataGridRemoveButton silverDynamicDataGridRemoveButton = form1.GetComponentByID<SilverDynamicDataGridRemoveButton>("b8ce742a-65f7-4d85-bb94-6d54bf93ed6b");

                // Culture is set on every grid object before its values are read, in both tests.
                multipleSelectSilverAdvancedDataGrid.Culture = Culture;

                //Assertions
                FrameworkUnitTestAssertion.Assert(multipleSelectSilverAdvancedDataGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as single select mode does not loaded with grid view");

                //Verifying the data rows in the table
                FrameworkUnitTestAssertion.Assert(multipleSelectSilverAdvancedDataGrid.AdvancedGridView.GetDataRowsCount() == 4,
                    $"Fail: Unable to map values data on advanced data grid with InlineEdit mode to the next form, Row count does not match Expected: '{4}' and Getting: '{multipleSelectSilverAdvancedDataGrid.AdvancedGridView.GetDataRowsCount()}'");

                // Row 0 must hold the value typed last on the previous form, not the first edit,
                // which the second edit replaced.
                FrameworkUnitTestAssertion.Assert(multipleSelectSilverAdvancedDataGrid.AdvancedGridView.GetCellValue("0", "Bike Name", 0).Equals("Dukes"),
                    $"Fail: Edited cell value is not mapped to the next form when the focus is in edited cell and submitting form. Expected is 'Dukes' and actual is '{multipleSelectSilverAdvancedDataGrid.AdvancedGridView.GetCellValue("0","Bike Name",0)}'");

                // Only row 0 differs from the first form's list; the other three names keep their
                // order.
                multipleSelectSilverAdvancedDataGrid.AdvancedGridView.AssertColumnValues("Bike Name", 0, new[]{"Dukes","Honda","Yamaha","Kawasaki"},
                    "Fail : 'Bike Name' column data values not matching with expected values on mapped form when cell value was edited and clicked on the another row");

                //Validating action properties
                //Testing contextmenu opens for inline edit grid and dipslays delete action
                ContextMenu contextMenu = new ContextMenu(driver);

               // The context menu is looked up before any row is selected, so this asserts that
               // the Delete action is shown as soon as the form loads.
               FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5),
                    $"Show Delete Action property is not working.Advanced Data grid as InlineEdit grid mode is expected to show Delete action on form load but Delete action is not visible");

               FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Delete"), 
                    $"Action menu displayed on Inline Edit grid on form load does not contain Delete action ");

                //Delete row via inline delete icon
                multipleSelectSilverAdvancedDataGrid.AdvancedGridView.SelectRowById("1");

                // Row "1", the second row, is the one the Delete action below is expected to
                // remove.
                FrameworkUnitTestAssertion.Assert(multipleSelectSilverAdvancedDataGrid.AdvancedGridView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(4)),
                    "Fail : Row does not get selected after clicking");

                // A fresh ContextMenu object is built after the selection so the lookup reflects
                // the menu shown now, not the one found on load.
                contextMenu = new ContextMenu(driver);

                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), 
                    $"Action menu with Delete action is not visible after selecting row");

                FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Delete"),
                    $"Action menu displayed on Inline Edit grid not contain Delete action ");

                // Deleting row "1" takes the grid from 4 rows to 3 and drops the second name,
                // leaving the edited value followed by the original third and fourth names.
                contextMenu.ClickOnAction("Delete");

                //Assert data rows in grid
                FrameworkUnitTestAssertion.Assert(multipleSelectSilverAdvancedDataGrid.AdvancedGridView.MatchDataRowsCountWithWait(3,TimeSpan.FromSeconds(5)),
                    $"Fail: Data row count does not match after deleting the row, Expected: '{3}' and Getting: '{multipleSelectSilverAdvancedDataGrid.AdvancedGridView.GetDataRowsCount()}'");

                // The expected list shows that the remaining rows keep their relative order after
                // the delete.
                multipleSelectSilverAdvancedDataGrid.AdvancedGridView.AssertColumnValues("Bike Name", 0, new[]{"Dukes","Yamaha","Kawasaki"},
                    "Fail : 'Bike Name' column data values not matching with expected values after deleting row via Delete from action menu");

                //Adding row via add row -> with grid refresh
                silverDynamicDataGridAddButton.Click();

                // The add button opens a dialog titled "Add", which this page object wraps; its
                // editors are found by data label.
                PropertyGridDialog propertyGridDialog = new PropertyGridDialog(form1,"Add");

                //Setting the values on the property grid
                StringEditor name =  propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Name");
                // Five fields are filled; text fields use StringEditor, and BikePrice and MfgYear
                // use DigitsEditor, though their values are still set as strings.
                name.Text = "DummyValue";

                StringEditor bikeModel = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("BikeModel");
                bikeModel.Text = "BMW ZSeries";

                StringEditor bikeName = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("BikeName");
                bikeName.Text = "BMW";

                DigitsEditor bikePrice = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("BikePrice");
                bikePrice.Text = "5555";

                DigitsEditor mfgYear = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("MfgYear");
                mfgYear.Text = "2018";

                // After submit, the row count is expected to go from 3 to 4, awaited for up to 5
                // seconds.
                propertyGridDialog.SubmitValueOnPropertyGrid();

                propertyGridDialog.PropertyGrid.IsPropertyGridClosed();

                //Assert data rows in grid
                FrameworkUnitTestAssertion.Assert(multipleSelectSilverAdvancedDataGrid.AdvancedGridView.MatchDataRowsCountWithWait(4, TimeSpan.FromSeconds(5)),
                    $"Fail: Data row count does not match after adding new row via Data Grid Add button, Expected: '{4}' and Getting: '{multipleSelectSilverAdvancedDataGrid.AdvancedGridView.GetDataRowsCount()}'");

                //Remove row via Remove Row -> with grid refresh
                multipleSelectSilverAdvancedDataGrid.AdvancedGridView.SelectRowById("3");

                // With row "3" selected, the remove button is expected to take the grid from 4
                // rows back to 3.
                silverDynamicDataGridRemoveButton.Click();
                
                //Assert data rows in grid
                FrameworkUnitTestAssertion.Assert(multipleSelectSilverAdvancedDataGrid.AdvancedGridView.MatchDataRowsCountWithWait(3,TimeSpan.FromSeconds(5)),
                    $"Fail: Data row count does not match after removing row via Data Grid Remove button, Expected: '{3}' and Getting: '{multipleSelectSilverAdvancedDataGrid.AdvancedGridView.GetDataRowsCount()}'");

                //Navigating to next form
                secondFormButton.Click();

                // Now wait for results page form.
                form1.WaitForFormSubmit();

                //Navigation buttons
                SilverButton thirdFormButton = form1.GetComponentByID<SilverButton>("46aca36e-b00e-46f6-980b-db990d31648c");

                //Advance data grid control
                SilverAdvancedDataGrid advancedDataGrid4 = form1
                    .GetComponentByID<SilverAdvancedDataGrid>
                        ("74bc015d-ed61-4856-bacf-70ff6fab223b").SetDataGridMode(AdvancedDataGridMode.SingleSelect);

                // On the third form only the load and the row count are checked; 3 rows is the
                // count left after one add and one remove on the previous form.
                advancedDataGrid4.Culture = Culture;

                //Assertions
                FrameworkUnitTestAssertion.Assert(advancedDataGrid4.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as single select mode does not loaded with grid view");

                //Verifying the data rows in the table
                FrameworkUnitTestAssertion.Assert(advancedDataGrid4.AdvancedGridView.MatchDataRowsCountWithWait(3,TimeSpan.FromSeconds(5)),
                    $"Fail: Data row count does not match when grid gets value from previous form where rows were added and removed via data grid add remove button, Expected: '{3}' and Getting: '{advancedDataGrid4.AdvancedGridView.GetDataRowsCount()}'");
                
            });
        }

        /// <summary>
        /// Written to all value conversion from all modes to inline edit
        /// </summary>
        [Test]
        public void MapValuesFromAllModesToInlineEdit()
        {
            // Runs a different flow id, whose first form carries one grid in each of four modes
            // plus an inline-edit grid with a date column.
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage form1 = new RunFlowPage(driver, "98b8929d-af45-11e8-9c3c-902b34b3f4ae", UserId, Password);

                //Navigation buttons
                SilverButton form1Button = form1.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");

                //Advance data grid control

                SilverAdvancedDataGrid multipleSelectGrid = form1
                    .GetComponentByID<SilverAdvancedDataGrid>("7245f91d-ab12-4e9c-83dc-ff2f43468052").SetDataGridMode(AdvancedDataGridMode.MultipleSelect);

                // This inline-edit grid's values are checked on the next form in
                // singleSelectInlineEditGrid.
                SilverAdvancedDataGrid inlineEditGridMode = form1
                    .GetComponentByID<SilverAdvancedDataGrid>("c430c315-77d1-4631-afbf-8cc1dc2166ff").SetDataGridMode(AdvancedDataGridMode.InlineEdit);

                SilverAdvancedDataGrid singleSelectGrid = form1
                    .GetComponentByID<SilverAdvancedDataGrid>("9600624b-52c2-498f-9687-406dd8d1e8ba").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                
                SilverAdvancedDataGrid outputAllModeGrid = form1
                    .GetComponentByID<SilverAdvancedDataGrid>("8f7952aa-c8f8-433a-997a-eba165a47a5a").SetDataGridMode(AdvancedDataGridMode.OutputAll);

                // Culture is set on all four grids before any of them is read.
                multipleSelectGrid.Culture = Culture;
                inlineEditGridMode.Culture = Culture;
                singleSelectGrid.Culture = Culture;
                outputAllModeGrid.Culture = Culture;

                //Assertions
                FrameworkUnitTestAssertion.Assert(multipleSelectGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as multiselect mode does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(inlineEditGridMode.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as InlineEdit mode does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(singleSelectGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as Single Select mode does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(outputAllModeGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as OutputAll mode does not loaded with grid view");

                //Testing value preservation on all grids
                multipleSelectGrid.AdvancedGridView.SelectAllRows();

                // MultipleSelect selects every row, so its target on the next form expects all
                // four names; SingleSelect selects only the row with this text, so its target
                // expects that one name.
                singleSelectGrid.AdvancedGridView.SelectRowByText("Ducati");

                // The date grid is looked up after the selections on the other grids, and the add
                // button below is expected to add a row to this grid.
                SilverAdvancedDataGrid inlineEditModeGridWithDateTime = form1
                    .GetComponentByID<SilverAdvancedDataGrid>("87950491-a893-4ec2-94ed-75c5aaa3527d").SetDataGridMode(AdvancedDataGridMode.InlineEdit);

                inlineEditModeGridWithDateTime.Culture = Culture;


                //Operations
                SilverDynamicDataGridAddButton silverDynamicDataGridAddButton = form1.GetComponentByID<SilverDynamicDataGridAddButton>("fd062de2-99c9-47db-9299-094efb5622b5");

                //Date time preservation
                DateTime firstRowDateTime = new DateTime(2018, 12, 04, 4, 32, 1);
                // Expected texts come from the grid view's own formatter using DateTimeFormat.Date
                // and cultureInfo, so they follow the test culture; the time part of each DateTime
                // is passed in but Date formatting is used.
                string formattedFirstDate = inlineEditModeGridWithDateTime.AdvancedGridView.GetFormattedDateTimeValue(DateTimeFormat.Date, firstRowDateTime, cultureInfo);

                DateTime secondRowDateTime = new DateTime(2018, 12, 08, 3, 1, 40);
                string formattedSecondRowDateTime = inlineEditModeGridWithDateTime.AdvancedGridView.GetFormattedDateTimeValue(DateTimeFormat.Date, secondRowDateTime, cultureInfo);

                DateTime thirdRowDateTime = new DateTime(2018, 12, 11, 5, 06, 11);
                string formattedThirdDateTime = inlineEditModeGridWithDateTime.AdvancedGridView.GetFormattedDateTimeValue(DateTimeFormat.Date, thirdRowDateTime, cultureInfo);

                // The date column is addressed as "Date Of Birth" at index 1; the trailing 5 is an
                // extra argument the other AssertColumnValues calls leave out.
                inlineEditModeGridWithDateTime.AdvancedGridView.AssertColumnValues("Date Of Birth", 1,
                    new[] { formattedFirstDate, formattedSecondRowDateTime, formattedThirdDateTime },
                    "Fail : 'Date of Birth' column data values not matching with expected values on form load", 5);

                //Set calendar suggestion value
                DateTime firstNewValue = new DateTime(2018, 12, 27, 5, 20, 0);

                // Row "0" gets its new date passed as a DateTime with typeof(DateTime), the path
                // the surrounding comment calls a calendar value.
                inlineEditModeGridWithDateTime.EditCellAndSetValueOnInlineEditGridMode("0","Date Of Birth", typeof(DateTime), firstNewValue,1);

                string formattedFirstRowNewValue = inlineEditModeGridWithDateTime.AdvancedGridView.GetFormattedDateTimeValue(DateTimeFormat.Date, firstNewValue, cultureInfo);

                inlineEditModeGridWithDateTime.AdvancedGridView.AssertColumnValues("Date Of Birth", 1,
                    new[] { formattedFirstRowNewValue, formattedSecondRowDateTime, formattedThirdDateTime },
                    "Fail : 'Date Of Birth' column data values are not update when selecting datetime for first row from calendar.");

                //Set suggestion list value
                DateTime secondNewValue = new DateTime(2007, 01, 20);
                // The text typed into row "1" is formatted with DateTimeFormat.DateTime, date and
                // time, while the expected cell text below uses the Date format, so the grid is
                // expected to show only the date part.
                string formattedDate = inlineEditModeGridWithDateTime.AdvancedGridView.GetFormattedDateTimeValue(DateTimeFormat.DateTime, secondNewValue, cultureInfo);

                // typeof(string) makes the value go in as typed text, the path the surrounding
                // comment calls a suggestion-list value.
                inlineEditModeGridWithDateTime.EditCellAndSetValueOnInlineEditGridMode("1","Date Of Birth", typeof(string), formattedDate,1);

                // Expected text for row "1" is the date alone, even though date and time were
                // typed into the cell.
                string formattedSecondRowNewValue = inlineEditModeGridWithDateTime.AdvancedGridView.GetFormattedDateTimeValue(DateTimeFormat.Date, secondNewValue, cultureInfo);

                inlineEditModeGridWithDateTime.AdvancedGridView.AssertColumnValues("Date Of Birth", 1,
                    new[] { formattedFirstRowNewValue, formattedSecondRowNewValue, formattedThirdDateTime },
                    "Fail : 'Date Of Birth' column data values are not update when selecting datetime for second row from suggestion list.");

                //Adding row via add row -> with grid refresh
                silverDynamicDataGridAddButton.Click();

                // The same Add dialog as in the first test, here filled with two string fields and
                // a date.
                PropertyGridDialog propertyGridDialog = new PropertyGridDialog(form1, "Add");

                StringEditor name = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Name");
                name.Text = "Third";

                StringEditor firstName = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("FirstName");
                firstName.Text = "Rat";

                DateAndTimeEditor dateOfBirth =
                    propertyGridDialog.PropertyGrid.GetEditorByDataLabel<DateAndTimeEditor>("DateOfBirth");

                DateTime dateTime = new DateTime(2008, 12, 01, 1, 0, 0);
                // The date is chosen through the editor's calendar, not typed.
                dateOfBirth.SelectDateTimeFromCalendar(dateTime, true);

                propertyGridDialog.SubmitValueOnPropertyGrid();

                propertyGridDialog.PropertyGrid.IsPropertyGridClosed();

                // Unlike the first test, the count is read once with no wait; 3 rows plus the
                // added one gives 4.
                FrameworkUnitTestAssertion.Assert(inlineEditModeGridWithDateTime.AdvancedGridView.GetDataRowsCount() == 4,
                    $"FAil : After adding row expected data row count as '4', but getting '{inlineEditModeGridWithDateTime.AdvancedGridView.GetDataRowsCount()}'");

                //Verify newly added value is displayed in data grid
                string formattedDateTimeAdded = inlineEditModeGridWithDateTime.AdvancedGridView.GetFormattedDateTimeValue(DateTimeFormat.Date, dateTime, cultureInfo);

                // The added row is expected at the top, followed by the three existing rows in
                // their earlier order.
                inlineEditModeGridWithDateTime.AdvancedGridView.AssertColumnValues("Date Of Birth", 1,
                    new[]{ formattedDateTimeAdded,  formattedFirstRowNewValue,  formattedSecondRowNewValue,  formattedThirdDateTime},
                    "Fail : 'Date Of Birth' column data values are not update and newely added data is not displayed on data grid.");

                //Editing newely added row
                thirdRowDateTime = new DateTime(2016, 11, 15);
                // thirdRowDateTime and formattedThirdDateTime are reused for a new value; the text
                // comes from ToShortDateString before any separators are stripped.
                formattedThirdDateTime = thirdRowDateTime.ToShortDateString();

                // The separator is taken from the culture named by Culture, so only that culture's
                // separator is removed.
                string localizedDateSeparatorIfPresent = new System.Globalization.CultureInfo(Culture).DateTimeFormat.DateSeparator;

                // Row id "2" stays with the original third row, so after the add this edit changes
                // the fourth displayed value; a short date such as d/m/yyyy is typed as dmyyyy
                // with the separators removed.
                inlineEditModeGridWithDateTime.EditCellAndSetValueOnInlineEditGridMode("2","Date Of Birth", typeof(string),
                    formattedThirdDateTime.Replace(localizedDateSeparatorIfPresent,""),1);

                // The expected text is the re-formatted date, so the grid must parse the
                // digits-only input back into a full date.
                string formattedThirdRowNewValue = inlineEditModeGridWithDateTime.AdvancedGridView.GetFormattedDateTimeValue(DateTimeFormat.Date, thirdRowDateTime, cultureInfo);

                // Of the four expected values only the last changes, matching the row id "2" edit.
                inlineEditModeGridWithDateTime.AdvancedGridView.AssertColumnValues("Date Of Birth", 1,
                    new[]{ formattedDateTimeAdded,  formattedFirstRowNewValue,  formattedSecondRowNewValue,  formattedThirdRowNewValue },
                    "Fail : 'Date Of Birth' column data values not matching with expected values, when editing values and adding new row");

                //Navigating to next form
                form1Button.Click();

                // Now wait for results page form.
                form1.WaitForFormSubmit();

                //Navigation buttons
                SilverLabel nextFormLabel = form1.GetComponentByID<SilverLabel>("07a22f31-b550-4b67-869c-a3518048267b");

                //Advance data grid control
                SilverAdvancedDataGrid singleSelectMultipleSelectGrid = form1
                    .GetComponentByID<SilverAdvancedDataGrid>("244b1b4d-040f-4ea5-9322-16d9ad90013c").SetDataGridMode(AdvancedDataGridMode.SingleSelect);

                // The four target grids are all read in SingleSelect mode, whatever mode their
                // source grid had on the first form.
                SilverAdvancedDataGrid singleSelectInlineEditGrid = form1
                    .GetComponentByID<SilverAdvancedDataGrid>("ace8821b-84e0-4904-80a6-868c627c9c9f").SetDataGridMode(AdvancedDataGridMode.SingleSelect);

                SilverAdvancedDataGrid singleSelectSingleSelectGrid = form1
                    .GetComponentByID<SilverAdvancedDataGrid>("e11bb2c0-8805-49bd-8598-1221485af9ac").SetDataGridMode(AdvancedDataGridMode.SingleSelect);

                SilverAdvancedDataGrid singleSelectOutputAllGrid = form1
                    .GetComponentByID<SilverAdvancedDataGrid>("64962175-1b1b-430f-ada3-3c42305b4e86").SetDataGridMode(AdvancedDataGridMode.SingleSelect);

                singleSelectMultipleSelectGrid.Culture = Culture;
                singleSelectInlineEditGrid.Culture = Culture;
                singleSelectSingleSelectGrid.Culture = Culture;
                singleSelectOutputAllGrid.Culture = Culture;

                //Assertions
                FrameworkUnitTestAssertion.Assert(singleSelectMultipleSelectGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as InlineEdit mode mapped with multiSelect mode does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(singleSelectInlineEditGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as InlineEdit mode mapped with InlineEdit mode does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(singleSelectSingleSelectGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as InlineEdit mode mapped with Single Select mode does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(singleSelectOutputAllGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as InlineEdit mode mapped with OutputAll mode does not loaded with grid view");

                // The grid fed by the first form's date grid is read in InlineEdit mode; its
                // expected order puts the added row last, not first as on the first form.
                SilverAdvancedDataGrid dateTimePreservationInlineEditGrid = form1
                    .GetComponentByID<SilverAdvancedDataGrid>("f7d739e8-66d3-4226-b726-f6cf2006c4f5").SetDataGridMode(AdvancedDataGridMode.InlineEdit);

                dateTimePreservationInlineEditGrid.Culture = Culture;

                //Verifying data items as per the type used
                singleSelectMultipleSelectGrid.AdvancedGridView.AssertColumnValues("Bike Name", 0, new[]{ "Ducati", "Honda", "Yamaha", "Kawasaki" },
                    "Fail : 'Bike Name' column data values not matching with expected values, Unable to mapped values from Multi Select mode to InlineEdit mode");

                // The OutputAll source gives all four names in their original order.
                singleSelectOutputAllGrid.AdvancedGridView.AssertColumnValues("Bike Name", 0, new[]{ "Ducati", "Honda", "Yamaha", "Kawasaki" },
                    "Fail : 'Bike Name' column data values not matching with expected values, Unable to mapped values from Output All mode to InlineEdit mode");

                // The inline-edit source gives all four names unchanged, since that grid was not
                // edited on the first form.
                singleSelectInlineEditGrid.AdvancedGridView.AssertColumnValues("Bike Name", 0, new[]{ "Ducati", "Honda", "Yamaha", "Kawasaki" },
                    "Fail : 'Bike Name' column data values not matching with expected values, Unable to mapped values from InlineEdit mode to InlineEdit mode");

                // Only the row selected on the single-select grid reaches this grid, so exactly
                // one name is expected.
                singleSelectSingleSelectGrid.AdvancedGridView.AssertColumnValues("Bike Name", 0, new[]{ "Ducati" },
                    "Fail : 'Bike Name' column data values not matching with expected values, Unable to mapped values from Single Select mode to InlineEdit mode");

                //Date string conversion should be converted back as date format
                dateTimePreservationInlineEditGrid.AdvancedGridView.AssertColumnValues("Date Of Birth", 1,
                    new[] { formattedFirstRowNewValue, formattedSecondRowNewValue, formattedThirdRowNewValue, formattedDateTimeAdded },
                    "Fail : 'Date Of Birth' column data values not matching with expected values, Unable to mapped values from InlineEditWithDateTime of first form");

            });
        }
    }
}
