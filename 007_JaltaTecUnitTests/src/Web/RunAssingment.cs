/*
 * Opens the given URL on construction and exposes a new LoginPage, built from this page, each time
 * Login is read.
 */
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels;

namespace JaltaTec.UnitTests.Web
{
    public class RunAssingment : BasePage
    {
       public RunAssingment(RemoteWebDriver driver, string Url)
            : base(driver)
        {
                NavigateToURL(Url);
        }

        public LoginPage Login { get => new LoginPage(this); }
    }
}
