/*
 * Checks on the mobile web UI that an entity in the UI Testing folder offers a Download Document
 * action. The test opens the folder container, expands Unit Tests and clicks UI Testing, waits for
 * the left folder panel to close, clicks the entity with the given id and waits for the #actions
 * panel to open. It then polls for a visible action link whose trimmed HTML is exactly that label
 * and asserts it was found, without clicking it.
 */
using System;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.Mobile
{
    [TestFixture]
    public class MobileOpenFileAction
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }


        [Test]
        public void OpenFileAction()
        {
            WebTestRunner.RunMobileTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                MobileFolderTreeCommandHandler handler = new MobileFolderTreeCommandHandler(wait);
                handler.ClickOnFolderContainer();

                MobileHelper.AssertSearchElement(wait);

                handler.Expand("Unit Tests").Click("UI Testing").Execute();

                MobileHelper.WaitUntilLeftFolderPanelIsClosed(wait, "folder");

                const string id = "5db22261-4b31-11e5-a138-005056c00008";

                MobileHelper.AssertAndClickOnEntity(wait, id);

                WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    IJavaScriptExecutor executor = d as IJavaScriptExecutor;
                    if (executor != null)
                    {
                        bool result =
                            (bool) executor.ExecuteScript(String.Format("return $('#actions').hasClass('ui-panel-open')"));

                        return result;
                    }

                    return false;
                });

                IWebElement downloadDocumentAction = WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    IJavaScriptExecutor executor = d as IJavaScriptExecutor;
                    if (executor != null)
                    {
                        // :visible keeps hidden links out of the match, and the doubled braces
                        // become single braces after String.Format, leaving a plain JavaScript
                        // filter function.
                        return (IWebElement)executor.ExecuteScript(String.Format("return $('ul.action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='Download Document'}})[0]"));
                    }

                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(downloadDocumentAction, "Fail : 'Download Document'action not found.");
                
            });
        }
    }
}
