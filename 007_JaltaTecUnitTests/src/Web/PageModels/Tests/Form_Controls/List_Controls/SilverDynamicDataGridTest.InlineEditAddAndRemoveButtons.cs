using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;



namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    public partial class SilverDynamicDataGridTest
    {
        /// <summary>
        /// Dynamic Data Grid Remove Button, enable Delete Action
        /// </summary>
        [Test]
        public void InlineEditAddandRemoveButtonTest()
        {
            // All grid, button and list lookups rely on the component IDs of the form opened here.
            // A changed form needs new IDs.
            WebTestRunner.RunTest((driver) =>

            {
                // The flow is started with the test user's credentials. All the controls below are
                // looked up on this single page.
                RunFlowPage page = new RunFlowPage(driver, "5dfbdc52-b0c9-11e7-9c21-902b34b3b5cb", this.UserId, this.Password);

                SilverCheckBoxList checkboxlist = page.GetComponentByID<SilverCheckBoxList>("75963431-d092-44bd-b4d4-e7e49a24d9e9");

                // Both grids are switched to inline edit mode before any cell is edited.
                // EditCellAndSetValueOnInlineEditGridMode is only used on grids set up this way.
                SilverDynamicDataGrid enablDeleteAction = page.GetComponentByID<SilverDynamicDataGrid>("1bbaa0a3-2a80-45a8-b4ba-b6de006c8cc7")
                                       .SetDataGridMode(DataGridMode.InlineEdit);
                SilverDynamicDataGrid disableDeleteAction = page.GetComponentByID<SilverDynamicDataGrid>("f8f05798-acbe-4cc3-a543-0380d5a0eebc")
                                      .SetDataGridMode(DataGridMode.InlineEdit);

                // The refresh button is looked up but never clicked here.
                SilverButton refreshButton = page.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");

                // The culture must be set before any dates are entered or read. The DOB parsing
                // below relies on the same Culture value.
                enablDeleteAction.Culture = Culture;
                disableDeleteAction.Culture = Culture;

                var EnableDeleteDataGridAddButton = page.GetComponentByID<SilverDynamicDataGridAddButton>("87ea2a22-be1a-4abb-8e9a-ee5f600aef21");
                var EnableDDGridRemoveButton = page.GetComponentByID<SilverDynamicDataGridRemoveButton>("5723ca20-e0e7-4933-a48e-4842dca5f54c");

                var DisableDDGridAddButton = page.GetComponentByID<SilverDynamicDataGridAddButton>("8eea86a2-a8c4-4725-9399-07a5512b871f");
                var DisableDDGridRemoveButton = page.GetComponentByID<SilverDynamicDataGridRemoveButton>("e0439ea3-f799-431c-8b09-1e82d552e538");
                // This label is put in front of the assertion messages, so failures can be told
                // apart from other grid modes.
                var testType = "Inline Edit";

                // verify  data grid is empty initially
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.TotalRowCount() == 0, testType + ": Data grid is expected to be empty initially but it is not");
                // Every later row count and row index assumes both grids start empty.
                FrameworkUnitTestAssertion.Assert(disableDeleteAction.TotalRowCount() == 0, testType + ": Data grid is expected to be empty initially but it is not");

                //add new row on disableDeleteAction data grid 
                DisableDDGridAddButton.Click();

                // verify added data
                FrameworkUnitTestAssertion.Assert(disableDeleteAction.TotalRowCountWithWait(1, TimeSpan.FromSeconds(2)),
                    $"Unable to add new row on disabled delete action inline edit mode data grid after click on 'Data grid add button' expected row count is '1' but getting {disableDeleteAction.TotalRowCount()}");

                //verify newly added row should get selected on data grid
                FrameworkUnitTestAssertion.Assert(disableDeleteAction.HasRowSelected(1), "Unable to select newly added row on inline edit data grid after click on 'Data grid add button'");

                // edit data of disable delete action data grid
                disableDeleteAction.EditCellAndSetValueOnInlineEditGridMode(1, "Address", typeof(string), "Pune");
                // Row indexes are 1-based here. Row 1 is the row just added by the add button.
                disableDeleteAction.EditCellAndSetValueOnInlineEditGridMode(1, "FullName", typeof(string), "xyz");

                // verify data manipulated correctly
                FrameworkUnitTestAssertion.Assert(disableDeleteAction.IsCellValueMatched(1, "FullName", new string[] { "xyz" }), testType + " : data grid cell value of FullName column of 1st row does not matched after adding data by click on 'Data grid add button'");
                FrameworkUnitTestAssertion.Assert(disableDeleteAction.IsCellValueMatched(1, "Address", new string[] { "Pune" }), testType + " : data grid cell value of Address column of 1st row does not matched after adding data by click on 'Data grid add button'");

                //add new row on enableDeleteAction data grid 
                EnableDeleteDataGridAddButton.Click();

                // verify added data
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.TotalRowCountWithWait(1, TimeSpan.FromSeconds(2)),
                    $"Unable to add new row on inline edit mode data grid after click on 'Data grid add button' expected row count is '1' but getting {enablDeleteAction.TotalRowCount()}");

                //verify newly added row should get selected on data grid
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.HasRowSelected(1), "Unable to select newly added row on inline edit data grid after click on 'Data grid add button'");

                // update all data cell on 1st row.
                enablDeleteAction.EditCellAndSetValueOnInlineEditGridMode(1, "Address", typeof(string), "Mumbai");
                // The DOB value includes minutes. The parsed value must match to the minute, so
                // the grid must show the time as well as the date.
                enablDeleteAction.EditCellAndSetValueOnInlineEditGridMode(1, "DOB", typeof(DateTime), new DateTime(2017, 9, 27, 10, 5, 0));
                enablDeleteAction.EditCellAndSetValueOnInlineEditGridMode(1, "Experience", typeof(int), 12);
                enablDeleteAction.EditCellAndSetValueOnInlineEditGridMode(1, "FullName", typeof(string), "abc");
                enablDeleteAction.EditCellAndSetValueOnInlineEditGridMode(1, "IsPermanant", typeof(bool), true);

                //verify data manipulated correctly
                List<DateTime> expectedDateTime = new List<DateTime>();
                expectedDateTime.Add(new DateTime(2017, 9, 27, 10, 5, 0));
                string[] dataGridDate = enablDeleteAction.GetCellValuesFromAllrowsByColumnName("DOB");

                DateTime datetime;
                List<DateTime> actualDateTime = new List<DateTime>();
                foreach (var item in dataGridDate)
                {
                    // Dates are parsed with the same culture the grids were given, so the
                    // displayed text maps back to the DateTime that was entered. The return value
                    // is not checked, and a failed parse adds DateTime.MinValue, which then fails
                    // the SequenceEqual below.
                    DateTime.TryParse(item, new CultureInfo(Culture), DateTimeStyles.None, out datetime);
                    actualDateTime.Add(datetime);
                }
                // Only one row exists at this point, so the expected list holds just the single
                // date entered in row 1.
                FrameworkUnitTestAssertion.Assert(expectedDateTime.SequenceEqual(actualDateTime), "Fail: DOB value does not mapped correctly.");

                FrameworkUnitTestAssertion.Assert(enablDeleteAction.IsCellValueMatched(1, "Experience", new string[] { "12" }), testType + " : data grid cell value of Experience column of 1st row does not matched after adding data by click on 'Data grid add button'");
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.IsCellValueMatched(1, "FullName", new string[] { "abc" }), testType + " : data grid cell value of FullName column of 1st row does not matched after adding data by click on 'Data grid add button'");
                // The bool is compared as the lower-case text "true". A grid showing "True" would
                // fail this check.
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.IsCellValueMatched(1, "IsPermanant", new string[] { "true" }), testType + " : data grid cell value of IsPermanant column of 1st row does not matched after adding data by click on 'Data grid add button'");
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.IsCellValueMatched(1, "Address", new string[] { "Mumbai" }), testType + " : data grid cell value of Address column of 1st row does not matched after adding data by click on 'Data grid add button'");

                //add new row on enableDeleteAction data grid 
                EnableDeleteDataGridAddButton.Click();

                // verify added data
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.TotalRowCountWithWait(2, TimeSpan.FromSeconds(2)),
                    $"Unable to add new row on inline edit mode data grid after click on 'Data grid add button' expected row count is '2' but getting {enablDeleteAction.TotalRowCount()}");

                //verify newly added row should get selected on data grid
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.HasRowSelected(2), "Unable to select newly added row on inline edit data grid after click on 'Data grid add button'");

                // update value of 2nd rows data grid
                enablDeleteAction.EditCellAndSetValueOnInlineEditGridMode(2, "Address", typeof(string), "Goa");

                //verify data manipulated correctly
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.IsCellValueMatched(2, "Address", new string[] { "Goa" }), testType + " : data grid cell value of Address column of 2nd row does not matched after adding data by click on 'Data grid add button'");

                // select 1st added row on data grid
                enablDeleteAction.SelectRow(1);

                //remove data by click the button.
                EnableDDGridRemoveButton.Click();

                // verify rows removed correctly.
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.TotalRowCountWithWait(1, TimeSpan.FromSeconds(1)), $"{testType}: data grid expected to have one row after removing data from it by 'Dynamic Data Grid Remove Button' but getting rows count'{enablDeleteAction.TotalRowCount()}'");

                // select 2nd added row on data grid
                enablDeleteAction.SelectRow(1);

                //remove data by click the button.
                EnableDDGridRemoveButton.Click();

                // verify rows removed correctly.
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.TotalRowCountWithWait(0, TimeSpan.FromSeconds(1)), $"{testType}: data grid expected to be empty after removing data from it by 'Dynamic Data Grid Remove Button' but getting rows count'{enablDeleteAction.TotalRowCount()}'");

                // select 1st added row on data grid
                disableDeleteAction.SelectRow(1);

                //remove data by click the button.
                DisableDDGridRemoveButton.Click();

                //verify rows are removed from data grid when clicked on data grid remove button.
                FrameworkUnitTestAssertion.Assert(disableDeleteAction.TotalRowCountWithWait(0, TimeSpan.FromSeconds(1)), $"{testType}: Unable to delete selected from disabled delete action data grid when clicked on data grid remove button. Expected row count:'0' but getting rows count'{disableDeleteAction.TotalRowCount()}'");

                // select multiple employees from check box list control.
                checkboxlist.Selected = new string[] { "James Bond", "Omar Nadeem", "Rohan Mehta" };

                // verify check box list selection get reflected on data grid
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.TotalRowCountWithWait(3, TimeSpan.FromSeconds(1)), $"{testType}: data grid with enable delete action expected rows count is 3 after selecting employees from check box list control but getting '{enablDeleteAction.TotalRowCount()}'");
                // Selecting in the check box list replaces the rows in both grids with exactly
                // three rows, whatever was added or removed earlier. Both grids are empty at this
                // point, so exactly three rows are expected.
                FrameworkUnitTestAssertion.Assert(disableDeleteAction.TotalRowCountWithWait(3, TimeSpan.FromSeconds(1)), $"{testType}: data grid with disable delete action expected rows count is 3 after selecting employees from check box list control but getting '{disableDeleteAction.TotalRowCount()}'");
                // Rows follow the order of the check box selection.
                // HasCellsValueMatchedByColumnName checks that order as well as the values.
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.HasCellsValueMatchedByColumnName("FullName", new string[] { "James Bond", "Omar Nadeem", "Rohan Mehta" }), $"{testType}: data flow not working on 'Enable Delete Action' data grid, expected 'FullName' values should get matched along with sequence, but it is not.");
                FrameworkUnitTestAssertion.Assert(disableDeleteAction.HasCellsValueMatchedByColumnName("FullName", new string[] { "James Bond", "Omar Nadeem", "Rohan Mehta" }), $"{testType}: data flow not working on 'Disable Delete Action' data grid, expected 'FullName' values should get matched along with sequence, but it is not.");

                // add one more row by click on data grid add button.
                EnableDeleteDataGridAddButton.Click();

                //verify data get added after clicking on dataguide add button.
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.TotalRowCountWithWait(4, TimeSpan.FromSeconds(2)),
                    $"Unable to add new row on inline edit mode data grid after click on 'Data grid add button' expecetd row count is '4' but getting {enablDeleteAction.TotalRowCount()}");
                //verify newly added row should get selected on data grid
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.HasRowSelected(4), $"Unable to select newly added row on multi select data grid after click on 'Data grid add button'");
                //eventhough data grid row is selected, wait for data grid to get refreshed correctly.
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));

                // update all the data cell of newly added data grid row
                enablDeleteAction.EditCellAndSetValueOnInlineEditGridMode(4, "Address", typeof(string), "Dehli");
                // Every cell of the added row is filled in, so the DOB list below has a real value
                // at index 4.
                enablDeleteAction.EditCellAndSetValueOnInlineEditGridMode(4, "DOB", typeof(DateTime), new DateTime(2016, 8, 5, 6, 35, 0));
                // Experience is entered as an int. It is later compared as text, as with "12" for
                // row 1.
                enablDeleteAction.EditCellAndSetValueOnInlineEditGridMode(4, "Experience", typeof(int), 7);
                enablDeleteAction.EditCellAndSetValueOnInlineEditGridMode(4, "FullName", typeof(string), "xyz");
                enablDeleteAction.EditCellAndSetValueOnInlineEditGridMode(4, "IsPermanant", typeof(bool), false);

                // verify data manipulated in data grid.
                expectedDateTime.Clear();
                // The first three expected dates belong to the employees picked from the check box
                // list. The fourth is the value just typed into row 4. SequenceEqual compares by
                // position, so this list must follow grid row order.
                expectedDateTime.Add(new DateTime(1970, 10, 9, 17, 22, 0));
                expectedDateTime.Add(new DateTime(1987, 1, 31, 17, 24, 0));
                expectedDateTime.Add(new DateTime(1994, 5, 16, 17, 25, 0));
                expectedDateTime.Add(new DateTime(2016, 8, 5, 6, 35, 0));

                // The array is reassigned on the next line, so the DOB values are read fresh for
                // all four rows.
                dataGridDate.ToList().Clear();
                dataGridDate = enablDeleteAction.GetCellValuesFromAllrowsByColumnName("DOB");
                actualDateTime.Clear();
                foreach (var item in dataGridDate)
                {
                    DateTime.TryParse(item, new CultureInfo(Culture), DateTimeStyles.None, out datetime);
                    actualDateTime.Add(datetime);
                }
                FrameworkUnitTestAssertion.Assert(expectedDateTime.SequenceEqual(actualDateTime), "Fail: DOB value does not mapped correctly.");
                // The added row goes last, after the three rows from the check box list.
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.HasCellsValueMatchedByColumnName("FullName", new string[] { "James Bond", "Omar Nadeem", "Rohan Mehta", "xyz" }), testType + $": data not get added by 'Data grid add button', expected 'FullName' column values should get matched along with sequence, but it is not.");

                // remove 2nd item by click on data grid remove button on enableDeleteAction data grid.
                enablDeleteAction.SelectRow(2);
                // Removing row 2 (Omar Nadeem) leaves James Bond, Rohan Mehta and xyz. The
                // grouping checks further down depend on these three rows.
                EnableDDGridRemoveButton.Click();

                //verify data get removed after clicking on dataguide remove button.
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.TotalRowCountWithWait(3, TimeSpan.FromSeconds(1)), $"{testType}: data grid expected rows count is 3 after removing data from it by 'Dynamic Data Grid Remove Button' but getting '{enablDeleteAction.TotalRowCount()}'");

                //verify data get removed after clicking on dataguide remove button and values matched.
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.HasCellsValueMatchedByColumnName("FullName", new string[] { "James Bond", "Rohan Mehta", "xyz" }), testType + $": data not get removed by 'Data grid remove button', expected 'FullName' column values should get matched along with sequence, but it is not.");

                // select 2nd row on disableDeleteAction data grid and remove it.
                disableDeleteAction.SelectRow(2);
                // Selection is checked before the click. If the row were not selected, a count
                // still at 3 would test nothing about the delete setting.
                FrameworkUnitTestAssertion.Assert(disableDeleteAction.HasRowSelected(2), $"Unable to select row on 'Disable Delete Action' data grid after click on it");
                // The disable delete grid is still expected to lose the row. Its remove button
                // removes rows no matter how the delete action is set.
                DisableDDGridRemoveButton.Click();

                //verify data get removed after clicking on dataguide remove button.
                FrameworkUnitTestAssertion.Assert(disableDeleteAction.TotalRowCountWithWait(2, TimeSpan.FromSeconds(1)), $"{testType}: data grid expected rows count is 2 after removing data from it by 'Dynamic Data Grid Remove Button' if delete action set to false, but getting '{disableDeleteAction.TotalRowCount()}'");

                //verify data get removed after clicking on dataguide remove button and values matched.
                FrameworkUnitTestAssertion.Assert(disableDeleteAction.HasCellsValueMatchedByColumnName("FullName", new string[] { "James Bond", "Rohan Mehta" }), testType + $": data not get removed by 'Data grid remove button' if delete action set to false,, expected 'FullName' column values should get matched along with sequence, but it is not.");

                // verify data grid does not showing group icon and header group before enabling grouping.
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.IsGroupingEnable("Address"), $"Fail: Grouping is not enabled on 'Address' column of enableDeleteAction data grid ");
                // The column must allow grouping but must not be grouped yet. Otherwise the icon
                // check after AddGroupingOnColumn would prove nothing.
                FrameworkUnitTestAssertion.Assert(!enablDeleteAction.IsGroupedIconVisibleWithWait("Address", TimeSpan.FromSeconds(5)), $"Fail: Grouping icon is visible on 'Address' column of enableDeleteAction data grid, expected grouping icon should not be visible.");

                // Add grouping on a specific column
                enablDeleteAction.AddGroupingOnColumn("Address");

                // verify grouping icon and header group after enabling grouping.
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.IsGroupedIconVisibleWithWait("Address", TimeSpan.FromSeconds(5)), $"Fail: Grouping icon is not visible on 'Address' column of enableDeleteAction data grid, after applying grouping.");

                // verify on the basis of  'Address' column total two header group should get divided
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.NumberOfVisibleGroupHeaders == 2, $"Fail: Number of group header after applying grouping on 'Address' column of enableDeleteAction data grid, expected '2', but getting '{enablDeleteAction.NumberOfVisibleGroupHeaders}' ");

                // verify header grouping text. grouping happend by searching with specific column.
                var expectedTextGrouping = new string[] { "Address: Dehli   [Address]  (2 items)", "Address: Mumbai   [Address]  (1 item)" };
                // Header text is matched exactly, including spacing and "item" versus "items".
                // With rows James Bond, Rohan Mehta and xyz (Dehli), the expected split is Dehli 2
                // and Mumbai 1.
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.HasGroupingRowsPresentByLevelByWait(0, expectedTextGrouping, TimeSpan.FromSeconds(2)), $"Fail : Grouping header title does not match when applying grouping on 'Address' column of enableDeleteAction data grid. Expected: $'{string.Join(",", expectedTextGrouping)}' But Getting: $'{string.Join(",", enablDeleteAction.GetGroupingRowsTextByLevel(0))}'");

                // update Address column of 1st row with Dehli
                enablDeleteAction.EditCellAndSetValueOnInlineEditGridMode(1, "Address", typeof(string), "Dehli");

                //select 2nd row.
                enablDeleteAction.SelectRow(2);

                //verify address grid column data get changed
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.HasCellsValueMatchedByColumnName("Address", new string[] { "Dehli", "Dehli", "Dehli" }), $"values under 'Address' column of enableDeleteAction data grid, does not matched with expected values,expected 'Dehli,'Dehli','Dehli' .");

                // verify on the basis of  'Address' column total one header group should get divided
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.NumberOfVisibleGroupHeaders == 1, $"Fail: Number of group header after changing value of first row of 'Address' column of enableDeleteAction data grid from mumbai to Dehli, expected '1', but getting '{enablDeleteAction.NumberOfVisibleGroupHeaders}' ");

                // verify header grouping text get updated correctly.
                expectedTextGrouping = new string[] { "Address: Dehli   [Address]  (3 items)" };
                // After row 1 becomes Dehli, all three rows share one value. That gives one header
                // with "(3 items)", plural.
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.HasGroupingRowsPresentByLevelByWait(0, expectedTextGrouping, TimeSpan.FromSeconds(2)), $"Fail : Grouping header title does not match after changing value of first row of 'Address' column of enableDeleteAction data grid. Expected: 'Address: Dehli   [Address]  (3 items)' But Getting: $'{string.Join(",", enablDeleteAction.GetGroupingRowsTextByLevel(0))}'");

                //update the value of address row to 'Pune' , having index '1' (Firstrow)
                enablDeleteAction.EditCellAndSetValueOnInlineEditGridMode(1, "Address", typeof(string), "Pune");

                // last rows has been removed, select 2nd data row to refresh data grid roex
                enablDeleteAction.SelectRow(2);

                //verify address grid column data get changed
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.HasCellsValueMatchedByColumnName("Address", new string[] { "Dehli", "Dehli", "Pune" }), $"values under 'Address' column of enableDeleteAction data grid, does not matched with expected values,expected 'Dehli,'Dehli','Pune' .");

                // verify on the basis of  'Address' column total two header group should get divided
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.NumberOfVisibleGroupHeaders == 2, $"Fail: Number of group header after changing value of first row of 'Address' column of enableDeleteAction data grid from mumbai to Dehli, expected '2', but getting '{enablDeleteAction.NumberOfVisibleGroupHeaders}' ");

                // verify 2 header group anem.
                expectedTextGrouping = new string[] { "Address: Dehli   [Address]  (2 items)", "Address: Pune   [Address]  (1 item)" };
                // Changing row 1 to Pune splits the rows back into two groups: Dehli with 2 items
                // and Pune with 1 item, singular. The header list is read at level 0, the top
                // grouping level.
                FrameworkUnitTestAssertion.Assert(enablDeleteAction.HasGroupingRowsPresentByLevelByWait(0, expectedTextGrouping, TimeSpan.FromSeconds(2)), $"Fail : Grouping header title does not match after changing value of first row of 'Address' column of enableDeleteAction data grid from Dehli to Pune. Expected: $'{string.Join(",", expectedTextGrouping)}' But Getting: $'{string.Join(",", enablDeleteAction.GetGroupingRowsTextByLevel(0))}'");
            }, null, false);
        }
    }
}
