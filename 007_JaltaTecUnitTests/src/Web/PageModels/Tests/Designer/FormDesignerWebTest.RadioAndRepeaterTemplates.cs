/*
 * These NUnit tests drive the form designer in a browser through page-model objects to check that
 * a configured control can be saved as a template and reused with its settings. Each test opens a
 * fixed form, drops a control into a grid cell, sets its properties, and reselects it in the
 * Explorer tree so the action menu offers "Save as Template". It then reads the new template's
 * registration from configuration storage to keep its ID, checks the toolbox, and closes the
 * designer without saving. Next it reopens the form from the home page report, drops the template,
 * checks the carried-over properties, and saves. Finally it reads the stored surface to get the
 * control's component ID, runs the form, and deletes the template and clears the surface in a
 * finally block.
 */
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using JaltaTec.UnitTests.Web.PageModels.Controls.UserControls;
using JaltaTec.UnitTests.Web.PageModels.Designer;
using JaltaTec.UnitTests.Web.PageModels.Designer.Helper;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.ComponentData;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Designer
{
    /// <summary>
    /// Groups the template tests under the "Designer" / "Form Designer" test category; both tests
    /// edit the same form and the same grid, so each one clears the surface it saved before it
    /// ends.
    /// </summary>
    [FrameworkUnitTestCategory("Designer", "Form Designer")]
    [TestFixture]
    public class FormDesignerWebTest : BaseUnitTest
    {
        /// <summary>
        /// Folder ID passed with the form ID each time a FormDesigner is opened directly; both
        /// tests use it with the same form ID.
        /// </summary>
        private const string FORM_DESIGNER_FOLDER_ID = "a86011e7-82e0-11e9-9eac-902b34b80ee3";

        [Test]
        public void RadioButtonControlAsTemplate()
        {
            // The test body receives the Selenium driver from WebTestRunner.RunTest; the two
            // trailing arguments are passed unchanged by both tests.
            WebTestRunner.RunTest((driver) =>
            {
                // Declared outside the try block so the finally block can reach it; it stays null
                // unless the test gets as far as reading the saved form back from storage.
                FormSurface surface = null;

                AbstractUserContext context = UserContextHolder.GetCurrent();

                // Set only once the template lookup succeeds; the finally block passes it to
                // Delete whatever its value is at that point.
                string savedTemplateFormId = null;

                // The same form ID is used again to read the saved configuration, so the two
                // literals must stay equal.
                FormDesigner designerPage = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, "ab263526-1c04-11ea-97e3-902b34399dbf", "formId");
                // Waits up to 10 seconds for the portal spinner before any element of the designer
                // is used.
                designerPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                try
                {
                    //dragging control on the form
                    SilverGrid grid = designerPage.GetComponentByID<SilverGrid>("1539d085-9b9e-4805-b2ad-c02dd6d87290");

                    // The same cell coordinates are asked for again when the template is dropped,
                    // so the template-created control lands where the original was.
                    var destination = grid.GetCellCoordinates(3, 1);
                    designerPage.LeftSideBar.ToolBox.DragAndDrop("Radio Button List", grid, destination, true);

                    //assigning static items on it
                    var toggleStaticListItem = designerPage.RightSideBar.Properties.GetEditorByDataLabel<BoolEditor>("Static List Items");
                    // Static list items are switched on before the List Items editor is looked up.
                    toggleStaticListItem.Value = true;

                    var listItemEditor = designerPage.RightSideBar.Properties.GetEditorByDataLabel<StringArrayEditor>("List Items");
                    // Kept in an array because it is compared twice later: in order by
                    // SequenceEqual in the designer, and through HasItems on the running form.
                    string[] listItems = new string[] { "Wave", "Info", "Tech" };
                    listItemEditor.Text = listItems;

                    //setting the control name before saving as 
                    var controlName = designerPage.RightSideBar.Properties.GetEditorByDataLabel<StringEditor>("Name");
                    // Used for the Explorer node labels and for the name check after the template
                    // is dropped, and it equals the literal searched for in the stored surface, so
                    // the two must change together.
                    string templateControlName = "Radio Button List Template";
                    // The existing name is cleared before the new one is typed.
                    controlName.Clear();
                    controlName.Text = templateControlName;

                    //assigning default item on the selected list items
                    var toggleStaticDefaultItem = designerPage.RightSideBar.Properties.GetEditorByDataLabel<BoolEditor>("Static Default Item(s)");
                    toggleStaticDefaultItem.Value = true;

                    // "Info" is one of the three list items; the same value is asserted in the
                    // designer after the template is dropped and as the selected item at runtime.
                    var defaultItemEditor = designerPage.RightSideBar.Properties.GetEditorByDataLabel<ComboEditor>("Default Item");
                    defaultItemEditor.ClickOnDropDownButton().SelectItem("Info");

                    //verifying on explorer toggle is control name is proper on the selected radio button list control
                    designerPage.LeftSideBar.Toogle(LeftSideToogler.Explorer);
                    // Explorer labels have the form "Name [TypeName]", so the dropped control
                    // shows as "Radio Button List Template [SilverRadioButtonList]".
                    string selectedNode = designerPage.LeftSideBar.Explorer.NodeTree.SelectedNode;

                    // After the drop, the new control is expected to be the selected node.
                    FrameworkUnitTestAssertion.Assert(selectedNode == $"{templateControlName} [SilverRadioButtonList]",
                        $"Fail: Expected control is not selected on explorer tab, expect selected control as '{templateControlName} [SilverRadioButtonList]' but getting '{selectedNode}'");

                    // Selecting the root container and then the control again in the Explorer is
                    // what brings up the control's action menu checked below.
                    designerPage.LeftSideBar.Explorer.NodeTree.Click("Root Container [SilverGrid]");
                    
                    selectedNode = designerPage.LeftSideBar.Explorer.NodeTree.SelectedNode;
                    FrameworkUnitTestAssertion.Assert(selectedNode == "Root Container [SilverGrid]",
                        $"Fail: 'Root Container [SilverGrid]' control is not selected on explorer tab after clicking on it, getting selected control as '{selectedNode}'");

                    designerPage.LeftSideBar.Explorer.NodeTree.Click($"{templateControlName} [SilverRadioButtonList]");
                    
                    selectedNode = designerPage.LeftSideBar.Explorer.NodeTree.SelectedNode;
                    FrameworkUnitTestAssertion.Assert(selectedNode == $"{templateControlName} [SilverRadioButtonList]",
                        $"Fail: Radio button list control is not selected on explorer tab after clicking on it, getting selected control as '{selectedNode}'");

                    //clicking on 'Save as Template' on action menu
                    ContextMenu contextMenu = new ContextMenu(driver);
                    // Waits with a limit of 5 for the action menu before asserting that it is
                    // shown.
                    FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed for radio button list control after selecting it on explorer tab.");

                    FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Save as Template"), $"Fail: 'Save as Template' action is not present on action menu of radio button list control.");

                    // Clicks the action only after its presence is asserted, so a missing action
                    // fails with a clear message instead of a lookup error.
                    contextMenu.ClickOnAction("Save as Template");
                    // The spinner must be gone before the save dialog is built, or its editors may
                    // not exist yet.
                    designerPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                    //filling template form detail and saving it
                    PropertyGridDialog propertyGridDialog = new PropertyGridDialog(designerPage, description: "Save Component as Template", hasSaveButton: true, hasCancelButton: true);
                    //Since we are using column as container in Save as Template dialog we need to specify below field as true
                    propertyGridDialog.IsColumnPropertyEditorDialog = true;
                    // The template name is separate from the control name: it is the toolbox label
                    // and the name looked up in storage, while the control name travels inside the
                    // template.
                    var templateFormName = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Template Name");
                    templateFormName.Text = "Radio Button List As Template";
                    propertyGridDialog.SubmitValueOnPropertyGrid();

                    //verifying template sucessfully created or not
                    FrameworkUnitTestAssertion.Assert(propertyGridDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: After clicking on 'Save Template' button 'Save Component as Template' dialog doesn't get closed.");
                    // Looks up the Templates folder under "COMPONENTS FOLDER", then finds the
                    // registration by the template name typed above.
                    string templateFolderID = FolderService.Instance.GetFolderByParentIDAndName(context, "COMPONENTS FOLDER", "Templates").FolderID;
                    ElementRegistration[] savedTemplateForm = ConfigurationStorageService.Instance.FindConfigurationsInFolderByName(context, templateFolderID, "Radio Button List As Template");
                    // The ID is taken here so the finally block can delete the template even when
                    // a later assertion fails.
                    savedTemplateFormId = savedTemplateForm.FirstOrDefault().GetEntityId();
                    //refreshing tool box
                    designerPage.LeftSideBar.ToolBox.SearchBox.Remove();

                    //verifying save template control getting present in the Templates category under tool box
                    FrameworkUnitTestAssertion.Assert(designerPage.LeftSideBar.ToolBox.NodeTree.IsNodeVisible("Templates"), "Fail: 'Templates' category is not displayed under toolbox, after creating a control as template.");

                    // The category must be expanded before its child node can be checked for
                    // visibility.
                    designerPage.LeftSideBar.ToolBox.NodeTree.Expand("Templates");
                    FrameworkUnitTestAssertion.Assert(designerPage.LeftSideBar.ToolBox.NodeTree.IsNodeVisible("Radio Button List As Template"),
                        "Fail: 'Radio Button List As Template' control is not present under 'Template' category on tool box.");

                    //canceling for saving changes on the designer
                    designerPage.Header.ClickOnCloseIcon();
                    // Closing the designer asks whether to save the form.
                    ElementRegistrationDialog elementRegistrationDialog = new ElementRegistrationDialog(designerPage, "Save Form");
                    // Discarding keeps the form unchanged, so the template is the only thing saved
                    // by the first half of the test.
                    elementRegistrationDialog.DontSave();
                    designerPage.WaitUntilSpinnerGone();


                    //picking template created control on the form and verifying whether it has all detail which is filled before saving it as template
                    HomePage homePage = new HomePage(driver);
                    // The home page report is switched to grid mode so GridView.SelectEntity can
                    // find the form by its name.
                    ReportViewerPart homeReport = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    homeReport.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    homeReport.ReportViewer.GridView.SelectEntity("FormForControlTemplateTesting");
                    // "Edit Form" reopens the same form in the designer; it is then wrapped by a
                    // FormDesigner built from the driver alone.
                    homeReport.ReportViewer.ReportPreviewActionPanel.RunAction("Edit Form");
                    designerPage.WaitUntilSpinnerGone();

                    designerPage = new FormDesigner(driver);
                    // The grid object from the first designer instance is reused with the same
                    // cell coordinates.
                    destination = grid.GetCellCoordinates(3, 1);
                    // The template is dragged by its template name, not by the control name it
                    // carries.
                    designerPage.LeftSideBar.ToolBox.DragAndDrop("Radio Button List As Template", grid, destination, true);

                    controlName = designerPage.RightSideBar.Properties.GetEditorByDataLabel<StringEditor>("Name");
                    // A matching name shows that the control name was stored in the template and
                    // applied to the new control.
                    FrameworkUnitTestAssertion.Assert(controlName.Text == templateControlName,
                        $"Fail: Radio Button List Template doesn't has given name when picked it on the form, expected '{templateControlName}' but getting '{controlName.Text}'");


                    listItemEditor = designerPage.RightSideBar.Properties.GetEditorByDataLabel<StringArrayEditor>("List Items");
                    // SequenceEqual checks order as well, so "Wave", "Info", "Tech" in any other
                    // order fails the assertion.
                    FrameworkUnitTestAssertion.Assert(listItemEditor.Text.SequenceEqual(listItems),
                        $"Fail: Radio Button List Template doesn't has given static list items when picked it on the form, Expected static items are '{string.Join(", ", listItems)}' but getting '{string.Join(", ", listItemEditor.Text)}'.");

                    defaultItemEditor = designerPage.RightSideBar.Properties.GetEditorByDataLabel<ComboEditor>("Default Item");
                    // Confirms the default item chosen before saving the template was carried
                    // over.
                    FrameworkUnitTestAssertion.Assert(defaultItemEditor.GetCurrentValue() == "Info", $"Fail: Radio Button List Template doesn't has given static default item when picked it on the form, Expected default item as 'Info' but getting '{defaultItemEditor.GetCurrentValue()}'.");


                    //closing the designer and saving it 
                    designerPage.Header.ClickOnCloseIcon();
                    elementRegistrationDialog = new ElementRegistrationDialog(designerPage, "Save Form");
                    // Saving stores the form with the template-created control; that saved
                    // configuration is read back next.
                    elementRegistrationDialog.Save();
                    // The wait is on the home report because closing the designer returns to the
                    // home page.
                    homeReport.WaitUntilSpinnerGone();


                    //verifying radio button list template control is loaded on the form with its items and default item
                    byte[] storedBytes = ConfigurationStorageService.Instance.GetConfigurationData(context, "ab263526-1c04-11ea-97e3-902b34399dbf");
                    surface = FormSurfaceHelpers.ReadSurface(storedBytes, "ab263526-1c04-11ea-97e3-902b34399dbf", false);
                    var targetControls = FormSurfaceHelpers.GetAllControls(surface, false);
                    // Only direct children of the root container are searched; if no child has
                    // that name, the null-conditional below leaves the ID null.
                    var radioButtonListTemplateControl = surface.RootContainer.Children.FirstOrDefault(s => s.ComponentName == "Radio Button List Template");
                    string radioButtonListTemplateControlID = radioButtonListTemplateControl?.ComponentId;

                    // The form is run from the home report grid; the control's component ID is
                    // only known once the form is saved, so it comes from storage.
                    homeReport.ReportViewer.GridView.SelectEntity("FormForControlTemplateTesting");
                    homeReport.ReportViewer.ReportPreviewActionPanel.RunAction("Run Form");
                    FormDialog formDialog = new FormDialog(homePage);
                    var radioBtnListTemplateControl = formDialog.GetComponentByID<SilverRadioButtonList>(radioButtonListTemplateControlID);

                    // Checks the runtime control loaded before checking its items and selection.
                    FrameworkUnitTestAssertion.Assert(radioBtnListTemplateControl.IsLoaded, $"Fail: Radio button list control as template is not loaded on the form.");

                    // Checks the running control holds the same three static items set in the
                    // designer.
                    FrameworkUnitTestAssertion.Assert(radioBtnListTemplateControl.HasItems(listItems),
                        $"Fail: Radio Button List Template control doesn't has given static list items, Expected static items are '{string.Join(", ", listItems)}' but getting '{string.Join(", ", radioBtnListTemplateControl.Items)}'.");

                    // "Info" must be selected at runtime without user input, which shows the
                    // static default item came through the template.
                    FrameworkUnitTestAssertion.Assert(radioBtnListTemplateControl.SelectedItem == "Info",
                        $"Fail: Given default selected item is selected on radio button list template control, Expected selected item as 'Info' but getting '{radioBtnListTemplateControl.SelectedItem}'.");
                }
                finally
                {
                    // Runs whether the test passes or fails: removes the template registration by
                    // its ID and clears the saved form surface so the next run starts from the
                    // same form.
                    new ORM<ElementRegistration>().Delete(savedTemplateFormId);
                    designerPage.ClearFormSurface(surface);
                }
            }, null, false);
        }

        /// <summary>
        /// Follows the same steps as the radio button test, but the carried-over setting is a
        /// source picked through nested dialogs, and the runtime check is only that the control
        /// loads.
        /// </summary>
        [Test]
        public void MixedTypeRepeaterControlAsTemplate()
        {
            WebTestRunner.RunTest((driver) =>
            {
                FormSurface surface = null;

                AbstractUserContext context = UserContextHolder.GetCurrent();

                string savedTemplateFormId = null;

                // Opens the same form in the same folder as the radio button test.
                FormDesigner designerPage = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, "ab263526-1c04-11ea-97e3-902b34399dbf", "formId");
                designerPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                try
                {
                    //dragging control on the form
                    SilverGrid grid = designerPage.GetComponentByID<SilverGrid>("1539d085-9b9e-4805-b2ad-c02dd6d87290");

                    var destination = grid.GetCellCoordinates(3, 1);
                    // Drops the repeater control into the same grid cell used by the other test.
                    designerPage.LeftSideBar.ToolBox.DragAndDrop("Mixed Type Repeater Control", grid, destination, true);

                    //setting the control name and source before saving as 
                    var controlName = designerPage.RightSideBar.Properties.GetEditorByDataLabel<StringEditor>("Name");
                    string templateControlName = "Mixed Type Repeater Control Template";
                    controlName.Clear();
                    controlName.Text = templateControlName;

                    // The Sources editor holds a list of linked entities that is filled through a
                    // dialog rather than typed in.
                    var sourceEditor = designerPage.RightSideBar.Properties.GetEditorByDataLabel<LinkArrayEditor>("Sources");

                    sourceEditor.ClickOnAddNew();
                    // The two positional true values fill hasSaveButton and hasCancelButton, as
                    // named in the later save dialog call.
                    PropertyGridDialog sourceDialog = new PropertyGridDialog(designerPage, "Add Sources", true, true);
                    // The Add Sources dialog uses a column as its container too, so it is flagged
                    // the same way as the save dialog.
                    sourceDialog.IsColumnPropertyEditorDialog = true;
                    var sourceEntityEditor = sourceDialog.PropertyGrid.GetEditorByDataLabel<SelectElementRegistrationEditor>("Source");
                    // Choosing Pick opens a Pick Entity dialog nested inside the Add Sources
                    // dialog.
                    sourceEntityEditor.ClickOnEntityAction(EntityAction.Pick);
                    PickEntityDialog sourceEntityPicker = new PickEntityDialog(sourceDialog, description: "Pick Entity");
                    // The search text is typed and submitted so the tree shows the user control to
                    // be picked.
                    sourceEntityPicker.Searchbox.Text = "User Control With Simple Types";
                    sourceEntityPicker.Searchbox.Submit();
                    FrameworkUnitTestAssertion.Assert(sourceEntityPicker.TreeView.IsNodeVisible("User Control With Simple Types"), $"Fail: 'User Control With Simple Types' is not visible after searching for it on pick entity dialog. ");

                    // The node is clicked and checked as selected before Pick is pressed, so the
                    // picker has a selection to return.
                    sourceEntityPicker.TreeView.Click("User Control With Simple Types");
                    FrameworkUnitTestAssertion.Assert(sourceEntityPicker.TreeView.SelectedNode == "User Control With Simple Types",
                        $"Fail: Not getting expected entity as selected on pick entity dialog, after clicking on it, expected 'User Control With Simple Types' as selected but getting '{sourceEntityPicker.TreeView.SelectedNode}'.");

                    sourceEntityPicker.ClickOnPickButton();
                    // Waits with a limit of 5 for the picked entity to show in the Source editor
                    // of the Add Sources dialog.
                    FrameworkUnitTestAssertion.Assert(sourceEntityEditor.MatchSelectedEntityWithWait("User Control With Simple Types", 5),
                        $"Fail: Not getting expected entity as selected on selectElementRegistration editor, expected 'User Control With Simple Types' as selected but getting '{sourceEntityEditor.SelectedEntity}'.");

                    sourceDialog.SubmitValueOnPropertyGrid();
                    // The dialog closing after OK shows the source was accepted.
                    FrameworkUnitTestAssertion.Assert(sourceDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: After clicking on 'OK' button 'Add Sources' dialog doesn't get closed.");

                    // The editor is looked up again after the dialog closes, not reused from
                    // before it opened.
                    sourceEditor = designerPage.RightSideBar.Properties.GetEditorByDataLabel<LinkArrayEditor>("Sources");
                    // Expects exactly one source: the picked user control.
                    sourceEditor.AssertItems(new string[] { "User Control With Simple Types" }, "Fail: Picked source is not displayed under 'Sources' editor");


                    //verifying on explorer toggle is control name is proper on the selected mixed type repeater control
                    designerPage.LeftSideBar.Toogle(LeftSideToogler.Explorer);
                    string selectedNode = designerPage.LeftSideBar.Explorer.NodeTree.SelectedNode;
                    // The repeater shows in the Explorer with the type name
                    // UserControlListContainer.
                    FrameworkUnitTestAssertion.Assert(selectedNode == $"{templateControlName} [UserControlListContainer]",
                        $"Fail: Expected control is not selected on explorer tab, expect selected control as '{templateControlName} [UserControlListContainer]' but getting '{selectedNode}'");
                    // As in the other test, reselecting through the Explorer is what brings up the
                    // action menu.
                    designerPage.LeftSideBar.Explorer.NodeTree.Click("Root Container [SilverGrid]");
                    
                    selectedNode = designerPage.LeftSideBar.Explorer.NodeTree.SelectedNode;
                    FrameworkUnitTestAssertion.Assert(selectedNode == "Root Container [SilverGrid]",
                        $"Fail: 'Root Container [SilverGrid]' control is not selected on explorer tab after clicking on it, getting selected control as '{selectedNode}'");

                    designerPage.LeftSideBar.Explorer.NodeTree.Click($"{templateControlName} [UserControlListContainer]");
                    
                    selectedNode = designerPage.LeftSideBar.Explorer.NodeTree.SelectedNode;
                    FrameworkUnitTestAssertion.Assert(selectedNode == $"{templateControlName} [UserControlListContainer]",
                        $"Fail: Mixed type repeater control is not selected on explorer tab after clicking on it, getting selected control as '{selectedNode}'");


                    //clicking on 'Save as Template' on action menu
                    ContextMenu contextMenu = new ContextMenu(driver);
                    // Waits with a limit of 5 for the action menu of the repeater control.
                    FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed for mixed type repeater control after selecting it on explorer tab.");

                    FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Save as Template"), $"Fail: 'Save as Template' action is not present on action menu of mixed type repeater control.");

                    contextMenu.ClickOnAction("Save as Template");
                    // The spinner must be gone before the save dialog is built.
                    designerPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));


                    //filling template form detail and saving it
                    PropertyGridDialog propertyGridDialog = new PropertyGridDialog(designerPage, description: "Save Component as Template", hasSaveButton: true, hasCancelButton: true);
                    //Since we are using column as container in Save as Template dialog we need to specify below field as true
                    propertyGridDialog.IsColumnPropertyEditorDialog = true;
                    var templateFormName = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Template Name");
                    // The template name used for the toolbox label and the storage lookup,
                    // separate from the control name.
                    templateFormName.Text = "Mixed Type Repeater Control As Template";
                    propertyGridDialog.SubmitValueOnPropertyGrid();


                    //verifying template sucessfully created or not
                    FrameworkUnitTestAssertion.Assert(propertyGridDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: After clicking on 'Save Template' button 'Save Component as Template' dialog doesn't get closed.");
                    // Finds the saved template the same way as the radio button test, by folder
                    // and template name.
                    string templateFolderID = FolderService.Instance.GetFolderByParentIDAndName(context, "COMPONENTS FOLDER", "Templates").FolderID;
                    ElementRegistration[] savedTemplateForm = ConfigurationStorageService.Instance.FindConfigurationsInFolderByName(context, templateFolderID, "Mixed Type Repeater Control As Template");
                    // Captured before any later assertion so the finally block can delete the
                    // template.
                    savedTemplateFormId = savedTemplateForm.FirstOrDefault().GetEntityId();

                    //refreshing tool box
                    designerPage.LeftSideBar.ToolBox.SearchBox.Remove();

                    //verifying save template control getting present in the Templates category under tool box
                    FrameworkUnitTestAssertion.Assert(designerPage.LeftSideBar.ToolBox.NodeTree.IsNodeVisible("Templates"), "Fail: 'Templates' category is not displayed under toolbox, after creating a control as template.");

                    // Expands Templates so the new template node can be checked.
                    designerPage.LeftSideBar.ToolBox.NodeTree.Expand("Templates");
                    FrameworkUnitTestAssertion.Assert(designerPage.LeftSideBar.ToolBox.NodeTree.IsNodeVisible("Mixed Type Repeater Control As Template"),
                        "Fail: 'Mixed Type Repeater Control As Template' control is not present under 'Template' category on tool box.");

                    //canceling for saving changes on the designer
                    designerPage.Header.ClickOnCloseIcon();
                    ElementRegistrationDialog elementRegistrationDialog = new ElementRegistrationDialog(designerPage, "Save Form");
                    // Discards the dropped repeater so only the template is saved.
                    elementRegistrationDialog.DontSave();
                    designerPage.WaitUntilSpinnerGone();


                    //picking template created control on the form and verifying whether it has all detail which is filled before saving it as template
                    HomePage homePage = new HomePage(driver);
                    ReportViewerPart homeReport = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    // Grid mode lets the form be selected by name.
                    homeReport.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    homeReport.ReportViewer.GridView.SelectEntity("FormForControlTemplateTesting");
                    // Reopens the form in the designer for the template drop.
                    homeReport.ReportViewer.ReportPreviewActionPanel.RunAction("Edit Form");
                    designerPage.WaitUntilSpinnerGone();

                    designerPage = new FormDesigner(driver);
                    // Reuses the grid object from the first designer instance with the same cell.
                    destination = grid.GetCellCoordinates(3, 1);
                    // Drops the repeater by its template name.
                    designerPage.LeftSideBar.ToolBox.DragAndDrop("Mixed Type Repeater Control As Template", grid, destination, true);

                    controlName = designerPage.RightSideBar.Properties.GetEditorByDataLabel<StringEditor>("Name");
                    // The control name must match the one set before saving the template.
                    FrameworkUnitTestAssertion.Assert(controlName.Text == templateControlName,
                        $"Fail: Mixed Type Repeater Control Template doesn't has given name when picked it on the form, expected '{templateControlName}' but getting '{controlName.Text}'");

                    sourceEditor = designerPage.RightSideBar.Properties.GetEditorByDataLabel<LinkArrayEditor>("Sources");
                    // The source picked earlier must come back with the template, again as the
                    // only item.
                    sourceEditor.AssertItems(new string[] { "User Control With Simple Types" }, "Fail: Mixed Type Repeater Control Template doesn't has given source when picked it on the form");

                    //closing the designer and saving it 
                    designerPage.Header.ClickOnCloseIcon();
                    elementRegistrationDialog = new ElementRegistrationDialog(designerPage, "Save Form");
                    // Saves the form holding the template-created repeater.
                    elementRegistrationDialog.Save();

                    // Waits on the home report, since closing the designer returns there.
                    homeReport.WaitUntilSpinnerGone();


                    //verifying mixed type repeater control template is loaded on the form
                    byte[] storedBytes = ConfigurationStorageService.Instance.GetConfigurationData(context, "ab263526-1c04-11ea-97e3-902b34399dbf");
                    // Reads the saved form and sets surface for cleanup in the finally block.
                    surface = FormSurfaceHelpers.ReadSurface(storedBytes, "ab263526-1c04-11ea-97e3-902b34399dbf", false);
                    var targetControls = FormSurfaceHelpers.GetAllControls(surface, false);
                    // Only root container children are searched; the name equals
                    // templateControlName.
                    var mixedListTemplateControl = surface.RootContainer.Children.FirstOrDefault(s => s.ComponentName == "Mixed Type Repeater Control Template");
                    string mixedListTemplateControlID = mixedListTemplateControl?.ComponentId;

                    homeReport.ReportViewer.GridView.SelectEntity("FormForControlTemplateTesting");
                    // This test opens the form with "Preview Runtime Form" rather than "Run Form".
                    homeReport.ReportViewer.ReportPreviewActionPanel.RunAction("Preview Runtime Form");
                    FormDialog formDialog = new FormDialog(homePage);
                    // Looks up the repeater at runtime by the component ID read from storage.
                    var userControlListContainer = formDialog.GetComponentByID<UserControlListContainer>(mixedListTemplateControlID);

                    // Only loading is checked; the repeater's content from the source is not
                    // asserted.
                    FrameworkUnitTestAssertion.Assert(userControlListContainer.IsLoaded, $"Fail: Mixed type repeater control as template is not loaded on the form.");
                }
                finally
                {
                    // Removes the template and clears the form surface whether or not the
                    // assertions passed.
                    new ORM<ElementRegistration>().Delete(savedTemplateFormId);
                    designerPage.ClearFormSurface(surface);
                }
            }, null, false);
        }
    }
}
