/*
 * Logs in, runs the OpenURLButtonTest flow, clicks the form's Open URL Button and checks the
 * resulting URL's path and query parameters. Window tracking uses two static handle lists. The
 * handles are saved before the click and again after it, and focus is switched to any handle found
 * only in the second list. saveOldHandles must run before the click and saveNewHandles after it,
 * or the difference cannot identify the opened window. Because the lists are static, their
 * contents are shared by every instance of the fixture.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    /// Contains test methods related to action, OpenURL
    /// </summary>
    [TestFixture]
    public class OpenURLButtonWebTest
    {
        /// <summary>
        /// Static and null until the first save; ifNewWindowOccursFocusOnIt reads both lists.
        /// </summary>
        public static List<string> setOfOldHandles = null;
        public static List<string> setOfNewHandles = null;

        /// <summary>
        /// Gets the current test execution environment and sets up any test settings
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Test method for run the flow OpenURLButtonTest
        /// </summary>
        [Test]
        public void OpenUrlButtonTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                var folderTree = new FolderTreeCommandHandler(driver);
                folderTree.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();

                // Finding the designer container confirms the folder view loaded before the
                // designer search.
                var designerContainer = WebDriverExtender.GetElementByCssSelector(wait, "div[id^='DesignerContainer']");
                FrameworkUnitTestAssertion.AssertNotNull(designerContainer, "Designer Container on 'Unit Tests' Designer Folder not found");

                var secondaryactionButton = WebElementHelper.GetSecondaryActionButtonInActionsBar(wait, "All");
                var secondaryactionButtonForManage = WebElementHelper.GetSecondaryActionButtonInActionsBar(wait, "Manage");

                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "OpenURLButtonTest");

                var secondaryActionButton = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                secondaryActionButton.Click();
                WebElementHelper.CheckVisibility(wait, "div#spinner");
                ClickTheButtonAndFocusOnANewWindow(driver);
            });
        }

        /// <summary>
        /// Empties any previous list, then replaces it with a fresh list of the handles open right
        /// now.
        /// </summary>
        public static void saveOldHandles(RemoteWebDriver driver)
        {
            if (setOfOldHandles != null)
            {
                setOfOldHandles.Clear();
            }
            setOfOldHandles = driver.WindowHandles.ToList();
        }

        public static void saveNewHandles(RemoteWebDriver driver)
        {
            if (setOfNewHandles != null)
            {
                setOfNewHandles.Clear();
            }
            setOfNewHandles  = driver.WindowHandles.ToList();
        }

        /// <summary>
        /// Removes every handle seen before the click, leaving only windows opened since. Focus is
        /// switched to each in turn, so with several new windows it ends on the last one; with none
        /// it stays where it was.
        /// </summary>
        public static void ifNewWindowOccursFocusOnIt(RemoteWebDriver driver)
        {
            if (setOfNewHandles != null)
            {
                setOfNewHandles.RemoveAll(f => setOfOldHandles.Contains(f));
            }
            if (setOfNewHandles.Any())
            {
                foreach (string s in setOfNewHandles)
                {
                    driver.SwitchTo().Window(s);
                }
            } 
        }


        private void ClickTheButtonAndFocusOnANewWindow(RemoteWebDriver driver)
        {
            var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

            saveOldHandles(driver);
            // The form is located by running jQuery in the page. A driver that cannot execute
            // JavaScript yields null, which the assertion then rejects.
            var formControl = wait.UntilWithoutTimeout(d => d is IJavaScriptExecutor ? (IWebElement)((IJavaScriptExecutor)d).ExecuteScript("return $('div[showing=form]')[0]") : null);
            FrameworkUnitTestAssertion.AssertNotNull(formControl, "Unable to find form.");
            var buttonInForm = WebDriverExtender.GetElementByCssSelector(wait, formControl, "input[value='Open URL Button']");
            FrameworkUnitTestAssertion.AssertNotNull(buttonInForm, "Open URL Button not found on form");
            buttonInForm.Click();
            // A fixed five-second pause gives the new window time to open before the handles are
            // read again.
            Thread.Sleep(TimeSpan.FromSeconds(5));
            saveNewHandles(driver);
            ifNewWindowOccursFocusOnIt(driver);
            // Reads whichever window now has focus, which is the original page if no new window
            // appeared.
            var uri = new Uri(driver.Url);
            string expected = @"/decisions/Primary/NoSL/";
            FrameworkUnitTestAssertion.Assert(uri.LocalPath.Equals(expected), string.Format("url is not valid. Expected local path is '{0}' but getting '{1}'", expected, uri.LocalPath));
            var uribuilder = new UriBuilder(uri);
            // The key checks ignore case, but only FlowId's value is compared; the two tracking
            // ids need only be present.
            var queryparameters = System.Web.HttpUtility.ParseQueryString(uribuilder.Query);
            FrameworkUnitTestAssertion.Assert(queryparameters.AllKeys.Contains("FlowId", StringComparer.OrdinalIgnoreCase), "url does not have flowID") ;
            FrameworkUnitTestAssertion.Assert(queryparameters["FlowId"]=="eab97eaf-c170-11e4-80f9-005056c00008","Flowid is not same as passedd");
            FrameworkUnitTestAssertion.Assert(queryparameters.AllKeys.Contains("FlowTrackingId", StringComparer.OrdinalIgnoreCase),"url does not have FlowTrackingId");

            FrameworkUnitTestAssertion.Assert(queryparameters.AllKeys.Contains("StepTrackingId", StringComparer.OrdinalIgnoreCase), "url does not have StepTrackingId");

        }
    }
}
