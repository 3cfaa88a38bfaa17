/*
 * Drives a browser through the portal's top bar with Selenium page models and checks what it
 * shows: breadcrumb navigation, header buttons and account actions, chrome display settings, and
 * the search bar. Each test passes a delegate to WebTestRunner.RunTest, which supplies the
 * RemoteWebDriver. The delegate builds a HomePage from a folder id, a page name and, where given,
 * credentials and a chrome setting, waits for the portal spinner, then reads and clicks through
 * the TopBar, LeftPanel and ReportViewerPart models. Server state that a test changes is put back
 * in a finally block: a new account and its default folder, the slogan in PortalSettings, and a
 * folder added for searching. Init runs a Selenium configuration check once before the fixture's
 * tests.
 */
using System;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Tests;
using JaltaTec.UnitTests.Tests.Utilities;
using Welnotec.Core;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities.Testing;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Common;
using TorveNor.Data.ORMapper;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Portal{
    /// <summary>
    /// NUnit fixture filed under the Portal / TopBar test category. Its only field is a constant
    /// folder id, so the tests share no mutable instance state, and each test opens its own pages
    /// through WebTestRunner.
    /// </summary>
    [FrameworkUnitTestCategory("Portal","TopBar")]
    [TestFixture]
    public class TopBarTest
    {
        /// <summary>
        /// Folder that BreadCrumbPathTest opens first. Its breadcrumb is expected to end at
        /// 'Designer Page Filter Test', so moving or renaming that folder changes the expected path
        /// string as well.
        /// </summary>
        private const string DESIGNER_PAGE_FILTER_TEST_FOLDER_ID = "a992c9f0-450e-11e6-b239-902b34b80ee3";

        /// <summary>
        /// NUnit runs this once for the fixture, before any of its tests.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            // Called before any browser is started by the tests below.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Logs in as a throwaway designer account whose default folder is set to a fixed folder.
        /// It then checks the breadcrumb text, folder clicks in the breadcrumb, the home icon, page
        /// order under a collapsed-tree chrome, and clicking pages by name, including a name full
        /// of punctuation.
        /// </summary>
        [Test]
        public void BreadCrumbPathTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // Declared and assigned before the try, so the finally block can always reach the
                // account to delete it. If account creation itself throws, the try has not been
                // entered and nothing is cleaned up.
                Account account;
                string defaultFolderId = null;
                // The unique text plus a fixed suffix becomes the login id used in the
                // HomePageOptions below. The password given to the new account is the same string
                // later passed as Password.
                string accountEmail = WebTestsHelper.GetUniqueText("Account") + ".company.example";
                account = AccountTestUtility.AddNewAccountInDesignerGroup(Guid.NewGuid().ToString(), accountEmail, "decisions", "en-US");
                // This value is replaced further down with the folder id set on the next
                // statement. That later value is the one compared against the URL after the home
                // icon is clicked.
                defaultFolderId = account.DefaultFolderId;
                // Sets the new account's default folder through a logged-in session context. The
                // same id literal is expected in the URL after the home icon click, so the two
                // must stay equal.
                FolderService.Instance.SetAccountDefaultFolder(Helpers.LoginAndGetSessionUserContext(),
                    account.AccountID, "b1b932e6-9c5b-11e7-b72d-9cb6d0e06c46");
                // Every browser step sits inside this try, so the default-folder cleanup and the
                // account deletion run even when a step throws.
                try
                {
                    // Logs in as the new account rather than as the default user, so the home icon
                    // later leads to that account's default folder.
                    HomePageOptions homePageOptions = new HomePageOptions
                    {
                        FolderId = DESIGNER_PAGE_FILTER_TEST_FOLDER_ID,
                        PageName = "List",
                        UserId = account.EmailAddress,
                        Password = "decisions"
                    };

                    HomePage homePage = new HomePage(driver, homePageOptions);
                    // Waits for the portal spinner with a 5-second limit before any element is
                    // read. The same pattern follows each navigation in this file.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    // Breadcrumb segments are joined with '>' from the root folder down to the
                    // current folder.
                    string expectedPath = "Unit Tests>UI Testing>Page Controls>Designer Page Filter Test";
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDisplayed(), "Fail: BreadCrumb is not loaded");
                    homePage.TopBar.NavigationBar.AssertBreadCrumbPath(expectedPath, "Correct Path is not displayed on BreadCrumb");

                    //Checking report part with gridview
                    ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    // Grid mode is set before any GridView read, so the cell lookup runs against
                    // the grid rendering of the report.
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), " report not loaded for report viewer of 'Designer Page Filter Test' folder.");
                    // The failure text treats "3" as the fourth cell of the Name column, which
                    // fits a zero-based row index.
                    string nameColumnValue = reportViewerPart.ReportViewer.GridView.GetCellValue("3", "Name", 0, true);
                    FrameworkUnitTestAssertion.Assert(nameColumnValue == "TexboxFlow", "Fail : Fourth cell value of name column On report viewer of 'Designer Page Filter Test' folder is not matching. Expected 'TexboxFlow' and Getting '" + nameColumnValue + "' .");

                    //Now click on UI Testing folder
                    expectedPath = "Unit Tests>UI Testing";
                    // Clicking a breadcrumb segment by its visible text moves up to that folder.
                    // The expected path was already reassigned just above, so it is ready to be
                    // asserted once the spinner clears.
                    homePage.TopBar.NavigationBar.ClickOnFolder("UI Testing");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    //Check now displayed path matches
                    homePage.TopBar.NavigationBar.AssertBreadCrumbPath(expectedPath, "After navigating to 'UI Testing' Correct Path is not displayed on BreadCrumb");
                    // Reading FolderId from the URL confirms that the navigation changed the
                    // addressed folder, not only the breadcrumb text.
                    string currentFolderId = WebTestsHelper.GetUrlParameterValue(homePage.GetCurrentURL(), "FolderId");
                    // Fixed id of the 'UI Testing' folder, compared with the FolderId read from
                    // the URL.
                    string uiTestingFolderId = "841f9b2d-aab9-11e4-91af-005056c00008";
                    FrameworkUnitTestAssertion.Assert(currentFolderId == uiTestingFolderId, "Fail : After Clicking on 'UI Testing' folder present in the path, correct folder id is not displayed in the URL. Expected '" + uiTestingFolderId + "' and Getting '" + currentFolderId + "' .");

                    //Checking report part with gridview
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), " report not loaded for report viewer of 'UI Testing' folder.");

                    //Now click on Home Icon in path
                    expectedPath = "Unit Tests>UI Testing>Form Controls";
                    // Now holds the folder assigned as the account's default during setup. The
                    // home icon is expected to land there, with the breadcrumb 'Unit Tests>UI
                    // Testing>Form Controls'.
                    defaultFolderId = "b1b932e6-9c5b-11e7-b72d-9cb6d0e06c46";
                    // The home icon goes to the logged-in account's default folder, which is why
                    // the account's default was changed before login.
                    homePage.TopBar.NavigationBar.ClickOnHomeIcon();
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    //Check now displayed path matches
                    homePage.TopBar.NavigationBar.AssertBreadCrumbPath(expectedPath, "After clicking on home icon Correct Path is not displayed on BreadCrumb");
                    currentFolderId = WebTestsHelper.GetUrlParameterValue(homePage.GetCurrentURL(), "FolderId");
                    FrameworkUnitTestAssertion.Assert(currentFolderId == defaultFolderId, "Fail : After Clicking on home icon present in the path, correct folder id is not displayed in the URL. Expected '" + defaultFolderId + "' and Getting '" + currentFolderId + "' .");

                    //Checking report part with gridview
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), " report not loaded for report viewer of admin's default/home folder.");


                    // No UserId or Password is set here, so login is left to HomePage's defaults.
                    // TopBarFolderTreeCollapsed should keep the top bar and hide the left panel,
                    // which is checked next.
                    homePageOptions = new HomePageOptions
                    {
                        FolderId = "00cf4d1a-4fb5-11e9-b17d-e0d55e9239a6",
                        PageName = "List",
                        ChromeOption = ChromeSetting.TopBarFolderTreeCollapsed
                    };

                    HomePage homePage2 = new HomePage(driver, homePageOptions);
                    homePage2.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    // Verify that chrome option is working as expected
                    FrameworkUnitTestAssertion.Assert(!homePage2.LeftPanel.IsDisplayed(),
                        "Fail: Left Panel is not collapsed even after chrome option is set to TopBarFolderTreeCollapsed.");

                    // Check page order
                    string[] expectedPages = new string[]{"PAGE(-1)", "PAGE(0)", "LIST", "TILES", "COLUMNS", "PAGE(90)", "FOLDER VIEW", "PAGE(101)"};
                    // Page tabs are compared in the given order, so adding, removing or reordering
                    // a page in this folder requires editing the array above.
                    homePage2.TopBar.NavigationBar.AssertAllVisiblePages(expectedPages, "Fail: Pages are not displayed in given order.");

                    // Check click on any page present in navigation bar
                    homePageOptions = new HomePageOptions
                    {
                        FolderId = "efed01ea-b460-11e5-892c-902b34cd2d01",
                        PageName = "Folder View"
                    };

                    // Opens another folder directly on its 'Folder View' page, as the starting
                    // point for clicking pages in the navigation bar.
                    homePage2 = new HomePage(driver, homePageOptions);
                    homePage2.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    // Validate that default page is designer page and default rendering is working
                    ReportViewerPart folderViewReportPart = homePage2.GetComponentByID<ReportViewerPart>("00614712-c614-4e46-91b8-61118e56033a");
                    folderViewReportPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // Waits for the report viewer's own spinner, because the grid check that
                    // follows needs the data to be rendered.
                    folderViewReportPart.ReportViewer.WaitUntilSpinnerGone();

                    FrameworkUnitTestAssertion.Assert(folderViewReportPart.ReportViewer.GridView.IsViewLoaded(), "Fail: Folder view reoprt viewer does not loaded with the grid view");

                    // Now click on page present in navigation bar
                    string navPage = @">~`\""':;/*()-.P@geW!th$pec!@lCh@racter%=_|+] [#}{^,?<";
                    homePage2.TopBar.NavigationBar.ClickOnPage(navPage);
                    homePage2.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    // Validate that designer page is displayed as per expection and default rendering is working
                    ReportViewerPart specialCharPageReportViewer = homePage2.GetComponentByID<ReportViewerPart>("18f90a4c-a910-4854-9ab5-9406f1f7ac0c");
                    specialCharPageReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    specialCharPageReportViewer.ReportViewer.WaitUntilSpinnerGone();

                    FrameworkUnitTestAssertion.Assert(specialCharPageReportViewer.ReportViewer.GridView.IsViewLoaded(), "Fail: Special character page reoprt viewer does not loaded with the grid view");

                    string[] expectedValues = new string[]{"Ashford", "Brennan", "Corley", "Dunmore", "Dunmore"};
                    // Five expected Last Name values, the last two of them equal. The remaining
                    // numeric arguments are interpreted by AssertColumnValues.
                    specialCharPageReportViewer.ReportViewer.GridView.AssertColumnValues("Last Name", 0, expectedValues , "Grid view 'Last Name' column data does not matched.", 2);

                    // Now click on page present in navigation bar
                    navPage = "List";
                    // Goes back to the List page by clicking its name in the navigation bar,
                    // rather than by building a new HomePage.
                    homePage2.TopBar.NavigationBar.ClickOnPage(navPage);
                    homePage2.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    // Validate that designer page is displayed as per expection and default rendering is working
                    ReportViewerPart listPageReportViewer = homePage2.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    listPageReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(listPageReportViewer.ReportViewer.GridView.IsViewLoaded(), "List page report viewer does not loaded with grid view.");
                }
                finally
                {
                    // Cleanup runs in this order: the default folder is cleared through a fresh
                    // session context, then the account created at the start is deleted through
                    // the ORM.
                    FolderService.Instance.ClearMyDefaultFolder(Helpers.LoginAndGetSessionUserContext());
                    new ORM<Account>().Delete(account);
                }
            } );
        }

        /// <summary>
        /// Checks the header title and user name, the sidebar and notification toggles, and the
        /// account menu actions. Those actions are Settings, Lock Portal (with a wrong password,
        /// then the right one), switching between portal and studio, slogan display and Logout.
        /// Each switch is confirmed by the header title and by which folders the tree shows.
        /// </summary>
        [Test]
        public void HeaderBasicTest()
        {
            // The settings object is read before the browser starts. Its slogan is changed and
            // saved mid-test, and the original value is restored in the finally block further
            // down.
            PortalSettings portalSettings = ModuleSettingsAccessor<PortalSettings>.GetSettings();

            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // Opens a fixed folder on the List page using the constructor without credentials.
                HomePage homePage = new HomePage(driver, "43a5b706-3f49-11e4-bee1-902b3460db21", "List");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // The studio header title and the logged-in user name are compared with fixed
                // strings.
                FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.TitleText == "DECISIONS STUDIO", "Fail: Portal Header Title does not match, expected 'DECISIONS STUDIO' but getting '" + homePage.TopBar.Header.TitleText + "'");
                FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.UserName == "admin@company.example", "Fail: Logged In UserName does not match, expected 'admin@company.example' but getting '" + homePage.TopBar.Header.UserName + "'");

                //Check for Side Panel Toogle button
                homePage.TopBar.Header.ClickOnSidebarToggler();
                // The first toggle click hides the left panel. The second click below restores it,
                // which the later folder-tree checks depend on.
                FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.IsDisplayed(), "Fail: Left Panel is expanded even after click on side bar toogle button");
                homePage.TopBar.Header.ClickOnSidebarToggler();
                FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.IsDisplayed(), "Fail: Left Panel is not expanded even after click on side bar toogle button");

                //Check for notification icon
                homePage.TopBar.Header.ClickOnNotificationIcon();
                // The notification icon acts as a toggle: the first click opens the box and the
                // second closes it.
                FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.HasNotification(), "Fail: Notification box is not displayed after clicking on the notification icon");
                homePage.TopBar.Header.ClickOnNotificationIcon();
                FrameworkUnitTestAssertion.Assert(!homePage.TopBar.Header.HasNotification(), "Fail: Notification box is still displayed after clicking on the notification icon for the second time inorder to close the notification box");

                //Check for account action options 
                homePage.TopBar.Header.ClickOnAccountIcon();
                // A new menu model is built after every account icon click rather than reusing an
                // earlier one.
                var actionMenu = new PortalActionsMenu(driver);
                FrameworkUnitTestAssertion.Assert(actionMenu.IsVisibleWithWait(2), "Fail: Action Menu is not displayed after clicking on Account Icon.");
                FrameworkUnitTestAssertion.Assert(actionMenu.HasActionPresent("Settings"), "Fail : Settings action is not present on action menu");

                actionMenu.ClickOnAction("Settings");
                // The settings screen appears as a report viewer part with this component id,
                // under the breadcrumb System>Settings.
                ReportViewerPart settingsPart = homePage.GetComponentByID<ReportViewerPart>("11a0bcc1-8573-4f67-a8cc-d2307152bb6a");
                FrameworkUnitTestAssertion.Assert(settingsPart.IsVisible, "Fail : Settings are not displayed after click on setting action");
                homePage.TopBar.NavigationBar.AssertBreadCrumbPath("System>Settings", "Correct path is not displayed on breadcrumb, after click on setting action.");

                homePage.TopBar.Header.ClickOnAccountIcon();
                actionMenu = new PortalActionsMenu(driver);
                FrameworkUnitTestAssertion.Assert(actionMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after clicking on account icon.");
                FrameworkUnitTestAssertion.Assert(actionMenu.HasActionPresent("Lock Portal"), "Fail : 'Lock Portal' action is not present on account action menu");
                actionMenu.ClickOnAction("Lock Portal");

                // After Lock Portal, a lock login page is expected with the current user name
                // already filled in.
                PortalLockLoginPage portalLockLoginPage = new PortalLockLoginPage(homePage);
                FrameworkUnitTestAssertion.Assert(portalLockLoginPage.IsPageDisplayed(5), "Fail : Login page is not displayed,when clicked on 'Lock Portal' account action.");
                FrameworkUnitTestAssertion.Assert(portalLockLoginPage.UserName == "admin@company.example", "Fail: Not getting expected username on portal lock login page, Expected 'admin@company.example' but getting '" + portalLockLoginPage.UserName + "'");
                // A wrong password must leave the lock page in place with a validation message and
                // the user name unchanged. A new page model is then built to read that state.
                portalLockLoginPage.Password = "Invalid_Password";
                portalLockLoginPage.Login();
                portalLockLoginPage = new PortalLockLoginPage(homePage);
                FrameworkUnitTestAssertion.Assert(portalLockLoginPage.IsPageDisplayed(5), "Fail : Login page is not displayed again when providing invalid credentials on portal lock login page.");
                FrameworkUnitTestAssertion.Assert(portalLockLoginPage.GetValidationMessage() == "Invalid Username or Password", "Fail : Not getting expected validation message, after invalid login on portal lock login page.");
                FrameworkUnitTestAssertion.Assert(portalLockLoginPage.UserName == "admin@company.example", "Fail: Not getting expected username on portal lock login page after invalid login, Expected 'admin@company.example' but getting '" + portalLockLoginPage.UserName + "'");
                // The correct password unlocks the portal.
                portalLockLoginPage.Password = "admin";
                portalLockLoginPage.Login();
                // Allows up to 10 seconds for the unlock, then binds a new HomePage to the driver
                // to check that the breadcrumb still shows System>Settings.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                homePage = new HomePage(driver);
                homePage.TopBar.NavigationBar.AssertBreadCrumbPath("System>Settings", " correct path is not displayed on breadcrumb, when logged in after portal lock.");
                FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.TitleText == "DECISIONS STUDIO" , "Fail: Studio Portal is not active, expected HeaderTitle as 'DECISIONS STUDIO' but getting '" + homePage.TopBar.Header.TitleText + "'");
                // In the studio, the tree shows the System folder, the designer folder 'Unit
                // Tests' and the non-designer 'User Test Folder'. In the user portal below, only
                // the last of these may appear.
                bool isFolderVisible = homePage.LeftPanel.FolderTree.IsNodeVisible("System");
                FrameworkUnitTestAssertion.Assert( isFolderVisible , "Fail: 'System' folder is not visible on studio's folder tree .");
                isFolderVisible = homePage.LeftPanel.FolderTree.IsNodeVisible("Unit Tests");
                FrameworkUnitTestAssertion.Assert(isFolderVisible , "Fail: 'Unit Tests' designer folder is not visible on studio's folder tree .");
                isFolderVisible = homePage.LeftPanel.FolderTree.IsNodeVisible("User Test Folder");
                FrameworkUnitTestAssertion.Assert(isFolderVisible, "Fail: 'User Test Folder' non-designer folder is not visible on studio's folder tree .");

                //switch to Portal
                homePage.TopBar.Header.ClickOnAccountIcon();
                actionMenu = new PortalActionsMenu(driver);
                FrameworkUnitTestAssertion.Assert(actionMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after clicking on account icon.");
                FrameworkUnitTestAssertion.Assert(actionMenu.HasActionPresent("Switch to Portal"), "Fail : 'Switch to Portal' action is not present on account action menu");
                actionMenu.ClickOnAction("Switch to Portal");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // A new HomePage is built after switching, and the header title changes to the
                // portal title.
                homePage = new HomePage(driver);
                FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.TitleText == "DECISIONS", "Fail: After clicking on 'Switch to Portal' action, user portal is not active, expected HeaderTitle as 'DECISIONS' but getting '" + homePage.TopBar.Header.TitleText + "'");
                isFolderVisible = homePage.LeftPanel.FolderTree.IsNodeVisible("Unit Tests");
                FrameworkUnitTestAssertion.Assert(!isFolderVisible , "Fail: 'Unit Tests' designer folder is visible on portal's folder tree .");
                isFolderVisible = homePage.LeftPanel.FolderTree.IsNodeVisible("System");
                FrameworkUnitTestAssertion.Assert(!isFolderVisible , "Fail: 'System' folder is visible on portal's folder tree .");
                isFolderVisible = homePage.LeftPanel.FolderTree.IsNodeVisible("User Test Folder");
                FrameworkUnitTestAssertion.Assert(isFolderVisible , "Fail: 'User Test Folder' is not visible on portal's folder tree.");

                //Switch to Studio
                homePage.TopBar.Header.ClickOnAccountIcon();
                actionMenu = new PortalActionsMenu(driver);
                FrameworkUnitTestAssertion.Assert(actionMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after clicking on account icon.");
                FrameworkUnitTestAssertion.Assert(actionMenu.HasActionPresent("Switch to Studio"), "Fail : 'Switch to Studio' action is not present on account action menu");
                actionMenu.ClickOnAction("Switch to Studio");
                // Waits until the spinner is gone instead of using a time limit.
                homePage.WaitUntilSpinnerGone();
                homePage = new HomePage(driver);
                FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.TitleText == "DECISIONS STUDIO", "Fail: After clicking on 'Switch to Studio' action, studio portal is not active., expected HeaderTitle as 'DECISIONS STUDIO' but getting '" + homePage.TopBar.Header.TitleText + "'");
                isFolderVisible = homePage.LeftPanel.FolderTree.IsNodeVisible("System");
                FrameworkUnitTestAssertion.Assert(isFolderVisible , "Fail: 'System' folder is not visible on studio's folder tree .");
                isFolderVisible = homePage.LeftPanel.FolderTree.IsNodeVisible("Unit Tests");
                FrameworkUnitTestAssertion.Assert(isFolderVisible , "Fail: 'Unit Tests' designer folder is not visible on studio's folder tree .");
                isFolderVisible = homePage.LeftPanel.FolderTree.IsNodeVisible("User Test Folder");
                FrameworkUnitTestAssertion.Assert(isFolderVisible , "Fail: 'User Test Folder' non-designer folder is not visible on studio's folder tree .");

                // Check for Account setting based configurations : Software Slogan Text verification
                string oldSloganText = null;

                // Restore old value of sloganText 
                try
                {
                    // The slogan is set to a recognisable value, saved, and then expected as the
                    // header title once the user portal is opened.
                    string testSloganText = "DECISIONS DECISIONS DECISIONS";
                    oldSloganText = portalSettings.SloganText;
                    // The save is needed before switching portals, because the header is read from
                    // the saved settings on the next page load.
                    portalSettings.SloganText = testSloganText;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();

                    homePage.TopBar.Header.ClickOnAccountIcon();
                    actionMenu = new PortalActionsMenu(driver);
                    FrameworkUnitTestAssertion.Assert(actionMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after clicking on account icon.");
                    FrameworkUnitTestAssertion.Assert(actionMenu.HasActionPresent("Switch to Portal"), "Fail : 'Switch to Portal' action is not present on account action menu");
                    actionMenu.ClickOnAction("Switch to Portal");
                    homePage.WaitUntilSpinnerGone();
                    homePage = new HomePage(driver);
                    // In the user portal, the header title shows the slogan text rather than a
                    // fixed title.
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.TitleText == testSloganText, "Fail: Slogan text does not matched, expected sloganText as '" + testSloganText + "' but getting '" + homePage.TopBar.Header.TitleText + "'");
                }
                finally
                {
                    // Puts the earlier slogan back and saves it, even when a step in the try
                    // throws.
                    portalSettings.SloganText = oldSloganText;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();
                }

                //Check for account action "Logout"
                homePage.TopBar.Header.ClickOnAccountIcon();
                // The browser is still in the user portal here, so Logout is taken from that
                // portal's account menu.
                actionMenu = new PortalActionsMenu(driver);
                FrameworkUnitTestAssertion.Assert(actionMenu.HasActionPresent("Logout"), "Fail : Logout action is not present on action menu");
                actionMenu.ClickOnAction("Logout");
                // The login page is built from the current HomePage and must appear within the
                // given wait.
                var loginPage = new LoginPage(homePage);
                FrameworkUnitTestAssertion.Assert(loginPage.IsPageDisplayed(5), "Fail : Login page is not displayed,when clicked on 'logout' portal action.");
            });
        }
        /// <summary>
        /// Opens the same folder and page six times with a different chrome setting each time and
        /// checks three regions. NoChrome shows none of them. SmallChrome shows the header only.
        /// TopBarOnly and TopBarFolderTreeCollapsed show the header and breadcrumb.
        /// NoTopBarHasFolderTree shows only the left panel. NoTopBarFolderTreeCollapsed shows none.
        /// </summary>
        [Test]
        public void ChromeOptionsTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // Each options object repeats the same folder, page and login and differs only in
                // ChromeOption, so any failed check points at the chrome setting.
                HomePageOptions homePageOptions = new HomePageOptions
                {
                    FolderId = "43a5b706-3f49-11e4-bee1-902b3460db21",
                    PageName = "List",
                    UserId = "admin@company.example",
                    Password = "admin",
                    ChromeOption = ChromeSetting.NoChrome
                };

                HomePage homePage = new HomePage(driver, homePageOptions);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // All three regions must be hidden with no chrome at all.
                FrameworkUnitTestAssertion.Assert(!homePage.TopBar.Header.IsDisplayed(), "Fail: Portal Header is Loaded even after chrome option is off");
                FrameworkUnitTestAssertion.Assert(!homePage.TopBar.NavigationBar.IsDisplayed(), "Fail: BreadCrumb is Loaded even after chrome option is off");
                FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.IsDisplayed(), "Fail: Left Panel is Loaded even after chrome option is off");

                homePageOptions = new HomePageOptions
                {
                    FolderId = "43a5b706-3f49-11e4-bee1-902b3460db21",
                    PageName = "List",
                    UserId = "admin@company.example",
                    Password = "admin",
                    ChromeOption = ChromeSetting.SmallChrome
                };

                homePage = new HomePage(driver, homePageOptions);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // SmallChrome keeps only the header.
                FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.IsDisplayed(), "Fail: Portal Header is not displayed even after chrome option is Small");
                FrameworkUnitTestAssertion.Assert(!homePage.TopBar.NavigationBar.IsDisplayed(), "Fail: BreadCrumb is Loaded even after chrome option is Small");
                FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.IsDisplayed(), "Fail: Left Panel is Loaded even after chrome option is Small");

                homePageOptions = new HomePageOptions
                {
                    FolderId = "43a5b706-3f49-11e4-bee1-902b3460db21",
                    PageName = "List",
                    UserId = "admin@company.example",
                    Password = "admin",
                    ChromeOption = ChromeSetting.TopBarOnly
                };

                homePage = new HomePage(driver, homePageOptions);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // TopBarOnly shows the header and breadcrumb but no left panel.
                FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.IsDisplayed(), "Fail: Portal Header is not displayed even after chrome option is TopBarOnly");
                FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDisplayed(), "Fail: BreadCrumb is not displayed even after chrome option is TopBarOnly");
                FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.IsDisplayed(), "Fail: Left Panel is Loaded even after chrome option is TopBarOnly");

                homePageOptions = new HomePageOptions
                {
                    FolderId = "43a5b706-3f49-11e4-bee1-902b3460db21",
                    PageName = "List",
                    UserId = "admin@company.example",
                    Password = "admin",
                    ChromeOption = ChromeSetting.TopBarFolderTreeCollapsed
                };

                homePage = new HomePage(driver, homePageOptions);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Same visible regions as TopBarOnly, with the left panel expected to be
                // collapsed.
                FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.IsDisplayed(), "Fail: Portal Header is not displayed even after chrome option is TopBarFolderTreeCollapsed");
                FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDisplayed(), "Fail: BreadCrumb is not displayed even after chrome option is TopBarFolderTreeCollapsed");
                FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.IsDisplayed(), "Fail: Left Panel is not collapsed even after chrome option is TopBarFolderTreeCollapsed");

                homePageOptions = new HomePageOptions
                {
                    FolderId = "43a5b706-3f49-11e4-bee1-902b3460db21",
                    PageName = "List",
                    UserId = "admin@company.example",
                    Password = "admin",
                    ChromeOption = ChromeSetting.NoTopBarHasFolderTree
                };

                homePage = new HomePage(driver, homePageOptions);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // No top bar, but the left panel stays expanded.
                FrameworkUnitTestAssertion.Assert(!homePage.TopBar.Header.IsDisplayed(), "Fail: Portal Header is loaded even after chrome option is NoTopBarHasFolderTree");
                FrameworkUnitTestAssertion.Assert(!homePage.TopBar.NavigationBar.IsDisplayed(), "Fail: BreadCrumb is loaded even after chrome option is NoTopBarHasFolderTree"); 
                FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.IsDisplayed(), "Fail: Left Panel is not expanded even after chrome option is NoTopBarHasFolderTree");

                homePageOptions = new HomePageOptions
                {
                    FolderId = "43a5b706-3f49-11e4-bee1-902b3460db21",
                    PageName = "List",
                    UserId = "admin@company.example",
                    Password = "admin",
                    ChromeOption = ChromeSetting.NoTopBarFolderTreeCollapsed
                };

                homePage = new HomePage(driver, homePageOptions);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // No top bar and a collapsed left panel, so none of the three regions is
                // displayed.
                FrameworkUnitTestAssertion.Assert(!homePage.TopBar.Header.IsDisplayed(), "Fail: Portal Header is loaded even after chrome option is NoTopBarFolderTreeCollapsed");
                FrameworkUnitTestAssertion.Assert(!homePage.TopBar.NavigationBar.IsDisplayed(), "Fail: BreadCrumb is loaded even after chrome option is NoTopBarFolderTreeCollapsed");
                FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.IsDisplayed(), "Fail: Left Panel is not collapsed even after chrome option is NoTopBarFolderTreeCollapsed");
            });
        }

        /// <summary>
        /// Adds a folder with a punctuation-heavy name, then uses the header search box to open a
        /// suggestion's context menu, get a no-result item, clear the box, and navigate to a flow,
        /// to the Administration folder and to the added folder.
        /// </summary>
        [Test]
        public void PortalSearchBar()
        {
            // Fixed id for the added folder, used again by the delete in the outer finally block.
            string folderId = "FOLDER_WITH_SPECIAL_CHAR";
            // Escaped quotes put a double quote at each end of the name. The same string is typed
            // into the search box and used to pick the suggestion, so it has to match exactly.
            string folderName = "\"@Designer-Folder, __$pecial-Char.*+%(){}[]|;=~`^?!\"";
            // The folder is created before RunTest so it exists when the browser searches. The
            // finally block sits outside RunTest, so the folder is deleted even when the browser
            // run throws.
            Folder folder = WebTestsHelper.AddFolder(folderName, folderId);
            try
            {
                WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
                {
                    HomePage homePage = new HomePage(driver, "43a5b706-3f49-11e4-bee1-902b3460db21", "List");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    // Validate that default page is designer page and default rendering is working
                    ReportViewerPart listPageReportViewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    listPageReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    FrameworkUnitTestAssertion.Assert(listPageReportViewer.ReportViewer.IsReportViewerPartLoaded(), " Report viewer does not loaded report not loaded");
                    FrameworkUnitTestAssertion.Assert(listPageReportViewer.ReportViewer.GridView.IsViewLoaded(), "Report not loaded with Grid View");

                    // Validate that after click on search icon, suggestion list and matched results are getting displayed
                    SearchBox searchBox = homePage.TopBar.Header.SearchBar;
                    // Submit is the search icon path. Pressing Enter is tried later as the second
                    // way to search.
                    searchBox.Text = "CompactMergeEditor";
                    searchBox.Submit();
                    FrameworkUnitTestAssertion.Assert(searchBox.SuggestionList.IsSuggestionListOpen, "Fail: Suggestion list does not displayed, when clicked on search icon.");
                    FrameworkUnitTestAssertion.Assert(searchBox.SuggestionList.HasItemInList("CompactMergeEditor"), "Fail: Suggestion list does not displayed with 'CompactMergeEditor' item, when searching for CompactMergeEditor text.");

                    //Bug# 33078 :check context click on result item
                    searchBox.SuggestionList.ContextClickOnListItem("CompactMergeEditor");
                    ContextMenu actionMenu = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(actionMenu.IsVisibleWithWait(5), "Fail: action menu is not displayed, when context click on CompactMergeEditor item.");
                    actionMenu.ClickOnAction("Create Flow");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    PropertyGridDialog propertyGridDialog = new PropertyGridDialog(homePage, "Create Flow");
                    propertyGridDialog.Close();

                    // Now search for "abc123" and validate that no matched value is getting displayed
                    searchBox.Text = "abc123";
                    // Reading the text back confirms that the box accepted the input before it is
                    // submitted.
                    FrameworkUnitTestAssertion.Assert(searchBox.Text == "abc123", "Fail: Search box value does not matched, Expected 'abc123', but getting '" + searchBox.Text + "'.");
                    searchBox.Submit();

                    FrameworkUnitTestAssertion.Assert(searchBox.SuggestionList.IsSuggestionListOpen, "Fail: Suggestion list does not displayed, when clicked on search icon.");
                    // Text with no match still opens the suggestion list, containing a single 'No
                    // Result Found' entry.
                    FrameworkUnitTestAssertion.Assert(searchBox.SuggestionList.HasItemInList("No Result Found"), "Fail: Suggestion list does not displayed with 'No Result Found' item, when searching for invalid text.");

                    // Remove the result and clear the box
                    searchBox.Remove();
                    // Remove must leave the box empty before the next search is typed.
                    FrameworkUnitTestAssertion.Assert(searchBox.Text == String.Empty, "Fail: Search box value does not get cleared. Expected empty value getting '" + searchBox.Text + "'");

                    // Now search for "CompactMergeEditor" and by pressing enter and validate that matched value is getting displayed correctly
                    searchBox.Text = "CompactMergeEditor";
                    FrameworkUnitTestAssertion.Assert(searchBox.Text == "CompactMergeEditor", "Fail: Search box value does not matched, Expected 'CompactMergeEditor', but getting '" + searchBox.Text + "'.");
                    // Pressing Enter is expected to open the same suggestion list as Submit.
                    searchBox.SendKey(Keys.Enter);

                    FrameworkUnitTestAssertion.Assert(searchBox.SuggestionList.IsSuggestionListOpen, "Fail: Suggestion tooltip does not visible after searching the text.");

                    // Clicking the flow suggestion leads to the List page, whose first grid row is
                    // checked by name.
                    searchBox.SuggestionList.ClickOnListItem("CompactMergeEditor");
                    homePage.WaitUntilSpinnerGone();

                    // Verify you are redirected to the designer page
                    listPageReportViewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    listPageReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    FrameworkUnitTestAssertion.Assert(listPageReportViewer.ReportViewer.IsReportViewerPartLoaded(), " Report viewer does not loaded report not loaded");
                    FrameworkUnitTestAssertion.Assert(listPageReportViewer.ReportViewer.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                    // Row "0" is the first row of the Name column in the grid.
                    FrameworkUnitTestAssertion.Assert(listPageReportViewer.ReportViewer.GridView.GetCellValue("0", "Name", 0, true) == "BasicTestFlow"
                        , "Fail: Expected value for Name Column does not match, Expected: 'Basic Flow' but Getting: '" + listPageReportViewer.ReportViewer.GridView.GetCellValue("0", "Name", 0, true) + "'");

                    // Remove the result and clear the box
                    searchBox.Remove();
                    FrameworkUnitTestAssertion.Assert(searchBox.Text == String.Empty, "Fail: Search box value does not get cleared. Expected empty value getting '" + searchBox.Text + "'");

                    // Now search for "Administration" and by pressing enter and validate that matched value is getting displayed correctly
                    searchBox.Text = "Administration";
                    FrameworkUnitTestAssertion.Assert(searchBox.Text == "Administration", "Fail: Search box value does not matched, Expected 'Administration', but getting '" + searchBox.Text + "'.");
                    searchBox.SendKey(Keys.Enter);

                    FrameworkUnitTestAssertion.Assert(searchBox.SuggestionList.IsSuggestionListOpen, "Fail: Suggestion tooltip does not visible after searching the text.");

                    //Now click on "Administration" to navigate to the folder
                    searchBox.SuggestionList.ClickOnListItem("Administration");
                    // Clicking a folder suggestion opens that folder on its default page. That
                    // page's report viewer has the same component id as the Folder View page in
                    // BreadCrumbPathTest.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    // Verify that default page is displayed after navigation
                    listPageReportViewer = homePage.GetComponentByID<ReportViewerPart>("00614712-c614-4e46-91b8-61118e56033a");
                    listPageReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(listPageReportViewer.ReportViewer.IsReportViewerPartLoaded(), " Report viewer does not loaded report not loaded");
                    FrameworkUnitTestAssertion.Assert(listPageReportViewer.ReportViewer.GridView.IsViewLoaded(), "Report not loaded with Grid View");

                    // By navigation, validate that tree and bread crumb is also changed.  
                    string expectedPath = "System>Administration";
                    // Search navigation must also update the breadcrumb and select the folder in
                    // the tree, not only change the main content.
                    homePage.TopBar.NavigationBar.AssertBreadCrumbPath(expectedPath, "Correct Path is not displayed on BreadCrumb, when navigating on 'Administration' folder.");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible("Administration"), " 'Administration' folder is not visible after click on it.");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.SelectedNode == "Administration", "Fail: Selected node value does not matched. Expected is 'Administration', Actual is " + homePage.LeftPanel.FolderTree.SelectedNode);


                    // Now remove curent suggestion(Administration) from the search box, then search for folder by special character and validate result 
                    searchBox.Remove();
                    // The previous suggestion is removed first, so the special-character name is
                    // typed into an empty box.
                    FrameworkUnitTestAssertion.Assert(searchBox.Text == String.Empty, "Fail: Search box value does not get cleared. Expected empty value getting '" + searchBox.Text + "'");
                    searchBox.Text = folderName;
                    FrameworkUnitTestAssertion.Assert(searchBox.Text == folderName, "Fail: Search box value does not matched, Expected '" + folderName + "', but getting '" + searchBox.Text + "'.");
                    searchBox.SendKey(Keys.Enter);
                    FrameworkUnitTestAssertion.Assert(searchBox.SuggestionList.IsSuggestionListOpen, "Fail: Suggestion tooltip does not visible after searching the text.");

                    // Picks the added folder by its exact name, which has quotes and symbols that
                    // the suggestion lookup must handle.
                    searchBox.SuggestionList.ClickOnListItem(folderName);
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    // Verify the navigation to the folder with special character
                    listPageReportViewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    listPageReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(listPageReportViewer.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                    FrameworkUnitTestAssertion.Assert(listPageReportViewer.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");
                });
            }
            finally
            {
                // Deletes the folder added at the start by its fixed id.
                WebTestsHelper.DeleteFolderById(folderId);
            }
        }
    }
}
