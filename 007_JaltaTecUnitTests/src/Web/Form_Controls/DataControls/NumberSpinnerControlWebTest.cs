/*
 * Drives a browser end to end through a login, the folder tree and a designer flow to check number
 * spinner form controls. It opens the 'Flow With Form Controls' folder, runs the 'Number Spinner
 * Control Flow', and on the first form fetches each spinner's text input by section id through a
 * FormControlCommandHandler. It then checks visibility and enabling rules driven by a text box,
 * keyboard focus, font styling, input filtering and a custom validation before submitting. On the
 * second form it reads spinner values from hidden inputs and submits again. The steps must run in
 * this order because each relies on the page state left by the one before.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System.Threading;

namespace JaltaTec.UnitTests.Web.Form_Controls.DataControls
{
	[TestFixture]
	public class NumberSpinnerControlWebTest
	{
		/// <summary>
		/// Runs once before the tests in this fixture and calls the helper that checks the Selenium
		/// configuration.
		/// </summary>
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		[Test]
		public void NumberSpinnerWebTest()
		{
			// The whole test body is the delegate handed to LoginUserAndRunTest, which supplies
			// the driver; the trailing arguments include the login account used.
			WebTestRunner.LoginUserAndRunTest(delegate(RemoteWebDriver driver)
			{
				// This single 60-second wait is passed to every lookup helper below, so each
				// element search waits on it.
				var waitingDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

				var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
				// The Expand and Click calls are chained and then Execute is called; the container
				// check that follows confirms the folder's designer opened.
				folderTreeCommandHandler.Expand("Unit Tests")
												.Expand("UI Testing")
												.Click("Flow With Form Controls")
												.Execute();

				IWebElement designerContainer = WebDriverExtender.GetElementByCssSelector(waitingDriver, "div[id^='DesignerContainer']");
				FrameworkUnitTestAssertion.AssertNotNull(designerContainer, "Designer Container on 'Flow With Form Controls' Designer Folder not found");

				WebElementHelper.SearchAndClickDesignerElement(driver, waitingDriver, "Number Spinner Control Flow");

				var runFlowAction = WebElementHelper.GetBaseFlowActionElementByActionName(waitingDriver, "Run Flow");
				runFlowAction.Click();

				// The page's loading spinner is checked between running the flow and searching for
				// the rendered form; the same check is repeated after the second submit.
				WebElementHelper.CheckVisibility(waitingDriver, "div#spinner");

				// The form is found by its showing attribute, and the handler built on it serves
				// every section lookup that follows.
				var formNumberSpinnerControl1 = WebDriverExtender.GetElementByCssSelector(waitingDriver, "div[showing=form]");
				FrameworkUnitTestAssertion.AssertNotNull(formNumberSpinnerControl1, "Number Spinner Form1 is not loaded.");

				// This handler is created once and also used for the second form's value checks
				// after the first submit.
				var formControlCommandHandler = new FormControlCommandHandler(waitingDriver, formNumberSpinnerControl1);

				string sectionIdOfSimpleNumberSpinnerControl = "6c1fe3b2-3f39-4ee7-99f0-3644db09d420";
				// Each call returns the text input inside the given section and hands the helper
				// messages for a missing section or input; the data-bound control's input is
				// fetched without keeping the result.
				IWebElement numberSpinnerInputSimpleNumberSpinnerControl = AssertNumberSpinnerTextboxControl(formControlCommandHandler, sectionIdOfSimpleNumberSpinnerControl);

				string sectionIdOfFormattedNumberSpinnerControl = "5231ec75-3089-46d8-8b59-4dcdd3839e99";
				IWebElement numberSpinnerInputFormattedNumberSpinnerControl = AssertNumberSpinnerTextboxControl(formControlCommandHandler, sectionIdOfFormattedNumberSpinnerControl);

				string sectionIdOfNumberSpinnerWithMaxValueElement = "516f2774-5c18-4327-93fb-48ced8068169";
				IWebElement numberSpinnerInputWithMaxValueElement = AssertNumberSpinnerTextboxControl(formControlCommandHandler, sectionIdOfNumberSpinnerWithMaxValueElement);

				string sectionIdOfNumberSpinnerWithMinValueElement = "1983bfc9-b503-4609-932d-fdf91ba12b58";
				IWebElement numberSpinnerInputWithMinValueElement = AssertNumberSpinnerTextboxControl(formControlCommandHandler, sectionIdOfNumberSpinnerWithMinValueElement);

				string sectionIdOfDataBoundSimpleNumberSpinnerControl = "6becf088-3f35-4f4d-915a-42f83164eafd";
				AssertNumberSpinnerTextboxControl(formControlCommandHandler, sectionIdOfDataBoundSimpleNumberSpinnerControl);

				string sectionIdOfCustomValidationNumberSpinnerControl = "0176292f-15a2-4dbb-a4f3-5a2592a8c10c";
				IWebElement numberSpinnerInputCustomValidationNumberSpinnerControl = AssertNumberSpinnerTextboxControl(formControlCommandHandler, sectionIdOfCustomValidationNumberSpinnerControl);

				string sectionIdOfHideShowNumberSpinnerControl = "8dfa7dc7-f84e-4406-bfb1-ebc8e7d8339f";
				// The hide/show and enable/disable sections are fetched as whole containers
				// because their visibility and overlay are checked, not an input value.
				IWebElement hideShowNumberSpinnerControlContent = formControlCommandHandler.GetSectionElementOfFormControlById(sectionIdOfHideShowNumberSpinnerControl, "Fail : 'Hide Show Number Spinner' control not found.");

				string sectionIdOfEnableDisableNumberSpinnerControl = "358acc96-c2a5-4b63-a015-a1064b3e3534";
				var enableDisableNumberSpinnerControl = formControlCommandHandler.GetSectionElementOfFormControlById(sectionIdOfEnableDisableNumberSpinnerControl, "Fail : 'Enable Disable Number Spinner' control not found.");

				var hideShowCheckboxContainer = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='text']", "'Visibility Textbox' input not found.", "c15e7e83-b449-4c06-a2f5-d3d02ae383f1", "'Visibility Textbox' control not found.");
				// Typing 'admin' into the visibility text box is expected to show the hide/show
				// spinner and enable the other one; the one-second sleep gives the form time to
				// react before Displayed is read.
				hideShowCheckboxContainer.SendKeys("admin");
				Thread.Sleep(TimeSpan.FromSeconds(1));
				FrameworkUnitTestAssertion.Assert(hideShowNumberSpinnerControlContent.Displayed, "Fail : 'Hide Show Number Spinner' should be visible, but is invisible.");

				// Enabled state is judged by overlays: zero div.ControlOverlay elements inside the
				// section means enabled, exactly one means disabled.
				var enableDisableNumberSpinnerContainer = WebDriverExtender.UntilWithoutTimeout(waitingDriver, d => enableDisableNumberSpinnerControl.FindElements(By.CssSelector("div.ControlOverlay")));
				FrameworkUnitTestAssertion.Assert(enableDisableNumberSpinnerContainer.Count == 0, "Fail : 'Enable Disable Number Spinner' control is expected to be enabled, but it is disabled.");

				// Deleting one character leaves 'admi', which is expected to hide the spinner and
				// disable the other control again.
				hideShowCheckboxContainer.SendKeys(Keys.Backspace);
				Thread.Sleep(TimeSpan.FromSeconds(1));
				FrameworkUnitTestAssertion.Assert(!hideShowNumberSpinnerControlContent.Displayed, "Fail : 'Hide Show Number Spinner' should be invisible, but is visible.");
				enableDisableNumberSpinnerContainer = WebDriverExtender.UntilWithoutTimeout(waitingDriver, d => enableDisableNumberSpinnerControl.FindElements(By.CssSelector("div.ControlOverlay")));
				FrameworkUnitTestAssertion.Assert(enableDisableNumberSpinnerContainer.Count == 1, "Fail : 'Enable Disable Number Spinner' control is expected to be disabled, but it is enabled.");

				var hideShowCheckboxInput = WebDriverExtender.GetElementByCssSelector(waitingDriver, "#c15e7e83-b449-4c06-a2f5-d3d02ae383f1 div input");
				// Focus must still sit in the visibility text box after typing, compared against
				// the active element reported by the driver.
				bool isControlHavingFocus = driver.SwitchTo().ActiveElement().Equals(hideShowCheckboxInput);
				FrameworkUnitTestAssertion.Assert(isControlHavingFocus, "Fail : 'Visibility TextBox' control does not get focus on it.");

				// Pressing Tab is expected to move focus to the root div of the enable/disable
				// spinner, and the second comparison confirms the text box no longer has it.
				driver.Keyboard.PressKey(Keys.Tab);
				var disableNumberSpinnerInput = WebDriverExtender.GetElementByCssSelector(waitingDriver, "#358acc96-c2a5-4b63-a015-a1064b3e3534 div[id^=root]");
				isControlHavingFocus = driver.SwitchTo().ActiveElement().Equals(disableNumberSpinnerInput);
				FrameworkUnitTestAssertion.Assert(isControlHavingFocus, "Fail : 'Disable Textbox ' control does not get focus on it.");
				isControlHavingFocus = driver.SwitchTo().ActiveElement().Equals(hideShowCheckboxInput);
				FrameworkUnitTestAssertion.Assert(!isControlHavingFocus, "Fail : 'Simple Number Spinner' control still have focus on it.");

				// Styling is read from the minimum-value spinner's input; bold is accepted as
				// either the keyword or 700, and colour must match the rgba form the browser
				// returns.
				var fontFamilyName = numberSpinnerInputWithMinValueElement.GetCssValue("font-family");
				FrameworkUnitTestAssertion.Assert(fontFamilyName.Contains("Comic Sans MS"), "Fail : 'Formatted Number Spinner' text does not display the text in 'Comic Sans MS' font.");
				var fontSize = numberSpinnerInputWithMinValueElement.GetCssValue("font-size");
				FrameworkUnitTestAssertion.Assert(fontSize.Equals("11px"), String.Format("Fail : Expected 'Formatted Number Spinner' text size is '11px' but it is '{0}'", fontSize));
				var fontStyle = numberSpinnerInputWithMinValueElement.GetCssValue("font-style");
				FrameworkUnitTestAssertion.Assert(fontStyle.Equals("normal"), String.Format("Fail : Expected 'Formatted Number Spinner' text style is 'normal' but it is '{0}'", fontStyle));
				var fontWeight = numberSpinnerInputWithMinValueElement.GetCssValue("font-weight");
				FrameworkUnitTestAssertion.Assert(fontWeight.Equals("bold") || fontWeight.Equals("700"), String.Format("Fail : 'Formatted Number Spinner' text should be in 'bold' , but it is in '{0}'", fontWeight));
				var fontColor = numberSpinnerInputWithMinValueElement.GetCssValue("color");
				FrameworkUnitTestAssertion.Assert(fontColor.Equals("rgba(255, 0, 0, 1)"), String.Format("Fail : 'Formatted Number Spinner' text should be in 'red' color , but it is in '{0}' color", fontColor));

				// Typing 'Letters9' must leave only '9' stored, which is checked through the
				// section's hidden input rather than the visible text.
				numberSpinnerInputWithMaxValueElement.Clear();
				numberSpinnerInputWithMaxValueElement.SendKeys("Letters9");
				Thread.Sleep(TimeSpan.FromSeconds(1));
				AssertNumberSpinnerTextboxValue(formControlCommandHandler, sectionIdOfNumberSpinnerWithMaxValueElement, "9");

				var submitButton = WebDriverExtender.GetElementByCssSelector(waitingDriver, ".buttonControl");
				submitButton.Click();
				Thread.Sleep(TimeSpan.FromSeconds(1));
				// After the first submit, validation icons are matched to the custom-validation
				// spinner by looking for its section id inside each icon's onmouseover attribute;
				// at least one match is required.
				var validationDiv = WebDriverExtender.UntilWithoutTimeout(waitingDriver, d => d.FindElements(By.CssSelector("div.ValidationIcon")));
				var countOfValidationDivAppeared = validationDiv.Count(v => (v.GetAttribute("onmouseover").Contains(sectionIdOfCustomValidationNumberSpinnerControl)));
				FrameworkUnitTestAssertion.Assert(countOfValidationDivAppeared > 0, "Custom Validation for 'Date Picker'  not found.");
				// Entering 30 and submitting again is expected to pass validation, since the next
				// steps wait for the second form.
				numberSpinnerInputCustomValidationNumberSpinnerControl.Clear();
				numberSpinnerInputCustomValidationNumberSpinnerControl.SendKeys("30");
				Thread.Sleep(TimeSpan.FromSeconds(1));
				submitButton.Click();

				WebElementHelper.CheckVisibility(waitingDriver, "div#spinner");

				var formNumberSpinnerControl2 = WebDriverExtender.GetElementByCssSelector(waitingDriver, "div[showing=form]");
				FrameworkUnitTestAssertion.AssertNotNull(formNumberSpinnerControl2, "'Number Spinner Form2' is not loaded.");

				string sectionIdOfEnabledSimpleNumberSpinnerControl = "2ff4f3c9-baaa-4795-93f5-f945aafaffb3";
				// On the second form three spinners are checked through their hidden inputs for
				// the values 0, 10 and 2.
				AssertNumberSpinnerTextboxValue(formControlCommandHandler, sectionIdOfEnabledSimpleNumberSpinnerControl, "0");

				string sectionIdOfNumberSpinnerWithMaxMinValue = "1da24165-9b3b-4b39-8474-99ba7e7bc7da";
				AssertNumberSpinnerTextboxValue(formControlCommandHandler, sectionIdOfNumberSpinnerWithMaxMinValue, "10");

				string sectionIdOfHightlitghtedNumberSpinnerControl = "96315dbf-460a-45f1-ac90-c37411dad196";
				AssertNumberSpinnerTextboxValue(formControlCommandHandler, sectionIdOfHightlitghtedNumberSpinnerControl, "2");

				// The submit button is looked up again on the second form instead of reusing the
				// element found on the first.
				var recondsubmitButton = WebDriverExtender.GetElementByCssSelector(waitingDriver, ".buttonControl");
				recondsubmitButton.Click();
			}, null, true, null, "admin@testsite.example", "PASSWORD_PLACEHOLDER");
		}

		/// <summary>
		/// Returns the text input within the given section, passing the helper separate messages
		/// for a missing section and a missing input; no value is compared here.
		/// </summary>
		private IWebElement AssertNumberSpinnerTextboxControl(FormControlCommandHandler formControlCommandHandler, string sectionIdOfNumberSpinnerControl)
		{
			
			var numberSpinnerInputControl = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='text']", "'Number Spinner' input not found.", sectionIdOfNumberSpinnerControl, "'Number Spinner' control not found.");
			return numberSpinnerInputControl;
		}

		/// <summary>
		/// Reads the value attribute of the section's hidden input and compares it as an exact
		/// string, so '9' and '9.0' would not match.
		/// </summary>
		private void AssertNumberSpinnerTextboxValue(FormControlCommandHandler formControlCommandHandler, string sectionIdOfNumberSpinnerControl, string expectedNumberSpinnerTextboxValue)
		{
			IWebElement numberSpinnerInputElementHolder = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='hidden']", "'Number Spinner' input of type 'hidden' not found.", sectionIdOfNumberSpinnerControl, "'Number Spinner' control not found.");
			var numberSpinnerTextboxValue = numberSpinnerInputElementHolder.GetAttribute("value");
			FrameworkUnitTestAssertion.Assert(numberSpinnerTextboxValue.Equals(expectedNumberSpinnerTextboxValue), String.Format("Fail : Expected value is '{0}' but getting '{1}'", expectedNumberSpinnerTextboxValue, numberSpinnerTextboxValue));
		}
	}
}
