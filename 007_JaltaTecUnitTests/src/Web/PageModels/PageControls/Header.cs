/*
 * Reads a page's header bar from a given layout element. The header and its "header h3" title are
 * looked up once in the constructor and kept, so later changes to the page are not seen by this
 * object. Title and IsTitleBarHidden are built to cope with elements that were not found.
 * AssertTitleBarStyle checks the title's font family, size, line height and weight against fixed
 * values chosen by the style.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls
{
    /// <summary>
    /// Object to hold header belongs to a page.
    /// </summary>
    public class Header : BasePage
    {
        IWebElement header = null;
        IWebElement headerTitle = null;
        public Header(RemoteWebDriver driver, IWebElement controlLayoutElement) : base(driver)
        {
            // A header that is not found leaves this field null, which IsTitleBarHidden reads as a
            // hidden bar; a missing title makes Title return null.
            header = controlLayoutElement.FindElementSafe(By.TagName("header"));
            headerTitle = controlLayoutElement.FindElementSafe(By.CssSelector("header h3"));
        }

        /// <summary>
        /// Returns the tile shown in Header bar.
        /// </summary>
        public string Title { get { return headerTitle?.Text; } }

        public bool IsTitleBarHidden { get { return header == null; } }

        public bool IsTitleBarSmall { get { return header.HasClass("Headerheightsmall"); } }

        public void AssertTitleBarStyle(TitleBarStyle titleBarStyle)
        {
            // Active expects 12px, 19px and weight 700; every other TitleBarStyle value expects
            // 16px, 28px and 600. The "Nunito" family check below is the same for both.
            string expectedFontSize = titleBarStyle == TitleBarStyle.Active ? "12px" : "16px";
            string expectedLineHeight = titleBarStyle == TitleBarStyle.Active ? "19px" : "28px";
            string expectedFontWeight = titleBarStyle == TitleBarStyle.Active ? "700" : "600";

            FrameworkUnitTestAssertion.Assert(HasFontFamily(headerTitle, "Nunito"), "Fail: Correct font family is not applied on header title for "+titleBarStyle.ToString()+" Titlebar Length Size.");
            AssertCssValue(headerTitle, "font-size", expectedFontSize, "Fail: Correct font size is not applied on header title for " + titleBarStyle.ToString() + " Titlebar Length Size.");
            AssertCssValue(headerTitle, "line-height", expectedLineHeight, "Fail: Correct line height is not applied on header title for " + titleBarStyle.ToString() + " Titlebar Length Size.");
            AssertCssValue(headerTitle, "font-weight", expectedFontWeight, "Fail: Correct font weight is not applied on header title for " + titleBarStyle.ToString() + " Titlebar Length Size.");

        }
    }
}
