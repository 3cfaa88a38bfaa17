/*
 * Runs browser-driven NUnit smoke tests of the login flow through Selenium: valid, empty and wrong
 * credentials, deep links that carry a folder and page through login, forced logins into the
 * StudioH and M targets, forced and self-triggered password changes, account creation, and session
 * clearing through a URL parameter. Every test except LoginValidCredentials hands a delegate to
 * WebTestRunner.RunTest with loginAs: false and then drives the login page itself. Some tests do
 * this with raw element lookups by id under a 60-second WebDriverWait, others through page-model
 * classes such as LoginPage and HomePage. Tests that create or fetch accounts delete them in a
 * finally block inside the delegate, so a failed assertion still removes the account.
 */
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.UnitTests.Utilities;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Collections.Generic;
using JaltaTec.UnitTests.Data.ORMapper;
using JaltaTec.UnitTests.Tests.Design.Integration;
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Common.Action;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.Data.ORMapper;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Portal.LeftPanel;
using Decisions;

namespace JaltaTec.UnitTests.Web
{
    /// <summary>
    /// Marks the fixture with the smoke-test category and the login subcategory. Each test receives
    /// its RemoteWebDriver from WebTestRunner rather than creating one.
    /// </summary>
    [TestFixture, TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestCategory("Smoke Test", "Login Test")]
    public class LoginTest
    {
        /// <summary>
        /// NUnit runs this once before any test in the fixture, so the Selenium configuration check
        /// happens before any browser is driven.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// The delegate body is empty, so the whole check is whether LoginUserAndRunTest completes
        /// its own login with the given credentials without failing.
        /// </summary>
        [Test]
        public void LoginValidCredentials()
        {
            WebTestRunner.LoginUserAndRunTest(delegate
            {
            }, null, true, null, "admin@portal.example", "admin");
        }

        /// <summary>
        /// Submits the login form with both fields cleared and expects the required-field message
        /// for each one, found by CSS class and compared with exact text.
        /// </summary>
        [Test]
        public void LoginNoCredentials()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // The base URL comes from the integration settings, not from Helpers.GetBaseUrl as
                // in later tests, and the login page is reached at that base plus /decisions.
                var navigate = IntegrationSettings.GetSettings().DecisionsRemoteReachableUrl;
                driver.Navigate().GoToUrl(navigate + "/decisions");
                // One wait with a 60-second limit serves every element lookup in this test.
                WebDriverWait _wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var _userNameText = _wait.UntilWithoutTimeout(d => d.FindElement(By.Id("txt_login_username")));
                // AssertNotNull gives a named failure for each missing element instead of a null
                // reference further down.
                FrameworkUnitTestAssertion.AssertNotNull(_userNameText, "Username field not found on the Login page");
                // Clearing the field makes the submit send an empty username even if the field was
                // prefilled.
                _userNameText.Clear();

                var _passwordText = _wait.UntilWithoutTimeout(d => d.FindElement(By.Id("txt_login_password")));
                FrameworkUnitTestAssertion.AssertNotNull(_passwordText, "PasswordBox field not found on the Login Page");
                _passwordText.Clear();

                var _loginButton = _wait.UntilWithoutTimeout(d => d.FindElement(By.Id("btn_login_submit")));
                FrameworkUnitTestAssertion.AssertNotNull(_loginButton, "LoginButton not found on the Login Page");
                // Submitting with both fields empty should keep the browser on the login form and
                // show the two validation messages checked below.
                _loginButton.Click();

                var _useranmeValidationMessage = _wait.UntilWithoutTimeout(d => d.FindElement(By.ClassName("validate_UsernameRequired")));
                FrameworkUnitTestAssertion.AssertNotNull(_useranmeValidationMessage, "Validate Username Warning not found");
                // Exact equality is used, so any change to the message wording fails this test.
                // The actual text is included in the failure message.
                FrameworkUnitTestAssertion.Assert(_useranmeValidationMessage.Text == "Username required", "Not getting expected username warning, expected 'Username required' getting '" + _useranmeValidationMessage.Text + "'");

                var _passwordValidationMessage = _wait.UntilWithoutTimeout(d => d.FindElement(By.ClassName("validate_PasswordRequired")));
                FrameworkUnitTestAssertion.AssertNotNull(_passwordValidationMessage, "Validate Password Warning not found");
                FrameworkUnitTestAssertion.Assert(_passwordValidationMessage.Text == "Password required", "Not getting expected password warning, expected 'Password required' getting '" + _passwordValidationMessage.Text + "'");
            }, loginAs: false);
        }

        /// <summary>
        /// Enters an unknown username together with a password and expects the generic login error.
        /// Only containment of the phrase is required, so extra text in the label still passes.
        /// </summary>
        [Test]
        public void LoginInvalidUsername()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                var navigate = IntegrationSettings.GetSettings().DecisionsRemoteReachableUrl;
                // Creating the wait before navigating makes no difference, because a WebDriverWait
                // does nothing until one of its lookups polls the page.
                WebDriverWait _wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                driver.Navigate().GoToUrl(navigate + "/decisions");

                var _userNameText = _wait.UntilWithoutTimeout(d => d.FindElement(By.Id("txt_login_username")));
                FrameworkUnitTestAssertion.AssertNotNull(_userNameText, "Username field not found on the Login page");
                _userNameText.Clear(); _userNameText.SendKeys("abcd");

                var _passwordText = _wait.UntilWithoutTimeout(d => d.FindElement(By.Id("txt_login_password")));
                FrameworkUnitTestAssertion.AssertNotNull(_passwordText, "PasswordBox field not found on the Login Page");
                _passwordText.Clear(); _passwordText.SendKeys("admin");

                var _loginButton = _wait.UntilWithoutTimeout(d => d.FindElement(By.Id("btn_login_submit")));
                FrameworkUnitTestAssertion.AssertNotNull(_loginButton, "LoginButton not found on the Login Page");
                _loginButton.Click();

                // The error label is read only after the submit click. The next test expects this
                // same phrase for a wrong password, so the two tests together require that the
                // message does not reveal which field was wrong.
                var _errorMessageLabel = _wait.UntilWithoutTimeout(d => d.FindElement(By.Id("lbl_error")));
                FrameworkUnitTestAssertion.Assert(_errorMessageLabel.Text.Contains("Invalid Username or Password"), "Error Message is Incorrect");
            }, loginAs: false);
        }

        /// <summary>
        /// Mirrors the invalid-username test with a known administrator username and a wrong
        /// password, and expects the same error text in lbl_error.
        /// </summary>
        [Test]
        public void LoginInvalidPassword()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                var navigate = IntegrationSettings.GetSettings().DecisionsRemoteReachableUrl;
                WebDriverWait _wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                driver.Navigate().GoToUrl(navigate + "/decisions");
                var _userNameText = _wait.UntilWithoutTimeout(d => d.FindElement(By.Id("txt_login_username")));
                FrameworkUnitTestAssertion.AssertNotNull(_userNameText, "Username field not found on the Login page");
                _userNameText.Clear(); _userNameText.SendKeys("admin@portal.example");

                var _passwordText = _wait.UntilWithoutTimeout(d => d.FindElement(By.Id("txt_login_password")));
                FrameworkUnitTestAssertion.AssertNotNull(_passwordText, "PasswordBox field not found on the Login Page");
                _passwordText.Clear(); _passwordText.SendKeys("12345");

                var _loginButton = _wait.UntilWithoutTimeout(d => d.FindElement(By.Id("btn_login_submit")));
                FrameworkUnitTestAssertion.AssertNotNull(_loginButton, "LoginButton not found on the Login Page");
                _loginButton.Click();
                var _errorMessageLabel = _wait.UntilWithoutTimeout(d => d.FindElement(By.Id("lbl_error")));
                FrameworkUnitTestAssertion.Assert(_errorMessageLabel.Text.Contains("Invalid Username or Password"), "Error Message is Incorrect");
            }, loginAs: false);
        }

        /// <summary>
        /// Opens a deep link carrying a folder id and a page name before logging in. It then checks
        /// that after login the browser lands on that same folder and page, and that the list
        /// report, page container, folder tree and a 'UI Testing' row render.
        /// </summary>
        [Test]
        public void StartWithSpecifiedFolderNPageName()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                driver.Manage().Window.Maximize();
                string baseUrl = Helpers.GetBaseUrl();
                // The folder id is a fixed value. The later checks for the list component and the
                // 'UI Testing' row depend on that folder existing on the server under test.
                var specifiedFolderId = "43a5b706-3f49-11e4-bee1-902b3460db21";
                var specifiedPage = "List";
                // The same query string is rebuilt below as expectedUrl, so the portal must keep
                // both parameters through the login redirect, for example base +
                // /Primary/StudioH/?FolderId=<id>&pageName=List.
                driver.Navigate().GoToUrl(baseUrl + "/Primary/StudioH/?FolderId=" + specifiedFolderId + "&pageName=" + specifiedPage);
                WebDriverWait _wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var _userNameText = _wait.UntilWithoutTimeout(d => d.FindElement(By.Id("txt_login_username")));
                FrameworkUnitTestAssertion.AssertNotNull(_userNameText, "Username field not found on the Login page");
                _userNameText.Clear(); _userNameText.SendKeys("admin@portal.example");

                var _passwordText = _wait.UntilWithoutTimeout(d => d.FindElement(By.Id("txt_login_password")));
                FrameworkUnitTestAssertion.AssertNotNull(_passwordText, "PasswordBox field not found on the Login Page");
                _passwordText.Clear();
                _passwordText.SendKeys("admin");

                //skip browser check
                WebDriverExtender.SetSkipUnsupportedPage(driver);

                // SetSkipUnsupportedPage is called before this click, so it is already in effect
                // when the page after login loads.
                var _loginButton = _wait.UntilWithoutTimeout(d => d.FindElement(By.Id("btn_login_submit")));
                FrameworkUnitTestAssertion.AssertNotNull(_loginButton, "LoginButton not found on the Login Page");
                _loginButton.Click();

                //Verify that unit test folder is opened
                var reportViewer = _wait.GetElementByCssSelector("[data-component-id=aa22f024-79f0-4fad-b1bf-7d6771f6dba9]");
                // Finding this component by its data-component-id shows the pageName parameter was
                // honoured and the list page opened, not a default page.
                FrameworkUnitTestAssertion.AssertNotNull(reportViewer, "Fail: List page on Unit Tests folder does not loaded.");

                string actualUrl = driver.Url;
                // The URL is decoded before comparison, so a percent-encoded query such as
                // FolderId%3D<id> still matches the plain expected string.
                actualUrl = System.Web.HttpUtility.UrlDecode(actualUrl);
                var expectedUrl = baseUrl + "/Primary/StudioH/?FolderId=" + specifiedFolderId + "&pageName=" + specifiedPage;
                // IndexOf with OrdinalIgnoreCase is a case-insensitive containment check. Extra
                // trailing parameters or different letter case still pass, and only a missing or
                // altered folder or page fails.
                FrameworkUnitTestAssertion.Assert(actualUrl.IndexOf(expectedUrl, StringComparison.OrdinalIgnoreCase) > -1
                            , $"Portal got redirected to an incorrect URL." +
                            $"Expected url is '{expectedUrl}' but porrtal " +
                            $"redirected to '{actualUrl}'");

                //Verify that admin is logged in
                var _pageContainer = _wait.UntilWithoutTimeout(d => d.FindElement(By.Id("Page-CNT")));
                FrameworkUnitTestAssertion.AssertNotNull(_pageContainer, "PageContainer not found after Login");

                //Verify that Folder Tree is present
                var _folderTree = _wait.UntilWithoutTimeout(d => d.FindElement(By.Id("LeftPanelFolders")));
                FrameworkUnitTestAssertion.AssertNotNull(_folderTree, "Folder Tree not found after Login");

                // Matches a report data cell whose text includes 'UI Testing', which proves the
                // folder's contents were listed. Note that :contains is a jQuery extension, not
                // standard CSS.
                IWebElement unitTestResultSubFolder = _wait.GetElementByCssSelector(".reportViewerData td:contains('UI Testing')");
                FrameworkUnitTestAssertion.AssertNotNull(unitTestResultSubFolder, string.Format("Fail : 'UI Testing' sub folder not found on unit tests list page."));
            }, loginAs: false);
        }

        /// <summary>
        /// Checks the same deep link as the previous test, but with only a folder id and through
        /// page models. The login page must show first, then the report viewer in grid view must
        /// show the folder, and the folder tree must contain Unit Tests.
        /// </summary>
        [Test]
        public void StartWithSpecifiedFolder()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                LoginPage loginPage = new LoginPage(driver);
                string baseUrl = Helpers.GetBaseUrl();
                var specifiedFolderId = "43a5b706-3f49-11e4-bee1-902b3460db21";
                loginPage.NavigateToURL(baseUrl + "/Primary/StudioH/?FolderId=" + specifiedFolderId);
                // The deep link must still land on the login page first, which shows that the
                // folder parameters do not bypass authentication.
                FrameworkUnitTestAssertion.Assert(loginPage.IsPageDisplayed(10), "Fail : Login page is not displayed after adding parameters in the URL");

                HomePage homePage = loginPage.DoLogin("admin@portal.example", "admin");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                // The home page model is rebuilt from the driver after the first spinner wait and
                // then waited on again. This way the component lookups below use a model created
                // after login finished loading.
                homePage = new HomePage(driver);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                ReportViewerPart reportViewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                // The view mode is switched to grid because the GridView assertions below require
                // the grid view to be the one loaded.
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewer.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), " Report viewer does not loaded report not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                // AssertFolderId repeats the id literal instead of using specifiedFolderId, so
                // both values must be changed together.
                reportViewer.ReportViewer.GridView.AssertFolderId("43a5b706-3f49-11e4-bee1-902b3460db21" , 10);

                string actualUrl = driver.Url;
                actualUrl = System.Web.HttpUtility.UrlDecode(actualUrl);
                var expectedUrl = baseUrl + "/Primary/StudioH/?FolderId=" + specifiedFolderId;
                // Only the folder parameter is expected here, so a page name the portal appends
                // after it still passes the containment check.
                FrameworkUnitTestAssertion.Assert(actualUrl.IndexOf(expectedUrl, StringComparison.OrdinalIgnoreCase) > -1
                            , $"Portal got redirected to an incorrect URL." +
                            $"Expected url is '{expectedUrl}' but porrtal " +
                            $"redirected to '{actualUrl}'");

                //Verify Folder Tree is present
                FolderTree folderTree = homePage.LeftPanel.FolderTree;
                FrameworkUnitTestAssertion.Assert(folderTree.IsNodeVisible("Unit Tests"), "Fail: Unit Tests Folder not found");
            }, loginAs: false);
        }

        /// <summary>
        /// Logs in through ForcedLogin with the StudioH target. It then checks the studio view: its
        /// account menu offers 'Switch to Portal' and the folder tree shows the System node.
        /// </summary>
        [Test]
        public void LoginWithForcedH()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                WebTestsHelper.ForcedLogin(driver, "StudioH");

                HomePage homePage = new HomePage(driver);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                FolderTree folderTree = homePage.LeftPanel.FolderTree;

                // The account menu appears only after this click, so its page model is built
                // afterward and checked with IsVisibleWithWait rather than a plain visibility
                // check.
                homePage.TopBar.Header.ClickOnAccountIcon();
                PortalActionsMenu actionsMenu = new PortalActionsMenu(driver);
                FrameworkUnitTestAssertion.Assert(actionsMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after clicking on studio's account icon.");
                FrameworkUnitTestAssertion.Assert(actionsMenu.HasActionPresent("Switch to Portal"), "Fail : 'Switch to Portal' action is not present on studio's account action menu.");
                // The folder tree model was taken before the menu was opened and is reused here
                // for the System node.
                FrameworkUnitTestAssertion.Assert(folderTree.IsNodeVisible("System"), "Fail: System Folder not found on studio portal");
            }, loginAs: false);
        }

        /// <summary>
        /// Performs a forced login to the M target. It checks that the folder button exists, that
        /// the URL contains base + /M, and that clicking the button brings up a search field.
        /// </summary>
        [Test]
        public void LoginWithForcedM()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                WebTestsHelper.ForcedLogin(driver, "M");
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var button = wait.GetElementById("dec-folder-button");
                FrameworkUnitTestAssertion.AssertNotNull(button, "Fail : 'Actions Folder Element' not found on form.");

                string actualUrl = driver.Url;
                string baseUrl = Helpers.GetBaseUrl();

                string expectedUrl = baseUrl + "/M";
                // Contains is case-sensitive, unlike the OrdinalIgnoreCase check in the deep-link
                // tests, so the /M path must match in case as well.
                FrameworkUnitTestAssertion.Assert(actualUrl.Contains(expectedUrl), "Portal got redirected to an incorrect URL");
                button.Click();

                // The search field is fetched by running a jQuery expression in the page.
                var searchElement = wait.UntilWithoutTimeout(d =>
                {
                    var jsDriver = d as IJavaScriptExecutor;
                    // jsDriver?. yields null for a driver without script support, and [0] on an
                    // empty match returns undefined, which Selenium hands back as null. Both cases
                    // end at the null assertion below.
                    return (IWebElement)jsDriver?.ExecuteScript("return $('div.search-field-holder')[0]");
                });
                FrameworkUnitTestAssertion.AssertNotNull(searchElement, "Fail : 'searchElement' not found.");
            }, loginAs: false);
        }

        /// <summary>
        /// Stores an account flagged to change its password on next login and logs in with it. It
        /// changes the password, then checks that the old password is rejected and the new one
        /// accepted. The account is deleted in finally.
        /// </summary>
        [Test]
        public void MustChangePasswordOnNextLoginTest()
        {
            Account account = WebElementHelper.CreateNewAccount(isNeedToThrowExceptionOnDeletion: false);
            account.MustChangePasswordOnNextLogin = true;
            account.CanUsePortal = true;
            // The flags are set only on the in-memory account and take effect once Store persists
            // them, which must happen before RunTest starts the browser login.
            new ORM<Account>().Store(account);

            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                try
                {
                    LoginPage loginPage = new LoginPage(driver);
                    // This password must equal the one CreateNewAccount gave the account, because
                    // the same string is entered as the old password below.
                    HomePage homePage = loginPage.DoLogin(account.EmailAddress, "decisions");

                    // For this account, DoLogin ends on the change-password form rather than the
                    // portal, so ChangePasswordPage is built on the returned home page model.
                    ChangePasswordPage changePasswordPage = new ChangePasswordPage(homePage);
                    FrameworkUnitTestAssertion.Assert(changePasswordPage.IsLoaded(10), "Fail: Change password page is not loaded, when loging in with a user whose 'Must Change Password On Next Login' is set to true.");

                    changePasswordPage.OldPassword = "decisions";
                    changePasswordPage.NewPassword = "admin123";
                    changePasswordPage.ConfirmPassword = "admin123";

                    changePasswordPage.Submit();
                    changePasswordPage.AssertConfirmationMesssage(5);

                    changePasswordPage.NavigateToLoginPageAfterPasswordChange();
                    // A fresh LoginPage is built after following the confirmation link, so the
                    // check runs against the login form that was just reached.
                    loginPage = new LoginPage(homePage);
                    FrameworkUnitTestAssertion.Assert(loginPage.IsPageDisplayed(5), "Fail : Login page is not displayed when clicked on 'Click Here To Login' link present on change password confirmation page.");

                    // The old password should now fail. The login form must remain, and its
                    // validation message must equal the exact text below.
                    loginPage.DoLogin(account.EmailAddress, "decisions");
                    loginPage = new LoginPage(homePage);
                    FrameworkUnitTestAssertion.Assert(loginPage.IsPageDisplayed(5), "Fail : Login page is not displayed again when providing old password on login page for user whose password is changed.");
                    FrameworkUnitTestAssertion.Assert(loginPage.GetValidationMessage() == "Invalid Username or Password", "Fail : Not getting expected validation message,when providing old password on login page for user whose password is changed.");

                    // The new password must succeed, which is proven by the header showing the
                    // account's email as the user name.
                    loginPage.DoLogin(account.EmailAddress, "admin123");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.UserName == account.EmailAddress, "Fail: Username on portal header is not matching when logged in after password change, Expected '" + account.EmailAddress +
                        "'but Getting '" + homePage.TopBar.Header.UserName + "'.");
                }
                finally
                {
                    // Cleanup sits in finally inside the delegate, so the stored account is
                    // deleted even when an assertion above throws.
                    ORM<Account> accountManager = new ORM<Account>();
                    accountManager.Delete(account, true);
                }
            }, loginAs: false);
        }

        /// <summary>
        /// Opens the Accounts page and creates an account in the Administrators group through the
        /// Create Account dialog. It checks that the account appears in the accounts report, then
        /// logs in as it.
        /// </summary>
        [Test]
        public void LoginWithNewAccount()
        {
            // Declared outside the delegate so the finally block can reach it. It stays null until
            // the service lookup after the account has been created.
            Account newAccount = null;
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                HomePage homePage = new HomePage(driver, "ACCOUNTS FOLDER", "Accounts Page");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                try
                {

                    PortalActionsBar actionBar = new PortalActionsBar(homePage);
                    FrameworkUnitTestAssertion.Assert(actionBar.ActionBar.IsActionBarLoadedWithWait(5), "Fail: Portal action bar not loaded");
                    actionBar.ActionBar.ClickOnActionByCategory(PageControls.ActionCategory.Primary, "Create Account");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                    PropertyGridDialog popupForm = new PropertyGridDialog(homePage, "Add Account", true) { IsColumnPropertyEditorDialog = true };

                    StringEditor emailAddress = popupForm.PropertyGrid.GetEditorByDataLabel<StringEditor>("Email");
                    // A new GUID in front of '_@' and the test domain makes each run's email
                    // unique, so repeated runs do not collide with earlier accounts.
                    string newEmailAddress = string.Format("{0}_@portal.example", Guid.NewGuid());
                    emailAddress.Text = newEmailAddress;

                    PasswordTextModeEditor password = popupForm.PropertyGrid.GetEditorByDataLabel<PasswordTextModeEditor>("Password");
                    // The same literal is used later to log in as the new account, so the password
                    // values here and below must stay equal.
                    password.Text = "decisions";

                    PasswordTextModeEditor confirmPassword = popupForm.PropertyGrid.GetEditorByDataLabel<PasswordTextModeEditor>("Confirm Password");
                    confirmPassword.Text = "decisions";

                    // The group editor is found by data path rather than by label, with the key
                    // written as a bracketed, quoted string.
                    EntityPickerEditor groupPicker = popupForm.PropertyGrid.GetEditorByDataPath<EntityPickerEditor>("[\"Select Group\"]");
                    groupPicker.ClickOnPickButton();

                    PickEntityDialog pickEntityDialog = new PickEntityDialog(homePage, "Pick Entity");
                    string groupName = "Administrators";
                    // Searching first narrows the tree, so the group node is visible before it is
                    // clicked and asserted as the selected node.
                    pickEntityDialog.Searchbox.Text = groupName;
                    pickEntityDialog.Searchbox.Submit();
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsNodeVisible(groupName), "Fail: '" + groupName + "' is not visible after searching for '" + groupName + "' on pick entity dialog. ");
                    pickEntityDialog.TreeView.Click(groupName);
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.SelectedNode == groupName, "Fail: Not getting expected entity as selected on pick entity dialog, after clicking on it, expected '"
                        + groupName + "' as selcected but getting '" + pickEntityDialog.TreeView.SelectedNode + "'.");
                    pickEntityDialog.ClickOnPickButton();
                    // The spinner wait comes before the closed-dialog check, so the check runs
                    // after the pick has been processed.
                    homePage.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.IsDialogClosed(), "Fail: After clicking on sumbit button PickEntityDialog does not get closed");

                    // Submitting the property grid creates the account. The spinner wait and the
                    // closed-grid assertion must pass before the report is read.
                    popupForm.SubmitValueOnPropertyGrid();
                    homePage.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(popupForm.PropertyGrid.IsPropertyGridClosed(), "Add Account property grid does not get closed after clicking on 'Create Account' button");

                    // This fixed component id is the accounts report, and
                    // ForceUserPasswordChangeTest uses the same id.
                    ReportViewerPart reportViewer = homePage.GetComponentByID<ReportViewerPart>("11a0bcc1-8573-4f67-a8cc-d2307152bb6a");
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "Report viewer does not loaded.");
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                    // Finding the generated email as a row confirms that the account was created
                    // on the server, not only in the dialog.
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsRowPresent(newEmailAddress), "Fail: Created account has not displayed on account report");

                    //Login with new created account
                    LoginPage loginPage = new LoginPage(driver);
                    // The account is read back from the service by email, which gives the login
                    // below the server's record and also sets the value the finally block deletes.
                    newAccount = AccountService.Instance.GetByEmail(UserContextHolder.GetCurrent(), newEmailAddress);
                    homePage = loginPage.DoLogin(newAccount.EmailAddress, "decisions");
                    homePage.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.UserName == newAccount.EmailAddress, "Fail: Username on portal header is not matching when logged in after creating new account, Expected '" + newAccount.EmailAddress +
                        "'but Getting '" + homePage.TopBar.Header.UserName + "'.");
                }
                finally
                {
                    ORM<Account> accountManager = new ORM<Account>();
                    accountManager.Delete(newAccount);
                }
            }, loginAs: false);
        }

        /// <summary>
        /// Logs in as a helper-created designer account on the Accounts page and forces a password
        /// change on its own row through the context menu. It expects a logout, completes the
        /// change-password flow, then checks that the old password fails and the new one opens the
        /// user's home folder.
        /// </summary>
        [Test]
        public void ForceUserPasswordChangeTest()
        {
            Account newAccount = WebTestsHelper.AddNewAccountInDesignerGroupWithCulture();
            // This assertion runs before RunTest, so a failed account creation stops the test
            // before any browser step.
            FrameworkUnitTestAssertion.AssertNotNull(newAccount, "Account can not be null");
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // The options log in directly as the new account, using the password it reports,
                // and open the Accounts page.
                HomePageOptions opts = new HomePageOptions() { UserId = newAccount.EmailAddress, Password = newAccount.GetPassword(newAccount), FolderId = "ACCOUNTS FOLDER", PageName="Accounts Page" };
                HomePage homePage = new HomePage(driver, opts);
                homePage.WaitUntilSpinnerGone();
                try
                {
                    ReportViewerPart reportViewer = homePage.GetComponentByID<ReportViewerPart>("11a0bcc1-8573-4f67-a8cc-d2307152bb6a");
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "Report viewer does not loaded.");
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsRowPresent(newAccount.EmailAddress), "Fail: Account with emailAddress: " + newAccount.EmailAddress + " is not present on accounts report");

                    reportViewer.ReportViewer.GridView.ContextClickOnEntity(newAccount.EmailAddress);
                    ContextMenu contextMenu = new ContextMenu(driver);
                    // The context menu is opened on the logged-in user's own row, so the forced
                    // change applies to the current session.
                    contextMenu.HoverOnAction("Manage").ClickOnSubAction("Force User Password Change");

                    ConfirmBoxDialog confirmBox = new ConfirmBoxDialog(homePage, "Force User Password Change");
                    confirmBox.ClickYes();

                    // Forcing the change on the current user's own account is expected to end its
                    // session, so the next page must be the login form.
                    LoginPage loginPage = new LoginPage(homePage);
                    FrameworkUnitTestAssertion.Assert(loginPage.IsPageDisplayed(10), "Fail: After force user " + newAccount.EmailAddress + " to change password, currently logged in user does not logged out.");

                    var password = newAccount.GetPassword(newAccount);
                    // The password is read again from the account, so the value entered here and
                    // as the old password matches the one used for the first login.
                    homePage = loginPage.DoLogin(newAccount.EmailAddress, password);

                    ChangePasswordPage changePasswordPage = new ChangePasswordPage(homePage);
                    FrameworkUnitTestAssertion.Assert(changePasswordPage.IsLoaded(10), "Fail: Change password page is not loaded, when loging in with a user whose 'Force User Password Change' is set to true.");

                    changePasswordPage.OldPassword = password;
                    changePasswordPage.NewPassword = "admin123";
                    changePasswordPage.ConfirmPassword = "admin123";

                    changePasswordPage.Submit();
                    changePasswordPage.AssertConfirmationMesssage(5);

                    changePasswordPage.NavigateToLoginPageAfterPasswordChange();
                    loginPage = new LoginPage(homePage);
                    FrameworkUnitTestAssertion.Assert(loginPage.IsPageDisplayed(5), "Fail : Login page is not displayed when clicked on 'Click Here To Login' link present on change password confirmation page.");

                    // DoLoginExpectingFailure is used for the old password because this login
                    // should leave the browser on the login form.
                    loginPage.DoLoginExpectingFailure(newAccount.EmailAddress, password);
                    loginPage = new LoginPage(homePage);
                    FrameworkUnitTestAssertion.Assert(loginPage.IsPageDisplayed(5), "Fail : Login page is not displayed again when providing old password on login page for user whose password is changed.");
                    // The actual message is added to the failure text, so a wording change shows
                    // both strings side by side.
                    FrameworkUnitTestAssertion.Assert(loginPage.GetValidationMessage() == "Invalid Username or Password", 
                        "Fail : Not getting expected validation message,when providing old password on login page for user whose password is changed. Expected: 'Invalid Username or Password' and Actual: " + loginPage.GetValidationMessage());

                    homePage = loginPage.DoLogin(newAccount.EmailAddress, "admin123");
                    homePage.WaitUntilSpinnerGone();

                    string expectedFolderName = "My Documents";
                    // After logging in with the new password, 'My Documents' must become
                    // selectable and the breadcrumb must read 'Users>' + email + ' Home'.
                    homePage.LeftPanel.FolderTree.Click(expectedFolderName);
                    FrameworkUnitTestAssertion.AssertEqual(homePage.LeftPanel.FolderTree.SelectedNode, expectedFolderName, "Folder with name: " + expectedFolderName
                        + " does not get selected after click on it");
                    homePage.TopBar.NavigationBar.AssertBreadCrumbPath("Users>" + newAccount.EmailAddress + " Home", "BreadCrumb path does not match", 5);
                }
                finally
                {
                    ORM<Account> accountManager = new ORM<Account>();
                    accountManager.Delete(newAccount);
                }
            }, loginAs: false);
        }

        /// <summary>
        /// Checks that appending clearsession=true to a URL logs the current user out. It also
        /// checks that one request carrying userid, password and clearsession switches the browser
        /// to a different user, whose home folder and breadcrumb are verified and who must not see
        /// 'User Test Folder'.
        /// </summary>
        [Test]
        public void ForceLogoutAndloginForANewUserSessionInOneWebRequest()
        {
            // Captured by the delegate and reassigned inside the try block, so the last assertion
            // compares against a different folder name.
            string expectedFolderName = "My Documents";
            Account newAccount = null;
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // The home page opens on the same fixed folder id that the deep-link tests use.
                HomePage homePage = new HomePage(driver, "43a5b706-3f49-11e4-bee1-902b3460db21", "List"); //Navigate to report list page
                homePage.WaitUntilSpinnerGone();

                homePage.LeftPanel.FolderTree.Click(expectedFolderName);
                homePage.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.SelectedNode == expectedFolderName, "Fail: Folder with name: " + expectedFolderName + " does not get selected after click on it");
                // The administrator's breadcrumb includes the 'Users>' prefix. Later this is
                // compared with the new user's breadcrumb, which lacks it.
                String expectedBreadCrumbPath = "Users>admin@portal.example Home";
                homePage.TopBar.NavigationBar.AssertBreadCrumbPath(expectedBreadCrumbPath, "Fail: BreadCrumb path is not matching after click on " + expectedFolderName + " folder", 5);

                //force log out
                homePage.NavigateToURL(homePage.GetCurrentURL() + "&clearsession=true");
                // The flag is appended with & because the current URL already carries folder and
                // page parameters. After this navigation the portal must show the login form.
                homePage.WaitUntilSpinnerGone();
                LoginPage loginPage = new LoginPage(homePage);
                FrameworkUnitTestAssertion.Assert(loginPage.IsPageDisplayed(10), "Fail: When passing clearsession=true in the URL it is not logging you out");

                // Logging back in must restore the same folder selection and breadcrumb as before
                // the logout, which the next steps assert.
                homePage = loginPage.DoLogin("admin@portal.example", "admin");
                homePage.WaitUntilSpinnerGone();

                homePage.LeftPanel.FolderTree.Click(expectedFolderName);
                homePage.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.SelectedNode == expectedFolderName, "Fail: Folder with name: " + expectedFolderName + " does not gets selected after click on it");
                homePage.TopBar.NavigationBar.AssertBreadCrumbPath(expectedBreadCrumbPath, "Fail: BreadCrumb path is not matching after click on " + expectedFolderName + " folder", 5);

                //try to switch to another user
                homePage.TopBar.Header.ClickOnAccountIcon();
                PortalActionsMenu actionsMenu = new PortalActionsMenu(driver);
                FrameworkUnitTestAssertion.Assert(actionsMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after clicking on account icon.");
                FrameworkUnitTestAssertion.Assert(actionsMenu.HasActionPresent("Switch to Portal"), "Fail : 'Logout' action is not present on account action menu");
                // Switching to the portal moves the browser to the regular portal before the user
                // switch made by a single request below.
                actionsMenu.ClickOnAction("Switch to Portal");
                homePage.WaitUntilSpinnerGone();
                try
                {
                    newAccount = Helpers.GetNewAccount();
                    FrameworkUnitTestAssertion.AssertNotNull(newAccount, "Fail: Account can not be null");
                    // One navigation carries the new user's credentials plus clearsession=true, so
                    // that request alone must clear the administrator session and log the new user
                    // in.
                    homePage.NavigateToURL(Helpers.GetBaseUrl() + "/?userid=" + newAccount.EmailAddress + "&password=" + newAccount.GetPassword(newAccount) + "&clearsession=true");
                    homePage.WaitUntilSpinnerGone();
                    // HomePage is rebuilt from the driver because the page now belongs to a
                    // different user.
                    homePage = new HomePage(driver);

                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.SelectedNode == expectedFolderName, "Fail: User " + newAccount.EmailAddress + " default folder with name: " + 
                        expectedFolderName + " does not selected after login");
                    // For this user the breadcrumb is only the email plus ' Home', without the
                    // 'Users>' prefix expected for the administrator.
                    expectedBreadCrumbPath = newAccount.EmailAddress + " Home";
                    homePage.TopBar.NavigationBar.AssertBreadCrumbPath(expectedBreadCrumbPath, "Fail: BreadCrumb path is not matching after click on " + expectedFolderName + " folder", 5);

                    expectedFolderName = "User Test Folder";
                    // The negated IsNodeVisible passes only when the folder is absent from this
                    // user's tree.
                    FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.FolderTree.IsNodeVisible(expectedFolderName), "Fail: Folder with name: " + expectedFolderName + " should not be displayed for User " + newAccount.EmailAddress);
                }
                finally
                {
                    // Cleanup deletes the account fetched above in finally, so it runs even when a
                    // check inside the try fails.
                    ORM<Account> accountManager = new ORM<Account>();
                    accountManager.Delete(newAccount);
                }
            }, loginAs: false);
        }
        
    }
}
