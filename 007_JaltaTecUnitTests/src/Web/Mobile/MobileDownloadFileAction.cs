/*
 * Checks in a mobile browser session that the "Download Document" action is offered for one known
 * entity. It opens the folder tree, expands "Unit Tests" and opens "UI Testing". It then clicks
 * the entity found by its GUID and searches the visible action list for that action. The file is
 * only checked for being offered and is not downloaded.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Mobile
{
    [TestFixture]
    public class MobileDownloadFileAction
    {
        /// <summary>
        /// Confirms once that Selenium is configured before the browser test runs.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void DownloadFileAction()
        {
            WebTestRunner.RunMobileTest(driver =>
            {
                // Every step below shares this sixty-second wait.
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // create the file handler
                var folderHandler = new MobileFolderTreeCommandHandler(wait);

                // click the folder
                folderHandler.ClickOnFolderContainer();

                // assert and click
                MobileHelper.AssertSearchElement(wait);
                // Expand only opens "Unit Tests"; the click on "UI Testing" and the final Execute
                // perform the queued navigation.
                folderHandler.Expand("Unit Tests")
                             .Click("UI Testing")
                             .Execute();

                // check the left panel is closed 
                MobileHelper.WaitUntilLeftFolderPanelIsClosed(wait, "folder");

                // get the element
                var entityGUID = "5db22261-4b31-11e5-a138-005056c00008";

                // scroll into the element and click
                MobileHelper.AssertAndClickOnEntity(wait, entityGUID);

                // wait for action panel to show.
                WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    var jsRun = d as IJavaScriptExecutor;
                    if (jsRun == null) return false;

                    return (bool)jsRun.ExecuteScript(string.Format("return $('#actions').hasClass('ui-panel-open')"));
                });

                var downloadActionElement = WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    var jsRun = d as IJavaScriptExecutor;
                    if (jsRun == null) return null;

                    // `:visible` skips hidden actions, and the trimmed label must equal "Download
                    // Document" exactly.
                    return (IWebElement)jsRun.ExecuteScript(string.Format("return $('ul.action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='Download Document'}})[0]"));
                });
                // The assertion is the end of the test, and the action is never clicked.
                FrameworkUnitTestAssertion.AssertNotNull(downloadActionElement, "Fail : 'Download Document'action not found.");
            });
        }
    }
}
