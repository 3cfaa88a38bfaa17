/*
 * Models a counter tile with two styled cells: the first td under tileCounter and the first td
 * under tileContent. Counter and Content inherit the font and color checks from Style and add the
 * cell text.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Tiles
{
    public class TileCounter : TileProvider
    {
        public Counter Counter { get; private set; }

        public Content Content { get; private set; }

        public TileCounter(IWebElement tilePart, BasePage page) : base(tilePart, page)
        {
            // Both cells are located once, here, so the tile's markup must already be present when
            // the provider is built.
            this.Counter = new Counter(tileMainPart.FindElementSafe(By.ClassName("tileCounter")));
            this.Content = new Content(tileMainPart.FindElementSafe(By.ClassName("tileContent")));
        }
    }

    public class Counter : Style
    {
        public Counter(IWebElement tileCounter) : base(tileCounter.FindElementSafe(By.TagName("td"))) { }

        public string Text => tileElement.Text;
    }

    public class Content : Style
    {
        public Content(IWebElement tileContent) : base(tileContent.FindElementSafe(By.TagName("td"))) { }

        public string Text => tileElement.Text;
    }
}
