/*
 * Opens RunFlowButtonPage and clicks three run-flow buttons in turn, one drawn as an input, one as
 * an image and one as a link, checking that each opens a form. After each click, CheckIfFormIsOpen
 * asserts that the form is present and closes it, so the next button is clicked with no form open.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using NUnit.Framework;
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
   internal class RunFlowButtonWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        [Test]
        public void TestRunFlowButton()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("CloseButton").Execute();
                ExceptionHolder exceptionHolder = new ExceptionHolder();
                WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, exceptionHolder, "RunFlowButtonPage");
                // Each button type is found by its section id plus the element it is drawn as:
                // input here, img and a below.
                var rfbPrimaryAction = waitableDriver.GetElementByCssSelector("section#f3331617-2a13-4a17-aa68-e4ea8b5c1e8e input");
                FrameworkUnitTestAssertion.AssertNotNull(rfbPrimaryAction, "Unable to find RunFlowButton of type PrimaryAction on RunFlowButtonPage");
                rfbPrimaryAction.Click();
                CheckIfFormIsOpen(waitableDriver, "PrimaryAction");
                var rfbImage = waitableDriver.GetElementByCssSelector("section#2b91ff10-8eb0-4c05-88e1-b5387ab98782 img");
                FrameworkUnitTestAssertion.AssertNotNull(rfbImage, "Unable to find RunFlowButton of type Image on RunFlowButtonPage");
                rfbImage.Click();
                CheckIfFormIsOpen(waitableDriver, "Image");
                var rfbLink = waitableDriver.GetElementByCssSelector("section#45e834e6-6a1e-4f77-836f-2526382cd2d6 a");
                FrameworkUnitTestAssertion.AssertNotNull(rfbLink, "Unable to find RunFlowButton of type Link on RunFlowButtonPage");
                rfbLink.Click();
                CheckIfFormIsOpen(waitableDriver, "Link");
            });
        }

        /// <summary>
        /// Shared by all three clicks, with buttonType used only in the failure message. It finds
        /// the open form, clicks the close input in the fixed section, then sleeps one second so
        /// the close can settle before the caller looks up the next button.
        /// </summary>
        private void CheckIfFormIsOpen(WebDriverWait waitableDriver, string buttonType)
        {
            var formElement = waitableDriver.GetElementByCssSelector("div[showing=form]");
            // The message names the button type, so a failure shows which of the three buttons did
            // not open the form.
            FrameworkUnitTestAssertion.AssertNotNull(formElement, $"RunFlowButton of type '{buttonType}' is not working properly.Unable to find form after click on RunFlowButton of type '{buttonType}'.");
            var closeButton = waitableDriver.GetElementByCssSelector("section#3e9b32f0-459d-4bd3-bfb4-a67783538dd6 input");
            FrameworkUnitTestAssertion.AssertNotNull(closeButton, "Unable to find close button on the form opened after click on RunFlowButton");
            closeButton.Click();
            System.Threading.Thread.Sleep(1000);
        }

    }
}
