/*
 * Smoke tests that log in through a browser session, go through the folder tree to System >
 * Settings and open the "Edit Portal Settings" property-grid dialog through one shared helper. One
 * test waits for the grid's content container to be found with a scrollTop of 0. The other types
 * "menu" into the grid's search box and fails if the "Contact Editor Settings" node is still
 * displayed. Selenium configuration is checked once, before any test in the fixture runs.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web
{
    [FrameworkUnitTestCategory("Smoke Test", "Portal Setting Dialog Test")]
    [TestFixture]
    class PortalSettingDialogTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void OpenPortalSettingDialogCheckScrollPosition()
        {
            
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {               
                // A 60-second wait shared by the dialog-opening helper and the scroll check below.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                OpenPortalSettingPropertyGridDialog(driver, waitableDriver);
                // The lambda returns the container only when its scrollTop reads 0 and returns
                // null in every other case; a null final result fails the assertion at the end.
                var scrollTop =  waitableDriver.UntilWithoutTimeout(d =>
                {
                    // The cast gives null for a driver that cannot run scripts, and that attempt
                    // then reports nothing found.
                    var javaScriptDriver = d as IJavaScriptExecutor;
                    if (javaScriptDriver != null)
                    {
                        // Find the content container
                        IWebElement contentContainer = driver.FindElementSafe(By.CssSelector("[id^='propertyGridChildContainer_']"));
                        if (contentContainer != null)
                        {
                            // get container scroll
                            var propertyGridScroll = javaScriptDriver.ExecuteScript("return arguments[0].scrollTop;", contentContainer);
                            // ExecuteScript hands back a boxed number whose type can vary, and
                            // Convert.ToInt32 makes the comparison independent of it; a long 0,
                            // for example, still equals 0.
                            if (Convert.ToInt32(propertyGridScroll) == 0)
                            {
                                return contentContainer;
                            }
                            return null;
                        }
                    }
                    return null;
                });
                
                FrameworkUnitTestAssertion.AssertNotNull(scrollTop, "scroll position is not correct");
                
            });
        }


        [Test]
        public void SearchInPropertyGridTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // open portal setting property grid dialog
                OpenPortalSettingPropertyGridDialog(driver, waitableDriver);

                // The search box is matched by an id prefix because its id carries a generated
                // suffix; the text is typed, then Enter goes to the page keyboard and Tab moves
                // focus off the box.
                var searchBox = driver.FindElementSafe(By.CssSelector("[id^='PropertyGridSearchBox_'] input[type='text']"));
                searchBox.SendKeys("menu");
                driver.Keyboard.SendKeys(Keys.Enter);
                searchBox.SendKeys(Keys.Tab);

                //Wait for search result.
                var searchResultMenuItem = driver.FindElementSafe(By.CssSelector("[data-path='[\"Contact Editor Settings\"]']"));

                // Asserting false fails unconditionally, so the test fails exactly when the node
                // is still shown after filtering on "menu".
                if (searchResultMenuItem.Displayed)
                    FrameworkUnitTestAssertion.Assert(false, "Contact Editor Settings node should not be visible as it does not contain any property node related with 'Menu'");
                
            });
        }

        /// <summary>
        /// Order matters: the Settings node must be expanded and clicked before the grid row
        /// exists, and the row must be clicked before the dialog title can appear.
        /// </summary>
        private static void OpenPortalSettingPropertyGridDialog(RemoteWebDriver driver, WebDriverWait waitableDriver)
        {
            var folderTree = new FolderTreeCommandHandler(driver);
            folderTree.Expand("System").Click("Settings").Execute();

            //find portal setting node
            var portalSettingNode = waitableDriver.UntilWithoutTimeout(d =>
            {
                var javaScriptDriver = d as IJavaScriptExecutor;
                if (javaScriptDriver != null)
                {
                    // The jQuery filter matches cells whose trimmed inner HTML is exactly 'Portal
                    // Settings'; with no match, [0] is undefined, which reaches C# as null.
                    return (IWebElement)javaScriptDriver.ExecuteScript("return $('.ReportViewerPart .jqgrow td .GridAction').filter(function(){return $.trim($(this).html())=='Portal Settings'})[0]");
                }
                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(portalSettingNode, "Unable to find portal setting");
            portalSettingNode.Click();
            
            // open portal setting property grid dialog
            var dialog = waitableDriver.UntilWithoutTimeout(d =>
            {
                var javaScriptDriver = d as IJavaScriptExecutor;
                if (javaScriptDriver != null)
                {
                    // Same exact-text match against dialog title bars; a dialog with any other
                    // title leaves the result null.
                    return (IWebElement)javaScriptDriver.ExecuteScript("return $('.ui-dialog-titlebar span').filter(function(){return $.trim($(this).html())=='Edit Portal Settings'})[0]");
                }
                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(dialog, "Unable to find portal settings Dialog");
        }

    }
}
