/*
 * Verifies a current-time control on a fixed portal page. After login it opens the page by id and
 * finds the visible time element inside one component. It checks that the element's text is within
 * a small window of the test machine's clock. It also checks that the computed font size, colour,
 * weight, family and style, and the inline text decoration, match the configured formatting. Each
 * failed check stops the test through FrameworkUnitTestAssertion with a message showing the
 * expected and actual values.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Globalization;

namespace JaltaTec.UnitTests.Web.Page_Controls
{
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture()]
    public class TestCurrentTimeOnPage
    {
        [OneTimeSetUp]
        public void init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CurrentTimePageControlTest()
        {
            WebTestRunner.LoginUserAndRunTest(delegate (RemoteWebDriver driver)
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // The page and the control are addressed by fixed ids, so the test depends on that
                // page and component existing in the target system.
                HomePage currentTimePage = new HomePage(driver, "efed01ea-b460-11e5-892c-902b34cd2d01", "Current Time Page");

                IWebElement currentTimePageControl = waitableDriver.GetElementByCssSelector("[data-component-id='54f226a1-f1c5-4d4d-8e7c-661785dfb4e1'] .CurrentTime:visible");

                FrameworkUnitTestAssertion.AssertNotNull(currentTimePageControl, "Unable to find Current time control on the page.");

                var timeValue = currentTimePageControl.Text;
                // The local time is formatted and parsed again so that both values are plain times
                // of day on the current date, which lets their difference ignore the date.
                var currentTime = DateTime.Now.ToString("h:mm:ss tt");

                var actualTimeInSeconds = DateTime.Parse(currentTime, CultureInfo.InvariantCulture);
                var expectedTimeInSeconds = DateTime.Parse(timeValue, CultureInfo.InvariantCulture);

                TimeSpan timeDifference = actualTimeInSeconds.Subtract(expectedTimeInSeconds);

                // Only the hour and minute components are checked: the hour must be 0 and the
                // minutes at most 1. A clock at 10:05:30 against a page showing 10:04:10 gives
                // 00:01:20 and passes, while 10:07:00 against 10:04:10 gives 00:02:50 and fails.
                int hours = timeDifference.Hours;
                int minutes = timeDifference.Minutes;

                FrameworkUnitTestAssertion.Assert(hours == 0 && !(minutes > 1), string.Format("Time value does not matched on current time silverpart. Expected is '{0}' and actual is '{1}'.", currentTime, timeValue));

                string fontSize = currentTimePageControl.GetCssValue("font-size");
                FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(fontSize) && fontSize.Equals("26px"),
                    string.Format("Font size on current time control is not applied correctly. Expected : '26px' and getting : {0}", fontSize));

                string colorValue = currentTimePageControl.GetCssValue("color");
                bool colorComparision = WebElementHelper.AssertColorOfElement(colorValue, "rgb(255, 0, 0)");
                FrameworkUnitTestAssertion.Assert(colorComparision,
                    string.Format("Font Color on current time control is not applied correctly. Expected:'rgb(255, 0, 0)', but getting:{0}", colorValue));

                string fontWeight = currentTimePageControl.GetCssValue("font-weight");
                // Computed font-weight can come back as the keyword or as its numeric value, so
                // both bold and 700 are accepted.
                FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(fontWeight) && (fontWeight.Equals("bold") || fontWeight.Equals("700")),
                        string.Format("Font weight on current time control is not applied correctly. Expected : 'bold' and getting : {0}", fontWeight));

                string fontFamily = currentTimePageControl.GetCssValue("font-family");
                // font-family is a list of families, so the check only requires Arial to appear
                // somewhere in it, ignoring case.
                FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(fontFamily) && !(fontFamily.IndexOf("Arial", StringComparison.OrdinalIgnoreCase) == -1),
                        string.Format("Font family on current time control is not applied correctly. Expected : 'Arial' and getting : {0}", fontFamily));

                string fontStyle = currentTimePageControl.GetCssValue("font-style");
                FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(fontStyle) && fontStyle.Equals("italic"),
                        string.Format("Font style on current time control is not applied correctly. Expected : 'italic' and getting : {0}", fontStyle));

                // Text decoration is read through script from the inline style of the first
                // .CurrentTime element on the page, not from GetCssValue.
                string textDecoration = driver.ExecuteScript("return $(\".CurrentTime\")[0].style.textDecoration", currentTimePageControl) as string;
                FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(textDecoration) && textDecoration.Equals("underline"),
                    string.Format("Text Decoration on current time control is not applied correctly. Expected : 'underline' and getting : {0}", textDecoration));

            }, null, true);
        }
    }
}
