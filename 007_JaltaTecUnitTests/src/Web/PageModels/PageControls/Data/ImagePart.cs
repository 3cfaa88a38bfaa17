/*
 * Checks an image part's picture by its source and CSS, locating the container once at
 * construction by an id that contains ImagePartControl_.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Data
{
    public class ImagePart:BaseSilverPart
    {
        IWebElement imageContainer = null;
        public ImagePart(BasePage page, string componentId): base(page, componentId)
        {
            this.imageContainer = this.FindElementByCss(SilverPartLayoutElement, "[id*='ImagePartControl_']",true);
        }

        /// <summary>
        /// Found again on every access, so source and style checks read the current img.
        /// </summary>
        IWebElement ImageElement { get { return imageContainer.FindElementSafe(By.TagName("img")); } }

        public bool HasImage(string source, bool relative = true)
        {
            return this.ImageElement.HasSource(source, relative);
        }

        /// <summary>
        /// The CSS is asserted on the img itself rather than on the part's layout element.
        /// </summary>
        public override void AssertCssStyle(string css, string cssValue, string message)
        {
            this.AssertCssValue(ImageElement, css, cssValue, message);
        }
    }
}
