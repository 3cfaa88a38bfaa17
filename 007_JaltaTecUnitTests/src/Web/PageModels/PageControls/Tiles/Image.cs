/*
 * Wraps a tile element together with the first img found under it at construction. The img drives
 * the size, source and alignment reads, while the tile element drives the fit check.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using System.Drawing;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Tiles
{
    public class Image
    {
        private IWebElement imageElement = null;
        private IWebElement imageParent = null;

        public Image(IWebElement tilePart)
        {
            imageParent = tilePart;
            imageElement = tilePart.FindElementSafe(By.TagName("img"));
        }

        public Size Size => imageElement.Size;

        public bool HasImage(string source, bool relative = true) => imageElement.HasSource(source, relative);

        public bool IsImageFitToTile(string src)
        {
            // Either condition is enough. The check passes when the tile's background image
            // contains src, or when the background is stretched to exactly "100% 100%", even if
            // src is absent.
            return imageParent.GetCssValue("background-image").Contains(src) || imageParent.GetCssValue("background-size").Equals("100% 100%");
        }

        /// <summary>
        /// Alignment is read from the flex properties of the img's nearest div ancestor. The result
        /// is null when FindParent finds none.
        /// </summary>
        public string VerticalAlignment => imageElement.FindParent("div")?.GetCssValue("align-items");

        public string HorizontalAlignment => imageElement.FindParent("div")?.GetCssValue("justify-content");
    }
}
