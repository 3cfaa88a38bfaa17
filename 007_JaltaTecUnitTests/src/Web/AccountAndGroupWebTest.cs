/*
 * Smoke tests drive a browser through the portal and studio to check what different kinds of
 * accounts see, and how groups are created, deleted and configured. Most tests mix two channels:
 * service-layer calls (AccountService, GroupService, FolderService, ORM) set up and remove
 * accounts, groups and permissions directly, while Selenium page models and WebElementHelper check
 * the resulting UI. Tests that start inside LoginUserAndRunTest begin as the admin account, switch
 * to the test account with LoginUserAfterLogout, and in some cases switch back to admin before the
 * next steps. Each test that creates data deletes it in a finally block, so later tests start from
 * the same account list whether the assertions pass or fail.
 */
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using System;
using System.Collections.Generic;
using System.Linq;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System.Threading;
using OpenQA.Selenium.Chrome;
using JaltaTec.UnitTests.Tests;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Common.Action;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.Portal.LeftPanel;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Data.ORMapper;

namespace JaltaTec.UnitTests.Web
{
    [FrameworkUnitTestCategory("Smoke Test", "Accounts And Groups")]
    [TestFixture]
    public class AccountAndGroupWebTest
    {
        /// <summary>
        /// Runs once for the fixture, before any test, so that every test below can assume the
        /// Selenium setup check has already been made.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void NonAdminAccountTest()
        {
            // The delegate runs with the admin credentials passed as named arguments at the end of
            // the call, so the first page state is the admin session; the test account is only
            // used after LoginUserAfterLogout.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // The account ID mixes an apostrophe, dots and a hyphen, so the resulting email
                // local part exercises the Email validation checked at the end of this test.
                var accountId = "john's.x.ray.-nd";
                // Created with a system context before the try block, so if creation throws there
                // is no account to clean up and the finally block is never entered.
                var newlyCreatedAccount = AddNewAccount("decisions", accountId);
                // The folder permission calls and their revocation in the finally block run under
                // this admin password context rather than a system context.
                var varAdminSecurityUserContext = new PasswordCredentialsUserContext { UserID = "admin@testcorp.example", Password = "admin" };
                try
                {
                    // Grants full permissions on the same folder to both the new account and the
                    // all-users group; both grants are revoked in the finally block with the same
                    // folder ID.
                    FolderService.Instance.AddAccountPermission(varAdminSecurityUserContext, "43a5b706-3f49-11e4-bee1-902b3460db21",
                        newlyCreatedAccount.AccountID, FolderPermission.Everything);
                    FolderService.Instance.AddGroupPermission(varAdminSecurityUserContext, "43a5b706-3f49-11e4-bee1-902b3460db21",
                        "ALL USERS GROUP", FolderPermission.Everything);
                    //No SuperUserContext
                    WebElementHelper.LoginUserAfterLogout(waitableDriver, newlyCreatedAccount.EmailAddress, "decisions", driver);
                    // Builds the page model for whatever page the login left the browser on,
                    // without navigating to a folder.
                    var loginPageView = new HomePage(driver);
                    // The argument 10 is passed through to the link check; the assertion requires
                    // the studio link to be absent for this account.
                    FrameworkUnitTestAssertion.Assert(!loginPageView.LeftPanel.FolderTree.HasGoToStudioLink(10),
                        "Fail: 'GoToStudio' Link is displayed on user portal for non admin user.");
                    // Expects zero matches for the folder-tree node carrying the same folder ID,
                    // meaning the node is not rendered for this account.
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver,
                        ".jstree-no-icons li[id='43a5b706-3f49-11e4-bee1-902b3460db21']", 0,
                        "Unit Tests designer folder should not be visible to user which is not is designer group but visible to non designer account");

                    //Sanity checks in inbox folder
                    loginPageView = new HomePage(driver, "INBOX_FOLDER_ID", "My Task List");
                    // The loading indicator is checked before the grid is inspected, so the
                    // edit-report count is not taken while the report is still loading.
                    WebElementHelper.CheckVisibility(waitableDriver, "div.loading");
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver,
                        ".ReportViewerPart .report-actions-container .editReport:visible", 0,
                        "Edit report icon is visible on user portal for non-admin account");

                    // Switches back to the admin account, because only the admin session is then
                    // used to open the Accounts folder and edit the new account.
                    WebElementHelper.LoginUserAfterLogout(waitableDriver, "admin@testcorp.example", "admin", driver);
                    WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                    loginPageView = new HomePage(driver, "ACCOUNTS FOLDER", "Accounts Page");
                    WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

                    //Click on account
                    var accountElement = waitableDriver.GetElementByCssSelector(".report-grid .jqgrow [aria-describedby*='entity_name'] .GridAction:contains(" + accountId + "@testcorp.example)", false);
                    // A null result means no grid row's name cell contained the generated email,
                    // for example if the account list has not refreshed.
                    FrameworkUnitTestAssertion.AssertNotNull(accountElement, "Fail : Unable to find created " + accountId + "@testcorp.example on Accounts Page");
                    // Scrolls the row to the top of the viewport before the click so the element
                    // is inside the visible area when the click is dispatched.
                    driver.ExecuteScript("arguments[0].scrollIntoView(true)", accountElement);
                    WebElementHelper.ExecuteClickEvent(accountElement, driver);

                    //Wait for Account Action menu to be displayed and click on the Edit Account
                    WebElementHelper.AssertIfElementIsPresent(driver, ".menu-container:visible", "Account action menu is not displayed after clicking on the account", 60, true);
                    // The selector narrows to the span whose text contains the action label inside
                    // the action menu opened by the row click.
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".menu-container ul li a.ShowTooltipForAction span.Action-text-center:contains('Edit Account')", "Unable to find Edit Account action");

                    WebElementHelper.AssertIfElementIsPresent(driver, ".ui-dialog .ui-dialog-title:contains('Edit Entity'):visible", "Edit Entity dialog is not displayed after clicking on Edit Account action", 60, true);
                    WebElementHelper.AssertIfElementIsPresent(driver, ".ui-dialog [data-node-name='Email']:visible .property-editor-holder", "Unable to find Email textbox on Edit Entity dialog", 60, true);

                    // Polls the Email field in the open dialog through jQuery: while the field
                    // still carries the error class the lambda returns null and polling continues;
                    // once the class is absent it returns the marker "Closed".
                    var emailTextboxError =
                        waitableDriver.UntilWithoutTimeout(d =>
                        {
                            // When the driver does not support script execution the lambda returns
                            // null, so polling never yields a result.
                            if (d is IJavaScriptExecutor js)
                            {
                                var erroElementIsPresent = (bool)js.ExecuteScript(string.Format(@"return $("".ui-dialog [data-node-name='Email']:visible"").hasClass('vi-bl-error')"));
                                if (!erroElementIsPresent)
                                    return "Closed";
                            }

                            return null;
                        });

                    // The assertion passes only when the marker was returned, that is when the
                    // Email field ended up without the error class.
                    FrameworkUnitTestAssertion.AssertNotNull(emailTextboxError, "Fail : Validation is displayed on the Email textbox for '" + accountId + "@testcorp.example' email address");
                }
                finally
                {
                    // Cleanup first revokes the two folder permissions and then deletes the
                    // account; any exception here is discarded, so the reported outcome comes from
                    // the try block alone.
                    try
                    {
                        FolderService.Instance.RevokeAccountPermission(varAdminSecurityUserContext, "43a5b706-3f49-11e4-bee1-902b3460db21", newlyCreatedAccount.AccountID);
                        FolderService.Instance.RevokeGroupPermission(varAdminSecurityUserContext, "43a5b706-3f49-11e4-bee1-902b3460db21", "ALL USERS GROUP");
                        new ORM<Account>().Delete(newlyCreatedAccount);
                    }
                    catch { }
                }
            }, null, userName: "admin@testcorp.example", password: "admin");
        }

        /// <summary>
        /// Builds an account whose email is the given ID plus the test domain, places it in the
        /// accounts folder, allows portal use and sets database credentials, then saves it through
        /// AccountService with the given password under a system context. For example, ID "abc"
        /// produces an account with email "abc" followed by the test domain. The returned object is
        /// the one later passed to ORM Delete and whose AccountID is used for permission calls.
        /// </summary>
        private Account AddNewAccount(string password, string accountID)
        {
            var newlyCreatedAccount = new Account();
            newlyCreatedAccount.EmailAddress = accountID + "@testcorp.example";
            newlyCreatedAccount.EntityFolderID = "ACCOUNTS FOLDER";
            newlyCreatedAccount.CanUsePortal = true;
            newlyCreatedAccount.AuthenticationType = UserAuthenticationType.DatabaseCredentials;
            AccountService.Instance.AddNewAccount(new SystemUserContext(), newlyCreatedAccount, null, password);
            return newlyCreatedAccount;
        }

        [Test]
        public void AddAccountToAdministratorGroup()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var accountId = Guid.NewGuid().ToString(); //Use guid as account Id because additional test parameters are attached to the URL which have admin information if admin
                var newlyCreatedAccount = AddNewAccount("decisions", accountId);

                try
                {
                    //Add newly created account to administrator group
                    var administratorsGroup = GroupService.Instance.GetByGroupName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), "ADMINISTRATORS");
                    // Adds the account to the administrators group using the context current at
                    // this point, before the browser logs in as the new account.
                    AccountService.Instance.AddAccountToGroups(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), newlyCreatedAccount.AccountID, new string[] { administratorsGroup.GroupId });

                    //Login with new account
                    WebElementHelper.LoginUserAfterLogout(waitableDriver, newlyCreatedAccount.EmailAddress, "decisions", driver);

                    //Check portal is display
                    var homePage = new HomePage(driver);
                    // Waits up to ten seconds for the portal spinner after the new account's
                    // login.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                    //Check if system folder is visible to users in Administrator group
                    var folderTree = homePage.LeftPanel.FolderTree;
                    // Membership in the administrators group is what this test expects to reveal
                    // the System node in the folder tree.
                    FrameworkUnitTestAssertion.Assert(folderTree.IsNodeVisible("System"), "Fail: System folder not present for Administrator group");

                    // Opens the inbox folder by ID; the account icon used next is read from this
                    // page model's top bar.
                    homePage = new HomePage(driver, "INBOX_FOLDER_ID", "My Task List");
                    WebElementHelper.CheckVisibility(waitableDriver, "div.loading");

                    //Open actions menu on studio's account icon
                    var topBarHeader = homePage.TopBar.Header;
                    topBarHeader.ClickOnAccountIcon();

                    //Check actions menu is loaded and click on "Switch to Portal" action
                    var accountActionMenu = new PortalActionsMenu(driver);
                    // Waits up to 5 for the menu, then checks the switch action exists before
                    // clicking it, so a missing action fails with its own message rather than
                    // inside ClickOnAction.
                    FrameworkUnitTestAssertion.Assert(accountActionMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after clicking on studio's account icon.");
                    FrameworkUnitTestAssertion.Assert(accountActionMenu.HasActionPresent("Switch to Portal"), "Fail : 'Switch to Portal' action is not present on studio's account action menu.");
                    accountActionMenu.ClickOnAction("Switch to Portal");

                    //Check portal is loading
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                    //Check portal is open
                    homePage = new HomePage(driver);
                    // A fresh page model is read after the switch; the header title must match the
                    // expected portal title exactly, and the message reports the actual text on
                    // mismatch.
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.TitleText == "DECISIONS", $"Fail: User Portal is not active after clicking on 'User Portal' node, expected HeaderTitle as 'DECISIONS' but getting '{homePage.TopBar.Header.TitleText}'");

                    //Check Inbox folder is loaded
                    WebElementHelper.AssertIfElementIsPresent(driver, ".ReportViewerPart:visible", "Report viewer is not loaded on Inbox folder", 60, true);

                    //Check the edit report is not visible
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver,
                        ".ReportViewerPart .report-actions-container .editReport:visible", 0,
                        "Edit report icon is visible on user portal for account which is in administrator group");

                    // Logs the admin back in before the finally block runs, leaving the browser in
                    // the admin session.
                    WebElementHelper.LoginUserAfterLogout(waitableDriver, "admin@testcorp.example", "admin", driver);
                }
                finally
                {
                    // Only the account is deleted; its group membership is not removed separately
                    // here.
                    try
                    {
                        //Delete the newly created account
                        new ORM<Account>().Delete(newlyCreatedAccount);
                    }
                    catch { }
                }
            }, null, userName: "admin@testcorp.example", password: "admin");
        }

        [Test]
        public void DesignerAccountTest()
        {
            // Account creation and the designers-group assignment run before RunTest, outside the
            // delegate whose finally block deletes the account.
            var designerAccount = WebElementHelper.CreateNewAccount(true);

            // Looks up the designers group by name and adds the new account to it using the
            // current context.
            var designerGroup = GroupService.Instance.GetByGroupName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), "DESIGNERS");
            AccountService.Instance.AddAccountToGroups(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), designerAccount.AccountID, new string[] { designerGroup.GroupId });

            // RunTest does not receive credentials here, so the delegate logs in itself through
            // the login page.
            WebTestRunner.RunTest(driver =>
            {
                try
                {
                    var loginPage = new LoginPage(driver);
                    var homePage = loginPage.DoLogin(designerAccount.EmailAddress, "decisions");

                    // The page model returned by DoLogin is replaced by a fresh HomePage for the
                    // page the browser has landed on.
                    homePage = new HomePage(driver);

                    //Check portal is display
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                    //Check that system folder is not visible to users outside the Administrator group
                    var folderTree = homePage.LeftPanel.FolderTree;
                    // The inverse of the administrator test: a designers-only account must not see
                    // the System node.
                    FrameworkUnitTestAssertion.Assert(!folderTree.IsNodeVisible("System"), "Fail: System folder should not be present for non-administrator group.");

                    //check if my designs folder is current folder
                    string currentFolderId = Convert.ToString(driver.ExecuteScript("return Decisions.Navigation.currentFolderId"));
                    // Convert.ToString turns a null script result into an empty string, so a
                    // missing navigation value fails this equality check instead of throwing.
                    FrameworkUnitTestAssertion.Assert(currentFolderId == "MY__DESIGNS__FOLDER__ID", $"Fail : Invalid folder id. Expected : 'MY__DESIGNS__FOLDER__ID' and getting : {currentFolderId}");
                }
                finally
                {
                    //Delete the newly created account
                    new ORM<Account>().Delete(designerAccount);
                }
            });
        }

        [Test]
        public void NonDesignerAccountTest()
        {
            // Created with the same helper as the designer test, but no group is added, so the
            // account has no designer membership.
            var nonDesignerAccount = WebElementHelper.CreateNewAccount(true);

            WebTestRunner.RunTest(driver =>
            {
                try
                {
                    //login to portal
                    var loginPage = new LoginPage(driver);
                    var homePage = loginPage.DoLogin(nonDesignerAccount.EmailAddress, "decisions");

                    //try accessing portal and studio
                    var selectPortal = new SelectPortal(driver);
                    // The select-portal page must not be the page shown after login for this
                    // account.
                    FrameworkUnitTestAssertion.Assert(!selectPortal.IsSelectPortalPageLoaded(), "Fail: Select portal page should not be visible to the non-designer account.");

                    IWebElement switchButton = driver.FindElementSafe(By.CssSelector("#LeftPanel .portal-switch-node"));
                    // A null result means no portal switch node exists in the left panel.
                    FrameworkUnitTestAssertion.AssertIsNull(switchButton, "Fail: Portal switch node should not be visible to the non designer account");

                    //check if the url is not navigated to studio page
                    FrameworkUnitTestAssertion.Assert(!homePage.GetCurrentURL().Contains("StudioH"), "Fail: User portal url should not contain 'StudioH'.");
                }
                finally
                {
                    //Delete the newly created account
                    new ORM<Account>().Delete(nonDesignerAccount);
                }
            });
        }

        [Test]
        public void CreateDeleteGroup()
        {
            // No login credentials are passed to RunTest and no finally block exists; the group
            // created here is removed only by the delete steps at the end of the delegate.
            WebTestRunner.RunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                string groupName = "TestG";

                //go to groups folder
                var homePage = new HomePage(driver, "GROUPS FOLDER", "Folder View");
                // Waits for the spinner so the action bar exists before the page model for it is
                // built.
                homePage.WaitUntilSpinnerGone();

                //call create group action
                var groupsFolderActionBar = new PortalActionsBar(homePage);
                // Opens the secondary action category labelled "All", which shows the context menu
                // holding the create action.
                groupsFolderActionBar.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");

                var contextMenu = new ContextMenu(driver);
                contextMenu.ClickOnAction("Create Group");

                //wait for flateloading icon to close
                object actionBoxOpen = waitableDriver.UntilWithoutTimeout(d =>
                {
                    if (d is IJavaScriptExecutor js)
                    {
                        var currentLength = js.ExecuteScript("return $('div#loadingIconDiv').length");
                        if (Convert.ToInt32(currentLength) != 0)
                            return null;
                        else
                            return "loadingElementDeleted";
                    }

                    return null;
                });

                FrameworkUnitTestAssertion.AssertNotNull(actionBoxOpen, "Fail : Loading icon element not get closed.");

                //type group name
                var createGroupDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Create Group");
                var nameTextbox = waitableDriver.GetElementByCssSelector(createGroupDialog, "input[name='EntityName']");
                FrameworkUnitTestAssertion.AssertNotNull(nameTextbox, "Input for Group name not found on dialog.");

                // The Tab key moves focus out of the name box after typing; the fixed two-second
                // pause follows before the save button is looked up.
                nameTextbox.SendKeys(groupName);
                nameTextbox.SendKeys(Keys.Tab);
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(2));

                var okButton = waitableDriver.GetElementByCssSelector(createGroupDialog, "[id*='btnSave']");
                FrameworkUnitTestAssertion.AssertNotNull(okButton, "Ok button not found on dialog.");

                // Submits the dialog; the overlay wait that follows is what tells the test the
                // dialog has actually closed.
                okButton.Click();

                //wait for overlay to close - means that the dialog is closed
                DetectOverlay(waitableDriver);

                //check notfication close
                WebElementHelper.CheckNotification(waitableDriver, driver);

                //find and click on just created group element
                homePage.TopBar.NavigationBar.RefreshPage();

                //wait for overlay to close - means that the page is loaded
                DetectOverlay(waitableDriver);

                // Locates the new group's row in the report by its name after the refresh, which
                // is needed for the group to appear in the list.
                var groupElement = WebElementHelper.GetEntityElementByEntityNameOnReport(waitableDriver, groupName);
                groupElement.Click();

                //call delete action on group
                var deleteActionElement = waitableDriver.UntilWithoutTimeout(d =>
                    d is IJavaScriptExecutor js
                        ? (IWebElement)js.ExecuteScript(string.Format(
                            "return $('.menu-container .menu-holder-base').find('li span').filter(function(){{return $.trim($(this).html())=='Delete Group'}})[0]"))
                        : null);

                FrameworkUnitTestAssertion.AssertNotNull(deleteActionElement, "Delete Group action not found.");

                deleteActionElement.Click();

                //accept delete conform dialog
                var deleteConformDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Confirm Delete");
                var okButton2 = waitableDriver.GetElementByCssSelector(deleteConformDialog, "#btOK");
                FrameworkUnitTestAssertion.AssertNotNull(okButton2, "Yes button on Confirm Delete not found.");
                okButton2.Click();
            });
        }

        [Test]
        public void GroupWithDefaultUrlParameterTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // Uses the shared helper to build the wait object instead of constructing a
                // WebDriverWait directly as the other tests do.
                var waitableDriver = WebTestsHelper.GetWaitableDriver(driver);
                var defaultUrlParameter = "Chrome=TopBarFolderTreeCollapsed";
                // The group is created with the design folder ID and the URL parameter string; the
                // checks below expect the part after '=' as the value of the Chrome parameter in
                // every URL this account reaches.
                var group = WebElementHelper.CreateNewGroup("TestGroup", "MY__DESIGNS__FOLDER__ID", defaultUrlParameter); //Create a group with default url parameter added as "Chrome=..."
                var nonDesignerAccount = WebElementHelper.CreateNewAccount(true);
                var designerGroup = GroupService.Instance.GetByGroupName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), "DESIGNERS");
                // The account is added to both the new group and the designers group in one call,
                // so its session gets the group's URL parameter.
                AccountService.Instance.AddAccountToGroups(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), nonDesignerAccount.AccountID, new string[] { group.GroupId, designerGroup.GroupId });

                try
                {
                    WebElementHelper.LoginUserAfterLogout(waitableDriver, nonDesignerAccount.EmailAddress, "decisions", driver);
                    var homePage = new HomePage(driver);
                    homePage.WaitUntilSpinnerGone();

                    // Reads only the Chrome parameter from the current URL; for a URL ending in
                    // "?Chrome=TopBarFolderTreeCollapsed" the value is
                    // "TopBarFolderTreeCollapsed", which is what the assertion compares against.
                    var currentUrlParameterValue = WebTestsHelper.GetUrlParameterValue(homePage.GetCurrentURL(), "Chrome");
                    FrameworkUnitTestAssertion.Assert(currentUrlParameterValue.Equals("TopBarFolderTreeCollapsed"), "Fail : When logging with new created user then the url does not contains given default url parameter. " +
                        $"Url = {driver.Url}, DefaultUrlParameter = {defaultUrlParameter}");

                    //Username check on topbarheader
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.UserName == nonDesignerAccount.EmailAddress, $"Fail: Username on portal header is not matching when logged in with new user, " +
                    $"Expected '{nonDesignerAccount.EmailAddress}'but Getting '{homePage.TopBar.Header.UserName}'.");

                    // With that parameter present the left panel must start collapsed; the toggler
                    // click below must then expand it.
                    FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.IsDisplayed(),
                            "Fail : When logging with new created user then expected left panel to be collapsed, but its not collapsed.");

                    homePage.TopBar.Header.ClickOnSidebarToggler();

                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.IsDisplayed(),
                        "Fail : Left panel is not expanded after clicking on sidebar toggler.");

                    // Navigating to another folder and then refreshing must both keep the
                    // parameter, checked on the URL after each step.
                    homePage.LeftPanel.FolderTree.Click("Inbox");
                    currentUrlParameterValue = WebTestsHelper.GetUrlParameterValue(homePage.GetCurrentURL(), "Chrome");
                    FrameworkUnitTestAssertion.Assert(currentUrlParameterValue.Equals("TopBarFolderTreeCollapsed"), "Fail : Url does not contains given default url parameter when navigating to inbox folder present on studio's folder tree " +
                        $"Url = {driver.Url}, DefaultUrlParameter = {defaultUrlParameter}");

                    // After a browser refresh the old page model is stale, so a new HomePage is
                    // created and the spinner wait repeated before reading the URL.
                    driver.Navigate().Refresh();

                    //load it again
                    homePage = new HomePage(driver);
                    homePage.WaitUntilSpinnerGone();

                    currentUrlParameterValue = WebTestsHelper.GetUrlParameterValue(homePage.GetCurrentURL(), "Chrome");
                    FrameworkUnitTestAssertion.Assert(currentUrlParameterValue.Equals("TopBarFolderTreeCollapsed"), "Fail : Url does not contains given default url parameter when navigating to inbox folder and refrshing browser, " +
                        $"Url = {driver.Url}, DefaultUrlParameter = {defaultUrlParameter}");

                    FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.IsDisplayed(),
                            "Fail : When refreshing browser after navigating to next folder, then expected left panel to be collapsed, but its not collapsed.");

                    // Expands the panel again before opening the account menu; any notification is
                    // closed first so it does not cover the account icon.
                    homePage.TopBar.Header.ClickOnSidebarToggler();
                    
                    //Check And Close if it has notification
                    homePage.CheckAndCloseNotification(2);

                    //Switch to user portal
                    homePage.TopBar.Header.ClickOnAccountIcon();
                    // The same navigation, refresh and panel checks are then repeated after
                    // switching from studio to portal.
                    var accountActionMenu = new PortalActionsMenu(driver);
                    accountActionMenu.ClickOnAction("Switch to Portal");

                    //load it again
                    homePage = new HomePage(driver);
                    homePage.WaitUntilSpinnerGone();

                    currentUrlParameterValue = WebTestsHelper.GetUrlParameterValue(homePage.GetCurrentURL(), "Chrome");
                    FrameworkUnitTestAssertion.Assert(currentUrlParameterValue.Equals("TopBarFolderTreeCollapsed"), "Fail : When switching from studio to portal then the url does not contains given default url parameter. " +
                        $"Url = {driver.Url}, DefaultUrlParameter = {defaultUrlParameter}");

                    FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.IsDisplayed(),
                            "When switching from studio to portal then expected folder tree to be collapsed, but its not collapsed.");

                    homePage.TopBar.Header.ClickOnSidebarToggler();

                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.IsDisplayed(),
                        "Fail : Folder tree is not expanded after clicking on sidebar toggler on potal.");

                    homePage.LeftPanel.FolderTree.Click("Inbox");
                    currentUrlParameterValue = WebTestsHelper.GetUrlParameterValue(homePage.GetCurrentURL(), "Chrome");
                    FrameworkUnitTestAssertion.Assert(currentUrlParameterValue.Equals("TopBarFolderTreeCollapsed"), "Fail : Url does not contains given default url parameter when navigating to inbox folder present on portal's folder tree. " +
                        $"Url = {driver.Url}, DefaultUrlParameter = {defaultUrlParameter}");

                    driver.Navigate().Refresh();

                    //load it again
                    homePage = new HomePage(driver);
                    homePage.WaitUntilSpinnerGone();

                    currentUrlParameterValue = WebTestsHelper.GetUrlParameterValue(homePage.GetCurrentURL(), "Chrome");
                    FrameworkUnitTestAssertion.Assert(currentUrlParameterValue.Equals("TopBarFolderTreeCollapsed"), "Fail : Url does not contains given default url parameter when navigating to inbox folder of portal and refrshing browser, " +
                        $"Url = {driver.Url}, DefaultUrlParameter = {defaultUrlParameter}");

                    FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.IsDisplayed(),
                            "Fail : When refreshing browser after navigating to next folder present on portal's folder tree, then expected folder tree to be collapsed, but its not collapsed.");
                }
                finally
                {
                    //Delete the newly created account and group
                    new ORM<Account>().Delete(nonDesignerAccount);
                    // The account is deleted before the group it belongs to.
                    new ORM<Group>().Delete(group);
                }
            }, userName: "admin@testcorp.example", password: "admin");
        }
	
	
        [Test]
        public void SetAccountLanguageTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Takes the first five characters of a new GUID, for example "3f2a9", giving the
                // name "TRANSLATION_3f2a9" and the email prefix "translation.3f2a9", so repeated
                // runs do not reuse an existing account.
                string randomString = Guid.NewGuid().ToString().Substring(0, 5);
                var valueOfLocale = "en-US";
                // The account is created in the designers group with the en-US locale, which sets
                // the language of the first pair of label checks.
                var account = AccountTestUtility.AddNewAccountInDesignerGroup("TRANSLATION_" + randomString,
                    "translation." + randomString + "@testcorp.example", "decisions", valueOfLocale);

                try
                {
                    //Login to the portal with newly created account and wait for home page to be loaded
                    var portalHomePage = new HomePage(driver, "ACCOUNTS FOLDER", "Accounts Page", account.EmailAddress,
                        account.GetPassword(account));
                    portalHomePage.WaitUntilSpinnerGone();

                    //Assert the content on left panel is translated for en-US locale
                    portalHomePage.LeftPanel.WorkflowCatalog.AssertButtonText("START WORKFLOW");
                    portalHomePage.LeftPanel.FolderTree.AssertButtonText("FOLDERS");

                    //Select Grid view of the report
                    var reportViewPart = portalHomePage.GetComponentByID<ReportViewerPart>("11a0bcc1-8573-4f67-a8cc-d2307152bb6a");
                    reportViewPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    //Context click on the new created account and click on the "Edit Account" action
                    reportViewPart.ReportViewer.GridView.ContextClickOnEntity("translation." + randomString + "@testcorp.example");

                    var contextMenu = new ContextMenu(driver);
                    contextMenu.ClickOnAction("Edit Account");

                    //Update the Language field with Russian
                    var propertyGridDialog = new PropertyGridDialog(portalHomePage, "Edit Entity", true);
                    // Set before the Language editor is looked up, so the lookup runs with the
                    // column-editor flag on.
                    propertyGridDialog.IsColumnPropertyEditorDialog = true;
                    var languageEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Language");
                    languageEditor.ClickOnDropDownButton();

                    // Choosing Russian changes the account's language; the page is then reloaded
                    // so the left panel is rendered again in the new locale.
                    languageEditor.SelectItem("Russian");

                    propertyGridDialog.SubmitValueOnPropertyGrid();

                    //Wait for Dialog box to be closed
                    propertyGridDialog.IsDialogClosed();

                    //Reload the page
                    portalHomePage.RefreshBrowser();

                    portalHomePage = new HomePage(driver);
                    portalHomePage.WaitUntilSpinnerGone();

                    //Assert the content on left panel is translated for ru-RU locale
                    portalHomePage.LeftPanel.WorkflowCatalog.AssertButtonText("НАЧАТЬ РАБОТУ");
                    portalHomePage.LeftPanel.FolderTree.AssertButtonText("ПАПКИ");
                }
                finally
                {
                    //Delete the newly created account
                    new ORM<Account>().Delete(account);
                }
            });
        }

        /// <summary>
        /// Polls the count of dialog overlay divs through jQuery until it reaches zero, then
        /// asserts that polling produced the marker. The group test calls it after saving the
        /// create dialog and after refreshing the page, so each following step runs with no overlay
        /// left on the page.
        /// </summary>
        private void DetectOverlay(WebDriverWait waitableDriver)
        {
            var overlayDeleted = waitableDriver.UntilWithoutTimeout(d =>
            {
                if (d is IJavaScriptExecutor js)
                {
                    var currentLength = js.ExecuteScript("return $('div.ui-dialog-content-overlay').length");
                    if (Convert.ToInt32(currentLength) != 0)
                        return null;
                    else
                        return "overlayDeleted";
                }

                // When the driver cannot execute scripts the lambda returns null, so polling never
                // produces the marker and the assertion fails.
                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(overlayDeleted, "Overlay still present.");
        }
    }
}
