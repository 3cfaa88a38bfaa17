/*
 * Logs in, opens a flow from the designer folder tree, runs it, and checks each hyperlink button
 * on the form the flow shows. For most buttons the test clicks the link, moves driver focus to the
 * newly opened window, checks its address, and then returns to the parent window using the handle
 * saved at the start. Other steps check visibility and enabled state driven by a textbox, keyboard
 * tab order, CSS formatting, and a link whose address comes from a value entered before Next. All
 * steps share one driver, one wait and one form handler, and they run in a fixed order through the
 * flow's form steps up to Finish.
 */
using System;
using System.Collections.Generic;
using JaltaTec.UnitTests.Tests.Design.Integration;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.Form_Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;


namespace JaltaTec.UnitTests.Web.Form_Controls.Actions
{
    /// <summary>
    /// NUnit fixture holding a single browser test. It needs Selenium settings and a reachable
    /// server, both read through helper classes.
    /// </summary>
    [TestFixture]
    public class OpenURLHyperLinkButtonControlWebTest
    {
        private List<string> oldWindowHandles;
        private List<string> newWindowHandles;
        static Action<RemoteWebDriver> axe = null;

        [OneTimeSetUp]
        public void Init()
        {
            // Runs once before any test in the fixture, so the Selenium setup is checked before a
            // driver is used.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void OpenURLHyperLinkButtonControlTest()
        {
            // The whole test runs inside this delegate, which receives the driver after the named
            // account is logged in. The trailing arguments are passed to the runner as they stand.
            WebTestRunner.LoginUserAndRunTest(delegate(RemoteWebDriver driver)
            {
                // One 60-second wait is shared by every lookup below and handed to the form
                // handler, so any element search can take up to a minute before failing.
                var waitCondition = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Get designer view url.
                string parentWindowHandler = driver.CurrentWindowHandle;
                // Base server address. The designer view address and the expected relative address
                // are both built from it, so the assertions follow whatever server the settings
                // name.
                string url = IntegrationSettings.GetSettings().DecisionsRemoteReachableUrl;
                // Built with a literal space in "Designer View". Later checks decode the browser's
                // address before comparing, so a %20 form in the browser still matches this
                // string.
                string designerViewUrl = string.Format("{0}/decisions/Primary/NoSL/?FolderId=65befdc4-c625-11e4-ab69-902b34ce825b&pageName=Designer View&forceformat=true", url);

                //Open flow.
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                // Navigation uses visible folder and flow names, so renaming any of these items in
                // the tree breaks the test at this point.
                folderTreeCommandHandler.Expand("Unit Tests")
                                        .Expand("UI Testing")
                                        .Click("Flow With Form Controls")
                                        .Execute();

                //Settings timeout, so the designer page loads completely.
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(5));
                
                //Search and Run
                WebElementHelper.SearchAndClickDesignerElement(driver, waitCondition, "OpenURLHyperLinkButton Control Test Flow");
                // Locates the Run Flow action of the flow selected above; clicking it starts the
                // flow whose form is tested.
                var element = WebElementHelper.GetBaseFlowActionElementByActionName(waitCondition, "Run Flow");
                element.Click();

                // Checked right after starting the run and before the form is looked up.
                WebElementHelper.CheckVisibility(waitCondition, "div#spinner");

                //Get the form control within specified url.
                var formWebElement = WebDriverExtender.GetElementByCssSelector(waitCondition, "div[showing=form]", false);
                // Stops here if no form is showing, because every later lookup searches inside
                // this element.
                FrameworkUnitTestAssertion.AssertNotNull(formWebElement, "Unable to find form.");

                //This sleep is meant to give the page some time to load up completely or else random error is thrown while automation the test.
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(2));

                // Handler bound to the form element and the shared wait; all control lookups below
                // go through it.
                FormControlCommandHandler formCommandHandler = new FormControlCommandHandler(waitCondition, formWebElement);

                //Absolute test.
                IWebElement absoluteHyperLinkButton = formCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(
                    "a.SilverHyperlinkButton", "Url Link within Absolute OpenUrlHyperLinkButton control not found.", "1765037f-24b0-4fb9-92d5-3afdb292ef2f", "Absolute OpenUrlHyperLinkButton control not found.");
                // After this call the driver points at the new window, so driver.Url is the
                // address the link opened.
                WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, absoluteHyperLinkButton);
                // Only a substring check, so any address on that host passes.
                FrameworkUnitTestAssertion.Assert(driver.Url.Contains("vendor.example"), "Expected URL from Absolute OpenUrlHyperLinkButton control doesn't match with the URL of the New Opened Window");
                // Closes the new window and switches back to the handle saved at the start;
                // without it the next lookup would search the wrong window.
                WebTestsHelper.CloseNewOpenedWindowAndFocusToParentWindow(driver, parentWindowHandler);

                //Relative test.
                IWebElement relativeHyperLinkButton = formCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(
                    "a.SilverHyperlinkButton", "Url Link within Relative OpenUrlHyperLinkButton control not found.", "613f3ea0-0a02-4cdd-8bea-84c77de6fc2d", "Relative OpenUrlHyperLinkButton control not found.");
                WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, relativeHyperLinkButton);
                string expectedRelativeURL = string.Empty;
                // Internet Explorer reports the address with a raw space, while other browsers
                // give %20. Both branches compare ignoring case, so "nosl" still matches a server
                // that returns "NoSL".
                if (driver.Capabilities.GetBrowserName().Equals("internet explorer", StringComparison.OrdinalIgnoreCase))
                {
                    expectedRelativeURL = url + "/decisions/Primary/nosl/?FolderId=43a5b706-3f49-11e4-bee1-902b3460db21&pageName=Designer View&ForceFormat=true&Chrome=TopBarOnly";
                    FrameworkUnitTestAssertion.Assert(driver.Url.Equals(expectedRelativeURL, StringComparison.InvariantCultureIgnoreCase),
                        "Fail :Expected URL '{0}' and actual URL '{1}'", expectedRelativeURL, driver.Url);
                }
                else
                {
                    // Same address as the other branch, with the space encoded as %20.
                    expectedRelativeURL = url + "/decisions/Primary/nosl/?FolderId=43a5b706-3f49-11e4-bee1-902b3460db21&pageName=Designer%20View&ForceFormat=true&Chrome=TopBarOnly";
                    FrameworkUnitTestAssertion.Assert(driver.Url.Equals(expectedRelativeURL, StringComparison.InvariantCultureIgnoreCase),
                        "Fail : Expected URL provided from Relative OpenUrlHyperLinkButton control doesn't match with the URL of the New Opened Window");
                }

                WebTestsHelper.CloseNewOpenedWindowAndFocusToParentWindow(driver, parentWindowHandler);

                //Data Name test.
                IWebElement dataNameHyperLinkButton = formCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(
                    "a.SilverHyperlinkButton", "Url Link within Data Name OpenUrlHyperLinkButton control not found.", "cf95bdf4-a740-42be-871b-c54cd49588ac", "Data Name OpenUrlHyperLinkButton control not found.");
                WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, dataNameHyperLinkButton);
                // Like the absolute case, this passes on any address that contains the host name.
                FrameworkUnitTestAssertion.Assert(driver.Url.Contains("vendor.example"),
                    "Expected URL from Data Name OpenUrlHyperLinkButton control doesn't match with the URL of the New Opened Window");
                WebTestsHelper.CloseNewOpenedWindowAndFocusToParentWindow(driver, parentWindowHandler);

                //Display Enable test
                IWebElement visibilityHyperLinkButton = formCommandHandler.GetSectionElementOfFormControlById(
                    "f634f853-2aa3-495f-a0e3-41c88d1f926a", "Hide Show OpenUrlHyperLinkButton control not found.");
                // Its enabled state is judged below by counting overlay divs inside this section.
                IWebElement enableDisableUrlHyperLinkButtonControl = formCommandHandler.GetSectionElementOfFormControlById(
                    "f0db043c-480c-451b-b593-9c9d6b3e34da", "Enable Disable OpenUrlHyperLinkButton control not found.");
                IWebElement visibilityTextboxInput = formCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(
                    "input[type='text']", "Visibility Textbox input not found.", "76c78e91-d03d-4d18-b2f8-63f4ef1e628c", "Visibility Textbox control not found.");
                // Typing "admin" should make the hide/show control visible and leave the
                // enable/disable control without an overlay.
                visibilityTextboxInput.SendKeys("admin");

                //This sleep is needed here to ensure all new notifications are sent to client side before we continue checking the values.
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
                // Read after the pause so the visibility rule triggered by the typed text has
                // reached the page.
                FrameworkUnitTestAssertion.Assert(visibilityHyperLinkButton.Displayed, "Hide Show OpenUrlHyperLinkButton control is expected to be visible, but is not visible.");
                // Zero div.ControlOverlay elements inside the control is taken to mean it is
                // enabled.
                var disabledInnerElements = waitCondition.UntilWithoutTimeout(d => enableDisableUrlHyperLinkButtonControl.FindElements(By.CssSelector("div.ControlOverlay")));
                FrameworkUnitTestAssertion.Assert(disabledInnerElements.Count == 0, "Enable Disable OpenUrlHyperLinkButton control is expected to be enabled, but is disabled.");
                // Backspace leaves "admi", which should flip both rules: the hide/show control
                // hidden and the other control covered by one overlay.
                visibilityTextboxInput.SendKeys(Keys.Backspace);

                //This sleep is needed here to ensure all new notifications are sent to client side before we continue checking the values.
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
                FrameworkUnitTestAssertion.Assert(!visibilityHyperLinkButton.Displayed, "Hide Show OpenUrlHyperLinkButton control is expected to be hidden, but is visible.");
                var enabledInnerElements = waitCondition.UntilWithoutTimeout(d => enableDisableUrlHyperLinkButtonControl.FindElements(By.CssSelector("div.ControlOverlay")));
                // Exactly one overlay is expected; a count of two would also fail this check.
                FrameworkUnitTestAssertion.Assert(enabledInnerElements.Count == 1, "Enable Disable OpenUrlHyperLinkButton control is expected to be disabled, but is enabled.");

                //Tab index Test
                IWebElement tabIndexHyperLinkButton = formCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(
                    "a.SilverHyperlinkButton", "Url Link within Bad Input OpenUrlHyperLinkButton control not found.", "ef93b4c3-a9fd-40a1-87d2-35f75a770d10", "Bad Input OpenUrlHyperLinkButton control not found.");

                //Tab test
                driver.Keyboard.PressKey(Keys.Tab);
                // Compares the focused element with the link found above. The first Tab from the
                // current focus is expected to land on that link.
                bool badInputOpenUrlHyperLinkButton = driver.SwitchTo().ActiveElement().Equals(tabIndexHyperLinkButton);
                FrameworkUnitTestAssertion.Assert(badInputOpenUrlHyperLinkButton, "Bad Input OpenUrlHyperLinkButton control does not have focus on tabbing in.");
                // A second Tab must move focus off the link, proving it holds a single tab stop.
                driver.Keyboard.PressKey(Keys.Tab);
                badInputOpenUrlHyperLinkButton = driver.SwitchTo().ActiveElement().Equals(tabIndexHyperLinkButton);
                FrameworkUnitTestAssertion.Assert(!badInputOpenUrlHyperLinkButton, "Bad Input OpenUrlHyperLinkButton control does not lose focus on tabbing out.");

                //Bad Input Test
                WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, tabIndexHyperLinkButton);
                // The link is clicked even though its input is bad; the opened window must still
                // have a non-empty address.
                FrameworkUnitTestAssertion.Assert(!driver.Url.Equals(""), "Expected URL from Bad Input OpenUrlHyperLinkButton control doesn't match with the URL of the New Opened Window");
                // Decoded so the %20 in the browser's address becomes the space used in
                // designerViewUrl; a match means the bad input led to the designer view address.
                FrameworkUnitTestAssertion.Assert(WebTestsHelper.GetDecodedString(driver.Url).Equals(designerViewUrl),
                    "Expected URL from Bad Input OpenUrlButton control doesn't match with the URL of the Parent Window");

                //No Input Test
                IWebElement noInputHyperLinkButton = formCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(
                    "a.SilverHyperlinkButton", "Url Link within No Input OpenUrlHyperLinkButton control not found.", "9048cf1e-2a49-411f-9182-5de12d44676a", "No Input OpenUrlHyperLinkButton control not found.");
                // With no input the opened address is expected to equal the designer view address,
                // just as in the bad input case.
                WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, noInputHyperLinkButton);
                FrameworkUnitTestAssertion.Assert(WebTestsHelper.GetDecodedString(driver.Url).Equals(designerViewUrl),
                    "Expected URL from No Input OpenUrlHyperLinkButton control doesn't match with the URL of the New Opened Window");

                //Null Input Test
                IWebElement nullInputHyperLinkButton = formCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(
                    "a.SilverHyperlinkButton", "Url Link within Null Input OpenUrlHyperLinkButton control not found.", "4d546458-4d4c-4d0c-b2d7-d15d1e38d40e", "Null Input OpenUrlHyperLinkButton control not found.");
                // A null input is expected to behave the same as no input.
                WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, nullInputHyperLinkButton);
                FrameworkUnitTestAssertion.Assert(WebTestsHelper.GetDecodedString(driver.Url).Equals(designerViewUrl),
                    "Expected URL from Null Input OpenUrlHyperLinkButton control doesn't match with the URL of the New Opened Window");

                //Formatted Test
                IWebElement formattedInputHyperLinkButton = formCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(
                    "a.SilverHyperlinkButton", "Url Link within Formatted OpenUrlHyperLinkButton control not found.", "305c4ea2-8b7a-4c54-bd5d-2b54fabc3300", "Formatted OpenUrlHyperLinkButton control not found.");
                // The style checks run only when a link element was returned.
                if (formattedInputHyperLinkButton != null)
                {
                    // font-family is reported as a list of families, so the check looks for
                    // Georgia anywhere in it, ignoring case.
                    string fontFamily = formattedInputHyperLinkButton.GetCssValue("font-family");
                    FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(fontFamily) && fontFamily.IndexOf("Georgia", StringComparison.OrdinalIgnoreCase) != -1,
                        "Formatted OpenUrlHyperLinkButton control does not display the font in Georgia.");

                    // Computed colours come back in rgba form, so red is compared as "rgba(255, 0,
                    // 0, 1)".
                    string fontColor = formattedInputHyperLinkButton.GetCssValue("color");
                    FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(fontColor) && fontColor.Equals("rgba(255, 0, 0, 1)"),
                        "Formatted OpenUrlHyperLinkButton control does not display the font in Red color.");

                    // Browsers may report bold as the keyword or as its numeric weight, so both
                    // "bold" and "700" are accepted.
                    string fontWeight = formattedInputHyperLinkButton.GetCssValue("font-weight");
                    FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(fontWeight) && (fontWeight.Equals("700") || fontWeight.Equals("bold")),
                        "Formatted OpenUrlHyperLinkButton control does not display the font in bold.");

                    string fontStyle = formattedInputHyperLinkButton.GetCssValue("font-style");
                    FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(fontStyle) && fontStyle.Equals("italic"),
                        "Formatted OpenUrlHyperLinkButton control does not display the font in italic.");

                    // Compared exactly, so a value that adds colour or style parts after
                    // "underline" fails the check.
                    string fontDecoration = formattedInputHyperLinkButton.GetCssValue("text-decoration");
                    FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(fontDecoration) && fontDecoration.Equals("underline"),
                        "Formatted OpenUrlHyperLinkButton control does not display the font with underline decoration.");
                }

                //New Open Window Test
                IWebElement inputUrlTextBox = formCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(
                    "input[type='text']", "Input Url Textbox input not found.", "2b726ea3-4cda-4e0e-af30-6df975f175dd", "Input Url Textbox control not found.");
                // This address is the value the mapped link on the next form step is expected to
                // open.
                inputUrlTextBox.SendKeys("http://www.vendor.example");

                //This sleep is needed here to ensure all new notifications are sent to client side before we continue checking the values.
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
                // Found in the current step's form; clicking it moves the flow on, after which the
                // spinner is checked again.
                IWebElement nextButton = formCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(
                    "button[type='submit']", "Next button not found.", "445879e2-9573-4de7-a625-25483d1d957f", "Next button control not found.");
                nextButton.Click();
                WebElementHelper.CheckVisibility(waitCondition, "div#spinner");

                // Looked up after Next through the same handler, so it is searched in the form
                // element captured earlier.
                IWebElement mappedInputHyperLinkButton = formCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(
                    "a.SilverHyperlinkButton", "Url Link within Mapped OpenUrlHyperLinkButton control not found.", "fd6d2cbb-178d-4378-a9f9-519e61d63201", "Mapped OpenUrlHyperLinkButton control not found.");
                WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, mappedInputHyperLinkButton);
                // Passes when the opened window contains the host typed into the textbox before
                // Next.
                FrameworkUnitTestAssertion.Assert(driver.Url.Contains("vendor.example"), "Expected URL from Mapped OpenUrlHyperLinkButton control doesn't match with the URL of the New Opened Window");
                WebTestsHelper.CloseNewOpenedWindowAndFocusToParentWindow(driver, parentWindowHandler);

                //Finish
                IWebElement finishButton = formCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(
                    "button[type='submit']", "Finish button not found.", "2d6cc4f7-18e0-4ce5-9518-27f6830f9644", "Finish button control not found.");
                // Ends the flow; no assertion follows, so the test's outcome is settled by the
                // checks above.
                finishButton.Click();
            },
              null, true, null, "admin@vendor.example", "<password>");
        }

    }
}
