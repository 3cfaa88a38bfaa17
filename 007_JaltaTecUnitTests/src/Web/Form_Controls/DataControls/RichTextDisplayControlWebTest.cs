/*
 * Drives a browser through a designer flow whose first form holds rich text display controls. It
 * checks each control's text and computed styling, toggles show and enable rules from a textbox,
 * and carries a 5000-character value over to a second form. The NUnit fixture checks the Selenium
 * setup once, then passes the single checkRichtextDisplay delegate to
 * WebTestRunner.LoginUserAndRunTest, which supplies the RemoteWebDriver. Inside the delegate,
 * control runs strictly top to bottom: navigate, run the flow, find the form container, then look
 * up each control inside it by element id. Fixed sleeps separate actions from the checks that
 * depend on client-side events.
 */
using System;
using System.Collections.ObjectModel;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System.Threading;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.Form_Controls.DataControls
{
    /// <summary>
    /// NUnit fixture with one browser test. The test body is kept in a static delegate so it can be
    /// handed to the runner as a value.
    /// </summary>
    [TestFixture]
    public class RichTextDisplayControlWebTest
    {

        /// <summary>
        /// The whole scenario as one delegate over the driver. Its steps depend on each other: the
        /// visibility checks rely on the textbox state set just before them, and the form 2 checks
        /// only hold after the Next click.
        /// </summary>
        static Action<RemoteWebDriver> checkRichtextDisplay = driver =>
        {
            // A single wait object with a 60-second limit, passed to every helper lookup below.
            var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

            //Open form with RichTextDisplay controls for different test cases, fill details in form, and navigate to next form
            FolderTreeCommandHandler contextMenu = new FolderTreeCommandHandler(driver);
            // Walks the folder tree down to the folder that holds the flows under test.
            contextMenu.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();
            // Pause so the folder contents can load before the designer search below looks for the
            // flow by its name.
            Thread.Sleep(TimeSpan.FromSeconds(5));
            // Selects the flow by its displayed name, then fetches the Run Flow action for it and
            // starts the run.
            WebElementHelper.SearchAndClickDesignerElement(driver, wait, "RichTextDisplay Control Test Flow");
            IWebElement runFlowCommand = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
            runFlowCommand.Click();
            // The running flow's form is the div marked showing=form. Later control lookups search
            // inside this element, including on form 2 after the Next click, so the test relies on
            // the same container holding the second form.
            IWebElement formElement= wait.GetElementByCssSelector("div[showing=form]", false);
            FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find form.");
            //Have to add a sleep time, since RichTextDisplay Controls will not map instantaneously, and has to wait for event to fire to respond to input being mapped
            Thread.Sleep(TimeSpan.FromSeconds(2));

            //RichTextDisplay with Special Characters Test
            IWebElement specialCharactersRichTextDisplayControl = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("4a9c763d-b410-4071-8bfb-c54c470d6a5c")));
            // Each control below follows the same pattern: find the wrapper by id, then read the
            // inner SilverRichTextDisplay div, with a null check folded into the text assertion.
            FrameworkUnitTestAssertion.AssertNotNull(specialCharactersRichTextDisplayControl, "Special Characters RichTextDisplay control not found on form 1.");        
            IWebElement specialCharacterInput = wait.GetElementByCssSelector(specialCharactersRichTextDisplayControl, "div.SilverRichTextDisplay", false);
            // Exact equality, so the check fails if any punctuation character is escaped, dropped
            // or reordered on its way into the display.
            FrameworkUnitTestAssertion.Assert(specialCharacterInput != null && (specialCharacterInput.Text.Equals("`~!@#$%^&*()-_=+{}[]|/?.>,<:;")),
                "Special Characters RichTextDisplay control on form 1 fails to map/display the value provided in input.");
            //RichTextDisplay with Bad Constant Input
            IWebElement badConstantInputRichTextDisplayControl = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("f64e3d25-a844-4ff8-a29b-6453b5739952")));
            FrameworkUnitTestAssertion.AssertNotNull(badConstantInputRichTextDisplayControl, "Bad Constant Input RichTextDisplay control not found on form 1.");
            IWebElement badConstantInput = wait.GetElementByCssSelector(badConstantInputRichTextDisplayControl, "div.SilverRichTextDisplay", false);
            // Expects empty text, so any text at all in the display, such as an error message,
            // fails this check.
            FrameworkUnitTestAssertion.Assert(badConstantInput != null && badConstantInput.Text.Equals(""), "Bad Constant Input RichTextDisplay control on form 1 fails to map/display the value provided in input.");
            //RichTextDisplay with Text Merge Input
            IWebElement textMergeInputRichTextDisplayControl = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("006ed110-68a4-4408-afa7-e7425a40911d")));
            FrameworkUnitTestAssertion.AssertNotNull(textMergeInputRichTextDisplayControl, "Text Merge Input RichTextDisplay control not found on form 1.");
            // Each span under a paragraph holds one merged fragment. The checks below expect at
            // least three, in order; if fewer are found, indexing into the collection throws an
            // out-of-range exception before any assertion runs.
            ReadOnlyCollection<IWebElement> textMergeInputs = wait.UntilWithoutTimeout<ReadOnlyCollection<IWebElement>>(d => textMergeInputRichTextDisplayControl.FindElements(By.CssSelector("p span")));
            string text0 = textMergeInputs[0].Text;
            FrameworkUnitTestAssertion.Assert(text0.Equals("admin"), String.Format("Fail : Expected text is 'admin' and actual text is '{0}'", text0));
            string text1 = textMergeInputs[1].Text;
            FrameworkUnitTestAssertion.Assert(text1.Equals("testing"), String.Format("Fail : Expected text is 'testing' and actual text is '{0}'", text1));
            string text2 = textMergeInputs[2].Text;
            FrameworkUnitTestAssertion.Assert(text2.Equals("RichTextDisplay"), String.Format("Fail : Expected text is 'RichTextDisplay' and actual text is '{0}'", text2));
            // Computed font-weight may come back as the keyword or as the number, so both bold and
            // 700 are accepted.
            string font_Weight = textMergeInputs[0].GetCssValue("font-weight");
            FrameworkUnitTestAssertion.Assert(font_Weight.Equals("bold") || font_Weight.Equals("700"), String.Format("Fail : Expected font-weight is 'bold' and actual font-weight is '{0}'", font_Weight));
            string text_Decoration = textMergeInputs[1].GetCssValue("text-decoration");
            FrameworkUnitTestAssertion.Assert(text_Decoration.Equals("underline"), String.Format("Fail : Expected text-decoration is 'underline' and actual text-decoration is '{0}'", text_Decoration));
            // Computed colours come back in rgba form, so red is compared as the string rgba(255,
            // 0, 0, 1) rather than as a colour name or hex value.
            string color = textMergeInputs[2].GetCssValue("color");
            FrameworkUnitTestAssertion.Assert(color.Equals("rgba(255, 0, 0, 1)"), String.Format("Fail : Expected color is 'Red' i.e; 'rgba(255, 0, 0, 1)' and actual color is '{0}'", color));
            //RichTextDisplay with Null Input
            IWebElement nullInputRichTextDisplayControl = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("92a654cc-a430-4577-b64a-459b2823f571")));
            FrameworkUnitTestAssertion.AssertNotNull(nullInputRichTextDisplayControl, "Null Input RichTextDisplay control not found on form 1.");
            IWebElement nullInput = wait.GetElementByCssSelector(nullInputRichTextDisplayControl, "div.SilverRichTextDisplay", false);
            // Null input is expected to render exactly like the bad constant case: an empty
            // display.
            FrameworkUnitTestAssertion.Assert(nullInput != null && nullInput.Text.Equals(""), "Null Input RichTextDisplay control on form 1 fails to map/display the value provided in input.");
            //RichTextDisplay with No Input
            IWebElement noInputRichTextDisplayControl = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("89b4195c-93ca-4f94-b432-2fa43860266b")));
            FrameworkUnitTestAssertion.AssertNotNull(noInputRichTextDisplayControl, "No Input RichTextDisplay control not found on form 1.");
            IWebElement noInput = wait.GetElementByCssSelector(noInputRichTextDisplayControl, "div.SilverRichTextDisplay", false);
            // A control with no input mapped is also expected to show empty text.
            FrameworkUnitTestAssertion.Assert(noInput != null && noInput.Text.Equals(""), "No Input RichTextDisplay control on form 1 fails to map/display the value provided in input.");
            //RichTextDisplay with Static Input
            IWebElement staticInputRichTextDisplayControl = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("ea9f4f8c-9289-4e9c-b7fd-0e25f627d3c7")));
            FrameworkUnitTestAssertion.AssertNotNull(staticInputRichTextDisplayControl, "Static Input RichTextDisplay control not found on form 1.");
            IWebElement staticInput = wait.GetElementByCssSelector(staticInputRichTextDisplayControl, "div.SilverRichTextDisplay", false);
            // A static value is compared as exact text, with no merge or formatting applied.
            FrameworkUnitTestAssertion.Assert(staticInput != null && staticInput.Text.Equals("Static Input Display"), "Static Input RichTextDisplay control on form 1 fails to map/display the value provided in input.");
            //RichTextDisplay with Formatted Static Input
            IWebElement formattedInputRichTextDisplayControl = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("530592c6-f95d-4545-8162-100821b06a02")));
            FrameworkUnitTestAssertion.AssertNotNull(formattedInputRichTextDisplayControl, "Formatted Input RichTextDisplay control not found on form 1.");
            // The selector goes down to the span, so the styles below are read from the inline
            // element that carries the formatting rather than from the outer div.
            IWebElement formattedInput = wait.GetElementByCssSelector(formattedInputRichTextDisplayControl, "div.SilverRichTextDisplay p span", false);
            FrameworkUnitTestAssertion.Assert(formattedInput != null && formattedInput.Text.Equals("Comic Sans Ms Red"), 
                "Formatted Input RichTextDisplay control on form 1 fails to map/display the value provided in input.");
            // Skips the style reads when the span is missing. The combined assertion above already
            // fails in that case, because its null check is false.
            if(formattedInput != null)
            {
                string fontface = formattedInput.GetCssValue("font-family");
                // font-family returns a list of families, possibly quoted, for example "Comic Sans
                // MS", cursive. A case-insensitive substring search therefore replaces equality.
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontface) && fontface.IndexOf("Comic Sans MS", StringComparison.OrdinalIgnoreCase) != -1,
                    "Formatted Input RichTextDisplay control does not display the font in Comic Sans MS.");
                string fontColor = formattedInput.GetCssValue("color");
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontColor) && fontColor.Equals("rgba(255, 0, 0, 1)"),
                    "Formatted Input RichTextDisplay control does not display the font in Red color.");
                string fontWeight = formattedInput.GetCssValue("font-weight");
                // As with the merged span, both forms that a bold computed weight can take are
                // accepted.
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontWeight) && ((fontWeight.Equals("700") || fontWeight.Equals("bold"))),
                    "Formatted Input RichTextDisplay control does not display the font in bold.");
                string fontStyle = formattedInput.GetCssValue("font-style");
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontStyle) && fontStyle.Equals("italic"),
                    "Formatted Input RichTextDisplay control does not display the font in italic.");
                string textDecoration = formattedInput.GetCssValue("text-decoration");
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(textDecoration) && textDecoration.Equals("underline"),
                    "Formatted Input RichTextDisplay control does not display the font with underline decoration.");
                //Background highlight color Yellow on the text: 'Comic Sans Ms Red'.
                string textBackColor = formattedInput.GetCssValue("background-color");
                // Yellow is compared in its computed rgba form, rgba(255, 255, 0, 1).
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(textBackColor) && textBackColor.Equals("rgba(255, 255, 0, 1)"),
                    "Formatted Input RichTextDisplay control does not display the font with Yellow background.");
            }

            //ShowHide RichTextDisplay Control Test
            IWebElement showHideRichTextDisplayControl = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("dbe6fb07-c90a-4c56-ba45-0f1bda979b8a")));
            FrameworkUnitTestAssertion.AssertNotNull(showHideRichTextDisplayControl, "Hide Show RichTextDisplay control not found on form 1.");
            IWebElement enableDisableRichTextDisplayControl = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("33d0ce07-7908-4ef7-996c-ede76a525e9a")));
            FrameworkUnitTestAssertion.AssertNotNull(enableDisableRichTextDisplayControl, "Enable Disable RichTextDisplay control not found on form 1.");
            // All three controls found here are linked through the value typed into this textbox.
            // With admin entered, the show/hide control is displayed and the enable/disable
            // control is enabled. After one Backspace leaves admi, both revert.
            IWebElement textboxVisibilityControl = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("64902cd9-0500-4ec2-ba19-0d8f6885ee27")));
            FrameworkUnitTestAssertion.AssertNotNull(textboxVisibilityControl, "Visibility Textbox control not found on form 1.");
            //on entering text in the textbox, the show condition is satisfied and the control is visible
            IWebElement visibilityTextbox = wait.GetElementByCssSelector(textboxVisibilityControl, "input[type='text']", false);
            FrameworkUnitTestAssertion.AssertNotNull(visibilityTextbox, "Visibility Textbox input not found on form 1.");
            // The one-second sleep gives the change event time to fire before Displayed is read.
            visibilityTextbox.SendKeys("admin");
            Thread.Sleep(TimeSpan.FromSeconds(1));
            FrameworkUnitTestAssertion.Assert(showHideRichTextDisplayControl.Displayed, "Hide Show RichTextDisplay control is expected to be visible, but is not visible on form 1.");
            //with the enable condition satisfied, the control is enabled.
            ReadOnlyCollection<IWebElement> disabledOverlays = wait.UntilWithoutTimeout<ReadOnlyCollection<IWebElement>>(d => enableDisableRichTextDisplayControl.FindElements(By.CssSelector("div.ControlOverlay")));
            // A disabled control carries a ControlOverlay div inside it, so zero overlays means
            // the control is enabled.
            FrameworkUnitTestAssertion.Assert(disabledOverlays.Count == 0, "Enable Disable RichTextDisplay control is expected to be enabled, but is disabled on form 1.");
            //on removing text from the textbox, the condition fails and the control will be hidden
            visibilityTextbox.SendKeys(Keys.Backspace);
            // Same one-second pause as above, so the condition re-evaluates before visibility is
            // read again.
            Thread.Sleep(TimeSpan.FromSeconds(1));
            FrameworkUnitTestAssertion.Assert(!showHideRichTextDisplayControl.Displayed, "Hide Show RichTextDisplay control is expected to be hidden, but is visible on form 1.");
            disabledOverlays = wait.UntilWithoutTimeout<ReadOnlyCollection<IWebElement>>(d => enableDisableRichTextDisplayControl.FindElements(By.CssSelector("div.ControlOverlay")));
            // Exactly one overlay is expected once the control is disabled; a count of two or more
            // also fails.
            FrameworkUnitTestAssertion.Assert(disabledOverlays.Count == 1, "Enable Disable RichTextDisplay control is expected to be disabled, but is enabled on form 1.");
            //Form with Next button form navigation with a long text entered where the source is RichTextDisplay control max character.
            string longString = new String('a', 5000);           
            // The textarea found here is the source that form 2's output display maps its value
            // from.
            IWebElement textboxMaxCharControl = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("356b6dda-8a88-4ccd-973a-6cd131fbb80d")));
            FrameworkUnitTestAssertion.AssertNotNull(textboxMaxCharControl, "Max Character Textblock control not found on form 1.");
            IWebElement maxCharTextbox = wait.GetElementByCssSelector(textboxMaxCharControl, "textarea", false);
            FrameworkUnitTestAssertion.AssertNotNull(maxCharTextbox, "Max Character Textblock input not found on form 1.");
            // Setting the value by script fills the textarea in one step instead of 5000
            // keystrokes. Because the value is spliced into the script inside single quotes, it
            // must not contain a quote or backslash; a string of the letter a meets that.
            driver.ExecuteScript("$(arguments[0]).val('" + longString + "');", maxCharTextbox);
            // A Right arrow key press follows. It moves the caret without changing the text and
            // gives the page a keyboard event after the scripted change.
            maxCharTextbox.SendKeys(Keys.Right);
            // Lets the value map before the form is submitted.
            Thread.Sleep(TimeSpan.FromSeconds(2));
            IWebElement nextButtonControl = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("631da87c-6281-4e88-8d06-72c13102d18f")));
            FrameworkUnitTestAssertion.AssertNotNull(nextButtonControl, "Next button control not found on form 1.");
            IWebElement nextButton = wait.GetElementByCssSelector(nextButtonControl, "button[type='submit']", false);
            FrameworkUnitTestAssertion.AssertNotNull(nextButton, "Next button not found on form 1.");
            // Submitting form 1 moves the flow on. The five-second pause below covers the load of
            // form 2 into the same formElement container.
            nextButton.Click();
            Thread.Sleep(TimeSpan.FromSeconds(5));
            IWebElement RichTextDisplayOuputControl = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("c35fd005-36d0-41f5-9cb3-79a31a97e22e")));
            FrameworkUnitTestAssertion.AssertNotNull(RichTextDisplayOuputControl, "Max Character Output RichTextDisplay control not found on form 2.");
            IWebElement RichTextDisplayOuput = wait.GetElementByCssSelector(RichTextDisplayOuputControl, "div.SilverRichTextDisplay", false);
            // Form 2's display must show the exact 5000-character string, so truncation anywhere
            // between the textarea and this display fails the check.
            FrameworkUnitTestAssertion.Assert(RichTextDisplayOuput != null && RichTextDisplayOuput.Text.Equals(longString), "Max Character Output text on form 2 fails to map the appropriate value from previous form.");

            //Check the displayed control size should be less than its actual size if text exceeds the containing div size.
            string hContentId = "4b1f0fd3-d640-49f4-b1bd-4b14b707b464";
            // Looked up through the driver rather than formElement, so this search covers the
            // whole page.
            var hContent = driver.FindElement(By.Id(hContentId));
            var hContentTag = wait.GetElementByCssSelector(hContent, "div.SilverRichTextDisplay", false);
            var divHeight = hContentTag.Size.Height;
            var divP = wait.GetElementByCssSelector(hContent, "div.SilverRichTextDisplay p", false);
            var pHeight = divP.Size.Height;
            // Overflow check: the paragraph is taller than its fixed-height div only when the
            // content exceeds the box. For example, a 400-pixel paragraph inside a 200-pixel div
            // passes.
            FrameworkUnitTestAssertion.Assert((pHeight  > divHeight), string.Format("Fail : Scrollbar not found on rich text display as height of paragraph of RichTextDisplay is less than its parent(div) size"));
            
            //Check the displayed control size should be equal to its actual size if text did not exceeds the div box size.
            string hNoconId = "32e9c49c-8750-4ed7-9037-b6aea4c4d6d5";
            // Same page-wide lookup, this time for a display whose content fits inside its box.
            var hNocon = driver.FindElement(By.Id(hNoconId));
            var hNoconTag = wait.GetElementByCssSelector(hNocon, "div.SilverRichTextDisplay", false);
            var divHeightnocon = hNoconTag.Size.Height;
            var divPnocon = wait.GetElementByCssSelector(hNocon, "div.SilverRichTextDisplay p", false);
            var pHeightnoncon = divPnocon.Size.Height;
            // The reverse case uses strict less-than, so a paragraph exactly as tall as its div
            // also fails.
            FrameworkUnitTestAssertion.Assert((pHeightnoncon  < divHeightnocon), string.Format("Fail : Scrollbar found on rich text display as height of paragraph of RichTextDisplay is greater than its parent(div) size"));

            //Form with Finish button form navigation
            IWebElement finishButtonControl = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("fd30e87d-f522-4a53-b7d5-a57f3a2be319")));
            // Form 2's Finish control is found inside the same formElement container used for form
            // 1.
            FrameworkUnitTestAssertion.AssertNotNull(finishButtonControl, "Finish button control not found on form 2.");
            IWebElement finishButton = wait.GetElementByCssSelector(finishButtonControl, "button[type='submit']", false);
            FrameworkUnitTestAssertion.AssertNotNull(finishButton, "Finish button not found on form 2.");
            // Finish ends the flow, and nothing is checked after the click.
            finishButton.Click();
        };

        /// <summary>
        /// Runs once before any test in the fixture, so a missing Selenium setup is reported before
        /// login is attempted.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Single NUnit entry point for the scenario.
        /// </summary>
        [Test]
        public void RichTextDisplayControl()
        {
            // The runner handles login with the given account and then invokes
            // checkRichtextDisplay with its driver.
            WebTestRunner.LoginUserAndRunTest(checkRichtextDisplay, null, true, null, "admin@test.example", "<ADMIN_PASSWORD>");
        }
    }
}
