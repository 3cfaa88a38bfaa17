/*
 * A browser test opens one flow that holds five advanced data grids, puts each grid in a different
 * mode, and checks grouping on one calculated column per grid: DateTime, Boolean, Integer, Decimal
 * and String. All steps run inside a delegate handed to WebTestRunner.RunTest, which supplies the
 * RemoteWebDriver every page object below shares. Each grid goes through the same sequence: a
 * grouping click on the column header, checks for ascending sort, the grouping icon and the
 * top-level group rows, then one sort click, checks for descending sort, the sort icon and the
 * reversed group rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Flow;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    public partial class SilverAdvancedDataGridTest
    {
        /// <summary>
        /// Within each grid the steps depend on their order. The descending checks hold only
        /// because the grouping click has already left the column ascending, so that the single
        /// DoSortingByColumn call toggles it to descending.
        /// </summary>
        [Test]
        public void TestGroupingOnCalulatedColumns()
        {
            // The cast to Action<RemoteWebDriver> tells RunTest which delegate type the anonymous
            // method is. The driver it receives is the one passed to RunFlowPage, and every grid
            // is looked up through that page.
            WebTestRunner.RunTest((Action<RemoteWebDriver>)delegate(RemoteWebDriver driver)
            {
                // Loading the flow in the system with 5 advanced grids and setting each grid to the respective Data Grid Mode
                RunFlowPage runFlowPage = new RunFlowPage(driver, "c8ba9d8f-bbf8-11e8-9c42-902b34b3f4ae", UserId, Password);
                SilverButton silverButton = runFlowPage.GetComponentByID<SilverButton>("9baec134-886e-4238-a49e-062eba02789c");
                // SetDataGridMode returns the grid, so the chained call both configures the grid
                // and stores it. Each component ID is paired with one mode, and the load messages
                // below tie each mode to one calculated column type.
                SilverAdvancedDataGrid silverAdvancedDataSingleSelectGrid = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("e6e0b4b6-53fd-433b-b0d5-1109eb52fdc6").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                SilverAdvancedDataGrid silverAdvancedDataOutputAllGrid = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("99b254e3-aa61-4398-9b9d-41e3391aefe9").SetDataGridMode(AdvancedDataGridMode.OutputAll);
                SilverAdvancedDataGrid silverAdvancedDataCoreGrid = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("1f515e46-a950-45fb-a7a6-95c24ec87f92").SetDataGridMode(AdvancedDataGridMode.InfoOnly);
                SilverAdvancedDataGrid silverAdvancedDataInLineEditGrid = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("9e27d5d4-c47d-47fe-9956-eb9c75ed1f59").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
                SilverAdvancedDataGrid silverAdvancedDataMultiSelectGrid = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("7a33be1f-9e74-4368-878a-da3fee2aaf51").SetDataGridMode(AdvancedDataGridMode.MultipleSelect);
                
                // Setting culture before fetching the data
                silverAdvancedDataSingleSelectGrid.Culture = this.Culture;
                silverAdvancedDataOutputAllGrid.Culture = this.Culture;
                silverAdvancedDataCoreGrid.Culture = this.Culture;
                silverAdvancedDataInLineEditGrid.Culture = this.Culture;
                // Every grid gets the same this.Culture. The decimal strings expected further down
                // are formatted with cultureInfo instead, so the decimal comparison relies on the
                // two producing the same number format.
                silverAdvancedDataMultiSelectGrid.Culture = this.Culture;

                // Checking if grids loaded successfully
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataSingleSelectGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as Single Select grid with DateTime type calculated column does not loaded with grid view");
                // All five load checks run before any header is touched. A grid that did not
                // render therefore fails here, with its mode and column type in the message,
                // instead of failing later on a header action.
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataOutputAllGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as OutputAll grid with Boolean type calculated column does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataCoreGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as InfoOnly grid with Integer type calculated column does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataInLineEditGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as InLineEdit grid with Decimal type calculated column does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataMultiSelectGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as MultipleSelect grid with String type calculated column does not loaded with grid view");
                
                // Testing grouping feature of grid on all the int, string, decimal, boolean, datetime type calculated columns

                // Single Select Grid => Testing grouping feature on DateTime Type column
                silverAdvancedDataSingleSelectGrid.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("get_year", 1, 2);
                // The ascending check comes straight after the grouping click with no sort call in
                // between. The test expects grouping by itself to put the column in ascending
                // order. Every call for this grid passes the same column name with 1.
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataSingleSelectGrid.AdvancedGridView.CheckSortingOrder("get_year", 1, SortingOrder.Ascending), "Fail - Single Select Grid: Sorting order expected to be ascending on 'Get Date' calculated column after click on group icon, but it is not.");
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataSingleSelectGrid.AdvancedGridView.IsGroupingIconDisplayed("get_year", 1), "Fail - Single Select Grid: After grouping, Group icon on 'Get Date' calculated column has to be visible, but it is invisible here.");
                // Level 0 is checked with four distinct years. Rows that share a year show up as
                // one group row. The four-second wait covers the time the grid needs to rebuild
                // its group rows after the click.
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataSingleSelectGrid.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(0, new string[] { "1987", "1992", "1995", "2017" }, TimeSpan.FromSeconds(4)), "Fail : After grouping on 'get_year' column, Grouping rows data not matching with expected values for Ascending sort order");

                // One click on the column that is already ascending is expected to switch it to
                // descending. A second click here would change the order again and make the checks
                // below fail.
                silverAdvancedDataSingleSelectGrid.AdvancedGridView.DoSortingByColumn("get_year", 1);
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataSingleSelectGrid.AdvancedGridView.CheckSortingOrder("get_year", 1, SortingOrder.Descending), "Fail - Single Select Grid: Sorting order expected to be Descending on 'Get Date' column after click on sorting icon, but it is not.");
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataSingleSelectGrid.AdvancedGridView.IsSortingIconDisplayed("get_year", 1), "Fail - Single Select Grid: After sorting, Sort icon on 'Get Date' column has to be visible, but it is invisible here.");
                // The same four keys are expected in exactly the reverse order. Grouping stays in
                // place through the sort click; only the order of the group rows changes.
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataSingleSelectGrid.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(0, new string[] { "2017", "1995", "1992", "1987" }, TimeSpan.FromSeconds(4)), "Fail : After grouping on 'get_year' calculated column, Grouping rows data not matching with expected values for Descending sort order");
                
                // Output All Grid => Testing grouping feature on Boolean Type column
                silverAdvancedDataOutputAllGrid.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("yes_no_inline_field", 1, 2);
                // The Boolean column follows the same grouping-then-sort sequence as the DateTime
                // grid, with "yes_no_inline_field" and 1 passed to every call.
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataOutputAllGrid.AdvancedGridView.CheckSortingOrder("yes_no_inline_field", 1, SortingOrder.Ascending), "Fail: OutputAll Grid: Sorting order expected to be ascending on 'YesNoInlineField' calculated column after click on grouping icon, but it is not.");
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataOutputAllGrid.AdvancedGridView.IsGroupingIconDisplayed("yes_no_inline_field", 1), "Fail: OutputAll Grid: After grouping, Group icon on 'YesNoInlineField' calculated column has to be visible, but it is invisible here.");
                // The Boolean values are shown as the text "No" and "Yes". In ascending order "No"
                // comes first, and the descending check below expects "Yes" first.
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataOutputAllGrid.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(0, new string[] { "No", "Yes" }, TimeSpan.FromSeconds(4)), "Fail : After grouping on 'YesNoInlineField' calculated column, Grouping rows data not matching with expected values for Ascending sort order");

                silverAdvancedDataOutputAllGrid.AdvancedGridView.DoSortingByColumn("yes_no_inline_field", 1);
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataOutputAllGrid.AdvancedGridView.CheckSortingOrder("yes_no_inline_field", 1, SortingOrder.Descending), "Fail: OutputAll Grid: Sorting order expected to be Descending on 'YesNoInlineField' column after click on sorting icon, but it is not.");
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataOutputAllGrid.AdvancedGridView.IsSortingIconDisplayed("yes_no_inline_field", 1), "Fail: OutputAll Grid: After sorting, Sort icon on 'YesNoInlineField' column has to be visible, but it is invisible here.");
                // Only two group rows exist at level 0, so the descending list is just the
                // ascending one swapped.
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataOutputAllGrid.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(0, new string[] { "Yes", "No" }, TimeSpan.FromSeconds(4)), "Fail : After grouping on 'yes_no_inline_field' calculated column, Grouping rows data not matching with expected values for Descending sort order");

                // Info Only Grid => Testing grouping feature on Integer Type column
                silverAdvancedDataCoreGrid.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("add_fields", 1, 2);
                // The Integer grid adds one cell-level check that the other grids skip, between
                // the icon check and the group-row check.
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataCoreGrid.AdvancedGridView.CheckSortingOrder("add_fields", 1, SortingOrder.Ascending), "Fail: InfoOnly Grid: Sorting order expected to be ascending on 'AddFields' calculated column after click on grouping icon, but it is not.");
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataCoreGrid.AdvancedGridView.IsGroupingIconDisplayed("add_fields", 1), "Fail: InfoOnly Grid: After grouping, Group icon on 'AddFields' calculated column has to be visible, but it is invisible here.");
                // This checks the five cell values, not the group rows. 60 appears twice among
                // them. The next line expects only four group rows, because the two 60 cells fall
                // into one group: five cells give four groups.
                silverAdvancedDataCoreGrid.AdvancedGridView.AssertColumnValues("add_fields", 1, new string[] { "44", "50", "54", "60", "60" }, "Fail : 'AddFields' calculated column data values not matching with expected values after doing sorting as Ascending", 4);
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataCoreGrid.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(0, new string[] { "44", "50", "54", "60" }, TimeSpan.FromSeconds(4)), "Fail : After grouping on 'AddFields' calculated column, Grouping rows data not matching with expected values for Ascending sort order");

                // The sort click comes after both the cell check and the group-row check, so both
                // of those see the ascending state.
                silverAdvancedDataCoreGrid.AdvancedGridView.DoSortingByColumn("add_fields", 1);
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataCoreGrid.AdvancedGridView.CheckSortingOrder("add_fields", 1, SortingOrder.Descending), "Fail: InfoOnly Grid: Sorting order expected to be Descending on 'AddFields' column after click on sorting icon, but it is not.");
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataCoreGrid.AdvancedGridView.IsSortingIconDisplayed("add_fields", 1), "Fail: InfoOnly Grid: After sorting, Sort icon on 'AddFields' column has to be visible, but it is invisible here.");
                // The four group keys are expected in reverse, 60 down to 44. The duplicate 60
                // still gives a single group row after the sort.
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataCoreGrid.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(0, new string[] { "60", "54", "50", "44" }, TimeSpan.FromSeconds(4)), "Fail : After grouping on 'AddFields' calculated column, Grouping rows data not matching with expected values for Descending sort order");

                // InLine Grid => Testing grouping feature on Decimal Type column
                decimal[] values = { 5.100000000M, 5.800000000M, 6.000000000M, 5.500000000M, 6.200000000M };
                // ea holds the five decimals as strings formatted with cultureInfo. Each literal
                // carries nine decimal places, and decimal keeps that scale, so 5.100000000M
                // becomes "5.100000000" under a culture that uses a period as the decimal
                // separator, or "5,100000000" under one that uses a comma.
                List<string> ea = new List<string>();
                ea.AddRange(values.Select(d => d.ToString(cultureInfo)));
                silverAdvancedDataInLineEditGrid.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("add_field_by_value", 1, 2);
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataInLineEditGrid.AdvancedGridView.CheckSortingOrder("add_field_by_value", 1, SortingOrder.Ascending), "Fail: InLineEdit Grid: Sorting order expected to be ascending on 'add_field_by_value' calculated column after click on grouping icon, but it is not.");
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataInLineEditGrid.AdvancedGridView.IsGroupingIconDisplayed("add_field_by_value", 1), "Fail: InlineEdit Grid: After grouping, Group icon on 'add_field_by_value' calculated column has to be visible, but it is invisible here.");
                // OrderBy compares text, not numbers. That matches numeric order here only because
                // every value has one integer digit and the same scale, giving "5.100000000",
                // "5.500000000", "5.800000000", "6.000000000", "6.200000000". A value of 10 or
                // more would sort out of numeric order.
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataInLineEditGrid.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(0, ea.OrderBy(x => x).ToArray(), TimeSpan.FromSeconds(4)), "Fail : After grouping on 'add_field_by_value' calculated column, Grouping rows data not matching with expected values for Ascending sort order");

                // The ea list built above is reused for both directions, so the expected strings
                // are formatted only once for this grid.
                silverAdvancedDataInLineEditGrid.AdvancedGridView.DoSortingByColumn("add_field_by_value", 1);
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataInLineEditGrid.AdvancedGridView.CheckSortingOrder("add_field_by_value", 1, SortingOrder.Descending), "Fail: InLineEdit Grid: Sorting order expected to be Descending on 'add_field_by_value' column after click on sorting icon, but it is not.");
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataInLineEditGrid.AdvancedGridView.IsSortingIconDisplayed("add_field_by_value", 1), "Fail: InLineEdit Grid: After sorting, Sort icon on 'add_field_by_value' column has to be visible, but it is invisible here.");
                // OrderByDescending over the same strings gives the exact reverse of the ascending
                // list, starting with the 6.2 value and ending with the 5.1 value.
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataInLineEditGrid.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(0, ea.OrderByDescending(x => x).ToArray(), TimeSpan.FromSeconds(4)), "Fail : After grouping on 'add_field_by_value' calculated column, Grouping rows data not matching with expected values for Descending sort order");


                // MultiSelect Grid => Testing grouping feature on String Type column
                silverAdvancedDataMultiSelectGrid.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("combine_text_fields", 1, 2);
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataMultiSelectGrid.AdvancedGridView.CheckSortingOrder("combine_text_fields", 1, SortingOrder.Ascending), "Fail: MultiSelect Grid: Sorting order expected to be ascending on 'CombineTextFields' calculated column after click on grouping icon, but it is not.");
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataMultiSelectGrid.AdvancedGridView.IsGroupingIconDisplayed("combine_text_fields", 1), "Fail: MultiSelect Grid: After grouping, Group icon on 'CombineTextFields' calculated column has to be visible, but it is invisible here.");
                // The five combined text values are expected in plain text order. Entries that
                // share a first word are ordered by the text that follows it, and entries whose
                // first word differs are ordered by that first word.
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataMultiSelectGrid.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(0, new string[] { "Aaron Miller", "Adam Miller", "Adam Reed", "Maria Lane", "Sam King" }, TimeSpan.FromSeconds(4)), "Fail : After grouping on 'CombineTextFields' calculated column, Grouping rows data not matching with expected values for Ascending sort order");

                // As with the other grids, one sort click is expected to flip the column from the
                // ascending state that grouping produced.
                silverAdvancedDataMultiSelectGrid.AdvancedGridView.DoSortingByColumn("combine_text_fields", 1);
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataMultiSelectGrid.AdvancedGridView.CheckSortingOrder("combine_text_fields", 1, SortingOrder.Descending), "Fail: MultiSelect Grid: Sorting order expected to be Descending on 'CombineTextFields' column after click on sorting icon, but it is not.");
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataMultiSelectGrid.AdvancedGridView.IsSortingIconDisplayed("combine_text_fields", 1), "Fail: MultiSelect Grid: After sorting, Sort icon on 'CombineTextFields' column has to be visible, but it is invisible here.");
                // The descending list is the ascending list above reversed entry by entry. Since
                // all five values are distinct, each one is its own group row.
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataMultiSelectGrid.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(0, new string[] { "Sam King", "Maria Lane", "Adam Reed", "Adam Miller", "Aaron Miller"}, TimeSpan.FromSeconds(4)), "Fail : After grouping on 'CombineTextFields' calculated column, Grouping rows data not matching with expected values for Descending sort order");
            });
        }
    }
}
