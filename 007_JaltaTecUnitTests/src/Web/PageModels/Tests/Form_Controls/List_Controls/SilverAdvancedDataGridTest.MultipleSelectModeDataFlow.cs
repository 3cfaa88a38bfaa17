/*
 * Two NUnit browser tests drive a run-flow page through WebTestRunner and check how Advanced Data
 * Grids in multiple-select mode pass values to other controls. Each test opens a page by its GUID,
 * looks up controls by GUID, and sets each grid's mode and Culture before any assertion reads it.
 * The first test moves through one page in sequence: startup and auto-run loading, select-all on
 * and off, a checkbox-list filter, and then single-row selection. Each step's expected counts
 * depend on the state left by the step before it. The second test fills four source grids in
 * different modes, submits, and then reads four result grids.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    public partial class SilverAdvancedDataGridTest
    {
        /// <summary>
        /// Every assertion below depends on the selection state left by the one before it, so
        /// reordering or removing a step changes the counts the later steps expect.
        /// </summary>
        [Test]
        public void MultipleSelectModeDataFlowTest()
        {
            // All work runs inside the delegate, which receives the driver from WebTestRunner, so
            // the page and its controls exist only for the length of this lambda.
            WebTestRunner.RunTest(driver =>
            {
                // The page GUID picks the flow under test, and the control GUIDs below only
                // resolve on that flow's page.
                RunFlowPage page = new RunFlowPage(driver, "2c6462cf-c22b-11e8-9c45-902b34b3f4ae", UserId, Password);
                var submitBtn = page.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");
                // SetDataGridMode returns the grid, so the mode is fixed in the same expression
                // that looks the grid up, and every later call works in multiple-select mode.
                SilverAdvancedDataGrid DataGridAutoRun = page.GetComponentByID<SilverAdvancedDataGrid>("7fd17625-89dd-4054-b950-d2730d128a44").SetDataGridMode(AdvancedDataGridMode.MultipleSelect);
                SilverAdvancedDataGrid DataGridEventTrigger1 = page.GetComponentByID<SilverAdvancedDataGrid>("811c3fd3-d8b4-4a85-a900-2423b56b148d").SetDataGridMode(AdvancedDataGridMode.MultipleSelect);
                SilverAdvancedDataGrid DataGridEventTrigger2 = page.GetComponentByID<SilverAdvancedDataGrid>("ff284f2d-279e-4738-b6fa-2a4e529294cf").SetDataGridMode(AdvancedDataGridMode.MultipleSelect);
                SilverAdvancedDataGrid DataGridOnFormSubmit = page.GetComponentByID<SilverAdvancedDataGrid>("45a9b933-87ea-48bc-8565-ddef5d3210be").SetDataGridMode(AdvancedDataGridMode.MultipleSelect);
                SilverAdvancedDataGrid DataGridOnValueChange = page.GetComponentByID<SilverAdvancedDataGrid>("5141bbb0-15a5-4cf4-95e4-9a4039af54dd").SetDataGridMode(AdvancedDataGridMode.MultipleSelect);
                // This checkbox list is the source for the data flow into DataGridEventTrigger2,
                // as exercised in the checkbox list section.
                var chckbxList = page.GetComponentByID<SilverCheckBoxList>("cc80c097-befd-411b-a193-c3bcbc92827e");

                // Culture is assigned to every grid before the first assertion, so each later read
                // of grid values runs with the fixture's Culture.
                DataGridAutoRun.Culture = Culture;
                DataGridEventTrigger1.Culture = Culture;
                DataGridEventTrigger2.Culture = Culture;
                DataGridOnFormSubmit.Culture = Culture;
                DataGridOnValueChange.Culture = Culture;

                // Each grid's view must be loaded first, because the row and selection counts
                // below are read from AdvancedGridView.
                FrameworkUnitTestAssertion.Assert(DataGridAutoRun.AdvancedGridView.IsViewLoaded(),
                    $"Advanced Data Grid as multiple select mode which gets value via data flow at startup does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(DataGridEventTrigger1.AdvancedGridView.IsViewLoaded(),
                    $"Advanced Data Grid as multiple select mode which gets value via data 'auto run' does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(DataGridOnFormSubmit.AdvancedGridView.IsViewLoaded(),
                    $"Advanced Data Grid as multiple Select mode does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(DataGridOnValueChange.AdvancedGridView.IsViewLoaded(),
                    $"Advanced Data Grid as multiple select mode does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(DataGridEventTrigger2.AdvancedGridView.IsViewLoaded(),
                    $"Advanced Data Grid as multiple multiple mode does not loaded with grid view");


                // Data Flow Validation
                FrameworkUnitTestAssertion.Assert(DataGridAutoRun.AdvancedGridView.GetDataRowsCount() == 4,
                    $"Fail: 'Run At Startup' data flow not working. Data row count does not match Expected: '4' and Getting: '{DataGridAutoRun.AdvancedGridView.GetDataRowsCount()}'");
                // This check waits up to 8 seconds for the count to reach 4, while the startup
                // grid above is checked once with no wait. Arguments are evaluated left to right,
                // so the count shown in the message is read after the wait has returned.
                FrameworkUnitTestAssertion.Assert(DataGridEventTrigger1.AdvancedGridView.MatchDataRowsCountWithWait(4, TimeSpan.FromSeconds(8)),
                    $"Fail: 'Auto Run' data flow not working. Data row count does not match Expected: '4' and Getting: '{DataGridEventTrigger1.AdvancedGridView.GetDataRowsCount()}'");

                // Select All Test
                DataGridAutoRun.AdvancedGridView.SelectAllRows();           
                // After one SelectAllRows on the 4-row startup grid, the selected count is
                // expected to reach 4 within 4 seconds.
                FrameworkUnitTestAssertion.Assert(DataGridAutoRun.AdvancedGridView.MatchSelectedRowCountWithWait(4, TimeSpan.FromSeconds(4)),
                    $"Fail: Select All button not working. All row on the grid was expected to be selected but it's not. Expected selected row count: '4' and Actual selected row count: {DataGridAutoRun.AdvancedGridView.GetSelectedRowsCount()}");
                // The full selection of 4 rows is expected to flow into DataGridOnValueChange,
                // which should then show 4 rows.
                FrameworkUnitTestAssertion.Assert(DataGridOnValueChange.AdvancedGridView.MatchDataRowsCountWithWait(4,TimeSpan.FromSeconds(5)),
                    $"Fail: 'Data flow not working for 'RunRuleOnValueChange' trigger when selecting all row using Select All icon. Data row count does not match Expected: '4' and Getting: '{DataGridOnValueChange.AdvancedGridView.GetDataRowsCount()}'");
                // This confirms which rows arrived in DataGridOnValueChange, not only how many, by
                // checking the four bike names in its "Bike Name" column.
                DataGridOnValueChange.AdvancedGridView.AssertColumnValues("Bike Name", 0, new [] { "Ducati", "Honda", "Yamaha", "Kawasaki" }, "Fail : Data flow triggered by RunRuleOnValueChange event does not send the correct value", 4);
                // The second SelectAllRows on the same grid acts as a toggle, so the selection is
                // expected to fall from 4 to 0.
                DataGridAutoRun.AdvancedGridView.SelectAllRows();
                // The selected count is expected to drop to 0, which shows that the second
                // SelectAllRows deselected rather than reselected.
                FrameworkUnitTestAssertion.Assert(DataGridAutoRun.AdvancedGridView.MatchSelectedRowCountWithWait(0, TimeSpan.FromSeconds(4)),
                    $"Fail: Select All button not working for de-selecting. All row on the grid was expected to be deselected but it's not. Expected selected row count: '0' and Actual selected row count: {DataGridAutoRun.AdvancedGridView.GetSelectedRowsCount()}");
                // Clearing the selection is expected to empty DataGridOnValueChange, so its row
                // count goes from 4 to 0.
                FrameworkUnitTestAssertion.Assert(DataGridOnValueChange.AdvancedGridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(5)),
                    $"Fail: 'Data flow not working for 'RunRuleOnValueChange' trigger when de-selecting all row using Select All icon. Data row count does not match Expected: '0' and Getting: '{DataGridOnValueChange.AdvancedGridView.GetDataRowsCount()}'");

                // check box list Test
                chckbxList.Selected = new string[] { "Ducati", "Yamaha" };
                // Picking two names in the checkbox list is expected to fill DataGridEventTrigger2
                // with exactly those 2 rows. This check allows up to 10 seconds, the longest wait
                // in the test.
                FrameworkUnitTestAssertion.Assert(DataGridEventTrigger2.AdvancedGridView.MatchDataRowsCountWithWait(2,TimeSpan.FromSeconds(10)),
                    $"Fail: Data flow not working between checkbox list and advanced data grid. Data row count does not match Expected: '2' and Getting: '{DataGridEventTrigger2.AdvancedGridView.GetDataRowsCount()}'");
                // This confirms the two rows are Ducati and Yamaha, which sets up the row index
                // used next.
                DataGridEventTrigger2.AdvancedGridView.AssertColumnValues("Bike Name", 0, new [] { "Ducati", "Yamaha" }, "Fail : Data flow trigger by checkbox list selection event does not send the correct value to data grid", 4);
                // The row index is zero-based here. With rows Ducati then Yamaha, index 1 is
                // Yamaha, as the OnFormSubmit check below expects.
                DataGridEventTrigger2.AdvancedGridView.ClickOnMultiSelectIconFromRow(1);
                // One icon click is expected to select exactly 1 row.
                FrameworkUnitTestAssertion.Assert(DataGridEventTrigger2.AdvancedGridView.MatchSelectedRowCountWithWait(1,TimeSpan.FromSeconds(4)),
                    $"Fail: Unable to select row when clicked on the icon. Expected selected row count: '1' and Actual selected row count: {DataGridEventTrigger2.AdvancedGridView.GetSelectedRowsCount()}");
                // The single selection is expected to flow into DataGridOnFormSubmit as 1 row.
                FrameworkUnitTestAssertion.Assert(DataGridOnFormSubmit.AdvancedGridView.MatchDataRowsCountWithWait(1,TimeSpan.FromSeconds(4)),
                    $"Fail: Data flow not working for 'Selection Change' trigger. Data row count does not match Expected: '1' and Getting: '{DataGridOnFormSubmit.AdvancedGridView.GetDataRowsCount()}'");
                // Yamaha is expected here because index 1 in the Ducati and Yamaha grid is the
                // second row.
                DataGridOnFormSubmit.AdvancedGridView.AssertColumnValues("Bike Name", 0, new[] { "Yamaha" }, "Fail : Data flow trigger by data grid selection event does not send the correct value", 4);
                // Clicking the same row's icon again toggles it off, leaving no selected rows.
                DataGridEventTrigger2.AdvancedGridView.ClickOnMultiSelectIconFromRow(1);
                // With nothing selected, DataGridOnFormSubmit is expected to drop back to 0 rows.
                FrameworkUnitTestAssertion.Assert(DataGridOnFormSubmit.AdvancedGridView.MatchDataRowsCountWithWait(0,TimeSpan.FromSeconds(4)),
                    $"Fail: Data flow not working for 'Selection Change' trigger when de-selecting the row. Data row count does not match Expected: '0' and Getting: '{DataGridOnFormSubmit.AdvancedGridView.GetDataRowsCount()}'");
            });
        }

        /// <summary>
        /// Values are mapped from grids in four modes into result grids, and each result is checked
        /// after the form is submitted.
        /// </summary>
        [Test]
        public void MapValuesFromAllModesToMultipleSelectMode()
        {
            // The lambda receives the driver from WebTestRunner, and every lookup and assertion
            // below runs inside it.
            WebTestRunner.RunTest(driver =>
            {
                // This page GUID selects a different flow from the first test. The grid GUIDs
                // below belong to that flow's page.
                var page = new RunFlowPage(driver, "05a27fb9-c248-11e8-9c45-902b34b3f4ae", UserId, Password);
                var runBtn = page.GetComponentByID<SilverButton>("db727537-d38e-4a38-b045-12cbc5c65ca4");
                var grid1 = page.GetComponentByID<SilverAdvancedDataGrid>("264966b2-f75f-434c-8667-22461b8a8e3b").SetDataGridMode(AdvancedDataGridMode.MultipleSelect);
                // Only grid1 and grid3 are interacted with below. The InlineEdit and OutputAll
                // grids keep their loaded data and are expected to pass all four rows.
                var grid2 = page.GetComponentByID<SilverAdvancedDataGrid>("b2f61d73-0aaa-4319-92a3-9c4f481e86c8").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
                var grid3 = page.GetComponentByID<SilverAdvancedDataGrid>("413f78f9-f8f7-4bad-9bbe-db6b73d753d6").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                var grid4 = page.GetComponentByID<SilverAdvancedDataGrid>("3eb6e180-9d14-47b5-b55e-dbda9ce77930").SetDataGridMode(AdvancedDataGridMode.OutputAll);
                grid1.Culture = Culture;
                grid2.Culture = Culture;
                grid3.Culture = Culture;
                grid4.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(grid1.AdvancedGridView.IsViewLoaded(), $"Advanced Data Grid as multiselect mode does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(grid2.AdvancedGridView.IsViewLoaded(), $"Advanced Data Grid as InlineEdit mode does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(grid3.AdvancedGridView.IsViewLoaded(), $"Advanced Data Grid as Single Select mode does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(grid4.AdvancedGridView.IsViewLoaded(), $"Advanced Data Grid as OutputAll mode does not loaded with grid view");
                // Selecting every row of the multiple-select grid should make all 4 rows flow into
                // grid1res.
                grid1.AdvancedGridView.SelectAllRows();
                // Only the Ducati row is selected in the single-select grid, so grid3res is
                // expected to hold that one row.
                grid3.AdvancedGridView.SelectRowByText("Ducati");
                // The selections must be made before the click, because the mapping happens on
                // submit.
                runBtn.Click();
                // The result grids are looked up only after the submit has finished. Looking them
                // up earlier would read the page before the mapped values arrive.
                page.WaitForFormSubmit();

                // Each result grid is driven in SingleSelect mode, whatever mode its source grid
                // used.
                var grid1res = page.GetComponentByID<SilverAdvancedDataGrid>("7610f535-e0fa-4255-8abd-ed1290fa11e4").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                var grid2res = page.GetComponentByID<SilverAdvancedDataGrid>("0e0c95b1-637e-4eba-b466-df99faedca3d").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                var grid3res = page.GetComponentByID<SilverAdvancedDataGrid>("0a422f39-7adf-4649-8668-2c602b50d88f").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                var grid4res = page.GetComponentByID<SilverAdvancedDataGrid>("eef52eb9-bdee-4f9f-90be-46c04427416b").SetDataGridMode(AdvancedDataGridMode.SingleSelect);

                // As in the first test, Culture is assigned before any result grid values are
                // read.
                grid1res.Culture = Culture;
                grid2res.Culture = Culture;
                grid3res.Culture = Culture;
                grid4res.Culture = Culture;
                // A result grid's view must be loaded before its column values can be compared.
                FrameworkUnitTestAssertion.Assert(grid1res.AdvancedGridView.IsViewLoaded(), $"Advanced Data Grid as SingleSelect mode mapped with multiSelect mode does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(grid2res.AdvancedGridView.IsViewLoaded(), $"Advanced Data Grid as SingleSelect mode mapped with InlineEdit mode does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(grid3res.AdvancedGridView.IsViewLoaded(), $"Advanced Data Grid as SingleSelect mode mapped with Single Select mode does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(grid4res.AdvancedGridView.IsViewLoaded(), $"Advanced Data Grid as SingleSelect mode mapped with OutputAll mode does not loaded with grid view");
                // The multiple-select source had all rows selected, so all four names are expected
                // in the mapped result.
                grid1res.AdvancedGridView.AssertColumnValues("Bike Name", 0, new[] { "Ducati", "Honda", "Yamaha", "Kawasaki" }, "Fail : 'Bike Name' column data values not matching with expected values, Unable to mapped values from Multi Select mode to Multi Select mode", 5);
                grid4res.AdvancedGridView.AssertColumnValues("Bike Name", 0, new[] { "Ducati", "Honda", "Yamaha", "Kawasaki" }, "Fail : 'Bike Name' column data values not matching with expected values, Unable to mapped values from Output All mode to Multi Select mode", 5);
                grid2res.AdvancedGridView.AssertColumnValues("Bike Name", 0, new[] { "Ducati", "Honda", "Yamaha", "Kawasaki" }, "Fail : 'Bike Name' column data values not matching with expected values, Unable to mapped values from InlineEdit mode to Multi Select mode", 5);
                // The single-select source had only Ducati selected, so exactly one name is
                // expected. The other three results contain four names.
                grid3res.AdvancedGridView.AssertColumnValues("Bike Name", 0, new[] { "Ducati" }, "Fail : 'Bike Name' column data values not matching with expected values, Unable to mapped values from Single Select mode to Multi Select mode", 5);
            });
        }
    }
}
