/*
 * An end-to-end browser test drives the mapping type selector editor for one flow input through
 * every mapping type it switches to. It creates a flow, adds a single row in the input data
 * dialog, then repeatedly opens the property grid for row 0, changes the type, submits, and checks
 * the path the Data Definitions dialog reports. The only state carried between steps is the
 * mapping saved on that row, so each step first asserts the type the previous step left behind and
 * the steps must run in this order. Finally the flow is saved and reopened by its ID to check the
 * last type persisted, and the flow record is deleted in a finally block.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.Artifacts.Datasource;
using JaltaTec.UnitTests.Web.Designers;
using JaltaTec.UnitTests.Web.Designers.DataSource;
using JaltaTec.UnitTests.Web.Designers.Flow;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ConfigurationStorage.Packaging;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.Editors
{
	public partial class EditorsWebTest
	{
		#region TEST METHODS
		/// <summary>
		/// Runs inside WebTestRunner.RunTest, which hands the lambda a browser driver; every page
		/// object below is built from that driver or from homePage.
		/// </summary>
		[Test]
		public void MappingTypeSelectorEditorTest()
		{
			// Declared outside the lambda so the finally block can use it; it stays null unless
			// CreateNewFlowAndOpenItsDesigner has assigned it through its out parameter before
			// anything throws.
			string flowID = null;
			// The try/finally sits inside the lambda so the cleanup runs on the same driver run,
			// whether the steps complete or an assertion or page call throws.
			WebTestRunner.RunTest(driver =>
			{
				// Everything in this block mutates the single row added below; a failure at any
				// step leaves later expectations unmet, so steps cannot be reordered or run
				// separately.
				try
				{
					// create a flow
					CreateNewFlowAndOpenItsDesigner(driver, "d97880f6-7f36-11e6-89d2-a9a21ea24109", "MappingTypeSelectorEditorTestFlow", out flowID, out HomePage homePage, out FlowDesignerPage flowHome);

					// open data definitions popup
					flowHome.OpenInputDataDialog();
					// The editor wrapper is built only after OpenInputDataDialog has opened the
					// dialog, and it is rebuilt after each submit below because the dialog's
					// content is redrawn then.
					DataDefinitionEditor dataDefnPage = new DataDefinitionEditor(driver);

					// add row
					dataDefnPage.AddRow("MappingTypeSelectorEditor");

					// open grid dialog for 1st input, to get editor model
					dataDefnPage.EditInputMapping(0);
					// The mapping grid is located by the selector '.dp-popup-layer' relative to
					// homePage; a fresh instance is built on every reopen because submitting
					// closes the previous popup.
					PropertyGridDialog editDataMappingDialog = new PropertyGridDialog(".dp-popup-layer", homePage);
					// This flag is set before WaitUntilSpinnerGone in every reopen below, so the
					// same three-line sequence must be kept together wherever the grid is
					// reopened.
					editDataMappingDialog.IsColumnPropertyEditorDialog = true;
					// Waiting for the spinner before reading the grid keeps later reads from
					// seeing a half-loaded editor.
					editDataMappingDialog.WaitUntilSpinnerGone();

					#region Step1: Verify various elements on editor e.g name, type, selected mapping type and various available mapping types
					// open MappingTypeSelectorEditor editor model
					string editorModelPath = "[\"Default Inputs\",\"Mapping Type Selector Editor\",\"Mapping Type Selector Editor__mapping\"]";
					// The data path is a JSON-style array of three names: the group, the input's
					// display name, and that name with a '__mapping' suffix. Other suffixes used
					// later ('__runFlowId', '__constant', '__mergedHtml', '__mergedPlain') address
					// the extra editors that appear for particular mapping types.
					MappingTypeSelectorEditor mappingTypeSelectorEditor = editDataMappingDialog.PropertyGrid.GetEditorByDataPath<MappingTypeSelectorEditor>(editorModelPath);

					// verify input name
					string inputName = mappingTypeSelectorEditor.InputName;
					// The row added as 'MappingTypeSelectorEditor' is expected to show the display
					// name 'Mapping Type Selector Editor', the same name used inside the data path
					// above.
					FrameworkUnitTestAssertion.Assert(inputName == "Mapping Type Selector Editor", "Fail: Not getting expected input name on 'MappingTypeSelector' Editor, expected input name as 'Mapping Type Selector Editor' but getting '" + inputName + "'.");

					// verify input type name
					string inputTypeName = mappingTypeSelectorEditor.InputType;
					// A new row is expected to default to the type shown as 'String [System]'.
					FrameworkUnitTestAssertion.Assert(inputTypeName == "String [System]", "Fail: Not getting expected input type name on 'MappingTypeSelector' Editor, expected input type name as 'String [System]' but getting '" + inputTypeName + "'.");

					// verify the default selected mapping type name
					string selectedMappingType = mappingTypeSelectorEditor.SelectedMappingType;
					// 'Ignore' is the starting type on a freshly added row, and the final steps
					// return to it before moving on.
					FrameworkUnitTestAssertion.Assert(selectedMappingType == "Ignore", "Fail: Not getting expected default selected mapping type for input on 'MappingTypeSelector' Editor, expected default selected mapping type as 'Ignore' but getting '" + selectedMappingType + "'.");

					// verify mapping types
					mappingTypeSelectorEditor.OpenMappingTypeMenu();
					// The context menu is wrapped only after OpenMappingTypeMenu;
					// IsVisibleWithWait(5) then polls for it with a limit of 5 in the wrapper's
					// own units.
					ContextMenu mappingTypeMenu = new ContextMenu(driver);
					FrameworkUnitTestAssertion.Assert(mappingTypeMenu.IsVisibleWithWait(5), "Fail: Mapping type menu is not displayed after clicking on selected mapping type name on 'MappingTypeSelector' Editor.");
					// Exactly 9 entries are expected; adding or removing a mapping type in the
					// menu breaks this count even if every named type below still works.
					FrameworkUnitTestAssertion.Assert(mappingTypeMenu.GetActionCount() == 9, "Fail: Not getting expected number of mapping types on mapping type menu of 'MappingTypeSelector' Editor.");
					FrameworkUnitTestAssertion.Assert(mappingTypeMenu.HasActionPresent("Run Converter"), "Fail: 'Run Converter' Action is not displayed on mapping type menu of 'MappingTypeSelector' Editor.");

					// select a mapping type 'Run Converter' and verify the same
					mappingTypeMenu.ClickOnAction("Run Converter");
					// Waiting for the spinner after the click lets SelectedMappingType reflect the
					// new choice rather than the previous one.
					editDataMappingDialog.WaitUntilSpinnerGone();
					selectedMappingType = mappingTypeSelectorEditor.SelectedMappingType;
					FrameworkUnitTestAssertion.Assert(selectedMappingType == "Run Converter", "Fail: Not getting 'Run Converter' as selected mapping type for input on 'MappingTypeSelector' Editor after selecting it, getting selected mapping type as '" + selectedMappingType + "'.");
					// Choosing 'Run Converter' should add a second editor at the '__runFlowId'
					// path beneath the selector.
					editorModelPath = "[\"Default Inputs\",\"Mapping Type Selector Editor\",\"Mapping Type Selector Editor__runFlowId\"]";
					// HasEditorByPathWithWait polls up to 5 for that editor, so a slow redraw does
					// not fail the check immediately.
					FrameworkUnitTestAssertion.Assert(editDataMappingDialog.PropertyGrid.HasEditorByPathWithWait(editorModelPath, 5), "Fail: 'SelectElementRegistration' editor is not displayed on InputPopLayer after selecting 'Run Converter' as mapping type.");
					// Submitting commits the change to the row and closes the grid; the Data
					// Definitions checks below read the committed value.
					editDataMappingDialog.SubmitValueOnPropertyGrid();
					FrameworkUnitTestAssertion.Assert(editDataMappingDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: InputPopLayer does not get closed after clicking on its 'Close' button");
					#endregion

					#region Selected Mapping path verification for different mapping types on MappingTypeSelectorEditor editor present under 'Data definitions' dialog
					// verify 'RunConverter' mapping type
					dataDefnPage = new DataDefinitionEditor(driver);
					// For the Run Converter type the row's path reads 'converter'.
					// GetSelecteMappingPath is called a second time to build the failure message,
					// because C# evaluates the message argument before Assert runs.
					FrameworkUnitTestAssertion.Assert(dataDefnPage.GetSelecteMappingPath(0, MappingType.RunConverter) == "converter",
						"Fail: Not getting correct selected path value for 'MappingTypeSelectorEditor' input on 'Data Definitions' dialog when selecting run converter mapping type, expected selected path as 'converter' but getting '" + dataDefnPage.GetSelecteMappingPath(0, MappingType.RunConverter) + "'.");

					// verify 'SelectFromFlow' mapping type
					dataDefnPage.EditInputMapping(0);
					// Reopening the grid for row 0 follows the same steps as the first opening;
					// the assertion after it proves the Run Converter choice persisted.
					editDataMappingDialog = new PropertyGridDialog(".dp-popup-layer", homePage);
					editDataMappingDialog.IsColumnPropertyEditorDialog = true;
					editDataMappingDialog.WaitUntilSpinnerGone();
					editorModelPath = "[\"Default Inputs\",\"Mapping Type Selector Editor\",\"Mapping Type Selector Editor__mapping\"]";
					mappingTypeSelectorEditor = editDataMappingDialog.PropertyGrid.GetEditorByDataPath<MappingTypeSelectorEditor>(editorModelPath);
					selectedMappingType = mappingTypeSelectorEditor.SelectedMappingType;
					// Checking the carried-over type first separates a persistence failure from a
					// failure of the change made in this step.
					FrameworkUnitTestAssertion.Assert(selectedMappingType == "Run Converter", "Fail: Not getting 'Run Converter' as selected mapping type for input on 'MappingTypeSelector' Editor when editing input's mapping, getting selected mapping type as '" + selectedMappingType + "'.");
					mappingTypeSelectorEditor.OpenMappingTypeMenu();
					mappingTypeMenu = new ContextMenu(driver);
					FrameworkUnitTestAssertion.Assert(mappingTypeMenu.IsVisibleWithWait(5), "Fail: Mapping type menu is not displayed after clicking on selected mapping type name on 'MappingTypeSelector' Editor.");
					// 'Clear' resets the type to 'Unknown' and shows an interactive text box,
					// which is how the Select From Flow and Constant types are reached; neither is
					// picked from the menu directly.
					mappingTypeMenu.ClickOnAction("Clear");
					editDataMappingDialog.WaitUntilSpinnerGone();
					selectedMappingType = mappingTypeSelectorEditor.SelectedMappingType;
					FrameworkUnitTestAssertion.Assert(selectedMappingType == "Unknown", "Fail: Not getting 'Unknown' as selected mapping type for input on 'MappingTypeSelector' Editor after selecting 'Clear' as mapping type, getting selected mapping type as '" + selectedMappingType + "'.");
					FrameworkUnitTestAssertion.Assert(mappingTypeSelectorEditor.IsInteractiveBoxDispalyed(5), "Fail: Interactive box is not displayed on 'MappingTypeSelector' Editor after selecting 'Clear' as mapping type.");
					// Typing into the interactive box brings up a suggestion list;
					// IsSuggestionListDisplayed waits up to 5 for it.
					mappingTypeSelectorEditor.EnterText("Flow Data");
					FrameworkUnitTestAssertion.Assert(mappingTypeSelectorEditor.IsSuggestionListDisplayed(5), "Fail: Suggestion list is not displayed after entering text as 'Flow Data' under interactive text box of 'MappingTypeSelector' Editor.");
					// HasPickValue and SelectPickValue choose a flow-data entry from the
					// suggestions, which the test expects to set 'Select From Flow'; HasValue and
					// SelectValue in the next step choose a plain value and yield 'Constant'
					// instead.
					FrameworkUnitTestAssertion.Assert(mappingTypeSelectorEditor.HasPickValue("Flow Data", 10), "Fail: 'Flow Data' pick value is not present under suggestion list after entering text as 'Flow Data' under interactive text box of 'MappingTypeSelector' Editor.");
					mappingTypeSelectorEditor.SelectPickValue("Flow Data");
					editDataMappingDialog.WaitUntilSpinnerGone();
					selectedMappingType = mappingTypeSelectorEditor.SelectedMappingType;
					// The type switches as a side effect of picking the suggestion, with no menu
					// action in between.
					FrameworkUnitTestAssertion.Assert(selectedMappingType == "Select From Flow", "Fail: Not getting 'Select From Flow' as selected mapping type for input on 'MappingTypeSelector' Editor after selecting pick value from interactive box, getting selected mapping type as '" + selectedMappingType + "'.");
					editDataMappingDialog.SubmitValueOnPropertyGrid();
					FrameworkUnitTestAssertion.Assert(editDataMappingDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: InputPopLayer does not get closed after clicking on its 'Close' button");
					dataDefnPage = new DataDefinitionEditor(driver);
					// The saved path equals the picked entry's text, 'Flow Data'.
					FrameworkUnitTestAssertion.Assert(dataDefnPage.GetSelecteMappingPath(0, MappingType.SelectFromFlow) == "Flow Data",
						"Fail: Not getting correct selected path value for 'MappingTypeSelectorEditor' input on 'Data Definitions' dialog when selecting select from flow mapping type, expected selected path as 'Flow Data' but getting '" + dataDefnPage.GetSelecteMappingPath(0, MappingType.SelectFromFlow) + "'.");

					// verify 'Constant' mapping type
					dataDefnPage.EditInputMapping(0);
					// The reopen again starts from the previous step's result, this time 'Select
					// From Flow'.
					editDataMappingDialog = new PropertyGridDialog(".dp-popup-layer", homePage);
					editDataMappingDialog.IsColumnPropertyEditorDialog = true;
					editDataMappingDialog.WaitUntilSpinnerGone();
					editorModelPath = "[\"Default Inputs\",\"Mapping Type Selector Editor\",\"Mapping Type Selector Editor__mapping\"]";
					mappingTypeSelectorEditor = editDataMappingDialog.PropertyGrid.GetEditorByDataPath<MappingTypeSelectorEditor>(editorModelPath);
					selectedMappingType = mappingTypeSelectorEditor.SelectedMappingType;
					FrameworkUnitTestAssertion.Assert(selectedMappingType == "Select From Flow", "Fail: Not getting 'Select From Flow' as selected mapping type for input on 'MappingTypeSelector' Editor when editing input's mapping, getting selected mapping type as '" + selectedMappingType + "'.");
					mappingTypeSelectorEditor.OpenMappingTypeMenu();
					mappingTypeMenu = new ContextMenu(driver);
					FrameworkUnitTestAssertion.Assert(mappingTypeMenu.IsVisibleWithWait(5), "Fail: Mapping type menu is not displayed after clicking on selected mapping type name on 'MappingTypeSelector' Editor.");
					// Clearing first is required because the interactive box only appears when the
					// type is 'Unknown'.
					mappingTypeMenu.ClickOnAction("Clear");
					editDataMappingDialog.WaitUntilSpinnerGone();
					selectedMappingType = mappingTypeSelectorEditor.SelectedMappingType;
					FrameworkUnitTestAssertion.Assert(selectedMappingType == "Unknown", "Fail: Not getting 'Unknown' as selected mapping type for input on 'MappingTypeSelector' Editor after selecting 'Clear' as mapping type, getting selected mapping type as '" + selectedMappingType + "'.");
					FrameworkUnitTestAssertion.Assert(mappingTypeSelectorEditor.IsInteractiveBoxDispalyed(5), "Fail: Interactive box is not displayed on 'MappingTypeSelector' Editor after selecting 'Clear' as mapping type.");
					// The text 'Mapping' is typed and then chosen as a plain value; the Constant's
					// saved path later equals this same text.
					mappingTypeSelectorEditor.EnterText("Mapping");
					FrameworkUnitTestAssertion.Assert(mappingTypeSelectorEditor.IsSuggestionListDisplayed(5), "Fail: Suggestion list is not displayed after entering text as 'Mapping' under interactive text box of 'MappingTypeSelector' Editor.");
					FrameworkUnitTestAssertion.Assert(mappingTypeSelectorEditor.HasValue("Mapping", 10), "Fail: 'mapping' value is not present under suggestion list after entering text as 'Mapping' under interactive text box of 'MappingTypeSelector' Editor.");
					// Selecting a value rather than a pick value makes the type 'Constant' instead
					// of 'Select From Flow'.
					mappingTypeSelectorEditor.SelectValue("Mapping");
					editDataMappingDialog.WaitUntilSpinnerGone();
					selectedMappingType = mappingTypeSelectorEditor.SelectedMappingType;
					FrameworkUnitTestAssertion.Assert(selectedMappingType == "Constant", "Fail: Not getting 'Constant' as selected mapping type for input on 'MappingTypeSelector' Editor after selecting value from interactive box, getting selected mapping type as '" + selectedMappingType + "'.");
					// A Constant mapping adds an editor at the '__constant' path, checked the same
					// way as the Run Converter editor.
					editorModelPath = "[\"Default Inputs\",\"Mapping Type Selector Editor\",\"Mapping Type Selector Editor__constant\"]";
					FrameworkUnitTestAssertion.Assert(editDataMappingDialog.PropertyGrid.HasEditorByPathWithWait(editorModelPath, 5), "Fail: 'SuggestString' editor is not displayed on InputPopLayer after selecting 'Constant' as mapping type.");
					editDataMappingDialog.SubmitValueOnPropertyGrid();
					FrameworkUnitTestAssertion.Assert(editDataMappingDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: InputPopLayer does not get closed after clicking on its 'Close' button");
					dataDefnPage = new DataDefinitionEditor(driver);
					// For a Constant the saved path is the entered text itself, 'Mapping'.
					FrameworkUnitTestAssertion.Assert(dataDefnPage.GetSelecteMappingPath(0, MappingType.Constant) == "Mapping",
						"Fail: Not getting correct selected path value for 'MappingTypeSelectorEditor' input on 'Data Definitions' dialog when selecting constant mapping type, expected selected path as 'Mapping' but getting '" + dataDefnPage.GetSelecteMappingPath(0, MappingType.Constant) + "'.");

					// verify 'Constant' mapping type where Pick link is present under interactive box
					dataDefnPage.EditInputMapping(0);
					// This step starts from 'Constant' and tests the Pick link in the interactive
					// box rather than typed text.
					editDataMappingDialog = new PropertyGridDialog(".dp-popup-layer", homePage);
					editDataMappingDialog.IsColumnPropertyEditorDialog = true;
					editDataMappingDialog.WaitUntilSpinnerGone();
					editorModelPath = "[\"Default Inputs\",\"Mapping Type Selector Editor\",\"Mapping Type Selector Editor__mapping\"]";
					mappingTypeSelectorEditor = editDataMappingDialog.PropertyGrid.GetEditorByDataPath<MappingTypeSelectorEditor>(editorModelPath);
					selectedMappingType = mappingTypeSelectorEditor.SelectedMappingType;
					FrameworkUnitTestAssertion.Assert(selectedMappingType == "Constant", "Fail: Not getting 'Constant' as selected mapping type for input on 'MappingTypeSelector' Editor when editing input's mapping, getting selected mapping type as '" + selectedMappingType + "'.");
					mappingTypeSelectorEditor.OpenMappingTypeMenu();
					mappingTypeMenu = new ContextMenu(driver);
					FrameworkUnitTestAssertion.Assert(mappingTypeMenu.IsVisibleWithWait(5), "Fail: Mapping type menu is not displayed after clicking on selected mapping type name on 'MappingTypeSelector' Editor.");
					mappingTypeMenu.ClickOnAction("Clear");
					editDataMappingDialog.WaitUntilSpinnerGone();
					selectedMappingType = mappingTypeSelectorEditor.SelectedMappingType;
					FrameworkUnitTestAssertion.Assert(selectedMappingType == "Unknown", "Fail: Not getting 'Unknown' as selected mapping type for input on 'MappingTypeSelector' Editor after selecting 'Clear' as mapping type, getting selected mapping type as '" + selectedMappingType + "'.");
					FrameworkUnitTestAssertion.Assert(mappingTypeSelectorEditor.IsInteractiveBoxDispalyed(5), "Fail: Interactive box is not displayed on 'MappingTypeSelector' Editor after selecting 'Clear' as mapping type.");
					// ClickOnPick opens the pick dialog, which is identified by the row name
					// 'MappingTypeSelectorEditor' passed to its wrapper below.
					mappingTypeSelectorEditor.ClickOnPick();
					PickDataForInputDialog pickDataForInputDialog = new PickDataForInputDialog(homePage, "MappingTypeSelectorEditor");
					// The pick dialog is closed with its close action and nothing is picked; the
					// property grid stays open underneath.
					pickDataForInputDialog.Close();
					FrameworkUnitTestAssertion.Assert(pickDataForInputDialog.IsDialogClosed(), "Fail: 'Pick Data For Input' dialog does not get closed when clicking on its cross icon.");

					// verify 'Ignore' mapping type
					editDataMappingDialog = new PropertyGridDialog(".dp-popup-layer", homePage);
					editDataMappingDialog.IsColumnPropertyEditorDialog = true;
					editDataMappingDialog.WaitUntilSpinnerGone();
					editorModelPath = "[\"Default Inputs\",\"Mapping Type Selector Editor\",\"Mapping Type Selector Editor__mapping\"]";
					mappingTypeSelectorEditor = editDataMappingDialog.PropertyGrid.GetEditorByDataPath<MappingTypeSelectorEditor>(editorModelPath);
					selectedMappingType = mappingTypeSelectorEditor.SelectedMappingType;
					// The test expects the type to read 'Select From Flow' here even though the
					// pick dialog was closed without a choice, meaning clicking Pick alone is
					// expected to switch the type.
					FrameworkUnitTestAssertion.Assert(selectedMappingType == "Select From Flow", "Fail: Not getting 'Select From Flow' as selected mapping type for input on 'MappingTypeSelector' Editor when clicking on Pick' link present under interactive box , getting selected mapping type as '" + selectedMappingType + "'.");
					mappingTypeSelectorEditor.OpenMappingTypeMenu();
					mappingTypeMenu = new ContextMenu(driver);
					FrameworkUnitTestAssertion.Assert(mappingTypeMenu.IsVisibleWithWait(5), "Fail: Mapping type menu is not displayed after clicking on selected mapping type name on 'MappingTypeSelector' Editor.");
					// 'Ignore' is chosen straight from the menu, with no interactive box or extra
					// editor involved.
					mappingTypeMenu.ClickOnAction("Ignore");
					editDataMappingDialog.WaitUntilSpinnerGone();
					selectedMappingType = mappingTypeSelectorEditor.SelectedMappingType;
					FrameworkUnitTestAssertion.Assert(selectedMappingType == "Ignore", "Fail: Not getting 'Ignore' as selected mapping type for input on 'MappingTypeSelector' Editor after selecting it, getting selected mapping type as '" + selectedMappingType + "'.");
					editDataMappingDialog.SubmitValueOnPropertyGrid();
					FrameworkUnitTestAssertion.Assert(editDataMappingDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: InputPopLayer does not get closed after clicking on its 'Close' button");
					dataDefnPage = new DataDefinitionEditor(driver);
					// The Ignore type saves the literal path 'ignore' rather than a user value.
					FrameworkUnitTestAssertion.Assert(dataDefnPage.GetSelecteMappingPath(0, MappingType.Ignore) == "ignore",
						"Fail: Not getting correct selected path value for 'MappingTypeSelectorEditor' input on 'Data Definitions' dialog when selecting ignore mapping type, expected selected path as 'ignore' but getting '" + dataDefnPage.GetSelecteMappingPath(0, MappingType.Ignore) + "'.");

					// verify 'Merge HTML Text' mapping type which contains another editor(MergeTextEditor) under it as well
					dataDefnPage.EditInputMapping(0);
					// This step starts from 'Ignore' and switches to a type that brings a nested
					// merge text editor.
					editDataMappingDialog = new PropertyGridDialog(".dp-popup-layer", homePage);
					editDataMappingDialog.IsColumnPropertyEditorDialog = true;
					editDataMappingDialog.WaitUntilSpinnerGone();
					editorModelPath = "[\"Default Inputs\",\"Mapping Type Selector Editor\",\"Mapping Type Selector Editor__mapping\"]";
					mappingTypeSelectorEditor = editDataMappingDialog.PropertyGrid.GetEditorByDataPath<MappingTypeSelectorEditor>(editorModelPath);
					selectedMappingType = mappingTypeSelectorEditor.SelectedMappingType;
					FrameworkUnitTestAssertion.Assert(selectedMappingType == "Ignore", "Fail: Not getting 'Ignore' as selected mapping type for input on 'MappingTypeSelector' Editor when editing input's mapping, getting selected mapping type as '" + selectedMappingType + "'.");
					mappingTypeSelectorEditor.OpenMappingTypeMenu();
					mappingTypeMenu = new ContextMenu(driver);
					FrameworkUnitTestAssertion.Assert(mappingTypeMenu.IsVisibleWithWait(5), "Fail: Mapping type menu is not displayed after clicking on selected mapping type name on 'MappingTypeSelector' Editor.");
					mappingTypeMenu.ClickOnAction("Merge HTML Text");
					// Choosing 'Merge HTML Text' should add an editor at the '__mergedHtml' path.
					editorModelPath = "[\"Default Inputs\",\"Mapping Type Selector Editor\",\"Mapping Type Selector Editor__mergedHtml\"]";
					// Here the nested editor is waited for first (up to 5) and the spinner
					// afterwards, the reverse of the other steps; both must finish before the type
					// is read.
					FrameworkUnitTestAssertion.Assert(editDataMappingDialog.PropertyGrid.HasEditorByPathWithWait(editorModelPath, 5), "Fail: 'MergeTextEditor' editor is not displayed on InputPopLayer after selecting 'Merge HTML Text' as mapping type.");
					editDataMappingDialog.WaitUntilSpinnerGone();
					selectedMappingType = mappingTypeSelectorEditor.SelectedMappingType;
					FrameworkUnitTestAssertion.Assert(selectedMappingType == "Merge HTML Text", "Fail: Not getting 'Merge HTML Text' as selected mapping type for input on 'MappingTypeSelector' Editor after selecting it, getting selected mapping type as '" + selectedMappingType + "'.");
					editDataMappingDialog.SubmitValueOnPropertyGrid();
					FrameworkUnitTestAssertion.Assert(editDataMappingDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: InputPopLayer does not get closed after clicking on its 'Close' button");
					dataDefnPage = new DataDefinitionEditor(driver);
					// Both merge types save the path 'merged'; only the MappingType argument
					// passed to GetSelecteMappingPath tells the HTML and plain variants apart.
					FrameworkUnitTestAssertion.Assert(dataDefnPage.GetSelecteMappingPath(0, MappingType.MergeHTMLText) == "merged",
						"Fail: Not getting correct selected path value for 'MappingTypeSelectorEditor' input on 'Data Definitions' dialog when selecting merge HTML text mapping type, expected selected path as 'merged' but getting '" + dataDefnPage.GetSelecteMappingPath(0, MappingType.MergeHTMLText) + "'.");

					// verify 'Null' mapping type
					dataDefnPage.EditInputMapping(0);
					// This step starts from 'Merge HTML Text', which also confirms that the merge
					// choice survived the submit.
					editDataMappingDialog = new PropertyGridDialog(".dp-popup-layer", homePage);
					editDataMappingDialog.IsColumnPropertyEditorDialog = true;
					editDataMappingDialog.WaitUntilSpinnerGone();
					editorModelPath = "[\"Default Inputs\",\"Mapping Type Selector Editor\",\"Mapping Type Selector Editor__mapping\"]";
					mappingTypeSelectorEditor = editDataMappingDialog.PropertyGrid.GetEditorByDataPath<MappingTypeSelectorEditor>(editorModelPath);
					selectedMappingType = mappingTypeSelectorEditor.SelectedMappingType;
					FrameworkUnitTestAssertion.Assert(selectedMappingType == "Merge HTML Text", "Fail: Not getting 'Merge HTML Text' as selected mapping type for input on 'MappingTypeSelector' Editor when editing input's mapping, getting selected mapping type as '" + selectedMappingType + "'.");
					mappingTypeSelectorEditor.OpenMappingTypeMenu();
					mappingTypeMenu = new ContextMenu(driver);
					FrameworkUnitTestAssertion.Assert(mappingTypeMenu.IsVisibleWithWait(5), "Fail: Mapping type menu is not displayed after clicking on selected mapping type name on 'MappingTypeSelector' Editor.");
					// 'Null' is chosen from the menu and, like Ignore, adds no extra editor.
					mappingTypeMenu.ClickOnAction("Null");
					editDataMappingDialog.WaitUntilSpinnerGone();
					selectedMappingType = mappingTypeSelectorEditor.SelectedMappingType;
					FrameworkUnitTestAssertion.Assert(selectedMappingType == "Null", "Fail: Not getting 'Null' as selected mapping type for input on 'MappingTypeSelector' Editor after selecting it, getting selected mapping type as '" + selectedMappingType + "'.");
					editDataMappingDialog.SubmitValueOnPropertyGrid();
					FrameworkUnitTestAssertion.Assert(editDataMappingDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: InputPopLayer does not get closed after clicking on its 'Close' button");
					dataDefnPage = new DataDefinitionEditor(driver);
					// The Null type saves the literal path 'null'.
					FrameworkUnitTestAssertion.Assert(dataDefnPage.GetSelecteMappingPath(0, MappingType.Null) == "null",
						"Fail: Not getting correct selected path value for 'MappingTypeSelectorEditor' input on 'Data Definitions' dialog when selecting null mapping type, expected selected path as 'null' but getting '" + dataDefnPage.GetSelecteMappingPath(0, MappingType.Null) + "'.");

					// verify 'Merge Plain Text' mapping type which contains another editor(MergeTextEditor) under it as well
					dataDefnPage.EditInputMapping(0);
					// The last in-dialog step starts from 'Null' and ends on 'Merge Plain Text',
					// the type the reopen check at the end expects.
					editDataMappingDialog = new PropertyGridDialog(".dp-popup-layer", homePage);
					editDataMappingDialog.IsColumnPropertyEditorDialog = true;
					editDataMappingDialog.WaitUntilSpinnerGone();
					editorModelPath = "[\"Default Inputs\",\"Mapping Type Selector Editor\",\"Mapping Type Selector Editor__mapping\"]";
					mappingTypeSelectorEditor = editDataMappingDialog.PropertyGrid.GetEditorByDataPath<MappingTypeSelectorEditor>(editorModelPath);
					selectedMappingType = mappingTypeSelectorEditor.SelectedMappingType;
					FrameworkUnitTestAssertion.Assert(selectedMappingType == "Null", "Fail: Not getting 'Null' as selected mapping type for input on 'MappingTypeSelector' Editor when editing input's mapping, getting selected mapping type as '" + selectedMappingType + "'.");
					mappingTypeSelectorEditor.OpenMappingTypeMenu();
					mappingTypeMenu = new ContextMenu(driver);
					FrameworkUnitTestAssertion.Assert(mappingTypeMenu.IsVisibleWithWait(5), "Fail: Mapping type menu is not displayed after clicking on selected mapping type name on 'MappingTypeSelector' Editor.");
					mappingTypeMenu.ClickOnAction("Merge Plain Text");
					// The plain variant's nested editor lives at '__mergedPlain', distinct from
					// the HTML variant's path.
					editorModelPath = "[\"Default Inputs\",\"Mapping Type Selector Editor\",\"Mapping Type Selector Editor__mergedPlain\"]";
					FrameworkUnitTestAssertion.Assert(editDataMappingDialog.PropertyGrid.HasEditorByPathWithWait(editorModelPath, 5), "Fail: 'MergeTextEditor' editor is not displayed on InputPopLayer after selecting 'Merge Plain Text' as mapping type.");
					editDataMappingDialog.WaitUntilSpinnerGone();
					selectedMappingType = mappingTypeSelectorEditor.SelectedMappingType;
					FrameworkUnitTestAssertion.Assert(selectedMappingType == "Merge Plain Text", "Fail: Not getting 'Merge Plain Text' as selected mapping type for input on 'MappingTypeSelector' Editor after selecting it, getting selected mapping type as '" + selectedMappingType + "'.");
					editDataMappingDialog.SubmitValueOnPropertyGrid();
					FrameworkUnitTestAssertion.Assert(editDataMappingDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: InputPopLayer does not get closed after clicking on its 'Close' button");
					dataDefnPage = new DataDefinitionEditor(driver);
					// Same 'merged' path as the HTML variant; the MappingType argument selects
					// which one is read.
					FrameworkUnitTestAssertion.Assert(dataDefnPage.GetSelecteMappingPath(0, MappingType.MergePlainText) == "merged",
						"Fail: Not getting correct selected path value for 'MappingTypeSelectorEditor' input on 'Data Definitions' dialog when selecting merge plain text mapping type, expected selected path as 'merged' but getting '" + dataDefnPage.GetSelecteMappingPath(0, MappingType.MergePlainText) + "'.");
					#endregion

					// save the flow and close flow's designer page
					dataDefnPage.CloseDialog();
					flowHome = new FlowDesignerPage("MappingTypeSelectorEditorTestFlow", driver);
					// Closing the designer brings up the 'Save Flow' registration dialog, and Save
					// there persists the flow with the row's final mapping.
					flowHome.Header.ClickOnCloseIcon();
					ElementRegistrationDialog elementRegistrationDialog = new ElementRegistrationDialog(flowHome, "Save Flow");
					elementRegistrationDialog.Save();

					// Verify the saved selected mapping at data definitions if we open flow designer again
					flowHome = new FlowDesignerPage(driver, flowID);
					flowHome.WaitUntilSpinnerGone();
					flowHome.OpenInputDataDialog();
					dataDefnPage = new DataDefinitionEditor(driver);
					// Only the mapping type is rechecked after reopening; the paths verified
					// earlier are not read again.
					dataDefnPage.EditInputMapping(0);
					editDataMappingDialog = new PropertyGridDialog(".dp-popup-layer", homePage);
					editDataMappingDialog.IsColumnPropertyEditorDialog = true;
					editDataMappingDialog.WaitUntilSpinnerGone();
					editorModelPath = "[\"Default Inputs\",\"Mapping Type Selector Editor\",\"Mapping Type Selector Editor__mapping\"]";
					mappingTypeSelectorEditor = editDataMappingDialog.PropertyGrid.GetEditorByDataPath<MappingTypeSelectorEditor>(editorModelPath);
					selectedMappingType = mappingTypeSelectorEditor.SelectedMappingType;
					// 'Merge Plain Text' must match the type set in the last step; changing that
					// step's final type requires changing this expectation too.
					FrameworkUnitTestAssertion.Assert(selectedMappingType == "Merge Plain Text", "Fail: Not getting 'Merge Plain Text' as selected mapping type for input on 'MappingTypeSelector' Editor when editing created flow, getting selected mapping type as '" + selectedMappingType + "'.");
				}
				finally
				{
					// The flow's ElementRegistration record is deleted by flowID through the ORM
					// on every run, pass or fail, so repeated runs do not leave earlier flows
					// behind.
					new ORM<ElementRegistration>().Delete(flowID);
				}
			});
		}
		#endregion
	}
}
