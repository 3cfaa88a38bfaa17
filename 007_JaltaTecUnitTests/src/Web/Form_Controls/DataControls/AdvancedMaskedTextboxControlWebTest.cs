/*
 * Drives a browser through a flow run to check the behaviour of several masked textbox controls
 * across three successive forms. The single test logs in, finds and starts the flow, and then
 * works through each form in turn, waiting out the spinner each time. On each form it types into
 * controls, reads their values back through jQuery, and checks styling, tab focus, validation
 * icons, visibility and enable/disable state. Two private helpers do the repeated work: one
 * locates a control's text input and checks that its height matches its wrapper div, and the other
 * waits for and compares a control's current value. The steps must run in order, because later
 * forms expect values entered on earlier ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.Form_Controls.DataControls
{
    /// <summary>
    /// NUnit fixture with one UI test; it needs a working Selenium setup and a reachable site to
    /// log in to.
    /// </summary>
    [TestFixture]
    public class AdvancedMaskedTextboxControlWebTest
    {

        /// <summary>
        /// Runs once before any test in this fixture, so the Selenium configuration is checked once
        /// rather than per test.
        /// </summary>
        [OneTimeSetUp]
        public void Initialization()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// One long scenario rather than several tests, because each form depends on state left by
        /// the step before it.
        /// </summary>
        [Test]
        public void AdvancedMaskedTextboxControlTest()
        {
            // The lambda receives the logged-in driver; all assertions run inside it, and the
            // login name is the trailing argument of this call.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                // Get the webDriverWait object.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // Walks the folder tree down Unit Tests and UI Testing to the 'Flow With Form
                // Controls' node, with Execute as the last call in the chain.
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);

                //Locate flow
                folderTreeCommandHandler
                .Expand("Unit Tests")
                .Expand("UI Testing")
                .Click("Flow With Form Controls")
                .Execute();
                // Opens the named flow in the designer so that the 'Run Flow' action below applies
                // to it.
                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "Advanced Masked Textbox Control Test Flow");

                // Click on Run Flow to Run the selected Flow.
                var designedFlowActionRunFlow = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                // Starting the flow loads its first form; the spinner check below waits on that
                // load.
                designedFlowActionRunFlow.Click();

                // Checking that element After waiting for Spinner to finish. 
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                // The visible form is the div whose showing attribute is 'form'; it is null here
                // if the form failed to load.
                var currentFormNode =
                    waitableDriver.GetElementByCssSelector("div[showing=form]", false);
                // The message text names Form1 because this is the first form of the flow.
                FrameworkUnitTestAssertion.AssertNotNull(currentFormNode, string.Format("'{0}' is not loaded.", "Advanced Textbox Control Test Form1"));
                // Every control lookup below goes through this handler, which is built around the
                // first form's node.
                var formControlCommandHandler = new FormControlCommandHandler(waitableDriver, currentFormNode);
                // Section element id of the first control; both helpers build their selectors as
                // 'section#' plus this id.
                string sectionIdOfAdvancedMaskedTextboxControl = "c13aafbe-4610-4ccd-a5d1-b4ad646cd27c";
                // Checks that the control exists and that its height matches its wrapper div, then
                // returns the text input to type into.
                var inputAdvancedMaskedTextboxControl = AssertAdvancedMaskedTextboxControl(driver, formControlCommandHandler, sectionIdOfAdvancedMaskedTextboxControl);
                inputAdvancedMaskedTextboxControl.SendKeys("Northwind 3.2.0");

                string sectionIdOfAdvancedMaskedTextboxControl2 = "c4f617b4-169e-49d5-8b85-d4ed533e1589";
                var advancedMaskedTextboxControl2 = AssertAdvancedMaskedTextboxControl(driver, formControlCommandHandler, sectionIdOfAdvancedMaskedTextboxControl2);
                // The test expects only digits to survive here: '1234no56rth78wind9' is later read
                // back as '123456789', with every letter dropped.
                advancedMaskedTextboxControl2.SendKeys("1234no56rth78wind9");

                string sectionIdOfAdvancedMaskedTextboxControl3 = "600d2e39-d335-49f5-b318-1a0d741269d9";
                var advancedMaskedTextboxControl3 = AssertAdvancedMaskedTextboxControl(driver, formControlCommandHandler, sectionIdOfAdvancedMaskedTextboxControl3);
                // Digits and the dot are kept and letters dropped: '1nort23.45hwind6' is expected
                // to become '123.456'.
                advancedMaskedTextboxControl3.SendKeys("1nort23.45hwind6");

                string sectionIdOfAdvancedMaskedTextboxControl4 = "570166a4-f4b9-48bb-a552-ffbc7b92b380";
                var advancedMaskedTextboxControl4 = AssertAdvancedMaskedTextboxControl(driver, formControlCommandHandler, sectionIdOfAdvancedMaskedTextboxControl4);
                // Everything before the dollar sign is expected to be dropped, so 'Dollar*$500'
                // becomes '$500'.
                advancedMaskedTextboxControl4.SendKeys("Dollar*$500");

                string sectionIdOfAdvancedMaskedTextboxControl5 = "81515709-42f0-43c7-8974-ad8b3045cfac";
                var advancedMaskedTextboxControl5 = AssertAdvancedMaskedTextboxControl(driver, formControlCommandHandler, sectionIdOfAdvancedMaskedTextboxControl5);
                // This control is expected to accept the address unchanged, so its value must read
                // back exactly as typed.
                advancedMaskedTextboxControl5.SendKeys("admin@northwind.example");

                string sectionIdOfAdvancedMaskedTextboxControl6 = "2684c91e-79bf-4f26-ae5d-3b0c7ec5ed5b";
                var advancedMaskedTextboxControl6 = AssertAdvancedMaskedTextboxControl(driver, formControlCommandHandler, sectionIdOfAdvancedMaskedTextboxControl6);
                // This control is clicked through an Actions chain before typing, unlike the
                // others, which receive keys directly.
                var base6 = new OpenQA.Selenium.Interactions.Actions(driver);
                base6.MoveToElement(advancedMaskedTextboxControl6).Click().Perform();
                // Letters are dropped and the digits are formatted: '11111abcd11sdsa11' keeps nine
                // ones, shown as '111-11-1111'.
                advancedMaskedTextboxControl6.SendKeys("11111abcd11sdsa11");

                string sectionIdOfAdvancedMaskedTextboxControl7 = "9c5b1283-3d66-486a-bf41-b28d63779524";
                var advancedMaskedTextboxControl7 = AssertAdvancedMaskedTextboxControl(driver, formControlCommandHandler, sectionIdOfAdvancedMaskedTextboxControl7);
                advancedMaskedTextboxControl7.SendKeys("Welcome to Northwind");

                // Values are read only after all seven controls have been filled, so any later
                // reformatting is included in what is compared.
                AssertAdvancedMaskedTextboxValue(waitableDriver, sectionIdOfAdvancedMaskedTextboxControl, "Northwind 3.2.0");
                AssertAdvancedMaskedTextboxValue(waitableDriver, sectionIdOfAdvancedMaskedTextboxControl2, "123456789");
                AssertAdvancedMaskedTextboxValue(waitableDriver, sectionIdOfAdvancedMaskedTextboxControl3, "123.456");
                AssertAdvancedMaskedTextboxValue(waitableDriver, sectionIdOfAdvancedMaskedTextboxControl4, "$500");
                AssertAdvancedMaskedTextboxValue(waitableDriver, sectionIdOfAdvancedMaskedTextboxControl5, "admin@northwind.example");
                AssertAdvancedMaskedTextboxValue(waitableDriver, sectionIdOfAdvancedMaskedTextboxControl6, "111-11-1111");
                AssertAdvancedMaskedTextboxValue(waitableDriver, sectionIdOfAdvancedMaskedTextboxControl7, "Welcome to Northwind");

                // Checking text font family of Advanced textbox
                var fontFamily = advancedMaskedTextboxControl7.GetCssValue("font-family");
                // Exact, case-sensitive comparison of the computed font-family, so a quoted name
                // or a fallback list would fail it.
                FrameworkUnitTestAssertion.Assert(fontFamily.Equals("verdana"), "Fail : Formatted 'Advanced Masked Textbox' text does not display the text in 'verdana' font.");
                // Checking text size of Advanced textbox
                var fontSize = advancedMaskedTextboxControl7.GetCssValue("font-size");
                // Computed font sizes come back in pixels, so the expected value is compared as
                // the string '12px'.
                FrameworkUnitTestAssertion.Assert(fontSize.Equals("12px"), string.Format("Fail : Expected 'Advanced Masked Textbox' text size is '12px' but it is '{0}'", fontSize));
                // Checking text style of Advanced textbox
                var fontStyle = advancedMaskedTextboxControl7.GetCssValue("font-style");
                FrameworkUnitTestAssertion.Assert(fontStyle.Equals("normal"), string.Format("Fail : Expected 'Advanced Masked Textbox' text style is 'normal' but it is '{0}'", fontStyle));
                // Checking text weight of Advanced textbox
                var fontWeight = advancedMaskedTextboxControl7.GetCssValue("font-weight");
                // Browsers can report a bold computed weight either as the keyword or as the
                // number 700, so both are accepted.
                FrameworkUnitTestAssertion.Assert(fontWeight.Equals("bold") || fontWeight.Equals("700"), string.Format("Fail : Formatted 'Advanced Masked Textbox' text should be in 'bold' , but it is in '{0}'", fontWeight));
                // Checking text color of Advanced textbox
                var colorCode = advancedMaskedTextboxControl7.GetCssValue("color");
                // Computed colors are reported in rgba form, so red is expected as 'rgba(255, 0,
                // 0, 1)'.
                FrameworkUnitTestAssertion.Assert(colorCode.Equals("rgba(255, 0, 0, 1)"), string.Format("Fail : Formatted 'Advanced Masked Textbox' text should be in 'red' color , but it is in '{0}' color", colorCode));

                // Check "tab in" on AdvancedMaskedTextbox, input should be focused
                driver.ExecuteScript("$('section#c4f617b4-169e-49d5-8b85-d4ed533e1589 input').focus()");
                // The section id focused above is that of the second control, so one Tab should
                // land on the third control's input.
                driver.Keyboard.PressKey(Keys.Tab);
                // Compares the element that has focus after the Tab with the input returned
                // earlier for the third control.
                var isFocused = driver.SwitchTo().ActiveElement().Equals(advancedMaskedTextboxControl3);
                FrameworkUnitTestAssertion.Assert(isFocused,
                    "Fail : 'Decimal Input Advanced Masked Textbox' does not get focus on tab in.");

                // Check "tab out" on AdvancedMaskedTextbox, input should be blur
                driver.Keyboard.PressKey(Keys.Tab);
                // A second Tab should move focus away from the third control's input, so here the
                // same comparison must be false.
                isFocused = driver.SwitchTo().ActiveElement().Equals(advancedMaskedTextboxControl3);
                FrameworkUnitTestAssertion.Assert(!isFocused, "Fail : 'Decimal Input Advanced Masked Textbox' does not lost focus on tab out.");

                // Go To next form
                var nextButtonElement = waitableDriver.GetElementByCssSelector(".buttonControl", false);
                // Takes the first element with class buttonControl as the next button; clicking it
                // submits the first form.
                nextButtonElement.Click();

                // Checking that element After waiting for Spinner to finish. 
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                // Reassigns the form node after the second form loads; the command handler created
                // earlier is still the one used below.
                currentFormNode = waitableDriver.GetElementByCssSelector("div[showing=form]", false);
                FrameworkUnitTestAssertion.AssertNotNull(currentFormNode, string.Format("'{0}' is not loaded.", "Advanced Textbox Control Test Form2"));

                // Assert Advanced Masked Textbox Control
                string newSectionIdOfAdvancedMaskedTextboxControl = "7d851934-76e8-4a36-ae32-9b1b0d099ec5";
                // Called only for its existence and height checks; the returned input is not
                // needed.
                AssertAdvancedMaskedTextboxControl(driver, formControlCommandHandler, newSectionIdOfAdvancedMaskedTextboxControl);
                AssertAdvancedMaskedTextboxValue(waitableDriver, newSectionIdOfAdvancedMaskedTextboxControl, "Static Input");

                // Advanced Masked Textbox Control for HTML data
                string sectionIdOfHtmlAdvancedMaskedTextboxControl = "21748413-dbdc-4921-88a5-4741915e1264";
                // This input is filled only later, just before leaving this form, with an HTML
                // string that the third form expects to see.
                var advancedMaskedTextboxControl8 = AssertAdvancedMaskedTextboxControl(driver, formControlCommandHandler, sectionIdOfHtmlAdvancedMaskedTextboxControl);

                // Set Not null validation for Advanced Masked Textbox Control
                string sectionIdOfNullValidationAdvancedMaskedTextboxControl = "f9045c1d-aafe-4d32-b00e-0a82d045704c";
                // Left empty on purpose until after the next-button click below, so that the
                // required-value check has something to report.
                var nullValidationAdvancedMaskedTextboxControl = AssertAdvancedMaskedTextboxControl(driver, formControlCommandHandler, sectionIdOfNullValidationAdvancedMaskedTextboxControl);

                // Set custom validation for Advanced Masked Textbox Control
                string sectionIdOfCustomValidationAdvancedMaskedTextboxControl = "afbced1f-b62f-4b8c-96da-d9214b9613a9";
                // The custom validation is expected to reject 'Northwind' and to accept 'admin'.
                var advancedMaskedTextboxControl9 = AssertAdvancedMaskedTextboxControl(driver, formControlCommandHandler, sectionIdOfCustomValidationAdvancedMaskedTextboxControl);

                // Assert custom validation with invalid value
                advancedMaskedTextboxControl9.SendKeys("Northwind");
                // Waiting for Validator to finish its validation
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
                // Gathers every validation icon on the page; the Count below links icons to this
                // control through the section id inside each icon's onmouseover text.
                IList<IWebElement> validatorIconList = waitableDriver.UntilWithoutTimeout((d) => d.FindElements(By.CssSelector("div.ValidationIcon")));
                var warningIconCount =
                    validatorIconList.Count(
                        v => v.GetAttribute("onmouseover").Contains(sectionIdOfCustomValidationAdvancedMaskedTextboxControl));

                // At least one icon must mention this control's section id after the invalid value
                // is entered.
                FrameworkUnitTestAssertion.Assert(warningIconCount > 0, "Custom Validation for 'Advanced Masked Textbox' not found.");

                // Assert custom validation with valid value
                advancedMaskedTextboxControl9.Clear();
                // Clear comes first so that 'admin' replaces the value instead of being appended
                // to 'Northwind'.
                advancedMaskedTextboxControl9.SendKeys("admin");
                // Waiting for Validator to finish its validation
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
                validatorIconList = waitableDriver.UntilWithoutTimeout((d) => d.FindElements(By.CssSelector("div.ValidationIcon")));
                warningIconCount =
                    validatorIconList.Count(
                        v => v.GetAttribute("onmouseover").Contains(sectionIdOfCustomValidationAdvancedMaskedTextboxControl));

                // With a valid value, no icon may mention this section id.
                FrameworkUnitTestAssertion.Assert(warningIconCount == 0, "Custom Validation for 'Advanced Masked Textbox' found.");
                
                // Go To next form
                nextButtonElement = waitableDriver.GetElementByCssSelector(".buttonControl", false);
                // The required control is still empty, so this click is expected to raise a
                // validation icon; the test then carries on checking controls on this same form.
                nextButtonElement.Click();
                // Waiting for Validator to finish its validation
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
                // Asserting Null Validation for Advanced Masked Textbox Control
                validatorIconList = waitableDriver.UntilWithoutTimeout((d) => d.FindElements(By.CssSelector("div.ValidationIcon")));
                // The same counting approach as above, now matching the id of the required-value
                // control.
                warningIconCount =
                    validatorIconList.Count(
                        v => v.GetAttribute("onmouseover").Contains(sectionIdOfNullValidationAdvancedMaskedTextboxControl));
                // Fails if clicking next did not produce an icon for the empty required control.
                FrameworkUnitTestAssertion.Assert(warningIconCount > 0, "Null Validation for 'Advanced Masked Textbox' not found.");

                // Filling the required control lets the later next-button click leave this form.
                nullValidationAdvancedMaskedTextboxControl.SendKeys("admin");
                var sectionIdOfHideShowAdvancedMaskedTextboxControl = "c5050480-14b0-44f2-850e-1106cac59cff";
                // Takes the section elements rather than their inputs, because visibility and the
                // disabled overlay are checked on the section.
                var hideShowAdvancedMaskedTextboxControl = formControlCommandHandler.GetSectionElementOfFormControlById(sectionIdOfHideShowAdvancedMaskedTextboxControl, "Fail : 'Hide Show Advanced Masked Textbox' control not found.");
                var sectionIdOfEnableDisableAdvancedMaskedTextboxControl = "873922e9-85e1-465a-adee-e499b2ec848a";
                var enableDisableAdvancedMaskedTextboxControl = formControlCommandHandler.GetSectionElementOfFormControlById(sectionIdOfEnableDisableAdvancedMaskedTextboxControl, "Fail : 'Enable Disable Advanced Masked Textbox' control not found.");
                var sectionIdOfVisibilityEnabledAdvancedMaskedTextboxControl = "592b6935-d831-4a41-8778-de3dfed96bd9";
                var visibilityEnabledAdvancedMaskedTextboxControl = AssertAdvancedMaskedTextboxControl(driver, formControlCommandHandler, sectionIdOfVisibilityEnabledAdvancedMaskedTextboxControl);
                // The test expects 'admin' in this control to make the hide-show control visible
                // and the enable-disable control enabled.
                visibilityEnabledAdvancedMaskedTextboxControl.SendKeys("admin");

                //Giving time to change visibility on form
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
                //Asserting visible of Advanced Masked Textbox Control
                var cssValue = driver.ExecuteScript(string.Format("return $('{0}').css('visibility')", "section#" + sectionIdOfHideShowAdvancedMaskedTextboxControl));
                // The jQuery result is converted to a string so that it can be compared with
                // 'visible'.
                FrameworkUnitTestAssertion.Assert(Convert.ToString(cssValue) == "visible", "Fail : 'Hide Show Advanced Masked Textbox' should be visible, but is invisible.");

                //Asserting disable of Advanced Masked Textbox Control
                var readOnly = waitableDriver.UntilWithoutTimeout((d) => { return enableDisableAdvancedMaskedTextboxControl.FindElements(By.CssSelector("div.ControlOverlay")); }); ;
                // A disabled control is marked by a ControlOverlay div inside its section, so zero
                // overlays means enabled.
                FrameworkUnitTestAssertion.Assert(readOnly.Count == 0, "Fail : 'Enable Disable Advanced Masked Textbox' control is expected to be enabled, but it is disabled.");

                //Changing states of Advanced Masked Textbox Control
                visibilityEnabledAdvancedMaskedTextboxControl.SendKeys(Keys.Backspace);
                // Two backspaces turn 'admin' into 'adm'; Tab then moves focus out, and the test
                // expects the hidden and disabled states after that.
                visibilityEnabledAdvancedMaskedTextboxControl.SendKeys(Keys.Backspace);
                visibilityEnabledAdvancedMaskedTextboxControl.SendKeys(Keys.Tab);

                //Asserting visible of Advanced Masked Textbox Control
                cssValue = waitableDriver.UntilWithoutTimeout((d) =>
                {
                    // The wait's condition returns the string 'collapse' once the section's
                    // visibility is no longer 'visible', and null while it still is.
                    var v = d as IJavaScriptExecutor;
                    if (v != null)
                    {
                        var tmpCssValue = v.ExecuteScript(string.Format("return $('{0}').css('visibility')", "section#" + sectionIdOfHideShowAdvancedMaskedTextboxControl));
                        if (Convert.ToString(tmpCssValue) != "visible")
                        {
                            return "collapse";
                        }
                    }
                    // Also reached when the driver cannot run scripts, which likewise yields null.
                    return null;
                });
                // A non-null result means the section was seen hidden; null means it never stopped
                // being visible.
                FrameworkUnitTestAssertion.AssertNotNull(cssValue, "Fail : 'Hide Show Advanced Masked Textbox' should be invisible, but is visible.");
                //Asserting disable of Advanced Masked MaskedTextbox Control
                readOnly = waitableDriver.UntilWithoutTimeout((d) => { return enableDisableAdvancedMaskedTextboxControl.FindElements(By.CssSelector("div.ControlOverlay")); }); ;
                // Exactly one overlay is expected once the control is disabled.
                FrameworkUnitTestAssertion.Assert(readOnly.Count == 1, "Fail : 'Enable Disable Advanced Masked Textbox' control is expected to be disabled, but it is enabled.");

                // Definitions for testing very large data
                var advancedMaskedTextboxControl10 = AssertAdvancedMaskedTextboxControl(driver, formControlCommandHandler, "ea292dda-aab7-4440-87de-44ee1b767e23");
                // 5000 'a' characters, set through a script rather than typed key by key.
                string data = new String('a', 5000);
                // The text is spliced inside single quotes in the script source, so the data must
                // contain no quote or backslash; the Right arrow key is sent afterwards to raise
                // key events on the input.
                driver.ExecuteScript("$(arguments[0]).val('" + data +"');", advancedMaskedTextboxControl10);
                // Trigger event on test input
                advancedMaskedTextboxControl10.SendKeys(Keys.Right);

                // Give 2 sec to trigger all events
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(2));

                // Definitions for testing HTML data
                advancedMaskedTextboxControl8.SendKeys("<html><body></body></html>");

                // Go To next form
                nextButtonElement.Click();

                // Checking that element After waiting for Spinner to finish. 
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                // Same load check as before, now for the third form, which is reached once both
                // validations pass.
                currentFormNode = waitableDriver.GetElementByCssSelector("div[showing=form]", false);
                FrameworkUnitTestAssertion.AssertNotNull(currentFormNode, string.Format("'{0}' is not loaded.", "Advanced Textbox Control Test Form3"));

                // The third form is expected to show values from earlier steps: the first
                // control's text, the static value, the HTML string and the 5000-character data.
                AssertAdvancedMaskedTextboxValue(waitableDriver, "44765fe3-f165-4bf9-aa60-ca23e3dd3bc7", "Northwind 3.2.0");
                AssertAdvancedMaskedTextboxValue(waitableDriver, "238933ab-ad94-4187-af2e-c93e1e468304", "Static Input");
                AssertAdvancedMaskedTextboxValue(waitableDriver, "1b80c5a2-75af-4064-86d2-161bda062b87", "<html><body></body></html>");
                // Compares the full 5000-character string, so any truncation of the long value
                // fails here.
                AssertAdvancedMaskedTextboxValue(waitableDriver, "9174a81e-9d95-4010-ae11-a0135a1b5cbc", data);

                // Go To next form
                nextButtonElement = waitableDriver.GetElementByCssSelector(".buttonControl", false);
                // Leaves the last form; nothing is asserted after this click.
                nextButtonElement.Click();
            }, null, true, null, "admin@northwind.example", "YOUR_PASSWORD");
        }

        /// <summary>
        /// Finds the text input in the given section, failing with the messages passed in if either
        /// is missing, then compares the jQuery height of the input with that of the section's
        /// first div. Convert.ToInt32 rounds a fractional height to the nearest integer, with
        /// halves going to the even neighbour, so 20.5 and 20 both compare as 20. The input is
        /// returned so that callers can type into it or compare it.
        /// </summary>
        private IWebElement AssertAdvancedMaskedTextboxControl(RemoteWebDriver driver, FormControlCommandHandler formControlCommandHandler, string sectionIdOfAdvancedMaskedTextboxControl)
        {
            // Assert that the Control element is added and its input is on the load of the page .
            var advancedMaskedTextboxControl = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='text']", "'Advanced Masked Textbox' input not found.", sectionIdOfAdvancedMaskedTextboxControl, "'Advanced Masked Textbox' control not found.");
            // Get Height of Input
            var inputHeight = driver.ExecuteScript(string.Format("return $('section#{0} input[type=\"text\"]').height()", sectionIdOfAdvancedMaskedTextboxControl));
            // Get Height of div
            var divHeight = driver.ExecuteScript(string.Format("return $('section#{0} div').height()", sectionIdOfAdvancedMaskedTextboxControl));
            // Assert that height of div and textbox is same.
            FrameworkUnitTestAssertion.Assert(Convert.ToInt32(divHeight).Equals(Convert.ToInt32(inputHeight)),
                string.Format("Fail : Height of div '{0}' and height of input '{1}' are different."
                    , divHeight
                    , inputHeight));
            // Returns the input element, not the section, which is why the focus and CSS checks
            // can use it directly.
            return advancedMaskedTextboxControl;
        }

        /// <summary>
        /// Waits on the value of the section's text input as returned by jQuery val(), then asserts
        /// that it is not null and equals the expected string exactly, case and length included.
        /// </summary>
        private void AssertAdvancedMaskedTextboxValue(WebDriverWait waitableDriver, string sectionIdOfAdvancedMaskedTextboxControl, string expectedAdvancedMaskedTextboxValue)
        {
            // Get Input
            var advancedMaskedTextboxInput = waitableDriver.UntilWithoutTimeout((d) =>
            {
                var v = d as IJavaScriptExecutor;
                // The 'as string' cast gives null when val() returns a non-string, such as
                // undefined when no input matches the selector.
                return v != null ? v.ExecuteScript(string.Format("return $('section#{0} input[type=\"text\"]').val()", sectionIdOfAdvancedMaskedTextboxControl)) as string : null;
            });

            // Get Actual value of Textbox
            var actualAdvancedMaskedTextboxValue = advancedMaskedTextboxInput;
            //Assert that it is not null
            FrameworkUnitTestAssertion.AssertNotNull(actualAdvancedMaskedTextboxValue, "Unable to find textbox value");
            // Assert that ActualTextboxValue and ExpectedTextboxValue are same.
            FrameworkUnitTestAssertion.Assert(actualAdvancedMaskedTextboxValue.Equals(expectedAdvancedMaskedTextboxValue), string.Format("Fail : Expected value is '{0}' but getting '{1}'", expectedAdvancedMaskedTextboxValue, actualAdvancedMaskedTextboxValue));
        }
    }
}
