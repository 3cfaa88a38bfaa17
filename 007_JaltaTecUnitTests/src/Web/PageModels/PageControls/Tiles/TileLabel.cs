/*
 * Models a label tile. The first span in the tile supplies its text and Style. The flex
 * align-items and justify-content of the span's nearest div ancestor give the vertical and
 * horizontal alignment, or null when there is no such ancestor.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Tiles
{
    public class TileLabel : TileProvider
    {
        public Style Style { get; private set; }

        private IWebElement tileLabel = null;

        public TileLabel(IWebElement tilePart, BasePage page) : base(tilePart, page)
        {
            tileLabel = tileMainPart.FindElementSafe(By.TagName("span"));
            Style = new Style(tileLabel);
        }

        public string Text => tileLabel.Text;

        public string VerticalAlignment => tileLabel.FindParent("div")?.GetCssValue("align-items");

        public string HorizontalAlignment => tileLabel.FindParent("div")?.GetCssValue("justify-content");
    }
}
