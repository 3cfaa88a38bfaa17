/*
 * Models the portal chooser: the constructor looks up the user-portal, designer and
 * remember-choice controls once, and the select methods click the stored elements.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Support.PageObjects;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.Utils;

namespace JaltaTec.UnitTests.Web.PageModels
{
    public class SelectPortal : BasePage
    {
        private IWebElement userPortal = null;
        private IWebElement designStudio = null;
        private IWebElement rememberChoice = null;

        public SelectPortal(RemoteWebDriver driver) : base(driver)
        {
            // Results are stored as found at construction, so a button that is absent then stays
            // null even if it appears later.
            userPortal = driver.FindElementSafe(By.Id("btn_user_portal"));
            designStudio = driver.FindElementSafe(By.Id("btn_designer_portal"));
            rememberChoice = driver.FindElementSafe(By.Id("cb_choice_remember"));
            PageFactory.InitElements(_driver, this);
        }

        public void SelectUserPortal()
        {
            userPortal.Click();
        }

        public void SelectDesignerStudio()
        {
            designStudio.Click();
        }

        public bool IsSelectPortalPageLoaded()
        {
            // Only the user-portal lookup is checked, and only as it stood when the constructor
            // ran.
            return userPortal != null;
        }
    }
}
