/*
 * Checks that each of three RunFolderActionButton styles on ActionPage opens the Add Sub Folder
 * dialog. The styles are a primary input, an image and a link. The test opens the UI Testing
 * folder and then the page. It clicks each button in turn and calls
 * CheckIfAddSubFolderPopUpIsOpen, which asserts that the dialog appeared and closes it. Because
 * each check closes its dialog before the next button is clicked, only one dialog is open for each
 * title-bar lookup.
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
    class RunFolderActionButtonWebTest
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
        public void TestRunFlowButton()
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
                WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, exceptionHolder, "ActionPage");

                // Each button is found by its hosting section's id plus its element type: input,
                // img or a.
                IWebElement primaryActionButton = waitableDriver.GetElementByCssSelector("section#1cc5e592-bfa1-4b60-a7d2-f0cc871d7770 input");
                FrameworkUnitTestAssertion.AssertNotNull(primaryActionButton, "Unable to find RunFolderActionButton of type PrimaryAction on ActionPage");
                
                primaryActionButton.Click();
                // The dialog must be closed here before the image button is clicked, because the
                // helper's close-link query takes the first match on the page.
                CheckIfAddSubFolderPopUpIsOpen(waitableDriver, "PrimaryAction");

                IWebElement imageActionButton = waitableDriver.GetElementByCssSelector("section#34314d33-c9f4-44f3-bfc4-3f836678f504 img");
                FrameworkUnitTestAssertion.AssertNotNull(imageActionButton, "Unable to find RunFolderActionButton of type Image on ActionPage");

                imageActionButton.Click();
                CheckIfAddSubFolderPopUpIsOpen(waitableDriver, "Image");

                IWebElement linkActionButton = waitableDriver.GetElementByCssSelector("section#22fd500c-e1e7-4e1e-898c-9ad6d997aed3 a");
                FrameworkUnitTestAssertion.AssertNotNull(linkActionButton, "Unable to find RunFolderActionButton of type Link on ActionPage");

                linkActionButton.Click();
                CheckIfAddSubFolderPopUpIsOpen(waitableDriver, "Link");

            }, null, true);
        }

        /// <summary>
        /// Asserts that a dialog titled 'Add Sub Folder' is open, then clicks a close link in a
        /// dialog title bar. The buttonType argument only fills the failure message.
        /// </summary>
        private void CheckIfAddSubFolderPopUpIsOpen(WebDriverWait waitableDriver, string buttonType)
        {
            IWebElement dialogTitleBar = waitableDriver.UntilWithoutTimeout<IWebElement>(d =>
            {
                IJavaScriptExecutor executor = d as IJavaScriptExecutor;
                if (executor != null)
                    return (IWebElement) executor.ExecuteScript("return $('div.ui-dialog-titlebar span').filter(function(){return $.trim($(this).html())=='Add Sub Folder'})[0]");
                return null;
            });

            FrameworkUnitTestAssertion.AssertNotNull(
                dialogTitleBar,
                string.Format("RunFolderActionButton of type '{0}' is not working properly." +
                              "Unable to find Add Sub Folder after click on RunFolderActionButton of type '{1}'.", buttonType, buttonType));

            IWebElement crossButton = waitableDriver.UntilWithoutTimeout<IWebElement>(d =>
            {
                IJavaScriptExecutor executor = d as IJavaScriptExecutor;
                if (executor != null)
                    return (IWebElement)executor.ExecuteScript("return $('div.ui-dialog-titlebar a[title=\"close\"]')[0]");
                return null;
            });

            FrameworkUnitTestAssertion.AssertNotNull(
                crossButton,
                "Unable to find close button on Add Sub Folder dialog title bar.");

            crossButton.Click();
            // The one-second pause gives the dialog time to close before the caller clicks the
            // next button.
            Thread.Sleep(1000);
        }
    }
}
