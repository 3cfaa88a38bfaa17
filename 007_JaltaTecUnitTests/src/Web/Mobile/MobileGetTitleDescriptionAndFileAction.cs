/*
 * Drives the mobile client to open the Add > Document action in a folder, fill in title and
 * description, and press OK without choosing a file, expecting an error. The fixture checks the
 * Selenium setup once, and the test runs inside WebTestRunner.RunMobileTest with one 60-second
 * WebDriverWait shared by the folder-tree handler and all helpers. The Add action and the Document
 * sub-action are found by jQuery scripts run through IJavaScriptExecutor, which match on exact
 * trimmed text. The run ends by dismissing the error dialog and cancelling the form.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Mobile
{
    [TestFixture]
    public class MobileGetTitleDescriptionAndFileAction
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }




        [Test]
        public void GetTitleDescriptionAndFileAction()
        {

            WebTestRunner.RunMobileTest((driver) =>
            {

                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var folderTree = new MobileFolderTreeCommandHandler(wait);

                folderTree.ClickOnFolderContainer();
                MobileHelper.AssertSearchElement(wait);
                // The chain expands Unit Tests and clicks UI Testing, Execute runs it, and the
                // next helper waits for the folder panel to close before the action button is
                // used.
                folderTree.Expand("Unit Tests").Click("UI Testing").Execute();

                MobileHelper.WaitUntilLeftFolderPanelIsClosed(wait, "folder");

                var actionButton = wait.GetElementById("action-button");
                FrameworkUnitTestAssertion.AssertNotNull(actionButton, "Fail : 'Action Button' icon not found");
                actionButton.Click();
                // The panel identified as folder-actions must be open before the script below
                // searches its collapsible content.
                MobileHelper.WaitUntilActionPanelGetOpen(wait, "folder-actions");

                var addAction = wait.UntilWithoutTimeout(d => {
                    var js = d as IJavaScriptExecutor;
                    // The script keeps each span in collapsible content whose own text, with child
                    // elements removed and spaces trimmed, is exactly Add, and takes index 1, the
                    // second match; with fewer than two matches it yields undefined, which comes
                    // back as null, and the lambda also returns null when the driver cannot run
                    // scripts.
                    return js != null ? (IWebElement)js.ExecuteScript("return $('div.ui-collapsible-content span').filter(function(){return $.trim($(this).clone().children().remove().end().text())=='Add'})[1]") : null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(addAction, "Fail : 'Add' action not found.");
                addAction.Click();

                var documentElement = wait.UntilWithoutTimeout(d => {
                    var js = d as IJavaScriptExecutor;
                    return js != null ? (IWebElement)js.ExecuteScript(
                        String.Format("return $('ul.sub-action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='Document'}})[0]")) : null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(documentElement, "Fail : 'Document' not found.");
                documentElement.Click();

                MobileHelper.WaitForPageToDisplayAfterClickingAction(wait);
                MobileHelper.AssertHeaderTitleOfRunEntity(wait, "Document");


                var titleLabel = wait.GetElementByCssSelector("div.addsection-leftDiv:contains('Title')");
                FrameworkUnitTestAssertion.AssertNotNull(titleLabel, "Fail : 'Title' label missing");
                // The Title and Description boxes are located by element id, while their labels
                // are checked by text with the jQuery :contains extension.
                var titleTextBox = wait.GetElementById("action_CurrentAnswer_Title");
                FrameworkUnitTestAssertion.AssertNotNull(titleTextBox, "Fail : 'Title TextBox' missing");
                titleTextBox.SendKeys("My-Document");

                var descLabel = wait.GetElementByCssSelector("div.addsection-leftDiv:contains('Description')");
                FrameworkUnitTestAssertion.AssertNotNull(descLabel, "Fail : 'Description' label missing");
                var descTextBox = wait.GetElementById("action_CurrentAnswer_htmlEditor");
                FrameworkUnitTestAssertion.AssertNotNull(descTextBox, "Fail : 'Description Textbox' missing");
                descTextBox.SendKeys("Simple Document");


                var fileLabel = wait.GetElementByCssSelector("div.addsection-leftDiv:contains('File')");
                FrameworkUnitTestAssertion.AssertNotNull(fileLabel, "Fail : 'File' label missing");
                // The upload button is only checked for presence and never clicked, so no file is
                // attached when OK is pressed.
                var fileUploadButton = wait.GetElementByCssSelector("[class='SilveruploadStyle qq-upload-button']");
                FrameworkUnitTestAssertion.AssertNotNull(fileUploadButton, "Fail : 'File Upload Icon' missing");
                
                var okButton = wait.GetElementById("btOK");
                FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : 'OK Button' not found");
                okButton.Click();

                MobileHelper.WaitForPageToDisplayAfterClickingAction(wait);

                // The expected outcome is an error dialog containing 'File is not selected.', and
                // finding it is what makes this step pass.
                var alert = wait.GetElementByCssSelector("div.divErrorDialog:contains('File is not selected.')");
                FrameworkUnitTestAssertion.AssertNotNull(alert, "Fail : 'File not selected' text missing even after not selecting file");

                // The dialog is closed with btnOKDialog first, then btCancel leaves the Document
                // form.
                var okButtonAlert = wait.GetElementById("btnOKDialog");
                FrameworkUnitTestAssertion.AssertNotNull(okButtonAlert, "Fail : 'OK Button' not found");
                okButtonAlert.Click();

                var cancelForm = wait.GetElementById("btCancel");
                FrameworkUnitTestAssertion.AssertNotNull(cancelForm, "Fail : 'Cancel Button, not found");
                cancelForm.Click();

            });




        }
    }
    
}
