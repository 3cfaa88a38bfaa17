/*
 * UI tests that drive editors in a property grid dialog through a browser, one test per editor
 * kind: type picker, element registration picker (filtering and flow selection), folder picker,
 * group picker and radio list. Each test runs inside WebTestRunner.RunTest, which supplies the
 * driver. Most tests follow the same sequence: open the editor's test dialog, change the value
 * through the UI, assert it, call SaveAndEditCreatedEntity to reopen the saved entity, assert the
 * value persisted, then change it again. Any test that creates an entity wraps its steps in
 * try/finally so DeleteCreatedEntity runs with the same editor name even after a failed assertion.
 */
using JaltaTec.UnitTests.Web.Designers.Flow;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using TextBox = JaltaTec.UnitTests.Web.PageModels.Controls.TextBox;

namespace JaltaTec.UnitTests.Web.Editors
{
    /// <summary>
    /// All UI tests for tools editors should be written here.
    /// </summary>
    public partial class EditorsWebTest
    {
        /// <summary>
        /// Test to open TypePicker Editor and pick a system type
        /// </summary>
        [Test]
        public void TypePickerEditorTest()
        {            
            // The lambda receives the browser driver from the runner; all page models below are
            // built from it or from the HomePage returned alongside the dialog.
            WebTestRunner.RunTest((driver) =>
            {
                #region Open TypePicker editor and then pick a system type
                // The same editor name is passed to OpenEditorTestDialog, SaveAndEditCreatedEntity
                // and DeleteCreatedEntity, so the three calls must agree on it for cleanup to
                // reach the entity the test created.
                string editor = "TypePickerEditor";
                // The try starts before the dialog opens, so the finally cleanup runs even if
                // opening or any later assertion throws.
                try
                {
                    // Returns the property grid dialog for this editor and also hands back the
                    // HomePage through an out parameter; the pick dialogs opened later are
                    // constructed from that HomePage.
                    PropertyGridDialog propertyGridDialog = OpenEditorTestDialog(driver, out HomePage homePage, editor);

                    // The editor is located by its data label, not by the editor name passed
                    // above, so the label must match the one the grid renders for the type picker.
                    TypePickerEditor typePickerEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<TypePickerEditor>("TorsanixTypePickerEditor"); 
                    // OpenList expands the editor's drop-down and returns its tree, which is then
                    // walked top-down: "User Defined Types", then "Entities", then "Bikes". Each
                    // node is expanded only after its parent is asserted visible.
                    TreeView treeView = typePickerEditor.OpenList();
                    FrameworkUnitTestAssertion.Assert(treeView.IsNodeVisible("User Defined Types"), $"Fail: 'User Defined Types' node is not present under list of type picker editor.");
                    treeView.Expand("User Defined Types");
                    FrameworkUnitTestAssertion.Assert(treeView.IsNodeVisible("Entities"), $"Fail: 'UserEntities' node is not displayed after expanding 'User Defined Types' node under list of type picker editor.");
                    treeView.Expand("Entities");
                    FrameworkUnitTestAssertion.Assert(treeView.IsNodeVisible("Bikes"), $"Fail: 'Bikes' node is not displayed after expanding 'Entities' node under list of type picker editor.");
                    treeView.Click("Bikes");
                    // Clicking a node changes the value, so the test waits for the dialog's
                    // spinner to clear before reading anything back.
                    propertyGridDialog.WaitUntilSpinnerGone();

                    // The editor is fetched again after the update so the read reflects the grid
                    // as rendered after the change rather than the object obtained before it; the
                    // same re-fetch pattern follows every change in this file.
                    typePickerEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<TypePickerEditor>("TorsanixTypePickerEditor");
                    string selectedType = typePickerEditor.ComboBox.Text; 
                    // Picked types display as name, three spaces, then the full type name in
                    // brackets; for example picking "Bikes" must give exactly "Bikes" + "   " +
                    // "[UnitTests.UITesting.FormControls.SilverMultiSelectDropDown]", so the
                    // spacing has to match character for character.
                    FrameworkUnitTestAssertion.Assert(selectedType == "Bikes   [UnitTests.UITesting.FormControls.SilverMultiSelectDropDown]", $"Fail: Not getting expected item as selected, expected selected item as 'Bikes   [UnitTests.UITesting.FormControls.SilverMultiSelectDropDown]' but getting '{selectedType}'");

                    // The cross icon clears the selection; the assertion below expects an empty
                    // string, not null.
                    typePickerEditor.ComboBox.ClickOnCrossIcon();
                    propertyGridDialog.WaitUntilSpinnerGone();

                    typePickerEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<TypePickerEditor>("TorsanixTypePickerEditor");
                    selectedType = typePickerEditor.ComboBox.Text;
                    FrameworkUnitTestAssertion.Assert(selectedType == string.Empty, $"Fail: Selected type is not removed when clicking on cross icon, expected empty value' but getting '{selectedType}'"); 

                    // Typing into the combo box is expected to open the autocomplete list on its
                    // own, which is asserted before OpenList is called to get the tree of matches.
                    typePickerEditor.ComboBox.Text = "Folder";
                    FrameworkUnitTestAssertion.Assert(typePickerEditor.ComboBox.IsListOpen(), $"Fail: Auto complete list is not opened after entering text as 'Folder' under input of type picker Editor");
                    treeView = typePickerEditor.OpenList();
                    FrameworkUnitTestAssertion.Assert(treeView.IsNodeVisible("Folder"), $"Fail: 'Folder' node is not present under auto complete list when entering text as 'Folder' under input of type picker editor.");
                    treeView.Click("Folder");
                    propertyGridDialog.WaitUntilSpinnerGone(); 

                    typePickerEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<TypePickerEditor>("TorsanixTypePickerEditor");
                    selectedType = typePickerEditor.ComboBox.Text;
                    // Same "name   [full type name]" format as above, now for the Folder type
                    // chosen through autocomplete.
                    FrameworkUnitTestAssertion.Assert(selectedType == $"Folder   [TorveNor.ServiceLayer.Services.Folder]", $"Fail: Not getting expected item as selected, expected selected item as 'Folder   [TorveNor.ServiceLayer.Services.Folder]' but getting '{selectedType}'");

                    #endregion Open TypePicker editor and then pick a system type
                    #region Save created entity, open its config and check data on TypePicker editor
                    // Saves the entity and reopens its configuration, returning a new dialog;
                    // editors must now be read from createdEntityDialog, and the assertion below
                    // checks the Folder type survived the round trip.
                    PropertyGridDialog createdEntityDialog = this.SaveAndEditCreatedEntity(driver, propertyGridDialog, homePage, editor);
                    typePickerEditor = createdEntityDialog.PropertyGrid.GetEditorByDataLabel<TypePickerEditor>("TorsanixTypePickerEditor");
                    selectedType = typePickerEditor.ComboBox.Text;
                    FrameworkUnitTestAssertion.Assert(selectedType == $"Folder   [TorveNor.ServiceLayer.Services.Folder]", $"Fail: Not getting expected item as selected after editing created entity, expected selected item as 'Folder   [TorveNor.ServiceLayer.Services.Folder]' but getting '{selectedType}'");
                    #endregion Save created entity, open its config and check data on TypePicker editor

                    #region Select type from IPickEntity and check data on TypePicker editor

                    // The list on the reopened editor has an "All/Search..." node that leads to a
                    // separate picker dialog instead of selecting a value directly.
                    treeView = typePickerEditor.OpenList();
                    FrameworkUnitTestAssertion.Assert(treeView.IsNodeVisible("All/Search..."), $"Fail: 'All/Search...' node is not present under list of type picker editor.");
                    treeView.Click("All/Search...");
                    // The wait is bounded at five seconds so the picker dialog has time to appear
                    // before it is looked up.
                    propertyGridDialog.WaitForPortalSpinner(TimeSpan.FromSeconds(5)); 

                    // The dialog is built from the HomePage and its title, so the title must be
                    // exactly "Pick Type" for this lookup.
                    PickEntityDialog pickEntityDialog = new PickEntityDialog(homePage, "Pick Type");                    
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsNodeVisible("Date Time"), $"Fail: 'Date Time' node is not visible on pick entity dialog when clicked on 'All/Search...' node of tree view list of type picker editor.");
                    pickEntityDialog.TreeView.Click("Date Time");
                    pickEntityDialog.ClickOnPickButton();
                    // Pick must close the dialog; this is asserted before the editor is read so
                    // the read does not run while the dialog is still open.
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.IsDialogClosed(), "Fail: 'Pick Type' dialog does not get closed when clicked on its 'Pick' button.");

                    propertyGridDialog.WaitUntilSpinnerGone();
                    typePickerEditor = createdEntityDialog.PropertyGrid.GetEditorByDataLabel<TypePickerEditor>("TorsanixTypePickerEditor");
                    selectedType = typePickerEditor.ComboBox.Text;
                    // Unlike the earlier picks, a type chosen from the Pick Type dialog is
                    // expected to show only its name, "Date Time", with no bracketed full type
                    // name.
                    FrameworkUnitTestAssertion.Assert(selectedType == $"Date Time", $"Fail: Not getting expected item as selected after selecting type from 'Pick Type' dialog, expected selected item as 'Date Time' but getting '{selectedType}'");
                    #endregion Select type from IPickEntity and check data on TypePicker editor
                }               
                finally
                {
                    // Runs whether the test passed or threw, removing the entity created under
                    // this editor name so later runs start clean.
                    DeleteCreatedEntity(editor);
                }
            });
        }

        /// <summary>
        /// To test filters of SelectElementRegistrationEditor editor
        /// </summary>
        [Test]
        public void SelectElementRegistrationPickerEditorTest()
        {
            // This test never calls the save helper, so it has no try/finally and no
            // DeleteCreatedEntity step.
            WebTestRunner.RunTest((driver) =>
            {
                // One test dialog holds four element registration editors; each region below
                // targets one of them by its data label and checks that the picker is filtered to
                // one element type.
                PropertyGridDialog testEditorDialog = OpenEditorTestDialog(driver, out HomePage homePage, "SelectElementRegistrationEditor");

                #region Checks for rule selection
                
                // The "ForRule" editor is expected to offer only rules; the pairs that follow are
                // ForForm with Form, ForReport with Report and ForPage with CMSPage.
                SelectElementRegistrationEditor selectElementRegistrationEditor = testEditorDialog.PropertyGrid.GetEditorByDataLabel<SelectElementRegistrationEditor>("SelectElementRegistrationEditorForRule");
                selectElementRegistrationEditor.ClickOnEntityAction(EntityAction.Pick);
                testEditorDialog.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // Every picker in this test has the same title, "Pick Entity", so a new page model
                // is built for each region after the Pick action.
                PickEntityDialog pickEntityDialog = new PickEntityDialog(homePage, "Pick Entity");
                // The shared helper checks that the open dialog lists only the given element type.
                this.OnlyExpectedEntityTypeShouldDisplay(pickEntityDialog, expectedEntityType: ElementType.Rule);

                // The dialog is closed and the close is asserted before the next editor's Pick is
                // clicked, so only one "Pick Entity" dialog is open when the next page model is
                // built.
                pickEntityDialog.Close();
                FrameworkUnitTestAssertion.Assert(pickEntityDialog.IsDialogClosed(), "Fail: 'Pick Entity' dialog does not get closed when clicking on its cross icon.");
                #endregion Checks for rule selection

                #region Checks for form selection

                // Form region: same steps as the rule region, with the form-filtered editor.
                selectElementRegistrationEditor = testEditorDialog.PropertyGrid.GetEditorByDataLabel<SelectElementRegistrationEditor>("SelectElementRegistrationEditorForForm");
                selectElementRegistrationEditor.ClickOnEntityAction(EntityAction.Pick);
                testEditorDialog.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                pickEntityDialog = new PickEntityDialog(homePage, "Pick Entity");
                this.OnlyExpectedEntityTypeShouldDisplay(pickEntityDialog, expectedEntityType: ElementType.Form);

                pickEntityDialog.Close();
                FrameworkUnitTestAssertion.Assert(pickEntityDialog.IsDialogClosed(), "Fail: 'Pick Entity' dialog does not get closed when clicking on its cross icon.");
                #endregion Checks for form selection

                #region Checks for report selection

                // Report region: same steps, with the report-filtered editor.
                selectElementRegistrationEditor = testEditorDialog.PropertyGrid.GetEditorByDataLabel<SelectElementRegistrationEditor>("SelectElementRegistrationEditorForReport");
                selectElementRegistrationEditor.ClickOnEntityAction(EntityAction.Pick);
                testEditorDialog.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                pickEntityDialog = new PickEntityDialog(homePage, "Pick Entity");
                this.OnlyExpectedEntityTypeShouldDisplay(pickEntityDialog, expectedEntityType: ElementType.Report);

                pickEntityDialog.Close();
                FrameworkUnitTestAssertion.Assert(pickEntityDialog.IsDialogClosed(), "Fail: 'Pick Entity' dialog does not get closed when clicking on its cross icon.");
                #endregion Checks for report selection

                #region Checks for page selection

                // Page region: the expected type is CMSPage, the element type this label maps to.
                selectElementRegistrationEditor = testEditorDialog.PropertyGrid.GetEditorByDataLabel<SelectElementRegistrationEditor>("SelectElementRegistrationEditorForPage");
                selectElementRegistrationEditor.ClickOnEntityAction(EntityAction.Pick);
                testEditorDialog.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                pickEntityDialog = new PickEntityDialog(homePage, "Pick Entity");
                this.OnlyExpectedEntityTypeShouldDisplay(pickEntityDialog, expectedEntityType: ElementType.CMSPage);

                pickEntityDialog.Close();
                FrameworkUnitTestAssertion.Assert(pickEntityDialog.IsDialogClosed(), "Fail: 'Pick Entity' dialog does not get closed when clicking on its cross icon.");
                #endregion Checks for page selection                
            });
        }        

        /// <summary>
        /// Flow selection from SelectElementRegistrationEditor editor
        /// </summary>
        [Test]
        public void SelectElementRegistrationPickerEditorForFlowTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                #region Open SelectElementRegistrationEditor editor and select flow
                // The editor name drives open, save and delete, while the data label below picks
                // the flow editor out of the several registration editors in the grid.
                string editor = "SelectElementRegistrationEditor";
                try
                {
                    PropertyGridDialog propertyGridDialog = OpenEditorTestDialog(driver, out HomePage homePage, editor);
                    string editorDataLabel = "SelectElementRegistrationEditorForFlow";
                    SelectElementRegistrationEditor selectElementRegistrationEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<SelectElementRegistrationEditor>(editorDataLabel);
                    selectElementRegistrationEditor.ClickOnEntityAction(EntityAction.Pick);
                    propertyGridDialog.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    PickEntityDialog pickEntityDialog = new PickEntityDialog(homePage, "Pick Entity");
                    // Before searching, the picker's contents are first checked to be limited to
                    // flows.
                    OnlyExpectedEntityTypeShouldDisplay(pickEntityDialog, expectedEntityType: ElementType.Flow);

                    // The search box is cleared before typing so the query is only the flow name;
                    // Submit then runs the search, and the result must show the flow as a tree
                    // node.
                    pickEntityDialog.Searchbox.Remove();
                    string expectedFlow = "TexboxFlow";
                    pickEntityDialog.Searchbox.Text = expectedFlow;
                    pickEntityDialog.Searchbox.Submit();                    
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsNodeVisible(expectedFlow), $"Fail: '{expectedFlow}' flow is not displayed after searching for '{expectedFlow}' on pick entity dialog of selectElementRegistrationEditor for flow.");
                    pickEntityDialog.TreeView.Click(expectedFlow);
                    pickEntityDialog.ClickOnPickButton();
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.IsDialogClosed(), "Fail: 'Pick Entity' dialog does not get closed when clicked on its 'Pick' button.");

                    propertyGridDialog.WaitUntilSpinnerGone();
                    selectElementRegistrationEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<SelectElementRegistrationEditor>(editorDataLabel);
                    // MatchSelectedEntityWithWait polls for up to five seconds for the selected
                    // name to match. The failure message is interpolated before Assert is called,
                    // so SelectedEntity is read even when the match succeeds.
                    FrameworkUnitTestAssertion.Assert(selectElementRegistrationEditor.MatchSelectedEntityWithWait(expectedFlow, waitInSeconds: 5), $"Fail: Not getting expected entity as selected, expected selected entity as '{expectedFlow}' but getting '{selectElementRegistrationEditor.SelectedEntity}'.");
                    #endregion Open SelectElementRegistrationEditor editor and select flow

                    #region Save created entity, open its config and check its data on SelectElementRegistrationEditor editor
                    // Round trip through save and reopen; the assertion checks that the flow
                    // chosen above is still selected on the new dialog.
                    PropertyGridDialog createdEntityDialog = this.SaveAndEditCreatedEntity(driver, propertyGridDialog, homePage, editor);
                    selectElementRegistrationEditor = createdEntityDialog.PropertyGrid.GetEditorByDataLabel<SelectElementRegistrationEditor>(editorDataLabel);
                    FrameworkUnitTestAssertion.Assert(selectElementRegistrationEditor.MatchSelectedEntityWithWait(expectedFlow, waitInSeconds: 5), $"Fail: Not getting expected entity as selected after editing created entity, expected selected entity as '{expectedFlow}' but getting '{selectElementRegistrationEditor.SelectedEntity}'.");
                    #endregion Save created entity, open its config and check its data on SelectElementRegistrationEditor editor

                    #region Assert remove selected entity and editing it
                    // Removing the selection is expected to leave SelectedEntity as an empty
                    // string.
                    selectElementRegistrationEditor.RemoveSelectedEntity();
                    propertyGridDialog.WaitUntilSpinnerGone();
                    selectElementRegistrationEditor = createdEntityDialog.PropertyGrid.GetEditorByDataLabel<SelectElementRegistrationEditor>(editorDataLabel);
                    FrameworkUnitTestAssertion.Assert(selectElementRegistrationEditor.SelectedEntity == string.Empty, $"Fail: Selected entity is not removed after clicking on its cross icon getting selected entity as '{selectElementRegistrationEditor.SelectedEntity}'.");

                    // Picking again on the reopened dialog checks that the editor still works
                    // after a value was removed.
                    selectElementRegistrationEditor.ClickOnEntityAction(EntityAction.Pick);
                    createdEntityDialog.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    pickEntityDialog = new PickEntityDialog(homePage, "Pick Entity");
                    pickEntityDialog.Searchbox.Remove();
                    // expectedFlow is reassigned, so every later assertion and the designer check
                    // refer to the second flow, not the first.
                    expectedFlow = "Simple Test Flow";
                    pickEntityDialog.Searchbox.Text = expectedFlow;
                    pickEntityDialog.Searchbox.Submit();
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsNodeVisible(expectedFlow), $"Fail: '{expectedFlow}' flow is not displayed after searching for '{expectedFlow}' on pick entity dialog of selectElementRegistrationEditor for flow.");
                    pickEntityDialog.TreeView.Click(expectedFlow);
                    pickEntityDialog.ClickOnPickButton();
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.IsDialogClosed(), "Fail: 'Pick Entity' dialog does not get closed when clicked on its 'Pick' button.");
                    propertyGridDialog.WaitUntilSpinnerGone();
                    selectElementRegistrationEditor = createdEntityDialog.PropertyGrid.GetEditorByDataLabel<SelectElementRegistrationEditor>(editorDataLabel);
                    FrameworkUnitTestAssertion.Assert(selectElementRegistrationEditor.MatchSelectedEntityWithWait(expectedFlow, waitInSeconds: 5), $"Fail: Not getting expected entity as selected, expected selected entity as '{expectedFlow}' but getting '{selectElementRegistrationEditor.SelectedEntity}'.");

                    // Edit on a selected flow opens its designer; the wait is longer than for the
                    // picker (ten seconds) because a full designer page loads.
                    selectElementRegistrationEditor.ClickOnEntityAction(EntityAction.Edit);
                    createdEntityDialog.WaitForPortalSpinner(TimeSpan.FromSeconds(10)); // wait for opening flow designer
                    // The designer page model is built from the flow name and the driver, and its
                    // header name must equal the flow that was picked, which shows Edit opened the
                    // selected flow and not another.
                    FlowDesignerPage flowDesignerPage = new FlowDesignerPage(expectedFlow, driver);
                    FrameworkUnitTestAssertion.Assert(flowDesignerPage.Header.DesignerEntityName == expectedFlow, $"Fail: Correct flow designer is not opened after Clicking on 'Edit' button of selected entity, expected name on designer header as '{expectedFlow}' nut getting '{flowDesignerPage.Header.DesignerEntityName}'");
                    #endregion Assert remove selected entity and editing it
                }
                finally
                {
                    DeleteCreatedEntity(editor);
                }
            });
        }

        /// <summary>
        /// Folder selection from FolderPickerEditor editor
        /// </summary>
        [Test]
        public void FolderPickerEditorTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                #region Open FolderPickerEditor editor and select folder
                // Here the editor name doubles as the data label, so one string locates the editor
                // in the grid and keys the entity's cleanup.
                string editor = "FolderPickerEditor";
                try
                {
                    PropertyGridDialog propertyGridDialog = OpenEditorTestDialog(driver, out HomePage homePage, editor);
                                        
                    // The folder picker is driven through the generic EntityPickerEditor page
                    // model, with the same Pick, Remove and SelectedEntity calls used for the
                    // registration editor.
                    EntityPickerEditor entityPickerEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<EntityPickerEditor>(editor);
                    entityPickerEditor.ClickOnEntityAction(EntityAction.Pick);
                    propertyGridDialog.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    // This picker's title is "Select Folder", so the page model is built with that
                    // title.
                    PickEntityDialog pickEntityDialog = new PickEntityDialog(homePage, "Select Folder");
                    // No expectedEntityType is passed, so the helper's default applies to the
                    // folder picker.
                    OnlyExpectedEntityTypeShouldDisplay(pickEntityDialog);

                    // Clear, type, submit: the folder must appear as a tree node after the search,
                    // then be clicked and picked.
                    pickEntityDialog.Searchbox.Remove();
                    string expectedFolder = "Designer Folder Filter Part";
                    pickEntityDialog.Searchbox.Text = expectedFolder;
                    pickEntityDialog.Searchbox.Submit();
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsNodeVisible(expectedFolder), $"Fail: '{expectedFolder}' folder is not displayed after searching for '{expectedFolder}' on pick entity dialog of folderPickerEditor.");
                    pickEntityDialog.TreeView.Click(expectedFolder);
                    pickEntityDialog.ClickOnPickButton();
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.IsDialogClosed(), "Fail: 'Pick Entity' dialog does not get closed when clicked on its 'Pick' button.");

                    propertyGridDialog.WaitUntilSpinnerGone();
                    entityPickerEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<EntityPickerEditor>(editor);
                    FrameworkUnitTestAssertion.Assert(entityPickerEditor.MatchSelectedEntityWithWait(expectedFolder, waitInSeconds: 5), $"Fail: Not getting expected folder as selected, expected selected entity as '{expectedFolder}' but getting '{entityPickerEditor.SelectedEntity}'.");
                    #endregion Open FolderPickerEditor editor and select folder

                    #region Save created entity, open its config and check its data on FolderPickerEditor editor
                    // Round trip through save and reopen; the folder chosen above must still be
                    // selected.
                    PropertyGridDialog createdEntityDialog = this.SaveAndEditCreatedEntity(driver, propertyGridDialog, homePage, editor);
                    entityPickerEditor = createdEntityDialog.PropertyGrid.GetEditorByDataLabel<EntityPickerEditor>(editor);
                    FrameworkUnitTestAssertion.Assert(entityPickerEditor.MatchSelectedEntityWithWait(expectedFolder, waitInSeconds: 5), $"Fail: Not getting expected folder as selected after editing created entity, expected selected entity as '{expectedFolder}' but getting '{entityPickerEditor.SelectedEntity}'.");
                    #endregion Save created entity, open its config and check its data on FolderPickerEditor editor

                    #region Assert remove selected entity and current folder selection
                    // Clearing the folder must leave an empty string before the current-folder
                    // option is tried.
                    entityPickerEditor.RemoveSelectedEntity();
                    propertyGridDialog.WaitUntilSpinnerGone();
                    entityPickerEditor = createdEntityDialog.PropertyGrid.GetEditorByDataLabel<EntityPickerEditor>(editor);
                    FrameworkUnitTestAssertion.Assert(entityPickerEditor.SelectedEntity == string.Empty, $"Fail: Selected folder is not removed after clicking on its cross icon getting selected entity as '{entityPickerEditor.SelectedEntity}'.");

                    entityPickerEditor.ClickOnEntityAction(EntityAction.Pick);
                    // Ten seconds is allowed here, compared with five seconds for the first pick
                    // on this editor.
                    createdEntityDialog.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                    pickEntityDialog = new PickEntityDialog(homePage, "Select Folder");
                    // The dialog offers a "Current Folder:" node; picking it must resolve to a
                    // real folder name rather than the node's label.
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsNodeVisible("Current Folder:"), "Fail: 'Current Folder:' node is not displayed on pick entity dialog of folder picker editor.");
                    pickEntityDialog.TreeView.Click("Current Folder:");
                    pickEntityDialog.ClickOnPickButton();
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.IsDialogClosed(), "Fail: 'Pick Entity' dialog does not get closed when clicked on its 'Pick' button.");

                    propertyGridDialog.WaitUntilSpinnerGone();
                    entityPickerEditor = createdEntityDialog.PropertyGrid.GetEditorByDataLabel<EntityPickerEditor>(editor);
                    // After the current-folder pick, the selection is expected to read "Testing
                    // Editor", not "Current Folder:".
                    FrameworkUnitTestAssertion.Assert(entityPickerEditor.MatchSelectedEntityWithWait("Testing Editor", waitInSeconds: 5), $"Fail: Not getting current folder as selected after selecting it, expected selected folder as 'Testing Editor' but getting '{entityPickerEditor.SelectedEntity}'.");
                    #endregion Assert remove selected entity and current folder selection
                }
                finally
                {
                    DeleteCreatedEntity(editor);
                }
            });
        }

        /// <summary>
        /// To test GroupPickerEditorBase  
        /// </summary>
        [Test]
        public void GroupPickerEditorTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                #region Select group and check its data on GroupPickerEditor editor
                string editor = "GroupPickerEditor";
                try
                {
                    PropertyGridDialog propertyGridDialog = OpenEditorTestDialog(driver, out HomePage homePage, editor);

                    // The group picker holds several groups at once; each
                    // AddGroupForGroupPickerEditor call adds one through the dialog and HomePage,
                    // so the editor is fetched again between calls.
                    GroupPickerEditor groupPickerEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<GroupPickerEditor>(editor);
                    string administratorsGroup = "Administrators";
                    this.AddGroupForGroupPickerEditor(propertyGridDialog, homePage, groupPickerEditor, administratorsGroup);

                    groupPickerEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<GroupPickerEditor>(editor);
                    string designersGroup = "Designers";
                    this.AddGroupForGroupPickerEditor(propertyGridDialog, homePage, groupPickerEditor, designersGroup);

                    groupPickerEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<GroupPickerEditor>(editor);
                    // After two adds, both groups must be selected; removing "Designers" must
                    // leave only "Administrators".
                    groupPickerEditor.AssertGroups(new string[] { administratorsGroup, designersGroup }, "Not getting expected groups as selected.");
                    groupPickerEditor.RemoveGroup(designersGroup);
                    // AssertGroups runs on the same editor object right after RemoveGroup, with no
                    // spinner wait or re-fetch in between.
                    groupPickerEditor.AssertGroups(new string[] { administratorsGroup }, "Not getting expected groups as selected after removing a group.");

                    #endregion Select group and check its data on GroupPickerEditor editor
                    #region Save created entity, open its config and check its data on GroupPickerEditor editor
                    // "Designers" was removed before saving, so only "Administrators" is expected
                    // after reopening; this checks that a removal made before saving is kept.
                    PropertyGridDialog createdEntityDialog = this.SaveAndEditCreatedEntity(driver, propertyGridDialog, homePage, editor);
                    groupPickerEditor = createdEntityDialog.PropertyGrid.GetEditorByDataLabel<GroupPickerEditor>(editor);
                    groupPickerEditor.AssertGroups(new string[] { administratorsGroup }, "Not getting expected groups as selected after editing created entity.");
                    string allUsersGroup = "All Users";
                    // A group added on the reopened dialog must join the saved one, giving two
                    // groups: "Administrators" and "All Users".
                    this.AddGroupForGroupPickerEditor(createdEntityDialog, homePage, groupPickerEditor, allUsersGroup);

                    groupPickerEditor = createdEntityDialog.PropertyGrid.GetEditorByDataLabel<GroupPickerEditor>(editor);                    
                    groupPickerEditor.AssertGroups(new string[] { administratorsGroup, allUsersGroup }, "Not getting expected groups as selected when adding a group after editing created entity.");
                    #endregion Save created entity, open its config and check its data on GroupPickerEditor editor
                }
                finally
                {
                    DeleteCreatedEntity(editor);
                }
            });
        }

        /// <summary>
        /// Select options and check data when editor get opened, saved and editing
        /// </summary>
        [Test]
        public void RadioListEditorTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                #region Open RadioListEditor editor and select options for editor
                string editor = "RadioListEditor";
                try
                {
                    PropertyGridDialog propertyGridDialog = OpenEditorTestDialog(driver, out HomePage homePage, editor);
                    
                    // The radio list must show exactly the three options in companyNames; the
                    // indexes below select from that array.
                    RadioListEditor radioListEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<RadioListEditor>(editor);
                    string[] companyNames = new string[] { "Torsanix", "India", "Dalrovel" };
                    radioListEditor.AssertOptions(companyNames, "Not getting expected options on radio button list.");

                    // Each selection is read back at once through SelectedOption, and the last
                    // option clicked must replace the earlier one: selecting index 1 and then
                    // index 2 must leave index 2 selected.
                    radioListEditor.SelectOption(companyNames[1]);
                    string selectedOption = radioListEditor.SelectedOption;
                    FrameworkUnitTestAssertion.Assert(selectedOption == companyNames[1], $"Fail: Not getting expected option as selected after clicking on it, expected selected option as '{companyNames[1]}' but getting '{selectedOption}'");

                    radioListEditor.SelectOption(companyNames[2]);
                    selectedOption = radioListEditor.SelectedOption;
                    FrameworkUnitTestAssertion.Assert(selectedOption == companyNames[2], $"Fail: Not getting expected option as selected after clicking on it, expected selected option as '{companyNames[2]}' but getting '{selectedOption}'");
                    #endregion Open RadioListEditor editor and select options for editor

                    #region Save created entity, open its config and check options of RadioListEditor editor
                    // After the save round trip, index 2 (the last option chosen before saving)
                    // must still be selected.
                    PropertyGridDialog createdEntityDialog = this.SaveAndEditCreatedEntity(driver, propertyGridDialog, homePage, editor);
                    radioListEditor = createdEntityDialog.PropertyGrid.GetEditorByDataLabel<RadioListEditor>(editor);                    
                    selectedOption = radioListEditor.SelectedOption;
                    FrameworkUnitTestAssertion.Assert(selectedOption == companyNames[2], $"Fail: Not getting expected option as selected after editing created entity, expected selected option as '{companyNames[2]}' but getting '{selectedOption}'");

                    // A selection made after reopening is checked in the UI only; it is not saved
                    // again before the finally block deletes the entity.
                    radioListEditor.SelectOption(companyNames[0]);
                    selectedOption = radioListEditor.SelectedOption;
                    FrameworkUnitTestAssertion.Assert(selectedOption == companyNames[0], $"Fail: Not getting expected option as selected when clicking on it after editing, expected selected option as '{companyNames[0]}' but getting '{selectedOption}'");
                    #endregion Save created entity, open its config and check options of RadioListEditor editor
                }
                finally
                {
                    // Cleanup for the radio list entity, keyed by the same editor name used to
                    // open and save it.
                    DeleteCreatedEntity(editor);
                }
            });
        }
    }
}
