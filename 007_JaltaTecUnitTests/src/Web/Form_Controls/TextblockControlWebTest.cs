/*
 * Runs one long browser test over a two-form flow of textblock controls. On the first form it
 * types into textarea fields, checks tab focus, submits once to raise validation icons, toggles
 * dependent controls by editing other fields, and fills markup, special-character and
 * 5000-character values. On the second form it reads each value back and compares it with what was
 * entered. All lookups share one 60-second WebDriverWait and the form div found after Run Flow,
 * and fixed sleeps separate each action from the check that depends on it. Each control is found
 * by a fixed id, and then its inner textarea or submit button is found.
 */
using System;
using System.Linq;
using System.Threading;
using System.Web;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.Form_Controls
{
        [TestFixture]
    public class TextblockControlWebTest
    {
        #region Initialize

        /// <summary>
        /// Runs once per fixture before the test, so a missing Selenium setup is caught before any
        /// browser step starts.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        #endregion

        [Test]
        public void TextblockControl()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
            // This one wait object, limited to 60 seconds, is shared by every lookup below.
            var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

            new FolderTreeCommandHandler(driver)
                .Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls")
                .Execute();
            Thread.Sleep(TimeSpan.FromSeconds(5));

            WebElementHelper.SearchAndClickDesignerElement(driver, wait, "Textblock Control Test Flow");

            // Click Run button.
            var baseFlowActionElement = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
            baseFlowActionElement.Click();

            // Get the div with form of interest.
            var formElement = wait.GetElementByCssSelector("div[showing=form]", false);
            FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find form.");

            Thread.Sleep(TimeSpan.FromSeconds(2));

            // Record the textblock controls.
            var testInputTextblock = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("411e8391-4ad0-4388-8f0e-65cb022b8568")));
            FrameworkUnitTestAssertion.AssertNotNull(testInputTextblock, "Input Textblock control not found.");

            // Each control is a wrapper found by id inside the form, and the textarea inside it is
            // what receives keys and holds the value.
            var testInputTextblockInput = wait.GetElementByCssSelector(testInputTextblock, "textarea", false);
            FrameworkUnitTestAssertion.AssertNotNull(testInputTextblockInput, "Input Textblock not found.");

            var testNullValidationTextblock = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("25ffb8c5-3bd6-46a7-9301-5ad05c889e49")));
            FrameworkUnitTestAssertion.AssertNotNull(testNullValidationTextblock, "Null Validation Textblock control not found.");

            var testNullValidationTextblockInput = wait.GetElementByCssSelector(testNullValidationTextblock, "textarea", false);
            FrameworkUnitTestAssertion.AssertNotNull(testNullValidationTextblockInput, "Null Validation Textblock not found.");


            /**
             * Test Initial Focus and Tabbing Focus.
             */
            testInputTextblockInput.SendKeys("admin");
            // Typing admin, then Enter, then new line text leaves the field holding admin\nnew
            // line text, which is the exact string the input on form 2 must decode to.
            testInputTextblockInput.SendKeys(Keys.Enter);
            testInputTextblockInput.SendKeys("new line text");
            // Tab must move focus off this textarea and onto the null-validation textarea, so the
            // two checks below depend on those fields being next to each other in tab order;
            // ActiveElement is compared with each stored element by Equals.
            testInputTextblockInput.SendKeys(Keys.Tab);
            var areFocusEqual = driver.SwitchTo().ActiveElement().Equals(testInputTextblockInput);
            FrameworkUnitTestAssertion.Assert(
                !areFocusEqual,
                "Input Textblock does not lose focus on tabbing out.");
            areFocusEqual = driver.SwitchTo().ActiveElement().Equals(testNullValidationTextblockInput);
            FrameworkUnitTestAssertion.Assert(
                areFocusEqual,
                "Null Validation Textblock does not have focus on tabbing in.");

            // This control is only checked for presence, and the test never types into it, yet
            // form 2 expects its output to read static input.
            var testStaticInputTextblock = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("335ecc98-e3d2-4540-9c28-ba9ba381c412")));
            FrameworkUnitTestAssertion.AssertNotNull(testStaticInputTextblock, "Static Input Textblock control not found.");

            // Record the custom validation textblock control.
            var testCustomValidationTextblock = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("b4c524a9-3ca5-4c76-a2a3-dda04250c39b")));
            FrameworkUnitTestAssertion.AssertNotNull(testCustomValidationTextblock, "Custom Validation Textblock control not found."); 
        
            // Record the custom validation textblock input.
            var testCustomValidationTextblockInput = wait.GetElementByCssSelector(testCustomValidationTextblock, "textarea", false);
            FrameworkUnitTestAssertion.AssertNotNull(testCustomValidationTextblockInput, "Custom Validation Textblock not found.");

            // Next button in form 1.
            var nextButton = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("34c35668-3d4a-4603-bd7a-3020ee3d9d40")));
            FrameworkUnitTestAssertion.AssertNotNull(nextButton, "Next button control not found on form 1.");
            var nextButtonInput = wait.GetElementByCssSelector(nextButton, "button[type='submit']", false);
            FrameworkUnitTestAssertion.AssertNotNull(nextButtonInput, "Next button not found on form 1.");

            // The first submit happens while the null-validation and custom-validation fields are
            // still empty, so the page is expected to stay on form 1 and show validation icons;
            // later steps keep using form 1 controls, and this same button element is clicked
            // again before form 2.
            nextButtonInput.Click();
            Thread.Sleep(TimeSpan.FromSeconds(2));  // Allow page to load.
            // Icons are collected from the whole page, not only the form, and each icon is tied to
            // a control when its onmouseover attribute contains that control's id; a count above
            // zero means at least one icon exists for that control.
            var validationDivs = wait.UntilWithoutTimeout(d => d.FindElements(By.CssSelector("div.ValidationIcon")));
            int validationNullCount =
                validationDivs.Count(
                    v => v.GetAttribute("onmouseover").Contains("25ffb8c5-3bd6-46a7-9301-5ad05c889e49"));
            FrameworkUnitTestAssertion.Assert(validationNullCount > 0, "Null Validation for Textblock not found.");
            
            int validationCustomCount =
                validationDivs.Count(
                    v => v.GetAttribute("onmouseover").Contains("b4c524a9-3ca5-4c76-a2a3-dda04250c39b"));
            FrameworkUnitTestAssertion.Assert(validationCustomCount > 0, "Custom Validation for Textblock not found.");

            
            /**
             * Test Hide and Show Textblock.
             */
            var testHideShowTextblock = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("5048d74c-ec38-47d6-925c-10ef3b5a1b81")));
            FrameworkUnitTestAssertion.AssertNotNull(testHideShowTextblock, "Hide Show Textblock control not found.");
            // The null-validation field is empty before this, so it now holds admin and the
            // hide/show control must be displayed; after one Backspace it holds admi, and the
            // control must be hidden.
            testNullValidationTextblockInput.SendKeys("admin");
            Thread.Sleep(TimeSpan.FromSeconds(1));
            FrameworkUnitTestAssertion.Assert(
                testHideShowTextblock.Displayed,
                "Hide Show Textblock control is expected to be visible, but is not visible.");
            testNullValidationTextblockInput.SendKeys(Keys.Backspace);
            Thread.Sleep(TimeSpan.FromSeconds(1));
            FrameworkUnitTestAssertion.Assert(
                !testHideShowTextblock.Displayed,
                "Hide Show Textblock control is expected to be hidden, but is visible.");


            /**
             * Test Enable and Disable Textblock.
             */
            var testEnableDisableTextblock = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("54d75601-517a-4d36-a026-4633e95356a6")));
            FrameworkUnitTestAssertion.AssertNotNull(testEnableDisableTextblock, "Enable Disable Textblock control not found.");

            // Record the enable disable textblock input.
            var testEnableDisableTextblockInput = wait.GetElementByCssSelector(testEnableDisableTextblock, "textarea", false);
            FrameworkUnitTestAssertion.AssertNotNull(testEnableDisableTextblockInput, "Enable Disable Textblock input not found.");

            // The same pattern is applied to the custom-validation field: with admin, the
            // enable/disable textarea must have no disabled attribute (GetAttribute returns null),
            // and with admi it must report disabled as true, compared without regard to case.
            testCustomValidationTextblockInput.SendKeys("admin");
            Thread.Sleep(TimeSpan.FromSeconds(1));
            var enableDisableValue = testEnableDisableTextblockInput.GetAttribute("disabled");
            FrameworkUnitTestAssertion.Assert(
                enableDisableValue == null,
                "Enable Disable Textblock control is expected to be enabled, but is disabled.");
            testCustomValidationTextblockInput.SendKeys(Keys.Backspace);
            Thread.Sleep(TimeSpan.FromSeconds(1));
            enableDisableValue = testEnableDisableTextblockInput.GetAttribute("disabled");
            FrameworkUnitTestAssertion.Assert((enableDisableValue != null && enableDisableValue.Equals("true", StringComparison.OrdinalIgnoreCase)),
                "Enable Disable Textblock control is expected to be disabled, but is enabled.");


            /**
             * Test Special Characters Textblock.
             */
            testNullValidationTextblockInput.Clear();
            testNullValidationTextblockInput.SendKeys("admin");
            testCustomValidationTextblockInput.Clear();
            testCustomValidationTextblockInput.SendKeys("admin");
            Thread.Sleep(TimeSpan.FromSeconds(2));
            var testBadInputTextblock = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("bec84706-3cc7-4152-9de7-6d28e838036b")));
            FrameworkUnitTestAssertion.AssertNotNull(testBadInputTextblock, "Bad Input Textblock control not found.");
            var testBadInputTextblockInput = wait.GetElementByCssSelector(testBadInputTextblock, "textarea", false);
            FrameworkUnitTestAssertion.AssertNotNull(testBadInputTextblockInput, "Bad Input Textblock input not found.");
            // The markup is typed as plain keys, and form 2 expects the same string back as the
            // textarea's text, so it must come through as literal text rather than as elements.
            testBadInputTextblockInput.SendKeys("<html><body></body></html>");

            var testSpecialCharacterTextblock = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("fc3d4aae-59a6-427c-af12-47d28306f316")));
            FrameworkUnitTestAssertion.AssertNotNull(testSpecialCharacterTextblock, "Special Character Textblock control not found.");
            var testSpecialCharacterTextblockInput = wait.GetElementByCssSelector(testSpecialCharacterTextblock, "textarea", false);
            FrameworkUnitTestAssertion.AssertNotNull(testSpecialCharacterTextblockInput, "Special Character Textblock input not found.");
            string testSpecialCharacters = "`~!@#$%^&*()-_=+{}[]|/?.>,<:;";
            // The value is placed into the textarea by a jQuery val call run in the page, with the
            // string concatenated into the script text, instead of being typed key by key.
            driver.ExecuteScript("$(arguments[0]).val('" + testSpecialCharacters + "');", testSpecialCharacterTextblockInput);
            // A Right arrow key then gives the textarea a key event after the scripted change
            // without altering its text, since form 2 compares the output to exactly this string.
            testSpecialCharacterTextblockInput.SendKeys(Keys.Right);
            Thread.Sleep(TimeSpan.FromSeconds(2));


            /*
             * Test Max Characters -> 5000 characters.
             */
            string testString = new string('a', 5000);
            var testMaxCharactersTextblock = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("04a6a7db-64c4-4b32-88b8-0926b4081a52")));
            FrameworkUnitTestAssertion.AssertNotNull(testMaxCharactersTextblock, "Max Character Textblock control not found.");
            var testMaxCharactersTextblockInput = wait.GetElementByCssSelector(testMaxCharactersTextblock, "textarea", false);
            FrameworkUnitTestAssertion.AssertNotNull(testMaxCharactersTextblockInput, "Max Character Textblock input not found.");
            driver.ExecuteScript("$(arguments[0]).val('" + testString + "');", testMaxCharactersTextblockInput);
            testMaxCharactersTextblockInput.SendKeys(Keys.Right);
            Thread.Sleep(TimeSpan.FromSeconds(2));

            // This is the second submit on the same button element; with both validated fields
            // holding admin, the flow is expected to move to form 2 during the fixed five-second
            // pause.
            nextButtonInput.Click();
            Thread.Sleep(TimeSpan.FromSeconds(5)); // Allow the page to redirect to next form.

            // Form 2 controls are searched inside the formElement found before the first submit,
            // so the test relies on that div still being the live form container after the page
            // moves on.
            var testOutputValueTextblock = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("7973183a-667f-40b3-b9c2-4f6119e8b58b")));
            FrameworkUnitTestAssertion.AssertNotNull(testOutputValueTextblock, "Output Value Textblock control not found.");
            var testOutputValueTextblockInput = wait.GetElementByCssSelector(testOutputValueTextblock, "textarea", false);
            FrameworkUnitTestAssertion.AssertNotNull(testOutputValueTextblockInput, "Output Value Textblock not found.");
            // The value is read from an input element whose name is the output control's id, not
            // from its textarea, and it is URL-decoded before comparison. For example,
            // admin%0Anew+line+text decodes to admin, a newline, then new line text, matching the
            // form 1 input.
            string testOutput = wait.GetElementByCssSelector("input[name='7973183a-667f-40b3-b9c2-4f6119e8b58b']", false).GetAttribute("value");
            testOutput = HttpUtility.UrlDecode(testOutput); // Decode the URL.
            FrameworkUnitTestAssertion.Assert(
                !string.IsNullOrWhiteSpace(testOutput) && testOutput.Equals("admin\nnew line text"),
                "Output Value Textblock on form 2 does not output the input value from previous form.");

            var testStaticOutputTextblock = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("ed55e238-cf2f-4fa6-9b0f-4ac5dcb54a48")));
            FrameworkUnitTestAssertion.AssertNotNull(testStaticOutputTextblock, "Static Output Textblock control not found.");
            var testStaticOutputTextblockOutput = wait.GetElementByCssSelector(testStaticOutputTextblock, "textarea", false);
            FrameworkUnitTestAssertion.AssertNotNull(testStaticOutputTextblockOutput, "Static Output Textblock not found.");
            // The check uses the element's Text rather than its value attribute, with exact,
            // case-sensitive equality.
            FrameworkUnitTestAssertion.Assert(testStaticOutputTextblockOutput.Text.Equals("static input"), "Static Output Textblock on form 2 does not output the input value from previous form.");

            var testBadOutputTextblock = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("e838eb44-f09e-494a-a976-5f1372c574a4")));
            FrameworkUnitTestAssertion.AssertNotNull(testBadOutputTextblock, "Bad Output Textblock control not found.");
            var testBadOutputTextblockOutput = wait.GetElementByCssSelector(testBadOutputTextblock, "textarea", false);
            FrameworkUnitTestAssertion.AssertNotNull(testBadOutputTextblockOutput, "Bad Output Textblock not found.");
            FrameworkUnitTestAssertion.Assert(testBadOutputTextblockOutput.Text.Equals("<html><body></body></html>"), "Bad Output Textblock on form 2 does not output the input value from previous form.");
            

            var testSpecialCharacterOutputTextblock = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("eb5f6fc2-a8ab-4a9c-8254-c60184a81b55")));
            FrameworkUnitTestAssertion.AssertNotNull(testSpecialCharacterOutputTextblock, "Special Character Output Textblock control not found.");
            var testSpecialCharacterOutputTextblockOutput = wait.GetElementByCssSelector(testSpecialCharacterOutputTextblock, "textarea", false);
            FrameworkUnitTestAssertion.AssertNotNull(testSpecialCharacterOutputTextblockOutput, "Special Character Output Textblock not found.");
            // An exact match with the form 1 string means none of the punctuation was escaped,
            // dropped or reordered on the way through the flow.
            FrameworkUnitTestAssertion.Assert(testSpecialCharacterOutputTextblockOutput.Text.Equals(testSpecialCharacters), "Special Character Output Textblock on form 2 does not output the input value from previous form.");

            var testMaxCharactersOutputTextblock = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("be9b5218-0a07-4894-8a7a-0b4681985885")));
            FrameworkUnitTestAssertion.AssertNotNull(testMaxCharactersOutputTextblock, "Max Characters Output Textblock control not found.");
            var testMaxCharactersOutputTextblockOutput = wait.GetElementByCssSelector(testMaxCharactersOutputTextblock, "textarea", false);
            FrameworkUnitTestAssertion.AssertNotNull(testMaxCharactersOutputTextblockOutput, "Max Characters Output Textblock not found.");
            // This confirms the full 5000-character string survives the round trip; a shorter or
            // altered text fails the Equals check.
            FrameworkUnitTestAssertion.Assert(testMaxCharactersOutputTextblockOutput.Text.Equals(testString), "Max Characters Output Textblock on form 2 does not output the input value from previous form.");

            // Finish button control in form 2.
            var finishButton = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("8519773c-b6a6-48f7-9299-5e95a4a7401e")));
            FrameworkUnitTestAssertion.AssertNotNull(finishButton, "Finish button control not found on form 2.");
            var finishButtonInput = wait.GetElementByCssSelector(finishButton, "button[type='submit']", false);
            FrameworkUnitTestAssertion.AssertNotNull(finishButtonInput, "Finish button not found on form 2.");
            // Clicking Finish ends the flow, and nothing after it is asserted, so the test passes
            // once this click succeeds.
            finishButtonInput.Click();
            }, null, true);
        }
    }
}
