/*
 * Base class for every tile type. It keeps the tile's root element and builds the title and image
 * models lazily on first access, caching them for later reads. It is constructed over the owning
 * page, which gives it and its subclasses AssertCssValue for the background check.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Internal;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Tiles
{
    public abstract class TileProvider : BasePage
    {
        protected IWebElement tileMainPart = null;
        private Title title = null;
        private Image image = null;

        public TileProvider(IWebElement tilePart, BasePage page) : base(page) => tileMainPart = tilePart;

        public Title TileTitle
        {
            get
            {
                if (title == null)
                {
                    // Unlike the other tile lookups this uses FindElement, so a tile without a
                    // tileTitle element throws NoSuchElementException on first access.
                    title = new Title(tileMainPart.FindElement(By.ClassName("tileTitle")));
                }
                return title;
            }
        }

        public Image Image
        {
            get
            {
                if (image == null)
                {
                    image = new Image(tileMainPart);
                }
                return image;
            }
        }

        public void AssertBackgroundColor(string color) => AssertCssValue(tileMainPart, "background-color", color, "Tile background color does not matched");
    }
}
