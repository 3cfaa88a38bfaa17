/*
 * A tile provider that adds nothing to the base title, image and background color checks.
 */
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Tiles
{
    public class NormalTile : TileProvider
    {
        public NormalTile(IWebElement tilePart, BasePage page) : base(tilePart, page) { }
    }
}
