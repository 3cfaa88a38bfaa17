using System;
using System.Collections.Generic;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Form.Views;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using JaltaTec.UnitTests.Web.PageModels.Security.Views;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    public partial class SilverAdvancedDataGridTest
    {
        /// <summary>
        /// Checks that clicking a calculated column header sorts ascending, then descending. Each
        /// sort must show the sort icon and display values in their type-specific format rather
        /// than a default string representation.
        /// </summary>
        [Test]
        public void TestSortingOnCalulatedColumns()
        {
            // All steps run inside one WebTestRunner call with a single driver. The grids are
            // sorted one after another on the same page, and each grid's second click depends on
            // its first.
            WebTestRunner.RunTest(driver =>
            {
                /*
                 * Test Scenario
                 * 1. This test is for checking Advanced Data Grid's Sorting order on Different Type of Caluclated column
                 * 2. Sorting order should be changes for each column by each selecting it and also checked it should be display 
                 *    as data type specific, any default string representation should not display in grid
                 */
                RunFlowPage page = new RunFlowPage(driver, "c8ba9d8f-bbf8-11e8-9c42-902b34b3f4ae", UserId, Password);
                SilverButton btnCheckSorting = page.GetComponentByID<SilverButton>("9baec134-886e-4238-a49e-062eba02789c");
                // SetDataGridMode returns the grid, so the lookup and the mode are chained. Each
                // of the five grids gets a different mode and, per the assertion messages below, a
                // calculated column of a different type: year, yes/no, integer, decimal and text.
                SilverAdvancedDataGrid _grid_SingleSelect = page.GetComponentByID<SilverAdvancedDataGrid>("e6e0b4b6-53fd-433b-b0d5-1109eb52fdc6").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                SilverAdvancedDataGrid _grid_OutputAll = page.GetComponentByID<SilverAdvancedDataGrid>("99b254e3-aa61-4398-9b9d-41e3391aefe9").SetDataGridMode(AdvancedDataGridMode.OutputAll);
                SilverAdvancedDataGrid _grid_InfoOnly = page.GetComponentByID<SilverAdvancedDataGrid>("1f515e46-a950-45fb-a7a6-95c24ec87f92").SetDataGridMode(AdvancedDataGridMode.InfoOnly);
                SilverAdvancedDataGrid _grid_InlineEdit = page.GetComponentByID<SilverAdvancedDataGrid>("9e27d5d4-c47d-47fe-9956-eb9c75ed1f59").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
                SilverAdvancedDataGrid _grid_MultiSelect = page.GetComponentByID<SilverAdvancedDataGrid>("7a33be1f-9e74-4368-878a-da3fee2aaf51").SetDataGridMode(AdvancedDataGridMode.MultipleSelect);
                // Every grid gets the test Culture before any view check or sort, so the values it
                // reads back are in the same culture format as the expected strings.
                _grid_SingleSelect.Culture = Culture;
                _grid_OutputAll.Culture = Culture;
                _grid_InfoOnly.Culture = Culture;
                _grid_InlineEdit.Culture = Culture;
                _grid_MultiSelect.Culture = Culture;
                // Every grid view must be loaded before sorting starts. A grid that fails here
                // would otherwise show up later as a misleading sort or value failure.
                FrameworkUnitTestAssertion.Assert(_grid_SingleSelect.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as Single Select grid with DateTime type calculated column does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(_grid_OutputAll.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as OutputAll grid with Boolean type calculated column does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(_grid_InfoOnly.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as InfoOnly grid with Integer type calculated column does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(_grid_InlineEdit.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as InLineEdit grid with Decimal type calculated column does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(_grid_MultiSelect.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as MultipleSelect grid with String type calculated column does not loaded with grid view");

                //Check the Grid Sorting order for Single Select Advanced Grid
                _grid_SingleSelect.AdvancedGridView.DoSortingByColumn("get_year");
                //Sorting order for GetYear calculated column should be set as Ascending
                FrameworkUnitTestAssertion.Assert(_grid_SingleSelect.AdvancedGridView.CheckSortingOrder("get_year", 1, SortingOrder.Ascending), "Fail - Single Select Grid: Sorting order expected to be ascending on 'Get Date' calculated column after click on sorting icon, but it is not.");
                //Sorting icon for GetYear calculated column should be displayed
                FrameworkUnitTestAssertion.Assert(_grid_SingleSelect.AdvancedGridView.IsSortingIconDisplayed("get_year"), "Fail - Single Select Grid: After sorting, Sort icon on 'Get Date' calculated column has to be visible, but it is invisible here.");
                //Assert the sorting order for GetYear calculated column
                _grid_SingleSelect.AdvancedGridView.AssertColumnValues("get_year", 1, new string[] { "1987", "1992", "1992", "1995", "2017" }, "Fail : 'GetYear' calculated column data values not matching with expected values after doing sorting as Ascending");
                //Do it again for reverse the Sorting order, now sorting order should be set as Descending for GetYear calculated column
                _grid_SingleSelect.AdvancedGridView.DoSortingByColumn("get_year");
                // The second click on "get_year" relies on the grid remembering the first click,
                // so the ascending checks must run before this one. The descending values are the
                // exact reverse of the ascending ones. Because the two "1992" rows are tied, any
                // order between them passes.
                FrameworkUnitTestAssertion.Assert(_grid_SingleSelect.AdvancedGridView.CheckSortingOrder("get_year", 1, SortingOrder.Descending), "Fail - Single Select Grid: Sorting order expected to be Descending on 'Get Date' column after click on sorting icon, but it is not.");
                //Sorting icon for GetYear calculated column should be displayed
                FrameworkUnitTestAssertion.Assert(_grid_SingleSelect.AdvancedGridView.IsSortingIconDisplayed("get_year"), "Fail - Single Select Grid: After sorting, Sort icon on 'Get Date' column has to be visible, but it is invisible here.");
                //Assert the sorting order for GetYear calculated column
                _grid_SingleSelect.AdvancedGridView.AssertColumnValues("get_year", 1, new string[] { "2017", "1995", "1992", "1992", "1987" }, "Fail : 'GetYear' calculated column data values not matching with expected values after doing sorting as Descending");

                //Check the Grid Sorting order for OutputAll Advanced Grid
                _grid_OutputAll.AdvancedGridView.DoSortingByColumn("yes_no_inline_field");
                //Sorting order for YesNoInlineField calculated column should be set as Ascending
                FrameworkUnitTestAssertion.Assert(_grid_OutputAll.AdvancedGridView.CheckSortingOrder("yes_no_inline_field", 1, SortingOrder.Ascending), "Fail: OutputAll Grid: Sorting order expected to be ascending on 'YesNoInlineField' calculated column after click on sorting icon, but it is not.");
                //Sorting icon for YesNoInlineField calculated column should be displayed
                FrameworkUnitTestAssertion.Assert(_grid_OutputAll.AdvancedGridView.IsSortingIconDisplayed("yes_no_inline_field"), "Fail: OutputAll Grid: After sorting, Sort icon on 'YesNoInlineField' calculated column has to be visible, but it is invisible here.");
                //Assert the sorting order for YesNoInlineField calculated column
                _grid_OutputAll.AdvancedGridView.AssertColumnValues("yes_no_inline_field", 1, new string[] { "No", "No", "No", "Yes", "Yes" }, "Fail : 'YesNoInlineField' calculated column data values not matching with expected values after doing sorting as Ascending");

                //Do it again for reverse the Sorting order, now sorting order should be set as Descending for YesNoInlineField calculated column
                _grid_OutputAll.AdvancedGridView.DoSortingByColumn("yes_no_inline_field");
                // The second click flips "yes_no_inline_field" to Descending. With three "No" and
                // two "Yes" rows, the check can only catch the grouping being wrong. It cannot
                // catch an order change within each group. The cells are expected to read
                // "Yes"/"No" rather than a raw boolean text.
                FrameworkUnitTestAssertion.Assert(_grid_OutputAll.AdvancedGridView.CheckSortingOrder("yes_no_inline_field", 1, SortingOrder.Descending), "Fail: OutputAll Grid: Sorting order expected to be Descending on 'YesNoInlineField' column after click on sorting icon, but it is not.");
                //Sorting icon for YesNoInlineField calculated column should be displayed
                FrameworkUnitTestAssertion.Assert(_grid_OutputAll.AdvancedGridView.IsSortingIconDisplayed("yes_no_inline_field"), "Fail: OutputAll Grid: After sorting, Sort icon on 'YesNoInlineField' column has to be visible, but it is invisible here.");
                //Assert the sorting order for YesNoInlineField calculated column
                _grid_OutputAll.AdvancedGridView.AssertColumnValues("yes_no_inline_field", 1, new string[] { "Yes", "Yes", "No", "No", "No" }, "Fail : 'YesNoInlineField' calculated column data values not matching with expected values after doing sorting as Descending");

                //Check the Grid Sorting order for InfoOnly Advanced Grid
                _grid_InfoOnly.AdvancedGridView.DoSortingByColumn("add_fields");
                //Sorting order for AddFields calculated column should be set as Ascending
                FrameworkUnitTestAssertion.Assert(_grid_InfoOnly.AdvancedGridView.CheckSortingOrder("add_fields", 1, SortingOrder.Ascending), "Fail: InfoOnly Grid: Sorting order expected to be ascending on 'AddFields' calculated column after click on sorting icon, but it is not.");
                //Sorting icon for AddFields calculated column should be displayed
                FrameworkUnitTestAssertion.Assert(_grid_InfoOnly.AdvancedGridView.IsSortingIconDisplayed("add_fields"), "Fail: InfoOnly Grid: After sorting, Sort icon on 'AddFields' calculated column has to be visible, but it is invisible here.");
                //Assert the sorting order for AddFields calculated column
                _grid_InfoOnly.AdvancedGridView.AssertColumnValues("add_fields", 1, new string[] { "44", "50", "54", "60", "60" }, "Fail : 'AddFields' calculated column data values not matching with expected values after doing sorting as Ascending");

                //Do it again for reverse the Sorting order, now sorting order should be set as Descending for AddFields calculated column
                _grid_InfoOnly.AdvancedGridView.DoSortingByColumn("add_fields");
                // The second click flips "add_fields" to Descending. All expected values have two
                // digits, so text order and numeric order agree. The duplicate "60" rows cannot
                // show an order change between themselves.
                FrameworkUnitTestAssertion.Assert(_grid_InfoOnly.AdvancedGridView.CheckSortingOrder("add_fields", 1, SortingOrder.Descending), "Fail: InfoOnly Grid: Sorting order expected to be Descending on 'AddFields' column after click on sorting icon, but it is not.");
                //Sorting icon for AddFields calculated column should be displayed
                FrameworkUnitTestAssertion.Assert(_grid_InfoOnly.AdvancedGridView.IsSortingIconDisplayed("add_fields"), "Fail: InfoOnly Grid: After sorting, Sort icon on 'AddFields' column has to be visible, but it is invisible here.");
                //Assert the sorting order for AddFields calculated column
                _grid_InfoOnly.AdvancedGridView.AssertColumnValues("add_fields", 1, new string[] { "60", "60", "54", "50", "44" }, "Fail : 'AddFields' calculated column data values not matching with expected values after doing sorting as Descending");

                //Check the Grid Sorting order for InlineEdit Advanced Grid
                _grid_InlineEdit.AdvancedGridView.DoSortingByColumn("add_field_by_value");
                //Sorting order for AddFieldByValue calculated column should be set as Ascending
                //Expected calculated column values
                decimal[] expectedCalculatedValues = new decimal[] { 5.100000000M, 5.800000000M, 6.000000000M, 5.500000000M, 6.200000000M };
                //Convert the expected values to string
                List<String> ActualCalculatedValues = new List<string>();
                // Each expected decimal is formatted with cultureInfo, so the strings use the same
                // decimal separator the grid shows for the test culture. The decimal literals
                // carry nine fractional digits, and decimal keeps that scale in ToString:
                // 5.100000000M gives "5.100000000" in a dot culture and "5,100000000" in a comma
                // culture. The list is built in source order and only sorted when it is asserted.
                ActualCalculatedValues.AddRange(expectedCalculatedValues.Select(d => d.ToString(cultureInfo)));
                // DoSortingByColumn was called just above, before the expected strings were built,
                // so this first check expects Ascending. The expected values are sorted as
                // strings, not numbers. That gives numeric order here only because every value has
                // one integer digit and the same scale: "5.100000000" < "5.500000000" <
                // "5.800000000" < "6.000000000" < "6.200000000".
                FrameworkUnitTestAssertion.Assert(_grid_InlineEdit.AdvancedGridView.CheckSortingOrder("add_field_by_value", 1, SortingOrder.Ascending), "Fail: InLineEdit Grid: Sorting order expected to be ascending on 'add_field_by_value' calculated column after click on sorting icon, but it is not.");
                //Sorting icon for AddFieldByValue calculated column should be displayed
                FrameworkUnitTestAssertion.Assert(_grid_InlineEdit.AdvancedGridView.IsSortingIconDisplayed("add_field_by_value"), "Fail: InlineEdit Grid: After sorting, Sort icon on 'add_field_by_value' calculated column has to be visible, but it is invisible here.");
                //Assert the sorting order for AddFieldByValue calculated column
                _grid_InlineEdit.AdvancedGridView.AssertColumnValues("add_field_by_value", 1, ActualCalculatedValues.OrderBy(x => x).ToArray(), "Fail : 'AddFieldByValue' calculated column data values not matching with expected values after doing sorting as Ascending");

                //Do it again for reverse the Sorting order, now sorting order should be set as Descending for AddFieldByValue calculated column
                _grid_InlineEdit.AdvancedGridView.DoSortingByColumn("add_field_by_value");
                // The second click on the same column flips the sort to Descending. The expected
                // list is the same formatted strings in reverse string order, so the separator and
                // scale rules above still apply.
                FrameworkUnitTestAssertion.Assert(_grid_InlineEdit.AdvancedGridView.CheckSortingOrder("add_field_by_value", 1, SortingOrder.Descending), "Fail: InLineEdit Grid: Sorting order expected to be Descending on 'add_field_by_value' column after click on sorting icon, but it is not.");
                //Sorting icon for AddFieldByValue calculated column should be displayed
                FrameworkUnitTestAssertion.Assert(_grid_InlineEdit.AdvancedGridView.IsSortingIconDisplayed("add_field_by_value"), "Fail: InLineEdit Grid: After sorting, Sort icon on 'add_field_by_value' column has to be visible, but it is invisible here.");
                //Assert the sorting order for AddFieldByValue calculated column
                _grid_InlineEdit.AdvancedGridView.AssertColumnValues("add_field_by_value", 1, ActualCalculatedValues.OrderByDescending(x => x).ToArray(), "Fail : 'AddFieldByValue' calculated column data values not matching with expected values after doing sorting as Descending");

                //Check the Grid Sorting order for MultiSelect Advanced Grid
                _grid_MultiSelect.AdvancedGridView.DoSortingByColumn("combine_text_fields");
                //Sorting order for CombineTextFields calculated column should be set as Ascending
                FrameworkUnitTestAssertion.Assert(_grid_MultiSelect.AdvancedGridView.CheckSortingOrder("combine_text_fields", 1, SortingOrder.Ascending), "Fail: MultiSelect Grid: Sorting order expected to be ascending on 'CombineTextFields' calculated column after click on sorting icon, but it is not.");
                //Sorting icon for CombineTextFields calculated column should be displayed
                FrameworkUnitTestAssertion.Assert(_grid_MultiSelect.AdvancedGridView.IsSortingIconDisplayed("combine_text_fields"), "Fail: MultiSelect Grid: After sorting, Sort icon on 'CombineTextFields' calculated column has to be visible, but it is invisible here.");
                //Assert the sorting order for CombineTextFields calculated column
                _grid_MultiSelect.AdvancedGridView.AssertColumnValues("combine_text_fields", 1, new string[] { "Anna Berg", "Anton Berg", "Anton Cole", "Maria Dunn", "Sam Ellis" }, "Fail : 'CombineTextFields' calculated column data values not matching with expected values after doing sorting as Ascending");

                //Do it again for reverse the Sorting order, now sorting order should be set as Descending for CombineTextFields calculated column
                _grid_MultiSelect.AdvancedGridView.DoSortingByColumn("combine_text_fields");
                // The second click flips "combine_text_fields" to Descending. The whole combined
                // text is compared, so "Anna Berg" sorts before "Anton Berg" on the first name.
                // "Anton Berg" and "Anton Cole" are then ordered by the surname part.
                FrameworkUnitTestAssertion.Assert(_grid_MultiSelect.AdvancedGridView.CheckSortingOrder("combine_text_fields", 1, SortingOrder.Descending), "Fail: MultiSelect Grid: Sorting order expected to be Descending on 'CombineTextFields' column after click on sorting icon, but it is not.");
                //Sorting icon for CombineTextFields calculated column should be displayed
                FrameworkUnitTestAssertion.Assert(_grid_MultiSelect.AdvancedGridView.IsSortingIconDisplayed("combine_text_fields"), "Fail: MultiSelect Grid: After sorting, Sort icon on 'CombineTextFields' column has to be visible, but it is invisible here.");
                //Assert the sorting order for CombineTextFields calculated column
                _grid_MultiSelect.AdvancedGridView.AssertColumnValues("combine_text_fields", 1, new string[] { "Sam Ellis", "Maria Dunn", "Anton Cole", "Anton Berg", "Anna Berg" }, "Fail : 'CombineTextFields' calculated column data values not matching with expected values after doing sorting as Descending");
            });
        }
    }
}
