/*
 * Drives a form designer and a running flow through browser page models to check form input data
 * and form-level settings. AddRemoveInputData adds and removes input data definitions through two
 * routes: the property grid's InputDataDefinitions editor and the Data panel's EditFormInputData.
 * After each change it checks that the other route reports the same rows.
 * FormSurfacePropertiesTest checks and edits label font defaults, design size, outcome rules,
 * background, style sheets and a component CSS class, then saves the form and runs it in a flow.
 * It then rewrites the stored surface through ConfigurationStorageService and the ORM to undo
 * those edits. Every test body runs inside WebTestRunner.RunTest, whose callback supplies the
 * RemoteWebDriver each page model is built from.
 */
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Designers;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using JaltaTec.UnitTests.Web.PageModels.Designer;
using JaltaTec.UnitTests.Web.PageModels.Designer.Helper;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using TorveNor.ComponentData;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using Decisions.Silverlight.UI.Forms;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System.Linq;


namespace JaltaTec.UnitTests.Web.PageModels.Tests.Designer
{
    /// <summary>
    /// NUnit runs this class as a fixture, and the category attribute files it under Designer /
    /// Form Designer.
    /// </summary>
    [FrameworkUnitTestCategory("Designer", "Form Designer")]
    [TestFixture]
    public class FormDesignerWebTest : BaseUnitTest
    {    
        
        /// <summary>
        /// Folder holding the forms that both tests open in the designer.
        /// </summary>
        private const string FORM_DESIGNER_FOLDER_ID              = "a86011e7-82e0-11e9-9eac-902b34b80ee3";        
        /// <summary>
        /// Form whose input data definitions AddRemoveInputData edits; the test ends with that list
        /// empty again.
        /// </summary>
        private const string FORM_ID_INPUT_DATA                   = "2491f581-e6f2-11e9-b10c-9078415702be";
        /// <summary>
        /// Component ID of the designer's root grid, whose rendered size is checked before and
        /// after the design size edits.
        /// </summary>
        private const string GRID_ROOT_CONTAINER_ID               = "5a6a7b68-33d8-423d-b9d5-88173b53492e";
        /// <summary>
        /// Form opened first in FormSurfacePropertiesTest; its read-only RegistrationId is expected
        /// to equal this same value.
        /// </summary>
        private const string FORM_SURFACE_PROPERTIES_TEST_FORM_ID = "1bf3e124-c58f-11e9-9eb7-902b34b80ee3";
        /// <summary>
        /// Form that FormSurfacePropertiesTest edits, saves, runs and then reverts in its finally
        /// block by reading and rewriting its stored surface.
        /// </summary>
        private const string DEFAULT_OUTCOME_SCENARIO_TEST_FORM_ID = "4977c1b8-e68d-11e9-9ec8-902b34b80ee3";
        /// <summary>
        /// Starts a flow and checks in order: start-up data flow, visibility and validation; a key
        /// trigger; a passing validation with its own colours; and an outcome rule that moves to
        /// the next form. Each check relies on the state the previous step left, so reordering them
        /// changes what is being tested.
        /// </summary>
        private void AssertDataFlowAndRulesExecution(RemoteWebDriver driver)
        {
            // Constructing the page with a flow ID starts that flow; every component below is then
            // looked up by its component ID within it.
            RunFlowPage runFlowPage = new RunFlowPage(driver, "350c7b11-c8c4-11e9-9eb7-902b34b80ee3");

            SilverTextBox visibilityTb = runFlowPage.GetComponentByID<SilverTextBox>("d1093f61-13a0-4446-a9eb-3e3ebcb30c8b");
            SilverTextBox validationTb = runFlowPage.GetComponentByID<SilverTextBox>("fe927cef-c2aa-4dfd-88e5-2c62c35c7290");
            SilverTextBox outcomeTb = runFlowPage.GetComponentByID<SilverTextBox>("0ce8ceee-dc9a-42c4-8c95-df72e79a63ea");
            SilverLabel lbl = runFlowPage.GetComponentByID<SilverLabel>("73cc338b-2683-4e1c-ba0f-47492f2126be");
            SilverLabel visibilityLbl = runFlowPage.GetComponentByID<SilverLabel>("f9853d34-d483-4bd5-a92d-b4ff4e87fa19");
            SilverButton btn = runFlowPage.GetComponentByID<SilverButton>("f84d7fa3-df61-4b5d-ad9e-059a4da4a416");


            //Make sure that that data flows through from Data Definitions 
            lbl.AssertUntilTextMatch("Decisions", "Value does not update on label via data flow (run at start-up).");

            //Make sure that the visibility rule ends up hiding the label 
            FrameworkUnitTestAssertion.Assert(visibilityLbl.IsVisibleWithWait(), "Fail: Label does not visible via visibility rule (run at start-up) for correct value.");

            //Make sure that the validation rules get triggered and change the label to red 
            FrameworkUnitTestAssertion.Assert(validationTb.HasValidationWithMessage("Validation Rule Broken"), "Fail: Validation does not appear on the validationTextbox control via validation rule (run at start-up) for incorrect value.");
            // Expected look while the rule is broken: red underline outline shown as an icon, with
            // the label in rgba(152, 186, 255, 1).
            validationTb.AssertCustomValidation(
                outlineType: ValidationOutline.Underline,
                display: ValidationDisplay.Icon,
                outlineColor: "rgba(255, 0, 0, 1)",
                labelColor: "rgba(152, 186, 255, 1)");

            //sendKeys through visibilityTb to a button and make sure that the button actually gets focused because of the KeyTrigger.
            visibilityTb.AppendText("g");
            // IsActive reads focus after the single keystroke, so it only passes if the key
            // trigger moved focus to the button.
            FrameworkUnitTestAssertion.Assert(btn.IsActive(), "Fail: Button control does not get focused after key triggered 'G' from visibiltyTextbox.");

            //Now make the validation fail and make sure that the errors go away on the label. 
            validationTb.Text = "admin";
            // WaitUntilAllValidationsGone waits and returns whether the messages cleared, and the
            // assertion fails on false.
            FrameworkUnitTestAssertion.Assert(validationTb.WaitUntilAllValidationsGone(), "Fail: Validation still appear on the validationTextbox control even validation rule execute with correct value.");      
            
            // The passing state has its own outline and label colours (green and yellow), so this
            // check tells it apart from the broken state checked earlier.
            validationTb.AssertCustomValidation(
              outlineType: ValidationOutline.Underline,
              display: ValidationDisplay.Icon,
              outlineColor: "rgba(0, 132, 60, 1)",
              labelColor: "rgba(255, 255, 0, 1)");

            // Entering the expected value here fires the outcome rule, which loads another form.
            outcomeTb.Text = "admin";
            // The next-form label only exists after the new form loads, so the spinner wait must
            // come before looking it up.
            runFlowPage.WaitUntilSpinnerGone();
            SilverLabel nextFormLabel = runFlowPage.GetComponentByID<SilverLabel>("9bdc6367-d444-42a6-b57b-a7c6bba95eda");
            // AssertUntilTextMatch keeps checking until the text matches, covering the delay
            // before the label is filled.
            nextFormLabel.AssertUntilTextMatch("Outcome Rule Executed Successfully", "Next form label value does not matched.");
        }


        [Test]
        public void AddRemoveInputData()
        {
            var u = UserContextHolder.GetCurrent();
            WebTestRunner.RunTest(driver =>
            {
                // Opens the designer on the input data form; the spinner wait lets the property
                // grid load before editors are fetched from it.
                FormDesigner formDesigner = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, FORM_ID_INPUT_DATA, "formId");
                formDesigner.WaitUntilSpinnerGone();
                                
                BasePropertyGrid propertyGrid = formDesigner.RightSideBar.Properties;
                // The editor is found by category "Form Data" and property "InputDataDefinitions".
                DataDefinitionsPropertyEditor dataDefPropertyEditor = propertyGrid.GetEditorByDataPath<DataDefinitionsPropertyEditor>("Form Data", "InputDataDefinitions");                
                // ShowEditor opens the dialog that DataDefinitionEditor attaches to, so the page
                // model is created only after this call.
                dataDefPropertyEditor.ShowEditor();
                //Remove 0th row, actually it is header row only.
                DataDefinitionEditor dataDefEditor = new DataDefinitionEditor(driver);
                // The count check below expects exactly two rows after the two AddRow calls, so
                // nothing else may remain after this removal.
                dataDefEditor.RemoveRow(0);                 
                dataDefEditor.AddRow("FirstRow");
                dataDefEditor.AddRow("SecondRow");
                dataDefEditor.CloseDialog();

                //Assert that, we have two added rows i.e. "FirstRow" and "SecondRow"                
                FrameworkUnitTestAssertion.Assert(dataDefPropertyEditor.HasItemCountMatched(2), "Form Input Data is not added"); 
                // Names are checked as entered ("FirstRow"), while the Data panel shows them with
                // spaces ("First Row"), so the two checks below use the spaced form.
                dataDefPropertyEditor.AssertAddedData("FirstRow", "SecondRow");
                //Make sure, new fordInputData displayed in Data window as well
                formDesigner.LeftSideBar.Toogle(LeftSideToogler.Data);
                Data dataPanel = formDesigner.LeftSideBar.Data;
                // IsNodeVisible returns a bool that the assertion turns into a failure message.
                FrameworkUnitTestAssertion.Assert(dataPanel.NodeTree.IsNodeVisible("First Row"), "Fail: Form input data does not displayed in Data window");
                FrameworkUnitTestAssertion.Assert(dataPanel.NodeTree.IsNodeVisible("Second Row"), "Fail: Form input data does not displayed in Data window");
        
                //Remove added row i.e. "FirstRow" from FormInputData
                propertyGrid = formDesigner.RightSideBar.Properties;
                // The grid and editor are fetched again after the left panel toggle instead of
                // reusing the earlier references.
                dataDefPropertyEditor = propertyGrid.GetEditorByDataPath<DataDefinitionsPropertyEditor>("Form Data", "InputDataDefinitions");
                // Removing directly from the property editor skips the dialog; the count goes from
                // 2 to 1 and only "SecondRow" should remain.
                dataDefPropertyEditor.RemoveAddedData("FirstRow");
                FrameworkUnitTestAssertion.Assert(dataDefPropertyEditor.HasItemCountMatched(1), "Added input data does not get removed");
                dataDefPropertyEditor.AssertAddedData("SecondRow");

                //Remove all added input data
                dataDefPropertyEditor.ShowEditor();
                // The dialog is reopened and a new page model is bound to it; with one row left,
                // index 0 is "SecondRow", so the count drops to 0.
                dataDefEditor = new DataDefinitionEditor(driver);
                dataDefEditor.RemoveRow(0);
                dataDefEditor.CloseDialog();
                FrameworkUnitTestAssertion.Assert(dataDefPropertyEditor.HasItemCountMatched(0), "Added input data does not get removed");


                //Verify EditFormInputData functionality
                dataPanel = formDesigner.LeftSideBar.Data;
                // Second route: the Data panel's EditFormInputData opens the same definitions
                // dialog, and a fresh DataDefinitionEditor is bound to it.
                dataPanel.EditFormInputData();
                dataDefEditor = new DataDefinitionEditor(driver);                
                // AddRow returns the editor, so calls can be chained; this adds two rows, "NewRow"
                // and "ThirdRow".
                dataDefEditor.AddRow("NewRow").AddRow("ThirdRow");
                dataDefEditor.CloseDialog();
                //Make sure, data added via EditFormInputData displayed in Data window only
                FrameworkUnitTestAssertion.Assert(dataPanel.NodeTree.IsNodeVisible("New Row"), "Fail: Form input data does not displayed in Data window after adding data from EditFormInputData");
                FrameworkUnitTestAssertion.Assert(dataPanel.NodeTree.IsNodeVisible("Third Row"), "Fail: Form input data does not displayed in Data window after adding data from EditFormInputData");
                //And make sure that, both data added via                    via data panel and property grid editor.
                FrameworkUnitTestAssertion.Assert(dataDefPropertyEditor.HasItemCountMatched(2), "Added input data does not get removed");
                dataDefPropertyEditor.AssertAddedData("NewRow", "ThirdRow");
                // Removing "NewRow" through the property editor leaves one row, which the panel
                // route then clears.
                dataDefPropertyEditor.RemoveAddedData("NewRow");
                FrameworkUnitTestAssertion.Assert(dataDefPropertyEditor.HasItemCountMatched(1), "Added input data does not get removed");
                
                //Clean the added input data for ThirdRow
                dataPanel = formDesigner.LeftSideBar.Data;
                // Reopens the dialog from the Data panel and removes the only row left (index 0,
                // "ThirdRow"), returning the form to zero input data like the earlier cleanup.
                dataPanel.EditFormInputData();
                dataDefEditor = new DataDefinitionEditor(driver);
                dataDefEditor.RemoveRow(0);                
                dataDefEditor.CloseDialog();
                FrameworkUnitTestAssertion.Assert(dataDefPropertyEditor.HasItemCountMatched(0), "Added input data does not get removed");
            });
        }

        [Test]
        public void FormSurfacePropertiesTest()
        {
            // Declared outside the RunTest callback so the try and finally inside it share it;
            // staying null means the try block never reached its closing read.
            FormSurface formSurface = null;
            WebTestRunner.RunTest(driver =>
            {
                // First form: only its font, design size and registration ID are inspected here.
                FormDesigner formDesigner = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, FORM_SURFACE_PROPERTIES_TEST_FORM_ID, "formId");
                formDesigner.WaitUntilSpinnerGone();

                BasePropertyGrid propertyGrid = formDesigner.RightSideBar.Properties;

                // Everything the test changes in the UI sits inside this try so the finally block
                // can revert the second form's stored surface even after a failed assertion.
                try
                {
                    //Pick values
                    GridPopupEditor gridPopupEditor = propertyGrid.GetEditorByDataPath<GridPopupEditor>("Appearance", "FormFont");
                    // PickValue opens the FormFont popup, which is then handled as a property grid
                    // dialog titled "Edit".
                    gridPopupEditor.PickValue();

                    PropertyGridDialog dialog = new PropertyGridDialog(formDesigner, "Edit", true, true);
                    dialog.IsColumnPropertyEditorDialog = true;
                    
                    ComboEditor fontFamiltEditor = dialog.PropertyGrid.GetEditorByDataPath<ComboEditor>("Label Attributes", "FontFamily");
                    // Default label font expected: Roboto, size 15, not bold, italic or
                    // underlined, with a black label colour.
                    FrameworkUnitTestAssertion.Assert(fontFamiltEditor.GetCurrentValue() == "Roboto", "Fail: Default font family does not matched. Expected: 'Roboto' and Actual: " + fontFamiltEditor.GetCurrentValue());

                    DigitsEditor fontSizeEditor = dialog.PropertyGrid.GetEditorByDataPath<DigitsEditor>("Label Attributes", "FontSize");
                    FrameworkUnitTestAssertion.Assert(fontSizeEditor.ValueAsInt == 15, $"Fail: Default font size does not matched. Expected: '15' and Actual: {fontSizeEditor.ValueAsInt}");

                    BoolEditor boldEditor = dialog.PropertyGrid.GetEditorByDataPath<BoolEditor>("Label Attributes", "IsBold");                    
                    FrameworkUnitTestAssertion.Assert(boldEditor.Value == false, $"Fail: Default IsBold value does not matched. Expected: 'false' and Actual: {boldEditor.Value}");

                    BoolEditor italicEditor = dialog.PropertyGrid.GetEditorByDataPath<BoolEditor>("Label Attributes", "IsItalic");
                    FrameworkUnitTestAssertion.Assert(italicEditor.Value == false, $"Fail: Default IsItalic value does not matched. Expected: 'false' and Actual: {italicEditor.Value}");

                    BoolEditor isUnderlinedEditor = dialog.PropertyGrid.GetEditorByDataPath<BoolEditor>("Label Attributes", "IsUnderlined");
                    FrameworkUnitTestAssertion.Assert(isUnderlinedEditor.Value == false, $"Fail: Default IsUnderlined value does not matched. Expected: 'false' and Actual: {isUnderlinedEditor.Value}");

                    ColorEditor labelColorEditor = dialog.PropertyGrid.GetEditorByDataPath<ColorEditor>("Label Attributes", "LabelColor");
                    labelColorEditor.AssertPreviewColor("rgba(0, 0, 0, 1)");
                    // Clearing the colour is expected to leave a transparent white preview,
                    // rgba(255, 255, 255, 0).
                    labelColorEditor.Clear();
                    labelColorEditor.AssertPreviewColor("rgba(255, 255, 255, 0)");

                    //Modify the values
                    fontFamiltEditor.ClickOnDropDownButton().SelectItem("Verdana");                    
                    // Size is cleared before typing so "20" replaces the old 15 instead of being
                    // appended to it.
                    fontSizeEditor.Clear();
                    fontSizeEditor.Text = "20";
                    boldEditor.Value = true;
                    italicEditor.Value = true;
                    isUnderlinedEditor.Value = true;
                    // Pick opens the colour picker dialog that is modelled next.
                    labelColorEditor.Pick();

                    ColorPickerDialog colorPickerDialog = new ColorPickerDialog(formDesigner, "Pick Color");
                    // Hex #98BAFF is 0x98 = 152, 0xBA = 186, 0xFF = 255, matching the rgba value
                    // asserted on the dialog and on the preview.
                    colorPickerDialog.PickColor("#98BAFF");
                    colorPickerDialog.AssertCurrentColor("rgba(152, 186, 255, 1)");
                    colorPickerDialog.ClickOnPickButton();
                    labelColorEditor.AssertPreviewColor("rgba(152, 186, 255, 1)");

                    //Make sure the dialog submits the correct values
                    dialog.SubmitValueOnPropertyGrid();                    
                    // Submitting must close the dialog grid before the designer surface is queried
                    // again.
                    FrameworkUnitTestAssertion.Assert(dialog.PropertyGrid.IsPropertyGridClosed(), $"Fail: Property grid does not get closed after click on submit button");

                    SilverGrid rootGrid = formDesigner.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);
                    // Before the design size edit, the root grid is expected to render at 800 wide
                    // by 600 high.
                    FrameworkUnitTestAssertion.Assert(rootGrid.Size.Height == 600, $"Fail: Default form designer height does not matched Expected: '600', and Actual: '{rootGrid.Size.Height}' ");
                    FrameworkUnitTestAssertion.Assert(rootGrid.Size.Width == 800, $"Fail: Default form designer width does not matched Expected: '800', and Actual: '{rootGrid.Size.Width}' ");

                    //verify that surface properties are updated with correct values.
                    DigitsEditor designSizeWidthEditor = propertyGrid.GetEditorByDataPath<DigitsEditor>("Design Size", "DesignerWidth");
                    // Width becomes 900 and height 800; the grid check further down expects
                    // exactly these numbers.
                    designSizeWidthEditor.Clear();
                    designSizeWidthEditor.Text = "900";

                    DigitsEditor designSizeHeightEditor = propertyGrid.GetEditorByDataPath<DigitsEditor>("Design Size", "DesignerHeight");
                    designSizeHeightEditor.Clear();
                    designSizeHeightEditor.Text = "800";

                    ReadOnlyEditor registrationIdEditor = propertyGrid.GetEditorByDataPath<ReadOnlyEditor>("[Settings]", "RegistrationId");
                    // RegistrationId is read-only and must equal the form ID the designer was
                    // opened with.
                    FrameworkUnitTestAssertion.Assert(registrationIdEditor.Value == FORM_SURFACE_PROPERTIES_TEST_FORM_ID, "Fail: Registration Id does not matched on surface property. Expected: '1bf3e124-c58f-11e9-9eb7-902b34b80ee3' and Actual: '" + registrationIdEditor.Value + "'");

                    // The label is looked up and checked inside DoSafeFromStaling rather than held
                    // from earlier. Expected CSS mapping: Verdana font, size 20 as "20px", bold as
                    // weight "700", italic as style "italic", underline as text-decoration
                    // "underline", and the picked colour as rgba(152, 186, 255, 1).
                    formDesigner.DoSafeFromStaling(() =>
                    {
                        //Check form level properties updates on label control, default label i.e. Textbox inside FormFonts Grid.
                        SilverLabel defaultLabel = formDesigner.GetContainerById<SilverLabel>("f9853d34-d483-4bd5-a92d-b4ff4e87fa19");
                        defaultLabel.AssertLabelStyle("font-family", "Verdana", "Label font-family does not matched");
                        defaultLabel.AssertLabelStyle("font-size", "20px", "Label font-size does not matched");
                        defaultLabel.AssertLabelStyle("font-weight", "700", "Label font-weight does not matched");
                        defaultLabel.AssertLabelStyle("font-style", "italic", "Label font-style does not matched");
                        defaultLabel.AssertLabelStyle("text-decoration", "underline", "Label text-decoration does not matched");
                        defaultLabel.AssertLabelStyle("color", "rgba(152, 186, 255, 1)", "Label color does not matched");                        
                    });

                    // The root grid is fetched again after the size change. HasGridSize takes
                    // height first, per its message, so (800, 900) means 800 high and 900 wide.
                    rootGrid = formDesigner.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);
                    //Assert that surface displayed properly.
                    FrameworkUnitTestAssertion.Assert((rootGrid.HasGridSize(800, 900)), $"Fail: Default form designer height and width does not matched. Expected height and width: '800 & 900', and Actual height and width: '{rootGrid.Size.Height} & {rootGrid.Size.Width}' ");

                    //Reopen the form to check that the form surface properties save correctly to the database 
                    formDesigner = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, DEFAULT_OUTCOME_SCENARIO_TEST_FORM_ID, "formId");
                    // From here the second form is edited, saved and run; the finally block later
                    // clears these edits from its stored surface.
                    formDesigner.WaitUntilSpinnerGone();

                    //Properties
                    propertyGrid = formDesigner.RightSideBar.Properties;

                    //"RunOutcomeRulesAtStartup" set
                    CheckListEditor checkListEditor = propertyGrid.GetEditorByDataPath<CheckListEditor>("Form Rules", "RunOutcomeRulesAtStartup");
                    // ToggleSelectionOfItem flips "Save", so the assertion relies on it starting
                    // unselected, which the null revert in the finally block restores.
                    checkListEditor.ToggleSelectionOfItem("Save");
                    checkListEditor.AssertSelectedItems(new string[] { "Save" }, "RunRulesAssumingOutcomes selected value does not matched");

                    //"Default Outcome Scenario" set
                    ComboEditor comboEditor = propertyGrid.GetEditorByDataPath<ComboEditor>("Form Outcome Scenario", "DefaultOutcomeSenario");
                    // Default outcome scenario is set to "Save", the same outcome that runs at
                    // start-up.
                    comboEditor.ClickOnDropDownButton().SelectItem("Save");
                    FrameworkUnitTestAssertion.Assert((comboEditor.GetCurrentValue() == "Save"), $"Default Outcome value does not matched Expected: 'Save', and Actual: '{comboEditor.GetCurrentValue()}' ");

                    //"FormBackgroundId" set
                    SelectElementRegistrationEditor selectElementRegistration = propertyGrid.GetEditorByDataPath<SelectElementRegistrationEditor>("Form Background", "FormBackgroundId");
                    //Handle Pick Entity Dialog
                    selectElementRegistration.ClickOnEntityAction(EntityAction.Pick);

                    // The Pick action opens this dialog; searching for the entity path must reveal
                    // the node before it can be clicked and selected.
                    PickEntityDialog pickEntityDialog = new PickEntityDialog(formDesigner, "Pick Entity");
                    string entityPath = "FormBackground(FormDesignerTest)";
                    pickEntityDialog.Searchbox.Text = entityPath;
                    pickEntityDialog.Searchbox.Submit();
                    FrameworkUnitTestAssertion.Assert((pickEntityDialog.TreeView.IsNodeVisible(entityPath)), $"Fail: '{entityPath}' is not visible after searching for '{entityPath}' on pick entity dialog. ");

                    pickEntityDialog.TreeView.Click(entityPath);
                    FrameworkUnitTestAssertion.Assert((pickEntityDialog.TreeView.SelectedNode == entityPath), $"Fail: Not getting expected entity as selected on pick entity dialog, after clicking on it, expected '{entityPath}' as selcected but getting '{pickEntityDialog.TreeView.SelectedNode}'.");

                    // After Pick, the spinner wait comes before checking that the dialog closed
                    // and that the editor shows the chosen entity.
                    pickEntityDialog.ClickOnPickButton();
                    formDesigner.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert((pickEntityDialog.IsDialogClosed()), "Fail: After clicking on sumbit button PickEntityDialog does not get closed");
                    // MatchSelectedEntityWithWait retries the comparison, with 5 as its wait
                    // argument.
                    selectElementRegistration.MatchSelectedEntityWithWait(entityPath, 5);

                    //"CssDocumentsNames" set, make sure that its value will be sent to the server while saving the form
                    checkListEditor = propertyGrid.GetEditorByDataPath<CheckListEditor>("Style", "CssDocumentsNames");
                    // This is also a toggle, so "TestCSSFormControls" must start unselected; the
                    // finally block clears CssDocumentIds for the next run.
                    checkListEditor.ToggleSelectionOfItem("TestCSSFormControls");
                    checkListEditor.AssertSelectedItems(new string[] { "TestCSSFormControls" }, "Fail: Selected style sheets value does not matched");
                    
                    //"CssClass" set, need to verfiy this form component level property from surface.
                    formDesigner.LeftSideBar.Toogle(LeftSideToogler.Explorer);
                    // Selecting the TextBox node in the Explorer switches the property grid to
                    // that component. The wait lets it reload before the "View" category is
                    // expanded and its CssClass editor fetched.
                    Explorer explorerPanel = formDesigner.LeftSideBar.Explorer;
                    explorerPanel.NodeTree.Click("Name [TextBox]");
                    formDesigner.RightSideBar.WaitForLoading();

                    propertyGrid = formDesigner.RightSideBar.Properties;
                    propertyGrid.Expand("View");
                    ComboEditor cssClassEditor = propertyGrid.GetEditorByDataPath<ComboEditor>("View", "CssClass");
                    cssClassEditor.ClickOnDropDownButton().SelectItem("MyTextBox");                                        
                    FrameworkUnitTestAssertion.Assert((cssClassEditor.GetCurrentValue() == "MyTextBox"), $"Fail Selected css class value does not matched. Expected: 'MyTextBox' and Actual: '{cssClassEditor.GetCurrentValue()}' ");
                    
                    //Reopen the form to check that all above form level and form component level properties saves on registration
                    formDesigner.Header.Close();
                    // Closing the header brings up a "Save Form" dialog; saving it persists both
                    // the form-level and the component-level edits.
                    ElementRegistrationDialog regDialog = new ElementRegistrationDialog(formDesigner, "Save Form");                    
                    regDialog.Save();                   
                    formDesigner.WaitUntilSpinnerGone();                    

                    // Runs a flow that shows the saved form, so the saved settings can be seen at
                    // runtime.
                    RunFlowPage runFlowPage = new RunFlowPage(driver, "dff6e279-e690-11e9-9ec8-902b34b80ee3");
                    SilverTextBox validationTb = runFlowPage.GetComponentByID<SilverTextBox>("8775c197-4d88-494e-94e4-1ebc056324f5");
                    SilverButton btn = runFlowPage.GetComponentByID<SilverButton>("99d84d63-c644-4260-b3f4-91ed1d6cdd48");

                    //Send data so that outcome rule will be trigger
                    validationTb.DataName = "Name";

                    // A required validation present before any input shows that outcome rules ran
                    // at start-up for the selected "Save" outcome.
                    FrameworkUnitTestAssertion.Assert(validationTb.HasRequiredValidation(), "Outcome rule does not trigger on startup even after RunOutcomeRulesAtStartup set as true ");
                    validationTb.Text = "admin";
                    FrameworkUnitTestAssertion.Assert(validationTb.WaitUntilAllValidationsGone(), "Validation still appear on the validationTextbox control even validation rule execute with correct value. ");
                    // The left border is expected pink while the other three sides are blue, so
                    // one uniform border colour would fail these checks.
                    validationTb.AssertTextInputStyle("background-color", "rgba(255, 255, 255, 1)", "Fail: Textbox background color does not matched.");
                    validationTb.AssertTextInputStyle("border-bottom-color", "rgba(51, 102, 255, 1)", "Fail: Textbox border-bottom-color does not matched.");
                    validationTb.AssertTextInputStyle("border-right-color", "rgba(51, 102, 255, 1)", "Fail: Textbox border-right-color does not matched.");
                    validationTb.AssertTextInputStyle("border-top-color", "rgba(51, 102, 255, 1)", "Fail: Textbox border-top-color does not matched.");
                    validationTb.AssertTextInputStyle("border-left-color", "rgba(255, 192, 203, 1)", "Fail: Textbox border-left-color does not matched.");
                    // Enter is sent from the textbox instead of clicking the button. The next-form
                    // label text confirms that the outcome path ran.
                    validationTb.SendKey(Keys.Enter);
                    runFlowPage.WaitUntilSpinnerGone();
                    SilverLabel nextFormLabel = runFlowPage.GetComponentByID<SilverLabel>("9bdc6367-d444-42a6-b57b-a7c6bba95eda");
                    //If rule execute successfully, next form label will show 'Outcome Rule Executed Successfully' text, else it shows nothing
                    nextFormLabel.AssertUntilTextMatch("Outcome Rule Executed Successfully", "Next form label value does not matched.");

                    //To assert form level UserControl by reading form surface.                
                    byte[] surfaceData = ConfigurationStorageService.Instance.GetConfigurationData(UserContextHolder.GetCurrent(), DEFAULT_OUTCOME_SCENARIO_TEST_FORM_ID);
                    // Assigning formSurface here tells the finally block the surface is already
                    // loaded, so it is not read a second time.
                    formSurface = FormSurfaceHelpers.ReadSurface(surfaceData, DEFAULT_OUTCOME_SCENARIO_TEST_FORM_ID);
                }
                finally
                {
                    
                    // The surface is read back at the end of the try block, or here if an earlier
                    // step failed, so the stored form is reverted either way.
                    if (formSurface == null)
                    {
                        byte[] surfaceData = ConfigurationStorageService.Instance.GetConfigurationData(UserContextHolder.GetCurrent(), DEFAULT_OUTCOME_SCENARIO_TEST_FORM_ID);
                        formSurface = FormSurfaceHelpers.ReadSurface(surfaceData, DEFAULT_OUTCOME_SCENARIO_TEST_FORM_ID);
                    }
                    // The revert only runs when a surface was read; otherwise nothing is written
                    // back.
                    if (formSurface != null)
                    {
                        //Revert properties those we have changed in form designer
                        formSurface.DefaultOutcomeSenario = null;
                        // Nulling these four form-level properties clears the start-up rules,
                        // default outcome, style sheets and background set through the designer.
                        formSurface.RunOutcomeRulesAtStartup = null;
                        formSurface.CssDocumentIds = null;
                        formSurface.FormBackgroundId = null;
                        //Formcomponent level properties revert
                        Welnotec.Components.SilverTextBox textbox = formSurface.RootContainer.Children.FirstOrDefault(s => s.ComponentId == "8775c197-4d88-494e-94e4-1ebc056324f5") as Welnotec.Components.SilverTextBox;
                        // Only the root container's direct children are searched, by the same
                        // component ID the flow used for the validation textbox.
                        textbox.CssClass = null;

                        // The registration is fetched by the surface's RegistrationId because
                        // SaveSurface writes the reverted surface against it.
                        ElementRegistration registration = new ORM<ElementRegistration>().Fetch(formSurface.RegistrationId);
                        FormSurfaceHelpers.SaveSurface(formSurface, registration);
                    }
                    
                }                
            });
        }
    }
}
