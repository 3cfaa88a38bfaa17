/*
 * Selenium UI tests for the radio button list form control run a designer flow,
 * "RadioButtonListFlow", and inspect the resulting form in the browser. Both tests share a
 * preamble: log in through WebTestRunner, open the "Flow With Form Controls" folder in the tree,
 * select the flow and click "Run Flow", then wait for the div[showing=form] element. The first
 * test compares layout CSS and vertical offsets of two lists. The second checks label styling,
 * rules driven by a text box, tab focus, validation icons and the values the flow maps back into
 * text boxes. The private helpers run jQuery through IJavaScriptExecutor, so the page under test
 * must load jQuery.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.Form_Controls.ListControls
{
    /// <summary>
    /// Holds no state between tests, so each test logs in and reruns the flow itself.
    /// </summary>
    [TestFixture]
    class RadioButtonListWebTest
    {
        /// <summary>
        /// Runs once before any test; the Selenium configuration check comes first so no browser
        /// session is opened without it.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Verifies that a list configured horizontally lays its options out inline, by checking
        /// CSS on its options and comparing the top offsets of two lists on the same form.
        /// </summary>
        [Test]
        public void RadioButtonListRespectsIsHorizontal()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                // The 60-second wait is shared by every element lookup and polling helper in this
                // test.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var command = new FolderTreeCommandHandler(driver);
                // The folder path has to be expanded level by level before the flow folder can be
                // clicked, and nothing happens until Execute is called.
                command.Expand("Unit Tests")
                    .Expand("UI Testing")
                    .Click("Flow With Form Controls")
                    .Execute();

                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "RadioButtonListFlow");
                var actionElement = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                actionElement.Click();

                IWebElement formElement = null;

                formElement = waitableDriver.GetElementByCssSelector("div[showing=form]");

                // Polls until the located form element is both displayed and enabled; the lambda
                // yields null until then.
                var formResult = waitableDriver.UntilWithoutTimeout((d) =>
                {
                    if (formElement.Displayed && formElement.Enabled)
                    {
                        return formElement;
                    }
                    return null;
                });

                FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find form.");

                // Selects the option containers of the list in section 420bd44f…; display
                // inline-block together with float none puts the options side by side.
                var verticalRadioButtonListSection =
                    waitableDriver.GetElementByCssSelector(
                        "section#420bd44f-8ac5-48fb-ba52-c489f9978461 div.radiobox");

                var displayCSS = verticalRadioButtonListSection.GetCssValue("display");
                FrameworkUnitTestAssertion.Assert(displayCSS == "inline-block",
                    "RadioButtonList expected to displayed horizontally.");

                var floatCSS = verticalRadioButtonListSection.GetCssValue("float");
                FrameworkUnitTestAssertion.Assert(floatCSS == "none",
                    "RadioButtonList expected to displayed horizontally.");

                // Each offset is the jQuery top position of the list's radiobox, in page
                // coordinates. The assertion below needs section 420bd44f… to sit lower than
                // section 22449876…, for example 420 > 300 passes but equal values fail.
                int horizontalRadioButtonListOffset = RadioButtonListOffset("22449876-a47c-4bd3-b4e1-62e2c7094ef3", waitableDriver);
                int verticalRadioButtonListOffset = RadioButtonListOffset("420bd44f-8ac5-48fb-ba52-c489f9978461", waitableDriver);

                FrameworkUnitTestAssertion.Assert((verticalRadioButtonListOffset > horizontalRadioButtonListOffset),
                    "RadioButtonList expected to displayed horizontally.");
            });
        }

        /// <summary>
        /// Exercises one run of the flow end to end: option styling, visibility and enabled state
        /// driven by a text box, tab order, validation on button click, and values mapped after a
        /// valid submit. Each step relies on the page state the previous one left.
        /// </summary>
        [Test]
        public void RadioButtonListTest()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var command = new FolderTreeCommandHandler(driver);
                command.Expand("Unit Tests")
                    .Expand("UI Testing")
                    .Click("Flow With Form Controls")
                    .Execute();

                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "RadioButtonListFlow");
                var actionElement = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                actionElement.Click();

                 IWebElement formElement = null;
                 string sectionIdOfVerticalRadioButtonList = null;
                 IWebElement radioButtonListRadioButtonElement = null;
                 string sectionIdOfNullValidationRadioButtonList = null;
                 IWebElement radioButtonListNullValidationRadioButtonElement = null;
                 string sectionIdOfCustomValidationRadioButtonList = null;
                IWebElement radioButtonListCustomValidationRadioButtonElement = null;

                formElement = waitableDriver.GetElementByCssSelector("div[showing=form]");

                // Section ids are element ids inside the form; each lookup below waits until a
                // styled radio button exists in that section, which confirms all four lists
                // rendered before any assertion runs.
                sectionIdOfVerticalRadioButtonList = "22449876-a47c-4bd3-b4e1-62e2c7094ef3";
                radioButtonListRadioButtonElement =
                    waitableDriver.GetElementByCssSelector(String.Format("#{0} div.Silver-Radio-Button-Style",
                        sectionIdOfVerticalRadioButtonList));

                string sectionIdOfHorizontalRadioButtonList = "420bd44f-8ac5-48fb-ba52-c489f9978461";
                IWebElement horizontalRadioButtonListSection =
                    waitableDriver.GetElementByCssSelector(String.Format("#{0} div.Silver-Radio-Button-Style",
                        sectionIdOfHorizontalRadioButtonList));

                sectionIdOfNullValidationRadioButtonList = "909fe280-ce6f-41dd-9cae-9dced41df698";
                radioButtonListNullValidationRadioButtonElement =
                    waitableDriver.GetElementByCssSelector(String.Format("#{0} div.Silver-Radio-Button-Style",
                        sectionIdOfNullValidationRadioButtonList));

                sectionIdOfCustomValidationRadioButtonList = "b6bc0ce4-f225-4885-9f28-5824748249bb";
                radioButtonListCustomValidationRadioButtonElement =
                    waitableDriver.GetElementByCssSelector(String.Format("#{0} div.Silver-Radio-Button-Style",
                        sectionIdOfCustomValidationRadioButtonList));

                // The jQuery filter matches the span whose trimmed HTML is exactly 'Samsung' and
                // returns its parent label, the element carrying the formatting. The doubled
                // braces in the format string become single braces in the JavaScript function
                // body.
                var radioButtonElementForTestingFormattedStyle =
                    waitableDriver.UntilWithoutTimeout((d) =>
                    {
                        var js = d as IJavaScriptExecutor;
                        if (js != null)
                        {
                            IWebElement sectionwhichIsContainingFormattedRadioButtonElement =
                                (IWebElement)
                                    js.ExecuteScript(
                                        String.Format(
                                            "return $('section#{0} div.radiobox label span').filter(function(){{return $.trim($(this).html())=='Samsung'}}).parent()[0]",
                                            sectionIdOfVerticalRadioButtonList));

                            if (sectionwhichIsContainingFormattedRadioButtonElement != null)
                            {
                                return sectionwhichIsContainingFormattedRadioButtonElement;
                            }
                        }
                        return null;
                    });

                FrameworkUnitTestAssertion.AssertNotNull(radioButtonElementForTestingFormattedStyle,
                String.Format(
                    "Fail : 'Samsung' radio button element not found in radio button list"));

                var fontFamilyCSS = radioButtonElementForTestingFormattedStyle.GetCssValue("font-family");
                // Font family is accepted with or without quotes, because the computed value can
                // come back in either form.
                FrameworkUnitTestAssertion.Assert(fontFamilyCSS.Equals("'Arial'") || fontFamilyCSS.Equals("Arial"),
                    "Fail : 'Formatted Radio Button Element' text does not display the text in 'Arial' font.");

                var fontSizeCSS = radioButtonElementForTestingFormattedStyle.GetCssValue("font-size");
                FrameworkUnitTestAssertion.Assert(fontSizeCSS.Equals("12px"),
                     String.Format("Fail : Expected 'Formatted Radio Button Element' text size is '12px' but it is '{0}'", fontSizeCSS));

                var fontStyleCSS = radioButtonElementForTestingFormattedStyle.GetCssValue("font-style");
                FrameworkUnitTestAssertion.Assert(fontStyleCSS.Equals("normal"),
                     String.Format("Fail : Expected 'Formatted Radio Button Element' text style is 'normal' but it is '{0}'", fontStyleCSS));

                // css value can be in both format 'bold' or '700' so used OR condition
                // generally in Firefox it is returned as 'bold' and in chrome format it is '700'
                var fontWeightCSS = radioButtonElementForTestingFormattedStyle.GetCssValue("font-weight");
                FrameworkUnitTestAssertion.Assert(fontWeightCSS.Equals("bold") || fontWeightCSS.Equals("700"),
                      String.Format("Fail : 'Formatted Radio Button Element' text should be in 'bold' , but it is in '{0}'", fontWeightCSS));

                var colorCSS = radioButtonElementForTestingFormattedStyle.GetCssValue("color");
                // Computed colours come back in rgba form, so red is compared as rgba(255, 0, 0,
                // 1) and not as a name or hex value.
                FrameworkUnitTestAssertion.Assert(colorCSS.Equals("rgba(255, 0, 0, 1)"),
                      String.Format("Fail : 'Formatted Radio Button Element' text should be in 'red' color , but it is in '{0}' color", colorCSS));

                // The text box in section 6334bfa8… drives two rules on the form: the visibility
                // of the null-validation list and whether the custom-validation list is covered by
                // a ControlOverlay.
                var textboxForRadioButtonListCustomValidation =
                    waitableDriver.GetElementByCssSelector(
                        "#6334bfa8-60ff-40d6-8dfc-d756c5482502 input[type='text']");
                var radioButtonListCustmValidationSection =
                    waitableDriver.GetElementById(sectionIdOfCustomValidationRadioButtonList);

                textboxForRadioButtonListCustomValidation.SendKeys("admin");

                // The one-second pause gives the page time to apply rules triggered by the
                // keystrokes before their effect is read.
                Thread.Sleep(TimeSpan.FromSeconds(1));

                var jscriptExecutor = driver as IJavaScriptExecutor;
                // Visibility is read through jQuery's css(), which returns the computed value as a
                // string, for example "visible" or "collapse".
                object getCurrentVisibilityCSSValueOfRadioButtonListNullValidationSection =
                     jscriptExecutor.ExecuteScript(
                         String.Format("return $('section#{0}').css('visibility')", sectionIdOfNullValidationRadioButtonList));
                FrameworkUnitTestAssertion.Assert(
                     Convert.ToString(getCurrentVisibilityCSSValueOfRadioButtonListNullValidationSection) == "visible",
                       "Fail : 'Null validation Radio Button List' expected to be visible but it is hide.");

                // Counts ControlOverlay elements inside the custom-validation section; zero means
                // the list is enabled.
                var disabledOverlayOfRadioButtonListCustomValidation = waitableDriver.UntilWithoutTimeout((d) =>
                    radioButtonListCustmValidationSection.FindElements(By.ClassName("ControlOverlay")));

                FrameworkUnitTestAssertion.Assert(disabledOverlayOfRadioButtonListCustomValidation.Count == 0,
                    "Fail : 'Custom Validation Radio Button List' control is expected to be enabled, but it is disabled.");

                // One backspace turns "admin" into "admi"; with that text the null-validation
                // section is expected to collapse and exactly one overlay to appear.
                textboxForRadioButtonListCustomValidation.SendKeys(Keys.Backspace);

                Thread.Sleep(TimeSpan.FromSeconds(1));

                jscriptExecutor = driver as IJavaScriptExecutor;
                object getNewVisibilityCSSValueOfRadioButtonListNullValidationSection =
                     jscriptExecutor.ExecuteScript(
                         String.Format("return $('section#{0}').css('visibility')", sectionIdOfNullValidationRadioButtonList));
                FrameworkUnitTestAssertion.Assert(
                     Convert.ToString(getNewVisibilityCSSValueOfRadioButtonListNullValidationSection) == "collapse",
                       "Fail : 'Null validation Radio Button List' expected to be hide but it is visible.");

                disabledOverlayOfRadioButtonListCustomValidation = waitableDriver.UntilWithoutTimeout((d) =>
                    radioButtonListCustmValidationSection.FindElements(By.ClassName("ControlOverlay")));

                FrameworkUnitTestAssertion.Assert(disabledOverlayOfRadioButtonListCustomValidation.Count == 1,
                    "Fail : 'Custom Validation Radio Button List' control is expected to be disabled, but it is enabled.");

                // Restores the text box to "admin" so the lists are visible and enabled again for
                // the focus and validation steps that follow. Clear guarantees that exactly
                // "admin" is typed back in after the backspaces.
                textboxForRadioButtonListCustomValidation.SendKeys(Keys.Backspace);

                Thread.Sleep(TimeSpan.FromSeconds(1));

                textboxForRadioButtonListCustomValidation.Clear();
                textboxForRadioButtonListCustomValidation.SendKeys("admin");

                Thread.Sleep(TimeSpan.FromSeconds(1));

                // Check focus after TAB through
                var radioButtonElementOne = this.RadioButtonElement(waitableDriver, sectionIdOfVerticalRadioButtonList, "Samsung");
                // These are the containers two levels above the option spans, the elements the
                // browser is expected to focus when tabbing through the list.
                var radioButtonElementTwo = this.RadioButtonElement(waitableDriver, sectionIdOfVerticalRadioButtonList, "Nokia");

                // Keyboard focus starts in the text box after the typing above, so the first Tab
                // is expected to land on the 'Samsung' option and the second on 'Nokia'.
                driver.Keyboard.PressKey(Keys.Tab);

                bool isfocus = driver.SwitchTo().ActiveElement().Equals(radioButtonElementOne);
                FrameworkUnitTestAssertion.Assert(isfocus, "Fail : 'First Radio Button Element' does not get focus on tab in.");

                driver.Keyboard.PressKey(Keys.Tab);

                isfocus = driver.SwitchTo().ActiveElement().Equals(radioButtonElementTwo);
                FrameworkUnitTestAssertion.Assert(isfocus, "Fail : 'Second Radio Button Element' does not get focus on tab in.");

                // Reads the active element again after the second Tab; it must no longer be the
                // 'Samsung' option.
                isfocus = driver.SwitchTo().ActiveElement().Equals(radioButtonElementOne);
                FrameworkUnitTestAssertion.Assert(!isfocus, "Fail : 'First Radio Button Element' still get focus on tab out.");

                // The first element matching button.buttonControl triggers validation; at this
                // point neither validated list has a selection, so both should report errors.
                var validationButton = waitableDriver.GetElementByCssSelector("button.buttonControl");
                validationButton.Click();

                Thread.Sleep(TimeSpan.FromSeconds(1));

                // Each validation icon names its control in its onmouseover attribute. Icons are
                // counted per section id, so a list passes when at least one icon mentions its id.
                var validationIconsOfAllControls = waitableDriver.UntilWithoutTimeout((d) => d.FindElements(By.CssSelector("div.ValidationIcon")));
                int validationIconOfCustomValidationTextbox = validationIconsOfAllControls.Count((v) => v.GetAttribute("onmouseover").Contains(sectionIdOfCustomValidationRadioButtonList));
                FrameworkUnitTestAssertion.Assert(validationIconOfCustomValidationTextbox > 0, "Validation for 'Custom validation radio button list' not found.");

                int validationIconOfNullValidationTextbox = validationIconsOfAllControls.Count((v) => v.GetAttribute("onmouseover").Contains(sectionIdOfNullValidationRadioButtonList));
                FrameworkUnitTestAssertion.Assert(validationIconOfNullValidationTextbox > 0, "Validation for 'Null validation radio button list' not found.");

                // Choosing 'One' and 'admin' gives both validated lists acceptable values, so the
                // second button click can get past validation and map the selected values.
                var validRadioButtonElementOfNullValidationRadioButtonList = this.RadioButtonElement(waitableDriver, sectionIdOfNullValidationRadioButtonList, "One");
                validRadioButtonElementOfNullValidationRadioButtonList.Click();

                var validRadioButtonElementOfCustomValidationRadioButtonList = this.RadioButtonElement(waitableDriver, sectionIdOfCustomValidationRadioButtonList, "admin");
                validRadioButtonElementOfCustomValidationRadioButtonList.Click();

                validationButton.Click();

                var showFormAfterFlowRun = waitableDriver.GetElementByCssSelector("div[showing=form]");
                // Each call reads the text box in the given section and expects the value the flow
                // mapped into it after the valid submit.
                AssertMappedRadioButtonValue(waitableDriver, "79e0a4a9-a837-46e4-902f-c0b8140c7516", "Samsung");
                AssertMappedRadioButtonValue(waitableDriver, "7c8f80ce-1f39-4d69-bd3f-d4c3d8795d86", "Nokia");
                AssertMappedRadioButtonValue(waitableDriver, "5043b21c-2c53-484c-b483-dcda20b24301", "One");
            });
        }

        /// <summary>
        /// Polls the text input inside the given section through jQuery and asserts its value
        /// equals expectedValue. The static String.Equals accepts null, so a missing input fails
        /// the assertion and shows an empty value in the message.
        /// </summary>
        private void AssertMappedRadioButtonValue(WebDriverWait waitableDriver, string sectionIdOfTextbox, string expectedValue)
        {
            var result = waitableDriver.UntilWithoutTimeout((d) =>
            {
                var js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    return (string)js.ExecuteScript(String.Format("return $('section#{0} input[type=\"text\"]').val()", sectionIdOfTextbox));
                }
                return null;
            });

            FrameworkUnitTestAssertion.Assert(String.Equals(result, expectedValue),
                String.Format("Fail : Value not matched. Expected value is '{0}' but getting '{1}'", expectedValue, result));
        }

        /// <summary>
        /// Finds the option whose label span text, after trimming, equals radioButtonName, and
        /// returns the element two levels above the span. It asserts that the element was found, so
        /// callers get a non-null element or a failed test. The name is placed inside single quotes
        /// in the script, so it must not contain a single quote.
        /// </summary>
        private IWebElement RadioButtonElement(WebDriverWait waitableDriver, string sectionIdOfRadioButtonList,
            string radioButtonName)
        {
            var radioButtonListRadioElement = waitableDriver.UntilWithoutTimeout((d) =>
            {
                var js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    IWebElement radioElement =
                        (IWebElement)
                            js.ExecuteScript(
                                String.Format(
                                    "return $('section#{0} div.radiobox label span').filter(function(){{return $.trim($(this).html())=='{1}'}}).parent().parent()[0]",
                                    sectionIdOfRadioButtonList, radioButtonName));

                    if (radioElement != null)
                    {
                        return radioElement;
                    }
                }
                return null;
            });

            FrameworkUnitTestAssertion.AssertNotNull(radioButtonListRadioElement,
                String.Format("Fail : '{0}' radio button element not found in radio button list", radioButtonName));

            return radioButtonListRadioElement;
        }

        /// <summary>
        /// Returns the top offset of the section's radiobox from jQuery offset(). Convert.ToInt32
        /// rounds a fractional JavaScript number to the nearest even integer, so 412.5 becomes 412
        /// and 413.5 becomes 414; a null result becomes 0.
        /// </summary>
        private int RadioButtonListOffset(string sectionId, WebDriverWait waitableDriver)
        {
            var offset = waitableDriver.UntilWithoutTimeout((d) =>
            {
                var js = d as IJavaScriptExecutor;
                if (js != null)
                {
                     return js.ExecuteScript(
            String.Format("return $('section#{0} div.radiobox').offset().top", sectionId));
                }
                return null;
            });

            return Convert.ToInt32(offset);
        }
    }
}
