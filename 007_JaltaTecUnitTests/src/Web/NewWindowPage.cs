/*
 * Wraps whichever window the driver is currently on, filling attributed element fields with
 * PageFactory.
 */
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.PageObjects;

namespace JaltaTec.UnitTests.Web
{
    public class NewWindowPage : BasePage
    {
        public NewWindowPage(RemoteWebDriver driver)
            : base(driver)
        {
            PageFactory.InitElements(_driver, this);
        }
    }
}
