/*
 * Browser-driven NUnit tests open flows as pages, find grids, buttons and list controls on them by
 * id, and check how dynamic data grids load, select rows and pass data between modes. Each test
 * hands a lambda to WebTestRunner.RunTest, which supplies the driver, and builds a RunFlowPage
 * from that driver and a flow id. Each grid taken from the page gets a mode through
 * SetDataGridMode and the class's shared Culture before it is read. Most steps follow one order:
 * look up components, confirm the grids loaded, act through clicks or list selections, wait for
 * the submit or for row counts to settle, then assert counts, selected rows or cell values. Row
 * positions given to HasRowSelected are one-based: the first row is checked with 1, and the last
 * of five with 5.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;

using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    public partial class SilverDynamicDataGridTest
    {
        /// <summary>
        /// Fills four grids in different modes on the first form, submits it, and then expects the
        /// grids read after the submit to show the same three Address values when driven in single
        /// select mode.
        /// </summary>
        [NUnit.Framework.Test]
        public void MapValuesFromAllModesToSingleSelectMode()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Opens the flow by its id and signs in with the class's UserId and Password.
                RunFlowPage mainPage = new RunFlowPage(driver, "f075ed06-adc9-11e7-9c20-902b34b3b5cb", UserId, Password);

                // Used only to build the failure messages at the end, so each message names the
                // target mode.
                string dataGridMode = "single select";

                // SetDataGridMode returns the grid itself, so the lookup and the mode setting
                // chain into one statement.
                SilverDynamicDataGrid multiSelectDataGrid = mainPage.GetComponentByID<SilverDynamicDataGrid>("ff1d360b-49c1-47fe-b0a5-598dcad792ef")
                                                                    .SetDataGridMode(DataGridMode.MultipleSelect);
                SilverDynamicDataGrid inLineEditDataGrid = mainPage.GetComponentByID<SilverDynamicDataGrid>("6e609e75-ffdc-4ec3-ba56-084d7878f1d4")
                                                                   .SetDataGridMode(DataGridMode.InlineEdit);
                SilverDynamicDataGrid propertyGridDataGrid = mainPage.GetComponentByID<SilverDynamicDataGrid>("800582fc-2092-45b8-b2ea-915b60c064db")
                                                                     .SetDataGridMode(DataGridMode.PropertyGridEdit);
                SilverDynamicDataGrid outPutAllDataGrid = mainPage.GetComponentByID<SilverDynamicDataGrid>("3cf9e237-ae5e-47b5-b4f4-884212b004bd")
                                                                  .SetDataGridMode(DataGridMode.OutputAll);

                // Clicking this button starts the submit that WaitForFormSubmit waits for further
                // down.
                SilverButton actionButton = mainPage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");

                // Culture is set right after lookup and before any row is read or selected on
                // these grids.
                multiSelectDataGrid.Culture = Culture;
                inLineEditDataGrid.Culture = Culture;
                propertyGridDataGrid.Culture = Culture;
                outPutAllDataGrid.Culture = Culture;

                // The four load checks run before any selection, so a failure names the grid that
                // did not load rather than a later step.
                FrameworkUnitTestAssertion.Assert(
                    multiSelectDataGrid.IsLoaded, "Fail: Data grid as multiSelectMode is not loaded on form load"
                );

                FrameworkUnitTestAssertion.Assert(
                    inLineEditDataGrid.IsLoaded, "Fail: Data grid as inlineEditMode is not loaded on form load"
                );

                FrameworkUnitTestAssertion.Assert(
                    propertyGridDataGrid.IsLoaded, "Fail: Data grid as propertyGridMode is not loaded on form load"
                );

                FrameworkUnitTestAssertion.Assert(
                    outPutAllDataGrid.IsLoaded, "Fail: Data grid as outputAllMode is not loaded on form load"
                );
                // Every row of the multi select grid and only the second row of the property grid
                // are chosen; the inline edit and output all grids go into the submit as they
                // loaded.
                multiSelectDataGrid.SelectAllRows();
                propertyGridDataGrid.SelectRow(2);

                actionButton.Click();

                // Every lookup after this wait happens after the submit, so the components found
                // next belong to the page as it stands after submitting.
                mainPage.WaitForFormSubmit();

                SilverLabel countLabel = mainPage.GetComponentByID<SilverLabel>("107d5ec2-faca-4029-93c1-e265536fe1bb");
                // Uses the same component id as the multi select grid at the start of the test,
                // now looked up again and driven as a single select grid.
                SilverDynamicDataGrid singleSelectDataGrid = mainPage.GetComponentByID<SilverDynamicDataGrid>("ff1d360b-49c1-47fe-b0a5-598dcad792ef")
                                                                     .SetDataGridMode(DataGridMode.SingleSelect);
                SilverDynamicDataGrid infoOnlyDataGrid = mainPage.GetComponentByID<SilverDynamicDataGrid>("cdfe2aae-3284-48a6-bd35-e6501d2ccd1a")
                                                                 .SetDataGridMode(DataGridMode.SingleSelect);
                SilverDynamicDataGrid inlineEditDataGrid = mainPage.GetComponentByID<SilverDynamicDataGrid>("f8ce784d-eac2-4f8d-b704-8ad59b37d651")
                                                                   .SetDataGridMode(DataGridMode.SingleSelect);
                SilverDynamicDataGrid propertyGridDataGrid1 = mainPage.GetComponentByID<SilverDynamicDataGrid>("5b52b8e1-1e5f-4a7f-85c0-7b77aa52f930")
                                                                      .SetDataGridMode(DataGridMode.SingleSelect);

                singleSelectDataGrid.Culture = Culture;
                infoOnlyDataGrid.Culture = Culture;
                inlineEditDataGrid.Culture = Culture;
                propertyGridDataGrid1.Culture = Culture;

                // Each result grid must be loaded before its cells are compared below.
                FrameworkUnitTestAssertion.Assert(
                    singleSelectDataGrid.IsLoaded, "Fail: Data grid as is not loaded on form load"
                );

                FrameworkUnitTestAssertion.Assert(
                    infoOnlyDataGrid.IsLoaded, "Fail: Data grid as is not loaded on form load"
                );

                FrameworkUnitTestAssertion.Assert(
                    inlineEditDataGrid.IsLoaded, "Fail: Data grid as is not loaded on form load"
                );

                FrameworkUnitTestAssertion.Assert(
                    propertyGridDataGrid1.IsLoaded, "Fail: Data grid as is not loaded on form load"
                );

                // Each result grid is checked against the same three expected values; the column
                // is chosen by its header name and the expected values are passed as an array.
                FrameworkUnitTestAssertion.Assert(
                    singleSelectDataGrid.HasCellsValueMatchedByColumnName("Address", new[] { "Washington", "Mumbai", "Chennai" }),
                    "Data Grid: Unable to mapped values from multi select mode to " + dataGridMode + " mode"
                );

                FrameworkUnitTestAssertion.Assert(
                    propertyGridDataGrid1.HasCellsValueMatchedByColumnName("Address", new[] { "Washington", "Mumbai", "Chennai" }),
                    "Data Grid: Unable to mapped values from output all mode to " + dataGridMode + " mode"
                );

                FrameworkUnitTestAssertion.Assert(
                    infoOnlyDataGrid.HasCellsValueMatchedByColumnName("Address", new[] { "Washington", "Mumbai", "Chennai" }),
                    "Data Grid: Unable to mapped values from inline edit mode to " + dataGridMode + " mode"
                );

                FrameworkUnitTestAssertion.Assert(
                    inlineEditDataGrid.HasCellsValueMatchedByColumnName("Address", new[] { "Washington", "Mumbai", "Chennai" }),
                    "Data Grid: Unable to mapped values from property grid mode to " + dataGridMode + " mode"
                );

            });
        }

        /// <summary>
        /// Checks default row selection in single select grids: one grid preset through flow input,
        /// and one whose rows come from a check box list data flow and whose selected row comes
        /// from a radio button list data flow. It also checks that rows deleted with the grid's
        /// remove button stay deleted when the selection changes afterwards.
        /// </summary>
        [NUnit.Framework.Test]
        public void SingleSelectSelectDeafultItems()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Opens the flow by its id with the class's credentials.
                RunFlowPage mainPage = new RunFlowPage(driver, "a6414497-b34c-11e7-9c21-902b34b3b5cb", UserId, Password);

                // Despite the variable name, this grid is driven as single select; its default
                // selection is expected on row 2 as soon as the page loads.
                SilverDynamicDataGrid outputAllDataGrid = mainPage.GetComponentByID<SilverDynamicDataGrid>("71ad354b-0253-4237-a7fa-d1d8ec27154a")
                                                                  .SetDataGridMode(DataGridMode.SingleSelect);
                SilverDynamicDataGrid singleSelectDataGrid = mainPage.GetComponentByID<SilverDynamicDataGrid>("878647b5-d859-49c7-9a1f-f0d465a07e83")
                                                                     .SetDataGridMode(DataGridMode.SingleSelect);

                // Checking items in this list fills singleSelectDataGrid through a data flow; the
                // radio button list then picks which of those rows is selected.
                SilverCheckBoxList checkBoxList = mainPage.GetComponentByID<SilverCheckBoxList>("44f26cc3-73ef-4d7e-945b-517ad5d854ef");
                SilverRadioButtonList radioBtnList = mainPage.GetComponentByID<SilverRadioButtonList>("d6a056f4-36bb-44a6-8541-d2c3387f7c5d");

                SilverDynamicDataGridAddButton addButton = mainPage.GetComponentByID<SilverDynamicDataGridAddButton>("999d70e4-a2c9-4da0-9f5e-6a0d2adad63d");
                SilverDynamicDataGridRemoveButton removeButton = mainPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("49dcb55c-02c1-45ef-84dd-e329dc5c866a");


                outputAllDataGrid.Culture = Culture;
                singleSelectDataGrid.Culture = Culture;

                //Single select: Verify select Defalut Items in single select dataGrid
                FrameworkUnitTestAssertion.Assert(
                    outputAllDataGrid.HasRowSelected(2),
                    "Single Select: select default items not working via flow input for 'Account Type' data grid"
                );

                //Single select: Verify select Defalut Items in single select dataGrid
                checkBoxList.Selected = new[] { "Alex Carter", "Brian Moore", "Chris Dale", "Dana Ellis" };

                // Four names are checked, so four rows are expected; the one second timeout gives
                // the data flow time to add them before the count is judged.
                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.TotalRowCountWithWait(4, TimeSpan.FromSeconds(1)),
                    "Single Select: Data flow not working on data grid on value changed event of check box list control");

                // The radio button picks the second name in the Selected array, so row 2 should be
                // selected; picking the fourth name next should select row 4, following the order
                // the names were listed in.
                radioBtnList.SelectedItem = "Brian Moore";

                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.HasRowSelected(2),
                    "Single Select: select default items not working on data grid, unable to select row on data grid via data flow");

                radioBtnList.SelectedItem = "Dana Ellis";

                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.HasRowSelected(4),
                   "Single Select: select default items not working on data grid, unable to select row on data grid via data flow");

                // With row 4 selected, this click is expected to take the count from 4 to 3.
                removeButton.Click();
                // C# evaluates arguments left to right, so the interpolated message is built after
                // TotalRowCountWithWait returns and reports the count as it stood after the wait.
                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.TotalRowCountWithWait(3, TimeSpan.FromSeconds(1)),
                    $"Clicking on the remove button does not remove row from the data grid which gets updated via two data flows. Expected row count :'3' but getting: '{ singleSelectDataGrid.TotalRowCount() }'");

                // Selecting the third name before the second removal means rows three and four are
                // gone, leaving only the first two names.
                radioBtnList.SelectedItem = "Chris Dale";

                removeButton.Click();
                // The count must now fall from 3 to 2.
                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.TotalRowCountWithWait(2, TimeSpan.FromSeconds(1)),
                    $"Clicking on the remove button does not remove row from the data grid for the second time which gets updated via two data flows. Expected row count :'2' but getting: '{ singleSelectDataGrid.TotalRowCount() }'");

                radioBtnList.SelectedItem = "Alex Carter";

                // The first name still has a row, so selecting it through the radio list should
                // select row 1.
                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.HasRowSelected(1),
                    "Single Select: select default items not working on data grid, unable to select row on data grid via data flow");

                // The two second wait gives a selection made through the data flow time to bring
                // removed rows back; the count must still be 2 once it ends.
                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.TotalRowCountWithWait(2, TimeSpan.FromSeconds(2)),
                    $"Data is repopulated even after removing it from 'Data grid remove button' if selected item via data flow. Expected row count :'2' but getting: '{singleSelectDataGrid.TotalRowCount()}'");
            });
        }

        /// <summary>
        /// Tracks the parent grid's selected row as rows leave it: the event button moves the
        /// selected row into the child grid, and the remove button deletes the selected row
        /// outright.
        /// </summary>
        [NUnit.Framework.Test]
        public void RowSelectionTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // This flow opens without the credentials the other tests pass, and the spinner
                // wait comes before any lookup so the grids are read after loading finishes.
                RunFlowPage mainPage = new RunFlowPage(driver, "12898b26-9d60-11e9-a3a4-902b34bb47a3");
                mainPage.WaitUntilSpinnerGone();
                // Both grids are driven in output all mode.
                SilverDynamicDataGrid parentDataGrid = mainPage.GetComponentByID<SilverDynamicDataGrid>("8b366d83-fae4-42b3-ae35-abe51b89adfa")
                                                                .SetDataGridMode(DataGridMode.OutputAll);
                SilverDynamicDataGrid childDataGrid = mainPage.GetComponentByID<SilverDynamicDataGrid>("3cf948f9-9102-4eac-a875-f41d5aeb41e2")
                                                                .SetDataGridMode(DataGridMode.OutputAll);

                SilverEventButton eventButton = mainPage.GetComponentByID<SilverEventButton>("376fb07d-7bba-46bd-8d55-987d41dd59e5");

                SilverDynamicDataGridRemoveButton removeButton = mainPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("50b39e8d-1e66-4ce8-a0dc-4bc9ea6aff5c");

                parentDataGrid.Culture = Culture;
                childDataGrid.Culture = Culture;

                // Starting state: 5 rows in the parent, 0 in the child, and row 1 selected.
                FrameworkUnitTestAssertion.Assert(
                    parentDataGrid.TotalRowCount() == 5,
                    $"Fail: Data row count on parent data grid is not matched. Expected: '5' and Actual: '{parentDataGrid.TotalRowCount()}'"
                );

                FrameworkUnitTestAssertion.Assert(
                    childDataGrid.TotalRowCount() == 0,
                    $"Fail: Data row count on child data grid is not matched. Expected: '0' and Actual: '{childDataGrid.TotalRowCount()}'"
                );

                //Select first row by default
                FrameworkUnitTestAssertion.Assert(
                    parentDataGrid.HasRowSelected(1),
                    "Fail: First row of parentDataGrid does not selected on form load"
                );

                //Click on the last row
                parentDataGrid.SelectRow("Evan");
                // SelectRow is given the row's text here rather than a position; the row it picks
                // is the fifth and last.
                FrameworkUnitTestAssertion.Assert(
                    parentDataGrid.HasRowSelected(5),
                    "Fail: Last row of parentDataGrid does not selected on after click on it."
                );

                //Add the last row of 5 rows in child data grid through event button
                eventButton.Click();

                // After the event button the child should hold 1 row and the parent drop from 5 to
                // 4, with its selection returning to row 1.
                FrameworkUnitTestAssertion.Assert(
                    childDataGrid.TotalRowCountWithWait(1, TimeSpan.FromSeconds(5)),
                    $"Fail: Data row count on child data grid does not matched after adding data from parent data grid. Expected: '1' and Actual: {childDataGrid.TotalRowCount()}"
                );

                //Move to first row
                FrameworkUnitTestAssertion.Assert(
                    parentDataGrid.HasRowSelected(1),
                    "Fail: First row of parentDataGrid does not selected after remove selected data from parent data grid"
                );

                FrameworkUnitTestAssertion.Assert(
                    parentDataGrid.TotalRowCount() == 4,
                    $"Fail: Data row count on parent data grid is not matched. Expected: '4' and Actual: '{parentDataGrid.TotalRowCount()}'"
                );


                //Click on the last row
                parentDataGrid.SelectRow("Felix");
                // Selecting the next row by its text gives row 4, now the last of the four
                // remaining.
                FrameworkUnitTestAssertion.Assert(
                    parentDataGrid.HasRowSelected(4),
                    "Fail: Last row of parentDataGrid does not selected on after click on it."
                );

                //Click on data grid remove button
                removeButton.Click();

                // Removing it leaves 3 parent rows, and the selection is expected on row 3, the
                // new last row.
                FrameworkUnitTestAssertion.Assert(
                    parentDataGrid.TotalRowCountWithWait(3, TimeSpan.FromSeconds(5)),
                    $"Fail: Data row count on parent data grid does not matched after removing data from data grid remove button. Expected: '3' and Actual: {parentDataGrid.TotalRowCount()}"
                );

                FrameworkUnitTestAssertion.Assert(
                    parentDataGrid.HasRowSelected(3),
                    "Fail: First row of parentDataGrid does not selected after remove selected data from data grid button"
                );

                //Click on the 3rd row
                parentDataGrid.SelectRow("Gavin");

                //Add the 3rd row in child data grid through event button
                eventButton.Click();

                // The second transfer takes the child from 1 to 2 rows, and the parent's selection
                // goes back to row 1 as it did after the first transfer.
                FrameworkUnitTestAssertion.Assert(
                    childDataGrid.TotalRowCountWithWait(2, TimeSpan.FromSeconds(5)),
                    $"Fail: Data row count on child data grid does not matched after adding data from parent data grid. Expected: '2' and Actual: {childDataGrid.TotalRowCount()}"
                );

                //Move to first row
                FrameworkUnitTestAssertion.Assert(
                    parentDataGrid.HasRowSelected(1),
                    "Fail: First row of parentDataGrid does not selected after remove first row from parent data grid"
                );

            });
        }

        /// <summary>
        /// Loads two grids as multi select, selects all their rows and submits, then reads the same
        /// two component ids as info only grids and expects the same row counts on both sides of
        /// the submit: 2 for the first grid and 3 for the second.
        /// </summary>
        [NUnit.Framework.Test]
        public void InfoOnlyModeDataConsumeAndDataProduceTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Opens the flow by its id with the class's credentials.
                RunFlowPage mainPage = new RunFlowPage(driver, "7336083d-ae57-11e7-9c20-902b34b3b5cb", UserId, Password);

                // The same component id is read again after the submit as infoOnlyDataGridPass1.
                SilverDynamicDataGrid dataGridWithInfoOnlyModePass1 = mainPage.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28")
                                                                              .SetDataGridMode(DataGridMode.MultipleSelect);
                dataGridWithInfoOnlyModePass1.Culture = Culture;

                FrameworkUnitTestAssertion.Assert(
                    dataGridWithInfoOnlyModePass1.IsLoaded,
                    "Fail: Data grid is not loaded on form load"
                );

                int totalRowCount = dataGridWithInfoOnlyModePass1.TotalRowCount();
                // Before the submit the first grid must hold 2 rows.
                FrameworkUnitTestAssertion.Assert(totalRowCount == 2,
                    $"Multi Select Mode: Not working with defined data structure, expected row count is '2' and getting {totalRowCount}");

                // All rows are selected, so the counts expected after the submit, 2 and 3, equal
                // the full sizes of the grids.
                dataGridWithInfoOnlyModePass1.SelectAllRows();

                // The second grid is read after the first grid's rows are selected; its id comes
                // back after the submit as infoOnlyDataGridPass2.
                SilverDynamicDataGrid accountTypeDataGrid = mainPage.GetComponentByID<SilverDynamicDataGrid>("71ad354b-0253-4237-a7fa-d1d8ec27154a")
                                                                    .SetDataGridMode(DataGridMode.MultipleSelect);
                accountTypeDataGrid.Culture = Culture;

                FrameworkUnitTestAssertion.Assert(
                    accountTypeDataGrid.IsLoaded,
                    "Fail: Data grid is not loaded on form load"
                );

                int totalRowCount1 = accountTypeDataGrid.TotalRowCount();
                // Before the submit this grid must hold 3 rows.
                FrameworkUnitTestAssertion.Assert(totalRowCount1 == 3,
                    $"Multi Select Mode: Not working with account type, expected row count is '3' and getting {totalRowCount1}");

                //Select all three account type
                accountTypeDataGrid.SelectAllRows();

                SilverButton actionButton = mainPage.GetComponentByID<SilverButton>("0fd214dd-4eb9-4905-a17b-71f6ebefd194");
                actionButton.Click();

                // Lookups after this wait read the page as it stands after the submit.
                mainPage.WaitForFormSubmit();

                SilverLabel countLabel = mainPage.GetComponentByID<SilverLabel>("a9a37a90-c684-4c68-8675-179e3caedfbb");

                // Looked up again after the submit and driven as info only this time.
                SilverDynamicDataGrid infoOnlyDataGridPass1 = mainPage.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28")
                                                                       .SetDataGridMode(DataGridMode.InfoOnly);
                infoOnlyDataGridPass1.Culture = Culture;

                FrameworkUnitTestAssertion.Assert(
                    infoOnlyDataGridPass1.IsLoaded,
                    "Fail: Data grid is not loaded on form load"
                );

                // Read without a wait, since WaitForFormSubmit has already returned; 2 matches the
                // rows selected before the submit.
                int totalRowCount2 = infoOnlyDataGridPass1.TotalRowCount();
                FrameworkUnitTestAssertion.Assert(totalRowCount2 == 2,
                    $"Unable to map values on data grid with info only mode for 'Defined Data Structure' expected row count is '2' and getting '{totalRowCount2}'");

                SilverDynamicDataGrid infoOnlyDataGridPass2 = mainPage.GetComponentByID<SilverDynamicDataGrid>("71ad354b-0253-4237-a7fa-d1d8ec27154a")
                                                                       .SetDataGridMode(DataGridMode.InfoOnly);
                infoOnlyDataGridPass2.Culture = Culture;

                FrameworkUnitTestAssertion.Assert(
                    infoOnlyDataGridPass2.IsLoaded,
                    "Fail: Data grid is not loaded on form load"
                );

                // 3 matches the three rows selected in this grid before the submit.
                int totalRowCount3 = infoOnlyDataGridPass2.TotalRowCount();
                FrameworkUnitTestAssertion.Assert(totalRowCount3 == 3,
                    $"Unable to map values on data grid with info only mode for 'Account type' expected row count is '3' and getting '{totalRowCount3}'");

            });
        }

        /// <summary>
        /// Checks that info only grids receive rows through four data flow triggers: at startup, by
        /// auto run, on a check box list value change, and on an event button click.
        /// </summary>
        [NUnit.Framework.Test]
        public void InfoOnlytModeDataFlowTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Opens the flow by its id with the class's credentials.
                RunFlowPage mainPage = new RunFlowPage(driver, "73360873-ae57-11e7-9c20-902b34b3b5cb", UserId, Password);

                SilverDynamicDataGrid infoOnlyDataGridForRunAtStartup = mainPage.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28")
                                                                                .SetDataGridMode(DataGridMode.InfoOnly);
                infoOnlyDataGridForRunAtStartup.Culture = Culture;

                FrameworkUnitTestAssertion.Assert(
                    infoOnlyDataGridForRunAtStartup.IsLoaded,
                    "Fail: Data grid which gets data via data flow at startup is not loaded"
                );

                // The startup grid is counted at once without a wait; it is expected to hold 5
                // rows.
                int totalRowCount = infoOnlyDataGridForRunAtStartup.TotalRowCount();
                FrameworkUnitTestAssertion.Assert(totalRowCount == 5,
                    $"Data flow not working on data grid with info only mode for 'Run at Startup' scenario, expected row count is '5' and getting '{totalRowCount}'");

                SilverDynamicDataGrid infoOnlyDataGridForAutoRun = mainPage.GetComponentByID<SilverDynamicDataGrid>("ff1d360b-49c1-47fe-b0a5-598dcad792ef")
                                                                           .SetDataGridMode(DataGridMode.InfoOnly);
                infoOnlyDataGridForAutoRun.Culture = Culture;

                // The auto run grid gets up to two seconds to reach its 3 rows.
                FrameworkUnitTestAssertion.Assert(
                    infoOnlyDataGridForAutoRun.TotalRowCountWithWait(3, TimeSpan.FromSeconds(2)),
                    $"Data flow not working on data grid with info only mode for 'Auto Run' scenario, expected row count is '3' and getting '{infoOnlyDataGridForAutoRun.TotalRowCount()}'");

                SilverCheckBoxList checkBoxList = mainPage.GetComponentByID<SilverCheckBoxList>("cc80c097-befd-411b-a193-c3bcbc92827e");
                // Three names are checked, and the value changed grid is expected to show 3 rows,
                // one per checked name.
                checkBoxList.Selected = new[] { "Alex Carter", "Brian Moore", "Dana Ellis" };


                SilverDynamicDataGrid infoOnlyGridForValueChanged = mainPage.GetComponentByID<SilverDynamicDataGrid>("800582fc-2092-45b8-b2ea-915b60c064db")
                                                                            .SetDataGridMode(DataGridMode.InfoOnly);

                infoOnlyGridForValueChanged.Culture = Culture;

                // The one second timeout gives the value changed flow time to fill the grid after
                // the selection above.
                FrameworkUnitTestAssertion.Assert(
                    infoOnlyGridForValueChanged.TotalRowCountWithWait(3, TimeSpan.FromSeconds(1)),
                    $"Data flow not working on data grid with info only mode for 'Value changed' event , expected row count is '3' and getting '{infoOnlyGridForValueChanged.TotalRowCount()}'");

                SilverEventButton eventButton = mainPage.GetComponentByID<SilverEventButton>("852d1d77-4f2d-47c1-8cb4-fe1b5d46201a");
                // The click triggers the event flow; the grid is looked up after the click and
                // given up to two seconds to reach 3 rows.
                eventButton.Click();

                SilverDynamicDataGrid infoOnlyGridForOtherEvent = mainPage.GetComponentByID<SilverDynamicDataGrid>("3cf9e237-ae5e-47b5-b4f4-884212b004bd")
                                                                          .SetDataGridMode(DataGridMode.InfoOnly);
                FrameworkUnitTestAssertion.Assert(
                    infoOnlyGridForOtherEvent.TotalRowCountWithWait(3, TimeSpan.FromSeconds(2)),
                    $"Data flow not working on data grid with info only mode for 'triggerd' event by click on event button, expected row count is '3' and getting '{infoOnlyGridForOtherEvent.TotalRowCount()}'");

            });
        }
    }
}
