using System;
using System.Collections.ObjectModel;
using System.Threading;
using JaltaTec.UnitTests.Web.Form_Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web
{
    /// <summary>
    /// Browser tests for number box controls. Each test logs in, opens a stored flow from the
    /// folder tree, runs it and checks the rendered form through jQuery on the page.
    /// </summary>
    [TestFixture]
    class SilverNumberBoxTest
    {
        /// <summary>
        /// Check if Selenimum is configured before the tests are run
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once before any test in the fixture, so a missing Selenium setup stops the
            // fixture before a browser is opened.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// UI Test case to execute Number Box flow and check if everything is fine
        /// </summary>
        [Test]
        public void RunNumberBoxFlow()
        {
            WebTestRunner.LoginUserAndRunTest(
                 (driver) =>
                 {
                     // Sixty seconds bounds every wait in this test, including the
                     // UntilWithoutTimeout polls below.
                     WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                     FolderTreeCommandHandler folderTree = new FolderTreeCommandHandler(driver);

                     //Navigation to Number Box Flow
                     folderTree.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();

                     // The flow must be selected in the designer before the Run Flow action for it
                     // can be found.
                     WebElementHelper.SearchAndClickDesignerElement(driver, wait, "NumberBoxFlow");

                     IWebElement runFlowElement = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                     runFlowElement.Click();

                     //check for form
                     IWebElement formElement = wait.UntilWithoutTimeout((d) =>
                     {
                         IJavaScriptExecutor js = d as IJavaScriptExecutor;
                         // The script returns undefined until the form div exists, which arrives
                         // here as null and makes the wait poll again.
                         return (IWebElement)js?.ExecuteScript("return $('div[showing=form]')[0]");
                     });
                     FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find form.");

                     //wait till form is loaded 
                     Thread.Sleep(TimeSpan.FromSeconds(2));

                     // The fixed sleep above gives the form's controls time to render before the
                     // button is searched inside the form.
                     IWebElement button = wait.GetElementByCssSelector(formElement, "div.SilverButtonStyle");

                     FrameworkUnitTestAssertion.AssertNotNull(button, "Unable to find close button on form.");
                     button.Click();

                     // The error dialog is expected to be absent, so this lookup succeeds when it
                     // finds nothing and the null result is what gets asserted.
                     IWebElement errorDialog = wait.UntilWithoutTimeout((d) =>
                     {
                         IJavaScriptExecutor js = d as IJavaScriptExecutor;
                         return (IWebElement)js?.ExecuteScript("return $('.ui-dialog div#errorDialog')[0]");
                     });

                     FrameworkUnitTestAssertion.AssertIsNull(errorDialog, "Number Box throw an unexpected error.");

                     // Passes only if some label's trimmed HTML equals 10 under jQuery's loose
                     // comparison, so "10" and "10.0" would both match.
                     IWebElement numberBoxValue = wait.UntilWithoutTimeout((d) =>
                     {
                         IJavaScriptExecutor js = d as IJavaScriptExecutor;
                         return
                             (IWebElement)
                             js?.ExecuteScript(
                                 @"return $('.silverLabel').filter(function(){{return $.trim($(this).html())==10}})[0]");
                     });

                     FrameworkUnitTestAssertion.AssertNotNull(numberBoxValue, "Number Box throw an unexpected error.");
                 });
        }

        /// <summary>
        /// UI Test cases to test NumberBox control functionality in flow.
        /// </summary>
        [Test]
        public void NumberBoxControlTest()
        {
            WebTestRunner.LoginUserAndRunTest(
                 (driver) =>
                 {
                     // Each test creates its own wait because the driver is only in scope inside
                     // the callback passed to LoginUserAndRunTest.
                     WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                     FolderTreeCommandHandler folderTree = new FolderTreeCommandHandler(driver);

                     //Navigation to flow
                     folderTree.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();

                     WebElementHelper.SearchAndClickDesignerElement(driver, wait, "Number Box Control Test Flow");

                     IWebElement runFlowElement = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                     runFlowElement.Click();

                     //check for spinner to verify that flow has started
                     WebElementHelper.CheckVisibility(wait, "div#spinner");

                     IWebElement formElement = wait.GetElementByCssSelector("div[showing=form]");
                     FrameworkUnitTestAssertion.AssertNotNull(formElement, "'Number Box Form' is not loaded.");

                     //form loaded, now perform actions if everything is right or not.
                     FormControlCommandHandler controlCommandHandler = new FormControlCommandHandler(wait, formElement);

                     //fetching different number box controls for different kind of testing
                     string id1 = "86bbc666-1754-437f-a10f-cb2a81513702";
                     // The ids are the section ids of controls in the stored flow. A number box's
                     // input id is its section id followed by "numBox", so changing the form
                     // breaks these lookups.
                     IWebElement withoutSetRangeElement = AssertNumberBoxControl(id1, controlCommandHandler);

                     string id2 = "fcb2eab2-e935-4c18-aa85-0e6327e44966";
                     IWebElement withSetRangeElement = AssertNumberBoxControl(id2, controlCommandHandler);

                     string id3 = "e21b75f2-6860-4954-a9cb-a668be98cb13";
                     IWebElement maxMinElement = AssertNumberBoxControl(id3, controlCommandHandler);

                     string id4 = "99151e75-f76d-49fd-bfb9-434e0f9ba83d";
                     IWebElement formattedNumberBoxElement = AssertNumberBoxControl(id4, controlCommandHandler);

                     string id5 = "15fc48c5-744e-4c90-b6ee-23b2cfbdcdc5";
                     IWebElement binderElement = AssertNumberBoxControl(id5, controlCommandHandler);

                     //enter some data in to number boxes and check if we return correct data in label.
                     withoutSetRangeElement.Clear();
                     // Expected to show "1,234.56": group separators are added and the two
                     // decimals stay as typed.
                     withoutSetRangeElement.SendKeys("1234.56");
                     AssertValueEnteredInNumberBox(driver, wait, id1, "1,234.56");

                     withSetRangeElement.Clear();
                     // Expected to show "123,456.00", so this box pads to two decimals as well as
                     // grouping.
                     withSetRangeElement.SendKeys("123456");
                     AssertValueEnteredInNumberBox(driver, wait, id2, "123,456.00");

                     maxMinElement.Clear();
                     // Expected to show "123.45": the third decimal is cut off, not rounded to
                     // 123.46.
                     maxMinElement.SendKeys("123.456");
                     AssertValueEnteredInNumberBox(driver, wait, id3, "123.45");

                     binderElement.Clear();
                     // The letters are dropped, so only 123456 remains, shown as "123,456.00".
                     // This box sends its value through the binder lost-focus event.
                     binderElement.SendKeys("Decisions123456");
                     AssertValueEnteredInNumberBox(driver, wait, id5, "123,456.00");

                     //testing Formatted number box control
                     //checking if font of formatted number box control getting apply on input number box or not
                     string fontFamily = formattedNumberBoxElement.GetCssValue("font-family");

                     // Browsers report font-family with or without quotes, so both spellings are
                     // accepted.
                     FrameworkUnitTestAssertion.Assert(
                         fontFamily.Equals("'Comic Sans MS'") || fontFamily.Equals("Comic Sans MS"),
                         "Fail : 'Formatted Number Box' text does not display the text in 'verdana' font.");

                     //checking if font size of formatted number box control getting apply on input number box or not
                     string fontSize = formattedNumberBoxElement.GetCssValue("font-size");

                     FrameworkUnitTestAssertion.Assert(fontSize.Equals("14px"),
                         $"Fail : Expected 'Formatted Number Box' text size is '12px' but it is '{fontSize}'");

                     //checking if font style of formatted number box control getting apply on input number box or not
                     string fontStyle = formattedNumberBoxElement.GetCssValue("font-style");

                     FrameworkUnitTestAssertion.Assert(fontStyle.Equals("normal"),
                         $"Fail : Expected 'Formatted Number Box' text style is 'normal' but it is '{fontStyle}'");

                     //checking if font wight of formatted number box control getting apply on input number box or not
                     string fontWeight = formattedNumberBoxElement.GetCssValue("font-weight");

                     // Some browsers report bold as the keyword and others as its numeric weight
                     // 700, so both are accepted.
                     FrameworkUnitTestAssertion.Assert(
                         fontWeight.Equals("bold") || fontWeight.Equals("700"),
                         $"Fail : 'Formatted Number Box' text should be in 'bold' , but it is in '{fontWeight}'");

                     //checking if font color of formatted number box control getting apply on input number box or not
                     string fontColor = formattedNumberBoxElement.GetCssValue("color");

                     // Colour is compared in the rgba form the browser computes, so pure red
                     // arrives as "rgba(255, 0, 0, 1)" and not as "red".
                     FrameworkUnitTestAssertion.Assert(fontColor.Equals("rgba(255, 0, 0, 1)"),
                     $"Fail : 'Formatted Number Box' text should be in 'red' color , but it is in '{fontColor}' color");

                     //validation testing starts
                     IWebElement validationTextBoxElement =
                         controlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='text']", "Fail : Input element of textbox not found.", "eb49b239-7eaf-4d11-b7a2-0b977dbd9bc1", "Fail : Textbox control not found");

                     // Both controls depend on the text box above, which must contain "admin" for
                     // them to be shown and enabled.
                     IWebElement enableDisableNumberBoxControl =
                         controlCommandHandler.GetSectionElementOfFormControlById("5c4918b8-7363-4b06-9b24-929f1909f5e9", "Fail : 'Enable Disable Number Box' control not found.");

                     IWebElement hideShowNumberBoxControl =
                         controlCommandHandler.GetSectionElementOfFormControlById("bb34e51d-524c-4b08-bfa9-c1e07d1e71ec", "Fail : 'Hide Show Number Box' control not found.");

                     //enter data for validation
                     validationTextBoxElement.SendKeys("admin");

                     //wait till it gets hide/show and enable/disable
                     Thread.Sleep(TimeSpan.FromSeconds(1));

                     //its visible when the text is entered
                     object visible = driver.ExecuteScript(@"return $('section#bb34e51d-524c-4b08-bfa9-c1e07d1e71ec').css('visibility')");

                     // Visibility is read through jQuery's css(), so the check is on the computed
                     // style, not on whether the element takes up space.
                     FrameworkUnitTestAssertion.Assert(Convert.ToString(visible) == "visible",
                         "Fail : 'Hide Show Number Box' should be visible, but is invisible.");

                     //it is enabled when the text is entered
                     ReadOnlyCollection<IWebElement> list = wait.UntilWithoutTimeout((d) => enableDisableNumberBoxControl.FindElements(By.CssSelector("div.ControlOverlay")));

                     // A disabled control is covered by a div.ControlOverlay, so no overlay means
                     // the control is enabled.
                     FrameworkUnitTestAssertion.Assert(list.Count == 0,
                         "Fail : 'Enable Disable Number Box' control is expected to be enabled, but it is disabled.");

                     //we change the validation as soon as we remove the text.
                     validationTextBoxElement.SendKeys(Keys.Backspace);

                     //its invisible when the text is removed
                     Thread.Sleep(TimeSpan.FromSeconds(1));

                     // One backspace changes the text to "admin"'s first four letters, which is
                     // enough to fail the rule and hide the box again.
                     visible = driver.ExecuteScript(@"return $('section#bb34e51d-524c-4b08-bfa9-c1e07d1e71ec').css('visibility')");

                     FrameworkUnitTestAssertion.Assert(Convert.ToString(visible) == "collapse",
                         "Fail : 'Hide Show Number Box' should be invisible, but is visible.");

                     //it is disabled when the text is removed
                     list = wait.UntilWithoutTimeout((d) => enableDisableNumberBoxControl.FindElements(By.CssSelector("div.ControlOverlay")));

                     // Exactly one overlay is expected once the rule fails.
                     FrameworkUnitTestAssertion.Assert(list.Count == 1,
                         "Fail : 'Enable Disable Number Box' control is expected to be disabled, but it is enabled.");

                     //again entering text so that we make the numebr boxes visible/enable
                     validationTextBoxElement.Clear();
                     // Clear() is called first so the box holds exactly "admin" and not leftover
                     // text plus "admin".
                     validationTextBoxElement.SendKeys("admin");

                     Thread.Sleep(TimeSpan.FromSeconds(1));

                     // The inputs are fetched again after they are shown, so the elements used in
                     // the focus checks belong to the controls that are now visible.
                     IWebElement hideShowValue = AssertNumberBoxControl("bb34e51d-524c-4b08-bfa9-c1e07d1e71ec",
                         controlCommandHandler);

                     IWebElement enableDisableValue = AssertNumberBoxControl("5c4918b8-7363-4b06-9b24-929f1909f5e9",
                         controlCommandHandler);

                     //testing tab events
                     driver.Keyboard.PressKey(Keys.Tab);
                     // Two tabs from the text box are expected to reach the hide/show number box.
                     // Adding a focusable control in between changes this count.
                     driver.Keyboard.PressKey(Keys.Tab);

                     bool isFocused = driver.SwitchTo().ActiveElement().Equals(hideShowValue);

                     FrameworkUnitTestAssertion.Assert(isFocused,
                         "Fail : 'Hide Show Number Box' does not get focus on tab in.");

                     // One more tab is expected to move focus from the hide/show box directly to
                     // the enable/disable box.
                     driver.Keyboard.PressKey(Keys.Tab);

                     isFocused = driver.SwitchTo().ActiveElement().Equals(hideShowValue);

                     FrameworkUnitTestAssertion.Assert(!isFocused,
                         "Fail : 'Hide Show Number Box' does not lose focus on tab in.");

                     isFocused = driver.SwitchTo().ActiveElement().Equals(enableDisableValue);

                     FrameworkUnitTestAssertion.Assert(isFocused,
                         "Fail : 'Enable Disable Number Box' does not get focus on tab in.");

                     //validation of required feild
                     IWebElement runTestFormButton = wait.GetElementByCssSelector("button.buttonControl");

                     runTestFormButton.Click();

                     // The button runs a second form; waiting for the spinner again keeps the
                     // first form's div from being taken as the new one.
                     WebElementHelper.CheckVisibility(wait, "div#spinner");

                     //check for form
                     IWebElement formOfTestValidationInBindingAndMapping = wait.GetElementByCssSelector("div[showing=form]");

                     FrameworkUnitTestAssertion.AssertNotNull(formOfTestValidationInBindingAndMapping,
                         "'Number Box Form For Mapping And Validation' is not loaded.");

                     // A new handler is needed because the old one searches only inside the first
                     // form's element.
                     controlCommandHandler = new FormControlCommandHandler(wait, formOfTestValidationInBindingAndMapping);

                     string sectionIdOfNumberBoxWithBindingProperties = "3c4cb05b-3c33-4015-bcde-e1068e24bb3f";
                     IWebElement numberBoxWithBindingPropertiesValue = AssertNumberBoxControl(sectionIdOfNumberBoxWithBindingProperties,
                         controlCommandHandler);

                     //to test validation
                     IWebElement saveTestForm = wait.GetElementByCssSelector("button.buttonControl");

                     saveTestForm.Click();
                     //wait till the validation is apply regarding requirement
                     Thread.Sleep(TimeSpan.FromSeconds(1));

                     // The short two-second wait keeps the check quick both when the icon is
                     // present and when it must be absent.
                     WebDriverWait waitToCheckIfValidationIconIsPresent = new WebDriverWait(driver, TimeSpan.FromSeconds(2));

                     //check for the validation icon whether validation is enforced or not
                     string validationIconId = "ValidationErrorIcon_" +
                                               sectionIdOfNumberBoxWithBindingProperties + "numBox";
                     // The validation icon's id is built from the input id, e.g.
                     // "ValidationErrorIcon_" + section id + "numBox".
                     IWebElement validationIcon = waitToCheckIfValidationIconIsPresent.GetElementById(validationIconId);

                     FrameworkUnitTestAssertion.AssertNotNull(validationIcon,
                         "Fail : Validation icon on 'Number box' not found.");

                     //now entering valid value to test if validation works fine or not
                     numberBoxWithBindingPropertiesValue.Clear();
                     numberBoxWithBindingPropertiesValue.SendKeys("12");

                     // Tab moves focus out of the box, which is what makes the box validate again
                     // so the icon can disappear.
                     driver.Keyboard.PressKey(Keys.Tab);

                     Thread.Sleep(TimeSpan.FromSeconds(2));

                     //to verify if validation icon gets vanished or not.
                     validationIcon = waitToCheckIfValidationIconIsPresent.GetElementById(validationIconId);

                     FrameworkUnitTestAssertion.AssertIsNull(validationIcon,
                         "Fail : Validation icon on 'Number box' still appear.");

                     //To verify the mapping and save to variable properties are set Propertly or not
                     //By entering valid data on the binded number box and check the value returnd in the label on the same form
                     IWebElement bindedLabel1 = wait.GetElementByCssSelector($"section#{"7ad400de-5775-4936-af09-ad660a5bbd35"} div.silverLabel");
                     // Labels bound to the values entered on the first form show the raw numbers
                     // without group separators, e.g. 1234.56 and not 1,234.56.
                     AssertLabelValue(bindedLabel1, "1234.56");

                     IWebElement bindedLabel2 = wait.GetElementByCssSelector($"section#{"df6039d0-7bd4-491c-8e56-ca722145bc64"} div.silverLabel");
                     AssertLabelValue(bindedLabel2, "123456");

                     IWebElement bindedLabel3 = wait.GetElementByCssSelector($"section#{"5f9fe0ab-1b2a-4f29-b623-9aaea2aaa756"} div.silverLabel");
                     AssertLabelValue(bindedLabel3, "123.456");

                     //submit form
                     saveTestForm.Click();
                 });
        }

        //returns the displayed number box control
        private IWebElement AssertNumberBoxControl(string sectionIdOfNumberBox,
            FormControlCommandHandler formControlCommandHandler)
        {
            // Number box inputs use the id of their section followed by "numBox".
            string numberBoxInputId = sectionIdOfNumberBox + "numBox";

            IWebElement input = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector($"input#{numberBoxInputId}",
                "'Number Box Input' not found,", sectionIdOfNumberBox, "'Number Box' control not found.");

            return input;
        }

        //enter/type the given number value and return the number that gets evaluated in the number box
        private void AssertValueEnteredInNumberBox(RemoteWebDriver driver, WebDriverWait waitableDriver, string sectionIdOfNumberBox,
            string expectedNumberBoxValue)
        {
            //moving focus by pressing tab instead of clicking on label because for matched binder control we uses binder lost event.
            driver.Keyboard.PressKey(Keys.Tab);

            string numberBoxInputId = sectionIdOfNumberBox + "numBox";

            // The input's value is read through jQuery's val(), so the result is the formatted
            // text shown in the box.
            string numberBoxVal = waitableDriver.UntilWithoutTimeout((d) =>
            {
                IJavaScriptExecutor js = d as IJavaScriptExecutor;
                return
                    (string)
                    js?.ExecuteScript(
                        $"return $('section#{sectionIdOfNumberBox} input#{numberBoxInputId}').val()");
            }
            );

            FrameworkUnitTestAssertion.Assert(string.Equals(numberBoxVal, expectedNumberBoxValue),
                    $"Fail : Value not matched. Expected value is '{expectedNumberBoxValue}' but getting '{numberBoxVal}'");
        }

        //to assert if the actual label value is equal to expected label value or not
        private void AssertLabelValue(IWebElement label, string expectedLabelValue)
        {
            string actualLabelValue = label.Text;

            FrameworkUnitTestAssertion.Assert(string.Equals(actualLabelValue, expectedLabelValue),
                   $"Fail : Value not matched. Expected value is '{expectedLabelValue}' and actual value is '{actualLabelValue}'");
        }

    }
}
