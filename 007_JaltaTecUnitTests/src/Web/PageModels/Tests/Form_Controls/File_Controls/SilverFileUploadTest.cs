/*
 * Checks the file-upload form control in a browser. Each test gives WebTestRunner.RunTest a
 * callback that receives a driver, opens a flow page by its identifier through RunFlowPage, looks
 * up controls by identifier with GetComponentByID, acts on them and asserts the results through
 * FrameworkUnitTestAssertion. The tests cover the three button styles with their labels,
 * overridden required messages and sizes; enabling and visibility driven by rules after text
 * input; keyboard triggers; tab order; style attributes; and translated text. The key-trigger and
 * tabbing tests share one flow and one set of control identifiers, so changing that flow affects
 * all three at once.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.File_Handling;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.File_Controls
{
    /// <summary>
    /// The class holds no fields. Every test builds its own RunFlowPage inside its runner callback,
    /// so no page object is passed from one test to another.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form File Controls")]
    [TestFixture]

    
    /// <summary>
    /// This unit test case automates SilverFileUpload Control Functionality
    /// </summary>
    public class SilverFileUploadTest
    {
        /// <summary>
        /// NUnit runs this once before the first test in the fixture, so the Selenium configuration
        /// check happens once rather than before each RunTest call. If it throws, NUnit reports
        /// every test in the fixture as failed.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Sets the expected style on three uploads, checks the rendered type and label text,
        /// clicks validate to check the overridden required message, then checks exact sizes. The
        /// size checks come after the click, so the expected dimensions are the ones measured while
        /// validation is showing.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // All browser work runs inside this callback. The driver goes only into the page
            // object, and every control lookup goes through that object.
            WebTestRunner.RunTest((driver) =>
            {
                // Each control identifier below must match a control in the flow opened here. A
                // lookup with an identifier from another flow will not find its control on this
                // page.
                RunFlowPage page = new RunFlowPage(driver, "d5da6e1c-c461-11e7-9c12-902b34b80ee3");

                SilverFileUpload buttonTypeFileUpload = page.GetComponentByID<SilverFileUpload>("a4ea1fdd-0534-40b0-a60b-18866170ce94");
                // Each upload's expected style is set on its page-model object before any type,
                // label or size assertion reads that object.
                buttonTypeFileUpload.SetButtonType(ButtonType.Button);

                SilverFileUpload linkTypeFileUpload = page.GetComponentByID<SilverFileUpload>("f4d047c3-c248-4e91-9759-e6d542e40490");
                linkTypeFileUpload.SetButtonType(ButtonType.Link);

                SilverFileUpload clipTypeFileUpload = page.GetComponentByID<SilverFileUpload>("af5a6d3a-c042-4c27-aa1a-07c2332752a8");
                clipTypeFileUpload.SetButtonType(ButtonType.Clip);

                SilverButton validateButton = page.GetComponentByID<SilverButton>("5acdb7c8-0a36-462c-9bf1-a07656d43837");

                // The three type checks run before any interaction, so they describe each control
                // as first rendered.
                FrameworkUnitTestAssertion.Assert(linkTypeFileUpload.IsLinkType(), "Fail: fileUploadWithLinkType is given as 'link' from its 'button type' property, but it is not a link type");
                FrameworkUnitTestAssertion.Assert(buttonTypeFileUpload.IsButtonType(), "Fail: fileUploadWithButtonType is given as 'button' from its 'button type' property, but it is not a button type.");
                FrameworkUnitTestAssertion.Assert(clipTypeFileUpload.IsClipType(), "Fail: fileUploadWithClipType is given as 'clip' from its 'button type' property, but it is not a clip type. ");

                // The label must equal this string exactly. In the C# literal, \" and \\ each
                // become a single character, so the rendered label holds one quote or one
                // backslash wherever the literal shows the escape. Only the button and link labels
                // are compared, not the clip label.
                String validationMessage = "Select File \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";
                // String == in C# compares ordinally and is case-sensitive. A difference in a
                // single escaped character, or in letter case, fails the check.
                FrameworkUnitTestAssertion.Assert(buttonTypeFileUpload.LabelText == validationMessage, "Fail: Given text with special character is not displayed on file upload button, expected label text as '" + validationMessage + "' but actual is : " + buttonTypeFileUpload.LabelText);

                FrameworkUnitTestAssertion.Assert(linkTypeFileUpload.LabelText == validationMessage, "Fail: Given text with special character is not displayed on file upload link, expected label text as '" + validationMessage + "' but actual is : " + linkTypeFileUpload.LabelText);

                // The three required-message checks follow this click. The test never selects a
                // file, so each upload is still empty when it is validated.
                validateButton.Click();

                // The same override text is expected on all three styles. If one style falls back
                // to its default message, only that style's assertion fails.
                FrameworkUnitTestAssertion.Assert(buttonTypeFileUpload.HasValidationWithMessage("Testing Override Required Message"), "Default required Message is not getting override with given required Message ");
                FrameworkUnitTestAssertion.Assert(linkTypeFileUpload.HasValidationWithMessage("Testing Override Required Message"), "Default required Message is not getting override with given required Message ");
                FrameworkUnitTestAssertion.Assert(clipTypeFileUpload.HasValidationWithMessage("Testing Override Required Message"), "Default required Message is not getting override with given required Message ");

                // Sizes are compared for exact equality: link 100 wide by 15 high, button 150 by
                // 20, clip 50 by 10. An upload rendered even one unit larger, for example 151
                // wide, fails its check.
                FrameworkUnitTestAssertion.Assert(linkTypeFileUpload.Size.Height == 15, String.Format("Fail: File upload control as link is not loaded in given height. Given height '15', loaded in height '{0}'", linkTypeFileUpload.Size.Height));
                FrameworkUnitTestAssertion.Assert(linkTypeFileUpload.Size.Width == 100, String.Format("Fail: File upload control as link is not loaded in given width. Given width '100', loaded in width '{0}'", linkTypeFileUpload.Size.Width));

                FrameworkUnitTestAssertion.Assert(buttonTypeFileUpload.Size.Height == 20, String.Format("Fail: File upload control as button is not loaded in given height. Given height '20', loaded in height '{0}'", buttonTypeFileUpload.Size.Height));
                FrameworkUnitTestAssertion.Assert(buttonTypeFileUpload.Size.Width == 150, String.Format("Fail: File upload control as button is not loaded in given width. Given width '150', loaded in width '{0}'", buttonTypeFileUpload.Size.Width));

                FrameworkUnitTestAssertion.Assert(clipTypeFileUpload.Size.Height == 10, String.Format("Fail: File upload control as clip is not loaded in given height. Given height '10', loaded in height '{0}'", clipTypeFileUpload.Size.Height));
                FrameworkUnitTestAssertion.Assert(clipTypeFileUpload.Size.Width == 50, String.Format("Fail: File upload control as clip is not loaded in given width. Given width '50', loaded in width '{0}'", clipTypeFileUpload.Size.Width));
            });
        }

        /// <summary>
        /// Checks the starting enabled and visible states, then the states after rules respond to
        /// two values typed into one text box. The first value is "admin", then "Decisions", and
        /// each switches the rule-driven uploads into opposite states.
        /// </summary>
        [Test]
        public void VisibilityTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "ea3e12b7-c5f5-11e7-9c12-902b34b80ee3");

                SilverFileUpload fileUploadInitialEnableAndVisible = page.GetComponentByID<SilverFileUpload>("398304d8-b8b4-4a53-a1a3-ad5434f76605");
                SilverFileUpload fileUploadInitialDisableAndVisible = page.GetComponentByID<SilverFileUpload>("6f672d6f-01c9-4563-aa57-857409ee6f8a");
                SilverFileUpload fileUploadMakeEnableDisableByRuleFalse = page.GetComponentByID<SilverFileUpload>("cc486c24-f27e-4c11-9ba6-7c86cd402c9c");
                SilverFileUpload fileUploadMakeEnableDisableByRuleTrue = page.GetComponentByID<SilverFileUpload>("5928ba94-6654-4c18-8431-302aeac8bd0f");
                SilverFileUpload fileUploadMakeVisibleHideByRuleFalse = page.GetComponentByID<SilverFileUpload>("ad54c652-2696-4812-aad8-c959f7f52b31");
                SilverFileUpload fileUploadMakeVisibleHideByRuleTrue = page.GetComponentByID<SilverFileUpload>("c7704fcf-5868-48df-bcba-d5f3cc318b88");
                SilverFileUpload fileUploadHideByRuleAtStartup = page.GetComponentByID<SilverFileUpload>("b23358e8-032c-478d-9656-904fac0675b9");
                SilverFileUpload fileUploadDisableByRuleAtStartup = page.GetComponentByID<SilverFileUpload>("d605a2ec-97dc-4d3f-b1e9-0443c43e1146");
                SilverFileUpload fileUploadDisableByRuleWithInputTypeFlow = page.GetComponentByID<SilverFileUpload>("ae334f68-8577-42f8-81c9-5252af6582fe");
                SilverFileUpload fileUploadHideByRuleWithInputTypeFlow = page.GetComponentByID<SilverFileUpload>("81d8ab07-a553-49f3-8141-2d2938e86628");

                SilverButton validateButton = page.GetComponentByID<SilverButton>("f59ddc7a-3aee-46ca-81cf-80bee958dc93");
                // This text box is the only input the test changes. Every rule-driven state change
                // below follows an assignment to its Text.
                SilverTextBox inputTextBox = page.GetComponentByID<SilverTextBox>("529b6b86-eb68-42c4-891a-c8c389203c7f");

                //Testing for initial enable disable and visible
                FrameworkUnitTestAssertion.Assert(fileUploadInitialEnableAndVisible.IsEnabledWithWait(), "Fail: 'Initially Enable And Visible FileUpload' expected to be enable but it is disabled.");
                // These starting checks use IsVisible and IsDisabled without a wait. Every check
                // made after a text change uses a WithWait variant.
                FrameworkUnitTestAssertion.Assert(fileUploadInitialEnableAndVisible.IsVisible(), "Fail: 'Initially Enable And Visible FileUpload' expected to be visible but it is hidden.");
                // The expected help text comes from the shared WebTestConstants.HelpMessage.
                // Changing that constant changes this expectation and every other place that reads
                // it.
                FrameworkUnitTestAssertion.Assert(fileUploadInitialEnableAndVisible.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + fileUploadInitialEnableAndVisible.HelpMessage + "'");
                FrameworkUnitTestAssertion.Assert(fileUploadInitialDisableAndVisible.IsDisabled(), "Fail: 'Initially Disable Visible FileUpload' expected to be disable but it is enabled.");
                FrameworkUnitTestAssertion.Assert(fileUploadInitialDisableAndVisible.IsVisible(), "Fail: 'Initially Disable Visible FileUpload' expected to be visible but it is hidden.");

                // The two uploads governed by startup rules are expected disabled and hidden
                // before any input. After "admin" is entered they are expected enabled and visible
                // again.
                FrameworkUnitTestAssertion.Assert(fileUploadDisableByRuleAtStartup.IsDisabledWithWait(), "Fail: 'Disable FileUpload By Rule Run At Startup' expected to be disable but it is enabled.");
                FrameworkUnitTestAssertion.Assert(fileUploadHideByRuleAtStartup.IsHiddenWithWait(), "Fail: 'Hide FileUpload By Rule Run At Startup' expected to be hide but it is visible.");

                // With "admin" entered, the "disable or hide if TRUE" uploads are expected
                // disabled and hidden, and the "if FALSE" uploads enabled and visible. The
                // startup-ruled uploads are expected enabled and visible, and the two uploads tied
                // to form input data are expected disabled and hidden.
                inputTextBox.Text = "admin";

                FrameworkUnitTestAssertion.Assert(fileUploadMakeEnableDisableByRuleTrue.IsDisabledWithWait(), "Fail: 'Make FileUpload Enable Disable By Rule (Disable if rule evaluates TRUE)' expected to be disable but it is enabled.");
                FrameworkUnitTestAssertion.Assert(fileUploadMakeVisibleHideByRuleTrue.IsHiddenWithWait(), "Fail: 'Make FileUpload Visible Hide By Rule  (Hide if rule evaluates TRUE)' expected to be hide but it is visible.");
                FrameworkUnitTestAssertion.Assert(fileUploadMakeEnableDisableByRuleFalse.IsEnabledWithWait(), "Fail: 'Make FileUpload Enable Disable By Rule (Disable if rule evaluates FALSE)' expected to be enable but it is disbaled.");
                FrameworkUnitTestAssertion.Assert(fileUploadMakeVisibleHideByRuleFalse.IsVisibleWithWait(), "Fail: 'Make FileUpload Visible Hide By Rule  (Hide if rule evaluates FALSE)' expected to be visible but it is hidden.");
                FrameworkUnitTestAssertion.Assert(fileUploadDisableByRuleAtStartup.IsEnabledWithWait(), "Fail: 'Hide FileUpload By Rule Run At Startup' expected to be enable but it is disabled.");
                FrameworkUnitTestAssertion.Assert(fileUploadHideByRuleAtStartup.IsVisibleWithWait(), "Fail: 'Disable FileUpload By Rule Run At Startup' expected to be visible but it is hidden.");
                FrameworkUnitTestAssertion.Assert(fileUploadDisableByRuleWithInputTypeFlow.IsDisabledWithWait(), "Fail: 'Disable FileUpload By Rule With Input Type as Form Input Data' expected to be disable but it is enabled.");
                FrameworkUnitTestAssertion.Assert(fileUploadHideByRuleWithInputTypeFlow.IsHiddenWithWait(), "Fail: 'Hide FileUpload By Rule With Input Type as Form Input Data' expected to be hide but it is visible.");

                // With "Decisions" entered, the TRUE and FALSE pairs swap: the FALSE pair is
                // expected disabled and hidden, and the TRUE pair enabled and visible. The
                // startup-ruled uploads and the hidden form-input upload are not checked again.
                inputTextBox.Text = "Decisions";

                FrameworkUnitTestAssertion.Assert(fileUploadMakeEnableDisableByRuleFalse.IsDisabledWithWait(), "Fail: 'Make FileUpload Enable Disable By Rule (Disable if rule evaluates FALSE)' expected to be disable but it is enabled.");
                FrameworkUnitTestAssertion.Assert(fileUploadMakeVisibleHideByRuleFalse.IsHiddenWithWait(), "Fail: 'Make FileUpload Visible Hide By Rule  (Hide if rule evaluates FALSE)' expected to be hide but it is visible.");
                FrameworkUnitTestAssertion.Assert(fileUploadMakeEnableDisableByRuleTrue.IsEnabledWithWait(), "Fail: 'Make FileUpload Enable Disable By Rule (Disable if rule evaluates TRUE)' expected to be enable but it is disbaled.");
                FrameworkUnitTestAssertion.Assert(fileUploadMakeVisibleHideByRuleTrue.IsVisibleWithWait(), "Fail: 'Make FileUpload Visible Hide By Rule  (Hide if rule evaluates TRUE)' expected to be visible but it is hidden.");
                // This is the only WithWait call in the file with an explicit timeout, two
                // seconds. The form-input upload must still be disabled after "Decisions", the
                // same state it had after "admin".
                FrameworkUnitTestAssertion.Assert(fileUploadDisableByRuleWithInputTypeFlow.IsDisabledWithWait(TimeSpan.FromSeconds(2)), "Fail: 'Disable FileUpload By Rule With Input Type as Form Input Data' expected to be disable but it is enabled.");
            });
        }

        /// <summary>
        /// Moves focus onto the button-style upload, then sends key triggers G, D, V and T from it
        /// and checks each effect. G should move focus to the text box, and D should set the number
        /// box. V should show the admin message on the text box, and T, after the text box is
        /// cleared, should show the required message there and the admin message on the validate
        /// button.
        /// </summary>
        [Test]
        public void ButtonTypeKeyTriggerTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "1258adff-c90f-11e7-9c12-902b34b80ee3");

                SilverFileUpload buttonTypeFileUpload = page.GetComponentByID<SilverFileUpload>("dba2b8f0-f666-46f1-b05d-ec3ca179f289");
                SilverTextBox textboxToTriggerValidation = page.GetComponentByID<SilverTextBox>("19556d01-0056-40d1-8bf5-74fd12ff0144");
                SilverNumberBox numberbox = page.GetComponentByID<SilverNumberBox>("a7ddd04e-2d68-4109-bdd4-1aa06667c030");
                SilverButton validateButton = page.GetComponentByID<SilverButton>("1afd6cc6-ef9e-4b2f-9213-db943dd3fe6e");

                // Focus must be on the upload before its triggers are sent. The IsActive check
                // confirms it arrived after a single tab from the text box.
                textboxToTriggerValidation.Tabout();

                FrameworkUnitTestAssertion.Assert(buttonTypeFileUpload.IsActive(), "Fail: Button type file download control does not get focused after tabout from textbox control.");

                // After G, focus is expected back on the text box, which the next assertion
                // confirms.
                buttonTypeFileUpload.Trigger("G");

                FrameworkUnitTestAssertion.Assert(textboxToTriggerValidation.IsActive(), "Fail: Textbox control labelled as 'Textbox to trigger validation rule' does not get focused after key triggered 'C' from richtextbox.");

                buttonTypeFileUpload.Trigger("D");

                string numberboxFailMsg = "Value of numberbox labelled as 'Number box With Data Flow does not matched.";
                // The number box value is compared as text, so the expected value carries its
                // formatting: 123.46, with two decimal places.
                numberbox.AssertUntilTextMatch("123.46", numberboxFailMsg);
                buttonTypeFileUpload.Trigger("V");
                FrameworkUnitTestAssertion.Assert(textboxToTriggerValidation.HasValidationWithMessage("Value should be admin"), "Fail: Validation on textbox control labelled as 'Textbox To Get Focus And For Validation For Key Trigger Test Of File Download' does not appear.");
                // The text box is emptied before T. After T, the required-field message is
                // expected on the text box and the admin message on the validate button.
                textboxToTriggerValidation.Text = "";
                buttonTypeFileUpload.Trigger("T");
                FrameworkUnitTestAssertion.Assert(textboxToTriggerValidation.HasValidationWithMessage("'textbox' must be specified"), "Fail: Validation on textbox control labelled as 'Textbox to trigger validation rule' does not appear.");
                FrameworkUnitTestAssertion.Assert(validateButton.HasValidationWithMessage("Value should be admin"), "Fail: Validation on button control does not appear.");
            });
        }

        /// <summary>
        /// Uses the same flow and controls as the button-style test, plus the link-style upload.
        /// Focus takes two tab steps to reach the link upload, and then the same G, D, V and T
        /// sequence is sent from it, with the same expected results.
        /// </summary>
        [Test]
        public void LinkTypeKeyTriggerTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "1258adff-c90f-11e7-9c12-902b34b80ee3");

                SilverFileUpload buttonTypeFileUpload = page.GetComponentByID<SilverFileUpload>("dba2b8f0-f666-46f1-b05d-ec3ca179f289");
                SilverFileUpload linkTypeFileUpload = page.GetComponentByID<SilverFileUpload>("93a44421-c23e-4d15-8c70-f3361d1623d5");
                SilverTextBox textboxToTriggerValidation = page.GetComponentByID<SilverTextBox>("19556d01-0056-40d1-8bf5-74fd12ff0144");
                SilverNumberBox numberbox = page.GetComponentByID<SilverNumberBox>("a7ddd04e-2d68-4109-bdd4-1aa06667c030");
                SilverButton validateButton = page.GetComponentByID<SilverButton>("1afd6cc6-ef9e-4b2f-9213-db943dd3fe6e");

                textboxToTriggerValidation.Tabout();

                FrameworkUnitTestAssertion.Assert(buttonTypeFileUpload.IsActive(), "Fail: Button type file download control does not get focused after tabout from textbox control.");

                // The second tab moves focus from the button upload to the link upload, the same
                // order TabbingTest checks.
                buttonTypeFileUpload.Tabout();

                FrameworkUnitTestAssertion.Assert(linkTypeFileUpload.IsActive(), "Fail: Button type file download control does not get focused after tabout from textbox control.");

                linkTypeFileUpload.Trigger("G");

                FrameworkUnitTestAssertion.Assert(textboxToTriggerValidation.IsActive(), "Fail: Textbox control labelled as 'Textbox to trigger validation rule' does not get focused after key triggered 'C' from richtextbox.");

                linkTypeFileUpload.Trigger("D");

                string numberboxFailMsg = "Value of numberbox labelled as 'Number box With Data Flow does not matched.";
                numberbox.AssertUntilTextMatch("123.46", numberboxFailMsg);
                linkTypeFileUpload.Trigger("V");
                FrameworkUnitTestAssertion.Assert(textboxToTriggerValidation.HasValidationWithMessage("Value should be admin"), "Fail: Validation on textbox control labelled as 'Textbox To Get Focus And For Validation For Key Trigger Test Of File Download' does not appear.");
                textboxToTriggerValidation.Text = "";
                linkTypeFileUpload.Trigger("T");
                FrameworkUnitTestAssertion.Assert(textboxToTriggerValidation.HasValidationWithMessage("'textbox' must be specified"), "Fail: Validation on textbox control labelled as 'Textbox to trigger validation rule' does not appear.");
                FrameworkUnitTestAssertion.Assert(validateButton.HasValidationWithMessage("Value should be admin"), "Fail: Validation on button control does not appear.");
            });
        }

        /// <summary>
        /// Checks style values on seven uploads. The expected strings use the form of a computed
        /// style: colors as rgba with four parts, font weight as 700, and sizes in px. A value
        /// written as a name such as bold or red would not equal these strings.
        /// </summary>
        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest((driver) =>
            { 
                RunFlowPage page = new RunFlowPage(driver, "d0b792bb-c90e-11e7-9c12-902b34b80ee3");

                SilverFileUpload fileupload1 = page.GetComponentByID<SilverFileUpload>("cf920ac0-c0bc-446f-9255-d6c79ffbf2f1");
                SilverFileUpload fileupload2 = page.GetComponentByID<SilverFileUpload>("52ff9d51-89b7-45a1-9e40-269abc178abe");
                SilverFileUpload fileupload3 = page.GetComponentByID<SilverFileUpload>("f6a1be81-994c-49df-bb2c-f0697472a198");
                SilverFileUpload fileupload4 = page.GetComponentByID<SilverFileUpload>("14d18dda-ab50-4968-934b-118e9458d8fc");
                SilverFileUpload fileupload5 = page.GetComponentByID<SilverFileUpload>("6f812471-d152-4926-82f7-f19c0410d246");
                SilverFileUpload fileupload6 = page.GetComponentByID<SilverFileUpload>("eb4e08ff-990c-49f5-8c06-34eb20909787");
                SilverFileUpload fileupload7 = page.GetComponentByID<SilverFileUpload>("36c40a02-7d1b-40ad-9b61-5757ac191815");
                SilverButton validateButton = page.GetComponentByID<SilverButton>("1251a8ff-a7b7-4d24-addc-c083348df9ea");

                // Uploads 1 and 2 are expected to share verdana, 15px, italic, weight 700,
                // underline and rgba(255, 0, 0, 1). Uploads 3 and 4 share the same font settings
                // but differ in color: rgba(0, 176, 80, 1) for upload 3 and rgba(204, 102, 0, 1)
                // for upload 4.
                FrameworkUnitTestAssertion.Assert(fileupload1.HasFontFamily("verdana"), "Fail : 'verdana' Font family does not matched on SilverFileUpload labelled as 'Control Level Style'.");
                fileupload1.AssertFileControlStyle("font-size", "15px", "Font size does not matched.");
                fileupload1.AssertFileControlStyle("font-style", "italic", "Font style does not matched.");
                fileupload1.AssertFileControlStyle("font-weight", "700", "Font weight does not matched.");
                fileupload1.AssertFileControlStyle("text-decoration", "underline", "Text decoration does not matched.");
                fileupload1.AssertFileControlStyle("color", "rgba(255, 0, 0, 1)", "Color value does not matched.");

                FrameworkUnitTestAssertion.Assert(fileupload3.HasFontFamily("verdana"), "Fail : 'verdana'Font family does not matched on SilverFileUpload labelled as 'Form Level Style'.");
                fileupload3.AssertFileControlStyle("font-size", "15px", "Font size does not matched.");
                fileupload3.AssertFileControlStyle("font-style", "italic", "Font style does not matched.");
                fileupload3.AssertFileControlStyle("font-weight", "700", "Font weight does not matched.");
                fileupload3.AssertFileControlStyle("text-decoration", "underline", "Text decoration does not matched.");
                fileupload3.AssertFileControlStyle("color", "rgba(0, 176, 80, 1)", "Color value does not matched.");

                // Upload 5 checks its background and then each border side separately. All four
                // sides are expected at 2px, solid and rgba(204, 204, 204, 1), which makes twelve
                // border assertions in addition to the background check.
                fileupload5.AssertFileControlStyle("background-color", "rgba(255, 255, 0, 1)", "Background color value does not matched.");
                fileupload5.AssertFileControlStyle("border-top-width", "2px", "Border top width on SilverFileUpload labelled as 'Css document Style' does not matched.");
                fileupload5.AssertFileControlStyle("border-top-style", "solid", "Border top style on SilverFileUpload labelled as 'Css document Style' does not matched.");
                fileupload5.AssertFileControlStyle("border-top-color", "rgba(204, 204, 204, 1)", "Border top color on SilverFileUpload labelled as 'Css document Style' does not matched.");
                fileupload5.AssertFileControlStyle("border-right-width", "2px", "Border right width on SilverFileUpload labelled as 'Css document Style' does not matched.");
                fileupload5.AssertFileControlStyle("border-right-style", "solid", "Border right style on SilverFileUpload labelled as 'Css document Style' does not matched.");
                fileupload5.AssertFileControlStyle("border-right-color", "rgba(204, 204, 204, 1)", "Border right color on SilverFileUpload labelled as 'Css document Style' does not matched.");
                fileupload5.AssertFileControlStyle("border-bottom-width", "2px", "Border bottom width on SilverFileUpload labelled as 'Css document Style' does not matched.");
                fileupload5.AssertFileControlStyle("border-bottom-style", "solid", "Border bottom style on SilverFileUpload labelled as 'Css document Style' does not matched.");
                fileupload5.AssertFileControlStyle("border-bottom-color", "rgba(204, 204, 204, 1)", "Border bottom color on SilverFileUpload labelled as 'Css document Style' does not matched.");
                fileupload5.AssertFileControlStyle("border-left-width", "2px", "Border left width on SilverFileUpload labelled as 'Css document Style' does not matched.");
                fileupload5.AssertFileControlStyle("border-left-style", "solid", "Border left style on SilverFileUpload labelled as 'Css document Style' does not matched.");
                fileupload5.AssertFileControlStyle("border-left-color", "rgba(204, 204, 204, 1)", "Border left color on SilverFileUpload labelled as 'Css document Style' does not matched.");

                FrameworkUnitTestAssertion.Assert(fileupload2.HasFontFamily("verdana"), "Fail : 'verdana' Font family does not matched on SilverFileUpload labelled as 'Control Level Style'.");
                fileupload2.AssertFileControlStyle("font-size", "15px", "Font size does not matched.");
                fileupload2.AssertFileControlStyle("font-style", "italic", "Font style does not matched.");
                fileupload2.AssertFileControlStyle("font-weight", "700", "Font weight does not matched.");
                fileupload2.AssertFileControlStyle("text-decoration", "underline", "Text decoration does not matched.");
                fileupload2.AssertFileControlStyle("color", "rgba(255, 0, 0, 1)", "Color value does not matched.");

                FrameworkUnitTestAssertion.Assert(fileupload4.HasFontFamily("verdana"), "Fail : 'verdana'Font family does not matched on SilverFileUpload labelled as 'Form Level Style'.");
                fileupload4.AssertFileControlStyle("font-size", "15px", "Font size does not matched.");
                fileupload4.AssertFileControlStyle("font-style", "italic", "Font style does not matched.");
                fileupload4.AssertFileControlStyle("font-weight", "700", "Font weight does not matched.");
                fileupload4.AssertFileControlStyle("text-decoration", "underline", "Text decoration does not matched.");
                fileupload4.AssertFileControlStyle("color", "rgba(204, 102, 0, 1)", "Color value does not matched.");

                // Upload 6 checks only its font family, chiller, and its text color, rgba(0, 0,
                // 255, 1).
                FrameworkUnitTestAssertion.Assert(fileupload6.HasFontFamily("chiller"), "Fail : 'verdana'Font family does not matched on SilverFileUpload labelled as 'Form Level Style'.");
                fileupload6.AssertFileControlStyle("color", "rgba(0, 0, 255, 1)", "Color value does not matched.");

                // Upload 7 checks its background and the color of each of the four border sides,
                // all rgba(0, 128, 0, 1). Border width and style are not checked for this upload.
                fileupload7.AssertFileControlStyle("background-color", "rgba(128, 0, 128, 1)", "Fail: Invalid Background-Color is applied on fileUploadClipTypeWithCssDocStyle.");
                fileupload7.AssertFileControlStyle("border-bottom-color", "rgba(0, 128, 0, 1)", "Fail: Invalid border-bottom-color is applied on fileUploadClipTypeWithCssDocStyle.");
                fileupload7.AssertFileControlStyle("border-top-color", "rgba(0, 128, 0, 1)", "Fail: Invalid border-top-color is applied on fileUploadClipTypeWithCssDocStyle.");
                fileupload7.AssertFileControlStyle("border-left-color", "rgba(0, 128, 0, 1)", "Fail: Invalid border-left-color is applied on fileUploadClipTypeWithCssDocStyle.");
                fileupload7.AssertFileControlStyle("border-right-color", "rgba(0, 128, 0, 1)", "Fail: Invalid border-right-color is applied on fileUploadClipTypeWithCssDocStyle.");
            });
        }

        /// <summary>
        /// Opens the same flow as the style test but with the four-argument RunFlowPage
        /// constructor, the only test here that uses it. The label and dialog texts are then
        /// expected in translated form.
        /// </summary>
        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "d0b792bb-c90e-11e7-9c12-902b34b80ee3", "TRANSLATION ACCOUNT", "PASSWORD_PLACEHOLDER");
                SilverFileUpload fileupload1 = page.GetComponentByID<SilverFileUpload>("4d4f2c8b-b05e-4683-9451-21cc1210ac9c");

                FrameworkUnitTestAssertion.Assert(fileupload1.LabelText == "knopka", "Fail: Control 'SilverFileUpload' is expected to have translated text, Expected: knopka, Actual: " + fileupload1.LabelText);
                // ClickUpload takes a string and returns a dialog object. Its text areas are
                // checked, and then it is closed at the end of the callback.
                var fileUploadDialog = fileupload1.ClickUpload("Fayl zagruzhen");
                // The four expected strings are positional, one for each translatable area in the
                // order the method takes them. The final argument is the failure message.
                fileUploadDialog.AssertTextOnTranslatableAreas("khorosho", "otmena", "Peretashchite fayl syuda", "VYBERITE FAYL",
                    "File Upload area dialog have wrong translation");
                fileUploadDialog.Close();
            });
        }

        /// <summary>
        /// Follows the tab chain text box → button upload → link upload → number box. Each step
        /// checks that the control just left has lost focus and the next one has gained it; for the
        /// last step only the number box's focus is checked.
        /// </summary>
        [Test]
        public void TabbingTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "1258adff-c90f-11e7-9c12-902b34b80ee3");

                SilverFileUpload buttonTypeFileUpload = page.GetComponentByID<SilverFileUpload>("dba2b8f0-f666-46f1-b05d-ec3ca179f289");
                SilverFileUpload linkTypeFileUpload = page.GetComponentByID<SilverFileUpload>("93a44421-c23e-4d15-8c70-f3361d1623d5");
                SilverTextBox textboxToTriggerValidation = page.GetComponentByID<SilverTextBox>("19556d01-0056-40d1-8bf5-74fd12ff0144");
                SilverNumberBox numberbox = page.GetComponentByID<SilverNumberBox>("a7ddd04e-2d68-4109-bdd4-1aa06667c030");
                SilverButton validateButton = page.GetComponentByID<SilverButton>("1afd6cc6-ef9e-4b2f-9213-db943dd3fe6e");

                // Focus is expected on the text box as soon as the page loads, before any action,
                // and the rest of the tab chain starts from it.
                FrameworkUnitTestAssertion.Assert(textboxToTriggerValidation.IsActive(), "Fail: Textbox control does not have focus on it initially.");

                textboxToTriggerValidation.Tabout();

                FrameworkUnitTestAssertion.Assert(!textboxToTriggerValidation.IsActive(), "Fail: Textbox control still have focus on it even after tabout from it.");
                FrameworkUnitTestAssertion.Assert(buttonTypeFileUpload.IsActive(), "Fail: Button type file upload control does not get focused after tabout from textbox control.");

                buttonTypeFileUpload.Tabout();

                FrameworkUnitTestAssertion.Assert(!buttonTypeFileUpload.IsActive(), "Fail: Button type file upload control still have focus on it even after tabout from it.");
                FrameworkUnitTestAssertion.Assert(linkTypeFileUpload.IsActive(), "Fail: Link type file upload control does not get focused after tabout from buttonTypeFileUpload control.");

                linkTypeFileUpload.Tabout();

                FrameworkUnitTestAssertion.Assert(numberbox.IsActive(), "Fail: Numberbox control does not get focused after tabout from linkTypeFileUpload control.");
            });
        }
    }
}
