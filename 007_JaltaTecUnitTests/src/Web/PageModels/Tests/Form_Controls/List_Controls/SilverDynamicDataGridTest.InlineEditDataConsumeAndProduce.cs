/*
 * Runs one end-to-end browser test, through WebTestRunner, on four data grids of a flow's first
 * form set to inline edit mode, and then on the values they map onto the next form after submit.
 * On the first form it checks row counts, deletes a row through the context menu, and edits date,
 * number, string and boolean cells, building arrays of expected values as it goes. After the
 * button click and WaitForFormSubmit, those arrays and the two local dates are reused to check
 * that the next form's grids show the same data. The steps must therefore run in this order,
 * because each edit changes what a later assertion expects. Every grid wrapper gets the class's
 * Culture, so typed and expected dates and numbers follow that culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.FrameworkUnitTests;
using Welnotec.Components;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    public partial class SilverDynamicDataGridTest
    {
        /// <summary>
        /// NUnit test whose work all happens inside the delegate passed to WebTestRunner.RunTest;
        /// the runner supplies the driver that the page object and the context menu use.
        /// </summary>
        [Test]
        public void InlineEditModeDataConsumeAndDataProduceTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Ids of the flow and of components on its first form. simpleDataGridId and
                // accoutType are looked up again after the submit, so the test expects the next
                // form to reuse those two component ids.
                const string flowId = "d8578829-ad8e-11e7-9c20-902b34b3b5cb";
                const string simpleDataGridId = "649e502d-c412-4dd7-abd7-a0ebc6de7c28";
                const string accoutType = "71ad354b-0253-4237-a7fa-d1d8ec27154a";
                const string userDefinedEntityDataGrid = "856fd613-d19c-4173-b5ef-8cf6c9db3cee";
                const string selectionChangedOnOnCellDataGrid = "9df30f44-4ccd-478a-8f88-198c1dc61c5b";
                // Opens the flow as the class's UserId. Every component lookup below, before and
                // after the form submit, goes through this page object.
                var runFlowPage = new RunFlowPage(driver, flowId, UserId, Password);

                //check main functionality of inline edit mode grid with consuming and producing data (on flow cycling)
                var silverDynamicDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>(simpleDataGridId)
                    .SetDataGridMode(DataGridMode.InlineEdit);
                // Culture is the test class's culture name. The same value later builds the
                // CultureInfo for the expected date strings, so the grid and the expected texts
                // agree on formats.
                silverDynamicDataGrid.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(silverDynamicDataGrid.IsLoaded,
                    "Fail: Data grid is not loaded on form load");
                // The defined-data-structure grid starts with three rows. The delete below must
                // bring it to two, which is also the count expected on the next form.
                var actualRowCount = silverDynamicDataGrid.TotalRowCount();
                FrameworkUnitTestAssertion.Assert(actualRowCount == 3,
                    $"Inline Edit: Not working with defined data structure, expected row count is '3' and getting {actualRowCount}");
                // The account type grid is only checked for its row count, here and again on the
                // next form, where it must still have three rows.
                var accountTypedGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>(accoutType)
                    .SetDataGridMode(DataGridMode.InlineEdit);
                accountTypedGrid.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(accountTypedGrid.IsLoaded,
                    "Fail: Data grid is not loaded on form load");
                var accountActualRowCount = accountTypedGrid.TotalRowCount();
                FrameworkUnitTestAssertion.Assert(accountActualRowCount == 3,
                    $"Inline Edit: Not working with account type, expected row count is '3' and getting {accountActualRowCount}");

                // Selecting row 1 is what the test expects to bring up the context menu.
                // IsVisibleWithWait(5) allows a wait before the menu is checked for a Delete
                // action.
                silverDynamicDataGrid.SelectRow(1);
                var silverContextMenu = new ContextMenu(driver);

                //Verify that 'Show delete' action property is working in inline edit mode
                FrameworkUnitTestAssertion.Assert(silverContextMenu.IsVisibleWithWait(5), "Show Delete Action property is not working. Data grid with defined data structure is expected to show Delete action on form load but Delete action is not visible");
                FrameworkUnitTestAssertion.Assert(silverContextMenu.HasActionPresent("Delete"),
                    "Action menu displayed on Inline Edit grid on form load does not contain Delete action when 'Show Delete Action' property is set to true");

                silverContextMenu.ClickOnAction("Delete");
                // The count is checked with a wait, given the expected value 2 and a two-second
                // span, because the grid may not drop the row at once.
                FrameworkUnitTestAssertion.Assert(silverDynamicDataGrid.TotalRowCountWithWait(2, TimeSpan.FromSeconds(2)),
                    $"Delete action is not working when clicked on it, expected row count is '2' and getting {silverDynamicDataGrid.TotalRowCount()}");

                // Row 1 DOB gets a full date and time. This exact value, 2017-09-27 10:05, is the
                // first element expected in the DOB column on the next form.
                silverDynamicDataGrid.EditCellAndSetValueOnInlineEditGridMode(1, "DOB", typeof(DateTime),
                    new DateTime(2017, 9, 27, 10, 5, 0));
                // Checks that after the date is set, the Experience cell of the same row is in
                // edit state, which the message ties to tabbing out of the date field.
                FrameworkUnitTestAssertion.Assert(
                    silverDynamicDataGrid.IsCellEditable(1, "Experience"),
                    "Fail: Cell of Experience column of inlineEditMode is not editable , when tabbing out from date time field");
                //To verify that inline edit mode of data grid can be cleared to blank value,if empty value is input by user.
                silverDynamicDataGrid.EditCellAndClearValue(2, "DOB", typeof(DateTime));

                // Row 2 DOB was just cleared and is now retyped as digits only. date is midnight
                // on 15 Nov 2016 and becomes the second expected DOB value after the submit.
                var date = new DateTime(2016, 11, 15);
                var cultureInfo = new CultureInfo(Culture);
                // Formats date with the culture's short date pattern. For example, a culture whose
                // pattern is M/d/yyyy gives 11/15/2016.
                var dateFormat = date.ToString(cultureInfo.DateTimeFormat.ShortDatePattern, cultureInfo);
                var dateSeparator = cultureInfo.DateTimeFormat.DateSeparator;
                // Removes the culture's date separator, so 11/15/2016 becomes 11152016. The grid
                // must then read this bare digit string back as 15 Nov 2016.
                var dateString = dateFormat.Replace(dateSeparator, "");
                
                // Passed as typeof(string) rather than DateTime, so the cell receives the digit
                // text instead of a date value.
                silverDynamicDataGrid.EditCellAndSetValueOnInlineEditGridMode(2, "DOB", typeof(string), 
                    dateString);

                // Grid over a user-defined entity with a BikePrice column. Its expected texts come
                // from the grid's own GetFormattedNumber, so they follow Culture.
                var userDefinedEntityGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>(userDefinedEntityDataGrid).SetDataGridMode(DataGridMode.InlineEdit);
                userDefinedEntityGrid.Culture = Culture;

                const string inlineEditNewValueType = "200";
                // Expected display strings for 200, 1 and 0 with SeparatorWithTwoDecimals. These
                // are the BikePrice texts expected for rows 1, 2 and 3, in that order.
                var numberFormatWillApplied = userDefinedEntityGrid.GetFormattedNumber(NumberFormat.SeparatorWithTwoDecimals, 200d);

                var anotherNumberFormatWillApplied = userDefinedEntityGrid.GetFormattedNumber(NumberFormat.SeparatorWithTwoDecimals, 1d);

                var anotherNewNumberFormatWillApplied = userDefinedEntityGrid.GetFormattedNumber(NumberFormat.SeparatorWithTwoDecimals, 0d);
                
                //what value(string type) will be applied on data mapping producing const field value(C#.Decimal)
                userDefinedEntityGrid.EditCellAndSetValueOnInlineEditGridMode(1, "BikePrice", typeof(int), inlineEditNewValueType);
                // Setting 200 as an int must show the two-decimal formatted 200 in row 1.
                FrameworkUnitTestAssertion.Assert(userDefinedEntityGrid.IsCellValueMatched(1, "BikePrice", $"{numberFormatWillApplied}"),
                    " Fail: data grid cell value of BikePrice column of 1st row of userDefinedEntity does not matched after changing its value. ");

                //changing value of C#.Decimal field type with wrong value of another new type(.integer) of 2nd row
                userDefinedEntityGrid.EditCellAndSetValueOnInlineEditGridMode(2, "BikePrice", typeof(int), "1");
                // Row 2 set to 1 must show the formatted 1.
                FrameworkUnitTestAssertion.Assert(userDefinedEntityGrid.IsCellValueMatched(2, "BikePrice", $"{anotherNumberFormatWillApplied}"),
                    " Fail: data grid cell value of BikePrice column of 2nd row of userDefinedEntity does not matched after changing its value. ");

                //changing value of C#.Decimal field type with wrong value of another new type(.integer) of 3rd row,one should be able to set the value to blank afterwards
                userDefinedEntityGrid.EditCellAndSetValueOnInlineEditGridMode(3, "BikePrice", typeof(string), "Bad Data");
                // Row 3 gets text that is not a number and is then cleared. The expected array
                // below says this row must then show the formatted 0, both here and on the next
                // form.
                userDefinedEntityGrid.EditCellAndClearValue(3, "BikePrice", typeof(string));

                // Expected BikePrice texts in row order. The same array is used for the unsorted
                // check, sorted for the sorted check, and again for the next form's user-defined
                // grid.
                var gridCellValueWithUserDefinedInEditMode = new[]
                {
                    numberFormatWillApplied,
                    anotherNumberFormatWillApplied,
                    anotherNewNumberFormatWillApplied,
                };

                //Verify that sorting can not be performed on single select inline edit mode data grid
                FrameworkUnitTestAssertion.Assert(!userDefinedEntityGrid.IsSortingEnable("BikePrice"),
                    " Fail: Sorting icon is not present on BikePrice column of userDefinedEntity, even after making its can sort property as true.");
                // Before any sort is added, the column must hold the three texts in row order. The
                // assertion just above requires IsSortingEnable to report false for BikePrice.
                FrameworkUnitTestAssertion.Assert(userDefinedEntityGrid.HasCellsValueMatchedByColumnName("BikePrice", gridCellValueWithUserDefinedInEditMode),
                    " Fail: data grid cell value of BikePrice column of userDefinedEntity does not matched when no sorting is applied. ");

                // After a sort is added, the sorting icon is given up to one second to appear.
                userDefinedEntityGrid.AddSortingOnColumn("BikePrice");
                FrameworkUnitTestAssertion.Assert(userDefinedEntityGrid.IsSortingIconGetVisibleWithWait("BikePrice",TimeSpan.FromSeconds(1)),
                    "Sorting icon does not get highlited after added sorting on BikePrice column of userDefinedEntity.");

                // The sorted expectation orders the formatted strings with the default string
                // comparer, not by number. With texts such as 0.00, 1.00 and 200.00 both orders
                // agree, so the rows are expected as 0, 1, 200.
                FrameworkUnitTestAssertion.Assert(userDefinedEntityGrid.HasCellsValueMatchedByColumnName("BikePrice",
                        gridCellValueWithUserDefinedInEditMode.OrderBy(s => s).ToArray()),
                    " Fail: data grid cell value of BikePrice column of userDefinedEntity does not matched when sorting is applied. ");




                //to check main functionality of inline edit mode grid with consuming and producing data of various data types
                var selectionChangedOnCellDGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>(selectionChangedOnOnCellDataGrid).SetDataGridMode(DataGridMode.InlineEdit);
                // actualRowCount is reused for this fourth grid, which must also start with three
                // rows.
                selectionChangedOnCellDGrid.Culture = Culture;
                actualRowCount = selectionChangedOnCellDGrid.TotalRowCount();
                FrameworkUnitTestAssertion.Assert(actualRowCount == 3,
                    $"Inline Edit: Not working when 'Edit Cell on single select' property set as true, expected row count is '3' and getting {actualRowCount}");
                // Initial Address values in row order. The WithWait check gives the grid time to
                // load them, and the message lists the actual column texts beside the expected
                // ones.
                var addressColumnCellValues = new[]
                {
                    "Thane",
                    "Australia",
                    "England"
                };
                // GetCellValuesFromAllrowsByColumnName is called again only to build the message,
                // so it reflects the column as it is when the message is built.
                FrameworkUnitTestAssertion.Assert(selectionChangedOnCellDGrid.HasCellsValueMatchedByColumnNameWithWait("Address",
                        addressColumnCellValues),
                    "Fail: Address column value does not match, Expected: " + String.Join(",", addressColumnCellValues) +
                    " and Actual: " + String.Join(",",
                        selectionChangedOnCellDGrid.GetCellValuesFromAllrowsByColumnName("Address")) + " ");
                // Each single-click call targets one cell of row 1, and the following assertion
                // checks that the cell entered edit state. This covers Address, DOB, Experience,
                // FullName and IsPermanant in turn.
                selectionChangedOnCellDGrid.EditCellOnSingleClickOnInlineEditDataGrid(1,"Address");
                FrameworkUnitTestAssertion.Assert(
                    selectionChangedOnCellDGrid.IsCellEditable(1, "Address"),
                    "Fail: Cell of Address column of inlineEditMode is not editable , after click on it");
                selectionChangedOnCellDGrid.EditCellOnSingleClickOnInlineEditDataGrid(1,"DOB");
                FrameworkUnitTestAssertion.Assert(
                    selectionChangedOnCellDGrid.IsCellEditable(1, "DOB"),
                    "Fail: Cell of DOB column of inlineEditMode is not editable , after click on it");
                selectionChangedOnCellDGrid.EditCellOnSingleClickOnInlineEditDataGrid(1, "Experience");
                FrameworkUnitTestAssertion.Assert(
                    selectionChangedOnCellDGrid.IsCellEditable(1, "Experience"),
                    "Fail: Cell of Experience column of inlineEditMode is not editable , after click on it");
                selectionChangedOnCellDGrid.EditCellOnSingleClickOnInlineEditDataGrid(1, "FullName");
                FrameworkUnitTestAssertion.Assert(
                    selectionChangedOnCellDGrid.IsCellEditable(1, "FullName"),
                    "Fail: Cell of FullName column of inlineEditMode is not editable , after click on it");
                selectionChangedOnCellDGrid.EditCellOnSingleClickOnInlineEditDataGrid(1, "IsPermanant");
                FrameworkUnitTestAssertion.Assert(
                    selectionChangedOnCellDGrid.IsCellEditable(1, "IsPermanant"),
                    "Fail: Cell of IsPermanant column of inlineEditMode is not editable , after click on it");
                // Row 1 Address changes to Mumbai. The variable is reassigned just below, so the
                // next-form Address check also expects Mumbai.
                selectionChangedOnCellDGrid.EditCellAndSetValueOnInlineEditGridMode(1, "Address", typeof(string),
                    "Mumbai");
                addressColumnCellValues = new[]
                {
                    "Mumbai",
                    "Australia",
                    "England"
                };

                FrameworkUnitTestAssertion.Assert(selectionChangedOnCellDGrid.HasCellsValueMatchedByColumnNameWithWait("Address",
                        addressColumnCellValues),
                    "Fail: Address column value does not match after edit cell and set new value, Expected: " + String.Join(",", addressColumnCellValues) +
                    " and Actual: " + String.Join(",",
                        selectionChangedOnCellDGrid.GetCellValuesFromAllrowsByColumnName("Address")) + " ");
                // Row 1 Experience becomes 24. The expected text is its ToString, so the column
                // must show the plain integer 24, while rows 2 and 3 stay at 3 and 6.
                var updatedExperienceValue = 24;
                selectionChangedOnCellDGrid.EditCellAndSetValueOnInlineEditGridMode(1, "Experience", typeof(int),
                    updatedExperienceValue);
                var experienceColumnCellValues = new[]
                {
                    updatedExperienceValue.ToString(),
                    "3",
                    "6"
                };
                FrameworkUnitTestAssertion.Assert(selectionChangedOnCellDGrid.HasCellsValueMatchedByColumnNameWithWait("Experience",
                        experienceColumnCellValues),
                    "Fail: Experience column value does not match after edit cell and set new value, Expected: " + String.Join(",", experienceColumnCellValues) +
                    " and Actual: " + String.Join(",",
                        selectionChangedOnCellDGrid.GetCellValuesFromAllrowsByColumnName("Experience")) + " ");
                var updatedIsIsPermanantColumnValue = false;
                selectionChangedOnCellDGrid.EditCellAndSetValueOnInlineEditGridMode(1, "IsPermanant", typeof(bool),
                    updatedIsIsPermanantColumnValue);
                // false.ToString() gives False, which is lowered to false to match the lower-case
                // texts expected for the other rows.
                var isPermanantColumnCellValues = new[]
                {
                    updatedIsIsPermanantColumnValue.ToString().ToLower(),
                    "true",
                    "false"
                };
                FrameworkUnitTestAssertion.Assert(selectionChangedOnCellDGrid.HasCellsValueMatchedByColumnNameWithWait("IsPermanant",
                        isPermanantColumnCellValues),
                    "Fail: IsPermanant column value does not match after edit cell and set new value, Expected: " + String.Join(",", isPermanantColumnCellValues) +
                    " and Actual: " + String.Join(",",
                        selectionChangedOnCellDGrid.GetCellValuesFromAllrowsByColumnName("IsPermanant")) + " ");
                


                //check whether data is mapped as expected when reloaded the flow
                var silverButton = runFlowPage.GetComponentByID<SilverButton>("0fd214dd-4eb9-4905-a17b-71f6ebefd194");
                // Submits the first form. WaitForFormSubmit must finish before the next form's
                // components are looked up, and every check after this compares them with the
                // values edited above.
                silverButton.Click();
                runFlowPage.WaitForFormSubmit();

                var silverLabel = runFlowPage.GetComponentByID<SilverLabel>("2808eb43-994e-4bb0-b3be-8ccfc3c656eb");


                // Same component id as the first simple grid, now on the next form. Two rows are
                // expected because one was deleted before the submit.
                var secondFormsimpleDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>(simpleDataGridId).SetDataGridMode(DataGridMode.InlineEdit);
                secondFormsimpleDataGrid.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(secondFormsimpleDataGrid.IsLoaded,
                    "Fail: Data grid is not loaded on form load");
        
                var actualRowCountForUpdatedData = secondFormsimpleDataGrid.TotalRowCount();
                FrameworkUnitTestAssertion.Assert(actualRowCountForUpdatedData == 2,
                    $"Unable to map values on data grid with inline edit mode for 'Defined Data Structure' after deleting row via delete action. Expected row count is '2' and getting '{actualRowCountForUpdatedData}'");
                // Expected DOB values in row order: the full date and time set on row 1, then the
                // midnight date typed into row 2.
                var dobColumnCellValuesForInlineEditMode = new List<DateTime>{
                    new DateTime(2017, 9, 27, 10, 5, 0), date
                };
               
                var getStringDates = secondFormsimpleDataGrid.GetCellValuesFromAllrowsByColumnName("DOB");
                DateTime dt;
                var convertStringTimeToDateTime = new List<DateTime>();
                // Each cell text is parsed back to a DateTime with the test culture, so the
                // comparison does not depend on how the grid formats dates.
                foreach (var dateString1 in getStringDates)
                {
                    // If parsing fails, dt is left as default(DateTime). That value is still added
                    // and matches neither expected date, so the sequence check fails.
                    DateTime.TryParse(dateString1, new CultureInfo(Culture), DateTimeStyles.None, out dt);
                    convertStringTimeToDateTime.Add(dt);
                }
                // SequenceEqual needs the same count and order, so a missing, extra or reordered
                // row fails, as does a row 1 time that is not exactly 10:05.
                FrameworkUnitTestAssertion.Assert(dobColumnCellValuesForInlineEditMode.SequenceEqual(convertStringTimeToDateTime),
                    "Fail: DOB value does not mapped correctly.");

                //Verify that data is mapped with various data types(string type to decimal,Decimal to bool etc) as well.
                var accoutTypeGridSecondForm = runFlowPage.GetComponentByID<SilverDynamicDataGrid>(accoutType)
                    .SetDataGridMode(DataGridMode.InlineEdit);
                accoutTypeGridSecondForm.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(accoutTypeGridSecondForm.IsLoaded,
                    "Fail: Data grid is not loaded on form load");
                var actualRowCountAccoutTypeGridSecondForm = accoutTypeGridSecondForm.TotalRowCount();
                // The account type grid must still show three rows on the next form, since no row
                // was deleted from it.
                FrameworkUnitTestAssertion.Assert(actualRowCountAccoutTypeGridSecondForm == 3,
                    $"Unable to map values on data grid with inline edit mode for 'Account type' expected row count is '3' and getting '{actualRowCountAccoutTypeGridSecondForm}'");


               // On the next form the user-defined data is read from a grid with a different id
               // from the first form's. Its texts are compared with the same unsorted BikePrice
               // texts.
               var userDefinedEntityDataGridSecondForm =
                    runFlowPage.GetComponentByID<SilverDynamicDataGrid>(
                        "e207f1d2-c1e2-4d00-8776-510e8e2683bd").SetDataGridMode(DataGridMode.InlineEdit);
                userDefinedEntityDataGridSecondForm.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(
                    userDefinedEntityDataGridSecondForm.HasCellsValueMatchedByColumnName("BikePrice",
                        gridCellValueWithUserDefinedInEditMode),
                    " Fail: data grid cell value of BikePrice column of mapValuesWithUserDefined does not matched when Data Mapping is done from first form. ");

                // A separate check for row 3 alone, the row that held non-numeric text and was
                // then cleared. It must show the formatted 0.
                FrameworkUnitTestAssertion.Assert(
                    userDefinedEntityDataGridSecondForm.IsCellValueMatched(3, "BikePrice",
                        $"{anotherNewNumberFormatWillApplied}"),
                    " Fail: data grid cell value of BikePrice column of 3st row of userDefinedEntity after changing its value to incompatible data type please refer bug:[DT-019235]");
                
                //verify that inline edit mode data grid can be mapped correctly on other forms.
                var selectionChangedInNextForm =
                    runFlowPage.GetComponentByID<SilverDynamicDataGrid>("47f9b76b-b99f-4ad8-9c51-df5fdb33a2e0")
                        .SetDataGridMode(DataGridMode.InlineEdit);
                // This next-form grid must show the edited Address, Experience and IsPermanant
                // values of the fourth grid, using the arrays built before the submit.
                FrameworkUnitTestAssertion.Assert(selectionChangedInNextForm.HasCellsValueMatchedByColumnNameWithWait("Address",
                        addressColumnCellValues),
                    "Fail: Address column value does not match on next form, Expected: " + String.Join(",", addressColumnCellValues) +
                    " and Actual: " + String.Join(",",
                        selectionChangedInNextForm.GetCellValuesFromAllrowsByColumnName("Address")) + " ");
                FrameworkUnitTestAssertion.Assert(selectionChangedInNextForm.HasCellsValueMatchedByColumnNameWithWait("Experience",
                        experienceColumnCellValues),
                    "Fail: Experience column value does not match on next form, Expected: " + String.Join(",", experienceColumnCellValues) +
                    " and Actual: " + String.Join(",",
                        selectionChangedInNextForm.GetCellValuesFromAllrowsByColumnName("Experience")) + " ");
                // The IsPermanant check expects the lower-case false for row 1, followed by true
                // and false for rows 2 and 3.
                FrameworkUnitTestAssertion.Assert(selectionChangedInNextForm.HasCellsValueMatchedByColumnNameWithWait("IsPermanant",
                        isPermanantColumnCellValues),
                    "Fail: IsPermanant column value does not match on next form, Expected: " + String.Join(",", isPermanantColumnCellValues) +
                    " and Actual: " + String.Join(",",
                        selectionChangedInNextForm.GetCellValuesFromAllrowsByColumnName("IsPermanant")) + " ");
            });
        }
    }
}
