/*
 * A single NUnit browser test opens VerticalSplitPanelFlow from the folder tree, runs it and waits
 * for the form. It then reads the background-image of the first div inside one split-panel
 * section. The check only asserts that a background-image value comes back, not what it contains.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Form_Controls.Containers
{
    [TestFixture]
    class VerticalSplitPanelTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            // NUnit runs this once, before the test in the fixture.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CheckWhetherBackgroundImageIsRender()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.00));

                var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();

                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "VerticalSplitPanelFlow");
                var baseFlowActionElement = (WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver,
                                                                                                   "Run Flow"));
                baseFlowActionElement.Click();

                var formElementInitial = waitableDriver.GetElementByCssSelector("div[showing=form]");
                FrameworkUnitTestAssertion.AssertNotNull(formElementInitial,"Unable to find form.");

                var printImage =
                    waitableDriver.UntilWithoutTimeout(
                        d =>
                        {
                            var jsExecutor = d as IJavaScriptExecutor;

                            // jQuery is called inside the page to get the first div under the
                            // section with this id. If the driver does not implement
                            // IJavaScriptExecutor, null is returned instead, and the result is
                            // cast to IWebElement.
                            return jsExecutor != null ? (IWebElement)jsExecutor.ExecuteScript("return $('section#ab3f7fbd-0145-403d-8588-68d540513716 div')[0]") : null;
                        });

                string actualUrl = printImage.GetCssValue("background-image");
                // Only a non-null value is required, so a computed value of "none" would still
                // pass.
                FrameworkUnitTestAssertion.AssertNotNull(actualUrl,"image is not displayed");
            }, null, true, null, "admin@company.example", "admin");
        }
    }
}
