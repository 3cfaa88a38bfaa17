/*
 * Drives a browser through a flow form holding several advanced data grids in inline edit mode,
 * and checks that each grid's validation rule shows its message when broken and clears once
 * satisfied. The first set of grids covers fatal rules fired on form load, value change, selection
 * change, a flow used as rule source, an outcome click, and a required rule. After the form is
 * submitted, a second set of grids on the same page object repeats most of these checks with
 * warning-level messages. Every scenario shares one driver and one page, so each step starts from
 * whatever the previous step left behind. For that reason, the first-stage commit must stay last
 * among the first-stage steps.
 */
using System;
using TorveNor;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
 
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls;

using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;

public partial class SilverAdvancedDataGridTest
{
    /// <summary>
    /// NUnit test that runs the whole two-stage scenario as one method, so the first failing
    /// assertion stops every later scenario.
    /// </summary>
    [Test]
    public void InLineEditModeValidationTest()
    {
        // All steps run inside the delegate passed to WebTestRunner.RunTest, which supplies the
        // RemoteWebDriver; nothing outside the delegate touches the browser.
        WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
        {
            // Opens the flow identified by this id, using the credentials held by the test class;
            // every component below is found through this page object.
            RunFlowPage runFlowPage = new RunFlowPage(driver, "98b89297-af45-11e8-9c3c-902b34b3f4ae", this.UserId, this.Password);
            // Prefixes the assertion messages, so a failure report names the inline-edit scenario.
            string scenarioTitle = "InLineEdit";
            // The submit button fires the flow-source check, and the commit button fires the
            // outcome check and later submits the form.
            SilverEventButton submitFlowFromDataGrid = runFlowPage.GetComponentByID<SilverEventButton>("5a577bd6-a835-47db-ad60-51dddd8eeb08");
            SilverButton commitFlowFromFlowSource = runFlowPage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");
            // SetDataGridMode returns the grid, so each variable holds a grid already switched to
            // InlineEdit before any edit helper is called on it.
            SilverAdvancedDataGrid validationOnFormLoadDG = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("f6699787-222d-4fba-ba0c-b2bb151a9c12").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
            SilverAdvancedDataGrid validationOnValueChangeDG = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("50c1103d-a4d6-4efd-b9ad-f981531715e0").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
            SilverAdvancedDataGrid validationOnSelectionChangeDG = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("a7c0b3e3-55ff-4654-ac91-0dfefd71e602").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
            SilverAdvancedDataGrid requiredValidationDG = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("4d236abf-7545-40cb-a10c-ba1f150358fa").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
            SilverAdvancedDataGrid validationOnOutComeDG = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("673b00fe-e295-423b-aa74-4bebb407dfa6").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
            SilverAdvancedDataGrid validationFromFlowSourceDG = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("1a872b9a-b6e0-45d7-a53f-bae8072f8aa7").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
            // The add button is used only by the required-validation step; the remove button is
            // clicked after edits in the form-load and value-change steps.
            SilverDynamicDataGridAddButton addEmployee = runFlowPage.GetComponentByID<SilverDynamicDataGridAddButton>("25d5a9fa-f268-44e2-83d4-b7dd828a8c1e");
            SilverDynamicDataGridRemoveButton removeEmployee = runFlowPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("11b5cdf6-5ea6-47a4-9b86-105e648d0ec4");
            
            // Culture is set on all six grids before any value is typed or read, so each grid
            // handles the values passed below under the test's culture.
            validationOnFormLoadDG.Culture = this.Culture;
            validationOnValueChangeDG.Culture = this.Culture;
            validationOnSelectionChangeDG.Culture = this.Culture;
            requiredValidationDG.Culture = this.Culture;
            validationOnOutComeDG.Culture = this.Culture;
            validationFromFlowSourceDG.Culture = this.Culture;
            
            // Form load validation
            
            FrameworkUnitTestAssertion.Assert(validationOnFormLoadDG.AdvancedGridView.IsViewLoaded(),
                "Advanced Data Grid as InlineEdit mode which shows validation on form load does not loaded with grid view");
            // All six grids must report a loaded grid view before any cell is edited; a grid that
            // never loads fails here instead of inside a later edit.
            FrameworkUnitTestAssertion.Assert(validationOnValueChangeDG.AdvancedGridView.IsViewLoaded(),
                "Advanced Data Grid as InlineEdit mode which shows validation on value change does not loaded with grid view");
            FrameworkUnitTestAssertion.Assert(validationOnSelectionChangeDG.AdvancedGridView.IsViewLoaded(),
                "Advanced Data Grid as InlineEdit mode which shows validation on selection change trigger does not loaded with grid view");
            FrameworkUnitTestAssertion.Assert(requiredValidationDG.AdvancedGridView.IsViewLoaded(),
                "Advanced Data Grid as InlineEdit mode which has required validation does not loaded with grid view");
            FrameworkUnitTestAssertion.Assert(validationOnOutComeDG.AdvancedGridView.IsViewLoaded(),
                "Advanced Data Grid as InlineEdit mode which shows validation on all outcomes does not loaded with grid view");
            FrameworkUnitTestAssertion.Assert(validationFromFlowSourceDG.AdvancedGridView.IsViewLoaded(),
                "Advanced Data Grid as InlineEdit mode which shows validation using validation flow does not loaded with grid view");

            // The form-load rule is broken by the initial data, so its message must already be
            // present before any input.
            FrameworkUnitTestAssertion.Assert(validationOnFormLoadDG.HasValidationWithMessage("Validation rule gets broken on form load"),
                scenarioTitle + ": On form load, Fatal validation applied on data grid is not displayed");

            // Writes 15 into the Experience column of row "0", typed as int, which should satisfy
            // the form-load rule.
            validationOnFormLoadDG.EditCellAndSetValueOnInlineEditGridMode("0", "Experience", typeof(int), "15");
            
            // The remove click comes after the edit and before the check that the message has
            // cleared.
            removeEmployee.Click();
            
            // WaitUntilAllValidationsGone returns a bool, and the assertion fails when any
            // validation is still shown on this grid.
            FrameworkUnitTestAssertion.Assert(validationOnFormLoadDG.WaitUntilAllValidationsGone(),
                scenarioTitle + ": Fatal validation still present after satisfying the rule where rule was triggers on 'Run On Value Change' event, expected is validation have gone from data grid");

            
            // Value changed validation
            validationOnValueChangeDG.EditCellAndSetValueOnInlineEditGridMode("0", "Experience", typeof(int), "5");

            // Row "0" now holds Experience 5, which breaks this grid's rule, and the remove click
            // follows the edit before the message is checked.
            removeEmployee.Click();
            
            // The exact message text must match the rule configured on this grid.
            FrameworkUnitTestAssertion.Assert(validationOnValueChangeDG.HasValidationWithMessage("Validation Rule Broken on value changed event"),
                scenarioTitle + ": Fatal validation not displayed on data grid, Value Change event does not trigger the validation rule.");
            
            // Here the value is sent with a Tab key appended, so the cell is left through the
            // keyboard; unlike the first edit, no remove click follows.
            validationOnValueChangeDG.EditCellAndSendValue("0", "Experience", typeof(int), 1, "15" + Keys.Tab);
            
            // Experience 15 satisfies the rule, so every message on this grid must clear.
            FrameworkUnitTestAssertion.Assert(validationOnValueChangeDG.WaitUntilAllValidationsGone(),
                scenarioTitle + ": Fatal validation still present after satisfying validation rule when rule was triggers by 'Value Change' event, expected is validation have gone from data grid");
            

            // selection changed validation
            validationOnSelectionChangeDG.EditCellAndSetValueOnInlineEditGridMode("0", "Experience", typeof(int), "5", 0);
            // Selecting row "1" moves selection away from the just-edited row "0"; that selection
            // change is what must fire the rule.
            validationOnSelectionChangeDG.AdvancedGridView.SelectRowById("1");
            
            // With Experience 5 in row "0", the rule's broken message must now appear.
            FrameworkUnitTestAssertion.Assert(validationOnSelectionChangeDG.HasValidationWithMessage("Validation Rule Broken by triggered on event button click"),
                scenarioTitle + ": Fatal validation not displayed on data grid, Selection Change event does not trigger the validation rule.");
            
            // The value is set to 15 first, and only then is row "1" selected again, so the rule
            // re-runs against the satisfying value.
            validationOnSelectionChangeDG.EditCellAndSetValueOnInlineEditGridMode("0", "Experience", typeof(int), "15", 0);
            // Reselects row "1" after the edit, which is the same trigger used to break the rule.
            validationOnSelectionChangeDG.AdvancedGridView.SelectRowById("1");
            
            // After the satisfying value and the reselection, no validation may remain on this
            // grid.
            FrameworkUnitTestAssertion.Assert(validationOnSelectionChangeDG.WaitUntilAllValidationsGone(),
                scenarioTitle + ": Fatal validation is still visible on data grid with even after satisfying the rule, when validation rule gets triggers on selection change event");
            
            


            // Validation from Flow Source
            validationFromFlowSourceDG.EditCellAndSetValueOnInlineEditGridMode("0", "Is Permanant", typeof(bool), false, 0);
            
            // The submit button runs the flow that acts as this grid's rule source, after row "0"
            // has Is Permanant set to false.
            submitFlowFromDataGrid.Click();
            
            // Passes an explicit 5-second timeout to the message check, because the message comes
            // only after the flow runs.
            FrameworkUnitTestAssertion.Assert(validationFromFlowSourceDG.HasValidationWithMessage("All selected employees should be permanat", TimeSpan.FromSeconds(5)),
                scenarioTitle + ": Fatal validation is not displayed on data grid, when flow is used as validation source for the rule.");
            
            // Setting Is Permanant back to true in row "0" should satisfy the flow-sourced rule.
            validationFromFlowSourceDG.EditCellAndSetValueOnInlineEditGridMode("0", "Is Permanant", typeof(bool), true, 0);
            
            // The flow must be run again, because the edit alone is not what the next assertion
            // waits on.
            submitFlowFromDataGrid.Click();
            
            // The message raised by the flow must be gone after the second run.
            FrameworkUnitTestAssertion.Assert(validationFromFlowSourceDG.WaitUntilAllValidationsGone(),
                scenarioTitle + ": Fatal validation still present after satisfying the rule, expected is validation have gone from flow");
            

            // OutCome Validation
            commitFlowFromFlowSource.ScrollAndClick();
            
            // The outcome click itself must fire the rule, so its message appears without any edit
            // to this grid first.
            FrameworkUnitTestAssertion.Assert(validationOnOutComeDG.HasValidationWithMessage("Validation Rule Broken at all outcome scenario"),
                scenarioTitle + ": Fatal validation is not displayed on the data grid, validation rule does not gets triggers when clicked on the outcome path");
            
            // Sets Experience 15 in row "0"; the last argument is 1 here, while the other grids
            // pass 0.
            validationOnOutComeDG.EditCellAndSetValueOnInlineEditGridMode("0", "Experience", typeof(int), "15", 1);
            
            // Clicks the same outcome again so the rule re-runs against the new value.
            commitFlowFromFlowSource.ScrollAndClick();
            
            // The outcome message must clear after the second click.
            FrameworkUnitTestAssertion.Assert(validationOnOutComeDG.WaitUntilAllValidationsGone(),
                scenarioTitle + ": Fatal validation still present on data grid even after satisfying the rule, validation rule does not gets triggers when clicked on the outcome path");


            
            // Required Validation
            FrameworkUnitTestAssertion.Assert(requiredValidationDG.HasRequiredValidation("requiredValidationop"),
                scenarioTitle + ": Required validation not working on data grid");
           
            // Adding a row is what should satisfy the required rule, whose message was asserted
            // just above.
            addEmployee.Click();
            // Wraps the dialog titled "Add" that the add button opens; the dialog's property grid
            // supplies the editors below.
            PropertyGridDialog propertyGridDialog = new PropertyGridDialog(runFlowPage, "Add", true, true);
            // Fills the Address and FullName string editors by their data labels before the dialog
            // is submitted.
            var address = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Address");
            address.Text = "Delhi";
            var userName = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("FullName");
            userName.Text = "Bob";
            // Submits the dialog, then checks that its property grid has closed before the grid's
            // rows are counted.
            propertyGridDialog.SubmitValueOnPropertyGrid();
            propertyGridDialog.PropertyGrid.IsPropertyGridClosed();
            
            // Expects exactly one data row within 5 seconds; the interpolated message is built
            // before Assert runs, so GetDataRowsCount is read every time, even when the assertion
            // passes.
            FrameworkUnitTestAssertion.Assert(requiredValidationDG.AdvancedGridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(5)),
                $"Fail: Data row count does not match after adding new row via Data Grid Add button, Expected: '1' and Getting: '{requiredValidationDG.AdvancedGridView.GetDataRowsCount()}'");
            // With one row present, the required message must be gone.
            FrameworkUnitTestAssertion.Assert(requiredValidationDG.WaitUntilAllValidationsGone(),
                scenarioTitle + ": Required validation is still present on required data grid even after adding new row");
            
            // The commit button submits the form, and WaitForFormSubmit holds execution until that
            // completes; only then are the second-stage components looked up.
            commitFlowFromFlowSource.Click();
            runFlowPage.WaitForFormSubmit();

            // The second-stage components are fetched after the submit, through the same page
            // object, each grid again switched to InlineEdit.
            SilverButton readOnlyCommitFlowFromFlowSource = runFlowPage.GetComponentByID<SilverButton>("148a17f0-897d-46f8-a88b-658253ea06f6");
            SilverAdvancedDataGrid readOnlyValidationOnFormLoadDG = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("0f87af48-11e6-4b80-bdaf-666bcde390c4").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
            SilverAdvancedDataGrid readOnlyValidationOnSelectionChangeDG = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("8dee782f-70a7-4b3a-acab-181e141ac019").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
            SilverAdvancedDataGrid readOnlyRequiredValidationDG = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("ad8311c1-33fe-4f5e-b555-755e52068cf3").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
            SilverAdvancedDataGrid readOnlyValidationOnOutComeDG = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("40fb0e49-7b47-4076-9234-6b8ff05a232a").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
            SilverAdvancedDataGrid readOnlyValidationFromFlowSourceDG = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("8ec6159b-0d53-44f5-afb5-a7dcb59006a7").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
            SilverAdvancedDataGrid readOnlyValidationOnValueChangeDG = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("1b16847e-1129-491b-9cc7-b8785bfb67be").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
            SilverDynamicDataGridAddButton readOnlyAddEmployee = runFlowPage.GetComponentByID<SilverDynamicDataGridAddButton>("8b223171-4c84-4cbd-8e63-1b29ec6b4a52");
            SilverDynamicDataGridRemoveButton readOnlyRemoveEmployee = runFlowPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("aa514ebc-13fc-4aa6-b1b8-78aeb708b7a5");
            SilverEventButton readOnlySubmitFlowFromDataGrid = runFlowPage.GetComponentByID<SilverEventButton>("5a577bd6-a835-47db-ad60-51dddd8eeb08");

            // Culture is applied to all six second-stage grids before their values are edited.
            readOnlyValidationOnFormLoadDG.Culture = this.Culture;
            readOnlyValidationOnSelectionChangeDG.Culture = this.Culture;
            readOnlyRequiredValidationDG.Culture = this.Culture;
            readOnlyValidationOnOutComeDG.Culture = this.Culture;
            readOnlyValidationFromFlowSourceDG.Culture = this.Culture;
            readOnlyValidationOnValueChangeDG.Culture = this.Culture;
            
            // Form load validation
            
            FrameworkUnitTestAssertion.Assert(readOnlyValidationOnFormLoadDG.AdvancedGridView.IsViewLoaded(),
                "Advanced Data Grid with validation on form load does not loaded with grid view");
            // Each second-stage grid must have a loaded view before the warning checks start.
            FrameworkUnitTestAssertion.Assert(readOnlyValidationOnSelectionChangeDG.AdvancedGridView.IsViewLoaded(),
                "Advanced Data Grid which triggers rule on selection change does not loaded with grid view");
            FrameworkUnitTestAssertion.Assert(readOnlyRequiredValidationDG.AdvancedGridView.IsViewLoaded(),
                "Advanced Data Grid which has required validation does not loaded with grid view");
            FrameworkUnitTestAssertion.Assert(readOnlyValidationOnOutComeDG.AdvancedGridView.IsViewLoaded(),
                "Advanced Data Grid which triggers rule on outcome does not loaded with grid view");
            FrameworkUnitTestAssertion.Assert(readOnlyValidationOnValueChangeDG.AdvancedGridView.IsViewLoaded(),
                "Advanced Data Grid which triggers rule on value change does not loaded with grid view");
            FrameworkUnitTestAssertion.Assert(readOnlyValidationFromFlowSourceDG.AdvancedGridView.IsViewLoaded(),
                "Advanced Data Grid which uses rule source as flow does not loaded with grid view");

            // The form-load grid here starts with a warning-level message rather than a fatal one.
            FrameworkUnitTestAssertion.Assert(readOnlyValidationOnFormLoadDG.HasValidationWithMessage("Warning validation rule gets broken on form load"),
                scenarioTitle + ": On form load, Warning validation applied on data grid is not displayed");

            // Experience 15 in row "0" should satisfy the warning rule, and the remove click
            // follows the edit as in the first stage.
            readOnlyValidationOnFormLoadDG.EditCellAndSetValueOnInlineEditGridMode("0", "Experience", typeof(int), "15");
            
            readOnlyRemoveEmployee.Click();
            
            // The warning must clear after the satisfying edit and the remove click.
            FrameworkUnitTestAssertion.Assert(readOnlyValidationOnFormLoadDG.WaitUntilAllValidationsGone(),
                scenarioTitle + ": Warning validation still present after satisfying the rule where rule was triggers on 'Run On Value Change' event, expected is validation have gone from data grid");

            
            // Value changed validation
            readOnlyValidationOnValueChangeDG.EditCellAndSetValueOnInlineEditGridMode("0", "Experience", typeof(int), "5");

            // Experience 5 breaks the value-change rule, and the remove click follows before the
            // message is checked.
            readOnlyRemoveEmployee.Click();
            
            // The warning text is specific to this second-stage grid.
            FrameworkUnitTestAssertion.Assert(readOnlyValidationOnValueChangeDG.HasValidationWithMessage("Warning Validation Rule Broken on value changed event"),
                scenarioTitle + ": Warning validation not displayed on data grid, Value Change event does not trigger the validation rule.");
            
            // Unlike the first stage, the satisfying value is set through the same helper plus a
            // remove click, with no Tab key.
            readOnlyValidationOnValueChangeDG.EditCellAndSetValueOnInlineEditGridMode("0", "Experience", typeof(int), "15");
            
            readOnlyRemoveEmployee.Click();
            
            // Every warning on this grid must clear after Experience becomes 15.
            FrameworkUnitTestAssertion.Assert(readOnlyValidationOnValueChangeDG.WaitUntilAllValidationsGone(),
                scenarioTitle + ": Warning validation still present after satisfying validation rule when rule was triggers by 'Value Change' event, expected is validation have gone from data grid");
            

            // selection changed validation
            readOnlyValidationOnSelectionChangeDG.EditCellAndSetValueOnInlineEditGridMode("0", "Experience", typeof(int), "5", 0);
            // Selecting row "1" after editing row "0" is the trigger for this warning rule.
            readOnlyValidationOnSelectionChangeDG.AdvancedGridView.SelectRowById("1");
            
            // With Experience 5 in row "0", the selection change must show the warning.
            FrameworkUnitTestAssertion.Assert(readOnlyValidationOnSelectionChangeDG.HasValidationWithMessage("Warning Validation Rule Broken by triggered on event button click"),
                scenarioTitle + ": Warning validation not displayed on data grid, Selection Change event does not trigger the validation rule.");
            
            // The satisfying value is set before row "1" is reselected, mirroring the first-stage
            // selection steps.
            readOnlyValidationOnSelectionChangeDG.EditCellAndSetValueOnInlineEditGridMode("0", "Experience", typeof(int), "15", 0);
            readOnlyValidationOnSelectionChangeDG.AdvancedGridView.SelectRowById("1");
            
            // No warning may remain after the satisfying value and the reselection.
            FrameworkUnitTestAssertion.Assert(readOnlyValidationOnSelectionChangeDG.WaitUntilAllValidationsGone(),
                scenarioTitle + ": Warning validation is still visible on data grid with even after satisfying the rule, when validation rule gets triggers on selection change event");

            
           
            // Validation from Flow Source
            readOnlyValidationFromFlowSourceDG.EditCellAndSetValueOnInlineEditGridMode("0", "Address", typeof(string), "Pune");
            
            // Runs the rule-source flow after row "0"'s Address is set to "Pune".
            readOnlySubmitFlowFromDataGrid.Click();
            
            // Checks only that some warning is shown within 5 seconds, not its message text.
            FrameworkUnitTestAssertion.Assert(readOnlyValidationFromFlowSourceDG.HasWarningValidations(TimeSpan.FromSeconds(5)),
                scenarioTitle + ": Warning validation not working, expected is validation is applied from flow.");
            
            // Changing Address to "Mumbai" should satisfy the flow-sourced rule once the flow runs
            // again.
            readOnlyValidationFromFlowSourceDG.EditCellAndSetValueOnInlineEditGridMode("0", "Address", typeof(string), "Mumbai");
            
            // Reruns the flow so the check sees the new Address value.
            readOnlySubmitFlowFromDataGrid.Click();
            
            // The flow-raised warning must be gone after the second run.
            FrameworkUnitTestAssertion.Assert(readOnlyValidationFromFlowSourceDG.WaitUntilAllValidationsGone(),
                scenarioTitle + ": Warning validation still present after satisfying the rule, expected is validation have gone from flow");
            

            // OutCome Validation
            readOnlyCommitFlowFromFlowSource.Click();

            // The second-stage outcome uses a plain Click, where the first stage used
            // ScrollAndClick, and must show the outcome warning.
            FrameworkUnitTestAssertion.Assert(readOnlyValidationOnOutComeDG.HasValidationWithMessage("Warning Validation Rule Broken at all outcome scenario"),
                scenarioTitle + ": Warning validation is not displayed on the data grid, validation rule does not gets triggers when clicked on the outcome path");

            // Sets Experience 15 in row "0", again with 1 as the last argument.
            readOnlyValidationOnOutComeDG.EditCellAndSetValueOnInlineEditGridMode("0", "Experience", typeof(int), "15", 1);
            
            // Clicks the outcome again so the warning rule re-runs against the new value.
            readOnlyCommitFlowFromFlowSource.Click();
            
            // All warnings on the outcome grid must clear, which ends the scenario.
            FrameworkUnitTestAssertion.Assert(readOnlyValidationOnOutComeDG.WaitUntilAllValidationsGone(),
                scenarioTitle + ": Warning validation still present on data grid even after satisfying the rule, validation rule does not gets triggers when clicked on the outcome path");
        });
    }
}
