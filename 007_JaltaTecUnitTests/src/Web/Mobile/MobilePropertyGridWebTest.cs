/*
 * End-to-end mobile browser test that drives the web UI through Selenium. It opens the Unit Tests
 * folder and walks the folder action panel through Datatypes/Database and User Defined Types to
 * the Entity action. There it adds a row to the Properties grid, fills the dialog's
 * RelationshipName field, presses OK and checks that no error dialog appears. One WebDriverWait is
 * shared by every step and by the ClickOnUiIconArrow helper. Most elements are found by jQuery
 * scripts run through IJavaScriptExecutor; an undefined script result comes back as null and fails
 * the following assertion.
 */
using System;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Mobile
{
    [TestFixture]
    internal class MobilePropertyGridWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once for the whole fixture rather than before each test.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CheckIfOkButtonWorkingCorrectly()
        {
            WebTestRunner.RunMobileTest(driver =>
            {
                // 60 seconds bounds each wait below until the timeout is lowered before the final
                // error check.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));

                var folderTree = new MobileFolderTreeCommandHandler(waitableDriver);

                folderTree.ClickOnFolderContainer();

                MobileHelper.AssertSearchElement(waitableDriver);

                folderTree.Click("Unit Tests").Execute();

                // A fixed one second pause follows each click that changes page, before the next
                // lookup runs.
                Thread.Sleep(1000);

                // $.trim on html() makes the match exact apart from surrounding whitespace; [0]
                // yields the raw DOM element, or undefined when no header has that text.
                var test = waitableDriver.UntilWithoutTimeout(d =>
                               (IWebElement)((IJavaScriptExecutor)d).ExecuteScript("return $('div[data-role=\"header\"] h1').filter(function(){return $.trim($(this).html())=='Unit Tests'})[0]"));

                FrameworkUnitTestAssertion.AssertNotNull(test, "Fail : Unable to navigate to Unit Tests Folder.");

                var folderAction = waitableDriver.GetElementByCssSelector("a#action-button");
                FrameworkUnitTestAssertion.AssertNotNull(folderAction, "Unable to find 'FolderAction' button on 'Unit Tests' folder");

                folderAction.Click();

                // ui-panel-open is the class jQuery Mobile puts on an open panel, so finding it
                // shows the click took effect.
                var panel = waitableDriver.GetElementByCssSelector("div.ui-panel-open");

                FrameworkUnitTestAssertion.AssertNotNull(panel, "Folder action panel is not opened even after click on FolderAction button on Unit Tests folder.");

                // Order matters: each arrow opens a nested action list, and the next name is
                // searched for in the list that the previous call opened.
                ClickOnUiIconArrow(waitableDriver, "Datatypes/Database");

                ClickOnUiIconArrow(waitableDriver, "User Defined Types");

                // :visible limits the match to links in the currently shown sub-action list.
                var action = waitableDriver.UntilWithoutTimeout(d =>
                               (IWebElement)((IJavaScriptExecutor)d).ExecuteScript(
                                   "return $('.sub-action-list-items a:visible').filter(function(){return $.trim($(this).html())=='Entity'})[0]"));

                FrameworkUnitTestAssertion.AssertNotNull(action, "Fail : Unable to find Entity action.");

                action.Click();

                Thread.Sleep(1000);

                var header = waitableDriver.UntilWithoutTimeout(d =>
                                 (IWebElement)((IJavaScriptExecutor)d).ExecuteScript(
                                     "return $('h1.ui-title:visible').filter(function(){return $.trim($(this).html())=='Entity'})[0]"));
                FrameworkUnitTestAssertion.AssertNotNull(header, "Fail : Unable to find header with text 'Entity'.");

                var addAction = waitableDriver.GetElementByCssSelector("input#Properties_addBtn");
                FrameworkUnitTestAssertion.AssertNotNull(addAction, "Unable to find Add Action on property grid.");
                addAction.Click();

                // Finding the dialog title confirms that the Add button opened a dialog before its
                // field is searched for.
                var title = waitableDriver.GetElementByCssSelector("span.ui-dialog-title");

                FrameworkUnitTestAssertion.AssertNotNull(title, "Unable to find Ui-Dialog-Title.");

                var textBox = waitableDriver.UntilWithoutTimeout(d =>
                                (IWebElement)((IJavaScriptExecutor)d).ExecuteScript("return $('input[name=\"RelationshipName\"]')[0]"));
                FrameworkUnitTestAssertion.AssertNotNull(textBox, "Fail : Unable to find textBox for DataMemberName.");

                textBox.Clear();
                textBox.SendKeys("aa");
                // Tab moves focus off the field before the validation message is checked.
                textBox.SendKeys(Keys.Tab);

                var validationMessage = waitableDriver.UntilWithoutTimeout(d =>
                {
                    var jse = d as IJavaScriptExecutor;

                    if (jse != null)
                    {
                        // Counts visible validation spans whose trimmed text is exactly 'Name
                        // cannot be null'; a count of 0 ends the wait with "closed".
                        var value = jse.ExecuteScript("return $('div.validationissues:visible span').filter(function(){return $.trim($(this).html())=='Name cannot be null'}).length");

                        if (Convert.ToInt32(value) == 0)
                        {
                            return "closed";
                        }

                        // While the message is still shown, the value is typed again and tabbed
                        // out, so each poll retries the entry.
                        textBox.Clear();
                        textBox.SendKeys("aa");
                        textBox.SendKeys(Keys.Tab);
                    }

                    // null tells the wait the condition is not met yet, so it polls again.
                    return null;
                });

                FrameworkUnitTestAssertion.AssertNotNull(validationMessage, "Validation is present.i.e. 'Name cannot be null'");

                var okButton = waitableDriver.UntilWithoutTimeout(
                                    d => (IWebElement)((IJavaScriptExecutor)d).ExecuteScript(
                                        "return $('div.sub-CB:visible input[value=\"OK\"]').eq(1)[0]"));
                FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : Unable to find Ok Button.");
                okButton.Click();

                Thread.Sleep(1000);

                // Lowers the shared wait from 60 to 10 seconds for the error dialog check that
                // follows.
                waitableDriver.Timeout = TimeSpan.FromSeconds(10.0);

                var result = waitableDriver.UntilWithoutTimeout(d =>
                                 {
                                     var jse = d as IJavaScriptExecutor;

                                     if (jse != null)
                                     {
                                         // A length of 0 means no #errorDialog element exists in
                                         // the DOM, which counts as success; while one exists the
                                         // lambda returns null.
                                         var value = jse.ExecuteScript("return $('div#errorDialog').length");

                                         if (Convert.ToInt32(value) == 0)
                                         {
                                             return "closed";
                                         }
                                     }

                                     return null;
                                 });

                FrameworkUnitTestAssertion.AssertNotNull(result, "An unexpected error occured after click on Ok Button on second dialog of property grid.");
            });
        }

        /// <summary>
        /// Clicks the arrow next to the action-list entry named folderName, then checks that a
        /// visible back-button holder appeared, which shows a nested list opened.
        /// </summary>
        private void ClickOnUiIconArrow(WebDriverWait waitableDriver, string folderName)
        {
            var uiIconArrow = waitableDriver.UntilWithoutTimeout(d =>
                               (IWebElement)((IJavaScriptExecutor)d).ExecuteScript(string.Format(
                                   "return $('div.ui-collapsible-content li span').filter(function(){{return $.trim($(this).clone().children().remove().end().text())=='{0}'}}).next('span')[0]", folderName)));

            FrameworkUnitTestAssertion.AssertNotNull(uiIconArrow, "Fail : Unable to find UI Icon Arrow.");

            uiIconArrow.Click();

            Thread.Sleep(1000);

            // :visible is a jQuery pseudo-class, not standard CSS.
            var actionListDiv = waitableDriver.GetElementByCssSelector("div.back-button-holder:visible");

            FrameworkUnitTestAssertion.AssertNotNull(actionListDiv, "Action List is not open even after click on Ui Icon Arrow.");
        }
    }
}
