/*
 * Browser tests for the form-level validation issues display control, driven through Selenium.
 * WebTestRunner.RunTest hands each test a driver; the test opens a flow page by ID, fetches
 * controls by component ID, types values into inputs and asserts on what the display controls and
 * inputs then show. BasicTest checks that one input value raises two fatal issues on the text
 * boxes and two warnings on the text areas, and that a second value clears them. PropertiesTest
 * checks disabled and hidden states, CSS and custom styles, rule-driven and flow-data-driven
 * state, and alignment. The fixture keeps no state between tests; each test builds its own page
 * objects.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Display_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form Display Controls")]
    [TestFixture]
    public class SilverFormValidationIssuesWebTest
    {
        /// <summary>
        /// NUnit runs this once before either test in the fixture, so the Selenium configuration
        /// check always precedes the first browser session.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Drives one input cycle: it enters invalid text into all four inputs, checks the issues
        /// on three differently filtered display controls and the inputs' own styling, then enters
        /// valid text and checks that every issue is gone.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // All page interaction happens inside this lambda, using the driver that RunTest
            // supplies.
            WebTestRunner.RunTest(driver =>
            {
                // The string is the ID of the flow to open; every component ID below must exist on
                // that flow's page.
                RunFlowPage flowPage = new RunFlowPage(driver, "e0810e4d-baf3-11e7-9c09-902b34b3f4ae");

                // Three display controls are looked up. The test reads all issue types from the
                // first, only fatal issues from the second and only warning issues from the third.
                SilverFormValidationIssues allFormValidationDisplayControl = flowPage.GetComponentByID<SilverFormValidationIssues>("80f2541c-d86d-4ec0-8bd5-f24121df5a59");
                SilverFormValidationIssues warningAndFatalFormValidationDisplayControl = flowPage.GetComponentByID<SilverFormValidationIssues>("048c033e-9c40-4d9f-89cd-73afc422ca25");
                SilverFormValidationIssues justFatalFormValidationDisplayControl = flowPage.GetComponentByID<SilverFormValidationIssues>("8562ed51-4da7-4b6c-9cc3-5f3af12e79a5");

                // The two text boxes are the inputs whose issues the test treats as fatal, and the
                // two text areas are the ones it treats as warnings.
                SilverTextBox textBox1 = flowPage.GetComponentByID<SilverTextBox>("30ad3860-eaf7-4300-b4ec-5561fec918e0");
                SilverTextArea textArea1 = flowPage.GetComponentByID<SilverTextArea>("c6cffd17-6770-4f89-a71e-ab6a125f3634");
                SilverTextBox textBox2 = flowPage.GetComponentByID<SilverTextBox>("a50b7c62-1179-4ade-8294-1a64c412f6e6");
                SilverTextArea textArea2 = flowPage.GetComponentByID<SilverTextArea>("1b93bac5-92fc-4e86-a6a2-117e9ff3f8a6");

                SilverButton button = flowPage.GetComponentByID<SilverButton>("8124498b-1568-4be1-91eb-f8c018eb67d4");

                // The help message is compared with the shared constant before any input is
                // entered, so it reflects the control's initial state.
                FrameworkUnitTestAssertion.Assert(allFormValidationDisplayControl.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + allFormValidationDisplayControl.HelpMessage + "'");

                // "Hola" is entered into all four inputs. Each text box is then expected to report
                // a fatal issue, and each text area a warning.
                textBox1.Text = "Hola";
                textBox2.Text = "Hola";
                textArea1.Text = "Hola";
                textArea2.Text = "Hola";

                // Text area 2 is the last input changed. Its own warning message is checked before
                // the form-level display controls are read.
                FrameworkUnitTestAssertion.Assert(textArea2.HasValidationWithMessage("Warning Validation Of Text Area 2"), "Fail: Validation does not appear on the text area control after passing the wrong value.");

                // Expects 4 issues in total, the 2 fatal ones from the text boxes plus the 2
                // warnings from the text areas, allowing up to 2 seconds. The string.Format
                // argument is evaluated before Assert runs, so GetAllErrors is read even when the
                // check passes.
                FrameworkUnitTestAssertion.Assert(allFormValidationDisplayControl.VerifyAllValidationsCount(4, TimeSpan.FromSeconds(2)), string.Format("Validation count does not match on form validation display control which shows all validation: Expected - 4, Getting - {0}", allFormValidationDisplayControl.GetAllErrors.Length));
                // Each message check passes the expected texts for both inputs of one issue type.
                FrameworkUnitTestAssertion.Assert(allFormValidationDisplayControl.VerifyFatalValidationMessage("Fatal Validation Of Text Box 1", "Fatal Validation Of Text Box 2"), "Text Box fatal valdiation message showing on form validation display control showing all types issues does not match");
                FrameworkUnitTestAssertion.Assert(allFormValidationDisplayControl.VerifyWarningValidationMessage("Warning Validation Of Text Area 1", "Warning Validation Of Text Area 2"), "Text Area Warning valdiation message showing on form validation display control showing all types issues does not match");

                // This control is checked only for fatal issues, so the expected count is 2, one
                // for each text box.
                FrameworkUnitTestAssertion.Assert(warningAndFatalFormValidationDisplayControl.VerifyFatalValidationCount(2, TimeSpan.FromSeconds(2)), string.Format("Validation count does not match on form validation display control which shows only fatal validation: Expected - 2, Getting - {0}", warningAndFatalFormValidationDisplayControl.GetFatalErrors.Length));
                FrameworkUnitTestAssertion.Assert(warningAndFatalFormValidationDisplayControl.VerifyFatalValidationMessage("Fatal Validation Of Text Box 1", "Fatal Validation Of Text Box 2"), "Text Box fatal valdiation message showing on form validation display control does not match");

                // This control is checked only for warnings, so the expected count is 2, one for
                // each text area.
                FrameworkUnitTestAssertion.Assert(justFatalFormValidationDisplayControl.VerifyWarningValidationCount(2, TimeSpan.FromSeconds(2)), string.Format("Validation count does not match on form validation display control which shows only warning validation: Expected - 2, Getting - {0}", justFatalFormValidationDisplayControl.GetWarningErrors.Length));
                FrameworkUnitTestAssertion.Assert(justFatalFormValidationDisplayControl.VerifyWarningValidationMessage("Warning Validation Of Text Area 1", "Warning Validation Of Text Area 2"), "Text area warning valdiation message showing on form validation display control does not match");

                // Besides the form-level display, the text box itself must report its validation.
                FrameworkUnitTestAssertion.Assert(textBox1.HasValidations(), "Validation is not shown on text box for invalid input");

                // All four border sides are compared by exact string, so the expected value must
                // match the rgba(r, g, b, a) form the input returns. Fatal issues are expected to
                // give red, rgba(230, 0, 0, 1).
                FrameworkUnitTestAssertion.Assert(textBox1.GetTextInputCSSValue("border-left-color") == "rgba(230, 0, 0, 1)", "Border Left Color on text box does not match for break level as fatal, Expected:'rgba(230, 0, 0, 1)', Getting:" + textBox1.GetTextInputCSSValue("border-left-color") + ".");
                FrameworkUnitTestAssertion.Assert(textBox1.GetTextInputCSSValue("border-top-color") == "rgba(230, 0, 0, 1)", "Border Top Color on text box does not match for break level as fatal, Expected:'rgba(230, 0, 0, 1)', Getting:" + textBox1.GetTextInputCSSValue("border-Top-color") + ".");
                FrameworkUnitTestAssertion.Assert(textBox1.GetTextInputCSSValue("border-right-color") == "rgba(230, 0, 0, 1)", "Border Right Color on text box does not match for break level as fatal, Expected:'rgba(230, 0, 0, 1)', Getting:" + textBox1.GetTextInputCSSValue("border-right-color") + ".");
                FrameworkUnitTestAssertion.Assert(textBox1.GetTextInputCSSValue("border-bottom-color") == "rgba(230, 0, 0, 1)", "Border Bottom Color on text box does not match for break level as fatal, Expected:'rgba(230, 0, 0, 1)', Getting:" + textBox1.GetTextInputCSSValue("border-bottom-color") + ".");

                // The warning colour on the text area is expected to be yellow, rgba(255, 255, 0,
                // 1), on all four sides.
                FrameworkUnitTestAssertion.Assert(textArea1.GetTextInputCSSValue("border-left-color") == "rgba(255, 255, 0, 1)", "Border Left Color on text area does not match for break level as warning, Expected:'rgba(255, 255, 0, 1)', Getting:" + textArea1.GetTextInputCSSValue("border-left-color") + ".");
                FrameworkUnitTestAssertion.Assert(textArea1.GetTextInputCSSValue("border-top-color") == "rgba(255, 255, 0, 1)", "Border Top Color on text area does not match for break level as warning, Expected:'rgba(255, 255, 0, 1)', Getting:" + textArea1.GetTextInputCSSValue("border-Top-color") + ".");
                FrameworkUnitTestAssertion.Assert(textArea1.GetTextInputCSSValue("border-right-color") == "rgba(255, 255, 0, 1)", "Border Right Color on text area does not match for break level as warning, Expected:'rgba(255, 255, 0, 1)', Getting:" + textArea1.GetTextInputCSSValue("border-right-color") + ".");
                FrameworkUnitTestAssertion.Assert(textArea1.GetTextInputCSSValue("border-bottom-color") == "rgba(255, 255, 0, 1)", "Border Bottom Color on text area does not match for break level as warning, Expected:'rgba(255, 255, 0, 1)', Getting:" + textArea1.GetTextInputCSSValue("border-bottom-color") + ".");

                // "admin" is entered into all four inputs. The checks below expect this value to
                // clear every issue.
                textBox1.Text = "admin";
                textBox2.Text = "admin";
                textArea1.Text = "admin";
                textArea2.Text = "admin";

                // The test waits on text area 2, the last input changed, before the display
                // controls are checked for emptiness.
                FrameworkUnitTestAssertion.Assert(textArea2.WaitUntilAllValidationsGone(), "Fail: Validation still appear on the text area control even after passing the valid value.");

                // Each display control is checked only for the issue type it was checked for
                // above: all types, then fatal, then warning.
                FrameworkUnitTestAssertion.Assert(allFormValidationDisplayControl.IsAllValidationGone(), "Validation is still visible on all form control which display all types validation.");
                FrameworkUnitTestAssertion.Assert(warningAndFatalFormValidationDisplayControl.IsFatalValidationGone(), "Validation is still visible on all form control which display only fatal validation.");
                FrameworkUnitTestAssertion.Assert(justFatalFormValidationDisplayControl.IsWarningValidationGone(), "Validation is still visible on all form control which display only warning validation");
            });
        }

        /// <summary>
        /// Checks display properties rather than issue content. Most checks run through an
        /// ExceptionHolder, and holder.Assert at the end is the last step.
        /// </summary>
        [Test]
        public void PropertiesTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // This test uses a different flow from BasicTest, so every component ID below
                // belongs to that flow's page.
                RunFlowPage flowPage = new RunFlowPage(driver, "db46b4b0-bb16-11e7-9c09-902b34b3f4ae");

                // The last three are fetched as SilverControlValidationIssues rather than
                // SilverFormValidationIssues, and they are used only in the alignment checks at
                // the end.
                SilverFormValidationIssues initiallyDisabledAllFormValidationDisplayControl = flowPage.GetComponentByID<SilverFormValidationIssues>("10d9f91a-2663-43a4-ac8d-31278fd90339");
                SilverFormValidationIssues initiallyHiddenAllFormValidationDisplayControl = flowPage.GetComponentByID<SilverFormValidationIssues>("4e009d64-3fca-4635-a743-1e0f265dd04d");
                SilverFormValidationIssues enableDisableViaRuleAllFormValidationDisplayControl = flowPage.GetComponentByID<SilverFormValidationIssues>("88a5c846-a71b-4487-bb9b-1ed7eb584ecc");
                SilverFormValidationIssues hideShowViaRuleAllFormValidationDisplayControl = flowPage.GetComponentByID<SilverFormValidationIssues>("00254591-2206-4cc4-9e39-a283521607ce");
                SilverFormValidationIssues allFormValidationDisplayWithCSS = flowPage.GetComponentByID<SilverFormValidationIssues>("3808df34-d2bf-4a4b-aa87-fa2a022a9a1e");
                SilverFormValidationIssues allFormValidationDisplayShowsWithCustomStyle = flowPage.GetComponentByID<SilverFormValidationIssues>("c00f1908-300a-4fd6-acc5-9bf66bfcd7d3");
                SilverControlValidationIssues allFormValidationDisplayWithLeftAndMiddleAlignment = flowPage.GetComponentByID<SilverControlValidationIssues>("76945625-b6b6-48e2-9b32-8978a339ac22");
                SilverControlValidationIssues allFormValidationDisplayWithRightAndTopAlignment = flowPage.GetComponentByID<SilverControlValidationIssues>("87d03c4c-8c13-44ec-ae5f-0f73bad13ec0");
                SilverControlValidationIssues allFormValidationDisplayWithCenterAndBottomAlignment = flowPage.GetComponentByID<SilverControlValidationIssues>("7f4a150a-99fb-49fa-b9c6-afaa36f8a128");

                SilverTextBox inputToEnableViaRule = flowPage.GetComponentByID<SilverTextBox>("4b2f7ce3-1a64-4275-92db-e8a6cbdd54b0");
                // This text area is the input whose value the rule checks below depend on.
                SilverTextArea inputToDisableViaRule = flowPage.GetComponentByID<SilverTextArea>("48332e33-0381-4607-846c-c10b3b02a65a");
                SilverButton button = flowPage.GetComponentByID<SilverButton>("7cb04e51-a396-49ad-b1e0-8062ec225f0c");
                // Each check is handed to the holder as a lambda. holder.Assert is called once
                // after all of them, so any new holder.Execute call must come before it.
                ExceptionHolder holder = new ExceptionHolder();

                // The button is clicked before any property is checked.
                button.Click();

                // These controls are checked for the disabled and hidden states they are expected
                // to start in, and no input is changed first.
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyDisabledAllFormValidationDisplayControl.IsDisabled(), "Initially disabled 'All Form Validation Display' control is enabled."));
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(!initiallyHiddenAllFormValidationDisplayControl.IsVisible(), "Initially hidden 'All Form Validation Display' control is visible."));
                // CSS values are compared as strings, so they must be written in the form the
                // browser reports: "700" for bold weight and rgba(...) for colours.
                holder.Execute(() => allFormValidationDisplayWithCSS.AssertCssStyle("font-size", "18px", "Custom CSS - Font Size applied on 'All Form Validation Display' control does not match"));
                holder.Execute(() => allFormValidationDisplayWithCSS.AssertCssStyle("background-color", "rgba(42, 164, 235, 1)", "Custom CSS - Background Color applied on 'All Form Validation Display' control does not match"));
                holder.Execute(() => allFormValidationDisplayWithCSS.AssertCssStyle("color", "rgba(255, 255, 255, 1)", "Custom CSS - Color applied to input on 'All Form Validation Display' control does not match"));
                holder.Execute(() => allFormValidationDisplayWithCSS.AssertCssStyle("font-weight", "700", "Custom CSS - Font Weight applied to 'All Form Validation Display' control does not match"));
                holder.Execute(() => allFormValidationDisplayWithCSS.AssertCssStyle("text-transform", "uppercase", "Custom CSS - Text Transform applied to 'All Form Validation Display' control does not match"));
                holder.Execute(() => allFormValidationDisplayShowsWithCustomStyle.AssertCssStyle("color", "rgba(255, 0, 0, 1)", "Custom Style - Color applied on 'All Form Validation Display' control does not match"));
                holder.Execute(() => allFormValidationDisplayShowsWithCustomStyle.AssertCssStyle("font-size", "12px", "Custom Style - Font Size applied on 'All Form Validation Display' control does not match"));
                holder.Execute(() => allFormValidationDisplayShowsWithCustomStyle.AssertCssStyle("font-style", "italic", "Custom Style - Font Style applied on 'All Form Validation Display' control does not match"));
                holder.Execute(() => allFormValidationDisplayShowsWithCustomStyle.AssertCssStyle("font-weight", "700", "Custom Style - Font Weight does not applied on 'All Form Validation Display' control does not match"));
                // Font family goes through HasFontFamily rather than an exact CSS comparison, with
                // the lowercase name "verdana".
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(allFormValidationDisplayShowsWithCustomStyle.HasFontFamily("verdana"), "Fail : 'Custom Style - Font Family applied on 'All Form Validation Display' control does not match."));
                // Custom-style checks continue with text decoration, which is expected to read
                // "underline".
                holder.Execute(() => allFormValidationDisplayShowsWithCustomStyle.AssertCssStyle("text-decoration", "underline", "Custom Style - Text Decoration does not applied on 'All Form Validation Display' control"));

                // With "wave" in the text area, the assertion messages expect the rules to
                // evaluate false, leaving one control disabled and the other hidden.
                inputToDisableViaRule.Text = "wave";

                // Both checks here read the state right after the text changes, with no wait.
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(enableDisableViaRuleAllFormValidationDisplayControl.IsDisabled(), "'All Form Validation Display' control  was expected to be disabled when rule evaluates false but it is enabled."));
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(!hideShowViaRuleAllFormValidationDisplayControl.IsVisible(), "'All Form Validation Display' control was expected to be hidden when rule evaluates false but it is visible."));

                // With "admin" the rules are expected to evaluate true. The checks below allow up
                // to 1 second for each control to become visible or enabled.
                inputToDisableViaRule.Text = "admin";

                holder.Execute(() => FrameworkUnitTestAssertion.Assert(hideShowViaRuleAllFormValidationDisplayControl.IsVisibleWithWait(TimeSpan.FromSeconds(1)), "'All Form Validation Display' control was expected to get visible when correct input is provided on text area and rule evaluates true, but it is hidden."));
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(enableDisableViaRuleAllFormValidationDisplayControl.IsEnabledWithWait(TimeSpan.FromSeconds(1)), "'All Form Validation Display' control was expected to get enable when correct input is provided on text area and rule evaluates true, but it is disabled"));

                // These four controls take their visible or enabled state from flow data, and they
                // are looked up after the rule checks.
                SilverFormValidationIssues formValidationVisibleFromFlowData = flowPage.GetComponentByID<SilverFormValidationIssues>("1a1c5000-1b22-41a5-8280-01e8f09eef49");
                SilverFormValidationIssues formValidationEnableFromFlowData = flowPage.GetComponentByID<SilverFormValidationIssues>("2b35f649-93b9-41e3-b105-6d36a2c83fd8");
                SilverFormValidationIssues formValidationHiddenFromFlowData = flowPage.GetComponentByID<SilverFormValidationIssues>("dfd01164-a064-44b6-80e2-89f7e9d33a22");
                SilverFormValidationIssues formValidationDisableFromFlowData = flowPage.GetComponentByID<SilverFormValidationIssues>("a7420970-a564-4b53-9279-6e28db60a32e");

                // These four assertions are called directly rather than through holder.Execute.
                // True inputs should leave a control enabled or visible, and false inputs should
                // leave it hidden or disabled.
                FrameworkUnitTestAssertion.Assert(!formValidationEnableFromFlowData.IsDisabled(), "Fail : Given true to its FlowInput then also formValidationEnableFromFlowData is disabled on form ");
                FrameworkUnitTestAssertion.Assert(!formValidationHiddenFromFlowData.IsVisible(), "Fail : Given false to its FlowInput then also formValidationHiddenFromFlowData is displayed on form ");
                FrameworkUnitTestAssertion.Assert(formValidationDisableFromFlowData.IsDisabled(), "Fail : Given false to its FlowInput then also formValidationDisableFromFlowData is enabled on form ");
                FrameworkUnitTestAssertion.Assert(formValidationVisibleFromFlowData.IsVisible(), "Fail : Given true to its FlowInput then also formValidationVisibleFromFlowData is not visible on form ");

                // Vertical alignment is given in lowercase ("middle", "top", "bottom"), and
                // horizontal alignment is capitalised ("Left", "Right", "Center"), exactly as each
                // assertion receives it.
                holder.Execute(() => allFormValidationDisplayWithLeftAndMiddleAlignment.AssertVerticalAlignmentStyle("middle", "Vertical alignment applied on All form validations display control does not match"));
                holder.Execute(() => allFormValidationDisplayWithLeftAndMiddleAlignment.AssertAlignmentStyle("Left", "Alignment applied All form validations display control does not match"));
                holder.Execute(() => allFormValidationDisplayWithRightAndTopAlignment.AssertVerticalAlignmentStyle("top", "Vertical alignment applied on All form validations display control does not match"));
                holder.Execute(() => allFormValidationDisplayWithRightAndTopAlignment.AssertAlignmentStyle("Right", "Alignment applied All form validations display control does not match"));
                holder.Execute(() => allFormValidationDisplayWithCenterAndBottomAlignment.AssertVerticalAlignmentStyle("bottom", "Vertical alignment applied on All form validations display control does not match"));
                holder.Execute(() => allFormValidationDisplayWithCenterAndBottomAlignment.AssertAlignmentStyle("Center", "Alignment applied All form validations display control does not match"));

                // Runs after every holder.Execute call above, so it comes last inside the lambda.
                holder.Assert();
            });
        }
    }
}
