/*
 * NUnit browser tests open portal pages through WebTestRunner, find run-flow buttons by component
 * id, and check their text, image, visibility, enabled state, help message and CSS styles. For
 * each button, the test clicks it, waits for the spinner, wraps the opened dialog in a FormDialog,
 * reads its controls, and closes it before the next click, so only one dialog is handled at a
 * time. BasicPropertyTest also uses AssignmentService to find the assignment that a flow run
 * creates, and deletes it in a finally block. FlowWithInputTest checks that flow inputs, both
 * those the page supplies and those typed into a FlowInputDialog, appear on labels of the
 * resulting form. All tests share one folder id, and the first two open the same page.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Action;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Actions
{
    /// <summary>
    /// Tags the fixture with a category and subcategory pair from the framework test utilities, in
    /// addition to NUnit's own fixture attribute.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Action Controls")]
    [TestFixture]
    public class RunFlowButtonTest
    {
        /// <summary>
        /// Every HomePage in this fixture is opened in this folder, and FlowWithInputTest expects a
        /// label to show this exact value. The typed folder input in FlowWithInputTest repeats the
        /// value as a literal rather than reading this constant, so the two must be kept equal for
        /// that label check to pass.
        /// </summary>
        private const string FolderID = "8878febc-a1e4-11e8-b10f-e0d55e9239a6";

        /// <summary>
        /// Runs once, before any test in the fixture.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            // The helper's configuration check runs once for the whole fixture, before any test
            // starts a driver.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// It is basic property test to check all property with HelpMessageAtDesignTime.
        /// </summary>
        [Test]
        public void BasicPropertyTest()
        {
            // The login happens outside RunTest so that one user context serves both the
            // assignment lookup and the cleanup in the finally block.
            var adminUserContext = Helpers.LoginAndGetSessionUserContext();
            // Starts as null so the cleanup can still run if the test fails before the lookup;
            // assignment?.AssignmentId then passes null.
            Assignment assignment = null;
            // Everything that touches the browser runs inside this lambda, using the driver it is
            // given.
            WebTestRunner.RunTest(driver =>
            {
                // Appended to most expected button texts below; since the checks use exact Equals,
                // every character must come back from the page unchanged.
                const string specialText = "\"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";

                // Opens BasicPropertyTestPage in the shared folder and waits up to five seconds
                // for the portal spinner before looking up any component.
                var homePage = new HomePage(driver, FolderID, "BasicPropertyTestPage");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Each button is located by its fixed component id, then its ButtonType is set on
                // the page model to the kind of button this test treats it as.
                var runFlowButtonAsButton = homePage.GetComponentByID<RunFlowButton>("dd45efca-3d69-4c71-8fa2-843f68ca310f");
                runFlowButtonAsButton.ButtonType = ButtonType.Button;

                var runFlowButtonAsLink = homePage.GetComponentByID<RunFlowButton>("0a6d6432-1999-473b-9f17-0f00fcefff6b");
                runFlowButtonAsLink.ButtonType = ButtonType.Link;

                var runFlowButtonAsImageButton = homePage.GetComponentByID<RunFlowButton>("cabe6666-f8f4-4c15-b86b-49f653c2f3a0");
                runFlowButtonAsImageButton.ButtonType = ButtonType.Image;

                var runFlowButtonAsPrimaryActionButton = homePage.GetComponentByID<RunFlowButton>("3d8efdc3-b068-45af-be0a-2ef56ac4598e");
                runFlowButtonAsPrimaryActionButton.ButtonType = ButtonType.PrimaryActionButton;

                var runFlowButtonAsSecondaryActionButton = homePage.GetComponentByID<RunFlowButton>("2a98a60c-4245-4ad3-8428-673c5f48381c");
                runFlowButtonAsSecondaryActionButton.ButtonType = ButtonType.SecondaryActionButton;

                var initiallyDisabledRunFlowButtonasButton = homePage.GetComponentByID<RunFlowButton>("be87a1ed-fa34-4dd6-bb12-a1d94be87562");
                initiallyDisabledRunFlowButtonasButton.ButtonType = ButtonType.Button;

                // No ButtonType is set here; this button is only used by the final IsVisible
                // check.
                var initiallyHiddenRunFlowButtonButton = homePage.GetComponentByID<RunFlowButton>("bfb7d980-d02e-4d82-ba5f-0fe543514940");
                
                // Checked inside the try block, where clicking it is expected to raise an
                // assignment confirmation.
                var runFlowButtonUpdatedAsAssignment = homePage.GetComponentByID<RunFlowButton>("becf7bff-5bc6-449d-ab73-585614d7f32b");
                runFlowButtonUpdatedAsAssignment.ButtonType = ButtonType.Link;


                #region Assertions

                // The comparison is an exact, case-sensitive string Equals: the expected value is
                // the label prefix, one space, then specialText.
                string buttonTextWithSpecialChar = "CurrencyBox - BasicPropertyTestFlow (Button) " + specialText;
                FrameworkUnitTestAssertion.Assert(runFlowButtonAsButton.Text.Equals(buttonTextWithSpecialChar), $"Fail:Given button text with special character is not displayed on runFlowButtonAsButton. expected: {buttonTextWithSpecialChar}, but getting '{runFlowButtonAsButton.Text}'");

                buttonTextWithSpecialChar = "CloseButton - BasicPropertyFlow (Link) " + specialText;
                FrameworkUnitTestAssertion.Assert(runFlowButtonAsLink.Text.Equals(buttonTextWithSpecialChar), $"Fail:Given button text with special character is not displayed on runFlowButtonAsLink. expected: {buttonTextWithSpecialChar}, but getting '{runFlowButtonAsLink.Text}'");

                buttonTextWithSpecialChar = "SilverCheckbox - BasicTestFlow (Action Button : Primary) With Help Message " + specialText;
                FrameworkUnitTestAssertion.Assert(runFlowButtonAsPrimaryActionButton.Text.Equals(buttonTextWithSpecialChar), $"Fail:Given button text with special character is not displayed on runFlowButtonAsPrimaryActionButton. expected: {buttonTextWithSpecialChar}, but getting '{runFlowButtonAsPrimaryActionButton.Text}'");

                buttonTextWithSpecialChar = "SilverLabel - Basic Test Flow (Action Button : Secondary) " + specialText;
                FrameworkUnitTestAssertion.Assert(runFlowButtonAsSecondaryActionButton.Text.Equals(buttonTextWithSpecialChar), $"Fail:Given button text with special character is not displayed on runFlowButtonAsSecondaryActionButton. expected: {buttonTextWithSpecialChar}, but getting '{runFlowButtonAsSecondaryActionButton.Text}'");

                // The id parameter is the image button's component id with its hyphens removed
                // (cabe6666-f8f4-... becomes cabe6666f8f4...), followed by the image name, so
                // changing that button's id also changes this expected path.
                var imageSource = "Action/LoadImageControlImage/?id=cabe6666f8f44c15b86b49f653c2f3a0howcast_100_100png";
                FrameworkUnitTestAssertion.Assert(runFlowButtonAsImageButton.HasImage(imageSource), "Fail:Given image is not displayed on runFlowButtonAsImageButton.");
                #endregion

                #region Clicking and assertions of Form Open Values

                // Each block clicks one button, waits for the spinner, then builds the FormDialog
                // page model and reads controls by id. It closes the dialog before the next button
                // is clicked, so the next FormDialog is constructed against that button's dialog.
                runFlowButtonAsButton.Click();
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Constructed only after the spinner wait, so it is built after the click's
                // response.
                var formDialogRunFlowAsButton = new FormDialog(homePage);
                var globalStringButton = formDialogRunFlowAsButton.GetComponentByID<SilverCurrencyBox>("e7baf5a0-6429-4004-b93a-5a805bf76363");
                var userString = formDialogRunFlowAsButton.GetComponentByID<SilverCurrencyBox>("ad19d6b9-533f-4cbf-bb71-197bb25f4c94");
                formDialogRunFlowAsButton.CloseFormDialog();

                runFlowButtonAsLink.Click();
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                var formDialogRunFlowAsLink = new FormDialog(homePage);
                var closeButtonRunFlowAsLink = formDialogRunFlowAsLink.GetComponentByID<SilverCloseButton>("9dfb3c78-a5b1-4d64-90f8-289150175b4e");
                var silverButton = formDialogRunFlowAsLink.GetComponentByID<SilverButton>("2d970985-3cf8-404a-8478-fe0d70dd470d");
                formDialogRunFlowAsLink.CloseFormDialog();

                // The image button follows the same click, wait, read and close order as the text
                // buttons.
                runFlowButtonAsImageButton.Click();
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                var formDialogRunFlowAsImageButton = new FormDialog(homePage);
                var silverTextBoxRunFlowAsImageButton = formDialogRunFlowAsImageButton.GetComponentByID<SilverTextBox>("b27c9e84-6b9e-42b3-bbc7-16587f3b668f");
                var silverCheckBoxRunFlowAsImageButton = formDialogRunFlowAsImageButton.GetComponentByID<SilverCheckBox>("b0a3b54d-6922-40f1-bb04-29b39b92018d");
                formDialogRunFlowAsImageButton.CloseFormDialog();

                runFlowButtonAsPrimaryActionButton.Click();
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                var formDialogRunFlowAsPrimaryActionButton = new FormDialog(homePage);
                var checkBoxRunFlowAsPrimaryActionButton = formDialogRunFlowAsPrimaryActionButton.GetComponentByID<SilverCheckBox>("5416e811-adb2-45ea-a08e-3731ae21de56");
                var allowNullCheckBoxRunFlowAsPrimaryActionButton = formDialogRunFlowAsPrimaryActionButton.GetComponentByID<SilverCheckBox>("42a64c9b-040b-410f-8e3f-5e0e2e5e91f9");
                formDialogRunFlowAsPrimaryActionButton.CloseFormDialog();

                runFlowButtonAsSecondaryActionButton.Click();
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                var formDialogRunFlowAsSecondaryActionButton = new FormDialog(homePage);
                var labelRunFlowAsSecondaryActionButton = formDialogRunFlowAsSecondaryActionButton.GetComponentByID<SilverLabel>("15227bec-7df4-4144-9d68-686a5f51f9c1");
                var inputCheckboxRunFlowAsSecondaryActionButton = formDialogRunFlowAsSecondaryActionButton.GetComponentByID<SilverLabel>("b601424e-9d40-4dbe-9a6c-d857202fa935");
                formDialogRunFlowAsSecondaryActionButton.CloseFormDialog();

                #endregion

                // The try/finally deletes any assignment found here even when an assertion or
                // click inside the block throws.
                try
                {
                    var expectedRunFlowButtonUpdatedAsAssignmentText = "Run Assignment Flow";
                    // The displayed text is checked before the click, against a plain label with
                    // no specialText suffix.
                    FrameworkUnitTestAssertion.Assert(runFlowButtonUpdatedAsAssignment.Text.Equals(expectedRunFlowButtonUpdatedAsAssignmentText), "Fail:Given button text is not displayed on Run Flow. Expected: '" + expectedRunFlowButtonUpdatedAsAssignmentText + "', but Getting '" + runFlowButtonUpdatedAsAssignment.Text + "'");
                    runFlowButtonUpdatedAsAssignment.Click();
                    // This wait takes no timeout argument, unlike the WaitForPortalSpinner calls
                    // above.
                    homePage.WaitUntilSpinnerGone();

                    // Clicking the assignment button is expected to show a confirmation dialog
                    // titled "Assigned Form", compared with == as an exact string.
                    var confirmDialogRunAssignment = new ConfirmDialog(homePage);
                    FrameworkUnitTestAssertion.Assert(confirmDialogRunAssignment.GetTitle() == "Assigned Form", "Fail: After running assignment flow from 'Run Flow' button, Assigned form dialog title is not matching to expected title as 'Assigned Form', but getting " + confirmDialogRunAssignment.GetTitle() + " .");

                    // Looked up while the confirmation is still open and before Yes is clicked.
                    // FirstOrDefault picks the first assignment named "Add Task" if there are
                    // several, and leaves assignment null if none matches.
                    assignment = AssignmentService.Instance.GetMyAssignments(adminUserContext).FirstOrDefault(s => s.EntityName == "Add Task");

                    // Confirming opens the assigned task's form, which is wrapped in a new
                    // FormDialog after the spinner is gone.
                    confirmDialogRunAssignment.ClickYes();
                    homePage.WaitUntilSpinnerGone();

                    var assignmentNewTaskDialog = new FormDialog(homePage);
                    var updatedAssignmentRunFlowButton = assignmentNewTaskDialog.GetComponentByID<SilverButton>("d62c4546-1e21-4737-870a-b63bf960dd61");
                    // The button must report IsLoaded before it is clicked; otherwise the
                    // assertion fails and the finally block still runs the delete.
                    FrameworkUnitTestAssertion.Assert(updatedAssignmentRunFlowButton.IsLoaded, "Fail : Button control does not loaded on form");
                    updatedAssignmentRunFlowButton.Click();
                    homePage.WaitUntilSpinnerGone();
                }
                finally
                {
                    // Receives the found assignment's id, or null through the null-conditional
                    // operator if the lookup never ran or matched nothing.
                    AssignmentService.Instance.Delete(adminUserContext, assignment?.AssignmentId);
                }

                // These state checks run only if the try block finished without throwing, because
                // an exception leaves the lambda after the finally block.
                FrameworkUnitTestAssertion.Assert(runFlowButtonAsButton.IsVisible, "Fail: runFlowButtonAsButton is not visible, even after making its 'Initially Visible' property as true.");
                FrameworkUnitTestAssertion.Assert(!initiallyHiddenRunFlowButtonButton.IsVisible, "Fail: InitiallyHiddenRunFlowButtonButton is visible, even after making its 'Initially Visible' property as false.");
                FrameworkUnitTestAssertion.Assert(runFlowButtonAsImageButton.IsEnable, "Fail: runFlowButtonAsImageButton is not enable, even after making its 'Initially Enable' property as true.");
                FrameworkUnitTestAssertion.Assert(!initiallyDisabledRunFlowButtonasButton.IsEnable, "Fail: InitiallyDisabledRunFlowButtonasButton is enable, even after making its 'Initially Enable' property as false.");
                // The help message must equal the shared WebTestConstants.HelpMessage, the same
                // constant other page tests compare against.
                FrameworkUnitTestAssertion.Assert(runFlowButtonAsPrimaryActionButton.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Help message does not matched on runFlowButtonAsPrimaryActionButton. Expected '{WebTestConstants.HelpMessage}' and actual is '{runFlowButtonAsPrimaryActionButton.HelpMessage}'");
            });
        }

        /// <summary>
        /// It is basic test of style sheets applied on runFlowButtonTest.
        /// </summary>
        [Test]
        public void DisplayAttributeTest()
        {
            // The same page and button ids as BasicPropertyTest, so both tests depend on that
            // page's layout and styling.
            const string pageName = "BasicPropertyTestPage";
            // This test only reads computed styles; it clicks nothing and creates no assignment
            // that needs cleanup.
            WebTestRunner.RunTest(driver =>
            {
                var homePage = new HomePage(driver, FolderID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                var runFlowButtonAsButton = homePage.GetComponentByID<RunFlowButton>("dd45efca-3d69-4c71-8fa2-843f68ca310f");
                runFlowButtonAsButton.ButtonType = ButtonType.Button;

                var runFlowButtonAsLink = homePage.GetComponentByID<RunFlowButton>("0a6d6432-1999-473b-9f17-0f00fcefff6b");
                runFlowButtonAsLink.ButtonType = ButtonType.Link;

                var runFlowButtonAsImageButton = homePage.GetComponentByID<RunFlowButton>("cabe6666-f8f4-4c15-b86b-49f653c2f3a0");
                runFlowButtonAsImageButton.ButtonType = ButtonType.Image;

                // The id 3d8efdc3 is the same primary action button that BasicPropertyTest uses.
                // The style assertions below depend on that element.
                var runFlowButtonAsPrimaryActionButton = homePage.GetComponentByID<RunFlowButton>("3d8efdc3-b068-45af-be0a-2ef56ac4598e");
                runFlowButtonAsPrimaryActionButton.ButtonType = ButtonType.PrimaryActionButton;

                var runFlowButtonAsSecondaryActionButton = homePage.GetComponentByID<RunFlowButton>("2a98a60c-4245-4ad3-8428-673c5f48381c");
                runFlowButtonAsSecondaryActionButton.ButtonType = ButtonType.SecondaryActionButton;


                #region Assertions

                // Each call names one CSS property, the value expected for it and the message
                // reported if they differ.
                runFlowButtonAsButton.AssertCssStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Expected background-color is not applied on runFlowButtonAsButton");
                runFlowButtonAsButton.AssertCssStyle("border-color", "rgba(0, 0, 0, 255)", "Fail: Expected border-color is not applied on runFlowButtonAsButton");
                runFlowButtonAsButton.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on runFlowButtonAsButton");
                runFlowButtonAsButton.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on runFlowButtonAsButton");
                runFlowButtonAsButton.AssertCssStyle("color", "rgba(255, 0, 0, 1)", "Fail: Expected color is not applied on font of runFlowButtonAsButton");


                // The link is checked for both font color and background color, where the plain
                // button's font color was checked last.
                runFlowButtonAsLink.AssertCssStyle("color", "rgba(0, 128, 0, 1)", "Fail: Expected color is not applied on font of runFlowButtonAsLink");
                runFlowButtonAsLink.AssertCssStyle("background-color", "rgba(255, 255, 255, 1)", "Fail: Expected background-color is not applied on runFlowButtonAsLink");
                runFlowButtonAsLink.AssertCssStyle("border-color", "rgba(0, 0, 0, 255)", "Fail: Expected border-color is not applied on runFlowButtonAsLink");
                runFlowButtonAsLink.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on runFlowButtonAsLink");
                runFlowButtonAsLink.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on runFlowButtonAsLink");


                // The image button is checked for background and border only, with no font color
                // assertion.
                runFlowButtonAsImageButton.AssertCssStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Expected background-color is not applied on runFlowButtonAsImageButton");
                runFlowButtonAsImageButton.AssertCssStyle("border-color", "rgba(0, 0, 0, 255)", "Fail: Expected border-color is not applied on runFlowButtonAsImageButton");
                runFlowButtonAsImageButton.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on runFlowButtonAsImageButton");
                runFlowButtonAsImageButton.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on runFlowButtonAsImageButton");

                // The primary action button is the only one also checked for font-size and
                // font-family.
                runFlowButtonAsPrimaryActionButton.AssertCssStyle("color", "rgba(0, 0, 255, 1)", "Fail: Expected color is not applied on font of runFlowButtonAsPrimaryActionButton");
                runFlowButtonAsPrimaryActionButton.AssertCssStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Expected background-color is not applied on runFlowButtonAsPrimaryActionButton");
                runFlowButtonAsPrimaryActionButton.AssertCssStyle("border-color", "rgba(0, 0, 0, 255)", "Fail: Expected border-color is not applied on runFlowButtonAsPrimaryActionButton");
                runFlowButtonAsPrimaryActionButton.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on runFlowButtonAsPrimaryActionButton");
                runFlowButtonAsPrimaryActionButton.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on runFlowButtonAsPrimaryActionButton");
                runFlowButtonAsPrimaryActionButton.AssertCssStyle("font-size", "15px", "Fail: Expected font-size is not applied on runFlowButtonAsPrimaryActionButton");
                runFlowButtonAsPrimaryActionButton.AssertCssStyle("font-family", "chiller", "Fail: Expected font-family is not applied on runFlowButtonAsPrimaryActionButton");

                // The secondary action button is checked for border properties only, and expects a
                // 4px border where the others expect 2px.
                runFlowButtonAsSecondaryActionButton.AssertCssStyle("border-color", "rgba(0, 0, 255, 255)", "Fail: Expected border-color is not applied on runFlowButtonAsSecondaryActionButton");
                runFlowButtonAsSecondaryActionButton.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on runFlowButtonAsSecondaryActionButton");
                runFlowButtonAsSecondaryActionButton.AssertCssStyle("border-width", "4px", "Fail: Expected border-width is not applied on runFlowButtonAsSecondaryActionButton");
                #endregion
            });
        }

        /// <summary>
        /// It is basic input test to check functionality of "This flow" and "this Page" in designerNote.
        /// </summary>
        [Test]
        public void FlowWithInputTest()
        {
            // The page name is used both to open the page and as the text one form label must
            // show.
            const string pageName = "PageWithFlowInput";
            WebTestRunner.RunTest(driver =>
            {
                var homePage = new HomePage(driver, FolderID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The three buttons are named by the number of inputs each passes, and are given
                // different ButtonType values.
                var runFlowButtonWithOneInput = homePage.GetComponentByID<RunFlowButton>("c991d8b3-54c9-4719-968b-565515bfcefb");
                runFlowButtonWithOneInput.ButtonType = ButtonType.PrimaryActionButton;

                var runFlowButtonWithTwoInputs = homePage.GetComponentByID<RunFlowButton>("b002c57b-03d1-4ced-a10c-5200b244381a");
                runFlowButtonWithTwoInputs.ButtonType = ButtonType.Image;

                var runFlowButtonWithThreeInputs = homePage.GetComponentByID<RunFlowButton>("55dabb83-9f54-4a4d-8c4a-1ad60b680b6c");
                runFlowButtonWithThreeInputs.ButtonType = ButtonType.Link;

                runFlowButtonWithOneInput.Click();
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                var formDialogRunFlowWithOneInput = new FormDialog(homePage);
                // The same id literal is typed as flow input later in this test and is expected
                // back on a label there.
                var expectedLabelText = "a2895b14-a221-11e8-b110-e0d55e9239a6";
                var labelWithThisFlowIdInput = formDialogRunFlowWithOneInput.GetComponentByID<SilverLabel>("7b692dd0-97f9-43ca-8e45-6d7306c6fa30");
                var closeButton = formDialogRunFlowWithOneInput.GetComponentByID<SilverButton>("adb48771-60ca-4128-bd45-de39ba1256cd");
                // Takes the expected label text and the failure message to report if the label
                // does not show it.
                labelWithThisFlowIdInput.AssertUntilTextMatch(
                    expectedLabelText,
                    "Running flow's id is not displayed on label on form load after clicking on runFlowButtonWithOneInput");
                // This dialog is closed through its own close button, followed by a wait for the
                // dialog to close, instead of CloseFormDialog.
                closeButton.Click();
                formDialogRunFlowWithOneInput.WaitForFormDialogClosed();
                runFlowButtonWithTwoInputs.Click();
                homePage.WaitUntilSpinnerGone();
                var formDialogRunFlowWithTwoInputs = new FormDialog(homePage);
                var labelWithThisFolderInput = formDialogRunFlowWithTwoInputs.GetComponentByID<SilverLabel>("047b2f88-daf6-4e07-be82-5eeeb2fbc71c");
                var labelWithThisPageInput = formDialogRunFlowWithTwoInputs.GetComponentByID<SilverLabel>("cb8d3588-76ad-44e3-b673-c5f0f4151bc4");
                var closeButtonRunFlowWithTwoInputs = formDialogRunFlowWithTwoInputs.GetComponentByID<SilverButton>("68695f1d-2846-41b2-8034-98d30b90e5e9");
                // Interpolating FolderID alone yields the constant unchanged, so the label must
                // show exactly the folder id the page was opened with.
                labelWithThisFolderInput.AssertUntilTextMatch(
                    $"{FolderID}",
                    "Current Folder's Id is not displayed on label on form load after clicking on runFlowImageWithTwoInput");
                // Likewise this label must show exactly "PageWithFlowInput", the name the page was
                // opened with.
                labelWithThisPageInput.AssertUntilTextMatch(
                    $"{pageName}",
                    "Current Pages's name is not displayed on label on form load after clicking on runFlowImageWithTwoInput");
                closeButtonRunFlowWithTwoInputs.Click();
                formDialogRunFlowWithOneInput.WaitForFormDialogClosed();

                // This button opens a FlowInputDialog for the user to fill in before the flow
                // runs, rather than going straight to a form.
                runFlowButtonWithThreeInputs.Click();
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                var flowInputDialog = new FlowInputDialog(homePage);
                // Editors are found in the dialog's property grid by their data labels, "Flow_id",
                // "Folder Id" and "Page Name", so these lookups depend on those exact labels.
                StringEditor flowIdEditor = flowInputDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Flow_id");
                StringEditor folderIdEditor = flowInputDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Folder Id");
                StringEditor pageNameEditor = flowInputDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Page Name");
                // The typed values carry text prefixes, and the labels are later expected to echo
                // them whole; for example the page editor gets "PageName :- 'PageWithFlowInput'".
                flowIdEditor.Text = "FlowId :- a2895b14-a221-11e8-b110-e0d55e9239a6";
                // Interpolating the literal yields the same folder value as FolderID, which the
                // matching label assertion below uses.
                folderIdEditor.Text = $"FolderId :- '{"8878febc-a1e4-11e8-b10f-e0d55e9239a6"}'";
                pageNameEditor.Text = $"PageName :- '{pageName}'";
                // Run submits the typed inputs; the spinner wait comes before building the
                // FormDialog for the resulting form.
                flowInputDialog.ClickRunButton();
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                var formDialogRunFlowWithThreeInputs = new FormDialog(homePage);
                var labelWithGivenFolderInput = formDialogRunFlowWithThreeInputs.GetComponentByID<SilverLabel>("7397bbe2-993c-4e98-a441-4bf1e7481ffe");
                var labelWithGivenPageInput = formDialogRunFlowWithThreeInputs.GetComponentByID<SilverLabel>("ea4a2576-de84-4310-af00-f5348c088bac");
                var labelWithGivenFlowInput = formDialogRunFlowWithThreeInputs.GetComponentByID<SilverLabel>("b0bfcf8d-1510-46d2-83a1-4350e164f4f9");
                var closeButtonRunFlowWithThreeInputs = formDialogRunFlowWithThreeInputs.GetComponentByID<SilverButton>("3b3e5848-0e53-4321-a608-e2c6c8193202");
                // Each label must match the whole typed string, prefix and quotes included, not
                // just the id or name inside it.
                labelWithGivenFolderInput.AssertUntilTextMatch(
                    $"FolderId :- '{FolderID}'",
                    "Given Folder's Id on input dialog is not displayed on label on form load after clicking on runFlowLinkWithThreeInput");
                labelWithGivenPageInput.AssertUntilTextMatch(
                    $"PageName :- '{pageName}'",
                    "Given Pages's name on input dialog is not displayed on label on form load after clicking on runFlowLinkWithThreeInput");
                labelWithGivenFlowInput.AssertUntilTextMatch(
                    "FlowId :- a2895b14-a221-11e8-b110-e0d55e9239a6",
                    "Given flow's Id on input dialog is not displayed on label on form load after clicking on runFlowLinkWithThreeInput");
                // The form is closed with its own close button before the driver session ends.
                closeButtonRunFlowWithThreeInputs.Click();
                formDialogRunFlowWithOneInput.WaitForFormDialogClosed();
            });
        }
    }
}
