/*
 * Browser tests that drive a running flow page through its component wrappers and check how
 * dynamic data grids behave in multiple-select and output-all modes. Each test opens a flow by ID
 * with the class's credentials and looks up grids, checkbox lists and buttons by component ID. It
 * then acts on them in a fixed order (select rows, set list values, click buttons, submit forms)
 * and asserts on row counts, selected rows, cell values and validation messages. The order
 * matters: later steps rely on the selection state or the form that earlier steps leave behind, so
 * steps can't be reordered or run in isolation.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    public partial class SilverDynamicDataGridTest
    {
        /// <summary>
        /// Checks default and programmatic row selection in multiple-select mode: default items
        /// from flow input, select-all with header checkbox sync, toggling one row, and selection
        /// driven by checkbox lists through data flows.
        /// </summary>
        [Test]
        public void MultiSelectSelectDeafultItems()
        {
            // The whole scenario runs inside the lambda that WebTestRunner.RunTest invokes with a
            // driver, and all page wrappers are built from that driver.
            WebTestRunner.RunTest(driver =>
                {
                    // Opening the flow with its ID and the class's UserId and Password loads the
                    // first form, and every component lookup below resolves against that form.
                    var flowPage = new RunFlowPage(driver, "f7e9de38-b3d5-11e7-9c21-902b34b3b5cb", UserId, Password);

                    // SetDataGridMode returns the grid, so each wrapper is looked up and switched
                    // to multiple-select handling in one expression before any row or checkbox
                    // query is made on it.
                    var dataGridOnStartup     = flowPage.GetComponentByID<SilverDynamicDataGrid>("71ad354b-0253-4237-a7fa-d1d8ec27154a").SetDataGridMode(DataGridMode.MultipleSelect);
                    var dataGridOnValueChange = flowPage.GetComponentByID<SilverDynamicDataGrid>("0c8cd6ab-129c-4daf-80ed-217bf46fcdf0").SetDataGridMode(DataGridMode.MultipleSelect);
                    var triggeredDataGrid     = flowPage.GetComponentByID<SilverDynamicDataGrid>("878647b5-d859-49c7-9a1f-f0d465a07e83").SetDataGridMode(DataGridMode.MultipleSelect);

                    // The two checkbox lists feed data flows: the first repopulates
                    // triggeredDataGrid, and the second drives which of its rows get selected.
                    var checkboxlistOnStartup     = flowPage.GetComponentByID<SilverCheckBoxList>("44f26cc3-73ef-4d7e-945b-517ad5d854ef");
                    var checkboxlistOnValueChange = flowPage.GetComponentByID<SilverCheckBoxList>("2e7b2d83-cd7e-40ff-99ac-ab4dfc552d1f");

                    // Culture is set on every grid wrapper before the first query, so all later
                    // reads on these grids use the same culture setting as the rest of the class.
                    dataGridOnStartup.Culture = Culture;
                    dataGridOnValueChange.Culture = Culture;
                    triggeredDataGrid.Culture = Culture;
                    // All three grids must report loaded before any selection check, otherwise
                    // counts and selected rows could be read from a grid that has not rendered
                    // yet.
                    FrameworkUnitTestAssertion.Assert(dataGridOnStartup.IsLoaded, "Fail: Data grid is not loaded on form load");
                    FrameworkUnitTestAssertion.Assert(dataGridOnValueChange.IsLoaded, "Fail: Data grid is not loaded on form load");
                    FrameworkUnitTestAssertion.Assert(triggeredDataGrid.IsLoaded, "Fail: Data grid is not loaded on form load");
                    // On the startup grid, rows 2 and 3 are expected to come up selected from flow
                    // input without any user action.
                    FrameworkUnitTestAssertion.Assert(dataGridOnStartup.HasMultipleRowsSelected(2, 3),
                        "Multi Select: select default items not working via flow input for 'Account Type' data grid");

                    // The value-change grid starts with select-all applied, so all 5 of its rows
                    // count as selected before the test touches it.
                    FrameworkUnitTestAssertion.Assert(dataGridOnValueChange.GetSelectedRowsCount() == 5,
                        "Multi Select: 'Select All Rows' option not working on data grid");
                    FrameworkUnitTestAssertion.Assert(dataGridOnValueChange.IsHeaderCheckBoxIsChecked(),
                        "Multi Select: Header checkbox is not selected, when all rows are selected. ");
                    // SelectRow toggles the row, so on a grid with every row selected this click
                    // deselects row 3.
                    dataGridOnValueChange.SelectRow(3);

                    // After the toggle the count drops from 5 to 4, and the header checkbox must
                    // clear because not every row is selected any more.
                    FrameworkUnitTestAssertion.Assert(dataGridOnValueChange.GetSelectedRowsCount() == 4,
                        "Multi Select: Selected row count does not match on grid which has 'Select All' as true after deselecting one row");
                    FrameworkUnitTestAssertion.Assert(!dataGridOnValueChange.IsHeaderCheckBoxIsChecked(),
                        "Multi Select: Header checkbox is still selected,when all rows are not selected.");

                    // A second click on row 3 selects it again, bringing the grid back to all rows
                    // selected.
                    dataGridOnValueChange.SelectRow(3);

                    // The count check waits up to one second for the count to reach 5, since
                    // re-selecting a row may update the selection after the click returns.
                    FrameworkUnitTestAssertion.Assert(dataGridOnValueChange.MatchSelectedRowsCountWithWait(5, TimeSpan.FromSeconds(1)),
                        "Multi Select: Selected row count does not match on grid after deselecting the row and selecting again");
                    FrameworkUnitTestAssertion.Assert(dataGridOnValueChange.IsHeaderCheckBoxIsChecked(),
                        "Multi Select: Header checkbox is not selected, when all rows are selected.");

                    // A third toggle deselects row 3 again; traced from the start, 5 → 4 → 5 → 4,
                    // leaving rows 1, 2, 4 and 5 selected, which the next two assertions confirm.
                    dataGridOnValueChange.SelectRow(3);

                    FrameworkUnitTestAssertion.Assert(dataGridOnValueChange.GetSelectedRowsCount() == 4,
                        "Multi Select: Selected row count does not match on grid which has 'Select All' as true after deselecting one row");
                    FrameworkUnitTestAssertion.Assert(dataGridOnValueChange.HasMultipleRowsSelected(1,2,4,5),
                        "Rows with ids '1' , '2', '4' and '5' are displayed as selected after deslecting row id 3 only on the multi select data grid which has select all rows as true");

                    // change the selection value of the checkboxlistOnStartup, during the selection changed, datagrid will be repopulated
                    // set these names to checkbox list control(checkboxlistOnStartup), datagrid (triggeredDataGrid) will have row count as '4'
                    checkboxlistOnStartup.Selected = new string[] { "James Bond", "Owen Hale", "Nina Ford", "Carl Moss" };
                    // Setting four names on the first list should repopulate triggeredDataGrid
                    // with 4 rows; the waiting variant polls for up to one second because the
                    // repopulation runs through a data flow after the value change.
                    FrameworkUnitTestAssertion.Assert(triggeredDataGrid.TotalRowCountWithWait(4, TimeSpan.FromSeconds(1)),
                        "Multi Select: Data flow not working on data grid on value changed event of check box list control");

                    // setting selection values to 'triggeredDataGrid' via checkboxlistOnValueChange, which will run appropriate row selection flow on datagrid
                    checkboxlistOnValueChange.Selected = new string[] { "Owen Hale", "Nina Ford" };

                    // Two names on the second list are expected to map to rows 2 and 3 of the
                    // repopulated grid.
                    FrameworkUnitTestAssertion.Assert(triggeredDataGrid.HasMultipleRowsSelected(2,3),
                        "Multi Select: select default items not working on data grid, unable to select row on data grod via data flow");

                    // Replacing the list's selection with a single different name is expected to
                    // add row 4 while rows 2 and 3 stay selected, so the grid accumulates
                    // selections instead of mirroring the list.
                    checkboxlistOnValueChange.Selected = new string[] { "Carl Moss" };

                    FrameworkUnitTestAssertion.Assert(triggeredDataGrid.HasMultipleRowsSelected(2,3,4),
                        "Multi Select: select default items not working on data grid, unable to select row on data grod via data flow");
                });
        }

        /// <summary>
        /// Checks that output-all grids both receive data from a defined structure and pass the
        /// chosen row to a following form and to a sub-dialog form.
        /// </summary>
        [Test]
        public void OutputAllModeDataConsumeAndDataProduceTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The flow opens on a form with two output-all grids, of 2 and 3 rows, and moves
                // on to further forms through a submit button and a sub data flow button.
                var flowPage = new RunFlowPage(driver, "cd3f1683-ad9c-11e7-9c20-902b34b3b5cb", UserId, Password);

                // Grids here are switched to OutputAll mode, so row counts and selections are read
                // the way this mode presents them.
                var outputAllOnRadioBtn   = flowPage.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28").SetDataGridMode(DataGridMode.OutputAll);
                outputAllOnRadioBtn.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(outputAllOnRadioBtn.IsLoaded, "Fail: Data grid is not loaded on form load");

                // should have 2 rows
                var rowCount = outputAllOnRadioBtn.TotalRowCount();
                // The first grid must load with 2 rows from the defined data structure before a
                // row is chosen.
                FrameworkUnitTestAssertion.Assert(rowCount == 2, $"Output All: Not working with defined data structure, expected row count is '2' and getting {rowCount}");

                // select second row
                outputAllOnRadioBtn.SelectRow(2);

                // The second grid on the same form is expected to show 3 rows before the form is
                // submitted.
                var accountTypeOnNextForm = flowPage.GetComponentByID<SilverDynamicDataGrid>("71ad354b-0253-4237-a7fa-d1d8ec27154a").SetDataGridMode(DataGridMode.OutputAll);
                accountTypeOnNextForm.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(accountTypeOnNextForm.IsLoaded, "Fail: Data grid is not loaded on form load");

                // should have 3 rows
                rowCount = accountTypeOnNextForm.TotalRowCount();
                FrameworkUnitTestAssertion.Assert(rowCount == 3, $"Output All: Not working with account type, expected row count is '3' and getting {rowCount}");

                // clicking on submit button, which will open defined data structure form and fill the grid accordingly
                var submitButton = flowPage.GetComponentByID<SilverButton>("0fd214dd-4eb9-4905-a17b-71f6ebefd194");
                // Clicking submit starts moving to the next form, and WaitForFormSubmit blocks
                // until that form is loaded, so the lookups below find components on the new form.
                submitButton.Click();
                flowPage.WaitForFormSubmit();

                // form field data grid values are filled from parent form, its having only one row which contains values from parents form
                var parentFormValues = flowPage.GetComponentByID<SilverLabel>("111ddcef-ee45-49a6-bdc1-9617baa84c53");

                // This lookup uses the same component ID as the first grid, but after the submit
                // it resolves on the new form, where the grid holds only the row passed on from
                // the selection made before the submit.
                var definedDataFormGrid = flowPage.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28").SetDataGridMode(DataGridMode.OutputAll);
                definedDataFormGrid.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(definedDataFormGrid.IsLoaded, "Fail: Data grid is not loaded on form load");
                // should have one row.
                rowCount = definedDataFormGrid.TotalRowCount();
                // Exactly 1 row is expected, because only row 2 was selected on the previous form
                // and only that row is passed on.
                FrameworkUnitTestAssertion.Assert(rowCount == 1, $"Unable to map selected row values on data grid with output all mode for 'Defined Data Structure' expected row count is '1' and getting '{rowCount}'");
                // Cell checks take a 1-based row number, a column name and the expected text; row
                // 1 here is the single row that was passed on.
                FrameworkUnitTestAssertion.Assert(definedDataFormGrid.IsCellValueMatched(1, "Address", "Banglore"), "Data on grid does not match. Selected row is not passed as ouput on second form. Expected value is 'Banglore' for 'Address' column.");

                // The 3-row grid on this form is looked up again by ID after the submit and
                // checked to still have its 3 rows.
                var accountTypeOnParentForm = flowPage.GetComponentByID<SilverDynamicDataGrid>("71ad354b-0253-4237-a7fa-d1d8ec27154a").SetDataGridMode(DataGridMode.OutputAll);
                accountTypeOnParentForm.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(accountTypeOnParentForm.IsLoaded, "Fail: Data grid is not loaded on form load");
                // should have 3 rows
                rowCount = accountTypeOnParentForm.TotalRowCount();
                FrameworkUnitTestAssertion.Assert(rowCount == 3, $"Unable to map values on data grid with output all mode for 'Account type' expected row count is '3' and getting '{rowCount}'");

                // clicking on sub data flow button, which will open sub- dialog form and pass the data accordingly
                var subDataFlowButton = flowPage.GetComponentByID<SilverSubDataFlowButton>("671a6490-dba3-4328-8d34-25827d833279");

                // select the second row and click on submit button
                accountTypeOnParentForm.SelectRow(2);
                // Row 2 is selected before the click, so the sub data flow receives that row when
                // the sub-dialog form opens.
                subDataFlowButton.Click();
                // The wait after the click is needed before looking up the grid on the sub-dialog
                // form, or the lookup could run against the parent form.
                flowPage.WaitForFormSubmit();

                // waiting for flow operation to be completed and check, parent form grid is updated or not
                var accountNumberGridOnSubForm = flowPage.GetComponentByID<SilverDynamicDataGrid>("3f19d50a-ec8b-4b6f-825e-a050584c2460");
                // This grid gets only Culture before it is read, and its row count is polled for
                // up to one second because it is filled by the sub data flow.
                accountNumberGridOnSubForm.Culture = Culture;
                // making sure that row count is 1 on account number grid of the sub dialog form.
                FrameworkUnitTestAssertion.Assert(accountNumberGridOnSubForm.TotalRowCountWithWait(1, TimeSpan.FromSeconds(1)), $"Row count on the data grid on sub dialog form does not match which is mapped to the selected row from output all grid. Expected is '1' and getting '{accountNumberGridOnSubForm.TotalRowCount()}'");
                // The sub-dialog grid is expected to hold a single row whose column value comes
                // from the row selected on the parent grid.
                FrameworkUnitTestAssertion.Assert(accountNumberGridOnSubForm.IsCellValueMatched(1, "AccountID", "DESIGNER ACCOUNT"), "Data on grid does not match. Selected row is not passed as ouput on sub-dialog form. Expected value is 'DESIGNER ACCOUNT' for 'AccountID' column.");
            });
        }


        /// <summary>
        /// Checks that output-all grids are filled by data flows in several ways: at startup from
        /// flow inputs, on auto-run, on a checkbox list value change, on an event button click, and
        /// on row selection in another grid.
        /// </summary>
        [Test]
        public void OutputAllModeDataFlowTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Every grid checked in this test sits on the single form this flow opens; no
                // submit happens here.
                var flowPage = new RunFlowPage(driver, "cd3f16a7-ad9c-11e7-9c20-902b34b3b5cb", UserId, Password);

                // dataflow taking data from flow inputs
                var dataGridOnStartup = flowPage.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28").SetDataGridMode(DataGridMode.OutputAll);
                dataGridOnStartup.Culture = Culture;
                // The startup grid is filled before the page settles, so the plain IsLoaded check
                // and an immediate row count of 5 are enough.
                FrameworkUnitTestAssertion.Assert(dataGridOnStartup.IsLoaded, "Fail: Data grid which gets data via data flow at startup is not loaded");
                // should have 5 rows
                var rowCount = dataGridOnStartup.TotalRowCount();
                FrameworkUnitTestAssertion.Assert(rowCount == 5, $"Data flow not working on data grid with output all mode for 'Run at Startup' scenario, expected row count is '5' and getting '{rowCount}'");

                // triggered dataflow at auto run
                var dataGridAutoRun = flowPage.GetComponentByID<SilverDynamicDataGrid>("ff1d360b-49c1-47fe-b0a5-598dcad792ef").SetDataGridMode(DataGridMode.OutputAll);
                // The auto-run grid is filled by a separate triggered flow, so its count of 3 is
                // polled for up to two seconds instead of read once.
                dataGridAutoRun.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(dataGridAutoRun.TotalRowCountWithWait(3, TimeSpan.FromSeconds(2)), $"Data flow not working on data grid with output all mode for 'Auto Run' scenario, expected row count is '3' and getting '{dataGridAutoRun.TotalRowCount()}'");

                // dataflow taking selection values from checkbox list, sets selection values via value changed
                var lstBox = flowPage.GetComponentByID<SilverCheckBoxList>("cc80c097-befd-411b-a193-c3bcbc92827e");
                // Setting three names on the list starts the value-changed flow that fills the
                // multi-select grid, and that grid's count of 3 is then polled.
                lstBox.Selected = new string[] { "James Bond", "Owen Hale", "Carl Moss" };
                var dataGridMultiSelect = flowPage.GetComponentByID<SilverDynamicDataGrid>("800582fc-2092-45b8-b2ea-915b60c064db").SetDataGridMode(DataGridMode.OutputAll);
                dataGridMultiSelect.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(dataGridMultiSelect.TotalRowCountWithWait(3, TimeSpan.FromSeconds(1)), $"Data flow not working on data grid with multi select mode for 'Value changed' event , expected row count is '3' and getting '{dataGridMultiSelect.TotalRowCount()}'"); ;

                // datagrid via event button
                var eventButton = flowPage.GetComponentByID<SilverEventButton>("852d1d77-4f2d-47c1-8cb4-fe1b5d46201a");
                // The click has to come before the lookup and the wait, because the
                // event-triggered flow is what fills this grid with its 3 rows.
                eventButton.Click();
                var dataGridOnEventTriggered = flowPage.GetComponentByID<SilverDynamicDataGrid>("3cf9e237-ae5e-47b5-b4f4-884212b004bd").SetDataGridMode(DataGridMode.OutputAll);
                dataGridOnEventTriggered.Culture = Culture;
                // data flow on a datagrid(which binds in an event triggered flow)
                FrameworkUnitTestAssertion.Assert(dataGridOnEventTriggered.TotalRowCountWithWait(3, TimeSpan.FromSeconds(2)), $"Data flow not working on data grid with output all mode for 'triggerd' event by click on event button, expected row count is '3' and getting '{dataGridOnEventTriggered.TotalRowCount()}'");

                // This grid is filled only when a row is selected in the grid whose rows came from
                // the checkbox list, so it has to be in place before that selection.
                var dataGridOnSelectionChange = flowPage.GetComponentByID<SilverDynamicDataGrid>("17fb820a-eff1-488c-8502-55bd1b8155a9").SetDataGridMode(DataGridMode.OutputAll);
                dataGridOnSelectionChange.Culture = Culture;
                // getting a row on selection changed (output all mode), after selecting, one rows should appear on other outputall data grid
                dataGridMultiSelect.SelectRow(2);
                // Selecting row 2 of the three-row grid should place exactly that one row in this
                // grid, so the count is polled for 1 and the FullName cell of its first row is
                // then compared.
                FrameworkUnitTestAssertion.Assert(dataGridOnSelectionChange.TotalRowCountWithWait(1, TimeSpan.FromSeconds(2)), $"Data flow not working on row selection of output all mode data grid, expected row count is '1' and getting '{dataGridOnSelectionChange.TotalRowCount()}'"); ;
                FrameworkUnitTestAssertion.Assert(dataGridOnSelectionChange.IsCellValueMatched(1, "FullName", "Owen Hale"), "Data flow not working on row selection of output all mode data grid, unable to map values on data grid with output all mode expected value is 'Owen Hale' for 'FullName' column of first row");

            });
        }

        /// <summary>
        /// Checks fatal and then warning validation on output-all grids across five triggers (form
        /// load, value change, event button, a rule set from the flow, and all outcomes on submit).
        /// On each trigger a bad selection must raise the message and a good selection must clear
        /// it.
        /// </summary>
        [Test]
        public void OutputAllModeValidationTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The first form holds the fatal-validation grids; after it is submitted with
                // every rule met, the next form holds the warning-validation grids under the same
                // component IDs.
                var flowPage = new RunFlowPage(driver, "cd3f161c-ad9c-11e7-9c20-902b34b3b5cb", UserId,
                    Password);
                // adding a description string, which will be helpful if a test fails with output all, because we have three grids having 'output all' mode in each form
                // will get specific message, like 'Warning validation still present after satisfying the rule, expected is validation have gone from flow' in case of output all selected mode grid assertion failure
                var description = "Output All";

                // The five grids are looked up by ID and set to OutputAll before any validation
                // check, one grid for each trigger.
                var fatalMandatoryValidationGridOnStartup = flowPage.GetComponentByID<SilverDynamicDataGrid>("5b52b8e1-1e5f-4a7f-85c0-7b77aa52f930").SetDataGridMode(DataGridMode.OutputAll);
                var fatalMandatoryValidationGridOnValueChange = flowPage.GetComponentByID<SilverDynamicDataGrid>("f8ce784d-eac2-4f8d-b704-8ad59b37d651").SetDataGridMode(DataGridMode.OutputAll);
                var fatalMandatoryValidationGridOnTriggered = flowPage.GetComponentByID<SilverDynamicDataGrid>("cdfe2aae-3284-48a6-bd35-e6501d2ccd1a").SetDataGridMode(DataGridMode.OutputAll);
                var fatalMandatoryValidationGridOnOutcome = flowPage.GetComponentByID<SilverDynamicDataGrid>("3238a387-8af1-48da-b3cf-9fb3f9d63366").SetDataGridMode(DataGridMode.OutputAll);
                var fatalMandatoryValidationGridByFlow = flowPage.GetComponentByID<SilverDynamicDataGrid>("3710a194-ab3e-433e-84cb-0a553c550d2b").SetDataGridMode(DataGridMode.OutputAll);

                // The event button re-runs the triggered validation and the submit button checks
                // the all-outcomes rule, so both are clicked again after the selection changes.
                var triggerEventBtn = flowPage.GetComponentByID<SilverEventButton>("5a577bd6-a835-47db-ad60-51dddd8eeb08");
                var submitButton = flowPage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");

                fatalMandatoryValidationGridOnStartup.Culture = Culture;
                fatalMandatoryValidationGridOnValueChange.Culture = Culture;
                fatalMandatoryValidationGridOnTriggered.Culture = Culture;
                fatalMandatoryValidationGridOnOutcome.Culture = Culture;
                fatalMandatoryValidationGridByFlow.Culture = Culture;

                // modeString only appears in the message of the final warning-outcome assertion.
                var modeString = "defined data structure";

                // Fatal Mandatory validation tests
                // testing fatal mandatory validation broken on form load
                FrameworkUnitTestAssertion.Assert(fatalMandatoryValidationGridOnStartup.HasValidationWithMessage("Validation rule gets broken on form load"),
                    $"{description}: Fatal validation not working, expected is validation is applied on form load on data grid.");

                // closing of validation message, when rule is satisfied
                fatalMandatoryValidationGridOnStartup.SelectRow(4);
                // WaitUntilAllValidationsGone polls until the message disappears, because the rule
                // is checked again after the row 4 selection and not at once.
                FrameworkUnitTestAssertion.Assert(fatalMandatoryValidationGridOnStartup.WaitUntilAllValidationsGone(),
                    $"{description}: Fatal validation still present after satisfying the rule, expected is validation have gone from data grid");

                // testing fatal mandatory validation broken on value changed event
                fatalMandatoryValidationGridOnValueChange.SelectRow(2);
                // Selecting row 2 breaks the value-changed rule, and the next assertion needs the
                // exact message text shown for it.
                FrameworkUnitTestAssertion.Assert(fatalMandatoryValidationGridOnValueChange.HasValidationWithMessage("Validation Rule Broken on value changed event"),
                    $"{description}: Fatal validation not working, expected is validation is applied on value changed event.");

                // closing of validation message, when rule is satisfied
                fatalMandatoryValidationGridOnValueChange.SelectRow(4);
                FrameworkUnitTestAssertion.Assert(fatalMandatoryValidationGridOnValueChange.WaitUntilAllValidationsGone(),
                    $"{description}: Fatal validation still present after satisfying the rule, expected is validation have gone from data grid on value changed event");

                // testing fatal mandatory validation on triggered event
                triggerEventBtn.Click();
                // The triggered rule is checked only when the event button is clicked, so the
                // first click (without a valid selection) is what makes the message appear.
                FrameworkUnitTestAssertion.Assert(fatalMandatoryValidationGridOnTriggered.HasValidationWithMessage("Validation Rule Broken by triggered on event button click"),
                    $"{description}: Fatal validation not working, expected is validation is applied on triggered event.");

                // closing of validation message, when rule is satisfied
                fatalMandatoryValidationGridOnTriggered.SelectRow(4);
                // After row 4 is selected the button is clicked again, because the triggered rule
                // is checked only on the click and the message would otherwise stay.
                triggerEventBtn.Click();
                FrameworkUnitTestAssertion.Assert(fatalMandatoryValidationGridOnTriggered.WaitUntilAllValidationsGone(),
                    $"{description}: Fatal validation still present after satisfying the rule, expected is validation have gone from data grid on triggered event");

                // testing fatal mandatory validation , validation set from flow 
                fatalMandatoryValidationGridByFlow.SelectRow(2);
                // For the rule set from the flow, row 2 breaks it and the message text comes from
                // the flow itself.
                FrameworkUnitTestAssertion.Assert(fatalMandatoryValidationGridByFlow.HasValidationWithMessage("Selected employee should be permanant"),
                    $"{description}: Fatal validation not working, expected is validation is applied from flow.");

                // Selecting row 1 satisfies the flow-set rule here; on the warning form the valid
                // and invalid rows are the other way round (4 breaks it, 2 satisfies it).
                fatalMandatoryValidationGridByFlow.SelectRow(1);
                FrameworkUnitTestAssertion.Assert(fatalMandatoryValidationGridByFlow.WaitUntilAllValidationsGone(),
                    $"{description}: Fatal validation still present after satisfying the rule, expected is validation have gone from flow");

                // testing fatal mandatory validation broken on all outcome scenario
                fatalMandatoryValidationGridOnOutcome.SelectRow(2);
                // Submitting with row 2 selected must fail the all-outcomes rule and keep the form
                // open so the message can be read.
                submitButton.Click();
                // This failure message has no description prefix, unlike the other assertions in
                // this test.
                FrameworkUnitTestAssertion.Assert(fatalMandatoryValidationGridOnOutcome.HasValidationWithMessage("Validation Rule Broken at all outcome scenario"),
                    "Fatal validation not working, expected is validation is applied on  all outcomes by clicking on submit button");

                // closing of validation message, when rule is satisfied and submit the form, so that next form will be loaded.
                fatalMandatoryValidationGridOnOutcome.SelectRow(4);
                // Row 4 satisfies the outcome rule, so this submit goes through, and
                // WaitForFormSubmit must finish before the warning-form lookups below run.
                submitButton.Click();
                flowPage.WaitForFormSubmit();

                // warning validations
                var warningValidationLabel = flowPage.GetComponentByID<SilverLabel>("791c6f69-f89d-4dea-9924-cea0cdcc71b4");
                // The same component IDs as the fatal grids are looked up again after the submit,
                // so these wrappers point at the controls on the warning-validation form.
                var warningValidationGridOnStartup = flowPage.GetComponentByID<SilverDynamicDataGrid>("5b52b8e1-1e5f-4a7f-85c0-7b77aa52f930").SetDataGridMode(DataGridMode.OutputAll);
                var warningValidationGridOnValueChange = flowPage.GetComponentByID<SilverDynamicDataGrid>("f8ce784d-eac2-4f8d-b704-8ad59b37d651").SetDataGridMode(DataGridMode.OutputAll);
                var warningValidationGridOnTriggered = flowPage.GetComponentByID<SilverDynamicDataGrid>("cdfe2aae-3284-48a6-bd35-e6501d2ccd1a").SetDataGridMode(DataGridMode.OutputAll);
                var warningValidationGridOnOutcome = flowPage.GetComponentByID<SilverDynamicDataGrid>("3238a387-8af1-48da-b3cf-9fb3f9d63366").SetDataGridMode(DataGridMode.OutputAll);
                var warningValidationGridByFlow = flowPage.GetComponentByID<SilverDynamicDataGrid>("3710a194-ab3e-433e-84cb-0a553c550d2b").SetDataGridMode(DataGridMode.OutputAll);

                // The button wrappers are fetched again for the same reason: the earlier ones were
                // looked up on the form that has just been submitted.
                var warningTriggerEventBtn = flowPage.GetComponentByID<SilverEventButton>("5a577bd6-a835-47db-ad60-51dddd8eeb08");
                var warningSubmitButton = flowPage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");

                // Culture has to be set again because these are new wrappers, separate from the
                // ones configured for the fatal form.
                warningValidationGridOnStartup.Culture = Culture;
                warningValidationGridOnValueChange.Culture = Culture;
                warningValidationGridOnTriggered.Culture = Culture;
                warningValidationGridOnOutcome.Culture = Culture;
                warningValidationGridByFlow.Culture = Culture;


                // testing warning mandatory validation broken on form load
                FrameworkUnitTestAssertion.Assert(warningValidationGridOnStartup.HasValidationWithMessage("Warning validation rule gets broken on form load"),
                    $"{description}: Warning validation not working, expected is validation is applied on form load on data grid");

                // closing of validation message
                warningValidationGridOnStartup.SelectRow(4);
                // A warning message is expected to clear the same way a fatal one does once row 4
                // is selected, and it is polled in the same way.
                FrameworkUnitTestAssertion.Assert(warningValidationGridOnStartup.WaitUntilAllValidationsGone(),
                    $"{description}: Warning validation still present after satisfying the rule, expected is validation have gone from data grid");

                // testing Warning mandatory validation broken on value changed event
                warningValidationGridOnValueChange.SelectRow(2);
                // Row 2 breaks the warning value-changed rule, just as it broke the fatal one on
                // the previous form.
                FrameworkUnitTestAssertion.Assert(warningValidationGridOnValueChange.HasValidationWithMessage("Warning Validation Rule Broken on value changed event"),
                    $"{description}: Warning validation not working, expected is validation is applied on value changed event.");

                // closing of validation message, when rule is satisfied
                warningValidationGridOnValueChange.SelectRow(4);
                FrameworkUnitTestAssertion.Assert(warningValidationGridOnValueChange.WaitUntilAllValidationsGone(),
                    $"{description}: Warning validation still present after satisfying the rule, expected is validation have gone from data grid on value changed event");

                // testing Warning mandatory validation on triggered event
                warningValidationGridOnTriggered.SelectRow(2);
                // Unlike the fatal case, row 2 is selected before the first click, so the
                // triggered warning is raised by an explicit bad selection.
                warningTriggerEventBtn.Click();
                FrameworkUnitTestAssertion.Assert(warningValidationGridOnTriggered.HasValidationWithMessage("Warning Validation Rule Broken by triggered on event button click"),
                    $"{description}: Warning validation not working, expected is validation is applied on triggered event.");

                // closing of validation message, when rule is satisfied
                warningValidationGridOnTriggered.SelectRow(4);
                // Row 4 and a second click are both needed to clear the triggered warning, for the
                // same reason as on the fatal form.
                warningTriggerEventBtn.Click();
                FrameworkUnitTestAssertion.Assert(warningValidationGridOnTriggered.WaitUntilAllValidationsGone(),
                    $"{description}: Warning validation still present after satisfying the rule, expected is validation have gone from data grid on triggered event");

                // testing Warning mandatory validation, validation set from flow 
                warningValidationGridByFlow.SelectRow(4);
                // On this form row 4 breaks the flow-set warning rule; the fatal flow rule on the
                // previous form was broken by row 2.
                FrameworkUnitTestAssertion.Assert(warningValidationGridByFlow.HasValidationWithMessage("Selected employee Should not be permanent"),
                    $"{description}: Warning validation not working, expected is validation is applied from flow.");

                // Selecting row 2 satisfies the flow-set warning rule, and its message should then
                // clear.
                warningValidationGridByFlow.SelectRow(2);
                FrameworkUnitTestAssertion.Assert(warningValidationGridByFlow.WaitUntilAllValidationsGone(),
                    $"{description}: Warning validation still present after satisfying the rule, expected is validation have gone from flow");

                // testing Warning mandatory validation broken on all outcome scenario
                warningValidationGridOnOutcome.SelectRow(2);
                // Submitting with row 2 is expected to raise the all-outcomes warning; the test
                // ends here without fixing the selection or submitting again.
                warningSubmitButton.Click();
                FrameworkUnitTestAssertion.Assert(warningValidationGridOnOutcome.HasValidationWithMessage("Warning Validation Rule Broken at all outcome scenario"),
                    $"Warning validation not working on data grid with {modeString}, expected is validation is applied on  all outcomes by clicking on submit button");
            });
        }

    }

}
