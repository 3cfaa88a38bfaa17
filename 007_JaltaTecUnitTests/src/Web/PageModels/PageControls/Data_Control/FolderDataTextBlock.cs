/*
 * Page model for a text block part held in a scrollable container. The container and the text
 * block inside it are found once, and the text, scroll-bar and alignment checks compare the two.
 * Alignment checks throw FrameworkAssertion on a mismatch instead of returning false.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using Welnotec.Components;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Data_Control
{
    public class FolderDataTextBlock : BasePageControl
    {
        IWebElement dataTextContainer;
        IWebElement dataTextBlock;

        public FolderDataTextBlock(BasePage page, string componentId) : base(page, componentId)
        {
            dataTextContainer = SilverPartLayoutElement.FindElementSafe(By.ClassName("folderDataTextBlockHolderContainer"));
            dataTextBlock = dataTextContainer.FindElementSafe(By.ClassName("FolderDataTextBlock"));
        }

        public string Text => dataTextBlock.Text;

        public bool IsScrollBarSettingMatched(string setting)
        {
            // Compares the whole inline style string, so any extra inline style or different
            // spacing, such as "overflow: scroll; width: 100px;", makes every setting report
            // false.
            string style = dataTextContainer.GetAttribute("style");
            switch (setting)
            {
                case "On": return style == "overflow: scroll;";
                case "Off": return style == "overflow: hidden;";
                // Any setting other than "On" or "Off" is expected to mean overflow auto.
                default: return style == "overflow: auto;";
            }
        }

        //in case Horizontal & Vertical scrolling is true then there will be scroll bar display.

        public bool IsHorizontalScrollBarDisplayed() => dataTextContainer.Size.Width <= dataTextBlock.Size.Width && !IsScrollBarSettingMatched("Off");

        /// <summary>
        /// A container 300 high holding a block 450 high gives true, unless the style is exactly
        /// "overflow: hidden;".
        /// </summary>
        public bool IsVerticalScrollBarDisplayed() => dataTextContainer.Size.Height <= dataTextBlock.Size.Height && !IsScrollBarSettingMatched("Off");

        public void AssertHorizontalAlignmet(LabelAlignment alignment)
        {
            // WebTestsHelper compares the text block's position with the whole part layout
            // element, not with the scroll container.
            bool isHorizontalyAlligned = WebTestsHelper.IsHorizontallyAligned(SilverPartLayoutElement, dataTextBlock, alignment);
            if (!isHorizontalyAlligned)
                throw new FrameworkAssertion($" FolderDataTextBlock is not horizontally alligned in given alingment. Expected horizontal alignment as '{alignment.ToString()}'");

        }
        public void AssertVerticalAlignmet(LabelVerticalAlignment alignment)
        {
            bool isVerticalyAlligned = WebTestsHelper.IsVerticallyAligned(SilverPartLayoutElement, dataTextBlock, alignment);
            if (!isVerticalyAlligned)
                throw new FrameworkAssertion($" FolderDataTextBlock is not Verticallly alligned in given alingment. Expected vertical alignment as'{alignment.ToString()}'");
        }

        public override void AssertCssStyle(string css, string cssValue, string message)
        => AssertCssValue(dataTextBlock, css, cssValue, message);

        /// <summary>
        /// The font is read from the inner text block rather than from the part element.
        /// </summary>
        public override bool HasFontFamily(string cssValue) => HasFontFamily(dataTextBlock, cssValue);
    }
}
