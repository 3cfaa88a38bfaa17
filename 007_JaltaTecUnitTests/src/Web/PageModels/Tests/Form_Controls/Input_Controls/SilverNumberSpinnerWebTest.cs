/*
 * Drives a browser through Selenium to check a number spinner form control. Each NUnit test passes
 * a lambda to WebTestRunner.RunTest, which hands in the driver. The lambda opens a flow with
 * RunFlowPage, looks up page objects by component ID, acts on them, and checks the results with
 * FrameworkUnitTestAssertion. The tests cover default and submitted values, rule-driven visibility
 * and enablement, validation rules and how they look, data flows between controls, outcome rules
 * that move between forms, key triggers, non-numeric input, stepping by keys and arrows, styling,
 * and minimum and maximum clamping. The class has no fields, so the one-time configuration check
 * is all the tests share. After every form submit or form change, a test fetches fresh page
 * objects before it asserts anything.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    /// <summary>
    /// Places the fixture in the framework's form input controls category. The tests below share no
    /// instance state, because the class declares no fields and each test builds its own page and
    /// page objects.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [TestFixture]
    public class SilverNumberSpinnerWebTest
    {
        /// <summary>
        /// NUnit runs this once, before any test in the fixture, so the configuration check happens
        /// once and not before every test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Every test below needs a working driver from WebTestRunner, so this check is made
            // before any of them starts.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        #region Test Cases

        /// <summary>
        /// Reads the starting values of three spinners: an integer one, a two-decimal one and a
        /// read-only one. It also checks the decimal count, the read-only state and the help
        /// message. It then edits two values, submits, and reads all three again to see what the
        /// form kept after the round trip.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // All the work happens inside this lambda, using the driver it receives. The page and
            // its page objects exist only for this call.
            WebTestRunner.RunTest((driver) =>
            {
                // The string passed with the driver picks the flow to open. SpecialCharacterTest
                // and ChangeNumberSpinnerValueByUpDownKey open the same flow and look up the same
                // spinner IDs, so they start from the same values of 10, 10.00 and 90.
                RunFlowPage page = new RunFlowPage(driver, "8c9ea4bc-a8e3-11e7-9c0e-902b34b80ee3");

                // Each ID ties a page object to one control on the form. The three spinners differ
                // only in their settings: no decimals, two decimals, and not editable.
                SilverNumberSpinner numberSpinnerWithNoDecimal = page.GetComponentByID<SilverNumberSpinner>("6c663903-71e6-458d-bd83-c5096bd61744");
                SilverNumberSpinner numberSpinnerWithDecimal = page.GetComponentByID<SilverNumberSpinner>("12625334-0759-44b1-a762-ea83aa2346bd");
                SilverNumberSpinner nonEditableNumberSpinner = page.GetComponentByID<SilverNumberSpinner>("01c7bd5c-e813-4c01-914c-e87ad905ffd4");
                // This button is what submits the form later in the test. Nothing else is clicked
                // before it.
                SilverButton submitButton = page.GetComponentByID<SilverButton>("24f641af-08fb-4ffa-9a6d-b68d0624a860");

                // The failure message adds Text, which is what the control displays, rather than
                // the parsed number. A failed check therefore shows the raw content of the field.
                FrameworkUnitTestAssertion.Assert(numberSpinnerWithNoDecimal.ValueAsInt == 10, "numberSpinnerWithNoDecimal Expected 10 recieved " + numberSpinnerWithNoDecimal.Text);
                // Both parts must hold: the value is 10.00 and the control reports exactly two
                // decimal places. The 9.123 entered below relies on that limit of two places.
                FrameworkUnitTestAssertion.Assert(numberSpinnerWithDecimal.ValueAsDecimal == 10.00m && numberSpinnerWithDecimal.DecimalCount == 2, "numberSpinnerWithDecimal Expected 10.00 recieved " + numberSpinnerWithDecimal.Text);
                // The non-editable spinner starts at 90. The same 90 is checked again after the
                // submit.
                FrameworkUnitTestAssertion.Assert(nonEditableNumberSpinner.ValueAsInt == 90, "nonEditableNumberSpinner Expected 90 recieved " + nonEditableNumberSpinner.Text);
                // The read-only state is asserted here. ChangeNumberSpinnerValueByUpDownKey still
                // expects arrow clicks to move this same spinner from 90 to 91 and back.
                FrameworkUnitTestAssertion.Assert(nonEditableNumberSpinner.IsReadOnly, "The number spinnel labelled as 'Non Editable Number Spinner' not in read only mode even 'Is Editable' property set to false.");
                // Compares the help text against the shared WebTestConstants.HelpMessage, so
                // changing that constant changes what this test expects.
                FrameworkUnitTestAssertion.Assert(numberSpinnerWithNoDecimal.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + numberSpinnerWithNoDecimal.HelpMessage + "'");

                // The new values go through the typed setters before the submit. The read-only
                // spinner is left alone, so its 90 can prove that the round trip kept it.
                numberSpinnerWithNoDecimal.ValueAsInt = 15;
                // 9.123 has one decimal more than the control allows. After the submit the test
                // expects 9.12, which both rounding and truncation to two places give, so this
                // check cannot tell the two apart.
                numberSpinnerWithDecimal.ValueAsDecimal = 9.123m;
                // Clicking returns without waiting. WaitForFormSubmit then holds the test until
                // the submit has completed, so the lookups below come afterwards.
                submitButton.Click();
                page.WaitForFormSubmit();

                // After the submit, new page objects are fetched with the same IDs instead of
                // reusing the earlier ones. The values read then come from the form as it stands
                // after the round trip.
                SilverNumberSpinner numberSpinnerWithNoDecimal2 = page.GetComponentByID<SilverNumberSpinner>("6c663903-71e6-458d-bd83-c5096bd61744");
                SilverNumberSpinner numberSpinnerWithDecimal2 = page.GetComponentByID<SilverNumberSpinner>("12625334-0759-44b1-a762-ea83aa2346bd");
                SilverNumberSpinner nonEditableNumberSpinner2 = page.GetComponentByID<SilverNumberSpinner>("01c7bd5c-e813-4c01-914c-e87ad905ffd4");

                // Expected after the submit: 15 kept, 9.123 stored as 9.12, and the read-only
                // spinner unchanged at 90.
                FrameworkUnitTestAssertion.Assert(numberSpinnerWithNoDecimal2.ValueAsInt == 15, "numberSpinnerWithNoDecimalAfterSubmit Expected 15 recieved " + numberSpinnerWithNoDecimal2.Text);
                FrameworkUnitTestAssertion.Assert(numberSpinnerWithDecimal2.ValueAsDecimal == 9.12m, "numberSpinnerWithDecimalAfterSubmit Expected 9.12 recieved " + numberSpinnerWithDecimal2.Text);
                FrameworkUnitTestAssertion.Assert(nonEditableNumberSpinner2.ValueAsInt == 90, "nonEditableNumberSpinner Expected 90 recieved " + nonEditableNumberSpinner2.Text);
            });
        }

        /// <summary>
        /// Moves one data-producer spinner through the values 9, 12 and 10.00, with one tab-out
        /// along the way. At each step it checks which dependent spinners the rules hide, show,
        /// disable or enable. It then checks that a disabled spinner still passes data on, and
        /// finally checks four spinners whose state comes from flow inputs.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // The flow opened here holds every spinner used in this test, each bound to a
                // different rule or trigger.
                RunFlowPage page = new RunFlowPage(driver, "0f56a69b-a8e6-11e7-9c0e-902b34b80ee3");

                // The variable names record which rule and trigger each spinner is bound to. The
                // asserts below, not the names, set the expected state.
                SilverNumberSpinner numberSpinnerNoRuleEnableAndVisible = page.GetComponentByID<SilverNumberSpinner>("79d2d09e-56f3-42b3-a746-7ebe564b34e5");
                SilverNumberSpinner numberSpinnerNoRuleHiddenAndDisable = page.GetComponentByID<SilverNumberSpinner>("92a47cd7-85c1-4a3d-976f-ff59bbc5d779");
                SilverNumberSpinner numberSpinnerNoRuleEnableAndHidden = page.GetComponentByID<SilverNumberSpinner>("e2a00f2c-3c41-47ed-8818-adc6fdce174c");
                SilverNumberSpinner dataProducerNumberSpinner = page.GetComponentByID<SilverNumberSpinner>("1b5a4485-3485-4618-ae62-55aa554e81ac");
                SilverNumberSpinner numberSpinnerHiddenByRuleTriggerOnValueChange = page.GetComponentByID<SilverNumberSpinner>("6bb339db-14e5-4ede-a34f-67e9a8a78c73");
                SilverNumberSpinner numberSpinnerHiddenByRuleTriggerOnExit = page.GetComponentByID<SilverNumberSpinner>("e4e71ffd-4081-43ee-b1c7-6fb6a8f2ad7b");
                SilverNumberSpinner numberSpinnerHiddenByRuleRunOnValueChange = page.GetComponentByID<SilverNumberSpinner>("5670ce0b-fb9d-4710-9cd9-62127c405ca7");
                SilverNumberSpinner numberSpinnerDisableByRuleTriggerOnValueChange = page.GetComponentByID<SilverNumberSpinner>("ff5b6912-f809-4f64-8844-c5bd942a3607");
                SilverNumberSpinner numberSpinnerDisableByRuleTriggerOnExit = page.GetComponentByID<SilverNumberSpinner>("b7e73b75-3cc2-4ec8-882c-708d7fed28ff");
                SilverNumberSpinner numberSpinnerDisableByRuleRunOnValueChange = page.GetComponentByID<SilverNumberSpinner>("e3f8706b-56b5-4800-82a9-cc5973fb5049");
                SilverNumberSpinner showNumberSpinnerByRuleRunAtStartUp = page.GetComponentByID<SilverNumberSpinner>("fc7a7b44-4d04-4fc9-a482-fdd63f4ffd67");
                SilverNumberSpinner disableNumberSpinnerByRuleRunAtStartUp = page.GetComponentByID<SilverNumberSpinner>("925ef7ff-f9e4-409b-baa6-4d5b1b495cac");
                SilverNumberSpinner dataConsumerNumberSpinner = page.GetComponentByID<SilverNumberSpinner>("59db07ff-e6bc-4ce5-b85a-a65e279eaca2");
                SilverNumberSpinner disableNumberSpinner = page.GetComponentByID<SilverNumberSpinner>("446b5cb5-87df-4751-98c5-7b40940fa598");
                SilverButton buttonCheckStatus = page.GetComponentByID<SilverButton>("01507d66-a827-42d1-9795-8ede24b464cb");

                // Checks the state on load, before any value is entered. The first spinner must be
                // both enabled and visible.
                FrameworkUnitTestAssertion.Assert(numberSpinnerNoRuleEnableAndVisible.IsEnabledWithWait(), "Fail: Number spinner labelled as 'Initially Visible And Enable Number Spinner' expected to be enable but it is disabled.");
                FrameworkUnitTestAssertion.Assert(numberSpinnerNoRuleEnableAndVisible.IsVisible(), "Fail: Number spinner labelled as 'Initially Visible And Enable Number Spinner' expected to be visible but it is hidden.");
                // Despite the word Hidden in its name, this spinner is expected to be visible and
                // disabled.
                FrameworkUnitTestAssertion.Assert(numberSpinnerNoRuleHiddenAndDisable.IsDisabled(), "Fail: Number spinner labelled as 'Initially Disable and Visible Number Spinner' expected to be disable but it is enabled.");
                FrameworkUnitTestAssertion.Assert(numberSpinnerNoRuleHiddenAndDisable.IsVisible(),"Fail: Number spinner labelled as 'Initially Disable and Visible Number Spinner' expected to be visible but it is hidden.");
                // Enabled and hidden are checked separately. This spinner is expected to be
                // enabled and hidden at the same time, so one state does not imply the other.
                FrameworkUnitTestAssertion.Assert(numberSpinnerNoRuleEnableAndHidden.IsEnabledWithWait(), "Fail: Number spinner labelled as 'Initially Enable and Hidden Number Spinner' expected to be enable but it is disabled.");
                FrameworkUnitTestAssertion.Assert(numberSpinnerNoRuleEnableAndHidden.IsHiddenWithWait(), "Fail: Number spinner labelled as 'Initially Enable and Hidden Number Spinner' expected to be hidden but it is visible.");
                // Rules set to run at startup have already taken effect before any input. The
                // startup-disable spinner is disabled, and the spinner named show is hidden until
                // the producer reaches 12.
                FrameworkUnitTestAssertion.Assert(disableNumberSpinnerByRuleRunAtStartUp.IsDisabledWithWait(), "Fail: Number spinner labelled as 'Disable Number Spinner By Rule (Run At StartUp)' expected to be disable but it is enable.");
                FrameworkUnitTestAssertion.Assert(showNumberSpinnerByRuleRunAtStartUp.IsHiddenWithWait(), "Fail: Number spinner labelled as 'Hide Number Spinner By Rule (Run At StartUp)' expected to be hidden but it is visible.");

                // 9 fires the value-change rules without focus leaving the producer. The two
                // trigger-on-value-change spinners and the two run-on-value-change spinners become
                // disabled or hidden.
                dataProducerNumberSpinner.ValueAsInt = 9;
                FrameworkUnitTestAssertion.Assert(numberSpinnerDisableByRuleTriggerOnValueChange.IsDisabledWithWait(), "Fail: Number spinner labelled as 'Disable Number Spinner By Rule (Trigger - Value Change)' expected to be disable but it is enable.");
                FrameworkUnitTestAssertion.Assert(numberSpinnerDisableByRuleRunOnValueChange.IsDisabledWithWait(), "Fail: Number spinner labelled as 'Disable Number Spinner By Rule (Run On Value Change)' expected to be disable but it is enable.");
                FrameworkUnitTestAssertion.Assert(numberSpinnerHiddenByRuleTriggerOnValueChange.IsHiddenWithWait(), "Fail: Number spinner labelled as 'Hide Number Spinner By Rule (Trigger - Value Change)' expected to be hidden but it is visible.");
                FrameworkUnitTestAssertion.Assert(numberSpinnerHiddenByRuleRunOnValueChange.IsHiddenWithWait(), "Fail: Number spinner labelled as 'Hide Number Spinner By Rule (Run On Value Change)' expected to be hidden but it is visible.");
                // The exit-triggered spinners are checked only after Tabout moves focus off the
                // producer, never right after the value change.
                dataProducerNumberSpinner.Tabout();
                FrameworkUnitTestAssertion.Assert(numberSpinnerDisableByRuleTriggerOnExit.IsDisabledWithWait(), "Fail: Number spinner labelled as 'Disable Number Spinner By Rule (Trigger - Exit)' expected to be disable but it is enable.");
                FrameworkUnitTestAssertion.Assert(numberSpinnerHiddenByRuleTriggerOnExit.IsHiddenWithWait(), "Fail: Number spinner labelled as 'Hide Number Spinner By Rule (Trigger - Exit)' expected to be hidden but it is visible.");

                // Focus goes back to the producer, because Tabout moved it away. At 12 the
                // value-change rules flip back. The two startup-rule spinners also turn enabled
                // and visible, so their rules respond to this producer's change as well.
                dataProducerNumberSpinner.SetFocus();
                dataProducerNumberSpinner.ValueAsInt = 12;
                FrameworkUnitTestAssertion.Assert(numberSpinnerDisableByRuleTriggerOnValueChange.IsEnabledWithWait(), "Fail: Number spinner labelled as 'Disable Number Spinner By Rule (Trigger - Value Change)' expected to be enable but it is disable.");
                FrameworkUnitTestAssertion.Assert(numberSpinnerDisableByRuleRunOnValueChange.IsEnabledWithWait(), "Fail: Number spinner labelled as 'Disable Number Spinner By Rule (Run On Value Change)' expected to be enable but it is disable.");
                FrameworkUnitTestAssertion.Assert(numberSpinnerHiddenByRuleTriggerOnValueChange.IsVisibleWithWait(), "Fail: Number spinner labelled as 'Hide Number Spinner By Rule (Trigger - Value Change)' expected to be visible but it is hidden.");
                FrameworkUnitTestAssertion.Assert(numberSpinnerHiddenByRuleRunOnValueChange.IsVisibleWithWait(), "Fail: Number spinner labelled as 'Hide Number Spinner By Rule (Run On Value Change)' expected to be visible but it is hidden.");
                FrameworkUnitTestAssertion.Assert(disableNumberSpinnerByRuleRunAtStartUp.IsEnabledWithWait(), "Fail: Number spinner labelled as 'Disable Number Spinner By Rule (Run At StartUp)' expected to be enable but it is disabled.");
                FrameworkUnitTestAssertion.Assert(showNumberSpinnerByRuleRunAtStartUp.IsVisibleWithWait(), "Fail: Number spinner labelled as 'Hide Number Spinner By Rule (Run At StartUp)' expected to be visible but it is hidden.");

                // 10.00 disables the value-change spinner again. The exit-triggered spinners are
                // not checked at this step, since no Tabout follows.
                dataProducerNumberSpinner.ValueAsDecimal = 10.00m;
                FrameworkUnitTestAssertion.Assert(numberSpinnerDisableByRuleTriggerOnValueChange.IsDisabledWithWait(), "Fail: Number spinner labelled as 'Disable Number Spinner By Rule (Trigger - Value Change)' expected to be disable but it is enable.");
                // While disabled, this spinner is expected to show its text in fully transparent
                // white, with alpha 0 in the rgba string.
                numberSpinnerDisableByRuleTriggerOnValueChange.AssertTextInputStyle("color", "rgba(255, 255, 255, 0)", "Fail: Expected color of disableNumberSpinnerTriggerByValueChange as transparent(rgba(255, 255, 255, 0))");
                // Setting the consumer to 11.00 must reach the disabled value-change spinner and
                // then disableNumberSpinner. Data therefore still flows into and out of a control
                // while it is disabled.
                dataConsumerNumberSpinner.ValueAsDecimal = 11.00m;
                // The interpolated message reads ValueAsDecimal, while the next message appends
                // Text. Both report the value the control actually held when the check ran.
                FrameworkUnitTestAssertion.Assert(numberSpinnerDisableByRuleTriggerOnValueChange.IsDecimalValueMatched(11.00m), $"disableNumberSpinnerTriggerByValueChange does not have expected value when it is disabled, after passing from dataProducerNumberBox .Expected value as: '11.00M' Getting:'{numberSpinnerDisableByRuleTriggerOnValueChange.ValueAsDecimal}'");
                FrameworkUnitTestAssertion.Assert(disableNumberSpinner.IsDecimalValueMatched(11.00m), "dataConsumerrNumberBox does not have expected value, after passing from disableNumberSpinnerTriggerByValueChange which is disabled. Expected value as: '11.00M' Getting:'" + disableNumberSpinner.Text + "'");
                // This spinner was last asserted enabled at the 12 step. It is expected in opaque
                // black, alpha 1, unlike the transparent text of the disabled spinner checked
                // above.
                disableNumberSpinnerByRuleRunAtStartUp.AssertTextInputStyle("color", "rgba(0, 0, 0, 1)", "Fail: Expected css property - color of disableNumberSpinnerByRuleRunAtStartUp as rgba(0, 0, 0, 1))");

                // These four are looked up only now. According to their failure messages, their
                // state comes from true or false flow inputs, not from the producer's rules.
                SilverNumberSpinner numberSpinnerVisibleByFlowValue = page.GetComponentByID<SilverNumberSpinner>("6be9a5ae-1ad9-4975-98af-fbd8839cdf1a");
                SilverNumberSpinner numberSpinnerEnableByFlowValue = page.GetComponentByID<SilverNumberSpinner>("f953cb7c-d58c-454e-8835-dd3ca80fcf0f");
                SilverNumberSpinner numberSpinnerHiddenByFlowValue = page.GetComponentByID<SilverNumberSpinner>("f3bdea15-dc3a-475b-bd26-436926345b21");
                SilverNumberSpinner numberSpinnerDisableByFlowValue = page.GetComponentByID<SilverNumberSpinner>("dc362532-06df-4706-a8af-82cb585af08f");

                // These four use IsDisabled and IsVisible, not the WithWait forms used above, so
                // each state must already hold when it is read. Enable and visible are expected
                // true; disable and hidden are expected to take effect.
                FrameworkUnitTestAssertion.Assert(!numberSpinnerEnableByFlowValue.IsDisabled(), "Fail : Given true to its FlowInput then also numberSpinnerEnableFromFlowData is disabled on form ");
                FrameworkUnitTestAssertion.Assert(!numberSpinnerHiddenByFlowValue.IsVisible(), "Fail : Given false to its FlowInput then also numberSpinnerHiddenFromFlowData is displayed on form ");
                FrameworkUnitTestAssertion.Assert(numberSpinnerDisableByFlowValue.IsDisabled(), "Fail : Given false to its FlowInput then also numberSpinnerDisableFromFlowData is enabled on form ");
                FrameworkUnitTestAssertion.Assert(numberSpinnerVisibleByFlowValue.IsVisible(), "Fail : Given true to its FlowInput then also numberSpinnerVisibleFromFlowData is not visible on form ");

            });
        }

        /// <summary>
        /// Every spinner here carries the same rule, "Value should be greater than 10", under a
        /// different trigger. The test enters 8 or clears the field to raise the message, then
        /// enters 11 to clear it. It then checks the run-on-all-outcome setting, a rule sourced
        /// from a flow, a warning-level rule, and a submit that leads to another form.
        /// </summary>
        [Test]
        public void ValidationRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Opens the validation flow. The status button and the checkbox near the end also
                // belong to this first form.
                RunFlowPage page = new RunFlowPage(driver, "82f690c3-a8ed-11e7-9c0e-902b34b80ee3");

                SilverNumberSpinner numberSpinnerTriggerOnValueChanged = page.GetComponentByID<SilverNumberSpinner>("0a7c77bc-a493-4267-86fa-8177ca3f95ac");
                SilverNumberSpinner numberBoxTriggerOnExit = page.GetComponentByID<SilverNumberSpinner>("8cf6ea8d-eae1-49a9-b40d-8b17091245ea");
                SilverNumberSpinner numberSpinnerRunOnValueChanged = page.GetComponentByID<SilverNumberSpinner>("93c70cb8-8277-40a2-80a8-0514fe98e51b");
                SilverNumberSpinner numberBoxRunOnValueChanged = page.GetComponentByID<SilverNumberSpinner>("dd13839e-25c4-4dbd-ab47-09d336c33aed");
                SilverNumberSpinner numberSpinnerWarningFlowValidation = page.GetComponentByID<SilverNumberSpinner>("e20c1224-c2a5-4a29-b6b8-91c5639f1eb3");
                SilverNumberSpinner numberSpinnerDoNotRunOnAllOutcome = page.GetComponentByID<SilverNumberSpinner>("709461f8-6605-44aa-b1f7-46a57a1c6000");
                SilverNumberSpinner numberSpinnerRunAtStartUp = page.GetComponentByID<SilverNumberSpinner>("7f9e43f4-0051-4fd6-a7e0-8dfaceb558ca");
                SilverButton buttonCheckStatus = page.GetComponentByID<SilverButton>("63ff4488-8884-4483-859e-3cc52785e548");

                // The startup rule has already run with whatever value the spinner starts with, so
                // its message is present before any input. 11 is the smallest integer that passes
                // greater than 10.
                FrameworkUnitTestAssertion.Assert(numberSpinnerRunAtStartUp.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation on number spinner labelled as 'Validation Rule Run At Startup' does not appear even rule run on startup set to true.");
                numberSpinnerRunAtStartUp.ValueAsInt = 11;
                FrameworkUnitTestAssertion.Assert(numberSpinnerRunAtStartUp.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from number spinner labelled as 'Validation Rule Run At Startup' if rule run with correct input value.");

                // 8 fails the rule. On a value-change trigger the message is expected at once,
                // with no Tabout.
                numberSpinnerTriggerOnValueChanged.ValueAsInt = 8;
                FrameworkUnitTestAssertion.Assert(numberSpinnerTriggerOnValueChanged.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation on number spinner labelled as 'Number Spinner With Validation Rule (Trigger - Value Change)' does not appear even rule triggered on value change.");
                // ValueAsDecimal is given the int literal 11, which C# converts implicitly to 11m.
                // This spinner therefore goes through the decimal setter to clear, after going
                // through the int setter to fail.
                numberSpinnerTriggerOnValueChanged.ValueAsDecimal = 11;
                FrameworkUnitTestAssertion.Assert(numberSpinnerTriggerOnValueChanged.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from number spinner labelled as 'Number Spinner With Validation Rule (Trigger - Value Change)' if value passed to it's rule is correct.");

                numberSpinnerTriggerOnValueChanged.Text = OpenQA.Selenium.Keys.Clear; //clearing numberpinnertriggeronvalueChange's value.
                // An empty field counts as failing the rule, so the message must come back before
                // 11 removes it again.
                FrameworkUnitTestAssertion.Assert(numberSpinnerTriggerOnValueChanged.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation does not appear on number spinner labelled as 'Number Spinner With Validation Rule (Trigger - Value Change)' after clearing number spinner value.");
                numberSpinnerTriggerOnValueChanged.ValueAsDecimal = 11;
                FrameworkUnitTestAssertion.Assert(numberSpinnerTriggerOnValueChanged.WaitUntilAllValidationsGone(), "Fail: Validation is still appear on number spinner after passing valid value to it.");

                // Same 8-then-11 cycle, but for a rule set to run on value change rather than to
                // trigger on it.
                numberSpinnerRunOnValueChanged.ValueAsInt = 8;
                FrameworkUnitTestAssertion.Assert(numberSpinnerRunOnValueChanged.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation on number spinner labelled as 'Number Spinner With Validation Rule (Run On Value Change)' does not appear even rule run on value changed.");
                numberSpinnerRunOnValueChanged.ValueAsInt = 11;
                FrameworkUnitTestAssertion.Assert(numberSpinnerRunOnValueChanged.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from number spinner labelled as 'Number Spinner With Validation Rule (Run On Value Change)' if value passed to it's rule is correct.");

                // This rule triggers on exit, so the message is checked only after Tabout has left
                // the field.
                numberBoxTriggerOnExit.ValueAsInt = 8;
                numberBoxTriggerOnExit.Tabout();
                FrameworkUnitTestAssertion.Assert(numberBoxTriggerOnExit.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation on number box does not appear even rule triggered on exit(focus out) of number box.");

                // Focus returns before 11 is entered, and a second Tabout lets the exit trigger
                // run again and clear the message.
                numberBoxTriggerOnExit.SetFocus();
                numberBoxTriggerOnExit.ValueAsInt = 11;
                numberBoxTriggerOnExit.Tabout();
                FrameworkUnitTestAssertion.Assert(numberBoxTriggerOnExit.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from number box labelled as 'Validation On Number Box (Trigger - Exit)' if value passed to it's rule is correct.");

                // Clicking the status button runs outcome handling. This spinner's rule has
                // run-on-all-outcome off, so no fatal validation is expected after the click.
                // Setting 8 afterwards shows that the rule still fires on value change.
                buttonCheckStatus.Click();
                FrameworkUnitTestAssertion.Assert(!numberSpinnerDoNotRunOnAllOutcome.HasFatalValidations(), "Fail : Validation on number spinner labelled as 'Validation Rule Do Not Run On All Outcome' appear on button click even 'Run on all outcome' proerty for validation rule set to false.");
                numberSpinnerDoNotRunOnAllOutcome.ValueAsInt = 8;
                FrameworkUnitTestAssertion.Assert(numberSpinnerDoNotRunOnAllOutcome.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation on number spinner labelled as 'Validation Rule Do Not Run On All Outcome' does not appear even rule run on value change of number spinner.");
                numberSpinnerDoNotRunOnAllOutcome.ValueAsInt = 11;
                FrameworkUnitTestAssertion.Assert(numberSpinnerDoNotRunOnAllOutcome.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from number spinner labelled as 'Validation Rule Do Not Run On All Outcome' if value passed to it's rule is correct.");

                // Here the validation comes from a flow rather than a rule. The same 8 and 11
                // inputs raise and clear the same message text.
                numberBoxRunOnValueChanged.ValueAsInt = 8;
                FrameworkUnitTestAssertion.Assert(numberBoxRunOnValueChanged.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation on number box labelled as 'Validation On Number Box (Run On Value Change + Validation Source = Flow)' does not appear even validation flow on number box value change event.");
                numberBoxRunOnValueChanged.ValueAsInt = 11;
                FrameworkUnitTestAssertion.Assert(numberBoxRunOnValueChanged.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from number box labelled as 'Validation On Number Box (Run On Value Change + Validation Source = Flow)' if value passed to it's validation flow is correct.");

                // A warning-level message must be found both by the general
                // HasValidationWithMessage and in GetAllWarningValidations, where Any looks for an
                // exact string match.
                numberSpinnerWarningFlowValidation.ValueAsInt = 8;
                FrameworkUnitTestAssertion.Assert(numberSpinnerWarningFlowValidation.HasValidationWithMessage("Value should be greater than 10"), "Fail : Warning validation on number spinner labelled as 'Validation As Warning' does not appear even rule triggered on value change.");
                FrameworkUnitTestAssertion.Assert(numberSpinnerWarningFlowValidation.GetAllWarningValidations().Any(a => a == "Value should be greater than 10"), "Fail : Warning validation on number spinner labelled as 'Validation As Warning' does not appear even rule triggered on value change.");
                numberSpinnerWarningFlowValidation.ValueAsDecimal = 11;
                FrameworkUnitTestAssertion.Assert(numberSpinnerWarningFlowValidation.WaitUntilAllValidationsGone(), "Fail: Warning validation should get remove from number spinner labelled as 'Validation As Warning' if value passed to it's rule is correct.");


                // Both lookups are on the first form and must happen before the submit below.
                SilverNumberSpinner numberSpinnerHiddenByRuleRunAtStartUp = page.GetComponentByID<SilverNumberSpinner>("c3a06576-2e87-47a5-aeb2-716ba7808261");
                SilverCheckBox populateFormRuleCheckbox = page.GetComponentByID<SilverCheckBox>("32d8dbf1-f3ff-4f5e-a861-fd36552afcce");

                // The spinner starts hidden on this form, as its initially-visible setting is
                // false.
                FrameworkUnitTestAssertion.Assert(numberSpinnerHiddenByRuleRunAtStartUp.IsHiddenWithWait(), "Number spinner does not obey the initially visible false on form.");
                // Ticking the checkbox and clicking the status button leads to a form submit,
                // which this test waits for.
                populateFormRuleCheckbox.Value = true;
                buttonCheckStatus.Click();
                page.WaitForFormSubmit();

                // This component ID is the same as the integer spinner used in BasicTest. Finding
                // it loaded shows that the submit moved the flow on to that form.
                SilverNumberSpinner numberBoxIntType = page.GetComponentByID<SilverNumberSpinner>("6c663903-71e6-458d-bd83-c5096bd61744");
                FrameworkUnitTestAssertion.Assert(numberBoxIntType.IsLoaded, "Number box of int type is not loaded on 'Basic Test Form' inside 'SilverNumberSpinner' folder");
            });
        }

        /// <summary>
        /// A producer textbox and a trigger spinner drive several data flows. Each target is
        /// checked by its displayed text, within a time limit where one is given. After a submit, a
        /// second form checks two spinners bound to the same data name and a third fed by a flow.
        /// </summary>
        [Test]
        public void DataFlowTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "90a84dfa-adb4-11e7-9c0e-902b34b80ee3");

                // The text box, text area and label fetched here are targets or sources of flows.
                // They are not spinners under test.
                SilverTextBox dataProducerTextBox = page.GetComponentByID<SilverTextBox>("1c651263-10c2-43f9-baac-cb45707007ca");
                SilverTextBox textBoxUpdateByDataFlow = page.GetComponentByID<SilverTextBox>("73f94bbe-87c4-40c7-8426-ceb955082e34");
                SilverTextBox textBoxTriggerByTrigProp = page.GetComponentByID<SilverTextBox>("2ec10b1c-d69c-4c71-bce0-f1ce62f4dda8");
                SilverNumberSpinner numberSpinnerUpdateByFormData = page.GetComponentByID<SilverNumberSpinner>("0af82d0f-2c5c-4a4a-af36-c93929b2490a");
                SilverTextArea textAreaUpdateByDataFlowTriggerOnValueChange = page.GetComponentByID<SilverTextArea>("bf943e1f-d987-4f53-86be-3a49e1a249f3");
                SilverNumberSpinner numberSpinnerUpdateByDataFlow = page.GetComponentByID<SilverNumberSpinner>("2b4183de-8757-4bb8-a264-189520fa334c");
                SilverNumberSpinner numberSpinnerToTriggerDataFlow = page.GetComponentByID<SilverNumberSpinner>("e3407604-94ca-4bd5-9982-586ea1246fed");
                SilverNumberSpinner numberSpinnerUpdatedWithDecimalValue = page.GetComponentByID<SilverNumberSpinner>("f01c6ee4-9bfc-431c-9c7f-b78e383f3556");
                SilverNumberSpinner numberSpinnerUpdateWithFlowAutoRun = page.GetComponentByID<SilverNumberSpinner>("3d6d3e10-c9b7-4e99-86ac-0143cd0a5001");
                SilverNumberSpinner numberBoxUpdateByFlowDynamicTextboxTypeDataName = page.GetComponentByID<SilverNumberSpinner>("cfd34b4e-f8c8-40a7-af3d-4bdd3198c648");
                SilverLabel labelToShowUpdatedDynamicValue = page.GetComponentByID<SilverLabel>("52dbc3a6-9a67-4db4-9c62-5d82fa6ab641");
                SilverButton submitButton = page.GetComponentByID<SilverButton>("6e10edb4-23f0-41ac-b5af-aeaa69f3bb77");

                // "Decisions" in the producer textbox drives two flows. The plain spinner is
                // expected to show 123456, and the zero-decimal-place spinner, fed a decimal value
                // according to its label, is expected to show 123.
                dataProducerTextBox.Text = "Decisions";
                string errorMessage = "Value of number spinner labelled as 'Update Number Spinner By Data Flow' does not matched.";
                // The first check uses the method's default time limit. The next checks pass two
                // seconds explicitly.
                numberSpinnerUpdateByDataFlow.AssertUntilTextMatch("123456", errorMessage);

                errorMessage = "Value of number spinner labelled as 'Updated Number Spinner (Decimal Places - 0) With Decimal Value By Data Flow' does not matched.";
                numberSpinnerUpdatedWithDecimalValue.AssertUntilTextMatch("123", errorMessage, TimeSpan.FromSeconds(2));

                // Changing the producer to "admin" must bring both flow targets to 0.
                dataProducerTextBox.Text = "admin";
                errorMessage = "Value of number spinner labelled as 'Update Number Spinner By Data Flow' does not matched.";
                numberSpinnerUpdateByDataFlow.AssertUntilTextMatch("0", errorMessage, TimeSpan.FromSeconds(2));

                errorMessage = "Value of number spinner labelled as 'Updated Number Spinner (Decimal Places - 0) With Decimal Value By Data Flow' does not matched.";
                numberSpinnerUpdatedWithDecimalValue.AssertUntilTextMatch("0", errorMessage, TimeSpan.FromSeconds(2));

                errorMessage = "Value of textbox labelled as 'Number spinner updated by data flow (Run at start up + Input Type -> Form Input Data)' does not matched.";
                // This spinner runs at startup from form input data. It is expected at 100 after
                // the textbox changes above.
                numberSpinnerUpdateByFormData.AssertUntilTextMatch("100", errorMessage);

                // Before the trigger spinner is touched, it must read 0, and the two text targets
                // fed by its flows must be empty strings.
                FrameworkUnitTestAssertion.Assert(numberSpinnerToTriggerDataFlow.IsIntValueMatched(0, TimeSpan.FromSeconds(2)), $"Fail: numberSpinnerToTriggerDataFlow not have initial value, expected:'0' Getting:'{numberSpinnerToTriggerDataFlow.ValueAsInt}'");
                FrameworkUnitTestAssertion.Assert(textBoxUpdateByDataFlow.Text == "", "Fail: expected updatedTextboxByDataFlow should be empty, but it has value '" + textBoxUpdateByDataFlow.Text + "'");
                FrameworkUnitTestAssertion.Assert(textAreaUpdateByDataFlowTriggerOnValueChange.Text == "", "Fail: expected updatedTextAreaByDataFlowTriggeredOnValueChange should be empty, but it has value '" + textAreaUpdateByDataFlowTriggerOnValueChange.Text + "'");

                // 11 fires both the run-on-value-change and trigger-on-value-change flows. Both
                // targets are expected to read "Decisions", although the producer textbox was last
                // set to "admin".
                numberSpinnerToTriggerDataFlow.ValueAsInt = 11;
                errorMessage = "Value of textbox labelled as 'Updated Textbox By Data Flow (Run On Value Change)' does not matched.";
                textBoxUpdateByDataFlow.AssertUntilTextMatch("Decisions", errorMessage);

                errorMessage = "Value of textarea labelled as 'Updated Textarea By Data Flow (Trigger - Value Change)' does not matched.";
                textAreaUpdateByDataFlowTriggerOnValueChange.AssertUntilTextMatch("Decisions", errorMessage);

                // The exit-triggered textbox is checked only after Tabout leaves the trigger
                // spinner.
                numberSpinnerToTriggerDataFlow.Tabout();
                errorMessage = "Value of textbox labelled as 'Updated textbox By Data Flow (Trigger - Exit)' does not matched.";
                textBoxTriggerByTrigProp.AssertUntilTextMatch("Decisions", errorMessage);

                // The auto-run spinner gets six seconds, one more than the five in its label. It
                // must mirror the trigger spinner, first 11 and then 18 after the next change.
                errorMessage = "Value of number spinner labelled as 'NumberSpinner Update After 5 Seconds (Auto Run)' does not matched.";
                numberSpinnerUpdateWithFlowAutoRun.AssertUntilTextMatch("11", errorMessage, TimeSpan.FromSeconds(6));

                numberSpinnerToTriggerDataFlow.ValueAsInt = 18;
                errorMessage = "Value of number spinner labelled as 'NumberSpinner Update After 5 Seconds (Auto Run)' does not matched.";
                numberSpinnerUpdateWithFlowAutoRun.AssertUntilTextMatch("18", errorMessage, TimeSpan.FromSeconds(6));
                // 123.43 is entered through the double setter and tabbed out. The label must then
                // show exactly the string 1231656615.32.
                numberBoxUpdateByFlowDynamicTextboxTypeDataName.ValueAsDouble = 123.43;
                numberBoxUpdateByFlowDynamicTextboxTypeDataName.Tabout();
                labelToShowUpdatedDynamicValue.AssertUntilTextMatch("1231656615.32", "Value does not update on textbox via data flow.");

                // The submit leads to a second form, and the spinners below are looked up only
                // after the wait.
                submitButton.Click();
                page.WaitForFormSubmit();

                SilverNumberSpinner numberSpinnerBoundWithFirst = page.GetComponentByID<SilverNumberSpinner>("18a933d0-c64a-4d65-bafd-108ec6bcbcc1");
                SilverNumberSpinner numberSpinnerBoundWithSecond = page.GetComponentByID<SilverNumberSpinner>("fac3bcb0-cbc8-474e-9d9a-b55e52650f0a");
                SilverNumberSpinner numberSpinnerBoundWithThird = page.GetComponentByID<SilverNumberSpinner>("94124ab1-964c-4105-a8c3-c830134b27ae");
                FrameworkUnitTestAssertion.Assert(numberSpinnerBoundWithFirst.IsLoaded, "Fail: On Form 2: First NumberSpinner is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(numberSpinnerBoundWithSecond.IsLoaded, "Fail: On Form 2: Second NumberSpinner is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(numberSpinnerBoundWithThird.IsLoaded, "Fail: On Form 2: Third NumberSpinner is not loaded on form load");
                // The first two spinners share one data name, so both must start at 10.0 and equal
                // each other. The third must start at 0.0.
                FrameworkUnitTestAssertion.Assert(numberSpinnerBoundWithFirst.ValueAsDouble == 10.0 && numberSpinnerBoundWithFirst.ValueAsDouble == numberSpinnerBoundWithSecond.ValueAsDouble, $"Fail: On Form 2: Value on both NumberSpinner 1 and 2 does not match, when both control has same data name. Expected constant value: 'Hello', value On First NumberSpinner:'{numberSpinnerBoundWithFirst.ValueAsInt}' and Value On Second NumberSpinner:{numberSpinnerBoundWithSecond.ValueAsDouble}.");
                FrameworkUnitTestAssertion.Assert(numberSpinnerBoundWithThird.ValueAsDouble == 0.0, $"Fail: On Form 2: NumberSpinner 3 is expected to be empty on form load, but it has value '{numberSpinnerBoundWithThird.ValueAsDouble}'.");
                // One up-arrow click moves the first spinner from 10 to 11. The shared data name
                // carries 11 to the second spinner, and a flow fired by that change carries it to
                // the third.
                numberSpinnerBoundWithFirst.ClickOnUpArrow();
                FrameworkUnitTestAssertion.Assert(numberSpinnerBoundWithFirst.IsDoubleValueMatched(11.0), $"Fail: On Form 2: NumberSpinner 1 value not when clicked on up arrow. Expected value: '11' but recieved: '{numberSpinnerBoundWithFirst.ValueAsDouble}'.");
                FrameworkUnitTestAssertion.Assert(numberSpinnerBoundWithSecond.IsDoubleValueMatched(11.0), $"Fail: On Form 2: NumberSpinner 2 does not get updated when changing value on the NumberSpinner 1 when both have same input data name. Expected value: '11' but recieved: '{numberSpinnerBoundWithSecond.ValueAsDouble}'.");
                FrameworkUnitTestAssertion.Assert(numberSpinnerBoundWithThird.IsDoubleValueMatched(11.0), $"Fail: On Form 2: NumberSpinner 3 does not get updated value via data flow, which gets trigger via NumberSpinner 1 and 2 value change event where NumberSpinner 1 and 2 have same input data name. Expected value: '11' but recieved: '{numberSpinnerBoundWithThird.ValueAsDouble}'.");
            });
        }

        /// <summary>
        /// Runs three rounds on one form. Each round types "admin", changes a different spinner (20
        /// by run-on-change, 30 by trigger-on-value-change, 46 by trigger-on-exit), and waits while
        /// the outcome rule moves to the next form. It then checks that a textbox there holds the
        /// number as text, and goes back with the previous button.
        /// </summary>
        [Test]
        public void OutcomeRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // The same flow is opened by KeyTriggerTest, which uses other spinners on this
                // first form.
                RunFlowPage page = new RunFlowPage(driver, "ba8400b7-a901-11e7-9c0e-902b34b80ee3");

                //Run On Change
                SilverTextBox textBoxToGetUserInput = page.GetComponentByID<SilverTextBox>("2b4eb870-e8c7-493b-a7a3-346a06a4a187");
                // In every round the textbox is filled before the spinner, so it already holds
                // "admin" when the spinner change fires the outcome rule.
                textBoxToGetUserInput.Text = "admin";
                SilverNumberSpinner updateNumberSpinnerOnValueChange = page.GetComponentByID<SilverNumberSpinner>("1fd4586a-eb9a-4170-8453-1b3afb65a0dd");
                updateNumberSpinnerOnValueChange.ValueAsInt = 20;
                // No button is clicked in this round. The value change alone leads to the form
                // change being awaited here.
                page.WaitForFormSubmit();

                SilverTextBox textBoxWhichRecievesData = page.GetComponentByID<SilverTextBox>("3f108900-f9a3-4558-944e-f9165d92740c");
                SilverPreviousButton previousButton = page.GetComponentByID<SilverPreviousButton>("742910dc-fd3c-4d06-9b83-02e446b1f3e6");
                // The receiving textbox has a different ID in each of the three rounds, while the
                // previous button keeps the same ID every time.
                FrameworkUnitTestAssertion.Assert(textBoxWhichRecievesData.Text == "20", "Fail:'OutCome Rule Run on Value Changed', Text should be updated to the textbox present on next form, Expected:'20', but getting:'" + textBoxWhichRecievesData.Text + "'");

                // Going back needs its own wait before the first form's controls are looked up
                // again.
                previousButton.Click();
                page.WaitForFormSubmit();

                //Trigger on value change
                textBoxToGetUserInput = page.GetComponentByID<SilverTextBox>("2b4eb870-e8c7-493b-a7a3-346a06a4a187");
                // The first form's page objects are fetched again after returning, and "admin" is
                // typed again before this round's spinner change.
                textBoxToGetUserInput.Text = "admin";
                SilverNumberSpinner updateNumberSpinnerTriggerOnValueChange = page.GetComponentByID<SilverNumberSpinner>("b630c7d4-0391-4d16-a26b-67f40e723118");
                // 30 on the trigger-on-value-change spinner moves the flow forward the same way 20
                // did in the first round.
                updateNumberSpinnerTriggerOnValueChange.ValueAsInt = 30;
                page.WaitForFormSubmit();


                textBoxWhichRecievesData = page.GetComponentByID<SilverTextBox>("a76b94bc-435e-4bc0-b2ba-0e11ffe75818");
                previousButton = page.GetComponentByID<SilverPreviousButton>("742910dc-fd3c-4d06-9b83-02e446b1f3e6");
                FrameworkUnitTestAssertion.Assert(textBoxWhichRecievesData.Text == "30", "Fail:'OutCome Rule Trigger on Value Changed', Text should be updated to the textbox present on next form, Expected:'30', but getting:'" + textBoxWhichRecievesData.Text + "'");

                previousButton.Click();
                page.WaitForFormSubmit();

                //Trigger on Exit
                textBoxToGetUserInput = page.GetComponentByID<SilverTextBox>("2b4eb870-e8c7-493b-a7a3-346a06a4a187");
                textBoxToGetUserInput.Text = "admin";
                SilverNumberSpinner updateNumberSpinnerOnExit = page.GetComponentByID<SilverNumberSpinner>("1d707a23-3979-4866-8360-7d04f825ab16");
                // In this round the value is set through the double setter, and Tabout fires the
                // exit-triggered outcome before the wait.
                updateNumberSpinnerOnExit.ValueAsDouble = 46;
                updateNumberSpinnerOnExit.Tabout();

                page.WaitForFormSubmit();

                textBoxWhichRecievesData = page.GetComponentByID<SilverTextBox>("8fc3655c-1fec-4433-af0f-86656bdf8858");
                previousButton = page.GetComponentByID<SilverPreviousButton>("742910dc-fd3c-4d06-9b83-02e446b1f3e6");
                // Expects "46", with no decimal part, even though the value went in through the
                // double setter.
                FrameworkUnitTestAssertion.Assert(textBoxWhichRecievesData.Text == "46", "Fail:'OutCome Rule trigger on Exit', Text should be updated to the textbox present on next form, Expected:'46', but getting:'" + textBoxWhichRecievesData.Text + "'");

                // The test ends after this click, with no wait and no further check on the first
                // form.
                previousButton.Click();
            });
        }

        /// <summary>
        /// Opens the same flow as OutcomeRuleTest and types single keys into one spinner, each
        /// firing a different key-trigger action. C moves focus, R raises a validation, T raises
        /// validations on a textbox and a button, and D runs a data flow.
        /// </summary>
        [Test]
        public void KeyTriggerTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "ba8400b7-a901-11e7-9c0e-902b34b80ee3");

                // Only the key-trigger spinner receives typed keys. The other controls are where
                // the effects are observed.
                SilverNumberSpinner numberSpinnerKeyTrigger = page.GetComponentByID<SilverNumberSpinner>("ba4d36ca-0886-4610-9f09-e567312838c1");
                SilverNumberSpinner numberSpinnerValidationTrigger = page.GetComponentByID<SilverNumberSpinner>("94add92c-1717-4bd4-b816-9104f006e560");
                SilverNumberSpinner numberSpinnerUpdatedByDataFlow = page.GetComponentByID<SilverNumberSpinner>("bc2d9a7a-608e-4a12-80e6-17d2b96ec469");
                SilverTextBox textboxToTriggerRule = page.GetComponentByID<SilverTextBox>("2b4eb870-e8c7-493b-a7a3-346a06a4a187");
                SilverEventButton eventButtonToGetFocus = page.GetComponentByID<SilverEventButton>("b873748e-fd73-4475-bb76-4f77c3464274");
                SilverButton buttonToShowValidations = page.GetComponentByID<SilverButton>("4b5285a6-f5c3-4ecb-9e22-8de16b112b58");

                numberSpinnerKeyTrigger.SetFocus();
                numberSpinnerKeyTrigger.AppendText("C");
                // After C, the textbox must be the active element, so focus has moved off the
                // spinner.
                FrameworkUnitTestAssertion.Assert(textboxToTriggerRule.IsActive(), "Fail: Textbox control labelled as 'Textbox to trigger validation rule' does not get focused after key triggered 'C' from numberspinner.");

                // Focus is set again because C moved it to the textbox. T and D are typed without
                // refocusing, so the spinner is expected to keep focus after R and after T.
                numberSpinnerKeyTrigger.SetFocus();
                numberSpinnerKeyTrigger.AppendText("R");
                // The rule wants "admin" in the textbox. This test types nothing into it, so the
                // message is expected on the validation spinner.
                FrameworkUnitTestAssertion.Assert(numberSpinnerValidationTrigger.HasValidationWithMessage("Textbox value should be 'admin'"), "Fail: Validation on numberspinner control labelled as 'Number Spinner With Validation Rule (Expected: Above Textbox Value Should Be 'admin')' does not appear.");

                numberSpinnerKeyTrigger.AppendText("T");
                // T must raise the textbox's required-field message and also show the "admin"
                // message on the button.
                FrameworkUnitTestAssertion.Assert(textboxToTriggerRule.HasValidationWithMessage("'txtboxToTriggerRule' must be specified"), "Fail: Validation on textbox control labelled as 'Textbox to trigger validation rule' does not appear.");
                FrameworkUnitTestAssertion.Assert(buttonToShowValidations.HasValidationWithMessage("Textbox value should be 'admin'"), "Fail: Validation on button control does not appear.");

                numberSpinnerKeyTrigger.AppendText("D");
                string errorMessage = "Value of number spinner labelled as 'Updated Number Spinner By Data Flow Trigger On Event Button' does not matched.";
                // D runs a data flow that must set this spinner to 100, within the method's
                // default time limit.
                numberSpinnerUpdatedByDataFlow.AssertUntilTextMatch("100", errorMessage);

            });
        }

        /// <summary>
        /// Same flow and spinners as BasicTest. It types non-numeric text into both spinners and
        /// checks the value each ends with.
        /// </summary>
        [Test]
        public void SpecialCharacterTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "8c9ea4bc-a8e3-11e7-9c0e-902b34b80ee3");

                SilverNumberSpinner numberSpinnerWithNoDecimal = page.GetComponentByID<SilverNumberSpinner>("6c663903-71e6-458d-bd83-c5096bd61744");
                SilverNumberSpinner numberSpinnerWithDecimal = page.GetComponentByID<SilverNumberSpinner>("12625334-0759-44b1-a762-ea83aa2346bd");
                SilverButton submitButton = page.GetComponentByID<SilverButton>("24f641af-08fb-4ffa-9a6d-b68d0624a860");

                // Text is used instead of the numeric setters, so letters and symbols reach the
                // field. Tabout after each entry moves focus off before the next spinner is typed
                // into.
                numberSpinnerWithNoDecimal.Text = "Deci$ions";
                numberSpinnerWithNoDecimal.Tabout();
                numberSpinnerWithDecimal.Text = "@dmin";
                numberSpinnerWithDecimal.Tabout();

                // Both spinners must end at 5 and 5.00, which is neither the starting 10 and 10.00
                // nor zero.
                FrameworkUnitTestAssertion.Assert(numberSpinnerWithNoDecimal.ValueAsInt == 5, "numberSpinnerWithNoDecimal Expected 5 recieved " + numberSpinnerWithNoDecimal.Text);
                FrameworkUnitTestAssertion.Assert(numberSpinnerWithDecimal.ValueAsDecimal == 5.00m, "numberSpinnerWithDecimal Expected 5.00 recieved " + numberSpinnerWithDecimal.Text);
            });
        }

        /// <summary>
        /// Scenario: 
        /// 1) Number spinner without decimal(Default Value=10) and with decimal(DefaultValue=10.00)
        /// 2) Without decimal number spinner have increment of 1 and decimal number spinner have increment of 2
        /// 3) Focus on number spinner type control, use up or down key and arrows and check if the value increments or decrements
        /// </summary>
        [Test]
        public void ChangeNumberSpinnerValueByUpDownKey()
        {
            // Each step is undone by its opposite, so every check starts again from 10 or 10.00.
            // By keys and then by arrow clicks, the values go 10 to 11 to 10, and 10.00 to 12.00
            // to 10.00.
            WebTestRunner.RunTest((driver) =>
            {
                // Same flow and spinner IDs as BasicTest, so the starting values are 10, 10.00 and
                // 90.
                RunFlowPage page = new RunFlowPage(driver, "8c9ea4bc-a8e3-11e7-9c0e-902b34b80ee3");

                SilverNumberSpinner numberSpinnerWithNoDecimal = page.GetComponentByID<SilverNumberSpinner>("6c663903-71e6-458d-bd83-c5096bd61744");
                SilverNumberSpinner numberSpinnerWithDecimal = page.GetComponentByID<SilverNumberSpinner>("12625334-0759-44b1-a762-ea83aa2346bd");
                SilverNumberSpinner nonEditableNumberSpinner = page.GetComponentByID<SilverNumberSpinner>("01c7bd5c-e813-4c01-914c-e87ad905ffd4");
                SilverButton submitButton = page.GetComponentByID<SilverButton>("24f641af-08fb-4ffa-9a6d-b68d0624a860");

                //testing on NumberSpinnerWithoutDecimal
                numberSpinnerWithNoDecimal.SetFocus();
                // The key presses come right after SetFocus on the same spinner, and each is
                // checked before the next press.
                numberSpinnerWithNoDecimal.KeyUp();
                FrameworkUnitTestAssertion.Assert(numberSpinnerWithNoDecimal.ValueAsInt == 11, "numberSpinnerWithNoDecimal Expected 11 recieved " + numberSpinnerWithNoDecimal.Text);
                numberSpinnerWithNoDecimal.KeyDown();
                FrameworkUnitTestAssertion.Assert(numberSpinnerWithNoDecimal.ValueAsInt == 10, "numberSpinnerWithNoDecimal Expected 10 recieved " + numberSpinnerWithNoDecimal.Text);

                //testing on NumberSpinnerWithDecimal
                numberSpinnerWithDecimal.SetFocus();
                numberSpinnerWithDecimal.KeyUp();
                // The two-decimal spinner steps by 2, so one up-key press gives 12.00, not 11.00.
                FrameworkUnitTestAssertion.Assert(numberSpinnerWithDecimal.ValueAsDecimal == 12.00m, "numberSpinnerWithDecimal Expected 12.00 recieved " + numberSpinnerWithDecimal.Text);
                numberSpinnerWithDecimal.KeyDown();
                FrameworkUnitTestAssertion.Assert(numberSpinnerWithDecimal.ValueAsDecimal == 10.00m, "numberSpinnerWithDecimal Expected 10.00 recieved " + numberSpinnerWithDecimal.Text);


                //NumberSpinnerWithoutDecimal
                numberSpinnerWithNoDecimal.ClickOnUpArrow();
                // The arrow clicks are made with no SetFocus before them, after the key checks
                // have already brought both spinners back to their start values.
                FrameworkUnitTestAssertion.Assert(numberSpinnerWithNoDecimal.ValueAsInt == 11, "numberSpinnerWithNoDecimal Expected 11 recieved " + numberSpinnerWithNoDecimal.Text);
                numberSpinnerWithNoDecimal.ClickOnDownArrow();
                FrameworkUnitTestAssertion.Assert(numberSpinnerWithNoDecimal.ValueAsInt == 10, "numberSpinnerWithNoDecimal Expected 10 recieved " + numberSpinnerWithNoDecimal.Text);

                //NumberSpinnerWithDecimal
                numberSpinnerWithDecimal.ClickOnUpArrow();
                FrameworkUnitTestAssertion.Assert(numberSpinnerWithDecimal.ValueAsDecimal == 12.00m, "numberSpinnerWithDecimal Expected 12.00 recieved " + numberSpinnerWithDecimal.Text);
                numberSpinnerWithDecimal.ClickOnDownArrow();
                FrameworkUnitTestAssertion.Assert(numberSpinnerWithDecimal.ValueAsDecimal == 10.00m, "numberSpinnerWithDecimal Expected 10.00 recieved " + numberSpinnerWithDecimal.Text);

                //NonEditableNumberSpinner
                nonEditableNumberSpinner.ClickOnUpArrow();
                // The arrows still change the spinner that BasicTest asserts read-only, from 90 to
                // 91 and back to 90, with a step of 1.
                FrameworkUnitTestAssertion.Assert(nonEditableNumberSpinner.ValueAsInt == 91, "nonEditableNumberSpinner Expected 91 recieved " + nonEditableNumberSpinner.Text);
                nonEditableNumberSpinner.ClickOnDownArrow();
                FrameworkUnitTestAssertion.Assert(nonEditableNumberSpinner.ValueAsInt == 90, "nonEditableNumberSpinner Expected 90 recieved " + nonEditableNumberSpinner.Text);
            });
        }

        /// <summary>
        /// This will test number spinner control which have display attribute apply on either control level or form level,from silver aluminum skin used,
        /// We cannot write the test case on color as each skin has its own basic color for the validation.
        /// </summary>
        [Test]
        public void DisplayAttributeTest()
        {
            // Checks three spinners on one form: styles set on the control, styles taken from the
            // form, and arrow colors. Expected values are compared as strings such as 700 and
            // rgba(...), so a change in how a value is written fails the check.
            WebTestRunner.RunTest((driver) =>
            {
                // OtherFeaturesTest opens this same flow and looks up the same three IDs for its
                // value checks.
                RunFlowPage page             = new RunFlowPage(driver, "53f4b90c-a9c0-11e7-9c0e-902b34b80ee3");
                SilverNumberSpinner controlLevelSpinner = page.GetComponentByID<SilverNumberSpinner>("2206e3d1-eccd-44c1-9dcd-2d000ce76b40");
                SilverNumberSpinner formLevelSpinner = page.GetComponentByID<SilverNumberSpinner>("1b6b34ce-06ae-4d06-8fe1-e9dd8c60c6c5");
                SilverNumberSpinner numberSpinnerWithArrow = page.GetComponentByID<SilverNumberSpinner>("f76384a2-295e-4091-bf5d-d30b4755d3da");
                SilverButton buttonToShowValidations = page.GetComponentByID<SilverButton>("85a7375d-ca91-4c01-9976-5ddeb82d228a");

                //Test for control level
                FrameworkUnitTestAssertion.Assert(controlLevelSpinner.HasFontFamily("times new roman"), "Fail : 'TimesNewRoman'Font family does not matched on number spinner labellled as 'Number Spinner With Style Applied On Control Level'.");
                // Font family is checked separately by HasFontFamily with a lowercase name. Each
                // other text-input property is then compared in turn.
                controlLevelSpinner.AssertTextInputStyle("font-size", "14px", "Font size does not matched.");
                controlLevelSpinner.AssertTextInputStyle("font-style", "italic", "Font style does not matched.");
                controlLevelSpinner.AssertTextInputStyle("font-weight", "700", "Font weight does not matched.");
                controlLevelSpinner.AssertTextInputStyle("text-decoration", "underline", "Text decoration does not matched.");
                // The control-level red and the form-level green are the only text-input values
                // that differ between the two spinners.
                controlLevelSpinner.AssertTextInputStyle("color", "rgba(255, 0, 0, 1)", "Color value does not matched.");

                //Test for form level
                FrameworkUnitTestAssertion.Assert(formLevelSpinner.HasFontFamily("times new roman"), "Fail : 'TimesNewRoman'Font family does not matched on number spinner labellled as 'Number Spinner With Style Applied On Form Level'.");
                formLevelSpinner.AssertTextInputStyle("font-size", "14px", "Font size does not matched.");
                formLevelSpinner.AssertTextInputStyle("font-style", "italic", "Font style does not matched.");
                formLevelSpinner.AssertTextInputStyle("font-weight", "700", "Font weight does not matched.");
                formLevelSpinner.AssertTextInputStyle("text-decoration", "underline", "Text decoration does not matched.");
                // Every form-level value except the color matches the control-level block above.
                formLevelSpinner.AssertTextInputStyle("color", "rgba(0, 176, 80, 1)", "Color value does not matched.");

                //Test for number control level(spinner arrow)
                numberSpinnerWithArrow.AssertTextInputStyle("color", "rgba(0, 0, 255, 1)", "Color value does not matched.");
                // The up arrow is checked on its bottom border color, and the down arrow on its
                // top border color.
                numberSpinnerWithArrow.AssertUpArrowStyle("border-bottom-color", "rgba(0, 128, 0, 1)", "Border bottom color does not matched.");
                numberSpinnerWithArrow.AssertDownArrowStyle("border-top-color", "rgba(255, 255, 0, 1)", "Border top color does not matched.");
            });
        }

        [Test]
        public void OtherFeaturesTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Same flow and IDs as DisplayAttributeTest, so the spinners styled there also
                // carry the initial value, minimum and maximum checked here.
                RunFlowPage page = new RunFlowPage(driver, "53f4b90c-a9c0-11e7-9c0e-902b34b80ee3");


                // The variable names here differ from those in DisplayAttributeTest, but the IDs
                // match pairwise.
                SilverNumberSpinner numberSpinnerWithInitialValue = page.GetComponentByID<SilverNumberSpinner>("2206e3d1-eccd-44c1-9dcd-2d000ce76b40");
                SilverNumberSpinner numberSpinnerWithMinimumValue = page.GetComponentByID<SilverNumberSpinner>("1b6b34ce-06ae-4d06-8fe1-e9dd8c60c6c5");
                SilverNumberSpinner numberSpinnerWithMaximumValue = page.GetComponentByID<SilverNumberSpinner>("f76384a2-295e-4091-bf5d-d30b4755d3da");
                //Minimum and Initial value.
                FrameworkUnitTestAssertion.Assert(numberSpinnerWithInitialValue.ValueAsInt == 500, $"Number Spinner is not obeying the 'Initial Value' property.Expected:'500' Getting:'{numberSpinnerWithInitialValue.ValueAsInt}'");
                FrameworkUnitTestAssertion.Assert(numberSpinnerWithMinimumValue.ValueAsInt == 500, $"Number Spinner is not obeying the 'Minimum' value property.Expected:'500' Getting:'{numberSpinnerWithMinimumValue.ValueAsInt}'");
                // 200 is below the minimum and rises to 500. 300.22 on the other spinner also ends
                // at 500.00, so that spinner has the same lower bound.
                numberSpinnerWithMinimumValue.ValueAsInt = 200;
                numberSpinnerWithMinimumValue.Tabout();
                numberSpinnerWithMaximumValue.ValueAsDecimal = 300.22m;
                numberSpinnerWithMaximumValue.Tabout();
                FrameworkUnitTestAssertion.Assert(numberSpinnerWithMinimumValue.ValueAsInt == 500, "numberSpinnerWithNoDecimal Expected 500 received " + numberSpinnerWithMinimumValue.Text);
                FrameworkUnitTestAssertion.Assert(numberSpinnerWithMaximumValue.ValueAsDecimal == 500.00m, "numberSpinnerWithDecimal Expected 500.00 received " + numberSpinnerWithMaximumValue.Text);
                // 1100 and 1100.22 both come down to 1000 and 1000.00. Each is settled by Tabout
                // before it is read.
                numberSpinnerWithMinimumValue.ValueAsInt = 1100;
                numberSpinnerWithMinimumValue.Tabout();
                numberSpinnerWithMaximumValue.ValueAsDecimal = 1100.22m;
                numberSpinnerWithMaximumValue.Tabout();
                FrameworkUnitTestAssertion.Assert(numberSpinnerWithMinimumValue.ValueAsInt == 1000, "numberSpinnerWithNoDecimal Expected 1000 received " + numberSpinnerWithMinimumValue.Text);
                FrameworkUnitTestAssertion.Assert(numberSpinnerWithMaximumValue.ValueAsDecimal == 1000.00m, "numberSpinnerWithDecimal Expected 100.00 received " + numberSpinnerWithMaximumValue.Text);
            });
        }

        [Test]
        public void CustomValidationSettings()
        {
            // One button click raises the rule on four spinners and on the button.
            // AssertCustomValidation then checks outline, display mode and two colors for each
            // spinner. After 15 is entered, the test checks the valid message and a second pair of
            // colors.
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "6c29f184-1573-11e8-9c1c-902b34b80ee3");

                SilverNumberSpinner numberUsingCustomValidationRule = page.GetComponentByID<SilverNumberSpinner>("1b87e573-ce89-4963-8ee6-bfc1b3469a91");
                SilverNumberSpinner warningValidationOnSpinner = page.GetComponentByID<SilverNumberSpinner>("13d4fb42-5a1e-4c4d-8fe1-c525972be7be");
                SilverNumberSpinner spinnerWithDefaultValidationSettings = page.GetComponentByID<SilverNumberSpinner>("0b6f9ba4-562e-4dd1-a647-7eabd5a2454c");
                SilverNumberSpinner spinnerAtControlLevel = page.GetComponentByID<SilverNumberSpinner>("2bf40444-d5ab-43e0-860f-d534b86164ba");
                SilverNumberSpinner spinnerAtFormLevel = page.GetComponentByID<SilverNumberSpinner>("6bcc23df-c8f1-41d6-8376-37d00b019772");
                SilverButton buttonToShowValidations = page.GetComponentByID<SilverButton>("e93686d9-6202-4e33-b22b-e0be846f9065");

                // The click makes every rule on the form run, so the messages can be checked
                // without entering any value first.
                buttonToShowValidations.Click();
                FrameworkUnitTestAssertion.Assert(numberUsingCustomValidationRule.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation on number spinner labelled as 'Break Level Validation On Number Spinner (Outline - Surround & Display - IconText)' does not appear even validation rule failed.");
                FrameworkUnitTestAssertion.Assert(spinnerWithDefaultValidationSettings.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation on number spinner labelled as 'Breal Level Validation On Number Spinner (Outline - Off & Display - Text)' does not appear even validation rule failed.");
                FrameworkUnitTestAssertion.Assert(spinnerAtControlLevel.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation on number spinner labelled as 'Break Level Validation On Number Spinner' does not appear even validation rule failed.");
                FrameworkUnitTestAssertion.Assert(spinnerAtFormLevel.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation on number spinner labelled as 'Warning Level Validation On Number Spinner' does not appear even validation rule failed.");
                FrameworkUnitTestAssertion.Assert(buttonToShowValidations.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation on button control does not appear even validation rule failed.");
                // The control-level spinners use a surround outline, icon and text, and the red
                // and yellow pair.
                numberUsingCustomValidationRule.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(255, 0, 0, 1)", "rgba(255, 255, 0, 1)");
                // The default-settings spinner has its outline off and shows text only, with its
                // own pair of colors.
                spinnerWithDefaultValidationSettings.AssertCustomValidation(ValidationOutline.Off, ValidationDisplay.Text, "rgba(0, 0, 0, 1)", "rgba(93, 212, 255, 1)");
                spinnerAtControlLevel.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(255, 0, 0, 1)", "rgba(255, 255, 0, 1)");
                // Only the styling of warningValidationOnSpinner is checked. No message assertion
                // is made for it.
                warningValidationOnSpinner.AssertCustomValidation(ValidationOutline.Underline, ValidationDisplay.Icon, "rgba(0, 112, 192, 1)", "rgba(188, 255, 219, 1)");
                // The form-level spinner has the same outline and display as the control-level
                // one, but the blue and green pair also used by the warning spinner.
                spinnerAtFormLevel.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(0, 112, 192, 1)", "rgba(188, 255, 219, 1)");


                // Only two spinners receive 15. The other three are given no new value.
                numberUsingCustomValidationRule.ValueAsInt = 15;
                spinnerAtControlLevel.ValueAsInt = 15;
                FrameworkUnitTestAssertion.Assert(numberUsingCustomValidationRule.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from number spinner if rule run with correct input value.");
                // Once the failing message is gone, a valid message must appear in its place on
                // each of the two spinners.
                FrameworkUnitTestAssertion.Assert(numberUsingCustomValidationRule.HasValidMessage("Number spinner value is valid."), "Fail : Valid validation message on number spinner labelled as 'Break Level Number Spinner At Control Level' does not found after sending valid value to it.");
                FrameworkUnitTestAssertion.Assert(spinnerAtControlLevel.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from number spinner if rule run with correct input value.");
                FrameworkUnitTestAssertion.Assert(spinnerAtControlLevel.HasValidMessage("Number spinner value is valid."), "Fail : Valid validation message on number spinner labelled as 'Break Level Number Spinner At Form Level' does not found after sending valid value to it.");
                // After valid input, each of the two spinners switches to its own pair of
                // valid-state colors, different from each other and from the failing pair.
                numberUsingCustomValidationRule.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(0, 132, 180, 1)", "rgba(190, 227, 150, 1)");
                spinnerAtControlLevel.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(128, 0, 0, 1)", "rgba(255, 242, 204, 1)");
            });
        }
        #endregion

    }
}
