using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using System;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    public partial class SilverAdvancedDataGridTest
    {
        /// <summary>
        /// A multi-level group keeps its parent's order. The expected lists in this test encode
        /// that nesting. If the form's sample data or the grouping order changes, every expected
        /// array must change with it.
        /// </summary>
        [Test]
        public void MultiLevelGroupingWithSortingTest()
        {
            // All steps share one browser session, and each step builds on the grid state the
            // previous step left behind. The order of the steps must therefore be kept.
            WebTestRunner.RunTest(driver =>
            {
                // Both grids sit on one form, so a single page load serves both test regions. The
                // single-select checks run first and leave their grid grouped and sorted, and the
                // OutputAll region does not depend on that state.
                RunFlowPage flowPage = new RunFlowPage(driver, "c043c3cc-bcc6-11e8-9c42-902b34b3f4ae", UserId, Password);
                SilverButton GroupingButton = flowPage.GetComponentByID<SilverButton>("4d935f31-6a5c-4599-9b87-91f4882a566c");
                // The grid mode is set before any checks because the same page model is used for
                // both grids. The mode decides how each grid's view is read.
                SilverAdvancedDataGrid gridSingleSelect = flowPage.GetComponentByID<SilverAdvancedDataGrid>("b5beb4fa-9c38-4e1f-9e47-b4c2327050f1").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                // This grid is grouped on 'Is Married' and 'Age' by the form itself. The
                // default-grouping checks below rely on that and do no grouping clicks for those
                // columns.
                SilverAdvancedDataGrid gridOutputAll = flowPage.GetComponentByID<SilverAdvancedDataGrid>("65a403bd-3eeb-4a8f-9851-a6f47c5ddac4").SetDataGridMode(AdvancedDataGridMode.OutputAll);

                // The culture is copied onto each grid before any header lookup or text
                // comparison. Header names and grouping row text are matched against it, so it
                // must be set first.
                gridSingleSelect.Culture = Culture;
                gridOutputAll.Culture = Culture;

                //// Asserting - Advanced DataGrid is present/loaded on form view.
                FrameworkUnitTestAssertion.Assert(gridSingleSelect.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as Single Select with does not loaded with grid view");
                // Each grid must be loaded before any hover or click. Otherwise the grouping icons
                // are not there to interact with, and later failures would point at the wrong
                // step.
                FrameworkUnitTestAssertion.Assert(gridOutputAll.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as OutputAll with does not loaded with grid view");

                #region Multi-Level Grouping with Multi-Sorting test.

                // Doing Grouping on 'Is Married' column of Single Select Grid and Asserting that, after grouping Grouping rows are shown as expected.
                gridSingleSelect.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("Is Married", 2, 2);
                // Asserting Sorting on 'Is Married' column in Ascending order as expected.
                FrameworkUnitTestAssertion.Assert(gridSingleSelect.AdvancedGridView.CheckSortingOrder("Is Married", 2, SortingOrder.Ascending), "Fail - Single Select Grid: Sorting order expected to be ascending on 'Is Married' column after click on group icon, but it is not.");
                // Asserting presence of Group icon on 'Is Married' column in Single Select mode at runtime (Its only visible on column where grouping is allowed).
                FrameworkUnitTestAssertion.Assert(gridSingleSelect.AdvancedGridView.IsGroupingIconDisplayed("Is Married", 2), "Fail - Single Select Grid: After grouping, Group icon on 'Is Married' column has to be visible, but it is invisible here.");
                // The two spaces between the value and the bracketed column name are part of the
                // rendered grouping row text. The expected strings must keep them to match.
                FrameworkUnitTestAssertion.Assert(gridSingleSelect.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(0, new string[] { "False  [Is Married]", "True  [Is Married]" }, TimeSpan.FromSeconds(4)), "Fail : After grouping on 'Is Married' column, Grouping rows data not matching with expected values");

                // Doing Sub-Grouping on 'Age' columnn and Asserting that, after Grouping rows are shown as expected.
                gridSingleSelect.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("Age", 1, 2);
                // Asserting Sorting on 'Age' column in Ascending order as expected.
                FrameworkUnitTestAssertion.Assert(gridSingleSelect.AdvancedGridView.CheckSortingOrder("Age", 1, SortingOrder.Ascending), "Fail - Single Select Grid: Sorting order expected to be ascending on 'Age' column after click on group icon, but it is not.");
                // Asserting presence of Group icon on 'Age' column in Single Select mode at runtime (Its only visible on column where grouping is allowed).
                FrameworkUnitTestAssertion.Assert(gridSingleSelect.AdvancedGridView.IsGroupingIconDisplayed("Age", 1), "Fail - Single Select Grid: After sub-grouping, Group icon on 'Age' column has to be visible, but it is invisible here.");
                // Level-1 rows are read across all level-0 branches in display order. '22, 25, 27'
                // come from the 'False' branch and '30' from the 'True' branch, which is why the
                // list looks sorted as a whole.
                FrameworkUnitTestAssertion.Assert(gridSingleSelect.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(1, new string[] { "22  [Age]", "25  [Age]", "27  [Age]", "30  [Age]" }, TimeSpan.FromSeconds(4)), "Fail : After sub-grouping on 'Age' column, Grouping rows data not matching with expected values");

                // Doing Sub-Grouping on 'First Name' columnn and Asserting that, after grouping Grouping rows are shown as expected.
                gridSingleSelect.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("First Name", 0, 2);
                // Asserting Sorting on 'First Name' column in Ascending order as expected.
                FrameworkUnitTestAssertion.Assert(gridSingleSelect.AdvancedGridView.CheckSortingOrder("First Name", 0, SortingOrder.Ascending), "Fail - Single Select Grid: Sorting order expected to be ascending on 'First Name' column after click on group icon, but it is not.");
                // Asserting presence of Group icon on 'First Name' column in Single Select mode at runtime (Its only visible on column where grouping is allowed).
                FrameworkUnitTestAssertion.Assert(gridSingleSelect.AdvancedGridView.IsGroupingIconDisplayed("First Name", 0), "Fail - Single Select Grid: After sub-grouping, Group icon on 'First Name' column has to be visible, but it is invisible here.");
                // Level 2 repeats 'Arjun' because First Name groups are formed inside each Is
                // Married and Age branch. The same name under two parents gives two grouping rows,
                // so the list keeps both entries. Its order follows the Age branches rather than
                // plain alphabetic order.
                FrameworkUnitTestAssertion.Assert(gridSingleSelect.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(2, new string[] { "Rohan  [First Name]", "Meera  [First Name]", "Arjun  [First Name]", "Aarav  [First Name]", "Arjun  [First Name]" }, TimeSpan.FromSeconds(4)), "Fail : After sub-grouping on 'First Name' column, Grouping rows data not matching with expected values");

                // Doing Sorting on 'Age' column of Single Select Grid and Asserting that, after sorting it grouping rows are shown as expected.
                gridSingleSelect.AdvancedGridView.DoSortingByColumn("Age", 1);
                // Asserting Sorting on 'Age' column in Descending order as expected.
                FrameworkUnitTestAssertion.Assert(gridSingleSelect.AdvancedGridView.CheckSortingOrder("Age", 1, SortingOrder.Descending), "Fail - Single Select Grid: Sorting order expected to be Descending on 'Age' column after click on sorting icon, but it is not.");
                // Asserting presence of Sorting icon on 'Age' column in Single Select mode at runtime (Its only visible on column where sorting is allowed and sorting has been done).
                FrameworkUnitTestAssertion.Assert(gridSingleSelect.AdvancedGridView.IsSortingIconDisplayed("Age", 1), "Fail - Single Select Grid: After sorting, Sort icon on 'Age' column has to be visible, but it is invisible here.");
                // Descending on 'Age' reverses the Age groups only inside each Is Married group,
                // so the level-1 list reads 27, 25, 22 from the 'False' branch and then 30 from
                // the 'True' branch, not 30, 27, 25, 22.
                FrameworkUnitTestAssertion.Assert(gridSingleSelect.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(1, new string[] { "27  [Age]", "25  [Age]", "22  [Age]", "30  [Age]" }, TimeSpan.FromSeconds(4)), "Fail : Multi-Level Grouping: Grouping rows data not match with expected values for Descending sort on 'Age' column");

                // Doing Sorting on 'Is Married' column of Single Select Grid and Asserting that, after sorting it grouping rows are shown as expected.
                gridSingleSelect.AdvancedGridView.DoSortingByColumn("Is Married", 2);
                // Asserting Sorting on 'Is Married' column in Descending order as expected.
                FrameworkUnitTestAssertion.Assert(gridSingleSelect.AdvancedGridView.CheckSortingOrder("Is Married", 2, SortingOrder.Descending), "Fail - Single Select Grid: Sorting order expected to be Descending on 'Is Married' column after click on sorting icon, but it is not.");
                // Asserting presence of Sorting icon on 'Is Married' column in Single Select mode at runtime (Its only visible on column where sorting is allowed and sorting has been done).
                FrameworkUnitTestAssertion.Assert(gridSingleSelect.AdvancedGridView.IsSortingIconDisplayed("Is Married", 2), "Fail - Single Select Grid: After sorting, Sort icon on 'Is Married' column has to be visible, but it is invisible here.");
                // Sorting the top grouping column flips only the level-0 group order. The expected
                // level-0 list is 'True' first, then 'False'.
                FrameworkUnitTestAssertion.Assert(gridSingleSelect.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(0, new string[] { "True  [Is Married]", "False  [Is Married]" }, TimeSpan.FromSeconds(4)), "Fail : Multi-Level Grouping: Grouping rows data not match with expected values for Descending sort on 'Is Married' column");
                #endregion

                #region Multi-Level default Grouping and Grouping rows Expand/Collapse tests.

                // Asserting presence of default Grouping Rows in OutputAll mode at runtime.
                FrameworkUnitTestAssertion.Assert(gridOutputAll.AdvancedGridView.CheckAnyGroupingRowPresent(), "Fail : Default grouping is not showing at runtime.");
                // Asserting presence of Group icon on 'Is Married' column in OutputAll mode at runtime (Its only visible on column where grouping is allowed).
                FrameworkUnitTestAssertion.Assert(gridOutputAll.AdvancedGridView.IsGroupingIconDisplayed("Is Married", 2), "Fail : Default grouping not working, Group icon on 'Is Married' column has to be visible, But it is invisible here");
                // Asserting presence of Group icon on 'Age' column in OutputAll mode at runtime (Its only visible on column where grouping is allowed).
                FrameworkUnitTestAssertion.Assert(gridOutputAll.AdvancedGridView.IsGroupingIconDisplayed("Age", 1), "Fail : Default grouping not working, Group icon on 'Age' column has to be visible, But it is invisible here");
                // Asserting grouping rows present on default grouping on 'Is Married' column as expected in Output All mode.
                FrameworkUnitTestAssertion.Assert(gridOutputAll.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(0, new string[] { "False  [Is Married]", "True  [Is Married]" }, TimeSpan.FromSeconds(4)), "Fail : Grouping rows data not matching with expected values, for deault grouping on 'Is Married' column");
                // Asserting grouping rows present on default sub-grouping on 'Age' column as expected in Output All mode.
                FrameworkUnitTestAssertion.Assert(gridOutputAll.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(1, new string[] { "22  [Age]", "25  [Age]", "27  [Age]", "30  [Age]" }, TimeSpan.FromSeconds(4)), "Fail : Grouping rows data not matching with expected values, for deault sub-grouping on 'Age' column");

                // Doing Sub/Multi-level runtime Grouping on 'First Name' column of OutputAll Grid and Asserting that, after grouping Grouping rows are shown as expected.
                gridOutputAll.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("First Name", 0, 2);
                // Asserting Group icon Sorting on 'First Name' column in Ascending order as expected.
                FrameworkUnitTestAssertion.Assert(gridOutputAll.AdvancedGridView.CheckSortingOrder("First Name", 0, SortingOrder.Ascending), "Fail - OutputAll Grid: Sorting order expected to be ascending on 'First Name' column after click on group icon, but it is not.");
                // Asserting presence of Group icon on 'First Name' column in OutputAll mode at runtime (Its only visible on column where grouping is allowed).
                FrameworkUnitTestAssertion.Assert(gridOutputAll.AdvancedGridView.IsGroupingIconDisplayed("First Name", 0), "Fail - OutputAll Grid: After sub-grouping, Group icon on 'First Name' column has to be visible, but it is invisible here.");
                // Grouping on 'First Name' here is added under the two designer-set levels. It
                // lands at level 2 and yields the same rows as the single-select grid, whose
                // levels were built by hand.
                FrameworkUnitTestAssertion.Assert(gridOutputAll.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(2, new string[] { "Rohan  [First Name]", "Meera  [First Name]", "Arjun  [First Name]", "Aarav  [First Name]", "Arjun  [First Name]" }, TimeSpan.FromSeconds(4)), "Fail : After sub-grouping on 'First Name' column, Grouping rows data not matching with expected values when grouping was done at designtime");

                // Clicking the grouping icon on 'First Name' column of OutputAll Grid again.
                gridOutputAll.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("First Name", 0, 2);
                // Asserting 'False' group and '22 Age' Grouping rows are expanded at first in default grouping on OutOutAll Grid.
                FrameworkUnitTestAssertion.Assert(gridOutputAll.AdvancedGridView.HasExpandedIconOnGroupingRow(0, true, 0), "Fail : Expected 'False' group to be in expanded mode, but False Group is not in expanded mode.");
                // The expand checks pass the grouping level as the last argument. Level 1 is the
                // '22 Age' row nested in the first 'False' group.
                FrameworkUnitTestAssertion.Assert(gridOutputAll.AdvancedGridView.HasExpandedIconOnGroupingRow(1, true, 1), "Fail : Expected 'Age' group to be in expanded mode, but 22 Age Group is not in expanded mode.");
                // Row index 0 is the first data row under 'False' and '22 Age'. Its visibility
                // depends on both groups above it being expanded.
                FrameworkUnitTestAssertion.Assert(gridOutputAll.AdvancedGridView.HasRowExpanded(0, true), "Fail : First row under Age Group is not visible, even after 22 Age Group is in expanded mode");

                // Collapsing first group, to verify that - collapsing group works
                gridOutputAll.AdvancedGridView.ClickOnGropingRow(0, 0);
                // Asserting first False group is in collapsed mode after clicking on it.
                FrameworkUnitTestAssertion.Assert(gridOutputAll.AdvancedGridView.HasExpandedIconOnGroupingRow(0, false, 0), "Fail : False group is still in expanded mode, even after clicking on it to collapse it.");
                // Asserting child row expanded/collapsed mode when its parent node in collapsed mode.
                FrameworkUnitTestAssertion.Assert(gridOutputAll.AdvancedGridView.HasRowExpanded(0, false), "Fail : Row under first 'False and 22 Age' Group is visible, even after Parent Group 'False Group 'is in collapse mode.");
                // Expanding first group, to verify that - expansion group works
                gridOutputAll.AdvancedGridView.ClickOnGropingRow(0, 0);
                // Asserting first False group is in expanded mode after clicking on it.
                FrameworkUnitTestAssertion.Assert(gridOutputAll.AdvancedGridView.HasExpandedIconOnGroupingRow(0, true, 0), "Fail : False group is still in collapsed mode, even after clicking on it to expand it.");
                // Asserting child node group '22 Age' is in expanded mode after parent node group 'False' is in expanded mode
                FrameworkUnitTestAssertion.Assert(gridOutputAll.AdvancedGridView.HasExpandedIconOnGroupingRow(1, true, 1), "Fail : After expanding parent node 'False' group, 22 Age Group is not in expanded mode.");
                // Asserting rows under sub-groups are visible, when its parent and child node are expanded.
                FrameworkUnitTestAssertion.Assert(gridOutputAll.AdvancedGridView.HasRowExpanded(0, true), "Fail : Row under first 'False and 22 Age' Group is not visible, even after Parent Group 'False' and '22 Age' Group is in expanded mode.");

                // Collapsing first child/sub group, to verify that - collapsing group works
                gridOutputAll.AdvancedGridView.ClickOnGropingRow(1, 1);
                // Asserting '22 Age' group is in collapsed mode after clicking on it.
                FrameworkUnitTestAssertion.Assert(gridOutputAll.AdvancedGridView.HasExpandedIconOnGroupingRow(1, false, 1), "Fail : 22 Age group is still in expanded mode, even after clicking on it to collapse it");
                // Asserting row under '22 Age' group is in collapsed mode as the group is in collapsed mode.
                FrameworkUnitTestAssertion.Assert(gridOutputAll.AdvancedGridView.HasRowExpanded(0, false), "Fail : First row under 22 Age Group is visible, even after 22 Age Group is in collapsed mode");
                // Collapsing first group, to verify that - collapsing group works
                gridOutputAll.AdvancedGridView.ClickOnGropingRow(0, 0);
                // Asserting first False group is in collapsed mode after clicking on it.
                FrameworkUnitTestAssertion.Assert(gridOutputAll.AdvancedGridView.HasExpandedIconOnGroupingRow(0, false, 0), "Fail : False group is still in expanded mode, even after clicking on it to collapse it.");
                // Asserting row under first '22 Age' group is not visible, as parent group is in collapsed mode.
                FrameworkUnitTestAssertion.Assert(gridOutputAll.AdvancedGridView.HasRowExpanded(0, false), "Fail : Row under first 'False and 22 Age' Group is visible, even after Parent Group 'False Group 'is in collapse mode.");

                // Expanding first group, to verify that - expansion group works
                gridOutputAll.AdvancedGridView.ClickOnGropingRow(0, 0);
                // Asserting first False group is in expanded mode after clicking on it.
                FrameworkUnitTestAssertion.Assert(gridOutputAll.AdvancedGridView.HasExpandedIconOnGroupingRow(0, true, 0), "Fail : False group is still in collapsed mode, even after clicking on it to expand it.");
                // Asserting '22 Age' group stays in collapsed mode, after when parent group is expanded.
                FrameworkUnitTestAssertion.Assert(gridOutputAll.AdvancedGridView.HasExpandedIconOnGroupingRow(1, false, 1), "Fail : After expanding parent node 'False' group, 22 Age Group is not in expanded mode.");
                // Asserting row under '22 Age' group is not visible, even after parent group is in expanded mode.
                FrameworkUnitTestAssertion.Assert(gridOutputAll.AdvancedGridView.HasRowExpanded(0, false), "Fail : Row under first 'False and 22 Age' Group is visible, even after Parent Group 'False' is expanded and sub group '22 Age' is in collapsed mode.");

                // Asserting rows under other sub group are visible, as the parent group is expanded.
                FrameworkUnitTestAssertion.Assert(gridOutputAll.AdvancedGridView.HasRowExpanded(1, true), "Fail : Row under 'False and 25 Age' Group is not visible, even after Parent Group 'False' is expanded and sub group '25 Age' is in Expaned mode.");
                // Only the '22 Age' sub-group was collapsed. Its sibling groups '25' and '27'
                // under 'False' keep their own expanded state, so their first rows stay visible.
                // This also checks that collapsing one sub-group does not spread to the others.
                FrameworkUnitTestAssertion.Assert(gridOutputAll.AdvancedGridView.HasRowExpanded(2, true), "Fail : Row under 'False and 27 Age' Group is not visible, even after Parent Group 'False' is expanded and sub group '27 Age' is in Expaned mode.");
                #endregion
            });
        }
    }
}
