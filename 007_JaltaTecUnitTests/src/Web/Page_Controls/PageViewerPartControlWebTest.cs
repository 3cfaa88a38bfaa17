/*
 * Logs in, walks the folder tree under Unit Tests and UI Testing to the CloseButton item, then
 * opens PageViewerPage. It passes only if a "Create Flow" action bar item is found. The assertion
 * message takes that item as proof that the page viewer shows its selected page even when that
 * page sits in another folder.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;

using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Page_Controls
{
    [TestFixture]
    [FrameworkUnitTestCategory(WebTestConstants.PAGE_LAYOUTS)]
    class PageViewerPartControlWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void TestPageViewerPart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);

                // The tree path is given top-down, and Execute ends the chain before the viewer
                // page is opened.
                folderTreeCommandHandler
                  .Expand("Unit Tests")
                  .Expand("UI Testing")
                  .Click("CloseButton")
                  .Execute();

                WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "PageViewerPage");

                // :contains is a jQuery substring match, so any action bar item whose text
                // includes "Create Flow" satisfies the check.
                IWebElement createNewFlowButton = waitableDriver.GetElementByCssSelector(".dpc-action-bar-item:contains('Create Flow')");
                
                FrameworkUnitTestAssertion.AssertNotNull(createNewFlowButton,
                    "PageViewerPart is not working(not displaying selected page) when selected page and PageViewerPart is not in the same folder.");
            }, userName: "admin@sample.example", password: "admin");
        }
    }
}
