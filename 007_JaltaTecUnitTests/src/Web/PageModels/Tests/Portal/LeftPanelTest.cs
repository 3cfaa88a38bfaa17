/*
 * Drives the portal's left panel through Selenium-backed page models in NUnit tests: the recent
 * and folder tree navigation, pinned folders, workflow catalog items of several action kinds,
 * catalog item descriptions and a translated account. Each test hands a lambda to
 * WebTestRunner.RunTest and builds a HomePage for a folder and page. It waits for spinners, then
 * checks report viewers, tree nodes and dialogs found by fixed component ids, labels and titles.
 * Tests that change server data do it through service or ORM calls and undo it in finally blocks,
 * using the admin context set up once for the fixture. AddCatalogItem is the shared route for
 * creating a catalog item through the Default node's context menu.
 */
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels;
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.ServiceLayer.Services.Portal;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.ServiceCatalog;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Action;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using TorveNor.ServiceLayer.Services.Folder.UserNotificationRule;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.Utilities.FrameworkUnitTests.TestRunnerDalComponents;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Utilities;
using TorveNor.Utilities.Testing.ServerPerformance;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Portal
{
    /// <summary>
    /// Places every test in this fixture under one framework test category with the given name.
    /// </summary>
    [FrameworkUnitTestCategory(new string[] { "Portal Left Panel" })]
    [TestFixture]
    public class LeftPanelTest : BaseUnitTest
    {
        // Admin session context shared by the fixture; WorkflowCatalogTest,
        // RunDeletedReportFromCatalog and CatalogItemDescriptionTest pass it to service calls that
        // read, create, save and delete catalog items and reports. It stays null until SetupMethod
        // has run.
        SessionUserContext adminUserContext;
        // NUnit runs this once before any test in the fixture, so the context is fetched a single
        // time and every test reuses it.
        [TestFixtureSetUp]
        public void SetupMethod()
        {
            this.adminUserContext = Helpers.LoginAndGetSessionUserContext();
        }
        #region Tests

        #region Desktop & Mobile Portal Left Panel Recent And Test Folders Test : LeftPanelTest.RecentFolderTest
        // Checks that the Recent node of the folder tree lists visited folders, that opening one
        // loads its list page in grid view with the expected first row, and that a deep folder
        // opened through the tree does the same.
        [Test]
        public void RecentFolderTest()
        {
            // RunTest supplies the driver to the lambda; all UI steps and assertions live inside
            // it so they share one browser session.
            WebTestRunner.RunTest((driver) =>
            {
                //Navigate to home page with page "My Task List"
                HomePage homePage = new HomePage(driver, "INBOX_FOLDER_ID", "My Task List");
                // Waits up to five seconds for the portal spinner so the component lookup below
                // runs against a rendered page rather than one still loading.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // This id names the report viewer component on the inbox page; the steps reached
                // through Recent and the folder tree look up a different id, the one the list
                // pages in this file share.
                ReportViewerPart reportComponent = homePage.GetComponentByID<ReportViewerPart>
                   ("74fcbc91-b1f3-456a-a79a-8d70fc4a776f");
                // Grid mode is forced before any grid assertion, so IsViewLoaded and GetCellValue
                // always test the grid rather than whatever mode the viewer was left in.
                reportComponent.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // The viewer part is asserted as loaded before its grid, so a failure message
                // points at the viewer itself rather than at the grid inside it.
                FrameworkUnitTestAssertion.Assert(reportComponent.ReportViewer.IsReportViewerPartLoaded(), " Report viewer does not loaded report not loaded");

                FrameworkUnitTestAssertion.Assert(reportComponent.ReportViewer.GridView.IsViewLoaded(), "Report not loaded with Grid View");


                //Check Recent and Test Folders Tree on Left Panel
                homePage.LeftPanel.FolderTree.Expand("Recent")
                .ClickOnChildNode("Recent", "My Apps")
                .ClickOnChildNode("Recent", "OData Unit Tests");
                // Clicking a Recent child navigates to that folder; waiting for the spinner to
                // clear keeps the next component lookup from hitting the previous page.
                homePage.WaitUntilSpinnerGone();

                //After clicking on recent folder and select the list page and grid view for it should persist
                reportComponent = homePage.GetComponentByID<ReportViewerPart>
                   ("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportComponent.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(reportComponent.ReportViewer.IsReportViewerPartLoaded(), " Report viewer does not loaded report not loaded");

                FrameworkUnitTestAssertion.Assert(reportComponent.ReportViewer.GridView.IsViewLoaded(), "Report not loaded with Grid View");

                // Check Correct Data Displayed On Grid View after selecting record from recent folder.
                FrameworkUnitTestAssertion.Assert
                   (reportComponent.ReportViewer.GridView.GetCellValue("0", "Name", 0) == "ODataServiceForUnitTests",
                   "Fail: Expected value for Name Column does not match, Expected: 'ODataServiceForUnitTests' but Getting: '" +
                   reportComponent.ReportViewer.GridView.GetCellValue("0", "Name", 0) + "'");

                // Expand folder tree and navigate to Unit Tests > UI Testing > Form Controls > MergeEditor
                homePage.LeftPanel.ExpandAccordian(homePage.LeftPanel.FolderTree);
                // Each Expand returns an object on which the next step is called, so the chain
                // below descends Unit Tests, UI Testing and Form Controls and then clicks
                // MergeEditor.
                JaltaTec.UnitTests.Web.PageModels.Portal.LeftPanel.FolderTree folderTree = homePage.LeftPanel.FolderTree;
                folderTree.Expand("Unit Tests").Expand("UI Testing").Expand("Form Controls").Click("MergeEditor");

                // Wait for portal left panel and data sources getting loaded
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                //After navigating on  Form Controls folder, all folders which should be expand while clicking on inbox folder should expolored and all sub folders should select the list page and grid view for it should persist
                reportComponent = homePage.GetComponentByID<ReportViewerPart>
                 ("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportComponent.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(reportComponent.ReportViewer.IsReportViewerPartLoaded(), " Report viewer does not loaded report not loaded");

                FrameworkUnitTestAssertion.Assert(reportComponent.ReportViewer.GridView.IsViewLoaded(), "Report not loaded with Grid View");

                // Check Correct Data Displayed On Grid View.
                FrameworkUnitTestAssertion.Assert
                    (reportComponent.ReportViewer.GridView.GetCellValue("0", "Name", 0) == "Basic Flow",
                    "Fail: Expected value for Name Column does not match, Expected: 'Basic Flow' but Getting: '" +
                    reportComponent.ReportViewer.GridView.GetCellValue("0", "Name", 0) + "'");
            }, closeBrowser: false);// Close process is not required before moving to any page so keeping it false.
        }
        #endregion

        #region Desktop And Mobile Pinned Folder Test: PinnedFolderTest
        // Pins a folder for all users with a custom name and order and checks that the pinned
        // entry leads back to that folder. It then pins Unit Tests with order -1, checks the
        // display order of the pins, and finally unpins the first folder by setting its type to
        // None.
        [Test]
        public void PinnedFolderTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Display name that replaces the folder's own name in the pinned list;
                // HasPinnedFolderPresent, PinnedFolder.Click, Edit and the order assertion all
                // find the entry by this text.
                string overriddenName = "Test Pinned Folder";
                // Navigate to homepage and check list report loaded with grid view.
                HomePage homePage = new HomePage(driver, "70381b25-c2cd-11e7-9c12-902b34b80ee3", "AccountPage");
                homePage.WaitUntilSpinnerGone();
                // The same component id is looked up again after the pinned entry is clicked, so
                // finding it there shows the test came back to the page of the folder opened here.
                ReportViewerPart reportComponent = homePage.GetComponentByID<ReportViewerPart>
               ("e1d4f618-605a-40c8-a860-145c238cb5b4");
                reportComponent.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportComponent.ReportViewer.GridView.IsViewLoaded(), 
                        " Report viewer grid view does not loaded report not loaded");

                JaltaTec.UnitTests.Web.PageModels.Portal.LeftPanel.FolderTree folderTree = homePage.LeftPanel.FolderTree;
                // The opened folder must appear as 'User Test Folder' in the tree, because
                // AddFavoriteFolder acts on the tree node with that label.
                FrameworkUnitTestAssertion.Assert(folderTree.IsNodeVisible("User Test Folder"),
                    "Fail: 'User Test Folder' folder is not visible in left panel, when navigating on it.");
                // All steps that create favorites sit inside try so the finally block removes them
                // even when an assertion fails part way; otherwise the pins would remain for later
                // runs.
                try
                {
                    // Add 'User Test Folder' folder as favourite.
                    folderTree.AddFavoriteFolder("User Test Folder");

                    // Submit value for new favorite folder
                    PropertyGridDialog favoriteFolderDialog = new PropertyGridDialog(homePage, "Pin Folder to Menu", true, true);

                    favoriteFolderDialog.IsColumnPropertyEditorDialog = true;
                    // The data path is a JSON-style array of the section name and the property
                    // name, here the 'Pinned Folder' section and its TypeOfFavorite property; both
                    // later dialogs reuse the same path.
                    RadioListEditor pinFolderOption = favoriteFolderDialog.PropertyGrid.GetEditorByDataPath<RadioListEditor>("[\"Pinned Folder\",\"TypeOfFavorite\"]");
                    pinFolderOption.SelectOption("For All Users");
                    // Reading SelectedOption back confirms the radio click took effect before the
                    // dialog is submitted.
                    FrameworkUnitTestAssertion.Assert(pinFolderOption.SelectedOption == "For All Users",
                        "Fail: 'For All Users' option does not select. Actual selected option is '" + pinFolderOption.SelectedOption + "'");

                    //Edit coresponding pinnef folder Name
                    StringEditor overridedName = favoriteFolderDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("[\"Pinned Folder\",\"OverrideName\"]");
                    // Clearing before setting Text leaves the editor holding only overriddenName.
                    overridedName.Clear();
                    overridedName.Text = overriddenName;

                    // Assign order of folder
                    DigitsEditor orderEditor = favoriteFolderDialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("Order");
                    orderEditor.Clear();
                    // Order 2 for this pin; once Unit Tests is pinned at -1, the order assertion
                    // expects this entry after both Unit Tests and Inbox.
                    orderEditor.Text = "2";

                    //Submit pin to folder dialog 
                    favoriteFolderDialog.SubmitValueOnPropertyGrid();
                    favoriteFolderDialog.PropertyGrid.IsPropertyGridClosed();

                    // Kept in a local and reused for every later pinned-folder check in this test.
                    JaltaTec.UnitTests.Web.PageModels.Portal.LeftPanel.PinnedFolder pinnedFolder = homePage.LeftPanel.PinnedFolder;
                    bool isTestPinnedFolderVisible = pinnedFolder.HasPinnedFolderPresent(overriddenName);

                    FrameworkUnitTestAssertion.Assert(isTestPinnedFolderVisible, "Fail: Pinned folder with name '" + overriddenName + "' does not present even after add it as a favourite.");

                    // Going to Inbox first means the later click on the pinned entry has to change
                    // folders, so the FolderId check after it shows the pin did the navigation.
                    homePage.LeftPanel.FolderTree.Click("Inbox");
                    homePage.WaitUntilSpinnerGone();

                    reportComponent = homePage.GetComponentByID<ReportViewerPart>
                       ("74fcbc91-b1f3-456a-a79a-8d70fc4a776f");
                    reportComponent.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportComponent.ReportViewer.GridView.IsViewLoaded(), " Report viewer with grid view does not loaded.");

                    // Navigates through the pinned entry found by its overridden name, not through
                    // the folder tree.
                    homePage.LeftPanel.PinnedFolder.Click(overriddenName);
                    homePage.WaitUntilSpinnerGone();

                    // Chaeck With pinned folder navigating on Task User Security Folder (In which Account folder is present).
                    reportComponent = homePage.GetComponentByID<ReportViewerPart>
                   ("e1d4f618-605a-40c8-a860-145c238cb5b4");
                    reportComponent.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportComponent.ReportViewer.GridView.IsViewLoaded(), " Report viewer grid view does not loaded.");
                    // Reads the FolderId query parameter from the browser URL; it must equal the
                    // id of the folder opened at the start, which is the folder that was pinned.
                    string Id = WebTestsHelper.GetUrlParameterValue(homePage.GetCurrentURL(), "FolderId");
                    FrameworkUnitTestAssertion.Assert(Id == "70381b25-c2cd-11e7-9c12-902b34b80ee3", "Fail: Folder id does not matched after clicked on the pinned folder. Expected is '70381b25-c2cd-11e7-9c12-902b34b80ee3' and actual is '" + Id + "'.");

                    // Check unit test folder is visible in tree.
                    FrameworkUnitTestAssertion.Assert(folderTree.IsNodeVisible("Unit Tests"),
                        "Fail: 'Unit Tests' folder is not visible in left panel folder tree.");
                    // Clicking Unit Tests opens its list page and, as asserted below, also expands
                    // it in the tree, which AddFavoriteFolder then acts on.
                    homePage.LeftPanel.FolderTree.Click("Unit Tests");
                    homePage.WaitUntilSpinnerGone();

                    reportComponent = homePage.GetComponentByID<ReportViewerPart>
                   ("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    reportComponent.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportComponent.ReportViewer.GridView.IsViewLoaded(), " Report viewer grid view does not loaded.");

                    // Check unit tests folder got expanded after clicking on it.
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsExpanded("Unit Tests"), "Fail: Folder is not get expanded after click on it");

                    // Add 'Unit Tests' folder as favourite.
                    folderTree.AddFavoriteFolder("Unit Tests");
                    homePage.WaitUntilSpinnerGone();

                    //Set order of 'Unit Tests' pinned folder as "-1", So it can be shown at top.
                    favoriteFolderDialog = new PropertyGridDialog(homePage, "Pin Folder to Menu", true, true);

                    favoriteFolderDialog.IsColumnPropertyEditorDialog = true;
                    pinFolderOption = favoriteFolderDialog.PropertyGrid.GetEditorByDataPath<RadioListEditor>("[\"Pinned Folder\",\"TypeOfFavorite\"]");
                    pinFolderOption.SelectOption("For All Users");
                    FrameworkUnitTestAssertion.Assert(pinFolderOption.SelectedOption == "For All Users",
                        "Fail: 'For All Users' option does not select. Actual selected option is '" + pinFolderOption.SelectedOption + "'");

                    orderEditor = favoriteFolderDialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("Order");
                    orderEditor.Clear();
                    // Order -1 places Unit Tests ahead of the other pins. The expected sequence is
                    // Unit Tests, then Inbox, then the overridden name at order 2, so an Inbox pin
                    // that this test never creates must already exist and sit between the two.
                    orderEditor.Text = "-1";
                    favoriteFolderDialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(favoriteFolderDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: After submiting value on 'Pin Folder To Menu' dialog , dialog does not get closed. ");

                    // Check pinned folder with name 'Unit Tests' displayed in pinned folders.
                    homePage.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(pinnedFolder.HasPinnedFolderPresent("Unit Tests") == true, "Fail: 'Unit Tests' folder is not present under pinned folder section, even after pinning it to top menu by its 'Pin To Top Menu' action.");
                    // AssertFoldersNames compares the names in display order, which is why the -1
                    // and 2 order values above matter.
                    pinnedFolder.AssertFoldersNames(new string[] { "Unit Tests", "Inbox", overriddenName }, "Fail: Pinned Folders are not displayed in given order.");

                    //Open Edit Favourite folder dialog and submit the value.
                    homePage.LeftPanel.PinnedFolder.Edit(overriddenName);
                    // Editing an existing pin opens a dialog titled 'Pin Folder Details' rather
                    // than 'Pin Folder to Menu', but its TypeOfFavorite editor sits at the same
                    // data path.
                    PropertyGridDialog ManagePinnedFolderProperty = new PropertyGridDialog(homePage, "Pin Folder Details", true, true);

                    ManagePinnedFolderProperty.IsColumnPropertyEditorDialog = true;
                    pinFolderOption = ManagePinnedFolderProperty.PropertyGrid.GetEditorByDataPath<RadioListEditor>("[\"Pinned Folder\",\"TypeOfFavorite\"]");
                    // Choosing None unpins the folder; the check after the submit expects the
                    // overridden name to be gone from the pinned section.
                    pinFolderOption.SelectOption("None");
                    FrameworkUnitTestAssertion.Assert(pinFolderOption.SelectedOption == "None",
                           "Fail: 'None' option does not select. Actual selected option is '" + pinFolderOption.SelectedOption + "'");

                    ManagePinnedFolderProperty.SubmitValueOnPropertyGrid();
                    ManagePinnedFolderProperty.PropertyGrid.IsPropertyGridClosed();
                    isTestPinnedFolderVisible = pinnedFolder.HasPinnedFolderPresent(overriddenName);

                    FrameworkUnitTestAssertion.Assert(!isTestPinnedFolderVisible, "Fail: Pinned folder with name '" + overriddenName + "' still visible after even after set it's option as 'None'.");
                }
                finally
                {
                    // Delete favorites

                    ORM<Favorite> orm = new ORM<Favorite>();

                    // Deletes Favorite rows by reference_id; this is the folder id that other
                    // tests in this fixture also use as a target folder.
                    orm.Delete(new FieldWhereCondition("reference_id", QueryMatchType.Equals, "43a5b706-3f49-11e4-bee1-902b3460db21"));
                    // This id matches the folder opened at the start of this test and pinned as
                    // 'Test Pinned Folder', so its favorite is removed even if the later unpin
                    // step never ran.
                    orm.Delete(new FieldWhereCondition("reference_id", QueryMatchType.Equals, "70381b25-c2cd-11e7-9c12-902b34b80ee3"));
                }

            }, closeBrowser: false); // Close process is not required before moving to any page so keeping it false.
        }
        #endregion

        #region Desktop And Mobile Portal Left Panel Workflow Catalog : WorkflowCatalogTest
        // Hides the workflow catalog and checks that it is absent, then shows it again. It then
        // adds five catalog items of different action kinds through AddCatalogItem and runs each
        // one from the left panel.
        [Test]
        public void WorkflowCatalogTest()
        {
            // Declared outside the RunTest lambda so the finally cleanup sees every name recorded
            // so far; each name is added before its item is created, so an item whose creation
            // fails part way is still looked for.
            List<string> catalogItems = new List<string>();
            // SaveSettings takes no arguments, so it persists whatever state this settings object
            // holds; each change to the flag here is followed by a save.
            PortalSettings portalSettings = PortalSettingsService.Instance.GetPortalSettings(new LocalMachineUserContext());
            // Kept so the finally block restores whatever value the server had before the test,
            // not just false.
            bool initialValue = portalSettings.HideWorkflowCatalog;
            portalSettings.HideWorkflowCatalog = true;
            ModuleSettingsAccessor<PortalSettings>.SaveSettings();

            WebTestRunner.RunTest((driver) =>
            {
                //Navigate to home page of Movies folder with list page
                HomePage homePage = new HomePage(driver, "43a5b706-3f49-11e4-bee1-902b3460db21", "List");
                homePage.WaitUntilSpinnerGone();
                try
                {
                    // Assert Workflow catalog should not present.
                    FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.WorkflowCatalog.IsLoaded(), "Fail: Workflow catalog still visible even 'Hide Workflow Catalog' set to true.");

                    // Setting initial data and reset wiorkflow catalog no set back initial value for validating acions on it.
                    portalSettings.HideWorkflowCatalog = false;
                    // The visibility check follows only after RefreshBrowser and a new HomePage,
                    // so the page has been reloaded after this saved change.
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();

                    ReportViewerPart reportComponent = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    reportComponent.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    FrameworkUnitTestAssertion.Assert(reportComponent.ReportViewer.IsReportViewerPartLoaded(), "Report viewer on list page does not loaded.");

                    FrameworkUnitTestAssertion.Assert(reportComponent.ReportViewer.GridView.IsViewLoaded(), "Report not loaded with Grid View");

                    homePage.RefreshBrowser();

                    // The old page model is dropped after the refresh, and a new HomePage is built
                    // on the same driver without a folder, so it wraps whatever page the reload
                    // shows.
                    homePage = new HomePage(driver);
                    homePage.WaitUntilSpinnerGone();

                    // Now check Workflow Catalog should present.
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.IsLoaded(), "Fail: Workflow catalog does not visible even 'Hide Workflow Catalog' set to false.");

                    //Navigate to workflow catalog page
                    HomePageOptions homePageOption = new HomePageOptions()
                    {
                        FolderId = "SERVICE CATALOG FOLDER",
                        PageName = "Workflow Catalog"
                    };

                    // Every catalog item is added starting from the Workflow Catalog page of this
                    // folder; the same options object is reused to return here before each later
                    // item.
                    homePage = new HomePage(driver, homePageOption);
                    homePage.WaitUntilSpinnerGone();
                    //Add Open Page Action
                    string itemName = "EndFormControls";
                    catalogItems.Add(itemName);
                    // Creates the item under the Default catalog node with the name
                    // EndFormControls; for this action AddCatalogItem picks the End Form Controls
                    // folder as the page to open.
                    AddCatalogItem(homePage, driver, "Add Open Page", itemName);

                    // expand workflow catalog and check new item should present

                    homePage.LeftPanel.ExpandAccordian(homePage.LeftPanel.WorkflowCatalog);
                    // ExpandAccordian opens the Workflow Catalog section of the left panel; the
                    // new item must then appear as a visible node in its tree.
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.IsExpand(), "Fail: Workflow catalog does not get expanded");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.Tree.IsNodeVisible(itemName), "Fail: " + itemName + " folder is not visible in Workflow catalog");

                    // Test the open page action
                    homePage.LeftPanel.WorkflowCatalog.Tree.Click(itemName);
                    homePage.WaitUntilSpinnerGone();

                    // Finding the list-page report component shows that the open-page action
                    // landed on a folder page; the breadcrumb check below pins down which folder.
                    reportComponent = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    FrameworkUnitTestAssertion.Assert(reportComponent != null, "Fail: After clicking on " + itemName + " folder from workflow catalog, it does not navigate on currect page");

                    // check workflow catalog folder selected
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.Tree.SelectedNode == itemName, "Fail: After clicking on " + itemName + " folder in workflow catalog, it does not get selected");

                    // Check Correct Path present on Breadcrumb
                    string path = "Unit Tests>UI Testing>End Form Controls";
                    // The expected path joins the tree levels with '>' and ends at the folder
                    // picked in AddCatalogItem for this action.
                    homePage.TopBar.NavigationBar.AssertBreadCrumbPath(path, "Fail: Correct Path is not displayed on BreadCrumb, after clicking on '" + itemName + "' folder.");

                    // navigate home page agin for adding more actions to workflow catalog.
                    homePage = new HomePage(driver, homePageOption);
                    homePage.WaitUntilSpinnerGone();

                    //Add OpenURL Action
                    itemName = "OpenURL";
                    catalogItems.Add(itemName);
                    // For this action AddCatalogItem fills the Url editor, and after the click the
                    // assertion compares the new window's address with that same text.
                    AddCatalogItem(homePage, driver, "Add Open URL", itemName);

                    // expand workflow catalog and check new item as item "OpenURL" present
                    homePage.LeftPanel.ExpandAccordian(homePage.LeftPanel.WorkflowCatalog);
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.IsExpand(), "Fail: Workflow catalog does not get expanded");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.Tree.IsNodeVisible(itemName), "Fail: " + itemName + " folder is not visible in Workflow catalog");

                    //click on the item which should open  URL 

                    homePage.LeftPanel.WorkflowCatalog.Tree.Click(itemName);

                    // The URL action opens a second browser window. The driver switches to it to
                    // read its address, then closes it, and SwitchBack returns control to the
                    // portal window so the navigation that follows acts on it.
                    NewWindowPage openUrlWindow = homePage.SwitchToNextWindow();
                    // This must match exactly what AddCatalogItem typed, trailing slash included,
                    // because Equals compares the strings exactly.
                    string expectedURL = "https://www.google.com/";
                    FrameworkUnitTestAssertion.Assert(openUrlWindow.GetCurrentURL().Equals(expectedURL), "Fail: after clicking on open url from workflow catalog correct website is not opened in new window : Expected Url as '" + expectedURL + "', Getting Url as '" + openUrlWindow.GetCurrentURL() + "' .");
                    openUrlWindow.Close();
                    homePage.SwitchBack();

                    // navigate home page agin for adding more actions to workflow catalog.
                    homePage = new HomePage(driver, homePageOption);
                    homePage.WaitUntilSpinnerGone();

                    // Add Report Action
                    itemName = "RunTestReport";
                    catalogItems.Add(itemName);
                    // AddCatalogItem picks the ReportWithRuleFilter report for this action, which
                    // is why the dialog below is opened by that name.
                    AddCatalogItem(homePage, driver, "Add Report", itemName);

                    // expand workflow catalog and check new item as item "RunTestReport" present
                    homePage.LeftPanel.ExpandAccordian(homePage.LeftPanel.WorkflowCatalog);
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.IsExpand(), "Fail: Workflow catalog does not get expanded");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.Tree.IsNodeVisible(itemName), "Fail: " + itemName + " folder is not visible in Workflow catalog");

                    // click on catalog item to open report
                    homePage.LeftPanel.WorkflowCatalog.Tree.Click(itemName);
                    homePage.WaitUntilSpinnerGone();
                    RunReportDialog reportDialog = new RunReportDialog(homePage, "ReportWithRuleFilter");

                    FrameworkUnitTestAssertion.Assert(reportDialog != null, "Fail: Report does not open after running from workflow catalog");

                    // Grid mode is set on the dialog's viewer the same way as on the page
                    // components, before its load assertions.
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report viewer on list page does not loaded.");

                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");

                    // Add RunTestReport[Folder] catalog item
                    homePage = new HomePage(driver, homePageOption);
                    homePage.WaitUntilSpinnerGone();

                    // Add Report Action
                    itemName = "RunTestReport[Folder]";
                    catalogItems.Add(itemName);
                    // This action targets the Reports Testing folder rather than a single report,
                    // so its catalog entry can be expanded and lists that folder's reports as
                    // children.
                    AddCatalogItem(homePage, driver, "Add Report [Folder]", itemName);

                    // expand workflow catalog and check new item as item "RunTestReport[Folder]" present
                    homePage.LeftPanel.ExpandAccordian(homePage.LeftPanel.WorkflowCatalog);
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.IsExpand(), "Fail: Workflow catalog does not get expanded");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.Tree.IsNodeVisible(itemName), "Fail: " + itemName + " folder is not visible in Workflow catalog");


                    // Click on catalog item to Joint to its child and then to Movies Report And then run the report 
                    homePage.LeftPanel.WorkflowCatalog.Tree.Expand(itemName);
                    // Expand rather than Click is used on this folder-style item; its child Movies
                    // Report must be visible once the item is open.
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.Tree.IsExpanded(itemName), "Fail: " + itemName + " folder doesn't get expand after click on it.");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.Tree.IsNodeVisible("Movies Report"), "Fail: Movie Report folder is not visible in Workflow catalog");

                    homePage.LeftPanel.WorkflowCatalog.Tree.Click("Movies Report");

                    homePage.WaitUntilSpinnerGone();
                    // Clicking the child runs that report in a dialog titled with the report's
                    // name.
                    reportDialog = new RunReportDialog(homePage, "Movies Report");

                    FrameworkUnitTestAssertion.Assert(reportDialog != null, "Fail: Report does not open after running from workflow catalog");

                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report viewer on list page does not loaded.");

                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");

                    // navigate home page agin for adding more actions to workflow catalog.
                    homePage = new HomePage(driver, homePageOption);
                    homePage.WaitUntilSpinnerGone();

                    // Add Run Flow Action
                    itemName = "RunImageFlow";
                    catalogItems.Add(itemName);
                    // This action picks SilverImageButtonFlow; running it is expected to open a
                    // form that holds the image button with the id checked below.
                    AddCatalogItem(homePage, driver, "Add Run Flow", itemName);

                    // expand workflow catalog and check new item as item "RunImageFlow" present
                    homePage.LeftPanel.ExpandAccordian(homePage.LeftPanel.WorkflowCatalog);
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.IsExpand(), "Fail: Workflow catalog does not get expanded");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.Tree.IsNodeVisible(itemName), "Fail: " + itemName + " folder is not visible in Workflow catalog");

                    // Test the Run Flow Action
                    homePage.LeftPanel.WorkflowCatalog.Tree.Click(itemName);
                    homePage.WaitUntilSpinnerGone();

                    // The form opened by the flow is wrapped as a dialog so components inside it
                    // can be found by id.
                    FormDialog formDialog = new FormDialog(homePage);

                    SilverImageButton button = formDialog.GetComponentByID<SilverImageButton>("81d7d7c7-9246-473e-8679-b5ae267587ed");
                    FrameworkUnitTestAssertion.Assert(button.IsLoaded, "Fail: Silver Image Button is not displaying on form dialog ");
                }
                finally
                {
                    // Clean Up all catalog items
                    foreach (string item in catalogItems)
                    {
                        // Looks up each recorded name among the items of the default catalog
                        // folder by EntityName, which is the Name typed in AddCatalogItem;
                        // FirstOrDefault gives null when no such item was created.
                        ServiceCatalogItem catalogItem = ServiceCatalogService.Instance.GetServiceCatalogItemsByFolderId(this.adminUserContext, "SERVICE CATALOG DEFAULT FOLDER").FirstOrDefault(s => s.EntityName == item);
                        // The null-conditional avoids dereferencing a missing item; a null id is
                        // then passed on to Delete.
                        ServiceCatalogService.Instance.Delete(this.adminUserContext, catalogItem?.ServiceCatalogId);
                    }
                    // Restoring and persisting the saved flag comes after item cleanup, leaving
                    // catalog visibility on the server as it was before the test.
                    portalSettings.HideWorkflowCatalog = initialValue;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();
                }
            }, closeBrowser: false);// Close process is not required before moving to any page so keeping it false.
        } 
        #endregion

        #region Desktop And Mobile Portal Left Panel Run Deleted Report From Workflow Catalog : LeftPanelTest.RunDeletedReportFromCatalog
        // Creates a report, adds a catalog item that runs it, and deletes the report through the
        // service. It then runs the item and expects a dialog titled 'Run Report' that can be
        // found and closed.
        [Test]
        public void RunDeletedReportFromCatalog()
        {

            //Create report
            string reportId = ConfigurationStorageService.Instance.CreateReport(this.adminUserContext, "43a5b706-3f49-11e4-bee1-902b3460db21", "CatelogTestReport");
            // The report is created through the service before the browser opens, under the name
            // CatelogTestReport that the pick dialog searches for below.
            WebTestRunner.RunTest((driver) =>
            {
                //Add catalog item and delete it run and check show proper error message..

                // Navigate to home page of Workflow Catalog
                HomePage homePage = new HomePage(driver, "SERVICE CATALOG FOLDER", "Workflow Catalog");
                homePage.WaitUntilSpinnerGone();
                // The try covers the whole UI flow, so the finally block always attempts to remove
                // the catalog item and the report.
                try
                {
                    // Check workflow catalog folder visible
                    homePage.LeftPanel.FolderTree.Expand("Workflow Catalog");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsExpanded("Workflow Catalog"), "Fail: After navigating on Workflow Catalog folder, folder does not get expand");
                    // Items are added under the Default node, so that node must be visible once
                    // Workflow Catalog is expanded.
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible("Default"), "Fail: After expanding 'Workflow Catalog' folder 'Default' folder does not visible");

                    // Check Add catalog item action present in context menu
                    homePage.LeftPanel.FolderTree.ContextClick("Default");
                    // The context menu model is built after the right-click, because the menu only
                    // opens through ContextClick.
                    ContextMenu catalogContextMenu = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(catalogContextMenu.HasActionPresent("Add Catalog Item"), "Fail: 'Add Catalog Item' action is present in action menu");

                    // Hover on 'Add Catalog Item' action, So it should open sub action dialog and inside that dialog 'Add Report' action should present
                    catalogContextMenu.HoverOnAction("Add Catalog Item");
                    // Hovering opens the submenu of item kinds; the submenu is asserted before the
                    // click so a missing action fails with its own message.
                    FrameworkUnitTestAssertion.Assert(catalogContextMenu.HasSubMenuDialogDisplayed(), "Fail: Sub Acion menu dialog is not displaying after hovering on 'Add Catalog Item' action");
                    FrameworkUnitTestAssertion.Assert(catalogContextMenu.HasSubActionPresent("Add Report"), "Fail: 'Add Report' action is present on sub action menu");

                    catalogContextMenu.ClickOnSubAction("Add Report");
                    // openPageDialog is a PropertyGridDialog
                    PropertyGridDialog openPageDialog = new PropertyGridDialog(homePage, "Add Report Workflow Catalog Item", true, true);
                    openPageDialog.IsColumnPropertyEditorDialog = true;

                    // The Name becomes the item's EntityName, which both the tree check below and
                    // the finally lookup search for as 'Run Report'.
                    StringEditor nameEditor = openPageDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Name");
                    string catalogItemNAme = "Run Report";
                    nameEditor.Text = catalogItemNAme;

                    //Click on 'Select Report' editor to open the pick entity dialog
                    SelectElementRegistrationEditor entityPickerEditor = openPageDialog.PropertyGrid.GetEditorByDataLabel<SelectElementRegistrationEditor>("Select Report");
                    // Pick opens a Pick Entity dialog in which the report is found by search
                    // rather than by browsing.
                    entityPickerEditor.ClickOnEntityAction(EntityAction.Pick);

                    //  Search, Select and Submit the value on pick entity dialog.
                    PickEntityDialog pickEntityDialog = new PickEntityDialog(homePage, "Pick Entity");

                    string SearchText = "CatelogTestReport";
                    pickEntityDialog.Searchbox.Text = SearchText;
                    pickEntityDialog.Searchbox.Submit();
                    // Typing the name and submitting the search box filters the tree; the node
                    // must then be visible before it can be clicked.
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsNodeVisible(SearchText), "Fail: '" + SearchText + "' is not visible after searching for '" + SearchText + "' on pick entity dialog. ");

                    pickEntityDialog.TreeView.Click(SearchText);

                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.SelectedNode == SearchText, "Fail: Not getting expected entity as selected on pick entity dialog, after clicking on it, expected '" + SearchText + "' as selcected but getting '" + pickEntityDialog.TreeView.SelectedNode + "'.");

                    pickEntityDialog.ClickOnPickButton();
                    homePage.WaitUntilSpinnerGone();
                    // After the pick, the spinner wait and this check require the pick dialog to
                    // be closed before the outer property dialog is submitted.
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.IsDialogClosed(), "Fail: After clicking on sumbit button SelectFolderActionHandler does not get closed");

                    // Submit open page ditail dialog
                    openPageDialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(openPageDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: After submiting value on openPageDialog, openPageDialog does not get cloased");

                    // Check item present
                    homePage.WaitUntilSpinnerGone();
                    homePage.LeftPanel.ExpandAccordian(homePage.LeftPanel.WorkflowCatalog);
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.IsExpand(), "Fail: Workflow catalog does not get expanded");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.Tree.IsNodeVisible(catalogItemNAme), "Fail: " + catalogItemNAme + " folder is not visible in Workflow catalog");

                    // Delete report
                    ConfigurationStorageService.Instance.Delete(this.adminUserContext, reportId);

                    // run deleted report would display sql report creation error.
                    homePage.LeftPanel.WorkflowCatalog.Tree.Click(catalogItemNAme);

                    homePage.WaitUntilSpinnerGone();
                    // With the report gone, running the item still opens a dialog titled with the
                    // item's name; the test only requires that it can be found and closed.
                    RunReportDialog reportDialog = new RunReportDialog(homePage, "Run Report");
                    reportDialog.Close();

                }
                finally
                {
                    // Clean Up catalog item
                    ServiceCatalogItem catalogItem = ServiceCatalogService.Instance.GetServiceCatalogItemsByFolderId(this.adminUserContext, "SERVICE CATALOG DEFAULT FOLDER").FirstOrDefault(s => s.EntityName == "Run Report");
                    ServiceCatalogService.Instance.Delete(this.adminUserContext, catalogItem?.ServiceCatalogId);
                    // The report is deleted here as well, so it is removed even if the test
                    // stopped before the delete in the middle of the flow.
                    ConfigurationStorageService.Instance.Delete(this.adminUserContext, reportId);
                }
            }, closeBrowser: false); // Close process is not required before moving to any page so keeping it false.
        }
        #endregion

        #region Desktop And Mobile Portal Left Panel Catalog Item Description : LeftPanelTest.CatalogItemDescriptionTest
        // Use existing catalog item So do not need to delete it nor create it.

        [Test]
        public void CatalogItemDescriptionTest()
        {
            // Uses an item that already exists in this catalog folder; FirstOrDefault returns null
            // if it is missing, and reading EntityDescription on the next line would then throw
            // before the browser starts.
            ServiceCatalogItem catalogItem = ServiceCatalogService.Instance.GetServiceCatalogItemsByFolderId(this.adminUserContext, "d32a1e52-e770-11e5-9d3a-902b34b80ee3").
                FirstOrDefault(s => s.EntityName == "AssignmentFlowUsingMobileForm");
            // Retrieve Original value
            string originalValue = catalogItem.EntityDescription;

            // HTML with three paragraphs separated by blank lines. The catalog part is expected to
            // show it as Assignment, Flow and UsingMobileForm joined by single CRLFs, while the
            // tree tooltip is expected to keep three CRLFs between each pair.
            string descriptionStringWithEmptyLine = "<p>Assignment</p>\n\n<p>Flow</p>\n\n<p>UsingMobileForm</p>\n";
            catalogItem.EntityDescription = descriptionStringWithEmptyLine;
            // Saved through the service before the page loads so the browser reads the new
            // description; the finally block saves the original back.
            ServiceCatalogService.Instance.Save(this.adminUserContext, catalogItem);

            WebTestRunner.RunTest((driver) =>
            {
                // Navigate to home page and assert item description
                HomePage homePage = new HomePage(driver, "d32a1e52-e770-11e5-9d3a-902b34b80ee3", "Workflow Catalog");
                homePage.WaitUntilSpinnerGone();
                try
                {
                    // On page load check Catalog item should get load with proper description.
                    ServiceCatalogPart serviceCatalogPart = homePage.GetComponentByID<ServiceCatalogPart>("0689c340-15ef-4e01-a36e-245e096ffb6d");
                    // HasItemDescription checks the item's card in the catalog part against the
                    // text with single CRLF line breaks.
                    bool hasItemDescription = serviceCatalogPart.HasItemDescription("AssignmentFlowUsingMobileForm", "Assignment\r\nFlow\r\nUsingMobileForm");
                    FrameworkUnitTestAssertion.Assert(hasItemDescription, "Fail: Correct description is not displayed on 'AssignmentFlowUsingMobileForm' catalog item");

                    homePage.LeftPanel.ExpandAccordian(homePage.LeftPanel.WorkflowCatalog);
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.IsExpand(), "Fail: Workflow catalog does not expand after click on it.");

                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.Tree.IsNodeVisible("Unit Test"), "Fail: Unit Test Folder is not visible in Workflow Catalog");

                    // The item sits in the Unit Test folder of the catalog tree, which must be
                    // expanded before its node can be hovered.
                    homePage.LeftPanel.WorkflowCatalog.Tree.Expand("Unit Test");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.Tree.IsExpanded("Unit Test"), "Fail: Unit Test folder inside Workflow catalog does not expand after click on it.");

                    // Hover on Action and Check description tooltip displaying and has correct value.
                    homePage.LeftPanel.WorkflowCatalog.Tree.Hover("AssignmentFlowUsingMobileForm");
                    FrameworkUnitTestAssertion.Assert(serviceCatalogPart.HasToolTipDisplayed(), "Fail: Description tooltip is not displaying after hover on 'AssignmentFlowUsingMobileForm' inside Workflow Catalog");
                    // The tooltip is read from the catalog part after the hover over the tree
                    // node, and its text is compared exactly, so any change in how line breaks are
                    // rendered fails here.
                    FrameworkUnitTestAssertion.Assert(serviceCatalogPart.GetToolTipText == "Assignment\r\n\r\n\r\nFlow\r\n\r\n\r\nUsingMobileForm",
                        "Fail: Description tooltip text does not match. Expected: 'Assignment\r\n\r\n\r\nFlow\r\n\r\n\r\nUsingMobileForm' and Actual: " + serviceCatalogPart.GetToolTipText);
                }
                finally
                {
                    // Restores the description read before the change, whatever it was, and saves
                    // it back unchanged.
                    catalogItem.EntityDescription = originalValue;
                    ServiceCatalogService.Instance.Save(this.adminUserContext, catalogItem);
                }
            }, closeBrowser: false);// Close process is not required before moving to any page so keeping it false.
        }

        #endregion

        #region Desktop Portal Transation has proper display: LeftPanelTest.TranslationTest
        // Opens the portal under a different account whose UI is translated. It checks the panel
        // button texts and the action names in a catalog item's context menu, and checks that a
        // catalog flow still runs.
        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                //Navigate to home page with list page 
                HomePage homePage = new HomePage(driver, "efed01ea-b460-11e5-892c-902b34cd2d01", "List", "TRANSLATION ACCOUNT", "decisions");
                homePage.WaitUntilSpinnerGone();

                // The expected texts are the labels that the Workflow Catalog and folder tree
                // buttons show under this account.
                homePage.LeftPanel.WorkflowCatalog.AssertButtonText("NACHAT' RABOTU");
                homePage.LeftPanel.FolderTree.AssertButtonText("PAPKI");

                // Check folder tree
                homePage.LeftPanel.ExpandAccordian(homePage.LeftPanel.WorkflowCatalog);
                homePage.LeftPanel.WorkflowCatalog.Tree.Expand("Unit Test");
                homePage.LeftPanel.WorkflowCatalog.Tree.ContextClick("SimpleRunFlow");
                ContextMenu catalogContextMenu = new ContextMenu(driver);

                // The edit action is expected in its translated form while Delete is expected
                // unchanged; both must appear in the menu of the SimpleRunFlow item.
                FrameworkUnitTestAssertion.Assert(catalogContextMenu.HasActionPresent("redaktirovat'"), "Fail: 'redaktirovat' is not present on context menu of catalog item");
                FrameworkUnitTestAssertion.Assert(catalogContextMenu.HasActionPresent("Delete"), "Fail: 'Delete' is not present on context menu of catalog item");

                // Clicking the item runs its flow, which opens a form; the label id checked below
                // must be on that form.
                homePage.LeftPanel.WorkflowCatalog.Tree.Click("SimpleRunFlow");
                FormDialog formDialog = new FormDialog(homePage);
                SilverLabel label = formDialog.GetComponentByID<SilverLabel>("722a9e6b-d767-489c-aacc-9a66fef6204b");
                FrameworkUnitTestAssertion.Assert(label.IsLoaded, "Fail: label is not displaying on form dialog ");
            }, closeBrowser: false);// Close process is not required before moving to any page so keeping it false.
        }
        #endregion


        // Creates one workflow catalog item through the UI: opens the Default node's context menu
        // under Workflow Catalog, picks actionName from the Add Catalog Item submenu, sets the
        // Name, fills the target for known action kinds and submits. An actionName outside the
        // five handled branches gets only a name before submit. The caller must be on a page whose
        // folder tree shows Workflow Catalog.
        private void AddCatalogItem(HomePage homePage, RemoteWebDriver driver, string actionName, string itemName)
        {
            homePage.LeftPanel.FolderTree.Expand("Workflow Catalog");
            FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsExpanded("Workflow Catalog"), "Fail: After navigating on Workflow Catalog folder, folder does not get expand");
            FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible("Default"), "Fail: After expanding 'Workflow Catalog' folder 'Default' folder does not visible");

            // Check Add catalog item action present in context menu
            homePage.LeftPanel.FolderTree.ContextClick("Default");
            ContextMenu catalogContextMenu = new ContextMenu(driver);
            FrameworkUnitTestAssertion.Assert(catalogContextMenu.HasActionPresent("Add Catalog Item"), "Fail: 'Add Catalog Item' action is present in action menu");

            // Hover on 'Add Catalog Item' action, So it should open sub action dialog and inside that dialog the given action should present
            catalogContextMenu.HoverOnAction("Add Catalog Item");
            FrameworkUnitTestAssertion.Assert(catalogContextMenu.HasSubMenuDialogDisplayed(), "Fail: Sub Action menu dialog is not displaying after hovering on 'Add Catalog Item' action");
            FrameworkUnitTestAssertion.Assert(catalogContextMenu.HasSubActionPresent(actionName), "Fail: " + actionName + "' action is present on sub action menu");

            catalogContextMenu.ClickOnSubAction(actionName);
            // Locating the dialog by its CSS class rather than by title lets this one helper serve
            // every action kind; RunDeletedReportFromCatalog opens the same Add Report dialog by
            // its title instead.
            PropertyGridDialog openPageDialog = new PropertyGridDialog(".propertyWindow", homePage);
            openPageDialog.IsColumnPropertyEditorDialog = true;

            StringEditor nameEditor = openPageDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Name");
            nameEditor.Text = itemName;

            // The branches compare actionName exactly, so the caller's string must match both the
            // submenu label and one of these cases for a target to be set.
            if (actionName == "Add Open Page")
            {
                EntityPickerEditor openPageEditor = openPageDialog.PropertyGrid.GetEditorByDataLabel<EntityPickerEditor>("Select Folder");
                openPageEditor.ClickOnPickButton();
                PickEntityDialog pickEntityDialog = new PickEntityDialog(homePage, "Select Folder");
                // This folder name is both the search text and the node label to select; it is
                // also the last step of the breadcrumb path that WorkflowCatalogTest expects.
                string escText = "End Form Controls";

                pickEntityDialog.Searchbox.Text = escText;
                pickEntityDialog.Searchbox.Submit();
                FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsNodeVisible(escText), "Fail: '" + escText + "' is not visible after searching for '" + escText + "' on pick entity dialog. ");

                pickEntityDialog.TreeView.Click(escText);

                FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.SelectedNode == escText, "Fail: Not getting expected entity as selected on pick entity dialog, after clicking on it, expected '" + escText + "' as selcected but getting '" + pickEntityDialog.TreeView.SelectedNode + "'.");

                pickEntityDialog.ClickOnPickButton();
                homePage.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(pickEntityDialog.IsDialogClosed(), "Fail: After clicking on submit button SelectFolderActionHandler does not get closed");
            }
            else if (actionName == "Add Open URL")
            {
                StringEditor urlEditor = openPageDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Url");
                // Clearing first leaves only this URL in the field; WorkflowCatalogTest compares
                // the opened window's address against the same string.
                urlEditor.Clear();
                urlEditor.Text = "https://www.google.com/";
            }
            else if (actionName == "Add Report")
            {
                //Click on 'Select Report' editor to open the pick entity dialog
                SelectElementRegistrationEditor entityPickerEditor = openPageDialog.PropertyGrid.GetEditorByDataLabel<SelectElementRegistrationEditor>("Select Report");
                entityPickerEditor.ClickOnEntityAction(EntityAction.Pick);

                //  Search, Select and Submit the value on pick entity dialog.
                PickEntityDialog pickEntityDialog = new PickEntityDialog(homePage, "Pick Entity");

                // This report name is also the title under which WorkflowCatalogTest looks for the
                // RunReportDialog after running the item.
                string SearchText = "ReportWithRuleFilter";
                pickEntityDialog.Searchbox.Text = SearchText;
                pickEntityDialog.Searchbox.Submit();
                FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsNodeVisible(SearchText), "Fail: '" + SearchText + "' is not visible after searching for '" + SearchText + "' on pick entity dialog. ");

                pickEntityDialog.TreeView.Click(SearchText);

                FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.SelectedNode == SearchText, "Fail: Not getting expected entity as selected on pick entity dialog, after clicking on it, expected '" + SearchText + "' as selected but getting '" + pickEntityDialog.TreeView.SelectedNode + "'.");

                pickEntityDialog.ClickOnPickButton();
                homePage.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(pickEntityDialog.IsDialogClosed(), "Fail: After clicking on submit button SelectFolderActionHandler does not get closed");
            }

            else if (actionName == "Add Report [Folder]")
            {
                //Click on 'SelectFolder' EntityPickerEditor to Open 'SelectFolderActionHandler' dialog
                EntityPickerEditor entityPickerEditor = openPageDialog.PropertyGrid.GetEditorByDataLabel<EntityPickerEditor>("Select Folder");
                entityPickerEditor.ClickOnPickButton();

                //  PickEntityDialog is 'SelectFolderActionHandler' dialog, Search, Select and Submit the value on it.
                PickEntityDialog pickEntityDialog = new PickEntityDialog(homePage, "Select Folder");

                // A folder is picked here rather than a single report; WorkflowCatalogTest then
                // expects Movies Report as a child of the item in the catalog tree.
                string SearchText = "Reports Testing";
                pickEntityDialog.Searchbox.Text = SearchText;
                pickEntityDialog.Searchbox.Submit();
                FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsNodeVisible(SearchText), "Fail: '" + SearchText + "' is not visible after searching for '" + SearchText + "' on pick entity dialog. ");

                pickEntityDialog.TreeView.Click(SearchText);

                FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.SelectedNode == SearchText, "Fail: Not getting expected entity as selected on pick entity dialog, after clicking on it, expected '" + SearchText + "' as selected but getting '" + pickEntityDialog.TreeView.SelectedNode + "'.");

                pickEntityDialog.ClickOnPickButton();
                homePage.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(pickEntityDialog.IsDialogClosed(), "Fail: After clicking on submit button SelectFolderActionHandler does not get closed");
            }
            else if (actionName == "Add Run Flow")
            {
                //Click on 'Select Flow' editor to open the pick entity dialog
                SelectElementRegistrationEditor entityPickerEditor = openPageDialog.PropertyGrid.GetEditorByDataLabel<SelectElementRegistrationEditor>("Select Flow");
                entityPickerEditor.ClickOnEntityAction(EntityAction.Pick);

                //  Search, Select and Submit the value on pick entity dialog.
                PickEntityDialog pickEntityDialog = new PickEntityDialog(homePage, "Pick Entity");

                // The flow picked here is the one whose form WorkflowCatalogTest checks for the
                // image button component.
                string SearchText = "SilverImageButtonFlow";
                pickEntityDialog.Searchbox.Text = SearchText;
                pickEntityDialog.Searchbox.Submit();
                FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsNodeVisible(SearchText), "Fail: '" + SearchText + "' is not visible after searching for '" + SearchText + "' on pick entity dialog. ");

                pickEntityDialog.TreeView.Click(SearchText);

                FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.SelectedNode == SearchText, "Fail: Not getting expected entity as selected on pick entity dialog, after clicking on it, expected '" + SearchText + "' as selected but getting '" + pickEntityDialog.TreeView.SelectedNode + "'.");

                pickEntityDialog.ClickOnPickButton();
                homePage.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(pickEntityDialog.IsDialogClosed(), "Fail: After clicking on submit button EntityPickerActionHandler does not get closed");
            }


            // Submit openPageDialog 
            openPageDialog.SubmitValueOnPropertyGrid();
            // The property dialog must close on submit, and the spinner wait after it lets the new
            // item reach the left panel before the caller expands the catalog.
            FrameworkUnitTestAssertion.Assert(openPageDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: After submitting value on openPageDialog, openPageDialog does not get closed");
            homePage.WaitUntilSpinnerGone();
        }
        #endregion
    }
}
