/*
 * Each test logs in, opens the "Flow With Form Controls" designer folder, runs the
 * "VisibleAndEnablePropertyOnFormControlsFlow" flow and waits for its form, then checks two
 * sections of that form by id. The first check reads the section's CSS visibility through jQuery
 * in the page, and the second looks for the section carrying the DisableControl class. RunFlow has
 * to finish first, because both checks look up sections that exist only once the form has
 * rendered. The tests share no state: each one builds its own driver wait, and the control name
 * passed in is used only in failure messages.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Firefox;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    class VisibleAndEnablePropertyOnFormControlsTest
    {
        /// <summary>
        /// Runs once before any test in the fixture, so the Selenium configuration is checked
        /// before any test opens a browser session.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CheckForCheckBox()
        {
            // The runner logs a user in and hands the resulting driver to this lambda, where every
            // step of the test takes place.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // This 60-second wait wraps the driver and is the object that RunFlow and both
                // checks use for their lookups.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Navigation and running the flow come before the checks, because the section ids
                // looked up next belong to the rendered form.
                RunFlow(waitableDriver, driver);
                // The first id names the section expected to be collapsed and the second the
                // section expected to carry DisableControl; the string is only used in the
                // assertion messages.
                checkVisibility(waitableDriver, "4d43c257-4903-4b8d-a690-ce367fdadf7a", "Checkbox");
                checkForEnabled(waitableDriver, "3ac804db-bb94-4176-8964-a9288cb170bd", "Checkbox");
            });
        }

        [Test]
        public void CheckForSilverButton()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                RunFlow(waitableDriver, driver);
                checkVisibility(waitableDriver, "3a10df4b-882e-4f9b-ad32-1f498acd69e4", "SilverButton");
                checkForEnabled(waitableDriver, "9a3ac261-9ab5-4afd-b929-22fae627150e", "SilverButton");
            });
        }
        
        [Test]
        public void CheckForSilverCloseButton()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                RunFlow(waitableDriver, driver);
                checkVisibility(waitableDriver, "8ef43abb-1ba7-4b51-90cb-560d891f7d54", "Silverclosebutton");
                checkForEnabled(waitableDriver, "c6afa00e-b2d9-4df0-b300-54939c99895c", "Silverclosebutton");
            });
        }
        
        [Test]
        public void CheckForSilverDropDownButton()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                RunFlow(waitableDriver, driver);
                checkVisibility(waitableDriver, "33b958b2-8173-47d9-941e-f2b4819c7adb", "SilverDropDownbutton");
                checkForEnabled(waitableDriver, "b9f7a00b-47bd-4db8-ad04-9c594f074cec", "SilverDropDownbutton");
            });
        }
        
        [Test]
        public void CheckForSilverHyperLinkPreviousButton()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                RunFlow(waitableDriver, driver);
                checkVisibility(waitableDriver, "0dc6ef40-7085-4dba-a26e-a7cfa4b0e9f8", "SilverHyperLinkPreviousbutton");
                checkForEnabled(waitableDriver, "d25c7a63-e239-4a28-90a3-5b55ba9c83b8", "SilverHyperLinkPreviousbutton");
            });
        }
        
        [Test]
        public void CheckForOpenUrlButton()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                RunFlow(waitableDriver, driver);
                checkVisibility(waitableDriver, "90428891-6997-4fa8-a1ce-76a2e1f9fd1e", "SilverOpenUrlButton");
                checkForEnabled(waitableDriver, "7eff4786-19ae-4f3c-a71f-16f1d308b9c3", "SilverOpenUrlButton");
            });
        }
        
        [Test]
        public void CheckForOpenUrlHyperLinkButton()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                RunFlow(waitableDriver, driver);
                checkVisibility(waitableDriver, "fb379e88-6633-4929-b66f-229e1506216f", "SilverOpenUrlHyperlinkButton");
                checkForEnabled(waitableDriver, "89ffcf85-2791-4023-9c4f-01f90f9621a2", "SilverOpenUrlHyperlinkButton");
            });
        }
        
        [Test]
        public void CheckForOpenUrlImageButton()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                RunFlow(waitableDriver, driver);
                checkVisibility(waitableDriver, "b4341ed4-3e8f-4ec0-bb4f-74dd7286841f", "SilverOpenUrlImageButton");
                checkForEnabled(waitableDriver, "54b0b80b-bec2-465a-9d4c-c51dbd0261e9", "SilverOpenUrlImageButton");
            });
        }
        
        [Test]
        public void CheckForLoopBackButton()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                RunFlow(waitableDriver, driver);
                checkVisibility(waitableDriver, "d2f95451-1352-4f04-a4ec-b8dfd1a51d82", "SilverLoopBackButton");
                checkForEnabled(waitableDriver, "83247a26-ea15-4dfe-bcde-1d4490cf5510", "SilverLoopBackButton");
            });
        }
        
        [Test]
        public void CheckForPreviousButton()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                RunFlow(waitableDriver, driver);
                checkVisibility(waitableDriver, "5ee03451-7592-4f84-9023-07691f3cc68f", "SilverPreviousButton");
                checkForEnabled(waitableDriver,"c46c29f8-88f9-4a0e-b733-953943adbff9" , "SilverPreviousButton");
            });
        }
        
        [Test]
        public void CheckForSilverAdvancedMaskedTextBox()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                RunFlow(waitableDriver, driver);
                checkVisibility(waitableDriver, "5ee03451-7592-4f84-9023-07691f3cc68f", "SilverAdvancedMaskedTextBox");
                checkForEnabled(waitableDriver, "c46c29f8-88f9-4a0e-b733-953943adbff9", "SilverAdvancedMaskedTextBox");
            });
        }


        /// <summary>
        /// Moves from the folder tree to a running form: it opens the folder, confirms the designer
        /// container appeared, picks the actions bar entry, opens the flow, clicks Run Flow and
        /// waits for the form, asserting at each point where a lookup can come back empty.
        /// </summary>
        void RunFlow(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            var folderCommandHandler = new FolderTreeCommandHandler(driver);
            // The chain builds the path through the folder tree, and Execute carries it out
            // against the driver.
            folderCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();

            // The container id only has to start with 'DesignerContainer'; a null result means the
            // folder did not open, and the test stops here before clicking anything else.
            var openedFolderElement = waitableDriver.GetElementByCssSelector("div[id^='DesignerContainer']");
            FrameworkUnitTestAssertion.AssertNotNull(openedFolderElement, "Designer Container on 'Unit Tests' Designer Folder not found");

            // The "Datatypes/Database" actions bar entry is used before the designer search, a
            // step the flow test in WebFormTests does not need.
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Datatypes/Database");
            WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "VisibleAndEnablePropertyOnFormControlsFlow");

            IWebElement runFlowBaseFlowAction = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
            runFlowBaseFlowAction.Click();
            // The spinner check sits between the Run Flow click and the form lookup.
            WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
            // The form is found by its showing=form attribute, and the later section lookups
            // depend on it.
            var form = WebElementHelper.CheckFormLoadOrNot(waitableDriver, "div[showing=form]");
            FrameworkUnitTestAssertion.AssertNotNull(form, "Unable to find Form 1.");
        }
        
        /// <summary>
        /// Runs jQuery inside the page to read the section's computed visibility. For an id such as
        /// abc the script is return $('section#abc').css('visibility'), so "collapse" passes and
        /// "visible" or "hidden" fail. The lambda returns null when the driver cannot run script.
        /// </summary>
        void checkVisibility(WebDriverWait waitableDriver, string id, string control)
        {
            
           string result = waitableDriver.UntilWithoutTimeout(d => d is IJavaScriptExecutor ? (string)((IJavaScriptExecutor)d).ExecuteScript(String.Format("return $('section#{0}').css('visibility')", id)) : null);
           FrameworkUnitTestAssertion.Assert(result == "collapse", string.Format("{0} is expected to be hidden.", control));
        }


        /// <summary>
        /// Passes when the page holds a section with both the given id and the DisableControl
        /// class. The [0] index turns the jQuery match into the DOM element, so a section lacking
        /// the class gives no element and the not-null assertion fails.
        /// </summary>
        void checkForEnabled(WebDriverWait waitableDriver, string id, string control)
        {
            IWebElement element1 = waitableDriver.UntilWithoutTimeout(d => d is IJavaScriptExecutor ? (IWebElement)((IJavaScriptExecutor)d).ExecuteScript(String.Format("return $('section#{0}.DisableControl')[0]", id)) : null);
            FrameworkUnitTestAssertion.AssertNotNull(element1, string.Format("{0} is expected to be disable.", control));
        }
    }
}
