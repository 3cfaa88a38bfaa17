using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts.Enums;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Designer;
using JaltaTec.UnitTests.Web.PageModels.Designer.Helper;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Validation;
using TorveNor.ComponentData;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using FlowSetTest.BaseTestClasses;
using Newtonsoft.Json;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using Decisions.Silverlight.UI.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Designer
{
    public partial class FormDesignerWebTest : BaseUnitTest
    {
        /*
         * Testing the Outcome Scenario Validation.
         * - Opening form designer for the mentioned FORM_ID
         * - Adding Button inside the silver grid (located at 8 column and 1st row) by using drag and drop
         * - Set the data name as Done and the component name as DoneButton
         * - Adding Button inside the silver grid (located at 8 column and 2nd row) by using drag and drop
         * - Set the data name as Cancel and the component name as CancelButton
         * - Adding Text box (located at 2 column and 2nd row) by using drag and drop
         * - Set the any data name
         * - Selecting outcome paths for the textbox and asserting validation
         * - Changing path requirement and assert validation
         * - Deleting controls from form designer.
         */
        [Test]
        public void OutcomeScenarioValidationTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                #region Declaring Variables
                FormDesigner formDesignerPage = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, FORM_ID, "formId");
                #endregion

                #region Waiting for page loader uncoverd.
                // Controls are only looked up after the loading spinner is gone, so the grid and
                // toolbox are ready for interaction.
                formDesignerPage.WaitUntilSpinnerGone();
                #endregion

                #region Dragging the control from toolbox and dropping that to given row and column
                //Adding Button
                SilverGrid silverGridControl = formDesignerPage.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);
                // The first argument is the column and the second is the row, so this is the cell
                // at column 8, row 1.
                Point dropCordinatesForCellInSilverGridControl = silverGridControl.GetCellCoordinates(8, 1);
                formDesignerPage.LeftSideBar.ToolBox.DragAndDrop("Button", silverGridControl, dropCordinatesForCellInSilverGridControl);

                /*
                Asserting the valid drop by doing check on position value of the added controls
                 */
                silverGridControl.AssertControlPosition("Button", dropCordinatesForCellInSilverGridControl);

                //Setting the data name using quick add panel
                QuickAddPanel quickAddPanel = formDesignerPage.QuickAddPanel;
                // The quick add panel opens after a control is dropped. Typing into it before it
                // has loaded would be lost.
                FrameworkUnitTestAssertion.Assert(quickAddPanel.IsLoaded(), "Fail: 'Set Data Name' quick add panel does not loaded after adding textbox control.");
                quickAddPanel.Text = "Done";
                formDesignerPage.QuickAddPanel.DoEnter();

                //Change the default component name
                var formPropertyGrid = formDesignerPage.RightSideBar.Properties;
                // The component name is what the Explorer tree later shows as "DoneButton
                // [Button]", so the clicks below depend on it.
                var componentNameEditor = formPropertyGrid.GetEditorByDataPath<StringEditor>("Common Properties", "ComponentName");
                componentNameEditor.Clear();
                componentNameEditor.Text = "DoneButton";

                //Refreshing the silver grid again to get updated webelement otherwise you will get `stale element exception`
                silverGridControl = formDesignerPage.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);
                dropCordinatesForCellInSilverGridControl = silverGridControl.GetCellCoordinates(8, 2);
                formDesignerPage.LeftSideBar.ToolBox.DragAndDrop("Button", silverGridControl, dropCordinatesForCellInSilverGridControl);

                /*
                Asserting the valid drop by doing check on position value of the added controls
                 */
                silverGridControl.AssertControlPosition("Button", dropCordinatesForCellInSilverGridControl);

                quickAddPanel = formDesignerPage.QuickAddPanel;
                FrameworkUnitTestAssertion.Assert(quickAddPanel.IsLoaded(), "Fail: 'Set Data Name' quick add panel does not loaded after adding textbox control.");
                quickAddPanel.Text = "Cancel";
                formDesignerPage.QuickAddPanel.DoEnter();

                //Change the default component name
                formPropertyGrid = formDesignerPage.RightSideBar.Properties;
                componentNameEditor = formPropertyGrid.GetEditorByDataPath<StringEditor>("Common Properties", "ComponentName");
                componentNameEditor.Clear();
                componentNameEditor.Text = "CancelButton";

                //Adding TextBox
                silverGridControl = formDesignerPage.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);
                dropCordinatesForCellInSilverGridControl = silverGridControl.GetCellCoordinates(2, 2);
                formDesignerPage.LeftSideBar.ToolBox.DragAndDrop("Text Box", silverGridControl, dropCordinatesForCellInSilverGridControl);

                /*
                Asserting the valid drop by doing check on position value of the added controls
                 */
                silverGridControl.AssertControlPosition("Text Box", dropCordinatesForCellInSilverGridControl);

                //Setting the data name using quick add panel.
                quickAddPanel = formDesignerPage.QuickAddPanel;
                FrameworkUnitTestAssertion.Assert(quickAddPanel.IsLoaded(), "Fail: 'Set Data Name' quick add panel does not loaded after adding textbox control.");
                quickAddPanel.Text = "txtbox";
                formDesignerPage.QuickAddPanel.DoEnter();

                //Applying validation on outcome path.
                formPropertyGrid = formDesignerPage.RightSideBar.Properties;
                var checkListEditor = formPropertyGrid.GetEditorByDataPath<CheckListEditor>("Common Properties", "NotUsedOnOutputs");

                //Asserting all item count on editor
                FrameworkUnitTestAssertion.Assert(checkListEditor.AllItemsCount == 2, $"Fail: All items count does not match on checklist editor, Expected: 2 and Actual: {checkListEditor.AllItemsCount}");

                //Do select all.
                checkListEditor.SelectDeselectAll();

                //Asserting validation
                PropertyGridValidationHolder validationHolder = checkListEditor.Validation;

                FrameworkUnitTestAssertion.Assert(validationHolder.HasValidationWithMessage("You have to select at least one path as Required or Optional."), 
                    "Fail: Fatal validation with message does not appear on the property grid.");

                //Changed Path Requirement
                checkListEditor = formPropertyGrid.GetEditorByDataPath<CheckListEditor>("Common Properties", "RequiredOnOutputs");
                // Marking Done as required gives the textbox at least one required path before the
                // button's text is changed.
                checkListEditor.ToggleSelectionOfItem("Done");

                //Changing text of the done button
                formDesignerPage.LeftSideBar.Toogle(LeftSideToogler.Explorer);
                Explorer explorer = formDesignerPage.LeftSideBar.Explorer;
                explorer.NodeTree.Click("DoneButton [Button]");
                formDesignerPage.RightSideBar.WaitForLoading();
                formPropertyGrid = formDesignerPage.RightSideBar.Properties;
                // The text property of the Done button is changed to Save. Later the textbox's
                // required outputs are checked for the new name.
                StringEditor textboxText = formPropertyGrid.GetEditorByDataPath<StringEditor>("Common Properties", "Text");
                textboxText.Clear();
                textboxText.Text = "Save";

                //Validate checklist outcome editor.
                explorer = formDesignerPage.LeftSideBar.Explorer;
                explorer.NodeTree.Click("txtbox [TextBox]");
                formDesignerPage.RightSideBar.WaitForLoading();
                formPropertyGrid = formDesignerPage.RightSideBar.Properties;
                checkListEditor = formPropertyGrid.GetEditorByDataPath<CheckListEditor>("Common Properties", "RequiredOnOutputs");
                // If the checklist now lists Save, the outcome path names follow the button text
                // rather than the component name DoneButton.
                FrameworkUnitTestAssertion.Assert(checkListEditor.IsItemPresent("Save"),"Fail: Save button does not present on checklist editor");

                /*
                if the item is present on checklist editor then above code does not fail the test
                if its is not present then our CheckListEditor.IsItemPresent itself fail the test
                So above assertion is just to see default behaviour is applied
                hence we are checking is items are selected or not
                 */
                checkListEditor.AssertSelectedItems(new string[] { "Save" },"Fail: Save button does not present on checklist editor");


                //Clearing form surface.
                explorer = formDesignerPage.LeftSideBar.Explorer;
                // Deleting both buttons removes every outcome path, so the textbox should end up
                // with the "No Outcome paths to select" validation.
                explorer.NodeTree.Click("CancelButton [Button]");
                ContextMenu contextMenu = new ContextMenu(driver);
                contextMenu.ClickOnAction("Delete");

                explorer = formDesignerPage.LeftSideBar.Explorer;
                explorer.NodeTree.Click("DoneButton [Button]");

                contextMenu = new ContextMenu(driver);
                contextMenu.ClickOnAction("Delete");

                /*
                Asserting the validation message on form designer.
                 */
                FormValidation formValidation = formDesignerPage.Validation;
                // The group validation icon has to be visible before it can be clicked to list the
                // per-control messages.
                FrameworkUnitTestAssertion.Assert(formValidation.IsValidationDisplayed(), "Fail: Group validation icon does not visible on the form designer");
                formValidation.ClickOnValidationIcon();
                string[] vlidationChecks = formValidation.GetValidationByControlName("txtbox [TextBox]");
                // SequenceEqual compares order and count, so exactly two identical messages must
                // be reported for the textbox.
                string[] expectedValidation = { "No Outcome paths to select", "No Outcome paths to select" };
                FrameworkUnitTestAssertion.Assert(vlidationChecks.SequenceEqual(expectedValidation), $"Fail: Textbox validations does not matched. Expected are '{string.Join(",",expectedValidation)}' and actual are '{string.Join(",", vlidationChecks)}' ");

                #endregion
            });
        }

        /**
         * - Opening form designer for the mentioned FORM_ID
         * - Adding Textbox inside the silver grid (located at 2 column and 1nd row) by using drag and drop
         * - Set the data name using quick add panel.
         * - Ensure that data name does not have validation on processed data name property of textbox control.
         * - Repeating the same for few more controls.
         * - Saving the form and checking in configuration storage that shift + enter on the quick add panel
         *   added a label for the file upload and date time picker controls.
         * - Clearing the form surface at the end.
         */
        [Test]
        public void SetDataNameUsingQuickAddPanel()
        {
            var userContext = UserContextHolder.GetCurrent();
            // This is declared outside the try so finally can clear it. It stays null if the test
            // fails before the first save is read back.
            FormSurface formSurface = null;
            WebTestRunner.RunTest((driver) =>
            {
                #region Declaring Variables
                FormDesigner formDesignerPage = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, FORM_ID, "formId");
                #endregion

                #region Waiting for page loader uncoverd.
                formDesignerPage.WaitUntilSpinnerGone();
                #endregion

                #region Dragging the control from toolbox and dropping that to given row and column
                SilverGrid silverGridControl = formDesignerPage.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);

                /*
                Getting coordinate of grid cell. To add the control you need to drag and drop to that cell
                 */
                Dictionary<string, Point> dropCordinatesForCells = new Dictionary<string, Point>()
                {
                    {"Textbox",silverGridControl.GetCellCoordinates(2,1) },
                    {"FileUpload",silverGridControl.GetCellCoordinates(2,2)},
                    {"TextArea",silverGridControl.GetCellCoordinates(3,1)},
                    {"DateTimePicker",silverGridControl.GetCellCoordinates(4,2)},
                };

                formDesignerPage.LeftSideBar.ToolBox.DragAndDrop("Text Box", silverGridControl, dropCordinatesForCells["Textbox"], true);

                /*
                 * Asserting the valid drop by doing check on position value of the added controls
                 */
                silverGridControl.AssertControlPosition("Text Box", dropCordinatesForCells["Textbox"]);

                //Setting the data name using quick add panel
                QuickAddPanel quickAddPanel = formDesignerPage.QuickAddPanel;
                FrameworkUnitTestAssertion.Assert(quickAddPanel.IsLoaded(), "Fail: 'Set Data Name' quick add panel does not loaded after adding textbox control.");

                //Asserting Data Name validation before setting the Data name
                var formPropertyGrid = formDesignerPage.RightSideBar.Properties;
                var dataNameEditor = formPropertyGrid.GetEditorByDataPath<StringEditor>("Common Properties", "DataName");
                // This shows the empty-name validation before anything is typed, so the later
                // check proves that Enter cleared it.
                FrameworkUnitTestAssertion.Assert(dataNameEditor.Validation.HasValidationWithMessage("Data Name cannot be empty"), "Fail: Validation does not appear on the data name property of textbox control.");

                quickAddPanel.Text = "RequiredTextbox";
                formDesignerPage.QuickAddPanel.DoEnter();

                //Asserting Data Name validation after setting the Data name
                FrameworkUnitTestAssertion.Assert(dataNameEditor.Validation.WaitUntilAllValidationsGone(),"Fail: Validation from textbox data name property does not remove even we set the data name.");

                formDesignerPage.LeftSideBar.ToolBox.DragAndDrop("Text Box Multi Line", silverGridControl, dropCordinatesForCells["TextArea"], true);
                /*
                 * Asserting the valid drop by doing check on position value of the added controls
                 */
                silverGridControl.AssertControlPosition("Text Box Multi Line", dropCordinatesForCells["TextArea"]);

                //Setting the data name using quick add panel
                quickAddPanel = formDesignerPage.QuickAddPanel;
                FrameworkUnitTestAssertion.Assert(quickAddPanel.IsLoaded(), "Fail: 'Set Data Name' quick add panel does not loaded after adding textbox control.");

                //Asserting Data Name validation before setting the Data name
                formPropertyGrid = formDesignerPage.RightSideBar.Properties;
                var dataNameEditorTxtArea = formPropertyGrid.GetEditorByDataPath<StringEditor>("Common Properties", "DataName");
                FrameworkUnitTestAssertion.Assert(dataNameEditorTxtArea.Validation.HasValidationWithMessage("Data Name cannot be empty"), "Fail: Validation does not appear on the data name property of textarea control.");

                quickAddPanel.Text = "RequiredTextArea";
                // Enter is sent as a raw key here rather than through DoEnter, so both routes for
                // committing the data name are exercised.
                formDesignerPage.QuickAddPanel.SendKey(Keys.Enter);
               
                //Asserting Data Name validation after setting the Data name
                FrameworkUnitTestAssertion.Assert(dataNameEditorTxtArea.Validation.WaitUntilAllValidationsGone(), $"Fail: Validation from textarea data name property does not remove even we set the data name.");

                try
                {
                    formDesignerPage.LeftSideBar.ToolBox.DragAndDrop("File Upload", silverGridControl, dropCordinatesForCells["FileUpload"], true);

                    /*
                     * Asserting the valid drop by doing check on position value of the added controls
                     */
                    silverGridControl.AssertControlPosition("File Upload", dropCordinatesForCells["FileUpload"]);

                    //Setting the data name using quick add panel
                    quickAddPanel = formDesignerPage.QuickAddPanel;
                    FrameworkUnitTestAssertion.Assert(quickAddPanel.IsLoaded(), "Fail: 'Set Data Name' quick add panel does not loaded after adding textbox control.");

                    //Asserting Data Name validation before setting the Data name
                    formPropertyGrid = formDesignerPage.RightSideBar.Properties;
                    dataNameEditor = formPropertyGrid.GetEditorByDataPath<StringEditor>("Common Properties", "DataName");
                    // The file upload control reports a differently worded empty-name message from
                    // the other controls, so the text here must stay as is.
                    FrameworkUnitTestAssertion.Assert(dataNameEditor.Validation.HasValidationWithMessage("DataName is required"), "Fail: Validation does not appear on the data name property of file upload control.");

                    quickAddPanel.Text = "File Upload Data";
                    // Shift+Enter, unlike plain Enter, is the path expected to add a label beside
                    // the control. The storage check below relies on this.
                    formDesignerPage.QuickAddPanel.DoShiftEnter();

                    //Asserting Data Name validation after setting the Data name
                    FrameworkUnitTestAssertion.Assert(dataNameEditor.Validation.WaitUntilAllValidationsGone(), $"Fail: Validation from file upload data name property does not remove even we set the data name.");

                    // The form is saved here so the label created by Shift+Enter can be confirmed
                    // in storage before the next control is added.
                    formDesignerPage.Header.Save();

                    var saveFormDialog = new ElementRegistrationDialog(formDesignerPage, "Save Form");
                    saveFormDialog.Save();
                    // The spinner wait ensures the save has finished before configuration storage
                    // is read.
                    formDesignerPage.WaitUntilSpinnerGone();

                    /*Confirming the data stored in configuration storage service to ensure data synch is done.
                      We are not doing it using UI but just getting the last saved data from configuration service.
                     */
                    var configData = ConfigurationStorageService.Instance.GetConfigurationData(userContext, FORM_ID);
                    // The saved state is read straight from configuration storage, so the label
                    // check does not depend on the designer UI having refreshed.
                    formSurface = FormSurfaceHelpers.ReadSurface(configData, FORM_ID);
                    var allControls = formDesignerPage.GetAllChildren(formSurface);
                    var labelForFileUpload = allControls.FirstOrDefault(c => c.DefaultComponentName == "Label");
                    // The id is kept so the second save's lookup can tell the new label apart from
                    // this one. This line throws if no label was found.
                    string componentIdofLabelCreatedForFileUpload = labelForFileUpload.ComponentId;
                    FrameworkUnitTestAssertion.Assert(labelForFileUpload.DefaultComponentName == "Label", "Fail: Label control does not get added after shift + enter on quick add panel.");


                    formDesignerPage.LeftSideBar.ToolBox.DragAndDrop("Date Time Picker", silverGridControl, dropCordinatesForCells["DateTimePicker"], true);

                    /*
                     * Asserting the valid drop by doing check on position value of the added controls
                     */
                    silverGridControl.AssertControlPosition("Date Time Picker", dropCordinatesForCells["DateTimePicker"]);

                    //Setting the data name using quick add panel
                    quickAddPanel = formDesignerPage.QuickAddPanel;
                    FrameworkUnitTestAssertion.Assert(quickAddPanel.IsLoaded(), "Fail: 'Set Data Name' quick add panel does not loaded after adding textbox control.");

                    //Asserting Data Name validation before setting the Data name
                    formPropertyGrid = formDesignerPage.RightSideBar.Properties;
                    StringEditor dataNameOfDateTimePickerControl = null;
                    // The lookup is wrapped because the property grid can re-render just after the
                    // drop. Referencing it straight away may hit a stale element.
                    formDesignerPage.DoSafeFromStaling(()=> {
                        dataNameOfDateTimePickerControl = formPropertyGrid.GetEditorByDataPath<StringEditor>("Common Properties", "DataName");
                    });

                    FrameworkUnitTestAssertion.Assert(dataNameOfDateTimePickerControl.Validation.HasValidationWithMessage("Data Name cannot be empty"), "Fail: Validation does not appear on the data name property of date time picker control.");

                    quickAddPanel.Text = "Date time picker data";
                    // This is the same Shift+Enter, sent as a raw key chord rather than through
                    // DoShiftEnter, so both ways of sending it are exercised.
                    formDesignerPage.QuickAddPanel.SendKey(Keys.Shift + Keys.Enter);

                    //Asserting Data Name validation after setting the Data name
                    FrameworkUnitTestAssertion.Assert(dataNameOfDateTimePickerControl.Validation.WaitUntilAllValidationsGone(), $"Fail: Validation from date time picker data name property does not remove even we set the data name.");

                    formDesignerPage.Header.Save();

                    saveFormDialog = new ElementRegistrationDialog(formDesignerPage, "Save Form");
                    saveFormDialog.Save();
                    formDesignerPage.WaitUntilSpinnerGone();

                    /*Confirming the data stored in configuration storage service to ensure data synch is done.
                      We are not doing it using UI but just getting the last saved data from configuration service.
                     */
                    configData = ConfigurationStorageService.Instance.GetConfigurationData(userContext, FORM_ID);
                    formSurface = FormSurfaceHelpers.ReadSurface(configData, FORM_ID);
                    allControls = formDesignerPage.GetAllChildren(formSurface);
                    // Excluding the first label's id ensures the match is the label added for the
                    // date time picker, not the one already created for the file upload.
                    var labelForDateTimePicker = allControls.FirstOrDefault(c => c.DefaultComponentName == "Label" && c.ComponentId != componentIdofLabelCreatedForFileUpload);
                    FrameworkUnitTestAssertion.Assert(labelForDateTimePicker.DefaultComponentName == "Label", "Fail: Label control does not get added after shift + enter on quick add panel.");
                    #endregion
                }
                finally
                {
                    /* Removing all the added controls using the backend code.
                     * We can utilize formDesignerPage.RemoveComponentFromSurface() method and use it for each component but as we need to
                     * removed all the controls after the test completed. So I have used here given utility.
                     */
                    formDesignerPage.ClearFormSurface(formSurface);
                }
            });
        }

        [Test]
        public void FormDependencyWarningMessage()
        {
            // The user context is taken outside RunTest so that configuration storage and settings
            // calls can use it both inside the browser run and in finally.
            TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext = TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent();
            FormSurface formSurfaceForFormUsedInMultipleEntities = null;
            FormSurface formSurfaceForFormUsedInSingleEntities = null;

            TorveNor.Design.DesignerSettings designerSettings =  PortalSettingsService.Instance.GetDesignerSettings(userContext);
            // The threshold is recorded before the test changes it, so finally can put back the
            // exact earlier value whatever happens in between.
            int initialValueOfDependentEntities = designerSettings.ShowWarningIfItemIsRelatedToMoreThanXOtherRulesandFlows;
            WebTestRunner.RunTest((driver) =>
            {
                #region Declaring Variables
                FormDesigner formDesignerPage = new FormDesigner(driver, DEPENDENCY_ENTITY_FOLDER_ID, FORM_ID_WHICH_USED_IN_MULTIPLE_ENTITIES, "formId");
                #endregion

                #region Waiting for page loader uncoverd.
                formDesignerPage.WaitUntilSpinnerGone();
                #endregion

                #region Dragging Textbox control to form designer
                SilverGrid silverGridControl = formDesignerPage.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);
                Point dropCordinatesForCellInSilverGridControl = silverGridControl.GetCellCoordinates(2, 2);
                formDesignerPage.LeftSideBar.ToolBox.DragAndDrop("Text Box", silverGridControl, dropCordinatesForCellInSilverGridControl, true);

                //Setting the data name using quick add panel
                QuickAddPanel quickAddPanel = formDesignerPage.QuickAddPanel;
                FrameworkUnitTestAssertion.Assert(quickAddPanel.IsLoaded(), "Fail: 'Set Data Name' quick add panel does not loaded after adding textbox control.");

                //Asserting Data Name validation before setting the Data name
                var formPropertyGrid = formDesignerPage.RightSideBar.Properties;
                var dataNameEditor = formPropertyGrid.GetEditorByDataPath<StringEditor>("Common Properties", "DataName");
                FrameworkUnitTestAssertion.Assert(dataNameEditor.Validation.HasValidationWithMessage("Data Name cannot be empty"), "Fail: Validation does not appear on the data name property of textbox control.");

                quickAddPanel.Text = "RequiredTextbox";
                formDesignerPage.QuickAddPanel.DoEnter();


                //Asserting Data Name validation after setting the Data name
                FrameworkUnitTestAssertion.Assert(dataNameEditor.Validation.WaitUntilAllValidationsGone(), $"Fail: Validation from textbox data name property does not remove even we set the data name.");
                #endregion

                #region verifying first warning message
                // Closing with unsaved changes brings up the Save Form dialog. Saving it then
                // raises the dependency warning, which must be confirmed before the save
                // completes.
                formDesignerPage.Header.Close();
                var saveFormDialog = new ElementRegistrationDialog(formDesignerPage, "Save Form");
                saveFormDialog.Save();

                var warningDialog = new WarningMessageDialog(formDesignerPage);
                FrameworkUnitTestAssertion.Assert(warningDialog.IsDialogLoaded(), "Fail: Warning dialog does not get loaded.");
                // The count in this text comes from the server's dependency check on this form, so
                // it must match the number of rules and flows related to it.
                const string firstDependancyExpectedMessage = "This Form has 4 dependencies, you may need to change them too. Do you want to continue?";
                var actualDependencyMessage = warningDialog.GetMessage();
                FrameworkUnitTestAssertion.Assert(actualDependencyMessage == firstDependancyExpectedMessage,
                    $"Fail: Warning message does not matched. Expected is '{firstDependancyExpectedMessage}' and actual is '{actualDependencyMessage}'");
                // Answering Yes lets the save go ahead. The spinner wait afterwards keeps the
                // storage read from seeing the previous version.
                warningDialog.ClickYes();
                formDesignerPage.WaitUntilSpinnerGone();

                // These start as null so finally removes only what was actually found in storage.
                // A failure before the lookups leaves nothing to remove.
                IFormComponent textboxforFormOne = null;
                IFormComponent dateTimeControlInFormTwo = null;
                try
                {
                    /*Confirming the data stored in configuration storage service to ensure data synch is done.
                      We are not doing it using UI but just getting the last saved data from configuration service.
                     */
                    var configData = ConfigurationStorageService.Instance.GetConfigurationData(userContext, FORM_ID_WHICH_USED_IN_MULTIPLE_ENTITIES);
                    formSurfaceForFormUsedInMultipleEntities = FormSurfaceHelpers.ReadSurface(configData, FORM_ID_WHICH_USED_IN_MULTIPLE_ENTITIES);
                    var allControls = formDesignerPage.GetAllChildren(formSurfaceForFormUsedInMultipleEntities);
                    var buttonContolInFormOne = allControls.FirstOrDefault(c => c.DefaultComponentName == "Button");
                    string componentIdOfButtonContol = buttonContolInFormOne.ComponentId;
                    textboxforFormOne = allControls.FirstOrDefault(c => c.DefaultComponentName == "TextBox");
                    string componentIdOfTexboxControl = textboxforFormOne.ComponentId;
                    #endregion

                    #region verifying second warning message

                    // Despite the name, this maps each control kind to the component id read from
                    // the saved surface, not to a grid coordinate.
                    Dictionary<string, string> dropCordinatesForCellInForm = new Dictionary<string, string>()
                    {
                        {"Textbox",componentIdOfTexboxControl },
                        {"Button",componentIdOfButtonContol},
                    };

                    // Each call receives the saved textbox and button ids, so the flows are driven
                    // against the controls just persisted on this form.
                    RunFlowsUsingSameEntity(formDesignerPage,"First Dependent Flow", dropCordinatesForCellInForm);
                    RunFlowsUsingSameEntity(formDesignerPage, "Second Dependent Flow",dropCordinatesForCellInForm);
                    RunFlowsUsingSameEntity(formDesignerPage, "Third Dependent Flow", dropCordinatesForCellInForm);
                    RunFlowsUsingSameEntity(formDesignerPage, "Fourth Dependent Flow", dropCordinatesForCellInForm);
                    // With the threshold at 0, any item related to more than zero rules and flows
                    // warns on save. That is why the single-dependency form below is expected to
                    // show "1 dependencies".
                    designerSettings.ShowWarningIfItemIsRelatedToMoreThanXOtherRulesandFlows = 0;
                    // The change on designerSettings only takes effect once the portal settings
                    // are saved. The finally block saves again to restore the value.
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();
                    // This designer instance replaces the first one, so the cleanup in finally
                    // removes both components through this page object.
                    formDesignerPage = new FormDesigner(driver, DEPENDENCY_ENTITY_FOLDER_ID, FORM_ID_WHICH_USED_IN_SINGLE_ENTITIES, "formId");
                    formDesignerPage.WaitUntilSpinnerGone();
                    silverGridControl = formDesignerPage.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);

                    dropCordinatesForCellInSilverGridControl = silverGridControl.GetCellCoordinates(4, 2);
                    formDesignerPage.LeftSideBar.ToolBox.DragAndDrop("Date Time Picker", silverGridControl, dropCordinatesForCellInSilverGridControl, true);

                    //Setting the data name using quick add panel
                    quickAddPanel = formDesignerPage.QuickAddPanel;
                    FrameworkUnitTestAssertion.Assert(quickAddPanel.IsLoaded(), "Fail: 'Set Data Name' quick add panel does not loaded after adding date time picker control.");

                    //Asserting Data Name validation before setting the Data name
                    formPropertyGrid = formDesignerPage.RightSideBar.Properties;
                    dataNameEditor = formPropertyGrid.GetEditorByDataPath<StringEditor>("Common Properties", "DataName");
                    FrameworkUnitTestAssertion.Assert(dataNameEditor.Validation.HasValidationWithMessage("Data Name cannot be empty"), "Fail: Validation does not appear on the data name property of date time picker control.");

                    quickAddPanel.Text = "DateTimeValue";
                    formDesignerPage.QuickAddPanel.DoEnter();

                    //Asserting Data Name validation after setting the Data name
                    FrameworkUnitTestAssertion.Assert(dataNameEditor.Validation.WaitUntilAllValidationsGone(), $"Fail: Validation from date time picker data name property does not remove even we set the data name.");

                    // The second form uses the changed threshold, so its save is expected to warn
                    // even though only one dependency exists.
                    formDesignerPage.Header.Close();
                    saveFormDialog = new ElementRegistrationDialog(formDesignerPage, "Save Form");
                    saveFormDialog.Save();
                     warningDialog = new WarningMessageDialog(formDesignerPage);
                    FrameworkUnitTestAssertion.Assert(warningDialog.IsDialogLoaded(), "Fail: Warning dialog does not get loaded.");
                    // This exact wording, including "1 dependencies", is compared with ==, so any
                    // change in the dialog text fails the test.
                    const string secondDependancyExpectedMessage = "This Form has 1 dependencies, you may need to change them too. Do you want to continue?";
                    actualDependencyMessage = warningDialog.GetMessage();
                    FrameworkUnitTestAssertion.Assert(actualDependencyMessage == secondDependancyExpectedMessage,
                        $"Fail: Warning message does not matched. Expected is '{secondDependancyExpectedMessage}' and actual is '{actualDependencyMessage}'");
                    warningDialog.ClickYes();
                    formDesignerPage.WaitUntilSpinnerGone();

                    configData = ConfigurationStorageService.Instance.GetConfigurationData(userContext, FORM_ID_WHICH_USED_IN_SINGLE_ENTITIES);
                    formSurfaceForFormUsedInSingleEntities = FormSurfaceHelpers.ReadSurface(configData, FORM_ID_WHICH_USED_IN_SINGLE_ENTITIES);
                    allControls = formDesignerPage.GetAllChildren(formSurfaceForFormUsedInSingleEntities);
                    var buttonContolInFormTwo = allControls.FirstOrDefault(c => c.DefaultComponentName == "Button");
                    componentIdOfButtonContol = buttonContolInFormTwo.ComponentId;
                    // This lookup goes by ComponentName rather than DefaultComponentName, so it
                    // matches only a picker carrying that exact component name.
                    dateTimeControlInFormTwo = allControls.FirstOrDefault(c => c.ComponentName == "DateTime Picker");
                    string componentIdOfDateTimeControl = dateTimeControlInFormTwo.ComponentId;

                    AssertListPage(formDesignerPage, "Fifth Dependent Flow");

                    FormDialog formDialog = new FormDialog(formDesignerPage);
                    var dateTimePicker = formDialog.GetComponentByID<SilverDateTimePicker>(componentIdOfDateTimeControl);
                    var button = formDialog.GetComponentByID<SilverButton>(componentIdOfButtonContol);
                    #endregion

                    // Only the date time picker's presence is asserted. The button lookup fails by
                    // itself if its id is not on the form.
                    FrameworkUnitTestAssertion.Assert(dateTimePicker.IsLoaded, "Fail: Date time picker control does not loaded on the form.");
                }
                finally
                {
                    //Resetting all the changes made with form.
                    designerSettings.ShowWarningIfItemIsRelatedToMoreThanXOtherRulesandFlows = initialValueOfDependentEntities;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();

                    // The textbox is removed only if it was read back from the saved surface. This
                    // undoes the drop made on the shared multi-entity form.
                    if (textboxforFormOne != null)
                        formDesignerPage.RemoveComponentFromSurface(formSurfaceForFormUsedInMultipleEntities, textboxforFormOne);

                    if (dateTimeControlInFormTwo != null)
                        formDesignerPage.RemoveComponentFromSurface(formSurfaceForFormUsedInSingleEntities, dateTimeControlInFormTwo);
                }
            });
        }
    }
}
