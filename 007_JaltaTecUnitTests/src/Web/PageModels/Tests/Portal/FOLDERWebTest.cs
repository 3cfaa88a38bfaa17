/*
 * Browser-driven NUnit tests for the portal's left-panel folder tree. They cover navigating,
 * adding, renaming, moving, deleting, ordering, hiding and styling folders, plus the home-folder
 * portal setting. Each test passes a lambda to WebTestRunner.RunTest, opens a HomePage for a
 * folder ID and page name, and drives page-model objects such as the folder tree, context menus,
 * property-grid dialogs and report viewers, checking results with FrameworkUnitTestAssertion.
 * Server-side state is prepared or restored directly through FolderService, ORM<Folder>, settings
 * accessors and FlowEngine, mostly in finally blocks so later tests meet the same tree. One
 * fixture folder is stored before all tests and deleted after them, and private helpers at the end
 * bundle the repeated dialog sequences.
 */
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.ActionHandler.Controls;
using JaltaTec.UnitTests.Web.PageModels.ActionHandler.Controls.StringAction;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Data;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;
using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.Design;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Actions.Common;
using JaltaTec.UnitTests.Web.PageModels.Portal.LeftPanel;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Common.Action;
using TorveNor.ServiceLayer.Services.Portal;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.ContextData;
using JaltaTec.UnitTests.Tests.Utilities;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Portal
{
    /// <summary>
    /// Fixture whose tests share one admin session and one test folder, both prepared in
    /// SetupMethod. The folder is removed again in TeardownMethod. Tests that reparent that folder
    /// move it back under its original parent ID in their finally blocks, so tests that rely on
    /// where it sits find it there.
    /// </summary>
    [FrameworkUnitTestCategory("Folders Action Test")]
    [TestFixture]
    class FolderWebTest : BaseUnitTest
    {
        #region Constructor

        /// <summary>
        /// The ORM is built here rather than in setup because SetupMethod and SetFolderOrder both
        /// read the field, and NUnit constructs the fixture before it runs either of them.
        /// </summary>
        public FolderWebTest()
        {
            orm = new ORM<Folder>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// ID and display name of the fixture folder. Tests reach it by ID in HomePage navigation
        /// and service calls, and by name in the folder tree. A rename, as in RenameFolderTest,
        /// therefore breaks only the name-based lookups, and teardown still finds it by ID.
        /// </summary>
        public static readonly string FOLDER_ID = "MOVE_FOLDER_TEST";
        public static readonly string FOLDER_NAME = "MoveToFolderTest";
        /// <summary>
        /// Shared Folder ORM used by SetupMethod and SetFolderOrder; the other methods create their
        /// own local ORM&lt;Folder&gt; instances instead.
        /// </summary>
        ORM<Folder> orm;

        #endregion

        #region SetUpTeardown

        /// <summary>
        /// Admin session obtained once in SetupMethod. It is reused by the tests that call
        /// FolderService with it: MoveFolderTest, RenameFolderTest and
        /// DeleteFolderWithKeepContents. Other tests log in again locally.
        /// </summary>
        SessionUserContext adminUserContext;

        /// <summary>
        /// Runs once before all tests of the fixture. The folder is stored only when Fetch finds no
        /// entity with FOLDER_ID, so a folder left over from an earlier run is reused as it is,
        /// with whatever name it carries.
        /// </summary>
        [TestFixtureSetUp]
        public void SetupMethod()
        {
            adminUserContext = Utilities.Helpers.LoginAndGetSessionUserContext();
            
            if (orm.Fetch(FOLDER_ID) == null)
            {
                // The fixture folder is a designer project folder under the parent ID that
                // FolderLookAndFeelTest opens and expects to see selected as 'Unit Tests'.
                // MoveFolderTest likewise names 'Unit Tests' as this folder's old parent.
                Folder folder = new Folder()
                {
                    EntityFolderID = "43a5b706-3f49-11e4-bee1-902b3460db21",
                    FolderID = FOLDER_ID,
                    EntityName = FOLDER_NAME,
                    FolderBehaviorType = typeof(DesignerProjectFolder).FullName
                };
                folder.Store();
            }
        }


        /// <summary>
        /// Runs once after all tests and deletes the fixture folder by ID, so it works even when
        /// its display name was changed during the run. A local ORM is created here instead of
        /// reusing the field.
        /// </summary>
        [TestFixtureTearDown]
        public void TeardownMethod()
        {
            ORM<Folder> orm = new ORM<Folder>();
            orm.Delete(FOLDER_ID);
        }

        #endregion

        #region TestCasesByFolderTree

        /// <summary>
        /// Checks that drilling into a nested folder through the tree updates the report grid, the
        /// breadcrumb, the expansion state and the selection. It starts on the My Apps list page,
        /// expands three levels and clicks MergeEditor. It then clicks the parent 'Form Controls'
        /// and expects the already expanded node to become selected without collapsing.
        /// </summary>
        [Test]
        public void FolderTreeTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, "MY__DESIGNS__FOLDER__ID", "List");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The report viewer part is found by component ID and switched to Grid mode before
                // the load checks, because the assertions that follow read its GridView.
                ReportViewerPart reportViewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), @" Report viewer does not loaded report not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), @"Report not loaded with Grid View");
                FolderTree folderTree = homePage.LeftPanel.FolderTree;
                // Each Expand call returns a tree object, so the path is walked one level per call
                // from 'Unit Tests' down before MergeEditor is clicked to navigate to it.
                folderTree.Expand("Unit Tests").Expand("UI Testing").Expand("Form Controls").Click("MergeEditor");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Looked up again after the navigation, so the assertions read the part rendered
                // for MergeEditor rather than the instance found on the first page.
                reportViewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), @" Report viewer does not loaded report not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), @"Report not loaded with Grid View");
                // GetCellValue is called a second time only to put the actual value into the
                // failure message.
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.GetCellValue("0", "Name", 0) == "Basic Flow","Fail: Expected value for Name Column does not match, Expected: 'Basic Flow' but Getting: '" + reportViewer.ReportViewer.GridView.GetCellValue("0", "Name", 0) + "'");
                // Breadcrumb segments are joined by '>' and run from the topmost folder down to
                // the current one, here four levels deep.
                string expectedPath = "Unit Tests>UI Testing>Form Controls>MergeEditor";
                homePage.TopBar.NavigationBar.AssertBreadCrumbPath(expectedPath, "Correct Path is not displayed on BreadCrumb, when navigating on 'MergeEditor' folder.");
                FrameworkUnitTestAssertion.Assert(folderTree.IsNodeVisible("Form Controls"), "Fail: 'Form Controls' node is not visible in left panel, when navigating on it's sub folder.");
                FrameworkUnitTestAssertion.Assert(folderTree.IsExpanded("Form Controls"), "Fail: 'Form Controls' node is not expanded in left panel, when navigating on it's sub folder.");
                // Clicking the parent of the current folder: the path must shrink to three
                // segments, the node must stay expanded and it must become the selected node.
                folderTree.Click("Form Controls");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                expectedPath = "Unit Tests>UI Testing>Form Controls";
                homePage.TopBar.NavigationBar.AssertBreadCrumbPath(expectedPath, "Correct Path is not displayed on BreadCrumb, when navigating to 'Form Controls' folder.");
                FrameworkUnitTestAssertion.Assert(folderTree.IsExpanded("Form Controls"), "Fail: Expanded 'Form Controls' node on left panel gets collpase when clicked on it.");
                FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.SelectedNode == "Form Controls", "Fail: 'Form Controls' folder is not displayed as selected on folder tree, when clicking on it, getting selected folder as '" + homePage.LeftPanel.FolderTree.SelectedNode + "'");
            });
        }

        /// <summary>
        /// Adds a root folder through the tree's add-root link and the 'Add Designer Folder'
        /// property grid. The name is full of special characters to check that it survives
        /// creation, tree display and breadcrumb rendering. The folder is removed by name in
        /// finally even when an assertion fails.
        /// </summary>
        [Test]
        public void AddFolderByFolderTree()
        {
            WebTestRunner.RunTest(driver =>
            {
                string folderName = "$pec!@lCh@racterF0lder";
                HomePage homePage = new HomePage(driver, "MY__DESIGNS__FOLDER__ID", "Columns");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Starts on the Columns page, whose report viewer part has a different component
                // ID and is checked in Columns mode instead of Grid.
                ReportViewerPart reportViewer = homePage.GetComponentByID<ReportViewerPart>("7de16073-eed4-429c-a02c-305b3a125304");
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Columns;
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), @" Report viewer does not loaded report not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.ColumnsView.IsViewLoaded(), @"Report not loaded with Grid View");
                FolderTree folderTree = homePage.LeftPanel.FolderTree;
                folderTree.ClickAddRootFolderLink();
                // The dialog is found by its caption. Its editors are then found by a bracketed
                // data path of group and property name: the 'Add Folder' group's FolderName and
                // AddAtRoot fields.
                PropertyGridDialog PGDialogue = new PropertyGridDialog(homePage, "Add Designer Folder", true, true);
                PGDialogue.IsColumnPropertyEditorDialog = true;
                StringEditor stringEditor = PGDialogue.PropertyGrid.GetEditorByDataPath<StringEditor>("[\"Add Folder\",\"FolderName\"]");
                BoolEditor boolEditor = PGDialogue.PropertyGrid.GetEditorByDataPath<BoolEditor>("[\"Add Folder\",\"AddAtRoot\"]");
                stringEditor.Text = folderName;
                // AddAtRoot set to true makes the new folder a root node, which is why the
                // expected breadcrumb below is the folder name alone.
                boolEditor.Value = true;
                PGDialogue.SubmitValueOnPropertyGrid();
                PGDialogue.PropertyGrid.IsPropertyGridClosed();
                homePage.WaitUntilSpinnerGone();
                try
                {
                    // After creation the test expects the new folder's page to show the grid part
                    // that the list pages elsewhere in this file use.
                    ReportViewerPart reportViewerGrid = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    reportViewerGrid.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportViewerGrid.ReportViewer.IsReportViewerPartLoaded(), @" Report viewer does not loaded report not loaded");
                    FrameworkUnitTestAssertion.Assert(reportViewerGrid.ReportViewer.GridView.IsViewLoaded(), @"Report not loaded with Grid View");
                    FrameworkUnitTestAssertion.Assert(folderTree.IsNodeVisible(folderName), @"Fail: Added folder does not visible on the portal folder tree.");
                    FrameworkUnitTestAssertion.Assert(folderTree.SelectedNode == folderName, @"Fail: Added folder does not selected in the portal folder tree.");
                    string expectedPath = folderName != null ? $"{folderName}" : ""; 
                    homePage.TopBar.NavigationBar.AssertBreadCrumbPath(expectedPath, @"After creating the folder, breadcrumb path does not update.");
                }
                finally
                {
                    // Cleanup is by name, since the test never learns the new folder's ID.
                    WebTestsHelper.DeleteFolder(folderName);
                }
            });
        }
        /// <summary>
        /// Exercises the left panel's two accordion sections, the folder tree and the workflow
        /// catalog. On the My Apps list page the tree starts expanded and the catalog collapsed.
        /// The assertions then expect each section to open and close independently: opening the
        /// catalog leaves the tree open, and collapsing the tree leaves the catalog open.
        /// </summary>
        [Test]
        public void FolderExpandCollapseTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, "MY__DESIGNS__FOLDER__ID", "List");
                homePage.WaitUntilSpinnerGone();
                ReportViewerPart reportViewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), @"Fail: Report viewer with grid view is not loaded, when navigating to My Apps folder's List page.");
                FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsExpand(), "Fail: Expected 'Folder Tree' to be expanded but it's not expanded, When navigating to 'My Apps' folder.");
                FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible("My Apps"), "Fail: 'My Apps' folder is not visible in FolderTree of left panel, when navigating on it.");
                FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.SelectedNode == "My Apps", "Fail: 'My Apps' folder is not displayed as selected on folder tree, when navigating on it, selected folder is '" + homePage.LeftPanel.FolderTree.SelectedNode + "'");
                // WorkflowCatalog is the section the messages call 'Start WorkFlow'; it must start
                // collapsed on this page.
                FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.WorkflowCatalog.IsExpand(), "Fail: Expected 'Start WorkFlow' to be collapsed but it's not collpased, by default when navigating to 'My Apps' folder.");
                homePage.LeftPanel.ExpandAccordian(homePage.LeftPanel.WorkflowCatalog);
                FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.IsExpand(), "Fail: 'Start WorkFlow' should be expanded after click on it.");
                FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsExpand(), "Fail: After expanding 'Start WorkFlow' , Expected 'Folder Tree' gets collapsed.");
                homePage.LeftPanel.CollpaseAccordian(homePage.LeftPanel.WorkflowCatalog);
                FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.WorkflowCatalog.IsExpand(), "Fail: 'Start WorkFlow' does not get collapsed after click on it.");
                FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsExpand(), "Fail: Expected 'Folder Tree' to be collapsed but it's not collapsed, When collapsing 'Start WorkFlow' .");
                homePage.LeftPanel.ExpandAccordian(homePage.LeftPanel.WorkflowCatalog);
                // With both sections open, collapsing the folder tree and expanding it again must
                // leave the catalog expanded throughout.
                homePage.LeftPanel.CollpaseAccordian(homePage.LeftPanel.FolderTree);
                FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.IsExpand(), "Fail: 'Start WorkFlow' should be expanded after click on it.");
                homePage.LeftPanel.ExpandAccordian(homePage.LeftPanel.FolderTree);
                FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.IsExpand(), "Fail: 'Start WorkFlow' should gets collapsed after click on it when it is expanded.");
                FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.IsExpand(), "Fail: 'Start WorkFlow' should be expanded after click on it.");
            });
        }

        /// <summary>
        /// Moves the fixture folder, together with a freshly created child, from 'Unit Tests' into
        /// 'My Apps' through the Move To dialog. It then runs 'Move Folder to Root' twice: Cancel
        /// must leave the folder in place, and OK must make it a root node. newFolderId is declared
        /// outside the lambda so the finally block can delete the child.
        /// </summary>
        [Test]
        public void MoveFolderTest()
        {
            string newFolderId = null;
            WebTestRunner.RunTest(driver =>
            {
                // The child gives the moved folder something to carry along, and its ID, returned
                // by CreateSubFolder, is kept for cleanup. It is created before the page opens, so
                // the first tree render already contains it.
                newFolderId = FolderService.Instance.CreateSubFolder(adminUserContext, "SUBFOLDER_0", "MoveSubFolderTest", typeof(DefaultFolderBehavior).FullName, FOLDER_ID);
                HomePage homePage = new HomePage(driver, FOLDER_ID, "List");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                try
                {
                    // Passes the fixture folder's display name, the destination 'My Apps', and the
                    // current parent 'Unit Tests'. The helper checks that the old parent no longer
                    // lists the folder.
                    MoveFolderAndAssertMovedFolder(homePage, driver, FOLDER_NAME, "My Apps", "Unit Tests");

                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible(FOLDER_NAME), "Fail: '" + FOLDER_NAME + "' is not visible after clicking on 'it.");
                    homePage.LeftPanel.FolderTree.Expand(FOLDER_NAME);
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsExpanded(FOLDER_NAME), "Fail: '" + FOLDER_NAME + "' folder is not expand after clicking on it");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.HasChildrenNodes(FOLDER_NAME, new string[] { "MoveSubFolderTest" }), "Fail: 'MoveSubFolderTest' folder should be present in '" + FOLDER_NAME + "' folder does not get moved");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible("MoveSubFolderTest"), "Fail: 'MoveSubFolderTest' is not visible after clicking on '" + FOLDER_NAME + "' folder. ");

                    // First pass at 'Move Folder to Root' ends with Cancel, so the folder must
                    // still be visible where the earlier move left it.
                    homePage.LeftPanel.FolderTree.ContextClick(FOLDER_NAME);
                    ContextMenu context = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(context.HasActionPresent("Manage"), "Fail: 'Manage' action is not present on action menu after context click on folder");
                    context.HoverOnAction("Manage");
                    FrameworkUnitTestAssertion.Assert(context.HasSubMenuDialogDisplayed(), "Fail: Sub Action Menu is not displayed after hovering on 'Manage' action. ");
                    context.ClickOnSubAction("Move Folder to Root");
                    homePage.WaitUntilSpinnerGone();
                    // Each pass wraps the confirmation dialog that its own menu click opened, so
                    // the second pass builds a new ContextMenu and a new ConfirmActionHandler.
                    ConfirmActionHandler confirmationDialog = new ConfirmActionHandler(homePage, "Move Folder to Root");
                    confirmationDialog.ClickOnCancel();
                    homePage.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(confirmationDialog.IsDialogClosed(), "Fail: Confirmation Dialog is not closed after clicking on cancel button. ");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible(FOLDER_NAME), "Fail: " + FOLDER_NAME + " folder should be inside UI Testing folder");

                    homePage.LeftPanel.FolderTree.ContextClick(FOLDER_NAME);
                    context = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(context.HasActionPresent("Manage"), "Fail: 'Manage' action is not present on action menu after context click on folder");
                    context.HoverOnAction("Manage");
                    FrameworkUnitTestAssertion.Assert(context.HasSubMenuDialogDisplayed(), "Fail: Sub Action Menu is not displayed after hovering on 'Manage' action. ");
                    context.ClickOnSubAction("Move Folder to Root");
                    homePage.WaitUntilSpinnerGone();
                    confirmationDialog = new ConfirmActionHandler(homePage, "Move Folder to Root");
                    confirmationDialog.ClickOnOkButton();
                    homePage.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(confirmationDialog.IsDialogClosed(), "Fail: Confirm Action Dialog is not closed after clicking on OK button.");
                    // Success is judged by the folder name appearing among GetRootNodes, not by
                    // its position in that list.
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.GetRootNodes().Contains(FOLDER_NAME), "After moving " + FOLDER_NAME + " as root folder, folder does't get moved to root");
                }
                finally
                {
                    // The second move returns the fixture folder to the parent ID setup gave it.
                    // The first does the same for the folder with the other ID, which
                    // FolderLookAndFeelTest also moves. The child created above is then deleted by
                    // the ID CreateSubFolder returned.
                    FolderService.Instance.MoveToFolder(adminUserContext, typeof(Folder).FullName, "be427825-7d4a-11e9-b1aa-e0d55e9239a6", "43a5b706-3f49-11e4-bee1-902b3460db21");
                    FolderService.Instance.MoveToFolder(adminUserContext, typeof(Folder).FullName, FOLDER_ID, "43a5b706-3f49-11e4-bee1-902b3460db21");
                    ORM<Folder> orm = new ORM<Folder>();
                    orm.Delete(newFolderId);
                }
            });
        }

        /// <summary>
        /// Renames folders through the 'Set Name and Description' dialog in two places: the fixture
        /// folder itself and a child created under it. It then adds a language on the translation
        /// page and expects the tree to show the new language folder without a reload. The fixture
        /// folder keeps its ID, so ID-based navigation still finds it under the new name
        /// 'RenameTesting123'.
        /// </summary>
        [Test]
        public void RenameFolderTest()
        {
            string newFolderId = null;
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, FOLDER_ID, "List");
                homePage.WaitUntilSpinnerGone();
                ReportViewerPart reportViewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), @" Report viewer does not loaded report not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), @"Report not loaded with Grid View");
                string newFolderName = "RenameTesting123";
                // Expected path after the rename: 'Unit Tests' followed by the new name, since the
                // fixture folder sits directly under 'Unit Tests'.
                string breadCrumbPath = "Unit Tests>RenameTesting123";
                RenameFolderAndAssertFolderName(homePage, driver, FOLDER_NAME, newFolderName, breadCrumbPath);

                // The child is created after the rename and the page is then opened again, so the
                // tree loads with both the renamed parent and the new child.
                newFolderId = FolderService.Instance.CreateSubFolder(adminUserContext, "DEFAULTFOLDER", "TESTINGDEFAULTFOLDER", typeof(DefaultFolderBehavior).FullName, FOLDER_ID);
                try
                {
                    // HomePageOptions carries the same folder ID and page name that the
                    // two-argument constructor overload takes elsewhere in the file.
                    HomePageOptions homePageOptions = new HomePageOptions { FolderId = FOLDER_ID, PageName = "List" };
                    homePage = new HomePage(driver, homePageOptions);
                    homePage.WaitUntilSpinnerGone();
                    reportViewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), @"Report not loaded with Grid View");

                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible(newFolderName), "Fail: '" + newFolderName + "' folder is not visible in folder tree. ");
                    homePage.LeftPanel.FolderTree.Expand(newFolderName);
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.GetChildrenNodes(newFolderName).Contains("TESTINGDEFAULTFOLDER"), "'TESTINGDEFAULTFOLDER' should be present inside " + newFolderName + " folder");
                    homePage.LeftPanel.FolderTree.Click("TESTINGDEFAULTFOLDER");
                    homePage.WaitUntilSpinnerGone();
                    // The three-segment path shows both renames at once: the renamed fixture
                    // folder and the renamed child.
                    breadCrumbPath = "Unit Tests>RenameTesting123>TestingRefreshFolder";
                    RenameFolderAndAssertFolderName(homePage, driver, "TESTINGDEFAULTFOLDER", "TestingRefreshFolder", breadCrumbPath);

                    // Second part: a language is added from the translation folder page, and the
                    // resulting 'Test Lang' folder must appear under 'Languages' without the page
                    // being reopened.
                    homePage = new HomePage(driver, "SYSTEM/TRANSLATION", "Folder View");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    ReportViewerPart translationReportViewer = homePage.GetComponentByID<ReportViewerPart>("00614712-c614-4e46-91b8-61118e56033a");
                    translationReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    translationReportViewer.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(translationReportViewer.ReportViewer.IsReportViewerPartLoaded(), @" Report viewer does not loaded report not loaded");
                    FrameworkUnitTestAssertion.Assert(translationReportViewer.ReportViewer.GridView.IsViewLoaded(), @"Report not loaded with Grid View");
                    PortalActionsBar portalActionsBar = new PortalActionsBar(homePage);
                    // The 'All' entry in the secondary action category opens a context menu, from
                    // which 'Add Language' is chosen.
                    portalActionsBar.ActionBar.ClickOnActionByCategory(PageControls.ActionCategory.Secondary, "All");
                    ContextMenu context = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(context.IsVisibleWithWait(5), "Fail: Action menu is not opening after clicking on 'All' secondary action.");
                    context.ClickOnAction("Add Language");
                    // The object initializer types the language name into the short-text dialog
                    // before OK is clicked.
                    StringActionHandler languageDialog = new StringActionHandler(homePage, GetTextType.ShortText, "New Language") { Text = "Test Lang" };
                    languageDialog.ClickOnOkButton();
                    FrameworkUnitTestAssertion.Assert(languageDialog.IsDialogClosed(), "Fail: String short text type action handler dialog does not get closed after clicked on the ok button.");
                    homePage.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible("Test Lang"), "Fail: 'Test Lang' folder is not visible in folder tree. ");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.GetChildrenNodes("Languages").Contains("Test Lang"), "After adding languages in 'Languages' folder, folder tree does not refresh");
                }
                finally
                {
                    // Deletes the child only when its ID was set. The language folder is looked up
                    // by parent ID and name, because the test never learned its ID; a null lookup
                    // means it was never added, so nothing is deleted.
                    ORM<Folder> orm = new ORM<Folder>();
                    if (!String.IsNullOrEmpty(newFolderId))
                        orm.Delete(newFolderId);
                    Folder translationFolder = FolderService.Instance.GetFolderByParentIDAndName(adminUserContext, "SYSTEM/TRANSLATION", "Test Lang");
                    if (translationFolder != null)
                        orm.Delete(translationFolder);
                }
            });
        }

        /// <summary>
        /// Checks that the icon, text colour and App Store thumbnail settings on designer folders
        /// are rendered in the tree and the App Store. It checks them in place and again after one
        /// folder is moved under 'My Apps' on the server. userContext is a separate login used for
        /// that server-side move and for its undo in finally.
        /// </summary>
        [Test]
        public void FolderLookAndFeelTest()
        {
            SessionUserContext userContext = Utilities.Helpers.LoginAndGetSessionUserContext();
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, "43a5b706-3f49-11e4-bee1-902b3460db21", "List");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.SelectedNode == "Unit Tests", "Fail: 'Unit Tests' folder is not selected on portal's folder tree when navigating on it. getting selected folder as '" + homePage.LeftPanel.FolderTree.SelectedNode + "'");
                homePage.LeftPanel.FolderTree.Expand("Unit Tests");
                FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible("Testing Designer Folder Look And Feel"), "Fail: 'Testing Designer Folder Look And Feel' folder is not visible on portal's folder tree, when expanding 'Unit Tests' Folder.");
                // Icon sources come in two forms: relative image-control paths passed with true,
                // and an absolute URL passed with false. This matches the isRelativeSource
                // parameter that CheckFolderThumbnail passes to HasThumbnail.
                string expectedSource = "Action/LoadImageControlImage/?id=F53DA5293A27D2A9F405DB0D8F5AB8A1";
                FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.HasIconImage("Testing Designer Folder Look And Feel", expectedSource, true), "Fail:On left panel folder tree 'Testing Designer Folder Look And Feel' folder does not displayed with given icon.");
                // Colours are compared in the rgba text form the browser reports; here rgba(255,
                // 0, 0, 1) is full red at full opacity.
                homePage.LeftPanel.FolderTree.AssertColor("Testing Designer Folder Look And Feel", "rgba(255, 0, 0, 1)");
                homePage.LeftPanel.FolderTree.Expand("Testing Designer Folder Look And Feel");
                FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible("Sub Designer Folder Look And Feel"), "Fail: 'Sub Designer Folder Look And Feel' folder is not visible on portal's folder tree, when expanding 'Testing Designer Folder Look And Feel' Folder'.");
                expectedSource = "http://icons.iconarchive.com/icons/hopstarter/sleek-xp-basic/128/Folder-icon.png";
                FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.HasIconImage("Sub Designer Folder Look And Feel", expectedSource, false), "Fail:On left panel folder tree 'Sub Designer Folder Look And Feel' folder does not displayed with given icon.");
                homePage.LeftPanel.FolderTree.AssertColor("Sub Designer Folder Look And Feel", "rgba(112, 48, 160, 1)");
                homePage.LeftPanel.FolderTree.Expand("Sub Designer Folder Look And Feel");
                FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible("Folder Look And Feel"), "Fail: 'Folder Look And Feel' folder is not visible on portal's folder tree, when expanding 'Sub Designer Folder Look And Feel' Folder'.");
                expectedSource = "Action/LoadImageControlImage/?id=78057581B45C9AF4819A7EDA3996FF6F";
                FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.HasIconImage("Folder Look And Feel", expectedSource,true), "Fail:On left panel folder tree 'Folder Look And Feel' folder does not displayed with given icon.");
                homePage.LeftPanel.FolderTree.AssertColor("Folder Look And Feel", "rgba(0, 176, 80, 1)");

                try
                {
                    // The move happens on the server, so the browser is refreshed and a HomePage
                    // built without a folder ID wraps the reloaded page. The tree must still show
                    // 'Unit Tests' selected after the reload.
                    FolderService.Instance.MoveToFolder(userContext, typeof(Folder).FullName, "be427825-7d4a-11e9-b1aa-e0d55e9239a6", "MY__DESIGNS__FOLDER__ID");
                    homePage.RefreshBrowser();
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    homePage = new HomePage(driver);
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.SelectedNode == "Unit Tests", "Fail: 'Unit Tests' folder is not selected on portal's folder tree when navigating on it and refreshing browser. getting selected folder as '" + homePage.LeftPanel.FolderTree.SelectedNode + "'");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible("My Apps"), "Fail: 'My Apps' folder is not visible on folder tree.");
                    homePage.LeftPanel.FolderTree.Expand("My Apps");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible("Testing Designer Folder Look And Feel"), "Fail: 'Testing Designer Folder Look And Feel' folder is not visible on portal's folder tree, when moving it to different folder ");
                    // Same icon and colour as before the move, showing that the look-and-feel
                    // settings travel with the folder to its new parent.
                    expectedSource = "Action/LoadImageControlImage/?id=F53DA5293A27D2A9F405DB0D8F5AB8A1";
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.HasIconImage("Testing Designer Folder Look And Feel", expectedSource, true), "Fail:On left panel folder tree 'Testing Designer Folder Look And Feel' folder does not displayed with given icon, when moving it to different folder ");
                    homePage.LeftPanel.FolderTree.AssertColor("Testing Designer Folder Look And Feel", "rgba(255, 0, 0, 1)");

                    // The My Apps App Store page is opened here directly and checked for the
                    // folder's card, thumbnail and background. CheckFolderThumbnail then repeats
                    // the same checks after reaching that page by clicking through the tree and
                    // the navigation bar.
                    homePage = new HomePage(driver, "MY__DESIGNS__FOLDER__ID", "App Store");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.SelectedNode == "My Apps", "Fail: 'My Apps' folder is not selected on portal's folder tree when navigating on it. getting selected folder as '" + homePage.LeftPanel.FolderTree.SelectedNode + "'");
                    AppStorePart appStore = homePage.GetComponentByID<AppStorePart>("a744b7cb-e040-4b9b-ad1b-226662cc3f0b");
                    FrameworkUnitTestAssertion.Assert(appStore.HasAppCard("Testing Designer Folder Look And Feel",5), "Fail: 'Testing Designer Folder Look And Feel' designer folder is not present on my apps app store.");
                    expectedSource = "Action/LoadImageControlImage/?id=EF62D2A5B45142750543A1A5742E7B1B";
                    FrameworkUnitTestAssertion.Assert(appStore.HasThumbnail("Testing Designer Folder Look And Feel", expectedSource, true),"Fail:'Testing Designer Folder Look And Feel' designer folder does not displayed with given thumbnail on my apps appstore");
                    appStore.AssertBackgroundColor("Testing Designer Folder Look And Feel", "rgba(255, 0, 0, 1)");

                    CheckFolderThumbnail(homePage, "Testing Designer Folder Look And Feel", expectedSource, "rgba(255, 0, 0, 1)", true);
                }
                finally
                {
                    // Moves the folder back under the parent ID opened at the start of the test,
                    // whichever step failed.
                    FolderService.Instance.MoveToFolder(userContext, typeof(Folder).FullName, "be427825-7d4a-11e9-b1aa-e0d55e9239a6", "43a5b706-3f49-11e4-bee1-902b3460db21");
                }
            });
        }

        /// <summary>
        /// Creates a root designer folder with a colour, icon and thumbnail chosen in the add
        /// dialog's advanced settings, then checks how the tree renders it. It then moves the
        /// folder under My Apps on the server and checks its App Store card. testFolderId is set
        /// only once the created folder is found by name, and finally deletes by that ID.
        /// </summary>
        [Test]
        public void AddNewFolderWithLookAndFeelTest()
        {
            string testFolderName = "LookAndFeelTestFolder";
            string testFolderId = String.Empty;
            SessionUserContext userContext = Utilities.Helpers.LoginAndGetSessionUserContext();
            WebTestRunner.RunTest(driver =>
            {
                try
                {
                    HomePage homePage = new HomePage(driver, "43a5b706-3f49-11e4-bee1-902b3460db21", "List");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    // Although the menu is opened on 'Unit Tests', Add At Root is set to true
                    // below, and the folder is later found with GetRootFolderByName, so it is
                    // expected at root.
                    homePage.LeftPanel.FolderTree.ContextClick("Unit Tests");
                    ContextMenu context = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(context.HasActionPresent("Add Designer Folder"), "Fail: 'Add Designer Folder' action is not present on action menu after context click on folder");
                    context.ClickOnAction("Add Designer Folder");
                    homePage.WaitUntilSpinnerGone();
                    PropertyGridDialog PGDialogue = new PropertyGridDialog(homePage, "Add Designer Folder", true, true);
                    PGDialogue.IsColumnPropertyEditorDialog = true;
                    StringEditor folderNameEditor = PGDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Folder Name");
                    BoolEditor addToRootEditor = PGDialogue.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Add At Root");
                    // Order matters here: the icon, thumbnail and colour editors are fetched only
                    // after 'Show Advanced Settings' is ticked and the dialog spinner has gone.
                    BoolEditor iconAndThumbnailPropertyEditor = PGDialogue.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Show Advanced Settings");
                    folderNameEditor.Text = testFolderName;
                    addToRootEditor.Value = true;
                    iconAndThumbnailPropertyEditor.Value = true;
                    PGDialogue.WaitUntilSpinnerGone();
                    ImagePickerEditor selectIconEditor = PGDialogue.PropertyGrid.GetEditorByDataLabel<ImagePickerEditor>("Icon");
                    ImagePickerEditor selectThumbnailEditor = PGDialogue.PropertyGrid.GetEditorByDataLabel<ImagePickerEditor>("Thumbnail");
                    ColorEditor iconColorPicker = PGDialogue.PropertyGrid.GetEditorByDataLabel<ColorEditor>("Color");
                    string expectedColor = "rgba(0, 176, 80, 1)";
                    iconColorPicker.Pick();
                    ColorPickerDialog colorPickerDialog = new ColorPickerDialog(homePage, "Pick Color");
                    // The hex value and the expected rgba string describe the same colour: 0x00 =
                    // 0, 0xB0 = 176, 0x50 = 80, giving rgba(0, 176, 80, 1). The picker must show
                    // that value before Pick is clicked, and the tree is later checked for the
                    // same string.
                    colorPickerDialog.PickColor("#00B050");
                    colorPickerDialog.AssertCurrentColor(expectedColor);
                    colorPickerDialog.ClickOnPickButton();
                    selectIconEditor.PickValue();
                    // Each image pick opens its own 'Pick Image' dialog, so a new
                    // ImagePickerDialog is built for the thumbnail pick below. Both picks take
                    // their image from the library by search term.
                    ImagePickerDialog imagePickerDialog = new ImagePickerDialog(homePage, "Pick Image");
                    imagePickerDialog.SelectSource(ImageSource.Library);
                    imagePickerDialog.SearchAndselectIcon("youtube-logo");
                    imagePickerDialog.ClickOnPickButton();
                    selectThumbnailEditor.PickValue();
                    imagePickerDialog = new ImagePickerDialog(homePage, "Pick Image");
                    imagePickerDialog.SelectSource(ImageSource.Library);
                    imagePickerDialog.SearchAndselectIcon("001-youtube");
                    imagePickerDialog.ClickOnPickButton();
                    PGDialogue.SubmitValueOnPropertyGrid();
                    PGDialogue.IsDialogClosed();
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible(testFolderName), "Fail: '" + testFolderName + "' is not visible on folder tree");
                    string expectedSource = "Action/LoadImageControlImage/?id=E92F1FEC2B99874C2C954E09C8EBCE18";
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.HasIconImage(testFolderName, expectedSource, true), "Fail: '" + testFolderName + "' does not have expected icon");
                    homePage.LeftPanel.FolderTree.AssertColor(testFolderName, expectedColor);
                    // The ID is read on the server because the UI never exposes it, and the move
                    // into My Apps is then done by service call rather than through the UI.
                    testFolderId = FolderService.Instance.GetRootFolderByName(userContext, testFolderName).GetEntityId();
                    FolderService.Instance.MoveToFolder(userContext, typeof(Folder).FullName, testFolderId, "MY__DESIGNS__FOLDER__ID");
                    expectedSource = "Action/LoadImageControlImage/?id=E70F5A12567CD0AC475BE18329C30EDB";
                    // The thumbnail source differs from the icon source checked above, matching
                    // the separate thumbnail picked in the dialog.
                    CheckFolderThumbnail(homePage, testFolderName, expectedSource, expectedColor, true);
                }
                finally
                {
                    FolderService.Instance.DeleteFolder(userContext, testFolderId, false);
                }
            });
        }

        /// <summary>
        /// Builds and tears down two small trees through each add and delete route the UI offers:
        /// the secondary 'All' action bar menu, tree context menus, and the 'Add' submenu. The
        /// first tree is rooted at a designer folder, the second at a plain folder. Each round
        /// checks visibility, parent-child placement, breadcrumb, selection and the active LIST
        /// page. Each round ends by deleting its folders, after which 'My Documents' must be
        /// selected.
        /// </summary>
        [Test]
        public void FolderAdditionDeletionTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Tree labels for the folders built below. The child names are reused in both
                // rounds, which works because the first round deletes them before the second
                // starts.
                var rootParentFolder = "Designer At Root";
                var rootFolderName = "Normal Folder At Root";
                var parentFolderName = "non-designer-child";
                var childFolderName = "designer-child";

                try
                {
                    HomePage homePage = new HomePage(driver, "43a5b706-3f49-11e4-bee1-902b3460db21", "List");
                    // Wait for Portal spinner and ensure page is fully loaded
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    // Additional wait to ensure folder tree is populated
                    homePage.WaitUntilSpinnerGone();
                    // The first designer folder is added from the action bar while 'Unit Tests' is
                    // open; the isRoot argument true sets Add At Root, which is what places it at
                    // root.
                    var managePortalActionBar = new PortalActionsBar(homePage);
                    managePortalActionBar.ActionBar.ClickOnActionByCategory(PageControls.ActionCategory.Secondary, "All");
                    ContextMenu context = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(context.HasActionPresent("Add Designer Folder"), "Fail: 'Manage' action is not present on action menu after context click on folder");
                    context.ClickOnAction("Add Designer Folder");
                    FillAndSubmitAddFolderDialog(homePage, rootParentFolder, true, true);
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible(rootParentFolder), "Fail: '" + rootParentFolder + "' is not visible on folder tree");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.HasRootNode(rootParentFolder), "Fail: '" + rootParentFolder + "' is not placed at root level");
                    homePage.TopBar.NavigationBar.AssertBreadCrumbPath( rootParentFolder ?? "", "Fail: Bread Crumb path is not matching after adding " + rootParentFolder + " folder to root level");
                    // ActivePage is compared exactly to 'LIST' here, while AddSubFolderByFlow
                    // compares it to 'List' ignoring case.
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.ActivePage == "LIST", "Fail: Default List page is not loaded after adding '" + rootParentFolder + "' folder");
                    homePage.LeftPanel.FolderTree.ContextClick(rootParentFolder);
                    context = new ContextMenu(driver);
                    context.ClickOnAction("Add Designer Folder");
                    FillAndSubmitAddFolderDialog(homePage, childFolderName, false, true);
                    homePage.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible(childFolderName), "Fail: '" + childFolderName + "' is not visible on folder tree");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.HasChildrenNodes(rootParentFolder, new string[] { childFolderName }), "Fail: '" + childFolderName + "' folder is not placed as child of " + rootParentFolder + " folder");
                    homePage.TopBar.NavigationBar.AssertBreadCrumbPath(rootParentFolder + ">" + childFolderName, "Fail: Bread Crumb path is not matching after adding " + childFolderName + " folder to existing folder " + rootParentFolder);
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.ActivePage == "LIST", "Fail: Default List page is not loaded after adding '" + childFolderName + "' folder");
                    // Clicking the root folder makes it the current folder before the action bar
                    // menu is opened; HandleAddFolderAction then works on that open menu.
                    homePage.LeftPanel.FolderTree.Click(rootParentFolder);
                    managePortalActionBar.ActionBar.ClickOnActionByCategory(PageControls.ActionCategory.Secondary, "All");
                    HandleAddFolderAction(driver, homePage, parentFolderName, false);
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible(parentFolderName), "Fail: '" + parentFolderName + "' is not visible on folder tree");
                    // Both children must now be listed under the root folder: the designer child
                    // added first and the plain folder just added.
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.HasChildrenNodes(rootParentFolder, new string[] { childFolderName, parentFolderName }), "Fail: '" + parentFolderName + "' folder is not placed as child of " + rootParentFolder + " folder");
                    homePage.TopBar.NavigationBar.AssertBreadCrumbPath(rootParentFolder + ">" + parentFolderName, "Fail: Bread Crumb path is not matching after adding " + parentFolderName + " folder to existing folder " + rootParentFolder);
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.SelectedNode == parentFolderName, "Fail: After adding folder '" + parentFolderName + "' it is expected to be active on folder tree");
                    PortalActionsBar portalActionBar = new PortalActionsBar(homePage);
                    portalActionBar.ActionBar.ClickOnActionByCategory(PageControls.ActionCategory.Secondary, "All");
                    context = new ContextMenu(driver);
                    // HoverOnAction returns the menu, so the 'Folder' sub-action is chained onto
                    // it; the new folder is expected under parentFolderName, which is selected at
                    // this point.
                    context.HoverOnAction("Add").ClickOnSubAction("Folder");
                    string subFolder1 = "Level_2 SubFolder1";
                    string subFolder2 = "Level_2 SubFolder2";
                    FillAndSubmitAddFolderDialog(homePage, subFolder1, false, false);
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible(subFolder1), "Fail: '" + subFolder1 + "' is not visible on folder tree");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.HasChildrenNodes(parentFolderName, new string[] { subFolder1 }), "Fail: '" + subFolder1 + "' folder is not placed as child of " + parentFolderName + " folder");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.SelectedNode == subFolder1, "Fail: After adding folder '" + subFolder1 + "' it is expected to be active on folder tree");
                    // Third add route: GetFolderContext opens the menu for a named node, so
                    // subFolder2 is expected under parentFolderName even though subFolder1 is the
                    // selected folder now.
                    homePage.LeftPanel.FolderTree.GetFolderContext(parentFolderName).HoverOnAction("Add").ClickOnSubAction("Folder");
                    FillAndSubmitAddFolderDialog(homePage, subFolder2, false, false);
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible(subFolder2), "Fail: '" + subFolder2 + "' is not visible on folder tree");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.HasChildrenNodes(parentFolderName, new string[] { subFolder2, subFolder1 }), "Fail: '" + subFolder2 + "' folder is not placed as child of " + parentFolderName + " folder");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.SelectedNode == subFolder2, "Fail: After adding folder '" + subFolder2 + "' it is expected to be active on folder tree");
                    homePage.TopBar.NavigationBar.AssertBreadCrumbPath(rootParentFolder + ">" + parentFolderName + ">" + subFolder2, "Fail: Bread Crumb path is not matching after adding " + subFolder2 + " folder to existing folder " + subFolder2);
                    // Deletes with the Complete option, first the designer child and then the
                    // root. Removing the root must also remove every node beneath it, which the
                    // checks on both sub folders confirm.
                    homePage.LeftPanel.FolderTree.ContextClick(childFolderName);
                    HandleDeleteFolderAction(driver, homePage);
                    FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.FolderTree.IsNodeVisible(childFolderName), "Fail: After deleting, '" + childFolderName + "' is not expected to be visible on folder tree");
                    homePage.LeftPanel.FolderTree.ContextClick(rootParentFolder);
                    HandleDeleteFolderAction(driver, homePage);
                    FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.FolderTree.IsNodeVisible(rootParentFolder), "Fail: After deleting, '" + rootParentFolder + "' is not expected to be visible on folder tree");
                    // With the selected folder's ancestors gone, the tree is expected to fall back
                    // to selecting 'My Documents'.
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.SelectedNode == "My Documents", "Fail: After deleting '" + rootParentFolder + "' root folder, the default 'My Documents' is expected to be active");
                    FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.FolderTree.IsNodeVisible(subFolder1), "Fail: '" + subFolder1 + "' is still visible on folder tree even when its parent folder is completely deleted");
                    FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.FolderTree.IsNodeVisible(subFolder2), "Fail: '" + subFolder2 + "' is still visible on folder tree even when its parent folder is completely deleted");
                    // Second round: the menu is opened on 'Unit Tests' but isAtRoot is true, so
                    // the plain folder must still become a root node.
                    homePage.LeftPanel.FolderTree.ContextClick("Unit Tests");
                    HandleAddFolderAction(driver, homePage, rootFolderName, true);
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible(rootFolderName), "Fail: '" + rootFolderName + "' is not visible on folder tree");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.HasRootNode(rootFolderName), "Fail: '" + rootFolderName + "' is not placed at root level");
                    homePage.WaitUntilSpinnerGone();
                    homePage.TopBar.NavigationBar.AssertBreadCrumbPath(rootFolderName ?? "", "Fail: Bread Crumb path is not matching after adding " + rootFolderName + " folder to root level");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.SelectedNode == rootFolderName, "Fail: After adding folder '" + rootFolderName + "' it is expected to be active on folder tree");
                    homePage.LeftPanel.FolderTree.ContextClick(rootFolderName);
                    context = new ContextMenu(driver);
                    context.HoverOnAction("Add");
                    context.ClickOnSubAction("Designer Folder");
                    FillAndSubmitAddFolderDialog(homePage, childFolderName, false, true);
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible(childFolderName), "Fail: '" + childFolderName + "' is not visible on folder tree");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.HasChildrenNodes(rootFolderName, new string[] { childFolderName }), "Fail: '" + childFolderName + "' folder is not placed as child of " + rootFolderName + " folder");
                    homePage.TopBar.NavigationBar.AssertBreadCrumbPath(rootFolderName + ">" + childFolderName, "Fail: Bread Crumb path is not matching after adding " + childFolderName + " folder to existing folder " + rootFolderName);
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.ActivePage == "LIST", "Fail: Default List page is not loaded after adding '" + childFolderName + "' folder");
                    homePage.LeftPanel.FolderTree.Click(rootFolderName);
                    // The action bar object from the first round is reused. After this add,
                    // parentFolderName is the selected folder, so the action bar delete that
                    // follows is expected to remove it rather than the root.
                    managePortalActionBar.ActionBar.ClickOnActionByCategory(PageControls.ActionCategory.Secondary, "All");
                    HandleAddFolderAction(driver, homePage, parentFolderName, false);
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible(parentFolderName), "Fail: '" + parentFolderName + "' is not visible on folder tree");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.HasChildrenNodes(rootFolderName, new string[] { childFolderName, parentFolderName }), "Fail: '" + parentFolderName + "' folder is not placed as child of " + rootParentFolder + " folder");
                    homePage.TopBar.NavigationBar.AssertBreadCrumbPath(rootFolderName + ">" + parentFolderName, "Fail: Bread Crumb path is not matching after adding " + parentFolderName + " folder to existing folder " + rootFolderName);
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.SelectedNode == parentFolderName, "Fail: After adding folder '" + parentFolderName + "' it is expected to be active on folder tree");
                    managePortalActionBar.ActionBar.ClickOnActionByCategory(PageControls.ActionCategory.Secondary, "All");
                    HandleDeleteFolderAction(driver, homePage);
                    FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.FolderTree.IsNodeVisible(parentFolderName), "Fail: After deleting, '" + parentFolderName + "' is not expected to be visible on folder tree");
                    homePage.LeftPanel.FolderTree.ContextClick(childFolderName);
                    HandleDeleteFolderAction(driver, homePage);
                    FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.FolderTree.IsNodeVisible(childFolderName), "Fail: After deleting, '" + childFolderName + "' is not expected to be visible on folder tree");
                    homePage.LeftPanel.FolderTree.ContextClick(rootFolderName);
                    HandleDeleteFolderAction(driver, homePage);
                    FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.FolderTree.IsNodeVisible(rootFolderName), "Fail: After deleting, '" + rootFolderName + "' is not expected to be visible on folder tree");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.SelectedNode == "My Documents", "Fail: After deleting '" + rootFolderName + "' root folder, the default 'My Documents' is expected to be active");
                    
                }
                finally
                {
                    //delete the root folder in case of failure.
                    SessionUserContext userContext = Utilities.Helpers.LoginAndGetSessionUserContext();
                    // Cleanup logs in afresh, looks up both roots by name and deletes whichever
                    // still exists, so a run that failed midway leaves neither root behind.
                    Folder folder = FolderService.Instance.GetRootFolderByName(userContext, rootParentFolder);
                    Folder rootFolder = FolderService.Instance.GetRootFolderByName(userContext, rootFolderName);
                    if ( folder != null)
                    {
                        FolderService.Instance.DeleteFolder(userContext, folder.GetEntityId(), false);
                    }
                    if (rootFolder != null)
                    {
                        FolderService.Instance.DeleteFolder(userContext, rootFolder.GetEntityId(), false);
                    }                      
                }
            });
        }


        /// <summary>
        /// This test checks that if the flag of  PortalSettings.ShowHomeFolder is false, then home folder should not be visible in folder tree, other wise visible.
        /// </summary>
        [Test]
        public void ShowUserHomeFolderTest()
        {
            // The original value is read first so finally can restore it. The setting is then set
            // to false and saved before the browser starts, so the first page load already
            // reflects it.
            bool showHomeFolder = PortalSettingsService.Instance.GetPortalSettings(new LocalMachineUserContext()).ShowHomeFolder;
            ModuleSettingsAccessor<PortalSettings>.GetSettings().ShowHomeFolder = false;
            ModuleSettingsAccessor<PortalSettings>.SaveSettings();
            WebTestRunner.RunTest(driver =>
            {
                try
                {
                    HomePage homePage = new HomePage(driver, "43a5b706-3f49-11e4-bee1-902b3460db21", "List");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.FolderTree.IsNodeVisible("My Documents"), "Fail: User home folder is displayed even after 'ShowHomeFolder' setting is false ");
                    // The setting is switched to true while the browser is open, and a new
                    // HomePage is opened for the same folder so the tree is rendered again after
                    // the save.
                    ModuleSettingsAccessor<PortalSettings>.GetSettings().ShowHomeFolder = true;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();
                    homePage = new HomePage(driver, "43a5b706-3f49-11e4-bee1-902b3460db21", "List");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible("My Documents"), "Fail: User home folder is not displayed even after 'ShowHomeFolder' setting is true ");
                }
                finally
                {
                    // Puts back the value read at the start and saves it, however far the test
                    // got.
                    PortalSettingsService.Instance.GetPortalSettings(new LocalMachineUserContext()).ShowHomeFolder = showHomeFolder;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();
                }
            });
        }

        /// <summary>
        /// Checks that a folder with its own default page opens on it. Clicking 'User Test Folder'
        /// must land on 'AccountPage', read from the pageName URL parameter, with that page's
        /// report viewer part visible.
        /// </summary>
        [Test]
        public void FolderDefaultPage()
        {
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, "43a5b706-3f49-11e4-bee1-902b3460db21", "List");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));  
                homePage.LeftPanel.FolderTree.Click("User Test Folder");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The page name is taken from the URL, so the check confirms which page the click
                // navigated to and not only what is displayed.
                string pageName = WebTestsHelper.GetUrlParameterValue(homePage.GetCurrentURL(), "pageName");
                FrameworkUnitTestAssertion.Assert(pageName == "AccountPage", "Fail: Default page does't open");
                ReportViewerPart reportViewer = homePage.GetComponentByID<ReportViewerPart>("e1d4f618-605a-40c8-a860-145c238cb5b4");
                FrameworkUnitTestAssertion.Assert(reportViewer.IsVisible, " Fail: Account Page is not loaded after click on User Test Folder");

            });
        }

        /// <summary>
        /// Hides 'User Test Folder' from the user portal through its Manage menu, then switches
        /// from the studio to the portal and checks the folder is gone from the tree. The flag is
        /// forced to true beforehand and set back to true in finally, so the test starts and ends
        /// with the folder visible.
        /// </summary>
        [Test]
        public void HideFolderInUserPortalTest()
        {
            SessionUserContext userContext = Utilities.Helpers.LoginAndGetSessionUserContext();
            string userTestFolder = "User Test Folder";
            // The folder must exist: a null result makes the ShowInUserPortal read below throw
            // before the browser starts.
            Folder folder = FolderService.Instance.GetRootFolderByName(userContext, userTestFolder);
            bool? isUserPortalVisible = folder.ShowInUserPortal;
            // ShowInUserPortal is a nullable bool; only an explicit false is changed and stored,
            // and a null value is left as it is.
            if (isUserPortalVisible == false)
            {
                folder.ShowInUserPortal = true;
                folder.Store();
            }
          
            WebTestRunner.RunTest(driver =>
            {
                // Opens the AccountPage of the folder with this ID; 'User Test Folder' must be
                // visible in the tree from here.
                HomePage homePage = new HomePage(driver, "70381b25-c2cd-11e7-9c12-902b34b80ee3", "AccountPage");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                try
                {
                    ReportViewerPart reportViewer = homePage.GetComponentByID<ReportViewerPart>("e1d4f618-605a-40c8-a860-145c238cb5b4");
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), @" Report viewer does not loaded report not loaded");
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), @"Report not loaded with Grid View");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible(userTestFolder), userTestFolder + " does not found in the folder tree.");
                    homePage.LeftPanel.FolderTree.ContextClick(userTestFolder);
                    ContextMenu context = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(context.HasActionPresent("Manage"), "Fail: 'Manage' action is not present on action menu after context click on folder");
                    context.HoverOnAction("Manage");
                    FrameworkUnitTestAssertion.Assert(context.HasSubMenuDialogDisplayed(), "Fail: Sub Action Menu is not displayed after hovering on 'Manage' action. ");
                    FrameworkUnitTestAssertion.Assert(context.HasSubActionPresent("[User Portal Visibilty] Hide"), "Fail: '[User Portal Visibilty] Hide' sub action is not present on sub action menu after hover on 'Manage' action");
                    context.ClickOnSubAction("[User Portal Visibilty] Hide");
                    homePage.WaitUntilSpinnerGone();
                    // The account icon menu offers 'Switch to Portal'. After the switch, a
                    // HomePage built without a folder ID wraps whatever page the portal shows.
                    homePage.TopBar.Header.ClickOnAccountIcon();
                    PortalActionsMenu decisionsActionMenu = new PortalActionsMenu(driver);
                    FrameworkUnitTestAssertion.Assert(decisionsActionMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after clicking on studio's account icon.");
                    FrameworkUnitTestAssertion.Assert(decisionsActionMenu.HasActionPresent("Switch to Portal"), "Fail : 'Switch to Portal' action is not present on studio's account action menu.");
                    decisionsActionMenu.ClickOnAction("Switch to Portal");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    homePage.WaitUntilSpinnerGone();
                    homePage = new HomePage(driver);
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    // The same tree check as before, now on the portal side, inverted: the folder
                    // must be absent.
                    FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.FolderTree.IsNodeVisible(userTestFolder), "After hiding user portal visibility for '" + userTestFolder + "', folder should not be displayed in user portal");
                }
                finally
                {
                    // Always restores visibility to true and stores it, independent of the value
                    // read at the start.
                    folder.ShowInUserPortal = true;
                    folder.Store();
                }
            });
        }

        #endregion

        #region TestCase

        /// <summary>
        /// Runs a flow by ID on the server and expects it to have created a folder with ID
        /// CHILD_FOLDER, named 'Child Folder', under 'Flow Testing'. The pre-check reports a
        /// failure when that ID already exists, so a leftover folder cannot stand in for what the
        /// flow should create.
        /// </summary>
        [Test]
        public void AddSubFolderByFlow()
        {
            var childFolderId = "CHILD_FOLDER";
            var childFolderName = "Child Folder";
            ORM<Folder> orm = new ORM<Folder>();
            if (orm.Exists(childFolderId, false))
                FrameworkUnitTestAssertion.AssertAlways("Fail: Entity with id 'CHILD_FOLDER' already exist");
            // Started before WebTestRunner runs; the page that follows opens the folder by the ID
            // the flow is expected to have given it.
            FlowEngine.Start("63fcda36-80e4-11e8-9e84-902b34b80ee3");
            WebTestRunner.RunTest(driver =>
            {
                try
                {
                    HomePage homePage = new HomePage(driver, childFolderId, "List");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                    ReportViewerPart reportViewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), @"Report viewer on list page does not loaded.");
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), @"Report not loaded with Grid View");
                    reportViewer.ReportViewer.GridView.AssertFolderId(childFolderId);
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible(childFolderName), "Fail: '" + childFolderName + "' is not visible on folder tree");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.HasChildrenNodes("Flow Testing", new string[] { childFolderName }), "Fail: '" + childFolderName + "' folder is not placed as child of 'Flow Testing' folder");
                    homePage.TopBar.NavigationBar.AssertBreadCrumbPath("Unit Tests>Flow Testing>" + childFolderName, "Fail: Bread Crumb path is not matching after adding " + childFolderName + " folder to existing folder 'Flow Testing'");
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.ActivePage.Equals("List", StringComparison.OrdinalIgnoreCase), "Fail: Default List page is not loaded after adding '" + childFolderName + "' folder");
                }
                finally
                {
                    // Deletes by the literal ID, the same value held in childFolderId.
                    orm.Delete("CHILD_FOLDER", true);
                }
            });
        }


        /// <summary>
        /// Checks that the FolderOrder value stored on child folders controls their order in the
        /// tree. The two children start in name order, their orders are then swapped to 2 and 1,
        /// and the tree is checked after a browser refresh each time because the orders are written
        /// on the server.
        /// </summary>
        [Test]
        public void FoldersRenderingAccordingToOrder()
        {
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, "93a0b2d6-6887-11e7-9c06-902b34b80ee3", "Folder View");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                string firstSubFolderId = "ba8a3d48-6887-11e7-9c06-902b34b80ee3";
                var secondSubFolderId = "c1d64cf7-6887-11e7-9c06-902b34b80ee3";
                string testFolder = "Parent Root Folder";
                try
                {
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible("Parent Root Folder"), "Fail: Folder with name 'Parent Root Folder' does not visible on the portal folder tree.");
                    homePage.LeftPanel.FolderTree.Expand("Parent Root Folder");
                    // OrderByDescending on these names gives 'Second Sub Folder', 'First Sub
                    // Folder', because 'S' sorts after 'F'. That reversed list is the order
                    // expected once the first folder has order 2 and the second order 1.
                    string[] expectedFolderOrder = {"First Sub Folder", "Second Sub Folder"};
                    homePage.LeftPanel.FolderTree.AsserChildFoldersOrder(testFolder, expectedFolderOrder);
                    SetFolderOrder(firstSubFolderId, 2);
                    SetFolderOrder(secondSubFolderId, 1);
                    homePage.RefreshBrowser();
                    homePage = new HomePage(driver);
                    homePage.WaitUntilSpinnerGone();
                    homePage.LeftPanel.FolderTree.AsserChildFoldersOrder(testFolder, expectedFolderOrder.OrderByDescending(x => x).ToArray());
                    //revert back to original state
                    SetFolderOrder(firstSubFolderId, 1);
                    // With both folders now at order 1, the test expects the original name order
                    // again.
                    homePage.RefreshBrowser();
                    homePage = new HomePage(driver);
                    homePage.WaitUntilSpinnerGone();
                    homePage.LeftPanel.FolderTree.AsserChildFoldersOrder(testFolder, expectedFolderOrder);
                }
                finally
                {
                    // Both orders are reset to 0 however the test ended.
                    SetFolderOrder(firstSubFolderId, 0);
                    SetFolderOrder(secondSubFolderId, 0);
                }
            });
        }

        /// <summary>
        /// Builds a small tree on the server: RootParent holding ParentOfContent, which holds
        /// Content1, Content2 and a flow, plus an empty root, NewParent. It then deletes twice with
        /// KeepContents. Deleting ParentOfContent with no target moves its contents up into
        /// RootParent. Deleting RootParent with NewParent as the target moves the same three items
        /// into NewParent.
        /// </summary>
        [Test]
        public void DeleteFolderWithKeepContents()
        {
            var rootFolder = "RootParent";
            var folderWithContent = "ParentOfContent";
            var contentFolder1 = "Content1";
            var contentFolder2 = "Content2";
            var folderToKeepContent = "NewParent";
            var contentFlow = "contentFow";

            WebTestRunner.RunTest(driver =>
            {
                try
                {
                    //creating rootFolder.
                    FolderService.Instance.CreateRootFolder(adminUserContext, rootFolder, rootFolder, typeof(DesignerProjectFolder).FullName);
                    // creating new folder to move keep content folders.
                    FolderService.Instance.CreateRootFolder(adminUserContext, folderToKeepContent, folderToKeepContent, typeof(DesignerProjectFolder).FullName);
                    // Will create folder.
                    FolderService.Instance.CreateSubFolder(adminUserContext, folderWithContent, folderWithContent, typeof(DesignerProjectFolder).FullName, rootFolder);
                    // Will create sub Folders under folder with content.
                    FolderService.Instance.CreateSubFolder(adminUserContext, contentFolder1, contentFolder1, typeof(DesignerProjectFolder).FullName, folderWithContent);
                    // Each creation call passes the same string twice. The later HomePage, tree
                    // and DeleteFolder calls use that string both as the folder ID and as the
                    // displayed name.
                    FolderService.Instance.CreateSubFolder(adminUserContext, contentFolder2, contentFolder2, typeof(DesignerProjectFolder).FullName, folderWithContent);
                    // Will create Flow.
                    ConfigurationStorageService.Instance.CreateFlowWithId(adminUserContext, contentFlow, folderWithContent, contentFlow);
                    // The page is opened with the same string used to create RootParent, so here
                    // the folder ID and the name coincide.
                    HomePage homePage = new HomePage(driver, rootFolder, "List");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.HasRootNode(rootFolder), "Fail: '" + rootFolder + "' folder is not placed at root level");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.HasRootNode(folderToKeepContent), "Fail: '" + folderToKeepContent + "' folder is not placed at root level");
                    homePage.WaitUntilSpinnerGone();
                    var reportViewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // Before any deletion, RootParent's grid must list only ParentOfContent in the
                    // Name column.
                    reportViewer.ReportViewer.GridView.AssertColumnValues("Name", 0, new string[] { folderWithContent },"Fail: '" + folderWithContent + "' folder does not have expected content");
                    homePage.LeftPanel.FolderTree.Click(folderWithContent).Expand(folderWithContent);
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.HasChildrenNodes(folderWithContent, new string[] { contentFolder1, contentFolder2 }), "Fail: '" + folderWithContent + "' does not have expected sub folders");
                    FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.GetChildrenNodes(folderToKeepContent).Count == 0, "Fail: '" + folderToKeepContent + "' does not have expected sub folders");
                    homePage.WaitUntilSpinnerGone();
                    reportViewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // ParentOfContent's grid lists both sub folders and the flow; these three
                    // items are tracked through both deletions.
                    reportViewer.ReportViewer.GridView.AssertColumnValues("Name", 0, new string[] { contentFolder1, contentFolder2, contentFlow }, "Fail: '" + folderWithContent + "' folder does not have expected content");
                    homePage.LeftPanel.FolderTree.GetFolderContext(folderWithContent).HoverOnAction("Manage").ClickOnSubAction("Delete Folder");
                    // No target folder is passed, so HandleDeleteFolderDialog chooses
                    // MoveToParent.
                    HandleDeleteFolderDialog(homePage, DeleteOptions.KeepContents);
                    homePage.LeftPanel.FolderTree.Click(rootFolder);
                    homePage.WaitUntilSpinnerGone();
                    reportViewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewer.ReportViewer.GridView.AssertColumnValues("Name", 0, new string[] { contentFolder1, contentFolder2, contentFlow }, "Fail: After deleting '" + folderWithContent + "' folder, its content does not moved to parent folder i.e.'" + rootFolder + "' folder does not have expected content");
                    homePage.LeftPanel.FolderTree.GetFolderContext(rootFolder).HoverOnAction("Manage").ClickOnSubAction("Delete Folder");
                    // A target is passed, so the helper chooses MoveToFolder and picks NewParent
                    // in the folder picker.
                    HandleDeleteFolderDialog(homePage, DeleteOptions.KeepContents, folderToKeepContent); 
                    homePage.LeftPanel.FolderTree.Click(folderToKeepContent);
                    homePage.WaitUntilSpinnerGone();
                    reportViewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewer.ReportViewer.GridView.AssertColumnValues("Name", 0, new string[] { contentFolder1, contentFolder2, contentFlow }, "Fail: After deleting '" + rootFolder + "' folder, its content does not moved to '" + folderToKeepContent + "' folder");               
                }
                finally
                {
                    // Deletes the two roots by the strings they were created with.
                    FolderService.Instance.DeleteFolder(adminUserContext, rootFolder,false);
                    FolderService.Instance.DeleteFolder(adminUserContext, folderToKeepContent,false);
                }
            });
        }

        #endregion


        #region Helper Methods

        /// <summary>
        /// Moves folderName under newParentFolder using the Move To dialog's search and tree. It
        /// waits until oldParentFolder no longer lists the moved entry, then checks that
        /// newParentFolder does. The child checks use a fixed entry, the fixture folder's name and
        /// its 'MoveSubFolderTest' child joined by a line break, rather than folderName, so the
        /// helper fits only the tree MoveFolderTest builds.
        /// </summary>
        private void MoveFolderAndAssertMovedFolder(HomePage homePage, OpenQA.Selenium.Remote.RemoteWebDriver driver, string folderName, string newParentFolder, string oldParentFolder)
        {
            ReportViewerPart reportViewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
            reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
            FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), @" Report viewer does not loaded report not loaded");
            FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), @"Report not loaded with Grid View");
            FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible(folderName), folderName + " does not found in the folder tree.");
            homePage.LeftPanel.FolderTree.ContextClick(folderName);
            ContextMenu context = new ContextMenu(driver);
            FrameworkUnitTestAssertion.Assert(context.HasActionPresent("Manage"), "Fail: 'Manage' action is not present on action menu after context click on folder");
            
            context.HoverOnAction("Manage");
            context.ClickOnSubAction("Move To");
            homePage.WaitUntilSpinnerGone();
            SelectFolderActionHandler selectToMoveFolderDialogue = new SelectFolderActionHandler(homePage, "Move To");
            // Typing the name and submitting narrows the picker tree, so the destination node can
            // be asserted visible before it is clicked.
            selectToMoveFolderDialogue.PickEntityDialog.Searchbox.Text = newParentFolder;
            selectToMoveFolderDialogue.PickEntityDialog.Searchbox.Submit();
            FrameworkUnitTestAssertion.Assert(selectToMoveFolderDialogue.PickEntityDialog.TreeView.IsNodeVisible(newParentFolder), "Fail: '" + newParentFolder + "' is not visible after searching for '" + newParentFolder + "' on pick entity dialog. ");
            selectToMoveFolderDialogue.PickEntityDialog.TreeView.Click(newParentFolder);
            FrameworkUnitTestAssertion.Assert(selectToMoveFolderDialogue.PickEntityDialog.TreeView.SelectedNode == newParentFolder, "Fail: Not getting expected entity as selected on pick entity dialog, after clicking on it, expected '" + newParentFolder + "' as selcected but getting '" + selectToMoveFolderDialogue.PickEntityDialog.TreeView.SelectedNode + "'.");
            selectToMoveFolderDialogue.ClickOnOkButton();
            homePage.WaitUntilSpinnerGone();
            FrameworkUnitTestAssertion.Assert(selectToMoveFolderDialogue.IsDialogClosed(), "Fail: After clicking on sumbit button SelectFolderActionHandler does not get closed");
            // Polls until the old parent stops listing the entry, because the tree updates after
            // the dialog closes; the last assertion repeats this check once the new parent is
            // open.
            homePage.WaitUntil(() => !homePage.LeftPanel.FolderTree.HasChildrenNodes(oldParentFolder, new string[] { "MoveToFolderTest\r\nMoveSubFolderTest" }));
            // Hover followed by click opens the destination; the next assertion expects that click
            // to expand it as well.
            homePage.LeftPanel.FolderTree.Hover(newParentFolder).Click(newParentFolder);
            homePage.WaitUntilSpinnerGone();
            FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsExpanded(newParentFolder),"Fail:'" + newParentFolder + "' folder does not get expand after click on it");
            FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.HasChildrenNodes(newParentFolder, new string[] { "MoveToFolderTest\r\nMoveSubFolderTest" }), "Fail: After moving '" + folderName + "' folder in '" + newParentFolder + "' folder does not get moved");
            FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.FolderTree.HasChildrenNodes(oldParentFolder, new string[] { "MoveToFolderTest\r\nMoveSubFolderTest" }), "Fail: After moving '" + folderName + "' folder in '" + newParentFolder + "', " + folderName + " does not get moved");

        }

        /// <summary>
        /// Renames a visible folder through Manage &gt; 'Set Name and Description'. It then checks
        /// that the tree shows the new name and no longer the old one, and that the breadcrumb
        /// equals breadCrumbPath. The folder is clicked and asserted selected before the context
        /// click, so the breadcrumb checked at the end belongs to the renamed folder.
        /// </summary>
        private void RenameFolderAndAssertFolderName(HomePage homePage, OpenQA.Selenium.Remote.RemoteWebDriver driver, string folderName, string newFolderName, string breadCrumbPath)
        {
            FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.IsNodeVisible(folderName), folderName + " does not found in the folder tree.");
            homePage.LeftPanel.FolderTree.Click(folderName);
            FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.SelectedNode == folderName, folderName + " is not selected on folder tree");
            homePage.LeftPanel.FolderTree.ContextClick(folderName);
            ContextMenu context = new ContextMenu(driver);
            FrameworkUnitTestAssertion.Assert(context.HasActionPresent("Manage"), "Fail: 'Manage' action is not present on action menu after context click on folder");
            context.HoverOnAction("Manage");
            context.ClickOnSubAction("Set Name and Description");
            homePage.WaitUntilSpinnerGone();
            TitleAndDescriptionHandler renameDialog = new TitleAndDescriptionHandler(homePage, "Set Name and Description");
            renameDialog.Title = newFolderName;
            renameDialog.ClickOnOkButton();
            homePage.WaitUntilSpinnerGone();
            FrameworkUnitTestAssertion.Assert(renameDialog.IsDialogClosed(), "Fail: Set name and description dialog is not closed even after clicking on OK button");
            FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.Hover(newFolderName).IsNodeVisible(newFolderName), newFolderName + " does not found in the folder tree.");
            FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.FolderTree.IsNodeVisible(folderName), folderName + " should not be present in the folder tree.");
            FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDisplayed(), "Fail: BreadCrumb is not loaded");
            homePage.TopBar.NavigationBar.AssertBreadCrumbPath(breadCrumbPath, "Correct Path is not displayed on BreadCrumb after renaming folder", 10);
        }

        /// <summary>
        /// Fills and submits the add-folder property grid that the caller's menu click opened. The
        /// caption decides which dialog is located: isAddingDesignerFolder true looks for 'Add
        /// Designer Folder', false for 'Add Folder'. For example, subFolder1 in
        /// FolderAdditionDeletionTest is added with (false, false), so 'Add Folder' is found and
        /// Add At Root is left unticked.
        /// </summary>
        private void FillAndSubmitAddFolderDialog(HomePage homePage, string folderName, bool isRoot, bool isAddingDesignerFolder)
        {
            // Waits for the spinner before locating the dialog, and again after submitting, so the
            // caller's tree checks run against the updated tree.
            homePage.WaitUntilSpinnerGone();
            string dialogCaption = isAddingDesignerFolder ? "Add Designer Folder" : "Add Folder";
            PropertyGridDialog PGDialogue = new PropertyGridDialog(homePage, dialogCaption, true, true);
            PGDialogue.IsColumnPropertyEditorDialog = true;
            StringEditor folderNameEditor = PGDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Folder Name");
            BoolEditor addToRootEditor = PGDialogue.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Add At Root");
            folderNameEditor.Text = folderName;
            addToRootEditor.Value = isRoot;
            PGDialogue.SubmitValueOnPropertyGrid();
            FrameworkUnitTestAssertion.Assert(PGDialogue.IsDialogClosed(), "Fail: Dialog is not closing after clicking on submit");
            homePage.WaitUntilSpinnerGone();
        }

        /// <summary>
        /// Completes the 'Delete' property-grid dialog that the caller opened. Complete is used
        /// where the callers expect the folder and its children to vanish. KeepContents brings up a
        /// 'Keep Options' combo: the default keepContentFolder selects MoveToParent, and any other
        /// value selects MoveToFolder and picks that folder by name.
        /// </summary>
        private void HandleDeleteFolderDialog(HomePage homePage, DeleteOptions deleteOption, string keepContentFolder = "")
        {
            homePage.WaitUntilSpinnerGone();
            PropertyGridDialog PGDialogue = new PropertyGridDialog(homePage, "Delete", true, true);
            PGDialogue.IsColumnPropertyEditorDialog = true;
            ComboEditor deleteOptions = PGDialogue.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Delete Options");
            deleteOptions.ClickOnDropDownButton();
            if (deleteOption == DeleteOptions.Complete)
            {
                deleteOptions.SelectItem("Complete");
            }
            else
            {
                deleteOptions.SelectItem("KeepContents");
                // The Keep Options editor is fetched only after this wait, since it appears as
                // part of the KeepContents choice.
                PGDialogue.WaitUntilSpinnerGone();
                ComboEditor keepOptions = PGDialogue.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Keep Options");
                keepOptions.ClickOnDropDownButton();
                if (keepContentFolder == string.Empty)
                {
                    keepOptions.SelectItem("MoveToParent");
                }
                else
                {
                    keepOptions.SelectItem("MoveToFolder");

                    // Same wait before the 'Move Contents To Folder' picker editor is looked up.
                    PGDialogue.WaitUntilSpinnerGone();
                    EntityPickerEditor moveContentsToFolder = PGDialogue.PropertyGrid.GetEditorByDataLabel<EntityPickerEditor>("Move Contents To Folder");
                    moveContentsToFolder.ClickOnPickButton();
                    PickEntityDialog selectFolderDialog = new PickEntityDialog(homePage, "Select Folder");
                    // The search narrows the picker tree, so the target node can be asserted
                    // visible, clicked and confirmed as selected.
                    selectFolderDialog.Searchbox.Text = keepContentFolder;
                    selectFolderDialog.Searchbox.Submit();

                    FrameworkUnitTestAssertion.Assert(selectFolderDialog.TreeView.IsNodeVisible(keepContentFolder), "Fail: '" + keepContentFolder + "' is not visible after searching for '" + keepContentFolder + "' on pick entity dialog. ");
                    selectFolderDialog.TreeView.Click(keepContentFolder);
                    FrameworkUnitTestAssertion.Assert(selectFolderDialog.TreeView.SelectedNode == keepContentFolder, "Fail: Not getting expected entity as selected on pick entity dialog, after clicking on it, expected '" + keepContentFolder + "' as selcected but getting '" + selectFolderDialog.TreeView.SelectedNode + "'.");
                    selectFolderDialog.ClickOnPickButton();
                    homePage.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(selectFolderDialog.IsDialogClosed(), "Fail: After clicking on sumbit button PickEntityDialog does not get closed");
                }
            }
            // Submit runs for every option, after whatever sub-choices that option needed.
            PGDialogue.SubmitValueOnPropertyGrid();
            FrameworkUnitTestAssertion.Assert(PGDialogue.IsDialogClosed(), "Fail: Dialog is not closing after clicking on submit");
        }

        /// <summary>
        /// Expects a menu with a Manage action to be open already; callers context-click a node or
        /// open the action bar's 'All' menu first. It always deletes with the Complete option.
        /// </summary>
        private void HandleDeleteFolderAction(OpenQA.Selenium.Remote.RemoteWebDriver driver, HomePage homePage)
        {
            ContextMenu context = new ContextMenu(driver);
            context.HoverOnAction("Manage");
            FrameworkUnitTestAssertion.Assert(context.HasSubActionPresent("Delete Folder"), "Fail: Sub action 'Delete Folder' is not present under 'Manage' action");
            context.ClickOnSubAction("Delete Folder");
            HandleDeleteFolderDialog(homePage, DeleteOptions.Complete);
        }

        /// <summary>
        /// Same precondition as HandleDeleteFolderAction: the caller opens the menu. It always adds
        /// a plain folder, never a designer folder, and passes isAtRoot through to the dialog's Add
        /// At Root field.
        /// </summary>
        private void HandleAddFolderAction(OpenQA.Selenium.Remote.RemoteWebDriver driver, HomePage homePage, string folderName, bool isAtRoot)
        {
            ContextMenu context = new ContextMenu(driver);
            context.HoverOnAction("Add");
            FrameworkUnitTestAssertion.Assert(context.HasSubActionPresent("Folder"), "Fail: Sub action 'Folder' is not present under 'Add' action");
            context.ClickOnSubAction("Folder");
            FillAndSubmitAddFolderDialog(homePage, folderName, isAtRoot, false);
        }

        /// <summary>
        /// Writes FolderOrder for the folder with this ID through the shared ORM field. The folder
        /// must exist, or the assignment throws on a null fetch result. Callers refresh the browser
        /// afterwards so the tree shows the new order.
        /// </summary>
        private void SetFolderOrder(string folderId, int expectedFolderOrder)
        {
            Folder folder = orm.Fetch(folderId);
            folder.FolderOrder = expectedFolderOrder;
            orm.Store(folder);
        }

        /// <summary>
        /// Reaches the My Apps App Store page by clicking through the tree and the navigation bar,
        /// then checks folderName's card, thumbnail and background colour. isRelativeSource is
        /// passed to HasThumbnail to say whether thumbnailSource is a relative path or an absolute
        /// URL.
        /// </summary>
        private void CheckFolderThumbnail(HomePage homePage, string folderName, string thumbnailSource, string thumbnailBackgroundColor, bool isRelativeSource)
        {
            homePage.LeftPanel.FolderTree.Click("My Apps");
            homePage.WaitUntilSpinnerGone();
            FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.SelectedNode == "My Apps", "Fail: Folder with name: My Apps not selected after click on it");
            homePage.TopBar.NavigationBar.ClickOnPage("App Store");
            homePage.WaitUntilSpinnerGone();
            FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.FolderTree.SelectedNode == "My Apps", "Fail: 'My Apps' folder is not selected on portal's folder tree when navigating on it. getting selected folder as '" + homePage.LeftPanel.FolderTree.SelectedNode + "'");
            AppStorePart appStore = homePage.GetComponentByID<AppStorePart>("a744b7cb-e040-4b9b-ad1b-226662cc3f0b");
            FrameworkUnitTestAssertion.Assert(appStore.HasAppCard(folderName, 5),"Fail: '" +folderName + "' designer folder is not present on my apps app store." );
            FrameworkUnitTestAssertion.Assert(appStore.HasThumbnail(folderName, thumbnailSource, isRelativeSource), "Fail:'" + folderName + "' designer folder does not displayed with given thumbnail on my apps appstore");
            appStore.AssertBackgroundColor(folderName, thumbnailBackgroundColor);
        }
        #endregion

    }
}
