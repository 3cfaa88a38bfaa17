/*
 * Checks that three kinds of navigate button on a page, an input, an image and a link, each lead
 * to the same target folder. Each test goes through the folder tree to ActionPage via a private
 * helper, clicks the button inside a section found by its id, pauses two seconds and passes a
 * label to a shared check. That check reads the data-folder-id of the 'Designer View' link among
 * the current folder items and compares it to one expected id.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    class NavigateButtonWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once before the three tests, checking the Selenium configuration before any
            // browser work.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        [Test]
        public void TestNavigateButtonAsPrimaryAction()
        {
            WebTestRunner.LoginUserAndRunTest(
                (driver) =>
                {
                    var waitableDriver = new OpenQA.Selenium.Support.UI.WebDriverWait(driver, TimeSpan.FromSeconds(60));
                    //do the navigation to the folder
                    DoLoginAndNavigateToFolder(waitableDriver, driver);

                    // The tests differ only in the section id and the tag inside it: input here,
                    // img and a in the two that follow.
                    var getPrimaryActionNavButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#f3e638d3-6de7-4bce-aa6c-7655e3868011 input");
                    FrameworkUnitTestAssertion.AssertNotNull(getPrimaryActionNavButton, "Unable to find NavigateButton of type PrimaryAction on ActionPage");

                    getPrimaryActionNavButton.Click();

                    // Fixed two-second pause after the click, giving the navigation time before
                    // the folder link is read.
                    System.Threading.Thread.Sleep(2000);

                    // The label only appears in the failure message, identifying which button type
                    // failed.
                    CheckIfNavigatedCorrectly(waitableDriver, "PrimaryAction");
                }, null, rootElementToLookFor: null,
                userName: "admin@testsite.example", password: "admin"
                );
        }

        [Test]
        public void TestNavigateButtonAsImage()
        {
            WebTestRunner.LoginUserAndRunTest(
                (driver) =>
                {
                    var waitableDriver = new OpenQA.Selenium.Support.UI.WebDriverWait(driver, TimeSpan.FromSeconds(60));
                    //do the navigation to the folder
                    DoLoginAndNavigateToFolder(waitableDriver, driver);

                    var getPrimaryActionNavButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#7b9e9e81-d28f-42b4-9a93-5a700cd6daa8 img");
                    FrameworkUnitTestAssertion.AssertNotNull(getPrimaryActionNavButton, "Unable to find NavigateButton of type Image on ActionPage");

                    getPrimaryActionNavButton.Click();

                    System.Threading.Thread.Sleep(2000);

                    CheckIfNavigatedCorrectly(waitableDriver, "Image");
                }, null, rootElementToLookFor: null,
                userName: "admin@testsite.example", password: "admin"
                );
        }

        [Test]
        public void TestNavigateButtonAsLink()
        {
            WebTestRunner.LoginUserAndRunTest(
                (driver) =>
                {
                    var waitableDriver = new OpenQA.Selenium.Support.UI.WebDriverWait(driver, TimeSpan.FromSeconds(60));
                    //do the navigation to the folder
                    DoLoginAndNavigateToFolder(waitableDriver, driver);

                    var getPrimaryActionNavButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#a7a99736-67bf-4eaa-9d3d-602278249514 a");
                    FrameworkUnitTestAssertion.AssertNotNull(getPrimaryActionNavButton, "Unable to find NavigateButton of type Link on ActionPage");

                    getPrimaryActionNavButton.Click();

                    System.Threading.Thread.Sleep(2000);

                    CheckIfNavigatedCorrectly(waitableDriver, "Link");
                }, null, rootElementToLookFor: null,
                userName: "admin@testsite.example", password: "admin"
                );
        }

        #region Private Methods
        /// <summary>
        /// Expands the tree to the UI Testing folder and clicks its CloseButton item, then opens
        /// ActionPage by name; login has already happened in the runner before the callback.
        /// </summary>
        private void DoLoginAndNavigateToFolder(WebDriverWait waitableDriver, OpenQA.Selenium.Remote.RemoteWebDriver driver)
        {
            //do the navigation to the 'UI Testing' folder
            Web.FolderTreeCommandHandler treeHan = new FolderTreeCommandHandler(driver);
            treeHan.Expand("Unit Tests").Expand("UI Testing").Click("CloseButton").Execute();

            ExceptionHolder exceptionHolder = new ExceptionHolder();
            // A new ExceptionHolder is created for this single call to the page click helper.
            WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, exceptionHolder, "ActionPage");
        }

        private void CheckIfNavigatedCorrectly(WebDriverWait waitableDriver, string buttonType)
        {
            // The script keeps the current folder links whose trimmed inner HTML is 'Designer
            // View' and returns their data-folder-id; attr on an empty set gives undefined, which
            // comes back as null.
            var getFolderId = waitableDriver.UntilWithoutTimeout(d => d as OpenQA.Selenium.IJavaScriptExecutor != null
              ? (String)((OpenQA.Selenium.IJavaScriptExecutor)d).ExecuteScript("return $('div.CurrentFolderItems a').filter(function(){return $.trim($(this).html())=='Designer View'}).attr('data-folder-id')")
              : null
              );
            // Exact string comparison against one fixed id; if the link was not found, getFolderId
            // is null and string.Format prints it as empty, giving Actual FolderId=''.
            FrameworkUnitTestAssertion.Assert(getFolderId == "65befdc4-c625-11e4-ab69-902b34ce825b", string.Format("Navigation is not correct on click of NavigaateButton of type: {0}. Expected FolderId='65befdc4-c625-11e4-ab69-902b34ce825b' but Actual FolderId='{1}'", buttonType, getFolderId));
        }
        #endregion
    }
}
