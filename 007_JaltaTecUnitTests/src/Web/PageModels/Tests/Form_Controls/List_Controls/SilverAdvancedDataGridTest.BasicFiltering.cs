/*
 * Runs one browser test that opens a flow page, binds six advanced data grids on it by component
 * ID, and checks that column filtering works in each grid mode. Each grid is given a mode and the
 * fixture's culture, and all six must report a loaded grid view before any filtering starts. Then,
 * for five of the grids, one column is filtered and the test checks the filter icon, the row count
 * and the First Name values, before removing the filter and checking that the grid is back to five
 * rows with no filter left. Number and date filter values are built from the same culture string,
 * which is also stored in a shared field, so they match how the grid displays them.
 */
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    #region

    using TorveNor.Utilities.Data;
    using TorveNor.Utilities.FrameworkUnitTests;
    using NUnit.Framework;
    using OpenQA.Selenium.Remote;
    using System;
    using System.Globalization;
    using JaltaTec.UnitTests.Web.PageModels.Controls;

    #endregion

    /// <summary>
    /// Groups the fixture under the form-control list categories. Culture, UserId and Password are
    /// virtual get-only properties, so a derived fixture can supply them; the test reads them for
    /// the page login and for formatting filter values.
    /// </summary>
    [FrameworkUnitTestCategory(new string[] { "Form Controls", "Form List Controls" })]
    [TestFixture]
    public class SilverAdvancedDataGridTest
    {
        #region properties

        /// <summary>
        /// culture info
        /// </summary>
        private CultureInfo cultureInfo;

        /// <summary>
        /// Gets the culture.
        /// </summary>
        public virtual string Culture { get; } 

        /// <summary>
        /// Gets the UserID Value.
        /// </summary>
        public virtual string UserId { get; }

        /// <summary>
        /// Gets the Password Value.
        /// </summary>
        public virtual string Password { get; }
        #endregion

        #region Filtering Tests

        /// <summary>
        /// will do filtering test for silver grid control in single select, output all, multi select, info only and inline edit grid modes 
        /// </summary>
        [Test]
        public void BasicFilteringTest() 
        {
            // All browser work runs inside this callback, using the driver that the runner passes
            // in, so every page and grid object below is tied to that one driver.
            WebTestRunner.RunTest(driver =>
            {
                // Opens the flow page with the fixture's credentials; every component lookup below
                // goes through this page object.
                RunFlowPage webPage = new RunFlowPage(driver, "b0a005d1-ba4c-11e8-9c42-902b34b3f4ae", UserId, Password);

                SilverButton silverButton = webPage.GetComponentByID<SilverButton>("9baec134-886e-4238-a49e-062eba02789c");
                // The chained call works because SetDataGridMode returns the grid itself, and that
                // result is what gets stored; the mode chosen here is the mode the grid object is
                // treated as from here on.
                SilverAdvancedDataGrid silverAdvDataGrid = webPage.GetComponentByID<SilverAdvancedDataGrid>("13d3298d-92c0-484c-b8ed-eadc3917879d")
                    .SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                SilverAdvancedDataGrid silverAdvDataGridOutputAll = webPage.GetComponentByID<SilverAdvancedDataGrid>("d41ed224-1d0a-49f8-b745-6df83fcddc0b")
                    .SetDataGridMode(AdvancedDataGridMode.OutputAll);
                SilverAdvancedDataGrid silverAdvDataGridMultiSelect = webPage.GetComponentByID<SilverAdvancedDataGrid>("b59b49d4-8e13-4cad-bb4c-ff6c31756818")
                    .SetDataGridMode(AdvancedDataGridMode.MultipleSelect);
                SilverAdvancedDataGrid silverAdvDataGridInfoOnly = webPage.GetComponentByID<SilverAdvancedDataGrid>("a042d341-bb10-4627-bfab-2edebd6c85ef")
                    .SetDataGridMode(AdvancedDataGridMode.InfoOnly);
                SilverAdvancedDataGrid silverAdvDataGridInlineEdit = webPage.GetComponentByID<SilverAdvancedDataGrid>("49e52b51-5484-459e-a654-3dc1ff3ef1fe")
                    .SetDataGridMode(AdvancedDataGridMode.InlineEdit);
                // This sixth grid is also single select, but in this test it is only checked for a
                // loaded grid view and is never filtered.
                SilverAdvancedDataGrid silverAdvDataGridDefaultSorting = webPage.GetComponentByID<SilverAdvancedDataGrid>("cc3cbe91-f36b-40e3-835f-9a2f4479de71")
                    .SetDataGridMode(AdvancedDataGridMode.SingleSelect);

                // Culture is set on all six grids before any interaction, so each grid works with
                // the same culture that is later used to format the Height and Date Of Birth
                // filter values.
                silverAdvDataGrid.Culture = Culture;
                silverAdvDataGridOutputAll.Culture = Culture;
                silverAdvDataGridMultiSelect.Culture = Culture;
                silverAdvDataGridInfoOnly.Culture = Culture;    
                silverAdvDataGridInlineEdit.Culture = Culture;
                silverAdvDataGridDefaultSorting.Culture = Culture;
                #region Asserting Grid View
                // All six views must load before filtering starts, since every later step reads or
                // clicks inside these grid views.
                FrameworkUnitTestAssertion.Assert(silverAdvDataGrid.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as Single Select with does not loaded with grid view");

                FrameworkUnitTestAssertion.Assert(silverAdvDataGridOutputAll.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as OutputAll with does not loaded with grid view");

                FrameworkUnitTestAssertion.Assert(silverAdvDataGridMultiSelect.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as Multiple Select  does not loaded with grid view");

                FrameworkUnitTestAssertion.Assert(silverAdvDataGridInfoOnly.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as InfoOnly  does not loaded with grid view");

                FrameworkUnitTestAssertion.Assert(silverAdvDataGridInlineEdit.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as InlineEdit  does not loaded with grid view");

                FrameworkUnitTestAssertion.Assert(silverAdvDataGridDefaultSorting.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as SingleSelect with default sorting does not loaded with grid view");
                #endregion

                #region Asserting Filtering on Single Select Grid
                // Each grid section follows the same order: confirm the filter icon exists, click
                // it, apply the filter, confirm the icon is shown, wait for the row count, check
                // the values, then undo it all. Here 5 rows filtered on First Name "Alex" should
                // leave 2.
                FrameworkUnitTestAssertion.Assert(silverAdvDataGrid.AdvancedGridView.IsFilterIconPresent(columnName: "First Name"),
                                    "Fail: It is expected that column 'First Name' has filtering option enabled, but here it is disabled.");
                // The filter icon is clicked before DoColumnFiltering, and again before
                // RemoveColumnFiltering, so each filter action follows a click on that column
                // header's icon.
                silverAdvDataGrid.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(columnName: "First Name");
                silverAdvDataGrid.AdvancedGridView.DoColumnFiltering(columnName: "First Name", colFilterValue: "Alex");
                // After a filter is applied, a displayed icon on the column header is the sign
                // that the filter is active.
                FrameworkUnitTestAssertion.Assert(silverAdvDataGrid.AdvancedGridView.IsFilterIconDisplayed(columnName: "First Name"),
                                "Fail - Single Select Grid: After filtering, Filter icon on 'First Name' column has to be visible, but it is invisible here.");
                // The row count is polled for up to 5 seconds, because the grid may not have
                // refreshed yet. The message argument is built before Assert runs, so
                // GetDataRowsCount is read each time, even when the count matches.
                FrameworkUnitTestAssertion.Assert(silverAdvDataGrid.AdvancedGridView.MatchDataRowsCountWithWait(expectedRowCount: 2, TimeSpan.FromSeconds(5)),
                                   $"Fail: Data row count does not match after adding filtering, Expected: '2' and Getting: '{silverAdvDataGrid.AdvancedGridView.GetDataRowsCount()}'");
                // Both remaining rows must show "Alex". The sort type 4 and the header-click flag
                // are passed with the same values in every AssertColumnValues call in this test.
                silverAdvDataGrid.AdvancedGridView.AssertColumnValues(columnName: "First Name",
                             expectedColValuesSet: new[] { "Alex", "Alex" },
                             assertMessage: "Fail : 'First Name' column data values not matching with expected values after doing filtering", expectedColSortType: 4, isChangeColumnHeaderClick: true);

                // The icon is clicked again so the filter can be removed from the same column
                // header it was applied on.
                silverAdvDataGrid.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(columnName: "First Name");
                silverAdvDataGrid.AdvancedGridView.RemoveColumnFiltering(columnName: "First Name");
                // The check is negated: after removal the header icon must no longer be displayed.
                FrameworkUnitTestAssertion.Assert(!silverAdvDataGrid.AdvancedGridView.IsFilterIconDisplayed(columnName: "First Name"),
                                "Fail: After removing filtering, it is expected that column 'First Name' column does not have filter applied, but here it does. As header cell filter icon is still visible");
                // CheckAnyFilterPresent covers the whole grid, not just First Name, so a filter
                // left on any other column also fails here.
                FrameworkUnitTestAssertion.Assert(!silverAdvDataGrid.AdvancedGridView.CheckAnyFilterPresent(),
                                "Fail: After removing all filtering, it is expected that no filtering should be present but here it is present.");
                // After removal the grid must return to its full 5 rows, which is the same count
                // every other section expects once its filter is gone.
                FrameworkUnitTestAssertion.Assert(silverAdvDataGrid.AdvancedGridView.MatchDataRowsCountWithWait(expectedRowCount: 5, TimeSpan.FromSeconds(5)),
                                   $"Fail: Data row count does not match after removing filtering, Expected: '5' and Getting: '{silverAdvDataGrid.AdvancedGridView.GetDataRowsCount()}'");
                #endregion

                #region Asserting Filtering on Output All Grid
                // From this section on, every icon check and click passes column index 1 with the
                // name. IsFilterIconPresent takes it as colndex, IsFilterIconDisplayed as
                // colIndex, and the hover call takes it positionally, so the named arguments must
                // keep these exact spellings. DoColumnFiltering and RemoveColumnFiltering take the
                // name only.
                FrameworkUnitTestAssertion.Assert(silverAdvDataGridOutputAll.AdvancedGridView.IsFilterIconPresent(columnName: "Age", colndex: 1),
                                "Fail: It is expected that column 'Age' has filtering option enabled, but here it is disabled.");
                silverAdvDataGridOutputAll.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(columnName: "Age", 1);
                // The age is passed as the string "30", typed as-is into the filter.
                silverAdvDataGridOutputAll.AdvancedGridView.DoColumnFiltering(columnName: "Age", colFilterValue: "30");
                FrameworkUnitTestAssertion.Assert(silverAdvDataGridOutputAll.AdvancedGridView.IsFilterIconDisplayed(columnName: "Age",colIndex:1),
                                "Fail - OutputAll Grid: After filtering, Filter icon on 'Age' column has to be visible, but it is invisible here.");
                // Filtering on Age 30 should leave 2 of the 5 rows.
                FrameworkUnitTestAssertion.Assert(silverAdvDataGridOutputAll.AdvancedGridView.MatchDataRowsCountWithWait(expectedRowCount: 2,TimeSpan.FromSeconds(5)),
                                   $"Fail: Data row count does not match after adding filtering, Expected: '2' and Getting: '{silverAdvDataGridOutputAll.AdvancedGridView.GetDataRowsCount()}'");
                // The check reads First Name rather than Age, so it confirms which rows survived:
                // Alex and Jordan are the two expected at age 30.
                silverAdvDataGridOutputAll.AdvancedGridView.AssertColumnValues(columnName: "First Name",
                             expectedColValuesSet: new[] { "Alex", "Jordan" },
                             assertMessage: "Fail : 'First Name' column data values not matching with expected values after doing filtering on 'Age' column", expectedColSortType: 4, isChangeColumnHeaderClick: true);

                // The filter is removed from the same Age column, again at index 1.
                silverAdvDataGridOutputAll.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(columnName: "Age", 1);
                silverAdvDataGridOutputAll.AdvancedGridView.RemoveColumnFiltering(columnName: "Age");
                FrameworkUnitTestAssertion.Assert(!silverAdvDataGridOutputAll.AdvancedGridView.IsFilterIconDisplayed(columnName: "Age", colIndex: 1),
                                "Fail: After removing filtering, it is expected that column 'Age' column does not have filter applied, but here it does. As header cell filter icon is still visible");
                FrameworkUnitTestAssertion.Assert(!silverAdvDataGridOutputAll.AdvancedGridView.CheckAnyFilterPresent(),
                                "Fail: After removing all filtering, it is expected that no filtering should be present but here it is present.");
                // Removing the Age filter must bring the row count back from 2 to 5.
                FrameworkUnitTestAssertion.Assert(silverAdvDataGridOutputAll.AdvancedGridView.MatchDataRowsCountWithWait(expectedRowCount: 5,TimeSpan.FromSeconds(5)),
                                   $"Fail: Data row count does not match after removing filtering, Expected: '5' and Getting: '{silverAdvDataGridOutputAll.AdvancedGridView.GetDataRowsCount()}'");
                #endregion

                #region Asserting Filtering on Multi Select Grid
                // The Is Married column is filtered with the text "False"; this section checks
                // only the row count and does not assert any column values.
                FrameworkUnitTestAssertion.Assert(silverAdvDataGridMultiSelect.AdvancedGridView.IsFilterIconPresent(columnName: "Is Married", colndex: 1),
                                "Fail: It is expected that column 'Is Married' has filtering option enabled, but here it is disabled.");
                silverAdvDataGridMultiSelect.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(columnName: "Is Married", 1);
                silverAdvDataGridMultiSelect.AdvancedGridView.DoColumnFiltering(columnName: "Is Married", colFilterValue: "False");
                FrameworkUnitTestAssertion.Assert(silverAdvDataGridMultiSelect.AdvancedGridView.IsFilterIconDisplayed(columnName: "Is Married", colIndex: 1),
                                "Fail - MuliSelect Grid: After filtering, Filter icon on 'Is Married' column has to be visible, but it is invisible here.");
                // The false filter should leave 3 of the 5 rows.
                FrameworkUnitTestAssertion.Assert(silverAdvDataGridMultiSelect.AdvancedGridView.MatchDataRowsCountWithWait(expectedRowCount: 3, TimeSpan.FromSeconds(5)),
                                   $"Fail: Data row count does not match after adding filtering, Expected: '3' and Getting: '{silverAdvDataGridMultiSelect.AdvancedGridView.GetDataRowsCount()}'");
                // Same removal order as in the other sections: click the icon, remove the filter,
                // then check that the icon is hidden, that no filter remains and that there are 5
                // rows.
                silverAdvDataGridMultiSelect.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(columnName: "Is Married", 1);
                silverAdvDataGridMultiSelect.AdvancedGridView.RemoveColumnFiltering(columnName: "Is Married");
                FrameworkUnitTestAssertion.Assert(!silverAdvDataGridMultiSelect.AdvancedGridView.IsFilterIconDisplayed(columnName: "Is Married", colIndex: 1),
                                "Fail: After removing filtering, it is expected that column 'Is Married' column does not have filter applied, but here it does. As header cell filter icon is still visible");
                FrameworkUnitTestAssertion.Assert(!silverAdvDataGridMultiSelect.AdvancedGridView.CheckAnyFilterPresent(),
                                "Fail: After removing all filtering, it is expected that no filtering should be present but here it is present.");
                FrameworkUnitTestAssertion.Assert(silverAdvDataGridMultiSelect.AdvancedGridView.MatchDataRowsCountWithWait(expectedRowCount: 5, TimeSpan.FromSeconds(5)),
                                   $"Fail: Data row count does not match after removing filtering, Expected: '5' and Getting: '{silverAdvDataGridMultiSelect.AdvancedGridView.GetDataRowsCount()}'");
                #endregion

                #region Asserting Filtering on InfoOnly Grid
                // The Height filter value is a number, so unlike the other sections it is built
                // from the culture instead of being written as literal text.
                FrameworkUnitTestAssertion.Assert(silverAdvDataGridInfoOnly.AdvancedGridView.IsFilterIconPresent(columnName: "Height", colndex: 1),
                                "Fail: It is expected that column 'Height' has filtering option enabled, but here it is disabled.");
                silverAdvDataGridInfoOnly.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(columnName: "Height", 1);
                // The shared cultureInfo field is first set here from Culture, so Culture must be
                // a valid culture name, or the CultureInfo constructor throws before the value is
                // formatted.
                cultureInfo = new CultureInfo(Culture);
                // Formats 5.5 with the default NumberFormat and the test culture, so the decimal
                // separator in the filter text depends on that culture, for example "5.5" in one
                // culture and "5,5" in another.
                string heightFieldValue = silverAdvDataGridInfoOnly.AdvancedGridView.GetFormattedNumber(default(NumberFormat), 5.5, cultureInfo);
                silverAdvDataGridInfoOnly.AdvancedGridView.DoColumnFiltering(columnName: "Height", colFilterValue: heightFieldValue);
                FrameworkUnitTestAssertion.Assert(silverAdvDataGridInfoOnly.AdvancedGridView.IsFilterIconDisplayed(columnName: "Height", colIndex: 1),
                                "Fail - InfoOnly Grid: After filtering, Filter icon on 'Height' column has to be visible, but it is invisible here.");
                // Height 5.5 should match a single row, and the First Name check then names it as
                // Taylor.
                FrameworkUnitTestAssertion.Assert(silverAdvDataGridInfoOnly.AdvancedGridView.MatchDataRowsCountWithWait(expectedRowCount: 1, TimeSpan.FromSeconds(5)),
                                   $"Fail: Data row count does not match after adding filtering, Expected: '1' and Getting: '{silverAdvDataGridInfoOnly.AdvancedGridView.GetDataRowsCount()}'");
                silverAdvDataGridInfoOnly.AdvancedGridView.AssertColumnValues(columnName: "First Name",
                             expectedColValuesSet: new[] { "Taylor" },
                             assertMessage: "Fail : 'First Name' column data values not matching with expected values after doing filtering on 'Height' column", expectedColSortType: 4, isChangeColumnHeaderClick: true);

                // The Height filter is removed from column index 1, the same place it was applied.
                silverAdvDataGridInfoOnly.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(columnName: "Height", 1);
                silverAdvDataGridInfoOnly.AdvancedGridView.RemoveColumnFiltering(columnName: "Height");
                FrameworkUnitTestAssertion.Assert(!silverAdvDataGridInfoOnly.AdvancedGridView.IsFilterIconDisplayed(columnName: "Height", colIndex: 1),
                                "Fail: After removing filtering, it is expected that column 'Height' column does not have filter applied, but here it does. As header cell filter icon is still visible");
                FrameworkUnitTestAssertion.Assert(!silverAdvDataGridInfoOnly.AdvancedGridView.CheckAnyFilterPresent(),
                                "Fail: After removing all filtering, it is expected that no filtering should be present but here it is present.");
                // Removing the Height filter must return the grid from 1 row to 5.
                FrameworkUnitTestAssertion.Assert(silverAdvDataGridInfoOnly.AdvancedGridView.MatchDataRowsCountWithWait(expectedRowCount: 5, TimeSpan.FromSeconds(5)),
                                   $"Fail: Data row count does not match after removing filtering, Expected: '5' and Getting: '{silverAdvDataGridInfoOnly.AdvancedGridView.GetDataRowsCount()}'");
                #endregion

                #region Asserting Filtering on Inline Edit Grid
                // Formats the birth date with the short date pattern "d" of the test culture, so
                // it matches the grid's display. For example, it gives 11/11/1995 under en-US and
                // 11.11.1995 under de-DE.
                string dateOfBirthFieldValue = WebTestsHelper.ConvertDateTimeToDifferentFormat(new DateTime(1995, 11, 11), "d", new CultureInfo(Culture));
                // The Date Of Birth column is checked at index 1, like the other columns after the
                // first section.
                FrameworkUnitTestAssertion.Assert(silverAdvDataGridInlineEdit.AdvancedGridView.IsFilterIconPresent(columnName: "Date Of Birth", colndex: 1),
                                "Fail: It is expected that column 'Date Of Birth' has filtering option enabled, but here it is disabled.");
                silverAdvDataGridInlineEdit.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(columnName: "Date Of Birth", 1);
                // The culture-formatted date string is what gets typed into the filter, so a
                // culture mismatch would change the filter text.
                silverAdvDataGridInlineEdit.AdvancedGridView.DoColumnFiltering(columnName: "Date Of Birth", colFilterValue: dateOfBirthFieldValue);
                FrameworkUnitTestAssertion.Assert(silverAdvDataGridInlineEdit.AdvancedGridView.IsFilterIconDisplayed(columnName: "Date Of Birth", colIndex: 1),
                                "Fail - InlineEdit Grid: After filtering, Filter icon on 'Date Of Birth' column has to be visible, but it is invisible here.");
                // Filtering on the one birth date should leave a single row, which the following
                // check names as Morgan.
                FrameworkUnitTestAssertion.Assert(silverAdvDataGridInlineEdit.AdvancedGridView.MatchDataRowsCountWithWait(expectedRowCount: 1, TimeSpan.FromSeconds(5)),
                                   $"Fail: Data row count does not match after adding filtering, Expected: '1' and Getting: '{silverAdvDataGridInlineEdit.AdvancedGridView.GetDataRowsCount()}'");
                silverAdvDataGridInlineEdit.AdvancedGridView.AssertColumnValues(columnName: "First Name",
                             expectedColValuesSet: new[] { "Morgan" },
                             assertMessage: "Fail : 'First Name' column data values not matching with expected values after doing filtering on 'Date Of Birth' column", expectedColSortType: 4, isChangeColumnHeaderClick: true);

                // As in every section, the icon is clicked before the filter is removed.
                silverAdvDataGridInlineEdit.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(columnName: "Date Of Birth", 1);
                silverAdvDataGridInlineEdit.AdvancedGridView.RemoveColumnFiltering(columnName: "Date Of Birth");
                FrameworkUnitTestAssertion.Assert(!silverAdvDataGridInlineEdit.AdvancedGridView.IsFilterIconDisplayed(columnName: "Date Of Birth", colIndex: 1),
                                "Fail: After removing filtering, it is expected that column 'Date Of Birth' column does not have filter applied, but here it does. As header cell filter icon is still visible");
                FrameworkUnitTestAssertion.Assert(!silverAdvDataGridInlineEdit.AdvancedGridView.CheckAnyFilterPresent(),
                                "Fail: After removing all filtering, it is expected that no filtering should be present but here it is present.");
                // Once the Date Of Birth filter is removed, the inline edit grid must again show
                // all 5 rows, which ends the test.
                FrameworkUnitTestAssertion.Assert(silverAdvDataGridInlineEdit.AdvancedGridView.MatchDataRowsCountWithWait(expectedRowCount: 5, TimeSpan.FromSeconds(5)),
                                   $"Fail: Data row count does not match after removing filtering, Expected: '5' and Getting: '{silverAdvDataGridInlineEdit.AdvancedGridView.GetDataRowsCount()}'");
                #endregion
            });

        }
        #endregion
    }
}
