/*
 * Drives a browser through the Selenium remote driver to run one long form designer scenario as an
 * NUnit test. It adds one data flow, one visibility rule, one validation rule, one outcome rule
 * group and one key trigger to a test form, then edits the form's validation styling and reopens
 * that popup to check the values stuck. Each rule follows the same order: name it, choose its rule
 * or flow, regenerate its inputs, bind the single input to a form component, then submit nested
 * dialogs from the innermost outwards. After the form is saved, its stored surface is read back
 * and the execution checks run. The finally block clears the four rule lists on that surface and
 * saves it, so the next run starts with empty lists.
 */
using JaltaTec.UnitTests.Web.PageModels.Designer;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.Designers.Flow;
using Decisions.Silverlight.UI.Forms;
using TorveNor;
using TorveNor.ComponentData;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Designer
{
    public partial class FormDesignerWebTest : BaseUnitTest
    {
        /// <summary>
        /// The whole scenario runs inside one RunTest call. If any step throws, control still
        /// reaches the finally block below, but cleanup only happens once the saved surface has
        /// been read.
        /// </summary>
        [Test]
        public void AddDataFlowAndRules()
        {
            // Captured before the browser lambda starts and used only at the end, to read the
            // form's stored configuration bytes under this user context.
            var userContext = UserContextHolder.GetCurrent();
            // Stays null until the saved surface is read near the end of the try block. The
            // finally block uses null to mean there is nothing to reset.
            FormSurface formSurface = null;
            // The driver passed into the lambda is handed to every page object built below, so
            // they all act on the same browser session.
            WebTestRunner.RunTest((driver) =>
            {
                // Opens the designer on the test form named by the folder and form id constants.
                // Every dialog below is located through this designer object, or through the one
                // that replaces it after the flow designer round trip.
                FormDesigner designer = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, FORM_SURFACE_PROPERTIES_TEST_FORM_ID);
                designer.WaitUntilSpinnerGone();
                var propertyGrid = designer.RightSideBar.Properties;
                // The try and finally pair makes sure the rule lists saved into the form are
                // cleared again whenever the surface was read, even if a later execution check
                // fails.
                try
                {
                    // Data flow section. Editors are found by a data path made of the property
                    // grid category followed by the property name, here "Form Rules" then
                    // "DataFlows".
                    var dataFlowEditor1 = propertyGrid.GetEditorByDataPath<LinkArrayEditor>("Form Rules", "DataFlows");
                    dataFlowEditor1.ClickOnAddNew();
                    // Dialogs are identified by their title text, so this must match the title the
                    // Add New action opens exactly.
                    var dataFlowDialog = new PropertyGridDialog(designer, "Add Data Flows");
                    var nameEditorDataFlow = dataFlowDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("Flow Data", "FlowName");                   
                    nameEditorDataFlow.Text = "Test Data Flow";
                    // The name must clear every validation message before the test continues.
                    // Otherwise an unnamed flow could keep later submits from closing the dialog.
                    FrameworkUnitTestAssertion.Assert(nameEditorDataFlow.Validation.WaitUntilAllValidationsGone(),
                        "Fail: Validation does not remove from the data flow name property.");
                    // In this dialog the startup flag lives under the "Advanced" category. The
                    // rule dialogs below keep their equivalent flags under different categories.
                    var shouldRunStartup = dataFlowDialog.PropertyGrid.GetEditorByDataPath<BoolEditor>("Advanced", "RunAtStartup");
                    // The editor is moved to before its value is set. The same move-then-set pair
                    // is used for each startup flag further down.
                    shouldRunStartup.MoveToEditor();
                    shouldRunStartup.Value = true;
                    // The FlowId editor supports both creating a new flow and picking an existing
                    // one. Both paths are exercised in turn, and the create path comes first.
                    var elementRegistrationEditor = dataFlowDialog.PropertyGrid.GetEditorByDataPath<SelectElementRegistrationEditor>("Flow Data", "FlowId");
                    elementRegistrationEditor.MoveToEditor();
                    // Create opens a "Create New Flow" dialog. Submitting it should open the flow
                    // designer for the new flow rather than returning to the form.
                    elementRegistrationEditor.ClickOnEntityAction(EntityAction.Create);
                    var dialog = new PropertyGridDialog(designer, "Create New Flow");
                    var flowNameEditor = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Name");
                    flowNameEditor.Clear();
                    // A fresh Guid suffix makes the name unique on every run, so AssertEntityName
                    // can only match the flow created by this run. Example: "Flow_" plus a new
                    // Guid gives a name no earlier run could have used.
                    var flowName = "Flow_" + Guid.NewGuid().ToString();
                    flowNameEditor.Text = flowName;
                    dialog.SubmitValueOnPropertyGrid();
                    dialog.IsDialogClosed();
                    // The flow designer page object is keyed by the generated name, which is the
                    // same value typed into the create dialog.
                    var flowDesigner = new FlowDesignerPage(flowName, driver);
                    flowDesigner.Header.AssertEntityName(flowName, "Fail: Flow designer is not displayed when creating a new data flow/rule from the element registration editor.");
                    // Closing the flow designer brings up a "Save Flow" prompt. DontSave discards
                    // the new flow, so the create path leaves nothing behind, and the FlowId is
                    // then set by picking an existing flow instead.
                    flowDesigner.Header.ClickOnCloseIcon();
                    var dialog2 = new ElementRegistrationDialog(flowDesigner, "Save Flow");
                    dialog2.DontSave();

                    // After leaving the flow designer, the test waits for the form designer to
                    // settle and then builds a new page object from the driver alone.
                    designer.WaitUntilSpinnerGone();
                    designer = new FormDesigner(driver);
                    
                    // The "Add Data Flows" dialog is located again through the new designer
                    // object, and the FlowId editor is looked up again inside it.
                    dataFlowDialog = new PropertyGridDialog(designer, "Add Data Flows");
                    elementRegistrationEditor = dataFlowDialog.PropertyGrid.GetEditorByDataPath<SelectElementRegistrationEditor>("Flow Data", "FlowId");
                    // Pick path. It opens a "Pick Entity" dialog whose search box filters a tree
                    // of entities by name.
                    elementRegistrationEditor.ClickOnEntityAction(EntityAction.Pick);
                    var pickEntityDialog = new PickEntityDialog(designer, "Pick Entity");
                    // Text is typed and then submitted. The three assertions that follow check, in
                    // order, that the node shows in the filtered tree, that clicking it makes it
                    // the selected node, and that after Pick the editor shows it.
                    pickEntityDialog.Searchbox.Text = "StringToStringDataFlow";
                    pickEntityDialog.Searchbox.Submit();
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsNodeVisible("StringToStringDataFlow"),
                        "Fail: 'StringToStringDataFlow' is not visible after searching for 'StringToStringDataFlow' on pick entity dialog. ");
                    pickEntityDialog.TreeView.Click("StringToStringDataFlow");
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.SelectedNode == "StringToStringDataFlow",
                        $"Fail: Not getting expected entity as selected on pick entity dialog, after clicking on it, expected '{"StringToStringDataFlow"}'" +
                        $" as selcected but getting '{pickEntityDialog.TreeView.SelectedNode}'.");
                    pickEntityDialog.ClickOnPickButton();
                    // MatchSelectedEntityWithWait is given a chance to wait for the editor to show
                    // the picked entity before this returns false. The failure message then
                    // reports what SelectedEntity holds.
                    FrameworkUnitTestAssertion.Assert(elementRegistrationEditor.MatchSelectedEntityWithWait("StringToStringDataFlow"),
                        $"Fail: Not getting expected entity as selected on selectElementRegistration editor, expected '{"StringToStringDataFlow"}'" +
                        $" as selected but getting '{elementRegistrationEditor.SelectedEntity}'.");
                    
                    // Once a flow is chosen, UpdateInput asks the dialog to rebuild the FlowInputs
                    // list from that flow. The wait below expects exactly one input to appear.
                    var updateInputTrigger = dataFlowDialog.PropertyGrid.GetEditorByDataPath<UpdateRuleDataTriggerEditor>("Flow Data", "UpdateRuleDataTrigger");
                    updateInputTrigger.UpdateInput();
                    var dataFlowInput = dataFlowDialog.PropertyGrid.GetEditorByDataPath<LinkArrayEditor>("Flow Data", "FlowInputs");
                    // This flag is captured by the WaitUntil lambdas below. It keeps the result of
                    // the last poll, because the return value of WaitUntil is not used. Example:
                    // if the input count stays at 0 until the wait ends, the flag is false and the
                    // next assertion fails. The same flag is reused by all four rule sections.
                    var isInputUpdated = false;
                    designer.WaitUntil(() => {
                        isInputUpdated = dataFlowInput.GetItemCount() == 1;
                        return isInputUpdated;                                  
                    });
                    FrameworkUnitTestAssertion.Assert(isInputUpdated,
                        "Fail: Data flow input does not updated after click on the update input link");
                    // "0" addresses the first and only row of the inputs list. That row exists
                    // because the wait above required the count to be exactly 1.
                    dataFlowInput.ClickOnEditLink("0");
                    designer.WaitUntilSpinnerGone();
                    var editFlowInputDialog = new PropertyGridDialog(designer, "Edit Flow Inputs");
                    // The input is bound to a form control. The input type is set to "Form
                    // Component" first, and only after that is the form data name combo opened to
                    // choose the component.
                    var inputTypeForHTMLPortalDropdown = editFlowInputDialog.PropertyGrid.GetEditorByDataPath<ComboEditor>("Input Data", "InputTypeForHTMLPortal");
                    inputTypeForHTMLPortalDropdown.ClickOnDropDownButton();
                    inputTypeForHTMLPortalDropdown.SelectItem("Form Component");
                    var formDataNameForHTMLPortalDropdown = editFlowInputDialog.PropertyGrid.GetEditorByDataPath<ComboEditor>("Input Data", "FormDataNameForHtmlPortal");
                    formDataNameForHTMLPortalDropdown.ClickOnDropDownButton();
                    // InputTextbox is the form component whose value feeds this flow's single
                    // input.
                    formDataNameForHTMLPortalDropdown.SelectItem("InputTextbox");
                    // This flag is set on each nested editor dialog here before
                    // SubmitValueOnPropertyGrid. The test then checks that the dialog's property
                    // grid has closed.
                    editFlowInputDialog.IsColumnPropertyEditorDialog = true;
                    editFlowInputDialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(editFlowInputDialog.PropertyGrid.IsPropertyGridClosed(),
                        "Fail: 'Edit Flow Input' dialog does not get closed, after clicking on its ok button. ");
                    dataFlowDialog.IsColumnPropertyEditorDialog = true;
                    // Submitting "Add Data Flows" commits the new flow entry to the form and
                    // returns focus to the form's own property grid.
                    dataFlowDialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(dataFlowDialog.PropertyGrid.IsPropertyGridClosed(),
                        "Fail: 'Edit Flow Input' dialog does not get closed, after clicking on its ok button. ");

                    // The side bar property grid and the DataFlows editor are fetched again after
                    // the dialogs close. A count of exactly 1 depends on the form starting with no
                    // data flows, which the finally block restores after each run.
                    propertyGrid = designer.RightSideBar.Properties;
                    dataFlowEditor1 = propertyGrid.GetEditorByDataPath<LinkArrayEditor>("Form Rules", "DataFlows");
                    FrameworkUnitTestAssertion.Assert(dataFlowEditor1.GetItemCount() == 1, $"Fail: Data flow does not added. Expected count is 1 and actual is '{dataFlowEditor1.GetItemCount()}' ");
                    // Visibility rule section. It follows the data flow pattern, but inside this
                    // dialog the name and RuleId sit under "Rule Data" and the startup flag sits
                    // under "Behavior".
                    var visibilityRuleEditor = propertyGrid.GetEditorByDataPath<LinkArrayEditor>("Form Rules", "VisibilityRules");
                    visibilityRuleEditor.ClickOnAddNew();
                    var visibilityRuleDialog = new PropertyGridDialog(designer, "Add Visibility Rules");
                    var nameEditor = visibilityRuleDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("Rule Data", "RuleName");
                    nameEditor.Text = "Test Visibility Rule";
                    FrameworkUnitTestAssertion.Assert(nameEditor.Validation.WaitUntilAllValidationsGone(),
                        "Fail: Validation does not remove from the rule name property.");
                    shouldRunStartup = visibilityRuleDialog.PropertyGrid.GetEditorByDataPath<BoolEditor>("Behavior", "RunAtStartup");
                    shouldRunStartup.MoveToEditor();
                    shouldRunStartup.Value = true;
                    elementRegistrationEditor = visibilityRuleDialog.PropertyGrid.GetEditorByDataPath<SelectElementRegistrationEditor>("Rule Data", "RuleId");
                    elementRegistrationEditor.MoveToEditor();
                    elementRegistrationEditor.ClickOnEntityAction(EntityAction.Pick);
                    pickEntityDialog = new PickEntityDialog(designer, "Pick Entity");
                    // The same rule name is used to pick the rule for the visibility, validation
                    // and outcome rule sections.
                    string validationRuleName = "Validation Rule for Text Box";
                    pickEntityDialog.Searchbox.Text = validationRuleName;
                    pickEntityDialog.Searchbox.Submit();
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsNodeVisible(validationRuleName),
                        $"Fail: '{validationRuleName}' is not visible after searching for '{validationRuleName}' on pick entity dialog. ");
                    pickEntityDialog.TreeView.Click(validationRuleName);
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.SelectedNode == validationRuleName,
                        $"Fail: Not getting expected entity as selected on pick entity dialog, after clicking on it, expected '{validationRuleName}'" +
                        $" as selcected but getting '{pickEntityDialog.TreeView.SelectedNode}'.");
                    pickEntityDialog.ClickOnPickButton();
                    FrameworkUnitTestAssertion.Assert(elementRegistrationEditor.MatchSelectedEntityWithWait("Validation Rule for Text Box "),
                        $"Fail: Not getting expected entity as selected on selectElementRegistration editor, expected '{validationRuleName}'" +
                        $" as selected but getting '{elementRegistrationEditor.SelectedEntity}'.");

                    // Here the inputs list is RuleInputs under "Rule Data". After UpdateInput, it
                    // must again reach exactly one row before that row is edited.
                    updateInputTrigger = visibilityRuleDialog.PropertyGrid.GetEditorByDataPath<UpdateRuleDataTriggerEditor>("Rule Data", "UpdateRuleDataTrigger");
                    updateInputTrigger.UpdateInput();
                    var visibilityRuleInput = visibilityRuleDialog.PropertyGrid.GetEditorByDataPath<LinkArrayEditor>("Rule Data", "RuleInputs");
                    designer.WaitUntil(() => {
                        isInputUpdated = visibilityRuleInput.GetItemCount() == 1;
                        return isInputUpdated;
                    });
                    FrameworkUnitTestAssertion.Assert(isInputUpdated,
                        "Fail: Visibility rule input does not updated after click on the update input link");
                    visibilityRuleInput.ClickOnEditLink("0");
                    designer.WaitUntilSpinnerGone();
                    // The nested editor for a rule input is titled "Edit Rule Inputs", unlike
                    // "Edit Flow Inputs" for the data flow. The field names inside it are the
                    // same.
                    editFlowInputDialog = new PropertyGridDialog(designer, "Edit Rule Inputs");
                    inputTypeForHTMLPortalDropdown = editFlowInputDialog.PropertyGrid.GetEditorByDataPath<ComboEditor>("Input Data", "InputTypeForHTMLPortal");
                    inputTypeForHTMLPortalDropdown.ClickOnDropDownButton();
                    inputTypeForHTMLPortalDropdown.SelectItem("Form Component");
                    formDataNameForHTMLPortalDropdown = editFlowInputDialog.PropertyGrid.GetEditorByDataPath<ComboEditor>("Input Data", "FormDataNameForHtmlPortal");
                    formDataNameForHTMLPortalDropdown.ClickOnDropDownButton();
                    // The single input of the visibility rule is bound to VisibilityRuleTextbox.
                    formDataNameForHTMLPortalDropdown.SelectItem("VisibilityRuleTextbox");
                    editFlowInputDialog.IsColumnPropertyEditorDialog = true;
                    editFlowInputDialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(editFlowInputDialog.PropertyGrid.IsPropertyGridClosed(),
                        "Fail: 'Edit Flow Input' dialog does not get closed, after clicking on its ok button. ");
                    // The controls this rule applies to are chosen from a checklist. Toggling
                    // flips the item's checked state, so the item is expected to start unchecked.
                    // The assertion then requires exactly this one item to be selected.
                    var applyToControlEditor = visibilityRuleDialog.PropertyGrid.GetEditorByDataPath<CheckListEditor>("Behavior", "ApplyToControlsForHTMLPortal");
                    applyToControlEditor.ToggleSelectionOfItem("VisibiltyLabel");
                    applyToControlEditor.AssertSelectedItems(new string[]{ "VisibiltyLabel"});
                    visibilityRuleDialog.IsColumnPropertyEditorDialog = true;
                    // Submitting the outer "Add Visibility Rules" dialog commits the rule and
                    // returns to the form's property grid.
                    visibilityRuleDialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(visibilityRuleDialog.PropertyGrid.IsPropertyGridClosed(),
                        "Fail: 'Edit Flow Input' dialog does not get closed, after clicking on its ok button. ");

                    // The grid is fetched again. Exactly one visibility rule is expected, because
                    // cleanup sets VisibilityRules to null after each run.
                    propertyGrid = designer.RightSideBar.Properties;
                    visibilityRuleEditor = propertyGrid.GetEditorByDataPath<LinkArrayEditor>("Form Rules", "VisibilityRules");
                    FrameworkUnitTestAssertion.Assert(visibilityRuleEditor.GetItemCount() == 1, $"Fail: Visibilty rules does not added. Expected count is 1 and actual is '{visibilityRuleEditor.GetItemCount()}' ");
                    // Validation rules are stored under the CustomRules property. In their dialog
                    // the name, RuleId and inputs sit under "Validation Setup".
                    var validationRuleEditor = propertyGrid.GetEditorByDataPath<LinkArrayEditor>("Form Rules", "CustomRules");
                    validationRuleEditor.ClickOnAddNew();
                    var validationRuleDialog = new PropertyGridDialog(designer, "Add Validation Rules");
                    nameEditor = validationRuleDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("Validation Setup", "RuleName");
                    nameEditor.Text = "Test Validation Rule";
                    FrameworkUnitTestAssertion.Assert(nameEditor.Validation.WaitUntilAllValidationsGone(),
                        "Fail: Validation does not remove from the rule name property.");
                    // For validation rules, the counterpart of run at startup is ProcessOnFormShow
                    // under "Rule Execution". The same variable is reused for it.
                    shouldRunStartup = validationRuleDialog.PropertyGrid.GetEditorByDataPath<BoolEditor>("Rule Execution", "ProcessOnFormShow");
                    shouldRunStartup.MoveToEditor();
                    shouldRunStartup.Value = true;
                    elementRegistrationEditor = validationRuleDialog.PropertyGrid.GetEditorByDataPath<SelectElementRegistrationEditor>("Validation Setup", "RuleId");
                    elementRegistrationEditor.MoveToEditor();
                    elementRegistrationEditor.ClickOnEntityAction(EntityAction.Pick);
                    pickEntityDialog = new PickEntityDialog(designer, "Pick Entity");
                    pickEntityDialog.Searchbox.Text = validationRuleName;
                    pickEntityDialog.Searchbox.Submit();
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsNodeVisible(validationRuleName),
                        $"Fail: '{validationRuleName}' is not visible after searching for '{validationRuleName}' on pick entity dialog. ");
                    pickEntityDialog.TreeView.Click(validationRuleName);
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.SelectedNode == validationRuleName,
                        $"Fail: Not getting expected entity as selected on pick entity dialog, after clicking on it, expected '{validationRuleName}'" +
                        $" as selcected but getting '{pickEntityDialog.TreeView.SelectedNode}'.");
                    pickEntityDialog.ClickOnPickButton();
                    FrameworkUnitTestAssertion.Assert(elementRegistrationEditor.MatchSelectedEntityWithWait("Validation Rule for Text Box "),
                        $"Fail: Not getting expected entity as selected on selectElementRegistration editor, expected '{validationRuleName}'" +
                        $" as selected but getting '{elementRegistrationEditor.SelectedEntity}'.");

                    updateInputTrigger = validationRuleDialog.PropertyGrid.GetEditorByDataPath<UpdateRuleDataTriggerEditor>("Validation Setup", "UpdateRuleDataTrigger");
                    updateInputTrigger.UpdateInput();
                    // The inputs list for a validation rule is named "Inputs" rather than
                    // RuleInputs. It must still reach exactly one row.
                    var validationRuleInput = validationRuleDialog.PropertyGrid.GetEditorByDataPath<LinkArrayEditor>("Validation Setup", "Inputs");
                    designer.WaitUntil(() => {
                        isInputUpdated = validationRuleInput.GetItemCount() == 1;
                        return isInputUpdated;
                    });
                    FrameworkUnitTestAssertion.Assert(isInputUpdated,
                        "Fail: Validation rule input does not updated after click on the update input link");
                    validationRuleInput.ClickOnEditLink("0");
                    designer.WaitUntilSpinnerGone();
                    editFlowInputDialog = new PropertyGridDialog(designer, "Edit Rule Inputs");
                    inputTypeForHTMLPortalDropdown = editFlowInputDialog.PropertyGrid.GetEditorByDataPath<ComboEditor>("Input Data", "InputTypeForHTMLPortal");
                    inputTypeForHTMLPortalDropdown.ClickOnDropDownButton();
                    inputTypeForHTMLPortalDropdown.SelectItem("Form Component");
                    formDataNameForHTMLPortalDropdown = editFlowInputDialog.PropertyGrid.GetEditorByDataPath<ComboEditor>("Input Data", "FormDataNameForHtmlPortal");
                    formDataNameForHTMLPortalDropdown.ClickOnDropDownButton();
                    // The validation rule's single input reads from ValidationRuleTextbox.
                    formDataNameForHTMLPortalDropdown.SelectItem("ValidationRuleTextbox");
                    editFlowInputDialog.IsColumnPropertyEditorDialog = true;
                    editFlowInputDialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(editFlowInputDialog.PropertyGrid.IsPropertyGridClosed(),
                        "Fail: 'Edit Rule Input' dialog does not get closed, after clicking on its ok button. ");
                    // In this dialog the apply-to checklist sits under "Rule Data". Its items
                    // carry the control type in brackets, so the full label including " [TextBox]"
                    // must be passed.
                    applyToControlEditor = validationRuleDialog.PropertyGrid.GetEditorByDataPath<CheckListEditor>("Rule Data", "ApplyToControlsForHTMLPortal");
                    applyToControlEditor.MoveToEditor();
                    applyToControlEditor.ToggleSelectionOfItem(new string[] { "ValidationRuleTextbox [TextBox]" });
                    applyToControlEditor.AssertSelectedItems(new string[] { "ValidationRuleTextbox [TextBox]" });
                    validationRuleDialog.IsColumnPropertyEditorDialog = true;
                    // Submitting "Add Validation Rules" returns to the form grid, where one
                    // CustomRules entry is then expected.
                    validationRuleDialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(validationRuleDialog.PropertyGrid.IsPropertyGridClosed(),
                        "Fail: 'Edit Flow Input' dialog does not get closed, after clicking on its ok button. ");

                    propertyGrid = designer.RightSideBar.Properties;
                    validationRuleEditor = propertyGrid.GetEditorByDataPath<LinkArrayEditor>("Form Rules", "CustomRules");
                    FrameworkUnitTestAssertion.Assert(validationRuleEditor.GetItemCount() == 1, $"Fail: Validation rules does not added. Expected count is 1 and actual is '{validationRuleEditor.GetItemCount()}' ");

                    // Outcome rule section. A group holds its own name, an outcome path and a
                    // nested Rules list, so dialogs stack three deep: Add Outcome Rules, then Add
                    // Rules, then Edit Inputs.
                    var outcomeRuleEditor = propertyGrid.GetEditorByDataPath<LinkArrayEditor>("Form Rules", "OutcomeRuleGroups");
                    outcomeRuleEditor.MoveToEditor();
                    outcomeRuleEditor.ClickOnAddNew();
                    var outcomeRuleDialog = new PropertyGridDialog(designer, "Add Outcome Rules");
                    nameEditor = outcomeRuleDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("Rule Data", "GroupName");
                    nameEditor.Text = "Test Outcome Rule";
                    FrameworkUnitTestAssertion.Assert(nameEditor.Validation.WaitUntilAllValidationsGone(),
                        "Fail: Validation does not remove from the outcome rule name property.");

                    // The outcome path is entered as free text, "Button", and must clear its
                    // validations before the nested rules list is used.
                    var outcomePathEditor = outcomeRuleDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("Rule Data", "OutcomePath");
                    outcomePathEditor.Text = "Button";
                    FrameworkUnitTestAssertion.Assert(outcomePathEditor.Validation.WaitUntilAllValidationsGone(),
                        "Fail: Validation does not remove from the outcome path property.");

                    // Add New on the group's Rules list opens an "Add Rules" dialog. Inside it, a
                    // single rule is named and picked in the same way as in the sections above.
                    var outcomeRuleId = outcomeRuleDialog.PropertyGrid.GetEditorByDataPath<LinkArrayEditor>("Rule Data", "Rules");
                    outcomeRuleId.MoveToEditor();
                    outcomeRuleId.ClickOnAddNew();
                    var outcomeNameDialog = new PropertyGridDialog(designer, "Add Rules");
                    var outcomeRuleNameEditor = outcomeNameDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("Rule Data", "RuleName");
                    outcomeRuleNameEditor.Text = "Test Outcome Rule";
                    FrameworkUnitTestAssertion.Assert(outcomeRuleNameEditor.Validation.WaitUntilAllValidationsGone(),
                        "Fail: Validation does not remove from the outcome rule name property.");
                    // The nested rule's RuleId is picked directly, without moving to the editor
                    // first. It uses the same search, click and pick sequence with the shared rule
                    // name.
                    var outcomeRuleIdEditor = outcomeNameDialog.PropertyGrid.GetEditorByDataPath<SelectElementRegistrationEditor>("Rule Data", "RuleId");
                    outcomeRuleIdEditor.ClickOnEntityAction(EntityAction.Pick);
                    pickEntityDialog = new PickEntityDialog(designer, "Pick Entity");
                    pickEntityDialog.Searchbox.Text = validationRuleName;
                    pickEntityDialog.Searchbox.Submit();
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsNodeVisible(validationRuleName),
                        $"Fail: '{validationRuleName}' is not visible after searching for '{validationRuleName}' on pick entity dialog. ");
                    pickEntityDialog.TreeView.Click(validationRuleName);
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.SelectedNode == validationRuleName,
                        $"Fail: Not getting expected entity as selected on pick entity dialog, after clicking on it, expected '{validationRuleName}'" +
                        $" as selcected but getting '{pickEntityDialog.TreeView.SelectedNode}'.");
                    pickEntityDialog.ClickOnPickButton();
                    FrameworkUnitTestAssertion.Assert(outcomeRuleIdEditor.MatchSelectedEntityWithWait("Validation Rule for Text Box "),
                        $"Fail: Not getting expected entity as selected on selectElementRegistration editor, expected '{validationRuleName}'" +
                        $" as selected but getting '{outcomeRuleIdEditor.SelectedEntity}'.");

                    updateInputTrigger = outcomeNameDialog.PropertyGrid.GetEditorByDataPath<UpdateRuleDataTriggerEditor>("Rule Data", "UpdateRuleDataTrigger");
                    updateInputTrigger.UpdateInput();
                    // The nested rule's inputs live in the "Add Rules" dialog, not in the group
                    // dialog, so both the trigger and the list are looked up there.
                    var outcomeRuleInput = outcomeNameDialog.PropertyGrid.GetEditorByDataPath<LinkArrayEditor>("Rule Data", "Inputs");
                    designer.WaitUntil(() => {
                        isInputUpdated = outcomeRuleInput.GetItemCount() == 1;
                        return isInputUpdated;
                    });
                    FrameworkUnitTestAssertion.Assert(isInputUpdated,
                        "Fail: Outcome rule input does not updated after click on the update input link");
                    outcomeRuleInput.ClickOnEditLink("0");
                    designer.WaitUntilSpinnerGone();
                    // The input editor at this depth is titled "Edit Inputs", and the lookup by
                    // title depends on that exact text.
                    var editRuleInputDialog = new PropertyGridDialog(designer, "Edit Inputs");
                    inputTypeForHTMLPortalDropdown = editRuleInputDialog.PropertyGrid.GetEditorByDataPath<ComboEditor>("Input Data", "InputTypeForHTMLPortal");
                    inputTypeForHTMLPortalDropdown.ClickOnDropDownButton();
                    inputTypeForHTMLPortalDropdown.SelectItem("Form Component");
                    formDataNameForHTMLPortalDropdown = editRuleInputDialog.PropertyGrid.GetEditorByDataPath<ComboEditor>("Input Data", "FormDataNameForHtmlPortal");
                    formDataNameForHTMLPortalDropdown.ClickOnDropDownButton();
                    // The outcome rule's input reads from OutcomeRuleTextbox, the same control
                    // whose value change is chosen as the group trigger below.
                    formDataNameForHTMLPortalDropdown.SelectItem("OutcomeRuleTextbox");
                    editRuleInputDialog.IsColumnPropertyEditorDialog = true;
                    editRuleInputDialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(editRuleInputDialog.PropertyGrid.IsPropertyGridClosed(),
                        "Fail: 'Edit Input' dialog does not get closed, after clicking on its ok button. ");
                    outcomeNameDialog.IsColumnPropertyEditorDialog = true;
                    // Closing "Add Rules" commits the nested rule into the group and leaves "Add
                    // Outcome Rules" open, so its trigger checklist can be set next.
                    outcomeNameDialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(outcomeNameDialog.PropertyGrid.IsPropertyGridClosed(),
                        "Fail: 'Edit Rule' dialog does not get closed, after clicking on its ok button. ");
                    // Trigger items combine the control name, its type and the event. The exact
                    // label "OutcomeRuleTextbox [TextBox] : Value Changed" must be toggled and
                    // then asserted as the only selection.
                    var triggerEditor = outcomeRuleDialog.PropertyGrid.GetEditorByDataPath<CheckListEditor>("Rule Data", "TriggersForHTMLPortal");
                    triggerEditor.MoveToEditor();
                    triggerEditor.ToggleSelectionOfItem(new string[] { "OutcomeRuleTextbox [TextBox] : Value Changed" });
                    triggerEditor.AssertSelectedItems(new string[] { "OutcomeRuleTextbox [TextBox] : Value Changed" });
                    outcomeRuleDialog.IsColumnPropertyEditorDialog = true;
                    // Submitting the group dialog returns to the form grid, where exactly one
                    // OutcomeRuleGroups entry is expected.
                    outcomeRuleDialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(outcomeRuleDialog.PropertyGrid.IsPropertyGridClosed(),
                        "Fail: 'Add Outcome Rule' dialog does not get closed, after clicking on its ok button. ");
                    FrameworkUnitTestAssertion.Assert(outcomeRuleDialog.PropertyGrid.IsPropertyGridClosed(),
                        "Fail: 'Outcome Rule Dialog' dialog does not get closed, after clicking on its ok button. ");

                    propertyGrid = designer.RightSideBar.Properties;
                    outcomeRuleEditor = propertyGrid.GetEditorByDataPath<LinkArrayEditor>("Form Rules", "OutcomeRuleGroups");
                    FrameworkUnitTestAssertion.Assert(outcomeRuleEditor.GetItemCount() == 1, $"Fail: Outcome rule does not added. Expected count is 1 and actual is '{outcomeRuleEditor.GetItemCount()}' ");

                    // Key trigger section. It sits under the "Triggers" category, and the fields
                    // in its dialog are grouped under "[Settings]".
                    var triggerEditor1 = propertyGrid.GetEditorByDataPath<LinkArrayEditor>("Triggers", "KeyTriggers");
                    triggerEditor1.MoveToEditor();
                    triggerEditor1.ClickOnAddNew();
                    var keyTriggersDialog = new PropertyGridDialog(designer, "Add Key Triggers");
                    var triggerType = keyTriggersDialog.PropertyGrid.GetEditorByDataPath<ComboEditor>("[Settings]", "TriggerType");
                    // ClickOnDropDownButton returns the editor, which lets SelectItem be chained
                    // onto the call. GoToControl is chosen first, so the trigger moves focus to a
                    // control.
                    triggerType.ClickOnDropDownButton().SelectItem("GoToControl");
                    var shortcutKey = keyTriggersDialog.PropertyGrid.GetEditorByDataPath<ShortcutEditor>("[Settings]", "ShortcutKey");
                    // The shortcut is the single key "g". It moves focus to the control chosen
                    // next.
                    shortcutKey.Text = "g";
                    var controlToFocus = keyTriggersDialog.PropertyGrid.GetEditorByDataPath<ComboEditor>("[Settings]", "ControlToFocus");
                    controlToFocus.ClickOnDropDownButton().SelectItem("Button");
                    keyTriggersDialog.IsColumnPropertyEditorDialog = true;
                    // Unlike the rule sections, no count of key triggers is checked after this
                    // dialog closes.
                    keyTriggersDialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(keyTriggersDialog.PropertyGrid.IsPropertyGridClosed(),
                        "Fail: 'Add Key Triggers' dialog does not get closed, after clicking on its ok button.");

                    // Validation styling is edited through a popup editor found by its label
                    // rather than by a data path. PickValue opens an "Edit" dialog, and the test
                    // waits for the spinner before locating it.
                    var validationSettingEditor = propertyGrid.GetEditorByDataLabel<GridPopupEditor>("Form Validation Settings");
                    validationSettingEditor.PickValue();
                    designer.WaitUntilSpinnerGone();
                    var dialog1 = new PropertyGridDialog(designer, "Edit");
                    dialog1.IsColumnPropertyEditorDialog = true;
                    var overrideValidation = dialog1.PropertyGrid.GetEditorByDataPath<BoolEditor>("Form Validations", "OverrideValidationsSettings");
                    // The override flag is set before any style field. The later read-back asserts
                    // that it is still true.
                    overrideValidation.Value = true;
                    // Paths in this dialog have three parts: the category, a subgroup such as
                    // "Validation Style", "Break", "Warning" or "No Issue", and then the property.
                    var outlineValidation = dialog1.PropertyGrid.GetEditorByDataPath<ComboEditor>("Form Validations", "Validation Style", "OutlineType");
                    outlineValidation.ClickOnDropDownButton().SelectItem("Underline");
                    var displayValidation = dialog1.PropertyGrid.GetEditorByDataPath<ComboEditor>("Form Validations", "Validation Style", "DisplayType");
                    displayValidation.ClickOnDropDownButton().SelectItem("Icon");
                    var breakBgColor = dialog1.PropertyGrid.GetEditorByDataPath<ColorEditor>("Form Validations", "Break", "BreakBackgroundColor");
                    // Each color editor opens its own "Pick Color" dialog, so a new
                    // ColorPickerDialog object is built for every pick. The color is entered as
                    // hex and read back in rgba form. Example: #98BAFF splits into 98, BA and FF,
                    // which are 152, 186 and 255 in decimal, with alpha 1.
                    breakBgColor.Pick();
                    var colourPickerDialog = new ColorPickerDialog(designer, "Pick Color");
                    colourPickerDialog.PickColor("#98BAFF");
                    colourPickerDialog.AssertCurrentColor("rgba(152, 186, 255, 1)");
                    colourPickerDialog.ClickOnPickButton();
                    var breakBorderColor = dialog1.PropertyGrid.GetEditorByDataPath<ColorEditor>("Form Validations", "Break", "BreakBorderColor");
                    breakBorderColor.Pick();
                    colourPickerDialog = new ColorPickerDialog(designer, "Pick Color");
                    // #FF0000 gives rgba(255, 0, 0, 1): FF is 255, and 00 is 0 twice.
                    colourPickerDialog.PickColor("#FF0000");
                    colourPickerDialog.AssertCurrentColor("rgba(255, 0, 0, 1)");
                    colourPickerDialog.ClickOnPickButton();
                    var warningBgColor = dialog1.PropertyGrid.GetEditorByDataPath<ColorEditor>("Form Validations", "Warning", "WarningBackgroundColor");
                    warningBgColor.Pick();
                    colourPickerDialog = new ColorPickerDialog(designer, "Pick Color");
                    colourPickerDialog.PickColor("#FFFFCC");
                    colourPickerDialog.AssertCurrentColor("rgba(255, 255, 204, 1)");
                    colourPickerDialog.ClickOnPickButton();
                    var warningBorderColor = dialog1.PropertyGrid.GetEditorByDataPath<ColorEditor>("Form Validations", "Warning", "WarningBorderColor");
                    warningBorderColor.Pick();
                    colourPickerDialog = new ColorPickerDialog(designer, "Pick Color");
                    colourPickerDialog.PickColor("#AB74D5");
                    colourPickerDialog.AssertCurrentColor("rgba(171, 116, 213, 1)");
                    colourPickerDialog.ClickOnPickButton();
                    // DisplayNoIssueValidation is switched on before the two No Issue colors are
                    // picked.
                    var noIssue = dialog1.PropertyGrid.GetEditorByDataPath<BoolEditor>("Form Validations", "No Issue", "DisplayNoIssueValidation");
                    noIssue.Value = true;
                    var noIssueBgColor = dialog1.PropertyGrid.GetEditorByDataPath<ColorEditor>("Form Validations", "No Issue", "NoIssueBackgroundColor");
                    noIssueBgColor.Pick();
                    colourPickerDialog = new ColorPickerDialog(designer, "Pick Color");
                    colourPickerDialog.PickColor("#FFFF00");
                    colourPickerDialog.AssertCurrentColor("rgba(255, 255, 0, 1)");
                    colourPickerDialog.ClickOnPickButton();
                    var noIssueBorderColor = dialog1.PropertyGrid.GetEditorByDataPath<ColorEditor>("Form Validations", "No Issue", "NoIssueBorderColor");
                    noIssueBorderColor.Pick();
                    colourPickerDialog = new ColorPickerDialog(designer, "Pick Color");
                    // #00843C gives rgba(0, 132, 60, 1): 84 hex is 132 and 3C hex is 60.
                    colourPickerDialog.PickColor("#00843C");
                    colourPickerDialog.AssertCurrentColor("rgba(0, 132, 60, 1)");
                    colourPickerDialog.ClickOnPickButton();
                    // Submitting stores the whole settings object back into the form grid, and the
                    // test requires the dialog's grid to have closed.
                    dialog1.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(dialog1.PropertyGrid.IsPropertyGridClosed(),
                        "Fail: Property grid does not closed after click on submit button");

                    // The popup is opened again to read back each value just set. This shows the
                    // settings were kept, not merely displayed while the first dialog was open.
                    validationSettingEditor = propertyGrid.GetEditorByDataLabel<GridPopupEditor>("Form Validation Settings");
                    validationSettingEditor.PickValue();
                    designer.WaitUntilSpinnerGone();
                    dialog1 = new PropertyGridDialog(designer, "Edit");
                    overrideValidation = dialog1.PropertyGrid.GetEditorByDataPath<BoolEditor>("Form Validations", "OverrideValidationsSettings");
                    FrameworkUnitTestAssertion.Assert(overrideValidation.Value == true,
                        $"Fail: Override Validation Settings booloen property value does not matched Expected: True and Actual: {overrideValidation.Value} ");
                    outlineValidation = dialog1.PropertyGrid.GetEditorByDataPath<ComboEditor>("Form Validations", "Validation Style", "OutlineType");
                    FrameworkUnitTestAssertion.Assert(outlineValidation.GetCurrentValue() == "Underline",
                        $"Fail: Validation outline selected value does not matched Expected: 'Underline' and Actual: {outlineValidation.GetCurrentValue()}");
                    displayValidation = dialog1.PropertyGrid.GetEditorByDataPath<ComboEditor>("Form Validations", "Validation Style", "DisplayType");
                    FrameworkUnitTestAssertion.Assert(displayValidation.GetCurrentValue() == "Icon",
                        $"Fail: Validation display selected value does not matched Expected: 'Icon' and Actual: {displayValidation.GetCurrentValue()}");
                    breakBgColor = dialog1.PropertyGrid.GetEditorByDataPath<ColorEditor>("Form Validations", "Break", "BreakBackgroundColor");
                    // Preview colors are compared in the same rgba form that the picker reported
                    // when each color was set.
                    breakBgColor.AssertPreviewColor("rgba(152, 186, 255, 1)");
                    breakBorderColor = dialog1.PropertyGrid.GetEditorByDataPath<ColorEditor>("Form Validations", "Break", "BreakBorderColor");
                    breakBorderColor.AssertPreviewColor("rgba(255, 0, 0, 1)");
                    warningBgColor = dialog1.PropertyGrid.GetEditorByDataPath<ColorEditor>("Form Validations", "Warning", "WarningBackgroundColor");
                    warningBgColor.AssertPreviewColor("rgba(255, 255, 204, 1)");
                    warningBorderColor = dialog1.PropertyGrid.GetEditorByDataPath<ColorEditor>("Form Validations", "Warning", "WarningBorderColor");
                    warningBorderColor.AssertPreviewColor("rgba(171, 116, 213, 1)");
                    noIssueBgColor = dialog1.PropertyGrid.GetEditorByDataPath<ColorEditor>("Form Validations", "No Issue", "NoIssueBackgroundColor");
                    noIssueBgColor.AssertPreviewColor("rgba(255, 255, 0, 1)");
                    noIssueBorderColor = dialog1.PropertyGrid.GetEditorByDataPath<ColorEditor>("Form Validations", "No Issue", "NoIssueBorderColor");
                    noIssueBorderColor.AssertPreviewColor("rgba(0, 132, 60, 1)");
                    // A fresh "Edit" dialog object is built and submitted without any changes,
                    // which closes the read-back popup.
                    dialog1 = new PropertyGridDialog(designer, "Edit");
                    dialog1.IsColumnPropertyEditorDialog = true;
                    dialog1.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(dialog1.PropertyGrid.IsPropertyGridClosed(),
                        "Fail: Property grid does not closed after click on submit button");

                    // Closing the designer brings up a "Save Form" prompt. Save writes every
                    // change above into the form's stored configuration.
                    designer.Header.Close();
                    dialog2 = new ElementRegistrationDialog(designer, "Save Form");
                    dialog2.Save();
                    designer.WaitUntilSpinnerGone();

                    // The stored bytes for the test form are read under the captured user context.
                    // ReadSurface turns them into the FormSurface object used for cleanup.
                    byte[] data = ConfigurationStorageService.Instance.GetConfigurationData(userContext, FORM_SURFACE_PROPERTIES_TEST_FORM_ID);
                    formSurface = FormSurfaceHelpers.ReadSurface(data, FORM_SURFACE_PROPERTIES_TEST_FORM_ID, false);
                    // The execution checks run only after the form has been saved and its surface
                    // read, with the same driver.
                    AssertDataFlowAndRulesExecution(driver);
                }
                finally
                {
                    // Null here means the surface was never read, so nothing is reset in that
                    // case.
                    if (formSurface != null)
                    {
                        // The data flow and the three rule lists are set to null, so the next run
                        // sees a count of 0 before adding, and the count of 1 checks hold.
                        formSurface.DataFlows = null;
                        formSurface.CustomRules = null;
                        formSurface.VisibilityRules = null;                                                
                        formSurface.OutcomeRuleGroups = null;
                        // The surface is saved against the element registration fetched by its
                        // RegistrationId, which puts the cleared lists back into stored
                        // configuration.
                        ElementRegistration element = new ORM<ElementRegistration>().Fetch(formSurface.RegistrationId, false, false);
                        FormSurfaceHelpers.SaveSurface(formSurface, element, null);
                    }
                }
            });
        }
    }
}
