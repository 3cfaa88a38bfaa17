/*
 * Page model for an image-based "previous" action button in tests, whose clickable part is the img
 * element inside the control layout; it also reads the error dialog text and checks CSS and
 * semantic markup.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
	public class SilverImagePreviousButton : BaseActionControl
	{
		/// <summary>
		/// Leaves ActionableElement unset, unlike the public constructor.
		/// </summary>
		protected SilverImagePreviousButton(BasePage page) : base(page)
		{
		}

		public SilverImagePreviousButton(BasePage page, string componentId) : base(page, componentId)
		{
			ActionableElement = ControlLayoutElement.FindElement(By.TagName("img"));
		}

		/// <summary>
		/// The message comes from the error dialog returned by the base class.
		/// </summary>
		public string GetErrorMessage()
		{
			var dialog = GetErrorDialog();
			return dialog.GetErrorMessage();
		}

		internal void AssertValidationStyle(string css, string value, string message)
		{
			AssertCssValue(ControlLayoutElement, css, value, message);
		}
		
		public void AssertControlAsSemantic(string expectedAltValue)
		{
			WebElementHelper.AssertIfImageControlIsSemantic(ControlLayoutElement,expectedAltValue);
		}
	}
}
