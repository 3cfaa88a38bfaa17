/*
 * Drives a browser through run-flow pages to check how advanced data grids in InfoOnly mode
 * receive data. The first test sets up grids in MultipleSelect, InlineEdit, SingleSelect,
 * OutputAll and InfoOnly modes and checks that they load. It then selects rows, submits the form,
 * and checks that four InfoOnly grids on the next page show the values mapped from each mode. The
 * second test checks InfoOnly grids fed by a startup data flow, an auto-run data flow and a
 * checkbox list selection. In both tests each component is looked up by ID on a RunFlowPage, given
 * the fixture's Culture, and checked for a loaded view before it is read or acted on.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    // START UnitTestCategoryBlock
    [FrameworkUnitTestCategory("Form Controls", "Form List Controls")]
    // END UnitTestCategoryBlock
    [TestFixture]
    public partial class SilverAdvancedDataGridTest
    {

        // START UnitTestCaseBlock: MapValuesFromAllModesToInfoOnlyMode
        [Test]
        public void MapValuesFromAllModesToInfoOnlyMode()
        {
            // All steps run inside the action handed to WebTestRunner.RunTest, which supplies the
            // RemoteWebDriver that every page and component object below is built on.
            WebTestRunner.RunTest(new System.Action<OpenQA.Selenium.Remote.RemoteWebDriver>(driver =>
            {
                // Opens the flow by its ID with the fixture's UserId and Password, and every
                // component below is looked up on this page by its component ID.
                var runFlowPage = new RunFlowPage(driver, "22aebbbf-b68e-11e8-9c40-902b34b3f4ae", UserId, Password);
                // This button is what submits the first page, so it is fetched before the grids
                // even though it is used only after the rows are selected.
                var silverButton1 = runFlowPage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");

                // SetDataGridMode returns the grid, so each variable holds a grid already set to
                // the mode its later AdvancedGridView calls read it in.
                var silverAdvancedDataGrid1 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("cadf9fba-59d2-4cee-b68f-d9aa8822a977")
                    .SetDataGridMode(AdvancedDataGridMode.MultipleSelect);
                var silverAdvancedDataGrid2 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("c3a40a50-2b12-4a41-9b3a-c2b0c774bc1e")
                    .SetDataGridMode(AdvancedDataGridMode.InlineEdit);
                var silverAdvancedDataGrid3 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("5b9faa62-098e-4012-9e55-c03fdca912f2")
                    .SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                var silverAdvancedDataGrid4 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("90076896-9869-459d-ba78-eb5eaf753891")
                    .SetDataGridMode(AdvancedDataGridMode.OutputAll);
                var silverAdvancedDataGridInfoOnly = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("52f7214c-bbfa-4274-8be7-c3378cbb8c12")
                    .SetDataGridMode(AdvancedDataGridMode.InfoOnly);

                // Culture is given to every grid before any load check or value read below, so all
                // of them are compared under the same culture.
                silverAdvancedDataGrid1.Culture = Culture;
                silverAdvancedDataGrid2.Culture = Culture;
                silverAdvancedDataGrid3.Culture = Culture;
                silverAdvancedDataGrid4.Culture = Culture;
                silverAdvancedDataGridInfoOnly.Culture = Culture;

                // Check load state of advanced data view
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataGrid1.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as multiselect mode does not loaded with grid view");

                FrameworkUnitTestAssertion.Assert(silverAdvancedDataGrid2.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as InlineEdit mode does not loaded with grid view");

                FrameworkUnitTestAssertion.Assert(silverAdvancedDataGrid3.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as Single Select mode does not loaded with grid view");

                FrameworkUnitTestAssertion.Assert(silverAdvancedDataGrid4.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as OutputAll mode does not loaded with grid view");

                FrameworkUnitTestAssertion.Assert(silverAdvancedDataGridInfoOnly.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as InfoOnly mode does not loaded with grid view");

                // Check data row count
                FrameworkUnitTestAssertion.Assert(
                    silverAdvancedDataGridInfoOnly.AdvancedGridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)),
                   $"Fail: Data row count does not match on InfoOnly mode," +
                        $" Expected: '3' and Getting: '{silverAdvancedDataGridInfoOnly.AdvancedGridView.GetDataRowsCount()}'");

                string[] expectedColumnNames = new[] { "Full Name", "Address" };// value of column and row is case sensitive keep it same as they are visible on a advanced data grid
                // Only the InfoOnly grid's column names are checked on this page, while the other
                // four grids are checked for load state alone before their rows are selected.
                silverAdvancedDataGridInfoOnly.AdvancedGridView.AssertExpectedColumnNames(expectedColumnNames,
                    $"Fail : Column names on the InfoOnly advanced data grid is not matching with expected values");

                // The first-page InfoOnly grid is expected to hold three rows with these Address
                // values, and the grids on the next page that pass every row are expected to show
                // the same three.
                string[] expected = new[] { "Washington", "Mumbai", "Chennai" };
                silverAdvancedDataGridInfoOnly.AdvancedGridView.AssertColumnValues("Address", 1, expected,
                    "Fail : On InfoOnly grid 'Address' column data values not matching with expected values");

                // Select data row in all other mode and then test map value on InfoOnly grid
                silverAdvancedDataGrid1.AdvancedGridView.SelectAllRows();
                // Every row of the multi-select grid has been selected, but in the single-select
                // grid only the row containing Mumbai is selected. After submit, the grid mapped
                // from multi-select should therefore show three addresses and the one mapped from
                // single-select only Mumbai.
                silverAdvancedDataGrid3.AdvancedGridView.SelectRowByText("Mumbai");

                // The selection is confirmed, with up to four seconds of waiting, before the
                // button is clicked, so the submit does not run ahead of the row selection.
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataGrid3.AdvancedGridView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(4)),
                    "Fail : Row does not get selected after clicking on the row");

                // WaitForFormSubmit runs between the click and the next lookups, so the components
                // below are fetched from the page reached after the submit.
                silverButton1.Click();
                runFlowPage.WaitForFormSubmit();

                var silverButton2 = runFlowPage.GetComponentByID<SilverButton>("dd85d985-cac8-425a-8398-78e2c35d6b36");

                // Each of these four grids is read in InfoOnly mode and is named after the
                // first-page grid whose values it is checked against.
                var silverAdvancedDataGridZOMapToMulti = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("6e51cb74-bfb1-43f3-a2ae-606178c30049")
                    .SetDataGridMode(AdvancedDataGridMode.InfoOnly);
                var silverAdvancedDataGridZOMapToInlineEdit = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("a933c68a-7edf-4f90-a1df-ed3449de0857")
                    .SetDataGridMode(AdvancedDataGridMode.InfoOnly);
                var silverAdvancedDataGridZOMapToSingleSelect = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("c872b6f1-0168-4d2d-a04f-408385d44953")
                    .SetDataGridMode(AdvancedDataGridMode.InfoOnly);
                var silverAdvancedDataGridZOMapToOutputAll = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("c4955245-ecd7-486a-a6fe-2d772d4dd0f5")
                    .SetDataGridMode(AdvancedDataGridMode.InfoOnly);

                // As on the first page, each grid gets the fixture's Culture before it is checked
                // or read.
                silverAdvancedDataGridZOMapToMulti.Culture = Culture;
                silverAdvancedDataGridZOMapToInlineEdit.Culture = Culture;
                silverAdvancedDataGridZOMapToSingleSelect.Culture = Culture;
                silverAdvancedDataGridZOMapToOutputAll.Culture = Culture;

                // Check load state of advanced data view
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataGridZOMapToMulti.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as InfoOnly mode mapped with multiSelect mode does not loaded with grid view");

                FrameworkUnitTestAssertion.Assert(silverAdvancedDataGridZOMapToInlineEdit.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as InfoOnly mode mapped with InlineEdit mode does not loaded with grid view");

                FrameworkUnitTestAssertion.Assert(silverAdvancedDataGridZOMapToSingleSelect.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as InfoOnly mode mapped with Single Select mode does not loaded with grid view");

                FrameworkUnitTestAssertion.Assert(silverAdvancedDataGridZOMapToOutputAll.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as InfoOnly mode mapped with OutputAll mode does not loaded with grid view");

                // Only the grid mapped from multi-select is waited on, for up to five seconds, to
                // reach three rows, and the column checks on the other three grids follow without
                // a wait of their own. The message calls GetDataRowsCount after the wait returns,
                // because C# evaluates arguments left to right, so a failure reports the count
                // seen at the end of the wait.
                FrameworkUnitTestAssertion.Assert(
                    silverAdvancedDataGridZOMapToMulti.AdvancedGridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)),
                   $"Fail: Mapping between multipleSelect and outpuall not working. Data row count does not match," +
                        $" Expected: '3' and Getting: '{silverAdvancedDataGridZOMapToMulti.AdvancedGridView.GetDataRowsCount()}'");

                // Check mapped values
                silverAdvancedDataGridZOMapToMulti.AdvancedGridView.AssertColumnValues("Address", 0, new[] { "Washington", "Mumbai", "Chennai" },
                    "Fail : 'Address' column data values not matching with expected values, Unable to mapped values from Multi Select mode to OutputAll mode");

                // The grids mapped from OutputAll and InlineEdit are expected to show all three
                // addresses, the same as the grid mapped from multi-select where every row was
                // selected.
                silverAdvancedDataGridZOMapToOutputAll.AdvancedGridView.AssertColumnValues("Address", 0, new[] { "Washington", "Mumbai", "Chennai" },
                    "Fail : 'Address' column data values not matching with expected values, Unable to mapped values from Output All mode to Output All mode");

                silverAdvancedDataGridZOMapToInlineEdit.AdvancedGridView.AssertColumnValues("Address", 0, new[] { "Washington", "Mumbai", "Chennai" },
                    "Fail : 'Address' column data values not matching with expected values, Unable to mapped values from InlineEdit mode to Output All mode");

                // Only Mumbai is expected here, because that was the single row selected in the
                // single-select grid before submit.
                silverAdvancedDataGridZOMapToSingleSelect.AdvancedGridView.AssertColumnValues("Address", 0, new[] { "Mumbai" },
                    "Fail : 'Address' column data values not matching with expected values, Unable to mapped values from Single Select mode to Output All mode");
            }));
        }
        // END UnitTestCaseBlock
        // START UnitTestCaseBlock: InfoOnlyModeDataFlowTest
        [Test]
        public void InfoOnlyModeDataFlowTest()
        {
            // The same runner pattern as the first test, but on a different flow.
            WebTestRunner.RunTest(new System.Action<OpenQA.Selenium.Remote.RemoteWebDriver>(driver =>
            {
                // Opens a second flow with the same credentials. Its three InfoOnly grids differ
                // only in how data reaches them: at startup, by an auto-run flow, and from the
                // checkbox list.
                var runFlowPage = new RunFlowPage(driver, "be6e38bf-b695-11e8-9c40-902b34b3f4ae", UserId, Password);
                var silverButton1 = runFlowPage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");

                var silverAdvancedDataGrid1 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("ea0a5cd4-cccc-40ae-8e82-e5f27b96ebab")
                    .SetDataGridMode(AdvancedDataGridMode.InfoOnly);
                var silverAdvancedDataGrid2 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("16d5caf6-9927-4876-83ca-b650390e7412")
                    .SetDataGridMode(AdvancedDataGridMode.InfoOnly);
                // The checkbox list is the input whose selection drives the data flow into the
                // third grid.
                var silverCheckBoxList1 = runFlowPage.GetComponentByID<SilverCheckBoxList>("cc80c097-befd-411b-a193-c3bcbc92827e");
                var silverAdvancedDataGrid3 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("5537d854-7b6c-4b7c-9f91-af52cf516bf4")
                    .SetDataGridMode(AdvancedDataGridMode.InfoOnly);
                
                // Culture is set on all three grids before any of them is checked.
                silverAdvancedDataGrid1.Culture = Culture;
                silverAdvancedDataGrid2.Culture = Culture;
                silverAdvancedDataGrid3.Culture = Culture;

                // Check load state of advanced data view
                FrameworkUnitTestAssertion.Assert(silverAdvancedDataGrid1.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as InfoOnly mode which gets value via data flow at startup does not loaded with grid view");

                FrameworkUnitTestAssertion.Assert(silverAdvancedDataGrid2.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as InfoOnly which gets value via auto run data flow mode does not loaded with grid view");

                FrameworkUnitTestAssertion.Assert(silverAdvancedDataGrid3.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as InfoOnly which gets value from checkboxlist via data flow mode does not loaded with grid view");

                // Check data row count
                FrameworkUnitTestAssertion.Assert(
                    silverAdvancedDataGrid1.AdvancedGridView.GetDataRowsCount() == 4,
                    $"Fail: 'Run At Startup' data flow not working. Data row count does not match" +
                        $" Expected: '4' and Getting: '{silverAdvancedDataGrid1.AdvancedGridView.GetDataRowsCount()}'");

                // The startup grid above is read once with no wait, so its check relies on all
                // four rows being present by the time the load checks pass. This auto-run grid is
                // instead given up to eight seconds to reach four rows.
                FrameworkUnitTestAssertion.Assert(
                    silverAdvancedDataGrid2.AdvancedGridView.MatchDataRowsCountWithWait(4, TimeSpan.FromSeconds(8)),
                    $"Fail: 'Auto Run' data flow not working. Data row count does not match" +
                        $" Expected: '4' and Getting: '{silverAdvancedDataGrid2.AdvancedGridView.GetDataRowsCount()}'");

                // Selecting Honda and Yamaha should make the third grid show two rows, which is
                // waited on for up to four seconds.
                silverCheckBoxList1.Selected = new[] { "Honda", "Yamaha" };

                FrameworkUnitTestAssertion.Assert(
                    silverAdvancedDataGrid3.AdvancedGridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(4)),
                    $"Fail: Data flow not working between checkbox list and advanced data grid. Data row count does not match" +
                        $" Expected: '2' and Getting: '{silverAdvancedDataGrid3.AdvancedGridView.GetDataRowsCount()}'");

                // Both selected names must appear in the Bike Name column, which shows that the
                // selection event sent the checked values and not only a count.
                silverAdvancedDataGrid3.AdvancedGridView.AssertColumnValues("Bike Name", 0, new[] { "Honda", "Yamaha" },
                    "Fail : Data flow trigger by checkbox list selection event does not send the correct value to data grid");

                // Unchecking Honda leaves only Yamaha selected, so the count should drop from two
                // to one.
                silverCheckBoxList1.Uncheck(new[] { "Honda" });

                // A fresh wait of up to four seconds is used because the rows change only after
                // the uncheck reaches the grid, and a count read at once could still be two.
                FrameworkUnitTestAssertion.Assert(
                    silverAdvancedDataGrid3.AdvancedGridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(4)),
                    $"Fail: Data flow not working between checkbox list and advanced data grid. Data row count does not match" +
                        $" Expected: '1' and Getting: '{silverAdvancedDataGrid3.AdvancedGridView.GetDataRowsCount()}'");

                // Yamaha is the one value left in Bike Name, which confirms that the removed
                // selection was taken out of the grid and the remaining one kept.
                silverAdvancedDataGrid3.AdvancedGridView.AssertColumnValues("Bike Name", 0, new[] { "Yamaha" },
                    "Fail : Data flow trigger by checkbox list selection event does not send the correct value to data grid");
            }));
        }
        // END UnitTestCaseBlock
    }
}
