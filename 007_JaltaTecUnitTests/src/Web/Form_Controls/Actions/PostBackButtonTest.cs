/*
 * UI tests for a post-back button form control, driven through Selenium. Each test runs inside
 * WebTestRunner.LoginUserAndRunTest as the same user and first calls Login, which opens and runs
 * the test flow and returns a handler scoped to the loaded form. The tests type into a textbox
 * whose value drives the rules of two button controls. They then check visibility and the enabled
 * overlay, tab order and focus, the applied font styling, and the form state after the button is
 * clicked. The tests share no state beyond the page each one loads for itself.
 */
using System;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.Form_Controls.Actions
{
    [TestFixture]
    class PostBackButtonTest
    {
        /// <summary>
        /// Runs once before any test in this fixture, so the Selenium configuration check happens
        /// before every browser test below.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void PostBackButtonHiddenAndDisabledTest()
        {
            // The lambda receives the browser driver after login; everything the test needs,
            // including the flow run, happens inside it.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // This 60-second wait is what the helper lookups and UntilWithoutTimeout calls are
                // given to poll the page with.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // Login returns a handler bound to the form element, and every section lookup
                // below goes through it.
                var formControlHandler = Login(waitableDriver, driver);

                // The textbox is found by the id of its section, and the two button controls below
                // are found by their section ids.
                var textInput = formControlHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='text']", "Fail : 'Textbox Input' not found on the form.", "bcd51716-e0e4-4b12-b0dc-55eed9d78be4", "Fail : 'Textbox' control not found on the form.");
                var postBackHideShowButtonControl = formControlHandler.GetSectionElementOfFormControlById("bc498c64-c27d-48d0-acc8-20f1a7f1d39a", "Fail : 'Hide/Show Button' control not found.");
                var postBackButtonEnableDisableControl = formControlHandler.GetSectionElementOfFormControlById("5c06ff9d-06d6-4108-819b-8281652f22c5", "Fail : 'Enable/Disable Button' control not found.");

                // Entering value in textbox
                textInput.SendKeys("admin");
                // Gives the form's rules a second to react to the typed value, because Displayed
                // is read once below without any waiting.
                Thread.Sleep(TimeSpan.FromSeconds(1));

                // Verifying visibility and enable-disablility of PostBack Button controls
                FrameworkUnitTestAssertion.Assert(postBackHideShowButtonControl.Displayed, "Fail : 'Hide Show Button' should be visible, but is invisible.");

                // Enabled state is judged by overlay count. Zero div.ControlOverlay elements
                // inside the section means the control is enabled.
                var controlIsEnableDisableOverlayDisplayed = waitableDriver.UntilWithoutTimeout(d => postBackButtonEnableDisableControl.FindElements(By.CssSelector("div.ControlOverlay")));
                FrameworkUnitTestAssertion.Assert(controlIsEnableDisableOverlayDisplayed.Count == 0, "Fail : 'Enable Disable Button' control is expected to be enabled, but it is disabled.");

                // Entering empty value in textbox
                textInput.SendKeys(Keys.Backspace);
                // Deleting a character empties the field only because Backspace follows the
                // one-word value typed above.
                Thread.Sleep(TimeSpan.FromSeconds(1));

                // Verifying visibility and enable-disablility of PostBack Button controls
                FrameworkUnitTestAssertion.Assert(!postBackHideShowButtonControl.Displayed, "Fail : 'Hide Show Button' expected to be invisible, but is visible.");

                // The same overlay query is repeated after the value changes, and exactly one
                // overlay is now expected, meaning the control is disabled.
                controlIsEnableDisableOverlayDisplayed = waitableDriver.UntilWithoutTimeout(d => postBackButtonEnableDisableControl.FindElements(By.CssSelector("div.ControlOverlay")));
                FrameworkUnitTestAssertion.Assert(controlIsEnableDisableOverlayDisplayed.Count == 1, "Fail : 'Enable Disable Button' control is expected to be disabled, but it is enabled.");

            },userName:"admin@vendor.example");
        }

        /// <summary>
        /// Checks keyboard order: from the textbox, one Tab lands on the hide/show button and the
        /// next Tab lands on the enable/disable button.
        /// </summary>
        [Test]
        public void PostBackButtonTabbedInAndTabbedOutTest()
        {
            //   Expand tree.(unit tests->>UI Testing
            //   Navigate to "PostBackButton Control Test" Flow and click on Run Flow
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var formControlHandler = Login(waitableDriver, driver);
                var textInput = formControlHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='text']", "Fail : 'Textbox Input' not found on the form.", "bcd51716-e0e4-4b12-b0dc-55eed9d78be4", "Fail : 'Textbox' control not found on the form.");
                // Selects the inner button rather than the section, because ActiveElement returns
                // the focusable element itself and the Equals comparisons need that exact element.
                var postBackHideShowButtonControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#bc498c64-c27d-48d0-acc8-20f1a7f1d39a button", false);
                FrameworkUnitTestAssertion.AssertNotNull(postBackHideShowButtonControl, "Fail : First Post Back Button not found.");

                var postBackButtonEnableDisableControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#5c06ff9d-06d6-4108-819b-8281652f22c5 button", false);
                FrameworkUnitTestAssertion.AssertNotNull(postBackButtonEnableDisableControl, "Fail : Second Post Back Button not found.");

                // Entering value in textbox
                textInput.SendKeys("admin");
                // The value is typed first so the hide/show button is shown and can be reached by
                // Tab.
                Thread.Sleep(TimeSpan.FromSeconds(1));

                // Uses jQuery in the page to put focus on the textbox section, so the following
                // Tab presses start from a known place.
                driver.ExecuteScript("$('section#bcd51716-e0e4-4b12-b0dc-55eed9d78be4').focus()");
                driver.Keyboard.PressKey(Keys.Tab);
                var postbackHideShowButtonHasFocus = driver.SwitchTo().ActiveElement().Equals(postBackHideShowButtonControl);
                FrameworkUnitTestAssertion.Assert(postbackHideShowButtonHasFocus, "'Hide/Show Post Back Button' control does not get focus on tabbing in.");
                driver.Keyboard.PressKey(Keys.Tab);
                // A second Tab must move focus off the hide/show button.
                postbackHideShowButtonHasFocus = driver.SwitchTo().ActiveElement().Equals(postBackHideShowButtonControl);
                FrameworkUnitTestAssertion.Assert(!postbackHideShowButtonHasFocus, "'Hide/Show Post Back Button' control does not lose focus on tabbing out.");

                // Focus after that second Tab is expected on the enable/disable button, which also
                // proves it is enabled and next in tab order.
                var postbackEnableDisableButtonHasFocus = driver.SwitchTo().ActiveElement().Equals(postBackButtonEnableDisableControl);
                FrameworkUnitTestAssertion.Assert(postbackEnableDisableButtonHasFocus, "'Enable/Disable Post Back Button' control does not get focus on tabbing in.");

            },userName:"admin@vendor.example");
        }

        /// <summary>
        /// Verifies the font color, family and size set on the first post-back button.
        /// </summary>
        [Test]
        public void PostBackButtonFormattingTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var formControlHandler = Login(waitableDriver, driver);

                var textInput = formControlHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='text']", "Fail : 'Textbox Input' not found on the form.", "bcd51716-e0e4-4b12-b0dc-55eed9d78be4", "Fail : 'Textbox' control not found on the form.");
                textInput.SendKeys("admin");
                Thread.Sleep(TimeSpan.FromSeconds(1));

                // Testing font settings(fontColor, fontFace and fontSize) on control
                var postBackButtonElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#bc498c64-c27d-48d0-acc8-20f1a7f1d39a button", false);
                FrameworkUnitTestAssertion.AssertNotNull(postBackButtonElement, "Fail : First Post Back Button not found.");
                var postBackButtonColor = postBackButtonElement.GetCssValue("color");
                // GetCssValue returns the computed color as an rgba string, and the comparison is
                // exact text, so the expected value must match that format, for example rgba(192,
                // 0, 0, 1).
                FrameworkUnitTestAssertion.Assert(postBackButtonColor == "rgba(192, 0, 0, 1)", $"fontColor is not applied correctly on PostBack Button. Expected:'rgba(192, 0, 0, 1)' getting:{postBackButtonColor}");
                var postBackButtonFontFamily = postBackButtonElement.GetCssValue("font-family");
                // An exact match means a font list or a quoted family name would fail this check
                // even if Arial were applied.
                FrameworkUnitTestAssertion.Assert(postBackButtonFontFamily == "Arial", $"font-family is not applied correctly on PostBack Button. Expected:'Arial' getting:{postBackButtonFontFamily}");
                var postBackButtonFontSize = postBackButtonElement.GetCssValue("font-size");
                FrameworkUnitTestAssertion.Assert(postBackButtonFontSize == "11px", $"font-size is not applied correctly on PostBack Button. Expected:'11px' getting:{postBackButtonFontSize}");

            }, userName:"admin@vendor.example");
        }

        /// <summary>
        /// Clicks the first post-back button and then checks the state of the form that is shown
        /// after the click.
        /// </summary>
        [Test]
        public void PostBackButtonReloadPageTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var formControlHandler = Login(waitableDriver, driver);

                var textInput = formControlHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='text']", "Fail : 'Textbox Input' not found on the form.", "bcd51716-e0e4-4b12-b0dc-55eed9d78be4", "Fail : 'Textbox' control not found on the form.");
                var secondFormHideShowButtonControl = formControlHandler.GetSectionElementOfFormControlById("bc498c64-c27d-48d0-acc8-20f1a7f1d39a", "Fail : 'Hide/Show Button' control not found.");

                // Entering value in textbox
                textInput.SendKeys("admin");
                Thread.Sleep(TimeSpan.FromSeconds(1));

                // The button must be visible before it is clicked; typing the value above is what
                // makes it visible.
                FrameworkUnitTestAssertion.Assert(secondFormHideShowButtonControl.Displayed, "Fail : 'Hide Show Button' expected to be invisible, but is visible.");
                var postBackButtonElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#bc498c64-c27d-48d0-acc8-20f1a7f1d39a button", false);
                postBackButtonElement.Click();
                // The one-second pause is the only wait between the click and the lookups that
                // follow.
                Thread.Sleep(TimeSpan.FromSeconds(1));

                // The sections are looked up again after the click, so the checks read the
                // elements present after the post back rather than references taken before it.
                var firstFormHideShowButtonControl = formControlHandler.GetSectionElementOfFormControlById("bc498c64-c27d-48d0-acc8-20f1a7f1d39a", "Fail : 'Hide/Show Button' control not found. This is not expected form");
                var postBackButtonEnableDisableControl = formControlHandler.GetSectionElementOfFormControlById("5c06ff9d-06d6-4108-819b-8281652f22c5", "Fail : 'Enable/Disable Button' control not found. This is not expected form");

                FrameworkUnitTestAssertion.Assert(!firstFormHideShowButtonControl.Displayed, "Fail : 'Hide Show Button' expected to be invisible, but is visible.  ");

                // One overlay is expected, meaning the enable/disable control is disabled in the
                // form shown after the click.
                var controlIsEnableDisableOverlayDisplayed = waitableDriver.UntilWithoutTimeout(d => postBackButtonEnableDisableControl.FindElements(By.CssSelector("div.ControlOverlay")));
                FrameworkUnitTestAssertion.Assert(controlIsEnableDisableOverlayDisplayed.Count == 1, "Fail : 'Enable Disable Button' control is expected to be disabled, but it is enabled. This is not expected form");

            }, userName:"admin@vendor.example");
        }

        /// <summary>
        /// Opens the Flow With Form Controls folder through the folder tree, selects
        /// TestPostBackButtonFlow and runs it. It then asserts that a form container appeared and
        /// wraps that container in a FormControlCommandHandler. The folder must be opened before
        /// the designer search can find the flow.
        /// </summary>
        FormControlCommandHandler Login(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
            folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();

            //   Navigate to "TestPostBackButtonFlow" Flow and click on Run Flow
            WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "TestPostBackButtonFlow");
            var runFlowButton = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
            runFlowButton.Click();
            // Waits for the div marked showing=form; the handler returned below looks up controls
            // only inside this element.
            var form = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div[showing=form]", false);
            FrameworkUnitTestAssertion.AssertNotNull(form, "'PostBackButton Form' is not loaded.");

            var formControlHandler = new FormControlCommandHandler(waitableDriver, form);
            return formControlHandler;
        }
    }
}
