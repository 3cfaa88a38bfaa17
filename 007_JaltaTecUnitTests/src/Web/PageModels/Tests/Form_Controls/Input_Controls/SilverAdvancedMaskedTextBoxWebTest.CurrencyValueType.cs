/*
 * Selenium web tests for an advanced masked text box with a currency value type, checking outcome
 * rules, triggers, visibility and enable rules, and validation rules on running flows. Each test
 * passes a lambda to WebTestRunner.RunTest, which supplies the driver, opens a RunFlowPage by flow
 * ID and fetches controls by component ID. Each test then types into boxes, tabs out or clicks,
 * and checks the result. Three of the tests pass their checks through an ExceptionHolder's Execute
 * and end with its Assert.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
	[TestFixture()]
	[FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
	 public partial class SilverAdvancedMaskedTextBoxWebTest
	{
		/// <summary>
		/// Walks the flow's first screen three times, each time using a different box whose rule
		/// should move to the next screen. After each forward move it presses Previous to get back.
		/// </summary>
		[Test()]
		public void OutcomeRuleTestForCurrencyValueType()
		{
			// Everything runs inside this lambda because RunTest owns the driver it hands in.
			WebTestRunner.RunTest(driver =>
			{
				// The string is the ID of the flow to open. Later lookups only find controls that
				// belong to this flow's forms.
				RunFlowPage runFlowPage = new RunFlowPage(driver, "9ad97751-af60-11e7-9c09-902b34b3f4ae");
                //Arrange

                SilverButton silverButton = runFlowPage.GetComponentByID<SilverButton>("8e6edc18-2d86-444e-83bf-04c7e7f78e53");
                // Setting this first box's Text to "8" is expected to submit the form by itself;
                // no button is clicked before WaitForFormSubmit.
                SilverAdvancedMaskedTextBox silverMaskedTextbox = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("103486bf-0fee-4c41-a40d-70138263c429");
				//Act
				silverMaskedTextbox.Text = "8";
                //Get Next Screen
                runFlowPage.WaitForFormSubmit();
                //Back to previous form(Screen-1)
				SilverPreviousButton previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("2f63587c-c723-4c68-8350-57dc8bb51374");
                // Returning to screen 1 needs a second WaitForFormSubmit before any control on it
                // is looked up again.
                previousButton.Click();
                //Get form again
                runFlowPage.WaitForFormSubmit();
                //Test on tabout event
				SilverAdvancedMaskedTextBox secondSilverMaskedTextbox = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("faa91371-d1ad-457c-9cb7-b6048586fdbc");
                // This box's rule is tied to the exit event, so typing alone is not expected to
                // move on.
                secondSilverMaskedTextbox.Text = "8";
				// Leaving the box fires its rule, and the next WaitForFormSubmit waits for the
				// screen change that follows.
				secondSilverMaskedTextbox.Tabout();
                //Get next form
                runFlowPage.WaitForFormSubmit();
                //Get back to form 1
				previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("2f63587c-c723-4c68-8350-57dc8bb51374");
                // Same round trip as before; screen 1 has to be showing again before the third box
                // is fetched.
                previousButton.Click();
                //Get form again
                runFlowPage.WaitForFormSubmit();
				//Test for trigger type on value change
				SilverAdvancedMaskedTextBox silverMaskedTextbox2 = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("d1bbde41-19dc-4c2a-8f7b-c5c1ac1de2d3");
                // The third box runs its rule on value change. Only here does the test assert:
                // seeing the Previous button within 2 seconds shows that the outcome rule moved
                // the flow on.
                silverMaskedTextbox2.Text = "8";
                // wait for next screen
                runFlowPage.WaitForFormSubmit();
                //Back to previous form
				previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("2f63587c-c723-4c68-8350-57dc8bb51374");
                //Assert
				FrameworkUnitTestAssertion.Assert(previousButton.IsVisibleWithWait(TimeSpan.FromSeconds(2)), "Outcome rule does not execute when Run Rule On Value Change is true.");
			});
		}
        /// <summary>
        /// Checks four trigger types on one box, each tied by its assertion message to a different
        /// numeric-keypad key typed into the box.
        /// </summary>
        [Test()]
        public void TriggersTestForCurrencyValueType()
        {
            // Every check here goes through exceptionHolder.Execute, and the final
            // exceptionHolder.Assert closes the test.
            WebTestRunner.RunTest(driver =>
            {
                // Flow ID for the triggers form; the component IDs below must exist on that form.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "9ad976ff-af60-11e7-9c09-902b34b3f4ae");
                // Holds the outcome of each trigger check until exceptionHolder.Assert runs at the
                // end.
                ExceptionHolder exceptionHolder = new ExceptionHolder();
                //Arrange
                SilverAdvancedMaskedTextBox maskedTextBox = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("3aefcce0-8923-451f-b188-85903d492ce5");
				// DataName is set on the page-model object before any input, so it is in place for
				// every step below.
				maskedTextBox.DataName = "TriggersAppliedAdvancedMaskedTextBox";
                // The second box is only read: the RunDataFlow step expects the main box's value
                // to show up here.
                SilverAdvancedMaskedTextBox maskedTextBoxSecondForTriggerRunDataFlow = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("cfe79a42-f842-4879-9dc9-759eebaa70b2");
                // The third box serves two checks: the RunValidation step expects a validation on
                // it, and the TriggerAction step expects text in it.
                SilverAdvancedMaskedTextBox maskedTextBoxThirdForTriggerActionAndRunValidation = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("be55eb9f-98b5-4743-bcbb-68efd643338e");
                // eventButton is fetched but not used by any step shown.
                SilverEventButton eventButton = runFlowPage.GetComponentByID<SilverEventButton>("bb258e98-8881-48af-b65f-f4b300e5fe3a");
                // The GoToControl step checks whether this button has become active.
                SilverButton doneButton = runFlowPage.GetComponentByID<SilverButton>("7150ba79-fe7e-48fd-a661-0f3e435f9b85");
                //Act

				maskedTextBox.SetFocus();
				// Focus is set before each key press so AppendText types into this box.
				maskedTextBox.SetFocus();
				// Keypad 3 is paired with RunValidation. The check right after it expects a
				// "Validation Rule Broken" message on box 3.
				maskedTextBox.AppendText(Keys.NumberPad3);
                // HasValidationWithMessage is called straight away with no wait, unlike the later
                // checks in this test.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxThirdForTriggerActionAndRunValidation.HasValidationWithMessage("Validation Rule Broken"), "Trigger Type - RunValidation not working. Fatal validation was expected on Masked Text Box Box 3 but no validation found."));
				// Focus is set again because the previous trigger may have moved it.
				maskedTextBox.SetFocus();
				// Keypad 1 is paired with GoToControl. The wait that follows gives focus up to 2
				// seconds to reach the Done button.
				maskedTextBox.AppendText(Keys.NumberPad1);
                // WaitUntil only waits; the next line is the real check, so a timeout here does
                // not fail the test by itself.
                runFlowPage.WaitUntil(() => doneButton.IsActive(), TimeSpan.FromSeconds(2));
                // IsActive is checked again after the wait, so a slow focus change within 2
                // seconds still passes.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(doneButton.IsActive(), "Trigger Type - GoToControl not working. Done button is expected to get focus."));
                
				// GoToControl moved focus to the Done button, so focus has to come back before
				// more typing.
				maskedTextBox.SetFocus();
				// The box's Text is set to "8485" before the trigger key is pressed. This is the
				// value the RunDataFlow step expects to be copied.
				maskedTextBox.Text = "8485";
				// Keypad 2 is paired with RunDataFlow.
				maskedTextBox.AppendText(Keys.NumberPad2);
                // AssertUntilTextMatch polls box 2 for up to 2 seconds until its text is "8485".
                exceptionHolder.Execute(() => maskedTextBoxSecondForTriggerRunDataFlow.AssertUntilTextMatch("8485", "Trigger Type - RunDataFlow not working on Masked Text Box.", TimeSpan.FromSeconds(2)));

				// Focus is set once more for the last trigger key.
				maskedTextBox.SetFocus();
				// Keypad 4 is paired with TriggerAction. Nothing resets the box, so it still holds
				// the "8485" set earlier.
				maskedTextBox.AppendText(Keys.NumberPad4);
                // Expects box 3 to receive "8485". This depends on the Text value set before the
                // RunDataFlow step.
                exceptionHolder.Execute(() => maskedTextBoxThirdForTriggerActionAndRunValidation.AssertUntilTextMatch("8485", "Trigger Type - TriggerAction not working.", TimeSpan.FromSeconds(2)));
                // Settles all the checks above in one place. Without this call, failures held by
                // exceptionHolder would not fail the test.
                exceptionHolder.Assert();
            });
        }
		/// <summary>
		/// Checks show/hide and enable/disable rules driven by one trigger box. The rules fire at
		/// startup, on value change and on exit, with the trigger value switched between "8" (rules
		/// true) and "1" (rules false).
		/// </summary>
		[Test()]
		public void VisibilityRuleTestForCurrencyValueType()
		{
			// The step order matters: each block of checks expects the state left by the input
			// just before it.
			WebTestRunner.RunTest(driver =>
			{
				//Arrange
				RunFlowPage runFlowPage = new RunFlowPage(driver, "9ad97749-af60-11e7-9c09-902b34b3f4ae");
				// Every visibility and enable check below goes through this holder and is settled
				// by the one Assert at the end.
				ExceptionHolder exceptionHolder = new ExceptionHolder();
				// Advanced Masked Text Boxes to trigger other fields
				SilverAdvancedMaskedTextBox triggerMaskedTextBoxGetEnableDisabled = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("57065d32-1301-4e03-b936-8efc742feeaa");
				SilverAdvancedMaskedTextBox maskedTextBoxGetEnableDisableWhenTriggerIsValueChange = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("48a5cc34-de53-42f0-bd71-977f586c6b83");
				SilverAdvancedMaskedTextBox maskedTextBoxGetEnableDisableWhenTriggerWhenExit = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("230d749d-1733-4589-bba0-c1d4e4ba5b21");
				SilverAdvancedMaskedTextBox maskedTextBoxGetEnableDisableForRunOnValueChange = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("eb94988a-75a6-4cba-9e82-912991d743f6");
				SilverAdvancedMaskedTextBox initiallyDisabledMaskedTextBox = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("8764eced-1b52-4488-a94c-fb3e39821f39");

				// The four boxes above are checked for enable/disable, and these four for
				// show/hide. Each group has one box for the value-change trigger, one for the exit
				// trigger, one for run-on-value-change, and one that starts disabled or hidden.
				SilverAdvancedMaskedTextBox maskedTextBoxGetHideShowWhenTriggerIsValueChange = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("4a32e5ed-fac3-4ef2-b140-f144e693bfb6");
				SilverAdvancedMaskedTextBox maskedTextBoxGetHideShowWhenTriggerWhenExit = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("72c14fec-5910-4dd9-99e6-d770085d4ca2");
				SilverAdvancedMaskedTextBox maskedTextBoxGetHideShowWhenForRunOnValueChange = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("a655a551-680f-4402-99a8-4739d29be936");
				SilverAdvancedMaskedTextBox initiallyHiddenMaskedTextBox = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("719acea7-60f2-4a83-a51a-9b2f379728f8");


				// Before any input, the startup rule is expected to have hidden the exit-triggered
				// show/hide box.
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(!maskedTextBoxGetHideShowWhenTriggerWhenExit.IsVisible(), "Masked Text Box is expected to hidden when Run rule at start up is true"));
				// Also before any input, the startup rule is expected to have disabled the
				// value-change enable/disable box.
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.IsDisabled(), "Masked Text Box is execpted to be disabled when Run rule at start up is true"));
				
				//Test Event - On Value Change
				triggerMaskedTextBoxGetEnableDisabled.Text = "8";

				// The first check after typing "8" allows 5 seconds for the rule to run; the
				// checks after it allow 1 second.
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenTriggerIsValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(5)), "Masked Text Box is expected to get visible when rule gets trigger on value change, but it is hidden."));
				// The value-change enable/disable box disabled at startup should now be enabled.
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.IsEnabledWithWait(TimeSpan.FromSeconds(5)), "Masked Text Box is expected to get enable when rule gets trigger on value change, but it is disabled"));

				// The run-on-value-change boxes should follow the same value change with no
				// tab-out.
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenForRunOnValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get visible when rule run on value change, but it is hidden."));
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableForRunOnValueChange.IsEnabledWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get enable when rule run on value change, but it is disabled"));

				// The boxes that start hidden or disabled should also be shown and enabled once
				// the rule is true.
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyHiddenMaskedTextBox.IsVisibleWithWait(TimeSpan.FromSeconds(1)), "Initially  hidden Masked Text Box is expected to get visible when rule gets trigger on value change, but it is hidden."));
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyDisabledMaskedTextBox.IsEnabledWithWait(TimeSpan.FromSeconds(1)), "Initially disabled Masked Text Box is expected to get enable when rule gets trigger on value change, but it is disabled"));

				//Test Event - On Focus Out
				triggerMaskedTextBoxGetEnableDisabled.Tabout();

				// Only after tab-out should the exit-triggered boxes be shown and enabled. Their
				// state is not checked between typing and tab-out.
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenTriggerWhenExit.IsVisibleWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get visible when rule gets trigger on exit/focus-out, but it is hidden."));
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerWhenExit.IsEnabledWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get enable when rule gets trigger on exit/focus-out, but it is disabled"));

				//Test event when evaluation rule output is false On value change

				triggerMaskedTextBoxGetEnableDisabled.Text = "1";

        		// After typing "1" the rule is false, so the value-change box should be hidden
        		// again within 1 second.
        		exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenTriggerIsValueChange.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get hidden when rule gets trigger on value change and evaluates as false, but it is visible."));
				// Its enable/disable partner should go back to disabled as well.
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get disabled when rule gets trigger on value change and evaluates as false, but it is enable"));

				// For Run On Value CHanged CHeck
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenForRunOnValueChange.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get hidden when rule run on value change and evaluates as false, but it is visible."));
				// The run-on-value-change box should also be disabled once the rule is false.
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableForRunOnValueChange.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get disabled when rule run on value change and evaluates as false, but it is enable"));

				// Initially hidden/disabled field Check

				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyHiddenMaskedTextBox.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Initially hidden Masked Text Box is expected to get hidden when rule gets trigger on value change and evaluates as false, but it is visible."));
				// A box that started disabled should return to disabled when the rule evaluates
				// false.
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyDisabledMaskedTextBox.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Initially disabled Masked Text Box is expected to get disabled when rule gets trigger on value change and evaluates as false, but it is enable"));

				//Test event when evaluation rule output is false On exit

				triggerMaskedTextBoxGetEnableDisabled.Tabout();
        		
				// The exit-triggered boxes stay as they were after "1" until this second tab-out,
				// and only then should they hide.
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenTriggerWhenExit.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get hidden when rule gets trigger on exit/focus-out and evaluates as false, but it is visible."));
				// The matching enable/disable box should be disabled after the second tab-out.
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerWhenExit.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get disabled when rule gets trigger on exit/focus-out and evaluates as false, but it is enable"));

				//Assert
				exceptionHolder.Assert();

			});
		}

		/// <summary>
		/// Checks validation messages and their custom styles for the value-change,
		/// run-on-value-change, exit and startup triggers. Each box gets "5" or "6" to break its
		/// rule and then "8" to satisfy it.
		/// </summary>
		[Test()]
		public void ValidationRuleTestForCurrencyValueType()
		{
			// Each trigger gets a break step and a fix step, and the fix step is what clears the
			// validation.
			WebTestRunner.RunTest(driver =>
			{
				//Arrange
				RunFlowPage runFlowPage = new RunFlowPage(driver, "9ad9776a-af60-11e7-9c09-902b34b3f4ae");
				// Style and message checks are collected here so a failed colour check does not
				// stop the rest.
				ExceptionHolder exceptionHolder = new ExceptionHolder();

				// silverButton is fetched but no step uses it.
				SilverButton silverButton = runFlowPage.GetComponentByID<SilverButton>("fa914bf3-caaf-4c84-9505-7169980113fa");
				// A "5" in this box breaks its own rule as soon as the value changes.
				SilverAdvancedMaskedTextBox maskedTextBoxExecutesRuleOnValueChange = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("26c8af29-051e-427b-8863-49bafd67e830");
				// This box is also expected to show its validation on value change, but with the
				// underline style.
				SilverAdvancedMaskedTextBox maskedTextBoxWhichTriggersRuleOnValueChange = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("3d041f8d-6019-43f8-ac3d-3c1f371bbcc6");
				// This box's rule is only expected to run when focus leaves it.
				SilverAdvancedMaskedTextBox maskedTextBoxWhichTriggersRuleOnFocusOut = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("f15647c6-a0f5-4355-812a-d0c9dfacbbb0");
				// This box should show a warning-level validation as soon as the form loads.
				SilverAdvancedMaskedTextBox maskedTextBoxWithWarningValidationAndRuleRunOnStartup = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("4cc2c8ca-c533-4c8e-9920-074bc5b99603");

				//Act
				maskedTextBoxExecutesRuleOnValueChange.Text = "5";
				//Assert
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxExecutesRuleOnValueChange.HasValidationWithMessage("Validation Rule Broken"), "Validation is not shown though rule evaluates false when rule trigger is set to Run On Value Change"));
				// AssertValidationStyle compares a CSS property name with the expected value as an
				// rgba string. The surrounded-border style uses the same colour on all four sides.
				exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-left-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Left Color applied on masked text box does not match for break level as fatal"));
				exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-top-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Top Color applied on masked text box does not match for break level as fatal"));
				exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-right-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Right Color applied on masked text box does not match for break level as fatal"));
				exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-bottom-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Bottom Color applied on masked text box does not match for break level as fatal"));
				exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("background-color", "rgba(227, 209, 241, 1)", "Custom Validation Style - For break level as fatal background color does not match"));
				
				// Fix Validation
				maskedTextBoxExecutesRuleOnValueChange.Text = "8";

				//Assert
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxExecutesRuleOnValueChange.WaitUntilAllValidationsGone(), "Validation is displayed though rule evaluates true when rule trigger is set to Run On Value Change"));

				//Act
				maskedTextBoxWhichTriggersRuleOnValueChange.Text = "5";

				//Assert
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxWhichTriggersRuleOnValueChange.HasValidationWithMessage("Validation Rule Broken"), "Validation is not shown though rule evaluates false when rule trigger is set to Value Changed"));
				// The underline style uses one colour on the left, top and right borders and a
				// different colour on the bottom border.
				exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-left-color", "rgba(255, 172, 76, 1)", "Custom Validation Style - Border As Underline - Border Top Color does not match for break level as fatal when focus is on masked text box"));
				exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-top-color", "rgba(255, 172, 76, 1)", "Custom Validation Style - Border As Underline - Border Top Color does not match for break level as fatal when focus is on masked text box"));
				exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-right-color", "rgba(255, 172, 76, 1)", "Custom Validation Style - Border As Underline - Border Right Color does not match for break level as fatal when focus is on masked text box"));
				// The bottom border's colour is what marks this style as an underline.
				exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-bottom-color", "rgba(230, 0, 0, 1)", "Custom Validation Style - Border As Underline - Border Bottom Color does not match for break level as fatal when focus is on masked text box"));

				// Entering "8" makes the rule true again. WaitUntilAllValidationsGone then waits
				// for the validation to go away.
				maskedTextBoxWhichTriggersRuleOnValueChange.Text = "8";

				// Clearing the validation here means the next box's checks start with no
				// validation left showing from this one.
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxWhichTriggersRuleOnValueChange.WaitUntilAllValidationsGone(), "Validation is displayed though rule evaluates true when rule trigger is set to Value Changed"));

				// Setting "6" alone is not expected to show anything; the Tabout below fires the
				// exit rule.
				maskedTextBoxWhichTriggersRuleOnFocusOut.Text = "6";
				// Tab Out
				maskedTextBoxWhichTriggersRuleOnFocusOut.Tabout();
				//Assert
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxWhichTriggersRuleOnFocusOut.HasValidationWithMessage("Validation Rule Broken"), "Validation is not shown though rule evaluates false when rule trigger is set to is Exit"));

				//Act
				maskedTextBoxWhichTriggersRuleOnFocusOut.Text = "8";
				// Tab Out
				maskedTextBoxWhichTriggersRuleOnFocusOut.Tabout();

				
				//Assert
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxWhichTriggersRuleOnFocusOut.WaitUntilAllValidationsGone(), "Validation is displayed though rule evaluates true when rule trigger is set to Exit"));

				//Assert
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxWithWarningValidationAndRuleRunOnStartup.GetAllWarningValidations().Any(a=>a == "Validation Rule Broken"), "Warning Validation is not shown on form load, when run rule at startup is true."));
				// The warning box shares the surrounded-border colours used for the fatal level
				// above.
				exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-left-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Left Color applied on masked text box does not match for break level as warning"));
				exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-top-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Top Color applied on masked text box does not match for break level as warning"));
				exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-right-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Right Color applied on masked text box does not match for break level as warning"));
				exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-bottom-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Bottom Color applied on masked text box does not match for break level as warning"));
				// The background colour matches the one used for the fatal level.
				exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("background-color", "rgba(227, 209, 241, 1)", "Custom Validation Style - For break level as warning background color does not match"));

				// Typing "8" here is expected to clear the warning shown at startup.
				maskedTextBoxWithWarningValidationAndRuleRunOnStartup.Text = "8";

				// This is the last check; the warning should clear even though its rule first ran
				// at startup.
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxWithWarningValidationAndRuleRunOnStartup.WaitUntilAllValidationsGone(), "Warning Validation is displayed though rule evaluates true, when rule run at startup"));

				// Reports every failure held from the checks above together, once all have run.
				exceptionHolder.Assert();
			});
		}
	}
}
