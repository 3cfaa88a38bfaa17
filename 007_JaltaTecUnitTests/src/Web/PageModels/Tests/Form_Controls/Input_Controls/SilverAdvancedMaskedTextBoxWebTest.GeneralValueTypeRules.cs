 /*
  * Two NUnit browser tests open a run-flow page by ID and check how rules attached to masked text
  * boxes react to input. The rules are run at startup, on value change, or on exit. Each test
  * fetches its controls by ID, then changes them by setting Text or calling Tabout. It checks
  * visibility, enabled state, validation messages and CSS styles, in a fixed order where each step
  * relies on the state the previous step left. Most checks go through an ExceptionHolder's
  * Execute, and its Assert is called once those checks are done.
  */
 using System;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
	public partial class SilverAdvancedMaskedTextBoxWebTest
	{
		#region Visibility Rule Tests
		/// <summary>
		/// For general value type Visibility rule test
		/// </summary>
		[Test]
		public void VisibilityRuleTestForGeneralValueType()
		{
			// WebTestRunner.RunTest supplies the Selenium driver to the lambda, so every page and
			// control object in this test is bound to that one browser session.
			WebTestRunner.RunTest((driver) =>
			{
				// The string argument identifies which flow RunFlowPage opens; all component IDs
				// below must belong to that flow, or GetComponentByID will not find them.
				RunFlowPage runFlowPage = new RunFlowPage(driver, "aa5761ac-ae73-11e7-9c07-902b34b3f4ae");

				// One holder is shared by every wrapped check in this test, so its Assert near the
				// end covers all of them together.
				ExceptionHolder exceptionHolder = new ExceptionHolder();
				// firstMaskedTextBox is the only box typed into or tabbed out of in the visibility
				// and enablement part; the other boxes fetched here are only read until
				// dataConsumer is used near the end.
				SilverAdvancedMaskedTextBox firstMaskedTextBox = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("57065d32-1301-4e03-b936-8efc742feeaa");
				SilverAdvancedMaskedTextBox maskedTextBoxGetEnableDisableWhenTriggerIsValueChange = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>(
					"48a5cc34-de53-42f0-bd71-977f586c6b83");
				SilverAdvancedMaskedTextBox maskedTextBoxGetEnableDisableWhenTriggerWhenExit = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("230d749d-1733-4589-bba0-c1d4e4ba5b21");
				SilverAdvancedMaskedTextBox maskedTextBoxGetEnableDisableForRunOnValueChange = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("eb94988a-75a6-4cba-9e82-912991d743f6");
				SilverAdvancedMaskedTextBox initiallyDisabledMaskedTextBox = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("8764eced-1b52-4488-a94c-fb3e39821f39");
				SilverAdvancedMaskedTextBox maskedTextBoxGetHideShowWhenTriggerIsValueChange = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>(
					"4a32e5ed-fac3-4ef2-b140-f144e693bfb6");
				SilverAdvancedMaskedTextBox maskedTextBoxGetHideShowWhenTriggerWhenExit = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("72c14fec-5910-4dd9-99e6-d770085d4ca2");
				SilverAdvancedMaskedTextBox maskedTextBoxGetHideShowWhenForRunOnValueChange = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>(
					"a655a551-680f-4402-99a8-4739d29be936");
				SilverAdvancedMaskedTextBox initiallyHiddenMaskedTextBox = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("719acea7-60f2-4a83-a51a-9b2f379728f8");
				// dataConsumer and dataProducer are used only in the value-passing check near the
				// end, after the rule checks are finished.
				SilverAdvancedMaskedTextBox dataConsumer = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("3b67e513-90dd-4c9b-94ff-e4bd7dada185");
				SilverAdvancedMaskedTextBox dataProducer = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("6ee19ec2-2b99-43ed-acb5-12776f007d2c");

				// These two checks run before any input, so they test the startup state only;
				// typing into firstMaskedTextBox first would change the result.
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(!maskedTextBoxGetHideShowWhenTriggerWhenExit.IsVisible(),
					"Masked Text Box is expected to hidden when Run rule at start up is true"));
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.IsDisabled(),
					"Masked Text Box is execpted to be disabled when Run rule at start up is true"));

				// Setting Text fires the value-change trigger, so the next six checks expect rules
				// on value change to have become true; the exit-triggered boxes are not checked
				// until Tabout below.
				firstMaskedTextBox.Text = "admin";
				// The WithWait variants poll for up to one second, which gives the rule time to
				// apply after the text change; a plain IsVisible call could read the state too
				// early.
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenTriggerIsValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(1)),
					"Masked Text Box is expected to get visible when rule gets trigger on value change, but it is hidden."));
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.IsEnabledWithWait(TimeSpan.FromSeconds(1)),
					"Masked Text Box is expected to get enable when rule gets trigger on value change, but it is disabled"));
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenForRunOnValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(1)),
					"Masked Text Box is expected to get visible when rule run on value change, but it is hidden."));
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableForRunOnValueChange.IsEnabledWithWait(TimeSpan.FromSeconds(1)),
					"Masked Text Box is expected to get enable when rule run on value change, but it is disabled"));
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyHiddenMaskedTextBox.IsVisibleWithWait(TimeSpan.FromSeconds(1)),
					"Initially  hidden Masked Text Box is expected to get visible when rule gets trigger on value change, but it is hidden."));
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyDisabledMaskedTextBox.IsEnabledWithWait(TimeSpan.FromSeconds(1)),
					"Initially disabled Masked Text Box is expected to get enable when rule gets trigger on value change, but it is disabled"));

				// Tabout moves focus out of the box, which fires the exit trigger; the two
				// exit-bound boxes are only checked after this call.
				firstMaskedTextBox.Tabout();
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenTriggerWhenExit.IsVisibleWithWait(TimeSpan.FromSeconds(1)),
					"Masked Text Box is expected to get visible when rule gets trigger on exit/focus-out, but it is hidden."));
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerWhenExit.IsEnabledWithWait(TimeSpan.FromSeconds(1)),
					"Masked Text Box is expected to get enable when rule gets trigger on exit/focus-out, but it is disabled"));
				
				
				// Assigns Selenium's Backspace key value as the text, and the checks after it
				// expect the value-change rules to now evaluate false and reverse the earlier
				// visible and enabled states.
				firstMaskedTextBox.Text = OpenQA.Selenium.Keys.Backspace;
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenTriggerIsValueChange.IsHiddenWithWait(TimeSpan.FromSeconds(1)),
					"Masked Text Box is expected to get hidden when rule gets trigger on value change and evaluates as false, but it is visible."));
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.IsDisabledWithWait(TimeSpan.FromSeconds(1)),
					"Masked Text Box is expected to get disabled when rule gets trigger on value change and evaluates as false, but it is enable"));
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenForRunOnValueChange.IsHiddenWithWait(TimeSpan.FromSeconds(1)),
					"Masked Text Box is expected to get hidden when rule run on value change and evaluates as false, but it is visible."));
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableForRunOnValueChange.IsDisabledWithWait(TimeSpan.FromSeconds(1)),
					"Masked Text Box is expected to get disabled when rule run on value change and evaluates as false, but it is enable"));
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyHiddenMaskedTextBox.IsHiddenWithWait(TimeSpan.FromSeconds(1)),
					"Initially hidden Masked Text Box is expected to get hidden when rule gets trigger on value change and evaluates as false, but it is visible."));
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyDisabledMaskedTextBox.IsDisabledWithWait(TimeSpan.FromSeconds(1)),
					"Initially disabled Masked Text Box is expected to get disabled when rule gets trigger on value change and evaluates as false, but it is enable"));

				// A second Tabout is needed because the exit-triggered rules don't react to the
				// value change above; only this focus-out should hide and disable those two boxes.
				firstMaskedTextBox.Tabout();
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenTriggerWhenExit.IsHiddenWithWait(TimeSpan.FromSeconds(1)),
				"Masked Text Box is expected to get hidden when rule gets trigger on exit/focus-out and evaluates as false, but it is visible."));
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerWhenExit.IsDisabledWithWait(TimeSpan.FromSeconds(1)),
					"Masked Text Box is expected to get disabled when rule gets trigger on exit/focus-out and evaluates as false, but it is enable"));

				// Called once the visibility and enablement checks are done; the style and value
				// checks after it are not wrapped in Execute, so they are called directly.
				exceptionHolder.Assert();
				
				// At this point maskedTextBoxGetEnableDisableWhenTriggerIsValueChange should be
				// disabled after the Backspace step, and its text colour is expected to be
				// rgba(255, 255, 255, 0), which has alpha 0 and so is fully transparent.
				maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.AssertTextInputStyle("color", "rgba(255, 255, 255, 0)", "Fail: Expected color of maskedTextBoxGetEnableDisableWhenTriggerIsValueChange as transparent(rgba(255, 255, 255, 0))");

				// Typing into dataConsumer starts the value-passing check; the assertions below
				// expect the value to reach a disabled box and then dataProducer.
				dataConsumer.Text = "Decisions";
				// The failure message is built from the box's Text when the arguments are
				// evaluated, which happens before AssertUntilTextMatch begins waiting, so it shows
				// the value at call time.
				maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.AssertUntilTextMatch("Decisions",
					"maskedTextBoxGetEnableDisableWhenTriggerIsValueChange does not have expected value when it is disabled, after passing from dataProducer . Expected value as: 'Decisions' Getting:'"
					+ maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.Text + "'");
				// dataProducer is checked after the disabled box, so the expected value must have
				// passed through that box to reach it.
				dataProducer.AssertUntilTextMatch("Decisions", "dataConsumer does not have expected value, after passing from maskedTextBoxGetEnableDisableWhenTriggerIsValueChange which is disabled. Expected value as: 'Decisions' Getting:'"
					+ dataProducer.Text + "'");

				// The exit-triggered box is expected to have the opaque black text colour rgba(0,
				// 0, 0, 1), in contrast with the transparent colour checked above for the
				// value-change box.
				maskedTextBoxGetEnableDisableWhenTriggerWhenExit.AssertTextInputStyle("color", "rgba(0, 0, 0, 1)", "Fail: Expected css property - color of maskedTextBoxGetEnableDisableWhenTriggerWhenExit as rgba(0, 0, 0, 1))");
			});
		}
		#endregion

		#region Validation Rule Tests
		/// <summary>
		/// For general value type validation rule test
		/// </summary>
		[Test]
		public void ValidationRuleTestForGeneralValueType()
		{
			// Same runner pattern as the visibility test, but against a different flow, with one
			// ExceptionHolder gathering all validation checks.
			WebTestRunner.RunTest((driver) =>
			{
				// The flow ID here must contain all five component IDs below.
				RunFlowPage runFlowPage = new RunFlowPage(driver, "596f839e-ae77-11e7-9c07-902b34b3f4ae");
				ExceptionHolder exceptionHolder = new ExceptionHolder();
				SilverButton action = runFlowPage.GetComponentByID<SilverButton>("fa914bf3-caaf-4c84-9505-7169980113fa");
				SilverAdvancedMaskedTextBox maskedTextBoxExecutesRuleOnValueChange = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("26c8af29-051e-427b-8863-49bafd67e830");
				SilverAdvancedMaskedTextBox maskedTextBoxWhichTriggersRuleOnValueChange = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("3d041f8d-6019-43f8-ac3d-3c1f371bbcc6");
				SilverAdvancedMaskedTextBox maskedTextBoxWhichTriggersRuleOnFocusOut = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("f15647c6-a0f5-4355-812a-d0c9dfacbbb0");
				SilverAdvancedMaskedTextBox maskedTextBoxWithWarningValidationAndRuleRunOnStartup = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("4cc2c8ca-c533-4c8e-9920-074bc5b99603");
				// "ad" is the input that each validation rule in this test treats as broken, while
				// "admin" later clears it; the same pair is used for every box.
				maskedTextBoxExecutesRuleOnValueChange.Text = "ad";
				// HasValidationWithMessage matches the exact text "Validation Rule Broken", so
				// changing the rule's message in the flow would break these checks.
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
					maskedTextBoxExecutesRuleOnValueChange.HasValidationWithMessage("Validation Rule Broken"),
					"Validation is not shown though rule evaluates false when rule trigger is set to Run On Value Change"));
				// These five style checks cover the surrounded-border style at fatal level: the
				// same blue rgba(0, 67, 200, 1) on all four border sides, plus the background
				// colour.
				exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-left-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Left Color applied on masked text box does not match for break level as fatal"));
				exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-top-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Top Color applied on masked text box does not match for break level as fatal"));
				exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-right-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Right Color applied on masked text box does not match for break level as fatal"));
				exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-bottom-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Bottom Color applied on masked text box does not match for break level as fatal"));
				exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("background-color", "rgba(227, 209, 241, 1)", "Custom Validation Style - For break level as fatal background color does not match"));

				// Replacing the value with "admin" should make the rule evaluate true;
				// WaitUntilAllValidationsGone waits for the validation to clear rather than
				// reading the state once.
				maskedTextBoxExecutesRuleOnValueChange.Text = "admin";
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
					maskedTextBoxExecutesRuleOnValueChange.WaitUntilAllValidationsGone(),
					"Validation is displayed though rule evaluates true when rule trigger is set to Run On Value Change"));

				// This box runs its rule through a value-changed trigger rather than
				// run-on-value-change, so it gets its own broken and cleared pair of checks.
				maskedTextBoxWhichTriggersRuleOnValueChange.Text = "ad";
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
					maskedTextBoxWhichTriggersRuleOnValueChange.HasValidationWithMessage("Validation Rule Broken"),
					"Validation is not shown though rule evaluates false when rule trigger is set to Value Changed"));
				// The underline style is checked while focus is still on the box, as the messages
				// state. The left, top and right borders are expected in rgba(255, 172, 76, 1).
				exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-left-color", "rgba(255, 172, 76, 1)", "Custom Validation Style - Border As Underline - Border Top Color does not match for break level as fatal when focus is on masked text box"));
				exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-top-color", "rgba(255, 172, 76, 1)", "Custom Validation Style - Border As Underline - Border Top Color does not match for break level as fatal when focus is on masked text box"));
				exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-right-color", "rgba(255, 172, 76, 1)", "Custom Validation Style - Border As Underline - Border Right Color does not match for break level as fatal when focus is on masked text box"));
				// Only the bottom border takes the distinct colour rgba(230, 0, 0, 1), which is
				// what sets the underline style apart from the surrounded border above.
				exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-bottom-color", "rgba(230, 0, 0, 1)", "Custom Validation Style - Border As Underline - Border Bottom Color does not match for break level as fatal when focus is on masked text box"));

				maskedTextBoxWhichTriggersRuleOnValueChange.Text = "admin";
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
					maskedTextBoxWhichTriggersRuleOnValueChange.WaitUntilAllValidationsGone(),
					"Validation is displayed though rule evaluates true when rule trigger is set to Value Changed"));

				// Setting Text alone should not fire an exit-triggered rule; Tabout is what runs
				// it, so it must follow each Text assignment before the check.
				maskedTextBoxWhichTriggersRuleOnFocusOut.Text = "ad";
				maskedTextBoxWhichTriggersRuleOnFocusOut.Tabout();
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
					maskedTextBoxWhichTriggersRuleOnFocusOut.HasValidationWithMessage("Validation Rule Broken"),
					"Validation is not shown though rule evaluates false when rule trigger is set to is Exit"));

				// Set to the passing value and tab out again, because the exit trigger needs a
				// second focus-out to clear the validation.
				maskedTextBoxWhichTriggersRuleOnFocusOut.Text = "admin";
				maskedTextBoxWhichTriggersRuleOnFocusOut.Tabout();
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
					maskedTextBoxWhichTriggersRuleOnFocusOut.WaitUntilAllValidationsGone(),
					"Validation is displayed though rule evaluates true when rule trigger is set to Exit"));

				// No input has gone to this box, so a warning here can only come from the rule
				// that runs at startup. Any matches if at least one warning message equals the
				// expected text.
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxWithWarningValidationAndRuleRunOnStartup.GetAllWarningValidations().Any(a => a == "Validation Rule Broken"),
					"Warning Validation is not shown on form load, when run rule at startup is true."));
				// The same surrounded-border colours and background as the fatal case above,
				// checked here for warning level.
				exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-left-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Left Color applied on masked text box does not match for break level as warning"));
				exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-top-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Top Color applied on masked text box does not match for break level as warning"));
				exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-right-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Right Color applied on masked text box does not match for break level as warning"));
				exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-bottom-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Bottom Color applied on masked text box does not match for break level as warning"));
				exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("background-color", "rgba(227, 209, 241, 1)", "Custom Validation Style - For break level as warning background color does not match"));

				// Typing the passing value should clear the startup warning; this proves the rule
				// also runs again after startup.
				maskedTextBoxWithWarningValidationAndRuleRunOnStartup.Text = "admin";
				exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
					maskedTextBoxWithWarningValidationAndRuleRunOnStartup.WaitUntilAllValidationsGone(),
					"Warning Validation is displayed though rule evaluates true, when rule run at startup"));
				// Checks the holder after all the validation checks above.
				exceptionHolder.Assert();
			});
		}
		#endregion
	}
}
