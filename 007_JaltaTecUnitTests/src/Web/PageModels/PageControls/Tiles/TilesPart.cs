/*
 * Models a part that holds several tiles. Tests call SetTileTypes with one type per tile in page
 * order; each index maps to a new TileControl over the matching .tile-part element, which is
 * collected in TileControls. Tiles can also be clicked by their data-bus-value attribute. The part
 * also reports the separator's width and color and the holder's orientation.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.Utils;
using OpenQA.Selenium;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Tiles
{
    public class TilesPart : BaseSilverPart 
    {
        public List<TileControl> TileControls = new List<TileControl>();
        private IWebElement tilesHolder = null;
        private IWebElement tileSeparator = null;
        public TilesPart(BasePage page, string componentId) : base(page, componentId)
        {
            tilesHolder = WaitableDriver.GetElementByCssSelector(SilverPartLayoutElement, ".tiles-holder .tile-part:visible", false);
            tileSeparator = SilverPartLayoutElement.FindElementSafe(By.ClassName("tp-sep"));
        }

        public string SeparatorWidth => tileSeparator?.GetCssValue("width");

        /// <summary>
        /// tilesHolder is the first visible tile rather than the holder itself, so the orientation
        /// is read from its .tiles-holder ancestor's class.
        /// </summary>
        public bool IsHorizontal => tilesHolder.FindParent(".tiles-holder").HasClass("horizontal-tiles-holder");

        public void SetTileTypes(params TileType[] tileTypes)
        {
            // TileControls is appended to and never cleared, so two calls with three types each
            // leave six controls, the second three built afresh for tiles 0 to 2.
            for (int i = 0; i < tileTypes.Length; i++)
            {
                var tileControl = GetTileByIndex(i);
                tileControl.SetTileType(tileTypes[i]);
                TileControls.Add(tileControl);
            }
        }

        private IWebElement GetTileByDataBusValue(string dataBusValue)
        {
            // The value goes inside single quotes in the attribute selector. A missing tile raises
            // a plain Exception instead of returning null.
            var tile = SilverPartLayoutElement.FindElementSafe(By.CssSelector($"[data-bus-value='{dataBusValue}']"));
            if (tile == null)
                throw new Exception("Specified Tile is not found");
            return tile;
        }

        public void ClickOnTile(string dataBusValue) => GetTileByDataBusValue(dataBusValue).SafeClick();

        private TileControl GetTileByIndex(int tileIndex)
        {
            var tiles = SilverPartLayoutElement.FindElementsSafe(By.ClassName("tile-part"));
            // The tiles are read again on every call. ElementAt throws ArgumentOutOfRangeException
            // when the index is past the last tile.
            var tile = tiles?.ElementAt(tileIndex);

            return new TileControl(tile, _driver);
        }

        public void AssertSepratorColor(string color) => AssertCssValue(tileSeparator, "background-color", color, "Separator color does not matched.");
    }
}
