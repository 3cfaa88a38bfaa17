/*
 * A Selenium UI test that opens a designer folder, presses the four create buttons in the actions
 * bar, then runs a flow of forms and walks through it, checking visibility, enabled state, text
 * and CSS styling of button and previous-button controls. The single test builds an action over a
 * RemoteWebDriver and hands it to WebTestRunner.LoginUserAndRunTest to run. All control lookups go
 * through one FormControlCommandHandler bound to the form container found after Run Flow, using
 * fixed section ids and CSS selectors. The steps must stay in this order, because each click moves
 * the flow forward or back, so each later lookup expects a particular form to be showing. Fixed
 * sleeps after typing and clicking give the page time to react before the next lookup.
 */
using System;
using System.Linq;
using System.Threading;

using NUnit.Framework;
using TorveNor;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.Form_Controls.Actions
{
    /// <summary>
    /// The fixture holds no fields; each step's state lives in local variables inside the test's
    /// lambda, so nothing is shared between runs.
    /// </summary>
    [TestFixture]
    public class ButtonNPreviousButtonControlWebTest
    {	
		#region Test Methods
        
		/// <summary>
		/// NUnit runs this once before any test in the fixture, so the Selenium configuration check
		/// happens before the browser-driven test starts.
		/// </summary>
		[OneTimeSetUp]
		public void Init()
		{
		    // The test depends on Selenium being configured; this check runs before the test body
		    // uses any browser.
		    WebTestsHelper.CheckIfSelenimumIsConfigured();			
		}
        
        /// <summary>
        /// The whole scenario is one test, so a failed assertion anywhere stops all later checks in
        /// the flow.
        /// </summary>
        [Test]
        public void ButtonControlTest()
        {
            // This lambda only builds the scenario; nothing touches the browser until the runner
            // at the end of the method invokes it with a driver.
            Action<RemoteWebDriver> webDriverExecutableAction =
                (driver) =>
                    {
                        // This single 60-second wait is shared by the lookup helpers and the form
                        // handler, so it sets how long each element search may poll.
                        var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                        // Navigating to Created Flow.
                        new FolderTreeCommandHandler(driver).Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();

                        // The selector id^= matches any div whose id begins with
                        // DesignerContainer, so a suffix on the id does not stop the match.
                        IWebElement designerContainer = wait.GetElementByCssSelector("div[id^='DesignerContainer']", false);
                        // If the designer container is null, the test stops here with this message
                        // rather than failing later on a missing button.
                        FrameworkUnitTestAssertion.AssertNotNull(designerContainer, "Designer Container on 'Unit Tests' Designer Folder not found");

                        // Click on Create Flow button and verify dialog
                        WebElementHelper.PrimaryActionButtonInActionsBar(wait, "Create Flow");

                        // Click on Create Rule button and verify dialog
                        WebElementHelper.PrimaryActionButtonInActionsBar(wait, "Create Rule");

                        // Click on Create Form button and verify dialog
                        WebElementHelper.PrimaryActionButtonInActionsBar(wait, "Create Form");

                        // Click on Create Report/Page button and verify dialog
                        WebElementHelper.PrimaryActionButtonInActionsBar(wait, "Create Report/Page");

                        // Searching the Button Control Flow.
                        WebElementHelper.SearchAndClickDesignerElement(driver, wait, "ButtonControlWebTest");

                        // Looks up the Run Flow action element for the flow opened by the search
                        // just above, so the search must come first.
                        IWebElement runFlowBaseElement = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");

                        //Clicked on Run Flow and landing on first Form of flow.
                        runFlowBaseElement.Click();

                        // The polled lambda returns null until a form div is found, so the wait
                        // keeps retrying while the first form is still loading.
                        IWebElement formElement = wait.UntilWithoutTimeout(d =>
                        {
                            // The as cast yields null when the driver cannot run scripts; the
                            // lambda then returns null below instead of throwing.
                            IJavaScriptExecutor e = d as IJavaScriptExecutor;

                            // The script uses the page's own $ jQuery function to take the first
                            // div marked showing=form; when none exists the result is not an
                            // element and the cast gives null.
                            if (e != null)
                            {
                                // Find Form cells being displayed (there shouldn't be many)
                                return e.ExecuteScript("return $('div[showing=form]')[0]") as IWebElement;
                            }

                            // Returning null keeps the wait polling rather than ending it with a
                            // missing value.
                            return null;
                        });

                        // This check fails the test if no form div was found, rather than letting
                        // a null reach the handler below.
                        FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find Form 1.");

                        // Every later control lookup is scoped to formElement through this
                        // handler, even after clicks load other forms, so the steps rely on this
                        // same container element staying in the page.
                        var formControlCommandHandler = new FormControlCommandHandler(wait, formElement);

                        // The text box holder is found by its fixed id inside the form container,
                        // with the wait retrying until it appears.
                        IWebElement textOutcomeHolder = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("226a537b-0c88-48c0-88e3-cc82182a94db")));

                        FrameworkUnitTestAssertion.AssertNotNull(textOutcomeHolder, "Text box control not found on Form 1");

                        // Takes the text input inside the holder; the hide/show and enable/disable
                        // rules tested below react to what is typed here.
                        IWebElement inputOutcome = WebDriverExtender.GetElementByCssSelector(wait, textOutcomeHolder, "input[type='text']", false);

                        FrameworkUnitTestAssertion.AssertNotNull(inputOutcome, "Text box input not found on Form 1");
                        
                        //Give a delay to see the text.
                        Thread.Sleep(TimeSpan.FromSeconds(5));                         
                        
                        // The typed value ends in admin; later the 'Text From Data Name' button is
                        // expected to show this same text minus its last character.
                        inputOutcome.SendKeys("TextInput~!@#$%^*)_+|{}:<>?/|admin");
                        // Tab moves focus out of the input so the form reacts to the new value
                        // before the visibility and enabled checks.
                        inputOutcome.SendKeys(Keys.Tab);
                        Thread.Sleep(TimeSpan.FromSeconds(2));

                        // Testing Hide Show and Enable Disable Properties for Button Control

                        var hideShowButtonElement = formControlCommandHandler.GetSectionElementOfFormControlById("bdd43386-f062-4445-a4f0-939ad3225441", "Hide Show Button control not found.");
                        // With the value ending in admin, the hide/show button is expected to be
                        // displayed.
                        FrameworkUnitTestAssertion.Assert(hideShowButtonElement.Displayed, "Button control is expected to be visible, but is not visible.");

                        // The submit button is looked up inside the section with the
                        // enable/disable control's id, so a submit button elsewhere on the form is
                        // not picked.
                        var enableDisableButtonElement = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("button[type='submit']", "Enable Disable Button not found.", "3579f888-5271-474d-944a-12a5c72ea932", "Id of Enable Disable Button control not found");
                        // GetAttribute returns null when the disabled attribute is absent, which
                        // is what the next assertion treats as enabled.
                        var disabledAttributeValue = enableDisableButtonElement.GetAttribute("disabled");
                        FrameworkUnitTestAssertion.Assert(disabledAttributeValue == null, "Button control is expected to be enabled, but is disabled.");

                        // Backspace removes the trailing n, so the value now ends in admi; the
                        // assertions below expect this to hide one button and disable the other.
                        inputOutcome.SendKeys(Keys.Backspace);
                        Thread.Sleep(TimeSpan.FromSeconds(1));
                        // The hide/show button is checked through the element reference found
                        // earlier, so it must still be in the page after the value changes.
                        FrameworkUnitTestAssertion.Assert(!hideShowButtonElement.Displayed, "Button control is expected to be hidden, but is visible.");

                        disabledAttributeValue = enableDisableButtonElement.GetAttribute("disabled");
                        // When disabled, the attribute is expected to read true, compared without
                        // regard to case; a null here would throw rather than fail the assertion.
                        FrameworkUnitTestAssertion.Assert(disabledAttributeValue.Equals("true", StringComparison.OrdinalIgnoreCase), "Button control is expected to be disabled, but is enabled.");

                        // 3.1 Sync Text With Outcome Name property

                        var syncTextWithOutcomeNameOverWrittenButton = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(".SilverButtonStyle",
                            "Button Control Class not found on form 1", "f458f546-feec-4c5a-b99b-5145fac51db3", "Button Control Id not found on Form 1");

                        // Clicking this button leaves the current form; the pause gives the next
                        // form time to load before its controls are looked up.
                        syncTextWithOutcomeNameOverWrittenButton.Click();
                        Thread.Sleep(TimeSpan.FromSeconds(5));
                        
                        // The same handler is used on the next form, looking up the button by
                        // class inside a section with a different fixed id.
                        var syncTextWithOutcomeNameTrueButton = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(".buttonControl", "Button Control Class with label 'Sync Text With Outcome name' not found on form 2"
                            , "a629394d-5eb7-408e-b1b6-fa3afd8875be", "Button Control Id with label 'Sync Text With Outcome name' not found on Form 2");
                        
                        string actualSyncTextTrueText = syncTextWithOutcomeNameTrueButton.Text;
                        // The expected label is a fixed string of special characters, compared
                        // exactly, including case and punctuation.
                        FrameworkUnitTestAssertion.Assert(actualSyncTextTrueText.Equals("Button~!@#$%^&*()_+|{}:<>?123456789"), "Button Control Text not found on Form 2");

                        // Clicking this button moves the flow on to the form tested in the next
                        // steps.
                        syncTextWithOutcomeNameTrueButton.Click();
                        Thread.Sleep(TimeSpan.FromSeconds(5));

                        // Testing Hide/Show Previous Button Property with Rich Text.

                        IWebElement textOutcomeHolder2 = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("2d38ff73-fa96-4971-89e2-54d296d9c1fe")));

                        // Like the first text box, this one is found by id inside the same form
                        // container, now on the next form.
                        FrameworkUnitTestAssertion.AssertNotNull(textOutcomeHolder2, "Text box control not found on Form 1");

                        IWebElement inputOutcome2 = WebDriverExtender.GetElementByCssSelector(wait, textOutcomeHolder2, "input[type='text']", false);

                        FrameworkUnitTestAssertion.AssertNotNull(inputOutcome2, "Text box input not found on Form 1");
                        
                        //Give a delay to see the text.
                        Thread.Sleep(TimeSpan.FromSeconds(5));                         
                        
                        // Typing admin and tabbing out sets the value the previous-button rules
                        // react to in the checks below.
                        inputOutcome2.SendKeys("admin");
                        inputOutcome2.SendKeys(Keys.Tab);
                        Thread.Sleep(TimeSpan.FromSeconds(2));

                        // 3.2 Previous Hide/Show, Control Name and Text under Control Tab

                        var previousButtonElement = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("button[value='GO_TO_PRIOR_STEP']", "Value for Previous button not found on form 3"
                            , "3d03d85d-0cf2-4fa6-a379-b0cf2112be85", "Hide Show Previous Button control not found");

                        // With admin in the box, the previous button is expected to be visible.
                        FrameworkUnitTestAssertion.Assert(previousButtonElement.Displayed, "Previous Button control is expected to be visible, but is not visible.");
                        
                        // Uses the same button selector but inside a different section id, so this
                        // is a second previous button, the one whose enabled state is tested.
                        var enableDisablePreviousButtonElement = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("button[value='GO_TO_PRIOR_STEP']", "Value of Enable Disable for Previous Button not found.",
                            "e8748fff-3017-4f17-8d32-7de1495dcf51", "Id for Enable Disable Previous Button control not found");

                       // A null disabled attribute means the previous button is enabled.
                       var actualDisabledAttributeValue = enableDisablePreviousButtonElement.GetAttribute("disabled");
                        FrameworkUnitTestAssertion.Assert(actualDisabledAttributeValue == null, "Previous Button control is expected to be enabled, but is disabled.");

                        // Backspace shortens the value to admi, which the next checks expect to
                        // hide the first previous button and disable the second.
                        inputOutcome2.SendKeys(Keys.Backspace);
                        Thread.Sleep(TimeSpan.FromSeconds(1));
                        FrameworkUnitTestAssertion.Assert(!previousButtonElement.Displayed, "Button control is expected to be hidden, but is visible.");

                        actualDisabledAttributeValue = enableDisablePreviousButtonElement.GetAttribute("disabled");
                        // Same case-insensitive true check as for the first button; a missing
                        // attribute would throw here.
                        FrameworkUnitTestAssertion.Assert(actualDisabledAttributeValue.Equals("true", StringComparison.OrdinalIgnoreCase), "Button control is expected to be disabled, but is enabled.");

                        // SendKeys types after the text already in the box; no Tab follows, so
                        // only the pause comes before the re-lookup.
                        inputOutcome2.SendKeys("admin");
                        Thread.Sleep(TimeSpan.FromSeconds(2));

                        // Testing Input values for hide/ show value for Previous Button on Form 2.
                        previousButtonElement = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("button[value='GO_TO_PRIOR_STEP']", "Value for Previous button not found on form 3", "3d03d85d-0cf2-4fa6-a379-b0cf2112be85",
                            "Hide Show Previous Button control not found");
                        FrameworkUnitTestAssertion.Assert(previousButtonElement.Displayed, "Previous Button control is expected to be visible, but is not visible.");
                        
                        // The visible previous button's label is compared exactly against a fixed
                        // string ending in 123456789.
                        String prevButtonCtrlOnF3Txt = previousButtonElement.Text;
                        FrameworkUnitTestAssertion.Assert(prevButtonCtrlOnF3Txt == "PreviousButton~!@#$%^&*()_+|{}:<>?123456789", "Text of Previous Button control is incorrect.");

                        // Testing whether Enable Disable Button Property as True
                        enableDisablePreviousButtonElement = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("button[value='GO_TO_PRIOR_STEP']", "Value of Enable Disable for Previous Button not found.",
                            "e8748fff-3017-4f17-8d32-7de1495dcf51", "Id for Enable Disable Previous Button control not found");

                        actualDisabledAttributeValue = enableDisablePreviousButtonElement.GetAttribute("disabled");
                        // The second previous button is expected to be enabled again now that
                        // admin has been typed in the box.
                        FrameworkUnitTestAssertion.Assert(actualDisabledAttributeValue == null, "Previous Button control is expected to be enabled, but is disabled.");


                        // Clicking the previous button moves the flow back to the earlier form,
                        // whose 'Text not synced' button is checked next.
                        previousButtonElement.Click();
                        Thread.Sleep(TimeSpan.FromSeconds(5));

                        var nottextInSync = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(".buttonControl", "Class of Button with label 'Text not sycnd with outcome name' not found on Form 2",
                            "d8abdc7f-54f9-4b71-adef-27162842f79f", "Id of Button with label 'Text not sycnd with outcome name' not found on Form 2");

                        // The button's text is expected to be the fixed special-character label,
                        // not the outcome name.
                        var notTextInSyncText = nottextInSync.Text;
                        FrameworkUnitTestAssertion.Assert(notTextInSyncText.Equals("Button~!@#$%^&*()_+|{}:<>?123456789"), "Text of Button with label 'Text not sycnd with outcome name' not found on Form 2");
                        // Clicking it moves forward again to the form holding the same text box id
                        // used before.
                        nottextInSync.Click();
                        Thread.Sleep(TimeSpan.FromSeconds(5));

                        // Testing Input values for hide/ show value for Previous Button on Form 2.
                        IWebElement textOutcomeHolder3 = wait.UntilWithoutTimeout(d => formElement.FindElement(By.Id("2d38ff73-fa96-4971-89e2-54d296d9c1fe")));

                        FrameworkUnitTestAssertion.AssertNotNull(textOutcomeHolder3, "Text box control not found on Form 1");

                        IWebElement inputOutcome3 = WebDriverExtender.GetElementByCssSelector(wait, textOutcomeHolder3, "input[type='text']", false);

                        FrameworkUnitTestAssertion.AssertNotNull(inputOutcome3, "Text box input not found on Form 1");
                        // admin is typed and tabbed out so both previous buttons return to visible
                        // and enabled before the rich text checks.
                        inputOutcome3.SendKeys("admin");
                        inputOutcome3.SendKeys(Keys.Tab);
                        Thread.Sleep(TimeSpan.FromSeconds(2));

                        previousButtonElement = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("button[value='GO_TO_PRIOR_STEP']", "Value for Previous button not found on form 3",
                            "3d03d85d-0cf2-4fa6-a379-b0cf2112be85", "Hide Show Previous Button control not found");
                        FrameworkUnitTestAssertion.Assert(previousButtonElement.Displayed, "Previous Button control is expected to be visible, but is not visible.");
                        enableDisablePreviousButtonElement = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("button[value='GO_TO_PRIOR_STEP']", "Value of Enable Disable for Previous Button not found.",
                            "e8748fff-3017-4f17-8d32-7de1495dcf51", "Id for Enable Disable Previous Button control not found");
                        actualDisabledAttributeValue = enableDisablePreviousButtonElement.GetAttribute("disabled");
                        FrameworkUnitTestAssertion.Assert(actualDisabledAttributeValue == null, "Previous Button control is expected to be enabled, but is disabled.");
                        
                        // Testing whether Rich Text under Control Tab is Applicable for Previous Button Control 
                        string prevButtonCtrlOnF3RichTxt = enableDisablePreviousButtonElement.Text;
                        FrameworkUnitTestAssertion.Assert(prevButtonCtrlOnF3RichTxt.Equals("RichFontPreviousButton: Button~!@#$%^&*()_+|{}:<>?123456789"),
                            "Text of Previous Button with Rich Text not found on Form 3");

                        // The computed color is compared as the exact rgba string the browser
                        // reports, so a change in the form's color would fail this check.
                        string actualColorStyleProperty = enableDisablePreviousButtonElement.GetCssValue("color");
                        FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(actualColorStyleProperty) && actualColorStyleProperty == "rgba(191, 144, 0, 1)", "Text color of the Previous Button Control is not found to be YELLOW");
                        // Font family is matched as a substring, ignoring case, because the
                        // computed value may list fallback fonts or quotes around the name.
                        string actualFontFamilyStyleProperty = enableDisablePreviousButtonElement.GetCssValue("font-family");
                        FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(actualFontFamilyStyleProperty) && actualFontFamilyStyleProperty.IndexOf("Arial", StringComparison.OrdinalIgnoreCase) != -1,
                                "Font Family of the Previous Button Control is not found to be 'Arial'");
                        string actualFontSizeCssProperty = enableDisablePreviousButtonElement.GetCssValue("font-size");
                        FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(actualFontSizeCssProperty) && actualFontSizeCssProperty.Equals("18px"), "Font Size of the previous Button Control is not found to be '18px'");
                        string actualFontStyleCssProperty = enableDisablePreviousButtonElement.GetCssValue("font-style");
                        FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(actualFontStyleCssProperty) && actualFontStyleCssProperty.Equals("italic"), "Font Style of the Previous Button Control is not found to be 'italic'");
                        // Either 700 or bold is accepted, since the computed font weight can come
                        // back in either form.
                        string actualFontWeightCssProperty = enableDisablePreviousButtonElement.GetCssValue("font-weight");
                        FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(actualFontWeightCssProperty) && (actualFontWeightCssProperty.Equals("700")
                            || actualFontWeightCssProperty.Equals("bold")), "Font-weight of the Previous Button Control is not found to be '700' or 'bold'");
                        string actualTextDecorationCssProperty = enableDisablePreviousButtonElement.GetCssValue("text-decoration");
                        FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(actualTextDecorationCssProperty) && actualTextDecorationCssProperty.Equals("underline"), "Text-decoration of the Previous Button Control is not found to be 'underline'");

                        // Clicking this previous button goes back one form, where the 'Text From
                        // Data Name' button is found.
                        enableDisablePreviousButtonElement.Click();
                        Thread.Sleep(TimeSpan.FromSeconds(5));

                        var textFromDataName = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(".buttonControl", "Class of Button with label 'Text From Data Name' not found on Form 2",
                            "f1f6955f-e88e-4ae0-bb4b-5486c5756c7f", "Id of Button with label 'Text From Data Name' not found on Form 2");

                        string actualTextFromDataNameText = textFromDataName.Text;
                        // Expected text traces back to the first text box: the typed value ended
                        // in admin, one Backspace cut it to admi, so the button shows the typed
                        // string ending in admi.
                        FrameworkUnitTestAssertion.Assert(actualTextFromDataNameText.Equals("TextInput~!@#$%^*)_+|{}:<>?/|admi"), "Text of Button with label 'Text From Data Name' not found on Form 2");
                        // Clicking moves forward to the form whose previous button is checked next
                        // under a different section id.
                        textFromDataName.Click();
                        Thread.Sleep(TimeSpan.FromSeconds(5));

                        // Verify Textual{Action Button}, Text/DataName properties
                        var previousOnF3 = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("button[value='GO_TO_PRIOR_STEP']", "Previous Button Control class not found on Form 3"
                            , "34b17a41-b994-401b-8a8d-4d06693302c9", "Previous Button Control Id not found on Form 3");

                        // Expected label ends in 12345678, one digit shorter than the other
                        // previous-button labels in this test.
                        string prevButnActualText = previousOnF3.Text;
                        FrameworkUnitTestAssertion.Assert(prevButnActualText.Equals("PreviousButton~!@#$%^&*()_+|{}:<>?12345678"), "Text of Previous Button not found on Form 3");

                        // Firefox and IE browser backgroundStyleCssProperty for Buttons returns "rgba(48, 117, 255, 1)" 
                        // Chrome returns "rgb(48, 117, 255) none repeat scroll 0% 0% / auto padding-box border-box"
                        // So the following if condition is required

                        if (driver.Capabilities.GetBrowserName().Equals("internet explorer", StringComparison.OrdinalIgnoreCase))
                        {
                            // On Internet Explorer, only background-color is read, and the check
                            // looks for the rgba value inside it.
                            string backgroundStyleCssProperty = previousOnF3.GetCssValue("background-color");
                            FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(backgroundStyleCssProperty) && backgroundStyleCssProperty.Contains("rgba(48, 117, 255, 1)"),
                                "Background color of the Close Button Control is not found to be Blue");
                        }
                        else
                        {
                            // Other browsers read the background shorthand, and Contains ignores
                            // the rest of that value, matching on the rgb color alone.
                            string backgroundStyleCssProp = previousOnF3.GetCssValue("background");
                            FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(backgroundStyleCssProp) && backgroundStyleCssProp.Contains("rgb(48, 117, 255)"),
                                "Background color of the Close Button Control is not found to be Blue");
                        }

                        // Going back brings up the form with the 'Visibility True' button.
                        previousOnF3.Click();
                        Thread.Sleep(TimeSpan.FromSeconds(5));

                        // Testing Visibility True Checkbox Property{Crossed and Uncrossed Circles}
                        var visibilityTrueForOutcome = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(".buttonControl", "Class of Button with label 'Visibility True' not found on Form 2", "8958ef27-37cc-45f9-81d8-8156bf94055a",
                            "Id of Button with label 'Visibility True' not found on Form 2");
                        string visibilityTrueOutcomeActualText = visibilityTrueForOutcome.Text;
                        // Label is compared exactly against the fixed text Visibility True.
                        FrameworkUnitTestAssertion.Assert(visibilityTrueOutcomeActualText.Equals("Visibility True"), "Text of Button with label 'Visibility True' not found on Form 2");

                        // Clicking moves forward; the next step then returns again with the same
                        // previous button.
                        visibilityTrueForOutcome.Click();
                        Thread.Sleep(TimeSpan.FromSeconds(5));

                        // Looked up again after the navigation instead of reusing the earlier
                        // reference, since the form has been reloaded.
                        previousOnF3 = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("button[value='GO_TO_PRIOR_STEP']", "Previous Button Control class not found on Form 3", "34b17a41-b994-401b-8a8d-4d06693302c9",
                            "Previous Button Control Id not found on Form 3");
                        previousOnF3.Click();
                        Thread.Sleep(TimeSpan.FromSeconds(5));

                        // The hidden button still has to be present in the page for this lookup to
                        // succeed; only its display state is checked below.
                        var visibilityTrueSwitchOnOff = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(".buttonControl", "Class of Button Control with Visibility False not found on Form 2", "4c774e24-79ff-4f2e-ba7f-4ea374c75bdc",
                            "Id of Button Control with Visibility False not found on Form 2");

                        // Displayed must be false here: the control exists but is set not to show.
                        FrameworkUnitTestAssertion.Assert(!visibilityTrueSwitchOnOff.Displayed, "Button Control with Visibility False is displayed on Form 2");

                        Thread.Sleep(TimeSpan.FromSeconds(5));

                        // Testing Rich Test for with in Control as Button by including all the HTML tags.
                        // This test will verify the Button Text along with Text style properties as specified in Form 2.
                        var buttonRichText = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(".buttonControl", "Class of Button Control with label 'Rich text On Button' not found on Form 2", "98f2c9c9-4697-48a2-bc53-f3f9884ef07e",
                            "Id of Button Control with label 'Rich text On Button' not found on Form 2");
                        // The label includes a RichFontButton prefix ahead of the usual
                        // special-character text and is compared exactly.
                        string actualButtonText = buttonRichText.Text;
                        FrameworkUnitTestAssertion.Assert(actualButtonText.Equals("RichFontButton: Button~!@#$%^&*()_+|{}:<>?123456789"), "Text of Button Control with label 'Rich text On Button' not found on Form 2");
                        string colorStyleCssProperty = buttonRichText.GetCssValue("color");
                        // Exact rgba match again, so the color must be reported as fully opaque
                        // with these channel values.
                        FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(colorStyleCssProperty) && colorStyleCssProperty == "rgba(144, 0, 0, 1)", "Text color of the Button Control is not found to be RED");
                        string fontFamilyStyleCssProperty = buttonRichText.GetCssValue("font-family");
                        // Substring match on the font name, ignoring case, for the same reason as
                        // the previous-button font check.
                        FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontFamilyStyleCssProperty) && fontFamilyStyleCssProperty.IndexOf("Comic Sans MS", StringComparison.OrdinalIgnoreCase) != -1,
                                "Font Family of the Button Control is not found to be 'Comic Sans MS'");
                        string fontSizeCssProperty = buttonRichText.GetCssValue("font-size");
                        FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontSizeCssProperty) && fontSizeCssProperty.Equals("18px"), "Font Size of the Button Control is not found to be '18px'");
                        string fontStyleCssProperty = buttonRichText.GetCssValue("font-style");
                        FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontStyleCssProperty) && fontStyleCssProperty.Equals("italic"), "Font Style of the Button Control is not found to be 'italic'");
                        string fontWeightCssProperty = buttonRichText.GetCssValue("font-weight");
                        // Accepts 700 or bold, as for the previous button's rich text.
                        FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontWeightCssProperty) && (fontWeightCssProperty.Equals("700")
                            || fontWeightCssProperty.Equals("bold")), "Font-weight of the Button Control is not found to be '700' or 'bold'");
                        string textDecorationCssProperty = buttonRichText.GetCssValue("text-decoration");
                        FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(textDecorationCssProperty) && textDecorationCssProperty.Equals("underline"), "Text-decoration of the Button Control is not found to be 'underline'");

                        // Clicking moves forward, and the previous button then returns to the form
                        // with the 'Input Null' button.
                        buttonRichText.Click();
                        Thread.Sleep(TimeSpan.FromSeconds(5));

                        // Testing Input Null
                        previousOnF3 = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("button[value='GO_TO_PRIOR_STEP']", "Previous Button Control class not found on Form 3", "34b17a41-b994-401b-8a8d-4d06693302c9",
                            "Previous Button Control Id not found on Form 3");
                        previousOnF3.Click();
                        Thread.Sleep(TimeSpan.FromSeconds(5));

                        var buttonInputNullText = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(".buttonControl", "Class of Button Control with label 'Input Null' not found on Form 2", "c90bbcb5-7793-48e3-9b0e-bbb93f549929",
                            "Id of Button Control with label 'Input Null' not found on Form 2");
                        string actualButtonInputNullText = buttonInputNullText.Text;
                        // An empty label is expected for this button.
                        FrameworkUnitTestAssertion.Assert(actualButtonInputNullText.Equals(""), "Text of Button Control with label 'Input Null' not found on Form 2");

                        // Clicking moves forward, and the previous button then returns to the form
                        // with the 'No Input' button.
                        buttonInputNullText.Click();
                        Thread.Sleep(TimeSpan.FromSeconds(5));

                        // Testing No Input
                        previousOnF3 = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("button[value='GO_TO_PRIOR_STEP']", "Previous Button Control class not found on Form 3", "34b17a41-b994-401b-8a8d-4d06693302c9",
                            "Previous Button Control Id not found on Form 3");
                        previousOnF3.Click();
                        Thread.Sleep(TimeSpan.FromSeconds(5));

                        var buttonNoInputText = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(".buttonControl", "Class of Button Control with label 'No Input not found on Form 2", "0d23ddb6-fe35-4f61-b180-6fdeeb25f4cf",
                            "Id of Button Control with label 'No Input' not found on Form 2");
                        string actualButtonNoInputText = buttonNoInputText.Text;
                        // Again an empty label is expected.
                        FrameworkUnitTestAssertion.Assert(actualButtonNoInputText.Equals(""), "Text of Button Control with label 'No Input' not found on Form 2");

                        // Clicking moves on to the form holding the exit button, the final step.
                        buttonNoInputText.Click();
                        Thread.Sleep(TimeSpan.FromSeconds(5));

                        //Testing Exit Button Flow by clicking on Exit
                        var exitButtonControl = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector(".buttonControl", "Class of Exit Button Control on Form 3 not found", "43b90f43-4685-47d0-8289-ac9cccea7587",
                            "Id of Exit Button Control on Form 3 not found");
                        // Exit button text is compared exactly before clicking it.
                        string exitButtonActualText = exitButtonControl.Text;
                        FrameworkUnitTestAssertion.Assert(exitButtonActualText.Equals("Exit Button"), "Exit Button Control Text not found on Form 2");
                        // No pause or check follows this click, so the test ends right after
                        // pressing Exit.
                        exitButtonControl.Click();
                    };

            // Hands the whole scenario to the runner, which runs it with a RemoteWebDriver.
            WebTestRunner.LoginUserAndRunTest(webDriverExecutableAction);
        }
        #endregion	
    }
}
