/*
 * Selenium checks for the integration details page: each routine sets options on the UI code
 * generator, clicks the generate button and compares the produced URL, embed tag or service text
 * with an expected string. The report and page routines nest: display format, then location and
 * size drop-downs, then checkbox combinations, and each level passes down a base URL and an
 * errorMsg that grows with every step. Every check relies on the shared element dictionary and on
 * the checkboxes' toggle state, which each routine presumes starts unchecked and either leaves
 * flipped or flips back. Service helpers find generated content by running jQuery through
 * IJavaScriptExecutor and polling with UntilWithoutTimeout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using System.Threading;
using System.Web;
using OpenQA.Selenium.Interactions.Internal;

namespace JaltaTec.UnitTests.Web
{
	public partial class ViewIntegrationDetailsWebTest
	{
		#region Asserts
		/// <summary>
		/// Assert combinations of Silverlight, HTML, Mobile and Tablet with and without the small top bar
		/// </summary>
		private void AssertUiFormUrlWithDisplayCombinationsForReport(string errorMsg, WebDriverWait waitableDriver, Dictionary<string, IWebElement> webElementsDictionary, string baseUrl, string partialUrlString, bool isUserAuth = false, bool isEmbedWebsite = false)
		{
			// The Dictionary indexer throws KeyNotFoundException, so the caller's dictionary must
			// hold every one of these keys.
			IWebElement silverlightDisplayOption = webElementsDictionary["SilverlightDisplayOption"];
			IWebElement htmlDisplayOption = webElementsDictionary["HtmlDisplayOption"];
			IWebElement tabletDisplayOption = webElementsDictionary["TabletDisplayOption"];
			IWebElement mobileDisplayOption = webElementsDictionary["MobileDisplayOption"];
			IWebElement generateUiCodeButton = webElementsDictionary["GenerateUiCodeButton"];
			IWebElement showSmallTopBarOption = webElementsDictionary["ShowSmallTopBarOption"];

			// Each Click toggles the checkbox, and the Chrome=Small expected here means the small
			// top bar must start unchecked; the second click per format then turns it back off.
			silverlightDisplayOption.Click();
			showSmallTopBarOption.Click();
			generateUiCodeButton.Click();
			// errorMsg is never reset, so each assertion's label includes every earlier step, e.g.
			// "X-Silverlight-Small Top Bar-Silverlight" for the second check.
			errorMsg += "-Silverlight-Small Top Bar";
			string url;
			// With isEmbedWebsite the same query string is expected wrapped in an embed tag with
			// full-size inline style; otherwise the bare URL is compared.
			if (isEmbedWebsite)
			{
				// The path segment picks the format: SL for Silverlight, H for HTML, M for Mobile,
				// T for Tablet, all under /Primary/.
				url = $"<embed src=\"{GetCurrentUserAuthenticationUrl(waitableDriver, $"{baseUrl}/Primary/SL/{partialUrlString}", isUserAuth)}&ForceFormat=true&Chrome=Small\" style=\"height:100%; width:100%;\"></embed>";
			}
			else
			{
				url = $"{GetCurrentUserAuthenticationUrl(waitableDriver, $"{baseUrl}/Primary/SL/{partialUrlString}", isUserAuth)}&ForceFormat=true&Chrome=Small";
			}
			AssertUiCodeGeneratedUrl(waitableDriver, url, errorMsg);

			// This click unchecks the small top bar again, so the expected chrome switches from
			// Small to Off.
			showSmallTopBarOption.Click();
			generateUiCodeButton.Click();
			errorMsg += "-Silverlight";
			if(isEmbedWebsite)
			{
				url = $"<embed src=\"{GetCurrentUserAuthenticationUrl(waitableDriver, $"{baseUrl}/Primary/SL/{partialUrlString}", isUserAuth)}&ForceFormat=true&Chrome=Off\" style=\"height:100%; width:100%;\"></embed>";
			}
			else
			{
				url = $"{GetCurrentUserAuthenticationUrl(waitableDriver, $"{baseUrl}/Primary/SL/{partialUrlString}", isUserAuth)}&ForceFormat=true&Chrome=Off";
			}
			AssertUiCodeGeneratedUrl(waitableDriver, url, errorMsg);

			htmlDisplayOption.Click();
			showSmallTopBarOption.Click();
			generateUiCodeButton.Click();
			errorMsg += "-HTML-Small Top Bar";
			if (isEmbedWebsite)
			{
				url = $"<embed src=\"{GetCurrentUserAuthenticationUrl(waitableDriver, $"{baseUrl}/Primary/H/{partialUrlString}", isUserAuth)}&ForceFormat=true&Chrome=Small\" style=\"height:100%; width:100%;\"></embed>";
			}
			else
			{
				url = $"{GetCurrentUserAuthenticationUrl(waitableDriver, $"{baseUrl}/Primary/H/{partialUrlString}", isUserAuth)}&ForceFormat=true&Chrome=Small";
			}
			AssertUiCodeGeneratedUrl(waitableDriver, url, errorMsg);

			showSmallTopBarOption.Click();
			generateUiCodeButton.Click();
			errorMsg += "-HTML";
			if (isEmbedWebsite)
			{
				url = $"<embed src=\"{GetCurrentUserAuthenticationUrl(waitableDriver, $"{baseUrl}/Primary/H/{partialUrlString}", isUserAuth)}&ForceFormat=true&Chrome=Off\" style=\"height:100%; width:100%;\"></embed>";
			}
			else
			{
				url = $"{GetCurrentUserAuthenticationUrl(waitableDriver, $"{baseUrl}/Primary/H/{partialUrlString}", isUserAuth)}&ForceFormat=true&Chrome=Off";
			}
			AssertUiCodeGeneratedUrl(waitableDriver, url, errorMsg);

			// Mobile gets no top bar toggle and its expected URL carries no Chrome parameter at
			// all, only ForceFormat=true.
			mobileDisplayOption.Click();
			generateUiCodeButton.Click();
			errorMsg += "-Mobile";
			if (isEmbedWebsite)
			{
				url = $"<embed src=\"{GetCurrentUserAuthenticationUrl(waitableDriver, $"{baseUrl}/Primary/M/{partialUrlString}", isUserAuth)}&ForceFormat=true\" style=\"height:100%; width:100%;\"></embed>";
			}
			else
			{
				url = $"{GetCurrentUserAuthenticationUrl(waitableDriver, $"{baseUrl}/Primary/M/{partialUrlString}", isUserAuth)}&ForceFormat=true";
			}
			AssertUiCodeGeneratedUrl(waitableDriver, url, errorMsg);

			// The small top bar is off again after the HTML pair, so this click turns it on for
			// the Tablet check and the next one turns it off.
			tabletDisplayOption.Click();
			showSmallTopBarOption.Click();
			generateUiCodeButton.Click();
			errorMsg += "-Tablet-Small Top Bar";
			if (isEmbedWebsite)
			{
				url = $"<embed src=\"{GetCurrentUserAuthenticationUrl(waitableDriver, $"{baseUrl}/Primary/T/{partialUrlString}", isUserAuth)}&ForceFormat=true&Chrome=Small\" style=\"height:100%; width:100%;\"></embed>";
			}
			else
			{
				url = $"{GetCurrentUserAuthenticationUrl(waitableDriver, $"{baseUrl}/Primary/T/{partialUrlString}", isUserAuth)}&ForceFormat=true&Chrome=Small";
			}
			AssertUiCodeGeneratedUrl(waitableDriver, url, errorMsg);

			showSmallTopBarOption.Click();
			generateUiCodeButton.Click();
			errorMsg += "-Tablet";
			if (isEmbedWebsite)
			{
				url = $"<embed src=\"{GetCurrentUserAuthenticationUrl(waitableDriver, $"{baseUrl}/Primary/T/{partialUrlString}", isUserAuth)}&ForceFormat=true&Chrome=Off\" style=\"height:100%; width:100%;\"></embed>";
			}
			else
			{
				url = $"{GetCurrentUserAuthenticationUrl(waitableDriver, $"{baseUrl}/Primary/T/{partialUrlString}", isUserAuth)}&ForceFormat=true&Chrome=Off";
			}
			AssertUiCodeGeneratedUrl(waitableDriver, url, errorMsg);
		}

		/// <summary>
		/// Runs the full location, size and checkbox matrix for the Silverlight, HTML and Tablet
		/// formats, or, when isMobileDisplay is set, a single Mobile check with only
		/// ForceFormat=true expected. Clicks go through the shared Actions builder rather than
		/// IWebElement.Click.
		/// </summary>
		private void AssertPageUrlWithDisplayCombinations(string errorMsg, WebDriverWait waitableDriver, Actions actions, Dictionary<string, IWebElement> webElementsDictionary, string baseUrl, string partialUrl, DisplaySize displaySize = DisplaySize.None, bool isUserAuthOption = false, bool isMobileDisplay = false)
		{
			IWebElement silverlightFormatOption = webElementsDictionary["SilverlightDisplayOption"];
			IWebElement htmlFormatOption = webElementsDictionary["HtmlDisplayOption"];
			IWebElement tabletFormatOption = webElementsDictionary["TabletDisplayOption"];
			IWebElement mobileFormatOption = webElementsDictionary["MobileDisplayOption"];
			IWebElement generateUiCodeButton = webElementsDictionary["GenerateUiCodeButton"];

			if (!isMobileDisplay)
			{
				actions.Click(silverlightFormatOption).Build().Perform();
				errorMsg += "-SilverLight";
				// The true argument makes the expected URLs carry ForceFormat=true.
				AssertPageUrlWithDropDownCombinations(errorMsg, waitableDriver, actions, webElementsDictionary, $"{baseUrl}/Primary/SL/{partialUrl}", true, isUserAuthOption, displaySize);

				actions.Click(htmlFormatOption).Build().Perform();
				errorMsg += "-HTML";
				AssertPageUrlWithDropDownCombinations(errorMsg, waitableDriver, actions, webElementsDictionary, $"{baseUrl}/Primary/H/{partialUrl}", true, isUserAuthOption, displaySize);

				actions.Click(tabletFormatOption).Build().Perform();
				errorMsg += "-Tablet";
				AssertPageUrlWithDropDownCombinations(errorMsg, waitableDriver, actions, webElementsDictionary, $"{baseUrl}/Primary/T/{partialUrl}", true, isUserAuthOption, displaySize);
			}
			else
			{
				actions.Click(mobileFormatOption).Build().Perform();
				generateUiCodeButton.Click();
				string url = $"{GetCurrentUserAuthenticationUrl(waitableDriver, $"{baseUrl}/Primary/M/{partialUrl}", isUserAuthOption)}&ForceFormat=true";
				AssertUiCodeGeneratedUrl(waitableDriver, url);
				// Switches the format back to HTML after the Mobile check, so the page is not left
				// in Mobile.
				actions.Click(htmlFormatOption).Build().Perform();
			}
		}

		/// <summary>
		/// Fixes one size mode per call, then cycles the location drop-down through seven values,
		/// generating and running the checkbox combinations for each, so each call makes 49 URL
		/// assertions.
		/// </summary>
		private void AssertPageUrlWithDropDownCombinations(string errorMsg, WebDriverWait waitableDriver, Actions actions, Dictionary<string, IWebElement> webElementsDictionary, string url, bool isForceFormat = false,
								bool isUserAuthenticationSelected = false, DisplaySize displaySize = DisplaySize.None)
		{
			IWebElement autoSizeRadioButton = webElementsDictionary["AutoSizeOption"];
			IWebElement maximumSizeRadioButton = webElementsDictionary["MaximumSizeOption"];
			IWebElement specifySizeRadioButton = webElementsDictionary["SpecifySizeOption"];
			IWebElement generateUiCodeButton = webElementsDictionary["GenerateUiCodeButton"];
			IWebElement locationDropDown = webElementsDictionary["LocationOption"];
			SelectElement locationDropDownSelectElement = new SelectElement(locationDropDown);
			locationDropDownSelectElement.SelectByValue("Center");
			// The size query stays empty for DisplaySize.None, where no radio button is clicked,
			// and for Auto, so only Maximum and Specify add SizeX and SizeY.
			string sizeQueryString = string.Empty;
			string sizeQueryStringsErrorMessage = string.Empty;
			// select one of three radio buttons based on DisplaySize value
			if (displaySize == DisplaySize.Auto)
			{
				sizeQueryStringsErrorMessage = "Auto";
				actions.Click(autoSizeRadioButton).Build().Perform();
			}
			else if (displaySize == DisplaySize.Maximum)
			{
				sizeQueryStringsErrorMessage = "Maximum";
				actions.Click(maximumSizeRadioButton).Build().Perform();
				// Maximum is expected as percentages, e.g. "&SizeX=100%&SizeY=100%".
				sizeQueryString = "&SizeX=100%&SizeY=100%";
			}
			else if (displaySize == DisplaySize.Specify)
			{
				sizeQueryStringsErrorMessage = "Specify";
				actions.Click(specifySizeRadioButton).Build().Perform();
				// The same "50" values typed into the size fields must reappear in the expected
				// query, giving "&SizeX=50&SizeY=50".
				SpecifyDisplaySize(waitableDriver, "50", "50");
				sizeQueryString = $"&SizeX={"50"}&SizeY={"50"}";

			}
			// Center is selected again after the size radio button is clicked, before the first
			// generation.
			locationDropDownSelectElement.SelectByValue("Center");
			generateUiCodeButton.Click();
			// The size label is appended at each location, so with Maximum the trail reads
			// "-Center-Maximum-TopLeft-Maximum" and so on.
			errorMsg += "-Center-" + sizeQueryStringsErrorMessage;
			AssertPageUrlWithDisplayOptionCheckboxCombinations(errorMsg, waitableDriver, actions, webElementsDictionary, "&Location=Center", url, isForceFormat, isUserAuthenticationSelected, sizeQueryString);

			locationDropDownSelectElement.SelectByValue("TopLeft");
			generateUiCodeButton.Click();
			errorMsg += "-TopLeft-" + sizeQueryStringsErrorMessage;
			AssertPageUrlWithDisplayOptionCheckboxCombinations(errorMsg, waitableDriver, actions, webElementsDictionary, "&Location=TopLeft", url, isForceFormat, isUserAuthenticationSelected, sizeQueryString);

			locationDropDownSelectElement.SelectByValue("TopCenter");
			generateUiCodeButton.Click();
			errorMsg += "-TopCenter-" + sizeQueryStringsErrorMessage;
			AssertPageUrlWithDisplayOptionCheckboxCombinations(errorMsg, waitableDriver, actions, webElementsDictionary, "&Location=TopCenter", url, isForceFormat, isUserAuthenticationSelected, sizeQueryString);

			locationDropDownSelectElement.SelectByValue("TopRight");
			generateUiCodeButton.Click();
			errorMsg += "-TopRight-" + sizeQueryStringsErrorMessage;
			AssertPageUrlWithDisplayOptionCheckboxCombinations(errorMsg, waitableDriver, actions, webElementsDictionary, "&Location=TopRight", url, isForceFormat, isUserAuthenticationSelected, sizeQueryString);

			locationDropDownSelectElement.SelectByValue("BottomLeft");
			generateUiCodeButton.Click();
			errorMsg += "-BottomLeft-" + sizeQueryStringsErrorMessage;
			AssertPageUrlWithDisplayOptionCheckboxCombinations(errorMsg, waitableDriver, actions, webElementsDictionary, "&Location=BottomLeft", url, isForceFormat, isUserAuthenticationSelected, sizeQueryString);

			locationDropDownSelectElement.SelectByValue("BottomRight");
			generateUiCodeButton.Click();
			errorMsg += "-BottomRight-" + sizeQueryStringsErrorMessage;
			AssertPageUrlWithDisplayOptionCheckboxCombinations(errorMsg, waitableDriver, actions, webElementsDictionary, "&Location=BottomRight", url, isForceFormat, isUserAuthenticationSelected, sizeQueryString);
			// Maximized is expected with no size parameters, so the size query is cleared even for
			// Maximum or Specify.
			sizeQueryString = "";
			locationDropDownSelectElement.SelectByValue("Maximized");
			generateUiCodeButton.Click();
			errorMsg += "-Maximized-" + sizeQueryStringsErrorMessage;
			AssertPageUrlWithDisplayOptionCheckboxCombinations(errorMsg, waitableDriver, actions, webElementsDictionary, "&Location=Maximized", url, isForceFormat, isUserAuthenticationSelected, sizeQueryString);
		}

		/// <summary>
		/// Assert Combinations of the simple checkboxes
		/// </summary>
		private void AssertPageUrlWithDisplayOptionCheckboxCombinations(string errorMsg, WebDriverWait waitableDriver, Actions actions, Dictionary<string, IWebElement> webElementsDictionary, string locationQueryStringParam, string url, bool isForceFormat = false, bool isUserAuthenticationSelected = false, string displaySizeQueryString = "")
		{
			// Walks the seven non-empty combinations of background, small top bar and border in an
			// order where each step changes one or two checkboxes, then unchecks all three; every
			// checkbox must be unchecked on entry.
			IWebElement generateUiCodeButton = webElementsDictionary["GenerateUiCodeButton"];
			IWebElement showBackgroundCheckbox = webElementsDictionary["ShowBackgroundOption"];
			IWebElement showSmallTopBarCheckbox = webElementsDictionary["ShowSmallTopBarOption"];
			IWebElement showBorderCheckbox = webElementsDictionary["ShowBorderOption"];
			String forceFormat = String.Empty;
			// ForceFormat sits right after the authenticated URL, followed by location, Chrome,
			// Background, Border and size, e.g.
			// "...&ForceFormat=true&Location=Center&Chrome=Off&Background=True&SizeX=100%&SizeY=100%".
			if (isForceFormat) forceFormat = "&ForceFormat=true";
			string keyUrl;

			actions.Click(showBackgroundCheckbox).Click(generateUiCodeButton).Build().Perform();
			// Chrome=Off is always present when the small top bar is off, while Background and
			// Border appear only when they are checked.
			keyUrl = $"{GetCurrentUserAuthenticationUrl(waitableDriver, url, isUserAuthenticationSelected)}{forceFormat}{locationQueryStringParam}&Chrome=Off&Background=True{displaySizeQueryString}";
			errorMsg += "-ShowBackgroundOption";
			AssertUiCodeGeneratedUrl(waitableDriver, keyUrl, errorMsg);

			// Unchecks background and checks small top bar, leaving only the top bar on.
			actions.Click(showBackgroundCheckbox).Click(showSmallTopBarCheckbox).Click(generateUiCodeButton).Build().Perform();
			keyUrl = $"{GetCurrentUserAuthenticationUrl(waitableDriver, url, isUserAuthenticationSelected)}{forceFormat}{locationQueryStringParam}&Chrome=Small{displaySizeQueryString}";
			errorMsg += "-ShowSmallTopBarOption";
			AssertUiCodeGeneratedUrl(waitableDriver, keyUrl, errorMsg);

			// Unchecks small top bar and checks border, leaving only the border on.
			actions.Click(showSmallTopBarCheckbox).Click(showBorderCheckbox).Click(generateUiCodeButton).Build().Perform();
			keyUrl = $"{GetCurrentUserAuthenticationUrl(waitableDriver, url, isUserAuthenticationSelected)}{forceFormat}{locationQueryStringParam}&Chrome=Off&Border=True{displaySizeQueryString}";
			errorMsg += "-ShowBorderOption";
			AssertUiCodeGeneratedUrl(waitableDriver, keyUrl, errorMsg);

			// Rechecks background alongside the border.
			actions.Click(showBackgroundCheckbox).Click(generateUiCodeButton).Build().Perform();
			keyUrl = $"{GetCurrentUserAuthenticationUrl(waitableDriver, url, isUserAuthenticationSelected)}{forceFormat}{locationQueryStringParam}&Chrome=Off&Background=True&Border=True{displaySizeQueryString}";
			errorMsg += "-ShowBackgroundOption-ShowBorderOption";
			AssertUiCodeGeneratedUrl(waitableDriver, keyUrl, errorMsg);

			// Unchecks border and checks small top bar, leaving background and top bar on.
			actions.Click(showBorderCheckbox).Click(showSmallTopBarCheckbox).Click(generateUiCodeButton).Build().Perform();
			keyUrl = $"{GetCurrentUserAuthenticationUrl(waitableDriver, url, isUserAuthenticationSelected)}{forceFormat}{locationQueryStringParam}&Chrome=Small&Background=True{displaySizeQueryString}";
			errorMsg += "-ShowBackgroundOption-ShowSmallTopBarOption";
			AssertUiCodeGeneratedUrl(waitableDriver, keyUrl, errorMsg);

			// Unchecks background and checks border, leaving top bar and border on.
			actions.Click(showBackgroundCheckbox).Click(showBorderCheckbox).Click(generateUiCodeButton).Build().Perform();
			keyUrl = $"{GetCurrentUserAuthenticationUrl(waitableDriver, url, isUserAuthenticationSelected)}{forceFormat}{locationQueryStringParam}&Chrome=Small&Border=True{displaySizeQueryString}";
			errorMsg += "-ShowSmallTopBarOption-ShowBorderOption";
			AssertUiCodeGeneratedUrl(waitableDriver, keyUrl, errorMsg);

			// Rechecks background, so all three are on.
			actions.Click(showBackgroundCheckbox).Click(generateUiCodeButton).Build().Perform();
			keyUrl = $"{GetCurrentUserAuthenticationUrl(waitableDriver, url, isUserAuthenticationSelected)}{forceFormat}{locationQueryStringParam}&Chrome=Small&Background=True&Border=True{displaySizeQueryString}";
			errorMsg += "-ShowBackgroundOption-ShowSmallTopBarOption-ShowBorderOption";
			AssertUiCodeGeneratedUrl(waitableDriver, keyUrl, errorMsg);
			// Clicking all three unchecks them without generating again, restoring the starting
			// state for the next location.
			actions.Click(showBackgroundCheckbox).Click(showSmallTopBarCheckbox).Click(showBorderCheckbox).Build().Perform();
		}

		/// <summary>
		///assert truth table service name
		/// </summary>
		private void AssertGeneratedApiServiceNameForTruthTable(WebDriverWait waitableDriver, string serviceName)
		{
			// The script returns the first font element under pre in #d_content whose trimmed text
			// equals serviceName; the name is passed as arguments[0], so quotes in it need no
			// escaping inside the script.
			IWebElement elementGeneratedCode = waitableDriver.UntilWithoutTimeout(
				 d =>
					{
						var js = d as IJavaScriptExecutor;
						// If the driver is not an IJavaScriptExecutor, js is null and the lambda
						// yields null instead of throwing.
						return js?.ExecuteScript("var name = arguments[0]; return $('#d_content pre font').filter(function(){return $.trim($(this).text())==name})[0]", serviceName) as IWebElement;
					});
			FrameworkUnitTestAssertion.AssertNotNull(elementGeneratedCode, $"Unable to find element with {serviceName} as text.");
		}
		#endregion

		#region Utilities
		/// <summary>
		/// Utility to get authId from generated URL
		/// </summary>
		private string GetAuthIdFromGeneratedUrlForService(WebDriverWait waitableDriver, IWebElement integrationPage)
		{
			// Finds the same generated-URL element as the GET/POST check and hands it to
			// GetAuthIdFromUri.
			IWebElement element = GetPostOrGetUrlElementForService(waitableDriver, integrationPage);
			return GetAuthIdFromUri(element);
		}

		/// <summary>
		/// Utility to Assert Get url
		/// </summary>
		private void AssertGetOrPostUrlForService(WebDriverWait waitableDriver, IWebElement parentElement, string urlToAssert, string errorMsg = "")
		{
			IWebElement getUrlElement = GetPostOrGetUrlElementForService(waitableDriver, parentElement);
			string actualUrl = getUrlElement.Text;
			// The check passes whenever the element text contains urlToAssert, so surrounding text
			// in the element is tolerated; errorMsg is prefixed with no separator.
			FrameworkUnitTestAssertion.Assert(actualUrl.Contains(urlToAssert) || actualUrl.Equals(urlToAssert), $"{errorMsg}Get url does not match expected url." +
				$"Expected url:{urlToAssert} but Actual is:{actualUrl}");
		}
		/// <summary>
		/// Uses selenium wait until statement to wait until the element containing the generated url is found.
		/// </summary>
		private IWebElement GetPostOrGetUrlElementForService(WebDriverWait waitableDriver, IWebElement parentElement)
		{
			// Pauses a fixed 500 ms before the polling wait starts.
			Thread.Sleep(500);
			var getUrlElement = waitableDriver.UntilWithoutTimeout(
				d =>
				{
					var js = d as IJavaScriptExecutor;
					// Takes the first div nested two levels inside div#selectedService as the
					// element that holds the generated URL.
					return js?.ExecuteScript("return $('div#selectedService div div')[0]") as IWebElement;
				});
			FrameworkUnitTestAssertion.AssertNotNull(getUrlElement, "Element containing the generated url not found.");
			return getUrlElement;
		}

		/// <summary>
		/// Assert Service name
		/// </summary>
		private void AssertGeneratedApiServiceNameForService(WebDriverWait waitableDriver, string serviceName)
		{
			IWebElement elementGeneratedCode = waitableDriver.UntilWithoutTimeout(
				 d =>
				 {
					 var js = d as IJavaScriptExecutor;
					 // Matches on the trimmed text of spans under #selectedService, so whitespace
					 // around the name is ignored but the rest must be exact.
					 return js?.ExecuteScript("var name = arguments[0]; return $('#selectedService span').filter(function(){return $.trim($(this).text())==name})[0]", serviceName) as IWebElement;
				 });
			FrameworkUnitTestAssertion.AssertNotNull(elementGeneratedCode, $"Unable to find element with {serviceName} as text.");
		}

		/// <summary>
		/// Asser that all vlues for query params exist in generated content.
		/// </summary>
		private void AssertGeneratedElementsInContentForService(WebDriverWait waitableDriver, IWebElement integrationPage, params string[] parameters)
		{
			var element = waitableDriver.UntilWithoutTimeout(
					 d =>
						{
							var js = d as IJavaScriptExecutor;
							// Picks the first child of the element that follows an h2 inside a div
							// of #selectedService, i.e. the block under the content heading.
							return js?.ExecuteScript($"return $('#selectedService div').children('h2').next().children()[0]", integrationPage) as IWebElement;
						});
			FrameworkUnitTestAssertion.AssertNotNull(element, $"Generated content not found.");
			// After entity decoding, line breaks and braces are removed, so expected values should
			// be written without braces; spaces are kept here.
			string html = HttpUtility.HtmlDecode(element.GetAttribute("innerHTML")).Replace("\r\n", string.Empty).Replace("{", string.Empty).Replace("}", string.Empty);
			// All returns true for an empty parameter list, so calling with no parameters only
			// checks that the element exists.
			FrameworkUnitTestAssertion.Assert(parameters.All(html.Contains), $"The generated elements in the content does not match the expected elements.");
		}

		private void AssertGeneratedElementsInContentForService(IWebElement postDataElement, params string[] parameters)
		{
			FrameworkUnitTestAssertion.AssertNotNull(postDataElement, $"Generated content not found.");
			// This overload also strips "<br>" and every space, so expected parameters must omit
			// spaces: "{ &quot;a&quot;: 1 }" decodes to "{ \"a\": 1 }" and becomes "\"a\":1".
			string html = HttpUtility.HtmlDecode(postDataElement.GetAttribute("innerHTML")).Replace("\r\n", string.Empty)
					.Replace("{", string.Empty).Replace("}", string.Empty).Replace("<br>", string.Empty).Replace(" ", string.Empty);
			FrameworkUnitTestAssertion.Assert(parameters.All(html.Contains), $"The generated elements in the content does not match the expected elements.");

		}
		#endregion
	}
}
