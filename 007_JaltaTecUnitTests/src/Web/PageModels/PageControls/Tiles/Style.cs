/*
 * Reads the font size, font family and alignment from one tile text element and asserts its color.
 * The tile models reuse it by passing in the element they located.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.Utils;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Internal;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Tiles
{
    public class Style
    {
        protected IWebElement tileElement = null;

        public Style(IWebElement element) => tileElement = element;

        public string Size => tileElement?.GetCssValue("font-size");

        public string FontFamily => tileElement?.GetCssValue("font-family");

        /// <summary>
        /// Alignment is the text-align value of the enclosing table row, not of the element itself.
        /// </summary>
        public string Alignment => tileElement.FindParent("tr")?.GetCssValue("text-align");

        public void AssertColor(string color)
        {
            // The driver comes from the element itself through IWrapsDriver, so Style needs no
            // page reference. The comparison is ordinal and exact, so "rgb(0, 0, 0)" does not
            // match "rgba(0, 0, 0, 1)".
            var driver = (tileElement as IWrapsDriver).WrappedDriver as RemoteWebDriver;
            var cssColor = CssHelper.GetCssValue(driver, tileElement, "color");
            if (!string.Equals(cssColor, color))
            {
                throw new FrameworkAssertion("Message: " + "Color value does not matched, Expected color Value '" + color + "', Found color Value: '" + cssColor + "'");
            }
        }
    }
}
