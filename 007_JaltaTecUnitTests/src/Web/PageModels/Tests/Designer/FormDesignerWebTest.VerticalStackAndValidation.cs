/*
 * Drives the form designer in a browser through WebTestRunner to test two behaviours.
 * DragDropOnVerticalStack drops toolbox items into three vertical stacks of a stored form and
 * checks each stack's scroll bar and remaining space. It then saves through the close dialog and
 * reads the saved surface back from configuration storage. Its finally block hands that surface to
 * ClearVerticalStack, which empties the stacks and saves the surface again. ValidationTest places
 * controls on a root grid one at a time and tracks the designer's validation count and per-control
 * messages as controls are added and their properties filled in, ending with the validation icon
 * hidden.
 */
using TorveNor.ServiceLayer.Utilities;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using JaltaTec.UnitTests.Web.PageModels.Designer;
using JaltaTec.UnitTests.Web.PageModels.Designer.Helper;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using TorveNor.ComponentData;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContentStorage;
using TorveNor.Utilities.FrameworkUnitTests;
using Newtonsoft.Json;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Designer
{
    public partial class FormDesignerWebTest : BaseUnitTest
    {
        /// <summary>
        /// Covers three stack size modes in one designer session: one stack is expected to scroll,
        /// one to fit its children exactly, and one to expand its children and then scroll.
        /// </summary>
        [Test]
        public void DragDropOnVerticalStack()
        {
            // The user context is taken before RunTest and captured by the lambda, where it is
            // needed only for the storage read after the form has been saved.
            AbstractUserContext userContext = UserContextHolder.GetCurrent();
            // Declared outside the try so the finally block can see it; it stays null until the
            // saved surface has been read, so a failure before that read skips the cleanup.
            FormSurface formSurface = null;
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                // Opens the designer on the vertical stack form in the designer folder; the
                // spinner wait that follows keeps the container lookups from running against a
                // page that is still loading.
                FormDesigner designer = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, VERTICAL_STACK_FORM_ID);

                designer.WaitUntilSpinnerGone();

                try
                {
                    #region Prerequisites.
                    // Containers are looked up by fixed ids in the stored form rather than by
                    // position, so each stack is addressed directly whatever its place in the
                    // layout.
                    SilverVerticalStack verticalStackWithScrollBar = designer.GetContainerById<SilverVerticalStack>("deec1fcc-5264-4eb4-88c2-afae01901374");
                    // properities holds only the current stack's batch, while allProperities
                    // collects every dragged name across all three stacks (4 + 2 + 3 = 9) for the
                    // storage check after saving.
                    List<string> properities = new List<string>() { "Drop Down List", "Image", "Data Repeater", "Merge Editor" };
                    List<string> allProperities = new List<string>();
                    allProperities.AddRange(properities);
                    // The array copy is used only for indexing in the loop; it is rebuilt from
                    // properities before each later batch.
                    string[] operationalProperities = properities.ToArray();
                    for (int i = 0; i < properities.Count; i++)
                    {
                        // Items are dropped in list order onto the stack as a whole, with no
                        // target point, so placement inside the stack is left to the stack.
                        designer.LeftSideBar.ToolBox.DragAndDrop(operationalProperities[i], verticalStackWithScrollBar);
                    }
                    // Four items are expected to overflow this stack, so the check requires its
                    // vertical scroll bar to be present.
                    FrameworkUnitTestAssertion.Assert(verticalStackWithScrollBar.HasVerticalScrollBar(), "Fail : Expected scroll bar on verticalStackWithScrollBar, but no scrollbar displayed.");

                    SilverVerticalStack verticalStackAsFitChildren = designer.GetContainerById<SilverVerticalStack>("453da89a-8b61-48a6-849c-89f6c4f4d67d");
                    properities = new List<string>() { "Check Box", "List Box" };
                    operationalProperities = properities.ToArray();
                    allProperities.AddRange(properities);
                    for (int i = 0; i < properities.Count; i++)
                    {
                        designer.LeftSideBar.ToolBox.DragAndDrop(operationalProperities[i], verticalStackAsFitChildren);
                    }
                    // A fit-children stack is expected to grow to its two items, so it must show
                    // no scroll bar and, on the next line, leave zero remaining space.
                    FrameworkUnitTestAssertion.Assert(!verticalStackAsFitChildren.HasVerticalScrollBar(), $"Fail : Expected no scroll bar on verticalStackAsFitChildren, but scrollbar displayed.");
                    verticalStackAsFitChildren.AssertRemainingSpaces(0, $"Fail : verticalStackAsFitChildren has some remaining spaces.");

                    SilverVerticalStack verticalStackAsExpandChildrenThenScroll = designer.GetContainerById<SilverVerticalStack>("b68aa213-1b30-4d95-991d-77f212b32460");
                    properities = new List<string>() { "Check Box List", "Compact Merge Editor", "Mixed Type Repeater Control" };
                    operationalProperities = properities.ToArray();
                    allProperities.AddRange(properities);
                    for (int i = 0; i < properities.Count; i++)
                    {
                        designer.LeftSideBar.ToolBox.DragAndDrop(operationalProperities[i], verticalStackAsExpandChildrenThenScroll);
                    }
                    // This mode is checked both ways: the three items must fill the stack with no
                    // space left and still overflow it into a scroll bar.
                    FrameworkUnitTestAssertion.Assert(verticalStackAsExpandChildrenThenScroll.HasVerticalScrollBar(), $"Fail : Expected scroll bar on verticalStackAsExpandChildrenThenScroll, but no scrollbar displayed.");
                    verticalStackAsExpandChildrenThenScroll.AssertRemainingSpaces(0, $"Fail : verticalStackAsExpandChildrenThenScroll has some remaining spaces.");
                    #endregion
                    // Closing the header brings up the "Save Form" registration dialog; saving
                    // there and waiting out the spinner must finish before storage is read, or the
                    // read could return the form as it stood before the drops.
                    designer.Header.Close();

                    var saveForm = new ElementRegistrationDialog(designer, "Save Form");
                    saveForm.Save();

                    designer.WaitUntilSpinnerGone();

                    #region ValidatonStep.           

                    // Validation reads the persisted configuration bytes for the form instead of
                    // the page, so it checks what was actually saved rather than what the browser
                    // displays.
                    var formSurfaceBytes = ConfigurationStorageService.Instance.GetConfigurationData(userContext, VERTICAL_STACK_FORM_ID);
                    formSurface = FormSurfaceHelpers.ReadSurface(formSurfaceBytes, VERTICAL_STACK_FORM_ID, false);
                    var allControls = formSurface.GetAllControls(false);
                    FrameworkUnitTestAssertion.Assert(allProperities.Except(allControls).Count() != 0, "Fail: Drag and drop doesn't perform correctly on vertical stack when Children size mode as Scroll ");
                    #endregion
                }
                finally
                {
                    // Cleanup runs even when an assertion fails, but only once a surface exists to
                    // clear.
                    if (formSurface != null)
                        ClearVerticalStack(formSurface);
                }
            });            
        }

        /// <summary>
        /// Empties every vertical stack directly under the root container and saves the surface
        /// back against its registration.
        /// </summary>
        private void ClearVerticalStack(FormSurface formSurface)
        {
            // A root container with no children returns early, so nothing is fetched or saved.
            if (formSurface.RootContainer.Children.Count() == 0)
                return;

            // Only direct children of the root are checked; a vertical stack nested deeper inside
            // another container keeps its children.
            foreach (var control in formSurface.RootContainer.Children)
            {
                // The match is against the designer's own SilverVerticalStack type in the Welnotec
                // namespace, not the page-model SilverVerticalStack the test uses in the browser.
                if (control is Welnotec.Designers.Forms.Containers.SilverVerticalStack verticalStack)
                {
                    verticalStack.Children.Clear();
                }
            }
            // The registration is fetched by the surface's RegistrationId so SaveSurface writes to
            // the same stored element the test read from.
            var cRegistration = new ORM<ElementRegistration>().Fetch(formSurface.RegistrationId, false, false);
            FormSurfaceHelpers.SaveSurface(formSurface, cRegistration,null); 
        }

        /// <summary>
        /// Walks one sequence of drops and property edits in which every step depends on the
        /// validation state left by the one before, so the steps cannot be reordered independently.
        /// </summary>
        [Test]
        public void ValidationTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                #region Init
                // This test uses the general form and its root grid, not the vertical stack form
                // of the previous test.
                FormDesigner designer = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, FORM_ID);
                designer.WaitUntilSpinnerGone();

                SilverGrid rootGrid = designer.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);

                // Keys name the role each control plays in the test; values are the toolbox labels
                // passed to DragAndDrop and AssertControlPosition.
                Dictionary<string, string> controls = new Dictionary<string, string>()
                {
                    { "InputControl", "Text Box" },
                    { "ListControl", "Drop Down List" },
                    { "ActionControl", "Button" },
                    { "DisplayControl", "Label" },
                    { "LayoutControl", "Canvas" },
                    { "SecondActionControl", "Open URL Button" },
                    { "UserControl", "Mixed Type Repeater Control" },
                    { "FileControl", "File Upload" },
                };

                // Each role gets its own grid cell and no two cells repeat, so every drop lands in
                // an empty cell and the position check can find the dropped control there.
                Dictionary<string, Point> position = new Dictionary<string, Point>()
                {
                    { "InputControl", rootGrid.GetCellCoordinates(2, 1) },
                    { "ListControl", rootGrid.GetCellCoordinates(2, 2) },
                    { "ActionControl", rootGrid.GetCellCoordinates(3, 1) },
                    { "DisplayControl", rootGrid.GetCellCoordinates(3, 2) },
                    { "LayoutControl", rootGrid.GetCellCoordinates(4, 1) },
                    { "SecondActionControl", rootGrid.GetCellCoordinates(4, 2) },
                    { "UserControl", rootGrid.GetCellCoordinates(5, 2) },
                    { "FileControl", rootGrid.GetCellCoordinates(5, 1) }
                };
                #endregion

                // Each drop is followed by a position check so a misplaced drop fails at once
                // instead of surfacing later as a wrong validation count.
                designer.LeftSideBar.ToolBox.DragAndDrop(controls["InputControl"], rootGrid, position["InputControl"]);
                rootGrid.AssertControlPosition(controls["InputControl"], position["InputControl"]);
                // Enter on the quick add panel confirms it and lets the designer continue; the
                // text box keeps an empty data name, which the message list below expects.
                designer.QuickAddPanel.DoEnter();

                // This handle is kept for icon clicks and list reads, while each wait below polls
                // designer.Validation.Count afresh.
                FormValidation validation = designer.Validation;

                #region group validation icon
                FrameworkUnitTestAssertion.Assert(validation.IsValidationDisplayed(), "Fail: Group validation icon does not visible on the form designer");
                // The first count is asserted straight away with no wait: three entries, all
                // belonging to the text box as listed later.
                FrameworkUnitTestAssertion.Assert(validation.Count == 3, $"Fail: Group validation count does not matched. Expected is '3' and actual is '{validation.Count}'.");
                #endregion

                #region list control validation
                designer.LeftSideBar.ToolBox.DragAndDrop(controls["ListControl"], rootGrid, position["ListControl"]);
                rootGrid.AssertControlPosition(controls["ListControl"], position["ListControl"]);

                FrameworkUnitTestAssertion.Assert(designer.QuickAddPanel.IsLoaded(), "Fail: 'Set Data Name' quick add panel does not loaded after adding drop down list control.");
                designer.QuickAddPanel.DoEnter();

                // designer.WaitUntil's return value is not used; the captured isUpdate flag
                // carries the last polled result to the assertion that follows, and every later
                // wait reuses it.
                bool isUpdate = false;
                designer.WaitUntil(() =>
                {
                    int count = designer.Validation.Count;
                    // Seven is three text box entries plus four for the new drop-down list.
                    isUpdate = (count == 7);
                    return isUpdate;
                });

                FrameworkUnitTestAssertion.Assert(isUpdate, $"Fail: Validation count does not update after adding List control 'Drop Down List' control. Expected count is 7 and actual is '{designer.Validation.Count}'.");

                // The message list is read only after the icon is clicked, and the click is
                // repeated before each later read.
                validation.ClickOnValidationIcon();
                var validations = validation.GetAllValidations();
                FrameworkUnitTestAssertion.Assert(validations.Count() == 7, $"Fail: Validations count value does not matched. Expected is 7 and actual is {validations.Count()}");

                // Messages are grouped by the control's own name in the validation list
                // ("TextBox", "ComboBox"), which differs from the toolbox labels used for
                // dragging.
                var dataTextBoxValidation = validation.GetValidationByControlName("TextBox");
                FrameworkUnitTestAssertion.Assert(dataTextBoxValidation.Count() == 3, $"Fail: Textbox validations count value does not matched. Expected is 3 and actual is {dataTextBoxValidation.Count()}");
                var expectedTextBoxValdtion = new string[] { "Data Name cannot be empty", "No Outcome paths to select", "No Outcome paths to select" };
                // SequenceEqual is order- and duplicate-sensitive, so both "No Outcome paths to
                // select" entries must appear, in exactly these positions.
                FrameworkUnitTestAssertion.Assert(dataTextBoxValidation.SequenceEqual(expectedTextBoxValdtion), $"Fail: Textbox validations does not matched. Expected are '{string.Join(",", expectedTextBoxValdtion)}' and actual are '{string.Join(",", dataTextBoxValidation)}' ");

                var dataDropDownListValidation = validation.GetValidationByControlName("ComboBox");
                FrameworkUnitTestAssertion.Assert(dataDropDownListValidation.Count() == 4, $"Fail: Dropdown list validations count value does not matched. Expected is 4 and actual is {dataDropDownListValidation.Count()}");
                var expectedDropDownListValdtion = new string[] { "Input Type should be selected", "No Outcome paths to select", "No Outcome paths to select", "You must select a list input source." };
                FrameworkUnitTestAssertion.Assert(dataDropDownListValidation.SequenceEqual(expectedDropDownListValdtion), $"Fail: Dropdown list validations does not matched. Expected are '{string.Join(",", expectedDropDownListValdtion)}' and actual are '{string.Join(",", dataDropDownListValidation)}' ");
                #endregion

                #region button control validation
                designer.LeftSideBar.ToolBox.DragAndDrop(controls["ActionControl"], rootGrid, position["ActionControl"]);
                rootGrid.AssertControlPosition(controls["ActionControl"], position["ActionControl"]);

                FrameworkUnitTestAssertion.Assert(designer.QuickAddPanel.IsLoaded(), "Fail: 'Set Data Name' quick add panel does not loaded after adding button control.");

                designer.QuickAddPanel.DoEnter();

                // After the button is added the test expects both "No Outcome paths to select"
                // entries to go from each control, so the count falls from 7 to 3: one text box
                // entry plus two drop-down entries.
                designer.WaitUntil(() =>
                {
                    int count = designer.Validation.Count;
                    isUpdate = (count == 3);
                    return isUpdate;
                });

                FrameworkUnitTestAssertion.Assert(isUpdate, $"Fail: Validation count does not update after adding button control. Expected count is 3 and actual is '{designer.Validation.Count}'.");
                validation.ClickOnValidationIcon();
                validations = validation.GetAllValidations();
                FrameworkUnitTestAssertion.Assert(validations.Count() == 3, $"Fail: Validations count value does not matched. Expected is 3 and actual is {validations.Count()}");

                dataTextBoxValidation = validation.GetValidationByControlName("TextBox");
                FrameworkUnitTestAssertion.Assert(dataTextBoxValidation.Count() == 1, $"Fail: Textbox validations count value does not matched. Expected is 1 and actual is {dataTextBoxValidation.Count()}");
                expectedTextBoxValdtion = new string[] { "Data Name cannot be empty" };
                FrameworkUnitTestAssertion.Assert(dataTextBoxValidation.SequenceEqual(expectedTextBoxValdtion), $"Fail: Textbox validations does not matched. Expected are '{string.Join(",", expectedTextBoxValdtion)}' and actual are '{string.Join(",", dataTextBoxValidation)}' ");

                dataDropDownListValidation = validation.GetValidationByControlName("ComboBox");
                FrameworkUnitTestAssertion.Assert(dataDropDownListValidation.Count() == 2, $"Fail: Dropdown list validations count value does not matched. Expected is 2 and actual is {dataDropDownListValidation.Count()}");
                expectedDropDownListValdtion = new string[] { "Input Type should be selected", "You must select a list input source." };
                FrameworkUnitTestAssertion.Assert(dataDropDownListValidation.SequenceEqual(expectedDropDownListValdtion), $"Fail: Dropdown list validations does not matched. Expected are '{string.Join(",", expectedDropDownListValdtion)}' and actual are '{string.Join(",", dataDropDownListValidation)}' ");
                #endregion

                #region non input control does not have any validation
                // A label and a canvas are added to show that display and layout controls raise no
                // quick add panel and add no messages.
                designer.LeftSideBar.ToolBox.DragAndDrop(controls["DisplayControl"], rootGrid, position["DisplayControl"]);
                rootGrid.AssertControlPosition(controls["DisplayControl"], position["DisplayControl"]);

                designer.LeftSideBar.ToolBox.DragAndDrop(controls["LayoutControl"], rootGrid, position["LayoutControl"]);
                rootGrid.AssertControlPosition(controls["LayoutControl"], position["LayoutControl"]);

                FrameworkUnitTestAssertion.Assert(!designer.QuickAddPanel.IsLoaded(), "Fail: 'Set Data Name' quick add panel loaded after adding display(label) and layout(canvas) control.");


                // No wait is needed here; the list is expected to stay at the three entries left
                // after the button step.
                validation.ClickOnValidationIcon();
                validations = validation.GetAllValidations();
                FrameworkUnitTestAssertion.Assert(validations.Count() == 3, $"Fail: Validations count value does not matched. Expected is 3 and actual is {validations.Count()}");

                #endregion

                #region control with required property and less than zero value
                // The next three drops are followed by one quick add panel check and a single
                // Enter.
                designer.LeftSideBar.ToolBox.DragAndDrop(controls["SecondActionControl"], rootGrid, position["SecondActionControl"]);
                rootGrid.AssertControlPosition(controls["SecondActionControl"], position["SecondActionControl"]);

                designer.LeftSideBar.ToolBox.DragAndDrop(controls["UserControl"], rootGrid, position["UserControl"]);
                rootGrid.AssertControlPosition(controls["UserControl"], position["UserControl"]);

                designer.LeftSideBar.ToolBox.DragAndDrop(controls["FileControl"], rootGrid, position["FileControl"]);
                rootGrid.AssertControlPosition(controls["FileControl"], position["FileControl"]);


                FrameworkUnitTestAssertion.Assert(designer.QuickAddPanel.IsLoaded(), "Fail: 'Set Data Name' quick add panel does not loaded after adding file upload control.");
                designer.QuickAddPanel.DoEnter();

                // Six is the earlier three plus one each for the URL button, the file upload and
                // the repeater.
                designer.WaitUntil(() =>
                {
                    int count = designer.Validation.Count;
                    isUpdate = (count == 6);
                    return isUpdate;
                });

                FrameworkUnitTestAssertion.Assert(isUpdate, $"Fail: Validation count does not update after adding OpenURLButton, FileUpload and MixedTypeRepeater controls. Expected count is 6 and actual is '{designer.Validation.Count}'.");

                validation.ClickOnValidationIcon();
                validations = validation.GetAllValidations();
                FrameworkUnitTestAssertion.Assert(validations.Count() == 6, $"Fail: Validations count value does not matched. Expected is 6 and actual is {validations.Count()}");

                var dataOpenButtonUrlValidation = validation.GetValidationByControlName("Open URL Button");
                FrameworkUnitTestAssertion.Assert(dataOpenButtonUrlValidation.Count() == 1, $"Fail: 'Open URL Button' validations count value does not matched. Expected is 1 and actual is {dataOpenButtonUrlValidation.Count()}");
                var expectedValidation = new string[] { "You must provide a URL for this control to function." };
                FrameworkUnitTestAssertion.Assert(dataOpenButtonUrlValidation.SequenceEqual(expectedValidation), $"Fail: 'Open URL Button' validations does not matched. Expected are '{string.Join(",", expectedValidation)}' and actual are '{string.Join(",", dataOpenButtonUrlValidation)}' ");

                var dataFileUploadValidation = validation.GetValidationByControlName("File Upload");
                FrameworkUnitTestAssertion.Assert(dataFileUploadValidation.Count() == 1, $"Fail: 'File Upload' validations count value does not matched. Expected is 1 and actual is {dataFileUploadValidation.Count()}");
                expectedValidation = new string[] { "DataName is required" };
                FrameworkUnitTestAssertion.Assert(dataFileUploadValidation.SequenceEqual(expectedValidation), $"Fail: 'File Upload' validations does not matched. Expected are '{string.Join(",", expectedValidation)}' and actual are '{string.Join(",", dataFileUploadValidation)}' ");

                // The repeater dropped from the toolbox as "Mixed Type Repeater Control" appears
                // in the list as "User Control List Container".
                var dataUserContainerValidation = validation.GetValidationByControlName("User Control List Container");
                FrameworkUnitTestAssertion.Assert(dataUserContainerValidation.Count() == 1, $"Fail: 'Mixed Type Repeater Control' validations count value does not matched. Expected is 1 and actual is {dataUserContainerValidation.Count()}");
                expectedValidation = new string[] { "DataName is required" };
                FrameworkUnitTestAssertion.Assert(dataUserContainerValidation.SequenceEqual(expectedValidation), $"Fail: 'Mixed Type Repeater Control' validations does not matched. Expected are '{string.Join(",", expectedValidation)}' and actual are '{string.Join(",", dataUserContainerValidation)}' ");

                // No explorer click comes before this edit, unlike the later ones, so the grid is
                // used as it stands after the file upload drop; the count falling to 5 confirms
                // that the file upload's DataName message was the one cleared.
                var editor = designer.RightSideBar.Properties;
                var fileUploadDataname = editor.GetEditorByDataPath<StringEditor>("Common Properties", "DataName");
                fileUploadDataname.Text = "FileUploadData";

                designer.WaitUntil(() =>
                {
                    int count = designer.Validation.Count;
                    isUpdate = (count == 5);
                    return isUpdate;
                });
                FrameworkUnitTestAssertion.Assert(isUpdate, $"Fail: Validation count does not update after resolving file upload validation. Expected count is 5 and actual is '{designer.Validation.Count}'.");

                // The explorer panel is switched on once here; later steps only re-read
                // designer.LeftSideBar.Explorer and click other nodes in its tree.
                designer.LeftSideBar.Toogle(LeftSideToogler.Explorer);
                var explorer = designer.LeftSideBar.Explorer;
                // Explorer nodes are matched by their displayed text, which for most controls
                // includes the type in brackets.
                explorer.NodeTree.Click("Open URL Button [SilverButtonOpenURL]");
                // Waiting for the right side bar to reload before re-reading Properties keeps the
                // edit from landing in the previously selected control's grid.
                designer.RightSideBar.WaitForLoading();

                editor = designer.RightSideBar.Properties;
                StringEditor openButtonURL = null;
                // The lookup, the text entry and both waits are handed to DoSafeFromStaling as one
                // action; openButtonURL is declared outside the lambda so it stays in scope after
                // it.
                designer.DoSafeFromStaling(() =>
                {
                    openButtonURL = editor.GetEditorByDataPath<StringEditor>("Common Properties", "URL");
                    openButtonURL.Text = "https://www.google.co.in/";
                    // The property's own validation must clear before the group count is polled,
                    // so the editor check comes before the wait for 4.
                    FrameworkUnitTestAssertion.Assert(openButtonURL.Validation.WaitUntilAllValidationsGone(), "Fail: Validation from 'Open URL Button' URL property does not remove even we set the URL value.");
                    designer.WaitUntil(() =>
                    {
                        int count = designer.Validation.Count;
                        isUpdate = (count == 4);
                        return isUpdate;
                    });
                });
                FrameworkUnitTestAssertion.Assert(isUpdate, $"Fail: Validation count does not update after resolving open url button validation. Expected count is 4 and actual is '{designer.Validation.Count}'.");

                explorer = designer.LeftSideBar.Explorer;
                explorer.NodeTree.Click("User Control List Container [UserControlListContainer]");
                designer.RightSideBar.WaitForLoading();
                editor = designer.RightSideBar.Properties;
                var mixedTypeRepeaterData = editor.GetEditorByDataPath<StringEditor>("Common Properties", "DataName");
                // Setting the repeater's DataName clears its last message, taking the group count
                // from 4 to 3.
                mixedTypeRepeaterData.Text = "MixedTypeData";
                FrameworkUnitTestAssertion.Assert(mixedTypeRepeaterData.Validation.WaitUntilAllValidationsGone(), "Fail: Validation from 'Mixed Type Repeater' data name property does not remove even we set the data name.");

                designer.WaitUntil(() =>
                {
                    int count = designer.Validation.Count;
                    isUpdate = (count == 3);
                    return isUpdate;
                });
                FrameworkUnitTestAssertion.Assert(isUpdate, $"Fail: Validation count does not update after resolving mixed type repeater validation. Expected count is 3 and actual is '{designer.Validation.Count}'.");


                explorer = designer.LeftSideBar.Explorer;
                // The text box node is clicked by its bare name "TextBox", without a bracketed
                // type as on the other nodes.
                explorer.NodeTree.Click("TextBox");
                designer.RightSideBar.WaitForLoading();
                editor = designer.RightSideBar.Properties;
                var textboxData = editor.GetEditorByDataPath<StringEditor>("Common Properties", "DataName");
                textboxData.Text = "textboxData";
                FrameworkUnitTestAssertion.Assert(textboxData.Validation.WaitUntilAllValidationsGone(), "Fail: Validation from 'TextBox' data name property does not remove even we set the data name.");
                designer.WaitUntil(() =>
                {
                    int count = designer.Validation.Count;
                    // Two remaining entries are the drop-down's input type and list input source
                    // messages.
                    isUpdate = (count == 2);
                    return isUpdate;
                });
                FrameworkUnitTestAssertion.Assert(isUpdate, $"Fail: Validation count does not update after resolving textbox validation. Expected count is 2 and actual is '{designer.Validation.Count}'.");

                explorer = designer.LeftSideBar.Explorer;
                explorer.NodeTree.Click("ComboBox [SilverCombo]");
                designer.RightSideBar.WaitForLoading();
                editor = designer.RightSideBar.Properties;
                // The drop-down's remaining messages are cleared in order: input type, then list
                // input source, then the list items data name.
                var type = editor.GetEditorByDataPath<TypePickerEditor>("Input Data", "Type");

                // Choosing "String" in the type tree must show as "String [Text]" in the combo
                // before its validation is expected to clear.
                TreeView typeTextString = type.OpenList();
                typeTextString.Click("String");
                type.ComboBox.AssertSelectedItem("String [Text]");
                FrameworkUnitTestAssertion.Assert(type.Validation.WaitUntilAllValidationsGone(), "Fail: Validation from 'Type' property does not remove even we set the type.");

                var inputList = editor.GetEditorByDataPath<ComboEditor>("Input Data", "ListInputSource");
                // Picking "DataName" as the list input source clears that property's message.
                inputList.ClickOnDropDownButton().SelectItem("DataName");
                FrameworkUnitTestAssertion.Assert(inputList.Validation.WaitUntilAllValidationsGone(), "Fail: Validation from 'List Input Source' property does not remove even we set the list input source.");

                StringEditor listItemDataName = null;
                // Only the lookup and text entry run inside DoSafeFromStaling; the validation
                // check that follows runs outside it on the editor captured here.
                designer.DoSafeFromStaling(() =>
                {
                    listItemDataName = editor.GetEditorByDataPath<StringEditor>("Input Data", "InputDataName");
                    listItemDataName.Text = "DropDownData";
                });
                FrameworkUnitTestAssertion.Assert(listItemDataName.Validation.WaitUntilAllValidationsGone(), "Fail: Validation from 'List Items DataName' property does not remove even we set the data name.");

                // With every message resolved, the group validation icon is expected to be hidden
                // rather than showing a zero count.
                FrameworkUnitTestAssertion.Assert(!validation.IsValidationDisplayed(), "Fail: Group validation icon still visible on the form designer even all the validations resolve.");
                #endregion
            });
        }

    }
}
