/*
 * Exercises the favorite star on a designer flow's Run Flow action in a browser. The test opens a
 * folder and the FavoriteActionFlow element, then marks Run Flow as favorite through the star
 * dialog. It reopens the flow to check that the favorite span references Run Flow and shows the
 * yellow star image. It then opens the edit dialog, picks None, and reopens again to check that
 * the star is gone. CheckMenuContainer is called after each open to make sure the action menu is
 * visible. HoverOverRunFlowAction drives the hover, star click, dialog and OK steps, and ends with
 * a fixed pause.
 */
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Threading;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    class FavoriteActionWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CheckIfStarIsRenderForFavoritActions()
        {
            /*
             *  1) Open Flow With Form Controls.
             *  2) add favorite action by selecting run flow action and open dialog using star.
             *  3) again reopen the flow and check if star shows and
             *  4) open favorite dialog again
             *  5) select none
             */
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                var cmdHandler = new FolderTreeCommandHandler(driver);

                // expanding the testing folder navigation
                cmdHandler.Expand("Unit Tests")
                          .Expand("UI Testing")
                          .Click("Flow With Form Controls").Execute();

                // Confirms the folder's designer view rendered before searching inside it.
                IWebElement designerContainer =
                                waitableDriver.GetElementByCssSelector("div[id^='DesignerContainer']");

                FrameworkUnitTestAssertion.AssertNotNull(designerContainer, "Designer Container on 'Unit Tests' Designer Folder not found");

                // search flow and open it
                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "FavoriteActionFlow");

                CheckMenuContainer(waitableDriver, driver);

                HoverOverRunFlowAction(waitableDriver, driver, "Add Action Favorite");

                // reopen flow 
                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "FavoriteActionFlow");

                CheckMenuContainer(waitableDriver, driver);

                var actionElem = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");

                // Reads the buildactionreferenceid attribute of the favorite canvas in the visible
                // menu; the check only requires it to contain the action name Run Flow.
                var elem =
                    waitableDriver.UntilWithoutTimeout(d => (string)((IJavaScriptExecutor)d).ExecuteScript(
                        @"return $('ul.menu-holder-base li:visible').find('span.favoriteAction canvas').attr('buildactionreferenceid')"));

                FrameworkUnitTestAssertion.Assert(elem.Contains("Run Flow"), @"Run Flow action is not favorite action.");

                var checkIfStarPresent =
                    waitableDriver.UntilWithoutTimeout(d => (string)((IJavaScriptExecutor)d).ExecuteScript(
                        @"return $('ul.menu-holder-base li:visible').find('span.ShowStarForFavAction').css('background-image')"));

                // The star is detected by its background-image CSS value containing the yellow
                // star file name.
                FrameworkUnitTestAssertion.Assert(checkIfStarPresent.Contains("icon-star-yellow.png"),"Favorite action does not contains star.");

                // Passing true selects None in the Edit dialog, which takes Run Flow out of the
                // favorites before the final check.
                HoverOverRunFlowAction(waitableDriver, driver, "Edit Action Favorite", true);

                // reopen flow 
                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "FavoriteActionFlow");

                CheckMenuContainer(waitableDriver, driver);

                WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");

                // The wait is cut to 5 seconds for the absence check, because a null result is the
                // expected outcome here; the old value is kept in seconds and restored afterwards.
                var previousTI = waitableDriver.Timeout.TotalSeconds;
                waitableDriver.Timeout = TimeSpan.FromSeconds(5);

                checkIfStarPresent =
                    waitableDriver.UntilWithoutTimeout(d => (string)((IJavaScriptExecutor)d).ExecuteScript(
                        @"return $('ul.menu-holder-base li:visible').find('span.ShowStarForFavAction').css('background-image')"));

                FrameworkUnitTestAssertion.AssertIsNull(checkIfStarPresent, "Non-Favorite action should not have star.");

                waitableDriver.Timeout = TimeSpan.FromSeconds(previousTI);

            }, null, true, null);
        }

        /// <summary>
        /// It will hover on run flow action and open 'Add Favorite Action' dialog, 
        /// </summary>
        /// <param name="waitableDriver"></param>
        /// <param name="driver"></param>
        /// <param name="headerTitle">it will open on of following dialog : 'Add Favorite Action' , 'Edit Favorite Action' </param>
        /// <param name="clickNoneRadioButton">check it to true if want to select radio button with lable 'None'</param>
        private void HoverOverRunFlowAction(WebDriverWait waitableDriver, RemoteWebDriver driver, string headerTitle, bool clickNoneRadioButton = false)
        {
            // Hovering Run Flow makes its star canvas visible, and the :visible filter then picks
            // the first canvas shown.
            var actionElem = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");

            (new Actions(driver)).MoveToElement(actionElem).Perform();

            var elem = waitableDriver.UntilWithoutTimeout(d => (IWebElement)((IJavaScriptExecutor)d).ExecuteScript(@"return $('span.canvasHolder canvas:visible')[0]"));

            FrameworkUnitTestAssertion.AssertNotNull(elem, "Unable to find star on Run Flow action after hover on it.");

            elem.Click();

            Thread.Sleep(1000);

            // The dialog is matched by its exact, trimmed title text; braces in the script are
            // doubled because the string passes through string.Format, and {0} is the header title
            // in double quotes.
            var dialogContainer =
              waitableDriver.UntilWithoutTimeout(d => (IWebElement)((IJavaScriptExecutor)d).ExecuteScript(string.Format(@"return $('div.ui-dialog-titlebar span').filter(function(){{return $.trim($(this).html())==""{0}""}})[0]", headerTitle)));

            FrameworkUnitTestAssertion.AssertNotNull(dialogContainer, "Unable to find Add Favorite Action Dialog.");

            if (clickNoneRadioButton)
            {
                var noneRadioBtn = waitableDriver.UntilWithoutTimeout(d => (IWebElement)((IJavaScriptExecutor)d).ExecuteScript(@"return $('div.field-container span').filter(function(){return $.trim($(this).html())=='None'}).parents('div.radiobox')[0]"));

                FrameworkUnitTestAssertion.AssertNotNull(noneRadioBtn,
                    "Unable to find radio button with lable None over Add Favorite Action dialog.");

                noneRadioBtn.Click();
            }

            var okBtn = waitableDriver.UntilWithoutTimeout(d => (IWebElement)((IJavaScriptExecutor)d).ExecuteScript(@"return $('div.commonbutton input[value=""OK""]')[0]"));

            FrameworkUnitTestAssertion.AssertNotNull(okBtn, "Unable to find ok button over Add Favorite Action dialog.");

            okBtn.Click();

            // Three-second pause after OK before the caller reopens the flow.
            Thread.Sleep(3000);

        }

        /// <summary>
        /// Polls until a visible div.menu-container exists. Each poll that finds none clicks the
        /// item table matched by div[id^=item_] table and returns null, so the wait tries again;
        /// the non-null "opened" ends the wait.
        /// </summary>
        private void CheckMenuContainer(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            waitableDriver.UntilWithoutTimeout(d =>
            {
                var IswebElementNotFound = driver.ExecuteScript(@"return $('div.menu-container:visible').length");

                if (Convert.ToInt32(IswebElementNotFound) > 0)
                    return "opened";
                else
                {

                    IWebElement designerContainer = waitableDriver.GetElementByCssSelector("div[id^=item_] table");
                    designerContainer.Click();
                    return null;
                }
            });
        }
    }
}
