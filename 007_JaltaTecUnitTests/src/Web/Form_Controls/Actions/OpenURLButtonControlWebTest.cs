/*
 * Logs into the web UI, opens the flow folder, runs the OpenURLButton test flow and checks each
 * OpenURLButton variant on the form it shows. Every control is located through one
 * FormControlCommandHandler bound to that form, by a section id plus a CSS selector inside it. The
 * URL cases click a button, let the helper shift focus to the opened window, then assert on
 * driver.Url. The absolute, relative, data-name and mapped cases then close that window and return
 * to originalWindow. The steps must run in this order: typing into the visibility textbox, then
 * pressing Next and Finish, change which form and state later lookups see.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Design.Integration;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Form_Controls.Actions
{
    /// <summary>
    /// Contains test methods related to OpenURLButton form control
    /// </summary>
    [TestFixture]
    public class OpenURLButtonControlWebTest
    {
        private List<string> oldWindowHandles;
        private List<string> newWindowHandles;

        /// <summary>
        /// Gets the current test execution environment and sets up any test settings
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once before the fixture's tests, so the Selenium configuration check happens
            // before any browser login.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Test method for run the OpenURLButtonControlTest
        /// </summary>
        [Test]
        public void OpenURLButtonControlTest()
        {
            // The helper logs in and hands the lambda the driver that every step below uses.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // This single 60-second wait is shared by the element lookups below and by
                // formControlCommandHandler.
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // Captured before any button is clicked, so it names the form's window and is the
                // target each time a new window is closed.
                string originalWindow = driver.CurrentWindowHandle;
                string userURL = IntegrationSettings.GetSettings().DecisionsRemoteReachableUrl;
                string secondaryUrl = string.Format("{0}/decisions/Primary/NoSL/?FolderId=65befdc4-c625-11e4-ab69-902b34ce825b&pageName=Designer View&forceformat=true", userURL);

                // Navigate to required folder
                var folderTree = new FolderTreeCommandHandler(driver);
                // Execute performs the chained expand and click steps, and the fixed five-second
                // pause gives the folder contents time to load before the designer search.
                folderTree.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();
                Thread.Sleep(TimeSpan.FromSeconds(5));

                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "OpenURLButton Control Test Flow");

                // Running the flow shows a loading spinner, and CheckVisibility on it is used as
                // the wait for the form.
                var secondaryActionButton = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                secondaryActionButton.Click();
                WebElementHelper.CheckVisibility(wait, "div#spinner");

                // The running flow's form is found by its showing=form attribute, and the
                // assertion stops the test if it is absent.
                var formControl = WebDriverExtender.GetElementByCssSelector(wait, "div[showing=form]", false);
                FrameworkUnitTestAssertion.AssertNotNull(formControl, "Unable to find form.");
                Thread.Sleep(TimeSpan.FromSeconds(2));

                // Later lookups are scoped to this form; each takes a selector, a not-found
                // message, the section id and the section's not-found message.
                var formControlCommandHandler = new FormControlCommandHandler(wait, formControl);

                // The section id picks one control on the form, and its inner button is what gets
                // clicked.
                var urlButtonElementInAbsoluteOpenURLButton = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='button']", "Url Button within Absolute OpenURLButton control not found.", "6fff1fb5-ebc7-407c-abe0-c6974e29472f", "Absolute OpenURLButton control not found.");

                //// Test Case : Action1 - Absolute URL
                WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, urlButtonElementInAbsoluteOpenURLButton);
                // Only a substring check, so any path or query on that host passes.
                FrameworkUnitTestAssertion.Assert(driver.Url.Contains("vendor.example"), "Expected URL from Absolute OpenURLButton control doesn't match with the URL of the New Opened Window");
                // Focus must return to the form window, or the next section lookup would search
                // the opened page.
                WebTestsHelper.CloseNewOpenedWindowAndFocusToParentWindow(driver, originalWindow);


                var urlButtonElementInRelativeOpenURLButton = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='button']", "Url Button within Relative OpenURLButton control not found.", "a63a6254-6822-4cf3-a173-89f27727b05a", "Relative OpenURLButton control not found.");
                
                ////Test Case : Action2 - Relative URL
                WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, urlButtonElementInRelativeOpenURLButton);
                // Overwritten in both branches below.
                string expectedURLForRelativeURLTest = string.Empty;
                // The branches differ only in how the space in pageName appears: Internet Explorer
                // reports it raw, other browsers as %20. The comparison ignores case, so "nosl"
                // also matches "NoSL".
                if (driver.Capabilities.GetBrowserName().Equals("internet explorer", StringComparison.OrdinalIgnoreCase))
                {
                    expectedURLForRelativeURLTest = userURL + "/decisions/Primary/nosl/?FolderId=43a5b706-3f49-11e4-bee1-902b3460db21&pageName=Designer View&ForceFormat=true&Chrome=TopBarOnly";
                    FrameworkUnitTestAssertion.Assert(driver.Url.Equals(expectedURLForRelativeURLTest, StringComparison.InvariantCultureIgnoreCase), "Fail : Expected URL '{0}' and actual URL '{1}'", expectedURLForRelativeURLTest, driver.Url);
                }
                else
                {
                    expectedURLForRelativeURLTest = userURL + "/decisions/Primary/nosl/?FolderId=43a5b706-3f49-11e4-bee1-902b3460db21&pageName=Designer%20View&ForceFormat=true&Chrome=TopBarOnly";
                    FrameworkUnitTestAssertion.Assert(driver.Url.Equals(expectedURLForRelativeURLTest, StringComparison.InvariantCultureIgnoreCase), "Fail : [D - 07649] Open URL Buttton: The FolderPath or Flowpath appears in the URL of a relative URL on clicking on the Open URL Button." + "Expected URL '{0}' and actual URL '{1}'", expectedURLForRelativeURLTest, driver.Url);
                }
                
                WebTestsHelper.CloseNewOpenedWindowAndFocusToParentWindow(driver, originalWindow);

                // Data Name control, whose URL comes from a named data value rather than a
                // literal.
                var urlButtonElementInDataNameOpenURLButton = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='button']", "Url Button within Data Name OpenURLButton control not found.", "93253221-8946-4ead-bccb-47f614f4425b", "Data Name OpenURLButton control not found.");

                //// Test Case : Action3 - DataName URL
                WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver,urlButtonElementInDataNameOpenURLButton);
                FrameworkUnitTestAssertion.Assert(driver.Url.Contains("vendor.example"), "Expected URL from Data Name OpenURLButton control doesn't match with the URL of the New Opened Window");
                WebTestsHelper.CloseNewOpenedWindowAndFocusToParentWindow(driver, originalWindow);

                //// Test Case : Action4 - Hide / Show
                var hideShowUrlButtonControl = formControlCommandHandler.GetSectionElementOfFormControlById("b0404c06-024c-46e9-8a14-1f0afc70bac3", "Hide Show OpenURLButton control not found.");
                var enableDisableUrlButtonControl = formControlCommandHandler.GetSectionElementOfFormControlById("685828fa-f4ef-496c-80b6-44e7fd96b6f5", "Enable Disable OpenURLButton control not found.");
                var visibilityTextboxOfHideShowActionTestCase = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='text']", "Visibility Textbox input not found.", "c37176f0-df7c-4ba7-9190-0678a19ff128", "Visibility Textbox control not found.");
                // With "admin" typed, the Hide Show control must be displayed and the Enable
                // Disable control must have no overlay.
                visibilityTextboxOfHideShowActionTestCase.SendKeys("admin");
                // One-second pause so the form's rules react to the typed text before the state is
                // read.
                Thread.Sleep(TimeSpan.FromSeconds(1));
                FrameworkUnitTestAssertion.Assert(hideShowUrlButtonControl.Displayed, "Hide Show OpenUrlButton control is expected to be visible, but is not visible.");
                // The count of div.ControlOverlay elements inside the section serves as the
                // disabled flag: 0 means enabled.
                var disabledClasses = wait.UntilWithoutTimeout(d => enableDisableUrlButtonControl.FindElements(By.CssSelector("div.ControlOverlay")));
                FrameworkUnitTestAssertion.Assert(disabledClasses.Count == 0, "Enable Disable OpenUrlButton control is expected to be enabled, but is disabled.");

                // Backspace turns "admin" into "admi". The text is still non-empty, so the rule
                // depends on the exact value, and this should hide and disable the two controls.
                visibilityTextboxOfHideShowActionTestCase.SendKeys(Keys.Backspace);
                Thread.Sleep(TimeSpan.FromSeconds(1));
                FrameworkUnitTestAssertion.Assert(!hideShowUrlButtonControl.Displayed, "Hide Show OpenUrlButton control is expected to be hidden, but is visible.");

                // Re-queried after the change, with exactly one overlay expected for the disabled
                // state.
                disabledClasses = wait.UntilWithoutTimeout(d => enableDisableUrlButtonControl.FindElements(By.CssSelector("div.ControlOverlay")));
                FrameworkUnitTestAssertion.Assert(disabledClasses.Count == 1, "Enable Disable OpenUrlButton control is expected to be disabled, but is enabled.");

                var urlButtonElementInBadInputOpenURLButton = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='button']", "Url Button within Bad Input OpenUrlHyperLinkButton control not found.", "022006af-6e55-44c9-9662-1cb6e1a82584", "Bad Input OpenUrlHyperLinkButton control not found.");

                //// Test Case : Action5 - Bad Input
                driver.Keyboard.PressKey(Keys.Tab);
                // The focused element is compared with the located button through Equals.
                var hasFocusOnTabIn = driver.SwitchTo().ActiveElement().Equals(urlButtonElementInBadInputOpenURLButton);
                FrameworkUnitTestAssertion.Assert(hasFocusOnTabIn, "Bad Input OpenUrlButton control does not have focus on tabbing in.");
                driver.Keyboard.PressKey(Keys.Tab);
                var hasFocusOnTabOut = driver.SwitchTo().ActiveElement().Equals(urlButtonElementInBadInputOpenURLButton);
                FrameworkUnitTestAssertion.Assert(!hasFocusOnTabOut, "Bad Input OpenUrlButton control does not lose focus on tabbing out.");

                WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, urlButtonElementInBadInputOpenURLButton);
                // For bad input, the expected URL after decoding is the designer page in
                // secondaryUrl rather than an external site.
                FrameworkUnitTestAssertion.Assert(WebTestsHelper.GetDecodedString(driver.Url).Equals(secondaryUrl), "Expected URL from Bad Input OpenUrlButton control doesn't match with the URL of the Parent Window");

                var urlButtonElementInNoInputOpenURLButton = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='button']", "Url Button within No Input OpenUrlButton control not found.", "adb8c9f1-e9ae-4f1e-acc4-8378d50ef57c", "No Input OpenUrlButton control not found.");
                
                //// Test Case : Action6 - No Input
                WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, urlButtonElementInNoInputOpenURLButton);
                // An empty URL value is expected to give the same designer-page URL as bad input.
                FrameworkUnitTestAssertion.Assert(WebTestsHelper.GetDecodedString(driver.Url).Equals(secondaryUrl), "Expected URL from No Input OpenUrlButton control doesn't match with the URL of the Parent Window");

                var urlButtonElementInNullInputOpenURLButton = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='button']", "Url Button within Null Input OpenUrlButton control not found.", "a068dc80-0335-4fcb-b1c8-9fbcd24407e5", "Null Input OpenUrlButton control not found.");
                
                //// Test Case : Action7 - Null Input
                WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, urlButtonElementInNullInputOpenURLButton);
                // A null URL value is likewise expected to yield secondaryUrl.
                FrameworkUnitTestAssertion.Assert(WebTestsHelper.GetDecodedString(driver.Url).Equals(secondaryUrl), "Expected URL from Null Input OpenUrlButton control doesn't match with the URL of the Parent Window");

                //// Test Case : Action8 - Formatting
                var urlButtonElementInFormattedOpenURLButton = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='button']", "Url Button within Formatted OpenUrlButton control not found.", "eb5a0e3e-9ed0-4cc2-adbb-c52c29e8a944", "Formatted OpenUrlButton control not found.");

                // The null check keeps the style assertions from running on a missing element.
                if (urlButtonElementInFormattedOpenURLButton != null)
                {
                    // IndexOf with a case-insensitive match accepts a font stack such as "Georgia,
                    // serif".
                    var fontFamiliyCssValue = urlButtonElementInFormattedOpenURLButton.GetCssValue("font-family");
                    FrameworkUnitTestAssertion.Assert(
                         !string.IsNullOrEmpty(fontFamiliyCssValue) && fontFamiliyCssValue.IndexOf("Georgia", StringComparison.OrdinalIgnoreCase) != -1,
                         "Formatted OpenUrlHyperLinkButton control does not display the font in Georgia.");

                    var colorCssValue = urlButtonElementInFormattedOpenURLButton.GetCssValue("color");
                    // Computed colours are read back in rgba form, so red is compared as the exact
                    // string "rgba(255, 0, 0, 1)".
                    FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(colorCssValue) && colorCssValue.Equals("rgba(255, 0, 0, 1)"), "Formatted OpenUrlHyperLinkButton control does not display the font in Red color.");

                    var fontWeightCssValue = urlButtonElementInFormattedOpenURLButton.GetCssValue("font-weight");
                    // Both "700" and "bold" are accepted, since the computed weight may be
                    // reported either way.
                    FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontWeightCssValue) && (fontWeightCssValue.Equals("700") || fontWeightCssValue.Equals("bold")), "Formatted OpenUrlHyperLinkButton control does not display the font in bold.");

                    var fontStyleCssValue = urlButtonElementInFormattedOpenURLButton.GetCssValue("font-style");
                    FrameworkUnitTestAssertion.Assert(
                         !string.IsNullOrEmpty(fontStyleCssValue) && fontStyleCssValue.Equals("italic"),
                         "Formatted OpenUrlHyperLinkButton control does not display the font in italic.");

                    // Exact equality, so a value that carries extra parts such as a colour or line
                    // style would not match.
                    var textDecorationCssValue = urlButtonElementInFormattedOpenURLButton.GetCssValue("text-decoration");
                    FrameworkUnitTestAssertion.Assert(
                         !string.IsNullOrEmpty(textDecorationCssValue) && textDecorationCssValue.Equals("underline"),
                         "Formatted OpenUrlHyperLinkButton control does not display the font with underline decoration.");
                }

                var urlTextboxInputInputUrlActionSection = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='text']", "Input Url Textbox input not found.", "b6a7cd86-85ad-41fa-9cd1-795012d5e78c", "Input Url Textbox control not found.");
                // The URL typed here feeds the next form, and the Mapped case later expects it in
                // the opened window's URL.
                urlTextboxInputInputUrlActionSection.SendKeys("http://www.vendor.example");
                Thread.Sleep(TimeSpan.FromSeconds(1));

                var nextButtonElementInFormControl = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("button[type='submit']", "Next button not found.", "29f4858c-865b-4b72-9ba7-14762123afac", "Next button control not found.");
                // Next submits the first form, and the spinner check waits while the flow moves to
                // the form holding the Mapped button.
                nextButtonElementInFormControl.Click();
                WebElementHelper.CheckVisibility(wait, "div#spinner");

                var urlButtonElementInMappedOpenURLButton = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='button']", "Url Button within Mapped OpenUrlButton control not found.", "abe37504-b9ea-4299-ac8d-446c3d7dba2b", "Mapped OpenUrlButton control not found.");

                //// Test Case : Action9 - Map
                WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, urlButtonElementInMappedOpenURLButton);
                // Contains only, matching the host typed into the Input Url textbox.
                FrameworkUnitTestAssertion.Assert(driver.Url.Contains("vendor.example"), "Expected URL from Mapped OpenUrlButton control doesn't match with the URL of the New Opened Window");
                WebTestsHelper.CloseNewOpenedWindowAndFocusToParentWindow(driver, originalWindow);

                var finishButtonElementInFormControl = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("button[type='submit']", "Finish button not found.", "a30f73e8-2bac-4ef9-b4c1-b70230197549", "Finish button control not found.");
                // Finish submits the last form and ends the flow run.
                finishButtonElementInFormControl.Click();
            });
        }
    }
}
