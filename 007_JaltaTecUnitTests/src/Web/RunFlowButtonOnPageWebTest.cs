/*
 * Runs three flow buttons on the Run Flow Button page and checks that each flow's form shows the
 * expected output labels. Every test first calls GoToPage and then clicks its button. The one- and
 * two-input flows get their inputs without prompting, and the test waits for them with
 * spinnerCheck. The three-input flow instead opens an input dialog, and the values typed there
 * must reappear as labels. Elements are addressed by section ids, and each is asserted non-null
 * before use; each test ends by clicking the form's submit button.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using NUnit.Framework;
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
   public class RunFlowButtonOnPageWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void RunFlowButtonOnPageWithSingleInputTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // One 60-second wait serves every lookup in this test, and it is also passed into
                // GoToPage and spinnerCheck.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToPage(waitableDriver, driver);
                var singleInputFlowButton = waitableDriver.GetElementByCssSelector("section#6ee3f834-2278-4f4b-ab7d-999de87ea81f input[type='button']");
                FrameworkUnitTestAssertion.AssertNotNull(singleInputFlowButton, "Unable to find Action button 'FlowWithSingleInput' on Run Flow Button page.");
                singleInputFlowButton.Click();
                // Waits for the flow's form before any label is read, so the assertions below do
                // not run against a form still loading.
                spinnerCheck(waitableDriver);
                var folderIdLabel = waitableDriver.GetElementByCssSelector("section#48af2be9-d3dc-4cea-b329-82d6ce1b0007 div.silverLabel");
                FrameworkUnitTestAssertion.AssertNotNull(folderIdLabel, "folderIdLabel not found inside FlowWithSingleInput dialog.");
                // An exact, case-sensitive string comparison: the label must equal the fixed
                // expected folder id, with no extra whitespace.
                FrameworkUnitTestAssertion.Assert(folderIdLabel.Text.Equals("80aa7606-4feb-11e5-8f7b-902b34cef3f9"), " Output value of FolderIdLabel inside FlowWithSingleInput flow does not match with FolderId Value.");
                var button = waitableDriver.GetElementByCssSelector("#adb48771-60ca-4128-bd45-de39ba1256cd button[type='submit']");
                FrameworkUnitTestAssertion.AssertNotNull(button, "button not found inside FlowWithSingleInput dialog.");
                button.Click();
            });
        }

        [Test]
        public void RunFlowButtonOnPageWithTwoInputTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToPage(waitableDriver, driver);
                var twoInputFlowButton = waitableDriver.GetElementByCssSelector("section#cb742511-a336-4cec-9b1e-0e352074bc3a input[type='button']");
                FrameworkUnitTestAssertion.AssertNotNull(twoInputFlowButton, "Unable to find Action button 'FlowWithTwoInput' on Run Flow Button page.");
                twoInputFlowButton.Click();
                spinnerCheck(waitableDriver);
                var folderIdLabel = waitableDriver.GetElementByCssSelector("section#047b2f88-daf6-4e07-be82-5eeeb2fbc71c div.silverLabel");
                FrameworkUnitTestAssertion.AssertNotNull(folderIdLabel, "folderIdLabel not found inside FlowWithTwoInput dialog.");
                // The two-input flow is expected to output a different fixed folder id and, below,
                // the name of the page that GoToPage opened.
                FrameworkUnitTestAssertion.Assert(folderIdLabel.Text.Equals("65befdc4-c625-11e4-ab69-902b34ce825b"), "Output value of FolderIdLabel inside FlowWithTwoInput flow does not match with FolderId Value.");
                var pageNameLabelControl = waitableDriver.GetElementByCssSelector("section#cb8d3588-76ad-44e3-b673-c5f0f4151bc4 div.silverLabel");
                FrameworkUnitTestAssertion.AssertNotNull(pageNameLabelControl, "pageNameLabelControl not found inside FlowWithTwoInput flow inside Run Flow Button page.");
                // Run Flow Button is the page name that GoToPage selects, so this label checks
                // that the flow received the current page's name.
                FrameworkUnitTestAssertion.Assert(pageNameLabelControl.Text.Equals("Run Flow Button"), " Output value of PageNameLabel inside FlowWithTwoInput flow does not match with Page Name Value.");
                var button = waitableDriver.GetElementByCssSelector("section#68695f1d-2846-41b2-8034-98d30b90e5e9 button[type='submit']");
                FrameworkUnitTestAssertion.AssertNotNull(button, "button not found inside FlowWithTwoInput dialog.");
                button.Click();
            });
        }

        [Test]
        public void RunFlowButtonOnPageWithThreeInputTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToPage(waitableDriver, driver);
                var threeInputFlowButton = waitableDriver.GetElementByCssSelector("section#5a0b73b9-4d49-46b7-ae8e-e4c135900f00 input[type='button']");
                FrameworkUnitTestAssertion.AssertNotNull(threeInputFlowButton, "Unable to find Action button 'FlowWithThreeInput' on Run Flow Button page.");
                threeInputFlowButton.Click();
                // No spinnerCheck here, because this flow first opens an input dialog, found by
                // the handlerHolder id. The dialog must be filled in before the flow runs.
                var inputDialog = waitableDriver.GetElementById("handlerHolder");
                FrameworkUnitTestAssertion.AssertNotNull(inputDialog, "Unable to find input dialog on Run Flow Button page.");
                var folderIdInputControl = waitableDriver.GetElementByCssSelector("input[name='FolderId']");
                FrameworkUnitTestAssertion.AssertNotNull(folderIdInputControl, "FolderId Textbox control not found.");
                folderIdInputControl.SendKeys("admin");
                // Tab after each value moves focus out of the field, as a user leaving it would,
                // before the next field is filled.
                folderIdInputControl.SendKeys(Keys.Tab);
                var nameInputControl = waitableDriver.GetElementByCssSelector("input[name='Name']");
                FrameworkUnitTestAssertion.AssertNotNull(nameInputControl, "Name Textbox control not found.");
                nameInputControl.SendKeys("Flow");
                nameInputControl.SendKeys(Keys.Tab);
                var pageNameInputControl = waitableDriver.GetElementByCssSelector("input[name='PageName']");
                FrameworkUnitTestAssertion.AssertNotNull(pageNameInputControl, "PageName Textbox control not found.");
                pageNameInputControl.SendKeys("Flow Run");
                pageNameInputControl.SendKeys(Keys.Tab);
                // A fixed one-second pause after the last Tab gives the dialog time to react to
                // the field losing focus before Run is looked up and clicked.
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
                var button = waitableDriver.GetElementByCssSelector("input[value='Run']");
                FrameworkUnitTestAssertion.AssertNotNull(button, "button is not found inside input dialog.");
                button.Click();
                // Each typed value must come back unchanged: admin as the folder id, Flow Run as
                // the page name and Flow as the name.
                var folderIdLabel = waitableDriver.GetElementByCssSelector("section#7397bbe2-993c-4e98-a441-4bf1e7481ffe div.silverLabel");
                FrameworkUnitTestAssertion.AssertNotNull(folderIdLabel, "folderIdLabel not found inside FlowWithThreeInput dialog.");
                FrameworkUnitTestAssertion.Assert(folderIdLabel.Text.Equals("admin"), "Output value of FolderIdLabel inside FlowWithThreeInput flow does not match with FolderId Value.");
                var pageNameLabelControl = waitableDriver.GetElementByCssSelector("section#ea4a2576-de84-4310-af00-f5348c088bac div.silverLabel");
                FrameworkUnitTestAssertion.AssertNotNull(pageNameLabelControl, "pageNameLabelControl not found inside FlowWithThreeInput flow inside Run Flow Button page.");
                FrameworkUnitTestAssertion.Assert(pageNameLabelControl.Text.Equals("Flow Run"), " Output value of PageNameLabel inside FlowWithThreeInput flow does not match with Page Name Value.");
                var nameLabelControl = waitableDriver.GetElementByCssSelector("section#e3366cf5-4899-4d81-93fc-20db2e5fe910 div.silverLabel");
                FrameworkUnitTestAssertion.AssertNotNull(nameLabelControl, "nameLabelControl not found inside FlowWithThreeInput flow inside Run Flow Button page.");
                FrameworkUnitTestAssertion.Assert(nameLabelControl.Text.Equals("Flow"), " Output value of PageNameLabel inside FlowWithThreeInput flow does not match with Page Name Value.");
                var buttonSubmit = waitableDriver.GetElementByCssSelector("section#3b3e5848-0e53-4321-a608-e2c6c8193202 button[type='submit']");
                FrameworkUnitTestAssertion.AssertNotNull(buttonSubmit, "button not found inside FlowWithThreeInput dialog.");
                buttonSubmit.Click();

            });

        }
        /// <summary>
        /// Opens the Flow With Form Controls item under Unit Tests, then UI Testing, in the folder
        /// tree, and then selects the Run Flow Button page. The chain names the tree path in order
        /// and ends with Execute. Each call creates a new ExceptionHolder for the page helper, and
        /// nothing here reads it afterwards.
        /// </summary>
        private void GoToPage(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
            folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();
            ExceptionHolder exceptionHolder = new ExceptionHolder();
            WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, exceptionHolder, "Run Flow Button");
        }

        /// <summary>
        /// Waits for a flow's form. It checks the spinner through CheckVisibility, finds the div
        /// whose showing attribute is form, and then polls until that div is both displayed and
        /// enabled. The lambda returns null while either condition is false, which marks the form
        /// as not ready yet.
        /// </summary>
        private void spinnerCheck(WebDriverWait waitableDriver)
        {
            WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
            var formElement = waitableDriver.GetElementByCssSelector("div[showing=form]");
            var element = waitableDriver.UntilWithoutTimeout<IWebElement>(d =>
            {
                if (formElement.Displayed && formElement.Enabled)
                {
                    return formElement;
                }
                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find dialog on page Run Flow Button Page.");
        }
    }
}
