#if !DISABLE_WEBUNITTESTS

using System;
using System.Linq;
using System.Collections.Generic;

using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Remote;

using NUnit.Framework;

using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Data.ContentRepository;

using TorveNor.Utilities.FrameworkUnitTests;

using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Entities;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Designer;

using JaltaTec.UnitTests.Web.Designers;
using JaltaTec.UnitTests.Web.Designers.Flow;
using JaltaTec.UnitTests.Web.Designers.DataDesigner;

using TorveNor.ServiceLayer.Data;
using TorveNor.ServiceLayer.Data.EntityMetadata;
using TorveNor.ServiceLayer.Data.EntityMetadata.Base;
using TorveNor.ServiceLayer.Services.Organizations;
using TorveNor.ServiceLayer.Services.Accounts.Tokens;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;

using OpenQA.Selenium.Interactions;
using TorveNor.ServiceLayer.Services.Folder;
using JaltaTec.UnitTests.Web.PageModels.Dialogs.DatabaseConnectionSettings;

using SystemConstants = TorveNor.Design.Flow.SystemConstants;

namespace JaltaTec.UnitTests.Web.Editors
{
    public partial class EditorsWebTest
    {
        [Test]
        public void SuggestStringEditorTest()
        {
            string createdFlowId = null;
            string createdSuggestionListId = null;

            ORM<SystemConstants.SuggestedValueList> createdSuggestedValueListORM = new ORM<SystemConstants.SuggestedValueList>();

            WebTestRunner.RunTest(driver =>
            {
                try
                {
                    // Create and Open Flow Designer.
                    //
                    string flowName = "SuggestStringEditorTestFlow";
                    CreateNewFlowAndOpenItsDesigner(driver, "d97880f6-7f36-11e6-89d2-a9a21ea24109", flowName, out createdFlowId, out HomePage homePage, out FlowDesignerPage flowDesigner);

                    flowDesigner.OpenInputDataDialog();

                    // Open 'SuggestStringEditor' editor.
                    //
                    DataDefinitionEditor dataDefinitionEditor = new DataDefinitionEditor(driver);
                    dataDefinitionEditor.AddRow("SuggestStringEditorTest");

                    dataDefinitionEditor.EditInputMapping(0);

                    PropertyGridDialog propertyGridDialog = new PropertyGridDialog(".dp-popup-layer", homePage);
                    propertyGridDialog.IsColumnPropertyEditorDialog = true;
                    propertyGridDialog.WaitUntilSpinnerGone();

                    string dataPath = "[\"Default Inputs\",\"Suggest String Editor Test\",\"Suggest String Editor Test__mapping\"]";

                    MappingTypeSelectorEditor mappingTypeSetlectorEditor = propertyGridDialog.PropertyGrid.GetEditorByDataPath<MappingTypeSelectorEditor>(dataPath);

                    // Assert: After selecting 'Constant' as mapping type, a new 'SuggestString' editor is get displayed.
                    //
                    mappingTypeSetlectorEditor.OpenMappingTypeMenu();

                    ContextMenu mappingTypeContextMenu = new ContextMenu(driver);

                    FrameworkUnitTestAssertion.Assert(mappingTypeContextMenu.IsVisibleWithWait(5), "Fail: Mapping type menu is not displayed after clicking on selected mapping type name on 'MappingTypeSelector' Editor.");

                    mappingTypeContextMenu.ClickOnAction("Constant");

                    propertyGridDialog.WaitUntilSpinnerGone();

                    string selectedMappingType = mappingTypeSetlectorEditor.SelectedMappingType;

                    FrameworkUnitTestAssertion.Assert(selectedMappingType == "Constant", $"Fail: Not getting 'Constant' as selected mapping type for input on 'MappingTypeSelector' Editor after selecting it, getting selected mapping type as '{selectedMappingType}'.");

                    dataPath = "[\"Default Inputs\",\"Suggest String Editor Test\",\"Suggest String Editor Test__constant\"]";

                    FrameworkUnitTestAssertion.Assert(propertyGridDialog.PropertyGrid.HasEditorByPathWithWait(dataPath, 5), "Fail: 'SuggestString' editor is not displayed on InputPopLayer after selecting 'Constant' as mapping type.");

                    SuggestStringEditor suggestStringEditor = propertyGridDialog.PropertyGrid.GetEditorByDataPath<SuggestStringEditor>(dataPath);

                    //No suggestions list attached
                    //
                    suggestStringEditor.AddSuggestionList();

                    // Define a new suggestion list.
                    //
                    PickOrDefineDialog pickOrDefineDialog = new PickOrDefineDialog(homePage);

                    StringArrayEditor valuesEditor = pickOrDefineDialog.Define.PropertyGrid.GetEditorByDataLabel<StringArrayEditor>("Values");

                    string[] entereValues = new string[] { "Low", "Medium", "High" };

                    // Enter values.
                    //
                    valuesEditor.Text = entereValues;

                    // Assert: Entered values matches on 'Values' string array editor and are 'Low, Medium, High'.
                    //
                    string[] enteredValues = valuesEditor.Text;

                    FrameworkUnitTestAssertion.Assert(enteredValues.SequenceEqual(entereValues), $"Fail: 'Values' string array editor does not has entered value in sequence, expected values as '{string.Join(", ", entereValues)}' but getting '{string.Join(", ", enteredValues)}'.");

                    // Enter list name.
                    //
                    StringEditor valueListNameEditor = pickOrDefineDialog.Define.PropertyGrid.GetEditorByDataLabel<StringEditor>("Attach To List");
                    valueListNameEditor.Text = "TestList";

                    // Allow suggesting new values to be added to the list.
                    //
                    BoolEditor suggestAddNewValueSwitch = pickOrDefineDialog.Define.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Suggest Add New Value");
                    suggestAddNewValueSwitch.Value = true;

                    // Finally defining a suggestion list.
                    //
                    pickOrDefineDialog.Define.ClickOnDefineButton();

                    // Assert: After clicking on 'Define' button of 'Pick Or Define' dialog, dialog get closed.
                    //
                    FrameworkUnitTestAssertion.Assert(pickOrDefineDialog.IsDialogClosed(), "Fail: 'Pick Or Define' dialog doesn't get closed when clicked on 'Define' button.");

                    propertyGridDialog.WaitUntilSpinnerGone();

                    createdSuggestionListId = createdSuggestedValueListORM.Fetch(new WhereCondition[] { new FieldWhereCondition("entity_name", QueryMatchType.Equals, "TestList") }).FirstOrDefault().GetEntityId();

                    suggestStringEditor = propertyGridDialog.PropertyGrid.GetEditorByDataPath<SuggestStringEditor>(dataPath);

                    suggestStringEditor.ComboBox.ClickOnArrowButton();

                    // Assert: After clicking on list icon of 'SuggestStringEditor', suggestion list get open with its values.
                    //
                    FrameworkUnitTestAssertion.Assert(suggestStringEditor.ComboBox.IsListOpen(), "Fail: suggestion list doesn't get open after clicking on its cross icon on SuggestStringEditor.");

                    int totalItemsInList = suggestStringEditor.ComboBox.TotalItemsInList();

                    FrameworkUnitTestAssertion.Assert(totalItemsInList == 3, $"Fail: Suggestion list does not have expected number of values on SuggestStringEditor, expected '3' but getting '{totalItemsInList}'");

                    FrameworkUnitTestAssertion.Assert(suggestStringEditor.ComboBox.HasItem("Medium"), "Fail: 'Medium' is not present under opened suggestion list on SuggestStringEditor.");

                    // Select 'Medium' item from opened list.
                    //
                    suggestStringEditor.ComboBox.SelectItemFromOpenedList("Medium");

                    // Assert: After selecting 'Medium' item from suggestion list, that item get selected on editor.
                    //
                    string selectedItem = suggestStringEditor.ComboBox.Text;

                    FrameworkUnitTestAssertion.Assert(selectedItem == "Medium", $"Fail: Not getting 'Medium' as selected on 'SuggestStringEditor' after selecting it from suggestion list, getting selected item as '{selectedItem}'");

                    // Entering non-existing value into suggestStringEditor
                    //
                    suggestStringEditor.ComboBox.Text = "Urgent";

                    dataPath = "[\"Default Inputs\",\"Suggest String Editor Test\",\"Suggest String Editor Test__mapping\"]";

                    mappingTypeSetlectorEditor = propertyGridDialog.PropertyGrid.GetEditorByDataPath<MappingTypeSelectorEditor>(dataPath);

                    mappingTypeSetlectorEditor.OpenMappingTypeMenu();

                    // Assert: After passing values as 'true' to 'Suggest Add New Value' property of 'Constant' editor, 'Suggestion' dialog get open for adding a value to list.
                    //
                    FrameworkUnitTestAssertion.Assert(suggestStringEditor.IsAddValueToListDialogDisplayed(true, 10), "Fail: 'Suggestion' dialog for adding value to list is not displayed on suggestStringEditor, after passing values as true to 'Suggest Add New Value' property.");

                    ButtonConfirmationDialog suggestionDialog = new ButtonConfirmationDialog(homePage, "Add To List", null, "Suggestion");

                    string expectedMessage = $"Do you want to add 'Urgent' to the 'TestList' List?";

                    // Assert: On 'Suggestion' dialog, correct message is displayed in order to add value to list.
                    //
                    FrameworkUnitTestAssertion.Assert(suggestionDialog.GetMessage() == expectedMessage, $"Fail: 'Suggestion' dialog does not has expected message, expected message as '{expectedMessage}' but getting '{suggestionDialog.GetMessage()}'.");

                    suggestionDialog.ClickYes();

                    // Assert: After clicking on 'Add To List' button of 'Suggestion' dialog, dialog get closed.
                    //
                    FrameworkUnitTestAssertion.Assert(suggestionDialog.IsDialogClosed(), "Fail: 'Suggestion' dialog for adding value to list doesn't get closed when clicked on its 'Add To List' button.");

                    suggestStringEditor.ComboBox.ClickOnArrowButton();

                    FrameworkUnitTestAssertion.Assert(suggestStringEditor.ComboBox.IsListOpen(), "Fail: suggestion list doesn't get open after clicking on its cross icon on SuggestStringEditor.");

                    totalItemsInList = suggestStringEditor.ComboBox.TotalItemsInList();

                    FrameworkUnitTestAssertion.Assert(totalItemsInList == 4, $"Fail: Suggestion list does not have expected number of values on SuggestStringEditor after adding a value via 'Suggest Add Value To List' property, expected '4' but getting '{totalItemsInList}'");

                    // Edit suggestion list and try to save the editor.
                    //
                    suggestStringEditor.EditSuggestionList();

                    EditSuggestionsDialog editSuggestionDialog = new EditSuggestionsDialog(homePage);

                    editSuggestionDialog.Values.Clear();
                    editSuggestionDialog.SuggestAddNewValue.Value = false;

                    string[] newValues = new string[] { "12", "54", "01" };
                    editSuggestionDialog.Values.Text = newValues;

                    string[] modifiedValues = editSuggestionDialog.Values.Text;

                    // Assert: Editor get new values to save on 'Edit' suggestions dialog as per our changes.
                    //
                    FrameworkUnitTestAssertion.Assert(modifiedValues.SequenceEqual(newValues), $"Fail: 'Values' string array editor does not has entered new values in sequence, expected values as '{string.Join(", ", newValues)}' but getting '{string.Join(", ", modifiedValues)}'.");

                    FrameworkUnitTestAssertion.Assert(editSuggestionDialog.ListName.Value == "TestList", $"Fail: Correct list name is not displayed on 'Edit' suggestions dialog, expected list name as 'TestList' but getting '{editSuggestionDialog.ListName.Value}'.");

                    editSuggestionDialog.Save();

                    // Assert: Then clicking on 'Save' button of 'Edit' suggestions dialog, dialog get closed.
                    //
                    FrameworkUnitTestAssertion.Assert(suggestionDialog.IsDialogClosed(), "Fail: 'Edit' suggestions dialog doesn't get closed when clicked on its 'Save' button.");

                    // Enter a value that is not in the edited suggestion list.
                    //
                    suggestStringEditor.ComboBox.Text = "97";

                    dataPath = "[\"Default Inputs\",\"Suggest String Editor Test\",\"Suggest String Editor Test__mapping\"]";

                    mappingTypeSetlectorEditor = propertyGridDialog.PropertyGrid.GetEditorByDataPath<MappingTypeSelectorEditor>(dataPath);

                    mappingTypeSetlectorEditor.OpenMappingTypeMenu();

                    // Assert: After passing values as 'false' to 'Suggest Add New Value' property of 'Constant' editor, 'Suggestion' dialog doesn't get open for adding a value to list.
                    //
                    FrameworkUnitTestAssertion.Assert(suggestStringEditor.IsAddValueToListDialogDisplayed(false, 10), "Fail: 'Suggestion' dialog for adding value to list is displayed on suggestStringEditor, after passing values as false to 'Suggest Add New Value' property.");

                    suggestStringEditor.ComboBox.ClickOnArrowButton();

                    FrameworkUnitTestAssertion.Assert(suggestStringEditor.ComboBox.IsListOpen(), "Fail: suggestion list doesn't get open after clicking on its cross icon on SuggestStringEditor.");

                    totalItemsInList = suggestStringEditor.ComboBox.TotalItemsInList();

                    FrameworkUnitTestAssertion.Assert(totalItemsInList == 3, $"Fail: Suggestion list does not have expected number of values on SuggestStringEditor after editing suggestion list, expected '3' but getting '{totalItemsInList}'");

                    FrameworkUnitTestAssertion.Assert(suggestStringEditor.ComboBox.HasItem("01"), "Fail: '01' is not present under opened list of SuggestStringEditor after editing and adding new values under list.");

                    // Edit suggestion list and unhook it from editor.
                    //
                    suggestStringEditor.EditSuggestionList();
                    editSuggestionDialog = new EditSuggestionsDialog(homePage);

                    FrameworkUnitTestAssertion.Assert(editSuggestionDialog.ListName.Value == "TestList", $"Fail: Correct list name is not displayed on 'Edit' suggestions dialog, expected list name as 'TestList' but getting '{editSuggestionDialog.ListName.Value}'.");

                    editSuggestionDialog.UnHook();

                    // Assert: Then clicking on 'UnHook' button of 'Edit' suggestions dialog, dialog get closed.
                    //
                    FrameworkUnitTestAssertion.Assert(editSuggestionDialog.IsDialogClosed(), "Fail: 'Edit' suggestions dialog doesn't get closed when clicked on its 'UnHook' button.");

                    // Assert: Suggestion list is removed from editor after unhooking.
                    //
                    dataPath = "[\"Default Inputs\",\"Suggest String Editor Test\",\"Suggest String Editor Test__constant\"]";

                    suggestStringEditor = propertyGridDialog.PropertyGrid.GetEditorByDataPath<SuggestStringEditor>(dataPath);

                    FrameworkUnitTestAssertion.Assert(!suggestStringEditor.HasEditListIcon(5), "Fail: Suggestion list is not removed from suggestStringEditor after removing it from 'Edit' suggestions dialog.");

                    // Pick the existing suggestion list and attach it to editor.
                    //
                    suggestStringEditor.AddSuggestionList();

                    pickOrDefineDialog = new PickOrDefineDialog(homePage);

                    FrameworkUnitTestAssertion.Assert(pickOrDefineDialog.Pick.HasValue("TestList", 5), "Fail: Not getting 'TestList' suggestion list on 'Pick or Define' dialog of suggestion list");

                    pickOrDefineDialog.Pick.SelectValue("TestList");

                    FrameworkUnitTestAssertion.Assert(pickOrDefineDialog.Pick.IsValueSelected("TestList", 5), "Fail:  'TestList' suggestion list is not selected after clicking on it on 'Pick or Define' dialog of suggestion list");

                    pickOrDefineDialog.Pick.ClickOnPickButton();

                    // Assert: Once clicking on 'Pick' button of 'Pick or Define' dialog of suggestion list, dialog get closed.
                    //
                    FrameworkUnitTestAssertion.Assert(suggestionDialog.IsDialogClosed(), "Fail: 'Pick or Define' dialog for suggestion list doesn't get closed when clicked on its 'Pick' button.");

                    propertyGridDialog.WaitUntilSpinnerGone();

                    // Assert: Suggestion list is picked and attached to editor.
                    //
                    suggestStringEditor = propertyGridDialog.PropertyGrid.GetEditorByDataPath<SuggestStringEditor>(dataPath);

                    FrameworkUnitTestAssertion.Assert(suggestStringEditor.HasEditListIcon(5), "Fail: Suggestion list is not picked from 'Pick or Define' dialog for suggestion list.");

                    suggestStringEditor.ComboBox.ClickOnArrowButton();

                    // Assert: After clicking on list icon of 'suggestStringEditor', values which are mentioned under picked suggestion list get display on opened list of combobox.
                    //
                    FrameworkUnitTestAssertion.Assert(suggestStringEditor.ComboBox.IsListOpen(), "Fail: suggestion list doesn't get open after clicking on its cross icon on SuggestStringEditor.");

                    totalItemsInList = suggestStringEditor.ComboBox.TotalItemsInList();

                    FrameworkUnitTestAssertion.Assert(totalItemsInList == 3, $"Fail: Suggestion list does not have expected number of values on SuggestStringEditor, expected '3' but getting '{totalItemsInList}'");

                    FrameworkUnitTestAssertion.Assert(suggestStringEditor.ComboBox.HasItem("54"), "Fail: '54' is not present under opened list of SuggestStringEditor after picking suggestion list.");

                    suggestStringEditor.ComboBox.SelectItemFromOpenedList("54");

                    selectedItem = suggestStringEditor.ComboBox.Text;

                    FrameworkUnitTestAssertion.Assert(selectedItem == "54", $"Fail: Not getting '54' as selected on 'SuggestStringEditor' after selecting it from picked suggestion list, getting selected item as '{selectedItem}'");

                    // Submit the editor to save changes.
                    //
                    propertyGridDialog.SubmitValueOnPropertyGrid();

                    FrameworkUnitTestAssertion.Assert(propertyGridDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: InputPopLayer does not get closed after clicking on its 'Close' button");

                    dataDefinitionEditor = new DataDefinitionEditor(driver);

                    // Assert: Correct selected path value for input on 'Data Definitions' dialog when selecting constant mapping type.
                    //
                    FrameworkUnitTestAssertion.Assert(dataDefinitionEditor.GetSelecteMappingPath(0, MappingType.Constant) == "54", $"Fail: Not getting correct selected path value for input on 'Data Definitions' dialog when selecting constant mapping type, expected selected path as '54' but getting '{dataDefinitionEditor.GetSelecteMappingPath(0, MappingType.Constant)}'.");

                    dataDefinitionEditor.CloseDialog();

                    flowDesigner = new FlowDesignerPage(flowName, driver);

                    // Save and close Flow Designer.
                    //
                    flowDesigner.Header.ClickOnCloseIcon();

                    ElementRegistrationDialog newFlowCreationDialog = new ElementRegistrationDialog(flowDesigner, "Save Flow");

                    newFlowCreationDialog.Save();

                    flowDesigner = new FlowDesignerPage(driver, createdFlowId);

                    flowDesigner.WaitUntilSpinnerGone();

                    flowDesigner.OpenInputDataDialog();

                    dataDefinitionEditor = new DataDefinitionEditor(driver);

                    dataDefinitionEditor.EditInputMapping(0);

                    // Assert: Correct selected path value for input on 'Data Definitions' dialog when editing create entity.
                    //
                    FrameworkUnitTestAssertion.Assert(dataDefinitionEditor.GetSelecteMappingPath(0, MappingType.Constant) == "54", $"Fail: Not getting correct selected path value for input on 'Data Definitions' dialog when editing create entity, expected selected path as '54' but getting '{dataDefinitionEditor.GetSelecteMappingPath(0, MappingType.Constant)}'.");

                    propertyGridDialog = new PropertyGridDialog(".dp-popup-layer", homePage);
                    propertyGridDialog.IsColumnPropertyEditorDialog = true;
                    propertyGridDialog.WaitUntilSpinnerGone();

                    dataPath = "[\"Default Inputs\",\"Suggest String Editor Test\",\"Suggest String Editor Test__mapping\"]";

                    mappingTypeSetlectorEditor = propertyGridDialog.PropertyGrid.GetEditorByDataPath<MappingTypeSelectorEditor>(dataPath);

                    selectedMappingType = mappingTypeSetlectorEditor.SelectedMappingType;

                    // Assert: 'Constant' mapping type is displayed selected when editing 'SuggestStringEditorTest' input.
                    //
                    FrameworkUnitTestAssertion.Assert(selectedMappingType == "Constant", $"Fail: Not getting 'Constant' as selected mapping type for input on 'MappingTypeSelector' Editor when editing created flow, getting selected mapping type as '{selectedMappingType}'.");

                    dataPath = "[\"Default Inputs\",\"Suggest String Editor Test\",\"Suggest String Editor Test__constant\"]";

                    suggestStringEditor = propertyGridDialog.PropertyGrid.GetEditorByDataPath<SuggestStringEditor>(dataPath);

                    selectedItem = suggestStringEditor.ComboBox.Text;

                    FrameworkUnitTestAssertion.Assert(selectedItem == "54", $"Fail: Not getting '54' as selected on 'SuggestStringEditor' after editing created value, getting selected item as '{selectedItem}'");
                }
                finally
                {
                    new ORM<ElementRegistration>().Delete(createdFlowId);
                    createdSuggestedValueListORM.Delete(createdSuggestionListId);
                }
            });
        }

        [Test]
        public void DesignerElementViewEditorTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Open a 'Testing Form For Editors'.
                //
                string bareEntityId = "d97880f6-7f36-11e6-89d2-a9a21ea24109";
                string htmlEditorEntityFolderId = "d6ae6cd2-c050-44eb-ba98-a5db8cb68d69";
                string entityType = "formId";

                FormDesigner formDesigner = new FormDesigner(driver, bareEntityId, htmlEditorEntityFolderId, entityType);

                formDesigner.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(formDesigner.Header.DesignerEntityName == "Testing Form For Editors", $"Fail: Correct form name is not displayed on designer header, expected 'Testing Form For Editors' but getting '{formDesigner.Header.DesignerEntityName}'");

                // Open 'SelectElementRegistration' editor.
                //
                SelectElementRegistrationEditor selectedElementForBackgroundEditor = formDesigner.RightSideBar.Properties.GetEditorByDataLabel<SelectElementRegistrationEditor>("Pick Form Background");

                // Create a new form background by 'SelectElementRegistration' editor.
                //
                selectedElementForBackgroundEditor.ClickOnEntityAction(EntityAction.Create);

                formDesigner.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                PropertyGridDialog createNewFormBackgroundDialog = new PropertyGridDialog(formDesigner, "Create New FormBackground", true, true);

                // Open 'SelectElementRegistration' editor.
                //
                SelectElementRegistrationEditor selectedElementForTemplateEditor = createNewFormBackgroundDialog.PropertyGrid.GetEditorByDataLabel<SelectElementRegistrationEditor>("Template");

                // Pick a form background.
                //
                selectedElementForTemplateEditor.ClickOnEntityAction(EntityAction.Pick);

                PickEntityDialog pickEntityDialog = new PickEntityDialog(formDesigner, "Pick Entity");

                pickEntityDialog.Searchbox.Text = "Base Form Background";

                pickEntityDialog.Searchbox.Submit();

                // Assert: After searching for 'Base Form Background' on 'Pick Entity' dialog, 'Base Form Background' text get display.
                //
                FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsNodeVisible("Base Form Background"), "Fail: 'Base Form Background' source is not displayed after searching for 'Base Form Background' on 'Pick Entity' dialog of 'Create New FormBackground' property grid dialog.");

                pickEntityDialog.TreeView.Click("Base Form Background");

                pickEntityDialog.ClickOnPickButton();

                // Assert: After clicking on 'Pick' button of 'Pick Entity' dialog, dialog get closed.
                //
                FrameworkUnitTestAssertion.Assert(pickEntityDialog.IsDialogClosed(), "Fail: 'Pick Entity' dialog does not get closed when clicked on its 'Pick' button.");

                pickEntityDialog.WaitUntilSpinnerGone();

                // Open 'DesignerElementView' editor
                //
                DesignerElementViewEditor templateViewEditor = createNewFormBackgroundDialog.PropertyGrid.GetEditorByDataLabel<DesignerElementViewEditor>("Template Preview");

                // Assert: Template preview of selected form background should get display under 'DesignerElementViewEditor' editor.
                //
                templateViewEditor.AssertCorrectEntityPreviewDisplayed("8cbd76d7-199b-4747-be0b-88cfe0c96370", "Fail: Correct background form template entity's preview is not displayed on DesignerElementViewEditor.");
            });
        }

        [Test]
        public void StringFormatEditorTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                string dataLabel = "StringFormatEditor";

                try
                {
                    // Open test dialog for editor test.
                    //
                    PropertyGridDialog propertyGridDialog = OpenEditorTestDialog(driver, out HomePage homePage, dataLabel);

                    StringFormatEditor stringFormatEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringFormatEditor>(dataLabel);

                    stringFormatEditor.ClickOnDropDownButton();

                    stringFormatEditor.AssertListItemsCount(2, "Fail: Not getting expected count of items on list when clicking on arrow icon of string format editor", 5);

                    stringFormatEditor.SelectItem("Percent");

                    string selectedValue = stringFormatEditor.Text;

                    FrameworkUnitTestAssertion.Assert(selectedValue == "Percent", $"Fail: Not getting expected item as selected, expected selected item as 'Percent' but getting '{selectedValue}'");

                    // Save and edit the created entity.
                    //
                    propertyGridDialog = SaveAndEditCreatedEntity(driver, propertyGridDialog, homePage, dataLabel);

                    stringFormatEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringFormatEditor>(dataLabel);

                    selectedValue = stringFormatEditor.Text;

                    FrameworkUnitTestAssertion.Assert(selectedValue == "Percent", $"Fail: Not getting expected item as selected when editing created entity, expected selected item as 'Percent' but getting '{selectedValue}'");

                    stringFormatEditor.Clear();

                    stringFormatEditor.ClickOnDropDownButton();

                    stringFormatEditor.SelectItem("None");

                    selectedValue = stringFormatEditor.Text;

                    FrameworkUnitTestAssertion.Assert(selectedValue == "None", $"Fail: Not getting expected item as selected when selecting a item after editing created entity, expected selected item as 'None' but getting '{selectedValue}'");
                }
                finally
                {
                    DeleteCreatedEntity(dataLabel);
                }
            });
        }
    }
}
#else
#endif
