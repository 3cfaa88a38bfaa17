/*
 * Reads a display-HTML part in one of its render modes. The DisplayType property decides which
 * element is inspected; it defaults to Dialog and has to be set before the query methods are
 * called.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Data
{
    public class DisplayHTMLSilverpart:BaseSilverPart
    {
        public DisplayType DisplayType { get; set; } = DisplayType.Dialog;
        public DisplayHTMLSilverpart(BasePage page, string componentId)
            : base(page, componentId)
        {
        }

        IWebElement DisplayMode()
        {
            // Resolved again on every call. Dialog targets the hyperlink button, Inline targets
            // the iframe, and any other value targets the element with class display-html-inline.
            switch(DisplayType)
            {
                case DisplayType.Dialog:
                   return  SilverPartLayoutElement.FindElement(By.CssSelector(".SilverHyperlinkButton.display-html-dialog"));
                case DisplayType.Inline:
                     return SilverPartLayoutElement.FindElement(By.TagName("iframe"));
                default:
                    return SilverPartLayoutElement.FindElement(By.ClassName("display-html-inline"));
            }
        }

        public bool HasSource(string src)
        {
            return DisplayMode().HasSource(src, false);
        }

        public void OpenURL()
        {
            DisplayMode().Click();
        }

        public bool IsTitleMatch(string expectedTitle)
        {
            var title = DisplayMode().FindElementSafe(By.TagName("title"));
            // If there is no title element, titleText is null, so the match succeeds only when
            // expectedTitle is also null.
            var titleText = title != null ? title.GetAttribute("innerHTML").Trim() : null; 
            return titleText == expectedTitle;
        }
    }
}
