/*
 * Drives the mobile web UI through Selenium to check that the update page for an entity in the "UI
 * Testing" folder shows an upload control and OK and Cancel buttons. The one-time setup checks the
 * Selenium configuration before the test runs. The test then opens the folder tree and navigates
 * to the folder. It opens the entity's action panel, picks the "Update" action and its "Update
 * Document" sub-action, and asserts on the page that opens. Every step uses one 60-second
 * WebDriverWait, so each lookup depends on the page state left by the step before it.
 */
namespace JaltaTec.UnitTests.Web.Mobile
{
    using System;
    using Extenders;
    using NUnit.Framework;
    using OpenQA.Selenium;
    using OpenQA.Selenium.Remote;
    using OpenQA.Selenium.Support.UI;
    using System.Drawing;

    using global::TorveNor.Utilities.FrameworkUnitTests;

    [TestFixture]
    public class MobileGetFileAction
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Test case for GetFileAction
        /// </summary>
        [Test]
        public void GetFileAction()
        {
            WebTestRunner.RunMobileTest(driver =>
            {
                WebDriverWait wait;
                // This one 60-second wait is passed to every helper and extender call below, so
                // all lookups in this test share its timeout.
                wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var menu = new MobileFolderTreeCommandHandler(wait);
                menu.ClickOnFolderContainer();
                // check search element
                MobileHelper.AssertSearchElement(wait);

                // navigate to expected folder
                menu.Expand("Unit Tests")
                .Click("UI Testing")
                .Execute();

                //Wait for Panel to Close
                MobileHelper.WaitUntilLeftFolderPanelIsClosed(wait, "folder");

                // check element of Get File Actions
                var runEntityGuid = "5db22261-4b31-11e5-a138-005056c00008";
                //Assert and Click on Entity i-e On GetFileAction
                MobileHelper.AssertAndClickOnEntity(wait, runEntityGuid);
                //Wait until actions get open
                wait.UntilWithoutTimeout(d =>
                {
                    var javaScriptExecutor = d as IJavaScriptExecutor;
                    // Polls for the jQuery Mobile open-panel class. If the driver cannot run
                    // script, the lambda yields false and the wait keeps polling instead of
                    // failing at once.
                    return javaScriptExecutor != null ? (bool)javaScriptExecutor.ExecuteScript(string.Format(@"return $('#actions').hasClass('ui-panel-open')")) : false;
                });
                //Assert and Click on Folder Action
                MobileHelper.AssertAndClickFolderAction(wait, "Update");


                var actionUpdateDocument = wait.UntilWithoutTimeout(d => {
                    var javaScriptExecutor = d as IJavaScriptExecutor;
                    // The doubled braces escape string.Format, so the script gets single braces.
                    // The filter matches a visible sub-action link whose trimmed inner HTML is
                    // exactly "Update Document". When nothing matches, [0] gives undefined, which
                    // reaches C# as null.
                    return javaScriptExecutor != null ? (IWebElement)javaScriptExecutor.ExecuteScript(string.Format(@"return $('ul.sub-action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='{0}'}})[0]", "Update Document")) : null;
                });

                FrameworkUnitTestAssertion.AssertNotNull(actionUpdateDocument, "Fail : 'Update Document' subaction not found.");

                actionUpdateDocument.Click();

                //Wait For The Page to Display
                MobileHelper.WaitForPageToDisplayAfterClickingAction(wait);
                //Assert Header Title of Page
                MobileHelper.AssertHeaderTitleOfRunEntity(wait, "Update Document");

                //Locate And Assert FileuploadButton
                var fileUploadButton = WebDriverExtender.GetElementByCssSelector(wait, "[class='SilveruploadStyle qq-upload-button']");
                FrameworkUnitTestAssertion.AssertNotNull(fileUploadButton, "Fail : 'File Upload Icon' missing");
                //Locate And Assert OkButton
                var okButton = WebDriverExtender.GetElementById(wait, "btOK");
                FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : 'OK Button' not found");
                //Locate And Assert CancelButton
                var cancelButton = WebDriverExtender.GetElementById(wait, "btCancel");
                FrameworkUnitTestAssertion.AssertNotNull(cancelButton, "Fail : 'Cancel Button, not found");
            });
        }
    }
}
