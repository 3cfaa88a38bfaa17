/*
 * Models the login form. One constructor navigates to the Login URL with test flags; the other
 * wraps a page already shown. Both bind the FindsBy fields through PageFactory. Setting UserName
 * and Password and then calling Login submits the form. DoLogin returns a HomePage on the same
 * driver, while DoLoginExpectingFailure returns this so the error label can be read.
 */
namespace JaltaTec.UnitTests.Web.PageModels;

using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.PageObjects;
using System;

public class LoginPage : BasePage
{
    [OpenQA.Selenium.Support.PageObjects.FindsBy(How = How.Id, Using = "txt_login_password")]
    private IWebElement? txtPassword = null;

    [OpenQA.Selenium.Support.PageObjects.FindsBy(How = How.Id, Using = "btn_login_submit")]
    private IWebElement? btnSubmit = null;
    
    [OpenQA.Selenium.Support.PageObjects.FindsBy(How = How.Id, Using = "lbl_error")]
    private IWebElement? lblError = null;

    /// <summary>
    /// Found by id on each access rather than through FindsBy, and virtual so a subclass can point
    /// at a different element.
    /// </summary>
    protected virtual IWebElement TxtUserName => _driver!.FindElementById("txt_login_username");

    public LoginPage(RemoteWebDriver driver) : base(driver)
    {
        string loginUrl = JaltaTec.UnitTests.Tests.Utilities.Helpers.GetBaseUrl() + "/Login?";
        // loginUrl already contains "?", so "&" is chosen, giving
        // …/Login?&forceformat=true&RunningSeleniumTests=true.
        string joinWith = "?";
        if (loginUrl.Contains("?"))
            joinWith = "&";
        loginUrl = $"{loginUrl}{joinWith}forceformat=true&RunningSeleniumTests=true";
        driver.Navigate().GoToUrl(loginUrl);
        // InitElements populates txtPassword, btnSubmit and lblError; without this call they stay
        // null.
        OpenQA.Selenium.Support.PageObjects.PageFactory.InitElements(_driver!, this);
    }

    public LoginPage(BasePage page) : base(page)
    {
        OpenQA.Selenium.Support.PageObjects.PageFactory.InitElements(_driver!, this);
    }

    public bool IsPageDisplayed(int timeout = 5)
    {
        bool result = false;
        WaitUntil(() =>
        {
            var loginContainer = _driver!.FindElementByClassName("loginContainer");
            result = loginContainer.Displayed;
            return result;
        }, TimeSpan.FromSeconds(timeout));
        return result;
    }

    public string UserName
    {
        get { return TxtUserName.Text; }
        // Clearing first makes the value replace any existing text instead of being appended to
        // it.
        set { TxtUserName!.Clear(); TxtUserName.SendKeys(value); }
    }

    public string Password
    {
        set { txtPassword!.Clear(); txtPassword.SendKeys(value); }
    }

    public void Login()
    {
        btnSubmit!.Click();
    }
    
    public string GetValidationMessage()
    {
        return this.lblError!.Text;
    }
    
    private void DoLoginInternal(string userName, string password)
    {
        UserName = userName;
        Password = password;
        Login();
    }

    public HomePage DoLogin(string userName, string password)
    {
        DoLoginInternal(userName, password);

        // This HomePage constructor does not navigate; it wraps whatever page the browser reached
        // after the form was submitted.
        return new HomePage(_driver);
    }
    
    public LoginPage DoLoginExpectingFailure(string userName, string password)
    {
        DoLoginInternal(userName, password);

        return this;
    }
}
