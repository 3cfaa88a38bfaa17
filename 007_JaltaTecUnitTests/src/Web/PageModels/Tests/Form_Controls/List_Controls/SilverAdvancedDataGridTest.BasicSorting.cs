/*
 * Runs one browser test over a flow holding several advanced data grids, each set to a different
 * selection mode, and checks that clicking a column header sorts it ascending and then descending,
 * that the sort icon shows, and that the cells come out in the expected order. Expected values
 * come from literal arrays sorted with LINQ, or, for dates, from values run through the grid
 * view's own date formatter with cultureInfo. A further grid is checked for the sort order it
 * starts with, including a descending sub-sort, without any click. The form is then submitted, and
 * a grid on the next page is checked for which columns show a sort icon. Each column's two clicks
 * must stay in order, because the second click's expectation depends on the state the first one
 * leaves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OpenQA.Selenium.Remote;
using NUnit.Framework;
using Assert = TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    public partial class SilverAdvancedDataGridTest
    {
        /// <summary>
        /// This method will validate Default sorting behavior feature in Advanced Data Grid
        /// </summary>
        [Test]
        public void BasicSortingTest()
        {
            // All work runs inside the delegate that WebTestRunner.RunTest invokes with a
            // RemoteWebDriver, and every page model below is built on that driver.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // Opens the flow named by the ID string and signs in with the shared UserId and
                // Password; every component below is looked up through this page object.
                RunFlowPage runFlow = new RunFlowPage(driver, "b0a005d1-ba4c-11e8-9c42-902b34b3f4ae", UserId, Password);
                SilverButton submitButton = runFlow.GetComponentByID<SilverButton>("9baec134-886e-4238-a49e-062eba02789c");
                // SetDataGridMode returns the grid, so the lookup and the mode setting chain into
                // one statement; the mode set here is the one the later sorting block for this
                // grid exercises.
                SilverAdvancedDataGrid singleSelectGrid = runFlow.GetComponentByID<SilverAdvancedDataGrid>("13d3298d-92c0-484c-b8ed-eadc3917879d").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                SilverAdvancedDataGrid outputAllGrid = runFlow.GetComponentByID<SilverAdvancedDataGrid>("d41ed224-1d0a-49f8-b745-6df83fcddc0b").SetDataGridMode(AdvancedDataGridMode.OutputAll);
                SilverAdvancedDataGrid multiSelectGrid = runFlow.GetComponentByID<SilverAdvancedDataGrid>("b59b49d4-8e13-4cad-bb4c-ff6c31756818").SetDataGridMode(AdvancedDataGridMode.MultipleSelect);
                SilverAdvancedDataGrid infoOnlyGrid = runFlow.GetComponentByID<SilverAdvancedDataGrid>("a042d341-bb10-4627-bfab-2edebd6c85ef").SetDataGridMode(AdvancedDataGridMode.InfoOnly);
                SilverAdvancedDataGrid inlineEditGrid = runFlow.GetComponentByID<SilverAdvancedDataGrid>("49e52b51-5484-459e-a654-3dc1ff3ef1fe").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
                // This grid is also SingleSelect but is kept separate from singleSelectGrid: none
                // of its headers is ever clicked, so its later checks see only the order the grid
                // starts with.
                SilverAdvancedDataGrid sortingGrid = runFlow.GetComponentByID<SilverAdvancedDataGrid>("cc3cbe91-f36b-40e3-835f-9a2f4479de71").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                // Culture comes from the shared test state and is copied onto each of the six
                // grids before any check runs.
                singleSelectGrid.Culture = Culture;
                outputAllGrid.Culture = Culture;
                multiSelectGrid.Culture = Culture;
                infoOnlyGrid.Culture = Culture;
                inlineEditGrid.Culture = Culture;
                sortingGrid.Culture = Culture;

                // All six views are confirmed loaded before any header is clicked, so a later
                // failure points at sorting rather than at a grid that never rendered.
                Assert.Assert(singleSelectGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as Single Select with does not loaded with grid view");
                Assert.Assert(outputAllGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as OutputAll with does not loaded with grid view");
                Assert.Assert(multiSelectGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as Multiple Select  does not loaded with grid view");
                Assert.Assert(infoOnlyGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as InfoOnly  does not loaded with grid view");
                Assert.Assert(inlineEditGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as InlineEdit  does not loaded with grid view");
                Assert.Assert(sortingGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect with default sorting does not loaded with grid view");


                // The five arrays share one row order, five rows per column; duplicates such as
                // the two 'Adam' and the two '30' values stay in the expected output.
                string[] firstNameList = { "Mona", "Sam", "Adam", "Abel", "Adam" };
                // Ages are compared as strings, but every value has two digits, so string order
                // matches numeric order: 22, 25, 27, 30, 30.
                string[] ageValueList = { "25", "22", "30", "30", "27" };
                // Sorted as strings, 'False' comes before 'True', so ascending gives three False
                // values and then two True values.
                string[] isMarriedValueList = { "False", "False", "True", "True", "False" };
                // Every height has one digit before the separator, so the formatted strings sort
                // in the same order as the numbers: 0.805…, 1.205…, 1.505…, 1.705…, 1.905….
                decimal[] heightValueList = { 0.805032704M, 1.505032704M, 1.705032704M, 1.205032704M, 1.905032704M };
                List<string> listOfDouble = new List<string>();
                // The expected Height strings are formatted with the same cultureInfo object that
                // later formats the expected dates.
                listOfDouble.AddRange(heightValueList.Select(d => d.ToString(cultureInfo)));

                // CHECK DEFAULT SORTING FUNCTIONALITY : WHEN SORT ORDER IS NOT DEFINED(NONE)
                Assert.Assert(singleSelectGrid.AdvancedGridView.CheckSortingOrder("First Name", 0, SortingOrder.None, false), "Fail : Default sorting is peresent First Name column even when sort order is set to None");

                // CHECK COLUMN VALUES AFTER ASCENDING SORTING
                singleSelectGrid.AdvancedGridView.DoSortingByColumn(colName: "First Name", colIndex: 0, checkImage: false);
                // The first click on a column that starts unsorted is expected to give ascending
                // order, so this check needs the click just above to have run exactly once.
                Assert.Assert(singleSelectGrid.AdvancedGridView.CheckSortingOrder("First Name", 0, SortingOrder.Ascending, false), "Fail - Single Select Grid: Sorting order expected to be ascending on 'First Name' column after click on sorting icon, but it is not.");
                Assert.Assert(singleSelectGrid.AdvancedGridView.IsSortingIconDisplayed("First Name", 0, false), "Fail - Single Select Grid: After sorting, Sort icon on 'First Name' column has to be visible, but it is invisible here.");
                // OrderBy on the literal names gives Abel, Adam, Adam, Mona, Sam.
                singleSelectGrid.AdvancedGridView.AssertColumnValues(colName: "First Name", colIndex: 0, expectedColData: firstNameList.OrderBy(x => x).ToArray(), message: "Fail : 'First Name' column data values not matching with expected values after doing sorting as Ascending ", keyColIndex: 4);

                // CHECK COLUMN VALUES AFTER DESCENDING SORTING
                singleSelectGrid.AdvancedGridView.DoSortingByColumn(colName: "First Name", colIndex: 0, checkImage: false);
                // A second click on the same header is expected to flip the order to descending,
                // so this block must stay after the ascending block for the same grid.
                Assert.Assert(singleSelectGrid.AdvancedGridView.CheckSortingOrder("First Name", 0, SortingOrder.Descending, false), "Fail - Single Select Grid: Sorting order expected to be Descending on 'First Name' column after click on sorting icon, but it is not.");
                Assert.Assert(singleSelectGrid.AdvancedGridView.IsSortingIconDisplayed("First Name", 0, false), "Fail - Single Select Grid: After sorting, Sort icon on 'First Name' column has to be visible, but it is invisible here.");
                // The expected descending order is Sam, Mona, Adam, Adam, Abel.
                singleSelectGrid.AdvancedGridView.AssertColumnValues(colName: "First Name", colIndex: 0, expectedColData: firstNameList.OrderByDescending(x => x).ToArray(), message: "Fail : 'First Name' column data values not matching with expected values after doing sorting as Descending", keyColIndex: 4);

                // ASCENDING SORTING FOR 'OUTPUT ALL' MODE OF ADVANCE DATA GRID
                outputAllGrid.AdvancedGridView.DoSortingByColumn(colName: "Age", colIndex: 1, checkImage: false);
                // Age is at column index 1 in this grid, while First Name is at index 0 in
                // singleSelectGrid; each call passes the index that belongs to its own grid
                // together with the column name.
                Assert.Assert(outputAllGrid.AdvancedGridView.CheckSortingOrder("Age", 1, SortingOrder.Ascending, false), "Fail - OutputAll Grid: Sorting order expected to be ascending on 'Age' column after click on sorting icon, but it is not.");
                Assert.Assert(outputAllGrid.AdvancedGridView.IsSortingIconDisplayed("Age", 1, false), "Fail - OutputAll Grid: After sorting, Sort icon on 'Age' column has to be visible, but it is invisible here.");
                // The expected ascending ages are 22, 25, 27, 30, 30.
                outputAllGrid.AdvancedGridView.AssertColumnValues(colName: "Age", colIndex: 1, expectedColData: ageValueList.OrderBy(x => x).ToArray(), message: "Fail : 'Age' column data values not matching with expected values after doing sorting as Ascending ", keyColIndex: 4);

                // DESCENDING SORTING FOR 'OUTPUT ALL' MODE OF ADVANCE DATA GRID
                outputAllGrid.AdvancedGridView.DoSortingByColumn(colName: "Age", colIndex: 1, checkImage: false);
                Assert.Assert(outputAllGrid.AdvancedGridView.CheckSortingOrder("Age", 1, SortingOrder.Descending, false), "Fail - OutputAll Grid: Sorting order expected to be Descending on 'Age' column after click on sorting icon, but it is not.");
                Assert.Assert(outputAllGrid.AdvancedGridView.IsSortingIconDisplayed("Age", 1, false), "Fail - OutputAll Grid: After sorting, Sort icon on 'Age' column has to be visible, but it is invisible here.");
                // The expected descending ages are 30, 30, 27, 25, 22.
                outputAllGrid.AdvancedGridView.AssertColumnValues(colName: "Age", colIndex: 1, expectedColData: ageValueList.OrderByDescending(x => x).ToArray(), message: "Fail : 'Age' column data values not matching with expected values after doing sorting as Descending", keyColIndex: 4);

                // ASCENDING SORTING FOR 'MULTI SELECT' MODE OF ADVANCE DATA GRID
                multiSelectGrid.AdvancedGridView.DoSortingByColumn(colName: "Is Married", colIndex: 1, checkImage: false);
                Assert.Assert(multiSelectGrid.AdvancedGridView.CheckSortingOrder("Is Married", 1, SortingOrder.Ascending, false), "Fail - MultiSelect Grid: Sorting order expected to be ascending on 'Is Married' column after click on sorting icon, but it is not.");
                Assert.Assert(multiSelectGrid.AdvancedGridView.IsSortingIconDisplayed("Is Married", 1, false), "Fail - MultiSelect Grid: After sorting, Sort icon on 'Is Married' column has to be visible, but it is invisible here.");
                // The expected ascending values are False, False, False, True, True.
                multiSelectGrid.AdvancedGridView.AssertColumnValues(colName: "Is Married", colIndex: 1, expectedColData: isMarriedValueList.OrderBy(x => x).ToArray(), message: "Fail : 'Is Married' column data values not matching with expected values after doing sorting as Ascending ", keyColIndex: 4);

                // DESCENDING SORTING FOR 'MULTI SELECT' MODE OF ADVANCE DATA GRID
                multiSelectGrid.AdvancedGridView.DoSortingByColumn(colName: "Is Married", colIndex: 1, checkImage: false);
                Assert.Assert(multiSelectGrid.AdvancedGridView.CheckSortingOrder("Is Married", 1, SortingOrder.Descending, false), "Fail - MultiSelect Grid: Sorting order expected to be Descending on 'Is Married' column after click on sorting icon, but it is not.");
                Assert.Assert(multiSelectGrid.AdvancedGridView.IsSortingIconDisplayed("Is Married", 1, false), "Fail - MultiSelect Grid: After sorting, Sort icon on 'Is Married' column has to be visible, but it is invisible here.");
                // The expected descending values are True, True, False, False, False.
                multiSelectGrid.AdvancedGridView.AssertColumnValues(colName: "Is Married", colIndex: 1, expectedColData: isMarriedValueList.OrderByDescending(x => x).ToArray(), message: "Fail : 'Is Married' column data values not matching with expected values after doing sorting as Descending", keyColIndex: 4);

                // ASCENDING SORTING FOR 'INFO ONLY' MODE OF ADVANCE DATA GRID
                infoOnlyGrid.AdvancedGridView.DoSortingByColumn(colName: "Height", colIndex: 1, checkImage: false);
                Assert.Assert(infoOnlyGrid.AdvancedGridView.CheckSortingOrder("Height", 1, SortingOrder.Ascending, false), "Fail - InfoOnly Grid: Sorting order expected to be ascending on 'Height' column after click on sorting icon, but it is not.");
                Assert.Assert(infoOnlyGrid.AdvancedGridView.IsSortingIconDisplayed("Height", 1, false), "Fail - InfoOnly Grid: After sorting, Sort icon on 'Height' column has to be visible, but it is invisible here.");
                // The expected ascending strings run from the 0.805032704 value to the 1.905032704
                // value, as formatted by cultureInfo.
                infoOnlyGrid.AdvancedGridView.AssertColumnValues(colName: "Height", colIndex: 1, expectedColData: listOfDouble.OrderBy(x => x).ToArray(), message: "Fail : 'Height' column data values not matching with expected values after doing sorting as Ascending ", keyColIndex: 4);

                // DESCENDING SORTING FOR 'INFO ONLY' MODE OF ADVANCE DATA GRID
                infoOnlyGrid.AdvancedGridView.DoSortingByColumn(colName: "Height", colIndex: 1, checkImage: false);
                Assert.Assert(infoOnlyGrid.AdvancedGridView.CheckSortingOrder("Height", 1, SortingOrder.Descending, false), "Fail - InfoOnly Grid: Sorting order expected to be Descending on 'Height' column after click on sorting icon, but it is not.");
                Assert.Assert(infoOnlyGrid.AdvancedGridView.IsSortingIconDisplayed("Height", 1, false), "Fail - InfoOnly Grid: After sorting, Sort icon on 'Height' column has to be visible, but it is invisible here.");
                // The descending expectation is the same five strings in reverse, starting with
                // the 1.905032704 value.
                infoOnlyGrid.AdvancedGridView.AssertColumnValues(colName: "Height", colIndex: 1, expectedColData: listOfDouble.OrderByDescending(x => x).ToArray(), message: "Fail : 'Height' column data values not matching with expected values after doing sorting as Descending", keyColIndex: 4);

                // The dates are passed through GetFormattedDateTimeValue with
                // DateTimeFormat.AllDateTime, so the expected text comes from the grid view's own
                // formatter rather than being typed by hand.
                DateTime date1 = new DateTime(1992, 1, 1, 17, 34, 8);
                string formatedDate1 = inlineEditGrid.AdvancedGridView.GetFormattedDateTimeValue(DateTimeFormat.AllDateTime, date1, cultureInfo);
                DateTime date2 = new DateTime(1995, 11, 11, 17, 42, 52);
                string formatedDate2 = inlineEditGrid.AdvancedGridView.GetFormattedDateTimeValue(DateTimeFormat.AllDateTime, date2, cultureInfo);
                DateTime date3 = new DateTime(2017, 12, 26, 17, 37, 05);
                string formatedDate3 = inlineEditGrid.AdvancedGridView.GetFormattedDateTimeValue(DateTimeFormat.AllDateTime, date3, cultureInfo);
                DateTime date4 = new DateTime(1987, 3, 17, 17, 29, 24);
                string formatedDate4 = inlineEditGrid.AdvancedGridView.GetFormattedDateTimeValue(DateTimeFormat.AllDateTime, date4, cultureInfo);
                // date5 falls on the same day as date1 but about six minutes later (17:40:19
                // against 17:34:08), so only the time part decides the order of these two rows.
                DateTime date5 = new DateTime(1992, 1, 1, 17, 40, 19);
                string formatedDate5 = inlineEditGrid.AdvancedGridView.GetFormattedDateTimeValue(DateTimeFormat.AllDateTime, date5, cultureInfo);

                // ASCENDING SORTING FOR 'INLINE EDIT' MODE OF ADVANCE DATA GRID
                inlineEditGrid.AdvancedGridView.DoSortingByColumn(colName: "Date Of Birth", colIndex: 1, checkImage: false);
                Assert.Assert(inlineEditGrid.AdvancedGridView.CheckSortingOrder("Date Of Birth", 1, SortingOrder.Ascending, false), "Fail - InLineEdit Grid: Sorting order expected to be ascending on 'Date Of Birth' column after click on sorting icon, but it is not.");
                Assert.Assert(inlineEditGrid.AdvancedGridView.IsSortingIconDisplayed("Date Of Birth", 1, false), "Fail - InLineEdit Grid: After sorting, Sort icon on 'Date Of Birth' column has to be visible, but it is invisible here.");
                // Ascending by full date and time gives 1987 (date4), 1992 at 17:34 (date1), 1992
                // at 17:40 (date5), 1995 (date2), 2017 (date3); this grid passes keyColIndex 5
                // where the others pass 4.
                inlineEditGrid.AdvancedGridView.AssertColumnValues(colName: "Date Of Birth", colIndex: 1, expectedColData: new[] { formatedDate4, formatedDate1, formatedDate5, formatedDate2, formatedDate3 }, message: "Fail : 'Date Of Birth' column data values not matching with expected values after doing sorting as Ascending ", keyColIndex: 5);

                // DESCENDING SORTING FOR 'INLINE EDIT' MODE OF ADVANCE DATA GRID
                inlineEditGrid.AdvancedGridView.DoSortingByColumn(colName: "Date Of Birth", colIndex: 1, checkImage: false);
                Assert.Assert(inlineEditGrid.AdvancedGridView.CheckSortingOrder("Date Of Birth", 1, SortingOrder.Descending, false), "Fail - InLineEdit Grid: Sorting order expected to be Descending on 'Date Of Birth' column after click on sorting icon, but it is not.");
                Assert.Assert(inlineEditGrid.AdvancedGridView.IsSortingIconDisplayed("Date Of Birth", 1, false), "Fail - InLineEdit Grid: After sorting, Sort icon on 'Date Of Birth' column has to be visible, but it is invisible here.");
                // Descending reverses that order: 2017, 1995, then date5 before date1 because
                // 17:40 is later than 17:34, and finally 1987.
                inlineEditGrid.AdvancedGridView.AssertColumnValues(colName: "Date Of Birth", colIndex: 1, expectedColData: new[] { formatedDate3, formatedDate2, formatedDate5, formatedDate1, formatedDate4 }, message: "Fail : 'Date Of Birth' column data values not matching with expected values after doing sorting as Descending", keyColIndex: 5);

                // VALIDATE DEFAULT SORTING FEATURE WHEN 'CAN SORT' OPTION IS 'TRUE'.
                Assert.Assert(sortingGrid.AdvancedGridView.IsSortingIconPresent("First Name",0,false), "Fail : On single select grid 'First Name' column does not show sorting icon, even when 'Can Sort' option for 'First Name' column is set to true");

                // No header of sortingGrid has been clicked, so an ascending order here can only
                // come from the order the grid starts with.
                Assert.Assert(sortingGrid.AdvancedGridView.CheckSortingOrder("First Name", 0, SortingOrder.Ascending, false), "Fail : Default sorting as ascending not working on 'First Name' Column, expected sorting order is ascending but it is not.");

                // These are the same five first names as above, already in ascending order.
                string[] currentGridFirstNameDataValues = new string[] { "Abel", "Adam", "Adam", "Mona", "Sam" };
                sortingGrid.AdvancedGridView.AssertColumnValues(colName: "First Name", colIndex: 0, expectedColData: currentGridFirstNameDataValues, message: "Fail : 'First Name' column data values not matching with expected values where Default sorting as Ascending is present", keyColIndex: 4);

                // CHECK COLUMN VALUES AFTER DESCENDING SUB-SORTING
                Assert.Assert(sortingGrid.AdvancedGridView.IsSortingIconPresent("Last Name",1,false), "Fail : On single select grid 'Last Name' column does not show sorting icon, even when 'Can Sort' option for 'Last Name' column is set to true");
                // Last Name is checked as a secondary sort: it must report descending while First
                // Name stays ascending.
                Assert.Assert(sortingGrid.AdvancedGridView.CheckSortingOrder("Last Name", 1, SortingOrder.Descending, false), "Fail : Default sorting as descending not working on 'Last Name' Column, expected sorting order is descending but it is not.");
                // The values line up with Abel, Adam, Adam, Mona, Sam; only the two Adam rows tie
                // on First Name, and between them the descending sub-sort puts Ross before Moore.
                string[] currentGridLastNameDataValues = new string[] { "Moore", "Ross", "Moore", "Mason", "King" };
                sortingGrid.AdvancedGridView.AssertColumnValues(colName: "Last Name", colIndex: 1, expectedColData: currentGridLastNameDataValues, message: "Fail : 'Last Name' column data values not matching with expected values where Default sub-sorting as Descending is present",keyColIndex: 4);

                // Submitting moves the flow on, and WaitForFormSubmit must finish before the
                // lookups below, which target components on the following form.
                submitButton.Click();
                runFlow.WaitForFormSubmit();
                SilverButton nextButton = runFlow.GetComponentByID<SilverButton>("3cf7d568-b460-4860-b178-65078e18b39c");
                // The next-page grid gets the same mode and Culture setup as the first six grids
                // before it is checked.
                SilverAdvancedDataGrid userGrid = runFlow.GetComponentByID<SilverAdvancedDataGrid>("028375f7-dbf0-4ad0-b647-6d2ed650369a").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                userGrid.Culture = Culture;

                // Validate Default SortingIcon : When 'CanSort' option is enabled for column(Is Married)
                Assert.Assert(userGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as Single Select with does not loaded with grid view");
                // No header is clicked on this page, so this checks only whether the icon is there
                // before any sorting action.
                Assert.Assert(userGrid.AdvancedGridView.IsSortingIconPresent("Is Married",1,false), "Fail : On single select grid 'Is Married' column does not show sorting icon, even when 'Can Sort' option for 'Is Married' column is set to true");

                // Validate Default SortingIcon : When 'CanSort' option is disabled for column(First Name)
                Assert.Assert(!userGrid.AdvancedGridView.IsSortingIconPresent("First Name",0,false), "Fail : On single select grid 'First Name' column shows sorting icon, even when 'Can Sort' option for 'First Name' column is set to false");
            });
        }
    }
}
