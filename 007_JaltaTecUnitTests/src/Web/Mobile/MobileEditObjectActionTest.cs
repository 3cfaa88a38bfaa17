/*
 * Runs one end-to-end Selenium test against the mobile web pages that creates an account, changes
 * its password and then deletes it, all in one driver session. It first removes any stored Account
 * with the test email through the ORM. It then uses the UI to create that account, log out, log in
 * as it, change its password, log out, and log in again with the new password to prove the change
 * worked. Last, it logs in as the admin account and deletes the test account through the folder
 * tree. Each step relies on the page state the previous one left, so the steps cannot be reordered
 * or dropped one at a time.
 */
namespace JaltaTec.UnitTests.Web.Mobile
{
    using System;

    using global::JaltaTec.UnitTests.Tests.Design.Integration;
    using global::JaltaTec.UnitTests.Web.Extenders;

    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer.Services.Accounts;
    using TorveNor.Utilities.FrameworkUnitTests;

    using NUnit.Framework;

    using OpenQA.Selenium;
    using OpenQA.Selenium.Interactions;
    using OpenQA.Selenium.Remote;
    using OpenQA.Selenium.Support.Extensions;
    using OpenQA.Selenium.Support.UI;

    /// <summary>
    /// NUnit fixture holding a single UI test; the fixture keeps no state between tests, and every
    /// value lives inside the test delegate.
    /// </summary>
    [TestFixture]
    public class MobileEditObjectActionTest
    {
        #region Public Methods and Operators

        [OneTimeSetUp]
        public void Init()
        {
            // Runs once per fixture, before any test body starts. What happens when Selenium is
            // not configured is decided inside this helper.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void ResetPasswordAction()
        {
            // The whole scenario runs inside this delegate, which receives the driver. Every wait
            // below is built on that same driver, so navigation, cookies and login state carry
            // from one step to the next.
            WebTestRunner.RunMobileTest(
                driver =>
                    {
                        // One 60-second wait is shared by every helper and polling call below, so
                        // each element lookup and condition is polled through this object.
                        var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                        // Fetch matches the email_address column with QueryMatchType.Equals, so
                        // only accounts stored with exactly this address are returned.
                        var accountData = new ORM<Account>().Fetch(new FieldWhereCondition("email_address", QueryMatchType.Equals, "test01@company.example"));

                        // A null result skips cleanup, and an empty result deletes nothing.
                        // Clearing old copies first lets Create Account reuse the same email on
                        // every run, even when an earlier run stopped before its own delete step.
                        if (accountData != null)
                        {
                            // Each match is deleted through a new ORM<Account> instance, one call
                            // per account.
                            foreach (var account in accountData)
                            {
                                new ORM<Account>().Delete(account);
                            }
                        }

                        // Opens the folder container, checks the search element is shown, then
                        // walks System, Security, Accounts. The folder panel has to close before
                        // the actions icon is looked up, which is why a wait on the closed panel
                        // follows the walk.
                        var folderTreeCommandHandler = new MobileFolderTreeCommandHandler(wait);
                        folderTreeCommandHandler.ClickOnFolderContainer();
                        MobileHelper.AssertSearchElement(wait);
                        folderTreeCommandHandler.Expand("System").Expand("Security").Click("Accounts").Execute();
                        MobileHelper.WaitUntilLeftFolderPanelIsClosed(wait, "folder");

                        // Step 2 : Click On Folder Action 
                        var actionIcon = wait.GetElementByCssSelector("[data-icon='dec-actions']");
                        // Each AssertNotNull sits in front of the Click that uses the element. A
                        // missing element then fails with a named message instead of a null
                        // reference.
                        FrameworkUnitTestAssertion.AssertNotNull(actionIcon, "Fail : 'Action Icon' not found");
                        actionIcon.Click();

                        // step 3 : Wait for the actions to open
                        wait.UntilWithoutTimeout(
                            d =>
                                {
                                    // The panel state is read with jQuery inside the page, so the
                                    // driver must support script execution. A driver that cannot
                                    // run scripts makes this condition return false.
                                    var iDriver = d as IJavaScriptExecutor;
                                    if (iDriver != null)
                                    {
                                        // The script returns a JavaScript boolean, which Selenium
                                        // hands back as a .NET bool. It becomes true once
                                        // #folder-actions carries ui-panel-open, meaning the
                                        // actions panel has finished opening.
                                        var status =
                                            (bool)
                                            iDriver.ExecuteScript(
                                                $"return $('#folder-actions').hasClass('ui-panel-open')");
                                        return status;
                                    }

                                    return false;
                                });

                        // step 4 : click on create account action
                        var createAccount = wait.UntilWithoutTimeout(
                            d =>
                                {
                                    // Same script-capable cast as above; with the null-conditional
                                    // call, a driver that cannot run scripts yields null and the
                                    // wait keeps polling.
                                    var jDriver = d as IJavaScriptExecutor;
                                    // The doubled braces are interpolated-string escapes for
                                    // literal { and }. The filter keeps only visible sub-action
                                    // links whose trimmed inner HTML is exactly 'Create Account'.
                                    // When none match, [0] is undefined, Selenium returns null,
                                    // the as-cast gives null, and the wait polls again.
                                    return
                                        jDriver?.ExecuteScript(
                                            $"return $('ul.sub-action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='Create Account'}})[0]") as
                                        IWebElement;
                                });

                        // Reached only after the wait has returned, so this assertion names the
                        // missing link rather than failing later on Click.
                        FrameworkUnitTestAssertion.AssertNotNull(createAccount, "Fail : 'Create Account' not found");

                        createAccount.Click();

                        // The header title check that follows is only meaningful once the action
                        // page has rendered after the click.
                        MobileHelper.WaitForPageToDisplayAfterClickingAction(wait);

                        // step : assert header title
                        MobileHelper.AssertHeaderTitleOfRunEntity(wait, "Create Account");

                        // step 5 : enter text in email textbox
                        var emailTextBox = wait.GetElementByCssSelector("[name='Email']");
                        FrameworkUnitTestAssertion.AssertNotNull(emailTextBox, "Fail : 'Email text box' not found");
                        // Tab moves focus out of the field after typing, and a fixed one-second
                        // pause follows before the next field is located.
                        emailTextBox.SendKeys("test01@company.example");
                        emailTextBox.SendKeys(Keys.Tab);
                        System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));

                        // step 6:  Enter password
                        var passwordTextBox = wait.GetElementById("Password");
                        FrameworkUnitTestAssertion.AssertNotNull(passwordTextBox, "Fail : 'Password' Textbox not found");
                        // Password and confirmation get the same value. That value must also be
                        // typed at the first login below, and as the old password on the
                        // change-password form.
                        passwordTextBox.SendKeys("1");
                        passwordTextBox.SendKeys(Keys.Tab);
                        System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));

                        // step 7:  Enter confirm password
                        var confirmPasswordTextBox = wait.GetElementById("ConfirmPassword");
                        FrameworkUnitTestAssertion.AssertNotNull(confirmPasswordTextBox, "Fail : 'Confirm Password' Textbox not found");
                        confirmPasswordTextBox.SendKeys("1");
                        confirmPasswordTextBox.SendKeys(Keys.Tab);
                        System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));

                        // step 8 : Click on  Ok button
                        var okButton = wait.GetElementByCssSelector("[value='OK']");
                        FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : 'Ok' Button not found");
                        okButton.Click();
                        // A fixed two-second pause gives the create request time before the page
                        // is refreshed. It is a delay, not a condition on the page.
                        System.Threading.Thread.Sleep(TimeSpan.FromSeconds(2));

                        // step 9 : Click on the Logout Subaction
                        MobileHelper.RefreshPage(wait);
                        // After the refresh, the actions panel is opened through the action-button
                        // id rather than the dec-actions icon used earlier. The panel-open check
                        // is the same one on #folder-actions.
                        var actionButton = wait.GetElementById("action-button");
                        actionButton.Click();
                        // Same open-panel condition as the first panel wait; the Logout lookup
                        // runs only after it holds.
                        wait.UntilWithoutTimeout(
                            d =>
                                {
                                    var iDriver = d as IJavaScriptExecutor;
                                    if (iDriver != null)
                                    {
                                        var status =
                                            (bool)
                                            iDriver.ExecuteScript(
                                                $"return $('#folder-actions').hasClass('ui-panel-open')");
                                        return status;
                                    }

                                    return false;
                                });

                        // A one-second pause after the panel reports open, before the Logout link
                        // is searched.
                        System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
                        var logoutEle = wait.UntilWithoutTimeout(
                            d =>
                                {
                                    var jDriver = d as IJavaScriptExecutor;
                                    // This selector differs from the Create Account one. It
                                    // matches links inside a div whose class attribute equals
                                    // exactly 'ui-btn-inner ui-li', so both classes must be
                                    // present in that order and nothing else. The trimmed inner
                                    // HTML must also be exactly 'Logout'.
                                    return
                                        jDriver?.ExecuteScript(
                                            $"return $('ul.sub-action-list-items li div[class=\"ui-btn-inner ui-li\"] a').filter(function(){{return $.trim($(this).html())=='Logout'}})[0]") as
                                        IWebElement;
                                });
                        FrameworkUnitTestAssertion.AssertNotNull(logoutEle, "Fail : 'Logout' action not found.");
                        logoutEle.Click();

                        // check login page has been opened
                        var loginLogo = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("login_logo")));
                        // Finding the login logo confirms the logout landed on the login page.
                        FrameworkUnitTestAssertion.AssertNotNull(loginLogo, "Fail : 'Login Logo' not found");

                        // refresh again to get the new login page
                        var reachableUrl =
                            IntegrationSettings.GetSettings().DecisionsRemoteReachableUrl;
                        // Navigates explicitly to the mobile entry point with forceformat=true
                        // instead of using the page logout left. The fields found below therefore
                        // belong to a freshly loaded login page.
                        driver.Navigate().GoToUrl(reachableUrl + "/decisions/" + "M" + "?forceformat=true");

                        // Each login field is cleared before typing, so a pre-filled value is
                        // replaced rather than appended to.
                        var username = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("txt_login_username")));
                        FrameworkUnitTestAssertion.AssertNotNull(username, "Username field not found on the Login Page");
                        username.Clear();
                        username.SendKeys("test01@company.example");

                        var password = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("txt_login_password")));
                        FrameworkUnitTestAssertion.AssertNotNull(password, "PasswordBox field not found on the Login Page");
                        password.Clear();
                        // This must equal the password set in the Create Account form; otherwise
                        // the main page never becomes active and the following wait does not
                        // succeed.
                        password.SendKeys("1");
                        // The cookie is added only after navigating, because Selenium can only set
                        // cookies for the domain of the page currently loaded. It is set before
                        // submit, so it accompanies the login request and the pages after it.
                        driver.Manage().Cookies.AddCookie(new Cookie("UNSUPPORTED_PAGE_NEVER_SHOW", "1"));

                        var loginButton = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("btn_login_submit")));
                        FrameworkUnitTestAssertion.AssertNotNull(loginButton, "Login Button not found on the Login Page");
                        loginButton.Click();

                        // The login counts as successful once #main-page carries ui-page-active,
                        // meaning the main page has been shown.
                        wait.UntilWithoutTimeout(
                            d =>
                                {
                                    var iDriver = d as IJavaScriptExecutor;
                                    if (iDriver != null)
                                    {
                                        var status =
                                            (bool)
                                            iDriver.ExecuteScript($"return $('#main-page').hasClass('ui-page-active')");
                                        return status;
                                    }

                                    return false;
                                });

                        // Step 10 : Click on the actions icon present at the top-right of page
                        var actionIconM = wait.GetElementById("action-button");
                        // Now signed in as the test account, the actions panel is opened again to
                        // reach Change Password.
                        actionIconM.Click();
                        wait.UntilWithoutTimeout(
                            d =>
                                {
                                    var iDriver = d as IJavaScriptExecutor;
                                    if (iDriver != null)
                                    {
                                        var status =
                                            (bool)
                                            iDriver.ExecuteScript(
                                                $"return $('#folder-actions').hasClass('ui-panel-open')");
                                        return status;
                                    }

                                    return false;
                                });

                        // Same one-second pause used before the Logout lookup, here before the
                        // Change Password link is searched.
                        System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));

                        // step 11 : click on change password sub action
                        var changePwdSubAction = wait.UntilWithoutTimeout(
                            d =>
                                {
                                    var jDriver = d as IJavaScriptExecutor;
                                    // Same visible-link filter as Create Account, matching the
                                    // exact trimmed text 'Change Password'.
                                    return
                                        jDriver?.ExecuteScript(
                                            $"return $('ul.sub-action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='Change Password'}})[0]") as
                                        IWebElement;
                                });

                        // The element returned by the script-based search may be null, so it is
                        // checked before the Click.
                        FrameworkUnitTestAssertion.AssertNotNull(changePwdSubAction, "Fail : 'Change Password' subaction not found.");
                        changePwdSubAction.Click();

                        // wait for change password page to display
                        wait.UntilWithoutTimeout(
                            d =>
                                {
                                    // The change-password form is taken as shown once
                                    // #Page-CNT-action-mob has the class action-Page-CNT; the
                                    // header assertion that follows depends on this.
                                    var iDriver = d as IJavaScriptExecutor;
                                    if (iDriver != null)
                                    {
                                        var status =
                                            (bool)
                                            iDriver.ExecuteScript(
                                                $"return $('#Page-CNT-action-mob').hasClass('action-Page-CNT')");
                                        return status;
                                    }

                                    return false;
                                });

                        // step: assert title for change password page
                        MobileHelper.AssertHeaderTitleOfRunEntity(wait, "Change Password");

                        // step 12 : Enter old password
                        var oldPasswordTextBox = wait.GetElementById("OldPassword");
                        FrameworkUnitTestAssertion.AssertNotNull(oldPasswordTextBox, "Fail : 'Old Password' textbox not found");
                        // The old password must be the value set at creation. New password and
                        // confirmation must match each other, and that new value is the one typed
                        // at the second login below.
                        oldPasswordTextBox.SendKeys("1");
                        oldPasswordTextBox.SendKeys(Keys.Tab);

                        // step 12 : Enter New password
                        var newPasswordBox = wait.GetElementById("NewPassword");
                        FrameworkUnitTestAssertion.AssertNotNull(newPasswordBox, "Fail : 'New Password' textbox not found");
                        newPasswordBox.SendKeys("2");
                        newPasswordBox.SendKeys(Keys.Tab);

                        // step 13 : ReEnter New password
                        var reConPasswordBox = wait.GetElementById("ConfirmPassword");
                        FrameworkUnitTestAssertion.AssertNotNull(reConPasswordBox, "Fail : 'Re-Enter Password' textbox not found");
                        reConPasswordBox.SendKeys("2");
                        reConPasswordBox.SendKeys(Keys.Tab);

                        // step 14 : Click on the Ok button
                        var okButtonC = wait.GetElementByCssSelector("input[value='OK']");
                        FrameworkUnitTestAssertion.AssertNotNull(okButtonC, "Fail : 'OK Button' not found");
                        // Uses the narrower input[value='OK'] selector, unlike the earlier
                        // [value='OK'], so only an input element with that value qualifies.
                        okButtonC.Click();

                        // wait until page to change to main page
                        wait.UntilWithoutTimeout(
                            d =>
                                {
                                    // Returning to the active main page is the only signal in the
                                    // test that the password change was submitted and accepted.
                                    var iDriver = d as IJavaScriptExecutor;
                                    if (iDriver != null)
                                    {
                                        var status =
                                            (bool)
                                            iDriver.ExecuteScript($"return $('#main-page').hasClass('ui-page-active')");
                                        return status;
                                    }

                                    return false;
                                });

                        // Logs out again with the same open-panel, pause and Logout-link sequence
                        // used after account creation.
                        var actionIconM1 = wait.GetElementById("action-button");
                        actionIconM1.Click();
                        wait.UntilWithoutTimeout(
                            d =>
                                {
                                    var iDriver = d as IJavaScriptExecutor;
                                    if (iDriver != null)
                                    {
                                        var status =
                                            (bool)
                                            iDriver.ExecuteScript(
                                                $"return $('#folder-actions').hasClass('ui-panel-open')");
                                        return status;
                                    }

                                    return false;
                                });

                        System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
                        var logoutEle1 = wait.UntilWithoutTimeout(
                            d =>
                                {
                                    var jDriver = d as IJavaScriptExecutor;
                                    return
                                        jDriver?.ExecuteScript(
                                            $"return $('ul.sub-action-list-items li div[class=\"ui-btn-inner ui-li\"] a').filter(function(){{return $.trim($(this).html())=='Logout'}})[0]") as
                                        IWebElement;
                                });
                        // Asserted before Click so a missing Logout link fails with its own
                        // message.
                        FrameworkUnitTestAssertion.AssertNotNull(logoutEle1, "Fail : 'Logout' action not found.");
                        logoutEle1.Click();

                        // check login page has been opened
                        var loginLogo1 = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("login_logo")));
                        // The login logo confirms the second logout reached the login page.
                        FrameworkUnitTestAssertion.AssertNotNull(loginLogo1, "Fail : 'Login Logo' not found");

                        // refresh again to get the new login page
                        var reachableUrl1 =
                            IntegrationSettings.GetSettings().DecisionsRemoteReachableUrl;
                        // Reloads the mobile login page the same way as before, so the fields
                        // below are fresh.
                        driver.Navigate().GoToUrl(reachableUrl1 + "/decisions/" + "M" + "?forceformat=true");

                        var username1 = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("txt_login_username")));
                        FrameworkUnitTestAssertion.AssertNotNull(username1, "Username field not found on the Login Page");
                        username1.Clear();
                        username1.SendKeys("test01@company.example");

                        var password1 = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("txt_login_password")));
                        FrameworkUnitTestAssertion.AssertNotNull(password1, "PasswordBox field not found on the Login Page");
                        password1.Clear();
                        // Logging in with the new password is what proves the change took effect.
                        // If it is refused, #main-page never becomes active and the following wait
                        // does not succeed.
                        password1.SendKeys("2");
                        // Set again after navigating, for the same domain reason as the first
                        // login.
                        driver.Manage().Cookies.AddCookie(new Cookie("UNSUPPORTED_PAGE_NEVER_SHOW", "1"));

                        var loginButton1 = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("btn_login_submit")));
                        FrameworkUnitTestAssertion.AssertNotNull(loginButton1, "Login Button not found on the Login Page");
                        loginButton1.Click();

                        // Main page active here means the test account's new password was
                        // accepted.
                        wait.UntilWithoutTimeout(
                            d =>
                                {
                                    var iDriver = d as IJavaScriptExecutor;
                                    if (iDriver != null)
                                    {
                                        var status =
                                            (bool)
                                            iDriver.ExecuteScript($"return $('#main-page').hasClass('ui-page-active')");
                                        return status;
                                    }

                                    return false;
                                });

                        // step : Re login as admin
                        var reachableUrl2 =
                            IntegrationSettings.GetSettings().DecisionsRemoteReachableUrl;
                        // Goes straight to the login page without logging out first. The admin
                        // login typed here is the one in place for the delete steps that follow.
                        driver.Navigate().GoToUrl(reachableUrl2 + "/decisions/" + "M" + "?forceformat=true");
                        var username2 = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("txt_login_username")));
                        FrameworkUnitTestAssertion.AssertNotNull(username2, "Username field not found on the Login Page");
                        username2.Clear();
                        // Username cleared first so the previous value is replaced, as in the
                        // earlier logins.
                        username2.SendKeys("admin@company.example");

                        var password2 = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("txt_login_password")));
                        FrameworkUnitTestAssertion.AssertNotNull(password2, "PasswordBox field not found on the Login Page");
                        password2.Clear();
                        password2.SendKeys("admin");
                        driver.Manage().Cookies.AddCookie(new Cookie("UNSUPPORTED_PAGE_NEVER_SHOW", "1"));

                        var loginButton2 = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("btn_login_submit")));
                        FrameworkUnitTestAssertion.AssertNotNull(loginButton2, "Login Button not found on the Login Page");
                        // Submits the admin login; the delete steps below start only after the
                        // main page is active again.
                        loginButton2.Click();

                        // Same main-page check as the earlier logins, now confirming the admin
                        // login.
                        wait.UntilWithoutTimeout(
                            d =>
                                {
                                    var iDriver = d as IJavaScriptExecutor;
                                    if (iDriver != null)
                                    {
                                        var status =
                                            (bool)
                                            iDriver.ExecuteScript($"return $('#main-page').hasClass('ui-page-active')");
                                        return status;
                                    }

                                    return false;
                                });

                        //Step : Click on menu icon if displayed
                        MobileHelper.CheckAndClickFolderButton(wait);

                        // Step 1 : Go to the test account
                        // Step : Click on system folder
                        var systemFolder = wait.GetElementByCssSelector("a[data-folder-id='SYSTEM FOLDER']");
                        // The folder tree is walked here with CSS data attributes instead of the
                        // folder handler. System is matched by data-folder-id, Security and
                        // Accounts by data-folder-name, and Accounts is a div rather than a link.
                        systemFolder.Click();
                        var securityFolder = wait.GetElementByCssSelector("a[data-folder-name='Security']");
                        securityFolder.Click();
                        var accountsFolder = wait.GetElementByCssSelector("div[data-folder-name='Accounts']");
                        // Accounts is the only folder in this walk asserted before its Click.
                        FrameworkUnitTestAssertion.AssertNotNull(accountsFolder, "Fail : 'Accounts' not found");
                        accountsFolder.Click();
                        var testAccount =
                            wait.GetElementByCssSelector(
                                "a.ui-link-inherit:contains('test01@company.example  [Account]')");
                        // ':contains' is a substring match on the link text. The expected text has
                        // two spaces before '[Account]', so the label must keep that exact
                        // spacing.
                        FrameworkUnitTestAssertion.AssertNotNull(testAccount, "Fail : 'test01@company.example' not found");
                        // Clicking the account is followed by a one-second pause and a wait on the
                        // account's own panel.
                        testAccount.Click();
                        System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
                        // After an object is selected, the panel checked is #actions, not
                        // #folder-actions as for folder-level actions.
                        wait.UntilWithoutTimeout(
                            d =>
                                {
                                    var iDriver = d as IJavaScriptExecutor;
                                    if (iDriver != null)
                                    {
                                        var status =
                                            (bool)
                                            iDriver.ExecuteScript($"return $('#actions').hasClass('ui-panel-open')");
                                        return status;
                                    }

                                    return false;
                                });

                        // step 2 : Select the Delete subaction
                        MobileHelper.AssertAndClickFolderAction(wait, "Manage");
                        MobileHelper.AssertAndClickFolderSubAction(wait, "Delete test01@company.example");

                        // The delete confirmation page counts as shown once #action-page has
                        // ui-page-active, before its header title is asserted.
                        wait.UntilWithoutTimeout(
                            d =>
                                {
                                    var iDriver = d as IJavaScriptExecutor;
                                    if (iDriver != null)
                                    {
                                        var status =
                                            (bool)
                                            iDriver.ExecuteScript(
                                                $"return $('#action-page').hasClass('ui-page-active')");
                                        return status;
                                    }

                                    return false;
                                });

                        // Asserting the header confirms the dialog targets this account before
                        // anything is confirmed.
                        MobileHelper.AssertHeaderTitleOfRunEntity(wait, "Delete test01@company.example");

                        // step 3 : click on Yes button
                        var yesButton = wait.GetElementById("btOK");
                        // The element with id btOK is the button the step comment calls Yes, and
                        // it is checked before it is clicked.
                        FrameworkUnitTestAssertion.AssertNotNull(yesButton, "Fail : 'Yes Button' not found");
                        yesButton.Click();

                        // Returning to the active main page after confirming is taken as the
                        // delete having completed; a final refresh ends the scenario.
                        wait.UntilWithoutTimeout(
                            d =>
                                {
                                    var iDriver = d as IJavaScriptExecutor;
                                    if (iDriver != null)
                                    {
                                        var status =
                                            (bool)
                                            iDriver.ExecuteScript($"return $('#main-page').hasClass('ui-page-active')");
                                        return status;
                                    }

                                    return false;
                                });

                        // Step 5 : Refresh the page
                        MobileHelper.RefreshPage(wait);
                    });
        }

        #endregion
    }
}
