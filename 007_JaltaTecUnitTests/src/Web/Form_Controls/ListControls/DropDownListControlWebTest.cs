/*
 * Selenium UI tests that log in through WebTestRunner, open the "Flow With Form Controls" folder
 * in the designer tree, run a named flow and then work with the drop-down list controls on the
 * form it shows. Each test finds its controls through a FormControlCommandHandler bound to the
 * displayed form, using each control's id. The three private helpers share one way of reaching a
 * drop-down's parts. A control's DOM id with its hyphens removed is the suffix of the ids of its
 * arrow, item list, delete image, input box and autocomplete list. GetDropDownComboListElement
 * must open the list by clicking the arrow before ClickAndSelectValueFromDropDownList or
 * AssertNoListItemPresentInList can look for items in it. Fixed Thread.Sleep pauses give the page
 * time to react wherever no element condition is waited on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Threading;

namespace JaltaTec.UnitTests.Web.Form_Controls.ListControls
{
    /// <summary>
    /// Each test opens its own login session through WebTestRunner, so the fixture itself keeps no
    /// state between tests.
    /// </summary>
    [TestFixture]
    public class DropDownListControlWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once before any test in the fixture and checks the Selenium setup they all rely
            // on.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        
        /// <summary>
        /// Drives one flow through two forms. It fills drop-downs on the first form, checks the
        /// show/hide and enable/disable rules driven by a textbox, and submits to raise validation
        /// errors. It then satisfies those errors and submits again. On the second form it checks
        /// the values carried over and a second set of rules, then clicks Finish.
        /// </summary>
        public void DropDownListControlTest()
        {
            // The whole test body is the delegate, which gets the browser driver from the runner.
            // The trailing arguments after the delegate go to the runner unchanged.
            WebTestRunner.LoginUserAndRunTest(delegate(RemoteWebDriver driver)
                {
                    // Wraps the driver with a 60-second timeout. The same wait object is passed to
                    // every helper and lookup below.
                    var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                    var cmd = new FolderTreeCommandHandler(driver);
                    // Expands the two folders in order and then picks the flow. Execute ends the
                    // chain.
                    cmd.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();
                    // Wait for the flow details to be fecthed
                    Thread.Sleep(TimeSpan.FromSeconds(5));

                    // Opens the named flow inside the designer so that its Run Flow action can be
                    // found.
                    WebElementHelper.SearchAndClickDesignerElement(
                        driver,
                        waitableDriver,
                        "DropDownList Control Test Flow");

                    // Wait for flow to run and form show up

                    var runFlowButton = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                    // Starting the flow is what brings up the form that the next lookup searches
                    // for.
                    runFlowButton.Click();

                    // The form on screen is the element whose showing attribute is "form". Every
                    // later control lookup is scoped to it through the handler.
                    var currentForm =
                        waitableDriver.GetElementByCssSelector("div[showing=form]");

                    FrameworkUnitTestAssertion.AssertNotNull(currentForm, "Unable to find form.");

                    // wait for form to load
                    Thread.Sleep(TimeSpan.FromSeconds(2));

                    // Every control below is located by its form control id through this handler,
                    // and the string after each id is the failure message used when the control is
                    // missing.
                    var testFormHandler = new FormControlCommandHandler(waitableDriver, currentForm);
                    var dataNameDropDownControlElement = testFormHandler.GetSectionElementOfFormControlById("945b54a4-f490-4154-9838-51e70dace675", "Data Name DropDownList control not found.");
                    // Selects by the item's itemvalue attribute, not its displayed text. This
                    // gives the Data Name control a value that the delete image then clears.
                    this.ClickAndSelectValueFromDropDownList(waitableDriver, driver, dataNameDropDownControlElement, "admin@testcompany.example");

                    // The hyphens are removed from this id to build the inner element ids. For
                    // example, a control id "ab-cd" gives "deleteTextImage_abcd" and
                    // "ItemSelectorText_abcd".
                    var dataNameDropDownControlId = dataNameDropDownControlElement.GetAttribute("id");
                    //make sure we delete atleast one item from our Data Name Drop Down.
                    var deleteImageOfDataNameDropDownControl = waitableDriver.UntilWithoutTimeout(d => !(d is IJavaScriptExecutor)? null : ((IJavaScriptExecutor)d).ExecuteScript(string.Format("return $('span#deleteTextImage_{0}')[0]", dataNameDropDownControlId.Replace("-", ""))) as IWebElement);
                    // The wait lambda returns null when the driver cannot run scripts, or when
                    // jQuery finds no match (indexing [0] gives undefined). So the wait keeps
                    // polling until the element exists.
                    FrameworkUnitTestAssertion.AssertNotNull(deleteImageOfDataNameDropDownControl, "Data Name Drop down list delete button not found.");
                    // Clears the value selected above so that the control's text box can take
                    // typed input.
                    deleteImageOfDataNameDropDownControl.Click();

                    var inputTextBoxOfDataNameDropDownControl = waitableDriver.UntilWithoutTimeout(d => !(d is IJavaScriptExecutor)? null : ((IJavaScriptExecutor)d).ExecuteScript(string.Format("return $('input#ItemSelectorText_{0}')[0]", dataNameDropDownControlId.Replace("-", ""))) as IWebElement);
                    FrameworkUnitTestAssertion.AssertNotNull(inputTextBoxOfDataNameDropDownControl, "Data Name Drop down list input textbox not found.");
                    // Typing "admin" into the item selector text box makes the autocomplete list
                    // appear for this control.
                    inputTextBoxOfDataNameDropDownControl.SendKeys("admin");

                    //wait for autocomplete to show up
                    var autoCompleteItem = waitableDriver.UntilWithoutTimeout(d => !(d is IJavaScriptExecutor)? null : ((IJavaScriptExecutor)d).ExecuteScript(string.Format("return $('div#autoCompleteitemDiv_{0} li[role=\"presentation\"] a')[0]", dataNameDropDownControlId.Replace("-", ""))) as IWebElement);
                    FrameworkUnitTestAssertion.AssertNotNull(autoCompleteItem, "Data Name Drop down list auto complete not found.");
                    // Clicks the first anchor inside the autocomplete list items, which picks the
                    // first suggestion for the typed text.
                    autoCompleteItem.Click();

                    var flowInputDropDownControlElement = testFormHandler.GetSectionElementOfFormControlById("69acc081-c1db-4816-b723-aeb9a1ee5a83", "Flow Input DropDownList control not found.");
                    // The next three selections check that item values made of plain text, HTML
                    // markup and punctuation can each be found and clicked by their itemvalue.
                    this.ClickAndSelectValueFromDropDownList(waitableDriver, driver, flowInputDropDownControlElement, "ADMINISTRATOR ACCOUNT");

                    var badInputDropDownControlElement = testFormHandler.GetSectionElementOfFormControlById("7f0291d2-7292-4fce-ad17-d45d6dd39fad", "Bad Input DropDownList control not found.");
                    this.ClickAndSelectValueFromDropDownList(waitableDriver, driver, badInputDropDownControlElement, "<html><body></body></html>");

                    var specialCharactersDropDownControlElement = testFormHandler.GetSectionElementOfFormControlById("91fea084-dd39-4019-8e54-e31e866667af", "Special Characters DropDownList control not found.");
                    this.ClickAndSelectValueFromDropDownList(waitableDriver, driver, specialCharactersDropDownControlElement, "`~!@#$%^&*()-_=+{}[]|/?.>,<:;");

                    // Both controls are fetched before the textbox changes, so the same elements
                    // can be checked once the rules have reacted.
                    var hideShowDropDownControlElement = testFormHandler.GetSectionElementOfFormControlById("a3578415-3e42-4ddf-9f68-31994849ca9d", "Hide Show DropDownList control not found.");

                    var enableDisableDropDownListControl = testFormHandler.GetSectionElementOfFormControlById("1b09b0a4-fcd7-4f46-9f3c-459bbb08f039", "Enable Disable DropDownList control not found.");


                    // The textbox is found by its control id and then its text input inside that
                    // section. Its content drives both the visibility rule and the enable rule
                    // checked next.
                    var argumentsTextboxInput = testFormHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='text']", "Visibility Textbox input not found.", "c959e50a-525c-48bf-a48b-4d98f203a20d", "Visibility Textbox control not found.");
                    argumentsTextboxInput.SendKeys("admin");
                    // Gives the form's rules one second to apply after the keystrokes before the
                    // state is read.
                    Thread.Sleep(TimeSpan.FromSeconds(1));
                    FrameworkUnitTestAssertion.Assert(hideShowDropDownControlElement.Displayed, "Hide Show DropDownList control is expected to be visible, but is not visible.");

                    // An enabled control has no ControlOverlay div inside it. The disabled check
                    // further down expects exactly one.
                    var enabledControlOverlays = waitableDriver.UntilWithoutTimeout(d => enableDisableDropDownListControl.FindElements(By.CssSelector("div.ControlOverlay")));
                    FrameworkUnitTestAssertion.Assert(enabledControlOverlays.Count == 0, "Enable Disable DropDownList control is expected to be enabled, but is disabled.");

                    // One backspace turns "admin" into "admi". That must hide the Hide Show
                    // control and disable the Enable Disable control, the opposite of the two
                    // checks above.
                    argumentsTextboxInput.SendKeys(Keys.Backspace);
                    Thread.Sleep(TimeSpan.FromSeconds(1));
                    FrameworkUnitTestAssertion.Assert(!hideShowDropDownControlElement.Displayed, "Hide Show DropDownList control is expected to be hidden, but is visible.");
                    var disabledControlOverlays = waitableDriver.UntilWithoutTimeout(d => enableDisableDropDownListControl.FindElements(By.CssSelector("div.ControlOverlay")));
                    FrameworkUnitTestAssertion.Assert(disabledControlOverlays.Count == 1, "Enable Disable DropDownList control is expected to be disabled, but is enabled.");

                    // Finds the submit button within the Next button control's section. The
                    // arguments are the CSS selector, its missing message, the control id and the
                    // control's missing message.
                    var nextButton = testFormHandler.GetElementWithinSectionOfFormControlByCssSelector("button[type='submit']", "Next button not found.", "1f760354-da42-4aea-acdb-f6ffea03411f", "Next button control not found.");
                    // This first submit is made while required fields are still unsatisfied, so
                    // the form shows validation icons instead of moving on.
                    nextButton.Click();

                    Thread.Sleep(TimeSpan.FromSeconds(2));

                    //lets check validation errors

                    var validationIconElements = waitableDriver.UntilWithoutTimeout(d => d.FindElements(By.CssSelector("div.ValidationIcon")));
                    // A validation icon belongs to a control when that control's id appears in the
                    // icon's onmouseover attribute. At least one icon must match the
                    // null-validation control, and the same test is repeated for the
                    // custom-validation control.
                    var nullvalidationIconElementforDropDown = validationIconElements.Count(v => v.GetAttribute("onmouseover").Contains("195f4ac3-1e81-48f7-a49c-08bea8be836e"));
                    FrameworkUnitTestAssertion.Assert(nullvalidationIconElementforDropDown > 0, "Null Validation for DropDownList Control not found.");

                    var customValidationIconElementForDropDown = validationIconElements.Count(v => v.GetAttribute("onmouseover").Contains("21495c56-e494-4edc-8c8e-e8ddc97c79aa"));
                    FrameworkUnitTestAssertion.Assert(customValidationIconElementForDropDown > 0, "Custom Validation for DropDownList Control not found.");

                    //satisfy validation errors

                    var nullValidationDropDown = testFormHandler.GetSectionElementOfFormControlById("195f4ac3-1e81-48f7-a49c-08bea8be836e", "Null Validation DropDownList control not found.");
                    // Each of the following selections gives a validated control a value, so that
                    // the second Next click can pass validation.
                    this.ClickAndSelectValueFromDropDownList(waitableDriver, driver, nullValidationDropDown, "Option 1");

                    var customValidationDropDown = testFormHandler.GetSectionElementOfFormControlById("21495c56-e494-4edc-8c8e-e8ddc97c79aa", "Custom Validation DropDownList control not found.");
                    this.ClickAndSelectValueFromDropDownList(waitableDriver, driver, customValidationDropDown, "admin@testcompany.example");

                    var maxValidationDropDown = testFormHandler.GetSectionElementOfFormControlById("11759605-dc52-4737-a1b1-5ce06075ec9c", "Max Character DropDownList control not found.");
                    // The item value is exactly 500 'a' characters. It must exist as an itemvalue
                    // in the Max Character control's list.
                    string needMoreThan500Characters = new string('a', 500);
                    this.ClickAndSelectValueFromDropDownList(waitableDriver, driver, maxValidationDropDown, needMoreThan500Characters);

                    var formattedDropDown = testFormHandler.GetSectionElementOfFormControlById("a1fcf942-75ad-4d35-b3f1-19ee38d0431a", "No Input DropDownList control not found.");
                    // These two controls must open with an empty item list.
                    this.AssertNoListItemPresentInList(waitableDriver, formattedDropDown);

                    var badInputDropDown = testFormHandler.GetSectionElementOfFormControlById("5e47d535-91ad-4fa5-9a50-8693ef15bb28", "Null Input DropDownList control not found.");
                    this.AssertNoListItemPresentInList(waitableDriver, badInputDropDown);


                    var specialCharactersDropDown = testFormHandler.GetSectionElementOfFormControlById("48aa8411-12ba-429f-b910-9ce8205bf953", "Formatted and Output Only DropDownList control not found.");
                    // "Output Only 1" is the value the Output Only textbox on the second form must
                    // show.
                    this.ClickAndSelectValueFromDropDownList(waitableDriver, driver, specialCharactersDropDown, "Output Only 1");
                    // move back to submit once done
                    nextButton.Click();
                    // Waits for the second form to replace the first after the submit.
                    Thread.Sleep(TimeSpan.FromSeconds(5));

                    // The section and its input are both kept: the section for visibility checks,
                    // the input for its value.
                    var dataNameTextboxControl = testFormHandler.GetSectionElementOfFormControlById("f4cff005-a4a9-4364-af16-6565f26d7ded", "Data Name Textbox control not found.");
                    var dataNameTextboxInput = testFormHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='text']", "Data Name Textbox input not found.", "", "");

                    // The overlay check on this section shows whether the output textbox is
                    // enabled, and its input's value is compared with the item chosen on the first
                    // form.
                    var outputOnlyTextboxInputControl = testFormHandler.GetSectionElementOfFormControlById("6f559a36-0d7b-4cfb-a03e-c55b259efbf8", "Output Only Textbox control not found.");
                    var outputTextboxInput = testFormHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='text']", "Output Only Textbox input not found.", "", "");

                    var visibilityDropDownControlElement = testFormHandler.GetSectionElementOfFormControlById("19e6146b-f4d9-45a4-b3c6-62e4c3e059d3", "Visibilty DropDownList control not found.");
                    // Selecting this value should show the Data Name textbox and enable the Output
                    // Only textbox on the second form.
                    this.ClickAndSelectValueFromDropDownList(waitableDriver, driver, visibilityDropDownControlElement, "admin@testcompany.example");

                    // wait for  form 2 validation
                    Thread.Sleep(TimeSpan.FromSeconds(1));
                    // Checks the visibility rule after the selection above has been given a second
                    // to apply.
                    FrameworkUnitTestAssertion.Assert(dataNameTextboxControl.Displayed, "Data Name Textbox control is expected to be visible, but is not visible.");

                    // Zero overlays means the Output Only textbox is enabled.
                    var disabledOutputControlOverlays = waitableDriver.UntilWithoutTimeout(d => outputOnlyTextboxInputControl.FindElements(By.CssSelector("div.ControlOverlay")));
                    FrameworkUnitTestAssertion.Assert(disabledOutputControlOverlays.Count == 0, "Output Only Textbox control is expected to be enabled, but is disabled.");

                    // Both textboxes must show the values chosen on the first form: the Data Name
                    // selection and "Output Only 1".
                    FrameworkUnitTestAssertion.Assert(dataNameTextboxInput.GetAttribute("value").Equals("admin@testcompany.example"), "Data Name Textbox on form 2 does not output the input value from previous form.");
                    FrameworkUnitTestAssertion.Assert(outputTextboxInput.GetAttribute("value").Equals("Output Only 1"), "Output Only Textbox on form 2 does not output the input value from previous form.");

                    // The same hyphen-stripped suffix scheme as on the first form locates this
                    // control's delete image.
                    var visibilityDropDownControlId = visibilityDropDownControlElement.GetAttribute("id");
                    //deselect and see result
                    var deleteImageOfvisibilityDropDownControl = waitableDriver.UntilWithoutTimeout(d => !(d is IJavaScriptExecutor) ? null : ((IJavaScriptExecutor)d).ExecuteScript(string.Format("return $('span#deleteTextImage_{0}')[0]", visibilityDropDownControlId.Replace("-", ""))) as IWebElement);
                    FrameworkUnitTestAssertion.AssertNotNull(deleteImageOfvisibilityDropDownControl, "Visibility Drop down list delete button not found.");
                    // Clearing the selection must reverse both rules: the Data Name textbox hides
                    // and the Output Only textbox gets exactly one overlay.
                    deleteImageOfvisibilityDropDownControl.Click();

                    //wait for validation
                    Thread.Sleep(TimeSpan.FromSeconds(1));
                    FrameworkUnitTestAssertion.Assert(!dataNameTextboxControl.Displayed, "Data Name Textbox control is expected to be hidden, but is visible.");

                    disabledOutputControlOverlays = waitableDriver.UntilWithoutTimeout(d => outputOnlyTextboxInputControl.FindElements(By.CssSelector("div.ControlOverlay")));
                    FrameworkUnitTestAssertion.Assert(disabledOutputControlOverlays.Count == 1, "Output Only Textbox control is expected to be disabled, but is enabled.");

                    var finishButton = testFormHandler.GetElementWithinSectionOfFormControlByCssSelector("button[type='submit']", "Finish button not found.", "4b3d8639-2645-4aec-87e5-586d9d7b9bab", "Finish button control not found.");
                    // Finish is the last step of the flow, so the test passes if nothing has
                    // thrown or failed an assertion by this point.
                    finishButton.Click();

                    /*
                     * we should have reached the end of the flow now
                     * there is nothing else to do, and we'll simply pass when we get here without hitting any exceptions
                    */
                }, null, true, null, "admin@testcompany.example", "<password>");
        }

        /// <summary>
        /// Runs the "Dropdown List Formatting" flow and opens one drop-down's list. It reads seven
        /// computed CSS properties of the item whose value is "aaaaaaaa" and checks that each one
        /// is among the expected values.
        /// </summary>
        [Test]
        public void DropDownListFormattingTest()
        {
            WebTestRunner.LoginUserAndRunTest(
                delegate(RemoteWebDriver driver)
                {
                    var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                    driver.Manage().Window.Maximize();
                    var cmd = new FolderTreeCommandHandler(driver);
                    cmd.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();
                    // Wait for the flow details to be fecthed
                    Thread.Sleep(TimeSpan.FromSeconds(5));

                    WebElementHelper.SearchAndClickDesignerElement(
                        driver,
                        waitableDriver,
                        "Dropdown List Formatting");

                    // Wait for flow to run and form show up
                    var runFlowButton = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                    runFlowButton.Click();

                    var currentForm =
                        waitableDriver.GetElementByCssSelector("div[showing=form]");

                    FrameworkUnitTestAssertion.AssertNotNull(currentForm, "Unable to find form.");

                    // wait for form to load
                    Thread.Sleep(TimeSpan.FromSeconds(2));

                    var testFormHandler = new FormControlCommandHandler(waitableDriver, currentForm);
                    var dataNameDropDownControlElement = testFormHandler.GetSectionElementOfFormControlById("46616ac1-a22a-47a9-99dd-42966982574c", "Data Name DropDownList control not found.");
                    // Opening the list first is required, because the items are searched for
                    // inside the list element this returns.
                    IWebElement dropDownComboList = GetDropDownComboListElement(waitableDriver, dataNameDropDownControlElement);

                    // Selenium's FindElement throws when nothing matches, so a missing item fails
                    // here before the null assertion is reached.
                    var dropDownIthem = dropDownComboList.FindElement(By.CssSelector(string.Format("li[itemvalue='{0}']", "aaaaaaaa")));
                    FrameworkUnitTestAssertion.AssertNotNull(dropDownIthem, "Drop down list does contain the item in Drop Down List Control.");

                    // Expected values are written as the browser reports computed styles, for
                    // example color as an rgba() string, size in px and opacity as "1".
                    List<string> firstStyleValue = new List<string>() { "'Comic Sans MS'", "rgba(191, 0, 0, 1)", "12px", "italic", "bold", "underline", "1"};
                    List<string> secondStyleValue = new List<string>();
                    // Computed values are read in the property order font-family, color,
                    // font-size, font-style, font-weight, text-decoration, opacity.
                    secondStyleValue.Add(dropDownIthem.GetCssValue("font-family"));
                    secondStyleValue.Add(dropDownIthem.GetCssValue("color"));
                    secondStyleValue.Add(dropDownIthem.GetCssValue("font-size"));
                    secondStyleValue.Add(dropDownIthem.GetCssValue("font-style"));
                    secondStyleValue.Add(dropDownIthem.GetCssValue("font-weight"));
                    secondStyleValue.Add(dropDownIthem.GetCssValue("text-decoration"));
                    secondStyleValue.Add(dropDownIthem.GetCssValue("opacity"));


                    // Each computed value is compared with every expected value, and the assertion
                    // fails when a computed value matches none of the expected values.
                    for(int i = 0; i < secondStyleValue.Count; i++)
                    {
                        // Because matching ignores position, a value passes if it equals any
                        // expected entry. For example, a computed "12px" equals the third entry
                        // and passes, while "14px" equals none and fails the test.
                        bool matched = false;
                        for(int j = 0; j < firstStyleValue.Count; j++)
                        {
                            if(secondStyleValue[i].Equals(firstStyleValue[j]))
                                matched = true;
                        }
                        // The message shows the failing computed value followed by all expected
                        // values joined with commas.
                        FrameworkUnitTestAssertion.Assert(matched, "Fail : actual style value '{0}' not equal to any expected style value '{1}'", secondStyleValue[i], string.Join(", ", firstStyleValue));
                    }

                    
                },
                null, true, null, "admin@testcompany.example", "<password>");
        }

        /// <summary>
        /// Selects values containing &amp;, &gt;, &lt;, ? and a space in five drop-downs and
        /// submits. On the next form it checks that five labels show the same text literally.
        /// </summary>
        [Test]
        public void DropDownWithSpecialCharacters()
        {
            WebTestRunner.LoginUserAndRunTest(delegate(RemoteWebDriver driver)
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                var cmd = new FolderTreeCommandHandler(driver);
                // Opens the same folder path as the other tests before looking for this test's
                // flow.
                cmd.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();
                var r = waitableDriver.GetElementByCssSelector("div[id^='DesignerContainer']");

                WebElementHelper.SearchAndClickDesignerElement(
                    driver,
                    waitableDriver,
                     "DropDown With Special Characters");

                // Wait for flow to run and form show up

                var runFlowButton = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                // Starting the flow brings up the first form, which the next lookup waits for.
                runFlowButton.Click();

                var currentForm =
                    waitableDriver.GetElementByCssSelector("div[showing=form]");

                FrameworkUnitTestAssertion.AssertNotNull(currentForm, "Unable to find form.");

                var testFormHandler = new FormControlCommandHandler(waitableDriver, currentForm);

                var dropdown1DataNameDropDownControlElement = testFormHandler.GetSectionElementOfFormControlById("bf212287-b0aa-41d0-a125-a092083bee71", "'DropDown1' Data Name DropDownList control not found ");
                // Each value is matched against an itemvalue attribute inside a single-quoted CSS
                // attribute selector.
                this.ClickAndSelectValueFromDropDownList(waitableDriver, driver, dropdown1DataNameDropDownControlElement, "A&B");

                var dropdown2DataNameDropDownControlElement = testFormHandler.GetSectionElementOfFormControlById("6c450dee-2635-49dd-a256-b90daea13fe5", "'DropDown2' Data Name DropDownList control not found ");
                this.ClickAndSelectValueFromDropDownList(waitableDriver, driver, dropdown2DataNameDropDownControlElement, "A>B");

                var dropdown3DataNameDropDownControlElement = testFormHandler.GetSectionElementOfFormControlById("e1d262dc-e400-4eb2-bdbc-bee1359b0c37", "'DropDown3' Data Name DropDownList control not found ");
                this.ClickAndSelectValueFromDropDownList(waitableDriver, driver, dropdown3DataNameDropDownControlElement, "A<B");

                var dropdown4DataNameDropDownControlElement = testFormHandler.GetSectionElementOfFormControlById("ea559134-7b12-4c8e-82e9-9b354f8d0ec6", "'DropDown4' Data Name DropDownList control not found ");
                this.ClickAndSelectValueFromDropDownList(waitableDriver, driver, dropdown4DataNameDropDownControlElement, "A?B");

                var dropdown5DataNameDropDownControlElement = testFormHandler.GetSectionElementOfFormControlById("182b547e-25e0-4f1f-8113-9a27fd91641f", "'DropDown5' Data Name DropDownList control not found ");
                this.ClickAndSelectValueFromDropDownList(waitableDriver, driver, dropdown5DataNameDropDownControlElement, "A B");

                // The control id gives the button's section, and the actual button element is then
                // looked up inside it.
                var subMitButton = testFormHandler.GetSectionElementOfFormControlById("e58d91df-a082-442b-b623-0dca2eb605c5", "Submit button not found on form");
                var subMittButtonInput = waitableDriver.GetElementByCssSelector(subMitButton, "button");
                subMittButtonInput.Click();
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

                // After the submit, the element with showing=form is now the second form holding
                // the labels.
                var currentForm2 =
                    waitableDriver.GetElementByCssSelector("div[showing=form]");
                FrameworkUnitTestAssertion.AssertNotNull(currentForm2, "Unable to find form2.");

                // jQuery's text() returns the label's text as displayed, so an entity such as
                // &amp; would have to render as "&" to equal "A&B". The "as string" cast gives
                // null if the script returns anything else.
                var DropDown1 = driver.ExecuteScript("return $('#2ef5c049-ec32-4411-aed6-8744964dd9b5 .silverLabel').text();") as string;
                FrameworkUnitTestAssertion.Assert(DropDown1 == "A&B", string.Format("'Label1' does not show correct value. Expected:'A&B' getting:{0}", DropDown1));

                var DropDown2 = driver.ExecuteScript("return $('#e2660c30-376f-4853-b363-5fd3ed21ad92 .silverLabel').text();") as string;
                FrameworkUnitTestAssertion.Assert(DropDown2 == "A>B", string.Format("'Label2' does not show correct value. Expected:'A>B' getting:{0}", DropDown2));

                var DropDown3 = driver.ExecuteScript("return $('#2fed609f-26f2-4629-8ab2-cb0f12ac0f2a .silverLabel').text();") as string;
                FrameworkUnitTestAssertion.Assert(DropDown3 == "A<B", string.Format("'Label3' does not show correct value. Expected:'A<B' getting:{0}", DropDown3));

                var DropDown4 = driver.ExecuteScript("return $('#5edd16c4-df3d-4d52-9b47-5d8d0368dbc9 .silverLabel').text();") as string;
                FrameworkUnitTestAssertion.Assert(DropDown4 == "A?B", string.Format("'Label4' does not show correct value. Expected:'A?B' getting:{0}", DropDown4));

                var DropDown5 = driver.ExecuteScript("return $('#70f97f32-0c93-4996-ad54-744b072c15c7 .silverLabel').text();") as string;
                FrameworkUnitTestAssertion.Assert(DropDown5 == "A B", string.Format("'Label5' does not show correct value. Expected:'A B' getting:{0}", DropDown5));

            },
            null, true, null, "admin@testcompany.example", "<password>");
        }

        /// <summary>
        /// Opens the control's list and finds the item whose itemvalue equals itemToSelect exactly.
        /// It then clicks that item with a pointer action.
        /// </summary>
        private void ClickAndSelectValueFromDropDownList(WebDriverWait waitableDriver, RemoteWebDriver driver, IWebElement dropDownListControlElement, string itemToSelect)
        {
            IWebElement dropDownComboList = GetDropDownComboListElement(waitableDriver, dropDownListControlElement);

            var dropDownIthem = dropDownComboList.FindElement(By.CssSelector(string.Format("li[itemvalue='{0}']", itemToSelect)));
            FrameworkUnitTestAssertion.AssertNotNull(dropDownIthem, "Drop down list does contain the item in Drop Down List Control.");

            // Moving the pointer onto the item before clicking makes the click land on the item
            // the way a user's would.
            var moveAndClick = new OpenQA.Selenium.Interactions.Actions(driver);
            moveAndClick.MoveToElement(dropDownIthem)
                        .Click(dropDownIthem)
                        .Build()
                        .Perform();
            
        }

        /// <summary>
        /// Opens the control's list and requires that it holds no li items at all.
        /// </summary>
        private void AssertNoListItemPresentInList(WebDriverWait waitableDriver, IWebElement dropDownListControlElement)
        {
            var dropDownComboList = GetDropDownComboListElement(waitableDriver, dropDownListControlElement);

            // FindElements returns an empty collection rather than throwing when nothing matches,
            // so a count of zero is the passing case.
            var listItems = waitableDriver.UntilWithoutTimeout(d => dropDownComboList.FindElements(By.CssSelector("li")));
            FrameworkUnitTestAssertion.Assert(listItems.Count == 0, "Drop down list contains items for No or Null Input Drop Down List Control.");
        }

        /// <summary>
        /// Opens a drop-down and returns the element holding its items. For example, for a control
        /// id "a-b-c" it clicks "ItemSelectorArrowDiv_abc" and then takes the second match of
        /// "div#ItemSelectorItemListDiv_abc".
        /// </summary>
        private IWebElement GetDropDownComboListElement(WebDriverWait waitableDriver, IWebElement dropDownListControlElement)
        {
            var dropDownControlId = dropDownListControlElement.GetAttribute("id");
            // The arrow must be clicked first, because the list is looked up only after it has
            // been opened.
            dropDownListControlElement.FindElement(By.Id(string.Format("ItemSelectorArrowDiv_{0}", dropDownControlId.Replace("-", "")))).Click();
            // Index [1] picks the second element with that id. Until it exists the script yields
            // undefined, which becomes null, so the wait keeps polling.
            var dropDownComboList = waitableDriver.UntilWithoutTimeout(d => !(d is IJavaScriptExecutor) ? 
                null : ((IJavaScriptExecutor)d).ExecuteScript(string.Format("return $('div#ItemSelectorItemListDiv_{0}')[1]", dropDownControlId.Replace("-", ""))) as IWebElement);
            FrameworkUnitTestAssertion.AssertNotNull(dropDownComboList, "Drop down list of items not found.");

            // Both callers search for li items inside this element, so the item lookup is limited
            // to this control's list.
            return dropDownComboList;
        }
    }
}
