/*
 * Page model for a label control in tests, reading its text and checking asterisks, selectability,
 * wrapping, alignment, styles and whether a label tag is present. The text element and its
 * container are searched for once in the constructor and never refreshed, so they belong to the
 * page as it was when the model was built.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using Welnotec.Components;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
	public class SilverLabel : BaseDataControl
	{
		/// <summary>
		/// The text and container elements stay null with this constructor.
		/// </summary>
		public SilverLabel(BasePage page) : base(page)
		{
		}

		public SilverLabel(BasePage page, string componentId) : base(page, componentId)
		{
			lblElement = WebDriverExtender.GetElementByCssSelector(WaitableDriver, ControlLayoutElement, ".silverLabel", false);
			labelContainer = WebDriverExtender.GetElementByCssSelector(WaitableDriver, ControlLayoutElement, ".silver-label-container", false);
		}

		private IWebElement lblElement;
		private IWebElement labelContainer;

		public string Text => lblElement.Text;

		/// <summary>
		/// After the wait the text is checked once more, and only that check decides, so a wait
		/// that ends early without a match still throws with the expected and actual text.
		/// </summary>
		public void AssertUntilTextMatch(string expectedValue, string errorMessage, TimeSpan? wait = null)
		{
			WaitUntil(() => Text == expectedValue, wait);
			if (Text != expectedValue) throw new FrameworkAssertion("Error: " + errorMessage + " Expected: " + expectedValue + " and actual:" + Text);
		}

		public bool HasLeftAsterisk()
		{
			return ControlLayoutElement.FindElementSafe(By.ClassName("label-asterisk-left")).HasClass("asterisk-visible");
		}
		
		public bool HasRightAsterisk()
		{
			return ControlLayoutElement.FindElementSafe(By.ClassName("label-asterisk-right")).HasClass("asterisk-visible");
		}
		
		/// <summary>
		/// Looks at the first element whose id starts with "SilverLabel_", not at the left or right
		/// asterisk holders.
		/// </summary>
		public bool IsAsteriskVisible()
		{
			return ControlLayoutElement.FindElementSafe(By.CssSelector("[id^=SilverLabel_]")).HasClass("asterisk-visible");
		}

		public bool IsCopyable()
		{
			return lblElement.HasClass("makeLabelSelectable");
		}

		/// <summary>
		/// True only when the computed white-space value is exactly "normal"; values such as
		/// "pre-wrap" count as not wrapped.
		/// </summary>
		public bool IsLabelTextWrapped() => lblElement.GetCssValue("white-space") == "normal";
		
		public void AssertHorizontalAlignment(LabelAlignment alignment)
		{
			// The helper compares where the text element sits inside the container for the given
			// alignment.
			var isHorizontal = WebTestsHelper.IsHorizontallyAligned(labelContainer, lblElement, alignment);
			if(!isHorizontal) throw new FrameworkAssertion($"Horizontal alignment is not working on SilverLabel. Expected alignment '{alignment}'");
		}

		public void AssertVerticalAlignment(LabelVerticalAlignment alignment)
		{
			var isVertical = WebTestsHelper.IsVerticallyAligned(labelContainer, lblElement, alignment);
			if(!isVertical) throw new FrameworkAssertion($"Vertical alignment is not working on SilverLabel. Expected alignment '{alignment}'");
		}

		public void AssertLabelStyle(string css, string cssValue, string message)
		{
			AssertCssValue(lblElement, css, cssValue, message);
		}
		
		public void AssertLabelContainerStyle(string css, string cssValue, string message)
		{
			AssertCssValue(labelContainer, css, cssValue, message);
		}

		public bool HasFontFamily(string value)
		{
			return HasFontFamily(lblElement, value);
		}
		
		/// <summary>
		/// Semantic here means a label tag exists under the control layout.
		/// </summary>
		public bool IsSemantic()
		{
			return GetLabel() is not null;
		}

		private IWebElement GetLabel()
		{
			return ControlLayoutElement.FindElementSafe(By.TagName("label"));
		}
	}
}
