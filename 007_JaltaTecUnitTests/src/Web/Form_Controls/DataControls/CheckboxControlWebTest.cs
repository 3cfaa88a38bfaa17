/*
 * Drives a browser-level test of the checkbox form control: it logs in, opens a flow from the
 * folder tree, runs it and works through its two forms. On the first form it toggles some
 * checkboxes, types into a textbox whose value drives the show/hide and enable/disable rules, and
 * checks that a custom validation blocks Next until its checkbox is clicked. The second form is
 * then read back to confirm that each checkbox's value was mapped across from the first. A single
 * 60-second WebDriverWait carries every element lookup, and the fixed sleeps between steps give
 * the page time to react before the next assertion.
 */
using System;
using System.Linq;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Form_Controls.DataControls
{
	/// <summary>
	/// NUnit fixture with one UI test; it needs a configured Selenium environment, which the
	/// one-time setup checks.
	/// </summary>
	[TestFixture]
	public class CheckboxControlWebTest
	{
		/// <summary>
		/// Runs once before any test in the fixture, so a missing Selenium setup is caught before
		/// any login is tried.
		/// </summary>
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		[Test]
		public void CheckboxControl()
		{
			// The helper logs a user in and passes the live driver to this lambda, so all steps
			// below share one browser session.
			WebTestRunner.LoginUserAndRunTest(driver =>
			{
				// Every lookup in the test goes through this 60-second wait.
				var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				var flowTreeCommandHandler = new FolderTreeCommandHandler(driver);
				// Navigation steps are chained and only carried out by the final Execute call,
				// which opens the folder holding the test flow.
				flowTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();
				
				Thread.Sleep(TimeSpan.FromSeconds(5));

				WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "Checkbox Control Test Flow");

				// Starting the flow is what brings up the first form; the spinner check and form
				// lookup below depend on it.
				var runFlowButton = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
				runFlowButton.Click();

				WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

				// The form container is looked up once here, and the controls of the first form
				// are searched only inside it.
				var formElement = waitableDriver.GetElementByCssSelector("div[showing=form]");
				FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find form.");

				Thread.Sleep(TimeSpan.FromSeconds(2));

				// Locate various form controls for testing.
				var inputCheckbox1 = waitableDriver.UntilWithoutTimeout(d => formElement.FindElement(By.Id("d09ca7c4-5a30-4d62-b6a0-f8553cd269eb")));
				FrameworkUnitTestAssertion.AssertNotNull(inputCheckbox1, "Input Checkbox control not found on form 1.");
				// This first checkbox is ticked through its label; the output checkbox on the
				// second form is later expected to read "true" because of this click.
				inputCheckbox1.FindElement(By.CssSelector("label")).Click();

				var inputCheckedCheckbox = waitableDriver.UntilWithoutTimeout(d => formElement.FindElement(By.Id("516dde95-e471-4531-9c2f-9434a00c97d2")));
				// The static checked and unchecked controls are only located; their fixed values
				// are checked on the second form.
				FrameworkUnitTestAssertion.AssertNotNull(inputCheckedCheckbox, "Static Input Checked Checkbox control not found on form 1.");
				
				var inputUncheckedCheckbox = waitableDriver.UntilWithoutTimeout(d => formElement.FindElement(By.Id("20ffdadb-9ebd-4ed8-8500-e62ce08af080")));
				FrameworkUnitTestAssertion.AssertNotNull(inputUncheckedCheckbox, "Static Input Unchecked Checkbox control not found on form 1.");

				// This control gets no input at all, so its counterpart on the second form is
				// expected to hold the literal string "null".
				var noInputCheckbox = waitableDriver.UntilWithoutTimeout(d => formElement.FindElement(By.Id("b3d9f8b9-46e2-48cd-b01c-85f10f685cfc")));
				FrameworkUnitTestAssertion.AssertNotNull(noInputCheckbox, "No Input Unchecked Checkbox control not found on form 1.");

				var threeStateInputCheckboxParent = waitableDriver.UntilWithoutTimeout(d => formElement.FindElement(By.Id("3f0ac804-8114-4d7a-b589-e41733973fb5")));
				FrameworkUnitTestAssertion.AssertNotNull(threeStateInputCheckboxParent, "Three State Input Checkbox control not found on form 1.");

				// The clickable label sits inside the three-state control's container, so it is
				// searched relative to that parent.
				var threeStateInputCheckbox = waitableDriver.GetElementByCssSelector(threeStateInputCheckboxParent, "label");
				// One click on the three-state checkbox; the second form expects its mapped value
				// to be "false" afterwards.
				threeStateInputCheckbox.Click();

				var customValidationCheckbox = waitableDriver.UntilWithoutTimeout(d => formElement.FindElement(By.Id("a2f0a183-3b7a-4484-9e5f-dbada395e6b9")));
				FrameworkUnitTestAssertion.AssertNotNull(customValidationCheckbox, "Custom Validation Checkbox control not found on form 1.");

				// The label is kept so it can be clicked later, once the validation failure has
				// been seen.
				var customValidationCheckboxLabel = waitableDriver.GetElementByCssSelector(customValidationCheckbox, "label");
				FrameworkUnitTestAssertion.AssertNotNull(customValidationCheckboxLabel, "Custom Validation Checkbox Label not found on form 1.");

				var hideShowCheckbox = waitableDriver.UntilWithoutTimeout(d => formElement.FindElement(By.Id("76c48fa4-88d8-4ddd-b905-ecc279c593a9")));
				FrameworkUnitTestAssertion.AssertNotNull(hideShowCheckbox, "Hide Show Checkbox control not found on form 1.");
				
				var enableDisableCheckbox = waitableDriver.UntilWithoutTimeout(d => formElement.FindElement(By.Id("da5f30e5-91ab-4f66-8769-fc96d5297872")));
				FrameworkUnitTestAssertion.AssertNotNull(enableDisableCheckbox, "Enable Disable Checkbox control not found on form 1.");
				// The disabled state is read from the inner checkbox input, not from its
				// container.
				var enableDisableInput = waitableDriver.GetElementByCssSelector(enableDisableCheckbox, "input[type='checkbox']");
				FrameworkUnitTestAssertion.AssertNotNull(enableDisableInput, "Enable Disable Checkbox not found on form 1.");

				var visibilityTextbox = waitableDriver.UntilWithoutTimeout(d => formElement.FindElement(By.Id("54da11e5-a15f-4587-903a-2e7c834f76d7")));
				FrameworkUnitTestAssertion.AssertNotNull(visibilityTextbox, "Visibility Textbox control not found.");

				var visibilityTextInput = waitableDriver.GetElementByCssSelector(visibilityTextbox, "input[type='text']");
				FrameworkUnitTestAssertion.AssertNotNull(visibilityTextInput, "Visibility Textbox input not found.");
				// First check make sure the visibility of these elements are correct before post back.
				// Type 'admin'. 
				visibilityTextInput.SendKeys("admin");
				Thread.Sleep(TimeSpan.FromSeconds(1));
				// With the full text typed, both rules are satisfied: the hide/show checkbox must
				// be displayed and the input must have no disabled attribute, so GetAttribute
				// returns null.
				FrameworkUnitTestAssertion.Assert(hideShowCheckbox.Displayed, $"Hide Show Checkbox control is expected to be visible, but is not visible.");
				var disabledAttr = enableDisableInput.GetAttribute("disabled");
				FrameworkUnitTestAssertion.Assert(disabledAttr == null, $"Enable Disable Checkbox control is expected to be enabled, but is disabled.");

				// Remove 'n'
				visibilityTextInput.SendKeys(Keys.Backspace);
				Thread.Sleep(TimeSpan.FromSeconds(1));
				// With one character removed the text no longer matches, so the same two rules
				// flip: the checkbox must be hidden and the disabled attribute must read "true",
				// compared without regard to case.
				FrameworkUnitTestAssertion.Assert(!hideShowCheckbox.Displayed, $"Hide Show Checkbox control is expected to be hidden, but is visible.");
				disabledAttr = enableDisableInput.GetAttribute("disabled");
				FrameworkUnitTestAssertion.Assert(disabledAttr != null && disabledAttr.Equals("true", StringComparison.OrdinalIgnoreCase), $"Enable Disable Checkbox control is expected to be disabled, but is enabled.");

				var nextButtonContainer = waitableDriver.UntilWithoutTimeout(d => formElement.FindElement(By.Id("26a3bece-bd37-4870-9f2d-a1947ea13b16")));
				FrameworkUnitTestAssertion.AssertNotNull(nextButtonContainer, "Next button control not found on form 1.");
				// The actual submit button sits inside the Next control's container.
				var nextButton = waitableDriver.GetElementByCssSelector(nextButtonContainer, "button[type='submit']");
				FrameworkUnitTestAssertion.AssertNotNull(nextButton, "Next button not found on form 1.");
				// This first submit is expected to fail the custom validation, since its checkbox
				// has not been clicked yet.
				nextButton.Click();
				Thread.Sleep(TimeSpan.FromSeconds(2));

				// Check that the custom validation icon shows up until the custom validation checkbox is clicked.
				var validationIcons = waitableDriver.UntilWithoutTimeout(d => d.FindElements(By.CssSelector("div.ValidationIcon"))).Count(v => v.GetAttribute("onmouseover").Contains("a2f0a183-3b7a-4484-9e5f-dbada395e6b9"));
				FrameworkUnitTestAssertion.Assert(validationIcons > 0, "Custom Validation for Checkbox not found.");
				// Ticking the checkbox through its label satisfies the custom rule, so the icon
				// count is expected to drop to zero.
				customValidationCheckboxLabel.Click();
				Thread.Sleep(1000);
				validationIcons = waitableDriver.UntilWithoutTimeout(d => d.FindElements(By.CssSelector("div.ValidationIcon"))).Count(v => v.GetAttribute("onmouseover").Contains("a2f0a183-3b7a-4484-9e5f-dbada395e6b9"));
				FrameworkUnitTestAssertion.Assert(validationIcons == 0, "Custom Validation for Checkbox is present even when condition is satisfied.");
				// Same Next button as before; with the validation now passing, the flow moves on
				// to the second form.
				nextButton.Click();
				WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

				// The form container is fetched again so that the second form's controls are
				// searched in the form now shown.
				formElement = waitableDriver.GetElementByCssSelector("div[showing=form]");
				FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find form.");

				var outputCheckbox = waitableDriver.UntilWithoutTimeout(d => formElement.FindElement(By.Id("9b1509fe-9894-40d2-83d0-d414b93b1765")));
				FrameworkUnitTestAssertion.AssertNotNull(outputCheckbox, "Output Checkbox control not found on form 2.");
				// Each output checkbox stores its value in an input named by the control's id, and
				// the mapped value is read from that input's value attribute.
				string outputCheckboxValue = waitableDriver.GetElementByCssSelector(outputCheckbox, $"input[name='9b1509fe-9894-40d2-83d0-d414b93b1765']").GetAttribute("value");
				FrameworkUnitTestAssertion.Assert(outputCheckboxValue.Equals("true", StringComparison.OrdinalIgnoreCase), "Output Checkbox on form 2 fails to map the appropriate value from previous form.");

				var outputCheckedStaticCheckbox = waitableDriver.UntilWithoutTimeout(d => formElement.FindElement(By.Id("fcdb68d7-1468-4d26-b45b-dd7fd906a3e1")));
				FrameworkUnitTestAssertion.AssertNotNull(outputCheckedStaticCheckbox, "Static Output Checkbox control not found on form 2.");
				string outputCheckedStaticCheckboxValue = waitableDriver.GetElementByCssSelector(outputCheckedStaticCheckbox, $"input[name='fcdb68d7-1468-4d26-b45b-dd7fd906a3e1']").GetAttribute("value");
				// The static checked input should pass "true" through unchanged.
				FrameworkUnitTestAssertion.Assert(outputCheckedStaticCheckboxValue.Equals("true", StringComparison.OrdinalIgnoreCase), "Static Output Checked Checkbox on form 2 fails to map the appropriate value from previous form.");

				var outputUncheckedStaticCheckbox = waitableDriver.UntilWithoutTimeout(d => formElement.FindElement(By.Id("f7bc9d53-96a9-45a2-be81-061e2d6dd9c4")));
				FrameworkUnitTestAssertion.AssertNotNull(outputUncheckedStaticCheckbox, "Static Output Uncheckbox Checkbox control not found on form 2.");
				string outputUncheckedStaticCheckboxValue = waitableDriver.GetElementByCssSelector(outputUncheckedStaticCheckbox, $"input[name='f7bc9d53-96a9-45a2-be81-061e2d6dd9c4']").GetAttribute("value");
				// The static unchecked input should pass "false" through unchanged.
				FrameworkUnitTestAssertion.Assert(outputUncheckedStaticCheckboxValue.Equals("false", StringComparison.OrdinalIgnoreCase), "Static Output Unchecked Checkbox on form 2 fails to map the appropriate value from previous form.");

				var noOutputCheckbox = waitableDriver.UntilWithoutTimeout(d => formElement.FindElement(By.Id("b06451fb-2895-4f65-8c4c-f75d8c03f028")));
				FrameworkUnitTestAssertion.AssertNotNull(noOutputCheckbox, "No Output Checkbox control not found on form 2.");
				string noOutputCheckboxValue = waitableDriver.GetElementByCssSelector(noOutputCheckbox, $"input[name='b06451fb-2895-4f65-8c4c-f75d8c03f028']").GetAttribute("value");
				// The literal text "null" is expected here, because no input value was ever mapped
				// to this checkbox.
				FrameworkUnitTestAssertion.Assert(noOutputCheckboxValue.Equals("null", StringComparison.OrdinalIgnoreCase), "No Output Checkbox on form 2 fails to map the appropriate value from previous form.");

				var threeStateCheckboxOutputParent = waitableDriver.UntilWithoutTimeout(d => formElement.FindElement(By.Id("89e0b6cc-e012-465d-bdff-11607d43f8c0")));
				FrameworkUnitTestAssertion.AssertNotNull(threeStateCheckboxOutputParent, "Three State Output Checkbox control not found on form 2.");
				string threeStateCheckboxOutputValue = waitableDriver.GetElementByCssSelector(threeStateCheckboxOutputParent, $"input[name='89e0b6cc-e012-465d-bdff-11607d43f8c0']").GetAttribute("value");
				FrameworkUnitTestAssertion.Assert(threeStateCheckboxOutputValue.Equals("false", StringComparison.OrdinalIgnoreCase), "Three State Output Checkbox on form 2 fails to map the appropriate value from previous form.");

				var finishButtonContainer = waitableDriver.UntilWithoutTimeout(d => formElement.FindElement(By.Id("4188190f-41e0-4563-82d5-867f10e42c38")));
				FrameworkUnitTestAssertion.AssertNotNull(finishButtonContainer, "Finish button control not found on form 2.");
				var finishButton = waitableDriver.GetElementByCssSelector(finishButtonContainer, "button[type='submit']");
				FrameworkUnitTestAssertion.AssertNotNull(finishButton, "Finish button not found on form 2.");
				// Clicking Finish ends the flow; nothing after it is asserted.
				finishButton.Click();

			});
		}

		/// <summary>
		/// Reads the CSS display value of the form spinner container through a jQuery call run in
		/// the page, retried through the wait extension.
		/// </summary>
		private string GetSpinnerDisplay(WebDriverWait waitableDriver)
		{
			var result = waitableDriver.UntilWithoutTimeout(d =>
			{
				// If the driver cannot run JavaScript, the cast gives null and the
				// null-conditional call makes the lambda return null rather than throw.
				var js = d as IJavaScriptExecutor;
				return (string)js?.ExecuteScript("return $('div.FormSpinnerContainer').css('display')");
			});
			return result;
		}
	}
}
