/*
 * A Selenium UI test for the textbox form control, run against a flow opened from the folder tree.
 * The single test walks the flow's forms in order. It first checks tab focus. It then submits with
 * two textboxes empty so validation icons appear, and drives show/hide and enable/disable rules by
 * typing and deleting one character. Next it fills textboxes with markup, special characters and a
 * 5000-character string. The final form must echo those values back exactly. Every element is
 * found inside the one outer form div, and fixed sleeps give the page time to react between steps.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Linq;
using System.Threading;

namespace JaltaTec.UnitTests.Web.Form_Controls
{
    /// <summary>
    /// Test class for the Textbox Control
    /// </summary>
    [TestFixture]
    public class TextboxControlWebTest
    {
        /// <summary>
        /// Initial settings for the test
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once before the fixture's tests, so each test can assume the Selenium setup
            // this helper checks is in place.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Test for checking textbox control
        /// </summary>
        [Test]
        public void TextBoxControl()
        {
            // Name of the action, listed for the selected designer element, whose click starts the
            // flow and shows its first form.
            const string ParentBaseFlowAction = "Run Flow";

            // All browser steps run inside this callback, which receives the driver for the
            // logged-in session.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // Sixty-second wait object shared by every element lookup below; the helper
                // extensions take it as their first argument.
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                var folderTreeCommander = new FolderTreeCommandHandler(driver);
                // Each Expand is chained before Click and Execute, so the folder path must exist
                // exactly as written for the flow to open.
                folderTreeCommander.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();

                // Fixed pause so the designer can finish loading before the designer element
                // search runs.
                Thread.Sleep(TimeSpan.FromSeconds(5));

                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "Textbox Control Test Flow");
                // The action element is looked up only after the designer element is clicked,
                // since the action list belongs to that selection.
                var runFlow = WebElementHelper.GetBaseFlowActionElementByActionName(wait, ParentBaseFlowAction);
                runFlow.Click();

                // Gets the outermost div for the form
                var form0Div = wait.GetElementByCssSelector("div[showing=form]", false);
                // Every later lookup is scoped to this div, so a missing form stops the test here
                // with a clear message.
                FrameworkUnitTestAssertion.AssertNotNull(form0Div, "Unable to find form.");
                // Short pause so the form's controls are rendered before they are searched for by
                // id.
                Thread.Sleep(TimeSpan.FromSeconds(2));
                
                // Gets input textbox on form 1
                var formInputDiv = wait.UntilWithoutTimeout(d => form0Div.FindElement(By.Id("d7fe6c8a-913a-427d-8ab3-26eb892bf5fc")));
                // Each control is a wrapper div found by its id; the actual input is then looked
                // up inside it by CSS selector.
                FrameworkUnitTestAssertion.AssertNotNull(formInputDiv, @"Input Textbox control not found.");
                // The input is taken from inside the wrapper so the test types into the real text
                // field rather than the container.
                var formInputTextbox = wait.GetElementByCssSelector(formInputDiv, "input[type='text']", false);
                FrameworkUnitTestAssertion.AssertNotNull(formInputTextbox, @"Input Textbox not found.");

                // Gets null validation textbox on form 1
                var formDivNull = wait.UntilWithoutTimeout(d => form0Div.FindElement(By.Id("26bf99b3-0279-4dab-926d-f3498346c5d9")));
                FrameworkUnitTestAssertion.AssertNotNull(formDivNull, @"Null Validation Textbox control not found.");
                var formInputNull = wait.GetElementByCssSelector(formDivNull, "input[type='text']", false);
                FrameworkUnitTestAssertion.AssertNotNull(formInputNull, @"Null Validation Textbox not found.");

                // Typing a value and then pressing Tab sets up the focus checks that follow.
                formInputTextbox.SendKeys("admin");
                formInputTextbox.SendKeys(Keys.Tab);
                // After Tab, the active element must no longer be the first textbox; if it still
                // is, focus did not leave.
                var loseFocus = driver.SwitchTo().ActiveElement().Equals(formInputTextbox);
                FrameworkUnitTestAssertion.Assert(!loseFocus, @"Input Textbox does not lose focus on tabbing out.");
                // Focus must land on the null validation textbox, so these two controls have to
                // stay next to each other in tab order.
                var keepFocus = driver.SwitchTo().ActiveElement().Equals(formInputNull);
                FrameworkUnitTestAssertion.Assert(keepFocus, @"Null Validation Textbox does not have focus on tabbing in.");

                #region Form 1 + Validation Textboxes
                // Gets static input textbox on form 1
                var formDivStatic = wait.UntilWithoutTimeout(d => form0Div.FindElement(By.Id("38420e9a-d36d-4875-8ad8-3b14904cf95d")));
                // Only the wrapper is checked for this control; its input is never typed into.
                FrameworkUnitTestAssertion.AssertNotNull(formDivStatic, @"Static Input Textbox control not found.");

                // Gets custom validation textbox on form 1
                var formDivCustom = wait.UntilWithoutTimeout(d => form0Div.FindElement(By.Id("18427a0a-fd58-4596-85ea-62b56c74ee4d")));
                FrameworkUnitTestAssertion.AssertNotNull(formDivCustom, @"Custom Validation Textbox control not found.");
                var formInputCustom = wait.GetElementByCssSelector(formDivCustom, "input[type='text']", false);
                FrameworkUnitTestAssertion.AssertNotNull(formInputCustom, @"Custom Validation Textbox not found.");

                // Gets the next button on form 1
                var formNextButtonDiv = wait.UntilWithoutTimeout(d => form0Div.FindElement(By.Id("5e3c5563-f16b-4fca-865c-b2494df834fa")));
                FrameworkUnitTestAssertion.AssertNotNull(formNextButtonDiv, @"Next button control not found on form 1.");
                var formNextButtonElement = wait.GetElementByCssSelector(formNextButtonDiv, "button[type='submit']", false);
                FrameworkUnitTestAssertion.AssertNotNull(formNextButtonElement, @"Next button not found on form 1.");
                // The null validation and custom validation textboxes are still empty when this is
                // clicked, which is what makes the validation icons below appear.
                formNextButtonElement.Click(); // Goes to form 2
                // Gives the page time to run validation and show its icons before they are
                // searched.
                Thread.Sleep(TimeSpan.FromSeconds(2));
                #endregion

                #region Form 2 Tests
                // Searches the form for the validation icons
                var formValidationIcons = wait.UntilWithoutTimeout(d => d.FindElements(By.CssSelector("div.ValidationIcon")));
                // An icon is tied to a control when that control's id appears in the icon's
                // onmouseover handler text. At least one match per control is required.
                var countNullValidation = formValidationIcons.Count(v => v.GetAttribute("onmouseover").Contains("26bf99b3-0279-4dab-926d-f3498346c5d9"));
                FrameworkUnitTestAssertion.Assert(countNullValidation > 0, @"Null Validation for Textbox not found.");
                var countCustomValidation = formValidationIcons.Count(v => v.GetAttribute("onmouseover").Contains("18427a0a-fd58-4596-85ea-62b56c74ee4d"));
                FrameworkUnitTestAssertion.Assert(countCustomValidation > 0, @"Custom Validation for Textbox not found.");

                // Searches the form for the user input textbox with another input textbox being shown or hidden based on its value
                var formNullHide = wait.UntilWithoutTimeout(d => form0Div.FindElement(By.Id("3e543d2d-7657-4a1c-9c66-5f109a04953e")));
                FrameworkUnitTestAssertion.AssertNotNull(formNullHide, @"Hide Show Textbox control not found.");
                // Typing "admin" here should reveal the hide/show textbox; the one-second pauses
                // let the visibility rule run before Displayed is read.
                formInputNull.SendKeys("admin");
                Thread.Sleep(TimeSpan.FromSeconds(1));
                FrameworkUnitTestAssertion.Assert(formNullHide.Displayed, @"Hide Show Textbox control is expected to be visible, but is not visible.");
                formInputNull.SendKeys(Keys.Backspace);
                Thread.Sleep(TimeSpan.FromSeconds(1));
                // Backspace leaves "admi", so this checks the rule hides the control again once
                // the value changes from what showed it.
                FrameworkUnitTestAssertion.Assert(!formNullHide.Displayed, @"Hide Show Textbox control is expected to be hidden, but is visible.");

                // Searches the form for the user input textbox with another input textbox being enabled or disabled based on its value
                var formNullEnableDiv = wait.UntilWithoutTimeout(d => form0Div.FindElement(By.Id("eb189257-dff3-44e0-85ad-fa23e691a656")));
                FrameworkUnitTestAssertion.AssertNotNull(formNullEnableDiv, @"Enable Disable Textbox control not found.");
                var formInputNullEnable = wait.GetElementByCssSelector(formNullEnableDiv, "input[type='text']", false);
                FrameworkUnitTestAssertion.AssertNotNull(formInputNullEnable, @"Enable Disable Textbox input not found.");
                // Same pattern as the show/hide check, but driven by the custom validation textbox
                // and checking the enable/disable textbox.
                formInputCustom.SendKeys("admin");
                Thread.Sleep(TimeSpan.FromSeconds(1));
                // GetAttribute returns null when the disabled attribute is absent, so null here
                // means the input is enabled.
                var formInputDisabled = formInputNullEnable.GetAttribute("disabled");
                FrameworkUnitTestAssertion.Assert(formInputDisabled == null, @"Enable Disable Textbox control is expected to be enabled, but is disabled.");
                formInputCustom.SendKeys(Keys.Backspace);
                Thread.Sleep(TimeSpan.FromSeconds(1));
                formInputDisabled = formInputNullEnable.GetAttribute("disabled");
                // For a present boolean attribute Selenium reports the string "true", hence the
                // null guard and the case-insensitive compare.
                FrameworkUnitTestAssertion.Assert((formInputDisabled != null) && formInputDisabled.Equals("true", StringComparison.OrdinalIgnoreCase), @"Enable Disable Textbox control is expected to be disabled, but is enabled.");

                // Both textboxes were left as "admi" by the Backspace checks; they are cleared and
                // refilled with "admin" so the form holds full values before moving on.
                formInputNull.Clear();
                formInputNull.SendKeys("admin");
                formInputCustom.Clear();
                formInputCustom.SendKeys("admin");
                Thread.Sleep(TimeSpan.FromSeconds(2));

                // Searches the form for the text textbox with bad input
                var formBadInput = wait.UntilWithoutTimeout(d => form0Div.FindElement(By.Id("f8373b71-c08a-489e-b89e-532f64bdbdd1")));
                FrameworkUnitTestAssertion.AssertNotNull(formBadInput, @"Bad Input Textbox control not found.");
                var formInputBadInput = wait.GetElementByCssSelector(formBadInput, "input[type='text']", false);
                FrameworkUnitTestAssertion.AssertNotNull(formInputBadInput, @"Bad Input Textbox input not found.");
                // Markup typed as plain text; the final form must return it unchanged, so the
                // input must not be escaped or stripped along the way.
                formInputBadInput.SendKeys("<html><body></body></html>");

                // Searches the form for the text textbox with a special character as input
                var formSpecialChar = wait.UntilWithoutTimeout(d => form0Div.FindElement(By.Id("22c894c6-79a3-4b73-a2a0-a7b4f905c568")));
                FrameworkUnitTestAssertion.AssertNotNull(formSpecialChar, @"Special Character Textbox control not found.");
                var formInputSpecialChar = wait.GetElementByCssSelector(formSpecialChar, "input[type='text']", false);
                FrameworkUnitTestAssertion.AssertNotNull(formInputSpecialChar, @"Special Character Textbox input not found.");
                // The value is set through jQuery instead of SendKeys, so the page must have
                // jQuery loaded. The literal has no single quote or backslash, so it sits intact
                // inside the script's quoted string.
                driver.ExecuteScript("$(arguments[0]).val('`~!@#$%^&*()-_=+{}[]|/?.>,<:;');", formInputSpecialChar);
                // Setting the value by script does not raise key events, so a Right arrow press,
                // which leaves the text unchanged, gives the control a keyboard event after the
                // change.
                formInputSpecialChar.SendKeys(Keys.Right);
                Thread.Sleep(TimeSpan.FromSeconds(2));

                // Searches the form for the text textbox with the maximum amount of characters as input
                var longString = new string('a', 5000);
                // The 5000 'a' characters built just above form the expected value the final
                // output textbox is compared against.
                var formMaxChars = wait.UntilWithoutTimeout(d => form0Div.FindElement(By.Id("bf86dc16-4327-4a29-b273-fdf8100b01a3")));
                FrameworkUnitTestAssertion.AssertNotNull(formMaxChars, @"Max Character Textbox control not found.");
                var formInputMaxChars = wait.GetElementByCssSelector(formMaxChars, "input[type='text']", false);
                FrameworkUnitTestAssertion.AssertNotNull(formInputMaxChars, @"Max Character Textbox input not found.");
                // The string is concatenated into the script source; being only letters, it cannot
                // break out of the single-quoted literal.
                driver.ExecuteScript("$(arguments[0]).val('" + longString + "');", formInputMaxChars);
                // Same key nudge as for the special-character field, so the scripted value counts
                // as an edit.
                formInputMaxChars.SendKeys(Keys.Right);
                Thread.Sleep(TimeSpan.FromSeconds(2));

                // Gets the next button on form 2
                formNextButtonElement.Click(); // Goes to form 3
                // The click above reuses the next-button element found on form 1, so that same
                // element must still be on the page. The longer pause covers the move to form 3.
                Thread.Sleep(TimeSpan.FromSeconds(5));
                #endregion

                #region Form 3 Tests
                // Searches the form for the output value textbox that outputs the value from form 1
                var formDivOutputValue = wait.UntilWithoutTimeout(d => form0Div.FindElement(By.Id("d2d6b2f3-b39c-4762-9630-9179f0122acf")));
                FrameworkUnitTestAssertion.AssertNotNull(formDivOutputValue, @"Output Value Textbox control not found.");
                var formInputOutputValue = wait.GetElementByCssSelector(formDivOutputValue, "input[type='text']", false);
                FrameworkUnitTestAssertion.AssertNotNull(formInputOutputValue, @"Output Value Textbox not found.");
                // Expects "admin", the value typed into the textbox fields earlier, to be carried
                // forward into this output textbox's value attribute.
                FrameworkUnitTestAssertion.Assert(formInputOutputValue.GetAttribute("value").Equals("admin"), @"Output Value Textbox on form 2 does not output the input value from previous form.");

                // Searches the form for the static output textbox that outputs the static text
                var formStaticOutput = wait.UntilWithoutTimeout(d => form0Div.FindElement(By.Id("cfc413cb-f050-4c29-8be9-ec7ed9dfda87")));
                FrameworkUnitTestAssertion.AssertNotNull(formStaticOutput, @"Static Output Textbox control not found.");
                var formInputStaticOutput = wait.GetElementByCssSelector(formStaticOutput, "input[type='text']", false);
                FrameworkUnitTestAssertion.AssertNotNull(formInputStaticOutput, @"Static Output Textbox not found.");
                // The expected text is fixed in the test, so changing the static value configured
                // in the flow requires changing this string too.
                FrameworkUnitTestAssertion.Assert(formInputStaticOutput.GetAttribute("value").Equals("static input"), @"Static Output Textbox on form 2 does not output the input value from previous form.");

                // Searches the form for the output textbox that outputs invalid input from form 2
                var formBadOutput = wait.UntilWithoutTimeout(d => form0Div.FindElement(By.Id("686fab58-72ce-469a-9c1d-92a609374348")));
                FrameworkUnitTestAssertion.AssertNotNull(formBadOutput, @"Bad Output Textbox control not found.");
                var formInputBadOutput = wait.GetElementByCssSelector(formBadOutput, "input[type='text']", false);
                FrameworkUnitTestAssertion.AssertNotNull(formInputBadOutput, @"Bad Output Textbox not found.");
                // Exact comparison with the markup typed earlier; any escaping of angle brackets
                // would fail this check.
                FrameworkUnitTestAssertion.Assert(formInputBadOutput.GetAttribute("value").Equals("<html><body></body></html>"), @"Bad Output Textbox on form 2 does not output the input value from previous form.");

                // Searches the form for the output textbox that outputs special characters from form 2
                var formSpecialCharOutput = wait.UntilWithoutTimeout(d => form0Div.FindElement(By.Id("510a2809-4524-4ccb-97c3-3ec3ed7f9a38")));
                FrameworkUnitTestAssertion.AssertNotNull(formSpecialCharOutput, @"Special Character Output Textbox control not found.");
                var formInputSpecialCharOutput = wait.GetElementByCssSelector(formSpecialCharOutput, "input[type='text']", false);
                FrameworkUnitTestAssertion.AssertNotNull(formInputSpecialCharOutput, @"Special Character Output Textbox not found.");
                // Must match the scripted special-character string character for character.
                FrameworkUnitTestAssertion.Assert(formInputSpecialCharOutput.GetAttribute("value").Equals("`~!@#$%^&*()-_=+{}[]|/?.>,<:;"), @"Special Character Output Textbox on form 2 does not output the input value from previous form.");

                // Searches the form for the output textbox that outputs the maximum number of characters from form 2
                var formMaxCharsOutput = wait.UntilWithoutTimeout(d => form0Div.FindElement(By.Id("2158dd53-3c3e-4904-abb3-5cd459d692a2")));
                FrameworkUnitTestAssertion.AssertNotNull(formMaxCharsOutput, @"Max Characters Output Textbox control not found.");
                var formInputMaxCharsOutput = wait.GetElementByCssSelector(formMaxCharsOutput, "input[type='text']", false);
                FrameworkUnitTestAssertion.AssertNotNull(formInputMaxCharsOutput, @"Max Characters Output Textbox not found.");
                // Comparing against the same 5000-character string checks that no truncation
                // happened anywhere between input and output.
                FrameworkUnitTestAssertion.Assert(formInputMaxCharsOutput.GetAttribute("value").Equals(longString), @"Max Characters Output Textbox on form 2 does not output the input value from previous form.");

                // Gets the submit button on form 3
                var formSubmitButtonDiv = wait.UntilWithoutTimeout(d => form0Div.FindElement(By.Id("15c7dccf-f9a4-454c-91c4-b4421eff0366")));
                FrameworkUnitTestAssertion.AssertNotNull(formSubmitButtonDiv, @"Finish button control not found on form 2.");
                var formSubmitButtonElement = wait.GetElementByCssSelector(formSubmitButtonDiv, "button[type='submit']", false);
                FrameworkUnitTestAssertion.AssertNotNull(formSubmitButtonElement, @"Finish button not found on form 2.");
                // The test ends after this click; nothing on the output page is checked.
                formSubmitButtonElement.Click(); // Goes to output page
                #endregion
            });
        }
    }
}
