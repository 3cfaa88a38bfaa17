/*
 * Runs a browser test of a flow's two button forms: it signs in, opens the flow from the folder
 * tree and designer, runs it, then checks the button controls on each form that appears. On the
 * first form, typing in a text box and then deleting one character should show and enable two
 * buttons and then hide and disable them; after that, the run button moves the flow on to a second
 * form. On the second form, eight buttons are found by section id through one
 * FormControlCommandHandler, and their text, computed styles, visibility and Tab focus order are
 * checked. Every lookup shares one 60-second WebDriverWait. AssertButtonControl is the shared
 * lookup for those eight buttons.
 */
using System;
using System.Threading;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Form_Controls.Actions
{
    /// <summary>
    /// An NUnit fixture with one browser test, plus a static helper that finds a button inside a
    /// form section.
    /// </summary>
    [TestFixture]
    public class ButtonAndPreviousButtonControlWebTest
    {
        /// <summary>
        /// Runs once before any test in this fixture.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Checks the Selenium setup before the test tries to open a browser session.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void ButtonControlWebTest()
        {
            // The whole test body runs in the delegate, and LoginUserAndRunTest supplies the
            // RemoteWebDriver for it. The arguments after the delegate are passed through
            // unchanged.
            WebTestRunner.LoginUserAndRunTest(delegate(RemoteWebDriver driver)
            {
                // A single 60-second wait is shared by every helper lookup below, so each element
                // lookup can take up to that long.
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                // The chained Expand and Click calls only build the folder-tree path, and Execute
                // at the end runs it. The flow must be open before the designer search below can
                // find the element.
                folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();

                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "ButtonControlWebTest");

                var btnRunFlow = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                btnRunFlow.Click();

                // div[showing=form] selects whichever form is showing at that moment, so the same
                // selector is used again later to pick up the second form.
                var buttonControlFormElement = WebDriverExtender.GetElementByCssSelector(wait, "div[showing=form]", false);
                FrameworkUnitTestAssertion.AssertNotNull(buttonControlFormElement, "'Button Control Form1' is not loaded.");

                // The handler is tied to this form element, so it only finds sections on the first
                // form.
                FormControlCommandHandler formControlCommandHandler = new FormControlCommandHandler(wait, buttonControlFormElement);

                // Section ids on the form are fixed ids that the test uses to find controls.
                string sectionIdOfTextBoxControl = "226a537b-0c88-48c0-88e3-cc82182a94db";
                var textBoxElement = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='text']", "Fail : 'Textbox Input' not found on the form.", sectionIdOfTextBoxControl, "Fail : 'Textbox' control not found on the form.");

                IWebElement hideShowButtonControl = formControlCommandHandler.GetSectionElementOfFormControlById("bdd43386-f062-4445-a4f0-939ad3225441", "Fail : 'Hide Show Button' control not found.");

                var enableDisableButtonControl = formControlCommandHandler.GetSectionElementOfFormControlById("3579f888-5271-474d-944a-12a5c72ea932", "Fail : 'Enable Disable Button' control not found.");

                // The input now holds "admin", which should make the hide/show button visible and
                // the enable/disable button enabled.
                textBoxElement.SendKeys("admin");
                // A fixed one-second pause gives the form time to react. Displayed is read once
                // below, with no retry.
                Thread.Sleep(TimeSpan.FromSeconds(1));

                FrameworkUnitTestAssertion.Assert(hideShowButtonControl.Displayed, "Fail : 'Hide Show Button' should be visible, but is invisible.");

                // An enabled control has no div.ControlOverlay inside its section. The assertion
                // therefore expects zero matches here and one match once the control is disabled.
                var divControlOverlay = WebDriverExtender.UntilWithoutTimeout(wait, d => enableDisableButtonControl.FindElements(By.CssSelector("div.ControlOverlay")));
                FrameworkUnitTestAssertion.Assert(divControlOverlay.Count == 0, "Fail : 'Enable Disable Button' control is expected to be enabled, but it is disabled.");

                // One backspace turns "admin" into "admi", which should hide the first button and
                // disable the second.
                textBoxElement.SendKeys(Keys.Backspace);
                Thread.Sleep(TimeSpan.FromSeconds(1));

                FrameworkUnitTestAssertion.Assert(!hideShowButtonControl.Displayed, "Fail : 'Hide Show Button' expected to be invisible, but is visible.");

                divControlOverlay = WebDriverExtender.UntilWithoutTimeout(wait, d => enableDisableButtonControl.FindElements(By.CssSelector("div.ControlOverlay")));
                FrameworkUnitTestAssertion.Assert(divControlOverlay.Count == 1, "Fail : 'Enable Disable Button' control is expected to be disabled, but it is enabled.");

                // Clear and then retype, so the box holds exactly "admin" again before the form is
                // submitted. The second form later expects that same value as one button's text.
                textBoxElement.Clear();
                textBoxElement.SendKeys("admin");
                Thread.Sleep(TimeSpan.FromSeconds(1));

                //Click on Run Button on Button Control Form 1
                string sectionIdOfRunButtonControl = "f458f546-feec-4c5a-b99b-5145fac51db3";
                // The run button is the .buttonControl inside its section. Clicking it is what
                // moves the flow to the second form.
                var runbuttonElement = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(".buttonControl", "Fail : 'Button' not found on the form.", sectionIdOfRunButtonControl, "Fail : 'Button' control not found on the form.");

                runbuttonElement.Click();

                // Button Control Form 2 
                var buttonControlFormElement2 = WebDriverExtender.GetElementByCssSelector(wait, "div[showing=form]", false);
                // If the second form never shows, the test stops here.
                FrameworkUnitTestAssertion.AssertNotNull(buttonControlFormElement2, "'Button Control Form2' is not loaded.");
                // The handler is rebuilt around the second form element, because the old one is
                // scoped to the first form.
                formControlCommandHandler = new FormControlCommandHandler(wait, buttonControlFormElement2);

                string sectionIdOfSynchronizedTextWithOutcomeButtonControl = "a629394d-5eb7-408e-b1b6-fa3afd8875be";
                // Each of the eight lookups fails straight away if its section or button is
                // missing, so all eight buttons are confirmed to exist before any text or style is
                // compared.
                var synchronizedTextWithOutcomeButtonControl = AssertButtonControl(formControlCommandHandler, sectionIdOfSynchronizedTextWithOutcomeButtonControl);

                string sectionIdOfTextNotSynchronizedWithOutcomeButtonControl = "d8abdc7f-54f9-4b71-adef-27162842f79f";
                var textNotSynchronizedWithOutcomeButtonControl = AssertButtonControl(formControlCommandHandler, sectionIdOfTextNotSynchronizedWithOutcomeButtonControl);

                string sectionIdOfTextVisibilityTrueButtonControl = "f1f6955f-e88e-4ae0-bb4b-5486c5756c7f";
                var textVisibilityTrueButtonControl = AssertButtonControl(formControlCommandHandler, sectionIdOfTextVisibilityTrueButtonControl);

                string sectionIdOfTextVisibilityFalseButtonControl = "8958ef27-37cc-45f9-81d8-8156bf94055a";
                var textVisibilityFalseButtonControl = AssertButtonControl(formControlCommandHandler, sectionIdOfTextVisibilityFalseButtonControl);

                string sectionIdOfRichTextButtonControl = "4c774e24-79ff-4f2e-ba7f-4ea374c75bdc";
                var richTextButtonControl = AssertButtonControl(formControlCommandHandler, sectionIdOfRichTextButtonControl);

                string sectionIdOfNullInputButtonControl = "98f2c9c9-4697-48a2-bc53-f3f9884ef07e";
                var nullInputButtonControl = AssertButtonControl(formControlCommandHandler, sectionIdOfNullInputButtonControl);

                string sectionIdOfTextOnOutcomeSetToTrueButtonControl = "c90bbcb5-7793-48e3-9b0e-bbb93f549929";
                var textOnOutcomeSetToTrueButtonControl = AssertButtonControl(formControlCommandHandler, sectionIdOfTextOnOutcomeSetToTrueButtonControl);

                string sectionIdOfNoInputButtonControl = "0d23ddb6-fe35-4f61-b180-6fdeeb25f4cf";
                var noInputButtonControl = AssertButtonControl(formControlCommandHandler, sectionIdOfNoInputButtonControl);


                var textSynchronizedWithOutcomeButton = synchronizedTextWithOutcomeButtonControl.Text;
                // The expected text is compared exactly, special characters and digits included.
                FrameworkUnitTestAssertion.Assert(textSynchronizedWithOutcomeButton.Equals("Button~!@#$%^&*()_+|{}:<>?123456789"), "'Synchronized Text With Outcome Button' control Text not found on Button control form 2");

                var textWithDataName = textVisibilityTrueButtonControl.Text;
                // "admin" is the value typed into the first form's text box before it was
                // submitted.
                FrameworkUnitTestAssertion.Assert(textWithDataName.Equals("admin"), "'Text From Data Name' control Text not found on Button control form 2");

                var textVisibilityTrueButton = textVisibilityFalseButtonControl.Text;
                FrameworkUnitTestAssertion.Assert(textVisibilityTrueButton.Equals("Visibility True"), "Text of Button with label 'Visibility True' not found on Button control form 2");
                // Visibility is read straight from the element that is already held, with no wait.
                FrameworkUnitTestAssertion.Assert(textVisibilityFalseButtonControl.Displayed, "Fail : 'Visibility True Button' control expected to be visible.");
                FrameworkUnitTestAssertion.Assert(!richTextButtonControl.Displayed, "Fail : 'Visibility False Button' control expected to be invisible.");

                var textRichTextButton = nullInputButtonControl.Text;
                // The rich-text checks from here on all read the element stored in
                // nullInputButtonControl: its text, and then its computed color and font styles.
                FrameworkUnitTestAssertion.Assert(textRichTextButton.Equals("RichFontButton: Button~!@#$%^&*()_+|{}:<>?123456789"), "Text of 'Rich Text Button' Control with label 'Rich text On Button' not found on Form 2");

                var textRichTextButtonColor = nullInputButtonControl.GetCssValue("color");
                // GetCssValue gives back the computed color as an rgba string, so the match is on
                // the exact string "rgba(144, 0, 0, 1)".
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(textRichTextButtonColor) && textRichTextButtonColor == "rgba(144, 0, 0, 1)", "Text color of the 'Rich Text Button' Control is not found to be RED");

                var textRichTextFontFamily = nullInputButtonControl.GetCssValue("font-family");
                // A font-family value can list quoted names and fallbacks, so a case-insensitive
                // substring search is used instead of equality.
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(textRichTextFontFamily) && textRichTextFontFamily.IndexOf("Comic Sans MS", StringComparison.OrdinalIgnoreCase) != -1, "Font Family of the 'Rich Text Button' Control is not found to be 'Comic Sans MS'");

                var textRichTextFontSize = nullInputButtonControl.GetCssValue("font-size");
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(textRichTextFontSize) && textRichTextFontSize.Equals("18px"), "Font Size of the 'Rich Text Button' Control is not found to be '18px'");

                var textRichTextFontStyle = nullInputButtonControl.GetCssValue("font-style");
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(textRichTextFontStyle) && textRichTextFontStyle.Equals("italic"), "Font Style of the 'Rich Text Button' Control is not found to be 'italic'");

                var textRichTextFontWeight = nullInputButtonControl.GetCssValue("font-weight");
                // A bold weight may be reported either as the number 700 or as the keyword bold,
                // so both are accepted.
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(textRichTextFontWeight) && (textRichTextFontWeight.Equals("700") || textRichTextFontWeight.Equals("bold")), "Font-weight of the 'Rich Text Button' Control is not found to be '700' or 'bold'");

                var textRichTextFontDecorationLine = nullInputButtonControl.GetCssValue("text-decoration");
                // Computed text-decoration can carry a style and a color next to the line, so only
                // the substring "underline" is required.
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(textRichTextFontDecorationLine) && textRichTextFontDecorationLine.IndexOf("underline", StringComparison.OrdinalIgnoreCase) != -1, "Text-decoration of the 'Rich Text Button' Control is not found to be 'underline'");

                var textNullInputButton = textOnOutcomeSetToTrueButtonControl.Text;
                // An empty string is expected, which means this button must show no text at all.
                FrameworkUnitTestAssertion.Assert(textNullInputButton.Equals(""), "Text of 'Null Input Button' control with label 'Null Input' not found on Button control form 2");

                var textNoInputButton = noInputButtonControl.Text;
                FrameworkUnitTestAssertion.Assert(textNoInputButton.Equals(""), "Text of 'No Input Button' control with label 'No Input' not found on Button control form 2");

                // Tab In Check For Controls
                driver.ExecuteScript("$('section#a629394d-5eb7-408e-b1b6-fa3afd8875be button').focus()");
                // The button in the section focused by the jQuery call above must now be the
                // driver's active element.
                var isTabbedIn = driver.SwitchTo().ActiveElement().Equals(synchronizedTextWithOutcomeButtonControl);
                FrameworkUnitTestAssertion.Assert(isTabbedIn, "Fail : 'Synchronized Text With Outcome Button' control does not have focus on it.");

                // Tab is sent to whatever element has focus, so focus should move to the next
                // button in tab order.
                driver.Keyboard.PressKey(Keys.Tab);
                isTabbedIn = driver.SwitchTo().ActiveElement().Equals(textNotSynchronizedWithOutcomeButtonControl);
                FrameworkUnitTestAssertion.Assert(isTabbedIn, "Fail : 'Text Not Synchronized With Outcome Button' control does not get focus on tab in.");

                // Reads the active element again to confirm that focus has left the first button.
                isTabbedIn = driver.SwitchTo().ActiveElement().Equals(synchronizedTextWithOutcomeButtonControl);
                FrameworkUnitTestAssertion.Assert(!isTabbedIn, "Fail : 'Synchronized Text With Outcome Button' control does not lose the focus.");
            }, null, true, null, "admin@vendor.example", "admin");
        }

        /// <summary>
        /// Gets the button element within the given section of the form.
        /// </summary>
        /// <param name="formControlCommandHandler"></param>
        /// <param name="sectionIdOfButtonControl"></param>
        public static IWebElement AssertButtonControl(FormControlCommandHandler formControlCommandHandler, string sectionIdOfButtonControl)
        {
            // The two strings are the messages the handler is given for a missing button and a
            // missing section. The found element is returned unchanged.
            IWebElement buttonControl = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(".buttonControl", "'Button' not found on the form.", sectionIdOfButtonControl, "'Button' control not found.");
            return buttonControl;
        }
    }
}
