/*
 * Checks the View Flow button on a process view page. RunFlowAndOpenProcessView runs a designer
 * flow, closes its form, refreshes the report, reads the new entity's id from the highlighted row
 * and opens that row. The test then clicks View Flow and expects an Element Preview dialog that
 * contains the flow image. The returned id is used in a finally block to delete the created
 * entity, so cleanup runs whether or not the browser steps throw.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.RVSP;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web.Page_Controls
{
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture()]
    public class ViewFlowButtonPartWebTest
    {
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void ViewFlowButtonPartControlTest()
        {
            WebTestRunner.LoginUserAndRunTest(delegate (RemoteWebDriver driver)
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                string processId = string.Empty;
                ExceptionHolder exceptionHolder = new ExceptionHolder();
                try
                {
                    processId = RunFlowAndOpenProcessView(waitableDriver, driver);

                    WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");
                    WebElementHelper.AssertIfElementIsPresent(driver, "[data-component-id='29c60ed4-25ff-4519-97ee-adf1b300b18a']:visible", "Process view page is not displayed after clicking on the created process view entity", 60, true);

                    WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, ".ViewFlowButtonStyle:visible", "Unable to find view flow button on the process view page.");

                    WebElementHelper.GetDialogByTitle(waitableDriver, "Element Preview", true);

                    // The image is located by a src fragment, so the check passes when any image
                    // whose URL contains that registration id is present.
                    WebElementHelper.AssertIfElementIsPresent(driver, "img[src*='elementRegistrationID=a27debbb-2caa-11e6-bb8d-005056c00008']", "Image of the flow is not displayed after clicking on the View Flow button", 60, true);
                }
                finally
                {
                    //cleanup
                    var folder = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                    folder.Delete(processId,true);
                }
                
                exceptionHolder.Assert();
            }, null, true);
        }


        private string RunFlowAndOpenProcessView(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            HomePage processViewPage = new HomePage(driver, "cd7acd51-2c9b-11e6-bb8d-005056c00008", "Tiles");

            WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "ProcessViewPageFromFlow");


            // Triggers the flow run; the row highlighted after the refresh below is taken to be
            // the data this run produced.
            IWebElement runFlowActionBTN = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
            runFlowActionBTN.Click();

            WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

            IWebElement closeButton = waitableDriver.GetElementByCssSelector("button.ui-dialog-titlebar-close");
            FrameworkUnitTestAssertion.AssertNotNull(closeButton, "Fail : Unable to find close link on form.");

            //wait for notification to disappear
            WebElementHelper.CheckNotification(waitableDriver, driver);

            closeButton.Click();

            //wait for notification to disappear
            WebElementHelper.CheckNotification(waitableDriver, driver);

            // The report is refreshed so the row from this run is listed before it is looked up.
            processViewPage.TopBar.NavigationBar.RefreshPage();

            var runData = waitableDriver.GetElementByCssSelector("div.reportViewerData tr.ui-state-highlight");
            FrameworkUnitTestAssertion.AssertNotNull(runData, "Process data not found.");


            // The actions cell of the highlighted row holds JSON text, and EntityID is read from
            // it. Blank text yields an empty id.
            string jsonData = driver.ExecuteScript("return $('div.reportViewerData tr.ui-state-highlight td[aria-describedby*=\"_actions\"]').text()") as string;

            string id = !string.IsNullOrWhiteSpace(jsonData)?JsonUtility.GetValueByName(jsonData, "EntityID"):"";

            // The row is opened only after its id is captured, because the caller needs the id for
            // cleanup even if later steps fail.
            ReportHelper.ClickOnCreatedProcessData(waitableDriver, driver, "ProcessViewPageFromFlow");

            return id;
        }
    }
}
