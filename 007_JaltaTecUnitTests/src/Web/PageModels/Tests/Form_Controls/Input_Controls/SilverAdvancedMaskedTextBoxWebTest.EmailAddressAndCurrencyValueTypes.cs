/*
 * Browser-driven NUnit tests check an advanced masked text box on run-flow forms, using an
 * email-address value type for triggers, visibility and enable rules, and validation rules, and a
 * currency value type for data flow. Each test hands a lambda to WebTestRunner.RunTest, which
 * supplies the driver; the lambda opens a RunFlowPage for a fixed form resource ID and looks up
 * controls by component ID. It then drives the controls by setting text, appending characters,
 * focusing and tabbing out, and checks the effect on other controls. Most checks are wrapped in
 * ExceptionHolder.Execute and reported together by one webAssertions.Assert call at the end. The
 * steps inside each test run in order, and each one relies on the form state the previous step
 * left behind.
 */
using System;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [TestFixture]
    public partial class SilverAdvancedMaskedTextBoxWebTest
    {
        /// <summary>
        /// Appends single characters to one masked text box and checks that each keystroke fires a
        /// different configured trigger action: RunValidation, GoToControl, RunDataFlow and
        /// TriggerAction. Focus is put back on the box before each keystroke because one of the
        /// triggers moves focus to the Done button.
        /// </summary>
        [Test]
        public void TriggersTestForEmailAddressValueType()
        {
            // The whole scenario runs inside the lambda, so the driver is only used while RunTest
            // keeps it available.
            WebTestRunner.RunTest(driver =>
            {
                // Each test opens its own form by resource ID, and every component ID used below
                // belongs to that form.
                const string FORM_RESOURCE_ID = "295a6bf3-af1a-11e7-9c09-902b34b3f4ae";
                // The page object is the single entry point for component lookups and waits in
                // this test.
                RunFlowPage page = new RunFlowPage(driver, FORM_RESOURCE_ID);

                //Web Assertions Variables
                ExceptionHolder webAssertions = new ExceptionHolder();

                //Controls
                SilverAdvancedMaskedTextBox triggersAppliedAdvancedMaskedTextBox = page.GetComponentByID<SilverAdvancedMaskedTextBox>("3aefcce0-8923-451f-b188-85903d492ce5");
                // The DataName is assigned before any interaction. It is set only on the box that
                // fires the triggers, not on the target boxes.
                triggersAppliedAdvancedMaskedTextBox.DataName = "TriggersAppliedAdvancedMaskedTextBox";
                SilverAdvancedMaskedTextBox maskedTextBoxSecondForTriggerRunDataFlow = page.GetComponentByID<SilverAdvancedMaskedTextBox>("cfe79a42-f842-4879-9dc9-759eebaa70b2");
                SilverAdvancedMaskedTextBox maskedTextBoxThirdForTriggerActionAndRunValidation = page.GetComponentByID<SilverAdvancedMaskedTextBox>("be55eb9f-98b5-4743-bcbb-68efd643338e");
                SilverEventButton boldButton = page.GetComponentByID<SilverEventButton>("bb258e98-8881-48af-b65f-f4b300e5fe3a");
                SilverButton doneButton = page.GetComponentByID<SilverButton>("7150ba79-fe7e-48fd-a661-0f3e435f9b85");

                // Focus must be on the trigger box before typing, because the keystrokes below go
                // to whichever control has focus.
                triggersAppliedAdvancedMaskedTextBox.SetFocus();
                triggersAppliedAdvancedMaskedTextBox.SetFocus();

                // Appending "J" is the keystroke expected to fire RunValidation. The result shows
                // up on the third box, not on the box being typed into.
                triggersAppliedAdvancedMaskedTextBox.AppendText("J");
                // The check looks for the exact text "Validation Rule Broken". A validation with
                // any other message does not count as a pass.
                webAssertions.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxThirdForTriggerActionAndRunValidation.HasValidationWithMessage("Validation Rule Broken"), "Trigger Type - RunValidation not working. Fatal validation was expected on Masked Text Box Box 3 but no validation found."));

                // Focus is restored before the next keystroke. Appending "L" is then expected to
                // move focus away to the Done button.
                triggersAppliedAdvancedMaskedTextBox.SetFocus();
                triggersAppliedAdvancedMaskedTextBox.AppendText("L");
                // The focus change may not happen at once, so the page is polled for up to 2
                // seconds. The assertion that follows checks the same condition again, so a
                // timeout is recorded as a failure instead of being ignored.
                page.WaitUntil(() => doneButton.IsActive(), TimeSpan.FromSeconds(2));
                webAssertions.Execute(() => FrameworkUnitTestAssertion.Assert(doneButton.IsActive(), "Trigger Type - GoToControl not working. Done button is expected to get focus."));

                // Focus has to come back from the Done button, where the previous step left it.
                triggersAppliedAdvancedMaskedTextBox.SetFocus();
                // The text is replaced outright before the "K" keystroke, so the data-flow target
                // has a known value to compare against.
                triggersAppliedAdvancedMaskedTextBox.Text = "admin@.com";
                // The expected copy below is "admin@.com", without the appended K. The check
                // therefore passes only if the flow carries over the value set just before, not
                // the value with the K added.
                triggersAppliedAdvancedMaskedTextBox.AppendText("K");
                // AssertUntilTextMatch retries for up to 2 seconds, which allows for the time the
                // data flow takes to run.
                webAssertions.Execute(() => maskedTextBoxSecondForTriggerRunDataFlow.AssertUntilTextMatch("admin@.com","Trigger Type - RunDataFlow not working on Masked Text Box.",  TimeSpan.FromSeconds(2)));

                // Focus is restored again before "H", the keystroke expected to fire
                // TriggerAction.
                triggersAppliedAdvancedMaskedTextBox.SetFocus();
                // The text is still "admin@.com" from the earlier assignment, so the TriggerAction
                // target is expected to show that same value.
                triggersAppliedAdvancedMaskedTextBox.AppendText("H");
                // The third box is the target for both RunValidation and TriggerAction, so it is
                // checked for a message earlier and for text here.
                webAssertions.Execute(() => maskedTextBoxThirdForTriggerActionAndRunValidation.AssertUntilTextMatch("admin@.com","Trigger Type - TriggerAction not working.", TimeSpan.FromSeconds(2)));

                //Triggering Assert Errors
                webAssertions.Assert();
            });
        }

        /// <summary>
        /// Sets an email value on one trigger box, then an invalid one, and checks that show/hide
        /// and enable/disable rules flip the target boxes. The rules differ by trigger kind: value
        /// change, run on value change, exit (tab-out), and initially hidden or disabled.
        /// </summary>
        [Test]
        public void VisibilityRuleTestForEmailAddressValueType()
        {
            // All lookups and checks for the visibility rules run inside this single driver
            // session.
            WebTestRunner.RunTest(driver =>
            {
                // This form holds the trigger box and every rule target used below.
                const string FORM_RESOURCE_ID = "295a6b67-af1a-11e7-9c09-902b34b3f4ae";
                RunFlowPage page = new RunFlowPage(driver, FORM_RESOURCE_ID);

                
                //Web Assertions Variables
                ExceptionHolder webAssertions = new ExceptionHolder();

                // Every rule on this form reads the value of this one box.
                SilverAdvancedMaskedTextBox triggeringMaskedTextBox = page.GetComponentByID<SilverAdvancedMaskedTextBox>("57065d32-1301-4e03-b936-8efc742feeaa");
                // The enable/disable targets come in groups by trigger kind. Targets that fire on
                // exit only change after a tab-out, not after a text change.
                SilverAdvancedMaskedTextBox maskedTextBoxGetEnableDisableWhenTriggerIsValueChange = page.GetComponentByID<SilverAdvancedMaskedTextBox>("48a5cc34-de53-42f0-bd71-977f586c6b83");
                SilverAdvancedMaskedTextBox maskedTextBoxGetEnableDisableWhenTriggerWhenExit = page.GetComponentByID<SilverAdvancedMaskedTextBox>("230d749d-1733-4589-bba0-c1d4e4ba5b21");
                SilverAdvancedMaskedTextBox maskedTextBoxGetEnableDisableForRunOnValueChange = page.GetComponentByID<SilverAdvancedMaskedTextBox>("eb94988a-75a6-4cba-9e82-912991d743f6");
                // This box starts disabled and is expected to become enabled on a valid value.
                SilverAdvancedMaskedTextBox initiallyDisabledMaskedTextBox = page.GetComponentByID<SilverAdvancedMaskedTextBox>("8764eced-1b52-4488-a94c-fb3e39821f39");

                //Visibility
                SilverAdvancedMaskedTextBox maskedTextBoxGetHideShowWhenTriggerIsValueChange = page.GetComponentByID<SilverAdvancedMaskedTextBox>("4a32e5ed-fac3-4ef2-b140-f144e693bfb6");
                // The exit-triggered show/hide target is checked at startup and again only after
                // each tab-out.
                SilverAdvancedMaskedTextBox maskedTextBoxGetHideShowWhenTriggerWhenExit = page.GetComponentByID<SilverAdvancedMaskedTextBox>("72c14fec-5910-4dd9-99e6-d770085d4ca2");
                SilverAdvancedMaskedTextBox maskedTextBoxGetHideShowWhenForRunOnValueChange = page.GetComponentByID<SilverAdvancedMaskedTextBox>("a655a551-680f-4402-99a8-4739d29be936");
                // This box starts hidden and is expected to become visible on a valid value.
                SilverAdvancedMaskedTextBox initiallyHiddenMaskedTextBox = page.GetComponentByID<SilverAdvancedMaskedTextBox>("719acea7-60f2-4a83-a51a-9b2f379728f8");


                // These startup checks run before any input. The run-at-startup rules should
                // already have hidden the exit-triggered box and disabled the value-change box.
                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(!maskedTextBoxGetHideShowWhenTriggerWhenExit.IsVisible()
                    , "Masked Text Box is expected to hidden when Run rule at start up is true"));

                // The same box is expected to turn enabled once a valid address is entered below,
                // so this check fixes its starting state.
                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.IsDisabled()
                    , "Masked Text Box is execpted to be disabled when Run rule at start up is true"));

                //Text Box Action
                triggeringMaskedTextBox.Text = "admin@company.example";

                //Visibility Assert
                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(maskedTextBoxGetHideShowWhenTriggerIsValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(1))
                    , "Masked Text Box is expected to get visible when rule gets trigger on value change, but it is hidden."));

                // Each state check waits up to 1 second, because the rules are applied after the
                // value is set, not at the same moment.
                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.IsEnabledWithWait(TimeSpan.FromSeconds(1))
                    , "Masked Text Box is expected to get enable when rule gets trigger on value change, but it is disabled"));

                // "Run on value change" and "trigger is value change" are configured as separate
                // rules, and each has its own target box.
                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(maskedTextBoxGetHideShowWhenForRunOnValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(1))
                    , "Masked Text Box is expected to get visible when rule run on value change, but it is hidden."));

                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(maskedTextBoxGetEnableDisableForRunOnValueChange.IsEnabledWithWait(TimeSpan.FromSeconds(1))
                    , "Masked Text Box is expected to get enable when rule run on value change, but it is disabled"));

                // The initially hidden and initially disabled boxes are expected to follow the
                // same value-change rule as the others.
                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(initiallyHiddenMaskedTextBox.IsVisibleWithWait(TimeSpan.FromSeconds(1))
                    , "Initially  hidden Masked Text Box is expected to get visible when rule gets trigger on value change, but it is hidden."));

                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(initiallyDisabledMaskedTextBox.IsEnabledWithWait(TimeSpan.FromSeconds(1))
                    , "Initially disabled Masked Text Box is expected to get enable when rule gets trigger on value change, but it is disabled"));



                //TabOut
                triggeringMaskedTextBox.Tabout();

                // These checks come only after the tab-out, because the exit-triggered rules
                // ignore the earlier text change.
                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(maskedTextBoxGetHideShowWhenTriggerWhenExit.IsVisibleWithWait(TimeSpan.FromSeconds(1))
                    , "Masked Text Box is expected to get visible when rule gets trigger on exit/focus-out, but it is hidden."));

                // After this check, all four trigger kinds have been confirmed for the valid
                // address.
                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(maskedTextBoxGetEnableDisableWhenTriggerWhenExit.IsEnabledWithWait(TimeSpan.FromSeconds(1))
                    , "Masked Text Box is expected to get enable when rule gets trigger on exit/focus-out, but it is disabled"));



                //Text Box Action
                triggeringMaskedTextBox.Text = "admin.com";

                //Visibility Assert
                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(maskedTextBoxGetHideShowWhenTriggerIsValueChange.IsHiddenWithWait(TimeSpan.FromSeconds(1))
                    , "Masked Text Box is expected to get hidden when rule gets trigger on value change and evaluates as false, but it is visible."));

                // "admin.com" has no @, so each rule evaluates false and every value-change target
                // is expected to go back to disabled or hidden.
                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.IsDisabledWithWait(TimeSpan.FromSeconds(1))
                    , "Masked Text Box is expected to get disabled when rule gets trigger on value change and evaluates as false, but it is enable"));

                // Hidden and disabled states are waited for with IsHiddenWithWait and
                // IsDisabledWithWait. A plain negation of the visible or enabled check would not
                // wait.
                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(maskedTextBoxGetHideShowWhenForRunOnValueChange.IsHiddenWithWait(TimeSpan.FromSeconds(1))
                    , "Masked Text Box is expected to get hidden when rule run on value change and evaluates as false, but it is visible."));

                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(maskedTextBoxGetEnableDisableForRunOnValueChange.IsDisabledWithWait(TimeSpan.FromSeconds(1))
                    , "Masked Text Box is expected to get disabled when rule run on value change and evaluates as false, but it is enable"));

                // The initially hidden box is expected to hide again, showing that its state
                // follows the rule result rather than staying visible once shown.
                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(initiallyHiddenMaskedTextBox.IsHiddenWithWait(TimeSpan.FromSeconds(1))
                    , "Initially hidden Masked Text Box is expected to get hidden when rule gets trigger on value change and evaluates as false, but it is visible."));

                // The initially disabled box is likewise expected to return to disabled.
                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(initiallyDisabledMaskedTextBox.IsDisabledWithWait(TimeSpan.FromSeconds(1))
                    , "Initially disabled Masked Text Box is expected to get disabled when rule gets trigger on value change and evaluates as false, but it is enable"));



                //TabOut
                triggeringMaskedTextBox.Tabout();

                // The second tab-out is checked with a 2-second wait, compared with 1 second
                // elsewhere in this test.
                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(maskedTextBoxGetHideShowWhenTriggerWhenExit.IsHiddenWithWait(TimeSpan.FromSeconds(2))
                    , "Masked Text Box is expected to get hidden when rule gets trigger on exit/focus-out and evaluates as false, but it is visible."));


                // This is the last check in the test. It confirms that the exit-triggered enable
                // rule also reverses when the value is invalid.
                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(maskedTextBoxGetEnableDisableWhenTriggerWhenExit.IsDisabledWithWait(TimeSpan.FromSeconds(2))
                    , "Masked Text Box is expected to get disabled when rule gets trigger on exit/focus-out and evaluates as false, but it is enable"));

                // All failures collected so far are reported here, so every check above runs even
                // if an earlier one fails.
                webAssertions.Assert();
            });
        }

        /// <summary>
        /// Enters an invalid and then a valid email address into boxes whose validation rules
        /// differ by trigger kind. It checks the "Validation Rule Broken" message, the custom fatal
        /// and warning styles, and that the validation clears once the value is valid.
        /// </summary>
        [Test]
        public void ValidationRuleTestForEmailAddressValueType()
        {
            // All four validation scenarios share this one page session and run one after another.
            WebTestRunner.RunTest(driver =>
            {
                // This form defines the validation rules and custom validation styles checked
                // below.
                const string FORM_RESOURCE_ID = "295a6b7f-af1a-11e7-9c09-902b34b3f4ae";
                RunFlowPage page = new RunFlowPage(driver, FORM_RESOURCE_ID);

                //Web Assertions Variables
                ExceptionHolder webAssertions = new ExceptionHolder();

                //Action Element
                SilverButton buttonToegglePanel = page.GetComponentByID<SilverButton>("fa914bf3-caaf-4c84-9505-7169980113fa");

                //Controls
                SilverAdvancedMaskedTextBox maskedTextBoxExecutesRuleOnValueChange = page.GetComponentByID<SilverAdvancedMaskedTextBox>("26c8af29-051e-427b-8863-49bafd67e830");
                // The value-change box and the run-on-value-change box have separate rules and
                // different validation styles.
                SilverAdvancedMaskedTextBox maskedTextBoxWhichTriggersRuleOnValueChange = page.GetComponentByID<SilverAdvancedMaskedTextBox>("3d041f8d-6019-43f8-ac3d-3c1f371bbcc6");
                // This box's rule only runs on exit, so each text change below is followed by a
                // tab-out.
                SilverAdvancedMaskedTextBox maskedTextBoxWhichTriggersRuleOnFocusOut = page.GetComponentByID<SilverAdvancedMaskedTextBox>("f15647c6-a0f5-4355-812a-d0c9dfacbbb0");
                // This box's warning rule runs at startup, so its validation is expected before
                // any input.
                SilverAdvancedMaskedTextBox maskedTextBoxWithWarningValidationAndRuleRunOnStartup = page.GetComponentByID<SilverAdvancedMaskedTextBox>("4cc2c8ca-c533-4c8e-9920-074bc5b99603");

                //Trigger Condition
                maskedTextBoxExecutesRuleOnValueChange.Text = "admin.com";
                // "admin.com" has no @, which breaks the rule. The message is checked right after
                // setting the text, with no explicit wait.
                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(maskedTextBoxExecutesRuleOnValueChange.HasValidationWithMessage("Validation Rule Broken")
                    , "Validation is not shown though rule evaluates false when rule trigger is set to Run On Value Change"));

                //Fatal Level Validations
                webAssertions.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-left-color", "rgba(0, 67, 200, 1)"
                    , "Custom Validation Style - Surrounded Border - Border Left Color applied on masked text box does not match for break level as fatal"));
                // The four border sides share one colour, which matches a surrounded-border style.
                // The background check after them completes the fatal-level style.
                webAssertions.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-top-color", "rgba(0, 67, 200, 1)"
                    , "Custom Validation Style - Surrounded Border - Border Top Color applied on masked text box does not match for break level as fatal"));
                webAssertions.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-right-color", "rgba(0, 67, 200, 1)"
                    , "Custom Validation Style - Surrounded Border - Border Right Color applied on masked text box does not match for break level as fatal"));
                webAssertions.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-bottom-color", "rgba(0, 67, 200, 1)"
                    , "Custom Validation Style - Surrounded Border - Border Bottom Color applied on masked text box does not match for break level as fatal"));
                // A fatal validation is also expected to change the background colour, not just
                // the border.
                webAssertions.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("background-color", "rgba(227, 209, 241, 1)"
                    , "Custom Validation Style - For break level as fatal background color does not match"));


                //Trigger Condition-
                maskedTextBoxExecutesRuleOnValueChange.Text = "admin@company.example";

                //Validation Assert-
                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(maskedTextBoxExecutesRuleOnValueChange.WaitUntilAllValidationsGone()
                    , "Validation is displayed though rule evaluates true when rule trigger is set to Run On Value Change"));


                //Trigger Condition
                maskedTextBoxWhichTriggersRuleOnValueChange.Text = "admin.com";
                // This box uses a different style, so its colours are checked separately from the
                // first box.
                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(maskedTextBoxWhichTriggersRuleOnValueChange.HasValidationWithMessage("Validation Rule Broken")
                    , "Validation is not shown though rule evaluates false when rule trigger is set to Value Changed"));

                // In the border-as-underline style the left, top and right borders share one
                // colour while the bottom border takes another. The bottom border is the one that
                // carries the validation colour.
                webAssertions.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-left-color", "rgba(255, 172, 76, 1)"
                    , "Custom Validation Style - Border As Underline - Border Top Color does not match for break level as fatal when focus is on masked text box"));
                webAssertions.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-top-color", "rgba(255, 172, 76, 1)"
                    , "Custom Validation Style - Border As Underline - Border Top Color does not match for break level as fatal when focus is on masked text box"));
                webAssertions.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-right-color", "rgba(255, 172, 76, 1)"
                    , "Custom Validation Style - Border As Underline - Border Right Color does not match for break level as fatal when focus is on masked text box"));
                // The bottom border colour is the value that tells this style apart from the
                // surrounded border above.
                webAssertions.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-bottom-color", "rgba(230, 0, 0, 1)"
                    , "Custom Validation Style - Border As Underline - Border Bottom Color does not match for break level as fatal when focus is on masked text box"));


                //Trigger Condition-
                maskedTextBoxWhichTriggersRuleOnValueChange.Text = "admin@company.example";

                //Validation Assert-
                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(maskedTextBoxWhichTriggersRuleOnValueChange.WaitUntilAllValidationsGone()
                    , "Validation is displayed though rule evaluates true when rule trigger is set to Value Changed"));


                //Trigger Condition
                maskedTextBoxWhichTriggersRuleOnFocusOut.Text = "admin.com";
                // Without the tab-out the exit-only rule never runs, and no validation appears.
                maskedTextBoxWhichTriggersRuleOnFocusOut.Tabout();
                // The message check runs after the tab-out, when the exit rule has had its turn.
                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(maskedTextBoxWhichTriggersRuleOnFocusOut.HasValidationWithMessage("Validation Rule Broken")
                    , "Validation is not shown though rule evaluates false when rule trigger is set to is Exit"));

                //Trigger Condition-
                maskedTextBoxWhichTriggersRuleOnFocusOut.Text = "admin@company.example";
                // Clearing the validation also needs a tab-out. Setting a valid text alone would
                // leave the old validation in place.
                maskedTextBoxWhichTriggersRuleOnFocusOut.Tabout();

                //Validation Assert-
                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(maskedTextBoxWhichTriggersRuleOnFocusOut.WaitUntilAllValidationsGone()
                    , "Validation is displayed though rule evaluates true when rule trigger is set to Exit"));


                //Page Load Assert-
                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(maskedTextBoxWithWarningValidationAndRuleRunOnStartup.GetAllWarningValidations()
                    .Any(a => a == "Validation Rule Broken")
                    , "Warning Validation is not shown on form load, when run rule at startup is true."));

                //Warning Level Validations
                webAssertions.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-left-color", "rgba(0, 67, 200, 1)"
                    , "Custom Validation Style - Surrounded Border - Border Left Color applied on masked text box does not match for break level as warning"));
                // The warning level uses the same surrounded-border and background colours as the
                // fatal level checked earlier.
                webAssertions.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-top-color", "rgba(0, 67, 200, 1)"
                    , "Custom Validation Style - Surrounded Border - Border Top Color applied on masked text box does not match for break level as warning"));
                webAssertions.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-right-color", "rgba(0, 67, 200, 1)"
                    , "Custom Validation Style - Surrounded Border - Border Right Color applied on masked text box does not match for break level as warning"));
                webAssertions.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-bottom-color", "rgba(0, 67, 200, 1)"
                    , "Custom Validation Style - Surrounded Border - Border Bottom Color applied on masked text box does not match for break level as warning"));
                // The background colour for the warning level is expected to match the fatal level
                // as well.
                webAssertions.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("background-color", "rgba(227, 209, 241, 1)"
                    , "Custom Validation Style - For break level as warning background color does not match"));

                //Trigger Condition-
                maskedTextBoxWithWarningValidationAndRuleRunOnStartup.Text = "admin@company.example";

                //Validation Assert-
                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(maskedTextBoxWithWarningValidationAndRuleRunOnStartup.WaitUntilAllValidationsGone()
                    , "Warning Validation is displayed though rule evaluates true, when rule run at startup"));


                // Reports every validation check collected above in one place.
                webAssertions.Assert();
            });
        }

        /// <summary>
        /// Checks currency data flows on a masked text box. It covers starting values, flows
        /// triggered by value change and by exit, and, after the form is submitted, flows that run
        /// at startup and by auto-run.
        /// </summary>
        [Test]
        public void DataFlowTestForCurrencyValueType()
        {
            // The submit in the middle of this test means the page changes partway through the
            // session.
            WebTestRunner.RunTest(driver =>
            {
                // This form holds the trigger box, the flow targets and the submit button.
                const string FORM_RESOURCE_ID = "9ad97702-af60-11e7-9c09-902b34b3f4ae";
                // The same page object is used before and after the submit, for lookups on the
                // resulting form.
                RunFlowPage page = new RunFlowPage(driver, FORM_RESOURCE_ID);

                //Controls
                SilverAdvancedMaskedTextBox maskedTextBoxWhichTriggersDataFlow = page.GetComponentByID<SilverAdvancedMaskedTextBox>("cf5a6750-df9f-4330-b69b-31f6037003aa");
                // This box should be empty at first and receive the trigger box's value when the
                // value changes.
                SilverAdvancedMaskedTextBox maskedTextBoxGetsValueViaDataFlowWhenTriggersIsValueChange = page.GetComponentByID<SilverAdvancedMaskedTextBox>("27b4c95d-d44c-44ef-a11f-a1bc2507f10c");
                // This box is fed by a flow set to run on value change, a separate rule from the
                // box above.
                SilverAdvancedMaskedTextBox maskedTextBoxGetsValueByDataFlowRunOnValueChange = page.GetComponentByID<SilverAdvancedMaskedTextBox>("59fc00b7-f3c9-4dd0-be1b-a83c5d9b4434");
                // This box only receives the value after the trigger box loses focus.
                SilverAdvancedMaskedTextBox maskedTextBoxSetCurrencyOrValueToThisForTriggerIsValueChange = page.GetComponentByID<SilverAdvancedMaskedTextBox>("31166847-f56b-4bc5-91d6-2ef3cb7680af");
                // The submit button ends the first part of the test.
                SilverButton submitButton = page.GetComponentByID<SilverButton>("a24dfbdd-f644-4536-a90d-ec69163d81bd");
                    
                //Web Assertions Variables
                ExceptionHolder webAssertions = new ExceptionHolder();

                //Initial Asserts
                maskedTextBoxWhichTriggersDataFlow.AssertUntilTextMatch("8485", "Fail: maskedTextBoxWhichTriggersDataFlow does not have expected values, expected '8485' , but getting '" + maskedTextBoxWhichTriggersDataFlow.Text + "'");
                // These starting checks are not wrapped in the exception holder. If one fails, the
                // test stops here instead of going on. Each message reads Text when the message is
                // built, so it shows the value seen at that moment.
                FrameworkUnitTestAssertion.Assert(maskedTextBoxGetsValueViaDataFlowWhenTriggersIsValueChange.Text == "", "Fail: expected maskedTextBoxGetsValueViaDataFlowWhenTriggersIsValueChange should be empty, but it has value '" + maskedTextBoxGetsValueViaDataFlowWhenTriggersIsValueChange.Text + "'");
                FrameworkUnitTestAssertion.Assert(maskedTextBoxGetsValueByDataFlowRunOnValueChange.Text == "", "Fail: expected maskedTextBoxGetsValueByDataFlowRunOnValueChange should be empty, but it has value '" + maskedTextBoxGetsValueByDataFlowRunOnValueChange.Text + "'");

                //Trigger Condition
                maskedTextBoxWhichTriggersDataFlow.Text = "1234";
                // Setting "1234" is expected to reach both value-change targets. No timeout is
                // passed here, so AssertUntilTextMatch uses its own default wait.
                maskedTextBoxGetsValueViaDataFlowWhenTriggersIsValueChange.AssertUntilTextMatch("1234", "Data Flow - Trigger At Value Change not working on Masked Text Box.");
                maskedTextBoxGetsValueByDataFlowRunOnValueChange.AssertUntilTextMatch("1234", "Run On Value Change data flow not working on Masked Text Box.");

                // The tab-out fires the exit-only flow. The target below should show "1234" only
                // after this step.
                maskedTextBoxWhichTriggersDataFlow.Tabout();
                maskedTextBoxSetCurrencyOrValueToThisForTriggerIsValueChange.AssertUntilTextMatch("1234", "Data flow not working when Trigger is Exit only.");

                // The controls for the startup and auto-run flows are looked up only after the
                // submit has finished.
                submitButton.Click();
                // The test waits for the submit to complete before looking up any controls on the
                // resulting form.
                page.WaitForFormSubmit();


                //AutoRun
                SilverAdvancedMaskedTextBox maskedTextBoxGetsValueByDataFlowAtStartUp = page.GetComponentByID<SilverAdvancedMaskedTextBox>
                    ("d067fbc2-e9e0-4cc0-b439-98a10b195c9f");
                // The startup flow and the auto-run flow are expected to fill their boxes with the
                // same value, "8485".
                SilverAdvancedMaskedTextBox maskedTextBoxGetsValueByDataFlowAutoRun = page.GetComponentByID<SilverAdvancedMaskedTextBox>
                    ("c6d72013-be48-4b7f-a1c5-d43a5eb962c1");

                //Run On Startup Assert-
                webAssertions.Execute(() => FrameworkUnitTestAssertion.
                    Assert(maskedTextBoxGetsValueByDataFlowAtStartUp.Text == "8485"
                    , "Run At Startup data flow not working on masked text box, Expected:'8485', Getting:" + maskedTextBoxGetsValueByDataFlowAtStartUp.Text + "."));

                // The auto-run flow gets up to 5 seconds, the longest wait in this test. The
                // startup box above is read at once, with no wait.
                maskedTextBoxGetsValueByDataFlowAutoRun.AssertUntilTextMatch("8485"
                    , "AutoRun data flow not working on Masked Text Box.",TimeSpan.FromSeconds(5));
                // Only the one startup check was wrapped in the holder in this test, so that check
                // is the one reported here.
                webAssertions.Assert();
            });
        }
    }
}
