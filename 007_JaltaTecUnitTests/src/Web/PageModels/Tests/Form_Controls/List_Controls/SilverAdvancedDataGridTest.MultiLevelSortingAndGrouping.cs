/*
 * Two NUnit browser tests open flow pages through WebTestRunner.RunTest. Each test finds advanced
 * data grids by fixed ids, sets each grid's mode and the class-level Culture, and checks that its
 * grid view loaded before doing anything else. The tests then click sort headers or rely on
 * design-time sorting and grouping. After each step they check the sort icon, the sort direction
 * and the exact order of the 'First Name' column. Every check depends on the grid state left by
 * the steps before it, so steps cannot be reordered or removed independently.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    public partial class SilverAdvancedDataGridTest
    {
        /// <summary>
        /// Checks primary sorting, sub-sorting and direction flips on an OutputAll grid, and
        /// design-time default sorting plus later clicks on a SingleSelect grid, both on the same
        /// page.
        /// </summary>
        [Test]
        public void MultiLevelSortingTest()
        {

            // All page access happens inside the callback, which receives the driver that RunTest
            // supplies.
            WebTestRunner.RunTest((driver) =>
            {
                // The page is opened with the class's UserId and Password, so both must be valid
                // for this flow id before any grid lookup can succeed.
                var page = new RunFlowPage(driver, "4c85d301-bb0e-11e8-9c42-902b34b3f4ae", UserId, Password);
                var showGridButton = page.GetComponentByID<SilverButton>("126198ba-1c05-46fb-b671-6f0ee9474a5d");
                // SetDataGridMode returns the grid, which lets the mode be fixed as part of the
                // lookup chain before the grid is stored.
                var multiLevelSortingDataGrid = page
                    .GetComponentByID<SilverAdvancedDataGrid>("5ea98682-99e8-41b1-963f-6d9dc5d85ab6")
                    .SetDataGridMode(AdvancedDataGridMode.OutputAll);
                var singleSelectModeDataGrid = page
                    .GetComponentByID<SilverAdvancedDataGrid>("7efc87e9-7b52-4a95-ab57-925802fdf375")
                    .SetDataGridMode(AdvancedDataGridMode.SingleSelect);

                // Culture is assigned to both grids before the first view check, so every later
                // assertion on them runs with the class-level Culture.
                multiLevelSortingDataGrid.Culture = Culture;
                singleSelectModeDataGrid.Culture = Culture;

                // Both load checks come before any sort click, so a grid that failed to render is
                // reported here rather than as a misleading sort failure.
                FrameworkUnitTestAssertion.Assert(singleSelectModeDataGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as Single Select with does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(multiLevelSortingDataGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as OutputAll with does not loaded with grid view");

                // The first click on 'Age' makes it the primary sort, and the next two checks
                // expect its icon and an ascending direction.
                multiLevelSortingDataGrid.AdvancedGridView.DoSortingByColumn("Age", 2);
                FrameworkUnitTestAssertion.Assert(multiLevelSortingDataGrid.AdvancedGridView.IsSortingIconDisplayed("Age", 2),
                    "Fail - OutputAll Grid: After sorting, Sort icon on 'Age' column has to be visible, but it is invisible here.");

                FrameworkUnitTestAssertion.Assert(multiLevelSortingDataGrid.AdvancedGridView.CheckSortingOrder("Age", 2,
                    SortingOrder.Ascending),"Fail - OutputAll Grid: Sorting order expected to be ascending on 'Age' column after click on sorting icon, but it is not.");

                // Expected order after the Age sort alone is Sam, Mia, Ben, Ben, Alex, which is
                // the baseline for the sub-sort steps below.
                multiLevelSortingDataGrid.AdvancedGridView.AssertColumnValues("First Name", 0,
                    new[] { "Sam", "Mia", "Ben", "Ben", "Alex" }, "Fail : 'First Name' column data values not" +
                        " matched with expected values after doing sorting as Ascending on Age column", 4);

                // The header click on 'Date Of Birth' is followed by AddSubSortOnColumn, and the
                // expected results below assume Age stays the primary sort.
                multiLevelSortingDataGrid.AdvancedGridView.DoSortingByColumn("Date Of Birth", 3);
                multiLevelSortingDataGrid.AdvancedGridView.AddSubSortOnColumn("Date Of Birth", 3);
                
                FrameworkUnitTestAssertion.Assert(multiLevelSortingDataGrid.AdvancedGridView.IsSortingIconDisplayed("Date Of Birth", 3),
                    "Fail - OutputAll Grid: After sub-sorting, Sort icon on 'Date Of Birth' column has to be visible, but it is invisible here.");

                FrameworkUnitTestAssertion.Assert(multiLevelSortingDataGrid.AdvancedGridView.CheckSortingOrder("Date Of Birth", 3,
                    SortingOrder.Ascending), "Fail - OutputAll Grid: Sub-sorting order expected to be ascending on 'Date Of Birth' column after click on sorting icon, but it is not.");

                // Compared with the Age-only baseline, only the last two names trade places (Ben,
                // Alex becomes Alex, Ben). The first three rows stay as Sam, Mia, Ben.
                multiLevelSortingDataGrid.AdvancedGridView.AssertColumnValues("First Name", 0,
                    new[] { "Sam", "Mia", "Ben", "Alex", "Ben" }, "Fail : 'First Name' column data values not " +
                        "matched with expected values after doing sub-sorting as Ascending on Date Of Birth column", 4);

                // A second click on 'Date Of Birth' without AddSubSortOnColumn is expected to flip
                // the sub-sort to descending rather than start a new primary sort.
                multiLevelSortingDataGrid.AdvancedGridView.DoSortingByColumn("Date Of Birth", 3);
                FrameworkUnitTestAssertion.Assert(multiLevelSortingDataGrid.AdvancedGridView.CheckSortingOrder("Date Of Birth", 3,
                    SortingOrder.Descending), "Fail - OutputAll Grid: Sub-sorting order expected to be descending on 'Date Of Birth' column after click on sorting icon where" +
                    " ascending sorting was already done, but it is not.");
                // With the sub-sort descending, the order returns to the Age-only baseline Sam,
                // Mia, Ben, Ben, Alex.
                multiLevelSortingDataGrid.AdvancedGridView.AssertColumnValues("First Name", 0,
                    new[] { "Sam", "Mia", "Ben", "Ben", "Alex" }, "Fail : 'First Name' column data values not " +
                        "matched with expected values after doing sub-sorting as Descending on Date Of Birth column", 4);

                // The SingleSelect grid has not been clicked yet. Its icon and ascending order on
                // 'Is Married' must come from the grid's own default sorting.
                FrameworkUnitTestAssertion.Assert(singleSelectModeDataGrid.AdvancedGridView.IsSortingIconPresent("Is Married", 3),
                    "Fail : On single select grid 'Is Married' column does not show sorting icon, even when 'Can Sort' option for 'Is Married' column " +
                    "is set to true and default sorting is provided");
                FrameworkUnitTestAssertion.Assert(singleSelectModeDataGrid.AdvancedGridView.CheckSortingOrder("Is Married", 3,
                    SortingOrder.Ascending), "Fail : Default sorting as ascending not working on 'Is Married' Column, expected sorting order is ascending but it is not.");
                // The expected order under the default 'Is Married' sort is Mia, Sam, Ben, Ben,
                // Alex.
                singleSelectModeDataGrid.AdvancedGridView.AssertColumnValues("First Name", 0,
                    new[] { "Mia", "Sam", "Ben", "Ben", "Alex" }, "Fail : 'First Name' column data values not " +
                        "matched with expected values when default sorting as Ascending is present on Is Married column", 4);

                // Sub-sorting on 'Last Name' is added on top of the default 'Is Married' sort, and
                // the result is expected to be Sam, Mia, Ben, Alex, Ben.
                singleSelectModeDataGrid.AdvancedGridView.DoSortingByColumn("Last Name", 1);
                singleSelectModeDataGrid.AdvancedGridView.AddSubSortOnColumn("Last Name", 1);

                FrameworkUnitTestAssertion.Assert(singleSelectModeDataGrid.AdvancedGridView.IsSortingIconDisplayed("Last Name", 1),
                    "Fail - SingleSelect Grid: After sub-sorting, Sort icon on 'Last Name' column has to be visible, but it is invisible here.");

                FrameworkUnitTestAssertion.Assert(singleSelectModeDataGrid.AdvancedGridView.CheckSortingOrder("Last Name", 1,
                    SortingOrder.Ascending), "Fail - SingleSelect Grid: Sub-sorting order expected to be ascending on 'Last Name' column after click on sorting icon, but it is not.");

                singleSelectModeDataGrid.AdvancedGridView.AssertColumnValues("First Name", 0,
                    new[] { "Sam", "Mia", "Ben", "Alex", "Ben" }, "Fail : 'First Name' column data values not " +
                    "matched with expected values after doing sub-sorting as Ascending on Date Of Birth column", 4);

                // Clicking 'Is Married', which was sorted ascending by default, is expected to
                // flip it to descending.
                singleSelectModeDataGrid.AdvancedGridView.DoSortingByColumn("Is Married", 3);

                FrameworkUnitTestAssertion.Assert(singleSelectModeDataGrid.AdvancedGridView.CheckSortingOrder("Is Married", 3,
                    SortingOrder.Descending), "Fail - SingleSelect Grid: Sub-sorting order expected to be descending on 'Is Married' column after click on sorting icon where ascending sorting was" +
                    " already done at design time, but it is not.");
                // The descending 'Is Married' order is Alex, Ben, Sam, Mia, Ben, unlike any
                // earlier list in this test.
                singleSelectModeDataGrid.AdvancedGridView.AssertColumnValues("First Name", 0,
                   new[] { "Alex", "Ben", "Sam", "Mia", "Ben" }, "Fail : 'First Name' column data values not " +
                   "matched with expected values after doing sorting as Descending on deafult sorted 'Is Married' column", 4);
            });
        }

        /// <summary>
        /// Checks default grouping with its default sort on a SingleSelect grid. It then adds a
        /// sub-sort under default grouping on an OutputAll grid. A third, MultipleSelect grid on
        /// the same page is opened and checked for loading.
        /// </summary>
        [Test]
        public void CombinationOfGroupingAndSorting()
        {

            // The three grids differ only in mode and configuration on the page, so each keeps its
            // own id and variable throughout.
            WebTestRunner.RunTest((driver) =>
            {
                var page = new RunFlowPage(driver, "40fb0ce5-bb35-11e8-9c42-902b34b3f4ae", UserId, Password);
                var showGridButton = page.GetComponentByID<SilverButton>("8e2afd49-de2b-428a-95b2-9882705c12c5");
                var defaultGroupingDataGrid = page
                    .GetComponentByID<SilverAdvancedDataGrid>("7e4ca5d5-9ca4-4b1d-a5d9-3835dc38b3e2")
                    .SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                var defaultGroupingWithSubSortingDataGrid = page
                    .GetComponentByID<SilverAdvancedDataGrid>("7c819e77-a09a-406b-a7c0-8e4ef4baba14")
                    .SetDataGridMode(AdvancedDataGridMode.OutputAll);
                var defaultGroupingWithDefaultSortingDataGrid = page
                    .GetComponentByID<SilverAdvancedDataGrid>("96f2c08c-f482-47a4-862f-14cf407f0ccb")
                    .SetDataGridMode(AdvancedDataGridMode.MultipleSelect);

                // Culture is set on all three grids before any check, in the same way as in the
                // first test.
                defaultGroupingDataGrid.Culture = Culture;
                defaultGroupingWithSubSortingDataGrid.Culture = Culture;
                defaultGroupingWithDefaultSortingDataGrid.Culture = Culture;

                FrameworkUnitTestAssertion.Assert(defaultGroupingDataGrid.AdvancedGridView.IsViewLoaded(), 
                    "Advanced Data Grid as Single Select with does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(defaultGroupingWithSubSortingDataGrid.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as OutputAll with does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(defaultGroupingWithDefaultSortingDataGrid.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as MultiSelect with does not loaded with grid view");

                //Single select grid assertion
                FrameworkUnitTestAssertion.Assert(defaultGroupingDataGrid.AdvancedGridView.CheckAnyGroupingRowPresent(),
                    "Fail: Applied default grouping is not displayed");
                // The grouping icon and the sort icon are both expected on 'First Name', so the
                // grouped column is also the ascending primary sort.
                FrameworkUnitTestAssertion.Assert(defaultGroupingDataGrid.AdvancedGridView.IsGroupingIconDisplayed("First Name", 0),
                    "Fail: Default grouping not working, Group icon on 'First Name' column is not visible");
                FrameworkUnitTestAssertion.Assert(defaultGroupingDataGrid.AdvancedGridView.IsSortingIconDisplayed("First Name", 0),
                    "Fail: Default ascending sorting on the grouped column 'First Name' is not visible");
                FrameworkUnitTestAssertion.Assert(defaultGroupingDataGrid.AdvancedGridView.CheckSortingOrder("First Name", 0,
                    SortingOrder.Ascending), "Fail: Default ascending sorting on the grouped column 'First Name' is not applied");
                // 'Date Of Birth' is expected to carry a descending sort without any click, so it
                // comes from the grid's defaults.
                FrameworkUnitTestAssertion.Assert(defaultGroupingDataGrid.AdvancedGridView.IsSortingIconDisplayed("Date Of Birth", 2),
                    "Fail: Default descending sorting on the 'Date of Birth' is not visible");
                FrameworkUnitTestAssertion.Assert(defaultGroupingDataGrid.AdvancedGridView.CheckSortingOrder("Date Of Birth", 2, SortingOrder.Descending), 
                    "Fail: Default descending sub-sorting on the 'Date of Birth' is not applied");

                // With grouping and ascending sort on 'First Name', the names are expected in
                // plain alphabetical order: Alex, Ben, Ben, Mia, Sam.
                defaultGroupingDataGrid.AdvancedGridView.AssertColumnValues("First Name", 0,
                    new[] { "Alex", "Ben", "Ben", "Mia", "Sam" }, "Fail : 'First Name' column data values not " +
                        "matched with expected values after doing sub-sorting as Descending on Date Of Birth column", 4);

                //Output all grid assertion
                FrameworkUnitTestAssertion.Assert(defaultGroupingWithSubSortingDataGrid.AdvancedGridView.CheckAnyGroupingRowPresent(),
                   "Fail: Applied default grouping is not displayed");
                // On the OutputAll grid the grouped column is 'Is Married', and its icon, sort
                // icon and ascending order are checked before any click.
                FrameworkUnitTestAssertion.Assert(defaultGroupingWithSubSortingDataGrid.AdvancedGridView.IsGroupingIconDisplayed("Is Married", 2),
                    "Fail: Default grouping not working, Group icon on 'Is Married' column is not visible");
                FrameworkUnitTestAssertion.Assert(defaultGroupingWithSubSortingDataGrid.AdvancedGridView.IsSortingIconDisplayed("Is Married", 2),
                    "Fail: Default ascending sorting on the grouped column 'Is Married' is not visible");
                FrameworkUnitTestAssertion.Assert(defaultGroupingWithSubSortingDataGrid.AdvancedGridView.CheckSortingOrder("Is Married", 2,
                    SortingOrder.Ascending), "Fail: Default ascending sorting on the grouped column 'Is Married' is not applied");

                // The sub-sort on 'First Name' is added while the default 'Is Married' grouping
                // stays in place.
                defaultGroupingWithSubSortingDataGrid.AdvancedGridView.DoSortingByColumn("First Name", 0);
                defaultGroupingWithSubSortingDataGrid.AdvancedGridView.AddSubSortOnColumn("First Name", 0);

                FrameworkUnitTestAssertion.Assert(defaultGroupingWithSubSortingDataGrid.AdvancedGridView.IsSortingIconDisplayed("First Name", 0),
                    "Fail - After sub-sorting, Sort icon on 'First Name' is not visible when deafult grouping is present");

                FrameworkUnitTestAssertion.Assert(defaultGroupingWithSubSortingDataGrid.AdvancedGridView.CheckSortingOrder("First Name", 0,
                    SortingOrder.Ascending), "Fail - Sub-sorting order expected to be ascending on 'First Name' column after click on sorting icon, but it is not.");

                // The expected list is two ascending runs, Ben, Mia, Sam and then Alex, Ben. The
                // First Name sub-sort is checked as ordering rows inside each group, not across
                // the whole grid.
                defaultGroupingWithSubSortingDataGrid.AdvancedGridView.AssertColumnValues("First Name", 0,
                    new[] { "Ben", "Mia", "Sam", "Alex", "Ben" }, "Fail : 'First Name' column data values not " +
                        "matched with expected values after doing sub-sorting as Ascending on First Name column", 4);
            });
        }
    }
}
