/*
 * Drives a browser through a flow page that holds six advanced data grids, each set to a different
 * mode, and checks column grouping on them. On five of the grids it clicks the grouping icon of
 * one column and asserts ascending order, the group and sort icons, and the resulting group
 * values. It then clicks sort once and expects the same values in descending order. After that it
 * clicks a button, waits for the form to submit, and on a grid on the next page checks which
 * columns offer grouping and that group rows collapse and expand one at a time.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System.Collections.Generic;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    public partial class SilverAdvancedDataGridTest
    {
        /// <summary>
        /// NUnit runs this method as one test, so a failing assertion anywhere stops every check
        /// that comes after it, including the second page.
        /// </summary>
        [Test]
        public void BasicGroupingTest()
        {
            // The lambda is cast to Action<RemoteWebDriver> so RunTest receives a delegate that
            // takes the Selenium driver; every page and grid lookup below uses that driver.
            WebTestRunner.RunTest((Action<RemoteWebDriver>)(driver =>
            {
                #region --------------------------Data --------------------------------------

                // Each literal has nine fractional digits, and decimal keeps that scale when
                // formatted, so 5.100000000m becomes a string with nine digits after the separator
                // rather than "5.1".
                List<decimal> expectedHeights = new List<decimal>
                {
                    5.100000000m,
                    5.800000000m,
                    6.000000000m,
                    5.500000000m,
                    6.200000000m
                };

                // Holds the text form of the heights, which the Height grid's group rows are
                // compared against at steps 122 and 131.
                List<string> expectedHeightsString = new List<string>();

                // Formatting with cultureInfo makes the decimal separator follow that culture. All
                // five strings have the same length and start with 5 or 6, so plain string
                // ordering matches numeric ordering, for example 5.1, 5.5, 5.8, 6.0, 6.2.
                expectedHeightsString.AddRange(expectedHeights.Select(d => d.ToString(cultureInfo)));

                #endregion

                // Opens the flow by its id with the test class's UserId and Password; every
                // component below is looked up through this page object.
                RunFlowPage flow = new RunFlowPage(driver, "b0a005d1-ba4c-11e8-9c42-902b34b3f4ae", UserId, Password);
                // The button is looked up now but only clicked at step 153, after all six grids on
                // this page have been checked.
                SilverButton enableGroupingBtn = flow.GetComponentByID<SilverButton>("9baec134-886e-4238-a49e-062eba02789c");
                // Each grid is found by component id, and the result of SetDataGridMode is what
                // gets stored, so the mode is set before any view call is made on the grid.
                var singleSelect = flow.GetComponentByID<SilverAdvancedDataGrid>("13d3298d-92c0-484c-b8ed-eadc3917879d")
                                                            .SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                var ouputAll = flow.GetComponentByID<SilverAdvancedDataGrid>("d41ed224-1d0a-49f8-b745-6df83fcddc0b")
                                                            .SetDataGridMode(AdvancedDataGridMode.OutputAll);
                var multipleSelect = flow.GetComponentByID<SilverAdvancedDataGrid>("b59b49d4-8e13-4cad-bb4c-ff6c31756818")
                                                            .SetDataGridMode(AdvancedDataGridMode.MultipleSelect);
                var infoOnly = flow.GetComponentByID<SilverAdvancedDataGrid>("a042d341-bb10-4627-bfab-2edebd6c85ef")
                                                            .SetDataGridMode(AdvancedDataGridMode.InfoOnly);
                var inlineEdit = flow.GetComponentByID<SilverAdvancedDataGrid>("49e52b51-5484-459e-a654-3dc1ff3ef1fe")
                                                            .SetDataGridMode(AdvancedDataGridMode.InlineEdit);
                // This grid also uses SingleSelect mode; the code below only checks that its view
                // loads and never groups or sorts it.
                var defaultSortingSelect = flow.GetComponentByID<SilverAdvancedDataGrid>("cc3cbe91-f36b-40e3-835f-9a2f4479de71")
                                                            .SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                // Every grid gets the test's Culture before it is read, so the values it reads
                // back can be compared with the culture-formatted expected strings.
                singleSelect.Culture = this.Culture;
                ouputAll.Culture = this.Culture;
                multipleSelect.Culture = this.Culture;
                infoOnly.Culture = this.Culture;
                inlineEdit.Culture = this.Culture;
                defaultSortingSelect.Culture = this.Culture;

                // All six views must report loaded before any hover or click; a failure here names
                // the grid mode in its message.
                FrameworkUnitTestAssertion.Assert(singleSelect.AdvancedGridView.IsViewLoaded(), $"Advanced Data Grid as Single Select with does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(ouputAll.AdvancedGridView.IsViewLoaded(), $"Advanced Data Grid as OutputAll with does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(multipleSelect.AdvancedGridView.IsViewLoaded(), $"Advanced Data Grid as Multiple Select  does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(infoOnly.AdvancedGridView.IsViewLoaded(), $"Advanced Data Grid as InfoOnly  does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(inlineEdit.AdvancedGridView.IsViewLoaded(), $"Advanced Data Grid as InlineEdit  does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(defaultSortingSelect.AdvancedGridView.IsViewLoaded(), $"Advanced Data Grid as SingleSelect with default sorting does not loaded with grid view");

                // Hovering over the header cell shows the grouping icon, which is then clicked.
                // The same column name and number pair, "First Name" with 0, is passed to every
                // later call on this grid.
                singleSelect.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("First Name", 0);

                //Assert first group icon : Ascending
                FrameworkUnitTestAssertion.Assert(singleSelect.AdvancedGridView.CheckSortingOrder("First Name", 0, SortingOrder.Ascending), $"Fail - Single Select Grid: Sorting order expected to be ascending on 'First Name' column after click on group icon, but it is not.");
                // Grouping is expected to show the group icon and also turn on sorting, so the
                // sort icon is checked as well.
                FrameworkUnitTestAssertion.Assert(singleSelect.AdvancedGridView.IsGroupingIconDisplayed("First Name", 0), $"Fail - Single Select Grid: After grouping, Group icon on 'First Name' column has to be visible, but it is invisible here.");
                FrameworkUnitTestAssertion.Assert(singleSelect.AdvancedGridView.IsSortingIconDisplayed("First Name", 0), $"Fail - Single Select Grid: After grouping, Sort icon on 'First Name' column has to be highlighted, but it's not.");
                // Level 0 group rows must match the four distinct first names in ascending order,
                // and the check waits up to four seconds for the grouped rows to render.
                FrameworkUnitTestAssertion.Assert(singleSelect.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(0, new string[] { "Abel", "Adam", "Maria", "Simon" }, TimeSpan.FromSeconds(4)),
                                                                            $"Fail : After grouping on 'First Name' column, Grouping rows data not matching with expected values for Ascending sort order");

                //Go over 'First Name' column and sorting date in descending order
                singleSelect.AdvancedGridView.DoSortingByColumn("First Name", 0);

                // A single sort click after grouping is expected to flip the order to descending
                // while the grouping stays in place.
                FrameworkUnitTestAssertion.Assert(singleSelect.AdvancedGridView.CheckSortingOrder("First Name", 0, SortingOrder.Descending), $"Fail - Single Select Grid: Sorting order expected to be Descending on 'First Name' column after click on sorting icon, but it is not.");
                FrameworkUnitTestAssertion.Assert(singleSelect.AdvancedGridView.IsSortingIconDisplayed("First Name", 0), $"Fail - Single Select Grid: After sorting, Sort icon on 'First Name' column has to be visible, but it is invisible here.");
                // The expected group values are the step-72 list in reverse order.
                FrameworkUnitTestAssertion.Assert(singleSelect.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(0, new string[] { "Simon", "Maria", "Adam", "Abel" }, TimeSpan.FromSeconds(4)),
                                                                            $"Fail : After grouping on 'First Name' column, Grouping rows data not matching with expected values for Descending sort order");

                //Output All Grid
                ouputAll.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("Age", 1);

                //Assert first group icon : Ascending
                FrameworkUnitTestAssertion.Assert(ouputAll.AdvancedGridView.CheckSortingOrder("Age", 1, SortingOrder.Ascending), $"Fail - OutputAll Grid: Sorting order expected to be ascending on 'Age' column after click on grouping icon, but it is not.");
                // This grid and the next three use column number 1 with their column names, where
                // the First Name grid used 0.
                FrameworkUnitTestAssertion.Assert(ouputAll.AdvancedGridView.IsGroupingIconDisplayed("Age", 1), $"Fail - OutputAll Grid: After grouping, Group icon on 'Age' column has to be visible, but it is invisible here.");
                // The assertion text says 'v' where the column is 'Age'; only the message is
                // affected, not the check.
                FrameworkUnitTestAssertion.Assert(ouputAll.AdvancedGridView.IsSortingIconDisplayed("Age", 1), $"Fail - OutputAll Grid: After grouping, Sort icon on 'v' column has to be highlighted, but it's not.");
                // Ages are compared as text. Each value has two digits, so the text order 22, 25,
                // 27, 30 is also the numeric order.
                FrameworkUnitTestAssertion.Assert(ouputAll.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(0, new string[] { "22", "25", "27", "30"}, TimeSpan.FromSeconds(4)), 
                                                                            $"Fail : After grouping on 'Age' column, Grouping rows data not matching with expected values for Ascending sort order");

                // Clicking sort on the grouped Age column should reverse the groups, as checked at
                // step 97.
                ouputAll.AdvancedGridView.DoSortingByColumn("Age", 1);

                FrameworkUnitTestAssertion.Assert(ouputAll.AdvancedGridView.CheckSortingOrder("Age", 1, SortingOrder.Descending), $"Fail - OutputAll Grid: Sorting order expected to be Descending on 'Age' column after click on sorting icon, but it is not.");
                FrameworkUnitTestAssertion.Assert(ouputAll.AdvancedGridView.IsSortingIconDisplayed("Age", 1), $"Fail - OutputAll Grid: After sorting, Sort icon on 'Age' column has to be visible, but it is invisible here.");
                // This is the exact reverse of the list at step 90.
                FrameworkUnitTestAssertion.Assert(ouputAll.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(0, new string[] { "30", "27", "25", "22" }, TimeSpan.FromSeconds(4)),
                                                                            $"Fail : After grouping on 'Age' column, Grouping rows data not matching with expected values for Descending sort order");

                //Multiple Grid- MultiSelect Grid
                multipleSelect.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("Is Married", 1);

                // Grouping on the boolean column is checked in the same order as on the other
                // grids: sort order first, then the icons, then the group values.
                FrameworkUnitTestAssertion.Assert(multipleSelect.AdvancedGridView.CheckSortingOrder("Is Married", 1, SortingOrder.Ascending), $"Fail - MultiSelect Grid: Sorting order expected to be ascending on 'Is Married' column after click on Grouping icon, but it is not.");
                FrameworkUnitTestAssertion.Assert(multipleSelect.AdvancedGridView.IsGroupingIconDisplayed("Is Married", 1), $"Fail - MultiSelect Grid: After Grouping, Group icon on 'Is Married' column has to be visible, but it is invisible here.");
                FrameworkUnitTestAssertion.Assert(multipleSelect.AdvancedGridView.IsSortingIconDisplayed("Is Married", 1), $"Fail - MultiSelect Grid: After grouping, Sort icon on 'Is Married' column has to be highlighted, but it's not.");
                // In ascending order the "False" group is expected before "True".
                FrameworkUnitTestAssertion.Assert(multipleSelect.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(0, new string[] { "False", "True" }, TimeSpan.FromSeconds(4)), 
                                                                            $"Fail : After grouping on 'Is Married' column, Grouping rows data not matching with expected values for Ascending sort order");

                // The sort click is made right after the grouping checks, with no wait of its own;
                // the assertions that follow carry their own waits.
                multipleSelect.AdvancedGridView.DoSortingByColumn("Is Married", 1);
                FrameworkUnitTestAssertion.Assert(multipleSelect.AdvancedGridView.CheckSortingOrder("Is Married", 1, SortingOrder.Descending), $"Fail - MultiSelect Grid: Sorting order expected to be Descending on 'Is Married' column after click on sorting icon, but it is not.");
                FrameworkUnitTestAssertion.Assert(multipleSelect.AdvancedGridView.IsSortingIconDisplayed("Is Married", 1), $"Fail - MultiSelect Grid: After sorting, Sort icon on 'Is Married' column has to be visible, but it is invisible here.");
                // In descending order "True" comes first, the reverse of step 106.
                FrameworkUnitTestAssertion.Assert(multipleSelect.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(0, new string[] { "True", "False" }, TimeSpan.FromSeconds(4)), 
                                                                            $"Fail : After grouping on 'Is Married' column, Grouping rows data not matching with expected values for Descending sort order");

                //InfoOnly
                infoOnly.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("Height", 1);

                //Assert first group icon displayed as Ascending
                FrameworkUnitTestAssertion.Assert(infoOnly.AdvancedGridView.CheckSortingOrder("Height", 1, SortingOrder.Ascending), $"Fail - InfoOnly Grid: Sorting order expected to be ascending on 'Height' column after click on Grouping icon, but it is not.");
                // Uses the same name and number pair as the grouping click, so every check reads
                // the Height column.
                FrameworkUnitTestAssertion.Assert(infoOnly.AdvancedGridView.IsGroupingIconDisplayed("Height", 1), $"Fail - InfoOnly Grid: After Grouping, Group icon on 'Height' column has to be visible, but it is invisible here.");
                FrameworkUnitTestAssertion.Assert(infoOnly.AdvancedGridView.IsSortingIconDisplayed("Height", 1), $"Fail - InfoOnly Grid: After grouping, Sort icon on 'Height' column has to be highlighted, but it's not.");
                // Builds the expected groups from the formatted heights with a string OrderBy, so
                // the grid's group values must match both the culture's format and the nine-digit
                // scale.
                FrameworkUnitTestAssertion.Assert(infoOnly.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(0, expectedHeightsString.OrderBy(x => x).ToArray(), TimeSpan.FromSeconds(4)), 
                                                                            $"Fail : After grouping on 'Height' column, Grouping rows data not matching with expected values for Ascending sort order");

                //Click on sorting icon to check sorting ordering is changing as set
                infoOnly.AdvancedGridView.DoSortingByColumn("Height", 1);

                //Assert first group icon displayed as Desceding
                FrameworkUnitTestAssertion.Assert(infoOnly.AdvancedGridView.CheckSortingOrder("Height", 1, SortingOrder.Descending), $"Fail - InfoOnly Grid: Sorting order expected to be Descending on 'Height' column after click on sorting icon, but it is not.");
                // After sorting, only the sort icon is checked again; the group icon check is not
                // repeated.
                FrameworkUnitTestAssertion.Assert(infoOnly.AdvancedGridView.IsSortingIconDisplayed("Height", 1), $"Fail - InfoOnly Grid: After sorting, Sort icon on 'Height' column has to be visible, but it is invisible here.");
                // OrderByDescending on the same strings gives 6.2, 6.0, 5.8, 5.5, 5.1 for the
                // descending check.
                FrameworkUnitTestAssertion.Assert(infoOnly.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(0, expectedHeightsString.OrderByDescending(x => x).ToArray(), TimeSpan.FromSeconds(4)), 
                                                                            $"Fail : After grouping on 'Height' column, Grouping rows data not matching with expected values for Descending sort order");


                //InlineEdit
                inlineEdit.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("Date Of Birth", 1);

                //Assert first group icon : Ascending
                FrameworkUnitTestAssertion.Assert(inlineEdit.AdvancedGridView.CheckSortingOrder("Date Of Birth", 1, SortingOrder.Ascending), $"Fail - InLineEdit Grid: Sorting order expected to be ascending on 'Date Of Birth' column after click on Grouping icon, but it is not.");
                // The check sequence matches the other grids, but the data check that follows
                // reads a different column.
                FrameworkUnitTestAssertion.Assert(inlineEdit.AdvancedGridView.IsGroupingIconDisplayed("Date Of Birth", 1), $"Fail - InLineEdit Grid: After grouping, Group icon on 'Date Of Birth' column has to be visible, but it is invisible here.");
                FrameworkUnitTestAssertion.Assert(inlineEdit.AdvancedGridView.IsSortingIconDisplayed("Date Of Birth", 1), $"Fail - InLineEdit Grid: After grouping, Sort icon on 'Date Of Birth' column has to be highlighted, but it's not.");
                // Instead of group values, this checks the First Name cells of the rows after
                // grouping by Date Of Birth. "Adam" appears twice because the names follow the
                // five rows, not distinct groups. The trailing 4 and true are passed to
                // AssertColumnValues as they stand.
                inlineEdit.AdvancedGridView.AssertColumnValues("First Name", 0, new string[] { "Abel", "Maria", "Adam", "Simon", "Adam" },
                                                               $"Fail : After grouping on 'Date Of Birth' column, 'First Name' column data values not matching with expected values for Ascending sort order", 4, true);

                //Go over 'Date Of Birth' column and sorting date in descending order
                inlineEdit.AdvancedGridView.DoSortingByColumn("Date Of Birth", 1);

                // The descending check is made after a single sort click on the grouped date
                // column.
                FrameworkUnitTestAssertion.Assert(inlineEdit.AdvancedGridView.CheckSortingOrder("Date Of Birth", 1, SortingOrder.Descending), $"Fail - InLineEdit Grid: Sorting order expected to be Descending on 'Date Of Birth' column after click on sorting icon, but it is not.");
                // Only the sort icon is checked here; whether the group icon is still shown is not
                // asserted again.
                FrameworkUnitTestAssertion.Assert(inlineEdit.AdvancedGridView.IsSortingIconDisplayed("Date Of Birth", 1), $"Fail - InLineEdit Grid: After sorting, Sort icon on 'Date Of Birth' column has to be visible, but it is invisible here.");
                // The expected names are the step-142 list reversed: Abel, Maria, Adam, Simon,
                // Adam becomes Adam, Simon, Adam, Maria, Abel.
                inlineEdit.AdvancedGridView.AssertColumnValues("First Name", 0, new string[] { "Adam", "Simon", "Adam", "Maria", "Abel" },
                                                               $"Fail : After grouping on 'Date Of Birth' column, 'First Name' column data values not matching with expected values for Descending sort order", 4, true);

                // Submitting the form moves the flow on, and the remaining checks run against the
                // grid found after it.
                enableGroupingBtn.Click();
                // The wait comes before any further lookup, so the component ids below are found
                // on the page that follows the submit.
                flow.WaitForFormSubmit();

                SilverButton disableColumnGroupingBtn = flow.GetComponentByID<SilverButton>("3cf7d568-b460-4860-b178-65078e18b39c");

                // Check that only the 'Is Married' column can be grouped, grouped data is in ascending order,
                // and grouped rows collapse and expand independently
                var singleSelect1 = flow.GetComponentByID<SilverAdvancedDataGrid>("028375f7-dbf0-4ad0-b647-6d2ed650369a")
                                                            .SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                // The new grid needs its own Culture; the earlier assignments apply only to the
                // earlier grid objects.
                singleSelect1.Culture = this.Culture;

                // The new grid's view must load before its column headers are checked for grouping
                // icons.
                FrameworkUnitTestAssertion.Assert(singleSelect1.AdvancedGridView.IsViewLoaded(), $"Advanced Data Grid as Single Select with does not loaded with grid view");
                // Waits up to five seconds for the grouping icon on 'Is Married'; the message ties
                // this to that column's 'Can Group' option being true.
                FrameworkUnitTestAssertion.Assert(singleSelect1.AdvancedGridView.IsGroupingIconPresent("Is Married", 1, timeout: 5), $"Fail : On single select grid 'Is Married' column does not show grouping icon, even when 'Can Group' option for 'Is Married' column is set to true");
                // The negated call expects no grouping icon on 'First Name'. A missing icon makes
                // this assertion pass, so it can only take effect after the five-second wait has
                // run out.
                FrameworkUnitTestAssertion.Assert(!singleSelect1.AdvancedGridView.IsGroupingIconPresent("First Name", 0, timeout: 5), $"Fail : On single select grid 'First Name' column shows grouping icon, even when 'Can Group' option for 'First Name' column is set to false");
                // Grouping is started on the one column that offers it.
                singleSelect1.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("Is Married", 1);
                // The group values must be "False" then "True", the same ascending order seen on
                // the MultiSelect grid, with a five-second wait.
                FrameworkUnitTestAssertion.Assert(singleSelect1.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(0, new string[] { "False", "True" }, TimeSpan.FromSeconds(5)), $"Fail : After grouping on 'Is Married' column, Grouping rows data not matching with expected values for Ascending sort order");

                // Both group rows, indexes 0 and 1, are expected to start expanded right after
                // grouping.
                FrameworkUnitTestAssertion.Assert(singleSelect1.AdvancedGridView.HasRowExpanded(0, true), $"Fail : First row is displayed as collapsed when providing grouping on the Is Married column");
                // This checks that the second group row is also expanded at the start, so later
                // changes can be told apart.
                FrameworkUnitTestAssertion.Assert(singleSelect1.AdvancedGridView.HasRowExpanded(1, true), $"Fail : Second row is displayed as collapsed when providing grouping on the Is Married column");
                // The first click on group row 0 is expected to collapse only that group.
                singleSelect1.AdvancedGridView.ClickOnGropingRow(0, 0);
                // Row 0 must now report collapsed.
                FrameworkUnitTestAssertion.Assert(singleSelect1.AdvancedGridView.HasRowExpanded(0, false), $"Fail : First grouped row is displayed as expanded even after collapsing it");
                // Row 1 must still be expanded, which shows that collapsing one group leaves the
                // other alone.
                FrameworkUnitTestAssertion.Assert(singleSelect1.AdvancedGridView.HasRowExpanded(1, true), $"Fail : Second grouped row gets collapsed when collapsing only the first row");
                // Clicking the same group row again is expected to expand it, so these two clicks
                // must stay in this order for the checks to hold.
                singleSelect1.AdvancedGridView.ClickOnGropingRow(0, 0);
                // Row 0 is back to expanded after the second click.
                FrameworkUnitTestAssertion.Assert(singleSelect1.AdvancedGridView.HasRowExpanded(0, true), $"Fail : First grouped row is displayed as collapsed even after expanding it");
                // Row 1 stays expanded through both clicks, which ends the check that the groups
                // toggle independently.
                FrameworkUnitTestAssertion.Assert(singleSelect1.AdvancedGridView.HasRowExpanded(1, true), $"Fail : Second grouped row es expected to be displayed as expanded when expanding the first grouped row but it is collapsed");
            }));
        }
    }
}
