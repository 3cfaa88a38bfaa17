/*
 * Runs a browser-driven test of single-select advanced data grids across two consecutive forms of
 * one flow run, checking that validation messages appear when a rule is broken and clear once a
 * satisfying row is chosen. Each form looks up six grids by ID, switches them to single-select
 * mode, aligns their culture and asserts their grid views loaded before any interaction. Form 1
 * expects fatal validation texts and must be submitted, followed by WaitForFormSubmit, before form
 * 2's controls are looked up. Form 2 repeats the scenarios expecting warning validation texts, and
 * the run ends on that form without a final submit.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;


namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    public partial class SilverAdvancedDataGridTest
    {

        /// <summary>
        /// Test the single select mode data grid validation
        /// </summary>
        [Test]
        public void SingleSelectModeValidationTest()
        {
            // The whole scenario runs inside the delegate handed to WebTestRunner.RunTest, which
            // supplies the driver that every page model below is built on.
            WebTestRunner.RunTest((driver) =>
            {
                // All component lookups below go through this one run object, so controls from
                // both forms share the same driver and login session.
                RunFlowPage run = new RunFlowPage(driver, "309e7f0d-ad04-11e8-9c3c-902b34b3f4ae", UserId, Password);

                // Prefixes the behaviour assertion messages so a failure report shows which grid
                // mode was under test; the load assertions do not use it.
                string locationDescription = "Single Select";
                // Form 1
                SilverEventButton btn1 = run.GetComponentByID<SilverEventButton>("5a577bd6-a835-47db-ad60-51dddd8eeb08");
                // The form 1 submit button is reused for three clicks below: two to trigger
                // outcome-time validation, and a final one to move to form 2.
                SilverButton submit1 = run.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");
                // SetDataGridMode returns the grid itself, which is why the mode can be set inline
                // in the assignment; the mode has to be set before the grid is driven through
                // AdvancedGridView.
                SilverAdvancedDataGrid advancedLvgHandler = run.GetComponentByID<SilverAdvancedDataGrid>("f6699787-222d-4fba-ba0c-b2bb151a9c12").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                SilverAdvancedDataGrid advancedLvgRowOutcomeControl = run.GetComponentByID<SilverAdvancedDataGrid>("50c1103d-a4d6-4efd-b9ad-f981531715e0").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                SilverAdvancedDataGrid advancedLvgRowSelectedControl = run.GetComponentByID<SilverAdvancedDataGrid>("a7c0b3e3-55ff-4654-ac91-0dfefd71e602").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                SilverAdvancedDataGrid advancedLvgValidationRuleWithFlowControl = run.GetComponentByID<SilverAdvancedDataGrid>("1a872b9a-b6e0-45d7-a53f-bae8072f8aa7").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                SilverAdvancedDataGrid advancedLvgRequiredValidationControl = run.GetComponentByID<SilverAdvancedDataGrid>("4d236abf-7545-40cb-a10c-ba1f150358fa").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                SilverAdvancedDataGrid advancedLvgOutcomeRuleControl = run.GetComponentByID<SilverAdvancedDataGrid>("673b00fe-e295-423b-aa74-4bebb407dfa6").SetDataGridMode(AdvancedDataGridMode.SingleSelect);

                // Set the culture for page model controls. If the form state is restored from the tests, control state might have stale culture value
                advancedLvgHandler.Culture = Culture;
                advancedLvgRowOutcomeControl.Culture = Culture;
                advancedLvgRowSelectedControl.Culture = Culture;
                advancedLvgValidationRuleWithFlowControl.Culture = Culture;
                advancedLvgRequiredValidationControl.Culture = Culture;
                advancedLvgOutcomeRuleControl.Culture = Culture;

                // Checks that all six grids rendered their views first, so a later selection or
                // validation failure cannot be caused by a grid that never loaded.
                FrameworkUnitTestAssertion.Assert(advancedLvgHandler.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid with validation on form load does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(advancedLvgRowOutcomeControl.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid which triggers rule on value change does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(advancedLvgRowSelectedControl.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid which triggers rule on selection change does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(advancedLvgRequiredValidationControl.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid which has required validation does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(advancedLvgOutcomeRuleControl.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid which triggers rule on outcome does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(advancedLvgValidationRuleWithFlowControl.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid which uses rule source as flow does not loaded with grid view");

                // This grid's rule is evaluated on form load, so its message is expected before
                // any row is touched.
                FrameworkUnitTestAssertion.Assert(advancedLvgHandler.HasValidationWithMessage("Validation rule gets broken on form load"), $"{locationDescription}: On form load, Fatal validation applied on data grid is not displayed");
                // Selecting row "3" is the choice that satisfies the rule;
                // WaitUntilAllValidationsGone then waits for the message to clear rather than
                // checking once, because re-evaluation happens after the click.
                advancedLvgHandler.AdvancedGridView.SelectRowById("3");
                FrameworkUnitTestAssertion.Assert(advancedLvgHandler.WaitUntilAllValidationsGone(), $"{locationDescription}: Fatal validation still present on data grid even after satisfying the rule, expected is validation have gone from data grid");

                // Row "1" breaks the rule and row "3" satisfies it, so selecting them in this
                // order shows the message and then clears it through the same value-change path.
                advancedLvgRowOutcomeControl.AdvancedGridView.SelectRowById("1");
                FrameworkUnitTestAssertion.Assert(advancedLvgRowOutcomeControl.HasValidationWithMessage("Validation Rule Broken on value changed event"), $"{locationDescription}: Fatal validation not displayed on data grid, Value Change event does not trigger the validation rule");
                advancedLvgRowOutcomeControl.AdvancedGridView.SelectRowById("3");
                FrameworkUnitTestAssertion.Assert(advancedLvgRowOutcomeControl.WaitUntilAllValidationsGone(), $"{locationDescription}: Fatal validation does not get hidden on data grid after satisfying the rule, when validation rule gets trigger by selection change event");

                // No selection or button click comes before this check, so the message has to be
                // present in the grid's initial state on form 1.
                FrameworkUnitTestAssertion.Assert(advancedLvgRowSelectedControl.HasValidationWithMessage("Validation Rule Broken by triggered on event button click"), $"{locationDescription}: Fatal validation not working on data grid which has first row as default selected, expected is validation when rule evaluates as false.");
                advancedLvgRowSelectedControl.AdvancedGridView.SelectRowById("3");
                FrameworkUnitTestAssertion.Assert(advancedLvgRowSelectedControl.WaitUntilAllValidationsGone(), $"{locationDescription}: Fatal validation is still visible on data grid with even after satisfying the rule, when validation rule gets triggers on selection change event");

                // For this flow-sourced rule, row "1" breaks it and row "0" satisfies it; form 2
                // reverses this with "0" breaking and "1" satisfying, matching the opposite
                // wording of its message.
                advancedLvgValidationRuleWithFlowControl.AdvancedGridView.SelectRowById("1");
                FrameworkUnitTestAssertion.Assert(advancedLvgValidationRuleWithFlowControl.HasValidationWithMessage("Selected employee should be permanant"), $"{locationDescription}: Fatal validation is not displayed on data grid, when flow is used as validation source for the rule.");
                advancedLvgValidationRuleWithFlowControl.AdvancedGridView.SelectRowById("0");
                FrameworkUnitTestAssertion.Assert(advancedLvgValidationRuleWithFlowControl.WaitUntilAllValidationsGone(), $"{locationDescription}: Fatal validation is still present on data grid with after satisfying the rule, when flow is used as validation source for the rule");

                // Row "1" is selected before submitting so that the outcome-triggered rule is
                // broken when the outcome fires.
                advancedLvgOutcomeRuleControl.AdvancedGridView.SelectRowById("1");
                // This first submit leaves the required grid empty, so one click has to raise both
                // the required validation and the outcome-rule validation checked next.
                submit1.ScrollAndClick();
                // "requiredValidationop" is the identifier passed to HasRequiredValidation for
                // this grid; form 2 checks its required grid with the same value.
                FrameworkUnitTestAssertion.Assert(advancedLvgRequiredValidationControl.HasRequiredValidation("requiredValidationop"), $"{locationDescription}: Required validation not working on data grid");
                FrameworkUnitTestAssertion.Assert(advancedLvgOutcomeRuleControl.HasValidationWithMessage("Validation Rule Broken at all outcome scenario"), $"{locationDescription}: Fatal validation is not displayed on the data grid, validation rule does not gets triggers when clicked on the outcome path");
                // Picking a row in the required grid and clicking submit again re-runs validation
                // so that the required message can clear.
                advancedLvgRequiredValidationControl.AdvancedGridView.SelectRowById("0");
                submit1.ScrollAndClick();
                FrameworkUnitTestAssertion.Assert(advancedLvgRequiredValidationControl.WaitUntilAllValidationsGone(), $"{locationDescription}: even after selecting row, Required validation is still present on required data grid");
                // By this point the outcome grid's row "3" is selected after the second submit,
                // and the check waits for its message to clear without another click.
                advancedLvgOutcomeRuleControl.AdvancedGridView.SelectRowById("3");
                FrameworkUnitTestAssertion.Assert(advancedLvgOutcomeRuleControl.WaitUntilAllValidationsGone(), $"{locationDescription}: Fatal validation still present on data grid even after satisfying the rule, validation rule does not gets triggers when clicked on the outcome path");

                // Submits form 1 with every grid in a satisfying state; WaitForFormSubmit blocks
                // until the next form is ready, so form 2 lookups only start afterwards.
                submit1.ScrollAndClick();
                run.WaitForFormSubmit();

                // Form 2
                SilverButton submit2 = run.GetComponentByID<SilverButton>("148a17f0-897d-46f8-a88b-658253ea06f6");
                SilverEventButton btn2 = run.GetComponentByID<SilverEventButton>("5a577bd6-a835-47db-ad60-51dddd8eeb08");
                // Form 2 has its own six grid IDs, mirroring form 1's roles, and its rules are
                // configured to produce warning rather than fatal messages.
                SilverAdvancedDataGrid advancedLvgHandler2 = run.GetComponentByID<SilverAdvancedDataGrid>("0f87af48-11e6-4b80-bdaf-666bcde390c4").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                SilverAdvancedDataGrid advancedLvgRowOutcomeControl2 = run.GetComponentByID<SilverAdvancedDataGrid>("1b16847e-1129-491b-9cc7-b8785bfb67be").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                SilverAdvancedDataGrid advancedLvgRowSelectedControl2 = run.GetComponentByID<SilverAdvancedDataGrid>("8dee782f-70a7-4b3a-acab-181e141ac019").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                SilverAdvancedDataGrid advancedLvgValidationRuleWithFlowControl2 = run.GetComponentByID<SilverAdvancedDataGrid>("8ec6159b-0d53-44f5-afb5-a7dcb59006a7").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                SilverAdvancedDataGrid advancedLvgRequiredValidationControl2 = run.GetComponentByID<SilverAdvancedDataGrid>("ad8311c1-33fe-4f5e-b555-755e52068cf3").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                SilverAdvancedDataGrid advancedLvgOutcomeRuleControl2 = run.GetComponentByID<SilverAdvancedDataGrid>("40fb0e49-7b47-4076-9234-6b8ff05a232a").SetDataGridMode(AdvancedDataGridMode.SingleSelect);

                // Set the culture for page model controls. If the form state is restored from the tests, control state might have stale culture value
                advancedLvgHandler2.Culture = Culture;
                advancedLvgRowOutcomeControl2.Culture = Culture;
                advancedLvgRowSelectedControl2.Culture = Culture;
                advancedLvgValidationRuleWithFlowControl2.Culture = Culture;
                advancedLvgRequiredValidationControl2.Culture = Culture;
                advancedLvgOutcomeRuleControl2.Culture = Culture;

                // Same load checks as on form 1, now against the form 2 grid instances.
                FrameworkUnitTestAssertion.Assert(advancedLvgHandler2.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid with validation on form load does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(advancedLvgRowOutcomeControl2.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid which triggers rule on value change does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(advancedLvgRowSelectedControl2.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid which triggers rule on selection change does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(advancedLvgRequiredValidationControl2.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid which has required validation does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(advancedLvgOutcomeRuleControl2.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid which triggers rule on outcome does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(advancedLvgValidationRuleWithFlowControl2.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid which uses rule source as flow does not loaded with grid view");

                // Expects the warning text on load, then row "3" clears it, the same sequence as
                // the fatal case on form 1.
                FrameworkUnitTestAssertion.Assert(advancedLvgHandler2.HasValidationWithMessage("Warning validation rule gets broken on form load"), $"{locationDescription}: On form load, Warning validation applied on data grid is not displayed");
                advancedLvgHandler2.AdvancedGridView.SelectRowById("3");
                FrameworkUnitTestAssertion.Assert(advancedLvgHandler2.WaitUntilAllValidationsGone(), $"{locationDescription}: Warning validation still present on data grid even after satisfying the rule, expected is validation have gone from data grid");

                // Row "1" raises the warning through the value-change event and row "3" clears it.
                advancedLvgRowOutcomeControl2.AdvancedGridView.SelectRowById("1");
                FrameworkUnitTestAssertion.Assert(advancedLvgRowOutcomeControl2.HasValidationWithMessage("Warning Validation Rule Broken on value changed event"), $"{locationDescription}: Warning validation not displayed on data grid, Value Change event does not trigger the validation rule");
                advancedLvgRowOutcomeControl2.AdvancedGridView.SelectRowById("3");
                FrameworkUnitTestAssertion.Assert(advancedLvgRowOutcomeControl2.WaitUntilAllValidationsGone(), $"{locationDescription}: Warning validation does not get hidden on data grid after satisfying the rule, when validation rule gets trigger by selection change event");

                // Unlike form 1, this scenario selects the breaking row "1" and then clicks the
                // event button, so the message comes from the button-triggered rule evaluation.
                advancedLvgRowSelectedControl2.AdvancedGridView.SelectRowById("1");
                btn2.Click();
                FrameworkUnitTestAssertion.Assert(advancedLvgRowSelectedControl2.HasValidationWithMessage("Warning Validation Rule Broken by triggered on event button click"), $"{locationDescription}: Warning validation not working on data grid which has first row as default selected, expected is validation when rule evaluates as false.");
                // Row "3" satisfies the rule, and the wait confirms that a selection change alone
                // removes the warning.
                advancedLvgRowSelectedControl2.AdvancedGridView.SelectRowById("3");
                FrameworkUnitTestAssertion.Assert(advancedLvgRowSelectedControl2.WaitUntilAllValidationsGone(), $"{locationDescription}: Warning validation is still visible on data grid with even after satisfying the rule, when validation rule gets triggers on selection change event");

                // Row "0" breaks this flow-sourced warning rule and row "1" satisfies it.
                advancedLvgValidationRuleWithFlowControl2.AdvancedGridView.SelectRowById("0");
                FrameworkUnitTestAssertion.Assert(advancedLvgValidationRuleWithFlowControl2.HasValidationWithMessage("Selected employee Should not be permanent"), $"{locationDescription}: Warning validation is not displayed on data grid, when flow is used as validation source for the rule.");
                advancedLvgValidationRuleWithFlowControl2.AdvancedGridView.SelectRowById("1");
                FrameworkUnitTestAssertion.Assert(advancedLvgValidationRuleWithFlowControl2.WaitUntilAllValidationsGone(), $"{locationDescription}: Warning validation is still present on data grid with after satisfying the rule, when flow is used as validation source for the rule");

                // Form 2 uses Click rather than ScrollAndClick; this first submit is expected to
                // raise both the outcome-rule warning and the required validation.
                submit2.Click();
                FrameworkUnitTestAssertion.Assert(advancedLvgOutcomeRuleControl2.HasValidationWithMessage("Warning Validation Rule Broken at all outcome scenario"), $"{locationDescription}: Warning validation is not displayed on the data grid, validation rule does not gets triggers when clicked on the outcome path");
                FrameworkUnitTestAssertion.Assert(advancedLvgRequiredValidationControl2.HasRequiredValidation("requiredValidationop"), $"{locationDescription}: Required validation not working on data grid");

                // Selecting row "3" satisfies the outcome rule, and the following submit re-runs
                // it so the warning can clear.
                advancedLvgOutcomeRuleControl2.AdvancedGridView.SelectRowById("3");
                submit2.Click();
                FrameworkUnitTestAssertion.Assert(advancedLvgOutcomeRuleControl2.WaitUntilAllValidationsGone(), $"{locationDescription}: Warning validation still present on data grid even after satisfying the rule, validation rule does not gets triggers when clicked on the outcome path");
                // A row is selected in the required grid after the outcome-rule check, and no
                // assertion or submit follows it within the test.
                advancedLvgRequiredValidationControl2.AdvancedGridView.SelectRowById("1");

            });
        }
    }
}
