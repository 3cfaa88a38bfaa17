/*
 * Base for page components built either from a driver or from an existing page; both constructors
 * run PageFactory.InitElements on the shared driver to fill attributed element fields.
 */
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.PageObjects;


namespace JaltaTec.UnitTests.Web
{
    public abstract class BaseSubPage : BasePage
    {
        #region Ctor

        protected BaseSubPage(RemoteWebDriver driver)
            : base(driver)
        {
            PageFactory.InitElements(_driver, this);
        }

        protected BaseSubPage(BasePage page)
            : base(page)
        {
            PageFactory.InitElements(_driver, this);
        }

        #endregion Ctor
    }
}
