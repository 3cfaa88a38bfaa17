/*
 * Selenium test of browser Back and Forward navigation in the portal. After login, DoInitial opens
 * Unit Tests and then its subfolders 'Report Testing On Page' and 'Reports Testing' through the
 * folder tree, checking each designer view by folder id. Back must then show the first subfolder
 * and Forward the second, each once the loading overlay clears, with the same window title both
 * times.
 */
using NUnit.Framework;
using OpenQA.Selenium;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web
{
    [FrameworkUnitTestCategory("Portal", "Back and Forth Navigation Bar")]
    [TestFixture]
    public class PortalBackAndForthWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BrowserNavigationArrowTest()
        {
            // run test with admin user
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // DoInitial must run first: its two subfolder visits create the history entries
                // that Back and Forward move between.
                DoInitial(waitableDriver, driver);

                driver.Navigate().Back();
                // wait until loading overlay is removed
                WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

                //first breadcrum back to "Report Testing On Page"
                AssertBackAndForthNavigationData(waitableDriver, "653b471b-838c-11e5-b2dd-902b34b80ee3", "Report Testing On Page");

                // The same title string is expected on both the Back page and the Forward page.
                var expectedTitle = "Decisions Studio";
                var actualTitle = driver.Title;
                FrameworkUnitTestAssertion.Assert(expectedTitle == actualTitle, $"Fail: Browser window title does not matched. Expected is '{expectedTitle}' and actual is '{actualTitle}'.");

                driver.Navigate().Forward();
                // wait until loading overlay is removed
                WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

                //first breadcrum forward to "Reports Testing"
                AssertBackAndForthNavigationData(waitableDriver, "882d54e6-6f12-11e4-9010-bbe00278d969", "Reports Testing");

                actualTitle = driver.Title;
                FrameworkUnitTestAssertion.Assert(expectedTitle == actualTitle, $"Fail: Browser window title does not matched. Expected is '{expectedTitle}' and actual is '{actualTitle}'.");
            });
        }

        /// <summary>
        /// Looks up the element whose folderid attribute matches. folderName only appears in the
        /// failure message.
        /// </summary>
        private void AssertBackAndForthNavigationData(WebDriverWait waitableDriver, string folderid, string folderName)
        {
            IWebElement element = waitableDriver.GetElementByCssSelector($"[folderid='{folderid}']");
            FrameworkUnitTestAssertion.AssertNotNull(element, $"Fail : Unable to find '{folderName}' folder with designer view.");
        }

        private void DoInitial(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            FolderTreeCommandHandler fheader = new FolderTreeCommandHandler(driver);
            // The element returned here becomes the context for both later subfolder clicks, and
            // each of those chains starts with Clear().
            IWebElement unitTestsFolder = fheader.Click("Unit Tests").Execute();

            // wait until loading overlay is removed
            WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

            fheader.Clear().SetContext(unitTestsFolder).Click("Report Testing On Page").Execute();
            // wait until loading overlay is removed
            WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

            //first breadcrum added after click on "Report Testing On Page"
            AssertBackAndForthNavigationData(waitableDriver, "653b471b-838c-11e5-b2dd-902b34b80ee3", "Report Testing On Page");

            fheader.Clear().SetContext(unitTestsFolder).Click("Reports Testing").Execute();

            // wait until loading overlay is removed
            WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

            //second breadcrum added after click on "Reports Testing"
            AssertBackAndForthNavigationData(waitableDriver, "882d54e6-6f12-11e4-9010-bbe00278d969", "Reports Testing");
        }
    }
}
