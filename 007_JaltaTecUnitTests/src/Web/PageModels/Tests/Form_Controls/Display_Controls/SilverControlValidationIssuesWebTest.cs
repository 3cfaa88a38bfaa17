/*
 * Drives the control-validation-issues display on one run-flow page, which both tests open by the
 * same id. BasicTest types values into a text box and a text area, reads the fatal and warning
 * messages shown by two displays, then types other values and checks that both messages clear.
 * PropertiesTest clicks a button and then checks initial disabled and hidden states, custom CSS
 * and style values, enable and visibility rules tied to the text area, states set from flow data,
 * and horizontal and vertical alignment. Most of its checks run through an ExceptionHolder.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Display_Controls
{
    [TestFixture]
    [FrameworkUnitTestCategory(new string[] { "Form Controls", "Form Display Controls" })]
    public class SilverControlValidationIssuesWebTest
    {
        // NUnit runs this once before the fixture's tests, not before each test.
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Both tests open this same flow id and share control ids such as the text box and
                // text area, so a change to the flow affects both tests.
                var webTestPage = new RunFlowPage(driver, "fe4512b7-ba4f-11e7-9c09-902b34b3f4ae");

                // The fatal and warning displays are separate controls, and each is read below
                // only for its own kind of message.
                var validationDisplayFatal = webTestPage.GetComponentByID<SilverControlValidationIssues>("fd9fd0fd-af01-4084-8819-07907528d405");
                var validationDisplayWarning = webTestPage.GetComponentByID<SilverControlValidationIssues>("f043ca4e-51f6-456c-b177-02c77165e08d");

                var silverTextBoxControl = webTestPage.GetComponentByID<SilverTextBox>("4034b900-5d80-4481-a5a2-0e3dbfde542a");
                var silverTextAreaControl = webTestPage.GetComponentByID<SilverTextArea>("d1029b38-1977-4d66-8eca-354a1afc36eb");
                var buttonControl = webTestPage.GetComponentByID<SilverButton>("95ba91bb-7b89-430c-885d-c5f5f1161c9c");

                FrameworkUnitTestAssertion.Assert(validationDisplayFatal.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '"
                                       + WebTestConstants.HelpMessage + "' and actual is '" + validationDisplayFatal.HelpMessage + "'");
                // Both inputs get the same value; the fatal message is expected from the text box
                // and the warning from the text area, so each display is checked against a
                // different input.
                silverTextBoxControl.Text = "Wave";
                silverTextAreaControl.Text = "Wave";
            

                // Messages are compared with == against exact strings, so any change in wording or
                // whitespace in the flow's validation text fails these checks.
                FrameworkUnitTestAssertion.Assert(validationDisplayFatal.GetFatalErrorMessage == "Fatal Validation Of Text Box",
                    "Validation Display control does not display fatal validation of TextBox, Expected:'Validation Rule Broken', Getting:" + validationDisplayFatal.GetFatalErrorMessage + "."
                );

                 FrameworkUnitTestAssertion.Assert(validationDisplayWarning.GetWarningErrorMessage == "Warning Validation Of Text Area",
                    "Validation Display control does not display warning validation of Text Area, Expected:'Validation Rule Broken', Getting:" + validationDisplayWarning.GetWarningErrorMessage + "."
                );

                // Both inputs are changed before either Gone check runs, so both checks see the
                // state after both edits.
                silverTextBoxControl.Text = "admin";
                silverTextAreaControl.Text = "admin";

                FrameworkUnitTestAssertion.Assert(validationDisplayFatal.IsFatalValidationGone(),
                    "Fatal Validation is still visible on Validation Display Control even when Text Box does not have validation on it."
                );

                 FrameworkUnitTestAssertion.Assert(validationDisplayWarning.IsWarningValidationGone(),
                    "Warning Validation is still visible on Validation Display Control even when Text Area does not have validation on it"
                );
            }
            );
        }

        [Test]
        public void PropertiesTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var webPage = new RunFlowPage(driver, "fe4512b7-ba4f-11e7-9c09-902b34b3f4ae");

                var validationDisplayWithCSS = webPage.GetComponentByID<SilverControlValidationIssues>("6a8ca72e-7d53-4d45-9e69-4066f4198e47");
                var validationDisplayShowsWithCustomStyle = webPage.GetComponentByID<SilverControlValidationIssues>("3081926b-7704-4b80-bf2d-5f04c636b1f2");
                var initiallyDisabledValidationDisplayControl = webPage.GetComponentByID<SilverControlValidationIssues>("c2372f0c-0311-4d10-adef-349f2b9ef3b0");
                var initiallyHiddenValidationDisplayControl = webPage.GetComponentByID<SilverControlValidationIssues>("edd949fd-d0c6-4a1d-8361-2201484ba274");
                var enableDisableViaRuleValidationDisplayControl = webPage.GetComponentByID<SilverControlValidationIssues>("90f26e63-acce-4eb3-874d-c0eb9dc5854d");
                var hideShowViaRuleValidationDisplayControl = webPage.GetComponentByID<SilverControlValidationIssues>("762ca2ae-d71e-4d8b-9bf8-69c9362ee3ea");

                var validationDisplayFatal = webPage.GetComponentByID<SilverControlValidationIssues>("fd9fd0fd-af01-4084-8819-07907528d405");
                var validationDisplayWarning = webPage.GetComponentByID<SilverControlValidationIssues>("f043ca4e-51f6-456c-b177-02c77165e08d");

                var validationDisplayWithLeftAndMiddleAlignment = webPage.GetComponentByID<SilverControlValidationIssues>("9cd51db5-ee98-4e73-8ed2-271ad5a56337");
                var validationDisplayWithRightAndTopAlignment = webPage.GetComponentByID<SilverControlValidationIssues>("81c28a32-6ed4-44f7-963b-171b61abae93");
                var validationDisplayWithCenterAndBottomAlignment = webPage.GetComponentByID<SilverControlValidationIssues>("b15e2607-bed3-48ce-bcc1-c036925b480d");

                var silverTextBoxControl = webPage.GetComponentByID<SilverTextBox>("4034b900-5d80-4481-a5a2-0e3dbfde542a");
                var silverTextAreaControl = webPage.GetComponentByID<SilverTextArea>("d1029b38-1977-4d66-8eca-354a1afc36eb");

                var buttonControl = webPage.GetComponentByID<SilverButton>("95ba91bb-7b89-430c-885d-c5f5f1161c9c");

                // Every check from here to the end that is wrapped in exc.Execute runs through
                // this holder rather than calling Assert on its own.
                ExceptionHolder exc = new ExceptionHolder();

                // The button is clicked before any property check, so every state read below is
                // taken after that click.
                buttonControl.Click();

                exc.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyDisabledValidationDisplayControl.IsDisabled(),
                    "Initially disabled control validation display is enabled."
                ));

                exc.Execute(() =>FrameworkUnitTestAssertion.Assert(!initiallyHiddenValidationDisplayControl.IsVisible(),
                    "Initially hidden control validation display is visible."
                ));

                // Expected values are written in the form browsers report computed styles: colours
                // as rgba(r, g, b, a) and bold weight as 700.
                exc.Execute(() =>validationDisplayWithCSS.AssertCssStyle("font-size", "18px",
                    "Custom CSS - Font Size applied on control validation display does not match"
                ));

                exc.Execute(() =>validationDisplayWithCSS.AssertCssStyle("background-color", "rgba(42, 164, 235, 1)",
                    "Custom CSS - Background Color applied on control validation display does not match"
                ));

                exc.Execute(() =>validationDisplayWithCSS.AssertCssStyle("color", "rgba(255, 255, 255, 1)",
                    "Custom CSS - Color applied to input on control validation display does not match"
                ));

                exc.Execute(() =>validationDisplayWithCSS.AssertCssStyle("font-weight", "700",
                    "Custom CSS - Font Weight applied to control validation display does not match"
                ));

                exc.Execute(() =>validationDisplayWithCSS.AssertCssStyle("text-transform", "uppercase",
                    "Custom CSS - Text Transform applied to control validation display does not match"
                ));

                exc.Execute(() =>validationDisplayShowsWithCustomStyle.AssertCssStyle("color", "rgba(255, 0, 0, 1)",
                    "Custom Style - Color applied on control validation display does not match"
                ));

                exc.Execute(() =>validationDisplayShowsWithCustomStyle.AssertCssStyle("font-size", "12px",
                    "Custom Style - Font Size applied on control validation display control does not match"
                ));

                exc.Execute(() =>validationDisplayShowsWithCustomStyle.AssertCssStyle("font-style", "italic",
                    "Custom Style - Font Style applied on control validation display does not match"
                ));

                exc.Execute(() =>validationDisplayShowsWithCustomStyle.AssertCssStyle("font-weight", "700",
                    "Custom Style - Font Weight does not applied on control validation display does not match"
                ));

                // Font family is checked through HasFontFamily with a lowercase name rather than
                // through an exact AssertCssStyle comparison.
                exc.Execute(() =>FrameworkUnitTestAssertion.Assert(validationDisplayShowsWithCustomStyle.HasFontFamily("verdana"),
                    "Fail : 'Custom Style - Font Family applied on control validation display does not match."
                ));

                exc.Execute(() =>validationDisplayShowsWithCustomStyle.AssertCssStyle("text-decoration", "underline",
                    "Custom Style - Text Decoration does not applied on control validation display"
                ));

                // Setting the text area to wave is expected to disable one rule-driven display and
                // hide another; these two checks read the state at once, without a wait.
                silverTextAreaControl.Text = "wave";

                exc.Execute(() =>FrameworkUnitTestAssertion.Assert(enableDisableViaRuleValidationDisplayControl.IsDisabled(),
                    "Control validation display was expected to be disabled when rule evaluates false but it is enabled."
                ));

                exc.Execute(() =>FrameworkUnitTestAssertion.Assert(!hideShowViaRuleValidationDisplayControl.IsVisible(),
                    "Control validation display was expected to be hidden when rule evaluates false but it is visible."
                ));

                // Setting admin is expected to reverse both rules; these checks wait up to
                // TimeSpan.FromSeconds(1f), one second, for the displays to become visible and
                // enabled.
                silverTextAreaControl.Text = "admin";

                exc.Execute(() =>FrameworkUnitTestAssertion.Assert(hideShowViaRuleValidationDisplayControl.IsVisibleWithWait(TimeSpan.FromSeconds(1f)),
                    "Control validation display was expected to get visible when correct input is provided on text area and rule evaluates true, but it is hidden."
                ));

                exc.Execute(() =>FrameworkUnitTestAssertion.Assert(enableDisableViaRuleValidationDisplayControl.IsEnabledWithWait(TimeSpan.FromSeconds(1f)),
                    "Control validation display was expected to get enable when correct input is provided on text area and rule evaluates true, but it is disabled"
                ));

                // These four displays take their enabled or visible state from flow data instead
                // of from a rule on the inputs.
                var validationDisplayEnabledFromFlowData = webPage.GetComponentByID<SilverControlValidationIssues>("4f56c4b0-14cf-48cb-b058-7098aba3b66f");
                var validationDisplayDisabledFromFlowData = webPage.GetComponentByID<SilverControlValidationIssues>("f7da8b3a-ef5d-44df-b500-24df6c31b3a2");
                var validationDisplayHiddenFromFlowData = webPage.GetComponentByID<SilverControlValidationIssues>("bca135cf-273a-470c-9fb6-08d165acbd79");
                var validationDisplayVisibleFromFlowData = webPage.GetComponentByID<SilverControlValidationIssues>("713f54c4-2f43-4b69-a83c-ebeae5a037c7");

                // These four checks call FrameworkUnitTestAssertion.Assert directly instead of
                // through exc.Execute; if one of them throws, the alignment checks below and
                // exc.Assert are never reached.
                FrameworkUnitTestAssertion.Assert(
                    !validationDisplayDisabledFromFlowData.IsDisabled(),
                    "Fail : Given true to its FlowInput then also controlValidationEnableFromFlowData is disabled on form "
                );

                FrameworkUnitTestAssertion.Assert(
                    !validationDisplayHiddenFromFlowData.IsVisible(),
                    "Fail : Given false to its FlowInput then also controlValidationHiddenFromFlowData is displayed on form "
                );
                FrameworkUnitTestAssertion.Assert(
                    validationDisplayVisibleFromFlowData.IsDisabled(),
                    "Fail : Given false to its FlowInput then also controlValidationDisableFromFlowData is enabled on form "
                );
                FrameworkUnitTestAssertion.Assert(
                    validationDisplayEnabledFromFlowData.IsVisible(),
                    "Fail : Given true to its FlowInput then also controlValidationVisibleFromFlowData is not visible on form "
                );

                // Vertical alignment values are lowercase (middle, top, bottom) while horizontal
                // ones are capitalised (Left, Right, Center), and each is passed unchanged to its
                // own assert method.
                exc.Execute(() => validationDisplayWithLeftAndMiddleAlignment.AssertVerticalAlignmentStyle("middle",
                    "Vertical alignment applied on control validation display does not match"
                ));

                exc.Execute(() =>validationDisplayWithLeftAndMiddleAlignment.AssertAlignmentStyle("Left",
                    "Alignment applied control validation display does not match"
                ));

                exc.Execute(() =>validationDisplayWithRightAndTopAlignment.AssertVerticalAlignmentStyle("top",
                    "Vertical alignment applied on control validation display does not match"
                ));

                exc.Execute(() =>validationDisplayWithRightAndTopAlignment.AssertAlignmentStyle("Right",
                    "Alignment applied control validation display does not match"
                ));

                exc.Execute(() =>validationDisplayWithCenterAndBottomAlignment.AssertVerticalAlignmentStyle("bottom",
                    "Vertical alignment applied on control validation display does not match"
                ));

                exc.Execute(() =>validationDisplayWithCenterAndBottomAlignment.AssertAlignmentStyle("Center",
                    "Alignment applied control validation display does not match"
                ));

                // Called once, after the last exc.Execute; any check added through exc.Execute
                // must be placed above this line.
                exc.Assert();
            }
            );
        }
    }
}
