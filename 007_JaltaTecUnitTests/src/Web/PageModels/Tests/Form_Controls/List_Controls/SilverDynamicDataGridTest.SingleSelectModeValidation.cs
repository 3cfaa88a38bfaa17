/*
 * Drives one browser session through a four-step form flow and checks that validation messages
 * appear on single-select data grids and then clear once a passing row is chosen. The steps run in
 * a fixed order inside one WebTestRunner callback: fatal rules on grids whose rows are picked by
 * index, fatal rules on grids whose rows are picked by a string value, then warning rules in the
 * same two styles. At the start of each step, the grids and buttons are looked up again on the
 * same RunFlowPage by the same IDs. Each grid is set to single-select mode and given the fixture's
 * Culture. Every breaking action is followed by a HasValidationWithMessage check, and every
 * repairing action by a WaitUntilAllValidationsGone check. A submit click followed by
 * WaitForFormSubmit moves from one step to the next, so a step cannot be reordered or run on its
 * own.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form List Controls")]
    [NUnit.Framework.TestFixture]
    public partial class SilverDynamicDataGridTest
    {

		
		
        /// <summary>
        /// All four steps form one NUnit test, because each later step is only reached by
        /// submitting the one before it on the same page object.
        /// </summary>
        [NUnit.Framework.Test]
		public void SingleSelectModeValidationTest()
		{
			// Everything runs inside this callback, which receives the RemoteWebDriver that the
			// page object is built on; the page is opened with the fixture's UserId and Password.
			WebTestRunner.RunTest((RemoteWebDriver driver) =>
			{
				// Fatal validations page tests
				
				var objFatalValidationPage = new RunFlowPage(driver, "f075ecf3-adc9-11e7-9c20-902b34b3b5cb", UserId, Password);
				
				// Prefix for most failure messages; with strKind it builds text such as "Single
				// Select: Required validation still present on data grid with defined data
				// structure, expected is ..." for the required check after the first submit.
				string mode="Single Select";
				// SetDataGridMode is called on the result of GetComponentByID, and its return
				// value is what gets stored, so each variable holds the grid as configured for
				// single-select handling rather than the bare lookup result.
				var objDynamicDataGridSingleSelectLoadFatalValidation= objFatalValidationPage.GetComponentByID<SilverDynamicDataGrid>("5b52b8e1-1e5f-4a7f-85c0-7b77aa52f930").SetDataGridMode(DataGridMode.SingleSelect);
				var objDynamicDataGridSingleSelectValueSelectedFatalValidation= objFatalValidationPage.GetComponentByID<SilverDynamicDataGrid>("f8ce784d-eac2-4f8d-b704-8ad59b37d651").SetDataGridMode(DataGridMode.SingleSelect);
				var objDynamicDataGridSingleSelectEventTriggeredFatalValidation= objFatalValidationPage.GetComponentByID<SilverDynamicDataGrid>("cdfe2aae-3284-48a6-bd35-e6501d2ccd1a").SetDataGridMode(DataGridMode.SingleSelect);
				var objDynamicDataGridMultiSelectFatalValidation= objFatalValidationPage.GetComponentByID<SilverDynamicDataGrid>("ff1d360b-49c1-47fe-b0a5-598dcad792ef").SetDataGridMode(DataGridMode.SingleSelect);
				// This grid is checked through the submit button rather than through a selection
				// or an event click, so its message only appears once the submit has been clicked.
				var objDynamicDataGridSingleSelectAllOutcomesFatalValidation= objFatalValidationPage.GetComponentByID<SilverDynamicDataGrid>("3238a387-8af1-48da-b3cf-9fb3f9d63366").SetDataGridMode(DataGridMode.SingleSelect);
				var objDynamicDataGridSingleSelectFlowOutcomeFatalValidation= objFatalValidationPage.GetComponentByID<SilverDynamicDataGrid>("3710a194-ab3e-433e-84cb-0a553c550d2b").SetDataGridMode(DataGridMode.SingleSelect);
				
				// The event button runs the event-triggered rule; each step clicks it once to
				// raise the message and again after the repair.
				var objEventButton=objFatalValidationPage.GetComponentByID<SilverEventButton>("5a577bd6-a835-47db-ad60-51dddd8eeb08");
				// The submit button does two jobs: it re-checks the required and all-outcomes
				// rules, and it moves the flow on to the next step.
				var objSubmitButton=objFatalValidationPage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");

				// Culture is set on each handle separately. Each later step builds new handles, so
				// the same six assignments have to be repeated there; setting it here does not
				// carry over to those objects.
				objDynamicDataGridSingleSelectLoadFatalValidation.Culture = Culture;
				objDynamicDataGridSingleSelectValueSelectedFatalValidation.Culture = Culture;
				objDynamicDataGridSingleSelectEventTriggeredFatalValidation.Culture = Culture;
				objDynamicDataGridMultiSelectFatalValidation.Culture = Culture;
				objDynamicDataGridSingleSelectAllOutcomesFatalValidation.Culture = Culture;
				objDynamicDataGridSingleSelectFlowOutcomeFatalValidation.Culture = Culture;

				// strKind only shapes failure messages. It is reassigned at the start of each step
				// and has no effect on which rows are selected or which grids are checked.
				string strKind= "defined data structure";

				// Loading single select mode Data grid

				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectLoadFatalValidation.HasValidationWithMessage("Validation rule gets broken on form load"), mode+": Fatal validation not working on data grid with $"+ strKind + ", expected is validation is applied on form load on data grid.");
				// In most index-based checks row 4 is the selection that satisfies the rule. Row 2
				// is usually the breaking selection, and the flow checks use their own pairings.
				objDynamicDataGridSingleSelectLoadFatalValidation.SelectRow(4);
				// The assertion uses the bool that WaitUntilAllValidationsGone returns, so a grid
				// that still shows a validation after the new selection fails this check.
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectLoadFatalValidation.WaitUntilAllValidationsGone(), mode+": Fatal validation still present on data grid with $"+ strKind + " after satisfying the rule, expected is validation have gone from data grid");

				// Selecting a single select value

				objDynamicDataGridSingleSelectValueSelectedFatalValidation.SelectRow(2);
				// Selecting row 2 is the breaking change. The message has to appear from the
				// selection alone, with no button click in between.
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectValueSelectedFatalValidation.HasValidationWithMessage("Validation Rule Broken on value changed event"), mode+": Fatal validation not working on data grid with $"+ strKind + ", expected is validation is applied on value changed event.");
				// On a single-select grid, selecting row 4 replaces row 2, and that replacement is
				// what repairs the value.
				objDynamicDataGridSingleSelectValueSelectedFatalValidation.SelectRow(4);
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectValueSelectedFatalValidation.WaitUntilAllValidationsGone(), mode+": Fatal validation still present on data grid with $"+ strKind + " after satisfying the rule, expected is validation have gone from data grid on value changed event");


				// Event triggered validation

				objEventButton.Click();
				// No row is chosen on this grid before the click, so the check relies on the
				// grid's starting selection breaking the rule. The warning steps select row 2
				// first instead.
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectEventTriggeredFatalValidation.HasValidationWithMessage("Validation Rule Broken by triggered on event button click"), mode+": Fatal validation not working on data grid with $"+ strKind + ", expected is validation is applied on triggered event.");
				// Row 4 repairs the value, as it does for the load and value-changed grids.
				objDynamicDataGridSingleSelectEventTriggeredFatalValidation.SelectRow(4);
				objEventButton.Click();
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectEventTriggeredFatalValidation.WaitUntilAllValidationsGone(), mode+": Fatal validation still present on data grid with $"+ strKind + " after satisfying the rule, expected is validation have gone from data grid on triggered event");


				// Flow Fatal validation on data grid

				objDynamicDataGridSingleSelectFlowOutcomeFatalValidation.SelectRow(2);
				// The flow rule fires on selection alone. Row 2 breaks it here, while the flow
				// warning later in the test is broken by row 4.
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectFlowOutcomeFatalValidation.HasValidationWithMessage("Selected employee should be permanant"), mode+": Fatal validation not working on data grid with $"+ strKind + ", expected is validation is applied from flow.");
				// Row 1 satisfies the flow rule. It is the only repair in this step that does not
				// use row 4.
				objDynamicDataGridSingleSelectFlowOutcomeFatalValidation.SelectRow(1);
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectFlowOutcomeFatalValidation.WaitUntilAllValidationsGone(), mode+": Fatal validation still present on data grid with $"+ strKind + " after satisfying the rule, expected is validation have gone from flow");

				// Required validation in multi select Mode

				objDynamicDataGridSingleSelectAllOutcomesFatalValidation.SelectRow(2);
				// One submit click checks two grids at once: the all-outcomes grid, now holding
				// breaking row 2, and the other grid, which has had no row selected in this step
				// and so is expected to show a required validation.
				objSubmitButton.Click();
				// HasRequiredValidation takes an identifier string rather than a message text, and
				// each fatal step passes a different one.
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridMultiSelectFatalValidation.HasRequiredValidation("requiredValidationop"), "Required valiadtion not working on data grid with $"+strKind+" on multi select mode");
				// This assertion reads the result of the same submit click as the required check
				// above, so the two must stay after that single click.
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectAllOutcomesFatalValidation.HasValidationWithMessage("Validation Rule Broken at all outcome scenario"), "Fatal validation not working, expected is validation is applied on  all outcomes by clicking on submit button");
				// Choosing row 1 meets the required rule, and the next submit click re-runs the
				// check so the validation can clear.
				objDynamicDataGridMultiSelectFatalValidation.SelectRow(1);
				objSubmitButton.Click();
				// The required check clears after the second submit, while the all-outcomes grid
				// still holds breaking row 2 at this point.
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridMultiSelectFatalValidation.WaitUntilAllValidationsGone(), mode+": Required validation still present on data grid with "+ strKind + ", expected is validation have gone from data grid after click on submit button");
				// The all-outcomes grid is repaired last with row 4, and its clear check follows
				// only this selection.
				objDynamicDataGridSingleSelectAllOutcomesFatalValidation.SelectRow(4);
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectAllOutcomesFatalValidation.WaitUntilAllValidationsGone(), mode+": Fatal validation still present on data grid with "+ strKind + " after satisfying the rule, expected is validation have gone on all outcomes after click on submit button");

				
				// Fatal validations page tests
				
				objSubmitButton.Click();
				// The submit click above comes after every grid has been given its passing row.
				// WaitForFormSubmit then waits on that submit before the next step's controls are
				// looked up.
				objFatalValidationPage.WaitForFormSubmit();
				
				var objFatalValidationPanelSQLPage = objFatalValidationPage.GetComponentByID<SilverLabel>("9b92cd20-fa4c-4ee6-ad21-a82b08b18673");
				
				// New handles are built for the second step from the same IDs as the first. The
				// grids are addressed the same way, and only the row values used below change.
				var objDynamicDataGridSingleSelectLoadFatalValidationSQL= objFatalValidationPage.GetComponentByID<SilverDynamicDataGrid>("5b52b8e1-1e5f-4a7f-85c0-7b77aa52f930").SetDataGridMode(DataGridMode.SingleSelect);
				var objDynamicDataGridSingleSelectValueSelectedFatalValidationSQL= objFatalValidationPage.GetComponentByID<SilverDynamicDataGrid>("f8ce784d-eac2-4f8d-b704-8ad59b37d651").SetDataGridMode(DataGridMode.SingleSelect);
				var objDynamicDataGridSingleSelectEventTriggeredFatalValidationSQL= objFatalValidationPage.GetComponentByID<SilverDynamicDataGrid>("cdfe2aae-3284-48a6-bd35-e6501d2ccd1a").SetDataGridMode(DataGridMode.SingleSelect);
				var objDynamicDataGridMultiSelectFatalValidationSQL= objFatalValidationPage.GetComponentByID<SilverDynamicDataGrid>("ff1d360b-49c1-47fe-b0a5-598dcad792ef").SetDataGridMode(DataGridMode.SingleSelect);
				var objDynamicDataGridSingleSelectAllOutcomesFatalValidationSQL= objFatalValidationPage.GetComponentByID<SilverDynamicDataGrid>("3238a387-8af1-48da-b3cf-9fb3f9d63366").SetDataGridMode(DataGridMode.SingleSelect);
				var objDynamicDataGridSingleSelectFlowOutcomeFatalValidationSQL= objFatalValidationPage.GetComponentByID<SilverDynamicDataGrid>("3710a194-ab3e-433e-84cb-0a553c550d2b").SetDataGridMode(DataGridMode.SingleSelect);
				
				// The event and submit buttons are fetched again under the same IDs, like the
				// grids, so this step only uses handles created after the submit.
				var objEventButtonSQL=objFatalValidationPage.GetComponentByID<SilverEventButton>("5a577bd6-a835-47db-ad60-51dddd8eeb08");
				var objSubmitButtonSQL=objFatalValidationPage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");

				// Same Culture assignments as the first step, repeated because these are new
				// objects.
				objDynamicDataGridSingleSelectLoadFatalValidationSQL.Culture = Culture;
				objDynamicDataGridSingleSelectValueSelectedFatalValidationSQL.Culture = Culture;
				objDynamicDataGridSingleSelectEventTriggeredFatalValidationSQL.Culture = Culture;
				objDynamicDataGridMultiSelectFatalValidationSQL.Culture = Culture;
				objDynamicDataGridSingleSelectAllOutcomesFatalValidationSQL.Culture = Culture;
				objDynamicDataGridSingleSelectFlowOutcomeFatalValidationSQL.Culture = Culture;

				// From here on, rows are picked with the string overload of SelectRow, so the
				// checks depend on the text values the grids show rather than on row positions.
				strKind= "Account Type";

				// Loading single select mode Data grid

				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectLoadFatalValidationSQL.HasValidationWithMessage("Validation rule gets broken on form load"), mode+": Fatal validation not working on data grid with $"+ strKind + ", expected is validation is applied on form load on data grid.");
				// In every fatal check of this step, DESIGNER ACCOUNT is the passing value, taking
				// the place of row 4 in the first step.
				objDynamicDataGridSingleSelectLoadFatalValidationSQL.SelectRow("DESIGNER ACCOUNT");
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectLoadFatalValidationSQL.WaitUntilAllValidationsGone(), mode+": Fatal validation still present on data grid with $"+ strKind + " after satisfying the rule, expected is validation have gone from data grid");

				// Selecting a single select value

				objDynamicDataGridSingleSelectValueSelectedFatalValidationSQL.SelectRow("SYSTEM ACCOUNT");
				// SYSTEM ACCOUNT breaks the value-changed rule here, in the same way row 2 did in
				// the first step.
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectValueSelectedFatalValidationSQL.HasValidationWithMessage("Validation Rule Broken on value changed event"), mode+": Fatal validation not working on data grid with $"+ strKind + ", expected is validation is applied on value changed event.");
				objDynamicDataGridSingleSelectValueSelectedFatalValidationSQL.SelectRow("DESIGNER ACCOUNT");
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectValueSelectedFatalValidationSQL.WaitUntilAllValidationsGone(), mode+": Fatal validation still present on data grid with $"+ strKind + " after satisfying the rule, expected is validation have gone from data grid on value changed event");


				// Event triggered validation

				objEventButtonSQL.Click();
				// As in the first step, the click comes with no prior selection on this grid.
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectEventTriggeredFatalValidationSQL.HasValidationWithMessage("Validation Rule Broken by triggered on event button click"), mode+": Fatal validation not working on data grid with $"+ strKind + ", expected is validation is applied on triggered event.");
				objDynamicDataGridSingleSelectEventTriggeredFatalValidationSQL.SelectRow("DESIGNER ACCOUNT");
				// As in the defined-data-structure fatal check above, the event-triggered message is
				// checked only after the event button is clicked a second time. Selecting the
				// passing row alone does not re-run the rule.
				objEventButtonSQL.Click();
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectEventTriggeredFatalValidationSQL.WaitUntilAllValidationsGone(), mode+": Fatal validation still present on data grid with $"+ strKind + " after satisfying the rule, expected is validation have gone from data grid on triggered event");


				// Flow Fatal validation on data grid

				objDynamicDataGridSingleSelectFlowOutcomeFatalValidationSQL.SelectRow("GUEST ACCOUNT");
				// Most rule messages are the same text in both fatal steps, but this flow message
				// is specific to the account values. GUEST ACCOUNT breaks it and DESIGNER ACCOUNT
				// clears it.
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectFlowOutcomeFatalValidationSQL.HasValidationWithMessage("Designer Account Must Be Selected"), mode+": Fatal validation not working on data grid with $"+ strKind + ", expected is validation is applied from flow.");
				objDynamicDataGridSingleSelectFlowOutcomeFatalValidationSQL.SelectRow("DESIGNER ACCOUNT");
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectFlowOutcomeFatalValidationSQL.WaitUntilAllValidationsGone(), mode+": Fatal validation still present on data grid with $"+ strKind + " after satisfying the rule, expected is validation have gone from flow");

				// Required validation in multi select Mode

				objDynamicDataGridSingleSelectAllOutcomesFatalValidationSQL.SelectRow("SYSTEM ACCOUNT");
				// The submit re-checks both the all-outcomes grid, now holding SYSTEM ACCOUNT, and
				// the still-empty required grid.
				objSubmitButtonSQL.Click();
				// This step uses its own required-rule identifier, different from the one passed
				// in the first step.
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridMultiSelectFatalValidationSQL.HasRequiredValidation("requiredValidationWithAccountop"), "Required valiadtion not working on data grid with $"+strKind+" on multi select mode");
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectAllOutcomesFatalValidationSQL.HasValidationWithMessage("Validation Rule Broken at all outcome scenario"), "Fatal validation not working, expected is validation is applied on  all outcomes by clicking on submit button");
				// The value that breaks the all-outcomes rule on the other grid is the one that
				// meets the required rule on this grid.
				objDynamicDataGridMultiSelectFatalValidationSQL.SelectRow("SYSTEM ACCOUNT");
				// This second click re-runs the required check before its clear assertion,
				// matching the order used in the first step.
				objSubmitButtonSQL.Click();
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridMultiSelectFatalValidationSQL.WaitUntilAllValidationsGone(), mode+": Required validation still present on data grid with "+ strKind + ", expected is validation have gone from data grid after click on submit button");
				// The all-outcomes grid is repaired last here too, with DESIGNER ACCOUNT.
				objDynamicDataGridSingleSelectAllOutcomesFatalValidationSQL.SelectRow("DESIGNER ACCOUNT");
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectAllOutcomesFatalValidationSQL.WaitUntilAllValidationsGone(), mode+": Fatal validation still present on data grid with "+ strKind + " after satisfying the rule, expected is validation have gone on all outcomes after click on submit button");

				// Warning validations page tests

				objSubmitButtonSQL.Click();
				// This wait follows the submit click above, which ends the fatal account checks
				// with every grid holding its passing value.
				objFatalValidationPage.WaitForFormSubmit();
				
				var objWarningValidationPanelPage = objFatalValidationPage.GetComponentByID<SilverLabel>("cd548af1-871e-4b5b-ad0e-c356ed0a7aaa");
				
				// The warning step looks up the same six grid IDs once more, in a different order,
				// and names the handles for warning checks.
				var objDynamicDataGridSingleSelectLoadWarningValidation= objFatalValidationPage.GetComponentByID<SilverDynamicDataGrid>("5b52b8e1-1e5f-4a7f-85c0-7b77aa52f930").SetDataGridMode(DataGridMode.SingleSelect);
				var objDynamicDataGridSingleSelectValueSelectedWarningValidation= objFatalValidationPage.GetComponentByID<SilverDynamicDataGrid>("f8ce784d-eac2-4f8d-b704-8ad59b37d651").SetDataGridMode(DataGridMode.SingleSelect);
				var objDynamicDataGridSingleSelectEventTriggeredWarningValidation= objFatalValidationPage.GetComponentByID<SilverDynamicDataGrid>("cdfe2aae-3284-48a6-bd35-e6501d2ccd1a").SetDataGridMode(DataGridMode.SingleSelect);
				var objDynamicDataGridSingleSelectFlowOutcomeWarningValidation= objFatalValidationPage.GetComponentByID<SilverDynamicDataGrid>("3710a194-ab3e-433e-84cb-0a553c550d2b").SetDataGridMode(DataGridMode.SingleSelect);
				var objDynamicDataGridSingleSelectAllOutcomesWarningValidation= objFatalValidationPage.GetComponentByID<SilverDynamicDataGrid>("3238a387-8af1-48da-b3cf-9fb3f9d63366").SetDataGridMode(DataGridMode.SingleSelect);
				var objDynamicDataGridMultiSelectWarningValidation= objFatalValidationPage.GetComponentByID<SilverDynamicDataGrid>("ff1d360b-49c1-47fe-b0a5-598dcad792ef").SetDataGridMode(DataGridMode.SingleSelect);

				// The same button IDs again; the click pattern for the event and submit buttons is
				// the same as in the fatal steps.
				var objEventButtonWarningValidation=objFatalValidationPage.GetComponentByID<SilverEventButton>("5a577bd6-a835-47db-ad60-51dddd8eeb08");
				var objSubmitButtonWarningValidation=objFatalValidationPage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");

				// Culture is set on all six new handles before any check runs.
				objDynamicDataGridSingleSelectLoadWarningValidation.Culture = Culture;
				objDynamicDataGridSingleSelectValueSelectedWarningValidation.Culture = Culture;
				objDynamicDataGridSingleSelectEventTriggeredWarningValidation.Culture = Culture;
				objDynamicDataGridSingleSelectFlowOutcomeWarningValidation.Culture = Culture;
				objDynamicDataGridSingleSelectAllOutcomesWarningValidation.Culture = Culture;
				objDynamicDataGridMultiSelectWarningValidation.Culture = Culture;

				// Row indices return here, and the load and value-changed checks follow the same
				// row 2 and row 4 pattern as the first fatal step.
				strKind= "defined data structure";

				// Loading single select mode Data grid

				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectLoadWarningValidation.HasValidationWithMessage("Warning validation rule gets broken on form load"), mode+": Warning validation not working on data grid with $"+ strKind + ", expected is validation is applied on form load on data grid");
				objDynamicDataGridSingleSelectLoadWarningValidation.SelectRow(4);
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectLoadWarningValidation.WaitUntilAllValidationsGone(), mode+": Warning validation still present on data grid with $"+ strKind + " after satisfying the rule, expected is validation have gone from data grid");

				// Selecting a single select value

				objDynamicDataGridSingleSelectValueSelectedWarningValidation.SelectRow(2);
				// Row 2 raises the warning on selection alone, without a button click.
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectValueSelectedWarningValidation.HasValidationWithMessage("Warning Validation Rule Broken on value changed event"), mode+": Warning validation not working on data grid with $"+ strKind + ", expected is validation is applied on value changed event.");
				objDynamicDataGridSingleSelectValueSelectedWarningValidation.SelectRow(4);
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectValueSelectedWarningValidation.WaitUntilAllValidationsGone(), mode+": Warning validation still present on data grid with $"+ strKind + " after satisfying the rule, expected is validation have gone from data grid on value changed event");


				// Event triggered validation

				objDynamicDataGridSingleSelectEventTriggeredWarningValidation.SelectRow(2);
				// Unlike the fatal steps, the warning event check first selects breaking row 2 and
				// then clicks, so it does not depend on the grid's starting selection.
				objEventButtonWarningValidation.Click();
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectEventTriggeredWarningValidation.HasValidationWithMessage("Warning Validation Rule Broken by triggered on event button click"), mode+": Warning validation not working on data grid with $"+ strKind + ", expected is validation is applied on triggered event.");
				// Row 4 repairs the value, and the second click re-checks it.
				objDynamicDataGridSingleSelectEventTriggeredWarningValidation.SelectRow(4);
				objEventButtonWarningValidation.Click();
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectEventTriggeredWarningValidation.WaitUntilAllValidationsGone(), mode+": Warning validation still present on data grid with $"+ strKind + " after satisfying the rule, expected is validation have gone from data grid on triggered event");


				// Flow Warning validation on data grid

				objDynamicDataGridSingleSelectFlowOutcomeWarningValidation.SelectRow(4);
				// The flow warning reverses the usual roles: row 4, the common passing row, breaks
				// it, and row 2 clears it.
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectFlowOutcomeWarningValidation.HasValidationWithMessage("Selected employee Should not be permanent"), mode+": Warning validation not working on data grid with "+ strKind + ", expected is validation is applied from flow.");
				objDynamicDataGridSingleSelectFlowOutcomeWarningValidation.SelectRow(2);
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectFlowOutcomeWarningValidation.WaitUntilAllValidationsGone(), mode+": Warning validation still present on data grid with "+ strKind + " after satisfying the rule, expected is validation have gone from flow");

				// Validation on all outcomes

				objDynamicDataGridSingleSelectAllOutcomesWarningValidation.SelectRow(2);
				// Only the all-outcomes warning is asserted after this submit. Neither warning
				// step asserts a required validation.
				objSubmitButtonWarningValidation.Click();
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectAllOutcomesWarningValidation.HasValidationWithMessage("Warning Validation Rule Broken at all outcome scenario"), "Warning validation not working on data grid with "+strKind +", expected is validation is applied on  all outcomes by clicking on submit button");
				objDynamicDataGridSingleSelectAllOutcomesWarningValidation.SelectRow(4);
				// Row 1 is chosen on the grid that carried the required rule in the fatal steps,
				// before the same submit click that re-checks the warning.
				objDynamicDataGridMultiSelectWarningValidation.SelectRow(1);
				// This click re-checks the repaired grid and is also the submit that
				// WaitForFormSubmit waits on below. No further click comes in between, unlike the
				// fatal steps.
				objSubmitButtonWarningValidation.Click();
				// The clear check comes after the submit here, while in the fatal steps the
				// all-outcomes clear check comes after a selection only.
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectAllOutcomesWarningValidation.WaitUntilAllValidationsGone(), mode+": Warning validation still present on data grid with "+ strKind + " after satisfying the rule, expected is validation have gone on all outcomes after click on submit button");

				// Warning validations page tests

				objFatalValidationPage.WaitForFormSubmit();
				
				// Five grids are fetched for this last step. It has no required check and no
				// second grid to fill before submitting.
				var objWarningValidationPanelPageSQL = objFatalValidationPage.GetComponentByID<SilverLabel>("4eba39a3-d134-43a4-9703-148bdd1b68fe");
				
				var objDynamicDataGridSingleSelectLoadWarningValidationSQL= objFatalValidationPage.GetComponentByID<SilverDynamicDataGrid>("5b52b8e1-1e5f-4a7f-85c0-7b77aa52f930").SetDataGridMode(DataGridMode.SingleSelect);
				var objDynamicDataGridSingleSelectValueSelectedWarningValidationSQL= objFatalValidationPage.GetComponentByID<SilverDynamicDataGrid>("f8ce784d-eac2-4f8d-b704-8ad59b37d651").SetDataGridMode(DataGridMode.SingleSelect);
				var objDynamicDataGridSingleSelectEventTriggeredWarningValidationSQL= objFatalValidationPage.GetComponentByID<SilverDynamicDataGrid>("cdfe2aae-3284-48a6-bd35-e6501d2ccd1a").SetDataGridMode(DataGridMode.SingleSelect);
				var objDynamicDataGridSingleSelectFlowOutcomeWarningValidationSQL= objFatalValidationPage.GetComponentByID<SilverDynamicDataGrid>("3710a194-ab3e-433e-84cb-0a553c550d2b").SetDataGridMode(DataGridMode.SingleSelect);
				var objDynamicDataGridSingleSelectAllOutcomesWarningValidationSQL= objFatalValidationPage.GetComponentByID<SilverDynamicDataGrid>("3238a387-8af1-48da-b3cf-9fb3f9d63366").SetDataGridMode(DataGridMode.SingleSelect);

				// Button handles for the last step, fetched by the same IDs as before.
				var objEventButtonWarningValidationSQL=objFatalValidationPage.GetComponentByID<SilverEventButton>("5a577bd6-a835-47db-ad60-51dddd8eeb08");
				var objSubmitButtonWarningValidationSQL=objFatalValidationPage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");

				// Culture goes only on the five grids this step uses.
				objDynamicDataGridSingleSelectLoadWarningValidationSQL.Culture = Culture;
				objDynamicDataGridSingleSelectValueSelectedWarningValidationSQL.Culture = Culture;
				objDynamicDataGridSingleSelectEventTriggeredWarningValidationSQL.Culture = Culture;
				objDynamicDataGridSingleSelectFlowOutcomeWarningValidationSQL.Culture = Culture;
				objDynamicDataGridSingleSelectAllOutcomesWarningValidationSQL.Culture = Culture;

				// strKind is lowercase here, so messages in this step read "account type" instead
				// of the capitalised form used in the second step.
				strKind= "account type";

				// Loading single select mode Data grid

				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectLoadWarningValidationSQL.HasValidationWithMessage("Warning validation rule gets broken on form load"), mode+": Warning validation not working on data grid with $"+ strKind + ", expected is validation is applied on form load on data grid");
				// DESIGNER ACCOUNT clears the load warning, as it cleared the load rule in the
				// fatal account step.
				objDynamicDataGridSingleSelectLoadWarningValidationSQL.SelectRow("DESIGNER ACCOUNT");
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectLoadWarningValidationSQL.WaitUntilAllValidationsGone(), mode+": Warning validation still present on data grid with $"+ strKind + " after satisfying the rule, expected is validation have gone from data grid");

				// Selecting a single select value

				objDynamicDataGridSingleSelectValueSelectedWarningValidationSQL.SelectRow("GUEST ACCOUNT");
				// GUEST ACCOUNT breaks the value-changed warning, where the fatal account step
				// used SYSTEM ACCOUNT.
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectValueSelectedWarningValidationSQL.HasValidationWithMessage("Warning Validation Rule Broken on value changed event"), mode+": Warning validation not working on data grid with $"+ strKind + ", expected is validation is applied on value changed event.");
				objDynamicDataGridSingleSelectValueSelectedWarningValidationSQL.SelectRow("DESIGNER ACCOUNT");
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectValueSelectedWarningValidationSQL.WaitUntilAllValidationsGone(), mode+": Warning validation still present on data grid with $"+ strKind + " after satisfying the rule, expected is validation have gone from data grid on value changed event");


				// Event triggered validation

				objDynamicDataGridSingleSelectEventTriggeredWarningValidationSQL.SelectRow("GUEST ACCOUNT");
				// GUEST ACCOUNT is selected before the first click, so this check also does not
				// depend on the starting selection.
				objEventButtonWarningValidationSQL.Click();
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectEventTriggeredWarningValidationSQL.HasValidationWithMessage("Warning Validation Rule Broken by triggered on event button click"), mode+": Warning validation not working on data grid with $"+ strKind + ", expected is validation is applied on triggered event.");
				objDynamicDataGridSingleSelectEventTriggeredWarningValidationSQL.SelectRow("DESIGNER ACCOUNT");
				// After DESIGNER ACCOUNT is selected, this second click re-checks the rule before
				// the clear assertion.
				objEventButtonWarningValidationSQL.Click();
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectEventTriggeredWarningValidationSQL.WaitUntilAllValidationsGone(), mode+": Warning validation still present on data grid with $"+ strKind + " after satisfying the rule, expected is validation have gone from data grid on triggered event");


				// Flow Warning validation on data grid

				objDynamicDataGridSingleSelectFlowOutcomeWarningValidationSQL.SelectRow("DESIGNER ACCOUNT");
				// The flow warning is the reverse of the other account checks: DESIGNER ACCOUNT
				// breaks it and GUEST ACCOUNT clears it.
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectFlowOutcomeWarningValidationSQL.HasValidationWithMessage("Should not select designer account"), mode+": Warning validation not working on data grid with $"+ strKind + ", expected is validation is applied from flow.");
				objDynamicDataGridSingleSelectFlowOutcomeWarningValidationSQL.SelectRow("GUEST ACCOUNT");
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectFlowOutcomeWarningValidationSQL.WaitUntilAllValidationsGone(), mode+": Warning validation still present on data grid with $"+ strKind + " after satisfying the rule, expected is validation have gone from flow");

				// Validation on all outcomes

				objDynamicDataGridSingleSelectAllOutcomesWarningValidationSQL.SelectRow("GUEST ACCOUNT");
				// The submit re-checks the all-outcomes warning once GUEST ACCOUNT has been
				// chosen.
				objSubmitButtonWarningValidationSQL.Click();
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectAllOutcomesWarningValidationSQL.HasValidationWithMessage("Warning Validation Rule Broken at all outcome scenario"), "Warning validation not working on data grid with "+strKind +", expected is validation is applied on  all outcomes by clicking on submit button");
				// The test ends with this repair and its clear check. No submit click or
				// WaitForFormSubmit follows, so the flow is left on this step when the callback
				// returns.
				objDynamicDataGridSingleSelectAllOutcomesWarningValidationSQL.SelectRow("DESIGNER ACCOUNT");
				FrameworkUnitTestAssertion.Assert(objDynamicDataGridSingleSelectAllOutcomesWarningValidationSQL.WaitUntilAllValidationsGone(), mode+": Warning validation still present on data grid with "+ strKind + " after satisfying the rule, expected is validation have gone on all outcomes after click on submit button");
			});
		}
    }
}
