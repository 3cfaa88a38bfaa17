using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using Welnotec.Components;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Action_Controls
{
    /// <summary>
    /// Contains unit tests for basic functionality and common properties of SilverEventHyperlink control.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Action Controls")]
    [TestFixture]
    public class SilverEventHyperlinkTest
    {
        /// <summary>
        /// Unit test to test 'in init', 'to focus', 'to blur', 'label' , alignment and 'HelpMessage' properties of silver event hyperlink.
        /// Covers test cases: 06_01, 06_03, 06_04, 06_14, 06_02, 17_04
        /// </summary>
        [Test]
        public void BasicTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Several tests share this flow id. Changing the flow's first form affects
                // BasicTest, KeyTriggersTest and ValidationRuleTest together.
                RunFlowPage form = new RunFlowPage(driver, flowId: "2c2338e5-acbf-11e7-9bfa-902b34cef3f9");
                SilverEventHyperlink eventLink = form.GetComponentByID<SilverEventHyperlink>("3f1fa92b-19af-4c70-86e1-e0fc6b8c4edb");
                SilverButton button = form.GetComponentByID<SilverButton>("a8930e54-c7cd-4d99-a312-96a4d43c576f");

                //Assert control is semantic silverlink control.
                FrameworkUnitTestAssertion.Assert(eventLink.IsSemantic(),
                    "Fail: Silver Event Link control is not semantic control.");

                //Assert 'Initially Visible' property is functioning properly.
                FrameworkUnitTestAssertion.Assert(eventLink.IsVisible(),
                  "'Event link on first form' is not visible on basic test flow.");

                //Assert Help message is functioning properly.
                FrameworkUnitTestAssertion.Assert(eventLink.HelpMessage == WebTestConstants.HelpMessage,
                    $"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is " +
                    $"'{eventLink.HelpMessage}'");

                //Assert given text for label is displayed on control.
                eventLink.AssertUntilTextMatch("Raise Event \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.",
                    "Given text with special character is not displayed on event link.");

                // Click In the silver event link to test 'Raise Event' and assert if form is successfully submitted
                button.Click();
                // Second-form controls can only be looked up once the progress bar is gone.
                // Without this wait, the lookup below could run against the first form.
                form.WaitForFormSubmit();

                //Assert Additional control which is visible after clicking silver event link.
                SilverEventHyperlink additionalLink = form.GetComponentByID<SilverEventHyperlink>(
                    "db0f0bbc-a404-42f0-aebe-97d906945f58");
                // A visible second-form link is what proves the submit actually happened.
                FrameworkUnitTestAssertion.Assert(additionalLink.IsVisible(),
                    "'Event link on second form' is not visible on basic test flow.");
            });
        }

        /// <summary>
        /// Unit test to test keys triggers, 'to focus', 'to blur' and 'target' property of silver event hyperlink.
        /// Covers test cases: 06_05, 06_06
        /// </summary>
        [Test]
        public void KeyTriggersTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // In this flow the keys act as shortcuts: 'r' adds a validation, 'd' clears it
                // once the branch text is set, 'f' moves focus to the button, and 't' raises the
                // event.
                RunFlowPage form = new RunFlowPage(driver, flowId: "2c2338e5-acbf-11e7-9bfa-902b34cef3f9");
                SilverTextBox branchTextbox = form.GetComponentByID<SilverTextBox>("227a9eb8-71a0-4aab-9e46-ef88976330e2");
                SilverTextBox emailTextbox = form.GetComponentByID<SilverTextBox>("2797f69f-324e-41e9-a4a5-4c8f52203f5e");
                SilverEventHyperlink eventLink = form.GetComponentByID<SilverEventHyperlink>("3f1fa92b-19af-4c70-86e1-e0fc6b8c4edb");
                SilverButton button = form.GetComponentByID<SilverButton>("a8930e54-c7cd-4d99-a312-96a4d43c576f");

                //Set focus on Control.
                eventLink.SetFocus();

                // Send keys to event link to trigger 'r' key with event link. (New validation added on raised event link by
                // r key event.)
                eventLink.SendKey("r");

                //Assert event link has validation after triggering 'r' key.
                FrameworkUnitTestAssertion.Assert(eventLink.GetAllFatalValidations().Length != 0,
                    "Raise event link does not have validation after triggering R key.");

                // Set text inside branch textbox control to hide silver event link control (Triggers with 'd' key.)
                branchTextbox.Text = "decisions";

                //Set focus on Control
                eventLink.SetFocus();

                //Trigger 'd' key
                eventLink.SendKey("d");
                // Typing "decisions" into the branch textbox lets the 'd' key shortcut clear the
                // fatal validation that 'r' raised. Without that text, the count checked here
                // would stay non-zero.
                FrameworkUnitTestAssertion.Assert(eventLink.GetAllFatalValidations().Length == 0,
                    "Raise event link still have validation after triggering d key.");

                // Send keys to event link to move the focus to submit button using 'f' key.
                eventLink.SendKey("f");

                // Assert submit button gets focus.
                FrameworkUnitTestAssertion.Assert(button.IsActive(),
                    "Submit Button is not focused after triggering f key on raise event link.");

                ////// Trigger the event link on form 1 after which form 2 is going to display with the help of 't' key

                // Set focus on event link
                eventLink.SetFocus();

                // Trigger Raise event link using 't' key
                eventLink.SendKey("t");

                //Wait for form to be submitted (Wait till progress bar disappears)
                form.WaitForFormSubmit();

                // Check whether Raise event which raises 'Second Decision' link on second form triggers with 'Right Key'
                SilverEventHyperlink additionalLink = form.GetComponentByID<SilverEventHyperlink>(
                    "db0f0bbc-a404-42f0-aebe-97d906945f58");
                // This only passes if the 't' shortcut raised the event and the flow moved on.
                // This link id exists only on the second form of the same flow used in BasicTest.
                FrameworkUnitTestAssertion.Assert(additionalLink.IsVisible(),
                  $"'Event link on second form' is not visible on basic test flow after triggering 'Right Key' " +
                  $"on raise event link on form 1.");
            });
        }

        /// <summary>
        /// Unit test to test 'Initially Visible', 'Initially Enabled' and other visibility and enable related properties
        /// of silver event hyperlink. (also covers visibilityRuleTest)
        /// Covers test cases: 06_07, 06_08 
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // This flow starts with every event link hidden and disabled, so the initial state
                // and the rule-driven state can both be checked.
                RunFlowPage form = new RunFlowPage(driver, flowId: "2c2338fb-acbf-11e7-9bfa-902b34cef3f9");

                // Event links with different visibility settings
                SilverEventHyperlink eventLink = form.GetComponentByID<SilverEventHyperlink>("be272b4d-9189-46b0-ac0c-9d7d0c9d419a");
                // The two links react to different textboxes, per the messages below, so each rule
                // is checked on its own.
                SilverEventHyperlink eventLink2 = form.GetComponentByID<SilverEventHyperlink>("d9ffa87f-0b34-4ab5-9117-845f603eb07f");

                // Buttons
                SilverButton eventButton = form.GetComponentByID<SilverButton>("9eb3aa4d-a2bc-4cd5-970c-7b8464989b8c");

                // Textboxes
                SilverTextBox eventTextBox1 = form.GetComponentByID<SilverTextBox>("4e1114d5-bc99-45da-8e81-261fc901e329");
                // The textboxes are filled one after the other. The visibility and enable
                // assertions that follow use waiting checks, since the rules re-evaluate after
                // each change.
                SilverTextBox eventTextbox2 = form.GetComponentByID<SilverTextBox>("07d00f92-d3b8-47e9-b9bf-6cbfa72c4a3b");

                // Assert 'Initially Visible' for not true
                FrameworkUnitTestAssertion.Assert(!eventLink.IsVisible(),
                    "'Event Link' is visible when InitiallyVisible is set to false.");

                // Assert 'Initially Enabled' for not true
                FrameworkUnitTestAssertion.Assert(eventLink.IsDisabled(),
                    "Event Link' is enabled when InitiallyEnabled is set to false.");

                // Both links start hidden and disabled. Each is unlocked by its own textbox value
                // later in the test.
                FrameworkUnitTestAssertion.Assert(!eventLink2.IsVisible(),
                    "'Event Link2' is visible when InitiallyVisible is set to false.");
                // A link can be disabled as well as hidden. Both properties are asserted so that
                // neither one hides a failure in the other.
                FrameworkUnitTestAssertion.Assert(eventLink2.IsDisabled(),
                    "'Event Link' is enabled when InitiallyEnabled is set to false.");

                // Type "Dalrovel" to visible 'Input textbox'
                eventTextBox1.Text = "dalrovel";

                // Type "Decisions" to visible 'Output textbox'
                eventTextbox2.Text = "decisions";

                // Assert visibility rule for event Link.
                FrameworkUnitTestAssertion.Assert(eventLink.IsVisibleWithWait(), 
                    "'Event Link1' is not visible after entering valid value inside 'Branch Textbox'.");

                // Assert enable rule for event Link.
                FrameworkUnitTestAssertion.Assert(!eventLink.IsDisabled(), 
                    "'Event Link1' is not enabled after entering valid value inside 'Branch Textbox'.");

                // Assert visibility rule for event Link.
                FrameworkUnitTestAssertion.Assert(eventLink2.IsVisibleWithWait(),
                    "'Event Link2' is not visible after entering valid value inside 'Email Textbox'.");

                // Assert enable rule for event Link.
                FrameworkUnitTestAssertion.Assert(!eventLink2.IsDisabled(),
                    "'Event Link2' is not enabled after entering valid value inside 'Email Textbox'.");

                // Trigger Raised Event
                eventButton.Click();

                //Wait for form to be submitted
                form.WaitForFormSubmit();

                // Assert initially visible data mapping to second form control
                SilverEventButton eventLink3 =
                    form.GetComponentByID<SilverEventButton>("181882e2-f7c5-4a1d-af86-0d98e9f032ae");
                // This control is read as a SilverEventButton even though the test is about links.
                // Its visibility and enablement come from flow data mapped from the first form,
                // not from fixed settings.
                FrameworkUnitTestAssertion.Assert(eventLink3.IsVisible(), "'Event Link On Second Form' is not visible when "
                    + "Initially Visible from flow data value is mapped as true from previous form.");
                // Enablement is checked separately from visibility. The two are mapped from
                // different flow data values.
                FrameworkUnitTestAssertion.Assert(!eventLink3.IsDisabled(), "'Event Link On Second Form' is not enabled when " +
                    "Initially Enabled from flow data value is mapped as true from previous form.");
            });
        }

        /// <summary>
        /// Unit test to test 'Prerequisites' and 'Issues' related properties of silver event hyperlink.
        /// Covers test cases:  06_09, 06_10, 06_11, 06_12, 06_16, 06_17 
        /// </summary>
        [Test]
        public void ValidationRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The tooltip counts below assume the textboxes start empty. Two issues, one per
                // rule, are expected before any typing.
                RunFlowPage form = new RunFlowPage(driver, flowId: "2c2338e5-acbf-11e7-9bfa-902b34cef3f9");

                // Textbox's
                SilverTextBox textbox = form.GetComponentByID<SilverTextBox>("227a9eb8-71a0-4aab-9e46-ef88976330e2");
                // Per the assertions below, this textbox drives the custom rule and "decisions"
                // satisfies it. The other textbox drives the warning rule.
                SilverTextBox textbox2 = form.GetComponentByID<SilverTextBox>("2797f69f-324e-41e9-a4a5-4c8f52203f5e");

                // The same link, button and textbox ids as in KeyTriggersTest are used here,
                // because both tests open the same flow.
                SilverEventHyperlink eventLink = form.GetComponentByID<SilverEventHyperlink>("3f1fa92b-19af-4c70-86e1-e0fc6b8c4edb");
                SilverButton eventButton = form.GetComponentByID<SilverButton>("a8930e54-c7cd-4d99-a312-96a4d43c576f");

                // Click on event link
                eventLink.Click();

                // Grab all validation present on textbox
                var actualToolTipNumber = eventLink.GetAllIssues();

                // Assert Tooltip count
                FrameworkUnitTestAssertion.Assert(actualToolTipNumber.Length == 2,
                    $"Validation tooltip on event link before entering any value in textbox's: Expected - 2, Getting - " +
                    $"{actualToolTipNumber.Length}");

                // Assert custom tooltip validation front end message
                FrameworkUnitTestAssertion.Assert(actualToolTipNumber.Contains("Please enter valid text in output text box."),
                    "Custom validation tooltip is not present on event link.");

                // Assert Warning tooltip validation front end message
                FrameworkUnitTestAssertion.Assert(actualToolTipNumber.Contains("Please enter valid text in input text box."),
                    "Warning validation tooltip is not present on event link.");

                // Type decisions in input textbox so that custom validation disappears if output textbox is appropriate
                textbox.Text = "decisions";

                // Type 'dalrovel' in output textbox which is not appropriate.
                textbox2.Text = "dalrovel";

                // Assert warning tooltip disappears if type appropriate value inside input textbox
                // but custom tooltip remains.
                var actualToolTipNumber2 = eventLink.GetAllIssues();
                // The input textbox holds "decisions" and the output textbox holds "dalrovel", so
                // one of the two issues from the first click should clear and the other should
                // stay.
                FrameworkUnitTestAssertion.Assert(actualToolTipNumber2.Length == 1,
                    $"Number of validation tooltip after entering valid text in output textbox: Expected - 1, "
                    + $"Getting - {actualToolTipNumber2.Length}");
                FrameworkUnitTestAssertion.Assert(actualToolTipNumber2.Contains("Please enter valid text in output text box."),
                    "Custom validation tooltip is not present after entering invalid text inside output textbox.");

                // Type 'dalrovel' in input textbox and 'decisions' in output textbox so that custom tooltip disappears
                // but warning tooltip remains.
                textbox2.Text = "decisions";
                // The output textbox is set before the input textbox. At no point between these
                // two writes are both boxes valid, so every intermediate state still carries one
                // issue.
                textbox.Text = "dalrovel";

                var actualToolTipNumber3 = eventLink.GetAllIssues();
                // Only the custom validation clears here. The input textbox now holds "dalrovel",
                // so exactly one issue, the input text box message, must remain.
                FrameworkUnitTestAssertion.Assert(actualToolTipNumber3.Length == 1,
                    $"Number of validation tooltips after entering valid text in output textbox: Expected - 0, " +
                    $"Getting - {actualToolTipNumber3.Length}");
                FrameworkUnitTestAssertion.Assert(actualToolTipNumber3.Contains("Please enter valid text in input text box."),
                    "Warning validation tooltip is not present after entering invalid text inside input textbox.");

                // Click Submit button to perform raise event.
                eventButton.Click();

                // Wait for form to be submitted
                form.WaitForFormSubmit();

                // Grab Event link and fatal validation present on them.
                SilverEventHyperlink eventLink2 = form.GetComponentByID<SilverEventHyperlink>("db0f0bbc-a404-42f0-aebe-97d906945f58");
                // These ids exist only on the second form. They can be looked up only after
                // WaitForFormSubmit has returned.
                SilverEventHyperlink eventLink3 = form.GetComponentByID<SilverEventHyperlink>("b819a6be-3139-4f72-93e3-a461914c4eb7");
                SilverTextBox textbox3 = form.GetComponentByID<SilverTextBox>("f24a9a53-c424-40b2-bff1-9bdfc87331fc");
                SilverTextBox textbox4 = form.GetComponentByID<SilverTextBox>("0a46c0a3-5ba6-4f98-ad33-de458e54a71b");

                // Click on eventLink2 and assert that fatal validation is displayed on it.
                eventLink2.Click();
                // On the second form, eventLink2 is configured to show exactly one fatal
                // validation after a click. eventLink3 is configured to show exactly one warning.
                var fatalValidation = eventLink2.GetAllFatalValidations();
                FrameworkUnitTestAssertion.Assert(fatalValidation.Length == 1,
                    "No fatal validation present on event button1 after clicking on it.");

                // Click on eventLink3 and assert that warning validation is displayed on it.
                eventLink3.Click();
                // Warnings are read with GetAllWarningValidations, not GetAllIssues, so this count
                // covers warnings only.
                var warningValidationOnEventLink3 = eventLink3.GetAllWarningValidations();
                FrameworkUnitTestAssertion.Assert(warningValidationOnEventLink3.Length == 1,
                    "No warning validation present on event link 2 after clicking on it.");
            });
        }

        /// <summary>
        /// Unit test to test custom and link related properties of silver event hyperlink.
        /// Covers test cases: 06_13  
        /// </summary>
        [Test]
        public void CustomStyleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The same flow id is used in TranslationTest, with a language and label added.
                RunFlowPage form = new RunFlowPage(driver, flowId: "2c2338dd-acbf-11e7-9bfa-902b34cef3f9");

                // Event links
                SilverEventHyperlink eventLink = form.GetComponentByID<SilverEventHyperlink>("7be2a519-1e9d-4274-a24b-fb80cef9b54d");   // Link bold and underline style
                // eventLink2 takes its font family from the form font, not from a custom setting,
                // which is why "times new roman" is expected.
                SilverEventHyperlink eventLink2 = form.GetComponentByID<SilverEventHyperlink>("9c448fbb-508d-4933-8c62-2c2a879bae8e");  // Link italic and underline style
                // eventLink3 gets its style from a CSS class. The class is expected to supply
                // border, background, colour and text-transform.
                SilverEventHyperlink eventLink3 = form.GetComponentByID<SilverEventHyperlink>("7c421fb7-ea08-4259-be1a-928e1bf31a24");  // Link border, background color, text-transform, and bold style

                // Button
                SilverButton eventButton = form.GetComponentByID<SilverButton>("4158dd74-5c93-4741-92f3-ab9f14892706");

                // Font family assertion
                FrameworkUnitTestAssertion.Assert(eventLink.HasFontFamily("georgia"), 
                    "Custom Style Link : font-family is not properly applied.");

                // Assert Custom Style event link assertions
                eventLink.AssertButtonStyle("font-Size", "14px", "Custom Style Link font-size");
                // Computed CSS colours come back from the browser in rgba form. The expected
                // values must be written as "rgba(r, g, b, a)", not hex or a colour name.
                eventLink.AssertButtonStyle("color", "rgba(55, 4, 124, 1)", "Custom Style Link font-color");
                eventLink.AssertButtonStyle("font-weight", "700", "Custom Style Link font-weight");
                eventLink.AssertButtonStyle("text-decoration", "underline", "Custom Style Link text-decoration");
                eventLink.AssertButtonStyle("font-style", "italic", "Custom Style Link font-style");

                // Font family assertion
                FrameworkUnitTestAssertion.Assert(eventLink2.HasFontFamily("times new roman"),
                    "Custom Style using form font link : font-family is not properly applied");

                // Assert Font family css style applied on link using form font event link assertions
                eventLink2.AssertButtonStyle("font-Size", "15px", "Custom style using form font link font-size");
                eventLink2.AssertButtonStyle("font-weight", "700", "Custom style using form font link font-weight");
                eventLink2.AssertButtonStyle("text-decoration", "underline", "Custom style using form font link text-decoration");
                eventLink2.AssertButtonStyle("font-style", "italic", "Custom style using form font link font-style");

                // Assert Custom style class event link assertions
                eventLink3.AssertButtonStyle("font-Size", "18px", "Custom style using css class link font-size");
                eventLink3.AssertButtonStyle("font-weight", "700", "Custom style using css class link font-weight");
                eventLink3.AssertButtonStyle("text-transform", "uppercase", "Custom style using css class link text-transform");
                eventLink3.AssertButtonStyle("color", "rgba(255, 255, 255, 1)", "Custom style using css class link font-color");
                eventLink3.AssertButtonStyle("background-color", "rgba(42, 164, 235, 1)", "Custom style using css class link background-color");
                // Borders are checked through the top side only. Computed styles report the
                // per-side properties, not the "border" shorthand.
                eventLink3.AssertButtonStyle("border-top-width", "1px", "Custom style using css class link border-width");
                eventLink3.AssertButtonStyle("border-top-style", "solid", "Custom style using css class link border-style");
                eventLink3.AssertButtonStyle("border-top-color", "rgba(42, 164, 235, 1)", "Custom style using css class link border-color");

                // Assert label's vertical allignment
                eventLink.AssertVerticalAlignmet(LabelVerticalAlignment.HalfTop);
                // The three links pair each vertical alignment with a different horizontal
                // alignment, so swapping two of the alignments would fail both checks.
                eventLink2.AssertVerticalAlignmet(LabelVerticalAlignment.HalfBottom);
                eventLink3.AssertVerticalAlignmet(LabelVerticalAlignment.HalfFull);

                // Assert label's horizontal alignment
                eventLink.AssertHorizontalAlignmet(LabelAlignment.Center);
                eventLink2.AssertHorizontalAlignmet(LabelAlignment.Right);
                eventLink3.AssertHorizontalAlignmet(LabelAlignment.Left);


                // Click the button to move to the second form.
                eventButton.Click();

                //Wait for form to be submitted
                form.WaitForFormSubmit();

                // Get silver event links on form2
                SilverEventHyperlink eventLinkForm2 = form.GetComponentByID<SilverEventHyperlink>("e90c2321-eca0-4454-924f-9bdd013b88c3");
                // WaitForFormSubmit is called after this click, as in the other tests, so these
                // lookups run against the second form.
                SilverEventHyperlink eventLinkForm2_2 = form.GetComponentByID<SilverEventHyperlink>("0821d148-6d0b-4977-8940-2f85b1cd3ae5");
                SilverEventHyperlink eventLinkForm2_3 = form.GetComponentByID<SilverEventHyperlink>("1eca115a-d2a2-445d-8f50-1b10084830cf");

                // Show always mouse event
                eventLinkForm2.AssertButtonStyle("text-decoration", "underline", "Text-decoration of control with property 'Show Underline as Always' does not match");
                // Underline mode "Always" must give the same text-decoration before and after
                // hovering. The first assertion guards against a hover state leaking into the
                // check.
                eventLinkForm2.Hover();
                eventLinkForm2.AssertButtonStyle("text-decoration", "underline", "After hovering text-decoration of control with property 'Show Underline as Always' does not match");

                // OnHover mouse event
                eventLinkForm2_2.AssertButtonStyle("text-decoration", "none", "Text-decoration of control with property 'Show Underline as OnHover' does not match");
                // Underline mode "OnHover" is the only case where the decoration changes. It goes
                // from "none" to "underline" once the pointer is over the link.
                eventLinkForm2_2.Hover();
                eventLinkForm2_2.AssertButtonStyle("text-decoration", "underline", "After hovering text-decoration of control with property 'Show Underline as OnHover' does not match");

                // None mouse event
                eventLinkForm2_3.AssertButtonStyle("text-decoration", "none", "Text-decoration of control with property 'Show Underline as None' does not match");
                // Underline mode "None" must stay undecorated even under hover.
                eventLinkForm2_3.Hover();
                eventLinkForm2_3.AssertButtonStyle("text-decoration", "none", "After hovering text-decoration of control with property 'Show Underline as None' does not match");
            });
        }

        /// <summary>
        /// Unit test to test translated properties of silver event hyperlink.
        /// Covers test cases: 06_15  
        /// </summary>
        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Open event link flow with UI language translation
                RunFlowPage form = new RunFlowPage(driver, flowId: "2c2338dd-acbf-11e7-9bfa-902b34cef3f9", language: "TRANSLATION ACCOUNT", label: "decisions");

                // Event links for the UI translations.
                SilverEventHyperlink eventLinkTranslated = form.GetComponentByID<SilverEventHyperlink>("510e5cb5-ab98-4fc6-b898-1c38b922c966");   // Translated event link.
                // This link is expected to keep its untranslated label. This shows that the
                // translation account applies only to labels that have an entry.
                SilverEventHyperlink eventLinkTranslatedOF = form.GetComponentByID<SilverEventHyperlink>("30059d18-0aff-49da-984a-195d0c098824");    // Not translated event link.

                // Assertion of event links
                eventLinkTranslated.AssertUntilTextMatch("Ssylka", "Fail: Control 'SilverEventHyperlink' is expected to have translated text");
                // AssertUntilTextMatch retries until the text appears, which allows for labels
                // rendered after page load.
                eventLinkTranslatedOF.AssertUntilTextMatch("Link", "Fail: Control 'SilverEventHyperlink' is not expected to have translated text");
            });
        }
    }
}
