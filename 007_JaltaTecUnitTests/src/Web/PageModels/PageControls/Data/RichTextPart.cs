/*
 * Exposes a rich-text part's text and styles, caching the child-holder container once at
 * construction.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Data
{
    public class RichTextPart:BaseSilverPart
    {
        IWebElement textContainer;
        public RichTextPart(BasePage page, string componentId)
            : base(page,componentId)
        {
            this.textContainer = this.SilverPartLayoutElement.FindElementSafe(By.ClassName("child-holder"));
        }

        public string Text
        {
            get
            {
                // Reads the text live from the cached container, so text changes show up, but a
                // replaced container is not re-found.
                return this.textContainer.Text;
            }
        }

        public override void AssertCssStyle(string css, string cssValue, string message)
        {
            // The CSS is checked on a div found inside the container, not on the container itself.
            this.AssertCssValue(this.textContainer.FindElementSafe(By.CssSelector("div")), css, cssValue, message);
        }
    }
}
