/*
 * Runs three browser tests against a phone-number masked text box on running flow pages. Each test
 * opens a page by flow ID, finds controls by component ID, types or assigns values, and checks how
 * other controls react. One test covers triggers: a validation appearing, a data flow copying the
 * value, and a trigger action copying it. One covers visibility and enabled rules on value change,
 * on exit and at startup. One covers validation messages and their CSS styling at fatal and
 * warning levels. Each check goes through exceptionHolder.Execute and each test ends with
 * exceptionHolder.Assert, so the order of input steps decides which rule state each check sees.
 */
using System;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Controls;


using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.PageModels;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [TestFixture]
	public partial class SilverAdvancedMaskedTextBoxWebTest
    {
	   /// <summary>
	   /// Checks three trigger types fired from one target box: a fatal validation on the third
	   /// box, the second box receiving the formatted value through a data flow, and the third box
	   /// receiving it through a trigger action. The steps build on each other, since each
	   /// AppendText acts on the state left by the one before it.
	   /// </summary>
	   [Test()]
	   public void TriggersTestForPhoneNumberValueType()
	   {
		 // WebTestRunner.RunTest hands the driver to the lambda, and every page object in the test
		 // is built from that driver.
		 WebTestRunner.RunTest((driver) =>
		 {
			// The component IDs looked up below must belong to the flow opened here, because all
			// lookups go through this page object.
			RunFlowPage ruleTestPage = new RunFlowPage(driver, "494dc218-b7d6-11e7-9c09-902b34b3f4ae");
			ExceptionHolder exceptionHolder = new ExceptionHolder();

			SilverAdvancedMaskedTextBox targetMaskedTextBox = ruleTestPage.GetComponentByID<SilverAdvancedMaskedTextBox>("3aefcce0-8923-451f-b188-85903d492ce5");
			targetMaskedTextBox.DataName = "TriggersAppliedAdvancedMaskedTextBox";
			SilverAdvancedMaskedTextBox maskedTextBoxSecondForTriggerRunDataFlow = ruleTestPage.GetComponentByID<SilverAdvancedMaskedTextBox>("cfe79a42-f842-4879-9dc9-759eebaa70b2");
			SilverAdvancedMaskedTextBox maskedTextBoxThirdForTriggerActionAndRunValidation = ruleTestPage.GetComponentByID<SilverAdvancedMaskedTextBox>("be55eb9f-98b5-4743-bcbb-68efd643338e");

			SilverEventButton applyTriggerEventButton = ruleTestPage.GetComponentByID<SilverEventButton>("bb258e98-8881-48af-b65f-f4b300e5fe3a");
			SilverButton doneButton = ruleTestPage.GetComponentByID<SilverButton>("7150ba79-fe7e-48fd-a661-0f3e435f9b85");

			targetMaskedTextBox.SetFocus();
			targetMaskedTextBox.SetFocus();
			// This first appended character comes before any full number is entered, and the check
			// below expects the third box to carry the "Validation Rule Broken" message as a
			// result.
			targetMaskedTextBox.AppendText("J");
			exceptionHolder.Execute(() =>
													  FrameworkUnitTestAssertion.Assert(maskedTextBoxThirdForTriggerActionAndRunValidation.HasValidationWithMessage("Validation Rule Broken"), "Trigger Type - RunValidation not working. Fatal validation was expected on Masked Text Box Box 3 but no validation found.")
												);


			// This second input round isn't checked directly; the wait on the done button follows
			// it before the full number is entered.
			targetMaskedTextBox.SetFocus();
			targetMaskedTextBox.AppendText("L");

			// Waits up to two seconds for the done button to report active, so the following
			// number assignment starts from that page state.
			ruleTestPage.WaitUntil(() => doneButton.IsActive(), TimeSpan.FromSeconds(2));
			targetMaskedTextBox.SetFocus();
			// Example: the ten digits 9039218485 are assigned, then "K" is appended. The expected
			// copy on the second box is "(903) 921-8485", the digits grouped as 903, 921 and 8485,
			// with no trace of the appended letter.
			targetMaskedTextBox.Text = "9039218485";
			targetMaskedTextBox.AppendText("K");
			// AssertUntilTextMatch is given two seconds for the data flow to write the formatted
			// value into the second box before the check fails.
			exceptionHolder.Execute(() =>
			maskedTextBoxSecondForTriggerRunDataFlow.AssertUntilTextMatch("(903) 921-8485", "Trigger Type - RunDataFlow not working on Masked Text Box", TimeSpan.FromSeconds(2)));

			// Another appended letter on the target. The check below expects the third box to hold
			// the same formatted number, this time written by the trigger action rather than the
			// data flow.
			targetMaskedTextBox.SetFocus();
			targetMaskedTextBox.AppendText("H");

			exceptionHolder.Execute(() =>
				maskedTextBoxThirdForTriggerActionAndRunValidation.AssertUntilTextMatch("(903) 921-8485", "Trigger Type - TriggerAction not working", TimeSpan.FromSeconds(2)));

			// Called after every check; a check added to this test must sit above this line to be
			// covered by it.
			exceptionHolder.Assert();
		 });
	   }

	   /// <summary>
	   /// Checks hide/show and disable/enable rules bound to one target box in three stages: the
	   /// startup state before any input, the state after a number the rule accepts, and the state
	   /// after one it rejects. Each stage has separate checks for value-change triggers and exit
	   /// triggers.
	   /// </summary>
	   [Test()]
	   public void VisibilityRuleTestForPhoneNumberValueType()
	   {
		 WebTestRunner.RunTest((driver) =>
		 {
			RunFlowPage ruleTestPage = new RunFlowPage(driver, "494dc1d4-b7d6-11e7-9c09-902b34b3f4ae");
			ExceptionHolder exceptionHolder = new ExceptionHolder();
			
			SilverAdvancedMaskedTextBox targetMaskedTextBox = ruleTestPage.GetComponentByID<SilverAdvancedMaskedTextBox>("57065d32-1301-4e03-b936-8efc742feeaa");
			
			// The four enable/disable boxes and the four hide/show boxes pair up by kind:
			// triggered on value change, triggered on exit, run on value change, and initially
			// disabled or hidden.
			SilverAdvancedMaskedTextBox maskedTextBoxGetEnableDisableWhenTriggerIsValueChange = ruleTestPage.GetComponentByID<SilverAdvancedMaskedTextBox>("48a5cc34-de53-42f0-bd71-977f586c6b83");
			SilverAdvancedMaskedTextBox maskedTextBoxGetEnableDisableWhenTriggerWhenExit = ruleTestPage.GetComponentByID<SilverAdvancedMaskedTextBox>("230d749d-1733-4589-bba0-c1d4e4ba5b21");
			SilverAdvancedMaskedTextBox maskedTextBoxGetEnableDisableForRunOnValueChange = ruleTestPage.GetComponentByID<SilverAdvancedMaskedTextBox>("eb94988a-75a6-4cba-9e82-912991d743f6");
			SilverAdvancedMaskedTextBox initiallyDisabledMaskedTextBox = ruleTestPage.GetComponentByID<SilverAdvancedMaskedTextBox>("8764eced-1b52-4488-a94c-fb3e39821f39");

			SilverAdvancedMaskedTextBox maskedTextBoxGetHideShowWhenTriggerIsValueChange = ruleTestPage.GetComponentByID<SilverAdvancedMaskedTextBox>("4a32e5ed-fac3-4ef2-b140-f144e693bfb6");
			SilverAdvancedMaskedTextBox maskedTextBoxGetHideShowWhenTriggerWhenExit = ruleTestPage.GetComponentByID<SilverAdvancedMaskedTextBox>("72c14fec-5910-4dd9-99e6-d770085d4ca2");
			SilverAdvancedMaskedTextBox maskedTextBoxGetHideShowWhenForRunOnValueChange = ruleTestPage.GetComponentByID<SilverAdvancedMaskedTextBox>("a655a551-680f-4402-99a8-4739d29be936");
			SilverAdvancedMaskedTextBox initiallyHiddenMaskedTextBox = ruleTestPage.GetComponentByID<SilverAdvancedMaskedTextBox>("719acea7-60f2-4a83-a51a-9b2f379728f8");
			
			//Hide out or Disable Tests when rule is initially true :
			exceptionHolder.Execute(() => 
													  FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenTriggerWhenExit.IsVisible() == false, "Masked Text Box is expected to hidden when Run rule at start up is true"));

			// With no input yet, the value-change enable box is expected to be disabled, and the
			// exit-triggered show box above it hidden, because the rule runs at startup.
			exceptionHolder.Execute(() =>
													  FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.IsDisabled() == true, "Masked Text Box is execpted to be disabled when Run rule at start up is true"));


			/*
			 * 9039218485 VALID | 9039218484 INVALID
			 */
			targetMaskedTextBox.Text = "9039218485";

			//Hide/Show and Disable/Enable Tests for value chage:
			exceptionHolder.Execute(() =>
			   FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenTriggerIsValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(5)), "Masked Text Box is expected to get visible when rule gets trigger on value change, but it is hidden."));

			// The first checks after the accepted number wait up to five seconds for the
			// value-change rule to take effect.
			exceptionHolder.Execute(() =>
					FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.IsEnabledWithWait(TimeSpan.FromSeconds(5)), "Masked Text Box is expected to get enable when rule gets trigger on value change, but it is disabled"));


			// The one-second waits from here on come after the longer waits above for the same
			// change, so the rule has already had that time to run.
			exceptionHolder.Execute(() =>
			   FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenForRunOnValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get visible when rule run on value change, but it is hidden."));

			exceptionHolder.Execute(() =>
					FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableForRunOnValueChange.IsEnabledWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get enable when rule run on value change, but it is disabled"));


			// The initially hidden and initially disabled boxes are expected to switch once the
			// accepted number arrives through the value-change trigger.
			exceptionHolder.Execute(() =>
			   FrameworkUnitTestAssertion.Assert(initiallyHiddenMaskedTextBox.IsVisibleWithWait(TimeSpan.FromSeconds(1)), "Initially  hidden Masked Text Box is expected to get visible when rule gets trigger on value change, but it is hidden."));

			exceptionHolder.Execute(() =>
					FrameworkUnitTestAssertion.Assert(initiallyDisabledMaskedTextBox.IsEnabledWithWait(TimeSpan.FromSeconds(1)), "Initially disabled Masked Text Box is expected to get enable when rule gets trigger on value change, but it is disabled"));


			//Trigger when focus/cell out from currently selected masked text box
			targetMaskedTextBox.Tabout();

			// Only after the Tabout above are the exit-triggered boxes expected to change; checked
			// before it, they would still show the startup state.
			exceptionHolder.Execute(() =>
			   FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenTriggerWhenExit.IsVisibleWithWait(TimeSpan.FromSeconds(2)), "Masked Text Box is expected to get visible when rule gets trigger on exit/focus-out, but it is hidden."));

			// Same exit trigger as the visibility check above, applied to the enable/disable pair.
			exceptionHolder.Execute(() =>
					FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerWhenExit.IsEnabledWithWait(TimeSpan.FromSeconds(2)), "Masked Text Box is expected to get enable when rule gets trigger on exit/focus-out, but it is disabled"));



			//Hide out or Disable Tests when rule is intially false:
			targetMaskedTextBox.Text = "909218484";

			//Hide/Show and Disable/Enable Tests for value chage:
			exceptionHolder.Execute(() =>
			   FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenTriggerIsValueChange.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get hidden when rule gets trigger on value change and evaluates as false, but it is visible."));

			// After "909218484" is assigned above, these assertions expect the rule to evaluate
			// false, so every value-change box flips back to hidden or disabled.
			exceptionHolder.Execute(() =>
					FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get disabled when rule gets trigger on value change and evaluates as false, but it is enable"));


			// The run-on-value-change boxes are expected to follow the same rejected value as the
			// value-change-triggered ones.
			exceptionHolder.Execute(() =>
			   FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenForRunOnValueChange.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get hidden when rule run on value change and evaluates as false, but it is visible."));

			exceptionHolder.Execute(() =>
					FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableForRunOnValueChange.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get disabled when rule run on value change and evaluates as false, but it is enable"));


			// The initially hidden and initially disabled boxes are expected to return to their
			// startup state once the rule is false.
			exceptionHolder.Execute(() =>
			   FrameworkUnitTestAssertion.Assert(initiallyHiddenMaskedTextBox.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Initially hidden Masked Text Box is expected to get hidden when rule gets trigger on value change and evaluates as false, but it is visible."));

			exceptionHolder.Execute(() =>
					FrameworkUnitTestAssertion.Assert(initiallyDisabledMaskedTextBox.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Initially disabled Masked Text Box is expected to get disabled when rule gets trigger on value change and evaluates as false, but it is enable"));

			//Trigger when focus/cell out from currently selected masked text box

			targetMaskedTextBox.Tabout();

			// The second Tabout re-fires the exit trigger with the rejected value, so the
			// exit-triggered boxes are now expected hidden and disabled.
			exceptionHolder.Execute(() =>
			   FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenTriggerWhenExit.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get hidden when rule gets trigger on exit/focus-out and evaluates as false, but it is visible."));

			exceptionHolder.Execute(() =>
					FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerWhenExit.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get disabled when rule gets trigger on exit/focus-out and evaluates as false, but it is enable"));

			// Runs after all three stages, so every visibility and enable check above is covered.
			exceptionHolder.Assert();
		 });
	   }


	   /// <summary>
	   /// Checks validation rules on four boxes: one running its rule on value change, one
	   /// triggered by value change, one triggered on exit, and one whose warning rule runs at
	   /// startup. Each box gets the rejected number, then the accepted one, and the checks expect
	   /// the message to appear and then clear.
	   /// </summary>
	   [Test()]
	   public void ValidationRuleTestForPhoneNumberValueType()
	   {
		  WebTestRunner.RunTest((driver) =>
		  {
			 RunFlowPage ruleTestPage = new RunFlowPage(driver, "494dc1ec-b7d6-11e7-9c09-902b34b3f4ae");
			 ExceptionHolder exceptionHolder = new ExceptionHolder();

			 SilverButton applyValidationEventButton = ruleTestPage.GetComponentByID<SilverButton>("fa914bf3-caaf-4c84-9505-7169980113fa");

			//Run rule at startup is false
			SilverAdvancedMaskedTextBox maskedTextBoxExecutesRuleOnValueChange = ruleTestPage.GetComponentByID<SilverAdvancedMaskedTextBox>("26c8af29-051e-427b-8863-49bafd67e830");
			SilverAdvancedMaskedTextBox maskedTextBoxWhichTriggersRuleOnValueChange = ruleTestPage.GetComponentByID<SilverAdvancedMaskedTextBox>("3d041f8d-6019-43f8-ac3d-3c1f371bbcc6");
			SilverAdvancedMaskedTextBox maskedTextBoxWhichTriggersRuleOnFocusOut = ruleTestPage.GetComponentByID<SilverAdvancedMaskedTextBox>("f15647c6-a0f5-4355-812a-d0c9dfacbbb0");

			//Run rule at startup is true
			SilverAdvancedMaskedTextBox maskedTextBoxWithWarningValidationAndRuleRunOnStartup = ruleTestPage.GetComponentByID<SilverAdvancedMaskedTextBox>("4cc2c8ca-c533-4c8e-9920-074bc5b99603");

			 //Rule Break Level is Fatal
			 maskedTextBoxExecutesRuleOnValueChange.Text = "9039218484";

			 // The fatal message is checked right after the assignment with no Tabout, because
			 // this box's rule runs on value change.
			 exceptionHolder.Execute(() =>
					FrameworkUnitTestAssertion.Assert(maskedTextBoxExecutesRuleOnValueChange.HasValidationWithMessage("Validation Rule Broken"), "Validation is not shown though rule evaluates false when rule trigger is set to Run On Value Change"));

			// Expected colours are CSS rgba strings in the form the browser reports computed
			// styles. The surrounded-border style expects the same colour on all four sides.
			exceptionHolder.Execute(() =>  maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-left-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Left Color applied on masked text box does not match for break level as fatal"));
			exceptionHolder.Execute(() =>  maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-top-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Top Color applied on masked text box does not match for break level as fatal"));
			exceptionHolder.Execute(() =>  maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-right-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Right Color applied on masked text box does not match for break level as fatal"));
			exceptionHolder.Execute(() =>  maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-bottom-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Bottom Color applied on masked text box does not match for break level as fatal"));

			// Background colour belongs to the same custom validation style and is compared
			// separately from the borders.
			exceptionHolder.Execute(() =>  maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("background-color", "rgba(227, 209, 241, 1)", "Custom Validation Style - For break level as fatal background color does not match"));

			maskedTextBoxExecutesRuleOnValueChange.Text = "9039218485";

			// WaitUntilAllValidationsGone returns a bool that is asserted, so assigning the
			// accepted number must clear the fatal validation for the check to pass.
			exceptionHolder.Execute(() =>
					FrameworkUnitTestAssertion.Assert(maskedTextBoxExecutesRuleOnValueChange.WaitUntilAllValidationsGone(), "Validation is displayed though rule evaluates true when rule trigger is set to Run On Value Change"));

			 //Rule Break Level is Fatal
			 maskedTextBoxWhichTriggersRuleOnValueChange.Text = "9039218484";

			// This box's rule is triggered by value change, so again no Tabout is needed before
			// checking for the message.
			exceptionHolder.Execute(() =>
					FrameworkUnitTestAssertion.Assert(maskedTextBoxWhichTriggersRuleOnValueChange.HasValidationWithMessage("Validation Rule Broken"), "Validation is not shown though rule evaluates false when rule trigger is set to Value Changed"));

			// With the underline style, the left, top and right borders share one expected colour
			// while the bottom border expects a different one. The bottom-border check is the one
			// that differs.
			exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-left-color", "rgba(255, 172, 76, 1)", "Custom Validation Style - Border As Underline - Border Top Color does not match for break level as fatal when focus is on masked text box"));
			exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-top-color", "rgba(255, 172, 76, 1)", "Custom Validation Style - Border As Underline - Border Top Color does not match for break level as fatal when focus is on masked text box"));
			exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-right-color", "rgba(255, 172, 76, 1)", "Custom Validation Style - Border As Underline - Border Right Color does not match for break level as fatal when focus is on masked text box"));
			exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-bottom-color", "rgba(230, 0, 0, 1)", "Custom Validation Style - Border As Underline - Border Bottom Color does not match for break level as fatal when focus is on masked text box"));

			 // The accepted number is expected to clear the underline-style validation through the
			 // same value-change trigger.
			 maskedTextBoxWhichTriggersRuleOnValueChange.Text = "9039218485";

			exceptionHolder.Execute(() =>
					FrameworkUnitTestAssertion.Assert(maskedTextBoxWhichTriggersRuleOnValueChange.WaitUntilAllValidationsGone(), "Validation is displayed though rule evaluates true when rule trigger is set to Value Changed"));

			 //Rule Break Level is Fatal
			 maskedTextBoxWhichTriggersRuleOnFocusOut.Text = "9039218484";
			 // This box's rule fires on exit, so the Tabout is what makes the validation appear;
			 // without it, the check below would run before the rule.
			 maskedTextBoxWhichTriggersRuleOnFocusOut.Tabout();

			exceptionHolder.Execute(() =>
					FrameworkUnitTestAssertion.Assert(maskedTextBoxWhichTriggersRuleOnFocusOut.HasValidationWithMessage("Validation Rule Broken"), "Validation is not shown though rule evaluates false when rule trigger is set to is Exit"));
			 maskedTextBoxWhichTriggersRuleOnFocusOut.Text = "9039218485";
			 // A second Tabout after the accepted number re-runs the exit trigger so the message
			 // can clear.
			 maskedTextBoxWhichTriggersRuleOnFocusOut.Tabout();

			exceptionHolder.Execute(() =>
					FrameworkUnitTestAssertion.Assert(maskedTextBoxWhichTriggersRuleOnFocusOut.WaitUntilAllValidationsGone(), "Validation is displayed though rule evaluates true when rule trigger is set to Exit"));
			// This box gets no input before this check, so any warning comes from the rule running
			// at startup. Any with exact string equality passes if at least one warning equals
			// "Validation Rule Broken", so extra warnings don't fail it.
			exceptionHolder.Execute(() =>
					FrameworkUnitTestAssertion.Assert(maskedTextBoxWithWarningValidationAndRuleRunOnStartup.GetAllWarningValidations().Any((a) => a == "Validation Rule Broken"),
											"Warning Validation is not shown on form load, when run rule at startup is true."));

			// The warning-level surrounded border expects the same border colours as the fatal
			// surrounded-border case checked earlier.
			exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-left-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Left Color applied on masked text box does not match for break level as warning"));
			exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-top-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Top Color applied on masked text box does not match for break level as warning"));
			exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-right-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Right Color applied on masked text box does not match for break level as warning"));
			exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-bottom-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Bottom Color applied on masked text box does not match for break level as warning"));

			// The background colour expected at warning level is also the same as the one checked
			// at fatal level.
			exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("background-color", "rgba(227, 209, 241, 1)", "Custom Validation Style - For break level as warning background color does not match"));

			 // Assigning the accepted number is expected to clear the startup warning through the
			 // box's rule.
			 maskedTextBoxWithWarningValidationAndRuleRunOnStartup.Text = "9039218485";

			exceptionHolder.Execute(() =>
					FrameworkUnitTestAssertion.Assert(maskedTextBoxWithWarningValidationAndRuleRunOnStartup.WaitUntilAllValidationsGone(),
											"Warning Validation is displayed though rule evaluates true, when rule run at startup"));

			// Placed after the last validation check, so every check above is covered by it.
			exceptionHolder.Assert();

		  });

	   }
    }
}
