/*
 * Runs four browser tests of a masked text box that holds decimal values, each inside
 * WebTestRunner.RunTest, which hands a Selenium driver to the lambda. Each test opens a run-flow
 * page by its identifier and looks up the controls it needs by component identifier. It then types
 * or sets a value and checks what the form's data flows, outcome rules, triggers or visibility
 * rules did to other controls. Form changes are awaited with WaitForFormSubmit before controls on
 * the next form are looked up. Three of the tests pass their checks to an ExceptionHolder and call
 * its Assert as the last step.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    public partial class SilverAdvancedMaskedTextBoxWebTest
    {
        /// <summary>
        /// Setting "12.34" in the first box is expected to reach three other boxes, each at a
        /// different moment: two while the value changes and one only after focus leaves. After a
        /// submit, two boxes on the next form must show "84.85", which none of the input steps
        /// typed.
        /// </summary>
        [Test]
        public void DataFlowTestForDecimalValueType()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "66dc8a5a-affe-11e7-9c09-902b34b3f4ae");  // Control Data Flow Test

                // Component identifiers are resolved against the page opened above, so they only
                // find controls while that form is the one shown.
                SilverAdvancedMaskedTextBox advancedMaskedTextBoxRunAtStartupFlow = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("cf5a6750-df9f-4330-b69b-31f6037003aa");
                SilverAdvancedMaskedTextBox advancedMaskedTextBoxTriggerValueChangeFlow = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("27b4c95d-d44c-44ef-a11f-a1bc2507f10c");
                SilverAdvancedMaskedTextBox advancedMaskedTextBoxRunOnValueCHangeFlow = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("59fc00b7-f3c9-4dd0-be1b-a83c5d9b4434");
                SilverAdvancedMaskedTextBox advancedMaskedTextBoxTriggerWhenExitFlow = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("31166847-f56b-4bc5-91d6-2ef3cb7680af");
                SilverButton button = runFlowPage.GetComponentByID<SilverButton>("a24dfbdd-f644-4536-a90d-ec69163d81bd");
                ExceptionHolder exHolder = new ExceptionHolder();

                // Both value-change targets are polled for "12.34" before any tab-out, so the copy
                // has to happen while the value changes, not on exit.
                advancedMaskedTextBoxRunAtStartupFlow.Text = "12.34";
                advancedMaskedTextBoxTriggerValueChangeFlow.AssertUntilTextMatch("12.34", "Data Flow - Trigger At Value Change not working on Masked Text Box.");
                advancedMaskedTextBoxRunOnValueCHangeFlow.AssertUntilTextMatch("12.34", "Run On Value Change data flow not working on Masked Text Box.");
                // Only after focus leaves the source box is the exit-only target expected to hold
                // "12.34"; checking it before Tabout would test the wrong trigger.
                advancedMaskedTextBoxRunAtStartupFlow.Tabout();
                advancedMaskedTextBoxTriggerWhenExitFlow.AssertUntilTextMatch("12.34", "Data flow not working when Trigger is Exit only.");

                // form submitted by button to check text box get set by data flow at start-up
                button.Click();
                // Controls on the next form are looked up only after this wait, because they exist
                // only once the submit has finished.
                runFlowPage.WaitForFormSubmit();

                SilverAdvancedMaskedTextBox maskedTextBoxGetsValueByDataFlowAtStartUp = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("d067fbc2-e9e0-4cc0-b439-98a10b195c9f");
                SilverAdvancedMaskedTextBox maskedTextBoxGetsValueByAutoRunFlow = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("c6d72013-be48-4b7f-a1c5-d43a5eb962c1");               

                // The start-up value is read once with no polling, while the next check polls the
                // autorun box for up to 5 seconds.
                exHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetsValueByDataFlowAtStartUp.Text == "84.85", "Run At Startup data flow not working on masked text box, Expected:'84.85', Getting:" + maskedTextBoxGetsValueByDataFlowAtStartUp.Text + "."));
                maskedTextBoxGetsValueByAutoRunFlow.AssertUntilTextMatch("84.85", "AutoRun data flow not working on Masked Text Box.", new TimeSpan?(TimeSpan.FromSeconds(5)));
                // Must stay after every exHolder.Execute call so that all checks passed to the
                // holder have run before it asserts.
                exHolder.Assert();
            });
        }

        /// <summary>
        /// Walks through three forms, setting "8.8" in a box on each, and uses the previous button
        /// to step back between them. The three boxes differ in how the value is committed: set
        /// only, or set and tabbed out. The final check expects the outcome rule to return to a
        /// form where the previous button can be seen.
        /// </summary>
        [Test]
        public void OutcomeRuleTestForDecimalValueType()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "66dc8a65-affe-11e7-9c09-902b34b3f4ae");  // Control OutCome Rule Test 

                SilverButton silverButton = runFlowPage.GetComponentByID<SilverButton>("8e6edc18-2d86-444e-83bf-04c7e7f78e53");
                SilverAdvancedMaskedTextBox advancedMaskedTextBoxRunRuleAtStartupFlow = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("103486bf-0fee-4c41-a40d-70138263c429");

                // No click or tab-out follows, so the submit awaited next has to come from the
                // outcome rule acting on the value change.
                advancedMaskedTextBoxRunRuleAtStartupFlow.Text = "8.8";
                runFlowPage.WaitForFormSubmit();

                // The previous button is looked up on the form reached after the submit, then
                // clicked to move back before the next box is tried.
                SilverPreviousButton previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("2f63587c-c723-4c68-8350-57dc8bb51374");
                previousButton.Click();
                runFlowPage.WaitForFormSubmit();

                SilverAdvancedMaskedTextBox advancedMaskedTextBoxRunRuleAtStartupFlow2 = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("faa91371-d1ad-457c-9cb7-b6048586fdbc");
                advancedMaskedTextBoxRunRuleAtStartupFlow2.Text = "8.8";
                // This box is committed with a tab-out before waiting, unlike the first and third
                // boxes, which are only given text.
                advancedMaskedTextBoxRunRuleAtStartupFlow2.Tabout();
                runFlowPage.WaitForFormSubmit();

                // Looked up again after each submit so the object refers to the button on the form
                // now shown rather than on an earlier one.
                previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("2f63587c-c723-4c68-8350-57dc8bb51374");
                previousButton.Click();
                runFlowPage.WaitForFormSubmit();

                SilverAdvancedMaskedTextBox advancedMaskedTextBoxRunRuleAtStartupFlow3 = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("d1bbde41-19dc-4c2a-8f7b-c5c1ac1de2d3");
                advancedMaskedTextBoxRunRuleAtStartupFlow3.Text = "8.8";
                runFlowPage.WaitForFormSubmit();

                // after form submitted the outcome rule will hit and get back to form so that previous button is visible and get tested.

                previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("2f63587c-c723-4c68-8350-57dc8bb51374");
                // Uses a 2-second visibility wait, so the outcome rule must finish within that
                // time for the test to pass.
                FrameworkUnitTestAssertion.Assert(previousButton.IsVisibleWithWait(new TimeSpan?(TimeSpan.FromSeconds(2))), "Outcome rule does not execute when Run Rule On Value Change is true.");
            });
        }

        /// <summary>
        /// Each keystroke typed into the first box is expected to cause one trigger type, checked
        /// on a different target. NumberPad3 is expected to raise the "Validation Rule Broken"
        /// message on box 3. NumberPad1 is expected to move focus to the done button, and
        /// NumberPad2 after "84.85" is expected to copy that value to box 2. NumberPad4 is expected
        /// to set box 3 to "84.85".
        /// </summary>
        [Test]
        public void TriggersTestForDecimalValueType()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "66dc8a57-affe-11e7-9c09-902b34b3f4ae"); // Control Triggers Test
                ExceptionHolder exceptionHolder = new ExceptionHolder();
                SilverAdvancedMaskedTextBox maskedTextBoxFirstForTriggerRunValidation = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("3aefcce0-8923-451f-b188-85903d492ce5");
                // DataName is assigned on the page object before any keys are sent.
                maskedTextBoxFirstForTriggerRunValidation.DataName = "TriggersAppliedAdvancedMaskedTextBox";
                SilverAdvancedMaskedTextBox maskedTextBoxSecondForTriggerRunDataFlow = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("cfe79a42-f842-4879-9dc9-759eebaa70b2");
                SilverAdvancedMaskedTextBox maskedTextBoxThirdForTriggerActionAndRunValidation = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("be55eb9f-98b5-4743-bcbb-68efd643338e");
                SilverEventButton eventButton = runFlowPage.GetComponentByID<SilverEventButton>("bb258e98-8881-48af-b65f-f4b300e5fe3a");
                SilverButton doneButton = runFlowPage.GetComponentByID<SilverButton>("7150ba79-fe7e-48fd-a661-0f3e435f9b85");

                // The first box gets focus before each key press so the key lands in it; after the
                // NumberPad1 step, focus is expected to be on the done button.
                maskedTextBoxFirstForTriggerRunValidation.SetFocus();
                maskedTextBoxFirstForTriggerRunValidation.SetFocus();
                maskedTextBoxFirstForTriggerRunValidation.AppendText(Keys.NumberPad3);

                // Read right after the key press with no wait; a failure is passed to the holder
                // so the remaining trigger checks still run.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxThirdForTriggerActionAndRunValidation.HasValidationWithMessage("Validation Rule Broken"), "Trigger Type - RunValidation not working. Fatal validation was expected on Masked Text Box Box 3 but no validation found."));

                maskedTextBoxFirstForTriggerRunValidation.SetFocus();
                maskedTextBoxFirstForTriggerRunValidation.AppendText(Keys.NumberPad1);

                // Waits up to 2 seconds for the done button to become active, then asserts once
                // more so a timeout is reported with the GoToControl message.
                runFlowPage.WaitUntil(() => doneButton.IsActive(), TimeSpan.FromSeconds(2));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(doneButton.IsActive(), "Trigger Type - GoToControl not working. Done button is expected to get focus."));

                maskedTextBoxFirstForTriggerRunValidation.SetFocus();
                // The text is set to "84.85" first and NumberPad2 is then appended as the trigger
                // key; the check below expects "84.85", the value set before the key.
                maskedTextBoxFirstForTriggerRunValidation.Text = "84.85";
                maskedTextBoxFirstForTriggerRunValidation.AppendText(Keys.NumberPad2);
                exceptionHolder.Execute(() => maskedTextBoxSecondForTriggerRunDataFlow.AssertUntilTextMatch("84.85", "Trigger Type - RunDataFlow not working on Masked Text Box.", TimeSpan.FromSeconds(2)));

                maskedTextBoxFirstForTriggerRunValidation.SetFocus();
                // No text is set here, so box 3 is expected to receive "84.85", the value left in
                // the first box by the previous step.
                maskedTextBoxFirstForTriggerRunValidation.AppendText(Keys.NumberPad4);

                // Box 3 is also the target of the validation check above, so the two checks on it
                // are told apart by what is asserted: a validation message there, text here.
                exceptionHolder.Execute(() => maskedTextBoxThirdForTriggerActionAndRunValidation.AssertUntilTextMatch("84.85", "Trigger Type - TriggerAction not working.", TimeSpan.FromSeconds(2)));

                exceptionHolder.Assert();
            });
        }

        /// <summary>
        /// Sets "8.8" and then "1.2" in one source box and checks hide/show and enable/disable
        /// targets after each value change and after each tab-out. Targets come in four kinds:
        /// value-change trigger, exit trigger, run on value change, and initially hidden or
        /// disabled. With "8.8" every target is expected visible or enabled; with "1.2" the rules
        /// evaluate as false and every target is expected hidden or disabled.
        /// </summary>
        [Test]
        public void VisibilityRuleTestForDecimalValueType()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "66dc8a5d-affe-11e7-9c09-902b34b3f4ae");  // Control Visibility Rule Test
                ExceptionHolder exceptionHolder = new ExceptionHolder();

                // The four boxes below are the enable/disable targets, one per rule kind.
                SilverAdvancedMaskedTextBox advancedMaskedTextBoxOnValueChange = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("57065d32-1301-4e03-b936-8efc742feeaa");
                SilverAdvancedMaskedTextBox maskedTextBoxGetEnableDisableWhenTriggerIsValueChange = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("48a5cc34-de53-42f0-bd71-977f586c6b83");
                SilverAdvancedMaskedTextBox maskedTextBoxGetEnableDisableWhenTriggerWhenExit = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("230d749d-1733-4589-bba0-c1d4e4ba5b21");
                SilverAdvancedMaskedTextBox maskedTextBoxGetEnableDisableForRunOnValueChange = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("eb94988a-75a6-4cba-9e82-912991d743f6");
                SilverAdvancedMaskedTextBox initiallyDisabledMaskedTextBox = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("8764eced-1b52-4488-a94c-fb3e39821f39");


                // The four boxes below are the hide/show targets, matching the enable/disable
                // group above one to one.
                SilverAdvancedMaskedTextBox maskedTextBoxGetHideShowWhenTriggerIsValueChange = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("4a32e5ed-fac3-4ef2-b140-f144e693bfb6");
                SilverAdvancedMaskedTextBox maskedTextBoxGetHideShowWhenTriggerWhenExit = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("72c14fec-5910-4dd9-99e6-d770085d4ca2");
                SilverAdvancedMaskedTextBox maskedTextBoxGetHideShowWhenForRunOnValueChange = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("a655a551-680f-4402-99a8-4739d29be936");
                SilverAdvancedMaskedTextBox initiallyHiddenMaskedTextBox = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("719acea7-60f2-4a83-a51a-9b2f379728f8");

                // These two checks run before any input, so they test the state that rules run at
                // start-up leave on the form.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(!maskedTextBoxGetHideShowWhenTriggerWhenExit.IsVisible(), "Masked Text Box is expected to hidden when Run rule at start up is true"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.IsDisabled(), "Masked Text Box is execpted to be disabled when Run rule at start up is true"));

                // Exit-triggered targets are not checked until the tab-out below, since this
                // assignment alone is not expected to fire their rules.
                advancedMaskedTextBoxOnValueChange.Text = "8.8";

                // The first wait after the change allows 5 seconds; the later waits in this test
                // allow 1 second.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenTriggerIsValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(5)), "Masked Text Box is expected to get visible when rule gets trigger on value change, but it is hidden."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.IsEnabledWithWait(TimeSpan.FromSeconds(5)), "Masked Text Box is expected to get enable when rule gets trigger on value change, but it is disabled"));

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenForRunOnValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get visible when rule run on value change, but it is hidden."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableForRunOnValueChange.IsEnabledWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get enable when rule run on value change, but it is disabled"));

                // Initially hidden or disabled boxes are expected to follow the same value-change
                // rule as the other targets when it evaluates as true.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyHiddenMaskedTextBox.IsVisibleWithWait(TimeSpan.FromSeconds(1)), "Initially  hidden Masked Text Box is expected to get visible when rule gets trigger on value change, but it is hidden."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyDisabledMaskedTextBox.IsEnabledWithWait(TimeSpan.FromSeconds(1)), "Initially disabled Masked Text Box is expected to get enable when rule gets trigger on value change, but it is disabled"));

                // Only after focus leaves are the exit-triggered targets expected to turn visible
                // and enabled.
                advancedMaskedTextBoxOnValueChange.Tabout();

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenTriggerWhenExit.IsVisibleWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get visible when rule gets trigger on exit/focus-out, but it is hidden."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerWhenExit.IsEnabledWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get enable when rule gets trigger on exit/focus-out, but it is disabled"));

                // "1.2" makes the rules evaluate as false, so each target checked earlier is now
                // expected to go back to hidden or disabled.
                advancedMaskedTextBoxOnValueChange.Text = "1.2";

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenTriggerIsValueChange.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get hidden when rule gets trigger on value change and evaluates as false, but it is visible."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get disabled when rule gets trigger on value change and evaluates as false, but it is enable"));

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenForRunOnValueChange.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get hidden when rule run on value change and evaluates as false, but it is visible."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableForRunOnValueChange.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get disabled when rule run on value change and evaluates as false, but it is enable"));

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyHiddenMaskedTextBox.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Initially hidden Masked Text Box is expected to get hidden when rule gets trigger on value change and evaluates as false, but it is visible."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyDisabledMaskedTextBox.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Initially disabled Masked Text Box is expected to get disabled when rule gets trigger on value change and evaluates as false, but it is enable"));

                // A second tab-out is needed because exit-triggered targets keep their earlier
                // visible and enabled state until focus leaves again.
                advancedMaskedTextBoxOnValueChange.Tabout();

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenTriggerWhenExit.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get hidden when rule gets trigger on exit/focus-out and evaluates as false, but it is visible."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerWhenExit.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get disabled when rule gets trigger on exit/focus-out and evaluates as false, but it is enable"));

                // Stays last so that every check in the test, including both tab-out rounds, has
                // been passed to the holder before it asserts.
                exceptionHolder.Assert();
            });
        }
    }
}
