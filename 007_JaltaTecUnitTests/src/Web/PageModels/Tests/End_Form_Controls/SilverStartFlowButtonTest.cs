/*
 * These are Selenium-driven NUnit tests for the start-flow button control on the end form of a
 * flow. Each test gets a browser driver from WebTestRunner.RunTest and reaches a running flow in
 * one of two ways: it runs a named flow from the home page's report grid, or it opens a flow page
 * directly. It then calls NavigateToEndForm to click through to the end form and looks up controls
 * by component ID. The tests check the button's size and help message, its flow-start modes, its
 * computed CSS, its rule-driven visibility and enablement, and its keyboard triggers and focus.
 * Init runs once before all of them.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.End_Form_Controls;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.End_Form_Controls
{
    /// <summary>
    /// The category attribute files this fixture under "Form Controls" and then "End Form Controls"
    /// in the framework's test grouping.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "End Form Controls")]
    [TestFixture]
    public class SilverStartFlowButtonTest
    {
        /// <summary>
        /// Expects DataFlows: 'BasicTestFlow','KeyTriggerTestFlow' and Forms 'BasicTestForm','VisibilityRuleTestForm' and 'KeyTriggerTestForm' from 'TestForm_Folder'.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // The Selenium configuration is checked once for the whole fixture, not inside each
            // RunTest call.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            // All steps inside the lambda share the single driver that RunTest passes in, so every
            // page and dialog below belongs to one browser session.
            WebTestRunner.RunTest(driver =>
            {
                // Opens the home page by its ID in "List" mode, then finds the report viewer part
                // by component ID. Later steps find the flow to run in this viewer.
                var homePage = new HomePage(driver, "848113fc-1403-11e9-b3ad-902b34b816c8", "List");
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");

                // Grid mode is set before selecting, because the selection goes through GridView.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewerPart.ReportViewer.GridView.SelectEntity("BasicTestFlow");
                // "Run Flow" starts the selected flow, and its form opens as a dialog over the
                // home page. The FormDialog wraps that dialog for component lookups.
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");
                FormDialog formDialog = new FormDialog(homePage);

                SilverTextBox textBox = formDialog.GetComponentByID<SilverTextBox>("aa1de7f3-98cc-42c6-bee7-521d875a5c8c");

                // The start-flow buttons below exist only on the end form, so the dialog must be
                // moved there before they are looked up.
                NavigateToEndForm(formDialog);

                //checking for help message and size.
                SilverStartFlowButton validStartFlowButton = formDialog.GetComponentByID<SilverStartFlowButton>("f632337b-f3a6-40ef-a20f-a1b6c26ac608");
                SilverStartFlowButton sameFlowButton = formDialog.GetComponentByID<SilverStartFlowButton>("f9a53124-da9c-4529-9094-86461fac3607");
                // Size must match exactly. A loaded height of 49 fails here, and so does a width
                // of 501.
                FrameworkUnitTestAssertion.Assert(validStartFlowButton.Size.Height == 50, string.Format("Fail: StartFlowButton control is not loaded in given height. Given height '{0}', loaded in height '{1}'", 50, validStartFlowButton.Size.Height));
                FrameworkUnitTestAssertion.Assert(validStartFlowButton.Size.Width == 500, string.Format("Fail: StartFlowButton control is not loaded in given width. Given width '{0}', loaded in width '{1}'", 500, validStartFlowButton.Size.Width));
                // The help message is compared with the shared WebTestConstants value, not with a
                // literal.
                FrameworkUnitTestAssertion.Assert(validStartFlowButton.HelpMessage == WebTestConstants.HelpMessage, "Fail: Expected help message is not displayed on startFlowButton control. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + validStartFlowButton.HelpMessage + "'");

                //Checking Run Same Version Flow works
                sameFlowButton.Click();
                // Each start-flow click is followed by a wait of up to 10 seconds for the portal
                // spinner. A new FormDialog is then built so that lookups target the form just
                // shown.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                formDialog = new FormDialog(homePage);
                // This ID is the same first-form button that NavigateToEndForm clicks. The 'Run
                // Same' start therefore counts as passing only if it lands back on BasicTestFlow's
                // first form.
                SilverButton testButton = formDialog.GetComponentByID<SilverButton>("12cfe0c4-e1e8-4da6-8887-168bbbfefeae");
                FrameworkUnitTestAssertion.Assert(testButton.IsLoaded, "Fail: Button is not loaded on the form when clicked on startFlowButton with 'Run Same' flow type.");
                // Clicking it returns the dialog to the end form, where the 'Pick' button is found
                // next.
                testButton.Click();
                formDialog.WaitUntilSpinnerGone();
                SilverStartFlowButton pickFlowButton = formDialog.GetComponentByID<SilverStartFlowButton>("87ec4329-7c46-4fb1-81da-32a87e6a371a");
                pickFlowButton.Click();
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                formDialog = new FormDialog(homePage);
                // The 'Pick' start counts as passing when this close button loads on the form that
                // opens.
                SilverCloseButton closeFormButton = formDialog.GetComponentByID<SilverCloseButton>("864a07b6-e169-46c7-adbc-a878d2921d63");
                FrameworkUnitTestAssertion.Assert(closeFormButton.IsLoaded, "Fail: Close button is not loaded on the form when clicked on startFlowButton with 'Pick' flow type.");
                //Closing form
                closeFormButton.Click();
                // This lookup reuses the FormDialog from before the close click. The test
                // therefore relies on the end form holding this button being reachable again once
                // the picked form closes.
                SilverStartFlowButton getFromDataFlowButton = formDialog.GetComponentByID<SilverStartFlowButton>("c3e0650b-f7b5-492d-86ed-a03a634cf1b5");
                getFromDataFlowButton.Click();
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                formDialog = new FormDialog(homePage);
                closeFormButton = formDialog.GetComponentByID<SilverCloseButton>("a4538fac-e5cf-4a02-942e-bffa1a0507c5");
                FrameworkUnitTestAssertion.Assert(closeFormButton.IsLoaded, "Fail: Close button is not loaded on the form when clicked on startFlowButton with 'GetFromData' flow type.");
                closeFormButton.Click();
                // After the 'GetFromData' form is closed the whole dialog must be gone. That is
                // why the next check starts the flow again from the grid.
                FrameworkUnitTestAssertion.Assert(formDialog.IsDialogClosed(), "Fail: Form dialog doesn't close after clicking on close button. ");
                //Checking Get flow from data gets correct data flow id 
                reportViewerPart.ReportViewer.GridView.SelectEntity("BasicTestFlow");
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");
                formDialog = new FormDialog(homePage);
                NavigateToEndForm(formDialog);
                // For this 'GetFromData' button, the flow to start comes from data produced when
                // the flow started. Success is judged only by the expected button loading on the
                // next form.
                SilverStartFlowButton dataStartFlowButton = formDialog.GetComponentByID<SilverStartFlowButton>("8de096c6-2835-4adf-b840-325884728ba3");
                dataStartFlowButton.Click();
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                formDialog = new FormDialog(homePage);
                testButton = formDialog.GetComponentByID<SilverButton>("d0c163e9-a563-4dcb-9ef4-9fbf9a58e9bc");
                FrameworkUnitTestAssertion.Assert(testButton.IsLoaded, "Fail: Button is not loaded on the form when clicked on startFlowButton with 'GetFromData' flow type, will take flow id from data flow run at startup.");
                testButton.Click();
            });
        }

        /// <summary>
        /// Unlike BasicTest, this test and VisibilityRuleTest open the flow directly through
        /// RunFlowPage and skip the report grid.
        /// </summary>
        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // NavigateToEndForm takes a BasePage, so it works on this RunFlowPage just as on a
                // FormDialog.
                RunFlowPage FormPage = new RunFlowPage(driver, "b7d26b99-1404-11e9-b3ad-902b34b816c8");
                //Navigate to the End Form
                NavigateToEndForm(FormPage);
                SilverStartFlowButton CSSClassStartFlowButton = FormPage.GetComponentByID<SilverStartFlowButton>("88797c9a-4838-49ee-b821-58ab2349b410");
                SilverStartFlowButton CustomStyleStartFlowButton1 = FormPage.GetComponentByID<SilverStartFlowButton>("3dd13b72-4236-43d3-a438-74ffec3169a4");
                SilverStartFlowButton CustomStyleStartFlowButton = FormPage.GetComponentByID<SilverStartFlowButton>("c5ba56f2-540c-4476-ab68-31eb3816c7af");
                SilverStartFlowButton FormFontStartFlowButton = FormPage.GetComponentByID<SilverStartFlowButton>("00ddef55-1e5a-406a-82a7-8feb424e5c47");
                // AssertButtonStyle compares computed CSS values as the browser reports them. That
                // is why colours are written in rgba form, for example pink as rgba(255, 192, 203,
                // 1).
                CSSClassStartFlowButton.AssertButtonStyle("background-color", "rgba(255, 192, 203, 1)", "Fail: background-color on 'StartFlowButton' via CSS class does not match");
                CSSClassStartFlowButton.AssertButtonStyle("color", "rgba(0, 128, 0, 1)", "Fail: font-color on 'StartFlowButton' via CSS class does not match");
                // Radius and border colour are read as single-corner and single-side longhand
                // properties, while border width is read through its shorthand.
                CSSClassStartFlowButton.AssertButtonStyle("border-top-left-radius", "9px", "Fail: border-radius on 'StartFlowButton' via CSS class does not match");
                CSSClassStartFlowButton.AssertButtonStyle("border-width", "1px", "Fail: border-width on 'StartFlowButton' via CSS class does not match");
                CSSClassStartFlowButton.AssertButtonStyle("border-top-color", "rgba(255, 255, 0, 1)", "Fail: border-color on 'StartFlowButton' via CSS class does not match");

                CustomStyleStartFlowButton.AssertButtonStyle("color", "rgba(255, 0, 0, 1)", "Fail: color on startFlowButton given via custom style does not match");
                CustomStyleStartFlowButton.AssertButtonStyle("font-style", "italic", "Fail: font-style on startFlowButton given via custom style does not match");
                CustomStyleStartFlowButton.AssertButtonStyle("text-decoration", "underline", "Fail: text-decoration on startFlowButton given via custom style does not match");
                CustomStyleStartFlowButton.AssertButtonStyle("font-size", "18px", "Fail: font-size on startFlowButton given via custom style does not match");
                CustomStyleStartFlowButton.AssertButtonStyle("font-weight", "700", "Fail: font-weight on startFlowButton given via custom style does not match");
                // The expected font family includes quotes, because the computed value quotes a
                // family name that contains spaces. The single-word Roboto below is unquoted.
                CustomStyleStartFlowButton.AssertButtonStyle("font-family", "\"Times New Roman\"", "Fail: font-family on startFlowButton given via custom style does not match");

                // This button has no styling of its own and takes its font from the form. The
                // expected values are therefore plain ones: normal, weight 400 and no decoration.
                FormFontStartFlowButton.AssertButtonStyle("font-style", "normal", "Fail: font-style on startFlowButton given via form font does not match");
                FormFontStartFlowButton.AssertButtonStyle("font-size", "15px", "Fail: font-size on startFlowButton given via form font does not match");
                FormFontStartFlowButton.AssertButtonStyle("font-weight", "400", "Fail: font-weight on startFlowButton given via form font does not match");
                FormFontStartFlowButton.AssertButtonStyle("font-family", "Roboto", "Fail: font-family on startFlowButton given via form font does not match");
                FormFontStartFlowButton.AssertButtonStyle("text-decoration", "none", "Fail: text-decoration on startFlowButton given via form font does not match");

                // The second custom-style button is checked only for its background colour.
                CustomStyleStartFlowButton1.AssertButtonStyle("background-color", "rgba(55, 255, 146, 1)", "Fail: Custom style - background-color does not match");
            });
        }

        [Test]
        //This test covers
        //Visibity --> Hidden, Hidden via form,Visible via form
        //Enablement --> Enabled,Enabled via form,Disabled via form
        public void VisibilityRuleTest()
        {
            // The form fields must be set before the rule button is clicked, because the click
            // evaluates rules against them.
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage FormPage = new RunFlowPage(driver, "d6428d18-ea99-11e9-97cf-902b34399dbf");
                //Making form settings - to hide,unhide start flow button
                SilverTextBox triggerConditionTextbox = FormPage.GetComponentByID<SilverTextBox>("6f09b857-c24b-46c0-828c-7616b13b3864");
                SilverTextBox secondConditionTextbox = FormPage.GetComponentByID<SilverTextBox>("e83a5daa-e7cb-4de8-8f23-ae11e6d06c61");
                SilverCheckBox visibiltyCheckBox = FormPage.GetComponentByID<SilverCheckBox>("899aafb6-276e-455f-be4e-efbe8159ecba");
                SilverCheckBox formVisibilityCheckbox = FormPage.GetComponentByID<SilverCheckBox>("ac320566-42fd-4bf0-ae5a-b7baa2320fc0");
                SilverButton runRuleButton = FormPage.GetComponentByID<SilverButton>("d0c163e9-a563-4dcb-9ef4-9fbf9a58e9bc");
                // The trigger text "visible" together with the checked form-visibility box is the
                // input under which all the assertions below must hold.
                triggerConditionTextbox.Text = "visible";
                formVisibilityCheckbox.Value = true;
                runRuleButton.Click();

            // Each variable name gives a button's starting state. The assertions check the state
            // after the rule click.
            SilverStartFlowButton disabled_VisibleStartFlowButton = FormPage.GetComponentByID<SilverStartFlowButton>("670d6ac4-162b-4cd8-ab3e-5ed644b5bc85");
                SilverStartFlowButton disabled_HiddenStartFlowButton = FormPage.GetComponentByID<SilverStartFlowButton>("7cf69908-739d-4bc6-9ed9-dd48af9458f6");
                SilverStartFlowButton enabled_hidden_ViaFormStartFlowButton = FormPage.GetComponentByID<SilverStartFlowButton>("0af570df-7b4d-47e4-bbdb-a69fe83fd6e9");
                SilverStartFlowButton disabled_Vis_ViaFormStartFlowButton = FormPage.GetComponentByID<SilverStartFlowButton>("4edb3ae3-9660-442c-a768-212822876243");

                SilverStartFlowButton Initial_EnabledHiddenStartFlowButton = FormPage.GetComponentByID<SilverStartFlowButton>("204ed95b-ef68-40bc-85e7-b4945fef96f4");


                // For example, disabled_HiddenStartFlowButton starts hidden and must become
                // visible. disabled_VisibleStartFlowButton must end up disabled.
                FrameworkUnitTestAssertion.Assert(disabled_VisibleStartFlowButton.IsDisabledWithWait(), "Fail: StartFlowButton does not get disabled via rule.");
                FrameworkUnitTestAssertion.Assert(disabled_HiddenStartFlowButton.IsVisibleWithWait(), "Fail: StartFlowButton does not get visible via rule.");

                // These two buttons get their new state from the form input set above: one becomes
                // hidden and the other becomes enabled.
                FrameworkUnitTestAssertion.Assert(enabled_hidden_ViaFormStartFlowButton.IsHiddenWithWait(), "Fail: StartFlowButton does not get hidden from form input.");
                FrameworkUnitTestAssertion.Assert(disabled_Vis_ViaFormStartFlowButton.IsEnabledWithWait(), "Fail: StartFlowButton does not get enable from form input.");

                // No input targets this button, so it must keep its initial state of both hidden
                // and disabled.
                FrameworkUnitTestAssertion.Assert(Initial_EnabledHiddenStartFlowButton.IsHiddenWithWait(), "Fail: StartFlowButton does not get initially hidden.");
                FrameworkUnitTestAssertion.Assert(Initial_EnabledHiddenStartFlowButton.IsDisabledWithWait(), "Fail: StartFlowButton does not get initially disabled.");
            });
        }

        [Test]
        public void KeyTriggerTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The test reaches a running flow the same way BasicTest does, but runs
                // KeyTriggerTestFlow.
                var homePage = new HomePage(driver, "848113fc-1403-11e9-b3ad-902b34b816c8", "List");
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");

                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewerPart.ReportViewer.GridView.SelectEntity("KeyTriggerTestFlow");
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");
                FormDialog formDialog = new FormDialog(homePage);
                NavigateToEndForm(formDialog);

                SilverStartFlowButton startFlowButton = formDialog.GetComponentByID<SilverStartFlowButton>("5b5e1ae0-8800-4f11-9a31-904964269710");
                SilverCloseButton closeFormButton = formDialog.GetComponentByID<SilverCloseButton>("92adc5b5-8514-49b3-808f-ad654e83125b");
                SilverLabel silverLabel = formDialog.GetComponentByID<SilverLabel>("55e9ce56-8d49-42b9-bcbf-86932fdc76aa");
                // The start-flow button has tab index 1, so it must hold focus as soon as the end
                // form loads.
                FrameworkUnitTestAssertion.Assert(startFlowButton.IsActive(), "Fail: startFlowButton control with tabIndex-1 does not have focus on form load.");
                // The label must be empty at first, so the text "admin" expected later can only
                // come from the data flow that key 'd' starts.
                silverLabel.AssertUntilTextMatch(string.Empty, " Fail: KeyTrigger - Run DataFlow, Label does not has expected text on form load.");
                startFlowButton.SendKey("d");//should start dataFlow
                silverLabel.AssertUntilTextMatch("admin", "Fail: KeyTrigger - Run DataFlow, Label does not has expected text after running dataflow by pressing key 'd'.");
                //Dataflow was running, focus should be retained as it is
                FrameworkUnitTestAssertion.Assert(startFlowButton.IsActive(), "Fail: The focus of startFlowButton control has gone, after running dataflow.");

                // Key 'c' must move focus to the close button, and the assertion checks the close
                // button rather than the start-flow button.
                startFlowButton.SendKey("c");//Here form completed, focus should be set on closeButton
                FrameworkUnitTestAssertion.Assert(closeFormButton.IsActive(), "Fail: KeyTrigger - Goto Control, closeLink control does not get focused, even after setting focus on it by pressing key 'c'.");

                // Focus is put back on the start-flow button before key 't', because the 'c' step
                // moved it to the close button.
                startFlowButton.SetFocus();
                FrameworkUnitTestAssertion.Assert(startFlowButton.IsActive(), "Fail: startFlowButton control does not get focused, even after setting focus on it");
                startFlowButton.SendKey("t");
                // Key 't' must trigger the close action, which passes only if the whole dialog is
                // gone.
                FrameworkUnitTestAssertion.Assert(formDialog.IsDialogClosed(), "Fail: KeyTrigger - Trigger Action, After clicking on closeButton, form dialog does not get closed.");
            });
        }

        /// <summary>
        /// Method to Navigate To Form
        /// </summary>
        /// <param name="flowPage">should be homepage or runflowpage</param>
        private static void NavigateToEndForm(BasePage flowPage)
        {
            // Every flow in this fixture uses this same button ID on its first form. It is
            // asserted as loaded first, so a form that has not rendered fails with this message.
            SilverButton subFlowPickButton = flowPage.GetComponentByID<SilverButton>("12cfe0c4-e1e8-4da6-8887-168bbbfefeae");
            FrameworkUnitTestAssertion.Assert(subFlowPickButton.IsLoaded, "Fail: Button is not loaded on the form.");
            subFlowPickButton.Click();
            // The wait ensures callers can look up end-form controls as soon as this method
            // returns.
            flowPage.WaitUntilSpinnerGone();
        }
    }
}
