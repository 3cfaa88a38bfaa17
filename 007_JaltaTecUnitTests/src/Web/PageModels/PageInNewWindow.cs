/*
 * Opens a page by id in a maximized browser window, signing in through query-string credentials
 * that default to an administrator account, and binds annotated fields with PageFactory after
 * navigation.
 */
using JaltaTec.UnitTests.Tests.Utilities;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.PageObjects;

namespace JaltaTec.UnitTests.Web.PageModels
{
    public class PageInNewWindow : BasePage
    {
        public PageInNewWindow(RemoteWebDriver driver, string pageId, string userId = "admin@company.example", string password = "admin") : base(driver)
        {
            driver.Manage().Window.Maximize();

            string url = Helpers.GetBaseUrl() + $"/h/?PageId={pageId}" + $"&userid={userId}&password={password}&ForceFormat=true&Location=Maximized";
            driver.Navigate().GoToUrl(url);

            PageFactory.InitElements(_driver, this);
        }
    }
}
