/*
 * A single end-to-end test runs a flow whose form holds a text box, a checkbox list and a button,
 * and follows its validation icons through several rounds. Clicking the button with nothing
 * entered must show icons on all three controls. Typing "InputBox" and picking SYSTEM ACCOUNT
 * still leaves all three icons. Entering "admin" and picking ADMINISTRATOR ACCOUNT must clear the
 * text box and checkbox list icons and leave the button icon present but not displayed. The helper
 * at the end finds a checkbox list item's label by its trimmed text through jQuery, and elements
 * are looked up again after each action instead of being reused.
 */
using System;
using System.Threading;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    public class WebFormTests
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
		
		[Test]
        public void ValidationOnFormInFlow()
        {
			WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // This 60-second wait serves the lookups expected to find something; a five-second
                // wait is built later for the checks that expect absence.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Arrange..
                var folderCommandHandler = new FolderTreeCommandHandler(driver);
                folderCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("SimpleFlowTest").Execute();

                var openedFolderElement = waitableDriver.GetElementByCssSelector("div[id^='DesignerContainer']");
                FrameworkUnitTestAssertion.AssertNotNull(openedFolderElement, "Designer Container on 'Unit Tests' Designer Folder not found");
                
                // Unlike the visibility fixture, the flow is searched for directly, with no
                // actions bar step.
                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "Validation On Forms WebTest");

                IWebElement runFlowBaseFlowAction = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                runFlowBaseFlowAction.Click();

                // Every later control and icon lookup is scoped to this form element.
                var form = waitableDriver.GetElementByCssSelector("div[showing=form]");
                FrameworkUnitTestAssertion.AssertNotNull(form, "Unable to find form");

                var textBoxControl = waitableDriver.GetElementByCssSelector(form, "section[data-component-name='SilverTextBox']");
                FrameworkUnitTestAssertion.AssertNotNull(textBoxControl, "Text box control not found");

                var chkBoxListControl = waitableDriver.GetElementByCssSelector(form, "section[data-component-name='SilverCheckBoxList']");
                FrameworkUnitTestAssertion.AssertNotNull(chkBoxListControl, "Checkbox List control not found.");

                // The selector goes down to the inner button element, which is what receives the
                // clicks.
                var closeButtonControl = waitableDriver.GetElementByCssSelector(form, "section[data-component-name='SilverButton'] button");
                FrameworkUnitTestAssertion.AssertNotNull(closeButtonControl, "Button control not found.");

                // Act...
                closeButtonControl.Click();

                // Assert...
                var textBoxValidation = waitableDriver.GetElementByCssSelector(form, "[id^='ValidationErrorIcon_div_SilverTextBox']");
                // The icon selectors match on id prefixes, so any id starting with
                // ValidationErrorIcon_div_SilverTextBox counts as the text box error.
                FrameworkUnitTestAssertion.AssertNotNull(textBoxValidation, "Validation on Text Box form control not found");

                var chkBoxValidation = waitableDriver.GetElementByCssSelector(form, "[id^='ValidationErrorIcon_div_ChkBoxList']");
                FrameworkUnitTestAssertion.AssertNotNull(chkBoxValidation, "Validation on CheckBoxList form control not found");

                var buttonValidation = waitableDriver.GetElementByCssSelector(form, "[id^='ValidationErrorIcon_button']");
                FrameworkUnitTestAssertion.AssertNotNull(buttonValidation, "Validation on Button control not found");
                
                // The input is looked up inside the text box section, not inside the whole form.
                var textBoxElementInput = waitableDriver.GetElementByCssSelector(textBoxControl, "input[type='text']");
                FrameworkUnitTestAssertion.AssertNotNull(textBoxElementInput, "Text box input not found");

                // Act...
                textBoxElementInput.SendKeys(@"InputBox");
                // Tab moves focus off the input so the field's leave handling runs before the
                // icons are checked again.
                textBoxElementInput.SendKeys(Keys.Tab);

                // The two-second pause gives the form time to react to the Tab before the icon is
                // looked up again.
                Thread.Sleep(new TimeSpan(0, 0, 0, 2));

                // Assert...
                textBoxValidation = waitableDriver.GetElementByCssSelector(form, "[id^='ValidationErrorIcon_div_SilverTextBox']");
                // After "InputBox" is typed, the text box error is still expected to be shown.
                FrameworkUnitTestAssertion.AssertNotNull(textBoxValidation, "Validation on Text Box form control not found");

                var systemAccountItemLabel = GetCheckboxListItemLabel(waitableDriver, "SYSTEM ACCOUNT");
                
                // Act..
                systemAccountItemLabel.Click();
                // The button is fetched again instead of reusing the earlier reference before the
                // second click.
                closeButtonControl = waitableDriver.GetElementByCssSelector(form, "section[data-component-name='SilverButton'] button");
                closeButtonControl.Click();

                // Assert...
                textBoxValidation = waitableDriver.GetElementByCssSelector(form, "[id^='ValidationErrorIcon_div_SilverTextBox']");
                // With "InputBox" in the text box and SYSTEM ACCOUNT chosen, the second click must
                // still leave icons on all three controls.
                FrameworkUnitTestAssertion.AssertNotNull(textBoxValidation, "Validation on Text Box form control not found");

                chkBoxValidation = waitableDriver.GetElementByCssSelector(form, "[id^='ValidationErrorIcon_div_ChkBoxList']");
                FrameworkUnitTestAssertion.AssertNotNull(chkBoxValidation, "Validation on CheckBoxList form control not found");

                buttonValidation = waitableDriver.GetElementByCssSelector(form, "[id^='ValidationErrorIcon_button']");
                FrameworkUnitTestAssertion.AssertNotNull(buttonValidation, "Validation on Button control not found");

                // Act...
                
                //Since the after focus and out of the field on text box the control is auto correcting in text box, recomputing the elements
                textBoxElementInput = waitableDriver.GetElementByCssSelector(textBoxControl, "input[type='text']");
                FrameworkUnitTestAssertion.AssertNotNull(textBoxElementInput, "Text box input not found");
                
                // Clear removes the earlier "InputBox" text, so the field holds only "admin"
                // before Tab moves focus away.
                textBoxElementInput.Clear();
                textBoxElementInput.SendKeys(@"admin");
                textBoxElementInput.SendKeys(Keys.Tab);

                var adminAccountItemLabel = GetCheckboxListItemLabel(waitableDriver, "ADMINISTRATOR ACCOUNT");

                // Act..
                adminAccountItemLabel.Click();

                Thread.Sleep(new TimeSpan(0, 0, 2));
                //Delay to manage the browser freeze ,the last moment click is not getting entered properly given a false impression of validation fail found on the text box.

                // Assert...
                var nestedWaitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(5));

                // The absence checks use the five-second wait, and each assertion passes only when
                // the lookup gives null.
                textBoxValidation = nestedWaitableDriver.GetElementByCssSelector(form, "[id^='ValidationErrorIcon_div_SilverTextBox']");
                FrameworkUnitTestAssertion.AssertIsNull(textBoxValidation, "Validation found on the Text Box form control even though valid input entered in the Text Box");

                chkBoxValidation = nestedWaitableDriver.GetElementByCssSelector(form, "[id^='ValidationErrorIcon_div_ChkBoxList']");
                FrameworkUnitTestAssertion.AssertIsNull(chkBoxValidation, "Validation found on the 'CheckBox List' form control even though valid input is entered in the CheckBox");
                
                //Rechecking if the validation on Button is still there.
                buttonValidation = waitableDriver.GetElementByCssSelector(form, "[id^='ValidationErrorIcon_button']");
                // The button icon is looked up with the 60-second wait and read through Displayed,
                // so the element has to stay in the page; the assertion passes only when it is not
                // displayed.
                bool doesButtonValidationExist = buttonValidation.Displayed;
                FrameworkUnitTestAssertion.Assert(!doesButtonValidationExist, "Validation on Button control not found");

                //Act...
                
                // Finally close the form
                closeButtonControl = waitableDriver.GetElementByCssSelector(form, "section[data-component-name='SilverButton'] button");
                // The button is fetched once more for the final click that closes the form.
                FrameworkUnitTestAssertion.AssertNotNull(closeButtonControl, "Button control not found.");

                closeButtonControl.Click();
            });
		}

        /// <summary>
        /// Builds a jQuery script that takes span.Action-text-center elements inside the
        /// SilverCheckBoxList section and keeps only those whose trimmed text equals itemText
        /// exactly. It then takes the nearest label ancestor and returns the first match. For
        /// example, "SYSTEM ACCOUNT" matches a span reading " SYSTEM ACCOUNT " but not "SYSTEM
        /// ACCOUNTS".
        /// </summary>
        IWebElement GetCheckboxListItemLabel(WebDriverWait waitableDriver, string itemText)
        {
            // The doubled braces are String.Format escapes and reach the browser as single braces
            // around the filter function body.
            var selector = string.Format("return $('section[data-component-name=\"SilverCheckBoxList\"] span.Action-text-center').filter(function(){{return $.trim($(this).text())=='{0}'}}).closest('label')[0]", itemText);
            // When the driver cannot run script the lambda gives null, and the assertion below
            // then fails with the item text in its message.
            var element = waitableDriver.UntilWithoutTimeout(d => d is IJavaScriptExecutor ? (IWebElement)((IJavaScriptExecutor)d).ExecuteScript(selector) : null);
            FrameworkUnitTestAssertion.AssertNotNull(element, string.Format("{0} not found in Checkbox List.", itemText));

            return element;
        }
    }
}
