/*
 * Wraps one tile element and turns it into a typed tile provider chosen by TileType. SetTileType
 * builds the matching provider, passing this control as its page, and stores it. The typed
 * properties cast that stored provider, so they return null until SetTileType has been called with
 * the matching type. Click acts on the raw tile element and does not depend on the provider.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Tiles
{
    public class TileControl : BasePage
    {
        private IWebElement tilePart;
        private TileType tileType;

        private TileProvider CurrentTileProvider = null;

        public TileControl(IWebElement tilePart, RemoteWebDriver driver) : base(driver) => this.tilePart = tilePart;

        public TileProvider SetTileType(TileType tileType)
        {
            switch (tileType)
            {
                case TileType.NormalTile: return CurrentTileProvider = new NormalTile(tilePart, this);
                case TileType.TileCounter: return CurrentTileProvider = new TileCounter(tilePart, this);
                case TileType.TileList: return CurrentTileProvider = new TileList(tilePart, this);
                case TileType.TileDoubleList: return CurrentTileProvider = new TileDoubleList(tilePart, this);
                case TileType.TileHTMLText: return CurrentTileProvider = new TileHTMLText(tilePart, this);
                case TileType.TileLabel: return CurrentTileProvider = new TileLabel(tilePart, this);
                // A type with no case leaves the previous provider in place and returns it, which
                // is null if none has been set yet.
                default: return CurrentTileProvider;
            }
        }

        /// <summary>
        /// Each accessor uses an as-cast, so reading TileList after setting TileCounter gives null
        /// rather than throwing.
        /// </summary>
        public NormalTile NormalTile => CurrentTileProvider as NormalTile;

        public TileCounter TileCounter => CurrentTileProvider as TileCounter;

        public TileList TileList => CurrentTileProvider as TileList;

        public TileDoubleList TileDoubleList => CurrentTileProvider as TileDoubleList;

        public TileHTMLText TileHTMLText => CurrentTileProvider as TileHTMLText;

        public TileLabel TileLabel => CurrentTileProvider as TileLabel;

        public void Click() => tilePart.Click();
    }
}
