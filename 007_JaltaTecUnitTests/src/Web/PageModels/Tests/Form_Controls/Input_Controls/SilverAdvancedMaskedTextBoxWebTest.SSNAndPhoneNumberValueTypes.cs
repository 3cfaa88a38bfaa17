/*
 * Browser-driven NUnit tests check that masked text boxes on run-flow pages respond to form rules.
 * Visibility, enable and validation rules are exercised with nine-digit values, and data flow and
 * outcome rules with ten-digit phone-number values. Each test passes a lambda to
 * WebTestRunner.RunTest, opens a RunFlowPage by its id and looks up controls by component id. It
 * then drives them by setting Text, calling Tabout or clicking buttons, and checks what the page
 * shows afterwards. Where an ExceptionHolder is used, its checks go through Execute and the
 * holder's Assert is called as the final step.
 */
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using System.Linq;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [TestFixture]
    public partial class SilverAdvancedMaskedTextBoxWebTest
    {
        /// <summary>
        /// Form Controls > Input Controls > Masked Text Box > Visibility Rule
        /// 4.5.2 The visibility of the masked text box control should be responsive to the run rule on value change, run rule on startup and focus out trigger.
        /// </summary>
        [Test]
        public void VisibilityRuleTestForSSNValueType()
        {
            // The driver handed to the lambda is the only handle on the browser; every page object
            // and control below is built from it.
            WebTestRunner.RunTest((driver) => {

                // Opens the run-flow page with the given id. Every component id looked up below
                // must exist on this page.
                var runFlowControlsLayoutPage = new RunFlowPage(driver, "2f9a7186-b001-11e7-9c09-902b34b3f4ae");
                // Collects the results of every check wrapped in Execute until the Assert call at
                // the end of the lambda.
                ExceptionHolder exceptionHolder = new ExceptionHolder();
                // This box is the only one whose value the test changes. The boxes looked up after
                // it are only observed, and their state follows the rules evaluated against this
                // box's value.
                var massedTextBoxWhoseVisibilityChangesWithValueChange = runFlowControlsLayoutPage.GetComponentByID<SilverAdvancedMaskedTextBox>("57065d32-1301-4e03-b936-8efc742feeaa");
                // Each target box is tied to one rule trigger: value change, exit/focus-out, run
                // on value change, or an initially hidden or disabled state. The assertions are
                // grouped by that trigger.
                var maskedTextBoxGetEnableDisableWhenTriggerIsValueChange = runFlowControlsLayoutPage.GetComponentByID<SilverAdvancedMaskedTextBox>("48a5cc34-de53-42f0-bd71-977f586c6b83");
                var maskedTextBoxGetEnableDisableWhenTriggerWhenExit = runFlowControlsLayoutPage.GetComponentByID<SilverAdvancedMaskedTextBox>("230d749d-1733-4589-bba0-c1d4e4ba5b21");
                var maskedTextBoxGetEnableDisableForRunOnValueChange = runFlowControlsLayoutPage.GetComponentByID<SilverAdvancedMaskedTextBox>("eb94988a-75a6-4cba-9e82-912991d743f6");
                var initiallyDisabledMaskedTextBox = runFlowControlsLayoutPage.GetComponentByID<SilverAdvancedMaskedTextBox>("8764eced-1b52-4488-a94c-fb3e39821f39");
                var maskedTextBoxGetHideShowWhenTriggerIsValueChange = runFlowControlsLayoutPage.GetComponentByID<SilverAdvancedMaskedTextBox>("4a32e5ed-fac3-4ef2-b140-f144e693bfb6");
                var maskedTextBoxGetHideShowWhenTriggerWhenExit = runFlowControlsLayoutPage.GetComponentByID<SilverAdvancedMaskedTextBox>("72c14fec-5910-4dd9-99e6-d770085d4ca2");
                var maskedTextBoxGetHideShowWhenForRunOnValueChange = runFlowControlsLayoutPage.GetComponentByID<SilverAdvancedMaskedTextBox>("a655a551-680f-4402-99a8-4739d29be936");
                var initiallyHiddenMaskedTextBox = runFlowControlsLayoutPage.GetComponentByID<SilverAdvancedMaskedTextBox>("719acea7-60f2-4a83-a51a-9b2f379728f8");

                // These two checks run before any input and use no wait, so they test the state
                // set by the rules run at startup. The exit-triggered box must be hidden and the
                // value-change enable box must be disabled.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(!maskedTextBoxGetHideShowWhenTriggerWhenExit.IsVisible(), "Masked Text Box is expected to hidden when Run rule at start up is true"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.IsDisabled(), "Masked Text Box is execpted to be disabled when Run rule at start up is true"));

                // The assertions that follow show that the rules treat "112233440" as true: boxes
                // appear and become enabled. Setting Text fires only value-change rules; exit
                // rules wait for Tabout.
                massedTextBoxWhoseVisibilityChangesWithValueChange.Text = "112233440";

                // Only the first two waits allow 5 seconds. Later checks allow 1 second and rely
                // on the rules having already run by the time the first waits return.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenTriggerIsValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(5)), "Masked Text Box is expected to get visible when rule gets trigger on value change, but it is hidden."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.IsEnabledWithWait(TimeSpan.FromSeconds(5)), "Masked Text Box is expected to get enable when rule gets trigger on value change, but it is disabled"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenForRunOnValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get visible when rule run on value change, but it is hidden."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableForRunOnValueChange.IsEnabledWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get enable when rule run on value change, but it is disabled"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyHiddenMaskedTextBox.IsVisibleWithWait(TimeSpan.FromSeconds(1)), "Initially  hidden Masked Text Box is expected to get visible when rule gets trigger on value change, but it is hidden."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyDisabledMaskedTextBox.IsEnabledWithWait(TimeSpan.FromSeconds(1)), "Initially disabled Masked Text Box is expected to get enable when rule gets trigger on value change, but it is disabled"));

                // Leaving the field fires the exit/focus-out rules. The exit-triggered boxes are
                // asserted only after this call, because changing the value alone does not update
                // them.
                massedTextBoxWhoseVisibilityChangesWithValueChange.Tabout();

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenTriggerWhenExit.IsVisibleWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get visible when rule gets trigger on exit/focus-out, but it is hidden."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerWhenExit.IsEnabledWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get enable when rule gets trigger on exit/focus-out, but it is disabled"));

                // The assertions show that the rules treat "888888888" as false. Every
                // value-change target is expected to return to hidden or disabled, including the
                // initially hidden and initially disabled boxes.
                massedTextBoxWhoseVisibilityChangesWithValueChange.Text = "888888888";

                // The IsHiddenWithWait and IsDisabledWithWait checks poll up to the timeout, so a
                // rule that takes effect within one second still passes.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenTriggerIsValueChange.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get hidden when rule gets trigger on value change and evaluates as false, but it is visible."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get disabled when rule gets trigger on value change and evaluates as false, but it is enable"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenForRunOnValueChange.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get hidden when rule run on value change and evaluates as false, but it is visible."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableForRunOnValueChange.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get disabled when rule run on value change and evaluates as false, but it is enable"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyHiddenMaskedTextBox.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Initially hidden Masked Text Box is expected to get hidden when rule gets trigger on value change and evaluates as false, but it is visible."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyDisabledMaskedTextBox.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Initially disabled Masked Text Box is expected to get disabled when rule gets trigger on value change and evaluates as false, but it is enable"));
                // A second Tabout lets the exit rules re-evaluate against the false value. The
                // checks below expect the exit-triggered boxes to go back to hidden and disabled.
                massedTextBoxWhoseVisibilityChangesWithValueChange.Tabout();

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenTriggerWhenExit.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get hidden when rule gets trigger on exit/focus-out and evaluates as false, but it is visible."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerWhenExit.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get disabled when rule gets trigger on exit/focus-out and evaluates as false, but it is enable"));

                // Called last so that every check wrapped by Execute above has already run before
                // the results are reported.
                exceptionHolder.Assert();
        });
}

        /// <summary>
        /// Form Controls > Input Controls > Masked Text Box > Validation Rule
        /// 4.5.3 The responsiveness to validation rule on run on value change, value changed and run rule on startup should work
        /// </summary>
        [Test]
        public void ValidationRuleTestForSSNValueType()
        {
            // The same pattern applies here: each check goes through an ExceptionHolder, and each
            // box is driven to a breaking value and then back to a passing one.
            WebTestRunner.RunTest((driver) => {

                // Opens a separate run-flow page, so the component ids below belong to that page
                // and not to the visibility page.
                var runFlowControlsLayoutPage = new RunFlowPage(driver, "2f9a71a6-b001-11e7-9c09-902b34b3f4ae");
                ExceptionHolder exceptionHolder = new ExceptionHolder();
                var updateValidationButton = runFlowControlsLayoutPage.GetComponentByID<SilverButton>("fa914bf3-caaf-4c84-9505-7169980113fa");

                // Four boxes cover four validation triggers: run on value change, value changed,
                // exit, and run at startup with a warning break level.
                var maskedTextBoxExecutesRuleOnValueChange = runFlowControlsLayoutPage.GetComponentByID<SilverAdvancedMaskedTextBox>("26c8af29-051e-427b-8863-49bafd67e830");
                var maskedTextBoxWhichTriggersRuleOnValueChange = runFlowControlsLayoutPage.GetComponentByID<SilverAdvancedMaskedTextBox>("3d041f8d-6019-43f8-ac3d-3c1f371bbcc6");
                var maskedTextBoxWhichTriggersRuleOnFocusOut = runFlowControlsLayoutPage.GetComponentByID<SilverAdvancedMaskedTextBox>("f15647c6-a0f5-4355-812a-d0c9dfacbbb0");
                var maskedTextBoxWithWarningValidationAndRuleRunOnStartup = runFlowControlsLayoutPage.GetComponentByID<SilverAdvancedMaskedTextBox>("4cc2c8ca-c533-4c8e-9920-074bc5b99603");

                // "888888888" breaks the rule and "112233440" satisfies it, as the paired checks
                // below show. Setting Text alone is enough for this trigger, so no Tabout is
                // needed.
                maskedTextBoxExecutesRuleOnValueChange.Text = "888888888";
                // The validation is matched by its message text, so this check depends on the
                // rule's message being exactly "Validation Rule Broken".
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxExecutesRuleOnValueChange.HasValidationWithMessage("Validation Rule Broken"), "Validation is not shown though rule evaluates false when rule trigger is set to Run On Value Change"));
                // Expected colours are written in the rgba form that browsers report for computed
                // CSS values. A "surrounded border" style needs the same colour on all four sides
                // plus the background colour.
                exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-left-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Left Color applied on masked text box does not match for break level as fatal"));
                exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-top-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Top Color applied on masked text box does not match for break level as fatal"));
                exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-right-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Right Color applied on masked text box does not match for break level as fatal"));
                exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-bottom-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Bottom Color applied on masked text box does not match for break level as fatal"));
                exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("background-color", "rgba(227, 209, 241, 1)", "Custom Validation Style - For break level as fatal background color does not match"));
                // Entering the passing value must clear the validation.
                // WaitUntilAllValidationsGone returns a boolean that is passed to the assertion.
                maskedTextBoxExecutesRuleOnValueChange.Text = "112233440";
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxExecutesRuleOnValueChange.WaitUntilAllValidationsGone(), "Validation is displayed though rule evaluates true when rule trigger is set to Run On Value Change"));

                // This box uses the Value Changed trigger and, again, needs no Tabout before its
                // validation is checked.
                maskedTextBoxWhichTriggersRuleOnValueChange.Text = "888888888";
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxWhichTriggersRuleOnValueChange.HasValidationWithMessage("Validation Rule Broken"), "Validation is not shown though rule evaluates false when rule trigger is set to Value Changed"));
                // This style is an underline border: the left, top and right sides expect
                // rgba(255, 172, 76, 1), while the bottom side expects rgba(230, 0, 0, 1).
                exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-left-color", "rgba(255, 172, 76, 1)", "Custom Validation Style - Border As Underline - Border Top Color does not match for break level as fatal when focus is on masked text box"));
                exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-top-color", "rgba(255, 172, 76, 1)", "Custom Validation Style - Border As Underline - Border Top Color does not match for break level as fatal when focus is on masked text box"));
                exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-right-color", "rgba(255, 172, 76, 1)", "Custom Validation Style - Border As Underline - Border Right Color does not match for break level as fatal when focus is on masked text box"));
                exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-bottom-color", "rgba(230, 0, 0, 1)", "Custom Validation Style - Border As Underline - Border Bottom Color does not match for break level as fatal when focus is on masked text box"));
                maskedTextBoxWhichTriggersRuleOnValueChange.Text = "112233440";
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxWhichTriggersRuleOnValueChange.WaitUntilAllValidationsGone(), "Validation is displayed though rule evaluates true when rule trigger is set to Value Changed"));

                // The exit trigger only evaluates when focus leaves the box, so each Text
                // assignment is followed by Tabout before the validation state is checked.
                maskedTextBoxWhichTriggersRuleOnFocusOut.Text = "888888888";
                maskedTextBoxWhichTriggersRuleOnFocusOut.Tabout();
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxWhichTriggersRuleOnFocusOut.HasValidationWithMessage("Validation Rule Broken"), "Validation is not shown though rule evaluates false when rule trigger is set to is Exit"));
                maskedTextBoxWhichTriggersRuleOnFocusOut.Text = "112233440";
                maskedTextBoxWhichTriggersRuleOnFocusOut.Tabout();
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxWhichTriggersRuleOnFocusOut.WaitUntilAllValidationsGone(), "Validation is displayed though rule evaluates true when rule trigger is set to Exit"));

                // This check runs before the test touches the box, so the warning must come from
                // the rule run at startup. GetAllWarningValidations returns the warning messages,
                // and Any looks for the expected one among them.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxWithWarningValidationAndRuleRunOnStartup.GetAllWarningValidations().Any(a => a == "Validation Rule Broken"), "Warning Validation is not shown on form load, when run rule at startup is true."));
                exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-left-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Left Color applied on masked text box does not match for break level as warning"));
                exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-top-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Top Color applied on masked text box does not match for break level as warning"));
                exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-right-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Right Color applied on masked text box does not match for break level as warning"));
                exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-bottom-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Bottom Color applied on masked text box does not match for break level as warning"));
                // The warning level expects the same border and background colours as the fatal
                // case on the first box.
                exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("background-color", "rgba(227, 209, 241, 1)", "Custom Validation Style - For break level as warning background color does not match"));
                // Entering the passing value must clear the startup warning too, through the same
                // WaitUntilAllValidationsGone polling.
                maskedTextBoxWithWarningValidationAndRuleRunOnStartup.Text = "112233440";
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxWithWarningValidationAndRuleRunOnStartup.WaitUntilAllValidationsGone(), "Warning Validation is displayed though rule evaluates true, when rule run at startup"));

                // Reports the gathered results after all four validation triggers have been
                // exercised.
                exceptionHolder.Assert();
            });
        }

        /// <summary>
        /// Form Controls > Input Controls > Masked Text Box > Data Flow Rule
        /// 4.5.4 The responsiveness to data flow rule on trigger at value change, run on value change and run rule at start should work
        /// </summary>
        [Test]
        public void DataFlowTestForPhoneNumberValueType()
        {
            // This test uses two form steps. The first step covers the value-change,
            // run-on-value-change and exit data flows, and the second covers the startup and
            // auto-run flows.
            WebTestRunner.RunTest((driver) =>
            {
                // The components looked up first belong to the first step of this flow; the
                // second-step boxes are looked up only after the form is submitted.
                var runFlowControlsLayoutPage = new RunFlowPage(driver, "494dc21b-b7d6-11e7-9c09-902b34b3f4ae");
                var maskedTextBoxWhichTriggersDataFlowOnValueChange = runFlowControlsLayoutPage.GetComponentByID<SilverAdvancedMaskedTextBox>("cf5a6750-df9f-4330-b69b-31f6037003aa");
                var maskedTextBoxWhichGetsValueByDataFlowOnValueChange = runFlowControlsLayoutPage.GetComponentByID<SilverAdvancedMaskedTextBox>("27b4c95d-d44c-44ef-a11f-a1bc2507f10c");
                var maskedTextBoxWhichGetsValueByDataFlowRunOnValueChange = runFlowControlsLayoutPage.GetComponentByID<SilverAdvancedMaskedTextBox>("59fc00b7-f3c9-4dd0-be1b-a83c5d9b4434");
                var maskedTextBoxWhichGetsValueByDataFlowOnExit = runFlowControlsLayoutPage.GetComponentByID<SilverAdvancedMaskedTextBox>("31166847-f56b-4bc5-91d6-2ef3cb7680af");
                var goToNextStepButton = runFlowControlsLayoutPage.GetComponentByID<SilverButton>("a24dfbdd-f644-4536-a90d-ec69163d81bd");
                // The holder wraps only the startup check. The AssertUntilTextMatch calls below
                // are made directly, outside it.
                var exceptionHolder = new ExceptionHolder();

                // Ten raw digits are typed. Each target is expected to show them in mask format:
                // "9039218484" becomes "(903) 921-8484".
                maskedTextBoxWhichTriggersDataFlowOnValueChange.Text = "9039218484";
                // AssertUntilTextMatch polls the target box until its text equals the expected
                // formatted value or the check fails with the given message.
                maskedTextBoxWhichGetsValueByDataFlowOnValueChange.AssertUntilTextMatch("(903) 921-8484", "Data Flow - Trigger At Value Change not working on Masked Text Box");
                maskedTextBoxWhichGetsValueByDataFlowRunOnValueChange.AssertUntilTextMatch("(903) 921-8484", "Run On Value Change data flow not working on Masked Text Box");
                // The exit-triggered target is checked only after Tabout, because typing alone
                // does not fire its data flow.
                maskedTextBoxWhichTriggersDataFlowOnValueChange.Tabout();
                maskedTextBoxWhichGetsValueByDataFlowOnExit.AssertUntilTextMatch("(903) 921-8484", "Data flow not working when Trigger is Exit only");
                // Moving to the next step submits the form. WaitForFormSubmit must finish before
                // the second-step components are looked up.
                goToNextStepButton.Click();
                runFlowControlsLayoutPage.WaitForFormSubmit();

                // These ids are resolved only after the submit, because the boxes belong to the
                // second step.
                var maskedTextBoxGetsValueByDataFlowAtStartUp = runFlowControlsLayoutPage.GetComponentByID<SilverAdvancedMaskedTextBox>("d067fbc2-e9e0-4cc0-b439-98a10b195c9f");
                var maskedTextBoxGetsValueByDataFlowAutoRun = runFlowControlsLayoutPage.GetComponentByID<SilverAdvancedMaskedTextBox>("c6d72013-be48-4b7f-a1c5-d43a5eb962c1");
                // This text is read once, with no wait, so the startup data flow must already have
                // set "(903) 921-8485" when the step loads. That value differs from the "8484"
                // typed on the first step.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetsValueByDataFlowAtStartUp.Text == "(903) 921-8485", "Run At Startup data flow not working on masked text box, Expected:'(903) 921-8485', Getting:" + maskedTextBoxGetsValueByDataFlowAtStartUp.Text + "."));
                // The auto-run box is polled for up to 5 seconds instead of being read once.
                maskedTextBoxGetsValueByDataFlowAutoRun.AssertUntilTextMatch("(903) 921-8485", "AutoRun data flow not working on Masked Text Box", TimeSpan.FromSeconds(5));
                // Reports the result of the startup check that was wrapped in Execute.
                exceptionHolder.Assert();
            });
        }

        /// <summary>
        /// Form Controls > Input Controls > Masked Text Box > Outcome(return) Rule
        /// 4.5.5 The responsiveness to outcome rule on run on value change and value changed should work
        /// </summary>
        [Test]
        public void OutcomeRuleTestForPhoneNumberValueType()
        {
            // Each outcome rule in this test submits the form, so every trigger action is followed
            // by WaitForFormSubmit.
            WebTestRunner.RunTest((driver) =>
            {
                // The page opened here hosts the outcome boxes on one step and a previous button
                // on the step that each outcome leads to.
                var runFlowControlsLayoutPage = new RunFlowPage(driver, "494dc20b-b7d6-11e7-9c09-902b34b3f4ae");

                // Trigger At is Value Changed
                var updateTriggerButton = runFlowControlsLayoutPage.GetComponentByID<SilverButton>("8e6edc18-2d86-444e-83bf-04c7e7f78e53");
                // The boolean returned by IsVisibleWithWait is ignored. The call only holds the
                // test until the box is shown, up to 5 seconds, before typing into it.
                var maskedTextBoxWhichReturnsAValueOnValueChange = runFlowControlsLayoutPage.GetComponentByID<SilverAdvancedMaskedTextBox>("103486bf-0fee-4c41-a40d-70138263c429");
                maskedTextBoxWhichReturnsAValueOnValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(5));
                // Typing the full ten digits fires the value-changed outcome rule, which submits
                // the form.
                maskedTextBoxWhichReturnsAValueOnValueChange.Text = "9039218485";
                runFlowControlsLayoutPage.WaitForFormSubmit();

                // The previous button lives on the step reached through the outcome. Clicking it
                // and waiting for the submit returns to the step with the outcome boxes.
                var returnedValueDisplayBoxValueChange = runFlowControlsLayoutPage.GetComponentByID<SilverPreviousButton>("2f63587c-c723-4c68-8350-57dc8bb51374");
                returnedValueDisplayBoxValueChange.Click();
                runFlowControlsLayoutPage.WaitForFormSubmit();

                // Trigger is Exit
                var maskedTextBoxWhichReturnsValueOnExit = runFlowControlsLayoutPage.GetComponentByID<SilverAdvancedMaskedTextBox>("faa91371-d1ad-457c-9cb7-b6048586fdbc");
                // The exit-triggered outcome needs Tabout after the value is set before the form
                // submits.
                maskedTextBoxWhichReturnsValueOnExit.Text = "9039218485";
                maskedTextBoxWhichReturnsValueOnExit.Tabout();
                runFlowControlsLayoutPage.WaitForFormSubmit();

                // The previous button is looked up again after each submit instead of reusing the
                // object from the earlier step, which belonged to a page that has since been
                // replaced.
                returnedValueDisplayBoxValueChange = runFlowControlsLayoutPage.GetComponentByID<SilverPreviousButton>("2f63587c-c723-4c68-8350-57dc8bb51374");
                returnedValueDisplayBoxValueChange.Click();
                runFlowControlsLayoutPage.WaitForFormSubmit();

                // Validation is executed on Value Changed
                var maskedTextBoxWhichIsValidateWhenRunRuleIsTrue = runFlowControlsLayoutPage.GetComponentByID<SilverAdvancedMaskedTextBox>("d1bbde41-19dc-4c2a-8f7b-c5c1ac1de2d3");
                // This box runs its outcome rule on value change, so setting Text alone is
                // expected to submit the form.
                maskedTextBoxWhichIsValidateWhenRunRuleIsTrue.Text = "9039218485";
                runFlowControlsLayoutPage.WaitForFormSubmit();

                // The button is fetched again once the third submit has finished.
                returnedValueDisplayBoxValueChange = runFlowControlsLayoutPage.GetComponentByID<SilverPreviousButton>("2f63587c-c723-4c68-8350-57dc8bb51374");
                // This is the only explicit assertion in the test, and it is not wrapped in an
                // ExceptionHolder. The two earlier rounds are checked only by the previous button
                // being found and clicked on the steps they reach.
                FrameworkUnitTestAssertion.Assert(returnedValueDisplayBoxValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(2)), "Outcome rule does not execute when Run Rule On Value Change is true.");
            });
        }
    }
}
