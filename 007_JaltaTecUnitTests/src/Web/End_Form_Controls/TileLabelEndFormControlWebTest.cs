/*
 * Logs in as admin, finds a designer flow by name, runs it and checks the tile label on the form
 * that appears. It checks the label's text, box size, font size, family and colour, and whether
 * the text sits at the top and left edges of its container. Presence checks assert at once and
 * stop the test. The style checks are wrapped in holder.Execute, and holder.Assert is called once
 * at the end. CheckTileLabel, CheckFormatOfText and CheckAlignment each find their elements again
 * before they read them.
 */
using NUnit.Framework;
using System;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor;

namespace JaltaTec.UnitTests.Web.End_Form_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "End Form Controls")]
    [TestFixture]
    public class TileLabelEndFormControlWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void TileLabelControlWebTest()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                // Element lookups through this wait are given up to sixty seconds.
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // Receives the style assertions through Execute; holder.Assert is called on it
                // once, after every check has run.
                ExceptionHolder holder = new ExceptionHolder();
                HomePage portalPage = new HomePage(driver, "ed54ce76-078b-11e6-8063-902b34b80ee3", "List");
                // Finds the flow named TileLabelEndFormControlFlow in the designer and clicks it,
                // so its Run Flow action can be found.
                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "TileLabelEndFormControlFlow");
                IWebElement runFlowElement = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                runFlowElement.Click();

                // :visible and :contains are jQuery selector extensions, not standard CSS.
                IWebElement formElement = wait.GetElementByCssSelector("div.form-surface-view:visible", assertNotNull: false);
                FrameworkUnitTestAssertion.AssertNotNull(formElement, "Fail : Form is not loaded.");

                IWebElement tilelabelEForm = wait.GetElementByCssSelector("section.SilverTileLabel-1", assertNotNull: false);
                FrameworkUnitTestAssertion.AssertNotNull(tilelabelEForm, $"Fail : 'Tilelabel' not found on the form");

                IWebElement textElement = wait.GetElementByCssSelector("section.SilverTileLabel-1 .labelSpan", assertNotNull: false);
                string textValue = textElement.Text;
                // Compared exactly and case-sensitively; CheckFormatOfText later relies on this
                // same text to find the label.
                FrameworkUnitTestAssertion.Assert(textValue.Equals("Test Tile Label"), $"Fail : Value given as Text on the Tile Source Return Flow does not match with the value displayed on the Tile Label. Expected 'Test Tile Label' but Getting '{textValue}'.");

                // GetCssValue returns the computed style, such as "250px", so the box size is
                // compared as text.
                string height = CheckTileLabel(wait, "section.SilverTileLabel-1", "'Tilelabel' not found on the form").GetCssValue("height");
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(height == "250px", $"Fail : Tile Label height does not match. Expected : '250px' but Getting : {height}."));
                string width = CheckTileLabel(wait, "section.SilverTileLabel-1", "Tilelabel' not found on the form").GetCssValue("width");
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(width == "400px", $"Fail : Tile Label width does not match. Expected : '400px' but Getting : {width}."));

                // A font-family reported as "Comic Sans MS" in quotes still passes the next check,
                // because CheckFormatOfText also accepts a case-insensitive substring match.
                CheckFormatOfText(wait, "font-size", "20px", "Font size of the text value", holder);
                CheckFormatOfText(wait, "font-family", "Comic Sans MS", "Font family of the text value", holder);
                // The computed colour is reported in rgba form, so the expected value is written
                // that way.
                CheckFormatOfText(wait, "color", "rgba(112, 48, 160, 1)", "Font color of the text value", holder);
                // The two calls compare the text and container offsets on top and on left.
                CheckAlignment(driver,"top", "Vertical", holder);
                CheckAlignment(driver,"left","Horizontal", holder);

                // The style checks above are wrapped in holder.Execute; this single call comes
                // after all of them.
                holder.Assert();
            }, null, true, null, "admin@company.example", "<admin-password>");
        }

        /// <summary>
        /// A null selector is turned into an empty string before the lookup; a missing element
        /// fails here with the given message.
        /// </summary>
        private IWebElement CheckTileLabel(WebDriverWait waitableDriver, string tileLabelSelector, string assertionMessage)
        {
            IWebElement tilelabel = waitableDriver.GetElementByCssSelector(tileLabelSelector ?? "", assertNotNull: false);
            FrameworkUnitTestAssertion.AssertNotNull(tilelabel, $"Fail : {assertionMessage}");
            return tilelabel;
        }

        /// <summary>
        /// Checks one computed style of the label text. For example, with font-size, an actual
        /// "20px" equals the expected "20px" and passes.
        /// </summary>
        private void CheckFormatOfText(WebDriverWait waitableDriver, string cssValueOfControl ,string expectedFormat, string assertionMessage, ExceptionHolder exceptions)
        {
            IWebElement tilelabelText = waitableDriver.GetElementByCssSelector("section.SilverTileLabel-1 .labelSpan:contains('Test Tile Label')", assertNotNull: false);
            FrameworkUnitTestAssertion.AssertNotNull(tilelabelText, $"Fail : Value given as Text on the Tile Source Return Flow does not match with the value displayed on the Tile Label.");
            string actualFormat = tilelabelText.GetCssValue(cssValueOfControl ?? "");
            // Passes on an exact match or when the expected text appears anywhere in the actual
            // value, ignoring case.
            exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(actualFormat == expectedFormat || actualFormat.IndexOf(expectedFormat, StringComparison.OrdinalIgnoreCase) != -1, $"Fail : {assertionMessage} does not match. Expected : {expectedFormat} but getting : {actualFormat}"));
        }

        /// <summary>
        /// position is inserted into the script as a property of the jQuery offset() result, so it
        /// must be top or left.
        /// </summary>
        private void CheckAlignment(RemoteWebDriver driver,string position, string alignmentPosition, ExceptionHolder exceptions)
        {
            // The same element id is used in both scripts, once for the container and once for the
            // labelSpan inside it that holds the test text.
            object tileLabelposition = driver.ExecuteScript($"return $(\"#45a48941-fee9-44ee-96d3-45e6fcb8a8f2\").offset().{position}");
            object textLabelPosition = driver.ExecuteScript($"return $(\"#45a48941-fee9-44ee-96d3-45e6fcb8a8f2 span.labelSpan:contains('Test Tile Label')\").offset().{position}");
            // Offsets are converted to Int32 before comparing, so 100 and 100.4 both become 100
            // and count as aligned.
            exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(Convert.ToInt32(tileLabelposition) == Convert.ToInt32(textLabelPosition), $"Fail : Expected: {alignmentPosition} alignment given to Text with respect to the Tile Label conatiner does not match. Expected Text alignment position as '{position}'. Getting : Text position '{textLabelPosition}' and Tile Label '{tileLabelposition}'."));
        }
    }
}
