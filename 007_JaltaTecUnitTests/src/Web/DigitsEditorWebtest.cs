/*
 * Checks in a browser what the numeric inputs of an action form hold after being emptied. The test
 * opens the Unit Tests folder, locates a folder entity, opens its action menu, and chooses Add and
 * then CheckIntAndDoubleValue. For each of four inputs it clears the field and tabs away.
 * AssertValueOfTextbox then reads the input's value through jQuery and accepts it if empty, or
 * requires it to parse as the integer 0.
 */
using System;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System.Threading;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Tagging;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    public class DigitsEditorWebtest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();

        }

        /// <summary>
        /// The folder name and action name should be there, otherwise test will fail with error.
        /// </summary>
        [Test]
        public void DigitsEditorTestForEmptyOrNullValueInTextField()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                // create waitable line driver
                // here I'm creating a new driver because
                // the WebDriverWait that the cmdHandler
                // has waits 5 seconds every time
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                var cmdHandler = new FolderTreeCommandHandler(driver);

                // expanding the testing folder navigation
                cmdHandler.Click("Unit Tests")
                          .Execute();

                // The script compares each cell's own text to the exact label: child elements are
                // removed from a clone and the whitespace is trimmed first, so text inside
                // children does not break the match.
                IWebElement folderEntityNode =
                    waitableDriver.UntilWithoutTimeout(d =>
                    (IWebElement)((IJavaScriptExecutor)d).ExecuteScript(@"return $('table.designerGroupElement tr td').filter(function(){return $.trim($(this).clone().children().remove().end().text())=='CheckIntAndDoubleValue   [UnitTests]'})[0]"));

                FrameworkUnitTestAssertion.AssertNotNull(folderEntityNode, "Fail : 'CheckIntAndDoubleValue' folder entity not found. ");

                // Looks for the more-link inside the currently selected jstree node; clicking it
                // opens the folder's action menu.
                var actionMenuBtn = waitableDriver.GetElementByCssSelector(@"div.jstree-selected a.jstree-more-link");
                FrameworkUnitTestAssertion.AssertNotNull(actionMenuBtn, "Unable to find folder actions");

                actionMenuBtn.Click();

                // wait until action menu becomes active
                var addOption =
               waitableDriver.UntilWithoutTimeout(
                    d =>
                    (IWebElement)((IJavaScriptExecutor)d).ExecuteScript(
                        @"return $('.menu-container li a span').filter(function(){return $.trim($(this).html())=='Add'})[0]"));

                FrameworkUnitTestAssertion.AssertNotNull(addOption, @"Unable to find Add action.");

                (new Actions(driver)).MoveToElement(addOption).Perform();

                // wait until CheckIntAndDoubleValue menu slides out (becomes visible)
                var actionOption =
                    waitableDriver.UntilWithoutTimeout(
                    d =>
                    (IWebElement)((IJavaScriptExecutor)d).ExecuteScript(
                        @"return $('div.ActiveSubmenu li a span').filter(function(){return $.trim($(this).html())=='CheckIntAndDoubleValue'})[0]"));

                FrameworkUnitTestAssertion.AssertNotNull(actionOption, @"Unable to find CheckIntAndDoubleValue action.");

                actionOption.Click();

                // Clearing and then sending Tab moves focus off the field, so any change or blur
                // handling on it runs before the value is read.
                var intdig = WebDriverExtender.GetElementById(waitableDriver, "IntValue");
                intdig.Clear();
                intdig.SendKeys(Keys.Tab);

                // The one-second pause gives that handling time to update the field; the last
                // field is read without a pause and relies only on the wait inside
                // AssertValueOfTextbox.
                Thread.Sleep(TimeSpan.FromSeconds(1));
                AssertValueOfTextbox(waitableDriver, "IntValue");

                var doubledig = WebDriverExtender.GetElementById(waitableDriver, "DoubleValue");
                doubledig.Clear();
                doubledig.SendKeys(Keys.Tab);


                Thread.Sleep(TimeSpan.FromSeconds(1));
                AssertValueOfTextbox(waitableDriver, "DoubleValue");

                var intnulldig = WebDriverExtender.GetElementById(waitableDriver, "IntNullable");
                intnulldig.Clear();
                intnulldig.SendKeys(Keys.Tab);

                Thread.Sleep(TimeSpan.FromSeconds(1));
                AssertValueOfTextbox(waitableDriver, "IntNullable");


                var doublenulldig = WebDriverExtender.GetElementById(waitableDriver, "DoubleNullable");
                doublenulldig.Clear();
                doublenulldig.SendKeys(Keys.Tab);
                AssertValueOfTextbox(waitableDriver, "DoubleNullable");


            }, null, true, null);
        }

        /// <summary>
        /// Reads the input's value with jQuery val() inside the wait. An empty string passes, and
        /// any other text must convert to the integer 0: for example "0" passes, while "5" fails
        /// with expected '0' but getting '5'.
        /// </summary>
        private void AssertValueOfTextbox(WebDriverWait waitableDriver, string idOfTextbox)
        {
            var currentValue = waitableDriver.UntilWithoutTimeout(d => (string)((IJavaScriptExecutor)d).ExecuteScript(string.Format(@"return $('input#{0}').val()", idOfTextbox)));
            
            if (string.IsNullOrEmpty(currentValue.ToString()))
                FrameworkUnitTestAssertion.Assert(true, string.Format("Fail : Expected value is empty but getting '{0}'", currentValue.ToString()));

            else
            {
                var toIntCurrentValue = Convert.ToInt32(currentValue);
                // In the message, {1} is the expected 0 and {0} is the parsed value.
                FrameworkUnitTestAssertion.Assert(toIntCurrentValue == 0, string.Format("Fail : Value not get matched , expected value is '{1}' but getting '{0}'", toIntCurrentValue, 0));
            }
        }
    }
}
