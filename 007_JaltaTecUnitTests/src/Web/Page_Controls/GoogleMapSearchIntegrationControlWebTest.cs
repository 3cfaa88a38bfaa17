/*
 * Tests the map search page control with Selenium under NUnit. It opens a test page, checks that
 * the control, its text box and its button are present, types "India" and clicks search, then
 * expects a second browser window whose URL contains the typed text. The 60-second WebDriverWait
 * serves the element lookups, and a separate 5-second wait covers only the window the click opens.
 * The test closes the new window and switches back so the driver ends on a live window.
 */
using System;
using System.Collections.ObjectModel;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Page_Controls
 {
    [TestFixture]
    [FrameworkUnitTestCategory(WebTestConstants.PAGE_CONTROLS)]
    public class GoogleMapSearchIntegrationControlWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void GoogleMapSearchPageControlTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // All GetElementByCssSelector lookups below go through this wait, so each element
                // gets up to 60 seconds to appear.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var assertionHolder = new ExceptionHolder();

                HomePage page = new HomePage(driver, "38c8cc66-40da-11e9-9c72-902b34b3f4ae", "BasicTestPage");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5)); 

                // :visible is a jQuery pseudo-class rather than standard CSS, so this matches the
                // control only once it is shown on the page.
                IWebElement pageControl = waitableDriver.GetElementByCssSelector("[data-component-id='28baa198-ac8b-4a05-89ed-2f43c397da16']:visible");
                FrameworkUnitTestAssertion.AssertNotNull(pageControl, "Fail : 'Google Map Search' control does not render on the page");

                // ^= is a prefix match, so the text box is found whatever suffix follows
                // 'googleMapSearchText_' in its id.
                IWebElement searchTextBox = waitableDriver.GetElementByCssSelector("input[id^='googleMapSearchText_']");
                FrameworkUnitTestAssertion.AssertNotNull(searchTextBox, "Fail : Text Box to enter input does not present on the Google Map search");

                searchTextBox.Click();
                searchTextBox.SendKeys("India");

                IWebElement searchButton = waitableDriver.GetElementByCssSelector("button[id^='googleMapSearchButton_']");
                FrameworkUnitTestAssertion.AssertNotNull(searchButton, "Fail : 'Search' button not found on the Google Map Search silver part section");
                searchButton.Click();

                // This is read after the click, but WebDriver does not move focus to a window the
                // page opens, so it is still the test page's handle.
                string defaultwindow = driver.CurrentWindowHandle;
                string newWindow = null;

                //Wait until second window is available
                var _wait = new WebDriverWait(driver, new TimeSpan(0, 0, 5));
                // Until polls the condition and throws WebDriverTimeoutException after 5 seconds;
                // requiring exactly two handles also fails the test if any extra window is open.
                _wait.Until(d => driver.WindowHandles.Count == 2);
                                
                ReadOnlyCollection<string> handles = driver.WindowHandles;

                //handling the window
                foreach(string handle in handles)
                {
                    // With exactly two handles, the loop leaves newWindow as the one handle that
                    // differs from the test page.
                    if (handle != defaultwindow)
                    {
                        newWindow = handle;
                    }
                }
                driver.SwitchTo().Window(newWindow);
                // string.Contains is case-sensitive, so "India" must appear with that casing in
                // the new window's URL.
                FrameworkUnitTestAssertion.Assert(driver.Url.Contains("India"), $"Expected URL doesn't match with the URL of the New Opened Window." +
                                $"Expected is that 'www.google.com/maps/place/India' must present in '{driver.Url}'");

                //Close and back to all window
                driver.Close();
                // driver.Close closes only the current window; without this switch, later commands
                // on the driver would target the closed window.
                driver.SwitchTo().Window(defaultwindow);
                assertionHolder.Assert();
            });

        }
    }
 }
