namespace JaltaTec.UnitTests.Web.Designers.Form
{
	using OpenQA.Selenium;

	internal static class TestsConstants
	{
		public const string FORM_ROOT_ELEMENT_FOR_NO_PORTAL = "[id^=form-designer-]";

		/// <summary>
		/// Designer roots are found by their data-formid attribute; the form or page id is put in
		/// place of {0}.
		/// </summary>
		public const string DESIGNER_ROOT_ELEMENT_FORMAT = "//*[@data-formid='{0}']";

		public static By GetDesignerRootElementById(string id)
		{
			return By.XPath(string.Format(DESIGNER_ROOT_ELEMENT_FORMAT, id));
		}

		public static By DESIGNER_HEADER_TEXT = By.ClassName("designer-header-text");
	}
}
