/*
 * Drives two flow pages in a browser to check advanced data grids set to OutputAll mode.
 * OutputAllModeValidationTest works through one form's grids, whose fatal validation rules fire on
 * form load, on row selection, on an outcome click, from a flow rule source and from a required
 * setting. It then submits that form and runs similar checks on the next form, whose grids use
 * warning validations. RowSelectionTest checks which parent-grid row is selected after an event
 * button moves a row to a child grid and after a remove button deletes one. Every step looks a
 * component up by id on the page model, acts on it, and asserts the result through
 * FrameworkUnitTestAssertion.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using NUnit.Framework;
using FrameworkUnitTestAssertion = TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion;
using AdvancedDataGridMode = JaltaTec.UnitTests.Web.PageModels.Controls.AdvancedDataGridMode;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    public partial class SilverAdvancedDataGridTest 
    {
        /// <summary>
        /// Checks fatal and then warning validation behaviour of OutputAll grids on two forms. The
        /// steps run in a fixed order: grids on the first form are read until the form is
        /// submitted, and grids on the second form are looked up only after that submit completes.
        /// </summary>
        [Test()]
        public void OutputAllModeValidationTest()
        {
            // RunTest hands the browser driver to the lambda. The whole scenario runs inside it,
            // so every page model and component below is tied to that one driver.
            WebTestRunner.RunTest(driver =>
             {
                 // Opens the flow by its id and signs in with the class's UserId and Password.
                 // RowSelectionTest opens its flow without credentials.
                 RunFlowPage pageModel = new RunFlowPage(driver, "c2579715-b66f-11e8-9c40-902b34b3f4ae", UserId, Password);
                 // Formats the enum value once so that every failure message below starts with the
                 // grid mode being tested.
                 string pageMode = $"{AdvancedDataGridMode.OutputAll}";
                 SilverButton submitBtn = pageModel.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");
                 // SetDataGridMode returns the grid, so each grid is fetched and switched to
                 // OutputAll mode in a single expression before it is stored.
                 SilverAdvancedDataGrid requiredValOpDataGrid = pageModel.GetComponentByID<SilverAdvancedDataGrid>("0199a3c3-4416-48d6-bd68-69c83f431e14").SetDataGridMode(AdvancedDataGridMode.OutputAll);
                 SilverAdvancedDataGrid evtButtonValOpDataGrid = pageModel.GetComponentByID<SilverAdvancedDataGrid>("3ac26a8b-4311-481d-ae27-918f3313cae7").SetDataGridMode(AdvancedDataGridMode.OutputAll);
                 SilverAdvancedDataGrid warningValOpDataGrid = pageModel.GetComponentByID<SilverAdvancedDataGrid>("e00ca6a0-cc29-469b-80be-be1c0fba14af").SetDataGridMode(AdvancedDataGridMode.OutputAll);
                 SilverAdvancedDataGrid outcomeValOpDataGrid = pageModel.GetComponentByID<SilverAdvancedDataGrid>("11b51cef-e996-4e26-84af-e5a0bb249d99").SetDataGridMode(AdvancedDataGridMode.OutputAll);
                 SilverAdvancedDataGrid ruleSorceValOpDataGrid = pageModel.GetComponentByID<SilverAdvancedDataGrid>("a060cd04-8301-4dd7-8b3c-a0d5c068f3ea").SetDataGridMode(AdvancedDataGridMode.OutputAll);
                 SilverDynamicDataGridAddButton dataGridAddButton = pageModel.GetComponentByID<SilverDynamicDataGridAddButton>("731e34f5-77b4-4b3d-9ceb-ec2a9e2549f9");
                 
                 // Each grid gets the test's Culture before any check reads from it. The second
                 // form's grids get the same setting later.
                 requiredValOpDataGrid.Culture = Culture;
                 evtButtonValOpDataGrid.Culture = Culture;
                 warningValOpDataGrid.Culture = Culture;
                 outcomeValOpDataGrid.Culture = Culture;
                 ruleSorceValOpDataGrid.Culture = Culture;

                 // All five grids must show their grid view before any validation check. A failed
                 // check here stops the run before the validation checks give less clear failures.
                 FrameworkUnitTestAssertion.Assert(
                   requiredValOpDataGrid.AdvancedGridView.IsViewLoaded(),
                   "Advanced Data Grid with validation on form load does not loaded with grid view");
                 FrameworkUnitTestAssertion.Assert(
                  evtButtonValOpDataGrid.AdvancedGridView.IsViewLoaded(),
                  "Advanced Data Grid which triggers rule on selection change does not loaded with grid view");
                 FrameworkUnitTestAssertion.Assert(
                  warningValOpDataGrid.AdvancedGridView.IsViewLoaded(),
                  "Advanced Data Grid which has required validation does not loaded with grid view");
                 FrameworkUnitTestAssertion.Assert(
                  outcomeValOpDataGrid.AdvancedGridView.IsViewLoaded(),
                  "Advanced Data Grid which triggers rule on outcome does not loaded with grid view");
                 FrameworkUnitTestAssertion.Assert(
                  ruleSorceValOpDataGrid.AdvancedGridView.IsViewLoaded(),
                  "Advanced Data Grid which uses rule source as flow does not loaded with grid view");

                 // On load, the required-validation grid must show nothing. Its required
                 // validation is expected only later, after the outcome clicks.
                 FrameworkUnitTestAssertion.Assert(
                  !warningValOpDataGrid.HasValidations(), 
                  $"{pageMode}: Required validation is displayed on the data grid on form load which is not expected");
                 // The first grid's rule is broken as soon as the form loads, so its message must
                 // already be present with no user action.
                 FrameworkUnitTestAssertion.Assert(
                  requiredValOpDataGrid.HasValidationWithMessage("Validation rule gets broken on form load"), 
                  $"{pageMode}: On form load, Fatal validation applied on data grid is not displayed");
                 
                 // Selecting the row with id "3" satisfies the load-time rule.
                 // WaitUntilAllValidationsGone returns a boolean after waiting, so the assertion
                 // fails only if the message never clears.
                 requiredValOpDataGrid.AdvancedGridView.SelectRowById("3");
                 FrameworkUnitTestAssertion.Assert(
                   requiredValOpDataGrid.WaitUntilAllValidationsGone(), 
                   $"{pageMode}: Validation rule does not get trigger by event 'RunRuleOnValueChange', Fatal validation still present on data grid even after satisfying the rule");
                 // No action is taken on this grid first. Its validation is expected from the row
                 // it already has selected when the form opens.
                 FrameworkUnitTestAssertion.Assert(
                   evtButtonValOpDataGrid.HasValidationWithMessage("Validation Rule Broken by triggered on event button click"), 
                   $"{pageMode}: Fatal validation not working on data grid which has first row as default selected, expected is validation when rule evaluates as false.");

                 // Choosing row "3" fires the rule again through selection change. This time it
                 // passes, so the message must disappear.
                 evtButtonValOpDataGrid.AdvancedGridView.SelectRowById("3");
                 FrameworkUnitTestAssertion.Assert(
                   evtButtonValOpDataGrid.WaitUntilAllValidationsGone(), 
                   $"{pageMode}: Fatal validation is still visible on data grid with even after satisfying the rule, when validation rule gets triggers on selection change event");

                 // Selecting row "1" on the flow-sourced grid must break the rule and show its
                 // message. Selecting row "0" next must clear it, so the order of these two
                 // selections matters.
                 ruleSorceValOpDataGrid.AdvancedGridView.SelectRowById("1");
                 FrameworkUnitTestAssertion.Assert(
                   ruleSorceValOpDataGrid.HasValidationWithMessage("Selected employee should be permanant"), 
                   $"{pageMode}: Fatal validation is not displayed on data grid, when flow is used as validation source for the rule.");

                 ruleSorceValOpDataGrid.AdvancedGridView.SelectRowById("0");
                 FrameworkUnitTestAssertion.Assert(
                   ruleSorceValOpDataGrid.WaitUntilAllValidationsGone(), 
                   $"{pageMode}: Fatal validation is still present on data grid with after satisfying the rule, when flow is used as validation source for the rule");

                 // The first outcome click runs the outcome-triggered rule against the row
                 // currently selected in the outcome grid, which must produce its fatal message.
                 submitBtn.ScrollAndClick(); 
                 FrameworkUnitTestAssertion.Assert(
                   outcomeValOpDataGrid.HasValidationWithMessage("Validation Rule Broken at all outcome scenario"), 
                   $"{pageMode}: Fatal validation is not displayed on the data grid, validation rule does not gets triggers when clicked on the outcome path");
                 // Selecting row "3" makes the outcome rule pass on the next click. The selection
                 // is confirmed with a wait of up to 4 seconds so the second click does not run
                 // against the old selection.
                 outcomeValOpDataGrid.AdvancedGridView.SelectRowById("3");
                 FrameworkUnitTestAssertion.Assert(
                     outcomeValOpDataGrid.AdvancedGridView.HasRowSelectedWithWait("3", System.TimeSpan.FromSeconds(4)), 
                     $"Fail : Unable to select row by clicking on the text on the cell");
                 // The second outcome click re-evaluates the rule with row "3" selected. Grids on
                 // this same form are read afterwards, so the test expects the form to stay in
                 // place at this point.
                 submitBtn.ScrollAndClick();
                 FrameworkUnitTestAssertion.Assert(
                   outcomeValOpDataGrid.WaitUntilAllValidationsGone(), 
                   $"{pageMode}: Fatal validation still present on data grid even after satisfying the rule, validation rule does not gets triggers when clicked on the outcome path");

                 // After the outcome clicks, the required grid must report a required validation
                 // for the name passed here.
                 FrameworkUnitTestAssertion.Assert(
                   warningValOpDataGrid.HasRequiredValidation("requiredValidationop"), 
                   $"{pageMode}: Required validation not working on data grid");

                 // The add button opens an "Add" property-grid dialog. Two string editors, found
                 // by their data labels, are filled in and submitted to create one row in the
                 // required grid.
                 dataGridAddButton.Click();
                 PropertyGridDialog propertyGridDialog = new PropertyGridDialog(pageModel, "Add", true, true);
                 StringEditor stringEditorAddress = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Address");
                 stringEditorAddress.Text = "Delhi";
                 StringEditor stringEditorFullName = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("FullName");
                 stringEditorFullName.Text = "Bob";
                 propertyGridDialog.SubmitValueOnPropertyGrid();
                 propertyGridDialog.PropertyGrid.IsPropertyGridClosed();
                 // Expecting exactly one row means the required grid had none before this add. The
                 // message calls GetDataRowsCount after the up-to-5-second wait has been
                 // evaluated, so it reports the count seen after waiting.
                 FrameworkUnitTestAssertion.Assert(
                    warningValOpDataGrid.AdvancedGridView.MatchDataRowsCountWithWait(1, System.TimeSpan.FromSeconds(5)),
                   $"Fail: Data row count does not match after adding new row via Data Grid Add button, Expected: '1' and Getting: '{warningValOpDataGrid.AdvancedGridView.GetDataRowsCount()}'");
                 // Having at least one row satisfies the required rule, so its validation must
                 // clear.
                 FrameworkUnitTestAssertion.Assert(
                   warningValOpDataGrid.WaitUntilAllValidationsGone(), 
                   $"{pageMode}: Required validation is still present on required data grid even after adding new row");

                 // WaitForFormSubmit must finish before the next form's components are looked up.
                 // Otherwise the lookups below could bind to elements of the form being left.
                 submitBtn.Click();
                 pageModel.WaitForFormSubmit();

                 SilverLabel warningFormLabel = pageModel.GetComponentByID<SilverLabel>("5af000fc-5d5e-4ae0-aef5-4fe9445b2566");
                 // Uses the same id as submitBtn but is fetched again after the submit, so it
                 // refers to the button on the form now shown.
                 SilverButton warningSubmitBtn = pageModel.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");
                 SilverAdvancedDataGrid warningFormLoadDataGrid = pageModel.GetComponentByID<SilverAdvancedDataGrid>("3cc34dab-f607-44e8-b7e3-7dcfeffd0cc4").SetDataGridMode(AdvancedDataGridMode.OutputAll);
                 SilverAdvancedDataGrid warningEvtButtonDataGrid = pageModel.GetComponentByID<SilverAdvancedDataGrid>("0679ff5b-9417-4647-bd12-edb2781dcdc2").SetDataGridMode(AdvancedDataGridMode.OutputAll);
                 SilverAdvancedDataGrid warningRequiredDataGrid = pageModel.GetComponentByID<SilverAdvancedDataGrid>("82d59a73-205a-4678-9bbd-96b36a553a7f").SetDataGridMode(AdvancedDataGridMode.OutputAll);
                 SilverAdvancedDataGrid warningOutcomeDataGrid = pageModel.GetComponentByID<SilverAdvancedDataGrid>("a1565038-ea75-4aa0-9601-01c64935c991").SetDataGridMode(AdvancedDataGridMode.OutputAll);
                 SilverAdvancedDataGrid warningRuleSourceDataGrid = pageModel.GetComponentByID<SilverAdvancedDataGrid>("614a3d8f-1341-4f50-84cb-2291325ed2e4").SetDataGridMode(AdvancedDataGridMode.OutputAll);

                 warningFormLoadDataGrid.Culture = Culture;
                 warningEvtButtonDataGrid.Culture = Culture;
                 warningRequiredDataGrid.Culture = Culture;
                 warningOutcomeDataGrid.Culture = Culture;
                 warningRuleSourceDataGrid.Culture = Culture;

                 // As on the first form, every warning grid must show its grid view before its
                 // messages are checked.
                 FrameworkUnitTestAssertion.Assert(
                   warningFormLoadDataGrid.AdvancedGridView.IsViewLoaded(),
                   "Advanced Data Grid with validation on form load does not loaded with grid view");
                 FrameworkUnitTestAssertion.Assert(
                   warningEvtButtonDataGrid.AdvancedGridView.IsViewLoaded(),
                   "Advanced Data Grid which triggers rule on selection change does not loaded with grid view");
                 FrameworkUnitTestAssertion.Assert(
                   warningRequiredDataGrid.AdvancedGridView.IsViewLoaded(),
                   "Advanced Data Grid which has required validation does not loaded with grid view");
                 FrameworkUnitTestAssertion.Assert(
                   warningOutcomeDataGrid.AdvancedGridView.IsViewLoaded(),
                   "Advanced Data Grid which triggers rule on outcome does not loaded with grid view");
                 FrameworkUnitTestAssertion.Assert(
                   warningRuleSourceDataGrid.AdvancedGridView.IsViewLoaded(),
                   "Advanced Data Grid which uses rule source as flow does not loaded with grid view");

                 // The load-time warning rule mirrors the first form's load-time fatal rule. Its
                 // message must be visible at once, and selecting row "3" must clear it.
                 FrameworkUnitTestAssertion.Assert(
                   warningFormLoadDataGrid.HasValidationWithMessage("Warning validation rule gets broken on form load"),
                   $"{pageMode}: On form load, Warning validation applied on data grid is not displayed");

                 warningFormLoadDataGrid.AdvancedGridView.SelectRowById("3");
                 FrameworkUnitTestAssertion.Assert(
                   warningFormLoadDataGrid.WaitUntilAllValidationsGone(),
                   $"{pageMode}: Warning validation still present on data grid even after satisfying the rule, expected is validation have gone from data grid");
                 // As with the fatal event-button grid, this warning is expected from the row
                 // already selected when the form opens. Selecting row "3" then clears it.
                 FrameworkUnitTestAssertion.Assert(
                   warningEvtButtonDataGrid.HasValidationWithMessage("Warning Validation Rule Broken by triggered on event button click"),
                   $"{pageMode}: Warning validation not working on data grid which has first row as default selected, expected is validation when rule evaluates as false.");

                 warningEvtButtonDataGrid.AdvancedGridView.SelectRowById("3");
                 FrameworkUnitTestAssertion.Assert(
                   warningEvtButtonDataGrid.WaitUntilAllValidationsGone(),
                   $"{pageMode}: Warning validation is still visible on data grid with even after satisfying the rule, when validation rule gets triggers on selection change event");

                 // The first click here must raise the outcome-triggered warning message on the
                 // outcome grid.
                 warningSubmitBtn.Click();
                 FrameworkUnitTestAssertion.Assert(
                   warningOutcomeDataGrid.HasValidationWithMessage("Warning Validation Rule Broken at all outcome scenario"),
                   $"{pageMode}: Warning validation is not displayed on the data grid, validation rule does not gets triggers when clicked on the outcome path");
                 // Row "3" is selected and confirmed, with a wait of up to 4 seconds, before
                 // clicking again. The rule then passes and the warning must clear.
                 warningOutcomeDataGrid.AdvancedGridView.SelectRowById("3");
                 FrameworkUnitTestAssertion.Assert(
                     warningOutcomeDataGrid.AdvancedGridView.HasRowSelectedWithWait("3", System.TimeSpan.FromSeconds(4)),
                     $"Fail : Unable to select row by clicking on the text on the cell");
                 warningSubmitBtn.Click();
                 FrameworkUnitTestAssertion.Assert(
                   warningOutcomeDataGrid.WaitUntilAllValidationsGone(),
                   $"{pageMode}: Warning validation still present on data grid even after satisfying the rule, validation rule does not gets triggers when clicked on the outcome path");
             });
        }

        /// <summary>
        /// Checks that the parent grid's row selection moves as expected while rows leave it,
        /// either moved to the child grid or removed. Every row-id check depends on the actions
        /// before it, so the steps cannot be reordered.
        /// </summary>
        [Test()]
        public void RowSelectionTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Opens the flow without credentials. The spinner wait comes before any component
                // lookup so the grids are rendered when they are fetched.
                RunFlowPage pageModel = new RunFlowPage(driver, "30162176-90f1-11e9-a3a4-902b34bb47a3");
                pageModel.WaitUntilSpinnerGone();
                SilverAdvancedDataGrid parentDataGrid = pageModel.GetComponentByID<SilverAdvancedDataGrid>("58b4285f-f733-4553-b2b5-c03cdde343cb").SetDataGridMode(AdvancedDataGridMode.OutputAll);
                SilverAdvancedDataGrid childDataGrid = pageModel.GetComponentByID<SilverAdvancedDataGrid>("462cb479-3c97-4878-9ba6-1adb235aecd0").SetDataGridMode(AdvancedDataGridMode.OutputAll);
                SilverEventButton addButton = pageModel.GetComponentByID<SilverEventButton>("376fb07d-7bba-46bd-8d55-987d41dd59e5");
                SilverDynamicDataGridRemoveButton removeButton = pageModel.GetComponentByID<SilverDynamicDataGridRemoveButton>("50b39e8d-1e66-4ce8-a0dc-4bc9ea6aff5c");

                parentDataGrid.Culture = Culture;
                childDataGrid.Culture = Culture;

                FrameworkUnitTestAssertion.Assert(
                 parentDataGrid.AdvancedGridView.IsViewLoaded(),
                  "Advanced Data Grid does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(
                  childDataGrid.AdvancedGridView.IsViewLoaded(),
                  "Advanced Data Grid does not loaded with grid view");
                // The parent grid starts with five rows and the child grid with none. Both counts
                // are polled for up to 5 seconds.
                FrameworkUnitTestAssertion.Assert(
                    parentDataGrid.AdvancedGridView.MatchDataRowsCountWithWait(5, System.TimeSpan.FromSeconds(5)), 
                    $"Fail: Data row count on parent data grid is not matched. Expected: '5' and Actual: '{parentDataGrid.AdvancedGridView.GetDataRowsCount()}'");
                FrameworkUnitTestAssertion.Assert(
                    childDataGrid.AdvancedGridView.MatchDataRowsCountWithWait(0, System.TimeSpan.FromSeconds(5)), 
                    $"Fail: Data row count on child data grid is not matched. Expected: '0' and Actual: '{childDataGrid.AdvancedGridView.GetDataRowsCount()}'");

                // On load the row with id "0" is expected to be selected without any click.
                FrameworkUnitTestAssertion.Assert(
                    parentDataGrid.AdvancedGridView.HasRowSelected("0"), 
                    "Fail: First row of parentDataGrid does not selected on form load");

                // Selecting by the cell text of one row must mark id "4" as selected. In this
                // data, that text belongs to the row with that id.
                parentDataGrid.AdvancedGridView.SelectRowByText("Salman");
                FrameworkUnitTestAssertion.Assert(
                    parentDataGrid.AdvancedGridView.HasRowSelected("4"), 
                    "Fail: Last row of parentDataGrid does not selected on after click on it.");

                // The event button moves the selected row into the child grid. The child count
                // goes from 0 to 1, and selection falls back to id "0".
                addButton.Click();
                FrameworkUnitTestAssertion.Assert(
                    childDataGrid.AdvancedGridView.MatchDataRowsCountWithWait(1, System.TimeSpan.FromSeconds(5)), 
                    $"Fail: Data row count on child data grid does not matched after adding data from parent data grid. Expected: '1' and Actual: {childDataGrid.AdvancedGridView.GetDataRowsCount()}");
                FrameworkUnitTestAssertion.Assert(
                    parentDataGrid.AdvancedGridView.HasRowSelected("0"), 
                    "Fail: First row of parentDataGrid does not selected after remove selected data from parent data grid");
                // Reads the parent count directly, with no wait. It runs after the child-count
                // wait has already succeeded, and expects 4, which is 5 less the moved row.
                FrameworkUnitTestAssertion.Assert(
                    parentDataGrid.AdvancedGridView.GetDataRowsCount() == 4, 
                    $"Fail: Data row count on parent data grid is not matched. Expected: '4' and Actual: '{parentDataGrid.AdvancedGridView.GetDataRowsCount()}'");
                
                // Another text selection must select the row with id "2", which is the row the
                // remove button then deletes.
                parentDataGrid.AdvancedGridView.SelectRowByText("Michael");
                FrameworkUnitTestAssertion.Assert(
                    parentDataGrid.AdvancedGridView.HasRowSelected("2"), 
                    "Fail: Last row of parentDataGrid does not selected on after click on it.");

                // Removing the selected row takes the parent grid from 4 to 3 rows, and selection
                // must fall back to id "0" again.
                removeButton.Click();
                FrameworkUnitTestAssertion.Assert(
                    parentDataGrid.AdvancedGridView.MatchDataRowsCountWithWait(3, System.TimeSpan.FromSeconds(5)), 
                    $"Fail: Data row count on parent data grid does not matched after removing data from data grid remove button. Expected: '3' and Actual: {parentDataGrid.AdvancedGridView.GetDataRowsCount()}");
                FrameworkUnitTestAssertion.Assert(
                    parentDataGrid.AdvancedGridView.HasRowSelected("0"), 
                    "Fail: First row of parentDataGrid does not selected after remove selected data from data grid button");

                // A third text selection followed by the event button adds a second row to the
                // child grid, 1 + 1 = 2. After this move the parent grid is expected to have id
                // "1" selected.
                parentDataGrid.AdvancedGridView.SelectRowByText("Rohan");
                addButton.Click();
                FrameworkUnitTestAssertion.Assert(
                    childDataGrid.AdvancedGridView.MatchDataRowsCountWithWait(2, System.TimeSpan.FromSeconds(5)), 
                    $"Fail: Data row count on child data grid does not matched after adding data from parent data grid. Expected: '2' and Actual: {childDataGrid.AdvancedGridView.GetDataRowsCount()}");
                FrameworkUnitTestAssertion.Assert(
                    parentDataGrid.AdvancedGridView.HasRowSelected("1"), 
                    "Fail: First row of parentDataGrid does not selected after remove first row from parent data grid");
            });
        }
    }
}
