using System;
using System.Collections.Generic;
using System.Threading;
using JaltaTec.UnitTests.Tests.Design.Integration;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Form_Controls.Actions
{
    /// <summary>
    /// Browser tests for the OpenURLImageButton control. Each case finds a control by its section
    /// id on the form of "OpenURLImageButton Control Test Flow", checks that it has an image
    /// source, then checks the address it opens. The cases share one form and one browser session,
    /// so they run in the order written, and each case must leave focus on the parent window for
    /// the next one.
    /// </summary>
    [TestFixture]
    public class OpenURLImageButtonControlWebTest
    {
        private List<string> oldWindowHandles, newWindowHandles;

        /// <summary>
        /// Runs once before any test in the fixture, so a machine without Selenium configured stops
        /// here rather than partway through a browser session.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void OpenURLImageButtonControlTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
                {
                    // Every wait through waitableDriver gives up after 60 seconds. Slow agents
                    // need this to be long enough for the flow to start and the form to render.
                    var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                    // Captured before any button opens a new window. The close helper switches
                    // back to this handle, and without it later cases would act on the popup.
                    string parentWindow = driver.CurrentWindowHandle;

                    //   Expand tree.(unit tests->>UI Testing
                    //   Navigate to "OpenURLImageButton Control Test Flow" Flow and click on Run Flow
                    var decisionsRemoteReachableUrl = IntegrationSettings.GetSettings().DecisionsRemoteReachableUrl;
                    // Built with a literal, unencoded space in "Designer View". It is only
                    // compared against decoded URLs (the bad, no and null input cases), so the
                    // spaces match there.
                    var parentFrameworkUrl = string.Format(
                        "{0}/decisions/Primary/NoSL/?FolderId=65befdc4-c625-11e4-ab69-902b34ce825b&pageName=Designer View&forceformat=true",
                        decisionsRemoteReachableUrl);

                    var ftch = new FolderTreeCommandHandler(driver);
                    // The folder path must exist in the test data. "Flow With Form Controls" holds
                    // the flow searched for below.
                    ftch.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();
                    // A fixed five-second pause after the folder click. It gives the designer time
                    // to list the folder's contents before the search step.
                    System.Threading.Thread.Sleep(TimeSpan.FromSeconds(5)); 

                    WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "OpenURLImageButton Control Test Flow");
                    var runFlowButton = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                    runFlowButton.Click();

                    // Wait until form is loaded
                    WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                    // Any lookup on the form below is scoped to this element through
                    // formControlHandler.
                    var formElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div[showing=form]", false);
                    FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find form.");
                    var formControlHandler = new FormControlCommandHandler(waitableDriver, formElement);

                    // START OF TEST CASE: OpenUrlImageButton Control with Absolute URL

                    // variable "openUrlImageButtonElementAbsoluteUrl" stores Url Button within Absolute OpenUrlImageButton control in the form.
                    var openUrlImageButtonElementAbsoluteUrl = formControlHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='image']", "Url Button within Absolute OpenUrlImageButton control not found.", "3fe392c8-34e4-4ba2-a86e-c17746c3a4a6", "Absolute OpenUrlImageButton control not found.");
                    // Only checks that src is present and not empty. It does not check that the
                    // image actually loaded.
                    AssertImageButtonImageSrc(openUrlImageButtonElementAbsoluteUrl, "Could not load Absolute OpenUrlImageButton control image source.");

                    // The absolute case is checked with a substring match on the host, so any path
                    // or query on that host passes.
                    WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, openUrlImageButtonElementAbsoluteUrl);
                    FrameworkUnitTestAssertion.Assert(driver.Url.Contains("vendor.example"), "Expected URL from Absolute OpenURLButton control doesn't match with the URL of the New Opened Window");
                    // Closes the popup and returns to parentWindow, so the next case finds its
                    // controls on the form again.
                    WebTestsHelper.CloseNewOpenedWindowAndFocusToParentWindow(driver, parentWindow);

                    // END OF TEST CASE: OpenUrlImageButton Control with Absolute URL

                    // START OF TEST CASE: OpenUrlImageButton Control with Relative URL

                    // variable "openUrlImageButtonElementRelativeUrl" stores Url Button within Relative OpenUrlImageButton control in the form.
                    var openUrlImageButtonElementRelativeUrl = formControlHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='image']", "Url Button within Relative OpenUrlImageButton control not found.", "1a64717d-36c6-4966-843a-4f6865909442", "Relative OpenUrlImageButton control not found.");
                    AssertImageButtonImageSrc(openUrlImageButtonElementRelativeUrl, "Could not load Relative OpenUrlImageButton control image source.");

                    WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, openUrlImageButtonElementRelativeUrl);
                    // The expected value differs by browser: the query has "Designer View" with a
                    // space for Internet Explorer and "Designer%20View" otherwise.
                    var relativeUrlOpened = string.Empty;
                    
                    // In IE11, relative URL will open without URL encoding, while it will open the URL with encoding in case of other browsers.
                    if (driver.Capabilities.GetBrowserName().Equals("internet explorer", StringComparison.OrdinalIgnoreCase))
                    {
                        relativeUrlOpened = decisionsRemoteReachableUrl + "/decisions/Primary/nosl/?FolderId=43a5b706-3f49-11e4-bee1-902b3460db21&pageName=Designer View&ForceFormat=true&Chrome=TopBarOnly";
                        // On Internet Explorer the actual URL is decoded before a case-insensitive
                        // comparison. This matches the unencoded expected value.
                        FrameworkUnitTestAssertion.Assert(WebTestsHelper.GetDecodedString(driver.Url).Equals(relativeUrlOpened, StringComparison.InvariantCultureIgnoreCase), "Fail : Expected URL '{0}' and actual URL '{1}'", relativeUrlOpened, driver.Url);
                    }
                    else
                    {
                        relativeUrlOpened = decisionsRemoteReachableUrl + "/decisions/Primary/nosl/?FolderId=43a5b706-3f49-11e4-bee1-902b3460db21&pageName=Designer%20View&ForceFormat=true&Chrome=TopBarOnly";
                        // Other browsers are compared on the raw, still-encoded URL. The expected
                        // value therefore has to carry %20 exactly where the browser encodes.
                        FrameworkUnitTestAssertion.Assert(driver.Url.Equals(relativeUrlOpened, StringComparison.InvariantCultureIgnoreCase), "Fail : Expected URL '{0}' and actual URL '{1}'", relativeUrlOpened, driver.Url);
                    }
                    WebTestsHelper.CloseNewOpenedWindowAndFocusToParentWindow(driver, parentWindow);

                    // END OF TEST CASE: OpenUrlImageButton Control with Relative URL

                    // START OF TEST CASE: OpenUrlImageButton Control with URL mapped to Data Name with function "OpenUrlWithDataName"

                    // variable "openUrlImageButtonElementDataName" stores Url Button within Data Name OpenUrlImageButton control in the form.
                    var openUrlImageButtonElementDataName = formControlHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='image']", "Url Button within Data Name OpenUrlImageButton control not found.", "572bc8f6-5773-4133-ad71-62c8fca7a143", "Data Name OpenUrlImageButton control not found.");
                    AssertImageButtonImageSrc(openUrlImageButtonElementDataName, "Could not load Data Name OpenUrlImageButton control image source.");

                    WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, openUrlImageButtonElementDataName);
                    FrameworkUnitTestAssertion.Assert(driver.Url.Contains("vendor.example"), "Expected URL from Data Name OpenURLButton control doesn't match with the URL of the New Opened Window");
                    WebTestsHelper.CloseNewOpenedWindowAndFocusToParentWindow(driver, parentWindow);

                    // END OF TEST CASE: OpenUrlImageButton Control with URL mapped to Data Name with function "OpenUrlWithDataName"

                    // START OF TEST CASE: OpenUrlImageButton Control with visibility binding

                    // Stores Hide Show OpenUrlImageButton control present on the form.
                    var openUrlImageButtonElementHideShow = formControlHandler.GetSectionElementOfFormControlById("bee2874c-de33-4302-9caf-d6d90e98c530", "Hide Show OpenUrlImageButton control not found.");

                    // Taken as the whole section, not the button inside it, because the disabled
                    // state is detected by an overlay div inside the section.
                    var enableDisableImageButtonControl = formControlHandler.GetSectionElementOfFormControlById("8781cf2f-9d6e-4813-9cbe-fd291792fa39", "Enable Disable OpenUrlImageButton control not found.");

                    // Stores Visibility Textbox input in the form which dynamically changes the visibility of OpenUrlImageButton's.
                    var textboxInput = formControlHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='text']", "Visibility Textbox input not found.", "8bd8a4c0-0f7c-4575-a53b-bf01639a7632", "Visibility Textbox control not found.");

                    // Entering value "admin" in textbox
                    textboxInput.SendKeys("admin");
                    // Tab moves focus out of the textbox before the checks. The one-second sleep
                    // then gives the visibility and enable rules time to apply. Shortening it can
                    // make the assertions below run before the form has updated.
                    textboxInput.SendKeys(Keys.Tab);
                    Thread.Sleep(TimeSpan.FromSeconds(1));

                    // Displayed is read from the element found before typing. The rule is expected
                    // to hide and show that same element, not replace it.
                    FrameworkUnitTestAssertion.Assert(openUrlImageButtonElementHideShow.Displayed, "Hide Show OpenUrlImageButton control is expected to be visible, but is not visible.");

                    // Counts the ControlOverlay divs inside the section. Zero means enabled and
                    // one means disabled, as the assertions below expect. UntilWithoutTimeout is
                    // called with a selector that returns a list, and an empty list is a valid
                    // result.
                    var controlOverlays = WebDriverExtender.UntilWithoutTimeout(waitableDriver, x => enableDisableImageButtonControl.FindElements(By.CssSelector("div.ControlOverlay")));
                    FrameworkUnitTestAssertion.Assert(controlOverlays.Count == 0, "Enable Disable OpenUrlImageButton control is expected to be enabled, but is disabled.");
                    // Entering empty value in textbox
                    textboxInput.SendKeys(Keys.Backspace);
                    Thread.Sleep(TimeSpan.FromSeconds(1));

                    FrameworkUnitTestAssertion.Assert(!openUrlImageButtonElementHideShow.Displayed, "Hide Show OpenUrlImageButton control is expected to be hidden, but is visible.");
                    controlOverlays = WebDriverExtender.UntilWithoutTimeout(waitableDriver, x => enableDisableImageButtonControl.FindElements(By.CssSelector("div.ControlOverlay")));
                    FrameworkUnitTestAssertion.Assert(controlOverlays.Count == 1, "Enable Disable OpenUrlImageButton control is expected to be disabled, but is enabled.");

                    // END OF TEST CASE: OpenUrlImageButton Control with visibility binding

                    // START OF TEST CASE: OpenUrlImageButton Control with bad inputs

                    // variable "openUrlImageButtonElementBadInput" stores Url Button within Bad Input OpenUrlImageButton control in the form.
                    var openUrlImageButtonElementBadInput = formControlHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='image']", "Url Button within Bad Input OpenUrlImageButton control not found.", "2e0711b0-19ba-4bd9-ac7d-98fe950a0829", "Bad Input OpenUrlImageButton control not found.");
                    AssertImageButtonImageSrc(openUrlImageButtonElementBadInput, "Could not load Bad Input OpenUrlImageButton control image source.");

                    // These Tab presses go to whatever element has focus at this point. The first
                    // Tab has to land on the bad-input button, so its tab order relative to the
                    // controls touched above matters.
                    driver.Keyboard.PressKey(Keys.Tab);
                    var hasFocusOnTabIn = driver.SwitchTo().ActiveElement().Equals(openUrlImageButtonElementBadInput);
                    FrameworkUnitTestAssertion.Assert(hasFocusOnTabIn, "Bad Input OpenUrlImageButton control does not have focus on tabbing in.");
                    // The second Tab must move focus away. Comparing the active element again with
                    // the same IWebElement proves that focus left the button.
                    driver.Keyboard.PressKey(Keys.Tab);
                    var hasFocusOnTabOut = driver.SwitchTo().ActiveElement().Equals(openUrlImageButtonElementBadInput);
                    FrameworkUnitTestAssertion.Assert(!hasFocusOnTabOut, "Bad Input OpenUrlImageButton control does not lose focus on tabbing out.");
                    // The bad, no and null input cases expect the current URL to equal the parent
                    // framework URL, compared after decoding. No window is closed after these
                    // three clicks, so they all work in the window that is current after the
                    // click.
                    WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, openUrlImageButtonElementBadInput);
                    // The equality is exact and case-sensitive here, unlike the relative URL case.
                    FrameworkUnitTestAssertion.Assert(WebTestsHelper.GetDecodedString(driver.Url).Equals(parentFrameworkUrl), "Expected URL from Bad Input OpenUrlImageButton control doesn't match with the URL of the Parent Window");

                    // variable "openUrlImageButtonElementNoInput" stores Url Button within No Input OpenUrlImageButton control in the form.
                    var openUrlImageButtonElementNoInput = formControlHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='image']", "Url Button within No Input OpenUrlImageButton control not found.", "96369d75-06d0-4690-ae2e-b9d1a8bf509a", "No Input OpenUrlImageButton control not found.");
                    AssertImageButtonImageSrc(openUrlImageButtonElementNoInput, "Could not load No Input OpenUrlImageButton control image source.");

                    WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, openUrlImageButtonElementNoInput);
                    FrameworkUnitTestAssertion.Assert(WebTestsHelper.GetDecodedString(driver.Url).Equals(parentFrameworkUrl), "Expected URL from No Input OpenUrlImageButton control doesn't match with the URL of the Parent Window");

                    // variable "openUrlImageButtonElementNullInput" stores Url Button within Null Input OpenUrlImageButton control in the form.
                    var openUrlImageButtonElementNullInput = formControlHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='image']", "Url Button within Null Input OpenUrlImageButton control not found.", "a065b08c-ef4b-4b4a-bea1-24b16baa872c", "Null Input OpenUrlImageButton control not found.");
                    AssertImageButtonImageSrc(openUrlImageButtonElementNullInput, "Could not load Null Input OpenUrlImageButton control image source.");

                    WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, openUrlImageButtonElementNullInput);
                    FrameworkUnitTestAssertion.Assert(WebTestsHelper.GetDecodedString(driver.Url).Equals(parentFrameworkUrl), "Expected URL from Null Input OpenUrlImageButton control doesn't match with the URL of the Parent Window");

                    // END OF TEST CASE: OpenUrlImageButton Control with bad and no input

                    // START OF TEST CASE: OpenUrlImageButton Control within URL set with Current Form element

                    // Stores Input Url Textbox input in the form which dynamically changes the URL of OpenUrlImageButton.
                    var InputUrlTextbox = formControlHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='text']", "Input Url Textbox input not found.", "29f3de62-ea42-445f-8a9e-9ec1c314bea2", "Input Url Textbox control not found.");

                    // Entering value in textbox
                    InputUrlTextbox.SendKeys("http://www.vendor.example");
                    // Gives the form a second to take the typed address before Next is pressed.
                    // The Mapped button on the next form reads its URL from this value.
                    Thread.Sleep(TimeSpan.FromSeconds(1));

                    var buttonSubmit = formControlHandler.GetElementWithinSectionOfFormControlByCssSelector("button[type='submit']", "Next button not found.", "20bfdbc7-ee9b-498f-8354-fdc1383a0049", "Next button control not found.");
                    // Submitting moves the flow to the next form. The spinner check and form
                    // lookup below wait for that form to appear.
                    buttonSubmit.Click();
                    // Wait until next page is loaded
                    WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                    var newForm = WebElementHelper.CheckFormLoadOrNot(waitableDriver, "div[showing=form]");
                    FrameworkUnitTestAssertion.AssertNotNull(newForm, "Unable to find new form.");

                    // variable "openUrlImageButtonElementMapped" stores Url Button within Mapped OpenUrlImageButton control in the form.
                    var openUrlImageButtonElementMapped = formControlHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='image']", "Url Button within Mapped OpenUrlImageButton control not found.", "cfe527c7-2184-448d-8bd4-d55839bccf0c", "Mapped OpenUrlImageButton control not found.");
                    AssertImageButtonImageSrc(openUrlImageButtonElementMapped, "Could not load Mapped OpenUrlImageButton control image source.");

                    WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, openUrlImageButtonElementMapped);
                    // Passes only if the address typed on the previous form reached the Mapped
                    // button on this form.
                    FrameworkUnitTestAssertion.Assert(driver.Url.Contains("vendor.example"), "Expected URL from Mapped OpenURLButton control doesn't match with the URL of the New Opened Window");
                    WebTestsHelper.CloseNewOpenedWindowAndFocusToParentWindow(driver, parentWindow);

                    // END OF TEST CASE: OpenUrlImageButton Control within URL set with Current Form element

                    var buttonFinish = formControlHandler.GetElementWithinSectionOfFormControlByCssSelector("button[type='submit']", "Finish button not found.", "72861f16-b37b-4bf0-b033-ae30b0a12988", "Finish button control not found.");
                    // Finishes the flow so the session does not end with a flow still waiting on a
                    // form.
                    buttonFinish.Click();
                }
            , userName:"admin@vendor.example");
        }

        /// <summary>
        /// Fails the test with assertMessage when the element's src attribute is null or empty. Any
        /// non-empty value passes.
        /// </summary>
        private void AssertImageButtonImageSrc(IWebElement imageButtonElement, string assertMessage)
        {
            var imageButtonImageSource = imageButtonElement.GetAttribute("src");
            FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(imageButtonImageSource), assertMessage);
        }
    }
}
