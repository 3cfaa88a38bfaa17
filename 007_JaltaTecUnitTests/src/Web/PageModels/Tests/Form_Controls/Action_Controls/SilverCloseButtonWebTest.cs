/*
 * Runs browser tests, through Selenium, against a close-button form control. Each test hands a
 * lambda to WebTestRunner.RunTest, which supplies the driver. The lambda opens a page by
 * identifier, finds controls with GetComponentByID, acts on them, and checks the result with
 * FrameworkUnitTestAssertion.Assert or with the wrappers' own assertion helpers. The fixture keeps
 * no fields, so each test builds its own page and nothing carries over between tests. After a form
 * is submitted the test waits for the submit and looks up controls again by identifier, because
 * the earlier wrappers belong to the previous form.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Action_Controls
{
    /// <summary>
    /// The NUnit fixture holds every close-button test. The test methods are independent and can
    /// run in any order NUnit picks.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Action Controls")]
    [TestFixture]
    public class SilverCloseButtonWebTest
    {
        /// <summary>
        /// NUnit calls this once, before any test in the fixture runs. An exception thrown here is
        /// reported by NUnit against every test in the fixture, so a missing Selenium setup shows
        /// up as setup failures and not as control failures.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        #region Basic Tests

        /// <summary>
        /// Opens the close button inside a modal form dialog rather than on a full page. The dialog
        /// is launched from a report row, and the test checks that the button loads, shows its
        /// special-character label, and closes the dialog when clicked.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            WebTestRunner.RunTest((driver) =>
            {   
                // The home page is opened on a view identified by the GUID, with "List" as the
                // third argument.
                HomePage page = new HomePage(driver, "322a1373-2e60-11e8-9bdf-902b34b816c8", "List");
                ReportViewerPart reportViewerPart = page.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                // Switches the viewer to grid mode before the next line selects a row through
                // GridView.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewerPart.ReportViewer.GridView.SelectEntity("DisplayAttributeTestFlow");
                // Running the "Run Flow" action on the selected row is what opens the form dialog
                // that the next line wraps.
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");

                // FormDialog is built on the same page object, so the lookups that follow search
                // the dialog and not the report.
                FormDialog dialog = new FormDialog(page);

                // This is the same control identifier as closeButtonWithCustomStyle in
                // DisplayAttributesTest.
                SilverCloseButton silverCloseButton = dialog.GetComponentByID<SilverCloseButton>("8b9d529b-72c1-4b2d-8dd4-a7f56ce389e9");
                FrameworkUnitTestAssertion.Assert(silverCloseButton.IsLoaded, "Fail: CLose button is not loaded on the form dialog.");
                // The expected label is three literals joined together. In the C# source, \"
                // yields one double quote and \\ yields one backslash, so the rendered text must
                // keep every quote, backslash, brace and symbol exactly.
                silverCloseButton.AssertUntilTextMatch("Close Button \"`~!@#$%^&*(\")_+=-`" +
                            "{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`" +
                            "{0O}][\\|;:/?.'>,</*-+.", "Given text with special character is not displayed on close button.");
                // Clicking here closes the dialog with no confirmation step, unlike the
                // ClickToConfirm calls in BasicPropertyTest.
                silverCloseButton.Click();
                // IsDialogClosed is asked only after the click. A dialog that stays open fails the
                // test with the given message.
                FrameworkUnitTestAssertion.Assert(dialog.IsDialogClosed(), "Fail: After clicking on close button form dialog does not get close.");
            });
        }
        #endregion

        #region Properties Tests
        /// <summary>
        /// Starts on a first form and checks the button's basic state, style, help text and a fixed
        /// confirmation message. It then fills in values and moves to a second form. There, four
        /// close buttons take their confirmation text and Yes/No labels from four sources: control
        /// settings, a data name, mapping from the first form, and a data flow.
        /// </summary>
        [Test]
        public void BasicPropertyTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "e4f08b82-2dcd-11e8-9bdf-902b34b816c8");
                SilverTextBox firstTextBox = page.GetComponentByID<SilverTextBox>("abe84452-b13a-4bb3-bb6b-fc9e2603a74d");
                SilverTextBox secondTextBox = page.GetComponentByID<SilverTextBox>("e7022056-10b5-4fd6-8c2d-e14b039eb109");
                SilverButton nextButton = page.GetComponentByID<SilverButton>("2d970985-3cf8-404a-8478-fe0d70dd470d");

                // IsSemantic is checked before any text is typed, so it reflects the control as
                // first rendered.
                SilverCloseButton silverCloseButton = page.GetComponentByID<SilverCloseButton>("9dfb3c78-a5b1-4d64-90f8-289150175b4e");
                FrameworkUnitTestAssertion.Assert(silverCloseButton.IsSemantic(), "Fail: Silver close control is not semantic control.");
                SilverTextBox confirmQuestion = page.GetComponentByID<SilverTextBox>("1c951c5a-a96d-4818-b210-ddb6bf391b8e");
                SilverTextBox textForYesButtonFromDataName = page.GetComponentByID<SilverTextBox>("960b74ba-1924-4e7c-b32c-ac679177d7b1");
                SilverTextBox textForNoButtonFromDataName = page.GetComponentByID<SilverTextBox>("db38327e-e6bb-47e5-95d4-a4a17c72dd0f");

                firstTextBox.Text = "Hello";
                secondTextBox.Text = "Hola";
                FrameworkUnitTestAssertion.Assert(silverCloseButton.IsDisplayed, " Close Button is not visible");
                FrameworkUnitTestAssertion.Assert(silverCloseButton.IsEnabled, " Close Button is not enable");
                // Equals is an exact, case-sensitive comparison with no trimming, so any extra
                // space in the rendered label fails the check.
                FrameworkUnitTestAssertion.Assert(silverCloseButton.Text.Equals("Close Button"), "On CloseButton expected text  is: 'Close Button' ,but recieved - " + silverCloseButton.Text);

                // Selenium reports computed colours as rgba strings. The expected value is
                // therefore written as rgba with alpha 1, not as a hex code.
                silverCloseButton.CssValue("background-color", "rgba(255, 255, 102, 1)", "Background color is not getting override to given color");
                // The help text is compared by string value against the shared
                // WebTestConstants.HelpMessage, so changing that constant changes what this
                // control must show.
                FrameworkUnitTestAssertion.Assert(silverCloseButton.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. " +
                                                    "Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + silverCloseButton.HelpMessage + "'");

                // The overload with no arguments does not state expected button labels. The
                // overloads used later pass the Yes and No texts the dialog should show.
                ConfirmDialog confirmDialog = silverCloseButton.ClickToConfirm();
                FrameworkUnitTestAssertion.Assert(confirmDialog.GetMessage().Equals("Confirmation For Close Button !!!!!!!!!!!!!!!!!!"), "On opening of confirmation dialog, Confirmation message expected" +
                    " : Confirmation For Close Button !!!!!!!!!!!!!!!!!! ,but recieved - " + confirmDialog.GetMessage());
                // Choosing No dismisses the dialog without closing the form, so the steps below
                // still run on the first form.
                confirmDialog.ClickNo();

                confirmQuestion.Text = "Confirmation Message Text From First Form";
                textForYesButtonFromDataName.Text = "Yes From Data Mapping";
                textForNoButtonFromDataName.Text = "No From Data Mapping";
                nextButton.Click();
                // The wait is needed before any lookup below, because all of those controls live
                // on the second form.
                page.WaitForFormSubmit();

                SilverCloseButton closeButtonWithConfirmationTextFromControlLevel = page.GetComponentByID<SilverCloseButton>("dba52bee-997d-48b1-842a-fd20ae12723e");
                SilverCloseButton closeButtonWithConfirmationTextFromDataName = page.GetComponentByID<SilverCloseButton>("5e2c4ed3-a9cf-4e53-b845-aa3df255b478");
                SilverCloseButton closeButtonWithConfirmationTextFromDataMapper = page.GetComponentByID<SilverCloseButton>("6eb4f353-09ec-4303-bd20-29e26cab6777");
                SilverCloseButton closeButtonWithConfirmationTextFromDataflow = page.GetComponentByID<SilverCloseButton>("771914aa-fa2a-42b9-bbb1-a91c8fd74bdc");
                SilverTextBox getConfirmationMessageTextFromRunDataflow = page.GetComponentByID<SilverTextBox>("39d76715-2076-42b8-8948-8a87f4433790");
                SilverTextBox getTextForYesButton = page.GetComponentByID<SilverTextBox>("824fee49-21d6-47e0-9960-7dfa1bcc76f4");
                SilverTextBox getTextForNoButton = page.GetComponentByID<SilverTextBox>("5ba14628-a026-421b-9941-6ddeb4a64c63");
                SilverEventHyperlink eventHyperlinkToRunDataflow = page.GetComponentByID<SilverEventHyperlink>("c6495309-4f31-456b-8093-694f65d0decc");

                // Passes "TestingYesButton" and "TestingNoButton" as the labels expected on the
                // dialog opened by the control-level button.
                confirmDialog = closeButtonWithConfirmationTextFromControlLevel.ClickToConfirm("TestingYesButton", "TestingNoButton");
                FrameworkUnitTestAssertion.Assert(confirmDialog.GetMessage().Equals("Testing Confirmation Dialog Text From DataName"), "Fail: Confirmation Message given from Control level does" +
                    " not match. Expected: 'Testing Confirmation Dialog Text From DataName' but Getting: '" + confirmDialog.GetMessage()+"'");
                confirmDialog.ClickNo();
                // After No, focus must come back to the button that opened the dialog. Tabout then
                // moves focus to the next control in tab order.
                FrameworkUnitTestAssertion.Assert(closeButtonWithConfirmationTextFromControlLevel.IsActive(), "Fail: After clicking on NoButton on confirmation dialog, same close button is not focused.");
                closeButtonWithConfirmationTextFromControlLevel.Tabout();
                // For this button the next stop in tab order is the event hyperlink, not another
                // close button.
                FrameworkUnitTestAssertion.Assert(eventHyperlinkToRunDataflow.IsActive(), "Fail: After tabing out from closeButtonWithConfirmationTextFromControlLevel, eventHyperlinkToRunDataFlow is not focused.");
                confirmDialog = closeButtonWithConfirmationTextFromDataName.ClickToConfirm("TextForYesButtonFromDataName", "TextForNoButtonFromDataName");
                FrameworkUnitTestAssertion.Assert(confirmDialog.GetMessage().Equals("Confirmation Message From DataName"), "Fail: Confirmation Message given From DataName from Flow" +
                    " does not match. Expected: 'Confirmation Message From DataName' but Getting: '" + confirmDialog.GetMessage() + "'");
                confirmDialog.ClickNo();
                FrameworkUnitTestAssertion.Assert(closeButtonWithConfirmationTextFromDataName.IsActive(), "Fail: After clicking on NoButton on confirmation dialog, same close button is not focused.");
                closeButtonWithConfirmationTextFromDataName.Tabout();
                // For the data-name button, tabbing out lands on the data-mapper button.
                FrameworkUnitTestAssertion.Assert(closeButtonWithConfirmationTextFromDataMapper.IsActive(), "Fail: After tabing out from closeButtonWithConfirmationTextFromDataName, closeButtonWithConfirmationTextFromControlLevel is not focused.");
                confirmDialog = closeButtonWithConfirmationTextFromDataMapper.ClickToConfirm("Yes From Data Mapping", "No From Data Mapping");
                FrameworkUnitTestAssertion.Assert(confirmDialog.GetMessage().Equals("Confirmation Message Text From First Form"), "Fail: Confirmation Message given via Form Mapping from First" +
                    " Form does not match. Expected: 'Confirmation Message Text From First Form' but Getting: '" + confirmDialog.GetMessage()+"'");
                confirmDialog.ClickNo();
                FrameworkUnitTestAssertion.Assert(closeButtonWithConfirmationTextFromDataMapper.IsActive(), "Fail: After clicking on NoButton on confirmation dialog, same close button is not focused.");
                closeButtonWithConfirmationTextFromDataMapper.Tabout();
                // Tabbing out of the data-mapper button lands on the data-flow button. This is the
                // last focus hop checked in the chain.
                FrameworkUnitTestAssertion.Assert(closeButtonWithConfirmationTextFromDataflow.IsActive(), "Fail: After tabing out from closeButtonWithConfirmationTextFromDataMapping, closeButtonWithConfirmationTextFromDataName is not focused.");
                // These values only become the dialog's text after the data flow runs. Typing them
                // alone does not change what the dialog shows.
                getConfirmationMessageTextFromRunDataflow.Text = "Message From DataFlow";
                getTextForYesButton.Text = "Yes From Data Flow";
                getTextForNoButton.Text = "No From Data Flow";
                // The data flow has not run yet, so the dialog shows the default "Yes"/"No" labels
                // and an empty message, as the next assertion expects.
                confirmDialog = closeButtonWithConfirmationTextFromDataflow.ClickToConfirm("Yes", "No");
                FrameworkUnitTestAssertion.Assert(confirmDialog.GetMessage().Equals(""), "Fail: Confirmation Message given From DataName from Flow is not matching.");
                confirmDialog.ClickNo();
                page.WaitForFormSubmit();
                // Clicking the hyperlink runs the data flow that copies the three typed values
                // into the close button's confirmation settings.
                eventHyperlinkToRunDataflow.Click();
                SilverTextBox resultFromDataflow = page.GetComponentByID<SilverTextBox>("7fa7e3a8-29f2-43f4-a98f-0aa504a5d53c");
                // Waits up to 5 seconds for the flow's output to appear. Checking at once could
                // fail before the flow finishes.
                resultFromDataflow.AssertUntilTextMatch("Message From DataFlow", "Data flow does not run when clicked on Event button. Textbox value does not match, Expected:Message From DataFlow", TimeSpan.FromSeconds(5));
                confirmDialog = closeButtonWithConfirmationTextFromDataflow.ClickToConfirm("Yes From Data Flow", "No From Data Flow");
                FrameworkUnitTestAssertion.Assert(confirmDialog.GetMessage().Equals("Message From DataFlow"), "Fail: Confirmation Message given From DataFlow does not match. " +
                    "Expected: 'Message From DataFlow' but Getting: '" + confirmDialog.GetMessage()+ "'");
                confirmDialog.ClickNo();
                // Focus returning to this button after No is checked for each of the four buttons,
                // not just the first.
                FrameworkUnitTestAssertion.Assert(closeButtonWithConfirmationTextFromDataflow.IsActive(), "Fail: After clicking on NoButton on confirmation dialog, same close button is not focused.");
            });
        }

        #endregion
        #region Display Attribute Tests

        /// <summary>
        /// Checks the styles computed for three close buttons: one with its own style settings, one
        /// taking the form's font, and one styled by a CSS class.
        /// </summary>
        [Test]
        public void DisplayAttributesTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "e4f883cd-2e77-11e8-9bdf-902b34b816c8");

                SilverCloseButton closeButtonWithCustomStyle = page.GetComponentByID<SilverCloseButton>("8b9d529b-72c1-4b2d-8dd4-a7f56ce389e9");
                SilverCloseButton closeButtonWithFormFont = page.GetComponentByID<SilverCloseButton>("6f5a0262-0246-4baf-b14c-43a0653e647c");
                SilverCloseButton closeButtonWithCssClass = page.GetComponentByID<SilverCloseButton>("864a07b6-e169-46c7-adbc-a878d2921d63");

                // Font family is checked through HasFontFamily, while every other property goes
                // through CssValue with an exact expected string.
                FrameworkUnitTestAssertion.Assert(closeButtonWithCustomStyle.HasFontFamily("Courier New"), "Fail: Invalid Font-Family is applied on closeButtonWithCustomStyle.");
                closeButtonWithCustomStyle.CssValue("font-size", "22px", "Fail: Invalid Font-Size is applied on closeButtonWithCustomStyle.");
                closeButtonWithCustomStyle.CssValue("color", "rgba(255, 0, 0, 1)", "Fail: Invalid Font-Color is applied on closeButtonWithCustomStyle.");
                closeButtonWithCustomStyle.CssValue("background-color", "rgba(227, 209, 241, 1)", "Fail: Invalid Background-Color is applied on closeButtonWithCustomStyle.");
                // Browsers report bold as the numeric computed weight "700", which is why numbers
                // and not keywords appear in these checks.
                closeButtonWithCustomStyle.CssValue("font-weight", "700", "Fail: Invalid Font-Weight is applied on closeButtonWithCustomStyle.");
                closeButtonWithCustomStyle.CssValue("text-decoration", "underline", "Fail: Invalid Text-Decoration is applied on closeButtonWithCustomStyle.");
                closeButtonWithCustomStyle.CssValue("font-style", "italic", "Fail: Invalid Font-Style is applied on closeButtonWithCustomStyle.");

                // The form-font button expects Times New Roman at 15px, black text, no decoration
                // and normal style, with a light blue background.
                FrameworkUnitTestAssertion.Assert(closeButtonWithFormFont.HasFontFamily("Times New Roman"), "Fail: Invalid Font-Family is applied on closeButtonWithFormFont.");
                closeButtonWithFormFont.CssValue("font-size", "15px", "Fail: Invalid Font-Size is applied on closeButtonWithFormFont.");
                closeButtonWithFormFont.CssValue("color", "rgba(0, 0, 0, 1)", "Fail: Invalid Font-Color is applied on closeButtonWithFormFont.");
                closeButtonWithFormFont.CssValue("background-color", "rgba(209, 237, 255, 1)", "Fail: Invalid Background-Color is applied on closeButtonWithFormFont.");
                closeButtonWithFormFont.CssValue("font-weight", "700", "Fail: Invalid Font-Weight is applied on closeButtonWithFormFont.");
                closeButtonWithFormFont.CssValue("text-decoration", "none", "Fail: Invalid Text-Decoration is applied on closeButtonWithFormFont.");
                closeButtonWithFormFont.CssValue("font-style", "normal", "Fail: Invalid Font-Style is applied on closeButtonWithFormFont.");


                // The CSS-class button expects white text on a blue background at 18px. Only the
                // size and colours differ from the form-font button.
                FrameworkUnitTestAssertion.Assert(closeButtonWithCssClass.HasFontFamily("Times New Roman"), "Fail: Invalid Font-Family is applied on closeButtonWithCssClass.");
                closeButtonWithCssClass.CssValue("font-size", "18px", "Fail: Invalid Font-Size is applied on closeButtonWithCssClass.");
                closeButtonWithCssClass.CssValue("color", "rgba(255, 255, 255, 1)", "Fail: Invalid Font-Color is applied on closeButtonWithCssClass.");
                closeButtonWithCssClass.CssValue("background-color", "rgba(42, 164, 235, 1)", "Fail: Invalid Background-Color is applied on closeButtonWithCssClass.");
                closeButtonWithCssClass.CssValue("font-weight", "700", "Fail: Invalid Font-Weight is applied on closeButtonWithCssClass.");
                closeButtonWithCssClass.CssValue("text-decoration", "none", "Fail: Invalid Text-Decoration is applied on closeButtonWithCssClass.");
                closeButtonWithCssClass.CssValue("font-style", "normal", "Fail: Invalid Font-Style is applied on closeButtonWithCssClass.");

            });
        }
        #endregion

        #region Key Trigger Test

        /// <summary>
        /// Checks the four key triggers bound to the close button: "v" runs validation, "d" runs a
        /// data flow, "c" moves focus to a control, and "t" triggers an action. The button must
        /// hold focus when each key is sent.
        /// </summary>
        [Test]
        public void KeyTriggerTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "5223470a-2e83-11e8-9bdf-902b34b816c8");
                SilverTextBox firstTextBox = page.GetComponentByID<SilverTextBox>("abe84452-b13a-4bb3-bb6b-fc9e2603a74d");
                SilverTextBox secondTextBox = page.GetComponentByID<SilverTextBox>("e7022056-10b5-4fd6-8c2d-e14b039eb109");
                SilverButton nextButton = page.GetComponentByID<SilverButton>("2d970985-3cf8-404a-8478-fe0d70dd470d");

                SilverCloseButton silverCloseButton = page.GetComponentByID<SilverCloseButton>("9dfb3c78-a5b1-4d64-90f8-289150175b4e");
                // The button must already have focus when the form loads, as the assertion message
                // ties to its tab index.
                FrameworkUnitTestAssertion.Assert(silverCloseButton.IsActive(), "Fail: SilverCloseButton control with tabIndex-1 does not have focus on form load.");
                // "v" is sent while the first text box is still empty, so the validation it
                // triggers must report "TextBox can not be empty.".
                silverCloseButton.SendKey("v");
                FrameworkUnitTestAssertion.Assert(firstTextBox.HasValidationWithMessage("TextBox can not be empty."), " Fail: KeyTrigger - Run Validation, firstTextBox control does not have validation after pressing key 'v'.");
                // Filling the box gives the data flow triggered by "d" a value to copy. The copy
                // is checked by comparing the two boxes.
                firstTextBox.Text = "Testing";
                // Focus is put back on the button before the next key, and the following assertion
                // confirms it.
                silverCloseButton.SetFocus();
                FrameworkUnitTestAssertion.Assert(silverCloseButton.IsActive(), "Fail: SilverCloseButton control does not get focused, even after setting focus on it.");
                silverCloseButton.SendKey("d");
                FrameworkUnitTestAssertion.Assert(secondTextBox.Text.Equals(firstTextBox.Text), " Fail: KeyTrigger - Run DataFlow , Text of secondTextBox is not matching with text of firstTextBox after runing dataflow by pressing key 'd'.");
                // The data flow must not move focus away from the button, unlike the "c" trigger
                // that follows.
                FrameworkUnitTestAssertion.Assert(silverCloseButton.IsActive(), "Fail: The focus of SilverCloseButton control has gone, after running dataflow.");
                // "c" sends focus to nextButton, so the button needs SetFocus again before "t" is
                // sent.
                silverCloseButton.SendKey("c");
                FrameworkUnitTestAssertion.Assert(nextButton.IsActive(), "Fail: KeyTrigger - Goto Control, nextButton control does not get focused, even" +
                    " after setting focus on it by preesing key 'c'.");
                silverCloseButton.SetFocus();
                FrameworkUnitTestAssertion.Assert(silverCloseButton.IsActive(), "Fail: SilverCloseButton control does not get focused, even after setting focus" +
                    " on it, after going to nextButton control");
                // "t" clicks nextButton through the trigger, which submits the form. The test
                // therefore waits for the submit before the next lookup.
                silverCloseButton.SendKey("t");
                page.WaitForFormSubmit();
                // The second form reuses the same control identifier as the first form's next
                // button. Finding it displayed after the wait shows the action moved to the next
                // form.
                SilverButton formSubmitButton = page.GetComponentByID<SilverButton>("2d970985-3cf8-404a-8478-fe0d70dd470d");
                FrameworkUnitTestAssertion.Assert(formSubmitButton.IsDisplayed, "KeyTrigger - TrigerAction, SecondFormnextButton control does not displayed" +
                    " on second form, after pressing key 't' to trigger action (i.e. click on nextButton).");
            });
        }
        #endregion

        #region Visibility and State Rule Test

        /// <summary>
        /// Checks the button's visibility and enabled rules. On the first form, typing "show" and
        /// "enable" into two text boxes turns on visibility and enabling. On the second form the
        /// states come from two checkboxes set on the first form.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "a6595355-30c1-11e8-9bdf-902b34b816c8");
                SilverTextBox firstTextBox = page.GetComponentByID<SilverTextBox>("615b686b-e440-45e6-9256-cf162be275f8");
                SilverTextBox secondTextBox = page.GetComponentByID<SilverTextBox>("03d22774-e062-473a-a059-ed9fb0f6f7fe");
                SilverButton nextButton = page.GetComponentByID<SilverButton>("68c2d54a-5ead-403d-8a82-94f1ecd28fb9");
                SilverCloseButton silverCloseButton = page.GetComponentByID<SilverCloseButton>("bd5992d4-eed3-46fe-ab2f-c29601cee099");

                // Checks visibility right away, with no waiting, because the button starts hidden
                // and nothing has been typed yet.
                FrameworkUnitTestAssertion.Assert(!silverCloseButton.IsVisible(), "Fail: silverCloseButton control is still visible when InitiallyVisible is set to false.");
                firstTextBox.Text = "show";
                // The waiting check is used here because the rule reacts to the text change and
                // may not have applied yet.
                FrameworkUnitTestAssertion.Assert(silverCloseButton.IsVisibleWithWait(), "Fail: silverCloseButton control is not visible, even after enterting" +
                    " 'show' text into FirstsilverTextBox. ");

                // The enabled state is checked only after the button has become visible. It must
                // still be disabled until "enable" is typed.
                FrameworkUnitTestAssertion.Assert(!silverCloseButton.IsEnabled, "Fail: silverCloseButton control is still enable when InitiallyEnable is set to false.");
                secondTextBox.Text = "enable";
                FrameworkUnitTestAssertion.Assert(silverCloseButton.IsEnabledWithWait(), "Fail: silverCloseButton control is not enable, even after enterting" +
                    " 'enable' text into secondsilverTextBox. ");
                // The checkboxes are left at their defaults on this first pass, so on the second
                // form the first button is hidden and the second is disabled.
                nextButton.Click();
                page.WaitForFormSubmit();
                // The first close button on the second form has the same identifier as the one on
                // the first form, so it must be looked up again after the submit.
                SilverCloseButton firstCloseButtonOnNextForm = page.GetComponentByID<SilverCloseButton>("bd5992d4-eed3-46fe-ab2f-c29601cee099");
                SilverCloseButton secondCloseButtonOnNextForm = page.GetComponentByID<SilverCloseButton>("e04af32d-611c-47c3-a4c4-00ed9cdb75ca");
                SilverPreviousButton previousButtonOnSecondForm = page.GetComponentByID<SilverPreviousButton>("44108314-5df4-40c0-a720-ba7760283a05");
                FrameworkUnitTestAssertion.Assert(!firstCloseButtonOnNextForm.IsVisible(), "Fail: firstCloseButtonOnNextForm control is still visible" +
                    " when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(!secondCloseButtonOnNextForm.IsEnabled, "Fail: secondCloseButtonOnNextForm control is still enabled" +
                    " when InitiallyEnable is set to false.");
                // Going back to the first form needs its own submit wait, and the checkboxes and
                // next button are then found afresh.
                previousButtonOnSecondForm.Click();
                page.WaitForFormSubmit();
                SilverCheckBox visibleSilverCheckBox = page.GetComponentByID<SilverCheckBox>("5af02157-f11a-412f-a07e-75654caad7f1");
                SilverCheckBox EnableSilverCheckBox = page.GetComponentByID<SilverCheckBox>("2dd8c171-5e41-40e9-b0ec-ca523ae87ec0");
                SilverButton nextButtonOnFirstForm = page.GetComponentByID<SilverButton>("68c2d54a-5ead-403d-8a82-94f1ecd28fb9");
                // Setting both checkboxes to true makes the second form's buttons visible and
                // enabled on the second pass, as checked below.
                visibleSilverCheckBox.Value = true;
                EnableSilverCheckBox.Value = true;
                nextButtonOnFirstForm.Click();
                page.WaitForFormSubmit();
                SilverCloseButton silverCloseButtonOnSecondForm = page.GetComponentByID<SilverCloseButton>("bd5992d4-eed3-46fe-ab2f-c29601cee099");
                SilverCloseButton EnableSilverCloseButtonOnSecondForm = page.GetComponentByID<SilverCloseButton>("e04af32d-611c-47c3-a4c4-00ed9cdb75ca");
                // Waiting variants are used because the rules on the second form apply after it
                // loads.
                FrameworkUnitTestAssertion.Assert(silverCloseButtonOnSecondForm.IsVisibleWithWait(), "Fail: silverCloseButtonOnSecondForm control is not visible," +
                    " even when we pass value to visibleSilverCheckBox on first form as true.");
                FrameworkUnitTestAssertion.Assert(EnableSilverCloseButtonOnSecondForm.IsEnabledWithWait(), "Fail: silverCloseButtonOnSecondForm control is not" +
                    " enabled, even when we pass value to EnableSilverCheckBox on first form as true.");
            });
        }


        #endregion

        #region Translation Tests
        /// <summary>
        /// Signs in under a different account and checks that one close button shows translated
        /// text while another keeps its untranslated label.
        /// </summary>
        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Uses the four-argument constructor, with an account name and a credential,
                // unlike the other tests. It opens the same flow identifier as
                // DisplayAttributesTest.
                RunFlowPage page = new RunFlowPage(driver, "e4f883cd-2e77-11e8-9bdf-902b34b816c8", "TRANSLATION ACCOUNT", "<password>");

                SilverCloseButton silverCloseButton = page.GetComponentByID<SilverCloseButton>("77fd744b-89aa-4b57-913c-b6633fc9dfae");
                SilverCloseButton silverCloseButton2 = page.GetComponentByID<SilverCloseButton>("8fb2eb6e-5656-4ba9-8c2d-b7134a1df5ea");

                // The first button must end up showing "knopka" in place of its configured label.
                silverCloseButton.AssertUntilTextMatch("knopka", "Fail: Control 'SilverCloseButton' is expected to have translated text");
                // The second button must keep "Button", showing that translation applies only to
                // controls that have a translation.
                silverCloseButton2.AssertUntilTextMatch("Button", "Fail: Control 'SilverCloseButton' is not expected to have translated text");
            });
        }

        #endregion
    }
}
