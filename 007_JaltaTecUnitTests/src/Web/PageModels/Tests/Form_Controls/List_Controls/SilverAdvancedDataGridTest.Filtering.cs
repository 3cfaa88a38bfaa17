/*
 * Browser-driven NUnit tests for filtering in SilverAdvancedDataGrid components. Each test opens a
 * flow page through WebTestRunner, looks up its grids by ID and sets each grid's mode and culture.
 * It then drives the column header filter and checks icon state, row counts and column values. The
 * first test runs one apply-then-remove filter cycle per grid on a calculated column and expects
 * the row count to drop and then return to five. The second test stacks three filters and two sort
 * clicks on one grid and expects each step to narrow or reorder the rows further. Every check goes
 * through FrameworkUnitTestAssertion.Assert or AssertColumnValues, and each step relies on the
 * page state the previous step left.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.FrameworkUnitTests;
using Welnotec.Components;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using Formatting = System.Xml.Formatting;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    public partial class SilverAdvancedDataGridTest
    {
        #region FilterRelatedTests

        /// <summary>
        /// Covers five grids, one per AdvancedDataGridMode, each with a filterable calculated
        /// column; per the assertion messages these are DateTime, Boolean, Integer, Decimal and
        /// String columns. For each grid the same cycle runs: icon present, open filter, apply
        /// value, icon shown, reduced row count, reopen, remove, icon hidden, no filter anywhere,
        /// row count back to 5.
        /// </summary>
        [Test]
        public void TestFilteringOnCalulatedColumns()
        {
            // WebTestRunner.RunTest hands the WebDriver to this lambda, and every page object
            // below is created from that driver inside it.
            WebTestRunner.RunTest(driver =>
            {
                // The GUID selects which flow the page runs, and UserId and Password come from the
                // class's other members; pointing at a different flow would also need the grid IDs
                // below to change.
                RunFlowPage page = new RunFlowPage(driver, "c8ba9d8f-bbf8-11e8-9c42-902b34b3f4ae", UserId, Password);

                SilverButton btnBindGrid = page.GetComponentByID<SilverButton>("9baec134-886e-4238-a49e-062eba02789c");

                // SetDataGridMode returns the grid itself, which is why it can be chained onto
                // GetComponentByID. Each of the five grids gets a different mode, so every listed
                // mode is exercised once.
                SilverAdvancedDataGrid dataGrid1 = page.GetComponentByID<SilverAdvancedDataGrid>("e6e0b4b6-53fd-433b-b0d5-1109eb52fdc6").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                SilverAdvancedDataGrid dataGrid2 = page.GetComponentByID<SilverAdvancedDataGrid>("99b254e3-aa61-4398-9b9d-41e3391aefe9").SetDataGridMode(AdvancedDataGridMode.OutputAll);
                SilverAdvancedDataGrid dataGrid3 = page.GetComponentByID<SilverAdvancedDataGrid>("1f515e46-a950-45fb-a7a6-95c24ec87f92").SetDataGridMode(AdvancedDataGridMode.InfoOnly);
                SilverAdvancedDataGrid dataGrid4 = page.GetComponentByID<SilverAdvancedDataGrid>("9e27d5d4-c47d-47fe-9956-eb9c75ed1f59").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
                SilverAdvancedDataGrid dataGrid5 = page.GetComponentByID<SilverAdvancedDataGrid>("7a33be1f-9e74-4368-878a-da3fee2aaf51").SetDataGridMode(AdvancedDataGridMode.MultipleSelect);

                // Each grid is given the same class-level Culture before the first check, so every
                // later read and filter on it happens under that setting.
                dataGrid1.Culture = Culture;
                dataGrid2.Culture = Culture;
                dataGrid3.Culture = Culture;
                dataGrid4.Culture = Culture;
                dataGrid5.Culture = Culture;

                // These load checks run before any header icon is queried, so a page that failed
                // to render fails here with a clear message rather than at a later filter step.
                FrameworkUnitTestAssertion.Assert(dataGrid1.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as Single Select grid with DateTime type calculated column does not loaded with grid view");

                FrameworkUnitTestAssertion.Assert(dataGrid2.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as OutputAll grid with Boolean type calculated column does not loaded with grid view");

                FrameworkUnitTestAssertion.Assert(dataGrid3.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as InfoOnly grid with Integer type calculated column does not loaded with grid view");

                FrameworkUnitTestAssertion.Assert(dataGrid4.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as InLineEdit grid with Decimal type calculated column does not loaded with grid view");
                
                FrameworkUnitTestAssertion.Assert(dataGrid5.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as MultipleSelect grid with String type calculated column does not loaded with grid view");

                // The number after the column name is the same in every call for a given column: 1
                // for each calculated column here, while the second test uses 0, 1, 2 and 4 for
                // other columns. If the grid layout changes, it must be updated in all calls for
                // that column together.
                FrameworkUnitTestAssertion.Assert(dataGrid1.AdvancedGridView.IsFilterIconPresent("get_year", 1, false),
                    "Fail: It is expected that column 'get_year' has filtering option enabled, but here it is disabled.");

                // Applying a filter takes two steps: this call opens the column's filter from its
                // header icon, then DoColumnFiltering enters the value. Every filter and every
                // removal in this file is preceded by this call.
                dataGrid1.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("get_year", 1, 2, false);
                
                // Filtering 'get_year' by '1995' is expected to leave 1 of the 5 rows, whose First
                // Name is Sameer.
                dataGrid1.AdvancedGridView.DoColumnFiltering("get_year","1995");
                
                // IsFilterIconPresent above checked that the column can be filtered. Here
                // IsFilterIconDisplayed checks that the header now marks an active filter, and the
                // negated call after removal checks that the mark is gone.
                FrameworkUnitTestAssertion.Assert(dataGrid1.AdvancedGridView.IsFilterIconDisplayed("get_year", 1, false),
                    "Fail - SingleSelect Grid: After filtering, Filter icon on 'get_year' calculated column has to be visible, but it is invisible here.");
                
                // The wait gives the grid up to 5 seconds to refresh before the count is judged.
                // The interpolated message is built before Assert is called, so GetDataRowsCount
                // runs on pass and fail alike and reports the count read just after the wait.
                FrameworkUnitTestAssertion.Assert(dataGrid1.AdvancedGridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(5)),
                    $"Fail: Data row count does not match after adding filtering on 'get_year' calculated column, Expected: '1' and Getting: '{dataGrid1.AdvancedGridView.GetDataRowsCount()}'");
                
                // AssertColumnValues makes its own assertion. The expected array lists the 'First
                // Name' values in row order, so it must have as many entries as the expected row
                // count, which is 1 here.
                dataGrid1.AdvancedGridView.AssertColumnValues("First Name", 0, new string[]{"Sameer"}, "Fail : 'First Name' column data values not matching with expected values after doing filtering on 'get_year' calculated column");

                // Removal uses the same open-then-act pairing as applying: the header icon is
                // clicked again, then RemoveColumnFiltering clears this column's filter.
                dataGrid1.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("get_year", 1, 2, false);
                
                dataGrid1.AdvancedGridView.RemoveColumnFiltering("get_year");
                
                FrameworkUnitTestAssertion.Assert(!dataGrid1.AdvancedGridView.IsFilterIconDisplayed("get_year", 1, false),
                    "Fail: After removing filtering, it is expected that column 'get_year' column does not have filter applied, but here it does. As header cell filter icon is still visible");
                
                // This checks the whole grid, not only this column, so a filter left on any column
                // would fail here. It also ensures each grid's cycle ends with no filter before
                // the next grid is tested.
                FrameworkUnitTestAssertion.Assert(!dataGrid1.AdvancedGridView.CheckAnyFilterPresent(),
                    "Fail: After removing all filtering, it is expected that no filtering should be present but here it is present.");

                // A count back at 5 confirms the removal restored the full row set, and the
                // reduced count above is only meaningful against this unfiltered count.
                FrameworkUnitTestAssertion.Assert(dataGrid1.AdvancedGridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(5)),
                    $"Fail: Data row count does not match after removing filtering form 'get_year' calculated column, Expected: '5' and Getting: '{dataGrid1.AdvancedGridView.GetDataRowsCount()}'");

                // Same cycle on the OutputAll grid: filtering the 'yes_no_inline_field' calculated
                // column by 'Yes' is expected to leave 2 of the 5 rows. Unlike the first grid,
                // only row counts are checked, not column values.
                FrameworkUnitTestAssertion.Assert(dataGrid2.AdvancedGridView.IsFilterIconPresent("yes_no_inline_field", 1, false),
                    "Fail: It is expected that column 'yes_no_inline_field' has filtering option enabled, but here it is disabled.");

                dataGrid2.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("yes_no_inline_field", 1, 2, false);
                
                dataGrid2.AdvancedGridView.DoColumnFiltering("yes_no_inline_field","Yes");
                
                FrameworkUnitTestAssertion.Assert(dataGrid2.AdvancedGridView.IsFilterIconDisplayed("yes_no_inline_field", 1, false),
                    "Fail - OutputAll Grid: After filtering, Filter icon on 'yes_no_inline_field' calculated column has to be visible, but it is invisible here.");
                
                FrameworkUnitTestAssertion.Assert(dataGrid2.AdvancedGridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(5)),
                    $"Fail: Data row count does not match after adding filtering on 'yes_no_inline_field' calculated column, Expected: '2' and Getting: '{dataGrid2.AdvancedGridView.GetDataRowsCount()}'");

                dataGrid2.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("yes_no_inline_field", 1, 2, false);
                
                dataGrid2.AdvancedGridView.RemoveColumnFiltering("yes_no_inline_field");
                
                // This is the same negated icon check as for the first grid, applied to the
                // OutputAll grid's column after its filter is removed.
                FrameworkUnitTestAssertion.Assert(!dataGrid2.AdvancedGridView.IsFilterIconDisplayed("yes_no_inline_field", 1, false),
                    "Fail: After removing filtering, it is expected that column 'yes_no_inline_field' column does not have filter applied, but here it does. As header cell filter icon is still visible");
                
                FrameworkUnitTestAssertion.Assert(!dataGrid2.AdvancedGridView.CheckAnyFilterPresent(),
                    "Fail: After removing all filtering, it is expected that no filtering should be present but here it is present.");

                FrameworkUnitTestAssertion.Assert(dataGrid2.AdvancedGridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(5)),
                    $"Fail: Data row count does not match after removing filtering form 'yes_no_inline_field' calculated column, Expected: '5' and Getting: '{dataGrid2.AdvancedGridView.GetDataRowsCount()}'");

                // InfoOnly grid: filtering the 'add_fields' calculated column by '60' is expected
                // to leave 2 of the 5 rows.
                FrameworkUnitTestAssertion.Assert(dataGrid3.AdvancedGridView.IsFilterIconPresent("add_fields", 1, false),
                    "Fail: It is expected that column 'add_fields' has filtering option enabled, but here it is disabled.");

                dataGrid3.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("add_fields", 1, 2, false);
                
                dataGrid3.AdvancedGridView.DoColumnFiltering("add_fields","60");
                
                FrameworkUnitTestAssertion.Assert(dataGrid3.AdvancedGridView.IsFilterIconDisplayed("add_fields", 1, false),
                    "Fail - InfoOnly Grid: After filtering, Filter icon on 'add_fields' calculated column has to be visible, but it is invisible here.");
                
                FrameworkUnitTestAssertion.Assert(dataGrid3.AdvancedGridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(5)),
                    $"Fail: Data row count does not match after adding filtering on 'add_fields' calculated column, Expected: '2' and Getting: '{dataGrid3.AdvancedGridView.GetDataRowsCount()}'");

                dataGrid3.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("add_fields", 1, 2, false);
                
                dataGrid3.AdvancedGridView.RemoveColumnFiltering("add_fields");
                
                FrameworkUnitTestAssertion.Assert(!dataGrid3.AdvancedGridView.IsFilterIconDisplayed("add_fields", 1, false),
                    "Fail: After removing filtering, it is expected that column 'add_fields' column does not have filter applied, but here it does. As header cell filter icon is still visible");
                
                FrameworkUnitTestAssertion.Assert(!dataGrid3.AdvancedGridView.CheckAnyFilterPresent(),
                    "Fail: After removing all filtering, it is expected that no filtering should be present but here it is present.");

                FrameworkUnitTestAssertion.Assert(dataGrid3.AdvancedGridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(5)),
                    $"Fail: Data row count does not match after removing filtering form 'yes_no_inline_field' calculated column, Expected: '5' and Getting: '{dataGrid3.AdvancedGridView.GetDataRowsCount()}'");

                // InlineEdit grid: its calculated column 'add_field_by_value' goes through the
                // same cycle, but its filter text is computed instead of written as a literal.
                FrameworkUnitTestAssertion.Assert(dataGrid4.AdvancedGridView.IsFilterIconPresent("add_field_by_value", 1, false),
                    "Fail: It is expected that column 'add_field_by_value' has filtering option enabled, but here it is disabled.");

                dataGrid4.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("add_field_by_value", 1, 2, false);

                // The filter text is produced from 6.2 by GetFormattedNumber with cultureInfo, so
                // the text typed into the filter depends on that culture rather than being fixed.
                // One of the 5 rows is expected to match.
                var val = dataGrid4.AdvancedGridView.GetFormattedNumber(NumberFormat.Decimal, 6.2, cultureInfo);
                
                dataGrid4.AdvancedGridView.DoColumnFiltering("add_field_by_value",val);
                
                FrameworkUnitTestAssertion.Assert( dataGrid4.AdvancedGridView.IsFilterIconDisplayed("add_field_by_value", 1, false),
                    "Fail - InlineEdit Grid: After filtering, Filter icon on 'add_field_by_value' calculated column has to be visible, but it is invisible here.");
                
                FrameworkUnitTestAssertion.Assert(dataGrid4.AdvancedGridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(5)),
                    $"Fail: Data row count does not match after adding filtering on 'add_field_by_value' calculated column, Expected: '1' and Getting: '{dataGrid4.AdvancedGridView.GetDataRowsCount()}'");

                dataGrid4.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("add_field_by_value", 1, 2, false);
                
                dataGrid4.AdvancedGridView.RemoveColumnFiltering("add_field_by_value");
                
                FrameworkUnitTestAssertion.Assert(!dataGrid4.AdvancedGridView.IsFilterIconDisplayed("add_field_by_value", 1, false),
                    "Fail: After removing filtering, it is expected that column 'add_field_by_value' column does not have filter applied, but here it does. As header cell filter icon is still visible");
                
                FrameworkUnitTestAssertion.Assert(!dataGrid4.AdvancedGridView.CheckAnyFilterPresent(),
                    "Fail: After removing all filtering, it is expected that no filtering should be present but here it is present.");

                FrameworkUnitTestAssertion.Assert(dataGrid4.AdvancedGridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(5)),
                    $"Fail: Data row count does not match after removing filtering form 'add_field_by_value' calculated column, Expected: '5' and Getting: '{dataGrid4.AdvancedGridView.GetDataRowsCount()}'");
                
                // MultipleSelect grid: filtering the String column 'combine_text_fields' by
                // 'Meera' is expected to leave 1 of the 5 rows.
                FrameworkUnitTestAssertion.Assert(dataGrid5.AdvancedGridView.IsFilterIconPresent("combine_text_fields", 1, false),
                    "Fail: It is expected that column 'add_field_by_value' has filtering option enabled, but here it is disabled.");

                dataGrid5.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("combine_text_fields", 1, 2, false);
                
                dataGrid5.AdvancedGridView.DoColumnFiltering("combine_text_fields", "Meera");
                
                FrameworkUnitTestAssertion.Assert(dataGrid5.AdvancedGridView.IsFilterIconDisplayed("combine_text_fields", 1, false),
                    "Fail - InlineEdit Grid: After filtering, Filter icon on 'add_field_by_value' calculated column has to be visible, but it is invisible here.");
                
                FrameworkUnitTestAssertion.Assert(dataGrid5.AdvancedGridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(5)),
                    $"Fail: Data row count does not match after adding filtering on 'combine_text_fields' calculated column, Expected: '1' and Getting: '{dataGrid5.AdvancedGridView.GetDataRowsCount()}'");

                dataGrid5.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("combine_text_fields", 1, 2, false);
                
                dataGrid5.AdvancedGridView.RemoveColumnFiltering("combine_text_fields");
                
                FrameworkUnitTestAssertion.Assert(!dataGrid5.AdvancedGridView.IsFilterIconDisplayed("combine_text_fields", 1, false),
                    "Fail: After removing filtering, it is expected that column 'add_field_by_value' column does not have filter applied, but here it does. As header cell filter icon is still visible");
                
                FrameworkUnitTestAssertion.Assert(!dataGrid5.AdvancedGridView.CheckAnyFilterPresent(),
                    "Fail: After removing all filtering, it is expected that no filtering should be present but here it is present.");

                // After this last check, all five grids have been filtered and unfiltered, each
                // ending at 5 rows with no filter present.
                FrameworkUnitTestAssertion.Assert(dataGrid5.AdvancedGridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(5)),
                    $"Fail: Data row count does not match after removing filtering form 'combine_text_fields' calculated column, Expected: '5' and Getting: '{dataGrid5.AdvancedGridView.GetDataRowsCount()}'");
            });
        }
        
        /// <summary>
        /// Checks that filters on different columns accumulate and combine with sorting on one
        /// SingleSelect grid. 'Is Married' = False leaves 3 rows, adding 'Height' = 6 leaves 2, and
        /// adding 'Age' = 22 leaves 1. No filter is removed in between, so each expected count
        /// assumes every earlier filter is still applied; reordering or dropping a step changes the
        /// later counts.
        /// </summary>
        [Test]
        public void ComplexFilteringTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "c043c3cc-bcc6-11e8-9c42-902b34b3f4ae", UserId, Password);

                SilverButton btnBindGrid = page.GetComponentByID<SilverButton>("4d935f31-6a5c-4599-9b87-91f4882a566c");

                SilverAdvancedDataGrid dataGrid1 = page.GetComponentByID<SilverAdvancedDataGrid>("b5beb4fa-9c38-4e1f-9e47-b4c2327050f1").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                // The OutputAll grid is only checked for loading; every filter and sort below acts
                // on dataGrid1.
                SilverAdvancedDataGrid dataGrid2 = page.GetComponentByID<SilverAdvancedDataGrid>("65a403bd-3eeb-4a8f-9851-a6f47c5ddac4").SetDataGridMode(AdvancedDataGridMode.OutputAll);

                dataGrid1.Culture = Culture;
                dataGrid2.Culture = Culture;

                FrameworkUnitTestAssertion.Assert(dataGrid1.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as Single Select with does not loaded with grid view");

                FrameworkUnitTestAssertion.Assert(dataGrid2.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as OutputAll with does not loaded with grid view");

                FrameworkUnitTestAssertion.Assert(dataGrid1.AdvancedGridView.IsFilterIconPresent("Is Married", 2, false),
                    "Fail: It is expected that column 'Is Married' has filtering option enabled, but here it is disabled.");

                // 'Is Married' uses 2 as its number in every call, following the pattern of one
                // fixed number per column.
                dataGrid1.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("Is Married", 2, 2, false);
                
                // Filter value 'False' is expected to leave 3 rows, whose First Names are Anil,
                // Meera and Sameer according to the column checks below.
                dataGrid1.AdvancedGridView.DoColumnFiltering("Is Married","False");
                
                FrameworkUnitTestAssertion.Assert(dataGrid1.AdvancedGridView.IsFilterIconDisplayed("Is Married", 2, false),
                    "Fail - SingleSelect Grid: After filtering, Filter icon on 'Is Married' column has to be visible, but it is invisible here.");
                
                FrameworkUnitTestAssertion.Assert(dataGrid1.AdvancedGridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)),
                    $"Fail: Data row count does not match after adding filtering, Expected: '3' and Getting: '{dataGrid1.AdvancedGridView.GetDataRowsCount()}'");

                // The first click on 'First Name' is expected to sort ascending and the second
                // descending, so the test relies on the column starting unsorted. The 'Is Married'
                // filter stays applied throughout, so only its 3 rows are reordered.
                dataGrid1.AdvancedGridView.DoSortingByColumn("First Name", 0, false);
                
                FrameworkUnitTestAssertion.Assert(dataGrid1.AdvancedGridView.CheckSortingOrder("First Name",0,SortingOrder.Ascending, false),
                    "Fail - Single Select Grid: Sorting order expected to be ascending on 'First Name' column after click on sorting icon, but it is not.");
                
                FrameworkUnitTestAssertion.Assert(dataGrid1.AdvancedGridView.IsSortingIconDisplayed("First Name", 0,false),
                    "Fail - Single Select Grid: After sorting, Sort icon on 'First Name' column has to be visible, but it is invisible here.");

                // Anil, Meera, Sameer is the ascending order of the 3 filtered names; the
                // descending check below expects the exact reverse.
                dataGrid1.AdvancedGridView.AssertColumnValues("First Name", 0, new string[]{"Anil", "Meera", "Sameer"}, "Fail : 'First Name' column data values not matching with expected values after doing filtering on 'Is Married' column as false and sorting on 'First Name' column as Ascending");
                
                // A second click on the same column flips the order from ascending to descending.
                dataGrid1.AdvancedGridView.DoSortingByColumn("First Name", 0, false);
                
                FrameworkUnitTestAssertion.Assert(dataGrid1.AdvancedGridView.CheckSortingOrder("First Name",0, SortingOrder.Descending, false),
                    "Fail - Single Select Grid: Sorting order expected to be Descending on 'First Name' column after click on sorting icon, but it is not.");
                
                FrameworkUnitTestAssertion.Assert(dataGrid1.AdvancedGridView.IsSortingIconDisplayed("First Name", 0, false),
                    "Fail - Single Select Grid: After sorting, Sort icon on 'First Name' column has to be visible, but it is invisible here.");
                
                dataGrid1.AdvancedGridView.AssertColumnValues("First Name", 0, new string[]{"Sameer", "Meera", "Anil"}, "Fail : 'First Name' column data values not matching with expected values after doing filtering on 'Is Married' column as false and sorting on 'First Name' column as Descending");

                FrameworkUnitTestAssertion.Assert(dataGrid1.AdvancedGridView.IsFilterIconPresent("Height", 4, false),
                    "Fail: It is expected that column 'Height' has filtering option enabled, but here it is disabled.");

                // Second filter, added on top of 'Is Married' = False: 'Height' = '6' narrows 3
                // rows to 2. The descending sort from the last click is never undone, so it still
                // applies here.
                dataGrid1.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("Height", 4, 2, false);
                
                dataGrid1.AdvancedGridView.DoColumnFiltering("Height","6");

                FrameworkUnitTestAssertion.Assert(dataGrid1.AdvancedGridView.IsFilterIconDisplayed("Height", 4, false),
                    "Fail - SingleSelect Grid: After filtering, Filter icon on 'Height' column has to be visible, but it is invisible here.");
                
                FrameworkUnitTestAssertion.Assert(dataGrid1.AdvancedGridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(5)),
                    $"Fail: Data row count does not match after adding second level filtering, Expected: '2' and Getting: '{dataGrid1.AdvancedGridView.GetDataRowsCount()}'");

                FrameworkUnitTestAssertion.Assert(dataGrid1.AdvancedGridView.IsFilterIconPresent("Age", 1, false),
                    "Fail: It is expected that column 'Age' has filtering option enabled, but here it is disabled.");

                // Third filter: 'Age' = '22', with both earlier filters kept, narrows 2 rows to 1.
                dataGrid1.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("Age", 1, 2, false);
                
                dataGrid1.AdvancedGridView.DoColumnFiltering("Age","22");
                
                FrameworkUnitTestAssertion.Assert(dataGrid1.AdvancedGridView.IsFilterIconDisplayed("Age", 1, false),
                    "Fail - OutputAll Grid: After filtering, Filter icon on 'Age' column has to be visible, but it is invisible here.");
                
                FrameworkUnitTestAssertion.Assert(dataGrid1.AdvancedGridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(5)),
                    $"Fail: Data row count does not match after adding third level filtering, Expected: '1' and Getting: '{dataGrid1.AdvancedGridView.GetDataRowsCount()}'");

                // The single row left is expected to be Sameer, the only row that passes all three
                // filters together.
                dataGrid1.AdvancedGridView.AssertColumnValues("First Name", 0, new string[]{"Sameer"}, "Fail : 'First Name' column data values not matching with expected values after doing filtering on 'Age' column");
            });
        }
        
        #endregion
    }
}
