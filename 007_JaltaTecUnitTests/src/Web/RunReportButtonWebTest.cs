/*
 * Checks that three RunReportButton styles on RunFlowButtonPage each open a report viewer. The
 * styles are a primary input, an image and a link. After folder navigation, each button is clicked
 * in turn and CheckIfFormIsOpen confirms that the viewer appeared. It then closes the dialog so
 * the next button can be tried on a page with no dialog open.
 */
using System;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.Extensions;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    class RunReportButtonWebTest
    {
        /// <summary>
        /// NUnit runs this once before the test, so the Selenium configuration check comes first.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void TestRunReportButton()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                FolderTreeCommandHandler treeManager = new FolderTreeCommandHandler(driver);
                treeManager
                    .Expand("Unit Tests")
                        .Expand("UI Testing")
                            .Click("CloseButton")
                            .Execute();

                ExceptionHolder exceptionHolder = new ExceptionHolder();
                WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, exceptionHolder, "RunFlowButtonPage");

                // The buttons are found by their hosting section ids, each paired with the element
                // type of its style.
                IWebElement primaryActionButton = waitableDriver.GetElementByCssSelector("section#76e2788e-cccf-4554-96fa-4f293069e8ad input");
                FrameworkUnitTestAssertion.AssertNotNull(primaryActionButton, "Unable to find RunReportButton of type PrimaryAction on RunFlowButtonPage");
                
                primaryActionButton.Click();
                // Closing the report inside this call is what lets the image button below be
                // clicked while no dialog is open.
                CheckIfFormIsOpen(waitableDriver, "PrimaryAction");

                IWebElement imageActionButton = waitableDriver.GetElementByCssSelector("section#ac33c98b-c1fd-4dc5-a41f-a2f7631cb7e4 img");
                FrameworkUnitTestAssertion.AssertNotNull(imageActionButton, "Unable to find RunReportButton of type Image on RunFlowButtonPage");

                imageActionButton.Click();
                CheckIfFormIsOpen(waitableDriver, "Image");

                IWebElement linkActionButton = waitableDriver.GetElementByCssSelector("section#7a3970eb-1426-4e38-ac27-93221e0b994a a");
                FrameworkUnitTestAssertion.AssertNotNull(linkActionButton, "Unable to find RunReportButton of type Link on RunFlowButtonPage");

                linkActionButton.Click();
                CheckIfFormIsOpen(waitableDriver, "Link");

            }, null, true);
        }

        /// <summary>
        /// A viewer counts as open when any div's id starts with 'reportViewerPartDiv_'. The helper
        /// asserts that, then closes the first dialog title-bar close link and pauses.
        /// </summary>
        private void CheckIfFormIsOpen(WebDriverWait waitableDriver, string buttonType)
        {
            IWebElement reportDialog = waitableDriver.GetElementByCssSelector("div[id^=reportViewerPartDiv_]");

            FrameworkUnitTestAssertion.AssertNotNull(
                reportDialog,
                string.Format("RunReportButton of type '{0}' is not working properly." +
                              "Unable to find Report after click on RunReportButton of type '{1}'.", buttonType, buttonType));

            IWebElement crossButton = waitableDriver.UntilWithoutTimeout<IWebElement>(d =>
            {
                IJavaScriptExecutor executor = d as IJavaScriptExecutor;
                if (executor != null)
                    return (IWebElement)executor.ExecuteScript("return $('div.ui-dialog-titlebar a[title=\"close\"]')[0]");
                return null;
            });

            FrameworkUnitTestAssertion.AssertNotNull(
                crossButton,
                "Unable to find close button on report dialog title bar.");

            crossButton.Click();
            // The one-second pause gives the dialog time to close before the caller's next click.
            Thread.Sleep(1000);
        }
    }
}
