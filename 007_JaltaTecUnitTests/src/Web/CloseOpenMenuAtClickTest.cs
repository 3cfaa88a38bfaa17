/*
 * Checks in a logged-in browser that opening one action menu and then clicking another closes the
 * first. After folder navigation, each step finds a menu span by exact trimmed text through a
 * jQuery filter run in the page, asserts it exists and clicks it. The middle check expects an item
 * of the first menu to be absent once Manage has been clicked. The steps depend on order, since
 * each lookup targets a menu that the click before it opened or closed.
 */
namespace JaltaTec.UnitTests.Web
{
    using System;

    using TorveNor.Utilities.FrameworkUnitTests;

    using NUnit.Framework;

    using OpenQA.Selenium;
    using OpenQA.Selenium.Remote;
    using OpenQA.Selenium.Support.UI;

	using JaltaTec.UnitTests.Web.Extenders;

	/// <summary>
    /// The close open menu at background  form click automation test.
    /// </summary>
    [TestFixture]
    public class CloseOpenMenuAtClickTest
    {
       /// <summary>
        /// The init.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// The click bottom test to select menus.
        /// </summary>
        [Test]
        public void ClickBottom()
        {
            /* 1. Open Create Rule Menu
               2. Check previously opened menu close or not on click of manage menu
               3. Click all menu */


            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Navigate to the UI Testing folder.
                var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                // Expands only 'Unit Tests' and clicks 'UI Testing', which selects the folder
                // itself rather than a flow inside it.
                folderTreeCommandHandler.Expand("Unit Tests").Click("UI Testing").Execute();

                // The filter compares the trimmed inner HTML for equality, so a span with
                // different text or extra markup is not matched; [0] comes back as null when
                // nothing matches.
                var createRule = wait.UntilWithoutTimeout(
                    driverWebElement =>
                        {
                            var driver1 = driverWebElement as IJavaScriptExecutor;
                            return driver1 != null
                                       ? (IWebElement)driver1.ExecuteScript("return $('.ActionsPrimary a span').filter(function(){return $.trim($(this).html())=='Datatypes/Database'})[0]")
                                       : null;
                        });
                FrameworkUnitTestAssertion.AssertNotNull(createRule, "Unable to find Create Rule Action");
                // Opens the primary menu whose item is looked for again after Manage is clicked.
                createRule.Click();

                // Searches the secondary action bar, which is separate from the primary bar used
                // for the first menu.
                var manageAction = wait.UntilWithoutTimeout(
                    driverWebElement =>
                        {
                            var driver1 = driverWebElement as IJavaScriptExecutor;
                            return driver1 != null
                                       ? (IWebElement)
                                         driver1.ExecuteScript(
                                             "return $('.ActionsSecondary a span').filter(function(){return $.trim($(this).html())=='Manage'})[0]")
                                       : null;
                        });
                FrameworkUnitTestAssertion.AssertNotNull(manageAction, "Unable to find Manage Action");
                // This click is the action that is expected to close the menu opened above.
                manageAction.Click();

                // Looks in the open menu list for an item of the first menu; a match would mean
                // that menu is still shown.
                var createRule1 = wait.UntilWithoutTimeout(
                    driverWebElement =>
                        {
                            var driver1 = driverWebElement as IJavaScriptExecutor;
                            return driver1 != null
                                       ? (IWebElement)
                                         driver1.ExecuteScript(
                                             "return $('.menu-container li span').filter(function(){return $.trim($(this).html())=='Database Integration'})[0]")
                                       : null;
                        });
                // Passes only when the lookup gave null, so no '.menu-container li span' with that
                // text may remain after clicking Manage.
                FrameworkUnitTestAssertion.AssertIsNull(createRule1, "Previously opened menu is not closed.");

                var allTab = wait.UntilWithoutTimeout(
                    driverWebElement =>
                        {
                            var driver1 = driverWebElement as IJavaScriptExecutor;
                            return driver1 != null
                                       ? (IWebElement)driver1.ExecuteScript("return $('.ActionsSecondary a span').filter(function(){return $.trim($(this).html())=='All'})[0]")
                                       : null;
                        });
                FrameworkUnitTestAssertion.AssertNotNull(allTab, "Unable to find {0} action", "All");
                // Final step; nothing is asserted after this click.
                allTab.Click();
            });
        }
    }
}
