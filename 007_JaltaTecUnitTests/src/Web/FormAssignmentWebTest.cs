/*
 * Drives a logged-in browser session to check the confirmation popup that appears when an assigned
 * form's flow starts: clicking the yes choice must lead to a form containing a .buttonControl
 * element, and clicking the no choice must leave none. The popup is reached in one of two ways.
 * One opens the flow directly by URL, using ASSINMENT_FLOW and the integration settings. The other
 * walks the designer folder tree, selects the FormAssignment element and runs it. Each entry point
 * passes a driver delegate to WebTestRunner.LoginUserAndRunTest, and the steps inside share one
 * 60-second WebDriverWait for every lookup.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using NUnit.Framework;
using System;
using JaltaTec.UnitTests.Tests.Design.Integration;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    public class FormAssignmentWebTest
    {
        #region Constants

        /// <summary>
        /// Flow id placed after FlowId= in the URL built by NavigateAndGetDialog; it is used by the
        /// direct-URL route only.
        /// </summary>
        private const string ASSINMENT_FLOW = "108392f2-1be1-11e5-a792-902b34b816c8";

        #endregion

        [OneTimeSetUp]
        public void Init()
        {
            // Runs once before any test in this fixture, so a missing Selenium setup is caught
            // before a driver is needed.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        
        /// <summary>
        /// The method group resolves to the private overload taking a RemoteWebDriver, which is the
        /// one matching the runner's driver delegate; null and true are passed through unchanged.
        /// </summary>
        public void VerifyAssignmentPopupYesClick()
        {
             WebTestRunner.LoginUserAndRunTest(VerifyAssignmentPopupYesClick, null, true);
        }

        public void VerifyAssignmentPopupNoClick()
        {
            WebTestRunner.LoginUserAndRunTest(VerifyAssignmentPopupNoClick, null, true);
        }

        public void RunAssignedFormAndVerifyPopupYesClick()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                IWebElement dialog = RunFlowAndGetAssignmentDialog(driver, waitableDriver);

                // Matches any input whose id begins with yes_, so a generated suffix on the id
                // does not matter.
                IWebElement yesButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, "input[id^=yes_]", false);                                

                FrameworkUnitTestAssertion.AssertNotNull(yesButton, string.Format("Unable to fing 'Yes' button on Assignment confirmation popup"));
                yesButton.Click();
                
                // Waits up to the 60-second limit for div#spinner to become visible; the assertion
                // below only requires that this wait returned true.
                bool spinnerAppeared = WebElementHelper.WaitUntilElementIsVisible(waitableDriver, "div#spinner");

                FrameworkUnitTestAssertion.Assert(spinnerAppeared, "Spinner is still visible");

                // An element with class buttonControl on the page is the sign used here that the
                // assigned form opened after the yes click.
                IWebElement control = WebDriverExtender.FindElementSafe(driver, By.CssSelector(".buttonControl"));
                FrameworkUnitTestAssertion.AssertNotNull(control, "Button element not found on form");

            }, null, true);
        }

        public void RunAssignedFormAndVerifyPopupNoClick()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                IWebElement dialog = RunFlowAndGetAssignmentDialog(driver, waitableDriver);

                // Same popup as the yes path, but here the no choice is found by the id prefix
                // cancelButton_.
                IWebElement cancelButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, "input[id^=cancelButton_]", false);

                FrameworkUnitTestAssertion.AssertNotNull(cancelButton, string.Format("Unable to fing 'No' button on Assignment confirmation popup"));
                cancelButton.Click();

                IWebElement control = WebDriverExtender.FindElementSafe(driver, By.CssSelector(".buttonControl"));
                // The reverse of the yes path: after declining, no .buttonControl element may be
                // found.
                FrameworkUnitTestAssertion.AssertIsNull(control, "Form visible after clicking 'No' button");

            }, null, true);
        }


        private void VerifyAssignmentPopupYesClick(RemoteWebDriver driver)
        {
            var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
            IWebElement dialog = NavigateAndGetDialog(driver, waitableDriver);

            // In the direct-URL route both buttons are found inside the dialog element by fixed
            // ids, not across the whole page by id prefix.
            IWebElement yesButton = dialog.FindElement(By.Id("btnYesDialog"));
                        
            FrameworkUnitTestAssertion.AssertNotNull(yesButton, string.Format("Unable to fing 'Yes' button on Assignment confirmation popup"));
            yesButton.Click();

            bool spinnerAppeared = WebElementHelper.WaitUntilElementIsVisible(waitableDriver, "div#spinner");
            
            FrameworkUnitTestAssertion.Assert(spinnerAppeared, "Spinner is still visible");
            
            IWebElement control = WebDriverExtender.FindElementSafe(driver, By.CssSelector(".buttonControl"));
            FrameworkUnitTestAssertion.AssertNotNull(control, "Button element not found on form");

        }

        private void VerifyAssignmentPopupNoClick(RemoteWebDriver driver)
        {
            var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
            IWebElement dialog = NavigateAndGetDialog(driver, waitableDriver);

            IWebElement noButton = dialog.FindElement(By.Id("btnNoDialog"));

            FrameworkUnitTestAssertion.AssertNotNull(noButton, string.Format("Unable to fing 'No' button on Assignment confirmation popup"));
            noButton.Click();

            IWebElement control = WebDriverExtender.FindElementSafe(driver, By.CssSelector(".buttonControl"));
            FrameworkUnitTestAssertion.AssertIsNull(control, "Form visible after clicking 'No' button");
        }


        /// <summary>
        /// The steps must run in this order: expand the folders, wait for the designer container,
        /// select FormAssignment, click Run Flow, then wait for the dialog. Each step needs the
        /// page state left by the one before it. The dialog title is matched exactly as written.
        /// </summary>
        private IWebElement RunFlowAndGetAssignmentDialog(RemoteWebDriver driver, WebDriverWait waitableDriver)
        {

            FolderTreeCommandHandler folderHandler = new FolderTreeCommandHandler(driver);
            folderHandler.Expand("Unit Tests").Expand("UI Testing").Click("SimpleFlowTest").Execute();

            IWebElement container = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div[id^='DesignerContainer']", false);
            FrameworkUnitTestAssertion.AssertNotNull(container, "Designer Container on 'Unit Tests' Designer Folder not found");

            //Select Flow and Run it.
            WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "FormAssignment");

            IWebElement runFlow = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
            runFlow.Click();

            IWebElement dialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Assinged Form", true);

            FrameworkUnitTestAssertion.AssertNotNull(dialog, "Unable to find Assignment Confirmation popup.");

            return dialog;
        }

        /// <summary>
        /// Builds the URL from the settings' DecisionsRemoteReachableUrl followed by
        /// /decisions/nosl/?FlowId= and ASSINMENT_FLOW. It returns the dialog as found, without
        /// asserting on it here.
        /// </summary>
        private static IWebElement NavigateAndGetDialog(RemoteWebDriver driver, WebDriverWait waitableDriver)
        {
            var settings = IntegrationSettings.GetSettings();
            string archivedFlowUrl = settings.DecisionsRemoteReachableUrl;

            driver.Navigate().GoToUrl(string.Format("{0}/decisions/nosl/?FlowId={1}", archivedFlowUrl, ASSINMENT_FLOW));

            IWebElement dialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Assinged Form", true);

            return dialog;
        }
    }
}
