/*
 * One NUnit test runs a flow from the designer and checks the size of the capture-image panel on
 * the form the flow shows. Through FolderTreeCommandHandler, whose Expand and Click calls are
 * chained and then run by Execute, it opens 'Unit Tests' > 'UI Testing' > 'Flow With Form
 * Controls' > 'Form Controls Test'. It then finds 'CaptureImageFlow' and clicks its 'Run Flow'
 * action. Next it waits for a visible form and for the visible capture container inside the
 * component with a fixed id. The container must be exactly 300 pixels high and 400 pixels wide.
 */
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.Page_Controls
{
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    public class SilverCaptureImagePanelWebTest
    {
        [TestFixtureSetUp]
        private void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        /// <summary>
        /// Simple test to check capture web cam panel on form.
        /// </summary>
        public void CaptureImageSimpleTest()
        {
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests")
                                        .Expand("UI Testing")
                                        .Expand("Flow With Form Controls")
                                        .Click("Form Controls Test")
                                        .Execute();

                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "CaptureImageFlow");
                IWebElement runFlowLink = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                // Run this flow and assert the form after the form is loaded.
                runFlowLink.Click();
                // A visible form surface is checked first, so a flow that opened no form fails
                // with its own message and not as a missing capture control.
                IWebElement formDialog = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".form-surface-view:visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(formDialog, "Form is not loaded.");
                
                // Assert web cam capture panel on form.
                IWebElement captureImageContainer = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#4df4205f-0e24-4a92-a9c8-853501b3bf89 .SilverCaptureImageContainer:visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(captureImageContainer, "Fail : Capture image control not found on the form.");
                // The size is the one the browser reports for the rendered container in pixels, so
                // the checks below compare the laid-out size on screen.
                int height = captureImageContainer.Size.Height;;
                int width = captureImageContainer.Size.Width;
                FrameworkUnitTestAssertion.Assert(height.Equals(300), string.Format("Fail : Height of capture image does not matched. Expected is '300'px and actual is '{0}'.", height));
                FrameworkUnitTestAssertion.Assert(width.Equals(400), string.Format("Fail : Width of capture image does not matched. Expected is '400'px and actual is '{0}'.", width));
            },browserDetail: null, runInFullScreen: true, flowUrl: null, defaultSiteAdmin: "admin@testsite.example", password: "admin");
        }
    }
}
