/*
 * Base for pages that can be opened directly: depending on the constructor it logs in through the
 * driver to a sub-URL, or maximizes the window and navigates to a URL built from the base URL,
 * then fills attributed element fields with PageFactory.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.PageObjects;
using JaltaTec.UnitTests.Tests.Utilities;


namespace JaltaTec.UnitTests.Web
{
	public abstract class BaseUrlAccessiblePage : BasePage
	{
		protected BaseUrlAccessiblePage(RemoteWebDriver driver, string subUrl,
			bool openByUrl = true, string rootCssSelector = null)
			: base(driver)
		{
			if (openByUrl)
				driver.Login(subUrl, false, rootCssSelector: rootCssSelector);
			PageFactory.InitElements(_driver, this);
		}
		protected BaseUrlAccessiblePage(RemoteWebDriver driver)
			: base(driver)
		{

			PageFactory.InitElements(_driver, this);
		}

		protected BaseUrlAccessiblePage(RemoteWebDriver driver, string subUrl,
			bool openByUrl = true)
			: base(driver)
		{
			driver.Manage().Window.Maximize();

			if (openByUrl)
			{
				// With subUrl '?Id=1' the result is the base URL followed by
				// '/StudioH?Id=1&ForceFormat=true', so subUrl must start the query string itself.
				string url = Helpers.GetBaseUrl() + "/StudioH" + subUrl + "&ForceFormat=true";
				driver.Navigate().GoToUrl(url);
			}
			PageFactory.InitElements(_driver, this);
		}
	}
}
