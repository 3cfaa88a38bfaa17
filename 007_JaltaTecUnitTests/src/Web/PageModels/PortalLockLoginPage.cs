/*
 * A login page variant where the user name is read from a label instead of an input, with a link
 * to sign in as a different user.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Support.PageObjects;

namespace JaltaTec.UnitTests.Web.PageModels;

public class PortalLockLoginPage: LoginPage
{
    [FindsBy(How = How.Id, Using = "account_chooser_link")]
    private IWebElement? signInWithDifferentUser = null;
    
    protected override IWebElement TxtUserName => _driver.FindElementById("lbl_login_username");
    
    public PortalLockLoginPage(BasePage page): base(page)
    {
    }
    
    public void SignInWithDifferentUser()
    {
        signInWithDifferentUser!.Click();
    }
}
