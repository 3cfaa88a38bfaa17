/*
 * Drives a published form flow in a browser through Selenium to check how hyperlink-style buttons
 * and previous-step buttons respond to rules on a text box. A one-time check confirms Selenium is
 * configured. The single test then logs in through WebTestRunner, opens a designer folder, finds
 * the flow and runs it. It moves from form to form by clicking buttons, and on each form it types
 * into a text box, waits for a fixed time, and asserts visibility, the disabled attribute, label
 * text and computed CSS. After Run Flow, every lookup starts from the one form container found
 * then, so later forms are expected to render inside that same container.
 */
using System;
using NUnit.Framework;
using JaltaTec.UnitTests.Web;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.Extenders;
using System.Threading;

namespace JaltaTec.UnitTests.Web.Form_Controls.Actions
{
    /// <summary>
    /// Holds one end-to-end test and keeps no fields, so the only state the test shares between
    /// steps is the browser page and the local variables inside the test lambda.
    /// </summary>
    [TestFixture]
    public class HyperlinkButtonNPreviousHyperlinkWebTest
    {
        /// <summary>
        /// Runs once before the test in this fixture, so the Selenium configuration check happens
        /// before the test body starts.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void HyperlinkButtonTest()
        {
            // The whole scenario runs inside this callback, which receives the driver from the
            // runner after the user has logged in.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // A single 60-second wait is reused by every helper lookup below, so each element
                // search can take up to that long before it gives up.
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                // The steps are queued in order and applied by Execute: both parent folders are
                // expanded before the child node is clicked.
                folderTreeCommandHandler
                    .Expand("Unit Tests")
                    .Expand("UI Testing")
                    .Click("Flow With Form Controls")
                    .Execute();
                // The ^= selector matches any div whose id starts with 'DesignerContainer', so an
                // id suffix that changes from run to run still matches.
                var designerContainer = wait.GetElementByCssSelector("div[id^='DesignerContainer']");
                FrameworkUnitTestAssertion.AssertNotNull(designerContainer, "Designer Container on 'Unit Tests' Designer Folder not found");
                // The return values of these two calls are discarded. They serve only to find the
                // 'All' and 'Manage' secondary buttons in the actions bar before the search runs.
                WebElementHelper.GetSecondaryActionButtonInActionsBar(wait, "All");
                WebElementHelper.GetSecondaryActionButtonInActionsBar(wait, "Manage");
                // Searches the designer for the flow by phrase and clicks the matching element,
                // which makes its actions available.
                WebElementHelper.SearchAndClickDesignerElement(driver, wait, searchPhrase: "HyperlinkControlWebTest");
                // The flow is started from its 'Run Flow' action, and the first form then opens.
                var runFlowLink = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                runFlowLink.Click();
                // Runs jQuery in the page and returns the first div whose showing attribute equals
                // 'form'. The ?. makes the lambda return null when the driver cannot execute
                // script.
                IWebElement formElement = wait.UntilWithoutTimeout(d => (IWebElement)(d as IJavaScriptExecutor)?.ExecuteScript("return $('div[showing=form]')[0]"));
                FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find Form 1.");

                //Form Control Web Element Helper
                var formControlCommandHandler = new FormControlCommandHandler(wait, formElement);

                //Set Values for Form 1

                var textBoxControl = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("32c37a88-f732-4ee1-9d86-802c7c130747")));
                // The text box control was found by its fixed element id within the form
                // container, so a form that was redesigned with new ids fails here.
                FrameworkUnitTestAssertion.AssertNotNull(textBoxControl, "Text box control not found on Form 1");
                // The actual input element is nested inside the control wrapper, and that input is
                // what receives keystrokes.
                var textBox = wait.GetElementByCssSelector(textBoxControl, "input[type='text']");
                FrameworkUnitTestAssertion.AssertNotNull(textBox, "Text box input not found on Form 1");

                // A fixed five-second pause comes before typing. The test relies on elapsed time,
                // not on a wait condition, for the form to become ready.
                Thread.Sleep(TimeSpan.FromSeconds(5));
                textBox.SendKeys("admin");
                // Tab moves focus out of the input, which fires the browser's change handling, so
                // rules that depend on the typed value 'admin' get evaluated.
                textBox.SendKeys(Keys.Tab);

                Thread.Sleep(TimeSpan.FromSeconds(2));
                // The helper's arguments come in pairs: a CSS selector with the message used if
                // the selector fails, then a control id with the message used if the id fails.
                var hideShowHyperlinkButtonControl = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(
                    ".buttonControl"
                    , "Class of Hide Show Hyperlink Button control not found on Form 1"
                    , "74dc7710-4167-42b5-bfb7-4a925f581991"
                    , "Id of Hide Show Hyperlink Button control not found on Form 1");

                // Test set values
                FrameworkUnitTestAssertion.Assert(hideShowHyperlinkButtonControl.Displayed,
                    $"Hyperlink Button control is expected to be visible, but is not visible.");

                // Text is compared with string.Equals, which is ordinal and case-sensitive, so the
                // label must read exactly 'Hidden Hyperlink'.
                var hideShowtextValidation = hideShowHyperlinkButtonControl.Text;
                FrameworkUnitTestAssertion.Assert(hideShowtextValidation.Equals("Hidden Hyperlink")
                    , "Text of Hide Show Hyperlink Button control not found on Form 1");

                // Inside this control the button is matched by its submit type, not by the
                // .buttonControl class used for the hide/show control.
                var enableDisableHyperlinkButtonControl =
                        formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(
                            "button[type='submit']"
                            , "Class of Enable Disable Hyperlink Button not found on Form 1"
                            , "d8a83ef5-6e80-4366-8b93-38fdd3027459"
                            , "Id of Enable Disable Hyperlink Button not found on Form 1");

                // Selenium returns null from GetAttribute("disabled") when the attribute is
                // absent, so null is the test's signal that the button is enabled.
                var isEnableDisableTextBoxDisabled = enableDisableHyperlinkButtonControl.GetAttribute("disabled");
                FrameworkUnitTestAssertion.Assert(isEnableDisableTextBoxDisabled == null
                   , $"Button control is expected to be enabled, but is disabled.");

                // Backspace turns 'admin' into 'admi'. The test then expects both rule results to
                // flip within one second, and no Tab is sent this time.
                textBox.SendKeys(Keys.Backspace);
                Thread.Sleep(TimeSpan.FromSeconds(1));

                // This reuses the element reference taken before the edit, so the same DOM node is
                // expected to stay in place and only change visibility.
                FrameworkUnitTestAssertion.Assert(!hideShowHyperlinkButtonControl.Displayed,
                    $"Hyperlink Button control is expected to be hidden, but is visible.");

                isEnableDisableTextBoxDisabled = enableDisableHyperlinkButtonControl.GetAttribute("disabled");
                
                 // For the disabled boolean attribute Selenium reports 'true', and the comparison
                 // ignores case. A null value here would throw from Equals before the assertion
                 // can report.
                 FrameworkUnitTestAssertion.Assert(isEnableDisableTextBoxDisabled.Equals("true", StringComparison.OrdinalIgnoreCase)
                   , $"Hyperlink Button control is expected to be disabled, but is enabled.");

                // Clear empties the box before retyping, so the value is exactly 'admin' again
                // instead of 'admiadmin'.
                textBox.Clear();
                textBox.SendKeys("admin");
                textBox.SendKeys(Keys.Tab);
                Thread.Sleep(TimeSpan.FromSeconds(2));
                // The button is looked up again with the same arguments before its enabled state
                // is checked a second time.
                enableDisableHyperlinkButtonControl = 
                    formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(
                        "button[type='submit']"
                        , "Class of Enable Disable Hyperlink Button not found on Form 1"
                        , "d8a83ef5-6e80-4366-8b93-38fdd3027459"
                        , "Id of Enable Disable Hyperlink Button not found on Form 1");

                isEnableDisableTextBoxDisabled = enableDisableHyperlinkButtonControl.GetAttribute("disabled");

                // With the value restored, the enable rule is expected to hold again, which is why
                // the button can be clicked next.
                FrameworkUnitTestAssertion.Assert(isEnableDisableTextBoxDisabled == null
                  , $"Hyperlink Button control is expected to be enabled, but is disabled.");

                //Go to Form 2
                enableDisableHyperlinkButtonControl.Click();
                // Clicking the enabled submit button moves the flow to the second form, and a
                // fixed five-second pause lets it load.
                Thread.Sleep(TimeSpan.FromSeconds(5));

                // The handler still holds the container from the first form, so the second form's
                // button is searched for inside that same element.
                var syncTextOutcomeButtonControl = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(
                    ".buttonControl"
                    , "Button Control Class with label 'Sync Text With Outcome name' not found on form 2"
                    , "8d22e653-8306-4c1c-8fe0-eb0cb1885da2"
                    , "Button Control Id with label 'Sync Text With Outcome name' not found on Form 2");

                var syncWithoutcomeNameTextValidation = syncTextOutcomeButtonControl.Text;

                // The expected label is a literal holding ASCII special characters. Ordinal
                // equality means every character, including '|' and '<>', must render unchanged.
                FrameworkUnitTestAssertion.Assert(syncWithoutcomeNameTextValidation.Equals("Button~!@#$%^&*()_+|{}:<>?123456789")
                    , "Button Control Text not found on Form 2");

                //Move to third form
                 syncTextOutcomeButtonControl.Click();
                // Clicking this button advances to the third form after another fixed pause.
                Thread.Sleep(TimeSpan.FromSeconds(5));

                //Form 3 element.

                var thirdFormElement = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("10995627-d39c-4384-ae11-cbb2c51298a4")));
                FrameworkUnitTestAssertion.AssertNotNull(textBoxControl, "Text box control not found on Form 1");
                // The text input is looked up inside the third form's control element, not inside
                // the first form's text box.
                var textBoxForm3 = wait.GetElementByCssSelector(thirdFormElement, "input[type='text']");
                FrameworkUnitTestAssertion.AssertNotNull(textBoxForm3, "Text box input not found on Form 1");

                //Test cases for Hyperlink Previous button with Rich text and Special Characters

                Thread.Sleep(TimeSpan.FromSeconds(5));
                // The same type-then-Tab pattern as on the first form triggers this form's rules
                // on the value 'admin'.
                textBoxForm3.SendKeys("admin");
                textBoxForm3.SendKeys(Keys.Tab);

                Thread.Sleep(TimeSpan.FromSeconds(2));

                // Previous-step buttons are matched by their value attribute GO_TO_PRIOR_STEP
                // inside the given control id.
                var hideShowPreviousButtonControl = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(
                    "button[value='GO_TO_PRIOR_STEP']"
                    , "Value for Previous button with Special Characters not found on form 3"
                    , "71f8f6ab-750b-43d0-ba92-17eb15653ac1"
                    , "Hide Show Previous Button control with Special Characters not found on Form 3");

                // Test set values for Hide Show Previous Button
                FrameworkUnitTestAssertion.Assert(hideShowPreviousButtonControl.Displayed,
                    $"Previous Button control is expected to be visible, but is not visible.");

                // The same selector is used with a different control id, so the hide/show and
                // enable/disable previous buttons are told apart only by their container ids.
                var enableDisablePreviousButtonControl =
                    formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(
                        "button[value='GO_TO_PRIOR_STEP']"
                        , "Value of Enable Disable for Hyperlink Previous Button not found on Form 3"
                        , "d229e16a-da87-401b-aec5-340c08ab5f74"
                        , "Id for Enable Disable Hyperlink Previous Button control not found on Form 3");

                // The same local variable from the first form is reused to hold this button's
                // disabled attribute.
                isEnableDisableTextBoxDisabled = enableDisablePreviousButtonControl.GetAttribute("disabled");

                FrameworkUnitTestAssertion.Assert(isEnableDisableTextBoxDisabled == null
                   , $"Hyperlink Previous Button control is expected to be enabled, but is disabled.");

                // Removing one character, 'admin' to 'admi', is expected to hide one previous
                // button and disable the other.
                textBoxForm3.SendKeys(Keys.Backspace);
                Thread.Sleep(TimeSpan.FromSeconds(1));

                FrameworkUnitTestAssertion.Assert(!hideShowPreviousButtonControl.Displayed,
                    $"Button control is expected to be hidden, but is visible.");

                // The disabled attribute is read again from the earlier reference after the edit,
                // and 'true' is expected in any letter case.
                isEnableDisableTextBoxDisabled = enableDisablePreviousButtonControl.GetAttribute("disabled");

                FrameworkUnitTestAssertion.Assert(isEnableDisableTextBoxDisabled.Equals("true", StringComparison.OrdinalIgnoreCase)
                   , $"Button control is expected to be disabled, but is enabled.");

                // The box is typed into again without clearing and without Tab, so it holds the
                // earlier text followed by 'admin'.
                textBoxForm3.SendKeys("admin");
                Thread.Sleep(TimeSpan.FromSeconds(2));
                // The element is fetched again so that the visibility and text checks that follow
                // run against a fresh lookup.
                hideShowPreviousButtonControl = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(
                    "button[value='GO_TO_PRIOR_STEP']"
                    , "Value for Previous button with Special Characters not found on form 3"
                    , "71f8f6ab-750b-43d0-ba92-17eb15653ac1"
                    , "Hide Show Previous Button control with Special Characters not found on Form 3");

                // Test set values for Hide Show Previous Button
                FrameworkUnitTestAssertion.Assert(hideShowPreviousButtonControl.Displayed,
                    $"Previous Button control is expected to be visible, but is not visible.");

                var textHideShowPreviousButtonValidation = hideShowPreviousButtonControl.Text;

                // Here == on strings compares values ordinally, so this check is equivalent to the
                // Equals calls used elsewhere.
                FrameworkUnitTestAssertion.Assert(textHideShowPreviousButtonValidation == "Button~!@#$%^&*()_+|{}:<>?123456789"
                , $"Text of Previous Button control is incorrect.");

                // The enable/disable previous button is also fetched again before its enabled
                // state is checked.
                enableDisablePreviousButtonControl = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(
                    "button[value='GO_TO_PRIOR_STEP']"
                    , "Value of Enable Disable for Hyperlink Previous Button not found on Form 3"
                    , "d229e16a-da87-401b-aec5-340c08ab5f74"
                    , "Id for Enable Disable Hyperlink Previous Button control not found on Form 3");

                // Test set values for Hyperlink Previous Button
                isEnableDisableTextBoxDisabled = enableDisablePreviousButtonControl.GetAttribute("disabled");

                // A null attribute means enabled. This must hold before the test goes on to click
                // the previous buttons.
                FrameworkUnitTestAssertion.Assert(isEnableDisableTextBoxDisabled == null
                   , $"Previous Button control is expected to be enabled, but is disabled.");

                // Clicking the visible previous button changes the form, and the next lookup
                // expects a button with a new control id.
                hideShowPreviousButtonControl.Click();
                Thread.Sleep(TimeSpan.FromSeconds(5));

                // This button is identified by its own control id, so the test fails here if the
                // click led to a form without that control.
                var syncTextOutcomeButtonControlForm3 = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(
                    ".buttonControl"
                    , "Button Control Class with label 'Text not synced with Outcome Name' not found on form 2"
                    , "a583d067-70dd-4d37-b975-6a691442e5b6"
                    , "Button Control Id with label 'Text not synced with Outcome Name' not found on Form 2");

                var syncWithoutcomeNameTextValidationForm3 = syncTextOutcomeButtonControlForm3.Text;

                // The same special-character label is expected here, compared ordinally.
                FrameworkUnitTestAssertion.Assert(syncWithoutcomeNameTextValidationForm3.Equals("Button~!@#$%^&*()_+|{}:<>?123456789")
                    , "Button Control Text with label 'Text not synced with Outcome Name' not found on Form 2");

                // Clicking this button moves on to the form where the rich-text previous button is
                // checked.
                syncTextOutcomeButtonControlForm3.Click();
                Thread.Sleep(TimeSpan.FromSeconds(5));

                // The same control id as the third form's text box is used, so this form is
                // expected to reuse that control id.
                var fourthFormElement = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("10995627-d39c-4384-ae11-cbb2c51298a4")));
                FrameworkUnitTestAssertion.AssertNotNull(fourthFormElement, "Text box control not found on Form 3");
                // The input is searched for inside the newly found control element.
                var textBoxForm4 = wait.GetElementByCssSelector(fourthFormElement, "input[type='text']");
                FrameworkUnitTestAssertion.AssertNotNull(textBoxForm4, "Text box input not found on Form 3");

                //Test cases for Previous button with Rich Text.

                textBoxForm4.SendKeys("admin");
                // Type-then-Tab again triggers this form's show and enable rules on the value
                // 'admin'.
                textBoxForm4.SendKeys(Keys.Tab);

                Thread.Sleep(TimeSpan.FromSeconds(2));

                // Same selector and id as the earlier hide/show previous button, with different
                // failure messages.
                var hideShowPreviousButtonControlRichText = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(
                    "button[value='GO_TO_PRIOR_STEP']"
                    , "Value for Previous button not found on form 3"
                    , "71f8f6ab-750b-43d0-ba92-17eb15653ac1"
                    , "Hide Show Hyperlink Previous Button control not found on Form 3");

                // Test set values for Hide Show Previous Button
                FrameworkUnitTestAssertion.Assert(hideShowPreviousButtonControlRichText.Displayed,
                    $"Hyperlink Previous Button control is expected to be visible, but is not visible.");

                // The element obtained here is the one checked for text and styling and then
                // clicked below.
                enableDisablePreviousButtonControl =
                    formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(
                        "button[value='GO_TO_PRIOR_STEP']"
                        , "Value of Enable Disable for Hyperlink Previous Button not found."
                        , "d229e16a-da87-401b-aec5-340c08ab5f74"
                        , "Id for Enable Disable Hyperlink Previous Button control not found");

                // The enabled state must hold before the style checks, because this button is
                // clicked at the end of this form.
                isEnableDisableTextBoxDisabled = enableDisablePreviousButtonControl.GetAttribute("disabled");

                // Test set values for Hyperlink Previous Button
                FrameworkUnitTestAssertion.Assert(isEnableDisableTextBoxDisabled == null
                   , $"Previous Button control is expected to be enabled, but is disabled.");

                // Test set values for Hyperlink Previous Button with RichText and Special Characters

                var richTextPreviousButton = (enableDisablePreviousButtonControl).Text;

                // The rendered text includes the 'RichFontButton: ' prefix ahead of the special
                // characters and must match exactly.
                FrameworkUnitTestAssertion.Assert(richTextPreviousButton.Equals("RichFontButton: Button~!@#$%^&*()_+|{}:<>?123456789")
                    , "Text of Previous Button with Rich Text not found on Form 3");

                // GetCssValue returns the browser's computed style, and color comes back in rgba
                // form. The string is compared exactly, so spacing and the alpha value of 1 must
                // match too.
                var colorOfTextControl = enableDisablePreviousButtonControl.GetCssValue("color");

                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(colorOfTextControl)
                        && colorOfTextControl == "rgba(48, 117, 255, 1)"
                        , "Text color of the Previous Button Control is not found to be YELLOW");

                // Computed font-family can be a list such as 'Arial, sans-serif'. IndexOf with
                // OrdinalIgnoreCase accepts Arial anywhere in it.
                var fontFamilyControl = enableDisablePreviousButtonControl.GetCssValue("font-family");

                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontFamilyControl)
                        && fontFamilyControl.IndexOf("Arial", StringComparison.OrdinalIgnoreCase) != -1
                        , "Font Family of the Previous Button Control is not found to be 'Arial'");

                // The computed font-size is reported in pixels, so '18px' must match exactly.
                var fontSizeControl = enableDisablePreviousButtonControl.GetCssValue("font-size");

                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontSizeControl)
                        && fontSizeControl.Equals("18px")
                        , "Font Size of the previous Button Control is not found to be '18px'");

                // Computed font-style is a keyword, so this check accepts only 'italic' and not
                // 'oblique'.
                var fontStyleControl = enableDisablePreviousButtonControl.GetCssValue("font-style");

                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontStyleControl)
                        && fontStyleControl.Equals("italic")
                        , "Font Style of the Previous Button Control is not found to be 'italic'");

                // Browsers can report bold weight either as the number '700' or as the keyword
                // 'bold', so both are accepted.
                var fontWeightControl = enableDisablePreviousButtonControl.GetCssValue("font-weight");

                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontWeightControl)
                        && (fontWeightControl.Equals("700") || fontWeightControl.Equals("bold"))
                        , "Font-weight of the Previous Button Control is not found to be '700' or 'bold'");

                // The computed text-decoration string must equal 'underline' exactly, with no
                // extra parts.
                var textDecoration = enableDisablePreviousButtonControl.GetCssValue("text-decoration");

                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(textDecoration)
                        && textDecoration.Equals("underline")
                        , "Text-decoration of the Previous Button Control is not found to be 'underline'");

                // Go to form 5
                enableDisablePreviousButtonControl.Click();
                // Clicking the styled previous button moves to the form that holds the rich-text
                // hyperlink button.
                Thread.Sleep(TimeSpan.FromSeconds(5));

                // This hyperlink button is found by its .buttonControl class inside its own
                // control id.
                var hyperlinkRichTextButtonControl = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(
                    ".buttonControl"
                    , "Class for Hyperlink Button with label 'Rich Text On hyperlink not found on form 2."
                    , "142343e7-acbd-461b-90f9-e0a1f89b9d02"
                    , "Id for Hyperlink Button with label 'Rich Text On hyperlink not found on form 2");

                // The same prefixed special-character text is expected here as on the previous
                // button.
                var hyperlinkRichTextButtonControlValidation = hyperlinkRichTextButtonControl.Text;

                FrameworkUnitTestAssertion.Assert(hyperlinkRichTextButtonControlValidation
                    .Equals("RichFontButton: Button~!@#$%^&*()_+|{}:<>?123456789")
                        , "Text on Hyperlink Button with label 'Rich Text On hyperlink not found on form 2");

                // The color check mirrors the previous button but expects a different rgba value,
                // again compared as an exact string.
                var colorOfTextControlHyperlink = hyperlinkRichTextButtonControl.GetCssValue("color");

                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(colorOfTextControlHyperlink)
                        && colorOfTextControlHyperlink == "rgba(0, 132, 60, 1)"
                        , "Text color of the Hyperlink Button with label 'Rich Text On hyperlink not found to be Green on form 2");

                // As before, Arial only has to appear somewhere in the computed font-family list.
                var fontFamilyText = hyperlinkRichTextButtonControl.GetCssValue("font-family");

                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontFamilyText)
                        && fontFamilyText.IndexOf("Arial", StringComparison.OrdinalIgnoreCase) != -1
                        , "Font Family of the Hyperlink Button with label 'Rich Text On hyperlink not found to be 'Arial' on form 2'");

                // The font size must be exactly '18px', the same as the previous button.
                var fontSizeText = hyperlinkRichTextButtonControl.GetCssValue("font-size");

                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontSizeText)
                        && fontSizeText.Equals("18px")
                        , "Font Size of the Hyperlink Button with label 'Rich Text On hyperlink not found to be '18px' on form 2");

                // Only the 'italic' keyword passes this check.
                var fontStyle = hyperlinkRichTextButtonControl.GetCssValue("font-style");

                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontStyle)
                        && fontStyle.Equals("italic")
                        , "Font Style of the Hyperlink Button with label 'Rich Text On hyperlink not found to be 'Italic' on form 2");

                // Both the numeric and keyword forms of bold are accepted.
                var fontWeight = hyperlinkRichTextButtonControl.GetCssValue("font-weight");

                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontWeight)
                        && (fontWeight.Equals("700") || fontWeight.Equals("bold"))
                        , "Font-weight of the Hyperlink Button with label 'Rich Text On hyperlink not found to be '700' or 'bold' on form 2");


                // The text-decoration value is matched exactly, the same as for the previous
                // button.
                var textDecorationText = hyperlinkRichTextButtonControl.GetCssValue("text-decoration");

                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(textDecorationText)
                        && textDecorationText.Equals("underline")
                        , "Text-decoration of the PHyperlink Button with label 'Rich Text On hyperlink not found to be 'Underline' on form 2");

                //Go to  Form 6
                hyperlinkRichTextButtonControl.Click();
                // Clicking the hyperlink button moves to the last form, and a fixed pause lets it
                // load.
                Thread.Sleep(TimeSpan.FromSeconds(5));

                // The exit button is found by class inside its control id, the same way as the
                // other buttons.
                var exitFormElement = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(
                    ".buttonControl"
                    , "Class of Exit button not found on form 3"
                    , "0b913b52-868e-4af5-88ee-3651bb6be0ca"
                    , "Id of Exit Button not found on form 3");

                // The label must read exactly 'Exit Button'.
                var exitButtonText = exitFormElement.Text;

                FrameworkUnitTestAssertion.Assert(exitButtonText.Equals("Exit Button")
                        , "Button Control Text for 'Exit Button' not found on Form 3");

                // Clicking the exit button ends the run, and nothing is asserted after this click.
                exitFormElement.Click();
            });
        }
    }
}
