namespace JaltaTec.UnitTests.Web.Form_Controls.DataControls
{
	#region USING

	using global::JaltaTec.UnitTests.Web;
	using global::JaltaTec.UnitTests.Web.Extenders;
	using TorveNor.Utilities.FrameworkUnitTests;
	using global::JaltaTec.UnitTests.Tests.Design.Integration;
	using NUnit.Framework;
	using OpenQA.Selenium;
	using OpenQA.Selenium.Remote;
	using OpenQA.Selenium.Support.UI;
	using System;
	using System.Threading;
	#endregion

	[TestFixture]
	public class HTMLDisplayControlWebTest
	{
		#region SETUP

		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		#endregion

		/// <summary>
		/// It test the HTML Display Control which display html content.
		/// </summary>
		[Test]
		public void HtmlDisplayControlTest()
		{
			// Runs the body after logging in and logs out afterwards, so the test needs a
			// reachable, configured Selenium setup, checked once in Init.
			WebTestRunner.LoginUserAndRunTest(
			driver =>
				{
					var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

					// Kept so each opened window can be closed and control returned to the form
					// window.
					string parentWindowHandle = driver.CurrentWindowHandle;
					string decisionsRemoteReachableUrl = IntegrationSettings.GetSettings().DecisionsRemoteReachableUrl;

					#region Execute Flow form  which contains the Control "Html Display" with different properties like change visibility,set enabled/disabled,TabIn and TabOut, Font-style, and Display Content in New Window.

					var commandHandler = new FolderTreeCommandHandler(driver);
					commandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();
					
					WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "HTML Display Flow");

					var exceFlowElement = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
					exceFlowElement.Click();

					// Wait till form is load.
					WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
					// The form is counted as loaded only once a div marked showing=form is
					// present.
					var visibleForm = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div[showing=form]");
					FrameworkUnitTestAssertion.AssertNotNull(visibleForm, "'Html display form' is not loaded.");
					var absoluteUrlHtmlDisplaySectionId = "ecf12e9b-428e-48fd-bd89-4348f9f64110";
					var relativeUrlHtmlDisplaySectionId = "b6bd464c-8da7-4f00-9264-81bd7ddf4498";

					// Set Focus on visibility textbox.
					var visibilityTextbox = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#80fa1a61-4f9b-4728-b18a-02c6fba24c5f input[type='text']");
					// Looked up once and reused for both overlay checks, so the section must not
					// be re-rendered between them.
					var relativeUrlHtmlDisplaySection = WebDriverExtender.GetElementById(waitableDriver, relativeUrlHtmlDisplaySectionId);
					visibilityTextbox.SendKeys("admin");
					// Gives the form a moment to apply the typed value before the read-back loop
					// starts.
					Thread.Sleep(TimeSpan.FromSeconds(1));

					// Wait untill set-visibility textbox is not able to set the value "admin".
					var result1 =
						WebDriverExtender.UntilWithoutTimeout(
							waitableDriver,
							(d) =>
							{
								var ijsExecutor = d as IJavaScriptExecutor;
								if (ijsExecutor == null) return null;
								var @return = ijsExecutor.ExecuteScript("return $('section#80fa1a61-4f9b-4728-b18a-02c6fba24c5f input[type=\"text\"]').val()");
								// Typing can be lost while the form is still binding, so the value
								// is read back through jQuery and the keys are sent again on each
								// poll until the box holds "admin"; returning null keeps the wait
								// polling.
								if (Convert.ToString(@return) == "admin")
								{
									return "Done";
								}
								else
								{
									// The textbox is looked up again before retyping so a
									// re-rendered input does not leave a stale element reference.
									visibilityTextbox = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#80fa1a61-4f9b-4728-b18a-02c6fba24c5f input[type='text']");
									visibilityTextbox.SendKeys("admin");
	
									return null;
								}
							});

					FrameworkUnitTestAssertion.AssertNotNull(result1, "Unable to perform send keys on visibilityTextbox");

					// Check visibility for 'Absolute URL Html Display'.
					object result2 = driver.ExecuteScript(string.Format("return $('section#{0}').css('visibility')" , absoluteUrlHtmlDisplaySectionId));
	                
		            FrameworkUnitTestAssertion.Assert(Convert.ToString(result2) == "visible", string.Format("Fail : 'Absolute URL HTML Display' expected to be visible but it is hide."));
	                
					// Check 'Relative URL Html Display' is in enabled mode.
		            var overlays = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d => relativeUrlHtmlDisplaySection.FindElements(By.ClassName("ControlOverlay")));
					// An overlay element with class "ControlOverlay" inside the section is how a
					// disabled control is detected, so zero overlays means enabled and exactly one
					// means disabled.
					FrameworkUnitTestAssertion.Assert(overlays.Count == 0, string.Format("Fail : 'Relative URL Html Display' control is expected to be enabled, but it is disabled."));
					
					// Make visibility false.
					visibilityTextbox.SendKeys(Keys.Backspace);

		           	// Wait for visibility to be effective.
					Thread.Sleep(TimeSpan.FromSeconds(1));
					
					// Check visibility for 'Absolute URL Html Display'.
					result2 = driver.ExecuteScript(string.Format("return $('section#{0}').css('visibility')" , absoluteUrlHtmlDisplaySectionId));
		           	// The hidden state is checked as "collapse", not "hidden", so a control that
		           	// is hidden any other way fails here.
		           	FrameworkUnitTestAssertion.Assert(Convert.ToString(result2) == "collapse", string.Format("Fail : 'Absolute URL HTML Display' expected to be invisible but it is visible."));
				
		            // Check 'Relative URL Html Display' is in disabled mode.
					overlays = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d => relativeUrlHtmlDisplaySection.FindElements(By.ClassName("ControlOverlay")));
					// The same textbox value drives both controls: with "admin" removed the
					// absolute section collapses and the relative section gets its overlay, so
					// both checks depend on the single Backspace above.
					FrameworkUnitTestAssertion.Assert(overlays.Count == 1, string.Format("Fail : 'Relative URL Html Display' control is expected to be disable , but it is enabled."));
	                
	                // Again set visibilty 0 to 1.
		           	visibilityTextbox.Clear();
					visibilityTextbox.SendKeys("admin");

		           	// Wait for visibility to be effective.
					Thread.Sleep(TimeSpan.FromSeconds(1));

		            // Get AnchorControls.
					var absolutePathHtmlElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, string.Format("section#{0} a", absoluteUrlHtmlDisplaySectionId));
					var relativePathHtmlElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, string.Format("section#{0} a", relativeUrlHtmlDisplaySectionId));
		           					
		           	// Checking TabIn and TabOut Event of Control is effective or not for 'absolute url' and 'relative url' html display controls.
					driver.Keyboard.PressKey(Keys.Tab);
		            var isFocus = driver.SwitchTo().ActiveElement().Equals(absolutePathHtmlElement);
		            FrameworkUnitTestAssertion.Assert(isFocus, "Fail : 'Absolute URL HTML Display Anchor' element does not get focus on tab in.");
					driver.Keyboard.PressKey(Keys.Tab);
		            isFocus = driver.SwitchTo().ActiveElement().Equals(relativePathHtmlElement);
		            FrameworkUnitTestAssertion.Assert(isFocus, "Fail : 'Relative URL HTML Display Anchor' element does not get focus on tab in.");
					// No Tab is pressed between the previous check and this one, so this only
					// confirms the absolute anchor is no longer the active element after focus
					// moved to the relative anchor.
					isFocus = driver.SwitchTo().ActiveElement().Equals(absolutePathHtmlElement);
		            FrameworkUnitTestAssertion.Assert(!isFocus, "Fail : 'Absolute URL HTML Display Anchor' element does not lost focus on tab out.");
					
					// Check font-style of "Formatted HTML Display" is applied correctly or not.
					var id = "2a8431f6-1e6e-41fd-bd3f-5037528e0c4e";
		            var anchorElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, string.Format("section#{0} a", id));
					var fontFamily = anchorElement.GetCssValue("font-family");
					// Browsers report font-family with or without quotes around multi-word names,
					// so both forms are accepted; likewise bold may come back as "bold" or "700".
					FrameworkUnitTestAssertion.Assert(fontFamily.Equals("'Comic Sans MS'") || fontFamily.Equals("Comic Sans MS"), string.Format("Fail : Expected font-family of 'Formatted Html Display' text is 'Comic Sans MS' but applied font-family is '{0}'." , fontFamily));
	                
	                // Check font size of crested Html Display Control.
		            string fontSize = anchorElement.GetCssValue("font-size");
	                FrameworkUnitTestAssertion.Assert(fontSize.Equals("11px"), string.Format("Fail : Expected 'Formatted Html Display' text size is '11px' but it is '{0}'" , fontSize));
		
		            // Check font style of crested Html Display Control.
					string fontStyle = anchorElement.GetCssValue("font-style");
	        	    FrameworkUnitTestAssertion.Assert(fontStyle.Equals("italic"), string.Format("Fail : Expected 'Formatted Html Display' text style is 'italic' but it is '{0}'" , fontStyle));
	                
	                // Check font weight of crested Html Display Control text is in bold.
					string fontWeight = anchorElement.GetCssValue("font-weight");
	        	    FrameworkUnitTestAssertion.Assert(fontWeight.Equals("bold") || fontWeight.Equals("700"), string.Format("Fail : 'Formatted Html Display' text should be in 'bold' , but it is in '{0}'" , fontWeight));
	                
	                // Check font color of crested Html Display Control text is in red.
					string fontColor = anchorElement.GetCssValue("color");
					// Computed colors come back in rgba form, so red is matched as "rgba(255, 0,
					// 0, 1)" rather than a name or hex value.
					FrameworkUnitTestAssertion.Assert(fontColor.Equals("rgba(255, 0, 0, 1)"), string.Format("Fail : 'Formatted Html Display' text should be in 'red' color , but it is in '{0}' color", fontColor));

		           	// Check weather he source attribute is opening in a new open window or not in case of "Absolute URL HTML Display" control.
		            WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, absolutePathHtmlElement);	
					// Only a substring is checked because the opened page may redirect or add a
					// path to the absolute address.
					FrameworkUnitTestAssertion.Assert(driver.Url.Contains("vendor.example"), string.Format("Fail : Expected URL from 'Absolute Url Html Display' control doesn't match with the URL of the New Opened Window. Expected url is 'vendor.example' but new window open in '{0}' url." , driver.Url));

	               	// Close the New Window ans shift focus to the parent window.
		            WebTestsHelper.CloseNewOpenedWindowAndFocusToParentWindow(driver,  parentWindowHandle);

					// Check URL of Html Display Source also for "Relative URL HTML Display" control.
		            WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, relativePathHtmlElement);	

					// Relative URL HTML Display's source is resolved against the server's base URL, so compare with the expected full URL.
					var expectedUrl = decisionsRemoteReachableUrl + "/decisions/Primary/NoSL/?FolderId=43a5b706-3f49-11e4-bee1-902b3460db21&pageName=Designer%20View&ForceFormat=true&Chrome=TopBarOnly";
					// The relative source must resolve to exactly the server's reachable base URL
					// plus this path, so any change to the query string or base URL setting fails
					// this equality check.
					FrameworkUnitTestAssertion.Assert(driver.Url.Equals(expectedUrl), string.Format("Fail : Expected URL from 'Relative Url Html Display' control doesn't match with the URL of the New Opened Window. Expected url is '{0}' but new window open in '{1}' url." , expectedUrl, driver.Url));
					
		            // Close the New Window ans shift focus to the parent window.
		            WebTestsHelper.CloseNewOpenedWindowAndFocusToParentWindow(driver,  parentWindowHandle);

					// Check Display Content in New Window Feature.
					var pageRedirectControlId = "97c8ae46-634d-4c5a-8e66-fbcc03f615f7";
		            // This anchor opens a window named "HtmlDisplayView", which is switched to by
		            // name rather than through the new-window helper.
		            var pageRedirectAnchorControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, string.Format("section#{0} a", pageRedirectControlId));
		            pageRedirectAnchorControl.Click();
		            // The fixed pause gives the named window time to open before switching to it;
		            // switching fails if it is not yet there.
		            Thread.Sleep(TimeSpan.FromSeconds(1));
		            // Switch driver to window by window handle.
					driver.SwitchTo().Window("HtmlDisplayView");
		            // Close the New Window ans shift focus to the parent window.
		            WebTestsHelper.CloseNewOpenedWindowAndFocusToParentWindow(driver, parentWindowHandle);
					
					#endregion

					#region Changing Enable Property of "Absolut URL HTML Display" Section And Check its State Is Effective Or Not.

					// Enabled Click Button.
					var enableClickButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, string.Format("section#{0} button", "45b99f66-5a48-43ba-b5b6-a85a3f07b312"));
					// Clicking this button reloads the form, so the spinner wait and form lookup
					// are repeated before anything else is searched.
					enableClickButton.Click();

					// Wait till form is load.
					WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
					visibleForm = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div[showing=form]");
					FrameworkUnitTestAssertion.AssertNotNull(visibleForm, "Fail : form not found.");
					
					// Check Relative URL Html Display control is disabled by calling "SetEnabled" node on Make Link Button click event.
					var id1 = "3237a210-6859-4f17-b030-5aca74b29b74";
					var anchorElement1 = WebDriverExtender.GetElementByCssSelector(waitableDriver, string.Format("section#{0} a", id1));

					// Check weather he source attribute is opening in a new open window or not in case of "Absolute URL HTML Display" control.
		            WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, anchorElement1);	

		            // Close the New Window ans shift focus to the parent window.
		            WebTestsHelper.CloseNewOpenedWindowAndFocusToParentWindow(driver, parentWindowHandle);

					#endregion

					#region Checking InLine Mode Of HTML Display Control
					// Check inline display mode of HTML Display Control is in effect or not.
					var sectionIdOfHtmlDisplayOfInlineMode = "70a59b87-4b61-49ef-9a47-be3608969094";
					// Polls until the inline iframe has a src attribute, since the iframe may not
					// be rendered yet; a null result keeps the wait going.
					var sourceValue = WebDriverExtender.UntilWithoutTimeout(waitableDriver, (d) =>
					{
						var ijsExecutor = d as IJavaScriptExecutor;
						if (ijsExecutor == null) return null;
						var @return = (string)ijsExecutor.ExecuteScript(string.Format("return $('section#{0} iframe').attr('src')", sectionIdOfHtmlDisplayOfInlineMode));
	
						return @return;
					});
					
					// Expected source.
					var expectedSource = "http://www.vendor.example";
					// Assert expected source.
					FrameworkUnitTestAssertion.Assert(sourceValue.Equals(expectedSource) , string.Format("Fail : Source attribute value not matched. Expected value is '{0}' but getting '{1}'", expectedSource, sourceValue));
	              
					#endregion
				});
		}
	}
}
