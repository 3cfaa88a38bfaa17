/*
 * Models a tile whose body is HTML text. It takes the first paragraph in the tile and checks
 * inline formatting with XPath scoped to that paragraph. Each Has check looks for a span whose
 * style attribute contains one declaration, either as an ancestor of an element whose text equals
 * the value, or as the span holding that text directly. The check returns whether any element
 * matched.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Tiles
{
    public class TileHTMLText : TileProvider
    {
        private IWebElement htmlElement = null;

        public TileHTMLText(IWebElement tilePart, BasePage page) : base(tilePart, page)
        {
            htmlElement = tileMainPart.FindElementSafe(By.TagName("p"));
        }
        
        public string Text => htmlElement.Text;

        public bool HasBold(string textValue)
        {
            // The text is inserted into the XPath as is, so a value containing a single quote
            // produces an invalid expression. The branch after the pipe begins with .//, so it
            // searches only within this paragraph.
            var element = htmlElement.FindElementSafe(By.XPath($".//*[text()='{textValue}']/ancestor::span[contains(@style,'font-weight:bold')]| .//span[contains(@style,'font-weight:bold')][text()='{textValue}']"));
            // A null result from FindElementSafe is taken as "not found", so a missing style gives
            // false rather than an exception.
            return element != null;
        }

        public bool HasUnderline(string textValue)
        {
            // The style is matched as literal text, so a span styled "text-decoration: underline",
            // with a space after the colon, is not found.
            var element = htmlElement.FindElementSafe(By.XPath($".//*[text()='{textValue}']/ancestor::span[contains(@style,'text-decoration:underline')]| .//span[contains(@style,'text-decoration:underline')][text()='{textValue}']"));
            return element != null;
        }

        public bool HasItalic(string textValue)
        {
            // text() must equal the whole text node, so "Hello" does not match a node that reads
            // "Hello world".
            var element = htmlElement.FindElementSafe(By.XPath($".//*[text()='{textValue}']/ancestor::span[contains(@style,'font-style:italic')]| .//span[contains(@style,'font-style:italic')][text()='{textValue}']"));
            return element != null;
        }

        public bool HasColor(string textValue, string colorValue)
        {
            // colorValue is inserted as written, so "red" matches a span styled color:red but not
            // one styled with the same color in hex or rgb form.
            var element = htmlElement.FindElementSafe(By.XPath($".//*[text()='{textValue}']/ancestor::span[contains(@style,'color:{colorValue}')]| .//span[contains(@style,'color:{colorValue}')][text()='{textValue}']"));
            return element != null;
        }

    }
}
