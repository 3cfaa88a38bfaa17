using System;
using TorveNor.Data.ORMapper;
using OpenQA.Selenium.Remote;
using NUnit.Framework;
using TorveNor.ServiceLayer.Services.Folder;
using JaltaTec.UnitTests.Web.PageModels.Mobile;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Data_Control;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Mobile_Portal
{
    /// <summary>
    /// Groups these tests under the mobile portal and folder tree categories, so they can be run or
    /// filtered together.
    /// </summary>
    [FrameworkUnitTestCategory(new string[] { "Mobile Portal", "Folder Tree" })]
    [TestFixture]
    public class MobileFolderTreeTest
    {
        [TestFixtureSetUp]
        public void Init()
        {
            // Runs once before any test in the fixture, so every test can assume a Selenium setup
            // is present.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        /*
         * Steps:
         * 1. Login with some credentials
         * 2. Get users root folders from folder service
         * 3. Hide inbox root folder from portal.
         * 4. Navigate to mobile portal and assert that the no view message is shown.
         * 5. Open left panel and assert top level inbox root folder is not present on folder tree.
         * 
         * 6. Add user test folder to favourite and set its 'ShowOnMoblie' property to true.
         * 7. Navigate to mobile portal and assert if portal's header title is set to "User Test Folder".
         * 8. Open left panel and assert level level "User test folder" is present on folder tree. 
         * 
         * 9. Set 'ShowOnMobile' property of "User Test Folder" to false.
         * 10. Remove "User Test Folder" from favourite.
         * 11. Show Inbox root folder on portal.
         * 12. Navigate to mobile portal and assert if portal's header title is set to "INBOX".
         * 13. Open left panel and assert top level "INBOX" is present on folder tree. 
         */
        [Test()]
        public void HideDefaultFolderTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                SessionUserContext user = JaltaTec.UnitTests.Tests.Utilities.Helpers.LoginAndGetSessionUserContext();
                // Holds the live Inbox folder object; the test flips ShowInUserPortal on this
                // object and the finally block sets it back to true.
                TorveNor.ServiceLayer.Services.Folder.Folder rootFolder = TorveNor.ServiceLayer.Services.Folder.FolderService.Instance.GetRootFolderByName(user, "Inbox");
                TorveNor.ServiceLayer.Services.Folder.Folder testDecisionsFolder = FolderService.Instance.GetRootFolderByName(user, "User Test Folder");

                // Stays null until the favourite is stored, so the finally block only resets
                // ShowOnMobile on a favourite that was actually created.
                Favorite favRoot = null;
                ORM<Favorite> favorites = new ORM<Favorite>();

                MobileHomePage inboxPage = new MobileHomePage(driver, "INBOX_FOLDER_ID", "MyTaskList");
                inboxPage.WaitUntilSpinnerGone();
                // Checks the starting state first: Inbox must be visible before it is hidden, or
                // the later no-view assertion would prove nothing.
                inboxPage.TopBar.AssertHeaderTitle("Inbox", "Fail: On portal load not getting expected title on topbar's header.");
                try
                {
                    // With Inbox hidden and no mobile favourite yet, the portal has no folder to
                    // show, so the reloaded page is expected to show the no-view message.
                    rootFolder.ShowInUserPortal = false;

                    // The page is built again after the visibility change so the portal loads with
                    // Inbox hidden.
                    inboxPage = new MobileHomePage(driver, new HomePageOptions()
                    {
                        FolderId = "INBOX_FOLDER_ID",
                        PageName = "MyTaskList"
                    });
                    inboxPage.WaitUntilSpinnerGone();
                    inboxPage.HasNoViewMessage();

                    //Opening left panel and asserting inbox is not present on its folder tree.
                    inboxPage.TopBar.ClickOnFolderDec();
                    FrameworkUnitTestAssertion.Assert(inboxPage.LeftPanel.IsDisplayed(), "Fail: After clicking on folder dec icon present on top bar, left panel is not displayed. ");
                    FrameworkUnitTestAssertion.Assert(
                        !inboxPage.LeftPanel.FolderTree.HasFolder("Inbox"),
                        "Fail: 'Inbox' folder is displayed on left panel's folder tree, even after hidding it from portal.");

                    // The favourite needs ShowOnMobile set to true before Store; a favourite that
                    // is not shown on mobile does not appear in the mobile folder tree (see
                    // ShowOnMobilePropertyTest).
                    favRoot = new Favorite(user.GetAccount().AccountID, testDecisionsFolder.FolderID);
                    favRoot.ShowOnMobile = true;
                    favorites.Store(favRoot);

                    FrameworkUnitTestAssertion.Assert(FolderService.Instance.FolderInFavorites(user, testDecisionsFolder.FolderID),
                    "Fail:'User Test Folder' root folder is added to favourite. ");

                    // Going to the bare mobile URL with no folder id lets the portal pick its
                    // default folder, which should now be User Test Folder because Inbox is
                    // hidden.
                    inboxPage.NavigateToURL(JaltaTec.UnitTests.Tests.Utilities.Helpers.GetBaseUrl() + "/M");
                    inboxPage.WaitUntilSpinnerGone();

                    // A new page model is made after navigation so it reads elements from the
                    // newly loaded page.
                    inboxPage = new MobileHomePage(driver);
                    inboxPage.TopBar.AssertHeaderTitle("User Test Folder", "Fail: When navigating to portal, after adding 'User Test Folder' to favourite and showing it on mobile, not getting expected title on topbar's header.");

                    //Opening left panel and asserting user test folder is present on its folder tree.
                    inboxPage.TopBar.ClickOnFolderDec();
                    FrameworkUnitTestAssertion.Assert(inboxPage.LeftPanel.IsDisplayed(), "Fail: After clicking on folder dec icon present on top bar, left panel is not displayed. ");
                    FrameworkUnitTestAssertion.Assert(
                        inboxPage.LeftPanel.FolderTree.HasFolder("User Test Folder"),
                        "Fail: 'User Test Folder' folder is not displayed on left panel's folder tree, even after adding it to favourite and showing it on mobile portal.");

                    // ShowOnMobile is cleared before the favourite is removed, and Inbox is shown
                    // again, so the next load returns to the Inbox default.
                    favRoot.ShowOnMobile = false;
                    favorites.Store(favRoot);
                    FolderService.Instance.RemoveFolderFromFavorites(user, testDecisionsFolder.FolderID);

                    rootFolder.ShowInUserPortal = true;

                    inboxPage.NavigateToURL(JaltaTec.UnitTests.Tests.Utilities.Helpers.GetBaseUrl() + "/M");
                    inboxPage.WaitUntilSpinnerGone();

                    inboxPage = new MobileHomePage(driver);
                    inboxPage.TopBar.AssertHeaderTitle("Inbox", "Fail: When navigating to portal after setting 'Inbox' root folder's visibility on portal to true then not getting expected title on topbar's header.");
                    inboxPage.TopBar.ClickOnFolderDec();
                    FrameworkUnitTestAssertion.Assert(inboxPage.LeftPanel.IsDisplayed(), "Fail: After clicking on folder dec icon present on top bar, left panel is not displayed. ");
                    FrameworkUnitTestAssertion.Assert(
                        inboxPage.LeftPanel.FolderTree.HasFolder("Inbox"),
                        "Fail: 'Inbox' folder is not displayed on left panel's folder tree, even after making it visible on portal.");
                }

                finally
                {
                    // Cleanup runs even if an assertion fails, so later tests start with Inbox
                    // visible and User Test Folder not in favourites. Removing a favourite that
                    // was never added is assumed to be harmless.
                    if (favRoot != null)
                    {
                        favRoot.ShowOnMobile = false;
                        favorites.Store(favRoot);
                    }
                    FolderService.Instance.RemoveFolderFromFavorites(user, testDecisionsFolder.FolderID);
                    rootFolder.ShowInUserPortal = true;
                }
            });
        }


        /*
         * 1. Login with some credentials.
         * 2. Get users root folders from folder service.
         * 3. Assert if studio portal is active
         * 4. Assert Inbox is present on studio portal favourite.
         * 5. Add 'Unit Test' folder to favourite and set its ShowOnMobile property to true.
         * 6. Refresh studio portal and assert if 'Unit Test' folder is present on studio portal favourite.
         * 7. Navigate to '/M' and assert if 'Unit Test' folder is not present on left panel's folder tree.
         
         * 8. Remove 'Unit Test' folder from favourite.
         * 9. Add 'User Test' folder to favourite but do not change it's ShowOnMobile property.
         * 10. Navigate to '/StudioH' and assert if 'User Test' folder is present on studio portal favourite.
         * 11. Navigate to '/M' and assert if 'User Test' folder is not present on left panel's folder tree.

         * 12. Assert 'User Test' folder is present on left panel folder tree after setting ShowOnMobile property to true.
         * 13. Add a pagedata to 'User Test' folder, navigate to its folder view and assert 'User Test Folder' is selected on folder tree.
         * 14. Assert page breadcrums shows the page present. 
         * 15. Navigate to 'User Test' folder view on mobile portal.
         * 16. Assert Top bar heder shows 'User Test Folder'        
         * 17. Assert the page is not present on left panel folder tree.
         * 18. Add 'Mobile' to display platforms of the pagedata. 
         * 19. Assert the page is present on left panel folder tree after adding 'Mobile' to display platforms.
         * 20. Open the page from left panel folder tree and get its blocks.
         * 
         */
        [Test()]
        public void ShowOnMobilePropertyTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                /*1*/
                SessionUserContext user = JaltaTec.UnitTests.Tests.Utilities.Helpers.LoginAndGetSessionUserContext();

                /*2*/
                TorveNor.ServiceLayer.Services.Folder.Folder testDecisionsFolder = FolderService.Instance.GetRootFolderByName(user, "User Test Folder");
                // Unit Tests is a designer folder. Step 7 expects it to stay out of the mobile
                // tree even with ShowOnMobile true.
                TorveNor.ServiceLayer.Services.Folder.Folder unitTestFolder = FolderService.Instance.GetRootFolderByName(user, "Unit Tests");

                // These stay null until each object is created, so the finally block undoes only
                // what was stored.
                Favorite favRoot = null;
                Favorite favUserTestFolder = null;
                TorveNor.ServiceLayer.Services.Folder.PageData testPage = null;

                ORM<Favorite> favorites = new ORM<Favorite>();
                ORM<TorveNor.ServiceLayer.Services.Folder.PageData> page = new ORM<TorveNor.ServiceLayer.Services.Folder.PageData>();

                try
                {
                    /*3*/
                    //We logged in with admin's credential and coming to studio portal.
                    LoginPage loginPage = new LoginPage(driver);
                    // Logs in through the browser as admin so the studio portal opens; the
                    // service-level login above does not give the browser a session.
                    HomePage homePage = loginPage.DoLogin("admin@company.example", "admin");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10.0));
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.TitleText == "DECISIONS STUDIO",
                        "Fail: Studio Portal is not active when logged in with admin credential, expected HeaderTitle as 'DECISIONS STUDIO' but getting '" + homePage.TopBar.Header.TitleText + "'");

                    /*4*/
                    homePage.LeftPanel.PinnedFolder.AssertFoldersNames(new string[] { "Inbox" }, "Fail: Not getting expacted default favourite folder on studio portal." );

                    /*5*/
                    favRoot = new Favorite(user.GetAccount().AccountID, unitTestFolder.FolderID);
                    favRoot.ShowOnMobile = true;
                    // ShowOnMobile is true here on purpose: the test checks that a designer folder
                    // is still kept off the mobile tree.
                    favorites.Store(favRoot);

                    /*6*/
                    homePage.RefreshBrowser();
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10.0));
                    // The page model is made again after the refresh so it reads the reloaded DOM.
                    homePage = new HomePage(driver);
                    homePage.LeftPanel.PinnedFolder.AssertFoldersNames(new string[] { "Inbox", "Unit Tests" }, "Fail: After adding 'Unit Tests' designer folder to favourite, not getting expacted favourite folder on studio portal");

                    /*7*/
                    homePage.NavigateToURL(JaltaTec.UnitTests.Tests.Utilities.Helpers.GetBaseUrl() + "/M");
                    MobileHomePage mobilePage = new MobileHomePage(driver);
                    mobilePage.WaitUntilSpinnerGone();
                    mobilePage.TopBar.ClickOnFolderDec();
                    FrameworkUnitTestAssertion.Assert(mobilePage.LeftPanel.IsDisplayed(), "Fail: After clicking on folder dec icon present on top bar, left panel is not displayed. ");
                    FrameworkUnitTestAssertion.Assert(
                        !mobilePage.LeftPanel.FolderTree.HasFolder("Unit Tests"),
                        "Fail: 'Unit Tests' designer folder is displayed on left panel's folder tree.");

                    /*8*/
                    favRoot.ShowOnMobile = false;
                    favorites.Store(favRoot);
                    FolderService.Instance.RemoveFolderFromFavorites(user, unitTestFolder.FolderID);

                    /*9*/
                    favUserTestFolder = new Favorite(user.GetAccount().AccountID, testDecisionsFolder.FolderID);
                    // ShowOnMobile false is set explicitly so the favourite shows in the studio
                    // list but not on mobile.
                    favUserTestFolder.ShowOnMobile = false;
                    favorites.Store(favUserTestFolder);

                    /*10*/
                    mobilePage.NavigateToURL(JaltaTec.UnitTests.Tests.Utilities.Helpers.GetBaseUrl() + "/StudioH");
                    homePage = new HomePage(driver);
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10.0));
                    homePage.LeftPanel.PinnedFolder.AssertFoldersNames(new string[] { "Inbox", "User Test Folder" }, "Fail: After adding 'User Test Folder' folder to favourite, not getting expacted favourite folder on studio portal");

                    /*11*/
                    homePage.NavigateToURL(JaltaTec.UnitTests.Tests.Utilities.Helpers.GetBaseUrl() + "/M");
                    mobilePage = new MobileHomePage(driver);
                    mobilePage.WaitUntilSpinnerGone();
                    mobilePage.TopBar.ClickOnFolderDec();
                    FrameworkUnitTestAssertion.Assert(
                        !mobilePage.LeftPanel.FolderTree.HasFolder("User Test Folder"),
                        "Fail: 'User Test Folder' folder is displayed on left panel's folder tree even after passing value as false to its 'Show On Mobile' property.");

                    /*12*/
                    favUserTestFolder.ShowOnMobile = true;
                    favorites.Store(favUserTestFolder);
                    // The mobile tree is built on page load, so the browser must refresh before
                    // the changed ShowOnMobile value shows up.
                    mobilePage.RefreshBrowser();

                    mobilePage = new MobileHomePage(driver);
                    mobilePage.WaitUntilSpinnerGone();
                    mobilePage.TopBar.ClickOnFolderDec();
                    FrameworkUnitTestAssertion.Assert(
                        mobilePage.LeftPanel.FolderTree.HasFolder("User Test Folder"),
                        "Fail: 'User Test Folder' folder is not displayed on left panel's folder tree even after passing value as true to its 'Show On Mobile' property.");
              
                    /*13*/
                    testPage = new TorveNor.ServiceLayer.Services.Folder.PageData();
                    testPage.EntityName = "DemoPageData";
                    testPage.PageDataID = WebTestsHelper.GetUniqueText("PageData");
                    // Links the page data to an existing stored page configuration. The three text
                    // block ids read in step 20 belong to that configuration.
                    testPage.ConfigurationStorageID = "1b8ba3c4-a9cc-11e8-b112-e0d55e9239a6";
                    testPage.EntityFolderID = testDecisionsFolder.FolderID;
                    // Mobile is left out of the display platforms, so step 17 can check that the
                    // page is hidden on mobile.
                    testPage.DisplayPlatforms = new [] { "Computer", "Tablet" };

                    page.Store(testPage);
                    homePage = new HomePage(driver, testDecisionsFolder.FolderID, "Folder View");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10.0));
                    FrameworkUnitTestAssertion.Assert(
                       homePage.LeftPanel.FolderTree.SelectedNode == "User Test Folder",
                       "Fail: 'User Test Folder' node is not displayed as selected on folder tree, when navigating on its folder view, getting selected folder as '" + homePage.LeftPanel.FolderTree.SelectedNode + "'");
                    FrameworkUnitTestAssertion.Assert(
                        homePage.TopBar.NavigationBar.IsPagePresent(testPage.EntityName),
                        "Fail: '" + testPage.EntityName + "' page is not present on breadcrumb of 'User Test Folder' .");

                    /*14-16*/
                    mobilePage = new MobileHomePage(driver, testDecisionsFolder.FolderID, "Folder View");
                    mobilePage.WaitUntilSpinnerGone();
                    mobilePage.TopBar.AssertHeaderTitle("User Test Folder", "Fail: After navigating to  UserTestFolder's folder view, not getting expected title on top bar's header.");

                    /*17*/
                    mobilePage.TopBar.ClickOnFolderDec();
                    FrameworkUnitTestAssertion.Assert(
                       !mobilePage.LeftPanel.FolderTree.HasPage(testPage.EntityName),
                       "Fail: " + testPage.EntityName + "' page is displayed on left panel's folder tree, when not passing 'Mobile ' as display platforms for its pagedata.");


                    // Mobile is added here, and testPage is stored again before the refresh.
                    testPage.DisplayPlatforms = new[] { "Computer", "Tablet", "Mobile" };
                    page.Store(testPage);

                    mobilePage.RefreshBrowser();
                    mobilePage = new MobileHomePage(driver);
                    mobilePage.WaitUntilSpinnerGone();
                    mobilePage.TopBar.ClickOnFolderDec();
                    FrameworkUnitTestAssertion.Assert(
                       mobilePage.LeftPanel.FolderTree.HasPage(testPage.EntityName),
                       "Fail: '" + testPage.EntityName + "' page is not displayed on left panel's folder tree, when passed 'Mobile 'as display platforms for its pagedata.");

          
                    /*20*/
                    mobilePage.LeftPanel.FolderTree.OpenPage(testPage.EntityName);
                    mobilePage.WaitUntilSpinnerGone();

                    // Get the blocks of the opened page.
                    FolderDataTextBlock textBlock1 = homePage.GetComponentByID<FolderDataTextBlock>("e3876f3d-e124-4d0f-910c-8268ab9c7d15");
                    FolderDataTextBlock textBlock2 = homePage.GetComponentByID<FolderDataTextBlock>("45067cb3-af63-4546-a9a7-8af97ed1d49f");
                    FolderDataTextBlock textBlock3 = homePage.GetComponentByID<FolderDataTextBlock>("8b0d54d3-7489-423a-b121-3f7bb2060abc");
                }
                finally
                {
                    // Cleanup resets both favourites and deletes the page data. The page data is
                    // deleted only if it was created.
                    if (favRoot != null)
                    {
                        favRoot.ShowOnMobile = false;
                        favorites.Store(favRoot);
                    }
                    FolderService.Instance.RemoveFolderFromFavorites(user, unitTestFolder.FolderID);

                    if (favUserTestFolder != null)
                    {
                        favUserTestFolder.ShowOnMobile = false;
                        favorites.Store(favUserTestFolder);
                    }
                    FolderService.Instance.RemoveFolderFromFavorites(user, testDecisionsFolder.FolderID);

                    if (testPage != null)
                        page.Delete(testPage.PageDataID);
                }
            });
        }

        [Test()]
        public void SearchBarTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                SessionUserContext user = JaltaTec.UnitTests.Tests.Utilities.Helpers.LoginAndGetSessionUserContext();

                /*1*/
                TorveNor.ServiceLayer.Services.Folder.Folder testDecisionsFolder = FolderService.Instance.GetRootFolderByName(user, "User Test Folder");

                ORM<Favorite> favorites = new ORM<Favorite>();
                // The favourite is stored before the try block. If the Store call throws, the
                // finally block does not run.
                Favorite favRoot = new Favorite(user.GetAccount().AccountID, testDecisionsFolder.FolderID);
                favRoot.ShowOnMobile = true;
                favorites.Store(favRoot);

                /*2*/
                try
                {
                    MobileHomePage portalPage = new MobileHomePage(driver, "INBOX_FOLDER_ID", "MyTaskList");
                    portalPage.WaitUntilSpinnerGone();
                    portalPage.TopBar.ClickOnFolderDec();
                    FrameworkUnitTestAssertion.Assert(portalPage.LeftPanel.IsDisplayed(), "Fail: After clicking on folder dec icon present on top bar, left panel is not displayed. ");
                    FrameworkUnitTestAssertion.Assert(
                        portalPage.LeftPanel.FolderTree.HasFolder("User Test Folder"),
                        "Fail: 'User Test Folder' folder is not displayed on left panel's folder tree even after passing value as true to its 'Show On Mobile' property.");
                    FrameworkUnitTestAssertion.Assert(
                      portalPage.LeftPanel.FolderTree.HasFolder("Inbox"),
                     "Fail: Default 'Inbox' folder is not displayed on left panel's folder tree.");

                    // Setting the search text filters the tree: matching folders stay, and Inbox,
                    // which does not match, should disappear.
                    portalPage.LeftPanel.SearchText = "User Test";
                    FrameworkUnitTestAssertion.Assert(
                        portalPage.LeftPanel.FolderTree.HasFolder("User Test Folder"),
                        "Fail: 'User Test Folder' folder is not displayed on left panel's folder tree, when searching for 'User Test' on left panel .");
                    FrameworkUnitTestAssertion.Assert(
                     !portalPage.LeftPanel.FolderTree.HasFolder("Inbox"),
                     "Fail: 'Inbox' folder is displayed on left panel's folder tree, when searching for 'User Test' on left panel .");

                    portalPage.LeftPanel.FolderTree.OpenFolder("User Test Folder");
                    portalPage.WaitUntilSpinnerGone();

                    /*3*/
                    portalPage.TopBar.AssertHeaderTitle("User Test Folder", "Fail: After search when clicking on 'User Test Folder' not getting expected title on topbar's header.");
                    // This id refers to a report part on User Test Folder's page; it fails if that
                    // page's layout changes.
                    MobileReportViewerPart reportPage = portalPage.GetComponentByID<MobileReportViewerPart>("00614712-c614-4e46-91b8-61118e56033a");

                    /*4*/
                    reportPage.ReportViewer.ReportViewMode = MobileReportViewMode.Text;
                    FrameworkUnitTestAssertion.Assert(
                        reportPage.ReportViewer.TextView.IsLoaded(),
                        "Fail: 'User Test Folder' is not loaded with default text view.");

                    portalPage.TopBar.ClickOnFolderDec();
                    FrameworkUnitTestAssertion.Assert(portalPage.LeftPanel.IsDisplayed(), "Fail: After clicking on folder dec icon present on top bar, left panel is not displayed. ");

                    /*5*/
                    FrameworkUnitTestAssertion.Assert(
                        portalPage.LeftPanel.SearchText == "User Test",
                        "Fail: Not getting expected text inside search bar when clicked on searched folder, expected search text as 'User Test' but getting '" + portalPage.LeftPanel.SearchText + "' ");

                    //Passing search text a text that is not present on left panel. 
                    //Folder test count should now be zero.
                    portalPage.LeftPanel.SearchText = "12345asdv";
                    // A search that matches nothing should leave zero folders, which checks that
                    // the filter can empty the tree.
                    portalPage.LeftPanel.FolderTree.AssertFolderCount(0, "Fail: Not getting expected folder count after searching for '12345asdv' on left panel ");

                    /*6*/
                    portalPage.LeftPanel.ClearSearch();
                    FrameworkUnitTestAssertion.Assert(
                        portalPage.LeftPanel.SearchText == "",
                        "Fail: Search bar is not cleared after clicking on cross icon, expected empty search text but getting '" + portalPage.LeftPanel.SearchText + "' ");

                    FrameworkUnitTestAssertion.Assert(
                       portalPage.LeftPanel.WorkflowCatalog.IsDisplayed(),
                       "Fail: After clearing search text workflow catelogs are not displayed on left panel.");


                    /*7*/
                    portalPage.LeftPanel.FolderTree.AssertFolderCount(2, "Fail: Not getting expected folder count after clearing search text on left panel. ");

                }
                finally
                {
                    favRoot.ShowOnMobile = false;
                    favorites.Store(favRoot);

                    FolderService.Instance.RemoveFolderFromFavorites(user, testDecisionsFolder.FolderID);
                }
            });
        }
    }
}
