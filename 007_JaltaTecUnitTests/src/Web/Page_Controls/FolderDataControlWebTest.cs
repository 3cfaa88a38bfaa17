/*
 * Drives a browser through a logged-in scenario that runs a flow from a designer element, closes
 * the form dialog the flow opens, and opens the resulting process data to check two folder data
 * controls on the process view page. NavigateToFolderAndRunFlow starts the flow and confirms that
 * the form and its upload control appear. GetProcessViewEntityId reads an entity id from the
 * highlighted report row before the test navigates away from that row.
 * CheckFolderDataSilverPartOnProcessViewPage scopes each lookup to one fixed component. The two
 * value checks go through an ExceptionHolder, whose Assert is called only after the finally block
 * has deleted the Folder record for the captured id.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.RVSP;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Utilities.Data;
using TorveNor.ServiceLayer.Utilities.FrameworkUnitTests;
using TorveNor.Data.ORMapper;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Web.Page_Controls
{
    /// <summary>
    /// NUnit fixture for the folder data control on a process view page, tagged with the "Page
    /// Controls" test category.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    public class FolderDataControlWebTest
    {
        /// <summary>
        /// Runs once before the fixture's tests, so none of them start without a configured
        /// Selenium setup.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        
        [Test]
        public void FolderDataControlsTest()
        {
            // The whole scenario runs as a callback that receives the driver from the login
            // helper.
            WebTestRunner.LoginUserAndRunTest((driver) =>
                {
                    // Every element lookup in this test waits up to 60 seconds through this
                    // wrapper.
                    var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                    // Starts empty so the finally block has a value to pass to Delete even if a
                    // step fails before the id is read.
                    string refProcessViewEntityId = string.Empty;
                    ExceptionHolder exceptions = new ExceptionHolder();
                    try
                    {
                        this.NavigateToFolderAndRunFlow(waitableDriver, driver);
                        HomePage homePage = new HomePage(driver);
                        IWebElement processViewDialogCloseButton = waitableDriver.GetElementByCssSelector("button.ui-dialog-titlebar-close:visible");
                        FrameworkUnitTestAssertion.AssertNotNull(processViewDialogCloseButton, "Fail : Unable to find close link on form.");
                        // The notification check runs while the form dialog is still open, before
                        // its close button is clicked.
                        WebElementHelper.CheckNotification(waitableDriver, driver);
                        processViewDialogCloseButton.Click();
                        // Expects zero visible form surfaces once the close button has been
                        // clicked.
                        WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".form-surface-view:visible", 0, "Form dialog does not get close after clicking close link");
                        homePage.TopBar.NavigationBar.RefreshPage();

                        // The page is refreshed first, and then the highlighted row in the report
                        // viewer data panel must be found.
                        IWebElement reportViewDataPanel = waitableDriver.GetElementByCssSelector("div.reportViewerData tr.ui-state-highlight");
                        FrameworkUnitTestAssertion.AssertNotNull(reportViewDataPanel, "Process data not found.");
                        // The id must be read here, because ClickOnCreatedProcessData leaves the
                        // report view whose highlighted row the script reads.
                        refProcessViewEntityId = this.GetProcessViewEntityId(driver);
                        ReportHelper.ClickOnCreatedProcessData(waitableDriver, driver, "ProcessViewPageFromFlow");

                        // Assert state of the folder data
                        string stateValue = this.CheckFolderDataSilverPartOnProcessViewPage(waitableDriver, ".SilverPartSection div[id*='FolderDataState']","State", exceptions).Text;
                        // The state text must match exactly, so surrounding whitespace or another
                        // state fails the check.
                        exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(stateValue.Equals("Started"), string.Format("Fail : Value on Folder Date State does not match. Expected : 'Started' but Getting : {0}.", stateValue)));

                        // Assert the text block value on folder data.
                        string textBlockValue = this.CheckFolderDataSilverPartOnProcessViewPage(waitableDriver, ".FolderDataTextBlockHolder:first .FolderDataTextBlock", "Text Block showing Process view folder name", exceptions).Text;
                        // Uses Contains, so the text block may hold more text than the expected
                        // folder name.
                        exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(textBlockValue.Contains("CustomProcessViewPage"), string.Format("Fail : Value on Folder Date State does not match. Expected : 'CustomProcessViewPage' but Getting : {0}.", textBlockValue)));
                    }
                    finally
                    {
                        // Cleanup runs on both success and failure and deletes the Folder whose id
                        // was captured from the report row, passing true as Delete's second
                        // argument.
                        ORM<Folder> folderOrm = new ORM<Folder>();
                        folderOrm.Delete(refProcessViewEntityId, true);
                    }
                    // Runs after the cleanup, so the Folder is deleted before any outcome stored
                    // in the holder is raised.
                    exceptions.Assert();
                });
        }

        /// <summary>
        /// Opens the designer element by name, checks the notification, clicks the "Run Flow"
        /// action, and asserts that a visible form with a visible upload input has loaded.
        /// </summary>
        private void NavigateToFolderAndRunFlow(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            FolderTreeCommandHandler folderTreeHandler = new FolderTreeCommandHandler(driver);
            HomePage homePage = new HomePage(driver, "cd7acd51-2c9b-11e6-bb8d-005056c00008", "List");
            // REFT_PC_0001_2   
            WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "ProcessViewPageFromFlow");
            // REFT_PC_0001_3
            WebElementHelper.CheckNotification(waitableDriver, driver);

            IWebElement baseFlowAction = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
            // REFT_PC_0001_4
            baseFlowAction.Click();

            // REFT_PC_0001_5
            IWebElement form = waitableDriver.GetElementByCssSelector(".form-surface-view:visible");
            FrameworkUnitTestAssertion.AssertNotNull(form, "Fail : 'Form present on the flow is not loaded when flow is run'.");
            // REFT_PC_0001_6
            IWebElement uploadFileTextBox = waitableDriver.GetElementByCssSelector("#256da72b-92f6-4ec2-80dd-b11ad2d3a139 input:visible");
            FrameworkUnitTestAssertion.AssertNotNull(uploadFileTextBox, "Fail : Unable to find file upload control on the form.");
        }

        /// <summary>
        /// Runs a jQuery script that returns the text of the actions cell in the first highlighted
        /// report row, then parses that text with JsonUtility to get its "EntityID" value. Blank or
        /// whitespace-only text gives an empty id, and the assertion then fails.
        /// </summary>
        private string GetProcessViewEntityId(RemoteWebDriver driver)
        {
            string processViewData = driver.ExecuteScript("return $('div.reportViewerData tr.ui-state-highlight:first td[aria-describedby*=\"_actions\"]').text()") as string;
            string entityId = !string.IsNullOrWhiteSpace(processViewData) ? JsonUtility.GetValueByName(processViewData, "EntityID") : "";
            
            FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(entityId), "Folder Entity Id not Found.");
            return entityId;
        }
    
        /// <summary>
        /// Prefixes controlSelector with a visible component matched by its data-component-id, so
        /// it only finds controls inside that component. The null check goes through the
        /// ExceptionHolder, and the element is returned as found.
        /// </summary>
        private IWebElement CheckFolderDataSilverPartOnProcessViewPage(WebDriverWait waitableDriver, string controlSelector, string assertionMessage, ExceptionHolder exceptions) 
        {
            IWebElement folderDataControl = waitableDriver.GetElementByCssSelector("[data-component-id='29c60ed4-25ff-4519-97ee-adf1b300b18a']:visible " + controlSelector);
            exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(folderDataControl, string.Format("Fail : Folder Data {0} silver part not found on the process view page.0", assertionMessage)));
            return folderDataControl;
        }
    }
}
