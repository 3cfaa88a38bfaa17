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

		/// <summary>
		/// Scenario: open the test flow, run it, go from form 1 to form 2, check rule-driven
		/// visibility, enabling, focus and option styling there, then return to form 1 and end the
		/// flow.
		/// </summary>
		private static readonly Action<RemoteWebDriver> DropDownButtonControlTestAction = delegate(RemoteWebDriver driver)
		{
			WebDriverWait webDriverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));
			new FolderTreeCommandHandler(driver).Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();
			// Fixed pauses give the folder tree, flow run and form transitions time to render
			// before elements are searched.
			Thread.Sleep(TimeSpan.FromSeconds(5.0));
			WebElementHelper.SearchAndClickDesignerElement(driver, webDriverWait, "DropDownButton Control Test Flow");
			WebElementHelper.GetBaseFlowActionElementByActionName(webDriverWait, "Run Flow").Click();
			IWebElement formElement = webDriverWait.GetElementByCssSelector("div[showing=form]", false);
			FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find form.");
			Thread.Sleep(TimeSpan.FromSeconds(2.0));
			// Control IDs are fixed in the form definition, so they change if the test forms are
			// rebuilt.
			IWebElement webElement = webDriverWait.UntilWithoutTimeout<IWebElement>((IWebDriver d) => formElement.FindElement(By.Id("91764340-cac7-4b50-9787-736a054fe721")));
			FrameworkUnitTestAssertion.AssertNotNull(webElement, "Drop Down Button control not found on form 1.");
			IWebElement webElement2 = webDriverWait.GetElementByCssSelector(webElement, "div.SilverbuttonDropdown-com", false);
			FrameworkUnitTestAssertion.AssertNotNull(webElement2, "Drop Down Button control not found on form 1.");
			webElement2.Click();
			IWebElement webElement3 = webDriverWait.GetElementByCssSelector(webElement, ".SilverbuttonDropdown-list .SilverbuttonDropdown-list-sub ul li[outcomepath='Navigate To Form 2']", false);
			FrameworkUnitTestAssertion.AssertNotNull(webElement3, "Navigate To Form 2 option not found in Drop Down Button control on form 1.");
			// The option is clicked through jQuery in the page rather than through WebDriver, so
			// the click does not depend on the list item being visible or unobstructed.
			driver.ExecuteScript("$(arguments[0]).click();", webElement3);
			Thread.Sleep(TimeSpan.FromSeconds(3.0));
			IWebElement webElement4 = webDriverWait.UntilWithoutTimeout<IWebElement>((IWebDriver d) => formElement.FindElement(By.Id("a445948a-ab74-4a8d-a940-2f4cb1513e5b")));
			FrameworkUnitTestAssertion.Assert(webElement4 != null && webElement4.Text.Equals("Form 2"), "Navigation to the selected outcome path failed, since Label Control with text Form 2 not found on form 2.");
			IWebElement webElement5 = webDriverWait.UntilWithoutTimeout<IWebElement>((IWebDriver d) => formElement.FindElement(By.Id("82607f68-e1d5-4d83-b54c-0d472c692b45")));
			FrameworkUnitTestAssertion.AssertNotNull(webElement5, "Hide Show Drop Down Button control not found on form 2.");
			IWebElement webElement6 = webDriverWait.GetElementByCssSelector(webElement5, "div.SilverbuttonDropdown-com", false);
			FrameworkUnitTestAssertion.AssertNotNull(webElement6, "Hide Show Drop Down Button control not found on form 2.");
			IWebElement enableDisableDropDownButtonControlForm2 = webDriverWait.UntilWithoutTimeout<IWebElement>((IWebDriver d) => formElement.FindElement(By.Id("47fdcc4d-d3d1-4423-88c3-e47358b957ee")));
			FrameworkUnitTestAssertion.AssertNotNull(enableDisableDropDownButtonControlForm2, "Enable Disable Drop Down Button control not found on form 2.");
			IWebElement webElement7 = webDriverWait.UntilWithoutTimeout<IWebElement>((IWebDriver d) => formElement.FindElement(By.Id("20bb9d21-dff5-45ed-8b53-873dbf4a6500")));
			FrameworkUnitTestAssertion.AssertNotNull(webElement7, "Visibility Textbox control not found on form 2.");
			IWebElement webElement8 = webDriverWait.GetElementByCssSelector(webElement7, "input[type='text']", false);
			FrameworkUnitTestAssertion.AssertNotNull(webElement8, "Visibility Textbox input not found on form 2.");
			webElement8.SendKeys("admin");
			Thread.Sleep(TimeSpan.FromSeconds(1.0));
			webElement8.SendKeys(Keys.Tab);
			FrameworkUnitTestAssertion.Assert(webElement5.Displayed, "Hide Show Drop Down Button control is expected to be visible, but is not visible on form 2.");
			ReadOnlyCollection<IWebElement> readOnlyCollection = webDriverWait.UntilWithoutTimeout<ReadOnlyCollection<IWebElement>>((IWebDriver d) => enableDisableDropDownButtonControlForm2.FindElements(By.CssSelector("div.ControlOverlay")));
			FrameworkUnitTestAssertion.Assert(readOnlyCollection.Count == 0, "Enable Disable Drop Down Button control is expected to be enabled, but is disabled on form 2.");
			// The Tab sent from the visibility textbox must land on the inner clickable div of the
			// shown drop-down button, so tab order depends on the form layout.
			bool flag = driver.SwitchTo().ActiveElement().Equals(webElement6);
			FrameworkUnitTestAssertion.Assert(flag, "Hide Show Drop Down Button control does not have focus on tabbing in on form 2.");
			driver.Keyboard.PressKey(Keys.Tab);
			bool flag2 = driver.SwitchTo().ActiveElement().Equals(webElement6);
			FrameworkUnitTestAssertion.Assert(!flag2, "Hide Show Drop Down Button control does not lose focus on tabbing out.");
			webElement8.SendKeys(Keys.Backspace);
			Thread.Sleep(TimeSpan.FromSeconds(1.0));
			// Hiding depends on the textbox content: with "admin" it showed, and after removing
			// one character it must be hidden again.
			FrameworkUnitTestAssertion.Assert(!webElement5.Displayed, "Hide Show Drop Down Button control is expected to be hidden, but is visible on form 2.");
			readOnlyCollection = webDriverWait.UntilWithoutTimeout<ReadOnlyCollection<IWebElement>>((IWebDriver d) => enableDisableDropDownButtonControlForm2.FindElements(By.CssSelector("div.ControlOverlay")));
			// Disabled state shows as exactly one ControlOverlay div inside the enable/disable
			// control, so the count here must be 1, just as it was 0 before.
			FrameworkUnitTestAssertion.Assert(readOnlyCollection.Count == 1, "Enable Disable Drop Down Button control is expected to be disabled, but is enabled on form 2.");
			IWebElement webElement9 = webDriverWait.UntilWithoutTimeout<IWebElement>((IWebDriver d) => formElement.FindElement(By.Id("d3c5e8dc-b712-4e15-b914-e5373cd907e5")));
			FrameworkUnitTestAssertion.AssertNotNull(webElement9, "Drop Down Button control not found on form 2.");
			IWebElement webElement10 = webDriverWait.GetElementByCssSelector(webElement9, "div.SilverbuttonDropdown-com", false);
			FrameworkUnitTestAssertion.AssertNotNull(webElement10, "Drop Down Button control not found on form 2.");
			webElement10.Click();
			IWebElement webElement11 = webDriverWait.GetElementByCssSelector(webElement9, ".SilverbuttonDropdown-list .SilverbuttonDropdown-list-sub ul li[outcomepath='Navigate To Form 1']", false);
			FrameworkUnitTestAssertion.AssertNotNull(webElement11, "Navigate To Form 1 option not found in Drop Down Button control on form 2.");
			// The style checks are skipped when the option is missing, so only the failed
			// assertion above is reported instead of a null dereference.
			if (webElement11 != null)
			{
				string cssValue = webElement11.GetCssValue("font-family");
				// Computed font-family is a list, so only the presence of Georgia is checked,
				// ignoring case.
				FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(cssValue) && cssValue.IndexOf("Georgia", StringComparison.OrdinalIgnoreCase) != -1, "Navigate To Form 1 option in drop down button list does not display the font in Georgia on form 2.");
				string cssValue2 = webElement11.GetCssValue("color");
				// Browsers report computed colors as rgba, so pure red must match this exact
				// string.
				FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(cssValue2) && cssValue2.Equals("rgba(255, 0, 0, 1)"), "Navigate To Form 1 option in drop down button list does not display the font in Red color on form 2.");
				string cssValue3 = webElement11.GetCssValue("font-weight");
				// Bold may be reported as the keyword or as the numeric weight 700, so both are
				// accepted.
				FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(cssValue3) && (cssValue3.Equals("700") || cssValue3.Equals("bold")), "Navigate To Form 1 option in drop down button list does not display the font in bold on form 2.");
				string cssValue4 = webElement11.GetCssValue("font-style");
				FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(cssValue4) && cssValue4.Equals("italic"), "Navigate To Form 1 option in drop down button list does not display the font in italic on form 2.");
				string cssValue5 = webElement11.GetCssValue("text-decoration");
				FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(cssValue5) && cssValue5.Equals("underline"), "Navigate To Form 1 option in drop down button list does not display the font with underline decoration on form 2.");
			}
			driver.ExecuteScript("$(arguments[0]).click();", webElement11);
			Thread.Sleep(TimeSpan.FromSeconds(3.0));
			IWebElement webElement12 = webDriverWait.UntilWithoutTimeout<IWebElement>((IWebDriver d) => formElement.FindElement(By.Id("15f775d0-aa9a-419e-909a-89a7a1c02cfd")));
			FrameworkUnitTestAssertion.Assert(webElement12 != null && webElement12.Text.Equals("Form 1"), "Navigation to the selected outcome path failed, since Label Control with text Form 1 not found on form 1.");
			// After navigating back, form 1 is rendered again, so the control is looked up anew
			// instead of reusing the element found at the start.
			IWebElement webElement13 = webDriverWait.UntilWithoutTimeout<IWebElement>((IWebDriver d) => formElement.FindElement(By.Id("91764340-cac7-4b50-9787-736a054fe721")));
			FrameworkUnitTestAssertion.AssertNotNull(webElement13, "Drop Down Button control not found on form 1.");
			IWebElement webElement14 = webDriverWait.GetElementByCssSelector(webElement13, "div.SilverbuttonDropdown-com", false);
			FrameworkUnitTestAssertion.AssertNotNull(webElement14, "Drop Down Button control not found on form 1.");
			webElement14.Click();
			IWebElement webElement15 = webDriverWait.GetElementByCssSelector(webElement13, ".SilverbuttonDropdown-list .SilverbuttonDropdown-list-sub ul li[outcomepath='Navigate To End Step']", false);
			FrameworkUnitTestAssertion.AssertNotNull(webElement15, "Navigate To End Step option not found in Drop Down Button control on form 1.");
			driver.ExecuteScript("$(arguments[0]).click();", webElement15);
			// Choosing the end-step outcome finishes the flow; the pause lets it complete before
			// the runner ends the session.
			Thread.Sleep(TimeSpan.FromSeconds(2.0));
		};

		[Test]
		public void DropDownButtonControlTest()
		{
			// Runs the scenario inside a logged-in browser session for the given account.
			WebTestRunner.LoginUserAndRunTest(DropDownButtonControlTestAction, null, true, null, "admin@company.example", "admin");
		}
	}
}
