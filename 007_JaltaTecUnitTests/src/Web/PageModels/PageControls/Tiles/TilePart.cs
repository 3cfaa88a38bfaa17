/*
 * Models a single tile part. It finds the .tile-part element inside the part's layout and, once
 * SetTileType is called, wraps it in a TileControl that holds the typed provider. SetTileType
 * returns this part, so a test can chain into TileControl right away.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.UI;
using System.Data.Odbc;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Tiles
{
    public class TilePart : BaseSilverPart
    {
        private IWebElement tilePart = null;
        private IWebElement tileHolder = null;
        public TileControl TileControl = null;

        public TilePart(BasePage page, string componentId) : base(page, componentId)
        {
            tilePart = WaitableDriver.GetElementByCssSelector(SilverPartLayoutElement, ".tile-part", false);
            tileHolder = WaitableDriver.GetElementByCssSelector(SilverPartLayoutElement, ".tile-holder:visible", false);
        }

        public TilePart SetTileType(TileType tileType)
        {
            // Each call makes a fresh TileControl, replacing the previous one and its provider.
            TileControl = new TileControl(tilePart, _driver);
            TileControl.SetTileType(tileType);
            return this;
        }
    }
}
