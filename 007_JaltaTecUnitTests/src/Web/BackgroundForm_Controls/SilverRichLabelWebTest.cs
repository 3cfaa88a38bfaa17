/*
 * Drives a logged-in browser session that opens a flow in the designer, runs it, and checks the
 * font styling shown by the rich label on the resulting form. The fixture setup first checks the
 * Selenium configuration. The test then goes through the folder tree, the designer element and the
 * Run Flow action. It ends by reading computed CSS values from the first two spans inside the
 * label: colour and font family on the first, and underline, italic and bold on the second.
 */
namespace JaltaTec.UnitTests.Web.BackgroundForm_Controls
{
    using System;

    using TorveNor.Utilities.FrameworkUnitTests;

    using NUnit.Framework;

    using OpenQA.Selenium;
    using OpenQA.Selenium.Remote;
    using OpenQA.Selenium.Support.UI;

    using JaltaTec.UnitTests.Web.Extenders;

    /// <summary>
    /// The silver rich label web test.
    /// </summary>
    [TestFixture]
    class SilverRichLabelWebTest
    {
       /// <summary>
        /// The init.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once for the fixture, before RichLabelTest starts driving the browser.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// The rich label test.
        /// </summary>
        [Test]
        public void RichLabelTest()
        {
            /*1.Set rich text string for label.
                      2.Apply font style to rich text word.*/

            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
                // One wait object is created here and passed to every element lookup below, rather
                // than one per step.
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Navigate to Background Form Controls Sub-Folder, and click on the flow to be tested.
                var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                // The chained calls name the folder path in order, ending with a Click on the flow
                // entry; Execute closes the chain.
                folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();

                // The id^= selector matches on an id prefix, so any text after 'DesignerContainer'
                // in the id is accepted; finding it confirms the designer rendered before it is
                // searched.
                var designerContainer = wait.GetElementByCssSelector("div[id^='DesignerContainer']");
                FrameworkUnitTestAssertion.AssertNotNull(
                    designerContainer,
                    "Designer Container on 'Unit Tests' Designer Folder not found");

                // Selects the flow in the designer so that the Run Flow action looked up next
                // applies to it.
                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "SilverRichLabelFlow");

                // Run the flow
                var executeFlow = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                executeFlow.Click();

                // Waits until the Background Form is loaded on the page.
                var richLabel = wait.GetElementByCssSelector("div[id^=SilverRichLabel_]");
                FrameworkUnitTestAssertion.AssertNotNull(richLabel, "Unable to find RichLabel on the form after running 'SilverRichLabelFlow'.");

                // Queries through jQuery inside the page instead of FindElement; the lambda yields
                // null when the driver cannot run script, and index [0] on an empty match comes
                // back as null while no span exists yet.
                var spans1 = wait.UntilWithoutTimeout(
                driverWebElement =>
                {
                var driver2 = driverWebElement as IJavaScriptExecutor;
                return driver2 != null ? (IWebElement)driver2.ExecuteScript("return $('div[id^=SilverRichLabel_] span')[0]") : null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(spans1, "Unable to find span containing font style.");
                // Compared as an exact rgba string, so the check depends on the browser reporting
                // the computed colour in rgba form with alpha 1.
                string color = spans1.GetCssValue("color");
                FrameworkUnitTestAssertion.Assert(
                    color == "rgba(165, 42, 42, 1)",
                    $"color is not applied correctly.Expected:'rgba(165, 42, 42, 1)' but Getting:{color}");

                // Contains is used because the computed font-family can be a quoted list that
                // includes fallback fonts.
                string fontFamily = spans1.GetCssValue("font-family");
                FrameworkUnitTestAssertion.Assert(
                    fontFamily.Contains("Comic Sans MS"),
                    $"Font Family is not applied correctly.Expected:'Comic Sans MS',Getting:{fontFamily}");

                // Index [1] takes the second span, so the order of spans inside the label decides
                // which assertions apply to which styled word.
                var spans2 = wait.UntilWithoutTimeout(
                driverWebElement =>
                {
                var driver2 = driverWebElement as IJavaScriptExecutor;
                return driver2 != null ? (IWebElement)driver2.ExecuteScript("return $('div[id^=SilverRichLabel_] span')[1]") : null;
                });
                // Contains allows for a computed value that also lists decoration style and
                // colour, such as 'underline solid rgb(...)'.
                string textDecoration = spans2.GetCssValue("text-decoration");
                FrameworkUnitTestAssertion.Assert(
                    textDecoration.Contains("underline"),
                    $"Text-Decoration is not applied correctly.Expected:'underline',Getting:{textDecoration}");

                string fontStyle = spans2.GetCssValue("font-style");
                FrameworkUnitTestAssertion.Assert(
                    fontStyle == "italic",
                    $"font-style is not applied correctly.Expected:'italic',Getting:{fontStyle}");

                // Accepts both the keyword and its numeric form, because browsers report computed
                // font-weight as a number, with 700 meaning bold.
                string fontWeight = spans2.GetCssValue("font-weight");
                FrameworkUnitTestAssertion.Assert(
                    fontWeight == "bold" || fontWeight == "700",
                    $"font-weight is not applied correctly.Expected:'bold',Getting:{fontWeight}");
            });
        }
    }
}
