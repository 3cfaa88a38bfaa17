/*
 * Page model for an image-picker control in browser tests, used to select images by their label
 * text and to check selection, image count, CSS styles, focus, help text and tooltips. Items are
 * searched again under the control's layout element on every call and are never cached. Most
 * checks run inside WaitUntil and return whatever the last evaluation saw, so a result of false
 * can mean the wait ran out.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Common;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
	public class SilverImagePicker : BaseDataControl
	{
		const string ImagePickerClass = "image-picker-holder";
		const string ItemContainerClass = "item-container";
		const string ImageContainerClass = "image-container";
		const string LabelContainerClass = "label-container";

		/// <summary>
		/// Shared helper that reads the tooltip element used by HasToolTipDisplayed and
		/// GetToolTipText.
		/// </summary>
		private readonly SuggestionTooltip SuggestionTooltip;

		public SilverImagePicker(BasePage page, string componentId) : base(page, componentId)
		{
			SuggestionTooltip = new SuggestionTooltip(page);
		}

		IWebElement Container => ControlLayoutElement.FindElementSafe(By.ClassName(ImagePickerClass));

		/// <summary>
		/// Holds each item container in page order; an empty array when no items are found.
		/// </summary>
		IWebElement[] Images => Container.FindElementsSafe(By.ClassName(ItemContainerClass)).ToArray();

		/// <summary>
		/// Matches the whole label text exactly and takes the first match, so duplicate labels
		/// resolve to the first item on the page, and no match gives null.
		/// </summary>
		IWebElement GetImageByLabel(string labelName) => Images.FirstOrDefault(s => s.FindElementSafe(By.ClassName(LabelContainerClass)).Text == labelName);

		/// <summary>
		/// Waits up to five seconds; the flag is true only when the last lookup found an image with
		/// that label.
		/// </summary>
		public bool HasImageWithWait(string labelName)
		{
			var isNull = false;
			WaitUntil(() =>
			{
				isNull = GetImageByLabel(labelName) != null;
				return isNull;
			}, TimeSpan.FromSeconds(5));
			return isNull;
		}

		/// <summary>
		/// Labels that match no image are skipped, and each click toggles nothing else on its own.
		/// </summary>
		public void SelectImagesByLabelName(params string[] labelNames)
		{
			foreach (var name in labelNames)
			{
				GetImageByLabel(name)?.Click();
			}
		}
		
		/// <summary>
		/// An image counts as unselected only when it is found and lacks the "selected" class; a
		/// label with no matching image leaves the result true. The flag is reset on every pass so
		/// an earlier failure does not stick.
		/// </summary>
		public bool HasImagesSelected(params string[] labelNames)
		{
			var selection = true;
			WaitUntil(() =>
			{
				selection = true;
				foreach (var name in labelNames)
				{
					if (GetImageByLabel(name)?.HasClass("selected") == false)
					{
						selection = false;
						break;
					}
				}
				return selection;
			});
			return selection;
		}

		public int GetCountOfAllImages()
		{
			return Images.Length;
		}
		
		/// <summary>
		/// Example: with expectedLength 3 and four items on the page, every pass sets false and the
		/// method returns false once the timeout ends.
		/// </summary>
		public bool HasImagesCountMatched(int expectedLength, TimeSpan timeout)
		{
			var isMatched = false;
			WaitUntil(() =>
			{
				isMatched = GetCountOfAllImages().Equals(expectedLength);
				return isMatched;
			}, timeout);
			return isMatched;
		}

		public void AssertCssStyle(string labelName, string css, string cssValue, string message)
		{
			AssertCssValue(GetImageByLabel(labelName), css, cssValue, message);
		}

		public void AssertLabelCssStyle(string labelName, string css, string cssValue, string message)
		{
			var element = GetImageByLabel(labelName)?.FindElementSafe(By.ClassName("Label"));
			AssertCssValue(element, css, cssValue, message);
		}

		public void AssertImageCssStyle(string labelName, string css, string cssValue, string message)
		{
			var element = GetImageByLabel(labelName)?.FindElementSafe(By.TagName("img"));
			AssertCssValue(element, css, cssValue, message);
		}

		public override bool IsActive()
		{
			return IsElementActive(Container);
		}

		public override bool IsActiveWithWait(TimeSpan? timeout = null)
		{
			bool isActive = false;
			WaitUntil(() =>
			{
				isActive = IsElementActive(Container);
				return isActive;
			}, timeout);
			return isActive;
		}

		public override void Tabout()
		{
			Container.SendKeys(Keys.Tab);
		}
		
		public void SetFocus()
		{
			Container.Focus();
		}
		
		public void Hover(string labelName)
		{
			GetImageByLabel(labelName)?.FindElementSafe(By.ClassName(LabelContainerClass))?.Hover();
		}
		
		/// <summary>
		/// Hovers the image container so the title attribute is filled in, then reads it from the
		/// layout element, retrying for up to five seconds; returns an empty string if no title
		/// shows up.
		/// </summary>
		public override string HelpMessage {
			get
			{
				string message = string.Empty;
				WaitUntil(() =>
				{
					ControlLayoutElement.FindElementSafe(By.ClassName(ImageContainerClass))?.Hover();
					message = ControlLayoutElement.GetAttribute("title");
					return !string.IsNullOrEmpty(message);
				}, TimeSpan.FromSeconds(5));
				return message;
			}
		}

		/// <summary>
		/// The tooltip is read twice per pass, once for the null check and once for Displayed.
		/// </summary>
		public bool HasToolTipDisplayed()
		{
			bool isDisplayed = false;
			WaitUntil(() =>
			{
				isDisplayed = SuggestionTooltip.GetUIToolTip() != null && SuggestionTooltip.GetUIToolTip().Displayed;
				return isDisplayed;
			});
			return isDisplayed;
		}
		
		public string GetToolTipText
		{
			get
			{
				return SuggestionTooltip.GetUIToolTip()?.Text;
			}
		}
	}
}
