/*
 * Tests that page components listen to each other: selecting a report row, or running a source
 * flow, must push an email into a property grid's EmailAddress input on the same page. The fixture
 * sets the report grid type to ReportGridType.TELERIK before any test and restores the earlier
 * setting afterwards. Run opens the test folder through the folder tree, selects the named page
 * and passes the driver and its waitable wrapper to the test body. Values are read through
 * GetTextBoxValueByName, which returns null instead of throwing, so the polling waits keep
 * retrying.
 */
using System;
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using Welnotec.Components.Page.ReportViewer;

namespace JaltaTec.UnitTests.Web.UrlListners
{
    [FrameworkUnitTestCategory("Smoke Test")]
    [TestFixture]
    public class RunFlowSilverpart
    {
        #region Variables

        /// <summary>
        /// Grid type in force before Init, kept so Teardown can put it back.
        /// </summary>
        private ReportGridType initialGridType;
        private const string RUN_FLOW_SILVER_PART_FOLDER_NAME = "RunFlowSilverpart";
        private const string REPORT_PAGE_NAME = "Report Row Change Listener";
        private const string RUN_FLOW_PAGE_NAME = "RunFlow To RunFlow Listener";
        private const string SOURCE_FLOW_TEXTBOX_SECTION_SELECTOR = "#eb944aea-51fd-4541-bdf1-ac7919f76f5d";
        private const string SOURCE_FLOW_Button_SECTION_SELECTOR = "#4aff3f16-32a3-4531-8881-00866e420168";

        #endregion

        #region Test Methods

        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
            // method to change grid type setting to telerik and return previous setting
            initialGridType = WebElementHelper.ChangeGridTypeSetting(ReportGridType.TELERIK);
        }

        [Test]
        public void ListenOnReportRowChange()
        {
            Run(REPORT_PAGE_NAME, (driver, waitableDriver) =>
            {
                // getting report viewer
                IWebElement reportData = waitableDriver.GetElementByCssSelector(".reportViewerData", true);

                // get propertygrid account id text box
                IWebElement accountIdTextBox =
                    waitableDriver.GetElementByCssSelector(
                        "#4f8226ea-48e9-4ea3-a912-ffc1591942c9 .PropertyGrid [data-node-name*='Settings'] .category-node:visible",
                        false);
                // The visible Settings category of the property grid is what shows the component
                // has loaded.
                FrameworkUnitTestAssertion.AssertNotNull(accountIdTextBox, "Fail : Run Flow silver part not loaded on the page.");
                // getting one row of the report
                IWebElement emailIdTd = waitableDriver.GetElementByCssSelector(reportData,
                    "tr#1 td[aria-describedby*='_email_address_']", true);
                // Row id 1 is used; the click counts only once the row carries both
                // grid-row-selected and ui-state-highlight.
                emailIdTd.Click();
                IWebElement selectedRow = waitableDriver.GetElementByCssSelector(reportData, "tr#1.grid-row-selected.ui-state-highlight", false);
                if (selectedRow == null)
                {
                    //occasionally it will fail 
                    WebElementHelper.ExecuteClickEvent(emailIdTd, driver);
                    // Looked up again after the fallback click; if it is still missing, the assert
                    // below fails.
                    selectedRow = waitableDriver.GetElementByCssSelector(reportData, "tr#1.grid-row-selected.ui-state-highlight", false);
                }
                FrameworkUnitTestAssertion.AssertNotNull(selectedRow, "Fail : Unable to click on row");
                
                // getting current id of the row
                emailIdTd = waitableDriver.GetElementByCssSelector(reportData, "tr#1 td[aria-describedby*='_email_address_']", true);
                // The expected value is read from the page rather than fixed, so the test does not
                // depend on the report's data.
                string idToAssert = emailIdTd.Text;
                AssertPropertyGridTextBox(waitableDriver, idToAssert);
                // Make sure report will persist its state upon page refresh
                driver.Navigate().Refresh();
                // No row is clicked after the reload, so the grid input can only match if the
                // selected row's email comes back from the restored state.
                AssertPropertyGridTextBox(waitableDriver, idToAssert);
            });
        }

        /// <summary>
        /// Waits for the EmailAddress input to equal the expected text, then asserts on that
        /// result; the value is read once more only for the failure message. A null from a missing
        /// or stale input compares unequal, so the wait keeps polling.
        /// </summary>
        private static void AssertPropertyGridTextBox(WebDriverWait waitableDriver, string idToAssert)
        {
            // check visibility of the spinner and loader icon
            WebElementHelper.CheckVisibility(waitableDriver, "div.FormSpinnerStyle");
            // check if property grid has been updated
            bool textBoxUpdatedWithId = waitableDriver.UntilWithoutTimeout(d => GetEmailTextBoxValue(waitableDriver) == idToAssert);

            FrameworkUnitTestAssertion.Assert(textBoxUpdatedWithId,
                "Property grid not updated on report row change, expected email id = {0}, found = {1}", idToAssert, GetEmailTextBoxValue(waitableDriver));
        }

        [Test]
        public void ListenOnRunFlow()
        {
            Run(RUN_FLOW_PAGE_NAME, (driver, waitableDriver) =>
            {
                string emailToAssert = "admin@company.example";
                // The shared writer types without clearing, so the source text box must start
                // empty.
                DisplayHtmlSilverpart.WriteInFormTextBox(waitableDriver, SOURCE_FLOW_TEXTBOX_SECTION_SELECTOR, emailToAssert);
                // The same two-second pause after writing that the HTML display test uses before
                // clicking its button.
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(2));
                waitableDriver.GetElementByCssSelector(SOURCE_FLOW_Button_SECTION_SELECTOR + " button", false).Click();
                // check visibility of the spinner and loader icon
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                // Passes once the flow has written the typed email into the grid's EmailAddress
                // input.
                bool textBoxUpdatedWithEmail = waitableDriver.UntilWithoutTimeout(d => GetEmailTextBoxValue(waitableDriver) == emailToAssert);

                FrameworkUnitTestAssertion.Assert(textBoxUpdatedWithEmail, "Property grid not updated on report row change, expected account id = {0}, found = {1}",emailToAssert, GetEmailTextBoxValue(waitableDriver));
            });
        }

        [TestFixtureTearDown]
        public void Teardown()
        {
            // Restores the setting saved in Init, so later fixtures see the original grid type.
            WebElementHelper.ChangeGridTypeSetting(initialGridType);
        }

        #endregion
        private static string GetAccountIdTextBoxValue(WebDriverWait waitableDriver)
        {
            return GetTextBoxValueByName(waitableDriver, "AccountID");
        }
        /// <summary>
        /// Looks up an input by its name attribute, e.g. "EmailAddress" gives
        /// input[name='EmailAddress'], and returns its value attribute, or null when nothing is
        /// found.
        /// </summary>
        private static string GetTextBoxValueByName(WebDriverWait waitableDriver, string textBoxName)
        {
            // If the element goes stale between lookup and read, null is returned, so a polling
            // caller treats it as not yet updated and tries again.
            try
            {
                IWebElement textBox = waitableDriver.GetElementByCssSelector(
                      $"input[name='{textBoxName}']", false);
                return textBox?.GetAttribute("value");
            }
            catch (StaleElementReferenceException)
            {
                //IGNORE and return null
                return null;
            }
        }
        private static string GetEmailTextBoxValue(WebDriverWait waitableDriver)
        {
            return GetTextBoxValueByName(waitableDriver, "EmailAddress");
        }

        private void Run(string pageName, Action<RemoteWebDriver, WebDriverWait> test)
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                FolderTreeCommandHandler commandHandler = new FolderTreeCommandHandler(driver);
                // Walks Unit Tests, UI Testing and Url Listners down to the test folder, then
                // calls Execute on the chain.
                commandHandler.Expand("Unit Tests").Expand("UI Testing").Expand("Url Listners").Click(RUN_FLOW_SILVER_PART_FOLDER_NAME).Execute();
                WebDriverWait waitableDriver = WebTestsHelper.GetWaitableDriver(driver);
                WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, pageName);
                // The test body runs only after login, folder and page selection are done.
                test(driver, waitableDriver);

            });
        }
    }
}
