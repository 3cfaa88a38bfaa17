/*
 * Browser-driven NUnit tests for a hyperlink-style close control placed on the end form of a flow.
 * Each test runs its body inside WebTestRunner.RunTest with a remote Selenium driver. It opens a
 * page by a fixed ID, finds controls by GUID through GetComponentByID, drives them, and checks the
 * outcome with FrameworkUnitTestAssertion. BasicTest and KeyTriggerTest start a flow from a grid
 * report's action panel and wrap the resulting dialog in a FormDialog, while the other two tests
 * open a RunFlowPage directly. KeyTriggerTest and DisplayAttributeTest both call NavigateToEndForm
 * before looking up any end-form control.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.End_Form_Controls;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using Welnotec.Components;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.End_Form_Controls
{
    /// <summary>
    /// Files the fixture under the "Form Controls" / "End Form Controls" category of the
    /// framework's test grouping.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "End Form Controls")]
    [TestFixture]
    public class SilverHyperLinkCloseButtonTest
    {
        /// <summary>
        /// NUnit runs this once, before any test in the fixture, so the helper's configuration
        /// check comes before every RunTest call below.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Covers confirmation messages with static and data-mapped texts, then fixed size, help
        /// message and caption, and finally checks that a plain click closes the form dialog.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            WebTestRunner.RunTest(driver =>
            {

                // Opens the home page in "List" mode and finds the report viewer part that lists
                // the flows to run.
                HomePage flowPage = new HomePage(driver, "79f9888e-14c7-11e9-b3ae-902b34b816c8", "List");
                ReportViewerPart reportViewerPart = flowPage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                // Switches the report to grid mode before GridView is used, because the flow is
                // picked by name through the grid.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                reportViewerPart.ReportViewer.GridView.SelectEntity("BasicTestFlow");
                // Runs the selected flow; the FormDialog built on flowPage is the dialog that this
                // action opens.
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");

                FormDialog endFormDialog = new FormDialog(flowPage);

                SilverTextBox txtConfirmationMessageFromDataMapping = endFormDialog.GetComponentByID<SilverTextBox>("7d76c909-f8dd-480e-9221-c6602e6578a6");
                SilverTextBox txtYesButtonFromMethodMapping = endFormDialog.GetComponentByID<SilverTextBox>("350a03e4-7ec3-437e-9b6e-5aece0ea9926");
                SilverTextBox txtNoButtonFromMethodMapping = endFormDialog.GetComponentByID<SilverTextBox>("3d1bd261-b46b-476f-8af5-7aa571e1e64e");
                SilverButton btnChangeData = endFormDialog.GetComponentByID<SilverButton>("629b4681-f54a-4f53-93a5-9355f2fdb939");

                // These three texts feed the data mapping, so they must match, word for word, the
                // strings passed to ClickToConfirm and compared with the message for
                // linkCloseButtonWithDataMapping further down.
                txtConfirmationMessageFromDataMapping.Text = "Confirmation Message From Data Mapping";
                txtYesButtonFromMethodMapping.Text = "Yes From Data Mapping";
                txtNoButtonFromMethodMapping.Text = "No From Data Mapping";

                // Applies the typed values, then waits for the spinner so that the close links
                // looked up next already carry the mapped data.
                btnChangeData.Click();
                endFormDialog.WaitUntilSpinnerGone();

                SilverHyperLinkCloseButton linkCloseButtonWithYesNoTextAndMethodMapping = endFormDialog.GetComponentByID<SilverHyperLinkCloseButton>("f51cca39-f1ea-4def-ae75-688f69e1d22e");
                SilverHyperLinkCloseButton linkCloseButtonWithDataMapping = endFormDialog.GetComponentByID<SilverHyperLinkCloseButton>("643d3529-1c91-4fc7-8f02-516ca0c6d698");
                SilverHyperLinkCloseButton linkCloseButtonWithYesNoTextAtControlLevel = endFormDialog.GetComponentByID<SilverHyperLinkCloseButton>("e4efd7d5-3f23-4cf5-a694-7a5812cecb65");

                // ClickToConfirm is given the yes and no texts expected on the confirm dialog;
                // this link sets its texts and message at control level, so they are fixed
                // strings.
                ConfirmDialog confirmDialogWithConfirmationMessageAndStaticYesNoText = linkCloseButtonWithYesNoTextAtControlLevel.ClickToConfirm("Static Yes Button Text", "Static No Button Text");
                FrameworkUnitTestAssertion.Assert(confirmDialogWithConfirmationMessageAndStaticYesNoText.GetMessage().Equals("Static Confirmation Message"), "Fail: Confirmation Message given from Control level does not match. Expected: 'Static Confirmation Message' but Getting: '" + confirmDialogWithConfirmationMessageAndStaticYesNoText.GetMessage() + "'");
                // Answering No leaves the form open; the next assertion checks that focus goes
                // back to the same link.
                confirmDialogWithConfirmationMessageAndStaticYesNoText.ClickNo();
                FrameworkUnitTestAssertion.Assert(linkCloseButtonWithYesNoTextAtControlLevel.IsActive(), "Fail: After clicking on NoButton on confirmation dialog, same close link is not focused.");

                ConfirmDialog confirmDialogWithDataMappingConfirmationMessageAndYesNoText = linkCloseButtonWithDataMapping.ClickToConfirm("Yes From Data Mapping", "No From Data Mapping");
                FrameworkUnitTestAssertion.Assert(confirmDialogWithDataMappingConfirmationMessageAndYesNoText.GetMessage().Equals("Confirmation Message From Data Mapping"), "Fail: Confirmation Message given via Form Mapping from First Form does not match. Expected: 'Confirmation Message From Data Mapping' but Getting: '" + confirmDialogWithDataMappingConfirmationMessageAndYesNoText.GetMessage() + "'");
                // No is chosen again so the form dialog stays open for the size, help-message and
                // close checks that follow.
                confirmDialogWithDataMappingConfirmationMessageAndYesNoText.ClickNo();

                SilverHyperLinkCloseButton linkCloseButtonWithFixedSizeAndHelpMessage = endFormDialog.GetComponentByID<SilverHyperLinkCloseButton>("b7a14289-56e5-4c41-8d76-bad73a3feba4");

                // Size is compared exactly in pixels against the configured 40 high and 500 wide;
                // any rounding in the rendered size fails the test.
                FrameworkUnitTestAssertion.Assert(linkCloseButtonWithFixedSizeAndHelpMessage.Size.Height == 40, string.Format("Fail: HyperLinkCloseButton control is not loaded in given height. Given height '40', loaded in height '{0}'", linkCloseButtonWithFixedSizeAndHelpMessage.Size.Height));
                FrameworkUnitTestAssertion.Assert(linkCloseButtonWithFixedSizeAndHelpMessage.Size.Width == 500, string.Format("Fail: HyperLinkCloseButton control is not loaded in given width. Given width '500', loaded in width '{0}'", linkCloseButtonWithFixedSizeAndHelpMessage.Size.Width));
                FrameworkUnitTestAssertion.Assert(linkCloseButtonWithFixedSizeAndHelpMessage.HelpMessage == WebTestConstants.HelpMessage, "Fail: Expected help message is not displayed on hyperLinkCloseButton control. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + linkCloseButtonWithFixedSizeAndHelpMessage.HelpMessage + "'");
                // The caption is awaited for up to five seconds instead of being read once.
                linkCloseButtonWithFixedSizeAndHelpMessage.AssertUntilTextMatch("Close Link With Fixed Size And Help Message", "Fail: Given text is not displayed on the hyperLinkCloseButton.", TimeSpan.FromSeconds(5));

                // This link has no confirmation set up, so a single click is expected to close the
                // form dialog at once.
                linkCloseButtonWithFixedSizeAndHelpMessage.Click();

                FrameworkUnitTestAssertion.Assert(endFormDialog.IsDialogClosed(), "Fail: After clicking on hyperLinkCloseButton, form dialog does not get closed.");

            });
        }

        /// <summary>
        /// Checks three key triggers on one link: 'd' runs a data flow that fills a label, 'c'
        /// moves focus to another control, and 't' triggers the close action.
        /// </summary>
        [Test]
        public void KeyTriggerTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                HomePage flowPage = new HomePage(driver, "79f9888e-14c7-11e9-b3ae-902b34b816c8", "List");
                ReportViewerPart reportViewerPart = flowPage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                reportViewerPart.ReportViewer.GridView.SelectEntity("KeyTriggerTestFlow");
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");

                FormDialog endFormDialog = new FormDialog(flowPage);

                // The FormDialog is passed as a BasePage, so the same navigate-button lookup works
                // here and in DisplayAttributeTest.
                NavigateToEndForm(endFormDialog);

                SilverHyperLinkCloseButton linkCloseButtonWithKeyTrigger = endFormDialog.GetComponentByID<SilverHyperLinkCloseButton>("13f22b88-4866-4b19-bb0f-05d50685b8b7");
                SilverCloseButton btnCancelCloseButton = endFormDialog.GetComponentByID<SilverCloseButton>("92adc5b5-8514-49b3-808f-ad654e83125b");
                SilverLabel lblExecutedText = endFormDialog.GetComponentByID<SilverLabel>("55e9ce56-8d49-42b9-bcbf-86932fdc76aa");

                // On load, the link should already hold focus, so no click or SetFocus comes
                // first.
                FrameworkUnitTestAssertion.Assert(linkCloseButtonWithKeyTrigger.IsActive(), "Fail: linkCloseButton control with tabIndex-1 does not have focus on form load.");

                // The label starts empty, so any later "admin" text can only come from the 'd'
                // trigger.
                lblExecutedText.AssertUntilTextMatch(string.Empty, " Fail: KeyTrigger - Run DataFlow, Label does not has expected text on form load.");

                linkCloseButtonWithKeyTrigger.SendKey("d");

                lblExecutedText.AssertUntilTextMatch("admin", "Fail: KeyTrigger - Run DataFlow, Label does not has expected text after running dataflow by pressing key 'd'.");

                // Focus must stay on the link after the data flow runs, because the next key is
                // sent to that same link.
                FrameworkUnitTestAssertion.Assert(linkCloseButtonWithKeyTrigger.IsActive(), "Fail: The focus of linkCloseButton control has gone, after running dataflow.");

                linkCloseButtonWithKeyTrigger.SendKey("c");

                // The 'c' trigger should have moved focus away from the link to the cancel close
                // button.
                FrameworkUnitTestAssertion.Assert(btnCancelCloseButton.IsActive(), "Fail: KeyTrigger - Goto Control, closeLink control does not get focused, even after setting focus on it by pressing key 'c'.");

                // Focus is put back on the link, and this is checked, before 't' is sent, since
                // 'c' moved it to the cancel button.
                linkCloseButtonWithKeyTrigger.SetFocus();

                FrameworkUnitTestAssertion.Assert(linkCloseButtonWithKeyTrigger.IsActive(), "Fail: linkCloseButton control does not get focused, even after setting focus on it");

                linkCloseButtonWithKeyTrigger.SendKey("t");

                FrameworkUnitTestAssertion.Assert(endFormDialog.IsDialogClosed(), "Fail: KeyTrigger - Trigger Action, After clicking on closeButton, form dialog does not get closed.");

            });
        }

        /// <summary>
        /// Sets form inputs on a run-flow page, runs the form, and then checks the visible, hidden,
        /// enabled and disabled states set by rules, by form input and at control level.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage flowPage = new RunFlowPage(driver, "354b3012-e8ff-11e9-97cd-902b34399dbf");

                SilverTextBox txtVisibilityKeyWord = flowPage.GetComponentByID<SilverTextBox>("6f09b857-c24b-46c0-828c-7616b13b3864");
                SilverTextBox txtRunAtRule = flowPage.GetComponentByID<SilverTextBox>("e83a5daa-e7cb-4de8-8f23-ae11e6d06c61");
                SilverCheckBox chkDisableLinkCloseButton = flowPage.GetComponentByID<SilverCheckBox>("899aafb6-276e-455f-be4e-efbe8159ecba");
                SilverCheckBox chkShowLinkCloseButton = flowPage.GetComponentByID<SilverCheckBox>("ac320566-42fd-4bf0-ae5a-b7baa2320fc0");
                SilverButton btnRunForm = flowPage.GetComponentByID<SilverButton>("d0c163e9-a563-4dcb-9ef4-9fbf9a58e9bc");

                // The keyword and the checkbox must be set before btnRunForm is clicked; the
                // visibility and enable states checked below depend on them.
                txtVisibilityKeyWord.Text = "visible";
                chkShowLinkCloseButton.Value = true;
                btnRunForm.Click();

                // The links are looked up only after the form has run, because they sit on the
                // form that btnRunForm opens.
                SilverHyperLinkCloseButton linkCloseButtonDisabledAtVisibilityRule = flowPage.GetComponentByID<SilverHyperLinkCloseButton>("c4eebf2a-a9b4-4f45-a75c-547694d41caf");
                SilverHyperLinkCloseButton linkCloseButtonVisibleAtVisibilityRule = flowPage.GetComponentByID<SilverHyperLinkCloseButton>("cf455d2c-5d6c-4db3-9e85-d626dd767a0f");
                SilverHyperLinkCloseButton linkCloseButtonHiddenFromFormInput = flowPage.GetComponentByID<SilverHyperLinkCloseButton>("f2847701-3f19-4c0d-a589-3d4d957f8a64");
                SilverHyperLinkCloseButton linkCloseButtonEnableFromFormInput = flowPage.GetComponentByID<SilverHyperLinkCloseButton>("5c414fa6-9040-409d-9743-5b878b1a6286");
                SilverHyperLinkCloseButton linkCloseButtonVisibleAtControlLevel = flowPage.GetComponentByID<SilverHyperLinkCloseButton>("24f7590f-bbe4-42ec-adfe-45ab723fc2b4");

                // Each WithWait check waits for the state to appear instead of reading it at once,
                // since rules can apply after the controls load.
                FrameworkUnitTestAssertion.Assert(linkCloseButtonDisabledAtVisibilityRule.IsDisabledWithWait(), "Fail: HyperLinkCloseButton does not get disabled via rule.");

                FrameworkUnitTestAssertion.Assert(linkCloseButtonVisibleAtVisibilityRule.IsVisibleWithWait(), "Fail: HyperLinkCloseButton does not get visible via rule.");

                FrameworkUnitTestAssertion.Assert(linkCloseButtonHiddenFromFormInput.IsHiddenWithWait(), "Fail: HyperLinkCloseButton does not get hidden from form input.");

                FrameworkUnitTestAssertion.Assert(linkCloseButtonEnableFromFormInput.IsEnabledWithWait(), "Fail: HyperLinkCloseButton does not get enable from form input.");

                // This link is expected to be both hidden and disabled when the form first loads,
                // so two separate checks are made on it.
                FrameworkUnitTestAssertion.Assert(linkCloseButtonVisibleAtControlLevel.IsHiddenWithWait(), "Fail: HyperLinkCloseButton does not get initially hidden.");

                FrameworkUnitTestAssertion.Assert(linkCloseButtonVisibleAtControlLevel.IsDisabledWithWait(), "Fail: HyperLinkCloseButton does not get initially disabled.");
            });
        }

        /// <summary>
        /// Checks styling from control customisation, a CSS class and the parent form font, then
        /// alignment and the three underline modes.
        /// </summary>
        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage flowPage = new RunFlowPage(driver, "99e1604a-14c8-11e9-b3ae-902b34b816c8");
                // Clicks the shared navigate button and waits, so that every link looked up below
                // belongs to the end form.
                NavigateToEndForm(flowPage);

                SilverHyperLinkCloseButton linkCloseButtonWithStyleFromCSS = flowPage.GetComponentByID<SilverHyperLinkCloseButton>("d83a8687-60ed-4f4d-86bd-ac8faa37d3e5");
                SilverHyperLinkCloseButton linkCloseButtonWithStyleFromControlCustomisation = flowPage.GetComponentByID<SilverHyperLinkCloseButton>("cd1da110-1d53-4c7f-a379-ef898053c68e");
                SilverHyperLinkCloseButton linkCloseButtonWithStyleFromParentForm = flowPage.GetComponentByID<SilverHyperLinkCloseButton>("dcddc21e-de6f-410c-8f78-ac53e6ef65f2");
                SilverHyperLinkCloseButton linkCloseButtonLeftAlign = flowPage.GetComponentByID<SilverHyperLinkCloseButton>("ef69a818-1e06-42c0-b3bf-95741ee4ea43");
                SilverHyperLinkCloseButton linkCloseButtonRightAlign = flowPage.GetComponentByID<SilverHyperLinkCloseButton>("c994b63e-ea86-4c21-92af-e32576fae263");
                SilverHyperLinkCloseButton linkCloseButtonBottomAlign = flowPage.GetComponentByID<SilverHyperLinkCloseButton>("5f847b01-f689-4dcf-8067-439f20f54267");
                SilverHyperLinkCloseButton linkCloseButtonWithUnderlineNever = flowPage.GetComponentByID<SilverHyperLinkCloseButton>("1e83ca76-f1bb-4a63-b9fc-3301cd6d8b33");
                SilverHyperLinkCloseButton linkCloseButtonWithHoveredUnderline = flowPage.GetComponentByID<SilverHyperLinkCloseButton>("ce05ff26-a356-4d86-a348-8bf3050dfafe");

                // The expected values are written as a browser reports styles: colors as rgba with
                // alpha 1, and bold as font-weight 700 rather than "bold".
                linkCloseButtonWithStyleFromControlCustomisation.AssertButtonStyle("color", "rgba(112, 48, 160, 1)", "Fail: color on 'closeLinkStyleAtControlLevel' does not match");
                linkCloseButtonWithStyleFromControlCustomisation.AssertButtonStyle("font-style", "italic", "Fail: font-style on 'closeLinkStyleAtControlLevel' does not match");
                linkCloseButtonWithStyleFromControlCustomisation.AssertButtonStyle("text-decoration", "underline", "Fail: text-decoration on 'closeLinkStyleAtControlLevel' does not match");
                linkCloseButtonWithStyleFromControlCustomisation.AssertButtonStyle("font-size", "15px", "Fail: font-size on 'closeLinkStyleAtControlLevel' does not match");
                linkCloseButtonWithStyleFromControlCustomisation.AssertButtonStyle("font-weight", "700", "Fail: font-weight on 'closeLinkStyleAtControlLevel' does not match");

                linkCloseButtonWithStyleFromCSS.AssertButtonStyle("color", "rgba(255, 0, 0, 1)", "Fail: color on 'CloseLink' via CSS class does not match");
                linkCloseButtonWithStyleFromCSS.AssertButtonStyle("font-family", "chiller", "Fail: font-family on 'CloseLink' via CSS class does not match");
                linkCloseButtonWithStyleFromCSS.AssertButtonStyle("border-width", "2px", "Fail: border-width on 'CloseLink' via CSS class does not match");
                linkCloseButtonWithStyleFromCSS.AssertButtonStyle("border-top-color", "rgba(255, 255, 0, 1)", "Fail: border-color on 'CloseLink' via CSS class does not match");

                linkCloseButtonWithStyleFromParentForm.AssertButtonStyle("font-style", "italic", "Fail: font-style on 'closeLinkStyleAtControlLevel' via form font does not match");
                linkCloseButtonWithStyleFromParentForm.AssertButtonStyle("font-size", "18px", "Fail: font-size on 'closeLinkStyleAtControlLevel' via form font does not match");
                linkCloseButtonWithStyleFromParentForm.AssertButtonStyle("font-weight", "700", "Fail: font-weight on 'closeLinkStyleAtControlLevel' via form font does not match");
                // The expected font family keeps its double quotes because the name "Arial Black"
                // contains a space.
                linkCloseButtonWithStyleFromParentForm.AssertButtonStyle("font-family", "\"Arial Black\"", "Fail: font-family on 'CloseLink' via form font does not match");

                // The three links cover different pairs: left/top, right/middle and center/bottom.
                // Each pair checks the horizontal and vertical settings together.
                linkCloseButtonLeftAlign.AssertHorizontalAlignmet(LabelAlignment.Left);
                linkCloseButtonLeftAlign.AssertVerticalAlignmet(LabelVerticalAlignment.Top);

                linkCloseButtonRightAlign.AssertHorizontalAlignmet(LabelAlignment.Right);
                linkCloseButtonRightAlign.AssertVerticalAlignmet(LabelVerticalAlignment.Middle);

                linkCloseButtonBottomAlign.AssertHorizontalAlignmet(LabelAlignment.Center);
                linkCloseButtonBottomAlign.AssertVerticalAlignmet(LabelVerticalAlignment.Bottom);

                // The left-aligned link also serves as the case where "Show UnderLine" is set to
                // Always.
                linkCloseButtonLeftAlign.AssertButtonStyle("text-decoration", "underline", "Fail: Underline is not displayed on closeLink when 'Show UnderLine' property is set to 'Always'");

                linkCloseButtonWithUnderlineNever.AssertButtonStyle("text-decoration", "none", "Fail: Underline is displayed on closeLink when 'Show UnderLine' property is set to 'Never'");

                // The On Hover link must show no underline before the hover and an underline after
                // it, so this check has to come before Hover is called.
                linkCloseButtonWithHoveredUnderline.AssertButtonStyle("text-decoration", "none", "Fail: Underline is displayed on closeLink not hovered, when 'Show UnderLine' property is set to 'On Hover'");

                linkCloseButtonWithHoveredUnderline.Hover();
                linkCloseButtonWithHoveredUnderline.AssertButtonStyle("text-decoration", "underline", "Fail: Underline is not displayed on closeLink hovered, when 'Show UnderLine' property is set to 'On Hover'");

            });
        }
        /// <summary>
        /// Takes a BasePage so that both FormDialog and RunFlowPage can use it. Both flows use the
        /// same navigate-button GUID. The IsLoaded assertion makes a missing button fail with a
        /// clear message instead of failing at Click. Waiting for the spinner means the caller's
        /// next GetComponentByID lookups run only after the end form has loaded.
        /// </summary>
        private static void NavigateToEndForm(BasePage flowPage)
        {

            SilverButton btnNavigate = flowPage.GetComponentByID<SilverButton>("12cfe0c4-e1e8-4da6-8887-168bbbfefeae");

            FrameworkUnitTestAssertion.Assert(btnNavigate.IsLoaded, "Fail: Button is not loaded on the form.");
            btnNavigate.Click();
            flowPage.WaitUntilSpinnerGone();
        }
    }
}
