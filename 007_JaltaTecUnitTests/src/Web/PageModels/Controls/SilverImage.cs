/*
 * Models an image control and checks its source, its load state and its displayed size. Size
 * checks work in two modes. If SetSizeToImage has never been called, the rendered img size is
 * compared directly. Once a natural size is given, the expected on-screen size is computed by
 * GetImageHeight and GetImageWidth, which fit the image's aspect ratio into the holder's
 * dimensions minus a 3px border.
 */
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Drawing;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
	public class SilverImage : BaseDataControl
	{
		private IWebElement imgElement;
		/// <summary>
		/// Stays SizeF.Empty until SetSizeToImage runs, and that is how AssertImageSize chooses its
		/// mode.
		/// </summary>
		private SizeF actualImageSize;
		
		#region Constructors

		public SilverImage(BasePage page): base(page)
		{
		}

		public SilverImage(BasePage page, string componentId) : base(page, componentId)
		{
			// Only this constructor finds the img; the page-only constructor leaves imgElement
			// null.
			this.imgElement = this.ControlLayoutElement.FindElement(By.TagName("img"));
		}
		#endregion

		public void SetSizeToImage(SizeF actualImageSize)
		{
			this.actualImageSize = actualImageSize;
		}
		
		public virtual bool HasImage(string source, bool relative = true)
		{
			return this.imgElement.HasSource(source, relative);
		}

		public string GetImageSource()
		{
			return this.imgElement.GetAttribute("src");
		}

		public void AssertImageSourceFromUrl(string imagePath, string assertionMessage)
		{
			var scrString = this.imgElement.GetAttribute("src") ?? "";
			// Requires an exact match of the whole src attribute; a missing attribute is compared
			// as an empty string.
			FrameworkUnitTestAssertion.Assert(scrString.Equals(imagePath), assertionMessage + ". Image source '" + scrString + "' should contain '" + imagePath + "'");
		}
		
		public void AssertImageSource(string imagePath, string assertionMessage)
		{
			var scrString = this.imgElement.GetAttribute("src") ?? "";
			// Case-insensitive substring test, so a relative path or a file name matches the
			// absolute src the browser reports.
			FrameworkUnitTestAssertion.Assert(scrString.IndexOf(imagePath, StringComparison.OrdinalIgnoreCase) > -1, assertionMessage + ". Image source '" + scrString + "' should contain '" + imagePath + "'");
		}

		public bool IsImageLoaded()
		{
			var imageSource = this.imgElement.GetAttribute("src");
			return Helpers.IsImageLoaded(imageSource);
		}

		/// <summary>
		/// Height scales with the holder width and is capped at the holder height minus 3. Example:
		/// a 400x200 image in a 300x200 holder gives 200/400*300 = 150, which is under the 197 cap.
		/// </summary>
		private float GetImageHeight(SizeF actualImageSize)
		{
			float holderHeight = this.ControlLayoutElement.Size.Height;
			float holderWidth = this.ControlLayoutElement.Size.Width;

			// leave a 3px padding in height to compensate for the border
			float maxDisplayHeight = holderHeight - 3;

			// Calculate the new height
			var imageHeight = actualImageSize.Height / actualImageSize.Width * holderWidth;

			// assign the new height to the image if it is smaller than the holder's height
			imageHeight = imageHeight > maxDisplayHeight ? maxDisplayHeight : imageHeight;

			return imageHeight;
		}

		private float GetImageWidth(SizeF actualImageSize)
		{
			float holderWidth = this.ControlLayoutElement.Size.Width;
			
			// leave a 3px padding in width to compensate for the border
			float maxDisplayWidth = holderWidth - 3;

			// The GCD-reduced ratio equals width divided by height. For 400x200 the GCD is 200,
			// giving 2:1, so the width is 150*2 = 300, which is then capped to 297 for a 300-wide
			// holder.
			var gcd = GCD(actualImageSize.Width, actualImageSize.Height);

			float xRatio = actualImageSize.Width / gcd;
			float yRatio = actualImageSize.Height / gcd;

			float ratio = xRatio / yRatio;
			
			//Calculate the new width
			float imageHeight = GetImageHeight(actualImageSize);
			var imageWidth = imageHeight * ratio;

			// assign the new Width
			imageWidth = imageWidth > maxDisplayWidth ? maxDisplayWidth : imageWidth;

			return imageWidth;
		}

		/// <summary>
		/// Euclid's algorithm on floats using the remainder operator; with 400 and 200 the first
		/// remainder is 0, so 200 is returned.
		/// </summary>
		private float GCD(float imageWidth, float imageHeight)
		{
			float temp;
			while (imageHeight != 0)
			{
				temp = imageWidth % imageHeight;
				imageWidth = imageHeight;
				imageHeight = temp;
			}

			return imageWidth;
		}

		public void AssertImageSize(SizeF expectedImageSize, string assertMessage)
		{
			// Each axis may differ from the expected size by up to 1 pixel before the assertion
			// fails.
			var actualSize = actualImageSize.IsEmpty ? imgElement.Size : GetCalculatedSize();

			FrameworkUnitTestAssertion.Assert(Math.Abs(actualSize.Height - expectedImageSize.Height) <= 1, $"Fail: {assertMessage}. Expected height - {expectedImageSize.Height} and actual height- {actualSize.Height}");
			FrameworkUnitTestAssertion.Assert(Math.Abs(actualSize.Width - expectedImageSize.Width) <= 1 , $"Fail: {assertMessage}. Expected width - {expectedImageSize.Width} and actual width - {actualSize.Width}");
		}

		private SizeF GetCalculatedSize()
		{
			var imageHeight = GetImageHeight(actualImageSize);
			var imageWidth = GetImageWidth(actualImageSize);

			var size = new SizeF(imageWidth, imageHeight);

			return size;
		}
	}
}
