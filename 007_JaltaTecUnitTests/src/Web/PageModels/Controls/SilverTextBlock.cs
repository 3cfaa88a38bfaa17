/*
 * Page model for a text block control. The constructor builds a TextBlock helper over the
 * control's layout element, and every read and assertion is forwarded to it, so text matching,
 * alignment, style and font checks all behave as that helper does.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using Welnotec.Components;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverTextBlock : BaseDataControl
    {
        public TextBlock TextBlock;

        public SilverTextBlock(BasePage page, string componentId) : base(page, componentId)
        {
            TextBlock = new TextBlock(page, ControlLayoutElement);
        }


        public string Text => TextBlock.Text;

        /// <summary>
        /// timeout defaults to 5 and is passed unchanged to TextBlock.AssertUntilTextMatch.
        /// </summary>
        public void AssertUntilTextMatch(string expectedValue, string failMessage, int timeout = 5)
        {
            TextBlock.AssertUntilTextMatch(expectedValue, failMessage, timeout);
        }

        public void AssertHorizontalAlignment(LabelAlignment alignment)
        {
            TextBlock.AssertHorizontalAlignment(alignment);
        }

        public void AssertVerticalAlignment(LabelVerticalAlignment alignment)
        {
            TextBlock.AssertVerticalAlignment(alignment);
        }

        public void AssertStyle(string css, string cssValue, string message)
        {
            TextBlock.AssertStyle(css, cssValue, message);
        }

        public bool HasFontFamily(string value)
        {
            return TextBlock.HasFontFamily(value);
        }
    }
}
