/*
 * Browser tests for the form designer, each run through WebTestRunner with a Selenium driver. Each
 * test follows the same order: open a FormDesigner on a folder and form, wait for the spinner,
 * find the root SilverGrid, then drag toolbox items into grid cells or work the toolbox node tree.
 * HeaderTest also checks what was persisted. After each save or close it reads the stored
 * configuration back through ConfigurationStorageService and compares the control names it finds.
 * Its captured variables are shared with a finally block, which clears the form and deletes
 * created checkpoints.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using JaltaTec.UnitTests.Web.PageModels.Designer;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using TorveNor.ComponentData;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System.Drawing;
using System.Linq;


namespace JaltaTec.UnitTests.Web.PageModels.Tests.Designer
{
	/// <summary>
	/// Groups the designer web tests. All three tests use the constant folder and container
	/// identifiers, but only HeaderTest saves, restores or cleans up a form.
	/// </summary>
	[FrameworkUnitTestCategory("Designer", "Form Designer")]
	[TestFixture]
    public class FormDesignerWebTest : BaseUnitTest
	{
        /// <summary>
        /// Folder passed to every FormDesigner opened here, together with one of the two form
        /// identifiers below.
        /// </summary>
        private const string FORM_DESIGNER_FOLDER_ID = "a86011e7-82e0-11e9-9eac-902b34b80ee3";
        /// <summary>
        /// Form opened by AddFavoriteComponents and DragAndDropControlByTraversingNodeTree; neither
        /// test saves it.
        /// </summary>
        private const string FORM_ID = "ed704b26-82e5-11e9-9eac-902b34b80ee3";
        /// <summary>
        /// Root grid container looked up after every designer open so drops have a target.
        /// </summary>
        private const string GRID_ROOT_CONTAINER_ID = "5a6a7b68-33d8-423d-b9d5-88173b53492e";
        /// <summary>
        /// Form that HeaderTest saves, checkpoints and restores; its stored configuration is read
        /// back after each save or discard.
        /// </summary>
        private const string HEADER_TEST_FORM_ID = "eb66ee4e-bceb-11e9-a3ae-902b34bb47a3";


        /// <summary>
        /// Checks the header's Save, Close, close icon, checkpoint, undo/redo, preview and
        /// control-edge features on HEADER_TEST_FORM_ID. Each persistence claim is verified by
        /// reading stored configuration rather than trusting the UI. Stored names differ from
        /// toolbox labels: "Text Box" is checked as "TextBox", "Drop Down List" as "ComboBox",
        /// "Date Time Picker" as "DateTime Picker" and "Data Grid" as "Dynamic DataGrid".
        /// </summary>
        [Test]
        public void HeaderTest()
		{
            // Captured once before the browser run; every GetConfigurationData and RestoreBackup
            // call below uses it.
            AbstractUserContext userContext = UserContextHolder.GetCurrent();
            ORM<ElementRegistration> elementRegistrationORM = new ORM<ElementRegistration>();
            // These three are declared outside the lambda so the finally block can reach them;
            // until assigned they stay null.
            FormSurface formSurface = null;
            FormDesigner formDesigner = null;
            ElementRegistration[] checkpoints = null;

            WebTestRunner.RunTest(driver =>
            {
                try {
                    formDesigner = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, HEADER_TEST_FORM_ID, "formId");
                    // Containers are looked up only after the spinner is gone, and the same wait
                    // follows every save, close and reopen below.
                    formDesigner.WaitUntilSpinnerGone();
                    SilverGrid silverGrid = formDesigner.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);

                    // One Point is passed to both the drop and the position assertion, so a drop
                    // at cell (2,1) is checked against that same cell.
                    Point location = silverGrid.GetCellCoordinates(2, 1);
                    formDesigner.LeftSideBar.ToolBox.DragAndDrop("Text Box", silverGrid, location);
                    silverGrid.AssertControlPosition("Text Box", location);

                    // Header Save does not persist directly; it opens the "Save Form" dialog,
                    // which must be confirmed before storage changes.
                    formDesigner.Header.Save();
                    ElementRegistrationDialog saveFormDialog = new ElementRegistrationDialog(formDesigner, "Save Form");
                    saveFormDialog.Save();
                    formDesigner.WaitUntilSpinnerGone();

                    // Reads the saved form back from storage and flattens it to a list of control
                    // names, so the assertion proves the save reached storage.
                    var data = ConfigurationStorageService.Instance.GetConfigurationData(userContext, HEADER_TEST_FORM_ID);
                    formSurface = FormSurfaceHelpers.ReadSurface(data, HEADER_TEST_FORM_ID);
                    var allControls = FormSurfaceHelpers.GetAllControls(formSurface);
                    FrameworkUnitTestAssertion.Assert(allControls.Contains("TextBox"),
                        "Fail: Form does not get save after clicking on SAVE button");


                    // Cell (2,2) is used for each unsaved or discarded drop in this test, next to
                    // the saved text box at (2,1).
                    silverGrid = formDesigner.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);
                    location = silverGrid.GetCellCoordinates(2, 2);
                    formDesigner.LeftSideBar.ToolBox.DragAndDrop("Drop Down List", silverGrid, location);
                    silverGrid.AssertControlPosition("Drop Down List", location);

                    // Closing with unsaved changes brings up the same "Save Form" dialog; DontSave
                    // discards the drop-down list.
                    formDesigner.Header.Close();
                    saveFormDialog = new ElementRegistrationDialog(formDesigner, "Save Form");
                    saveFormDialog.DontSave();
                    formDesigner.WaitUntilSpinnerGone();

                    data = ConfigurationStorageService.Instance.GetConfigurationData(userContext, HEADER_TEST_FORM_ID);
                    formSurface = FormSurfaceHelpers.ReadSurface(data, HEADER_TEST_FORM_ID);
                    allControls = FormSurfaceHelpers.GetAllControls(formSurface);

                    // Both conditions are needed: the discarded drop-down must be absent while the
                    // text box saved earlier must still be there.
                    FrameworkUnitTestAssertion.Assert(!allControls.Contains("ComboBox"),
                        "Fail: Form got save after clicking on Dont'Save button when closing form");
                    FrameworkUnitTestAssertion.Assert(allControls.Contains("TextBox"),
                        "Fail: Form does not get save after clicking on SAVE button");


                    // Closing left the designer, so it is reopened with a fresh page model before
                    // the next drop.
                    formDesigner = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, HEADER_TEST_FORM_ID, "formId");
                    formDesigner.WaitUntilSpinnerGone();

                    silverGrid = formDesigner.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);
                    location = silverGrid.GetCellCoordinates(2, 2);
                    formDesigner.LeftSideBar.ToolBox.DragAndDrop("Date Time Picker", silverGrid, location);
                    silverGrid.AssertControlPosition("Date Time Picker", location);

                    // Same Close path as before, but confirmed with Save this time, so the
                    // date-time picker must be persisted.
                    formDesigner.Header.Close();
                    saveFormDialog = new ElementRegistrationDialog(formDesigner, "Save Form");
                    saveFormDialog.Save();
                    formDesigner.WaitUntilSpinnerGone();
     
                    data = ConfigurationStorageService.Instance.GetConfigurationData(userContext, HEADER_TEST_FORM_ID);
                    formSurface = FormSurfaceHelpers.ReadSurface(data, HEADER_TEST_FORM_ID);
                    allControls = FormSurfaceHelpers.GetAllControls(formSurface);

                    FrameworkUnitTestAssertion.Assert(allControls.Contains("DateTime Picker"),
                        "Fail: Form does not get save after clicking on SAVE button");

                    // Passes the surface just read to ClearFormSurface before the checkpoint
                    // section reopens the form.
                    formDesigner.ClearFormSurface(formSurface);


                    formDesigner = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, HEADER_TEST_FORM_ID, "formId");
                    formDesigner.WaitUntilSpinnerGone();

                    silverGrid = formDesigner.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);
                    location = silverGrid.GetCellCoordinates(2, 1);
                    formDesigner.LeftSideBar.ToolBox.DragAndDrop("Text Box", silverGrid, location);
                    silverGrid.AssertControlPosition("Text Box", location);

                    formDesigner.Header.Save();
                    saveFormDialog = new ElementRegistrationDialog(formDesigner, "Save Form");
                    saveFormDialog.Save();
                    formDesigner.WaitUntilSpinnerGone();

                    // The checkpoint is taken right after the text box is saved; its name
                    // "FirstCheckPoint" is later used to find its registration.
                    formDesigner.Header.ClickOnCheckPoint();
                    ElementRegistrationDialog checkPointDialog = new ElementRegistrationDialog(formDesigner, "Add Checkpoint");
                    checkPointDialog.Name = "FirstCheckPoint";
                    checkPointDialog.Save();

                    // Reuses the grid object from before the checkpoint and drops a data grid in
                    // cell (2,2) after the checkpoint.
                    location = silverGrid.GetCellCoordinates(2, 2);
                    formDesigner.LeftSideBar.ToolBox.DragAndDrop("Data Grid", silverGrid, location);
                    silverGrid.AssertControlPosition("Data Grid", location);

                    formDesigner.Header.Close();
                    saveFormDialog = new ElementRegistrationDialog(formDesigner, "Save Form");
                    saveFormDialog.Save();
                    formDesigner.WaitUntilSpinnerGone();

                    data = ConfigurationStorageService.Instance.GetConfigurationData(userContext, HEADER_TEST_FORM_ID);
                    formSurface = FormSurfaceHelpers.ReadSurface(data, HEADER_TEST_FORM_ID);
                    allControls = FormSurfaceHelpers.GetAllControls(formSurface);
                    // Except(...).Count() == 0 means every expected name is present and extra
                    // names are allowed. For example, with allControls {"TextBox", "Dynamic
                    // DataGrid", "CheckBox"} nothing is left over, so the check passes.
                    var controls = new[] { "TextBox", "Dynamic DataGrid" };
                    FrameworkUnitTestAssertion.Assert(controls.Except(allControls).Count() == 0,
                        "Fail: Form does not get save after clicking on SAVE button");

                    // Finds registrations whose entity_name is the checkpoint name. The array is
                    // kept in the outer variable so the finally block deletes every match, and the
                    // first match's ComponentRegistrationId is restored.
                    checkpoints = elementRegistrationORM.Fetch(new FieldWhereCondition("entity_name",
                        QueryMatchType.EqualTo, "FirstCheckPoint"));
                    ConfigurationStorageService.Instance.RestoreBackup(userContext, checkpoints.FirstOrDefault().ComponentRegistrationId);

                    // Reopens after the restore. Only "TextBox" is now required, matching what was
                    // saved before the checkpoint.
                    formDesigner = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, HEADER_TEST_FORM_ID, "formId");
                    formDesigner.WaitUntilSpinnerGone();
                    controls = new[] { "TextBox" };
                    data = ConfigurationStorageService.Instance.GetConfigurationData(userContext, HEADER_TEST_FORM_ID);
                    formSurface = FormSurfaceHelpers.ReadSurface(data, HEADER_TEST_FORM_ID);
                    allControls = FormSurfaceHelpers.GetAllControls(formSurface);
                    FrameworkUnitTestAssertion.Assert(controls.Except(allControls).Count() == 0,
                        "Fail: Form does not get save after clicking on SAVE button");
                    // Checks the header's info text and entity name after the restore and reopen.
                    FrameworkUnitTestAssertion.Assert(formDesigner.Header.Info == "[Form]",
                        "Fail: Form designer info name does not match. Expected: '[Form]' and Actual: " + formDesigner.Header.Info);
                    FrameworkUnitTestAssertion.Assert(formDesigner.Header.DesignerEntityName == "HeaderTest", 
                        "Fail: Form designer entity name does not match. Expected: 'Test Form' and Actual: " + formDesigner.Header.DesignerEntityName);


                    silverGrid = formDesigner.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);
                    location = silverGrid.GetCellCoordinates(2, 2);
                    formDesigner.LeftSideBar.ToolBox.DragAndDrop("Data Grid", silverGrid, location);
                    silverGrid.AssertControlPosition("Data Grid", location);

                    // The close icon is a second route to the same "Save Form" dialog; DontSave
                    // must leave the data grid out of storage.
                    formDesigner.Header.ClickOnCloseIcon();
                    saveFormDialog = new ElementRegistrationDialog(formDesigner, "Save Form");
                    saveFormDialog.DontSave();
                    formDesigner.WaitUntilSpinnerGone();

                    data = ConfigurationStorageService.Instance.GetConfigurationData(userContext, HEADER_TEST_FORM_ID);
                    formSurface = FormSurfaceHelpers.ReadSurface(data, HEADER_TEST_FORM_ID);
                    allControls = FormSurfaceHelpers.GetAllControls(formSurface);
                    FrameworkUnitTestAssertion.Assert(!allControls.Contains("Dynamic DataGrid"),
                        "Fail: Form got save after clicking on Dont'Save button when closing form");


                    // Repeats the close-icon route, but with Save, so this time the data grid must
                    // be stored.
                    formDesigner = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, HEADER_TEST_FORM_ID, "formId");
                    formDesigner.WaitUntilSpinnerGone();

                    silverGrid = formDesigner.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);
                    location = silverGrid.GetCellCoordinates(2, 2);
                    formDesigner.LeftSideBar.ToolBox.DragAndDrop("Data Grid", silverGrid, location);
                    silverGrid.AssertControlPosition("Data Grid", location);

                    formDesigner.Header.ClickOnCloseIcon();
                    saveFormDialog = new ElementRegistrationDialog(formDesigner, "Save Form");
                    saveFormDialog.Save();
                    formDesigner.WaitUntilSpinnerGone();

                    data = ConfigurationStorageService.Instance.GetConfigurationData(userContext, HEADER_TEST_FORM_ID);
                    formSurface = FormSurfaceHelpers.ReadSurface(data, HEADER_TEST_FORM_ID);
                    allControls = FormSurfaceHelpers.GetAllControls(formSurface);
                    FrameworkUnitTestAssertion.Assert(allControls.Contains("Dynamic DataGrid"),
                        "Fail: Form does not get save after clicking on SAVE button");

                    formDesigner = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, HEADER_TEST_FORM_ID, "formId");
                    formDesigner.WaitUntilSpinnerGone();

                    silverGrid = formDesigner.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);
                    // Cell (4,2) is kept in location and reused for the second check-box drop
                    // after the undos.
                    location = silverGrid.GetCellCoordinates(4, 2);
                    formDesigner.LeftSideBar.ToolBox.DragAndDrop("Check Box", silverGrid, location);
                    silverGrid.AssertControlPosition("Check Box", location);

                    formDesigner.Header.Save();
                    saveFormDialog = new ElementRegistrationDialog(formDesigner, "Save Form");
                    saveFormDialog.Save();
                    formDesigner.WaitUntilSpinnerGone();

                    data = ConfigurationStorageService.Instance.GetConfigurationData(userContext, HEADER_TEST_FORM_ID);
                    formSurface = FormSurfaceHelpers.ReadSurface(data, HEADER_TEST_FORM_ID);
                    allControls = FormSurfaceHelpers.GetAllControls(formSurface);
                    FrameworkUnitTestAssertion.Assert(allControls.Contains("CheckBox"),
                        "Fail: Form does not get save after clicking on SAVE button");

                    // Three undos after the save. The re-save below must no longer contain
                    // "CheckBox", so these steps at least reverse the check-box drop.
                    formDesigner.ClickUnDo();
                    formDesigner.ClickUnDo();
                    formDesigner.ClickUnDo();

                    formDesigner.Header.Save();
                    saveFormDialog = new ElementRegistrationDialog(formDesigner, "Save Form");
                    saveFormDialog.Save();
                    formDesigner.WaitUntilSpinnerGone();

                    data = ConfigurationStorageService.Instance.GetConfigurationData(userContext, HEADER_TEST_FORM_ID);
                    formSurface = FormSurfaceHelpers.ReadSurface(data, HEADER_TEST_FORM_ID);
                    allControls = FormSurfaceHelpers.GetAllControls(formSurface);
                    FrameworkUnitTestAssertion.Assert(!allControls.Contains("CheckBox"),
                        "Fail: Form does not get save after clicking on SAVE button");

                    // Drops the check box again into the same grid object and cell (4,2) used
                    // before the undos.
                    formDesigner.LeftSideBar.ToolBox.DragAndDrop("Check Box", silverGrid, location);
                    silverGrid.AssertControlPosition("Check Box", location);

                    // Two undos followed by two redos should cancel out; the save below must again
                    // contain "CheckBox".
                    formDesigner.ClickUnDo();
                    formDesigner.ClickUnDo();
                    formDesigner.ClickReDo();
                    formDesigner.ClickReDo();

                    formDesigner.Header.Save();
                    saveFormDialog = new ElementRegistrationDialog(formDesigner, "Save Form");
                    saveFormDialog.Save();
                    formDesigner.WaitUntilSpinnerGone();

                    data = ConfigurationStorageService.Instance.GetConfigurationData(userContext, HEADER_TEST_FORM_ID);
                    formSurface = FormSurfaceHelpers.ReadSurface(data, HEADER_TEST_FORM_ID);
                    allControls = FormSurfaceHelpers.GetAllControls(formSurface);
                    FrameworkUnitTestAssertion.Assert(allControls.Contains("CheckBox"),
                        "Fail: Form does not get save after clicking on SAVE button");  
                    
                    formDesigner.Header.ClickOnPreview();
                    formDesigner.WaitUntilSpinnerGone();
                    // The dialog is located by its "Preview" title and the ".ui-dialog-content"
                    // selector, and its title is asserted first.
                    FormDialog formDialog = new FormDialog(formDesigner, "Preview", ".ui-dialog-content");
                    FrameworkUnitTestAssertion.Assert(formDialog.GetTitle() == "Preview",
                        "Fail: Preview dialog title does not match. Expected: 'Preview' and Actual: " + formDialog.Title);

                    // Component IDs come from the surface read after the last save and are
                    // searched only among the root container's direct children. FirstOrDefault
                    // with ?. gives null when no child has that name.
                    string textBoxComponentId = formSurface.RootContainer.Children.FirstOrDefault(s => s.ComponentName == "TextBox")?.ComponentId;
                    string checkBoxComponentId = formSurface.RootContainer.Children.FirstOrDefault(s => s.ComponentName == "CheckBox")?.ComponentId;
                    string componentId = formSurface.RootContainer.Children.FirstOrDefault(s => s.ComponentName == "Dynamic DataGrid")?.ComponentId;

                    // The stored IDs are used to find the same components inside the preview
                    // dialog.
                    SilverTextBox textBox = formDialog.GetComponentByID<SilverTextBox>(textBoxComponentId);
                    SilverCheckBox checkBox = formDialog.GetComponentByID<SilverCheckBox>(checkBoxComponentId);
                    SilverDynamicDataGrid dynamicDataGrid = formDialog.GetComponentByID<SilverDynamicDataGrid>(componentId);

                    FrameworkUnitTestAssertion.Assert(textBox.IsLoaded, "Fail: Textbox is not displaying on preview dialog");
                    FrameworkUnitTestAssertion.Assert(checkBox.IsLoaded, "Fail: Checkbox is not displaying on preview dialog");
                    FrameworkUnitTestAssertion.Assert(dynamicDataGrid.IsLoaded, "Fail: DynamicDataGrid is not displaying on preview dialog");
                    // The preview is closed and the spinner awaited so the designer is usable for
                    // the control-edge check.
                    formDialog.CloseFormDialog();
                    formDesigner.WaitUntilSpinnerGone();

                    formDesigner.Header.ShowControlEdges();
                    // After ShowControlEdges, the components are found again in the designer
                    // itself by the same IDs; only the text box and check box are checked for
                    // edges.
                    textBox = formDesigner.GetComponentByID<SilverTextBox>(textBoxComponentId);
                    checkBox = formDesigner.GetComponentByID<SilverCheckBox>(checkBoxComponentId);

                    FrameworkUnitTestAssertion.Assert(textBox.HasEdges(), "Fail: Control edges does not display after 'Show Control Edges' set as true");
                    FrameworkUnitTestAssertion.Assert(checkBox.HasEdges(), "Fail: Control edges does not display after 'Show Control Edges' set as true");
                }
                finally
                {
                    // Runs even when an assertion fails: it clears the form using the last surface
                    // read. checkpoints is still null if the test stopped before the fetch, and
                    // then no deletion is attempted.
                    formDesigner.ClearFormSurface(formSurface);
                    if (checkpoints != null)
                    {
                        foreach(ElementRegistration check in checkpoints)
                        {
                            elementRegistrationORM.Delete(check);
                        }
                    }              
                }
            });
        }


        /// <summary>
        /// Adds the "Link List" toolbox item to favorites for the current session only and checks
        /// that it then shows under "Favorite Components". Nothing is saved to FORM_ID and no
        /// cleanup is done.
        /// </summary>
        [Test]
        public void AddFavoriteComponents()
        {
            WebTestRunner.RunTest(driver =>
            {
                FormDesigner formDesigner = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, FORM_ID, "formId");
                formDesigner.WaitUntilSpinnerGone();

                // Expand returns the node tree, so IsExpanded can be chained to confirm "Actions"
                // opened before its child is looked for.
                FrameworkUnitTestAssertion.Assert(formDesigner.LeftSideBar.ToolBox.NodeTree.Expand("Actions").IsExpanded("Actions"),
                    "Fail: 'Actions' folder has not expanded in node tree after clicking on it");

                FrameworkUnitTestAssertion.Assert(formDesigner.LeftSideBar.ToolBox.NodeTree.IsNodeVisible("Link List"),
                    "Fail: 'Link List' node is not visible on node tree.");

                formDesigner.LeftSideBar.ToolBox.AddFavoriteControl("Link List");
                // The favorite dialog is found by its "Add FormControl Favorite" title, and the
                // flag is set before any editor is looked up in it.
                PropertyGridDialog propertyGridDialog = new PropertyGridDialog(formDesigner, "Add FormControl Favorite");
                propertyGridDialog.IsColumnPropertyEditorDialog = true;

                RadioListEditor typeOfFavoriteRadioList = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<RadioListEditor>("TypeOfFavorite");
                // The selected radio option is read back to confirm the click took effect before
                // the dialog is submitted.
                typeOfFavoriteRadioList.SelectOption("For This Session Only");
                FrameworkUnitTestAssertion.Assert(typeOfFavoriteRadioList.SelectedOption == "For This Session Only",
                    "Fail: 'For This Session Only' option does not select. Actual selected option is '" + typeOfFavoriteRadioList.SelectedOption + "'");

                propertyGridDialog.SubmitValueOnPropertyGrid();
                // Submitting must close the property grid before the favorites node is inspected.
                FrameworkUnitTestAssertion.Assert(propertyGridDialog.PropertyGrid.IsPropertyGridClosed(),
                    "Fail: 'Add FormControl Favorite' dialog does not get closed after submitting value on property grid");

                FrameworkUnitTestAssertion.Assert(formDesigner.LeftSideBar.ToolBox.NodeTree.HasChildrenNodes("Favorite Components", "Link List"),
                    "Fail: 'Link List' node should be present inside 'Favorite Components' nodes");
            });
        }


        /// <summary>
        /// Drops one control from each of four toolbox categories into cells (2,1), (2,2), (3,1)
        /// and (3,2). For each it expands the category and clicks the node first, then calls
        /// DragAndDrop with a trailing false argument that the HeaderTest drops leave out. The form
        /// is not saved.
        /// </summary>
        [Test]
        public void DragAndDropControlByTraversingNodeTree()
        {
            WebTestRunner.RunTest(driver =>
            {
                FormDesigner formDesigner = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, FORM_ID, "formId");
                formDesigner.WaitUntilSpinnerGone();
                
                formDesigner.LeftSideBar.ToolBox.NodeTree.Expand("Data").Click("Date Picker");
                SilverGrid silverGrid = formDesigner.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);
                Point location = silverGrid.GetCellCoordinates(2, 1);
                formDesigner.LeftSideBar.ToolBox.DragAndDrop("Date Picker", silverGrid, location, false);
                silverGrid.AssertControlPosition("Date Picker", location);


                formDesigner.LeftSideBar.ToolBox.NodeTree.Expand("Images").Click("Image");
                // The grid is looked up again before every drop rather than reusing the previous
                // object, and so on for each of the next two drops.
                silverGrid = formDesigner.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);
                location = silverGrid.GetCellCoordinates(2, 2);
                formDesigner.LeftSideBar.ToolBox.DragAndDrop("Image", silverGrid, location, false);
                silverGrid.AssertControlPosition("Image", location);

                formDesigner.LeftSideBar.ToolBox.NodeTree.Expand("Actions").Click("Post Back Button");
                silverGrid = formDesigner.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);
                location = silverGrid.GetCellCoordinates(3, 1);
                formDesigner.LeftSideBar.ToolBox.DragAndDrop("Post Back Button", silverGrid, location, false);
                silverGrid.AssertControlPosition("Post Back Button", location);

                formDesigner.LeftSideBar.ToolBox.NodeTree.Expand("User Controls").Click("Data Repeater");
                silverGrid = formDesigner.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);
                location = silverGrid.GetCellCoordinates(3, 2);
                formDesigner.LeftSideBar.ToolBox.DragAndDrop("Data Repeater", silverGrid, location, false);
                silverGrid.AssertControlPosition("Data Repeater", location);
            });
        }
    }
}
