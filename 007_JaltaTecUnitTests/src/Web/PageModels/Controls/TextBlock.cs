/*
 * Wraps a text block control found inside a given parent element and offers checks on its text,
 * alignment, CSS and font. The constructor locates the container and the inner block once, and
 * every check reuses them, so the instance always reads the block that was present at
 * construction. Only the text check retries until a timeout; the alignment and style checks run a
 * single time.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using Welnotec.Components;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class TextBlock : BaseSubPage
    {
        private IWebElement textBlockContainer;
        private IWebElement textBlock;

        public TextBlock(BasePage page, IWebElement parentElement) : base(page)
        {
            textBlockContainer = FindElementByCss(parentElement, ".silver-text-block-container", true);
            textBlock = textBlockContainer.FindElementSafe(By.ClassName("silver-text-block"));
        }

        public string Text
        {
            get { return textBlock.Text; }
        }

        /// <summary>
        /// Polls Text until it equals expectedValue exactly and case-sensitively, then reads Text
        /// again for the failure message, so the reported actual value is the one at throw time.
        /// </summary>
        public void AssertUntilTextMatch(string expectedValue, string failMessage, int timeout = 5)
        {
            bool result = false;
            WaitUntil(() => result = Text.Equals(expectedValue), TimeSpan.FromSeconds(timeout));
            if (result == false)
                throw new FrameworkAssertion(failMessage + " Expected: " + expectedValue + " and actual:" + Text);
        }

        /// <summary>
        /// WebTestsHelper compares the inner block against its container, which is why both cached
        /// elements are kept.
        /// </summary>
        public void AssertHorizontalAlignment(LabelAlignment alignment)
        {
            bool result = WebTestsHelper.IsHorizontallyAligned(textBlockContainer, textBlock, alignment);
            if (result == false)
                throw new FrameworkAssertion(
                    $"Horizontal alignment is not working on SilverTextBlock. Expected alignment '{alignment.ToString()}'");
        }

        public void AssertVerticalAlignment(LabelVerticalAlignment alignment)
        {
            bool result = WebTestsHelper.IsVerticallyAligned(textBlockContainer, textBlock, alignment);
            if (result == false)
                throw new FrameworkAssertion(
                    $"Vertical alignment is not working on SilverTextBlock. Expected alignment '{alignment.ToString()}'");
        }

        public void AssertStyle(string css, string cssValue, string message)
        {
            AssertCssValue(textBlock, css, cssValue, message);
        }

        public bool HasFontFamily(string value)
        {
            return HasFontFamily(textBlock, value);
        }
    }
}
