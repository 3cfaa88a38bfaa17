/*
 * Logs in, opens a flow from the folder tree, runs it and exercises checkbox list form controls in
 * the form that appears. It clicks items in several lists and types into a text box to toggle
 * another list's visibility and enabled state. It then submits, checks validation icons, empty
 * lists and the computed CSS of a formatted item, and submits again. The assertion messages treat
 * the next page as form 2, where earlier choices must appear in output controls before Finish is
 * clicked. Every step depends on the page state left by the one before it, so the order matters,
 * and fixed sleeps give the page time to update between steps.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Form_Controls.ListControls
{
    /// <summary>
    /// One NUnit fixture with a single browser test; the private helpers at the bottom are shared
    /// by its steps.
    /// </summary>
    [TestFixture]
    public class CheckboxListControlWebTest
    {
        /// <summary>
        /// Runs once before any test in the fixture, so a missing Selenium configuration is
        /// reported before a browser session starts.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CheckboxListControlTest()
        {
            // The whole test runs inside this lambda, which receives the browser driver; the user
            // name passed as a trailing argument is also an item the data-name lists below are
            // expected to show.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // This 60-second wait object is passed to every lookup helper below, so all
                // element searches share one timeout setting.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                // Fluent chain: two tree nodes are expanded, the flow folder is clicked, and
                // nothing happens in the tree until Execute is called.
                folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();
                // Fixed pause for the folder contents to load before the designer element is
                // searched.
                Thread.Sleep(TimeSpan.FromSeconds(5));

                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "CheckboxList Control Test Flow");

                IWebElement actionRunFlow = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                actionRunFlow.Click();

                // The div whose showing attribute equals form is the form container; it is handed
                // to FormControlCommandHandler as its root for every control lookup in the rest of
                // the test.
                IWebElement formInlineReviewDiv = waitableDriver.GetElementByCssSelector("div[showing=form]");
                FrameworkUnitTestAssertion.AssertNotNull(formInlineReviewDiv, "Unable to find form.");
                Thread.Sleep(TimeSpan.FromSeconds(2));
                
                // One handler is created here and reused after both submit clicks, so it keeps the
                // same container element from this point.
                FormControlCommandHandler formControlCommandHandler = new FormControlCommandHandler(waitableDriver, formInlineReviewDiv);

                //test control type from a data name
                string checkboxListControlElementId = "a516974d-2da4-4e29-ba15-523376f0d27b";
                string checkboxListControlError = "Data Name Checkbox List control not found.";

                IWebElement dataNameCheckboxListControlElement = formControlCommandHandler.GetSectionElementOfFormControlById(checkboxListControlElementId, checkboxListControlError);
                // The data-name list gets its items from data, and the user's email is expected
                // among them.
                CheckItemInCheckboxList(waitableDriver, driver, dataNameCheckboxListControlElement, "admin@mail.example");

                //test static input
                checkboxListControlElementId = "a8ab3a4e-e407-4216-a253-dcb3552263f7";
                checkboxListControlError = "Static Input Checkbox List control not found.";

                IWebElement staticInputCheckboxListControlElement = formControlCommandHandler.GetSectionElementOfFormControlById(checkboxListControlElementId, checkboxListControlError);
                CheckItemInCheckboxList(waitableDriver, driver, staticInputCheckboxListControlElement, "Option 1");

                //test hide show 
                checkboxListControlElementId = "2f55d7de-aa8e-4d6b-b4e9-6d55c372b2fe";
                checkboxListControlError = "Hide Show Checkbox List control not found.";

                // The hide-show list is fetched now, before the text box changes, so the same
                // element reference can be checked for Displayed in both states below.
                IWebElement hideShowCheckboxListControlElement = formControlCommandHandler.GetSectionElementOfFormControlById(checkboxListControlElementId, checkboxListControlError);

                //test enable disable 
                string enableDisableControlElementId = "13b02ac2-96d2-4fe2-91e4-7d91424b932e";
                string enableDisableControlError = "Enable Disable Checkbox List control not found.";

                IWebElement enableDisableCheckboxListControlElement = formControlCommandHandler.GetSectionElementOfFormControlById(enableDisableControlElementId, enableDisableControlError);

                //test visibility 
                string visibilityControlInputError = "Visibility Textbox input not found.";

                string visibilityControlElementId = "aa2c20f2-4986-4ba8-acbb-81c39f3d9166";
                string visibilityControlError = "Visibility Textbox control not found.";

                // Typing "admin" into this text box is the condition that should show the
                // hide-show list and enable the enable-disable list.
                IWebElement visibilityInputControlElement = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='text']", visibilityControlInputError, visibilityControlElementId, visibilityControlError);
                visibilityInputControlElement.SendKeys("admin");
                Thread.Sleep(TimeSpan.FromSeconds(1));

                // With "admin" entered, the hide-show list must be displayed.
                FrameworkUnitTestAssertion.Assert(hideShowCheckboxListControlElement.Displayed, "Hide Show Checkbox List control is expected to be visible, but is not visible.");

                // An enabled list is detected by the absence of any div.ControlOverlay inside it,
                // so zero overlays means enabled.
                ReadOnlyCollection<IWebElement> enableDisableCheckboxListEnableControlOverlayWebElements = waitableDriver.UntilWithoutTimeout(d => enableDisableCheckboxListControlElement.FindElements(By.CssSelector("div.ControlOverlay")));
                FrameworkUnitTestAssertion.Assert(enableDisableCheckboxListEnableControlOverlayWebElements.Count == 0, "Enable Disable Checkbox List control is expected to be enabled, but is disabled.");

                // One Backspace turns "admin" into "admi", which should reverse both conditions.
                visibilityInputControlElement.SendKeys(Keys.Backspace);
                Thread.Sleep(TimeSpan.FromSeconds(1));

                // The same element reference must now report Displayed as false.
                FrameworkUnitTestAssertion.Assert(!hideShowCheckboxListControlElement.Displayed, "Hide Show Checkbox List control is expected to be hidden, but is visible.");

                ReadOnlyCollection<IWebElement> enableDisableCheckboxListDisableControlOverlayWebElements = waitableDriver.UntilWithoutTimeout(d => enableDisableCheckboxListControlElement.FindElements(By.CssSelector("div.ControlOverlay")));
                // A disabled list carries exactly one overlay div; zero or two overlays both fail
                // this check.
                FrameworkUnitTestAssertion.Assert(enableDisableCheckboxListDisableControlOverlayWebElements.Count == 1, "Enable Disable Checkbox List control is expected to be disabled, but is enabled.");

                //test input size
                string maxLengthStringInput = new string('a', 500); //500 characters (max length)

                // This list must contain an item whose full text is 500 letters 'a', matched
                // exactly after trimming.
                checkboxListControlElementId = "50352050-ac3a-416c-9db2-5caf88b7503e";
                checkboxListControlError = "Special Characters Checkbox List control not found.";
                
                IWebElement maxLengthInputCheckboxListControlElement = formControlCommandHandler.GetSectionElementOfFormControlById(checkboxListControlElementId, checkboxListControlError);
                // The long string goes through the same exact-text jQuery filter, so any
                // truncation of the rendered item makes the lookup return nothing and the
                // assertion fail.
                CheckItemInCheckboxList(waitableDriver, driver, maxLengthInputCheckboxListControlElement, maxLengthStringInput);

                //test html input
                string htmlStringInput = "<html><body></body></html>";

                checkboxListControlElementId = "d66b8146-ef57-43c4-8541-835d0f0c679e";
                checkboxListControlError = "Bad Input Checkbox List control not found.";

                IWebElement htmlInputCheckboxListControlElement = formControlCommandHandler.GetSectionElementOfFormControlById(checkboxListControlElementId, checkboxListControlError);
                // The item is matched through jQuery text(), so it is found only when the markup
                // is shown as literal characters; if the browser parsed it as tags, the span's
                // text would not equal this string.
                CheckItemInCheckboxList(waitableDriver, driver, htmlInputCheckboxListControlElement, htmlStringInput);

                //test special characters input
                string specialCharsStringInput = "`~!@#$%^&*()-_=+{}[]|/?.>,<:;";

                checkboxListControlElementId = "9e46e75f-8a57-4226-a830-b3a6b708e1f5";
                checkboxListControlError = "Special Characters Checkbox List control not found.";

                IWebElement specialCharsInputCheckboxListControlElement = formControlCommandHandler.GetSectionElementOfFormControlById(checkboxListControlElementId, checkboxListControlError);
                // The string has no single quote or backslash, so it can sit inside the quoted
                // JavaScript literal built in CheckItemInCheckboxList; its braces are not read as
                // placeholders because it is a Format argument, not the format.
                CheckItemInCheckboxList(waitableDriver, driver, specialCharsInputCheckboxListControlElement, specialCharsStringInput);

                //go to next form
                string nextButtonError = "Next button not found.";
                string nextButtonControlElementId = "80fc0739-c41f-4208-bd96-8561027a38d2";
                string nextButtonControlError = "Next button control not found.";

                IWebElement nextButtonAction = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("button[type='submit']", nextButtonError, nextButtonControlElementId, nextButtonControlError);
                // The first submit click; the validation checks below expect icons to be on the
                // page afterwards.
                nextButtonAction.Click();

                #region Null Validation

                // Fixed pause for validation icons to render before they are collected.
                Thread.Sleep(TimeSpan.FromSeconds(2));

                //test validation 
                ReadOnlyCollection<IWebElement> validationMessageIcons = waitableDriver.UntilWithoutTimeout(d => d.FindElements(By.CssSelector("div.ValidationIcon")));

                // An icon is tied to a control by searching its onmouseover attribute for that
                // control's id, which is the same id used for the null-validation list at the next
                // block; at least one match is required.
                int countNullValidation = validationMessageIcons.Count(v => v.GetAttribute("onmouseover").Contains("ae047cd4-5b4f-4b9d-aec2-3fda480340e8"));
                FrameworkUnitTestAssertion.Assert(countNullValidation > 0, "Null Validation for Checkbox List Control not found.");

                // Same matching rule for the custom-validation list, using the id of the control
                // checked further down.
                int countCustomValidation = validationMessageIcons.Count(v => v.GetAttribute("onmouseover").Contains("376d89da-404b-4e80-a33f-395c85a7635b"));
                FrameworkUnitTestAssertion.Assert(countCustomValidation > 0, "Custom Validation for Checkbox List Control not found.");

                // test checkbox list validations
                checkboxListControlElementId = "ae047cd4-5b4f-4b9d-aec2-3fda480340e8";
                checkboxListControlError = "Null Validation Checkbox List control not found.";

                IWebElement nullValidationInputCheckboxListControlElement = formControlCommandHandler.GetSectionElementOfFormControlById(checkboxListControlElementId, checkboxListControlError);                
                // Checking one item in each validation list gives both controls a value before the
                // second submit.
                CheckItemInCheckboxList(waitableDriver, driver, nullValidationInputCheckboxListControlElement, "Option 1");

                checkboxListControlElementId = "376d89da-404b-4e80-a33f-395c85a7635b";
                checkboxListControlError = "Custom Validation Checkbox List control not found.";

                IWebElement customValidationInputCheckboxListControlElement = formControlCommandHandler.GetSectionElementOfFormControlById(checkboxListControlElementId, checkboxListControlError);
                CheckItemInCheckboxList(waitableDriver, driver, customValidationInputCheckboxListControlElement, "admin@mail.example");

                // test no input checkbox list
                checkboxListControlElementId = "7a82ccfd-da3e-4db3-9513-7c3d20c0a11c";
                checkboxListControlError = "No Input Checkbox List control not found.";

                IWebElement noInputCheckboxListControlElement = formControlCommandHandler.GetSectionElementOfFormControlById(checkboxListControlElementId, checkboxListControlError);
                // The no-input list must render no li under div.Commonscroll ul; one item of any
                // kind fails the check.
                AssertNoListItemPresentInList(waitableDriver, noInputCheckboxListControlElement);

                // test null input checkbox list
                checkboxListControlElementId = "5d43d897-7507-48ae-a3c3-ac2530e6c861";
                checkboxListControlError = "Null Input Checkbox List control not found.";

                IWebElement nullInputCheckboxListControlElement = formControlCommandHandler.GetSectionElementOfFormControlById(checkboxListControlElementId, checkboxListControlError);
                // A list fed with a null input is held to the same empty-list rule as the one with
                // no input.
                AssertNoListItemPresentInList(waitableDriver, nullInputCheckboxListControlElement);

                // test formatted checkboxlist item                
                checkboxListControlElementId = "c62c83b1-4388-4f3c-8432-dee45ebb156b";
                checkboxListControlError = "Output Only Checkbox List control not found.";
                IWebElement formattedCheckboxListControlElement = formControlCommandHandler.GetSectionElementOfFormControlById(checkboxListControlElementId, checkboxListControlError);
                // Checking this item also confirms that the formatted list renders the text
                // "Output Only 1".
                CheckItemInCheckboxList(waitableDriver, driver, formattedCheckboxListControlElement, "Output Only 1");

                // Takes the first label inside the formatted list, in document order, as the
                // element whose computed styles are tested.
                IWebElement formattedCheckboxListItemElement = waitableDriver.UntilWithoutTimeout(d => {
                    IJavaScriptExecutor jsExec = d as IJavaScriptExecutor;
                    if (jsExec != null)
                    {
                        return (IWebElement)jsExec.ExecuteScript(string.Format(@"return $(arguments[0]).find('label')[0]"), formattedCheckboxListControlElement);
                    }
                    return null;
                });

                // When the script returns no label, all five style assertions are skipped and
                // nothing fails here.
                if (formattedCheckboxListItemElement != null)
                {
                    String fontFamily = formattedCheckboxListItemElement.GetCssValue("font-family");
                    // Computed font-family is a list of names, so only a case-insensitive
                    // substring match for Georgia is required.
                    FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontFamily) && fontFamily.IndexOf("Georgia", StringComparison.OrdinalIgnoreCase) != -1, "Formatted CheckboxList control item does not display the font in Georgia.");

                    String color = formattedCheckboxListItemElement.GetCssValue("color");
                    // Browsers report computed colors in rgba form, so red must appear exactly as
                    // "rgba(255, 0, 0, 1)".
                    FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(color) && color.Equals("rgba(255, 0, 0, 1)"), "Formatted CheckboxList control item does not display the font in Red color.");

                    String fontWeight = formattedCheckboxListItemElement.GetCssValue("font-weight");
                    // Computed bold can be reported as the number 700 or the keyword bold, so both
                    // are accepted.
                    FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontWeight) && (fontWeight.Equals("700") || fontWeight.Equals("bold")), "Formatted CheckboxList control item does not display the font in bold.");

                    String fontStyle = formattedCheckboxListItemElement.GetCssValue("font-style");
                    FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontStyle) && fontStyle.Equals("italic"), "Formatted CheckboxList control item does not display the font in italic.");

                    String textDecoration = formattedCheckboxListItemElement.GetCssValue("text-decoration");
                    // Requires exact string equality with "underline", so any additional parts in
                    // the reported value make this fail.
                    FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(textDecoration) && textDecoration.Equals("underline"), "Formatted CheckboxList control item does not display the font with underline decoration.");
                }
                #endregion

                #region Form Controls Set Handling

                // Clicks the same button element found before the validation checks, then waits
                // five seconds for the next form.
                nextButtonAction.Click();
                Thread.Sleep(TimeSpan.FromSeconds(5));

                string dataNameOutputCheckboxListControlElementId = "84e70b13-2463-46ae-b5c4-cc864454c128";
                string dataNameOutputCheckboxListControlError = "Data Name Output Checkbox List control not found.";

                // This list lives on the second form but is looked up through the same handler and
                // container created earlier.
                IWebElement dataNameOutputCheckboxListControlElement = formControlCommandHandler.GetSectionElementOfFormControlById(dataNameOutputCheckboxListControlElementId, dataNameOutputCheckboxListControlError);
                IWebElement dataNameOutputCheckboxListItemElement = waitableDriver.UntilWithoutTimeout(d => {
                    IJavaScriptExecutor jsExec = d as IJavaScriptExecutor;
                    if (jsExec != null)
                    {
                        // Same exact-text match as CheckItemInCheckboxList, but the label is only
                        // located, not clicked; a match proves the email chosen on the first form
                        // reached this list.
                        return (IWebElement)jsExec.ExecuteScript(string.Format(@"return $(arguments[0]).find('span.Action-text-center').filter(function(){{return $.trim($(this).text())=='{0}'}}).closest('label')[0]", "admin@mail.example"), dataNameOutputCheckboxListControlElement);
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(dataNameOutputCheckboxListItemElement, "Data Name CheckboxList selected value on form 1 not mapped correctly to Data Name Output Checkbox List on form 2.");

                // Output Only Simple List Control
                string outputOnlyOutputListControlElementId = "b5bc1dee-6e40-407e-8c1d-8716b4f793c1";
                string outputOnlyOutputListControlError = "Simple List control not found.";

                IWebElement outputOnlyOutputListControlElement = formControlCommandHandler.GetSectionElementOfFormControlById(outputOnlyOutputListControlElementId, outputOnlyOutputListControlError);
                // A simple list renders plain li elements, so the match is on trimmed li text
                // instead of the span used by checkbox lists.
                IWebElement outputOnlyOutputListItemElement = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor jsExec = d as IJavaScriptExecutor;
                    if (jsExec != null)
                    {
                        // The Format call has no arguments, yet the doubled braces still collapse
                        // to single braces, giving a valid JavaScript function body.
                        return (IWebElement)jsExec.ExecuteScript(string.Format(@"return $(arguments[0]).find('li').filter(function(){{return $.trim($(this).text())=='Output Only 1'}})[0]"), outputOnlyOutputListControlElement);
                    }
                    return null;
                });
                // Finding "Output Only 1" here shows that the item checked in the formatted list
                // was carried into the simple list.
                FrameworkUnitTestAssertion.AssertNotNull(outputOnlyOutputListItemElement, "Output Only CheckboxList selected value on form 1 not mapped correctly to Output Only SimpleList on form 2.");
               
                //finish the flow
                string finishButtonError = "Finish button not found.";
                string finishButtonControlElementId = "fe07380f-131a-4d9a-b25e-48dad353d31c";
                string finishButtonControlError = "Finish button control not found.";
                
                IWebElement finishButtonAction = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("button[type='submit']", finishButtonError, finishButtonControlElementId, finishButtonControlError);
                // Clicking Finish is the last step; nothing after it is asserted.
                finishButtonAction.Click();

                #endregion
            }, null, true, null, "admin@mail.example", "PASSWORD_PLACEHOLDER");
        }

        /// <summary>
        /// Finds the label around the item whose span.Action-text-center text, trimmed, equals
        /// itemText exactly, asserts it exists, and clicks it. Partial or case-different text does
        /// not match; if several items match, [0] picks the first in document order. When the
        /// driver cannot run scripts the lambda returns null, which ends in the not-found
        /// assertion.
        /// </summary>
        private void CheckItemInCheckboxList(WebDriverWait waitableDriver, RemoteWebDriver driver, IWebElement checkboxListControlElement, string itemText)
        {
            IWebElement checkboxListControlItemElement = waitableDriver.UntilWithoutTimeout(d => {
                IJavaScriptExecutor jsExec = d as IJavaScriptExecutor;
                if (jsExec != null)
                {
                    // itemText is spliced into a single-quoted JavaScript literal, so a value
                    // containing a single quote or backslash would change the script itself;
                    // closest('label') makes the label the element clicked.
                    return (IWebElement)jsExec.ExecuteScript(string.Format(@"return $(arguments[0]).find('span.Action-text-center').filter(function(){{return $.trim($(this).text())=='{0}'}}).closest('label')[0]", itemText), checkboxListControlElement);
                }
                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(checkboxListControlItemElement, string.Format("{0} not found in Checkbox List.", itemText));

            // The pointer is moved onto the label before clicking, in one built action sequence.
            OpenQA.Selenium.Interactions.Actions act = new OpenQA.Selenium.Interactions.Actions(driver);
            act.MoveToElement(checkboxListControlItemElement).Click(checkboxListControlItemElement).Build().Perform();
        }

        /// <summary>
        /// Asserts that a checkbox list renders no items, using the same li path under
        /// div.Commonscroll ul for every list passed in.
        /// </summary>
        private void AssertNoListItemPresentInList(WebDriverWait waitableDriver, IWebElement checkboxListControlElement)
        {            
            // FindElements returns an empty collection rather than throwing when nothing matches,
            // so an empty list gives a count of zero.
            ReadOnlyCollection<IWebElement> checkboxListContent = waitableDriver.UntilWithoutTimeout(d => checkboxListControlElement.FindElements(By.CssSelector("div.Commonscroll ul li")));
            FrameworkUnitTestAssertion.Assert(checkboxListContent.Count == 0, "Checkbox list contains items for No or Null Input Checkbox List Control.");
        }
    }
}
