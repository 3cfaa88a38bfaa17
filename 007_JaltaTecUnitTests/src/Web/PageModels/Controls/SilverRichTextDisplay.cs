using System;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    /// <summary>
    /// Page model for read-only rich text. The base for SilverRichLabel.
    /// </summary>
    public class SilverRichTextDisplay : BaseDataControl
    {
        private IWebElement richTextDisplay;

        public SilverRichTextDisplay(BasePage page) : base(page)
        {
        }

        public SilverRichTextDisplay(BasePage page, string componentId) : base(page, componentId)
        {
            // The display element is looked up once, when the control is built.
            richTextDisplay = ControlLayoutElement.FindElement(By.ClassName("SilverRichTextDisplay"));
        }

        public string Text
        {
            get { return richTextDisplay.Text; }
        }

        public bool HasScrollBar()
        {
            var overFlowValue = ControlLayoutElement.FindElementSafe(By.ClassName("SilverRichTextDisplay")).GetCssValue("overflow-y");
            // Only "auto" counts. Overflow set to "scroll" returns false.
            return overFlowValue == "auto";
        }
        /// <summary>
        /// The method keep checking till text matched
        /// </summary>
        /// <param name="expectedValue"></param>
        public void AssertUntilTextMatch(string expectedValue, string errorMessage, TimeSpan? wait = null)
        {
            WaitUntil(() => Text == expectedValue, wait);
            // Text is read again after the wait, so a timeout fails with the current text.
            FrameworkUnitTestAssertion.Assert(Text == expectedValue, "Error: " + errorMessage + " Expected: " + expectedValue + " and actual:" + Text);
        }

        /// <summary>
        /// The method Assert the image present on Rich Text Display control
        /// </summary>
        /// <param name="imagePath"></param>
        public void AssertImage(string imagePath)
        {
            // The path is inserted into XPath unquoted, so a value containing an apostrophe breaks
            // the query.
            IWebElement element = richTextDisplay.FindElementSafe(By.XPath(".//*[@src='" + imagePath + "']"));
            FrameworkUnitTestAssertion.AssertNotNull(element, "Error: '" + imagePath + "' image does not found on rich text display control.");
        }

        IWebElement GetAnchorTagByUrl(string linkUrl)
        {
            return richTextDisplay.FindElementSafe(By.XPath(".//*[@href='" + linkUrl + "']"));
        }

        /// <summary>
        /// The method Assert the link present on Rich Text Display control
        /// </summary>
        /// <param name="linkUrl"></param>
        public void AssertLink(string linkUrl)
        {
            FrameworkUnitTestAssertion.AssertNotNull(GetAnchorTagByUrl(linkUrl), "Error: '" + linkUrl + " link does not found on the rich text display control.'");
        }

        /// <summary>
        /// The method click on the link present on Rich Text Display control
        /// </summary>
        /// <param name="linkUrl"></param>
        public void ClickOnLink(string linkUrl)
        {
            // An unknown URL gives null here, and Click then throws NullReferenceException.
            GetAnchorTagByUrl(linkUrl).Click();
        }

        /// <summary>
        /// Check if the text is bold in rich text display control.
        /// Before assert use Assert.IsTrue command
        /// </summary>
        /// <param name="textValue"></param>
        /// <returns>boolean</returns>
        public bool HasBold(string textValue)
        {
            // The second branch starts with .//, so it searches only within this display.
            var element = richTextDisplay.FindElementSafe(By.XPath(".//*[text()='" + textValue + "']/ancestor::strong| .//strong[text()='" + textValue + "']"));
            return element != null;
        }

        /// <summary>
        /// Check if the text is underline in rich text display control
        /// Before assert use Assert.IsTrue command
        /// </summary>
        /// <param name="textValue"></param>
        /// <returns>boolean</returns>
        public bool HasUnderline(string textValue)
        {
            var element =  richTextDisplay.FindElementSafe(By.XPath(".//*[text()='" + textValue + "']/ancestor::u| .//u[text()='" + textValue + "']"));
            return element != null;
        }

        /// <summary>
        /// Check if the text is Italic in rich text display control.
        /// Before assert use Assert.IsTrue command
        /// </summary>
        /// <param name="textValue"></param>
        /// <returns>boolean</returns>
        public bool HasItalic(string textValue)
        {
            var element = richTextDisplay.FindElementSafe(By.XPath(".//*[text()='" + textValue + "']/ancestor::em| .//em[text()='" + textValue + "']"));
            return element != null;
        }

        /// <summary>
        /// This method verify the css on rich text display internal text
        /// </summary>
        /// <param name="css"></param>
        /// <param name="textValue"></param>
        /// <param name="expectedValue"></param>
        public void VerifyStyle(string css, string textValue,string expectedValue = null)
        {
            string errorMessage = css + " of rich text display does not matched.";
            // This matches the inline style text literally, such as "color:red". Spaces or a
            // different format in the style attribute make it fail.
            bool isMatched = richTextDisplay.FindElementSafe(By.XPath(".//*[text()='" + textValue + "']/ancestor::p//*[contains(@style,'" + css + ":" + expectedValue + "')]")) != null;
            FrameworkUnitTestAssertion.Assert(isMatched, errorMessage);

        }

        /// <summary>
        /// This method verify the css on rich text display
        /// </summary>
        public void AssertCssDocumentStyle(string expectedValue, string css, string failMessage = null)
        {
            if (failMessage == null)
                failMessage = css + " of rich text display does not matched.";
            AssertCssValue(richTextDisplay, css, expectedValue, failMessage);
        }
    }
}
