/*
 * Runs browser-driven NUnit checks of the runtime case part. Fixture setup turns on the case
 * management setting that shows the root case folder, keeps its earlier value in a field, and
 * looks up the id of the test case data structure folder that BasicTest opens. BasicTest creates a
 * record through that folder's create dialog, reads the resulting folder id from the URL, opens
 * its runtime case view and checks the comment box and states, then deletes the created folder
 * rows in a finally block. PropertyTest checks configured part properties on a fixed page, and
 * teardown writes the remembered setting back.
 */
#region

using System;

using TorveNor.Design.DataStructure;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Common.Action;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Action;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Data;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using NUnit.Framework;

#endregion

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Data {

    [TestFixture]
    [TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestCategory("Page Controls")]
    internal class RuntimeCasePartTest
    {
        
        /// <summary>
        /// Value of ShowRootCaseFolder read before Init overwrites it; Teardown writes it back so
        /// the shared setting is left as it was found.
        /// </summary>
        private bool? initialShowCaseFolderValue;
        
        /// <summary>
        /// FolderID of the 'Cases/Test Case Data Structures' folder, resolved once in Init and used
        /// by BasicTest as its starting page.
        /// </summary>
        private string testCaseDataStructureFolderId;
        
        [TestFixtureSetUp]
        public void Init()
        {
            // The browser-environment check runs before any setting is changed.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
            // Show Root folder of Case.
            this.initialShowCaseFolderValue = ModuleSettingsAccessor<CaseManagementSettings>.GetSettings().ShowRootCaseFolder;
            // The flag is set on the object returned by GetSettings, and only then is SaveSettings
            // called with no arguments, so the change must come before the save.
            CaseManagementSettings caseManagementSetting = ModuleSettingsAccessor<CaseManagementSettings>.GetSettings();
            caseManagementSetting.ShowRootCaseFolder = true;
            ModuleSettingsAccessor<CaseManagementSettings>.SaveSettings();
            // If this lookup returns null, reading FolderID on the next line throws and the
            // fixture setup fails.
            Folder caseDataStructureFolder = FolderService.Instance.GetFolderByPath(UserContextHolder.GetCurrent(), "Cases/Test Case Data Structures");
            this.testCaseDataStructureFolderId = caseDataStructureFolder.FolderID;
        }
        
        [Test]
        public void BasicTest()
        {
            // WebTestRunner hands the browser driver to the lambda, and every page model below is
            // built on it.
            WebTestRunner.RunTest(driver => {
                    // Starts at the folder found in Init, so the fixture setup must have run
                    // first.
                    HomePage homePage = new HomePage(driver, this.testCaseDataStructureFolderId, "Folder View");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    // Switches the report viewer to grid mode and asserts the grid loaded before
                    // any record is created.
                    ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("00614712-c614-4e46-91b8-61118e56033a");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");
                    
                    PortalActionsBar portalActionBar = new PortalActionsBar(homePage);
                    // The dialog model on the next line is found by the title 'Create Test Case
                    // Data Structure', which must be the dialog this action opens.
                    portalActionBar.ActionBar.ClickOnActionByCategory(ActionCategory.Primary, "CREATE TEST CASE DATA STRUCTURE");
                    PropertyGridDialog createCaseDialog = new PropertyGridDialog(homePage, "Create Test Case Data Structure", true, true);
                    // Set before any editor is read from the dialog's property grid.
                    createCaseDialog.IsColumnPropertyEditorDialog = true;
                    StringEditor nameEditor = createCaseDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Name");
                    nameEditor.Text = "TestEntity";
                    FrameworkUnitTestAssertion.Assert(nameEditor.Text == "TestEntity", "Fail : Name field does not contain 'TestEntity', Expected 'TestEntity' Actual " + nameEditor.Text + ".");
                    DigitsEditor ageEditor = createCaseDialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("Age");
                    // Unlike the two string editors, Age is cleared before typing, so the
                    // assertion below compares against '21' alone.
                    ageEditor.Clear();
                    ageEditor.Text = "21";
                    FrameworkUnitTestAssertion.Assert(ageEditor.Text == "21", "Fail : Age field does not contain '21', Expected '21' Actual " + ageEditor.Text + ".");
                    StringEditor firstNameEditor = createCaseDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("FirstName");
                    firstNameEditor.Text = "Robin";
                    FrameworkUnitTestAssertion.Assert(firstNameEditor.Text == "Robin", "Fail : FirstName field does not contain 'Robin', Expected 'Robin' Actual " + firstNameEditor.Text + ".");
                    createCaseDialog.SubmitValueOnPropertyGrid();
                    
                    ActionsBar actionsBarInDataTab =  homePage.GetComponentByID<ActionsBar>("2ddfb904-c440-4b4c-a2bb-17a56fa15fc9");
                    // Waits for the data tab's action bar after submitting, before the current URL
                    // is read.
                    actionsBarInDataTab.ActionBar.IsActionBarLoadedWithWait(2);
                    
                    // FolderId of the page reached after submitting. It is used both to open the
                    // runtime case view and as the key of the rows deleted in the finally block.
                    // It is read outside the try, so a failure before this point skips the
                    // cleanup.
                    string folderId = WebTestsHelper.GetUrlParameterValue(homePage.GetCurrentURL(), "FolderId");
                    // Everything after the record exists runs inside try, so its folder rows are
                    // deleted even when an assertion fails.
                    try
                    {
                        // Navigate to RUNTIME CASE Folder
                        homePage = new HomePage(driver, folderId, "Runtime Case");
                        homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                        // Go to Runtime Case Data Tab
                        RuntimeCasePart runtimeCasePart = homePage.GetComponentByID<RuntimeCasePart>("590dc575-0b32-4d29-be04-23627787e35b");
                        // HasRuntimeState is called once for each state name, 'Started',
                        // 'Completed' and 'In Testing', and each must be present.
                        FrameworkUnitTestAssertion.Assert(runtimeCasePart.IsCommentBoxDisplayed(), "Fail: Comment Box is not displayed on RunTime Case ");
                        FrameworkUnitTestAssertion.Assert(runtimeCasePart.HasRuntimeState("Started"), "Fail: Created RunTime State is not displayed");
                        FrameworkUnitTestAssertion.Assert(runtimeCasePart.HasRuntimeState("Completed"), "Fail: Created RunTime State is not displayed");
                        FrameworkUnitTestAssertion.Assert(runtimeCasePart.HasRuntimeState("In Testing"), "Fail: Created RunTime State is not displayed");
                    }
                    finally
                    {
                        // Null becomes an empty string, and each single quote is doubled so the id
                        // stays inside the SQL string literal; for example ab'c becomes ab''c.
                        string escapedFolderId = (folderId ?? string.Empty).Replace("'", "''");
                        DynamicORM dynamicORM = new DynamicORM();
                        // Two statements run in one query, both keyed on the same escaped id:
                        // first the test_case_entity_folder rows with that entity_id, then the
                        // entity_folder row with that folder_id.
                        dynamicORM.RunQuery (string.Format("Delete from test_case_entity_folder where entity_id = '{0}'; Delete from entity_folder where folder_id = '{0}';", escapedFolderId));
                    }
                });
        }
        
        [Test]
        public void PropertyTest()
        {
            WebTestRunner.RunTest(driver => {
                    // Opens a prebuilt page by a fixed folder id. The six part ids below refer to
                    // parts placed on that page, and each variable name tells which configured
                    // property that part carries.
                    HomePage homePage = new HomePage(driver, "308bf8ba-09a2-11e9-a38f-902b34bb47a3", "RuntimeCasePartTest");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    RuntimeCasePart basic_RuntimeCasePart = homePage.GetComponentByID<RuntimeCasePart>("504c231d-3746-442b-9b8b-86607ffc1981");
                    RuntimeCasePart useSmallTitleBar_RuntimeCasePart = homePage.GetComponentByID<RuntimeCasePart>("851d04bc-8118-46c0-8652-dc76db8e3941");
                    RuntimeCasePart initiallyEnable_RuntimeCasePart = homePage.GetComponentByID<RuntimeCasePart>("90c5b79b-0d1f-4baa-8ac3-67dca5788a9f");
                    RuntimeCasePart initiallyDisable_RuntimeCasePart = homePage.GetComponentByID<RuntimeCasePart>("d6b92fb5-5687-4e95-87f4-662ac04dc7a5");
                    RuntimeCasePart initiallyVisible_RuntimeCasePart = homePage.GetComponentByID<RuntimeCasePart>("395d18ce-e39e-4bc6-ba32-3a84fb4224be");
                    RuntimeCasePart hideTitleBar_RuntimeCasePart = homePage.GetComponentByID<RuntimeCasePart>("c8886f52-786c-4aa1-a400-388eec7bc703");
                    
                    // The basic part is the baseline: it must carry the shared help message and be
                    // both enabled and visible.
                    FrameworkUnitTestAssertion.Assert(basic_RuntimeCasePart.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message on the Runtime Case does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + basic_RuntimeCasePart.HelpMessage + "'");
                    FrameworkUnitTestAssertion.Assert(!initiallyEnable_RuntimeCasePart.IsEnable, "RuntimeCasePart is enable, even after setting 'Initially Enable' property as false");
                    FrameworkUnitTestAssertion.Assert(basic_RuntimeCasePart.IsEnable, "RuntimeCasePart is not enable, even after setting 'Initially Enable' property as true");
                    FrameworkUnitTestAssertion.Assert(!initiallyVisible_RuntimeCasePart.IsVisible, "RuntimeCasePart is visible, even after setting 'Initially Visible' property as false");
                    FrameworkUnitTestAssertion.Assert(basic_RuntimeCasePart.IsVisible, "Fail: RuntimeCasePart is not visible, even after setting 'Initially Visible' property as true");
                    
                    // Small titlebar is checked two ways, by the IsTitleBarSmall flag and by
                    // AssertTitleBarStyle, with the initiallyEnable part as the large-titlebar
                    // counterpart.
                    FrameworkUnitTestAssertion.Assert(useSmallTitleBar_RuntimeCasePart.Header.IsTitleBarSmall, "Fail: RuntimeCasePart does not obey 'Use Small TitleBar' property as true");
                    useSmallTitleBar_RuntimeCasePart.Header.AssertTitleBarStyle(TitleBarStyle.Small);
                    FrameworkUnitTestAssertion.Assert(!initiallyEnable_RuntimeCasePart.Header.IsTitleBarSmall, "Fail: RuntimeCasePart does not obey 'Use Small TitleBar' property as false");
                    initiallyEnable_RuntimeCasePart.Header.AssertTitleBarStyle(TitleBarStyle.Large);
                    
                    FrameworkUnitTestAssertion.Assert(!basic_RuntimeCasePart.Header.IsTitleBarHidden, "Fail: TitleBar on RuntimeCasePart is not visible, even after passing No to its 'Hide TitleBar' property.");
                    FrameworkUnitTestAssertion.Assert(hideTitleBar_RuntimeCasePart.Header.IsTitleBarHidden, "Fail: TitleBar on RuntimeCasePart is visible, even after passing Yes to its 'Hide TitleBar' property.");
                    
                    // Part types are checked on four different parts, one each: BaseContent,
                    // Container, Child and Chromeless.
                    FrameworkUnitTestAssertion.Assert(basic_RuntimeCasePart.IsPartTypeMatching("BaseContent"), "Fail: Part type is not matched with Expected Part type for RuntimeCasePart");
                    FrameworkUnitTestAssertion.Assert(useSmallTitleBar_RuntimeCasePart.IsPartTypeMatching("Container"), "Fail: Part type is not matched with Expected Part type for RuntimeCasePart");
                    FrameworkUnitTestAssertion.Assert(initiallyEnable_RuntimeCasePart.IsPartTypeMatching("Child"), "Fail: Part type is not matched with Expected Part type for RuntimeCasePart");
                    FrameworkUnitTestAssertion.Assert(initiallyDisable_RuntimeCasePart.IsPartTypeMatching("Chromeless"), "Fail: Part type is not matched with Expected Part type for RuntimeCasePart");
                });
        }
        
        /// <summary>
        /// Runs after all tests in the fixture and restores the value saved in Init, following the
        /// same get, modify, save order.
        /// </summary>
        [TestFixtureTearDown]
        public void Teardown()
        {
            CaseManagementSettings caseManagementSetting = ModuleSettingsAccessor<CaseManagementSettings>.GetSettings();
            caseManagementSetting.ShowRootCaseFolder = this.initialShowCaseFolderValue;
            ModuleSettingsAccessor<CaseManagementSettings>.SaveSettings();
        }
    }

}
