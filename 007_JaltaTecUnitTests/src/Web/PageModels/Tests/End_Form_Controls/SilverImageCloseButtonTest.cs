/*
 * Selenium UI tests for the image close button control. Each test hands a lambda to
 * WebTestRunner.RunTest, which supplies the browser driver. The lambda opens a page by ID, looks
 * up form controls by their IDs and checks results through FrameworkUnitTestAssertion. BasicTest
 * and KeyTriggerTest start a flow from the report grid and then work inside the FormDialog that
 * opens. The other two tests open a RunFlowPage directly. NavigateToEndForm is shared by
 * DisplayAttributeTest and KeyTriggerTest: it advances to the end form and waits until it is
 * ready, so the controls looked up afterwards are present.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.End_Form_Controls;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.End_Form_Controls
{
    [FrameworkUnitTestCategory(new[] { "Form Controls", "End Form Controls" })]
    [TestFixture]
    public class SilverImageCloseButtonTest
    {
        // NUnit runs this once, before any test in the fixture, so the Selenium configuration
        // check comes before every test below.
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            // The driver is only available inside this lambda, so every page object in the test
            // must be created within it.
            WebTestRunner.RunTest((driver) =>
            {
                var reportPage = new HomePage(driver, "30fa47d1-189a-11e9-b3b3-902b34b816c8", "List");
                var reportPart = reportPage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                // Grid mode is set first because SelectEntity below is called on GridView; the
                // flow is picked by its name in the grid and then started with the "Run Flow"
                // action.
                reportPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportPart.ReportViewer.GridView.SelectEntity("BasicTestFlow");
                reportPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");
                // The dialog is wrapped around reportPage because running the flow from the report
                // opens its form in a dialog over that page, not in a new page.
                var formDialog = new FormDialog(reportPage);
                var txtSecondFormTitle = formDialog.GetComponentByID<SilverTextBox>("7d76c909-f8dd-480e-9221-c6602e6578a6");
                var txtConfirmationMessage = formDialog.GetComponentByID<SilverTextBox>("350a03e4-7ec3-437e-9b6e-5aece0ea9926");
                var txtNOText = formDialog.GetComponentByID<SilverTextBox>("3d1bd261-b46b-476f-8af5-7aa571e1e64e");
                var btnModalSecond = formDialog.GetComponentByID<SilverButton>("629b4681-f54a-4f53-93a5-9355f2fdb939");

                // These three values travel from this first form to the second form through data
                // mapping. They return later as the expected message and expected Yes/No texts of
                // the mapped close button.
                txtSecondFormTitle.Text = "Confirmation Message From Data Mapping";
                txtConfirmationMessage.Text = "Yes From Data Mapping";
                txtNOText.Text = "No From Data Mapping";

                // The spinner wait after the click keeps the second form's controls from being
                // looked up before that form has loaded.
                btnModalSecond.Click();
                formDialog.WaitUntilSpinnerGone();

                var imageCloseButtonWithConfirmationMessage = formDialog.GetComponentByID<SilverImageCloseButton>("f7c0b201-96a3-4b14-88f4-143105740502");
                var imageCloseButtonWithMapping = formDialog.GetComponentByID<SilverImageCloseButton>("7c656025-0bc6-4782-b7a1-765ddfec07d4");
                var imageCloseButtonWithImageAndHelpText = formDialog.GetComponentByID<SilverImageCloseButton>("ac6edeb9-b2c5-47fa-864a-eb12a235637c");

                // ClickToConfirm is given the Yes and No button texts it should find on the
                // confirmation dialog; the static strings here are set on the control itself
                // rather than mapped.
                var cnfDialog = imageCloseButtonWithConfirmationMessage.ClickToConfirm("Static Yes Button Text", "Static No Button Text");
                FrameworkUnitTestAssertion.Assert(cnfDialog.GetMessage().Equals("Static Confirmation Message"), $"Fail: Confirmation Message given from Control level does not match. Expected: 'Static Confirmation Message' but Getting: '{cnfDialog.GetMessage()}'");
                // Answering No leaves the form open, so the same dialog can be used for the focus
                // check and for the next buttons.
                cnfDialog.ClickNo();

                FrameworkUnitTestAssertion.Assert(imageCloseButtonWithConfirmationMessage.IsActive(), "Fail: After clicking on NoButton on confirmation dialog, same close image is not focused.");

                // The expected texts are exactly the strings typed into the first form, which
                // proves the mapped values reached the confirmation dialog.
                cnfDialog = imageCloseButtonWithMapping.ClickToConfirm("Yes From Data Mapping", "No From Data Mapping");
                FrameworkUnitTestAssertion.Assert(cnfDialog.GetMessage().Equals("Confirmation Message From Data Mapping"), $"Fail: Confirmation Message given via Form Mapping from First Form does not match. Expected: 'Confirmation Message From Data Mapping' but Getting: '{cnfDialog.GetMessage()}'");
                cnfDialog.ClickNo();

                // One button is checked against its configured height of 80 and width of 400, its
                // help message and its image source, and is then used to close the form.
                var imageCloseButtonWithCustomSize = formDialog.GetComponentByID<SilverImageCloseButton>("0f931fca-d262-4691-b1f5-0b129426a22d");
                FrameworkUnitTestAssertion.Assert(imageCloseButtonWithCustomSize.Size.Height == 80, $"Fail: ImageCloseButton control is not loaded in given height. Given height '80', loaded in height '{imageCloseButtonWithCustomSize.Size.Height}'");
                FrameworkUnitTestAssertion.Assert(imageCloseButtonWithCustomSize.Size.Width == 400, $"Fail: ImageCloseButton control is not loaded in given width. Given width '400', loaded in width '{imageCloseButtonWithCustomSize.Size.Width}'");
                FrameworkUnitTestAssertion.Assert(imageCloseButtonWithCustomSize.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Expected help message is not displayed on imageCloseButton control. Expected '{WebTestConstants.HelpMessage}' and actual is '{imageCloseButtonWithCustomSize.HelpMessage}'");
                FrameworkUnitTestAssertion.Assert(imageCloseButtonWithCustomSize.HasImage("/decisions/Handlers/SvgImage.ashx?svgFile=SHARED%20IMAGES%20FOLDER.material-d%7Ccar-directions_100_100.png&width=48&height=48", false), "Fail: Image source is not matching, given image is not displayed on SilverImageCloseButton.");

                // This button has no confirmation step, so one click closes the dialog. It has to
                // be the last step because no control in the dialog can be reached after it
                // closes.
                imageCloseButtonWithCustomSize.Click();
                FrameworkUnitTestAssertion.Assert(formDialog.IsDialogClosed(), "Fail: After clicking on imageCloseButton, form dialog does not get closed.");
            });
        }

        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Here the flow is opened directly as a page, and NavigateToEndForm then moves it
                // on to the end form that holds the styled button.
                var flowPage = new RunFlowPage(driver, "42ed98c2-189b-11e9-b3b3-902b34b816c8");
                NavigateToEndForm(flowPage);
                var imageCloseButton = flowPage.GetComponentByID<SilverImageCloseButton>("6be5f8da-b790-4998-b895-ddd8080b04a2");

                // Expected colours are written in the rgba form that browsers report for computed
                // styles. Each border side's colour is checked separately, and the left colour
                // differs from the other three.
                imageCloseButton.AssertImageButtonStyle("border-width", "3px", "Fail: border-width on 'CloseImageButtonStyle' via CSS class does not match");
                imageCloseButton.AssertImageButtonStyle("border-left-color", "rgba(255, 192, 203, 1)", "Fail: border-left-color on 'CloseImageButtonStyle' via CSS class does not match");
                imageCloseButton.AssertImageButtonStyle("border-right-color", "rgba(51, 102, 255, 1)", "Fail: border-right-color on 'CloseImageButtonStyle' via CSS class does not match");
                imageCloseButton.AssertImageButtonStyle("border-top-color", "rgba(51, 102, 255, 1)", "Fail: border-top-color on 'CloseImageButtonStyle' via CSS class does not match");
                imageCloseButton.AssertImageButtonStyle("border-bottom-color", "rgba(51, 102, 255, 1)", "Fail: border-bottom-color on 'CloseImageButtonStyle' via CSS class does not match");

            });
        }

        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                var flowPage = new RunFlowPage(driver, "9cedd1cc-ea62-11e9-97cf-902b34399dbf");
                var textVisibility = flowPage.GetComponentByID<SilverTextBox>("6f09b857-c24b-46c0-828c-7616b13b3864");
                var textDisability = flowPage.GetComponentByID<SilverTextBox>("e83a5daa-e7cb-4de8-8f23-ae11e6d06c61");
                var chVisibility = flowPage.GetComponentByID<SilverCheckBox>("899aafb6-276e-455f-be4e-efbe8159ecba");
                var chDisability = flowPage.GetComponentByID<SilverCheckBox>("ac320566-42fd-4bf0-ae5a-b7baa2320fc0");
                var btnRule = flowPage.GetComponentByID<SilverButton>("d0c163e9-a563-4dcb-9ef4-9fbf9a58e9bc");

                // The inputs are set before the rule button is clicked: one text box gets the
                // value "visible" and one check box is ticked.
                textVisibility.Text = "visible";
                chDisability.Value = true;

                btnRule.Click();
                // The close buttons are looked up only after the click so that the states read
                // below reflect the rule results.
                var disabilityImageCloseButton = flowPage.GetComponentByID<SilverImageCloseButton>("6d0924e3-b965-4b9f-939f-55da608a94d5");
                var visibleImageCloseButton = flowPage.GetComponentByID<SilverImageCloseButton>("0b265c7a-f95f-4a2b-b622-054572a748ec");
                var hiddenImageCloseButton = flowPage.GetComponentByID<SilverImageCloseButton>("00c222f7-162e-4d41-b5da-0e8415789186");
                var enabledControl = flowPage.GetComponentByID<SilverImageCloseButton>("b598ded0-75c3-465d-87ba-e37848027c48");
                var hiddenAndDisabled = flowPage.GetComponentByID<SilverImageCloseButton>("9eaee372-dd79-444c-b17a-ec4231314366");

                // The WithWait checks are used instead of immediate reads because these states
                // change after the rule button click and may not be applied at once.
                FrameworkUnitTestAssertion.Assert(disabilityImageCloseButton.IsDisabledWithWait(), $"Fail: ImageCloseButton does not get disabled via rule.");
                FrameworkUnitTestAssertion.Assert(visibleImageCloseButton.IsVisibleWithWait(), $"Fail: ImageCloseButton does not get visible via rule.");
                FrameworkUnitTestAssertion.Assert(hiddenImageCloseButton.IsHiddenWithWait(), $"Fail: ImageCloseButton does not get hidden from form input.");
                FrameworkUnitTestAssertion.Assert(enabledControl.IsEnabledWithWait(), $"Fail: ImageCloseButton does not get enable from form input.");
                // hiddenAndDisabled is expected to be both hidden and disabled, so it is checked
                // twice, once for each state.
                FrameworkUnitTestAssertion.Assert(hiddenAndDisabled.IsHiddenWithWait(), $"Fail: ImageCloseButton does not get initially hidden.");
                FrameworkUnitTestAssertion.Assert(hiddenAndDisabled.IsDisabledWithWait(), $"Fail: ImageCloseButton does not get initially disabled.");
            });
        }

        [Test]
        public void KeyTriggerTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                var reportPage = new HomePage(driver, "30fa47d1-189a-11e9-b3b3-902b34b816c8", "List");
                var reportPart = reportPage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");

                reportPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportPart.ReportViewer.GridView.SelectEntity("KeyTriggerTestFlow");
                reportPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");

                var formDialog = new FormDialog(reportPage);
                // NavigateToEndForm works on the dialog as well as on a page because it accepts
                // any BasePage.
                NavigateToEndForm(formDialog);

                var imageCloseButton = formDialog.GetComponentByID<SilverImageCloseButton>("48456d00-a6da-4eb8-8bbb-dc8b3f55cf7f");
                var closeButton = formDialog.GetComponentByID<SilverCloseButton>("92adc5b5-8514-49b3-808f-ad654e83125b");
                var label = formDialog.GetComponentByID<SilverLabel>("55e9ce56-8d49-42b9-bcbf-86932fdc76aa");

                // The image close button is expected to hold focus as soon as the form loads.
                FrameworkUnitTestAssertion.Assert(imageCloseButton.IsActive(), $"Fail: imageCloseButton control with tabIndex-1 does not have focus on form load.");
                // AssertUntilTextMatch keeps checking until the text matches. The empty label at
                // load makes the later "admin" text a result of the key press and not a leftover
                // value.
                label.AssertUntilTextMatch(string.Empty, $" Fail: KeyTrigger - Run DataFlow, Label does not has expected text on form load.");
                // Pressing 'd' runs a data flow that writes "admin" into the label. Focus must
                // stay on the image close button afterwards.
                imageCloseButton.SendKey("d");
                label.AssertUntilTextMatch("admin", $"Fail: KeyTrigger - Run DataFlow, Label does not has expected text after running dataflow by pressing key 'd'.");
                FrameworkUnitTestAssertion.Assert(imageCloseButton.IsActive(), "Fail: The focus of imageCloseButton control has gone, after running dataflow.");

                // Pressing 'c' moves focus to closeButton. SetFocus then returns focus to the
                // image close button, so the following 't' goes to the intended control.
                imageCloseButton.SendKey("c");
                FrameworkUnitTestAssertion.Assert(closeButton.IsActive(), "Fail: KeyTrigger - Goto Control, closeButton control does not get focused, even after setting focus on it by pressing key 'c'.");
                
                imageCloseButton.SetFocus();
                FrameworkUnitTestAssertion.Assert(imageCloseButton.IsActive(), "Fail: imageCloseButton control does not get focused, even after setting focus on it");

                // Pressing 't' fires the close action, so it is sent last; the dialog is expected
                // to be closed afterwards.
                imageCloseButton.SendKey("t");
                FrameworkUnitTestAssertion.Assert(formDialog.IsDialogClosed(), "Fail: KeyTrigger - Trigger Action, After clicking on closeButton, form dialog does not get closed.");
            });
        }

        // Shared by the flow page test and the dialog test; the same navigation button ID is
        // looked up in both.
        private static void NavigateToEndForm(BasePage flowPage)
        {
            var navigateButton = flowPage.GetComponentByID<SilverButton>("12cfe0c4-e1e8-4da6-8887-168bbbfefeae");
            // Checking IsLoaded first makes a missing button fail with this message instead of at
            // the click.
            FrameworkUnitTestAssertion.Assert(navigateButton.IsLoaded, "Fail: Button is not loaded on the form.");
            navigateButton.Click();
            // The spinner wait keeps callers from looking up end-form controls before the end form
            // is ready.
            flowPage.WaitUntilSpinnerGone();
        }

    }
}
