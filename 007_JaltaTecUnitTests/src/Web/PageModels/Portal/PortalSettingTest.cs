/*
 * Browser tests that change portal settings on the server, drive the web portal through page
 * objects and check the result: automatic screen lock after a short idle timeout, and a folder
 * tree that starts collapsed in either the user portal or the studio. Each test runs inside
 * WebTestRunner.RunTest, which hands it a browser driver. The test creates a fresh account and
 * adds it to the ADMINISTRATORS group. It then reads PortalSettings, records the old values, sets
 * new ones and saves them before any browser step. The browser steps run in a try block whose
 * finally writes the recorded values back, saves again and deletes the account. This restores the
 * shared server settings whether the assertions pass or throw. HomePage and the other page objects
 * are built again after every login, refresh or lock, so later checks read the page now shown.
 */
using System;
using System.Threading;
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.PageModels.Action;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.Diagnostics.Logger;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Portal
{
    /// <summary>
    /// The class holds no fields, so every test creates and removes its own account and settings,
    /// and the tests do not depend on each other's order.
    /// </summary>
    [FrameworkUnitTestCategory("Portal Setting")]
    [TestFixture]
    public class PortalSettingTest
    {
        /// <summary>
        /// Runs once before the tests in this fixture, so the Selenium configuration check is not
        /// repeated per test.
        /// </summary>
        [TestFixtureSetUp]
        public void Init() 
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Sets a 5-second auto-lock and waits for the lock page after opening My Documents, then
        /// unlocks as the same user. It then waits for a second lock on Inbox and takes the
        /// different-user path to sign in with fixed administrator credentials.
        /// </summary>
        [Test]
        public void PortalAutoLockTest() 
        {
            // Setup, every browser step and the cleanup all run inside this callback, and every
            // page object in the test wraps the driver it receives.
            WebTestRunner.RunTest((driver) =>
            {
                // These hold the settings found before the test changes them; the finally block
                // writes exactly these back.
                bool isOldSettingAutoLockScreen = false;
                TimeSpan oldSettingAutoLockTimeout = new TimeSpan();
                //Creating user and making it admin
                Account account = Helpers.GetNewAccount();
                // The group is looked up by its fixed name, and membership is added under the same
                // current user context used for the lookup.
                Group adminGroup = GroupService.Instance.GetByGroupName(UserContextHolder.GetCurrent(), "ADMINISTRATORS");
                AccountService.Instance.AddAccountToGroups(UserContextHolder.GetCurrent(), account.AccountID, new string[] { adminGroup.GroupId });

                // The settings are read, changed and saved before the try block, so the finally
                // block only takes effect once this setup has completed.
                PortalSettings portalSettings = ModuleSettingsAccessor<PortalSettings>.GetSettings();
                // The old values must be captured before the assignments below overwrite them on
                // the same object.
                isOldSettingAutoLockScreen = portalSettings.AutoLockScreen;
                oldSettingAutoLockTimeout = portalSettings.AutoLockTimeout;
                portalSettings.AutoLockScreen = true;
                // With a 5-second timeout, the lock checks below allow up to 7, which leaves 2
                // beyond the timeout (5 + 2 = 7).
                portalSettings.AutoLockTimeout = TimeSpan.FromSeconds(5);
                // The new values are saved before any page is opened, so the portal loads with
                // auto-lock already switched on.
                ModuleSettingsAccessor<PortalSettings>.SaveSettings();
            
                try
                {
                    // The options carry the new account's credentials, a starting folder id and a
                    // page name for the HomePage built next; the password is taken from the
                    // account itself.
                    HomePageOptions options = new HomePageOptions
                    {
                        FolderId = "INBOX_FOLDER_ID",
                        PageName = "MyTaskList",
                        UserId = account.EmailAddress,
                        Password = account.GetPassword(account)
                    };
                    // This HomePage is the only one built with options; the later ones are built
                    // from the driver alone once a login has already happened.
                    HomePage homePage = new HomePage(driver, options);
                    // Waits up to 5 for the portal spinner before the folder tree is clicked.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    //Navigating to some page except inbox, as only inbox can be auto lock and display portal lock page
                    homePage.LeftPanel.FolderTree.Click("My Documents");
                    //After autolock, portal lock page should be displayed and not login page.
                    PortalLockLoginPage portalLockLoginPage = new PortalLockLoginPage(homePage);
                    // The lock page must appear within 7 of leaving the start folder, which is two
                    // more than the 5-second timeout saved above.
                    FrameworkUnitTestAssertion.Assert(portalLockLoginPage.IsPageDisplayed(7), "Fail : After setting potal autolock to 5 second, Portal does not get lock after 7 second.");
                    // The lock page shows the locked user's name, and it must be the new account,
                    // not some other session.
                    FrameworkUnitTestAssertion.Assert(portalLockLoginPage.UserName == account.EmailAddress, "Fail: Not getting expected username on auto lock portal login page, " +
                        "Expected '" + account.EmailAddress + "' but getting '" + portalLockLoginPage.UserName + '\'');
                    // Only the password is typed; Login submits it for the user already named on
                    // the lock page.
                    portalLockLoginPage.Password = account.GetPassword(account);
                    portalLockLoginPage.Login();
                    // Each wait after a login allows 10, double the 5 used when the page is first
                    // shown.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    //After login, it should navigate to current page(My Documents)
                    homePage = new HomePage(driver);
                    // The header must still name the new account after unlocking, read from a
                    // HomePage rebuilt on the driver alone.
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.UserName == account.EmailAddress, 
                        "Fail: Username on portal header is not matching when logged in. after execution of portal auto lock, "
                        + "Expected '" + account.EmailAddress + "'but Getting '" + homePage.TopBar.Header.UserName + "'.");

                    // Moving to Inbox and waiting again checks that the lock fires a second time,
                    // from another folder.
                    homePage.LeftPanel.FolderTree.Click("Inbox");
                    // A new lock page object is built for the second lock on the same HomePage.
                    portalLockLoginPage = new PortalLockLoginPage(homePage);
                    FrameworkUnitTestAssertion.Assert(portalLockLoginPage.IsPageDisplayed(7), "Fail : After setting potal autolock to 5 second, Portal does not get lock after 7 second time.");
                    // This leaves the lock page without unlocking, so the ordinary login page is
                    // checked next.
                    portalLockLoginPage.SignInWithDifferentUser();
                    LoginPage loginPage = new LoginPage(homePage);
                    // The login page must appear within 5 after leaving the lock page.
                    FrameworkUnitTestAssertion.Assert(loginPage.IsPageDisplayed(5), "Fail : After clicking on 'Sign In With Different User' button, login page is not displayed.");
                    // Signs in with fixed administrator credentials, a different user from the one
                    // that was locked.
                    loginPage.DoLogin("admin@company.example", "admin");
                    // Allows 10 for the spinner after this login, as after the unlock.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    // After clicking "Sign In with different user", it should navigate to User Portal
                    homePage = new HomePage(driver);
                    // The header must now name the administrator, which shows the session switched
                    // users instead of resuming the locked one.
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.UserName == "admin@company.example", 
                        "Fail: Username on portal header is not matching when logged in after clicking on 'Sign In With Different User' button, "
                        + "Expected 'admin@company.example'but Getting '" + homePage.TopBar.Header.UserName + "'.");

                    // After the switch, the System node must be visible in the folder tree.
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible("System"), "Fail: 'System' folder is not visible on studio's folder tree, when signing in with new user."); 

                }
                finally
                {
                    //Deleting user
                    portalSettings.AutoLockScreen= isOldSettingAutoLockScreen;
                    // Together with the line above, this writes back both recorded auto-lock
                    // values. The save that follows runs even when an assertion above has thrown.
                    portalSettings.AutoLockTimeout = oldSettingAutoLockTimeout;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();
                    // The account is deleted only after the settings have been saved back.
                    new ORM<Account>().Delete(account, true);
                }
            });
        }

        /// <summary>
        /// Turns on the collapsed-tree setting for the user portal only. It checks the left panel
        /// across login, folder navigation, refresh, portal lock and logout, then expects the
        /// studio to open with the panel expanded.
        /// </summary>
        [Test]
        public void CollapsedTreeOnStartForUserPortalTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Holds the value that the finally block restores.
                bool oldSettingValue = false;
                //Creating user and making it admin
                Account account = Helpers.GetNewAccount();
                // The new account is made an administrator in the same way as in the auto-lock
                // test.
                Group adminGroup = GroupService.Instance.GetByGroupName(UserContextHolder.GetCurrent(), "ADMINISTRATORS");
                AccountService.Instance.AddAccountToGroups(UserContextHolder.GetCurrent(), account.AccountID, new string[] { adminGroup.GroupId });

                PortalSettings portalSettings = ModuleSettingsAccessor<PortalSettings>.GetSettings();
                // Only CollapsedTreeOnStartUserPortal changes; its old value is kept for the
                // finally block, and the change is saved before the browser starts.
                oldSettingValue = portalSettings.CollapsedTreeOnStartUserPortal;
                portalSettings.CollapsedTreeOnStartUserPortal = true;
                ModuleSettingsAccessor<PortalSettings>.SaveSettings();

                try
                {
                    //Login to user portal
                    LoginPage loginPage = new LoginPage(driver);
                    // Opening the /H path before logging in makes DoLogin land in the user portal;
                    // the studio test logs in without this step.
                    loginPage.NavigateToURL(Helpers.GetBaseUrl() + "/H");
                    // DoLogin returns the HomePage of the session it starts.
                    HomePage homePage = loginPage.DoLogin(account.EmailAddress, account.GetPassword(account));
                    // After login, it should navigate to user Portal
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    // The header title tells the two portals apart: the user portal has the
                    // shorter title, and the studio title ends in STUDIO.
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.TitleText == "DECISIONS", "Fail: User is not navigated to User Portal, expected HeaderTitle as 'DECISIONS' but getting '" + homePage.TopBar.Header.TitleText + "'");

                    //if the value is set to true for the setting "CollapsedTreeOnStartUserPortal", then "TopBarFolderTreeCollapsed" should appear in the url after login.
                    string value = WebTestsHelper.GetUrlParameterValue(homePage.GetCurrentURL(), "Chrome");
                    // The Chrome URL parameter must equal TopBarFolderTreeCollapsed. The same
                    // check is repeated after navigating and after refreshing.
                    FrameworkUnitTestAssertion.Assert(value.Equals("TopBarFolderTreeCollapsed"), "Fail : After passing value as true to 'CollapsedTreeOnStartUserPortal', When logging into user portal with new created user then the url does not contains expected parameter 'TopBarFolderTreeCollapsed', Url = " + homePage.GetCurrentURL());

                    // The header must name the new account, which shows the login used its
                    // credentials.
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.UserName == account.EmailAddress, "Fail: Username on portal header is not matching when logged in with new user, "
                        + "Expected '" + account.EmailAddress + "'but Getting '" + homePage.TopBar.Header.UserName + "'.");

                    //Checking if left panel on home page is collapsed
                    FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.IsDisplayed(), "Fail : After passing value as true to 'CollapsedTreeOnStartUserPortal', When logging into user portal with new created user then expected left panel to be collapsed, but its not collapsed.");

                    //Toggling side bar
                    homePage.TopBar.Header.ClickOnSidebarToggler();
                    // One click on the toggler must expand the panel, so the user can undo the
                    // collapsed start.
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.IsDisplayed(), "Fail : Left panel is not expanded after clicking on sidebar toggler.");

                    //Navigating to folder tree
                    homePage.LeftPanel.FolderTree.Click("My Documents");
                    // The URL is read again after the folder click, because navigation changes it.
                    value = WebTestsHelper.GetUrlParameterValue(homePage.GetCurrentURL(), "Chrome");
                    // The collapsed value stays in the URL after navigating.
                    FrameworkUnitTestAssertion.Assert(value.Equals("TopBarFolderTreeCollapsed"), "Fail : After passing value as true to 'CollapsedTreeOnStartUserPortal', when navigating to My Documents folder then the url does not contains expected parameter 'TopBarFolderTreeCollapsed', Url = " + homePage.GetCurrentURL());
                    // The panel the user opened stays expanded, so the URL value alone does not
                    // collapse it again during navigation.
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.IsDisplayed(), "Fail :After navigating to My documents folder, expected left panel to be expanded but its not.");

                    //Refreshing the browser and checking if the setting is still taking effect
                    homePage.RefreshBrowser();
                    // After refresh, it should stay on Current Page(My Documents)
                    homePage = new HomePage(driver);
                    // The refresh reloads the page, so HomePage is rebuilt and the spinner is
                    // awaited before the URL is read again.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    value = WebTestsHelper.GetUrlParameterValue(homePage.GetCurrentURL(), "Chrome");
                    // After the refresh the URL value is unchanged and, as the next check expects,
                    // the panel is collapsed again, so the setting is applied anew on each load.
                    FrameworkUnitTestAssertion.Assert(value.Equals("TopBarFolderTreeCollapsed"), "Fail : After passing value as true to 'CollapsedTreeOnStartUserPortal', when navigating to My Documents folder and refrshing browser then the url does not contains expected parameter 'TopBarFolderTreeCollapsed', Url = " + homePage.GetCurrentURL());
                    //Checking if left panel on home page is collapsed
                    FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.IsDisplayed(), "Fail : When refreshing browser after navigating to next folder, then expected left panel to be collapsed, but its not collapsed.");

                    //Toggling side bar
                    homePage.TopBar.Header.ClickOnSidebarToggler();
                    // The panel is expanded again before locking, so the collapsed check after
                    // unlocking shows the setting being applied anew rather than a state left from
                    // before.
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.IsDisplayed(), "Fail : Left panel is not expanded after clicking on sidebar toggler.");

                    //Lock portal and login back to see if the setting still remains in effect
                    homePage.TopBar.Header.ClickOnAccountIcon();
                    // The menu object is built after the account icon click and must become
                    // visible within 5 before its actions are read.
                    PortalActionsMenu accountActionMenu = new PortalActionsMenu(driver);
                    FrameworkUnitTestAssertion.Assert(accountActionMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after clicking on account icon.");
                    // Checking that Lock Portal is listed before clicking it gives a specific
                    // failure message when the action is missing.
                    FrameworkUnitTestAssertion.Assert(accountActionMenu.HasActionPresent("Lock Portal"), "Fail : 'Lock Portal' action is not present on account action menu");
                    accountActionMenu.ClickOnAction("Lock Portal");

                    //Portal lock login page should be displayed.
                    PortalLockLoginPage portalLockLoginPage = new PortalLockLoginPage(homePage);
                    // The lock page must appear within 5 and show the current account's name.
                    FrameworkUnitTestAssertion.Assert(portalLockLoginPage.IsPageDisplayed(5), "Fail : Login page is not displayed,when clicked on 'Lock Portal' account action.");
                    FrameworkUnitTestAssertion.Assert(portalLockLoginPage.UserName == account.EmailAddress,
                        "Fail: Not getting expected username on portal lock login page, " +
                        "Expected '" + account.EmailAddress + "' but getting '" + portalLockLoginPage.UserName + '\'');
                    // Unlocks with the same account's password; only the password is entered.
                    portalLockLoginPage.Password = account.GetPassword(account);
                    portalLockLoginPage.Login();
                    // Allows 10 for the spinner after the unlock, as after the first login.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    // After login, it should navigate to Current Page(My Documents)
                    homePage = new HomePage(driver);
                    //Checking if left panel on home page is collapsed
                    FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.IsDisplayed(), "Fail : After passing value as true to 'CollapsedTreeOnStartUserPortal', When logging into user portal after portal lock then expected left panel to be collapsed, but its not collapsed.");


                    // The account menu is opened again and a new menu object is built for it,
                    // since the earlier one belonged to the menu opened before the lock.
                    homePage.TopBar.Header.ClickOnAccountIcon();
                    accountActionMenu = new PortalActionsMenu(driver);
                    FrameworkUnitTestAssertion.Assert(accountActionMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after clicking on account icon.");
                    // Logout must be listed before it is clicked.
                    FrameworkUnitTestAssertion.Assert(accountActionMenu.HasActionPresent("Logout"), "Fail : 'Logout' action is not present on account action menu");
                    accountActionMenu.ClickOnAction("Logout");
                    //After logout, it should navigate to Login page
                    LoginPage loginPageAfterLogout = new LoginPage(homePage);
                    // Logout must lead to the login page within 5.
                    FrameworkUnitTestAssertion.Assert(loginPageAfterLogout.IsPageDisplayed(5), "Fail : Login page is not displayed,when clicked on 'logout' portal action.");
                    //Logging in to studio portal
                    loginPageAfterLogout.NavigateToURL(Helpers.GetBaseUrl() + "/StudioH");
                    //Verifying that login page is displayed when tried to access studio url, as its session is ended and not logged in
                    loginPageAfterLogout = new LoginPage(homePage);
                    // The studio path must still show the login page after logout, so logging out
                    // ended the session for both portals.
                    FrameworkUnitTestAssertion.Assert(loginPageAfterLogout.IsPageDisplayed(5), "Fail : Login page is not displayed,when clicked on 'logout' portal action and navigating to studio potal via url.");
                    // Logs in as the same account from the login page shown for the studio path.
                    loginPage.DoLogin(account.EmailAddress, account.GetPassword(account));
                    // Allows 10 for the spinner after this login.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    // After login, it should navigate to Current Page(My Documents) of Studio
                    homePage = new HomePage(driver);
                    // The studio title confirms where the login landed; the next check expects the
                    // panel expanded there, because only the user-portal setting was turned on.
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.TitleText == "DECISIONS STUDIO", "Fail: User is not navigated to Studio Portal, expected HeaderTitle as 'DECISIONS STUDIO' but getting '" + homePage.TopBar.Header.TitleText + "'");
                    //Checking if left panel on home page is expanded
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.IsDisplayed(), "Fail : After passing value as true to 'CollapsedTreeOnStartUserPortal', When logging into studio portal then expected left panel to be expanded, but its not expanded.");


                }
                finally
                {
                    // Restores the recorded value, and the save on the next line persists it even
                    // when an assertion above has thrown.
                    portalSettings.CollapsedTreeOnStartUserPortal = oldSettingValue;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();
                    //Deleting user
                    new ORM<Account>().Delete(account, true);
                }
            });
        }

        /// <summary>
        /// Mirror of the user-portal test, using CollapsedTreeOnStartStudio. The login lands in the
        /// studio, the same collapse, refresh, lock and logout checks run there, and the user
        /// portal reached afterwards must open expanded.
        /// </summary>
        [Test]
        public void CollapsedTreeOnStartForStudioPortalTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Holds the studio setting's old value for the finally block.
                bool oldSettingValue = false;
                //Creating user and making it admin
                Account account = Helpers.GetNewAccount();
                // The new account is made an administrator in the same way as in the other tests.
                Group adminGroup = GroupService.Instance.GetByGroupName(UserContextHolder.GetCurrent(), "ADMINISTRATORS");
                AccountService.Instance.AddAccountToGroups(UserContextHolder.GetCurrent(), account.AccountID, new string[] { adminGroup.GroupId });

                PortalSettings portalSettings = ModuleSettingsAccessor<PortalSettings>.GetSettings();
                // Only CollapsedTreeOnStartStudio changes, and the change is saved before any
                // browser step.
                oldSettingValue = portalSettings.CollapsedTreeOnStartStudio;
                portalSettings.CollapsedTreeOnStartStudio = true;
                ModuleSettingsAccessor<PortalSettings>.SaveSettings();

                try
                {
                    //Login to studio portal
                    LoginPage loginPage = new LoginPage(driver);
                    // No path is opened before logging in, so DoLogin lands in the studio, as the
                    // title check confirms.
                    HomePage homePage = loginPage.DoLogin(account.EmailAddress, account.GetPassword(account));
                    // After login, it should navigate to studio Portal
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    // The title must be the studio one.
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.TitleText == "DECISIONS STUDIO", "Fail: User is not navigated to Studio Portal, expected HeaderTitle as 'DECISIONS STUDIO' but getting '" + homePage.TopBar.Header.TitleText + "'");

                    //if the value is set to true for the setting "CollapsedTreeOnStartStudio", then "TopBarFolderTreeCollapsed" should appear in the url after login.
                    string value = WebTestsHelper.GetUrlParameterValue(homePage.GetCurrentURL(), "Chrome");
                    // After a studio login the URL carries the same collapsed value that the
                    // user-portal setting produces there.
                    FrameworkUnitTestAssertion.Assert(value.Equals("TopBarFolderTreeCollapsed"), "Fail : After passing value as true to 'CollapsedTreeOnStartStudio', When logging in to studio portal with new created user then the url does not contains expected parameter 'TopBarFolderTreeCollapsed', Url = " + homePage.GetCurrentURL());

                    // The header must name the new account.
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.UserName == account.EmailAddress, "Fail: Username on portal header is not matching when logged in with new user, "
                        + "Expected '" + account.EmailAddress + "'but Getting '" + homePage.TopBar.Header.UserName + "'.");

                    //Checking if left panel on home page is collapsed
                    FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.IsDisplayed(), "Fail : After passing value as true to 'CollapsedTreeOnStartStudio', When logging into studio portal with new created user then expected left panel to be collapsed, but its not collapsed.");

                    //Toggling side bar
                    homePage.TopBar.Header.ClickOnSidebarToggler();
                    // One toggle must expand the collapsed panel.
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.IsDisplayed(), "Fail : Left panel is not expanded after clicking on sidebar toggler.");

                    //Navigating to folder tree
                    homePage.LeftPanel.FolderTree.Click("My Documents");
                    // The URL is read again after navigating to My Documents.
                    value = WebTestsHelper.GetUrlParameterValue(homePage.GetCurrentURL(), "Chrome");
                    // The collapsed value must still be present after navigating.
                    FrameworkUnitTestAssertion.Assert(value.Equals("TopBarFolderTreeCollapsed"), "Fail : After passing value as true to 'CollapsedTreeOnStartStudio', when navigating to My Documents folder then the url does not contains expected parameter 'TopBarFolderTreeCollapsed', Url = " + homePage.GetCurrentURL());
                    // The panel the user expanded stays open after navigating.
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.IsDisplayed(), "Fail :After navigating to My documents folder, expected left panel to be expanded but its not.");

                    //Refreshing the browser and checking if the setting is still taking effect
                    homePage.RefreshBrowser();
                    // After refresh, it should stay on Current Page(My Documents)
                    homePage = new HomePage(driver);
                    // HomePage is rebuilt after the refresh, and the spinner is awaited before the
                    // URL is checked.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    value = WebTestsHelper.GetUrlParameterValue(homePage.GetCurrentURL(), "Chrome");
                    // After the refresh the value is unchanged, and the next check expects the
                    // panel collapsed again.
                    FrameworkUnitTestAssertion.Assert(value.Equals("TopBarFolderTreeCollapsed"), "Fail : After passing value as true to 'CollapsedTreeOnStartStudio', when navigating to My Documents folder and refrshing browser then the url does not contains expected parameter 'TopBarFolderTreeCollapsed', Url = " + homePage.GetCurrentURL());
                    //Checking if left panel on home page is collapsed
                    FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.IsDisplayed(), "Fail : When refreshing browser after navigating to next folder, then expected left panel to be collapsed, but its not collapsed.");

                    //Toggling side bar
                    homePage.TopBar.Header.ClickOnSidebarToggler();
                    // The panel is expanded again before locking, so the check after unlocking
                    // shows the setting being applied anew.
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.IsDisplayed(), "Fail : Left panel is not expanded after clicking on sidebar toggler.");

                    //Lock portal and login back to see if the setting still remains in effect
                    homePage.TopBar.Header.ClickOnAccountIcon();
                    // The menu object is built after the icon click and must become visible within
                    // 5.
                    PortalActionsMenu accountActionMenu = new PortalActionsMenu(driver);
                    FrameworkUnitTestAssertion.Assert(accountActionMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after clicking on account icon.");
                    // Lock Portal must be listed before it is clicked.
                    FrameworkUnitTestAssertion.Assert(accountActionMenu.HasActionPresent("Lock Portal"), "Fail : 'Lock Portal' action is not present on account action menu");
                    accountActionMenu.ClickOnAction("Lock Portal");

                    PortalLockLoginPage portalLockLoginPage = new PortalLockLoginPage(homePage);
                    // The lock page must appear within 5 of the Lock Portal action.
                    FrameworkUnitTestAssertion.Assert(portalLockLoginPage.IsPageDisplayed(5), "Fail : Login page is not displayed,when clicked on 'Lock Portal' account action.");
                    // The lock page must show the current account's name.
                    FrameworkUnitTestAssertion.Assert(portalLockLoginPage.UserName == account.EmailAddress,
                        "Fail: Not getting expected username on portal lock login page, " +
                        "Expected '" + account.EmailAddress + "' but getting '" + portalLockLoginPage.UserName + '\'');
                    // Unlocks by typing only the password for the user already shown.
                    portalLockLoginPage.Password = account.GetPassword(account);
                    portalLockLoginPage.Login();
                    // Allows 10 for the spinner after the unlock.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    // After login, it should navigate to Current Page(My Documents)
                    homePage = new HomePage(driver);
                    //Checking if left panel on home page is collapsed
                    FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.IsDisplayed(), "Fail : After passing value as true to 'CollapsedTreeOnStartStudio', When logging in after portal lock then expected left panel to be collapsed, but its not collapsed.");


                    // The menu is reopened and a new menu object built for it, since the earlier
                    // one belonged to the menu opened before the lock.
                    homePage.TopBar.Header.ClickOnAccountIcon();
                    accountActionMenu = new PortalActionsMenu(driver);
                    FrameworkUnitTestAssertion.Assert(accountActionMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after clicking on account icon.");
                    // Logout must be listed before it is clicked.
                    FrameworkUnitTestAssertion.Assert(accountActionMenu.HasActionPresent("Logout"), "Fail : 'Logout' action is not present on account action menu");
                    accountActionMenu.ClickOnAction("Logout");
                    //After logout, it should navigate to Login page
                    LoginPage loginPageAfterLogout = new LoginPage(homePage);
                    // Logout must lead to the login page within 5.
                    FrameworkUnitTestAssertion.Assert(loginPageAfterLogout.IsPageDisplayed(5), "Fail : Login page is not displayed,when clicked on 'logout' portal action.");
                    //Logging in to user portal
                    loginPageAfterLogout.NavigateToURL(Helpers.GetBaseUrl() + "/H");
                    //Verifying that login page is displayed when tried to access user portal url, as its session is ended and not logged in
                    loginPageAfterLogout = new LoginPage(homePage);
                    // The user portal path must still show the login page after logout, so logging
                    // out ended the session for both portals.
                    FrameworkUnitTestAssertion.Assert(loginPageAfterLogout.IsPageDisplayed(5), "Fail : Login page is not displayed,when clicked on 'logout' portal action and navigating to user potal via url.");
                    // Logs in again as the same account from the login page shown for the user
                    // portal path.
                    loginPage.DoLogin(account.EmailAddress, account.GetPassword(account));
                    // Allows 10 for the spinner after this login.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    // After login, it should navigate to Current Page(My Documents) of user portal
                    homePage = new HomePage(driver);
                    // The user-portal title confirms the landing; the panel check below expects it
                    // expanded, because only the studio setting was turned on.
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.TitleText == "DECISIONS", "Fail: User is not navigated to User Portal, expected HeaderTitle as 'DECISIONS' but getting '" + homePage.TopBar.Header.TitleText + "'");
                    //Checking if left panel on home page is expanded
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.IsDisplayed(), "Fail : After passing value as true to 'CollapsedTreeOnStartStudio', When logging into user portal then expected left panel to be expanded, but its not expanded.");


                }
                finally
                {
                    // Restores the recorded studio value before saving, so later tests see the
                    // previous setting.
                    portalSettings.CollapsedTreeOnStartStudio = oldSettingValue;
                    // The save runs even when an assertion above has thrown; the account is
                    // deleted after it.
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();
                    //Deleting user
                    new ORM<Account>().Delete(account, true);
                }
            });
        }
    }
}
