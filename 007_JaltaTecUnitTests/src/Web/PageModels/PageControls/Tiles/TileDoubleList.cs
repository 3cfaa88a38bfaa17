/*
 * Models a double-list tile. It exposes only the list under the tileList class, reusing the List
 * model from the single-list tile.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Tiles
{
    public class TileDoubleList : TileProvider
    {
        public List List { get; private set; }

        private IWebElement tilePart = null;

        public TileDoubleList (IWebElement tilePart, BasePage page) : base(tilePart, page)
        {
            this.List = new List(tileMainPart.FindElementSafe(By.ClassName("tileList")));
        }
    }
}
