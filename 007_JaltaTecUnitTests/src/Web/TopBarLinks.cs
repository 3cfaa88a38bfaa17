/*
 * Runs browser tests that log in, follow links in the page header, and confirm by exact trimmed
 * text that the expected folder content appears. Each test body is a lambda passed to
 * WebTestRunner.LoginUserAndRunTest, which supplies the driver, and builds one 60-second wait that
 * every lookup in that test reuses. Lookups run jQuery scripts in the page that return the first
 * match or null, and each result goes through an assertion before it is clicked.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    public class TopBarLinks
    {
        /// <summary>
        /// Runs once before any test in the fixture, so a missing Selenium setup is reported before
        /// any login is attempted.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        
        [Test]
        public void HomeLink()
        {
            // Opens the System folder first, so the later My Account click has to move the view
            // away from it before the My Home check can pass.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60d));
                var treeHelper = new FolderTreeCommandHandler(driver);
                treeHelper.Click("System").Execute();

                // The filter compares trimmed innerHTML, so " System information " matches but a
                // heading with nested markup would not; [0] is undefined when nothing matches and
                // comes back as null, and if the driver is not an IJavaScriptExecutor the ?. also
                // makes the lambda yield null.
                IWebElement systemInfo = wait.UntilWithoutTimeout(
                    d => (IWebElement)(d as IJavaScriptExecutor)?.ExecuteScript(
                        "return $('.Headerheightbig h3').filter(function(){return $.trim($(this).html())=='System information'})[0]"));
                FrameworkUnitTestAssertion.AssertNotNull(systemInfo,"navigation is not proper,It is not system folder.");

                IWebElement myAccount = wait.UntilWithoutTimeout(
                    d => (IWebElement)(d as IJavaScriptExecutor)?.ExecuteScript(
                        "return $(\"a[data-navigate='folder']\").filter(function(){return $.trim($(this).html())=='My Account'})[0]"));
                FrameworkUnitTestAssertion.AssertNotNull(myAccount,"Unable to find My Account link.");

                myAccount.Click();


                // The jstree-selected class in the selector means the check passes only when the
                // My Home node is the selected one in the secondary tree, not merely present in
                // it.
                IWebElement myHome = wait.UntilWithoutTimeout(
                    d =>
                        (IWebElement)(d as IJavaScriptExecutor)?.ExecuteScript(
                            "return $('div.SecondaryFoldersTreeMain li div.jstree-selected p').filter(function(){return $.trim($(this).html())=='My Home'})[0]"));
                FrameworkUnitTestAssertion.AssertNotNull(myHome,"Navigation is not correct, currently it is not on my home folder.");
            });
        }

        [Test]
        public void SettingsLink()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60d));
                // Starts from the page shown right after login and confirms the VIEWS label is
                // there before it looks for the Settings link in the header's user info list.
                IWebElement viewSpan = wait.UntilWithoutTimeout(
                    d => (IWebElement)(d as IJavaScriptExecutor)?.ExecuteScript("return $('div.HeaderViewModesPanel div.reportviewFont span').filter(function(){return $.trim($(this).html())=='VIEWS'})[0]"));
                FrameworkUnitTestAssertion.AssertNotNull(viewSpan, "Navigation is not correct, currently it is not on my home folder.");
                IWebElement settingsLink = wait.UntilWithoutTimeout(
                    d => (IWebElement)(d as IJavaScriptExecutor)?.ExecuteScript("return $('#PageHeader div.userinfo li a').filter(function(){return $.trim($(this).html())=='Settings'})[0]"));
                FrameworkUnitTestAssertion.AssertNotNull(settingsLink,"Unable to find settings link.");

                settingsLink.Click();


                // Success is judged by a Portal Settings link inside the element whose folderid
                // attribute equals SETTINGS_SYSTEM_FOLDER.
                IWebElement settingsFolder = wait.UntilWithoutTimeout(
                    d =>
                        (IWebElement)(d as IJavaScriptExecutor)?.ExecuteScript(
                            "return $('[folderid=\"SETTINGS_SYSTEM_FOLDER\"] td a').filter(function(){return $.trim($(this).html())=='Portal Settings'})[0]"));
                FrameworkUnitTestAssertion.AssertNotNull(settingsFolder, "Navigation is not proper. this is not settings folder.");
            });
        }
    }
}
