using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using System.Linq;
using System.Collections.Generic;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form List Controls")]
    [TestFixture]
    public partial class SilverDynamicDataGridTest
    {
        [Test]
        public void GroupingAndSortingTest()
        {
            // The account list is read once, before the browser starts, and is the reference for
            // every ordering check on the first page. The expectations hold only if the grid lists
            // the same accounts and none are added or changed while the test runs.
            Account[] accounts = ((IBaseEntityService<Account>)AccountService.Instance).GetAll(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent());

			// Everything inside the lambda shares one driver and one flow run. Each submit moves
			// to the next form, so the steps must stay in this order.
			WebTestRunner.RunTest(driver =>
            {
                // These IDs are the flow and component IDs from the flow and form design. If those
                // items are recreated, their IDs change and every lookup below must be updated.
                string flowID = "7f95fa1d-ab6a-11e7-9c20-902b34b3b5cb";
                RunFlowPage runFlowPage = new RunFlowPage(driver, flowID, UserId, Password);

                SilverDynamicDataGrid singleSelectDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28");
                SilverDynamicDataGrid multiSelectDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("71ad354b-0253-4237-a7fa-d1d8ec27154a");
                SilverDynamicDataGrid defaultDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("3fcc48c6-1bed-4dbc-9fda-66c2012f4dd8");
                SilverDynamicDataGrid gridWithDefaultGrouping = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("9cd81127-3e09-44d9-b5aa-d529757f77c7");
                SilverDynamicDataGrid gridWithDefaultGroupingToTestSorting = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("8f9a745f-940d-41fb-987b-8a10b701ce85");
                SilverDynamicDataGrid infoOnlyDataGridForHiddenGrouping = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("722e7451-ab35-4396-8a3e-1e846214ef79");
                SilverButton submitBtn = runFlowPage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");
                // Every grid gets the fixture's culture before any value is read. Cell text is
                // then compared with values formatted the same way.
                singleSelectDataGrid.Culture = this.Culture;
                multiSelectDataGrid.Culture = this.Culture;
                defaultDataGrid.Culture = this.Culture;
                gridWithDefaultGrouping.Culture = this.Culture;
                gridWithDefaultGroupingToTestSorting.Culture = this.Culture;
                infoOnlyDataGridForHiddenGrouping.Culture = this.Culture;

                #region Sorting
                //Single Select Grid: Adding sorting on columns
                string sortingColumnName = "EmailAddress";
                singleSelectDataGrid.AddSortingOnColumn(sortingColumnName);
                // AddSortingOnColumn works as a toggle. The first call sorts ascending, the second
                // descending and the third removes the sort. That cycle is why the same call
                // appears three times in a row.
                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.IsSortingIconGetVisibleWithWait(sortingColumnName, TimeSpan.FromSeconds(1)), "Sorting icon does not get highlited after added sorting on 'EmailAddress' column of 'Single Select' data grid");

                //Single Select Grid: Sorting as ascending order for 'EmailAddress' column
                string[] expectedDataInAscendingOrder = accounts.OrderBy(d => d.EmailAddress).Select(t => t.EmailAddress).ToArray();
                // The grid's text order must agree with LINQ's default string comparison, which
                // depends on the current culture. A grid that sorts ordinally can differ on
                // mixed-case or accented addresses.
                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.HasCellsValueMatchedByColumnName("EmailAddress", expectedDataInAscendingOrder), "Data Grid: data not sort according to ascending order on single select data grid");

                //Single Select Grid: Sorting as descending order for 'EmailAddress' column
                singleSelectDataGrid.AddSortingOnColumn(sortingColumnName);
                // The descending expectation comes from re-sorting the ascending array itself
                // rather than the accounts again. For example, "a@x", "b@x", "c@x" becomes "c@x",
                // "b@x", "a@x".
                expectedDataInAscendingOrder = expectedDataInAscendingOrder.OrderByDescending(d => d).ToArray();
                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.HasCellsValueMatchedByColumnName("EmailAddress", expectedDataInAscendingOrder), "Data Grid: data not sort according to descending order on 'EmailAddress' column of single select data grid");

                //Single Select Grid: Removing sorting on 'EmailAddress' column
                singleSelectDataGrid.AddSortingOnColumn(sortingColumnName);
                // After the third toggle no sort is left, so the sorting icon is expected to
                // disappear rather than show another direction.
                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.IsSortingRemovedWithWait(sortingColumnName, TimeSpan.FromSeconds(2)), "Sorting is still present for 'EmailAddress' column even after removing it for single select data grid");


                #region sorting Grouping combination
                //Single Select Grid
                //Sorting and grouping combination                 
                //Single Select Grid: Dropdown appears by hovering over EmailAddress column and then click on Show Column Group Bar then, Add Grouping On EmailAddress Column
                string columnName = sortingColumnName;
                // Grouping is added only after the runtime sort was removed. The ascending order
                // checked next therefore has to come from the grouping itself, not from an earlier
                // sort.
                singleSelectDataGrid.AddGroupingOnColumn(columnName);
                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.IsGroupedIconVisibleWithWait(columnName, TimeSpan.FromSeconds(1)), "Grouping icon does not get highlited after added grouping on 'EmailAddress' column of 'Single Select' data grid");

                //Single Select Grid: Grouping and sorting icons are present on the grouped column i.e. EmailAdress
                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.IsSortingIconGetVisibleWithWait(columnName, TimeSpan.FromSeconds(1)), "Sorting icon does not get displayed, after doing grouping on 'EmailAddress' column of 'Single Select' data grid");

                //Single Select Grid: Sorting order is ascending for 'EmailAddress' column (Bug ID:41113)
                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.GetSortingOrder(columnName) == SortingOrder.Ascending, $"Fail: Not getting expected sorting order on EmailAddress column after applying grouping on it. Expected 'Ascending', Getting '{singleSelectDataGrid.GetSortingOrder(columnName)}'");

                //Single Select Grid: Values of EmailAddress are sorted in ascending order (Bug ID:41113)
                expectedDataInAscendingOrder = accounts.OrderBy(d => d.EmailAddress).Select(t => t.EmailAddress).ToArray();
                // The grouped column is compared cell by cell against the same ascending list used
                // before grouping. Grouping must not reorder or drop rows.
                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.HasCellsValueMatchedByColumnName(columnName, expectedDataInAscendingOrder), "Fail : Values of EmailAddress column is not sorted in ascending order when applying grouping on it.");

                //Multi Select Grid: Click on sorting icon corresponding to 'CreatedBy' column in order to apply sorting as ascending order for this column
                multiSelectDataGrid.AddSortingOnColumn("CreatedBy");
                FrameworkUnitTestAssertion.Assert(multiSelectDataGrid.IsSortingIconGetVisibleWithWait("CreatedBy", TimeSpan.FromSeconds(1)), "Sorting icon does not get highlited after added sorting on 'CreatedBy' column of 'Multi Select' data grid");

                //Multi Select Grid: Data is sorting according to 'CreatedBy' column
                string[] expectedDataOfCreatedByColumnInAscendingOrder = accounts.OrderBy(d => d.CreatedBy).Select(t => t.CreatedBy).ToArray();
                // Expected values are ordered by CreatedBy only. Rows that tie on CreatedBy are
                // not compared here, only the CreatedBy column.
                FrameworkUnitTestAssertion.Assert(multiSelectDataGrid.HasCellsValueMatchedByColumnName("CreatedBy", expectedDataOfCreatedByColumnInAscendingOrder), "Data Grid: data not sort according to ascending order for 'CreatedBy' column on Multi select data grid");

                //Multi Select Grid: Click on sorting icon corresponding to 'EmailAddress' column in order to apply sorting as ascending order for this column
                multiSelectDataGrid.AddSortingOnColumn("EmailAddress");
                // The second AddSortingOnColumn on a different column adds a sub-sort rather than
                // replacing the first. The next expectation relies on that.
                FrameworkUnitTestAssertion.Assert(multiSelectDataGrid.IsSortingIconGetVisibleWithWait("EmailAddress", TimeSpan.FromSeconds(1)), "Sorting icon does not get highlited after added sorting on 'EmailAddress' column of 'Multi Select' data grid");

                //Multi Select Grid: Data of EmailAddress is sorting in ascending order according to CreatedBy column
                string[] expectedDataOfEmailAddressInAscendingOrder = accounts.OrderBy(d => d.CreatedBy).ThenBy(e => e.EmailAddress).Select(t => t.EmailAddress).ToArray();
                // OrderBy(CreatedBy).ThenBy(EmailAddress) mirrors the two sort levels in the order
                // they were clicked. Swapping the clicks would require swapping these keys.
                FrameworkUnitTestAssertion.Assert(multiSelectDataGrid.HasCellsValueMatchedByColumnName("EmailAddress", expectedDataOfEmailAddressInAscendingOrder), "Data Grid:sub sort not working, data not sort according to ascending order for 'EmailAddress' column on Multi select data grid");
                #endregion

                //Single Select Grid: Values of AccountID are sorted in asc order (Task: 53307)
                string[] expectedAscendingSortedAccountIDValues = accounts.OrderBy(d => d.AccountID).Select(t => t.AccountID).ToArray();
                // The default grid has received no clicks, so any ascending AccountID order here
                // comes from its configured default sorting.
                FrameworkUnitTestAssertion.Assert(defaultDataGrid.HasCellsValueMatchedByColumnName("AccountID", expectedAscendingSortedAccountIDValues), "Data Grid: Default sorting applied on single select mode on Account Id column as asscending order is not applied");

                //Single Select Grid: Data is grouped by AccountID column - Default grouping as Account Id on Single Select Grid 
                FrameworkUnitTestAssertion.Assert(defaultDataGrid.IsGroupedIconVisibleWithWait("AccountID", TimeSpan.FromSeconds(1)), "Single Select: Default grouping not working on data grid, grouping icon of 'AccountID' column expected to be highligted but it is not");

                //Multi Select Grid: Data is grouped by AccountID column - Default grouping as Account Id on gridWithDefaultGrouping
                FrameworkUnitTestAssertion.Assert(gridWithDefaultGrouping.IsGroupedIconVisibleWithWait("AccountID", TimeSpan.FromSeconds(1)), "Multi Select: Default grouping not working on data grid, grouping icon of 'AccountID' column expected to be highligted but it is not");

                //Info Only Grid: Data is grouped by EmailAddress column - Hidden Grouping on data grid
                FrameworkUnitTestAssertion.Assert(infoOnlyDataGridForHiddenGrouping.IsGroupedIconVisibleWithWait("EmailAddress", TimeSpan.FromSeconds(1)), "Info Only: Default grouping applied on the hidden column 'Email Address' is not displayed as highlighted");

                //Sorting state of AccountID column - Setting Can Sort to False for AccountID column
                FrameworkUnitTestAssertion.Assert(!gridWithDefaultGroupingToTestSorting.IsSortingEnable("AccountID"), "Sorting icon is still present on 'AccountID' column even if 'Can Sort' option is set to false");

                //Grouping icon not found for AccountID column as this column can not be grouped - Setting Can Group option to False for AccountID column
                FrameworkUnitTestAssertion.Assert(!gridWithDefaultGroupingToTestSorting.IsGroupingEnable("AccountID"), "Grouping icon is still present on 'AccountID' column even if 'Can Group' option is set to false");
                #endregion


                #region 30427 Default Grouping Column is added to the columns collection

                //Submit the 'Callable' grid with 'hasInfoOnlyDataGrid' input as 'true' i.e. There will be an info only grid 
                submitBtn.Click();
                // The next lookups target components of the following form. They must wait until
                // the submit has finished, or the old page's elements would be searched.
                runFlowPage.WaitForFormSubmit();

                //Info Only Grid: Get the data grid on the 'Callable' page
                SilverDynamicDataGrid infoOnlyDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("cdd8b906-6133-4544-883a-8deac81aa66e");
                // This grid exists only on the page reached after the first submit, so its culture
                // is set here rather than with the grids above.
                infoOnlyDataGrid.Culture = this.Culture;

                //Not Info Only: Data grid with 'CreatedBy' column as DefaultGroupColumn is found
                FrameworkUnitTestAssertion.Assert(infoOnlyDataGrid.IsLoaded, "Unable to find info only data grid which has 'CreatedBy' column as 'DefaultGroupColumn' but same not present on Columns");

                #region 30427 Default Grouping Column is added to the columns collection

                //Submit back the 'Callable' grid with 'hasInfoOnlyDataGrid' input as 'false' i.e. There will not be info only grid
                submitBtn = runFlowPage.GetComponentByID<SilverButton>("b0a160e3-c90e-464e-ab53-2e97a97ef3af");
                // The earlier button reference belongs to the previous page. The submit button is
                // fetched again with this page's ID before clicking.
                submitBtn.Click();
                runFlowPage.WaitForFormSubmit();

                //Get the data grid components for further testing
                SilverDynamicDataGrid dataGridWithDefaultSorting = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("dc4af28c-b427-4a01-94a9-5a4b6348bbb3");
                SilverDynamicDataGrid dataGridWithSingleSelectMode = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("9405b0e2-5560-446d-a9da-6b338f8c8980");
                SilverDynamicDataGrid dataGridWithMultiLevelDefaultSorting = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("946db534-51af-4770-bc6d-a8dac31cfefd");
                SilverDynamicDataGrid dataGridWithMultiSelectMode = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("0bc78374-6942-4283-9186-1f638ec4e74e");
                // This button is captured now but clicked only after all checks on this page, when
                // the flow moves to the grouping page.
                submitBtn = runFlowPage.GetComponentByID<SilverButton>("693c941d-eb65-4b90-9798-47b427af1957");
                dataGridWithDefaultSorting.Culture = this.Culture;
                dataGridWithSingleSelectMode.Culture = this.Culture;
                dataGridWithMultiLevelDefaultSorting.Culture = this.Culture;
                dataGridWithMultiSelectMode.Culture = this.Culture;

                #region Default sorting with one level of Default Sorting Applied

                //Info Only Grid: Default sorting for LastName column as descending persists on data grid
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSorting.IsSortingIconGetVisibleWithWait("LastName", TimeSpan.FromSeconds(1)), "Info Only Grid: Default sorting provided on 'LastName' column is expected to has sorting icon as highligted but it is not");
                // The cell values are read before the assertion only so the failure message can
                // show what the grid actually held.
                var actData = dataGridWithDefaultSorting.GetCellValuesFromAllrowsByColumnName("LastName");
                // The expected array is fixed test data from the form's input, not from the
                // account list. Duplicates such as "Moss" appear once per row.
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSorting.HasCellsValueMatchedByColumnName("LastName", new string[] { "Rowe", "Moss", "Moss", "Marsh", "Keller" }), $"Default Sorting as Descending order provided to LastName column is not working. Expected: 'Rowe,Moss,Moss,Marsh,Keller' But Getting: $'{string.Join(",", actData)}'");

                //Single Select Grid: Default sorting for DateOfBirth persists on data grid
                FrameworkUnitTestAssertion.Assert(dataGridWithSingleSelectMode.IsSortingIconGetVisibleWithWait("DateOfBirth", TimeSpan.FromSeconds(1)), "Single Select Grid: Default sorting provided on 'DateOfBirth' column is expected to has sorting icon as highligted but it is not");
                actData = dataGridWithSingleSelectMode.GetCellValuesFromAllrowsByColumnName("FirstName");
                // The grid is sorted on DateOfBirth but checked through FirstName. The names must
                // therefore be listed in birth-date order, oldest first.
                FrameworkUnitTestAssertion.Assert(dataGridWithSingleSelectMode.HasCellsValueMatchedByColumnName("FirstName", new string[] { "Amos", "Maren", "Silas", "Adrian" }), $"Default Sorting as Ascending order provided to DateTime column is not working, As FirstName column is not displayed as per the sorting. Expected: 'Amos,Maren,Silas,Adrian' But Getting: $'{string.Join(",", actData)}'");
                #endregion

                #region Default sorting with 2 level of Default Sorting Applied
                //Multi-level Default Sorting: Has 'Last Name' column as descending default sorted column
                FrameworkUnitTestAssertion.Assert(dataGridWithMultiLevelDefaultSorting.IsSortingIconGetVisibleWithWait("LastName", TimeSpan.FromSeconds(1)), "OutputAll Grid: Default sorting provided on 'LastName' column is expected to has sorting icon as highligted but it is not");

                //Multi-level Default Sorting: Has 'Age' column as ascending default sorted column
                FrameworkUnitTestAssertion.Assert(dataGridWithMultiLevelDefaultSorting.IsSortingIconGetVisibleWithWait("Age", TimeSpan.FromSeconds(1)), "OutputAll Grid: Default sorting provided on 'Age' column is expected to has sorting icon as highligted but it is not");

                //Multi-level Default Sorting: 'Last Name' column is sorted in descending order
                actData = dataGridWithMultiLevelDefaultSorting.GetCellValuesFromAllrowsByColumnName("LastName");
                // LastName is the first sort level. Its order is the same as in the one-level grid
                // above, since the Age sub-sort only reorders rows with equal last names.
                FrameworkUnitTestAssertion.Assert(dataGridWithMultiLevelDefaultSorting.HasCellsValueMatchedByColumnName("LastName", new string[] { "Rowe", "Moss", "Moss", "Marsh", "Keller" }), $"For multi-level default sorting, Descending default sorting provided on LastName column is not working. Expected: 'Rowe,Moss,Moss,Marsh,Keller' But Getting: $'{string.Join(",", actData)}'");

                //Multi-level Default Sorting: 'Age' column as sub-sort is sorted in ascending order
                int[] ages = new int[] { 30, 27, 30, 25, 22 };
                List<string> expectedAgeResult = new List<string>();
                // The numbers are turned into text with the same culture as the grid. This keeps
                // the comparison against the rendered cell strings rather than parsed numbers.
                expectedAgeResult.AddRange(ages.Select(d => d.ToString(cultureInfo)));
                actData = dataGridWithMultiLevelDefaultSorting.GetCellValuesFromAllrowsByColumnName("Age");
                FrameworkUnitTestAssertion.Assert(dataGridWithMultiLevelDefaultSorting.HasCellsValueMatchedByColumnName("Age", expectedAgeResult.ToArray()), $"For multi-level default sorting, Ascending default sorting provided on Age column as sub-sort of LastName column is not working. Expected: '30,27,30,25,22' But Getting: $'{string.Join(",", actData)}'");

                //Multi-level Default Sorting: Has 'Age' column as descending default sorted column
                FrameworkUnitTestAssertion.Assert(dataGridWithMultiSelectMode.IsSortingIconGetVisibleWithWait("Age", TimeSpan.FromSeconds(1)), "MultipleSelect Grid: Default sorting provided on 'Age' column is expected to has sorting icon as highligted but it is not");
                // This grid has three default sort levels: Age, Height and LastName. Each must
                // show its own icon.
                FrameworkUnitTestAssertion.Assert(dataGridWithMultiSelectMode.IsSortingIconGetVisibleWithWait("Height", TimeSpan.FromSeconds(1)), "MultipleSelect Grid: Default sorting provided on 'Height' column is expected to has sorting icon as highligted but it is not");
                FrameworkUnitTestAssertion.Assert(dataGridWithMultiSelectMode.IsSortingIconGetVisibleWithWait("LastName", TimeSpan.FromSeconds(1)), "MultipleSelect Grid: Default sorting provided on 'LastName' column is expected to has sorting icon as highligted but it is not");

                //Multi-level Default Sorting: 'Age' column as parent default sorted is sorted in descending order
                ages = new int[] { 30, 30, 27, 25, 22 };
                // The list is cleared and refilled rather than replaced. Each assertion then reads
                // only the current expectation.
                expectedAgeResult.Clear();
                expectedAgeResult.AddRange(ages.Select(d => d.ToString(cultureInfo)));
                actData = dataGridWithMultiSelectMode.GetCellValuesFromAllrowsByColumnName("Age");
                FrameworkUnitTestAssertion.Assert(dataGridWithMultiSelectMode.HasCellsValueMatchedByColumnName("Age", expectedAgeResult.ToArray()), $"For multi-level default sorting, Descending default sorting provided on Age column is not working. Expected: '30,30,27,25,22' But Getting: $'{string.Join(",", actData)}'");

                //Multi-level Default Sorting: 'Height' column values
                decimal[] heights = new decimal[] { 5.1m, 5.8m, 6m, 5.5m, 6.2m };
                List<string> expectedHeightResult = new List<string>();
                expectedHeightResult.AddRange(heights.Select(d => d.ToString(cultureInfo)));
                actData = dataGridWithMultiSelectMode.GetCellValuesFromAllrowsByColumnName("Height");

                //Multi-level Default Sorting: 'LastName' column as sub-sort is sorted in descending order
                actData = dataGridWithMultiSelectMode.GetCellValuesFromAllrowsByColumnName("LastName");
                // LastName is listed row by row in the order the grid shows after the Age and
                // Height levels. Only the two 30-year-olds, Moss and Rowe, depend on the lower
                // levels.
                FrameworkUnitTestAssertion.Assert(dataGridWithMultiSelectMode.HasCellsValueMatchedByColumnName("LastName", new string[] { "Moss", "Rowe", "Moss", "Marsh", "Keller" }), $"For multi-level default sorting, Descending default sorting provided on LastName column as sub-sort of Age column is not working. Expected: 'Moss,Rowe,Moss,Marsh,Keller' But Getting: $'{string.Join(",", actData)}'");
                #endregion

                #endregion

                #region Sorting applied after providing Default Sorting

                #region Applying Sorting at runtime with one level of detail

                //Info Only Grid: Apply Ascending sorting on 'Age' column in Info only grid
                dataGridWithDefaultSorting.AddSortingOnColumn("Age");
                // A longer wait is allowed here than above, because the grid re-sorts on top of
                // its default sorting.
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSorting.IsSortingIconGetVisibleWithWait("Age", TimeSpan.FromSeconds(5)), "Info Only Grid: Sorting provided at runtime on 'Age' column is expected to has sorting icon as highligted but it is not");

                //Info Only Grid: Sorting provided at preview on 'Age' column is not obeyed rather default sorting on 'LastName' column is obeyed in ascending format
                ages = new int[] { 30, 27, 30, 25, 22 };
                expectedAgeResult.Clear();
                expectedAgeResult.AddRange(ages.Select(d => d.ToString(cultureInfo)));
                actData = dataGridWithDefaultSorting.GetCellValuesFromAllrowsByColumnName("Age");
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSorting.HasCellsValueMatchedByColumnName("Age", expectedAgeResult.ToArray()), $"Sorting done at runtime as Ascending on Age column as sub-sort of default sorted LastName column is not working. Expected: '30,27,30,25,22' But Getting: $'{string.Join(",", actData)}'");
                #endregion

                #region Applying Sorting at runtime with usage of two level of sorting rule - (Default Sorting plus 1)

                //Info Only Grid: Apply Descending sorting on 'Age' column in Info only grid
                dataGridWithDefaultSorting.AddSortingOnColumn("Age");
                // A second toggle on the same column switches Age to descending while LastName
                // stays the first level.
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSorting.IsSortingIconGetVisibleWithWait("Age", TimeSpan.FromSeconds(5)), "Info Only Grid: Sorting provided at runtime on 'Age' column is expected to has sorting icon as highligted but it is not");

                //Info Only Grid: Descending sorting on 'Age' column is applied as sub-sort of default sorted 'LastName' column
                ages = new int[] { 30, 30, 27, 25, 22 };
                expectedAgeResult.Clear();
                expectedAgeResult.AddRange(ages.Select(d => d.ToString(cultureInfo)));
                actData = dataGridWithDefaultSorting.GetCellValuesFromAllrowsByColumnName("Age");
                // The waiting variant with 5 is used because the re-sort after the second click
                // may render later than the plain comparison would allow.
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSorting.HasCellsValueMatchedByColumnNameWithWait("Age", expectedAgeResult.ToArray(), 5), $"Sorting done at runtime as Descending on Age column as sub-sort of default sorted LastName column is not working. Expected: '30,30,27,25,22' But Getting: $'{string.Join(",", actData)}'");
                #endregion

                #region Removing Sorting at runtime with usage of two level of sorting rule - (Default Sorting plus 1)

                //Info Only Grid: Remove Descending sorting on 'Age' column in Info only grid
                dataGridWithDefaultSorting.AddSortingOnColumn("Age");
                // The third toggle removes only the runtime Age sort. The default LastName sort is
                // not expected to go away.
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSorting.IsSortingRemovedWithWait("Age", TimeSpan.FromSeconds(2)), "Sorting is still present for 'Age' column even after removing it");

                //Info Only Grid: Re-apply sorting on 'Age' column in Info only grid
                dataGridWithDefaultSorting.AddSortingOnColumn("Age");
                // Toggling again after removal starts the cycle over at ascending. The expected
                // ages below match the first runtime step.
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSorting.IsSortingIconGetVisibleWithWait("Age", TimeSpan.FromSeconds(5)), "Info Only Grid: Sorting provided at runtime on 'Age' column is expected to has sorting icon as highligted but it is not");

                //Info Only Grid: Ascending sorting on 'Age' column is applied as sub-sort of default sorted 'LastName' column
                ages = new int[] { 30, 27, 30, 25, 22 };
                expectedAgeResult.Clear();
                expectedAgeResult.AddRange(ages.Select(d => d.ToString(cultureInfo)));
                actData = dataGridWithDefaultSorting.GetCellValuesFromAllrowsByColumnName("Age");
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSorting.HasCellsValueMatchedByColumnName("Age", expectedAgeResult.ToArray()), $"Sorting done at runtime as Ascending on Age column as sub-sort of default sorted LastName column is not working for the second time. Expected: '30,27,30,25,22' But Getting: $'{string.Join(",", actData)}'");

                #endregion

                #region Applying sorting at runtime with one level of detail - Grid with default sorting on multi level
                // This uses the button captured with the previous page's components. Its click
                // moves the flow to the grouping page.
                submitBtn.Click();
                runFlowPage.WaitForFormSubmit();

                //Get the data grid components for further testing
                SilverDynamicDataGrid dataGridWithDefaultSortingByWithHide = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("54111173-849a-4f2e-9507-0c784dee4bba");
                SilverDynamicDataGrid dataGridWithSingleSelectModeByWithHide = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("51bf8903-bbf8-48a1-a295-257e5e2b9bca");
                SilverDynamicDataGrid dataGridWithDefaultSortingAndGroupingByPreview = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("5d707127-a477-4004-82bb-048563f803ed");
                SilverDynamicDataGrid dataGridWithDefaultSortingAndGroupingByRun = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("71a3d8a2-e9c1-4d62-87c9-da6ee05ba41b");
                SilverDynamicDataGrid dataGridWithDefaultGroupingSortingHiddenWithDefaultGroupingLevel = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("063e3862-8042-4ac6-af64-abb8cf96d293");
                // This button is captured for a later page but is not clicked in the code that
                // follows.
                submitBtn = runFlowPage.GetComponentByID<SilverButton>("ff1fb515-77fc-4923-9e70-f8a8085d9995");
                dataGridWithDefaultSortingByWithHide.Culture = this.Culture;
                dataGridWithSingleSelectModeByWithHide.Culture = this.Culture;
                dataGridWithDefaultSortingAndGroupingByPreview.Culture = this.Culture;
                dataGridWithDefaultSortingAndGroupingByRun.Culture = this.Culture;
                dataGridWithDefaultGroupingSortingHiddenWithDefaultGroupingLevel.Culture = this.Culture;

                #region Default Sorting And Grouping [Bug ID: 18265] and On Column Custom Title [Bug ID 18423]
                //Default Sorting And Grouping: Custom title is displayed on the 'First Name' column
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingByWithHide.GetColumnHeaderValue("FirstName") == "First Name", $"FirstName column header value/Title does not match. Expected:'First Name' but Getting: '{dataGridWithDefaultSortingByWithHide.GetColumnHeaderValue("FirstName")}'.");

                //Info Only Grid: Default sorting applied on the 'FirstName' column which has custom title as 'First Name' is displayed as expected on DataGrid
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingByWithHide.IsSortingIconGetVisibleWithWait("FirstName", TimeSpan.FromSeconds(2)), "'FirstName' column with custom title as 'First Name' does not have Default sorting on it.");

                //Info Only Grid: Default grouping applied on the 'FirstName' column
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingByWithHide.IsGroupedIconVisibleWithWait("FirstName", TimeSpan.FromSeconds(2)), "'FirstName' column with custom title as 'First Name' does not have Default grouping on it.");

                //Info Only Grid: Grouping is present on 'First Name' column
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingByWithHide.IsGroupedIconVisibleWithWait("FirstName", TimeSpan.FromSeconds(2)), "'First Name' column with Default Grouping does not have grouping icon as highlighted at runtime");

                //Info Only Grid: 'First Name' column has default sorting as descending
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingByWithHide.IsSortingIconGetVisibleWithWait("FirstName", TimeSpan.FromSeconds(2)), "'First Name' column with Default Sorting as descending does not have sorting icon as highlighted at runtime");

                //Info Only Grid: Descending sorting on 'First Name' column is obeyed
                string[] expectedGroupingRows = new string[] { "FirstName: Silas   [FirstName]  (1 item)", "FirstName: Maren   [FirstName]  (1 item)", "FirstName: Adrian   [FirstName]  (2 items)", "FirstName: Abel   [FirstName]  (1 item)" };
                // Level 0 is the top grouping level. The default descending sort decides the order
                // of the groups as well as the rows inside them.
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingByWithHide.HasGroupingRowsPresentByLevelByWait(0, expectedGroupingRows, TimeSpan.FromSeconds(2)), $"Fail : Default grouping and default sorting as descending in not obeyed on the column 'First Name', Grouping rows text does not match with the expected values. Expected: $'{string.Join(",", expectedGroupingRows)}' But Getting: $'{string.Join(",", dataGridWithDefaultSortingByWithHide.GetGroupingRowsTextByLevel(0))}'");
                actData = dataGridWithDefaultSortingByWithHide.GetCellValuesFromAllrowsByColumnName("FirstName");
                // Five data rows sit under four groups. The two Adrian rows are adjacent, inside
                // one group.
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingByWithHide.HasCellsValueMatchedByColumnName("FirstName", new string[] { "Silas", "Maren", "Adrian", "Adrian", "Abel" }), $"Default sorting as descending is not obeyed on the column 'First Name' which also has default grouping on it. Expected: 'Silas,Maren,Adrian,Adrian,Abel' But Getting: $'{string.Join(",", actData)}'");

                //Info Only Grid: Default grouping present on 'First Name' column
                FrameworkUnitTestAssertion.Assert(dataGridWithSingleSelectModeByWithHide.IsGroupedIconVisibleWithWait("FirstName", TimeSpan.FromSeconds(2)), "'FirstName' column with Default Grouping does not have grouping icon as highlighted at runtime");

                //Info Only Grid: 'First Name' column has default sorting as ascending
                FrameworkUnitTestAssertion.Assert(dataGridWithSingleSelectModeByWithHide.IsSortingIconGetVisibleWithWait("FirstName", TimeSpan.FromSeconds(2)), "'FirstName' column with Default Sorting as ascending does not have sorting icon as highlighted at runtime");

                //Info Only Grid: Ascending sorting on 'First Name' column is obeyed
                expectedGroupingRows = new string[] { "FirstName: Abel   [FirstName]  (1 item)", "FirstName: Adrian   [FirstName]  (2 items)", "FirstName: Maren   [FirstName]  (1 item)", "FirstName: Silas   [FirstName]  (1 item)" };
                // This grid groups on the same column with ascending default sorting, so the group
                // order is the reverse of the previous grid's.
                FrameworkUnitTestAssertion.Assert(dataGridWithSingleSelectModeByWithHide.HasGroupingRowsPresentByLevelByWait(0, expectedGroupingRows, TimeSpan.FromSeconds(2)), $"Fail : Default grouping and default sorting as ascending in not obeyed on the column 'First Name', Grouping rows text does not match with the expected values. Expected: $'{string.Join(",", expectedGroupingRows)}' But Getting: $'{string.Join(",", dataGridWithSingleSelectModeByWithHide.GetGroupingRowsTextByLevel(0))}'");
                actData = dataGridWithSingleSelectModeByWithHide.GetCellValuesFromAllrowsByColumnName("FirstName");
                FrameworkUnitTestAssertion.Assert(dataGridWithSingleSelectModeByWithHide.HasCellsValueMatchedByColumnName("FirstName", new string[] { "Abel", "Adrian", "Adrian", "Maren", "Silas" }), $"Default sorting as ascending is not obeyed on the column 'First Name' which also has default grouping on it. Expected: 'Abel,Adrian,Adrian,Maren,Silas' But Getting: $'{string.Join(",", actData)}'");

                //Info Only Grid: Custom title is displayed on the 'First Name' column
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByPreview.GetColumnHeaderValue("FirstName") == "First Name", $"FirstName column header value/Title does not match. Expected:'First Name' but Getting: '{dataGridWithDefaultSortingAndGroupingByPreview.GetColumnHeaderValue("FirstName")}'.");

                //Info Only Grid: Default sorting applied on the 'FirstName' column which has custom title as 'First Name' is displayed as expected on DataGrid
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByPreview.IsSortingIconGetVisibleWithWait("FirstName", TimeSpan.FromSeconds(2)), "'FirstName' column with custom title as 'First Name' does not have Default sorting on it.");

                //Info Only Grid: Default Sorting as Ascending order is working when FirstName column has custom Title
                actData = dataGridWithDefaultSortingAndGroupingByPreview.GetCellValuesFromAllrowsByColumnName("FirstName");
                // Sorting is checked through the key "FirstName" while the header shows "First
                // Name". A custom title must not break the match between column key and sort.
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByPreview.HasCellsValueMatchedByColumnName("FirstName", new string[] { "Abel", "Adrian", "Adrian", "Maren", "Silas" }), $"Default Sorting as ascending order is not working when FirstName column has custom Title. Expected: 'Abel,Adrian,Adrian,Maren,Silas' But Getting: $'{string.Join(",", actData)}'");

                //Add Grouping to the Grid:get hadExceptionInAfterGroupingEvent Output True when we did Grouping on a column that has Default Sorting.
                dataGridWithDefaultSortingAndGroupingByPreview.AddGroupingOnColumn("FirstName");

                //Info Only Grid: Default sorting is still present on the 'FirstName' column
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByPreview.IsSortingIconGetVisibleWithWait("FirstName", TimeSpan.FromSeconds(2)), "On default sorted 'FirstName' column, Sorting icon gets hidden after providing grouping on the same column");

                //Info Only Grid: Default grouping applied on that sorted column is displayed as expected on DataGrid
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByPreview.IsGroupedIconVisibleWithWait("FirstName", TimeSpan.FromSeconds(2)), "Grouping icon is not displayed as highlighted after providing grouping on the default sorted 'FirstName' column");

                //Info Only Grid: Grouping is still obeyed on the 'FirstName' column after adding grouping on the same
                expectedGroupingRows = new string[] { "FirstName: Abel   [FirstName]  (1 item)", "FirstName: Adrian   [FirstName]  (2 items)", "FirstName: Maren   [FirstName]  (1 item)", "FirstName: Silas   [FirstName]  (1 item)" };
                // The group order after runtime grouping must still follow the default ascending
                // sort.
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByPreview.HasGroupingRowsPresentByLevelByWait(0, expectedGroupingRows, TimeSpan.FromSeconds(2)), $"Fail : After grouping on 'FirstName' column which has default sorting on it, Grouping rows text not matching with expected values. Expected: $'{string.Join(",", expectedGroupingRows)}' But Getting: $'{string.Join(",", dataGridWithDefaultSortingAndGroupingByPreview.GetGroupingRowsTextByLevel(0))}'");
                actData = dataGridWithDefaultSortingAndGroupingByPreview.GetCellValuesFromAllrowsByColumnName("FirstName");
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByPreview.HasCellsValueMatchedByColumnName("FirstName", new string[] { "Abel", "Adrian", "Adrian", "Maren", "Silas" }), $"Default Sorting as ascending order provided to FirstName column is not working after adding grouping on the same column at runtime. Expected: 'Abel,Adrian,Adrian,Maren,Silas' But Getting: $'{string.Join(",", actData)}'");

                //Info Only Grid: Custom title is displayed on the 'First Name' column
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByRun.GetColumnHeaderValue("FirstName") == "First Name", $"FirstName column header value/Title does not match. Expected:'First Name' but Getting: '{dataGridWithDefaultSortingAndGroupingByRun.GetColumnHeaderValue("FirstName")}'.");

                //Info Only Grid: Default grouping applied on the 'FirstName' column which has custom title as 'First Name' is displayed as expected on DataGrid
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByRun.IsGroupedIconVisibleWithWait("FirstName", TimeSpan.FromSeconds(2)), "'FirstName' column with custom title as 'First Name' does not have Default grouping on it.");

                //Info Only Grid: Default grouping rows on FirstName are displayed in expected format
                expectedGroupingRows = new string[] { "FirstName: Abel   [FirstName]  (1 item)", "FirstName: Adrian   [FirstName]  (2 items)", "FirstName: Maren   [FirstName]  (1 item)", "FirstName: Silas   [FirstName]  (1 item)" };
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByRun.HasGroupingRowsPresentByLevelByWait(0, expectedGroupingRows, TimeSpan.FromSeconds(2)), $"Fail : Grouping rows text does not match with the expected values when column has default grouping and custom title. Expected: $'{string.Join(",", expectedGroupingRows)}' But Getting: $'{string.Join(",", dataGridWithDefaultSortingAndGroupingByRun.GetGroupingRowsTextByLevel(0))}'");

                //Add Sorting to the Grid:get hadExceptionInAfterSortEvent Output True when we did Sorting on a column that has Default Grouping
                dataGridWithDefaultSortingAndGroupingByRun.AddSortingOnColumn("FirstName");

                //Info Only Data Grid: Default grouping is still presented on 'FirstName' column
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByRun.IsGroupedIconVisibleWithWait("FirstName", TimeSpan.FromSeconds(2)), "On default grouped 'FirstName' column, Grouping icon gets hidden after providing sorting on the same column");

                //Info Only Data Grid: Sorting icon is highlighted when providing runtime sorting on default grouped column
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByRun.IsSortingIconGetVisibleWithWait("FirstName", TimeSpan.FromSeconds(2)), "Sorting icon is not displayed as highlighted after providing sorting on the column 'FirstName' which has default grouping on it");

                //Info Only Data Grid: Grouping rows are still displayed as expected when providing sorting on 'FirstName' column
                expectedGroupingRows = new string[] { "FirstName: Abel   [FirstName]  (1 item)", "FirstName: Adrian   [FirstName]  (2 items)", "FirstName: Maren   [FirstName]  (1 item)", "FirstName: Silas   [FirstName]  (1 item)" };
                // The first runtime click on a column that is already grouped sorts ascending, so
                // the groups keep the same order as before the click.
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByRun.HasGroupingRowsPresentByLevelByWait(0, expectedGroupingRows, TimeSpan.FromSeconds(2)), $"Fail : After ascending sorting on 'FirstName' column which has default grouping on it, Grouping rows text does not match with the expected values. Expected: $'{string.Join(",", expectedGroupingRows)}' But Getting: $'{string.Join(",", dataGridWithDefaultSortingAndGroupingByRun.GetGroupingRowsTextByLevel(0))}'");

                //Info Only Data Grid: Data is sorted by runtime ascending sorting applied on 'FirstName' column
                actData = dataGridWithDefaultSortingAndGroupingByRun.GetCellValuesFromAllrowsByColumnName("FirstName");
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByRun.HasCellsValueMatchedByColumnName("FirstName", new string[] { "Abel", "Adrian", "Adrian", "Maren", "Silas" }), $"Runtime Sorting as ascending order not working when provided to FirstName column which has default grouping. Expected: 'Abel,Adrian,Adrian,Maren,Silas' But Getting: $'{string.Join(",", actData)}'");

                //Info Only Data Grid: Grouping rows are still displayed as expected when providing sorting on 'FirstName' column
                dataGridWithDefaultSortingAndGroupingByRun.AddSortingOnColumn("FirstName");
                expectedGroupingRows = new string[] { "FirstName: Silas   [FirstName]  (1 item)", "FirstName: Maren   [FirstName]  (1 item)", "FirstName: Adrian   [FirstName]  (2 items)", "FirstName: Abel   [FirstName]  (1 item)" };
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByRun.HasGroupingRowsPresentByLevelByWait(0, expectedGroupingRows, TimeSpan.FromSeconds(2)), $"Fail : After descending sorting on 'FirstName' column which has default grouping on it, Grouping rows text does not match with the expected values. Expected: $'{string.Join(",", expectedGroupingRows)}' But Getting: $'{string.Join(",", dataGridWithDefaultSortingAndGroupingByRun.GetGroupingRowsTextByLevel(0))}'");

                //Info Only Data Grid: Data is sorted by runtime descending sorting applied on 'FirstName' column
                actData = dataGridWithDefaultSortingAndGroupingByRun.GetCellValuesFromAllrowsByColumnName("FirstName");
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByRun.HasCellsValueMatchedByColumnName("FirstName", new string[] { "Silas", "Maren", "Adrian", "Adrian", "Abel" }), $"Runtime Sorting as descending order not working when provided to FirstName column which has default grouping. Expected: 'Silas,Maren,Adrian,Adrian,Abel' But Getting: $'{string.Join(",", actData)}'");
                #endregion
                #endregion
                #region Group Bar Feature

                //Sort and group data of columns present on the callable page
                string columnNameWithoutDefaultSortingAndDefaultGrouping = "FirstName";
                string secondColumnName = "LastName";
                string thirdColumnName = "Age";

                // Each AddGroupingOnColumn call on this grid adds a new, deeper level. FirstName
                // is level 0, LastName level 1 and Age level 2.
                dataGridWithDefaultGroupingSortingHiddenWithDefaultGroupingLevel.AddGroupingOnColumn(columnNameWithoutDefaultSortingAndDefaultGrouping);
                //Claim: Grouping icon is displayed as highlighted  when providing Grouping on 'FirstName' column throught the UIPath click method after clicking on Group panel right-click context menu
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultGroupingSortingHiddenWithDefaultGroupingLevel.IsGroupedIconVisibleWithWait(columnNameWithoutDefaultSortingAndDefaultGrouping, TimeSpan.FromSeconds(1)), "Fail: Grouping icon does not get highlited after applying first level grouping on 'FirstName' column.");

                //claim: Grouping rows is displayed as expected after providing Grouping on 'FirstName' column throught the UIPath click method after clicking on Group panel right-click context menu
                expectedGroupingRows = new string[] { "FirstName: Abel   [FirstName]  (1 item)", "FirstName: Adrian   [FirstName]  (2 items)", "FirstName: Maren   [FirstName]  (1 item)", "FirstName: Silas   [FirstName]  (1 item)" };
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultGroupingSortingHiddenWithDefaultGroupingLevel.HasGroupingRowsPresentByLevelByWait(0, expectedGroupingRows, TimeSpan.FromSeconds(2)), $"Fail: After applying grouping on 'FirstName' column at runtime, Grouping rows text does not match with the expected values. Expected: $'{string.Join(", ", expectedGroupingRows)}' But Getting: $'{string.Join(", ", dataGridWithDefaultGroupingSortingHiddenWithDefaultGroupingLevel.GetGroupingRowsTextByLevel(0))}'");

                //Claim: Grouping icon is displayed as highlighted  when providing Grouping on LastName column through the UIPath click method after clicking on Group panel right-click context menu
                dataGridWithDefaultGroupingSortingHiddenWithDefaultGroupingLevel.AddGroupingOnColumn(secondColumnName);
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultGroupingSortingHiddenWithDefaultGroupingLevel.IsGroupedIconVisibleWithWait(secondColumnName, TimeSpan.FromSeconds(1)), "Fail: Grouping icon does not get highlited after applying second level grouping on 'LastName' column.");

                //Claim: Grouping rows is displayed as expected after providing Grouping on LastName column throught the UIPath click method after clicking on Group panel right-click context menu
                expectedGroupingRows = new string[] { $"{secondColumnName}: Moss   [LastName]  (1 item)", $"{secondColumnName}: Moss   [LastName]  (1 item)", $"{secondColumnName}: Rowe   [LastName]  (1 item)", $"{secondColumnName}: Marsh   [LastName]  (1 item)", $"{secondColumnName}: Keller   [LastName]  (1 item)" };
                // The failure message prints level 0, but the assertion checks level 1. The
                // message text is not part of the check.
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultGroupingSortingHiddenWithDefaultGroupingLevel.HasGroupingRowsPresentByLevelByWait(1, expectedGroupingRows, TimeSpan.FromSeconds(2)), $"Fail: After applying grouping on 'LastName' column at runtime, Grouping rows text does not match with the expected values. Expected: $'{string.Join(", ", expectedGroupingRows)}' But Getting: $'{string.Join(", ", dataGridWithDefaultGroupingSortingHiddenWithDefaultGroupingLevel.GetGroupingRowsTextByLevel(0))}'");


                //Claim: Grouping icon is displayed as highlighted  when providing Grouping on Date(Age) column through the UIPath click method after clicking on Group panel right-click context menu
                dataGridWithDefaultGroupingSortingHiddenWithDefaultGroupingLevel.AddGroupingOnColumn(thirdColumnName);
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultGroupingSortingHiddenWithDefaultGroupingLevel.IsGroupedIconVisibleWithWait(thirdColumnName, TimeSpan.FromSeconds(1)), "Fail: Grouping icon does not get highlited after applying third level grouping on 'Age' column.");

                //Info Only Grid: Grouping rows is displayed as expected after providing Grouping on Date(Age) column throught the UIPath click method after clicking on Group panel right-click context menu
                expectedGroupingRows = new string[] { $"{thirdColumnName}: 30   [{thirdColumnName}]  (1 item)", $"{thirdColumnName}: 27   [{thirdColumnName}]  (1 item)", $"{thirdColumnName}: 30   [{thirdColumnName}]  (1 item)", $"{thirdColumnName}: 25   [{thirdColumnName}]  (1 item)", $"{thirdColumnName}: 22   [{thirdColumnName}]  (1 item)" };
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultGroupingSortingHiddenWithDefaultGroupingLevel.HasGroupingRowsPresentByLevelByWait(2, expectedGroupingRows, TimeSpan.FromSeconds(2)), $"Fail: After applying grouping on 'Age' column at runtime, Grouping rows text does not match with the expected values. Expected: $'{string.Join(", ", expectedGroupingRows)}' But Getting: $'{string.Join(", ", dataGridWithDefaultGroupingSortingHiddenWithDefaultGroupingLevel.GetGroupingRowsTextByLevel(0))}'");

                #region Third by UI Path
                #region claim : Grouping icon is displayed as highlighted  when providing Grouping on First Name column throught the UIPath click method after clicking on Group panel right-click context menu  [Task: 17548, 17456]
                // This grid is read from the same page as the grids above, so it is looked up
                // without another submit.
                SilverDynamicDataGrid gridWithDefaultGroupingGroupBarFeatureThirdByUI = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("2671bed2-3d58-4a34-bf1d-223b129f8fda");
                gridWithDefaultGroupingGroupBarFeatureThirdByUI.Culture = this.Culture;

                //1. Add Grouping on first First Name column
                gridWithDefaultGroupingGroupBarFeatureThirdByUI.AddGroupingOnColumn("FirstName_0");

                //2. Grouping icon is displayed as highlighted on first First Name column
                FrameworkUnitTestAssertion.Assert(gridWithDefaultGroupingGroupBarFeatureThirdByUI.IsGroupedIconVisibleWithWait("FirstName_0", TimeSpan.FromSeconds(4)), "Fail : Grouping icon does not get highlited after applying grouping on first column 'FirstName'");

                //3. Add Grouping on First Name column
                gridWithDefaultGroupingGroupBarFeatureThirdByUI.AddGroupingOnColumn("FirstName_1");

                //Claim: Grouping icon is displayed as highlighted after applying grouping on FirstName column.
                FrameworkUnitTestAssertion.Assert(gridWithDefaultGroupingGroupBarFeatureThirdByUI.IsGroupedIconVisibleWithWait("FirstName_1", TimeSpan.FromSeconds(4)), "Fail : Grouping icon does not get highlited after applying grouping on second column 'FirstName'");
                #endregion

                #region claim: If a column with a default grouping is already grouped [Task: 17955,53988]
                //PreConditions:- 1. Run the FlowSet upon CodeExecution against a form '071.B Callable-Form-Containing-Data-Grid-With-Grouping-Features' INPUTS:- BindGrouping='NO', BindSorting='YES'
                //2. Add Grouping on Last Name Column
                dataGridWithDefaultSortingAndGroupingByRun.AddGroupingOnColumn("LastName");

                //Claim: Grouping icon is displayed as highlighted after providing Grouping on LastName column
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByRun.IsGroupedIconVisibleWithWait("LastName", TimeSpan.FromSeconds(5)), "Fail: Grouping icon is not visible on 'LastName' column of gridWithDefaultGroupingToTestSorting data grid, after applying grouping.");

                //claim 3: Groups are expanded after providing Grouping on LastName column
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByRun.HasExpandedIconOnGroupingRow(1, true, 1), $"Fail : Expected 'LastName' group to be in expanded mode, but LastName Group is not in expanded mode.");
                // A newly added grouping level must start expanded at both levels, with the first
                // data row under the first group visible.
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByRun.HasExpandedIconOnGroupingRow(0, true, 0), $"Fail : Expected 'FirstName' group to be in expanded mode, but FirstName Group is not in expanded mode.");
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByRun.IsRowVisible(1, true), $"Fail : First row under Moss LastName Group is not visible, even afterMoss LastName Group is in expanded mode");

                //Step 4 :- Click Row one by one to check Expand and Collapse Working Or Not
                dataGridWithDefaultSortingAndGroupingByRun.ClickOnGropingRow(0, 0);
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByRun.HasExpandedIconOnGroupingRow(0, false, 0), "Fail : Abel FirstName group is still in expanded mode, even after clicking on it to collapse it.");
                // Collapsing the parent must hide the data rows of its child groups, even though
                // the child group itself was left expanded.
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByRun.IsRowVisible(1, false), "Fail : Row under first 'Abel FirstName and Moss LastName' Group is visible, even after Parent Group 'Abel FirstName Group 'is in collapse mode.");
                dataGridWithDefaultSortingAndGroupingByRun.ClickOnGropingRow(0, 0);
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByRun.HasExpandedIconOnGroupingRow(0, true, 0), "Fail : Abel FirstName group is still in collapsed mode, even after clicking on it to expand it.");
                // Re-expanding the parent restores the child's earlier state. The child is still
                // expanded here because it was never collapsed.
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByRun.HasExpandedIconOnGroupingRow(1, true, 1), $"Fail : After expanding parent node 'Abel FirstName' group, Moss LastName Group is not in expanded mode.");
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByRun.IsRowVisible(1, true), $"Fail : Row under first 'Abel FirstName and Moss LastName' Group is not visible, even after Parent Group 'Abel FirstName' and 'Moss LastName' Group is in expanded mode.");
                // The child group is collapsed on its own, while its parent stays expanded. This
                // is the state step 5 builds on.
                dataGridWithDefaultSortingAndGroupingByRun.ClickOnGropingRow(1, 1);
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByRun.HasExpandedIconOnGroupingRow(1, false, 1), $"Fail : Moss LastName group is still in expanded mode, even after clicking on it to collapse it");
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByRun.IsRowVisible(1, false), $"Fail : First row under Moss LastName Group is visible, even after Moss LastName Group is in collapsed mode");

                //Step 5 :- Click Row one By one to check Expand and Collapse Working Or Not
                dataGridWithDefaultSortingAndGroupingByRun.ClickOnGropingRow(0, 0);
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByRun.HasExpandedIconOnGroupingRow(0, false, 0), "Fail :  Abel FirstName group is still in expanded mode, even after clicking on it to collapse it.");
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByRun.IsRowVisible(1, false), "Fail : Row under first 'Abel FirstName and Moss LastName' Group is visible, even after Parent Group 'Abel FirstName Group 'is in collapse mode.");
                dataGridWithDefaultSortingAndGroupingByRun.ClickOnGropingRow(0, 0);
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByRun.HasExpandedIconOnGroupingRow(0, true, 0), "Fail : Abel FirstName group is still in collapsed mode, even after clicking on it to expand it.");
                // The child keeps its collapsed state across the parent's collapse and expand. The
                // expected value is false here, unlike in step 4.
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByRun.HasExpandedIconOnGroupingRow(1, false, 1), $"Fail : After expanding parent node 'Abel FirstName' group, Moss LastName Group is not in expanded mode.");
                // With the parent expanded and the child collapsed, the row stays hidden. A
                // visible row would mean the parent's expand had reset the child.
                FrameworkUnitTestAssertion.Assert(dataGridWithDefaultSortingAndGroupingByRun.IsRowVisible(1, false), $"Fail : Row under first 'Abel FirstName and Moss LastName' Group is visible, even after Parent Group 'Abel FirstName' is expanded and sub group 'Moss LastName' is in collapsed mode.");
                #endregion
                #endregion
                #endregion
                #endregion
                #endregion
            });
        }
    }
}
