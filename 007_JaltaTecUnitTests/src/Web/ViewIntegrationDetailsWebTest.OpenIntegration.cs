/*
 * Opens the integration view for either a fixed page or a fixed flow in a Selenium browser, and
 * collects that view's form controls for the calling tests. Each method builds a URL from the base
 * address and navigates to it. It then waits for the ViewIntegrationWrapper element and finds
 * every control inside it by CSS selector or id, asserting after each lookup that an element came
 * back. The controls are returned in a dictionary keyed by fixed names. The flow variant holds the
 * same keys as the page variant plus one for the auto-restart check box.
 */
using TorveNor.ServiceLayer.Utilities;
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Collections.Generic;

namespace JaltaTec.UnitTests.Web
{
	public partial class ViewIntegrationDetailsWebTest
	{

		/// <summary>
		/// Returns 12 elements keyed by name, covering display type, size, location, the option
		/// check boxes and the generate button. Navigation goes through driver while the waits run
		/// through waitableDriver, so both must drive the same browser session or the wrapper
		/// lookup searches a different document. Selenium element references belong to the loaded
		/// document, so use the result before the browser navigates elsewhere.
		/// </summary>
		private Dictionary<string, IWebElement> OpenIntegrationForPage(WebDriverWait waitableDriver, RemoteWebDriver driver)
		{
			Dictionary<string, IWebElement> page = new Dictionary<string, IWebElement>();
			String decisionServerBaseurl = Helpers.GetBaseUrl();
			// The base URL is joined to the relative path as-is, with no separator added, so a
			// base ending in a slash gives a doubled slash before Primary. PageId fixes which page
			// is opened.
			String folderLinkForPage = decisionServerBaseurl + "/Primary/H/?PageId=7917e362-3f08-4186-8772-9d2113ed5cca&action=viewapi";
			driver.Navigate().GoToUrl(folderLinkForPage);

			// This wait searches the whole document for the wrapper. Every later lookup is scoped
			// to integrationPage, so matching controls elsewhere on the page are never picked up.
			IWebElement integrationPage = waitableDriver.UntilWithoutTimeout(driver1 => driver1.FindElement(By.Id("ViewIntegrationWrapper")));
			FrameworkUnitTestAssertion.AssertNotNull(integrationPage, "View Integration Page not found.");

			// The login and refer-by radio buttons are only checked for presence and are not added
			// to the dictionary, so callers cannot reach them through the result.
			IWebElement loginOption = waitableDriver.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='Login']", false);
			FrameworkUnitTestAssertion.AssertNotNull(loginOption, "Login radio button option not found.");

			IWebElement referById = waitableDriver.GetElementByCssSelector(integrationPage, "#ApiReferBy input[type='radio'][value='Id']", false);
			FrameworkUnitTestAssertion.AssertNotNull(referById, "Id radio button option not found.");
			
			IWebElement referByPath = waitableDriver.GetElementByCssSelector(integrationPage, "#ApiReferBy input[type='radio'][value='Path']", false);
			FrameworkUnitTestAssertion.AssertNotNull(referByPath, "Path radio button option not found.");
			
			IWebElement silverlightDisplayOption = waitableDriver.GetElementByCssSelector(integrationPage, "#RunUrlDisplayType input[type='radio'][value='Silverlight']", false);
			FrameworkUnitTestAssertion.AssertNotNull(silverlightDisplayOption, "Silverlight Display radio button option not found.");
			// These key names match the ones in OpenIntegrationForFlow, so shared test code can
			// read either dictionary with the same keys. Dictionary.Add throws on a repeated key,
			// so any new control needs a key not already used here.
			page.Add("SilverlightDisplayOption", silverlightDisplayOption);

			IWebElement htmlDisplayOption = waitableDriver.GetElementByCssSelector(integrationPage, "#RunUrlDisplayType input[type='radio'][value='HTML']", false);
			FrameworkUnitTestAssertion.AssertNotNull(htmlDisplayOption, "Html Display radio button option not found.");
			page.Add("HtmlDisplayOption", htmlDisplayOption);
			
			IWebElement mobileDisplayOption = waitableDriver.GetElementByCssSelector(integrationPage, "#RunUrlDisplayType input[type='radio'][value='Mobile']", false);
			FrameworkUnitTestAssertion.AssertNotNull(mobileDisplayOption, "Mobile Display radio button option not found.");
			page.Add("MobileDisplayOption", mobileDisplayOption);
			
			IWebElement tabletDisplayOption = waitableDriver.GetElementByCssSelector(integrationPage, "#RunUrlDisplayType input[type='radio'][value='Tablet']", false);
			FrameworkUnitTestAssertion.AssertNotNull(tabletDisplayOption, "Tablet Display radio button option not found.");
			page.Add("TabletDisplayOption", tabletDisplayOption);

			// The three size radios share the #Size group and are told apart only by their value
			// attribute: Auto, Specify or Maximum.
			IWebElement autoSizeOption = waitableDriver.GetElementByCssSelector(integrationPage, "#Size input[type='radio'][value='Auto']", false);
			FrameworkUnitTestAssertion.AssertNotNull(autoSizeOption, "Auto Size radio button option not found.");
			page.Add("AutoSizeOption", autoSizeOption);

			IWebElement specifySizeOption = waitableDriver.GetElementByCssSelector(integrationPage, "#Size input[type='radio'][value='Specify']", false);
			FrameworkUnitTestAssertion.AssertNotNull(specifySizeOption, "Specify Size radio button option not found.");
			page.Add("SpecifySizeOption", specifySizeOption);

			IWebElement maximumOption = waitableDriver.GetElementByCssSelector(integrationPage, "#Size input[type='radio'][value='Maximum']", false);
			FrameworkUnitTestAssertion.AssertNotNull(maximumOption, "Maximum Size radio button option not found.");
			// The key is MaximumSizeOption, which differs from the variable name; callers must use
			// the key string.
			page.Add("MaximumSizeOption", maximumOption);
			
			// The selector requires listbox_locations to be a descendant of #Location. The
			// drop-down element itself is stored, not one of its options.
			IWebElement locationDropDown = waitableDriver.GetElementByCssSelector(integrationPage, "#Location #listbox_locations", false);
			FrameworkUnitTestAssertion.AssertNotNull(locationDropDown, "Location drop down option not found.");
			page.Add("LocationOption", locationDropDown);
			
			// Unlike the radio groups above, which are matched by value, the check boxes are
			// matched by id inside #div_Options.
			IWebElement showBackgrounOption = waitableDriver.GetElementByCssSelector(integrationPage, "#div_Options input[type='checkbox'][id='Background']", false);
			FrameworkUnitTestAssertion.AssertNotNull(showBackgrounOption, "Show Background check box option not found.");
			page.Add("ShowBackgroundOption", showBackgrounOption);

			IWebElement showSmallTopBarOption = waitableDriver.GetElementByCssSelector(integrationPage, "#div_Options input[type='checkbox'][id='ShowSmallTopBar']", false);
			FrameworkUnitTestAssertion.AssertNotNull(showSmallTopBarOption, "Show Small Top Bar check box option not found.");
			page.Add("ShowSmallTopBarOption", showSmallTopBarOption);

			IWebElement showBorderOption = waitableDriver.GetElementByCssSelector(integrationPage, "#div_Options input[type='checkbox'][id='Border']", false);
			FrameworkUnitTestAssertion.AssertNotNull(showBorderOption, "Show Border check box option not found.");
			page.Add("ShowBorderOption", showBorderOption);

			// The button is found through a wait whose lambda ignores its driver argument and
			// searches by id inside integrationPage, rather than through the CSS helper used for
			// the other controls.
			IWebElement generateUiCodeButton = waitableDriver.UntilWithoutTimeout(driver1 => integrationPage.FindElement(By.Id("generateUrl")));
			FrameworkUnitTestAssertion.AssertNotNull(generateUiCodeButton, "Generate UI Code button not found.");
			page.Add("GenerateUiCodeButton", generateUiCodeButton);

			return page;
		}

		/// <summary>
		/// Follows the same sequence as OpenIntegrationForPage but for a fixed flow id. It returns
		/// 13 elements: the 12 keys shared with the page variant plus AutoRestartOption.
		/// </summary>
		private Dictionary<string, IWebElement> OpenIntegrationForFlow(WebDriverWait waitableDriver, RemoteWebDriver driver)
		{
			String decisionServerBaseUrl = Helpers.GetBaseUrl();

			Dictionary<string, IWebElement> flow = new Dictionary<string, IWebElement>();

			// The query uses FlowId rather than PageId; the variable name is the same as in the
			// page method even though it holds a flow link.
			String folderLinkForPage = decisionServerBaseUrl + "/Primary/H/?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3&action=viewapi";
			driver.Navigate().GoToUrl(folderLinkForPage);

			IWebElement integrationPage = waitableDriver.UntilWithoutTimeout(driver1 => driver1.FindElement(By.Id("ViewIntegrationWrapper")));
			FrameworkUnitTestAssertion.AssertNotNull(integrationPage, "View Integration Page not found.");

			// The setup section is asserted present but is not added to the result. Its id is used
			// exactly as written, so it must match the markup character for character.
			IWebElement setupSection = waitableDriver.UntilWithoutTimeout(driver1 => integrationPage.FindElement(By.Id("ConmmonSection")));
			FrameworkUnitTestAssertion.AssertNotNull(setupSection, "Setup section not found.");

			// From here to the generate button, the selectors and keys repeat those of the page
			// method in the same order, so a markup change to a shared control must be made in
			// both methods.
			IWebElement silverlightDisplayOption = waitableDriver.GetElementByCssSelector(integrationPage, "#RunUrlDisplayType input[type='radio'][value='Silverlight']", false);
			FrameworkUnitTestAssertion.AssertNotNull(silverlightDisplayOption, "Silverlight Display radio button option not found.");
			flow.Add("SilverlightDisplayOption", silverlightDisplayOption);

			IWebElement htmlDisplayOption = waitableDriver.GetElementByCssSelector(integrationPage, "#RunUrlDisplayType input[type='radio'][value='HTML']", false);
			FrameworkUnitTestAssertion.AssertNotNull(htmlDisplayOption, "Html Display radio button option not found.");
			flow.Add("HtmlDisplayOption", htmlDisplayOption);

			IWebElement mobileDisplayOption = waitableDriver.GetElementByCssSelector(integrationPage, "#RunUrlDisplayType input[type='radio'][value='Mobile']", false);
			FrameworkUnitTestAssertion.AssertNotNull(mobileDisplayOption, "Mobile Display radio button option not found.");
			flow.Add("MobileDisplayOption", mobileDisplayOption);

			IWebElement tabletDisplayOption = waitableDriver.GetElementByCssSelector(integrationPage, "#RunUrlDisplayType input[type='radio'][value='Tablet']", false);
			FrameworkUnitTestAssertion.AssertNotNull(tabletDisplayOption, "Tablet Display radio button option not found.");
			flow.Add("TabletDisplayOption", tabletDisplayOption);

			IWebElement autoSizeOption = waitableDriver.GetElementByCssSelector(integrationPage, "#Size input[type='radio'][value='Auto']", false);
			FrameworkUnitTestAssertion.AssertNotNull(autoSizeOption, "Auto Size radio button option not found.");
			flow.Add("AutoSizeOption", autoSizeOption);

			IWebElement specifySizeOption = waitableDriver.GetElementByCssSelector(integrationPage, "#Size input[type='radio'][value='Specify']", false);
			FrameworkUnitTestAssertion.AssertNotNull(specifySizeOption, "Specify Size radio button option not found.");
			flow.Add("SpecifySizeOption", specifySizeOption);

			IWebElement maximumOption = waitableDriver.GetElementByCssSelector(integrationPage, "#Size input[type='radio'][value='Maximum']", false);
			FrameworkUnitTestAssertion.AssertNotNull(maximumOption, "Maximum Size radio button option not found.");
			flow.Add("MaximumSizeOption", maximumOption);

			IWebElement locationDropDown = waitableDriver.GetElementByCssSelector(integrationPage, "#Location #listbox_locations", false);
			FrameworkUnitTestAssertion.AssertNotNull(locationDropDown, "Location drop down option not found.");
			flow.Add("LocationOption", locationDropDown);

			IWebElement showBackgrounOption = waitableDriver.GetElementByCssSelector(integrationPage, "#div_Options input[type='checkbox'][id='Background']", false);
			FrameworkUnitTestAssertion.AssertNotNull(showBackgrounOption, "Show Background check box option not found.");
			flow.Add("ShowBackgroundOption", showBackgrounOption);

			IWebElement showSmallTopBarOption = waitableDriver.GetElementByCssSelector(integrationPage, "#div_Options input[type='checkbox'][id='ShowSmallTopBar']", false);
			FrameworkUnitTestAssertion.AssertNotNull(showSmallTopBarOption, "Show Small Top Bar check box option not found.");
			flow.Add("ShowSmallTopBarOption", showSmallTopBarOption);

			IWebElement showBorderOption = waitableDriver.GetElementByCssSelector(integrationPage, "#div_Options input[type='checkbox'][id='Border']", false);
			FrameworkUnitTestAssertion.AssertNotNull(showBorderOption, "Show Border check box option not found.");
			flow.Add("ShowBorderOption", showBorderOption);

			IWebElement generateUiCodeButton = waitableDriver.UntilWithoutTimeout(driver1 => integrationPage.FindElement(By.Id("generateUrl")));
			FrameworkUnitTestAssertion.AssertNotNull(generateUiCodeButton, "Generate UI Code button not found.");
			flow.Add("GenerateUiCodeButton", generateUiCodeButton);

			// Auto-restart is the last lookup and appears only in this dictionary. Reading this
			// key from the page variant's result would throw KeyNotFoundException, because the
			// Dictionary indexer throws on a missing key.
			IWebElement autoRestartOption = waitableDriver.GetElementByCssSelector(integrationPage, "#AutoRestart input[type='checkbox'][id='AutoRestartOnComplete']", false);
			FrameworkUnitTestAssertion.AssertNotNull(autoRestartOption, "Auto Restart check box option not found.");
			flow.Add("AutoRestartOption", autoRestartOption);

			// The assertions run before this return, so a returned dictionary has all 13 keys set,
			// each to an element that was not null when it was found.
			return flow;
		}
	}
}
