/*
 * Tests the web search page control with Selenium under NUnit. It opens a test page, checks that
 * the control, its text box and its search button render, enters "Gmail", clicks search and
 * expects a second window whose URL contains that text. Element lookups share one 60-second
 * WebDriverWait, and the new window gets its own 5-second wait. After the URL check, the new
 * window is closed and the driver returns to the page's window before the test ends.
 */
using System;
using System.Collections.ObjectModel;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using OpenQA.Selenium.Support.UI;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.Page_Controls
{
    [TestFixture]
    [FrameworkUnitTestCategory(WebTestConstants.PAGE_CONTROLS)]
    public class GoogleSearchIntegrationControlWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void GoogleSearchPageControlTest()
        {
            WebTestRunner.RunTest(driver =>
           {
                // The 60-second timeout applies to each GetElementByCssSelector call made through
                // this wait.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var assertionHolder = new ExceptionHolder();

                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);

                HomePage page = new HomePage(driver, "04a47637-40db-11e9-9c72-902b34b3f4ae", "BasicTestPage");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5)); 

                // :visible is a jQuery pseudo-class, so a control that is in the DOM but hidden
                // does not satisfy this lookup.
                IWebElement pageControl = waitableDriver.GetElementByCssSelector("[data-component-id='a5824c81-3717-4a41-aec5-641feab93529']:visible");
                FrameworkUnitTestAssertion.AssertNotNull(pageControl, "Fail : 'Google Search' control does not render on the page");

                // The id is matched by its 'googleSearchText_' prefix, so any suffix after that
                // prefix is accepted.
                IWebElement searchTextBox = waitableDriver.GetElementByCssSelector("input[id^='googleSearchText_']");
                FrameworkUnitTestAssertion.AssertNotNull(searchTextBox, "Fail : Text Box to enter input does not present on the Google Search");

                searchTextBox.Click();
                searchTextBox.SendKeys("Gmail");

                IWebElement searchButton = waitableDriver.GetElementByCssSelector("button[id^='googleSearchButton_']");
                FrameworkUnitTestAssertion.AssertNotNull(searchButton, "Fail : 'Search' button not found on the Google Search silver part section");
                searchButton.Click();

                // The click does not switch the driver to the opened window, so this handle still
                // belongs to the test page.
                string defaultwindow = driver.CurrentWindowHandle;
                string newWindow = null;

                //Wait until second window is available
                var _wait = new WebDriverWait(driver, new TimeSpan(0, 0, 5));
                // The condition is polled until it holds. If two handles are not present within 5
                // seconds, WebDriverTimeoutException is thrown, which also happens when a third
                // window is open.
                _wait.Until(d => driver.WindowHandles.Count == 2);

                ReadOnlyCollection<string> handles = driver.WindowHandles;

                //handling the window
                foreach (string handle in handles)
                {
                    // Only two handles exist here, so newWindow ends up as the handle that is not
                    // the test page's.
                    if (handle != defaultwindow)
                    {
                        newWindow = handle;
                    }
                }
                driver.SwitchTo().Window(newWindow);
                // The match is case-sensitive: "gmail" in the URL would fail, and only "Gmail"
                // passes.
                FrameworkUnitTestAssertion.Assert(driver.Url.Contains("Gmail"), $"Expected URL doesn't match with the URL of the New Opened Window." +
                                $"Expected search is 'Gmail on google' must present in '{driver.Url}'");

                //Close and back to all window
                driver.Close();
                // After Close, the driver has no current window until this switch, so any command
                // issued in between would fail.
                driver.SwitchTo().Window(defaultwindow);
                assertionHolder.Assert();

           });

        }
    }
}
