/*
 * Runs browser tests of the start-flow image button control on a flow's end form, each inside
 * WebTestRunner.RunTest, which supplies the Selenium driver. Each test opens a flow, either from a
 * report grid row in a dialog or directly on a RunFlowPage, and gets controls by their fixed
 * component IDs. It acts on them through the page-model classes and checks the outcome with
 * FrameworkUnitTestAssertion. Three tests move past the first form through NavigateToEndForm.
 * BasicTest does the same thing inline with the same submit button ID, so every flow used here
 * needs that button on its first form.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.End_Form_Controls;
using JaltaTec.UnitTests.Web.PageModels.Report;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.End_Form_Controls
{
    /// <summary>
    /// Files the fixture under the "Form Controls" / "End Form Controls" category pair of the test
    /// framework.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "End Form Controls")]
    [TestFixture]
    public class SilverStartFlowImageButtonTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once, before any test in this fixture starts a browser session through
            // WebTestRunner.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        [Test]
        public void BasicTest()
        {
            // Opens the list page, runs 'BasicTestFlow' from the report grid, and submits the
            // first form with a parameter value. It then checks the size, help message and image
            // of the button on the end form.
            WebTestRunner.RunTest(driver =>
            {
                // Arrange
                var homePage = new HomePage(driver, "b70bd96f-14a8-11e9-b3ae-902b34b816c8", "List");
                // The report viewer part is found by its component ID. Grid mode must be set
                // first, because the next steps select a row through GridView.
                var reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                //Act - Select the 'BasicTestFlow' row and run the 'Run Flow' action
                reportViewerPart.ReportViewer.GridView.SelectEntity("BasicTestFlow");
                // Running the action is what opens the flow dialog, so the FormDialog is built on
                // the home page only after this call.
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");
                var formDialog = new FormDialog(homePage);

                // Arrange - Fetch ref to form controls
                var userName = formDialog.GetComponentByID<SilverTextBox>("aa1de7f3-98cc-42c6-bee7-521d875a5c8c");
                // This is the same submit button ID that NavigateToEndForm uses. The helper is not
                // called here because the user name box must be filled in before the click.
                var submit = formDialog.GetComponentByID<SilverButton>("12cfe0c4-e1e8-4da6-8887-168bbbfefeae");

                // Assert - Check if the submit button is loaded as a precondition
                FrameworkUnitTestAssertion.Assert(submit.IsLoaded, "Fail: Button is not loaded on the form.");

                // Act - Input input-param-value(a Guid) into userName textbox and click submit button
                userName.Text = "4536634a-ea65-11e9-97cf-902b34399dbf";
                // The click starts loading the end form. WaitUntilSpinnerGone holds the test until
                // the spinner is gone, so the lookups below run against the end form and not the
                // first one.
                submit.Click();
                formDialog.WaitUntilSpinnerGone();

                // Arrange - fetch ref to silverStartFlowImageButton
                var silverStartFlowImageButton = formDialog.GetComponentByID<SilverStartFlowImageButton>("234b90c4-f241-4ed8-8eac-80e2894134c8");
                var silverStartFlowImageButtonWithoutDimension = formDialog.GetComponentByID<SilverStartFlowImageButton>("52837cf9-ee1b-459f-85ee-495428c895df");
                var silverStartFlowImageButtonWithoutHelpMessage = formDialog.GetComponentByID<SilverStartFlowImageButton>("82c6dd73-ac05-4dd5-a1c1-2707061a2261");
                var silverStartFlowImageButtonWithoutImage = formDialog.GetComponentByID<SilverStartFlowImageButton>("435053a8-4c99-4140-9e77-ddab8237a75a");

                // Assert - Check if the designated height is set properly
                FrameworkUnitTestAssertion.Assert(silverStartFlowImageButton.Size.Height == 50, $"Fail: StartFlowImageButton control is not loaded in given height. Given height '50', loaded in height '{silverStartFlowImageButton.Size.Height}'");

                // Assert - Check if the designated width is set properly
                FrameworkUnitTestAssertion.Assert(silverStartFlowImageButton.Size.Width == 300, $"Fail: StartFlowImageButton control is not loaded in given width. Given width '300', loaded in width '{silverStartFlowImageButton.Size.Width}'");

                // Assert - Check if the help-message is set properly as tooltip
                FrameworkUnitTestAssertion.Assert(silverStartFlowImageButton.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Expected help message is not displayed on startFlowImageButton control. Expected '{WebTestConstants.HelpMessage}' and actual is '{silverStartFlowImageButton.HelpMessage}'");

                // Assert - Check if button has image
                FrameworkUnitTestAssertion.Assert(silverStartFlowImageButton.HasImage("data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAABLAAAAJ2CAMAAAB4notuAAAAGXRFWHRTb2Z0d2FyZQBBZG9iZSBJ", false), "Fail: Image source does not match on On SilverStartFlowImageButton");
            });
        }
        /// <summary>
        /// Opens the flow directly on a RunFlowPage instead of through a dialog, moves to the end
        /// form, and checks border styles that a CSS class applies to one button. The expected
        /// colors are written as rgba(r, g, b, a) strings, so any change to the CSS has to be
        /// entered here in that same form.
        /// </summary>
        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                //Arrage
                var runFlowPage = new RunFlowPage(driver, "eeb24ce0-14aa-11e9-b3ae-902b34b816c8");

                // Act - Fetch ref to form controls and submit button
                NavigateToEndForm(runFlowPage);

                var silverStartFlowImageButton = runFlowPage.GetComponentByID<SilverStartFlowImageButton>("f3ab45b9-ab0f-408e-8ddf-797470d73584");

                //Assert - Check if the border width, left, top, bottom and right colors match
                silverStartFlowImageButton.AssertImageButtonStyle("border-width", "3px", "Fail: border-width on 'StartFlowImageButton' via CSS class does not match.");
                // The left side is expected to be pink (255, 192, 203) while the top, bottom and
                // right share one blue. This shows that each side's color is applied on its own
                // rather than as a single border color.
                silverStartFlowImageButton.AssertImageButtonStyle("border-left-color", "rgba(255, 192, 203, 1)", "Fail: border-left-color on 'StartFlowImageButton' via CSS class does not match.");
                silverStartFlowImageButton.AssertImageButtonStyle("border-top-color", "rgba(51, 102, 255, 1)", "Fail: border-top-color on 'StartFlowImageButton' via CSS class does not match.");
                silverStartFlowImageButton.AssertImageButtonStyle("border-bottom-color", "rgba(51, 102, 255, 1)", "Fail: border-bottom-color on 'StartFlowImageButton' via CSS class does not match.");
                silverStartFlowImageButton.AssertImageButtonStyle("border-right-color", "rgba(51, 102, 255, 1)", "Fail: border-right-color on 'StartFlowImageButton' via CSS class does not match");
            });
        }
        /// <summary>
        /// Covers three key trigger kinds on one button: 'd' runs a data flow, 'c' moves focus to
        /// another control, and 't' triggers an action. The order matters, because after 'c' the
        /// focus sits on the close button.
        /// </summary>
        [Test]
        public void KeyTriggerTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                //Arrage
                var homePage = new HomePage(driver, "b70bd96f-14a8-11e9-b3ae-902b34b816c8", "List");
                var reportViewerpart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportViewerpart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                //Act - Select the 'KeyTriggerTestFlow' row and run the 'Run Flow' action to open formDialog
                reportViewerpart.ReportViewer.GridView.SelectEntity("KeyTriggerTestFlow");
                reportViewerpart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");
                var formDialog = new FormDialog(homePage);

                // Act - Fetch ref to form controls and submit button
                NavigateToEndForm(formDialog);
                var silverStartFlowImageButton = formDialog.GetComponentByID<SilverStartFlowImageButton>("4cfba90e-0085-4785-8254-5e93fc497ddd");
                var silverCloseButton = formDialog.GetComponentByID<SilverCloseButton>("92adc5b5-8514-49b3-808f-ad654e83125b");
                var label = formDialog.GetComponentByID<SilverLabel>("55e9ce56-8d49-42b9-bcbf-86932fdc76aa");

                //Assert 
                FrameworkUnitTestAssertion.Assert(silverStartFlowImageButton.IsActive(), "Fail: startFlowImageButton control with tabIndex-1 does not have focus on form load.");
                label.AssertUntilTextMatch(string.Empty, " Fail: KeyTrigger - Run DataFlow, Label does not has expected text on form load.");

                // Act 
                silverStartFlowImageButton.SendKey("d");
                // AssertUntilTextMatch is used because the label changes only after the data flow
                // finishes. The next assertion checks that running the flow did not take focus
                // away from the button.
                label.AssertUntilTextMatch("admin", "Fail: KeyTrigger - Run DataFlow, Label does not has expected text after running dataflow by pressing key 'd'.");
                FrameworkUnitTestAssertion.Assert(silverStartFlowImageButton.IsActive(), "Fail: The focus of startFlowImageButton control has gone, after running dataflow.");

                // Pressing 'c' moves focus to the close button, so the button under test no longer
                // has focus.
                silverStartFlowImageButton.SendKey("c");
                FrameworkUnitTestAssertion.Assert(silverCloseButton.IsActive(), "Fail: KeyTrigger - Goto Control, closeImage control does not get focused, even after setting focus on it by pressing key 'c'.");
                // Focus is set back on the button before 't' is sent, so that the trigger action
                // fires from the button under test.
                silverStartFlowImageButton.SetFocus();

                //Assert
                FrameworkUnitTestAssertion.Assert(silverStartFlowImageButton.IsActive(), "Fail: startFlowImageButton control does not get focused, even after setting focus on it");

                //Act 
                silverStartFlowImageButton.SendKey("t");

                //Assert
                FrameworkUnitTestAssertion.Assert(formDialog.IsDialogClosed(), "Fail: KeyTrigger - Trigger Action, After clicking on closeButton, form dialog does not get closed.");

            });
        }
        /// <summary>
        /// Sets form inputs and clicks the set button, then checks five buttons. The first is
        /// disabled by a rule, the second is made visible by a rule, the third is hidden and the
        /// fourth enabled from form input, and the fifth starts both hidden and disabled. The
        /// WithWait checks are used because the states are expected to change after the click.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                //Arrage
                var runFlowPage = new RunFlowPage(driver, "675bcf0f-ee56-11e9-97d0-902b34399dbf");

                // Arrange - Fetch ref to form controls
                var silverTextBox1 = runFlowPage.GetComponentByID<SilverTextBox>("6f09b857-c24b-46c0-828c-7616b13b3864");
                var silverTextBox2 = runFlowPage.GetComponentByID<SilverTextBox>("e83a5daa-e7cb-4de8-8f23-ae11e6d06c61");
                var checkBox1 = runFlowPage.GetComponentByID<SilverCheckBox>("899aafb6-276e-455f-be4e-efbe8159ecba");
                var checkBox2 = runFlowPage.GetComponentByID<SilverCheckBox>("ac320566-42fd-4bf0-ae5a-b7baa2320fc0");
                var setButton = runFlowPage.GetComponentByID<SilverButton>("d0c163e9-a563-4dcb-9ef4-9fbf9a58e9bc");

                // The text and checkbox values are set before the set button is clicked, so the
                // button states checked below come after these inputs.
                silverTextBox1.Text = "visible";
                checkBox2.Value = true;
                setButton.Click();

                // Arrange - Fetch ref to silverStartFlowImageButton
                var silverStartFlowImageButton1 = runFlowPage.GetComponentByID<SilverStartFlowImageButton>("08452170-52ec-4111-8c69-b22dcaa83631");
                var silverStartFlowImageButton2 = runFlowPage.GetComponentByID<SilverStartFlowImageButton>("0859aa02-022e-49fb-9dc4-a27505a845d8");
                var silverStartFlowImageButton3 = runFlowPage.GetComponentByID<SilverStartFlowImageButton>("effaf773-999f-4fa3-86f0-3cb3fd9b8bfa");
                var silverStartFlowImageButton4 = runFlowPage.GetComponentByID<SilverStartFlowImageButton>("58fe3bed-9ccc-46b4-8519-516e4322be42");
                var silverStartFlowImageButton5 = runFlowPage.GetComponentByID<SilverStartFlowImageButton>("70e1c261-c5d9-4410-85df-9a73b11043db");

                // Assert - Check if the image buton gets disable via rule
                FrameworkUnitTestAssertion.Assert(silverStartFlowImageButton1.IsDisabledWithWait(), "Fail: StartFlowImageButton does not get disabled via rule.");

                // Assert - Check if the image buton gets visible via rule
                FrameworkUnitTestAssertion.Assert(silverStartFlowImageButton2.IsVisibleWithWait(), "Fail: StartFlowImageButton does not get visible via rule.");

                // Assert - Check if the image button gets hidden from form input
                FrameworkUnitTestAssertion.Assert(silverStartFlowImageButton3.IsHiddenWithWait(), "Fail: StartFlowImageButton does not get hidden from form input.");

                // Assert - Check if the image button gets enable from form input
                FrameworkUnitTestAssertion.Assert(silverStartFlowImageButton4.IsEnabledWithWait(), "Fail: StartFlowImageButton does not get enable from form input.");

                // Assert - Check if the image button is hidden inittially
                FrameworkUnitTestAssertion.Assert(silverStartFlowImageButton5.IsHiddenWithWait(), "Fail: StartFlowImageButton does not get initially hidden.");

                // Assert - Check if the image button is disable inittially
                FrameworkUnitTestAssertion.Assert(silverStartFlowImageButton5.IsDisabledWithWait(), "Fail: StartFlowImageButton does not get initially disabled.");
            });
        }
        /// <summary>
        /// Accepts any BasePage, so both a RunFlowPage and a FormDialog can be passed in. It
        /// asserts that the submit button with the shared ID has loaded, clicks it, and waits out
        /// the spinner. After it returns, callers can look up controls on the end form.
        /// </summary>
        static void NavigateToEndForm(BasePage flowPage)
        {
            // Arrange - Fetch ref to submit button
            var submit = flowPage.GetComponentByID<SilverButton>("12cfe0c4-e1e8-4da6-8887-168bbbfefeae");

            // Assert - Check if the submit button is loaded as a precondition
            FrameworkUnitTestAssertion.Assert(submit.IsLoaded, "Fail: Button is not loaded on the form.");

            // Act - Click submit button
            submit.Click();

            // Without this wait, a caller's GetComponentByID right after the call could run before
            // the end form has loaded.
            flowPage.WaitUntilSpinnerGone();
        }
    }
}
