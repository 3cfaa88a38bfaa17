/*
 * Drives NUnit browser tests through Selenium against running flows whose forms host rich textbox
 * controls. Each test hands a lambda to WebTestRunner.RunTest, which supplies the driver for one
 * browser session. Inside, a RunFlowPage starts a flow by its id, and GetComponentByID wraps
 * controls on the current form as typed page models. The test then sets values, tabs out or
 * clicks, and checks results through FrameworkUnitTestAssertion. After a submit, the test must
 * wait for the next form and look its components up again, because earlier page models belong to
 * the form that was left. The tests share no state apart from the one-time Selenium check.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using System.Linq;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    /// <summary>
    /// Tags the fixture with the category and subcategory strings shown, alongside the NUnit
    /// fixture attribute.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [TestFixture]
    public class SilverRichTextboxWebTest
    {
        /// <summary>
        /// NUnit runs this once before the first test in the fixture, so the Selenium configuration
        /// check is made once and not once per browser session.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Opens the basic form and checks several things in turn: the default value, a round trip
        /// of awkward characters, two boxes filled from an input data name, and the help message.
        /// It then submits and checks that the typed value reaches the control of the same id on
        /// the next form.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // Every action inside the lambda uses the driver that RunTest passes in, so all
            // lookups and assertions share one browser session.
            WebTestRunner.RunTest(driver =>
            {
                // The flow id selects which flow starts. Every GetComponentByID call after this
                // searches the form that the flow is currently showing.
                var runFlow = new RunFlowPage(driver, "37ef13b6-aa79-11e7-9c0e-902b34b80ee3");
                // The type argument picks the page model used to read and drive the control. The
                // id must belong to a control on the current form.
                var simpleRichTextbox = runFlow.GetComponentByID<SilverRichTextbox>("1e3992f8-272a-405e-ae2f-727a99d29376");
                var staticRichTextbox = runFlow.GetComponentByID<SilverRichTextbox>("aaeca4ae-9af7-4a8d-8edf-6f150ea7705a");
                var submit = runFlow.GetComponentByID<SilverButton>("7a5d4286-4bf0-4ff6-ac37-55028528d9c3");
                // This box and the next are both filled from the same HTML list through an input
                // data name. The two use different modes, which the two expected strings below
                // tell apart.
                var basicRichTextForInputName = runFlow.GetComponentByID<SilverRichTextbox>("83792331-8f96-4d76-9460-f66b6249961c");
                var mergedInputNameRichTextBox = runFlow.GetComponentByID<SilverRichTextbox>("47fed5f0-b24f-4030-b8d5-6df12b14dc1c");

                // Text reads the editor back as plain text, so this compares against the default
                // value the flow configured for the box.
                FrameworkUnitTestAssertion.Assert(
                    simpleRichTextbox.Text == "Dalrovel",
                    "simpleRichTextbox Expected 'Dalrovel' recieved " + simpleRichTextbox.Text);

                // The literal mixes quotes, backquotes, backslashes, braces, brackets and operator
                // symbols to check that the editor keeps every character. In C#, \" becomes one
                // quote and \\ becomes one backslash, so the segment \\| reaches the editor as a
                // backslash followed by a pipe.
                var expectedData = "Decisions \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";

                // The setter writes the string into the editor. The assertion after it reads the
                // value back through the same Text property, so any escaping done by the editor
                // would show up as a mismatch.
                simpleRichTextbox.Text = expectedData;
                FrameworkUnitTestAssertion.Assert(
                    simpleRichTextbox.Text == expectedData,
                    "simpleRichTextbox Expected '" + expectedData + "' recieved " + simpleRichTextbox.Text);

                // The static box is only read here. Its configured value is compared without
                // typing anything into it.
                FrameworkUnitTestAssertion.Assert(
                     staticRichTextbox.Text == "Static RichTextbox",
                         "staticRichTextbox Expected 'Decisions' recieved " + staticRichTextbox.Text);

                // In this mode the plain text of the HTML list puts a blank line (\r\n\r\n) after
                // the heading and between each pair of items, giving heading, Coffee, Tea and Milk
                // as four blocks.
                FrameworkUnitTestAssertion.Assert(
                   basicRichTextForInputName.Text == "An Unordered HTML List\r\n\r\nCoffee\r\n\r\nTea\r\n\r\nMilk",
                   "InputFromDataNameRichText text does not match, " +
                   "Expected '" + "An Unordered HTML List\r\n\r\nCoffee\r\n\r\nTea\r\n\r\nMilk" + "'" +
                   " but received " + basicRichTextForInputName.Text);

                // The merged HTML mode keeps the blank line after the heading but separates the
                // three items with single \r\n breaks. This is the only difference from the
                // expectation above.
                FrameworkUnitTestAssertion.Assert(
                 mergedInputNameRichTextBox.Text == "An Unordered HTML List\r\n\r\nCoffee\r\nTea\r\nMilk",
                 "InputFromDataNameAsMergeHtmlRichText text does not match, " +
                 "Expected '" + "An Unordered HTML List\r\n\r\nCoffee\r\nTea\r\nMilk" + "'" +
                 " but received " + mergedInputNameRichTextBox.Text);

                // The expected help text comes from WebTestConstants, so a change to that constant
                // has to match the help message configured on the control in the flow.
                FrameworkUnitTestAssertion.Assert(simpleRichTextbox.HelpMessage == WebTestConstants.HelpMessage,
                    "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "'" +
                    " and actual is '" + simpleRichTextbox.HelpMessage + "'");

                // WaitForFormSubmit must follow the click before any lookup. Otherwise
                // GetComponentByID could still find controls on the form being left.
                submit.Click();
                runFlow.WaitForFormSubmit();
                var submitAtFormSecond = runFlow.GetComponentByID<SilverButton>("ce0537d6-c2b0-49fc-8116-dd1bbde10e4f");
                // The second form reuses the first form's control id. A fresh page model is
                // fetched here rather than reusing simpleRichTextbox, which belongs to the earlier
                // form.
                var richTextboxAtFormSecond = runFlow.GetComponentByID<SilverRichTextbox>("1e3992f8-272a-405e-ae2f-727a99d29376");
                var richTextDisplayAtFormSecond = runFlow.GetComponentByID<SilverRichTextDisplay>("d7177e11-fb81-47ed-816d-46acaa4f258b");
                // The mapped value can arrive after the form loads, so this assertion is given a
                // two-second span instead of reading Text once.
                richTextboxAtFormSecond.AssertUntilTextMatch(expectedData,
                     "RichTextbox value does not mapped correctly.",
                     TimeSpan.FromSeconds(2));
            });
        }

        /// <summary>
        /// One producer box drives a set of rule-bound boxes. The value 'admin' enables or shows
        /// them and any other value disables or hides them. Value-change rules react as soon as
        /// text is set, while exit rules react only after Tabout. Later steps pass a constant
        /// through a disabled box and check state that comes from flow data.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var runFlow = new RunFlowPage(driver, "d19b3c28-ab43-11e7-9c0e-902b34b80ee3");
                var dataProducerRichTextBox = runFlow.GetComponentByID<SilverRichTextbox>("cd5bccce-6972-47b9-8068-1f6cad5d701e");
                var enableDisableTriggerByValueChange = runFlow.GetComponentByID<SilverRichTextbox>("ccb17903-0db9-4982-ad5e-8a9399610793");
                var enableDisableTriggerByExit = runFlow.GetComponentByID<SilverRichTextbox>("6a3b1ba1-2fe1-4cdb-9b06-38f541b14888");
                var enableDisableRunOnValueChange = runFlow.GetComponentByID<SilverRichTextbox>("657ed9e8-125f-444c-9ccb-72e53492c439");
                var hideShowTriggerByValueChange = runFlow.GetComponentByID<SilverRichTextbox>("cf17989f-3b81-4dd6-9a61-5e0a27d4593b");
                var hideShowTriggerByExit = runFlow.GetComponentByID<SilverRichTextbox>("167611a0-caf0-4d0b-99eb-49ada08d4f57");
                var hideShowRunOnValueChange = runFlow.GetComponentByID<SilverRichTextbox>("042d9163-a5ba-45d1-a73a-8a647f5797f5");
                var runAtStartup = runFlow.GetComponentByID<SilverRichTextbox>("7225335b-0566-46d2-b2e4-9cb46b13f91e");
                var submit = runFlow.GetComponentByID<SilverButton>("90fa3bc3-d030-45a4-a43c-7f6f64e2191c");
                var richTextboxProducerConstantValue = runFlow.GetComponentByID<SilverRichTextbox>("c887811d-f910-40d1-960f-0151bfe560c4");
                var dataConsumerRichTextBox = runFlow.GetComponentByID<SilverRichTextbox>("3956d9c1-6b70-4289-b87e-f5156ec1e57c");

                // The run-at-startup rule must have disabled this box on form load, before any
                // input. The WithWait form of the check gives the rule time to apply.
                FrameworkUnitTestAssertion.Assert(
                    runAtStartup.IsDisabledWithWait(),
                    "Fail: Richtextbox labelled as 'RichTextBox - Run At Startup As True (This should be disabled on form load)' expected to be disable but it is enable.");

                // Setting the text fires only the value-change rules. The exit-triggered boxes are
                // checked later, after Tabout.
                dataProducerRichTextBox.Text = "admin";
                FrameworkUnitTestAssertion.Assert(
                   enableDisableTriggerByValueChange.IsEnabledWithWait(),
                   "Fail: Richtextbox labelled as 'EnableDisable RichTextBox (Trigger - Value Change)' expected to be enable but it is disable.");

                FrameworkUnitTestAssertion.Assert(
                   enableDisableRunOnValueChange.IsEnabledWithWait(),
                   "Fail: Richtextbox labelled as 'EnableDisable RichTextBox (Run On Value Change)' expected to be enable but it is disable.");

                // Typing into the newly enabled box and reading the text back shows that the box
                // really accepts input.
                enableDisableRunOnValueChange.Text = "Decisions";
                FrameworkUnitTestAssertion.Assert(
                  enableDisableRunOnValueChange.Text == "Decisions",
                  " Added text to enableDisableRichTextboxRunOnValueChange after enabling it via visibility rule, not matching expected, " +
                  "Expected 'Decisions' recieved " + enableDisableRunOnValueChange.Text);

                FrameworkUnitTestAssertion.Assert(
                    hideShowTriggerByValueChange.IsVisibleWithWait(),
                    "Fail: Richtextbox labelled as 'HideShow RichTextBox (Triggers - Value Change)' expected to be visible but it is hidden.");

                FrameworkUnitTestAssertion.Assert(
                    hideShowRunOnValueChange.IsVisibleWithWait(),
                    "Fail: Richtextbox labelled as 'HideShow RichTextBox (Run On Value Change)' expected to be visible but it is hidden.");

                // Tabout moves focus out of the producer, which fires the exit-triggered rules.
                // The producer still holds 'admin' at this point.
                dataProducerRichTextBox.Tabout();
                FrameworkUnitTestAssertion.Assert(
                   enableDisableTriggerByExit.IsEnabledWithWait(),
                   "Fail: Richtextbox labelled as 'EnableDisable RichTextBox (Trigger - Exit)' expected to be enable but it is disable.");

                FrameworkUnitTestAssertion.Assert(
                   hideShowTriggerByExit.IsVisibleWithWait(),
                   "Fail: Richtextbox labelled as 'HideShow RichTextBox (Triggers - Exit)' expected to be visible but it is hidden.");

                // Any value other than 'admin' reverses the value-change rules, so those boxes
                // must turn disabled and hidden again.
                dataProducerRichTextBox.Text = "decisions";
                FrameworkUnitTestAssertion.Assert(
                   enableDisableTriggerByValueChange.IsDisabledWithWait(),
                   "Fail: Richtextbox labelled as 'EnableDisable RichTextBox (Trigger - Value Change)' expected to be disable but it is enable.");

                FrameworkUnitTestAssertion.Assert(
                   enableDisableRunOnValueChange.IsDisabledWithWait(),
                   "Fail: Richtextbox labelled as 'EnableDisable RichTextBox (Run On Value Change)' expected to be disable but it is enable.");

                FrameworkUnitTestAssertion.Assert(
                hideShowTriggerByValueChange.IsHiddenWithWait(),
                "Fail: Richtextbox labelled as 'HideShow RichTextBox (Triggers - Value Change)' expected to be hidden but it is visible.");

                FrameworkUnitTestAssertion.Assert(
                    hideShowRunOnValueChange.IsHiddenWithWait(),
                    "Fail: Richtextbox labelled as 'HideShow RichTextBox (Run On Value Change)' expected to be hidden but it is visible.");

                // A second Tabout is needed before the exit-triggered boxes reverse too. Setting
                // the text alone leaves them enabled and visible.
                dataProducerRichTextBox.Tabout();
                FrameworkUnitTestAssertion.Assert(
                    enableDisableTriggerByExit.IsDisabledWithWait(),
                    "Fail: Richtextbox labelled as 'EnableDisable RichTextBox (Trigger - Exit)' expected to be disable but it is enable.");

                FrameworkUnitTestAssertion.Assert(
                    hideShowTriggerByExit.IsHiddenWithWait(),
                    "Fail: Richtextbox labelled as 'HideShow RichTextBox (Triggers - Exit)' expected to be hidden but it is visible.");

                // The disabled value-change box is expected to render its text area with a fully
                // transparent colour, since the alpha channel of rgba is 0.
                enableDisableTriggerByValueChange.AssertTextAreaStyle("color", "rgba(255, 255, 255, 0)",
                          "Fail: Expected color of enableDisableRichTextboxTriggerByValueChange as transparent(rgba(255, 255, 255, 0))");
                // A constant is written into a separate producer. It must reach the disabled box
                // and pass through it to the consumer, so a disabled state must not block data
                // mapping.
                var richTextboxConsumerConstantValue = "Decisions";
                richTextboxProducerConstantValue.Text = richTextboxConsumerConstantValue;
                // The message text is built, and Text is read for it, before the wait starts. The
                // 'Getting' part therefore shows the value at call time, not after waiting.
                enableDisableTriggerByValueChange.AssertUntilTextMatch(richTextboxConsumerConstantValue, "enableDisableRichTextboxTriggerByValueChange" +
                        " does not have expected value when it is disabled, after passing from dataProducerRichTextBox . " +
                        "Expected value as: " + "'" + richTextboxConsumerConstantValue + "' Getting:'" + enableDisableTriggerByValueChange.Text + "'");
                dataConsumerRichTextBox.AssertUntilTextMatch(richTextboxConsumerConstantValue, "dataConsumerRichTextBox" +
                        " does not have expected value, after passing from enableDisableRichTextboxTriggerByValueChange which is disabled. " +
                        "Expected value as: " + "'" + richTextboxConsumerConstantValue + "' Getting:'" + dataConsumerRichTextBox.Text + "'");
                // The exit-triggered box is expected to render opaque black text (alpha 1), unlike
                // the transparent text checked above.
                enableDisableTriggerByExit.AssertTextAreaStyle("color", "rgba(0, 0, 0, 1)",
                            "Fail: Expected css property - color of enableDisableRichTextboxTriggerByExit as rgba(0, 0, 0, 1))");

                // These four boxes take their visible or enabled state from boolean flow input
                // data, not from rules.
                var visibleFromFlowData = runFlow.GetComponentByID<SilverRichTextbox>("10f60601-7d97-4108-8962-1d2e2908be26");
                var enableFromFlowData = runFlow.GetComponentByID<SilverRichTextbox>("777fa087-f6db-42e1-8511-26a0bc5aba4c");
                var hiddenFromFlowData = runFlow.GetComponentByID<SilverRichTextbox>("14b73f71-a97f-42cd-99a6-00c2113fe2ad");
                var disableFromFlowData = runFlow.GetComponentByID<SilverRichTextbox>("96913e48-3f3e-4b09-b5d1-0b8746668e47");

                // These checks use IsDisabled and IsVisible without waiting, so the flow data must
                // already be applied when the form has loaded. Each check is negated where needed:
                // 'true' for enable means not disabled, and 'false' for visible means hidden.
                FrameworkUnitTestAssertion.Assert(!enableFromFlowData.IsDisabled(), "Fail : Given true to its FlowInput then also richTextBoxEnableFromFlowData is disabled on form ");
                FrameworkUnitTestAssertion.Assert(!hiddenFromFlowData.IsVisible(), "Fail : Given false to its FlowInput then also richTextBoxHiddenFromFlowData is displayed on form ");
                FrameworkUnitTestAssertion.Assert(disableFromFlowData.IsDisabled(), "Fail : Given false to its FlowInput then also richTextBoxDisableFromFlowData is enabled on form ");
                FrameworkUnitTestAssertion.Assert(visibleFromFlowData.IsVisible(), "Fail : Given true to its FlowInput then also richTextBoxVisibleFromFlowData is not visible on form ");
            });
        }

        /// <summary>
        /// Applies bold, italic, underline, a font family and a colour through the toolbar, checks
        /// them, then applies the toggles again and checks that they are gone. The chained calls
        /// return the rich text control, so each step acts on the current selection in the order
        /// written.
        /// </summary>
        private void ToolBarTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var runFlow = new RunFlowPage(driver, "37ef13b6-aa79-11e7-9c0e-902b34b80ee3");
                var simpleRichTextbox = runFlow.GetComponentByID<SilverRichTextbox>("1e3992f8-272a-405e-ae2f-727a99d29376");
                var submit = runFlow.GetComponentByID<SilverButton>("7a5d4286-4bf0-4ff6-ac37-55028528d9c3");

                simpleRichTextbox.Text = "Decisions";
                // SelectAllText comes first so that every formatting step covers the whole word
                // rather than only the caret position.
                simpleRichTextbox.RichTextControl.SelectAllText()
                    .MakeBold()
                    .MakeItalic()
                    .PutUnderline()
                    .SelectFontFamily("Comic Sans MS")
                    .SelectColor("Red");

                // Tabout takes focus out of the editor before the style checks read the content.
                simpleRichTextbox.Tabout();

                FrameworkUnitTestAssertion.Assert(
                    simpleRichTextbox.RichTextControl.HasItalic("Decisions"),
                        "Font-style does not matched for the letter 'Decisions'.");

                FrameworkUnitTestAssertion.Assert(
                    simpleRichTextbox.RichTextControl.HasBold("Decisions"),
                        "Font-weight does not matched for the letter 'Decisions'.");

                FrameworkUnitTestAssertion.Assert(
                    simpleRichTextbox.RichTextControl.HasUnderline("Decisions"),
                        "Text-decoration does not matched for the letter 'Decisions'.");

                // Colour is checked as a hex value (#FF0000 for the red picked above), and font
                // family in lower case, whatever case was used when selecting it.
                simpleRichTextbox.RichTextControl.VerifyStyle("Decisions", "color", "#FF0000");

                simpleRichTextbox.RichTextControl.VerifyStyle("Decisions", "font-family", "comic sans ms");

                // No new selection is made here, so these steps act on the selection still left
                // from the first pass. Bold, italic and underline toggle, so applying them again
                // removes them, as the negated assertions below expect.
                simpleRichTextbox.RichTextControl
                    .MakeBold()
                    .MakeItalic()
                    .PutUnderline()
                    .SelectColor("Blue")
                    .SelectFontFamily("Arial");

                simpleRichTextbox.Tabout();

                FrameworkUnitTestAssertion.Assert(
                    !simpleRichTextbox.RichTextControl.HasItalic("Decisions"),
                        "Font-style applied for the letter 'Decisions' even we removed from it.");

                FrameworkUnitTestAssertion.Assert(
                    !simpleRichTextbox.RichTextControl.HasBold("Decisions"),
                        "Font-weight applied for the letter 'Decisions' even we removed from it.");

                FrameworkUnitTestAssertion.Assert(
                    !simpleRichTextbox.RichTextControl.HasUnderline("Decisions"),
                        "Text-decoration applied for the letter 'Decisions' even we removed from it.");

                // The colour is now expected as #0000FF for blue, and the font family as the
                // second family name in lower case.
                simpleRichTextbox.RichTextControl.VerifyStyle("Decisions", "color", "#0000FF");

                simpleRichTextbox.RichTextControl.VerifyStyle("Decisions", "font-family", "arial");
            });
        }

        /// <summary>
        /// Builds text in segments: turn a format on, append text, turn it off. The result is that
        /// only the appended segment carries the style. Starting from 'T', the text gains a bold
        /// segment 'De', then an underlined 'cisi', then an italic, red 'ons'. Each segment is
        /// checked in the editor and again in the display on the next form.
        /// </summary>
        private void ToolBarTestForParticularText()
        {
            WebTestRunner.RunTest(driver =>
            {
                var runFlow = new RunFlowPage(driver, "37ef13b6-aa79-11e7-9c0e-902b34b80ee3");
                var simpleRichTextbox = runFlow.GetComponentByID<SilverRichTextbox>("1e3992f8-272a-405e-ae2f-727a99d29376");
                var submit = runFlow.GetComponentByID<SilverButton>("7a5d4286-4bf0-4ff6-ac37-55028528d9c3");

                simpleRichTextbox.Text = "T";
                // The toggle before AppendText makes the typed 'De' bold. The toggle after it
                // switches bold off, so later text is not bold.
                simpleRichTextbox.RichTextControl.MakeBold().AppendText("De").MakeBold();

                simpleRichTextbox.RichTextControl.PutUnderline().AppendText("cisi").PutUnderline();

                // Only italic is toggled off after 'ons'. The red colour is not reset, and only
                // the 'ons' segment is checked for it.
                simpleRichTextbox.RichTextControl.MakeItalic().SelectColor("Red").AppendText("ons").MakeItalic();

                // Each segment is checked for its own style and for the absence of the other two,
                // which shows that every toggle-off took effect.
                FrameworkUnitTestAssertion.Assert(
                    simpleRichTextbox.RichTextControl.HasBold("De"),
                        "Font-weight does not matched for the letter 'De'.");
                FrameworkUnitTestAssertion.Assert(
                    !simpleRichTextbox.RichTextControl.HasUnderline("De"),
                        "Text-decoration applied for the letter 'De' even we didn't applied on it.");
                FrameworkUnitTestAssertion.Assert(
                    !simpleRichTextbox.RichTextControl.HasItalic("De"),
                        "Font-style applied for the letter 'De' even we didn't applied on it.");

                FrameworkUnitTestAssertion.Assert(
                    simpleRichTextbox.RichTextControl.HasUnderline("cisi"),
                        "Text-decoration does not matched for the letter 'cisi'.");
                FrameworkUnitTestAssertion.Assert(
                    !simpleRichTextbox.RichTextControl.HasBold("cisi"),
                        "Font-weight applied for the letter 'cisi' even we didn't applied on it.");
                FrameworkUnitTestAssertion.Assert(
                    !simpleRichTextbox.RichTextControl.HasItalic("cisi"),
                        "Font-style applied for the letter 'cisi' even we didn't applied on it.");

                FrameworkUnitTestAssertion.Assert(
                    simpleRichTextbox.RichTextControl.HasItalic("ons"),
                        "Font-style does not matched for the letter 'ons'.");
                FrameworkUnitTestAssertion.Assert(
                    !simpleRichTextbox.RichTextControl.HasBold("ons"),
                        "Font-weight applied for the letter 'cisi' even we didn't applied on it.");
                FrameworkUnitTestAssertion.Assert(
                   !simpleRichTextbox.RichTextControl.HasUnderline("ons"),
                       "Text-decoration applied for the letter 'cisi' even we didn't applied on it.");

                simpleRichTextbox.RichTextControl.VerifyStyle("ons", "color", "#FF0000");

                // After submit, the display control on the next form renders the saved content,
                // and the same per-segment checks are repeated against it.
                submit.Click();
                runFlow.WaitForFormSubmit();
                var richtextDisplay = runFlow.GetComponentByID<SilverRichTextDisplay>("d7177e11-fb81-47ed-816d-46acaa4f258b");

                FrameworkUnitTestAssertion.Assert(
                   richtextDisplay.HasBold("De"),
                       "Font-weight does not matched for the letter 'De'.");
                FrameworkUnitTestAssertion.Assert(
                    !richtextDisplay.HasUnderline("De"),
                        "Text-decoration applied for the letter 'De' even we didn't applied on it.");
                FrameworkUnitTestAssertion.Assert(
                    !richtextDisplay.HasItalic("De"),
                        "Font-style applied for the letter 'De' even we didn't applied on it.");

                FrameworkUnitTestAssertion.Assert(
                    richtextDisplay.HasUnderline("cisi"),
                        "Text-decoration does not matched for the letter 'cisi'.");
                FrameworkUnitTestAssertion.Assert(
                    !richtextDisplay.HasBold("cisi"),
                        "Font-weight applied for the letter 'cisi' even we didn't applied on it.");
                FrameworkUnitTestAssertion.Assert(
                    !richtextDisplay.HasItalic("cisi"),
                        "Font-style applied for the letter 'cisi' even we didn't applied on it.");

                FrameworkUnitTestAssertion.Assert(
                     richtextDisplay.HasItalic("ons"),
                         "Font-style does not matched for the letter 'ons'.");
                FrameworkUnitTestAssertion.Assert(
                         !richtextDisplay.HasBold("ons"),
                             "Font-weight applied for the letter 'cisi' even we didn't applied on it.");
                FrameworkUnitTestAssertion.Assert(
                     !richtextDisplay.HasUnderline("ons"),
                         "Text-decoration applied for the letter 'cisi' even we didn't applied on it.");

                richtextDisplay.VerifyStyle("color", "ons", "#FF0000");
            });
        }

        /// <summary>
        /// Inserts two images by link into the editor and checks that both are present. It submits
        /// and checks both images again in the editor and in the display control on the next form.
        /// </summary>
        private void InsertImage()
        {
            WebTestRunner.RunTest(driver =>
            {
                var runFlow = new RunFlowPage(driver, "37ef13b6-aa79-11e7-9c0e-902b34b80ee3");
                var simpleRichTextbox = runFlow.GetComponentByID<SilverRichTextbox>("1e3992f8-272a-405e-ae2f-727a99d29376");
                var submit = runFlow.GetComponentByID<SilverButton>("7a5d4286-4bf0-4ff6-ac37-55028528d9c3");

                var image = "http://www.dalrovel.example/cyvitix/wp-content/uploads/2014/07/logo.png";
                var gifImage = "http://www.clker.com/cliparts/1/2/b/2/13328194451478668535apple-logo-th.png";

                // AddImageByLink returns the control, so the second image is inserted after the
                // first in one chain.
                simpleRichTextbox.RichTextControl.AddImageByLink(image).AddImageByLink(gifImage);

                simpleRichTextbox.RichTextControl.AssertImage(image);
                simpleRichTextbox.RichTextControl.AssertImage(gifImage);
                submit.Click();
                runFlow.WaitForFormSubmit();
                var simpleRichtextbox = runFlow.GetComponentByID<SilverRichTextbox>("1e3992f8-272a-405e-ae2f-727a99d29376");
                // The display control shares its id with the one used in the other submit-based
                // checks. It should render both image sources that were saved from the editor.
                var simpleRichDisplay = runFlow.GetComponentByID<SilverRichTextDisplay>("d7177e11-fb81-47ed-816d-46acaa4f258b");
                simpleRichTextbox.RichTextControl.AssertImage(image);
                simpleRichTextbox.RichTextControl.AssertImage(gifImage);
                simpleRichDisplay.AssertImage(image);
                simpleRichDisplay.AssertImage(gifImage);
            });
        }

        /// <summary>
        /// Clears the editor and adds two links, each with its own visible label. It checks the
        /// links by address in the editor, then on the next form in both the editor and the
        /// display, and finally removes them.
        /// </summary>
        private void AddLink()
        {
            WebTestRunner.RunTest(driver =>
            {
                var runFlow = new RunFlowPage(driver, "37ef13b6-aa79-11e7-9c0e-902b34b80ee3");

                var simpleRichTextbox = runFlow.GetComponentByID<SilverRichTextbox>("1e3992f8-272a-405e-ae2f-727a99d29376");
                var submit = runFlow.GetComponentByID<SilverButton>("7a5d4286-4bf0-4ff6-ac37-55028528d9c3");

                simpleRichTextbox.RichTextControl.ClearText();
                // Hover places the pointer over the editor after clearing and before the link
                // steps start.
                simpleRichTextbox.RichTextControl.Hover();

                var link = "http://www.dalrovel.example/";
                var linkGoogle = "https://www.google.co.in";

                var linkTag = "Dalrovel Site";
                var linkTagGoogle = "Google Site";

                // Each AddLink call takes the address first and the label second, and chains so
                // that both links are added in order.
                simpleRichTextbox.RichTextControl.AddLink(link, linkTag).AddLink(linkGoogle, linkTagGoogle);

                simpleRichTextbox.RichTextControl.AssertLink(link);
                simpleRichTextbox.RichTextControl.AssertLink(linkGoogle);
                submit.Click();
                runFlow.WaitForFormSubmit();
                var richtextboxAtFormSecond = runFlow.GetComponentByID<SilverRichTextbox>("1e3992f8-272a-405e-ae2f-727a99d29376");
                var richTextDisplayAtFormSecond = runFlow.GetComponentByID<SilverRichTextDisplay>("d7177e11-fb81-47ed-816d-46acaa4f258b");
                richtextboxAtFormSecond.RichTextControl.AssertLink(link);
                richtextboxAtFormSecond.RichTextControl.AssertLink(linkGoogle);
                richTextDisplayAtFormSecond.AssertLink(link);
                richTextDisplayAtFormSecond.AssertLink(linkGoogle);
                // Removes every link on the next form by selecting all the text first. Nothing is
                // asserted after this step.
                richtextboxAtFormSecond.RichTextControl.SelectAllText().RemoveLink();
            });
        }

        /// <summary>
        /// Checks right, left, center and justify alignment, plus undo and redo in between. After
        /// right, left and center, Undo must bring back left, which was the state before center,
        /// and Redo must bring center back.
        /// </summary>
        private void AlignmentWithUndoRedoTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var runFlow = new RunFlowPage(driver, "37ef13b6-aa79-11e7-9c0e-902b34b80ee3");
                var simpleRichTextbox = runFlow.GetComponentByID<SilverRichTextbox>("1e3992f8-272a-405e-ae2f-727a99d29376");

                simpleRichTextbox.Text = "Decisions";
                // The selection covers the whole text, so each alignment applies to the paragraph
                // that holds it.
                simpleRichTextbox.RichTextControl.SelectAllText();
                simpleRichTextbox.RichTextControl.AlignTextRight();

                FrameworkUnitTestAssertion.Assert(simpleRichTextbox.RichTextControl.HasTextAlignedRight("Decisions"),
                    "'Decisions' expeceted to aligned right.");

                simpleRichTextbox.RichTextControl.AlignTextLeft();
                FrameworkUnitTestAssertion.Assert(simpleRichTextbox.RichTextControl.HasTextAlignedLeft("Decisions"),
                    "'Decisions' expeceted to aligned left.");

                simpleRichTextbox.RichTextControl.AlignTextCenter();
                FrameworkUnitTestAssertion.Assert(simpleRichTextbox.RichTextControl.HasTextAlignedCenter("Decisions"),
                    "'Decisions' expeceted to aligned at center.");

                // Undo reverts only the last alignment change, center, to the previous one, left.
                // It does not go back to right.
                simpleRichTextbox.RichTextControl.Undo();
                FrameworkUnitTestAssertion.Assert(simpleRichTextbox.RichTextControl.HasTextAlignedLeft("Decisions"),
                    "'Decisions' expeceted to aligned left.");
                simpleRichTextbox.RichTextControl.Redo();
                FrameworkUnitTestAssertion.Assert(simpleRichTextbox.RichTextControl.HasTextAlignedCenter("Decisions"),
                    "'Decisions' expeceted to aligned at center.");
                // Justify is applied after redo, from the center state.
                simpleRichTextbox.RichTextControl.JustifyText();
                FrameworkUnitTestAssertion.Assert(simpleRichTextbox.RichTextControl.HasTextJustify("Decisions"),
                    "'Decisions' expeceted to justify i.e; stretches the text lines so that each line has equal width.");
            });
        }

        /// <summary>
        /// Cuts the whole text and checks that the box reads empty, then pastes and checks that the
        /// text returns. This relies on the browser session's clipboard holding the cut text
        /// between the two steps.
        /// </summary>
        private void CutCopyPaste()
        {
            WebTestRunner.RunTest(driver =>
            {
                var runFlow = new RunFlowPage(driver, "37ef13b6-aa79-11e7-9c0e-902b34b80ee3");
                var simpleRichTextbox = runFlow.GetComponentByID<SilverRichTextbox>("1e3992f8-272a-405e-ae2f-727a99d29376");

                simpleRichTextbox.Text = "Decisions";
                simpleRichTextbox.RichTextControl.SelectAllText();
                simpleRichTextbox.RichTextControl.CutText();

                // The empty string is the expected Text after a full cut. A wait-based match is
                // used because the editor may update after the cut.
                simpleRichTextbox.AssertUntilTextMatch("", "RichTextbox value does not matched.");

                simpleRichTextbox.RichTextControl.PasteText();
                simpleRichTextbox.AssertUntilTextMatch("Decisions", "RichTextbox value does not matched.");
            });
        }

        /// <summary>
        /// Walks through validation rule variants that all expect 'admin': at startup, triggered on
        /// value change, run on value change, on exit, from a flow, as a warning and not run on all
        /// outcomes. It also checks an overridden required message. For each variant a wrong value
        /// raises the message and 'admin' clears it. It then submits through two further forms and
        /// checks initial visibility and that the last form loads.
        /// </summary>
        [Test]
        public void ValidationRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var runFlow = new RunFlowPage(driver, "d351a5c2-acc2-11e7-9c0e-902b34b80ee3");
                var validationRuleOnTrigger = runFlow.GetComponentByID<SilverRichTextbox>("17a3f59f-a75d-402e-9d4d-371a8e943175");
                var validationOnExit = runFlow.GetComponentByID<SilverRichTextbox>("8a6e90a0-8376-4544-8bfb-9775262b7361");
                var validationRunOnOnValueChanged = runFlow.GetComponentByID<SilverRichTextbox>("6b7ef857-0727-480a-a055-59d6ec33672d");
                var validationFlow = runFlow.GetComponentByID<SilverRichTextbox>("65a2faf4-5a12-41f4-b6eb-11c7f42dd9f3");
                var validationOnWarning = runFlow.GetComponentByID<SilverRichTextbox>("63c43a46-6782-4527-b08f-d16962976fb2");
                var validationOnStartUp = runFlow.GetComponentByID<SilverRichTextbox>("32f76417-8317-45ab-b4cf-686c13653f98");
                var validationNotOnAllOutcome = runFlow.GetComponentByID<SilverRichTextbox>("e9780fbd-f293-4d43-ac97-bb6edf82ffc8");
                var richTextboxConstantValue = runFlow.GetComponentByID<SilverRichTextbox>("f887d95e-6752-4ba9-b765-6049f9b394fe");
                var richTextboxWithRequiredMessage = runFlow.GetComponentByID<SilverRichTextbox>("43e8de0b-565b-407a-988b-9e522dd423c4");
                var submit = runFlow.GetComponentByID<SilverButton>("f7c67d0f-b096-44cf-8ebe-c7453e1aff4f");

                // The startup rule must show its message before anything is typed.
                FrameworkUnitTestAssertion.Assert(validationOnStartUp.HasValidationWithMessage("RichTextBox Value Should Be 'admin'"),
                    "Fail : Validation on silver rich textbox labelled as 'Validation Rule Run At Startup' does not appear even rule run on startup set to true.");

                validationOnStartUp.Text = "admin";
                // WaitUntilAllValidationsGone returns a bool that is asserted, so clearing has to
                // happen within that method's wait.
                FrameworkUnitTestAssertion.Assert(validationOnStartUp.WaitUntilAllValidationsGone(),
                    "Fail: Validation should get remove from silver rich textbox labelled as 'Validation Rule Run At Startup' if rule run with correct input value.");

                validationRuleOnTrigger.Text = "Decisions";
                FrameworkUnitTestAssertion.Assert(validationRuleOnTrigger.HasValidationWithMessage("RichTextBox Value Should Be 'admin'"),
                    "Fail : Validation on silver rich textbox labelled as 'RichTextBox With Validation Rule (Trigger - Value Change)' does not appear even rule triggered on value change.");

                validationRuleOnTrigger.Text = "admin";
                FrameworkUnitTestAssertion.Assert(validationRuleOnTrigger.WaitUntilAllValidationsGone(),
                    "Fail: Validation should get remove from silver rich textbox labelled as 'RichTextBox With Validation Rule (Trigger - Value Change)' if value passed to it's rule is correct.");

                validationRunOnOnValueChanged.Text = "Decisions";
                FrameworkUnitTestAssertion.Assert(validationRunOnOnValueChanged.HasValidationWithMessage("RichTextBox Value Should Be 'admin'"),
                    "Fail : Validation on silver rich textbox labelled as 'RichTextBox With Validation Rule (Run On Value Change)' does not appear even rule run on value changed.");

                validationRunOnOnValueChanged.Text = "admin";
                FrameworkUnitTestAssertion.Assert(validationRunOnOnValueChanged.WaitUntilAllValidationsGone(),
                    "Fail: Validation should get remove from silver rich textbox labelled as 'RichTextBox With Validation Rule (Run On Value Change)' if value passed to it's rule is correct.");

                // The exit-triggered rule needs Tabout both to raise its message and, after the
                // correct value, to clear it.
                validationOnExit.Text = "Decisions";
                validationOnExit.Tabout();

                FrameworkUnitTestAssertion.Assert(validationOnExit.HasValidationWithMessage("RichTextBox Value Should Be 'admin'"),
                    "Fail : Validation on richtextbox does not appear even rule triggered on exit(focus out) of rich textbox.");

                validationOnExit.Text = "admin";
                validationOnExit.Tabout();
                FrameworkUnitTestAssertion.Assert(validationOnExit.WaitUntilAllValidationsGone(),
                    "Fail: Validation should get remove from richTextBox labelled as 'Validation On Richtextbox (Trigger - Exit)' if value passed to it's rule is correct.");

                // This first click is not followed by WaitForFormSubmit. The empty required box is
                // expected to stop submission and show its overridden required message, so the
                // form stays where it is.
                submit.Click();
                FrameworkUnitTestAssertion.Assert(richTextboxWithRequiredMessage.HasValidationWithMessage("Testing Override Required Message"),
                    "Default required Message is not getting override with given required Message ");
                richTextboxWithRequiredMessage.Text = "Decisions";
                FrameworkUnitTestAssertion.Assert(richTextboxWithRequiredMessage.WaitUntilAllValidationsGone(),
                    "Fail: Fatal validation still visible on richTextBoxWithOverrideRequiredMessageProperty ");

                // After that click, this box must carry no fatal validation, because its rule is
                // set not to run on every outcome.
                FrameworkUnitTestAssertion.Assert(!validationNotOnAllOutcome.HasFatalValidations(),
                    "Fail : Validation on silver rich textbox labelled as 'Validation Rule Do Not Run On All Outcome' appear on button click even " +
                    "'Run on all outcome' proerty for validation rule set to false.");

                // The same rule still runs on value change, so a wrong value raises the message
                // even though the button click did not.
                validationNotOnAllOutcome.Text = "Decisions";
                FrameworkUnitTestAssertion.Assert(validationNotOnAllOutcome.HasValidationWithMessage("RichTextBox Value Should Be 'admin'"),
                    "Fail : Validation on silver rich textbox labelled as 'Validation Rule Do Not Run On All Outcome' does not appear even rule run on value change of silver rich textbox.");

                validationNotOnAllOutcome.Text = "admin";
                FrameworkUnitTestAssertion.Assert(validationNotOnAllOutcome.WaitUntilAllValidationsGone(),
                    "Fail: Validation should get remove from silver rich textbox labelled as 'Validation Rule Do Not Run On All Outcome' if value " +
                    "passed to it's rule is correct.");

                validationFlow.Text = "Decisions";
                // The message here comes from a validation flow rather than a rule, which is why
                // its text differs from the rule messages.
                FrameworkUnitTestAssertion.Assert(validationFlow.HasValidationWithMessage("Input Value Should Be 'admin'"),
                    "Fail : Validation on rich text box labelled as 'Validation Source - Flow' does not appear even validation flow on rich textbox value change event.");

                validationFlow.Text = "admin";
                FrameworkUnitTestAssertion.Assert(validationFlow.WaitUntilAllValidationsGone(),
                    "Fail: Validation should get remove from rich text box labelled as 'Validation Source - Flow' if value passed to it's " +
                    "validation flow is correct.");

                validationOnWarning.Text = "Decisions";
                // Warnings are read as a list through GetAllWarningValidations and matched
                // exactly. The fatal-oriented checks used for the other boxes are not used here.
                FrameworkUnitTestAssertion.Assert(validationOnWarning.GetAllWarningValidations().Any(a => a == "RichTextBox Value Should Be 'admin'"),
                    "Fail : Warning validation on silver rich textbox labelled as 'Validation As Warning' does not appear even rule triggered on value change.");

                validationOnWarning.Text = "admin";
                FrameworkUnitTestAssertion.Assert(validationOnWarning.WaitUntilAllValidationsGone(),
                    "Fail: Warning validation should get remove from silver rich textbox labelled as 'Validation As Warning' if value passed to it's rule is correct.");

                // Every box now holds a valid value, so this click is expected to submit and move
                // to the next form.
                submit.Click();
                runFlow.WaitForFormSubmit();
                var richTextboxSource = runFlow.GetComponentByID<SilverRichTextbox>("07ea718d-9a2c-44cc-8b63-247958e56b34");
                var richTextboxOutcomeAll = runFlow.GetComponentByID<SilverRichTextbox>("4b0049a6-15ce-4971-8c06-fd37ab0d8542");
                var checkboxOutcomeAll = runFlow.GetComponentByID<SilverCheckBox>("fdd8aa68-b42c-4a88-b46e-5b5d8b5f03ca");
                // The submit variable is pointed at the next form's button. Clicking the old model
                // would act on the form that was left.
                submit = runFlow.GetComponentByID<SilverButton>("1ec78356-381f-4144-9fc5-efce18ae5503");

                // Both boxes are configured to be initially invisible, so they must be hidden as
                // soon as the form appears.
                FrameworkUnitTestAssertion.Assert(richTextboxOutcomeAll.IsHiddenWithWait(), "RichTextbox control with required outcome does not obey the initially visible false on form.");
                FrameworkUnitTestAssertion.Assert(richTextboxSource.IsHiddenWithWait(), "RichTextbox control with validation applied on it by rule does not obey the initially visible false on form.");

                // Checking the box and submitting leads to a form that contains the control id
                // used in the basic test. IsLoaded confirms that it appeared.
                checkboxOutcomeAll.Value = true;
                submit.Click();
                runFlow.WaitForFormSubmit();

                var richTextboxAtFormFourth = runFlow.GetComponentByID<SilverRichTextbox>("1e3992f8-272a-405e-ae2f-727a99d29376");
                FrameworkUnitTestAssertion.Assert(richTextboxAtFormFourth.IsLoaded,
                    "RichTextbox does not loaded on 'Basic Test Form' inside 'SilverRichTextbox' folder");
            });
        }

        /// <summary>
        /// Covers data flows across five forms. Form one: a rich textbox updates other controls on
        /// value change or exit, and an auto-run box. Form two: an input feeds boxes. Form three: a
        /// startup flow and input-dependent values. Form four: non-plain text with styles. Form
        /// five: two boxes sharing one data name, plus a box fed by a flow.
        /// </summary>
        [Test]
        public void DataFlowTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var runFlow = new RunFlowPage(driver, "cfd23367-acdf-11e7-9c0e-902b34b80ee3");
                var updatedTextboxByDataFlow = runFlow.GetComponentByID<SilverTextBox>("73f94bbe-87c4-40c7-8426-ceb955082e34");
                var updatedTextboxByDataflowTriggeredOnExit = runFlow.GetComponentByID<SilverTextBox>("8f6607f0-1c84-4e79-9b54-c12e351affe1");
                var updatedTextareaByDataFlowTriggeredOnChange = runFlow.GetComponentByID<SilverTextArea>("4961f0e7-e65d-4b1f-bb20-a264ba19a31a");
                var richtextboxToTriggerDataFlow = runFlow.GetComponentByID<SilverRichTextbox>("0b110b94-64c0-43a6-9552-adc8dbca598b");
                var richTextboxUpdateOnAutorun = runFlow.GetComponentByID<SilverRichTextbox>("c4aeadc9-1a91-4c6f-bee0-95152069bfa7");
                var submit = runFlow.GetComponentByID<SilverButton>("6e10edb4-23f0-41ac-b5af-aeaa69f3bb77");

                // The trigger box starts with its initial value while both target controls start
                // empty, so the updates checked later can only come from the data flows.
                richtextboxToTriggerDataFlow.AssertUntilTextMatch("Enter Value", "Fail: richTextboxToTriggerDataFlow not have initial value, expected:" +
                    "'Enter Value' Getting:'" + richtextboxToTriggerDataFlow.Text + "'");
                FrameworkUnitTestAssertion.Assert(updatedTextboxByDataFlow.Text == "",
                    "Fail: expected updatedTextboxByDataFlow should be empty, but it has value '" + updatedTextboxByDataFlow.Text + "'");

                FrameworkUnitTestAssertion.Assert(updatedTextareaByDataFlowTriggeredOnChange.Text == "",
                                    "Fail: expected updatedTextAreaByDataFlowTriggeredOnValueChange should be empty, but it has value '" + updatedTextareaByDataFlowTriggeredOnChange.Text + "'");

                // Setting the text fires the value-change flows at once. The exit-triggered
                // textbox is checked only after Tabout.
                richtextboxToTriggerDataFlow.Text = "admin";
                var expeceted = "Value of textbox labelled as 'Updated Textbox By Data Flow (Run On Value Change)' does not matched.";
                updatedTextboxByDataFlow.AssertUntilTextMatch("admin", expeceted);

                expeceted = "Value of textarea labelled as 'Updated Textarea By Data Flow (Trigger - Value Change)' does not matched.";
                updatedTextareaByDataFlowTriggeredOnChange.AssertUntilTextMatch("admin", expeceted);

                richtextboxToTriggerDataFlow.Tabout();
                expeceted = "Value of textbox labelled as 'Updated textbox By Data Flow (Trigger - Exit)' does not matched.";
                updatedTextboxByDataflowTriggeredOnExit.AssertUntilTextMatch("admin", expeceted);

                // Markup typed into the trigger box reaches the plain textbox verbatim. The
                // auto-run rich textbox is expected to show only the inner word.
                richtextboxToTriggerDataFlow.Text = "<html><body>Decisions</body></html>";
                expeceted = "Value of textbox labelled as 'Updated Textbox By Data Flow (Run On Value Change)' does not matched.";
                updatedTextboxByDataFlow.AssertUntilTextMatch("<html><body>Decisions</body></html>", expeceted);

                expeceted = "Value of rich textbox labelled as 'RichTextbox Update After 5 Seconds (Auto Run)' does not matched.";
                richTextboxUpdateOnAutorun.AssertUntilTextMatch("Decisions", expeceted);

                // After Tabout the auto-run box is expected to be the active element, so focus
                // must have moved onto it.
                richtextboxToTriggerDataFlow.Tabout();
                FrameworkUnitTestAssertion.Assert(richTextboxUpdateOnAutorun.IsActive(),
                     "Fail: 'richTextboxExitTriggerDataFlow' does not get active after focusing on it");

                submit.Click();
                runFlow.WaitForFormSubmit();

                var richTextboxUpdateOnInput = runFlow.GetComponentByID<SilverRichTextbox>("a90aa77f-b102-45a9-9114-a130d40b139d");
                var richTextboxToTriggerFromData = runFlow.GetComponentByID<SilverRichTextbox>("539d3837-e42f-4119-bcd8-7b88482600b5");
                var inputTextbox = runFlow.GetComponentByID<SilverTextBox>("c2a8ff92-5310-4468-9ae0-92eff4b157a2");

                // This form's submit button has the same id as the one on form one, but it is
                // fetched again so that the click acts on the current form.
                submit = runFlow.GetComponentByID<SilverButton>("6e10edb4-23f0-41ac-b5af-aeaa69f3bb77");
                inputTextbox.AssertUntilTextMatch("India", "Textbox value does no matched.");

                expeceted = "Value of rich textbox labelled as 'RichTextbox Update After 5 Seconds (Auto Run)' does not matched.";
                // The seven-second limit leaves room beyond the five-second auto-run delay named
                // in the label.
                richTextboxToTriggerFromData.AssertUntilTextMatch("India", expeceted, TimeSpan.FromSeconds(7));

                // Changing the input must drive the auto-run box again. Another seven-second limit
                // is used because it waits on the same delay.
                inputTextbox.Text = "dalrovel";
                expeceted = "Value of rich textbox labelled as 'RichTextbox Update After 5 Seconds (Auto Run)' does not matched.";
                richTextboxToTriggerFromData.AssertUntilTextMatch("dalrovel", expeceted, TimeSpan.FromSeconds(7));

                expeceted = "Value of rich textbox labelled as 'Textbox updated by data flow (Run at start up + Input Type -> Form Input Data)' does not matched.";
                // This box is filled by a flow that runs at startup with form input data, so it
                // should hold 'admin' without any interaction.
                richTextboxUpdateOnInput.AssertUntilTextMatch("admin", expeceted);

                submit.Click();
                runFlow.WaitForFormSubmit();

                var inputTextboxForm3 = runFlow.GetComponentByID<SilverTextBox>("1c651263-10c2-43f9-baac-cb45707007ca");
                var updatedRichtextboxByFlowOnStartup = runFlow.GetComponentByID<SilverRichTextbox>("44ea3cf5-a786-49ae-b2be-bcb90a644271");
                var updateRichtextboxByDataflowOnFormThree = runFlow.GetComponentByID<SilverRichTextbox>("90165ff2-e259-456f-b3b4-45c4d48a0ab0");
                submit = runFlow.GetComponentByID<SilverButton>("6e10edb4-23f0-41ac-b5af-aeaa69f3bb77");

                string expectedValue;
                // expectedValue is set once here and used again on form four, where the non-plain
                // text box is expected to hold the same wrapped string.
                expectedValue = "<html><body>India</body></html>";
                expeceted = "Value of rich textbox labelled as 'Update RichTextbox By DataFlow(Run At Startup)' does not matched.";
                updatedRichtextboxByFlowOnStartup.AssertUntilTextMatch(expectedValue, expeceted);
                // Besides its text, the startup-filled box must contain a link to the same address
                // that the link test used.
                updatedRichtextboxByFlowOnStartup.RichTextControl.AssertLink("https://www.google.co.in");

                // Entering 'admin' makes the flow fill the box with the fixed word. Any other
                // value makes it clear the box, which is checked against String.Empty with a
                // two-second span.
                inputTextboxForm3.Text = "admin";
                expeceted = "Value of rich textbox labelled as 'Update RichTextBox By Data Flow' does not matched.";
                updateRichtextboxByDataflowOnFormThree.AssertUntilTextMatch("Decisions", expeceted);

                inputTextboxForm3.Text = "decisions";
                expeceted = "Value of rich textbox labelled as 'Update RichTextBox By Data Flow' does not matched.";
                updateRichtextboxByDataflowOnFormThree.AssertUntilTextMatch(String.Empty, expeceted,
                    TimeSpan.FromSeconds(2));

                submit.Click();
                runFlow.WaitForFormSubmit();

                var inputTextboxForm4 = runFlow.GetComponentByID<SilverTextBox>("32d43d83-55b7-41e7-b9ec-7a86f39e7f62");
                var updatedTextboxByDataFlowForm4 = runFlow.GetComponentByID<SilverTextBox>("79e7682b-e73f-4e7e-9c28-0b87d0df038e");
                var richTextDataFlowData = runFlow.GetComponentByID<SilverRichTextbox>("ab650337-5391-4623-84b1-39d8638717f9");
                var updatedRichtextboxWithNonPlainText = runFlow.GetComponentByID<SilverRichTextbox>("fe4b990a-152d-4151-83eb-251fc5305f31");
                var updatedRichTextboxWithNonPlainTextBackup = runFlow.GetComponentByID<SilverRichTextbox>("7bca32ef-9b29-418b-b479-1bbbba13490e");
                submit = runFlow.GetComponentByID<SilverButton>("15eb1eea-e9ff-4622-ab45-c94c0b4f9876");

                // The input value drives the non-plain text box. Its content must carry a link
                // plus italic, bold, underline and red styling on the inserted word, each checked
                // as a separate CSS property.
                inputTextboxForm4.Text = "India";
                expeceted = "Value of rich textbox labelled as 'Updated RichTextBox With Non-Plain Text' does not matched.";
                updatedRichtextboxWithNonPlainText.AssertUntilTextMatch(expectedValue, expeceted);
                updatedRichtextboxWithNonPlainText.RichTextControl.AssertLink("https://www.google.co.in");
                updatedRichtextboxWithNonPlainText.RichTextControl.VerifyStyle("India", "font-style", "italic");
                updatedRichtextboxWithNonPlainText.RichTextControl.VerifyStyle("India", "font-weight", "bold");
                updatedRichtextboxWithNonPlainText.RichTextControl.VerifyStyle("India", "text-decoration", "underline");
                updatedRichtextboxWithNonPlainText.RichTextControl.VerifyStyle("India", "color", "#FF0000");

                // After Tabout, the textbox receives the rich value as HTML with paragraph tags,
                // so the expected text includes the <p> wrapper.
                richTextDataFlowData.Text = "Decisions";
                richTextDataFlowData.Tabout();
                expeceted = "Value of textbox labelled as 'Updated TextBox By Data Flow' does not matched.";
                updatedTextboxByDataFlowForm4.AssertUntilTextMatch("<p>Decisions</p>", expeceted);

                // The editor is cleared before submitting, so this form passes an empty rich value
                // onward.
                richTextDataFlowData.RichTextControl.ClearText();
                submit.Click();
                runFlow.WaitForFormSubmit();

                var firstRichTextbox = runFlow.GetComponentByID<SilverRichTextbox>("b14e2e84-010e-417b-b9c7-f1ca21961c98");
                var secondRichTextbox = runFlow.GetComponentByID<SilverRichTextbox>("1cb56f4d-11da-4167-866e-215249552a5a");
                var thirdRichTextbox = runFlow.GetComponentByID<SilverRichTextbox>("de11321d-4c29-4ecf-8457-d3923b81191d");

                // Form five is checked for load first, because each box there is read with a long
                // twenty-second wait.
                FrameworkUnitTestAssertion.Assert(firstRichTextbox.IsLoaded, "Fail: On Form 5: First RichTextBox is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(secondRichTextbox.IsLoaded, "Fail: On Form 5: Second RichTextBox is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(thirdRichTextbox.IsLoaded, "Fail: On Form 5: Third RichTextBox is not loaded on form load");

                firstRichTextbox.AssertUntilTextMatch("Hello",
                    "Fail: On Form 5: RichTextBox 1 does not have provided constant value", TimeSpan.FromSeconds(20));
                secondRichTextbox.AssertUntilTextMatch("Hello",
                    "Fail: On Form 5: RichTextBox 2 does not have provided constant value", TimeSpan.FromSeconds(20));
                // The two boxes share a data name. After both waits, their Text values are
                // compared directly to confirm they agree.
                FrameworkUnitTestAssertion.Assert(firstRichTextbox.Text == secondRichTextbox.Text,
                    "Fail: On Form 5: Value on both RichTextBox 1 and 2 does not match, when both textboxes has same data name. " +
                    "Expected constant value: '" + "Hello" + "', value On First RichTextBox:" +
                    "'" + firstRichTextbox.Text + "' and Value On Second RichTextBox:" + secondRichTextbox.Text + ".");
                thirdRichTextbox.AssertUntilTextMatch("", "Fail: On Form 5: RichTextBox 3 is expected to be empty on form load, but it has value",
                    TimeSpan.FromSeconds(20));

                // Typing into the first box must update the second, through the shared name, and
                // the third, through the data flow fired by their value change.
                firstRichTextbox.Text = "Hi";
                secondRichTextbox.AssertUntilTextMatch("Hi", "Fail: On Form 5: RichTextBox 2 does not get updated when changing value on the RichTextBox 1 " +
                      "when both have same input data name.");
                thirdRichTextbox.AssertUntilTextMatch("Hi", "Fail: On Form 5: RichTextBox 3 does not get updated value via data flow, which gets " +
                    "trigger via RichTextBox 1 and 2 value change event where RichTextBox 1 and 2 have same input data name");
            });
        }

        /// <summary>
        /// Typing single keys into the producer fires key triggers. One moves focus to a textbox,
        /// two run validation outcomes and one sets a value through a data flow. Each key is
        /// followed by the state it should produce.
        /// </summary>
        [Test]
        public void KeyTriggerTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var runFlow = new RunFlowPage(driver, "a215ae87-acf4-11e7-9c0e-902b34b80ee3");

                var keyTriggerDataProducer = runFlow.GetComponentByID<SilverRichTextbox>("2f765564-0493-4a6f-94e0-277f299bd70b");
                var richtextboxWithValidationRule = runFlow.GetComponentByID<SilverRichTextbox>("e80b3221-b46d-4536-af20-083feedd0182");
                var updatedRichtextbox = runFlow.GetComponentByID<SilverRichTextbox>("8d8b565c-da8c-442b-b2b5-ef6d213baaba");
                var textboxToTriggerRule = runFlow.GetComponentByID<SilverTextBox>("8e5c59a0-0b83-4b5a-98b4-f0f18c8b4e73");
                var submit = runFlow.GetComponentByID<SilverButton>("4b5285a6-f5c3-4ecb-9e22-8de16b112b58");

                // Setting the text to one key fires its trigger. The check that follows expects
                // focus to have moved to the textbox.
                keyTriggerDataProducer.Text = "G";
                FrameworkUnitTestAssertion.Assert(
                    textboxToTriggerRule.IsActive(),
                    "Fail: Textbox control labelled as '" + "Textbox to trigger validation rule'" +
                    " does not get focused after key triggered 'C' from richtextbox.");

                //computed fail on Key 'R' from richtextbox i.e; keyTriggerDataProducer
                keyTriggerDataProducer.Text = "R";
                FrameworkUnitTestAssertion.Assert(
                    richtextboxWithValidationRule.HasValidationWithMessage("Textbox value should be 'admin'"),
                    "Fail: Validation on richtextbox control labelled as 'Rich Textbox With Validation Rule (Expected: Above Textbox Value Should Be 'admin')'" +
                    " does not appear.");

                //computed fail on Key 'T' from richtextbox i.e; keyTriggerDataProducer
                keyTriggerDataProducer.Text = "T";
                FrameworkUnitTestAssertion.Assert(textboxToTriggerRule.HasValidationWithMessage("'txtboxToTriggerRule' must be specified"),
                    "Fail: Validation on textbox control labelled as 'Textbox to trigger validation rule' " +
                    "does not appear.");
                // The button must show the same message as the rich textbox rule, which shows that
                // the computed outcome ran the validations for it as well.
                FrameworkUnitTestAssertion.Assert(submit.HasValidationWithMessage("Textbox value should be 'admin'"),
                    "Fail: Validation on button control does not appear.");

                // Verify the trigger call properly for set value.
                keyTriggerDataProducer.Text = "F";
                // The data flow fired by this key should fill the target box with the fixed word.
                // The wait allows for the flow to finish.
                var expectedMessage = "Value of rich textbox labelled as 'Updated Rich Textbox By Data Flow' does not matched.";
                updatedRichtextbox.AssertUntilTextMatch("Decisions", expectedMessage);
            });
        }

        /// <summary>
        /// Uses the same flow and the same component ids as the key trigger test. It sets the
        /// producer to 'admin' and expects the same three messages: on the rule-bound rich textbox,
        /// on the required textbox and on the button.
        /// </summary>
        [Test]
        public void OutcomeRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var runFlow = new RunFlowPage(driver, "a215ae87-acf4-11e7-9c0e-902b34b80ee3");
                var richTextboxConstantValue = runFlow.GetComponentByID<SilverRichTextbox>("2f765564-0493-4a6f-94e0-277f299bd70b");
                var richtextboxWithValidationRule = runFlow.GetComponentByID<SilverRichTextbox>("e80b3221-b46d-4536-af20-083feedd0182");
                var textRuleToTrigger = runFlow.GetComponentByID<SilverTextBox>("8e5c59a0-0b83-4b5a-98b4-f0f18c8b4e73");
                var submit = runFlow.GetComponentByID<SilverButton>("4b5285a6-f5c3-4ecb-9e22-8de16b112b58");

                richTextboxConstantValue.Text = "admin";

                // The message must appear right after the value is set. No tab-out or click comes
                // before this check.
                FrameworkUnitTestAssertion.Assert(
                    richtextboxWithValidationRule.HasValidationWithMessage("Textbox value should be 'admin'"),
                        "Fail : Validation on rich textbox labelled as 'Rich Textbox With Validation Rule (Expected: Above Textbox Value Should Be 'admin')' " +
                        "does not appear even validation rule for it run on button click.");

                FrameworkUnitTestAssertion.Assert(textRuleToTrigger.HasValidationWithMessage("'txtboxToTriggerRule' must be specified"),
                    "Fail : Validation on textbox labelled as 'Textbox to trigger validation rule' does not appear even it is required field.");

                FrameworkUnitTestAssertion.Assert(submit.HasValidationWithMessage("Textbox value should be 'admin'"),
                    "Fail : Validation on button control does not appear as even all validation rule runs on it's click.");
            });
        }

        /// <summary>
        /// Checks the custom look of validation. It fails the rules by submitting empty, then
        /// compares the outline style, display mode and two colours on boxes configured at control
        /// level and at form level. It then fixes two of them and checks the valid message and the
        /// colours shown for a valid state.
        /// </summary>
        [Test]
        public void CustomValidationSettings()
        {
            WebTestRunner.RunTest(driver =>
            {
                var runFlow = new RunFlowPage(driver, "fa651af5-1635-11e8-9c1c-902b34b80ee3");
                // The spinner wait comes before any lookup so that components are read from a
                // fully loaded form. The same wait follows the submit click.
                runFlow.WaitUntilSpinnerGone();

                var breaklevelRichTextboxAtControlLevel = runFlow.GetComponentByID<SilverRichTextbox>("e48b5796-ddb4-443b-b880-2f3df4b34946");
                var warningLevelRichTextboxAtControlLevel = runFlow.GetComponentByID<SilverRichTextbox>("3352f532-a970-43cd-8170-bec6266ce881");
                var breakLevelValidationOnRichTextboxOff = runFlow.GetComponentByID<SilverRichTextbox>("773c3db2-d102-47de-97ca-7a5dd1ea48aa");
                var breakLevelRichTextboxAtFormLevel = runFlow.GetComponentByID<SilverRichTextbox>("42097f0b-16c5-43d5-9e99-de2ecfd8dbba");
                var warningLevelRichTextboxAtFormLevel = runFlow.GetComponentByID<SilverRichTextbox>("395685cc-880e-4d5f-b46e-223e08381044");
                var submit = runFlow.GetComponentByID<SilverButton>("e93686d9-6202-4e33-b22b-e0be846f9065");

                submit.Click();
                runFlow.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(breaklevelRichTextboxAtControlLevel.HasValidationWithMessage("Value should be admin"),
                    "Fail : Validation on richTextbox labelled as '" + "Break Level Validation On RichTextbox (Outline - Surround & Display - IconText)" + "' does not appear even validation rule failed.");

                FrameworkUnitTestAssertion.Assert(breakLevelValidationOnRichTextboxOff.HasValidationWithMessage("Value should be admin"),
                    "Fail : Validation on richTextbox labelled as '" + "Breal Level Validation On RichTextbox (Outline - Off & Display - Text)" + "' does not appear even validation rule failed.");

                FrameworkUnitTestAssertion.Assert(breakLevelRichTextboxAtFormLevel.HasValidationWithMessage("Value should be admin"),
                    "Fail : Validation on richTextbox labelled as '" + "Break Level Validation On RichTextbox" + "' does not appear even validation rule failed.");

                FrameworkUnitTestAssertion.Assert(warningLevelRichTextboxAtFormLevel.HasValidationWithMessage("Value should be admin"),
                    "Fail : Validation on richTextbox labelled as '" + "Warning Level Validation On RichTextbox" + "' does not appear even validation rule failed.");

                FrameworkUnitTestAssertion.Assert(submit.HasValidationWithMessage("Value should be admin"),
                    "Fail : Validation on button control does not appear even validation rule failed.");

                // Each call passes an outline mode, a display mode and two rgba colour strings for
                // the page model to compare against the rendered validation.
                breaklevelRichTextboxAtControlLevel.AssertCustomValidation(Controls.ValidationOutline.Surround, Controls.ValidationDisplay.IconAndText, "rgba(255, 0, 0, 1)", "rgba(255, 255, 0, 1)");
                breakLevelValidationOnRichTextboxOff.AssertCustomValidation(Controls.ValidationOutline.Off, Controls.ValidationDisplay.Text, "rgba(128, 128, 128, 1)", "rgba(93, 212, 255, 1)");
                breakLevelRichTextboxAtFormLevel.AssertCustomValidation(Controls.ValidationOutline.Surround, Controls.ValidationDisplay.IconAndText, "rgba(255, 0, 0, 1)", "rgba(255, 255, 0, 1)");
                // The warning box at control level expects an underline outline, an icon-only
                // display and blue and mint colours. Its form-level counterpart expects a surround
                // outline with icon and text in the same colours.
                warningLevelRichTextboxAtControlLevel.AssertCustomValidation(Controls.ValidationOutline.Underline, Controls.ValidationDisplay.Icon, "rgba(0, 112, 192, 1)", "rgba(188, 255, 219, 1)");
                warningLevelRichTextboxAtFormLevel.AssertCustomValidation(Controls.ValidationOutline.Surround, Controls.ValidationDisplay.IconAndText, "rgba(0, 112, 192, 1)", "rgba(188, 255, 219, 1)");

                // Typing 'admin' satisfies the rule. The box must lose its failure messages before
                // the valid message is checked.
                breaklevelRichTextboxAtControlLevel.Text = "admin";
                FrameworkUnitTestAssertion.Assert(breaklevelRichTextboxAtControlLevel.WaitUntilAllValidationsGone(),
                    "Fail: Validation from '" + "BreakLevelRichTextboxAtControlLevel" + "' control does not remove.");

                breakLevelRichTextboxAtFormLevel.Text = "admin";
                FrameworkUnitTestAssertion.Assert(breakLevelRichTextboxAtFormLevel.WaitUntilAllValidationsGone(),
                    "Fail: Fail: Validation from '" + "BreakLevelRichTextboxAtFormLevel" + "' control does not remove.");

                FrameworkUnitTestAssertion.Assert(breaklevelRichTextboxAtControlLevel.HasValidMessage("Rich textbox value is valid."),
                    "Fail : Valid validation message on richTextbox labelled as '" + "Break Level RichTextbox At Control Level" + "' " +
                    "does not found after sending valid value to it.");

                FrameworkUnitTestAssertion.Assert(breakLevelRichTextboxAtFormLevel.HasValidMessage("Rich textbox value is valid."),
                    "Fail : Valid validation message on richTextbox labelled as '" + "Break Level RichTextbox At Form Level" + "' " +
                    "does not found after sending valid value to it.");

                // In the valid state the control-level and form-level boxes expect different
                // colour pairs, so each level keeps its own valid-state colours.
                breaklevelRichTextboxAtControlLevel.AssertCustomValidation(Controls.ValidationOutline.Surround, Controls.ValidationDisplay.IconAndText, "rgba(0, 132, 180, 1)", "rgba(190, 227, 150, 1)");
                breakLevelRichTextboxAtFormLevel.AssertCustomValidation(Controls.ValidationOutline.Surround, Controls.ValidationDisplay.IconAndText, "rgba(128, 0, 0, 1)", "rgba(255, 242, 204, 1)");
            });
        }

        /// <summary>
        /// Checks two properties. The required flag can come from the data name, so it is tried
        /// once as required and once as optional. A CSS style is set on the container border.
        /// </summary>
        [Test]
        public void PropertiesTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var runFlow = new RunFlowPage(driver, "4dad8a25-1c85-11e8-9c1c-902b34b80ee3");
                var richTextboxWithGetRequiredFromDataTrue = runFlow.GetComponentByID<SilverRichTextbox>("3eb2e1f5-782a-43c5-a117-625b258848f7");
                var richTextboxWithGetRequiredFromDataFalse = runFlow.GetComponentByID<SilverRichTextbox>("e6772645-6932-42f3-828a-e6d706e7a875");
                var richTextboxWithCssStyle = runFlow.GetComponentByID<SilverRichTextbox>("f77d236d-227e-49c4-8511-b9f026cf7d0e");
                var submit = runFlow.GetComponentByID<SilverButton>("30df4a4a-ed3e-46fb-8f96-e0dcdd5a3429");

                // Clicking submit with empty boxes brings out required validation only where the
                // data name marks the box as required.
                submit.Click();

                FrameworkUnitTestAssertion.Assert(richTextboxWithGetRequiredFromDataTrue.HasValidationWithMessage("richTextboxWithGetRequiredFromDataAsTrue required"),
                    "No validation is shown on rich textbox when 'Get requried from data name' is true and required.");

                // Length 0 means the optional box shows no fatal validation at all, not merely a
                // different message.
                FrameworkUnitTestAssertion.Assert(richTextboxWithGetRequiredFromDataFalse.GetAllFatalValidations().Length == 0,
                    "Validation is shown on rich textbox when 'Get requried from data name' is true and optional.");

                // Each border side is checked as separate computed width, style and colour
                // properties. The left side is expected to be green, while the top, right and
                // bottom are red.
                richTextboxWithCssStyle.AssertContainerStyle("border-top-width", "2px", "Border top width on richTextboxWithCssStyle does not matched.");
                richTextboxWithCssStyle.AssertContainerStyle("border-top-style", "solid", "Border top style on richTextboxWithCssStyle does not matched.");
                richTextboxWithCssStyle.AssertContainerStyle("border-top-color", "rgba(255, 0, 0, 1)", "Border top color on richTextboxWithCssStyle does not matched.");

                richTextboxWithCssStyle.AssertContainerStyle("border-right-width", "2px", "Border right width on richTextboxWithCssStyle does not matched.");
                richTextboxWithCssStyle.AssertContainerStyle("border-right-style", "solid", "Border right style on richTextboxWithCssStyle does not matched.");
                richTextboxWithCssStyle.AssertContainerStyle("border-right-color", "rgba(255, 0, 0, 1)", "Border right color on richTextboxWithCssStyle does not matched.");

                richTextboxWithCssStyle.AssertContainerStyle("border-bottom-width", "2px", "Border bottom width on richTextboxWithCssStyle does not matched.");
                richTextboxWithCssStyle.AssertContainerStyle("border-bottom-style", "solid", "Border bottom style on richTextboxWithCssStyle does not matched.");
                richTextboxWithCssStyle.AssertContainerStyle("border-bottom-color", "rgba(255, 0, 0, 1)", "Border bottom color on richTextboxWithCssStyle does not matched.");

                richTextboxWithCssStyle.AssertContainerStyle("border-left-width", "2px", "Border left width on richTextboxWithCssStyle does not matched.");
                richTextboxWithCssStyle.AssertContainerStyle("border-left-style", "solid", "Border left style on richTextboxWithCssStyle does not matched.");
                richTextboxWithCssStyle.AssertContainerStyle("border-left-color", "rgba(0, 128, 0, 1)", "Border left color on richTextboxWithCssStyle does not matched.");
            });
        }
    }
}
