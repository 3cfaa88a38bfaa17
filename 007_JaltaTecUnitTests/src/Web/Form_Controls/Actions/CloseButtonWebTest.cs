/*
 * Runs a browser test of the close button controls across a flow's forms: it signs in, opens and
 * runs the flow, and waits for the first form. Text typed into a text box, then shortened by one
 * character, should show and enable two close buttons and then hide and disable them. Then come
 * checks on one styled close button's computed CSS, the browser deciding which background property
 * is read, and lookups of two close buttons that start out with non-default visibility and enabled
 * settings. Clicking an Ok button leads to a later form, where Tab order between two close buttons
 * is checked before the first one is clicked.
 */
using System;
using System.Collections.ObjectModel;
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
    /// An NUnit fixture with one browser test for the close button control.
    /// </summary>
    [TestFixture]
    public class CloseButtonWebTest
    {
        /// <summary>
        /// Runs once before the test in this fixture.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Checks the Selenium setup before any browser session starts.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CloseButtonControlTest()
        {
            // The test body runs in the delegate, and LoginUserAndRunTest supplies the
            // RemoteWebDriver. The trailing arguments are passed through unchanged.
            WebTestRunner.LoginUserAndRunTest(delegate(RemoteWebDriver driver)
                {
                    // One 60-second wait is shared by every lookup in the test.
                    var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                    var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                    // Expand and Click build the folder path, and Execute runs it. The flow has to
                    // be open before the designer container and designer element can be found.
                    folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();

                    // Confirms that the designer area has loaded before the designer element is
                    // searched for.
                    var designerAreaContainer = WebDriverExtender.GetElementByCssSelector(wait, "div[id^='DesignerContainer']", false);
                    FrameworkUnitTestAssertion.AssertNotNull(designerAreaContainer, "Designer Container on 'Unit Tests' Designer Folder not found");

                    WebElementHelper.SearchAndClickDesignerElement(driver, wait, "CloseButtonWebTest");

                    var btnRunFlow = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                    btnRunFlow.Click();
                    // CheckVisibility is called on #spinner between clicking Run Flow and looking
                    // up the form.
                    WebElementHelper.CheckVisibility(wait, "#spinner");
                    var closeButtonformElement = WebDriverExtender.GetElementByCssSelector(wait, "div[showing=form]", false);
                    FrameworkUnitTestAssertion.AssertNotNull(closeButtonformElement, "Unable to find Close Button Form");

                    // The handler is scoped to the first form element, and all section lookups by
                    // id go through it until the form changes.
                    var formControlCommandHandler = new FormControlCommandHandler(wait, closeButtonformElement);

                    // The text box section is found by its id inside the form, and its text input
                    // is then found inside that section.
                    var textBoxControl = WebDriverExtender.UntilWithoutTimeout(wait, d => closeButtonformElement.FindElement(By.Id("f5f1c78d-d470-4112-943d-d247cd4a125a")));
                    FrameworkUnitTestAssertion.AssertNotNull(textBoxControl, "Text box control not found on Form 1");

                    IWebElement textBoxControlElement = WebDriverExtender.GetElementByCssSelector(wait, textBoxControl, "input[type='text']", false);
                    FrameworkUnitTestAssertion.AssertNotNull(textBoxControlElement, "Text box input not found on Form 1");

                    textBoxControlElement.SendKeys("admin");
                    // Tab moves focus off the input after "admin" is typed, before the one-second
                    // pause and the checks that follow.
                    textBoxControlElement.SendKeys(Keys.Tab);

                    Thread.Sleep(TimeSpan.FromSeconds(1));

                    var hideShowCloseButtonControl = formControlCommandHandler.GetSectionElementOfFormControlById("b693d8ab-6b04-4e73-b7b2-927d59dbf892", "Hide Show Close Button control not found.");
                    FrameworkUnitTestAssertion.Assert(hideShowCloseButtonControl.Displayed, "Close Button control is expected to be visible, but is not visible.");
                    // The close button shows its caption as an input value, so the "Close" button
                    // is found by an exact value match.
                    IWebElement closeElementValue = WebDriverExtender.GetElementByCssSelector(wait, closeButtonformElement, "input[value='Close']", false);
                    FrameworkUnitTestAssertion.AssertNotNull(closeElementValue,"Value of the Close Button with text 'Close' not found");
                    
                    var enableDisableButtonControl = formControlCommandHandler.GetSectionElementOfFormControlById("c42caa91-8954-4153-ba1e-980430896682", "Fail : 'Enable Disable Close Button' control not found.");

                    // No div.ControlOverlay in the section means enabled, and one overlay means
                    // disabled.
                    ReadOnlyCollection<IWebElement> divControlOverlay = WebDriverExtender.UntilWithoutTimeout(wait, d => enableDisableButtonControl.FindElements(By.CssSelector("div.ControlOverlay")));
                    FrameworkUnitTestAssertion.Assert(divControlOverlay.Count == 0, "Fail : 'Enable Disable Close Button' control is expected to be enabled, but it is disabled.");

                    // One backspace turns "admin" into "admi", which should disable the
                    // enable/disable close button and hide the hide/show one.
                    textBoxControlElement.SendKeys(Keys.Backspace);
                    Thread.Sleep(TimeSpan.FromSeconds(1));

                    divControlOverlay = WebDriverExtender.UntilWithoutTimeout(wait, d => enableDisableButtonControl.FindElements(By.CssSelector("div.ControlOverlay")));
                    FrameworkUnitTestAssertion.Assert(divControlOverlay.Count == 1, "Fail : 'Enable Disable Close Button' control is expected to be disabled, but it is enabled.");
                    // Displayed is read straight from the element held earlier, after the
                    // one-second pause above.
                    FrameworkUnitTestAssertion.Assert(!hideShowCloseButtonControl.Displayed, "Close Button control is expected to be invisible, but is visible.");
                    
                    // This button is found by its exact value attribute, and its computed styles
                    // are checked next.
                    IWebElement closeButtonValue = WebDriverExtender.GetElementByCssSelector(wait, closeButtonformElement, "input[value='Button~!@#$%^&*()_+|{}:<>?12345678']", false);
                    FrameworkUnitTestAssertion.AssertNotNull(closeButtonValue, "Value of the Close Button with text 'Button~!@#$%^&*()_+|{}:<>?12345678' not found");
                    
                    var textCloseButtonColor = closeButtonValue.GetCssValue("color");
                    // The computed color must be exactly the string "rgba(255, 0, 0, 1)".
                    FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(textCloseButtonColor) && textCloseButtonColor == "rgba(255, 0, 0, 1)", "Text color of the Close Button Control is not found to be RED");
                    // Internet Explorer is checked through background-color. Other browsers are
                    // checked through the background shorthand, which accepts either "rgb(255,
                    // 255, 0)" or "Yellow" as a substring.
                    if (driver.Capabilities.GetBrowserName().Equals("internet explorer", StringComparison.OrdinalIgnoreCase))
                    {
                        var textCloseButtonBackgroundColor = closeButtonValue.GetCssValue("background-color");
                        FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(textCloseButtonBackgroundColor) && textCloseButtonBackgroundColor.Contains("rgba(255, 255, 0, 1)"), "Background color of the Close Button Control is not found to be Yellow");
                    }
                    else
                    {
                        var textCloseButtonBackgroundColor = closeButtonValue.GetCssValue("background");
                        // string.Contains is case-sensitive here, so only that exact spelling of
                        // Yellow matches.
                        FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(textCloseButtonBackgroundColor) && (textCloseButtonBackgroundColor.Contains("rgb(255, 255, 0)") || textCloseButtonBackgroundColor.Contains("Yellow")), "Background color of the Close Button Control is not found to be Yellow");
                    }
                    var textCloseButtonFontFamily = closeButtonValue.GetCssValue("font-family");
                    // Accepts the family whether the computed value quotes the name or not, with a
                    // case-insensitive search.
                    FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(textCloseButtonFontFamily) && (textCloseButtonFontFamily.IndexOf("'Comic Sans MS'", StringComparison.OrdinalIgnoreCase) != -1 || textCloseButtonFontFamily.IndexOf("Comic Sans MS", StringComparison.OrdinalIgnoreCase) != -1), "Font Family of the Close Button Control is not found to be 'Comic Sans MS'");

                    var textCloseButtonFontSize = closeButtonValue.GetCssValue("font-size");
                    FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(textCloseButtonFontSize) && textCloseButtonFontSize.Equals("20px"), "Font Size of the Close Button Control is not found to be '20px'");

                    var textCloseButtonFontStyle = closeButtonValue.GetCssValue("font-style");
                    FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(textCloseButtonFontStyle) && textCloseButtonFontStyle.Equals("italic"), "Font Style of the Close Button Control is not found to be 'italic'");

                    var textCloseButtonFontWeight = closeButtonValue.GetCssValue("font-weight");
                    // A bold weight may be reported either as 700 or as bold.
                    FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(textCloseButtonFontWeight) && (textCloseButtonFontWeight.Equals("700") || textCloseButtonFontWeight.Equals("bold")), "Font-weight of the Close Button Control is not found to be '700' or 'bold'");

                    var textCloseButtonFontDecorationLine = closeButtonValue.GetCssValue("text-decoration");
                    // This is an exact match, so a computed text-decoration that carries anything
                    // besides "underline" fails.
                    FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(textCloseButtonFontDecorationLine) && textCloseButtonFontDecorationLine.Equals("underline"), "Text-decoration of the Close Button Control is not found to be 'underline'");

                    // Finds the button that starts hidden, by its section id and exact value. The
                    // lookup itself is the check.
                    var closebuttonTrue = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("input[value='CloseButton~!@#$%^&*()_+|{}:<>?123456789']", "Value of Close Button Control with label 'Initially Visiblity False' not found on Close Button Form", 
                                                                                                                   "c9a0a466-ab90-4dd2-83aa-af6611d83ae3", "Id of Close Button Control with label 'Initially Visiblity False' not found on Close Button Form");

                    // Finds the button that starts disabled. The returned element is not kept,
                    // because only its presence matters.
                    formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("input[value='Button~!@#$%^&*()_+|{}:<>?123456789']", "Value of Close Button Control with label 'Initially Enabled False' not found on Form 1",
                                                                                                "e0cc384d-4c60-459a-ac3b-111c65a46352", "Id of Close Button Control with label 'Initially Enabled False' not found on Form 1");

                    // The same section is fetched again as a whole, so that its overlay can be
                    // counted.
                    var closeButtonWithDisable = formControlCommandHandler.GetSectionElementOfFormControlById("e0cc384d-4c60-459a-ac3b-111c65a46352", "Fail : 'Close Button With Disable' not found on the form.");

                    ReadOnlyCollection<IWebElement> divControlOverlayCount = WebDriverExtender.UntilWithoutTimeout(wait, d => closeButtonWithDisable.FindElements(By.CssSelector("div.ControlOverlay")));
                    // One overlay here means this button is still disabled even though the text
                    // box currently holds "admi".
                    FrameworkUnitTestAssertion.Assert(divControlOverlayCount.Count == 1, "Fail : 'Close Button With Disable' control is expected to be disabled, but it is enabled.");

                    // The Ok button is found inside its section by id. Clicking it moves the flow
                    // on to the next form.
                    var closeButtonOk = WebDriverExtender.GetElementByCssSelector(wait, "#4604b6c2-07c1-45bc-8b06-cc66195a71c0 button[value='Ok']", false);
                    closeButtonOk.Click();
                    WebElementHelper.CheckVisibility(wait, "#spinner");
                    // The showing form is looked up again, because the earlier form element
                    // belongs to the previous form.
                    var formElement = WebDriverExtender.GetElementByCssSelector(wait, "div[showing=form]", false);
                    FrameworkUnitTestAssertion.AssertNotNull(formElement, "Form is not loaded.");

                    // The two buttons are found by exact value, so that the tab check can compare
                    // them with the active element.
                    var firstCloseButtonValue = WebDriverExtender.GetElementByCssSelector(wait, formElement, "input[value='First Close Button']", false);
                    FrameworkUnitTestAssertion.AssertNotNull(firstCloseButtonValue, "Fail : First Close Button not found.");

                    var secondCloseButtonValue = WebDriverExtender.GetElementByCssSelector(wait, formElement, "input[value='Second Close Button']", false);
                    FrameworkUnitTestAssertion.AssertNotNull(secondCloseButtonValue, "Fail : Second Close Button not found.");

                    //Tab in tab out Check
                    driver.ExecuteScript("$('section#f7989741-0c12-4926-be6e-687d6f9f9d88 input').focus()");
                    // After the jQuery focus call, the second close button should be the active
                    // element.
                    var isTabbedIn = driver.SwitchTo().ActiveElement().Equals(secondCloseButtonValue);
                    FrameworkUnitTestAssertion.Assert(isTabbedIn, "'Second Close Button' control does not get focus on tabbing in.");

                    // Tab goes to the focused element, so focus should leave the second button and
                    // land on the first.
                    driver.Keyboard.PressKey(Keys.Tab);
                    isTabbedIn = driver.SwitchTo().ActiveElement().Equals(secondCloseButtonValue);
                    FrameworkUnitTestAssertion.Assert(!isTabbedIn, "'Second Close Button' control does not lose focus on tabbing out.");

                    isTabbedIn = driver.SwitchTo().ActiveElement().Equals(firstCloseButtonValue);
                    FrameworkUnitTestAssertion.Assert(isTabbedIn, "'First Close Button' control does not get focus on tabbing in.");

                    // Clicking the first close button ends the test, and no check follows it.
                    firstCloseButtonValue.Click();
                }, null, true, null, "admin@vendor.example", "admin"
            );
        }

    }
}
