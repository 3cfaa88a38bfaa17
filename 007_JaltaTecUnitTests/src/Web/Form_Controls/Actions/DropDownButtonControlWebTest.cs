/*
 * Opens a form flow from the folder tree, runs it, and checks a drop-down button control across
 * two forms. It checks that choosing an outcome navigates between forms, and that another
 * control's visibility and enabled state follow a textbox value. It also checks focus on tabbing
 * in and out, and the styling of a list entry. The path runs form 1, then form 2, then form 1,
 * then the end step. Every control is found by a fixed element ID under one form container
 * captured at the start. Fixed sleeps after each navigation give the next form time to appear.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.Form_Controls.Actions
{
	[TestFixture]
	public class DropDownButtonControlWebTest
	{
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		private static readonly Action<RemoteWebDriver> DropDownButtonControlTestAction = delegate(RemoteWebDriver driver)
		{
			WebDriverWait webDriverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));
			// This handler is built with the driver alone, unlike handlers that also take the
			// wait. It expands Unit Tests, then UI Testing, then selects the flow folder.
			new FolderTreeCommandHandler(driver).Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();
			Thread.Sleep(TimeSpan.FromSeconds(5.0));
			WebElementHelper.SearchAndClickDesignerElement(driver, webDriverWait, "DropDownButton Control Test Flow");
			WebElementHelper.GetBaseFlowActionElementByActionName(webDriverWait, "Run Flow").Click();
			// The container of the running form is looked up once here. Every later lookup,
			// including those after moving between forms, searches inside this same element.
			IWebElement formElement = webDriverWait.GetElementByCssSelector("div[showing=form]", false);
			FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find form.");
			Thread.Sleep(TimeSpan.FromSeconds(2.0));
			// FindElement throws instead of returning null when the ID is absent, so what happens
			// on a missing control depends on how the wait treats that exception.
			IWebElement dropDownButtonControlForm1 = webDriverWait.UntilWithoutTimeout<IWebElement>((IWebDriver d) => formElement.FindElement(By.Id("91764340-cac7-4b50-9787-736a054fe721")));
			FrameworkUnitTestAssertion.AssertNotNull(dropDownButtonControlForm1, "Drop Down Button control not found on form 1.");
			// The clickable part of the control is its 'div.SilverbuttonDropdown-com' child.
			// Clicking it opens the option list searched next.
			IWebElement dropDownButtonForm1 = webDriverWait.GetElementByCssSelector(dropDownButtonControlForm1, "div.SilverbuttonDropdown-com", false);
			FrameworkUnitTestAssertion.AssertNotNull(dropDownButtonForm1, "Drop Down Button control not found on form 1.");
			dropDownButtonForm1.Click();
			// Options are told apart by their outcomepath attribute, which names the outcome the
			// flow follows when the option is chosen.
			IWebElement navigateToForm2Option = webDriverWait.GetElementByCssSelector(dropDownButtonControlForm1, ".SilverbuttonDropdown-list .SilverbuttonDropdown-list-sub ul li[outcomepath='Navigate To Form 2']", false);
			FrameworkUnitTestAssertion.AssertNotNull(navigateToForm2Option, "Navigate To Form 2 option not found in Drop Down Button control on form 1.");
			// The option is clicked through jQuery, with the element passed as arguments[0],
			// rather than through the element's own Click.
			driver.ExecuteScript("$(arguments[0]).click();", navigateToForm2Option);
			Thread.Sleep(TimeSpan.FromSeconds(3.0));
			IWebElement form2Label = webDriverWait.UntilWithoutTimeout<IWebElement>((IWebDriver d) => formElement.FindElement(By.Id("a445948a-ab74-4a8d-a940-2f4cb1513e5b")));
			// A label reading exactly "Form 2" is the proof that the chosen outcome led to form 2.
			FrameworkUnitTestAssertion.Assert(form2Label != null && form2Label.Text.Equals("Form 2"), "Navigation to the selected outcome path failed, since Label Control with text Form 2 not found on form 2.");
			IWebElement hideShowDropDownButtonControlForm2 = webDriverWait.UntilWithoutTimeout<IWebElement>((IWebDriver d) => formElement.FindElement(By.Id("82607f68-e1d5-4d83-b54c-0d472c692b45")));
			FrameworkUnitTestAssertion.AssertNotNull(hideShowDropDownButtonControlForm2, "Hide Show Drop Down Button control not found on form 2.");
			IWebElement hideShowDropDownButtonForm2 = webDriverWait.GetElementByCssSelector(hideShowDropDownButtonControlForm2, "div.SilverbuttonDropdown-com", false);
			FrameworkUnitTestAssertion.AssertNotNull(hideShowDropDownButtonForm2, "Hide Show Drop Down Button control not found on form 2.");
			IWebElement enableDisableDropDownButtonControlForm2 = webDriverWait.UntilWithoutTimeout<IWebElement>((IWebDriver d) => formElement.FindElement(By.Id("47fdcc4d-d3d1-4423-88c3-e47358b957ee")));
			FrameworkUnitTestAssertion.AssertNotNull(enableDisableDropDownButtonControlForm2, "Enable Disable Drop Down Button control not found on form 2.");
			IWebElement visibilityTextboxControlForm2 = webDriverWait.UntilWithoutTimeout<IWebElement>((IWebDriver d) => formElement.FindElement(By.Id("20bb9d21-dff5-45ed-8b53-873dbf4a6500")));
			FrameworkUnitTestAssertion.AssertNotNull(visibilityTextboxControlForm2, "Visibility Textbox control not found on form 2.");
			IWebElement visibilityTextboxInput = webDriverWait.GetElementByCssSelector(visibilityTextboxControlForm2, "input[type='text']", false);
			FrameworkUnitTestAssertion.AssertNotNull(visibilityTextboxInput, "Visibility Textbox input not found on form 2.");
			// Typing "admin" sets the textbox value that the flow's rules test. The Tab below
			// commits it and moves focus onward.
			visibilityTextboxInput.SendKeys("admin");
			Thread.Sleep(TimeSpan.FromSeconds(1.0));
			visibilityTextboxInput.SendKeys(Keys.Tab);
			// With the textbox holding "admin", the hide/show control must be displayed.
			FrameworkUnitTestAssertion.Assert(hideShowDropDownButtonControlForm2.Displayed, "Hide Show Drop Down Button control is expected to be visible, but is not visible on form 2.");
			// The enabled state is read from 'div.ControlOverlay' children: none means enabled,
			// and one means disabled (checked after the Backspace). FindElements returns an empty
			// collection rather than throwing, so a count of 0 is a real result.
			ReadOnlyCollection<IWebElement> controlOverlays = webDriverWait.UntilWithoutTimeout<ReadOnlyCollection<IWebElement>>((IWebDriver d) => enableDisableDropDownButtonControlForm2.FindElements(By.CssSelector("div.ControlOverlay")));
			FrameworkUnitTestAssertion.Assert(controlOverlays.Count == 0, "Enable Disable Drop Down Button control is expected to be enabled, but is disabled on form 2.");
			// The Tab from the textbox is expected to land focus on the hide/show button itself.
			bool focusedOnTabIn = driver.SwitchTo().ActiveElement().Equals(hideShowDropDownButtonForm2);
			FrameworkUnitTestAssertion.Assert(focusedOnTabIn, "Hide Show Drop Down Button control does not have focus on tabbing in on form 2.");
			// A second Tab, sent to whatever element is active, must move focus off the button.
			driver.Keyboard.PressKey(Keys.Tab);
			bool stillFocusedAfterTab = driver.SwitchTo().ActiveElement().Equals(hideShowDropDownButtonForm2);
			FrameworkUnitTestAssertion.Assert(!stillFocusedAfterTab, "Hide Show Drop Down Button control does not lose focus on tabbing out.");
			// Backspace turns "admin" into "admi". With the value no longer "admin", the hide/show
			// control must hide and the enable/disable control must gain its overlay.
			visibilityTextboxInput.SendKeys(Keys.Backspace);
			Thread.Sleep(TimeSpan.FromSeconds(1.0));
			FrameworkUnitTestAssertion.Assert(!hideShowDropDownButtonControlForm2.Displayed, "Hide Show Drop Down Button control is expected to be hidden, but is visible on form 2.");
			controlOverlays = webDriverWait.UntilWithoutTimeout<ReadOnlyCollection<IWebElement>>((IWebDriver d) => enableDisableDropDownButtonControlForm2.FindElements(By.CssSelector("div.ControlOverlay")));
			FrameworkUnitTestAssertion.Assert(controlOverlays.Count == 1, "Enable Disable Drop Down Button control is expected to be disabled, but is enabled on form 2.");
			IWebElement dropDownButtonControlForm2 = webDriverWait.UntilWithoutTimeout<IWebElement>((IWebDriver d) => formElement.FindElement(By.Id("d3c5e8dc-b712-4e15-b914-e5373cd907e5")));
			FrameworkUnitTestAssertion.AssertNotNull(dropDownButtonControlForm2, "Drop Down Button control not found on form 2.");
			IWebElement dropDownButtonForm2 = webDriverWait.GetElementByCssSelector(dropDownButtonControlForm2, "div.SilverbuttonDropdown-com", false);
			FrameworkUnitTestAssertion.AssertNotNull(dropDownButtonForm2, "Drop Down Button control not found on form 2.");
			dropDownButtonForm2.Click();
			// This option leads back to form 1 and also carries the styling checked below.
			IWebElement navigateToForm1Option = webDriverWait.GetElementByCssSelector(dropDownButtonControlForm2, ".SilverbuttonDropdown-list .SilverbuttonDropdown-list-sub ul li[outcomepath='Navigate To Form 1']", false);
			FrameworkUnitTestAssertion.AssertNotNull(navigateToForm1Option, "Navigate To Form 1 option not found in Drop Down Button control on form 2.");
			// The style checks run only when the option was found, so GetCssValue is never called
			// on null.
			if (navigateToForm1Option != null)
			{
				string fontFamily = navigateToForm1Option.GetCssValue("font-family");
				// A computed font-family can list fallback fonts, so the check only needs
				// "Georgia" somewhere in it, ignoring case.
				FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontFamily) && fontFamily.IndexOf("Georgia", StringComparison.OrdinalIgnoreCase) != -1, "Navigate To Form 1 option in drop down button list does not display the font in Georgia on form 2.");
				string color = navigateToForm1Option.GetCssValue("color");
				// Computed colours come back in rgba form, and pure red compares as the exact
				// string rgba(255, 0, 0, 1).
				FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(color) && color.Equals("rgba(255, 0, 0, 1)"), "Navigate To Form 1 option in drop down button list does not display the font in Red color on form 2.");
				string fontWeight = navigateToForm1Option.GetCssValue("font-weight");
				// Bold is accepted as either "700" or "bold", since the computed weight can be
				// reported either way.
				FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontWeight) && (fontWeight.Equals("700") || fontWeight.Equals("bold")), "Navigate To Form 1 option in drop down button list does not display the font in bold on form 2.");
				string fontStyle = navigateToForm1Option.GetCssValue("font-style");
				FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontStyle) && fontStyle.Equals("italic"), "Navigate To Form 1 option in drop down button list does not display the font in italic on form 2.");
				string textDecoration = navigateToForm1Option.GetCssValue("text-decoration");
				// The computed text-decoration must equal "underline" exactly.
				FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(textDecoration) && textDecoration.Equals("underline"), "Navigate To Form 1 option in drop down button list does not display the font with underline decoration on form 2.");
			}
			driver.ExecuteScript("$(arguments[0]).click();", navigateToForm1Option);
			Thread.Sleep(TimeSpan.FromSeconds(3.0));
			IWebElement form1Label = webDriverWait.UntilWithoutTimeout<IWebElement>((IWebDriver d) => formElement.FindElement(By.Id("15f775d0-aa9a-419e-909a-89a7a1c02cfd")));
			FrameworkUnitTestAssertion.Assert(form1Label != null && form1Label.Text.Equals("Form 1"), "Navigation to the selected outcome path failed, since Label Control with text Form 1 not found on form 1.");
			// Form 1's control is looked up again by the same ID instead of reusing the reference
			// taken before leaving form 1.
			IWebElement dropDownButtonControlForm1Again = webDriverWait.UntilWithoutTimeout<IWebElement>((IWebDriver d) => formElement.FindElement(By.Id("91764340-cac7-4b50-9787-736a054fe721")));
			FrameworkUnitTestAssertion.AssertNotNull(dropDownButtonControlForm1Again, "Drop Down Button control not found on form 1.");
			IWebElement dropDownButtonForm1Again = webDriverWait.GetElementByCssSelector(dropDownButtonControlForm1Again, "div.SilverbuttonDropdown-com", false);
			FrameworkUnitTestAssertion.AssertNotNull(dropDownButtonForm1Again, "Drop Down Button control not found on form 1.");
			dropDownButtonForm1Again.Click();
			IWebElement navigateToEndStepOption = webDriverWait.GetElementByCssSelector(dropDownButtonControlForm1Again, ".SilverbuttonDropdown-list .SilverbuttonDropdown-list-sub ul li[outcomepath='Navigate To End Step']", false);
			FrameworkUnitTestAssertion.AssertNotNull(navigateToEndStepOption, "Navigate To End Step option not found in Drop Down Button control on form 1.");
			// Choosing this outcome moves the flow to its end step. Nothing is asserted after the
			// final pause.
			driver.ExecuteScript("$(arguments[0]).click();", navigateToEndStepOption);
			Thread.Sleep(TimeSpan.FromSeconds(2.0));
		};

		[Test]
		public void DropDownButtonControlTest()
		{
			// Logs in with the admin account and runs the delegate with the resulting driver.
			WebTestRunner.LoginUserAndRunTest(DropDownButtonControlTestAction, null, true, null, "admin@company.example", "admin");
		}
	}
}
