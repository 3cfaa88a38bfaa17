/*
 * Runs a Selenium browser test of a wizard panel placed on a page. The fixture first checks once
 * that Selenium is configured, and then the test logs a user in through WebTestRunner and sets up
 * the test page. On that page it checks the panel's pixel size, its background gradient's start
 * colour and its stroke colour, and that a time zone drop-down can be found.
 */
namespace JaltaTec.UnitTests.Web.Containers
{
    using System;
    using TorveNor.Utilities.FrameworkUnitTests;
    using NUnit.Framework;
    using OpenQA.Selenium;
    using OpenQA.Selenium.Remote;
    using OpenQA.Selenium.Support.UI;
    using JaltaTec.UnitTests.Web;
    using JaltaTec.UnitTests.Web.Extenders;
    using JaltaTec.UnitTests.Web.PageModels;

    [FrameworkUnitTestCategory("Page Controls", "Page Layouts")]
    [TestFixture]

    public class WizardPanelOnPageWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        [Test]
        public void SimpleWizardPanelOnPageTest()
        {

            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // Element lookups below go through this wait, so each one can take up to 60
                // seconds before failing.
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                GoToPage(wait, driver);

                IWebElement wizardPanel = wait.GetElementById("0bd194cc-45a4-4164-9c32-2662022c7fb7");

                FrameworkUnitTestAssertion.AssertNotNull(wizardPanel, "Unable to find wizard panel on page.");

                int actualHeight = wizardPanel.Size.Height;

                // The size check uses exact equality, so a panel that is 201 pixels high fails
                // just as a missing height would.
                FrameworkUnitTestAssertion.Assert(
                    actualHeight.Equals(200),
                    $"Fail : Expected height of wizard panel is '200' and actual is '{actualHeight}'");

                int actualWidth = wizardPanel.Size.Width;

                FrameworkUnitTestAssertion.Assert(
                    actualWidth.Equals(500),
                    $"Fail : Expected width of wizard panel is '500' and actual is '{actualWidth}'");

                // The selector is scoped to the panel element, and the gradient stop it returns is
                // read as the start colour.
                var backgroundGradient = wait.GetElementByCssSelector(wizardPanel, "svg stop");
                var startColor = backgroundGradient.GetCssValue("stop-color");

                // The helper only returns a bool, so the assertion after it supplies the failure
                // message.
                bool colorResult = WebElementHelper.AssertColorOfElement(startColor, "rgb(64, 175, 255)");

                FrameworkUnitTestAssertion.Assert(
                    colorResult,
                    $"Expected background-color of wizard panel is 'rgb(64, 175, 255)' and actual is '{startColor}'");

                var wizardStroke = wait.GetElementByCssSelector(wizardPanel, "svg g path.path");
                var strokeColor = wizardStroke.GetCssValue("stroke");

                // colorResult is reused here and asserted before it could be overwritten again.
                colorResult = WebElementHelper.AssertColorOfElement(strokeColor, "rgb(128, 0, 0)");

                FrameworkUnitTestAssertion.Assert(
                    colorResult,
                    $"Fail : Expected stroke color of wizard panel is 'rgb(128, 0, 0)' and actual is '{strokeColor}'");

                // This lookup is by id on the whole page and is not scoped to wizardPanel.
                IWebElement timeZoneDropDownElement =  wait.GetElementById("da3fc05a-720c-4294-a443-c9ac3884348f");

                FrameworkUnitTestAssertion.AssertNotNull(timeZoneDropDownElement, "Unable to find user time zone inside wizard panel.");
            });
        }

        /// <summary>
        /// This is called before any lookup, so elements are searched for on the page set up here.
        /// </summary>
        private void GoToPage(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            var page = new HomePage(driver, "749c229a-02f7-11e5-937e-902b34b3ba26", "WizardPanelOnPageTest");
        }
    }
}
