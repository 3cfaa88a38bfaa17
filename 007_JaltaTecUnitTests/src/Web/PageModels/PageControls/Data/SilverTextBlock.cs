/*
 * Exposes a text block part through a TextBlock control built on the part's layout element; every
 * assertion and the font check are passed straight to that control.
 */
using Welnotec.Components;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Data
{
	public class SilverTextBlock : BasePageControl
	{
		public PageModels.Controls.TextBlock TextBlock;
		public SilverTextBlock(BasePage page, string componentId) : base(page, componentId)
		{
			// Built once, from the layout element that is available after the base constructor has
			// run.
			TextBlock = new PageModels.Controls.TextBlock(page, SilverPartLayoutElement);
		}

		public void AssertUntilTextMatch(string expectedValue, string failMessage, int timeout = 5)
		=> TextBlock.AssertUntilTextMatch(expectedValue, failMessage, timeout);

		public void AssertHorizontalAlignment(LabelAlignment alignment)
		=> TextBlock.AssertHorizontalAlignment(alignment);

		public void AssertVerticalAlignment(LabelVerticalAlignment alignment)
		=> TextBlock.AssertVerticalAlignment(alignment);

		public void AssertStyle(string css, string cssValue, string message)
		=> TextBlock.AssertStyle(css, cssValue, message);

		public bool HasFontFamily(string value) => TextBlock.HasFontFamily(value);
	}
}
