/*
 * NUnit tests, run through Selenium, that check the previous-form hyperlink control inside running
 * flows: visibility, key triggers, visibility and enable rules, validation display, custom styling
 * and translation. Each test passes a lambda to WebTestRunner.RunTest, which supplies the driver.
 * The lambda opens a RunFlowPage for a flow ID, looks up components by their IDs and drives them,
 * and checks each result with FrameworkUnitTestAssertion. Where a test moves to another form, it
 * clicks a submit control, usually waits with WaitForFormSubmit, and then looks up the new form's
 * components. Init runs once before any test and checks the Selenium setup.
 */
using System;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using Welnotec.Components;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.PageModels;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Action_Controls
{
    /// <summary>
    /// The category attribute files this fixture under form action controls, next to NUnit's own
    /// TestFixture marker.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Action Controls")]
    [TestFixture]
    public class SilverHyperLinkPreviousButtonTest
    {
        /// <summary>
        /// NUnit runs a OneTimeSetUp method once for the fixture, before the first test, so the
        /// Selenium check is not repeated for each test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Walks the first flow forward and back again. It checks the first form's link, submits to
        /// the second form, uses that form's previous link to return, and then clicks the first
        /// form's link when no earlier step exists.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // BasicTest, KeyTriggersTest and ValidationRuleTest all open this same flow ID and
                // use the same first-form component IDs.
                var page = new RunFlowPage(driver, "e5326612-adac-11e7-9bfa-902b34cef3f9");
                var blankLink = page.GetComponentByID<SilverHyperLinkPreviousButton>("a93f47e6-3826-48a4-802e-5cd5792a70f0");
                var submit1 = page.GetComponentByID<SilverButton>("a8930e54-c7cd-4d99-a312-96a4d43c576f");

                FrameworkUnitTestAssertion.Assert(blankLink.IsVisible(), "'Previous link on first form' is not visible on basic test form1.");
                FrameworkUnitTestAssertion.Assert(blankLink.IsSemantic(), "Fail: Silver button control is not semantic control.");
                // The help message is compared by exact string equality with the shared constant,
                // so any difference in whitespace or case fails.
                FrameworkUnitTestAssertion.Assert(blankLink.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + blankLink.HelpMessage + "'");

                submit1.Click();

                // The second form's link is looked up only after this wait, so the lookup runs
                // against the submitted form and not the one being replaced.
                page.WaitForFormSubmit();

                var preLink1 = page.GetComponentByID<SilverHyperLinkPreviousButton>("04d1e9af-ca61-41e5-94fb-4263648a8a68");

                FrameworkUnitTestAssertion.Assert(preLink1.IsVisible(), "'Previous link on second form' is not visible on basic test form2.");

                preLink1.Click();

                // The first-form link is fetched again after returning, and not reused from the
                // first lookup, so the checks that follow run against the form as it is now shown.
                blankLink = page.GetComponentByID<SilverHyperLinkPreviousButton>("a93f47e6-3826-48a4-802e-5cd5792a70f0");

                FrameworkUnitTestAssertion.Assert(blankLink.IsVisible(), "'Previous link on first form' is not visible on basic test form1 after coming back from basic test form2.");

                // The first form has no earlier step, so clicking its previous link must show
                // exactly the text "There is no previous form step". GetErrorMessage is called
                // twice: once for the comparison and once to build the failure text.
                blankLink.Click();
                FrameworkUnitTestAssertion.Assert(blankLink.GetErrorMessage() == "There is no previous form step", "Error message on dialog after clicking on previous link when no previous form avaliable : Expected - 'There is no previous form step' and Getting - " + blankLink.GetErrorMessage());
            });
        }

        /// <summary>
        /// Checks the link's key triggers in order: r, d, f, t. Each step relies on state left by
        /// the one before it, so the order must not change.
        /// </summary>
        [Test]
        public void KeyTriggersTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                var page = new RunFlowPage(driver, "e5326612-adac-11e7-9bfa-902b34cef3f9");
                var inputTextbox = page.GetComponentByID<SilverTextBox>("227a9eb8-71a0-4aab-9e46-ef88976330e2");
                var outputTextbox = page.GetComponentByID<SilverTextBox>("2797f69f-324e-41e9-a4a5-4c8f52203f5e");
                var previousLink = page.GetComponentByID<SilverHyperLinkPreviousButton>("a93f47e6-3826-48a4-802e-5cd5792a70f0");
                var submit1 = page.GetComponentByID<SilverButton>("a8930e54-c7cd-4d99-a312-96a4d43c576f");

                // Focus is set before most SendKey calls so the key goes to the link itself.
                previousLink.SetFocus();
                previousLink.SendKey("r");
                // This check runs before the input textbox has been given any text. The test
                // expects at least one fatal validation on the link at that point.
                FrameworkUnitTestAssertion.Assert(previousLink.GetAllFatalValidations().Length != 0, "Previous link does not have validation after triggering R key.");
                // Once the input holds "decisions", the d trigger is expected to leave no fatal
                // validation on the link and to make the output textbox equal the input.
                inputTextbox.Text = "decisions";
                previousLink.SetFocus();
                previousLink.SendKey("d");
                FrameworkUnitTestAssertion.Assert(previousLink.GetAllFatalValidations().Length == 0, "previous link still have validation after triggering d key.");

                FrameworkUnitTestAssertion.Assert(inputTextbox.Text == outputTextbox.Text, "Textbox's value does not matched after tring d key on previous link. Textbox1: " + inputTextbox.Text + " and Textbox2: " + outputTextbox.Text);

                // No SetFocus comes first here, so this key relies on the link keeping focus after
                // the d trigger. After f, the submit button must be the active element.
                previousLink.SendKey("f");

                FrameworkUnitTestAssertion.Assert(submit1.IsActive(),"Submit Button is not focused after triggering f key on previos link.");

                previousLink.SetFocus();
                // The t trigger must submit the form. The wait and the second-form lookup that
                // follow would fail if no submit happened.
                previousLink.SendKey("t");
                page.WaitForFormSubmit();
                var form2PreviosLink = page.GetComponentByID<SilverHyperLinkPreviousButton>("04d1e9af-ca61-41e5-94fb-4263648a8a68");
                FrameworkUnitTestAssertion.Assert(form2PreviosLink.IsVisible(), "'Previous link on second form' is not visible on basic test flow after triggering 'Right Key' on link button on form 1.");
            });
        }

        /// <summary>
        /// Uses a separate flow whose two links start hidden and disabled. They are expected to
        /// become visible and enabled for the values "dalrovel" and "decisions", and hidden and
        /// disabled again for "abc" and "xyz".
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                var page = new RunFlowPage(driver, "e5326628-adac-11e7-9bfa-902b34cef3f9");
                var preLink1 = page.GetComponentByID<SilverHyperLinkPreviousButton>("5dd60d7c-f99f-4b8e-8ebf-23f3be928f94");
                var preLink2 = page.GetComponentByID<SilverHyperLinkPreviousButton>("ce7dbe6f-3b3f-4877-8d28-e59597668f66");
                var submit1 = page.GetComponentByID<SilverButton>("9eb3aa4d-a2bc-4cd5-970c-7b8464989b8c");
                var input1 = page.GetComponentByID<SilverTextBox>("4e1114d5-bc99-45da-8e81-261fc901e329");
                var input2 = page.GetComponentByID<SilverTextBox>("07d00f92-d3b8-47e9-b9bf-6cbfa72c4a3b");

                // The initial state is checked with the plain IsVisible, with no wait, right after
                // the page is built.
                FrameworkUnitTestAssertion.Assert(!preLink1.IsVisible(), "'Previous Link1' is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(preLink1.IsDisabled(), "Previous Link1' is enabled when InitiallyEnabled is set to false.");
                FrameworkUnitTestAssertion.Assert(!preLink2.IsVisible(), "'Previous Link2' is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(preLink2.IsDisabled(), "'Previous Link2' is enabled when InitiallyEnabled is set to false.");

                // Each textbox drives the link with the matching number: Textbox1 drives Link1 and
                // Textbox2 drives Link2.
                input1.Text = "dalrovel";
                input2.Text = "decisions";

                // After a text change, the waiting variant IsVisibleWithWait is used. The enabled
                // checks after it run only once visibility has been confirmed.
                FrameworkUnitTestAssertion.Assert(preLink1.IsVisibleWithWait(),"'Previous Link1' is not visible after entering valid value inside 'Textbox1'.");
                FrameworkUnitTestAssertion.Assert(!preLink1.IsDisabled(), "'Previous Link1' is not enabled after entering valid value inside 'Textbox1'.");
                FrameworkUnitTestAssertion.Assert(preLink2.IsVisibleWithWait(), "'Previous Link2' is not visible after entering valid value inside 'Textbox2'.");
                FrameworkUnitTestAssertion.Assert(!preLink2.IsDisabled(), "'Previous Link2' is not enabled after entering valid value inside 'Textbox2'.");

                input1.Text = "abc";
                input2.Text = "xyz";

                // This waits up to 300 ms for the rule to hide the link. The IsDisabled checks
                // after it run without a wait.
                FrameworkUnitTestAssertion.Assert(preLink1.IsHiddenWithWait(TimeSpan.FromMilliseconds(300)), "'Previous Link1' is visible when invalid value entered inside textebox1.");
                FrameworkUnitTestAssertion.Assert(preLink1.IsDisabled(), "Previous Link1' is enabled when invalid value entered inside textebox1.");
                FrameworkUnitTestAssertion.Assert(preLink2.IsHiddenWithWait(TimeSpan.FromMilliseconds(300)), "'Previous Link2' is visible when invalid value entered inside textebox2.");
                FrameworkUnitTestAssertion.Assert(preLink2.IsDisabled(), "'Previous Link2' is enabled when invalid value entered inside textebox2.");

                // The form is submitted while both first-form links are hidden again, so their
                // state does not block the move to the second form.
                submit1.Click();

                page.WaitForFormSubmit();

                var preLink = page.GetComponentByID<SilverHyperLinkPreviousButton>("dd06d99f-3c63-418c-ab0e-a89ca666cb48");
                
                // On the second form, the link's initial visible and enabled state comes from flow
                // data mapped from the previous form. The test expects both to be true.
                FrameworkUnitTestAssertion.Assert(preLink.IsVisible(), "'Previous link On Second Form' is not visible when Initially Visible from flow data value is mapped as true from previous form.");
                FrameworkUnitTestAssertion.Assert(!preLink.IsDisabled(), "'Previous link On Second Form' is not enabled when Initially Enabled from flow data value is mapped as true from previous form.");

            });
        }

        /// <summary>
        /// Checks how validation issues from other controls are reflected on the previous links. It
        /// covers all issues on the first form, then fatal and warning issues separately on two
        /// links of the second form.
        /// </summary>
        [Test]
        public void ValidationRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {

                var page = new RunFlowPage(driver, "e5326612-adac-11e7-9bfa-902b34cef3f9");
                var inputTextbox = page.GetComponentByID<SilverTextBox>("227a9eb8-71a0-4aab-9e46-ef88976330e2");
                var outputTextbox = page.GetComponentByID<SilverTextBox>("2797f69f-324e-41e9-a4a5-4c8f52203f5e");
                var eventButton = page.GetComponentByID<SilverEventButton>("2902486f-2ae5-456d-8ef5-7366f42f6385");
                var preLink1 = page.GetComponentByID<SilverHyperLinkPreviousButton>("a93f47e6-3826-48a4-802e-5cd5792a70f0");
                var submit1 = page.GetComponentByID<SilverButton>("a8930e54-c7cd-4d99-a312-96a4d43c576f");

                // The event button is clicked before any issue is read. Issues are then read three
                // times through GetAllIssues, and each time the count and the exact messages must
                // match.
                eventButton.Click();

                var validations = preLink1.GetAllIssues();
                // With neither textbox filled, two issues are expected: the fatal message for the
                // output textbox and the warning message for the input textbox.
                FrameworkUnitTestAssertion.Assert(validations.Length == 2, string.Format("Validation tooltip on previous link before entering any value in textbox's: Expected - 2, Getting - {0}", validations.Length));
                FrameworkUnitTestAssertion.Assert(validations.Contains("Please enter valid text in output text box."), "Fatal validation tooltip is not present on previous link.");
                FrameworkUnitTestAssertion.Assert(validations.Contains("Please enter valid text in input text box."), "Warning validation tooltip is not present on previous link.");

                // "decisions" counts as valid and "abc" does not. With a valid input and an
                // invalid output, only the output's fatal message is left, so the count is 1.
                inputTextbox.Text = "decisions";
                outputTextbox.Text = "abc";

                validations = preLink1.GetAllIssues();
                FrameworkUnitTestAssertion.Assert(validations.Length == 1, string.Format("Number of validation tooltip on previous link after entering valid text in input textbox and invalid text in output textbox: Expected - 1, Getting - {0}", validations.Length));
                FrameworkUnitTestAssertion.Assert(validations.Contains("Please enter valid text in output text box."), "Fatal validation tooltip is not present on previous link after entering invalid text inside output textbox.");
                FrameworkUnitTestAssertion.Assert(!validations.Contains("Please enter valid text in input text box."), "Warning validation tooltip is still present on previous link after entering valid text inside input textbox.");

                // This swaps the case: the output is valid and the input is invalid. Only the
                // input's warning message is left, so the expected count is again 1.
                outputTextbox.Text = "decisions";
                inputTextbox.Text = "abc";

                validations = preLink1.GetAllIssues();
                FrameworkUnitTestAssertion.Assert(validations.Length == 1, string.Format("Number of validation tooltips on previous link after entering valid text in output textbox: Expected - 0, Getting - {0}", validations.Length));
                FrameworkUnitTestAssertion.Assert(validations.Contains("Please enter valid text in input text box."), "Warning validation tooltip is not present on previous link after entering invalid text inside input textbox.");
                FrameworkUnitTestAssertion.Assert(!validations.Contains("Please enter valid text in output text box."), "Fatal validation tooltip is still present on previous link after entering valid text inside output textbox.");

                submit1.Click();

                page.WaitForFormSubmit();

                // The second form has two previous links. The first link is expected to show a
                // fatal validation tied to textbox 4, and the second a warning tied to textbox 5.
                var preLink = page.GetComponentByID<SilverHyperLinkPreviousButton>("04d1e9af-ca61-41e5-94fb-4263648a8a68");
                var preLink2 = page.GetComponentByID<SilverHyperLinkPreviousButton>("02444988-0854-40f3-b752-9eafc8f87e5a");
                var textboxField4 = page.GetComponentByID<SilverTextBox>("f24a9a53-c424-40b2-bff1-9bdfc87331fc");
                var textboxField5 = page.GetComponentByID<SilverTextBox>("0a46c0a3-5ba6-4f98-ad33-de458e54a71b");

                textboxField4.Text = "abc";

                // Only fatal validations are counted on the first link. Exactly one is expected
                // after textbox 4 gets "abc".
                var validation = preLink.GetAllFatalValidations();
                FrameworkUnitTestAssertion.Assert(validation.Length == 1, "No fatal validation present on previous link 1 after entring invalid value inside textbox 1.");

                textboxField5.Text = "abc";

                // Only warning validations are counted on the second link. Exactly one is expected
                // after textbox 5 gets "abc".
                var validation2 = preLink2.GetAllWarningValidations();
                FrameworkUnitTestAssertion.Assert(validation2.Length == 1, "No warning validation present on previous link 2 after entring invalid value inside textbox 2.");

                // The valid values "decisions" and "dalrovel" are set before either link is read
                // again. Both counts must then be 0.
                textboxField4.Text = "decisions";
                textboxField5.Text = "dalrovel";

                var validation3 = preLink.GetAllFatalValidations();
                FrameworkUnitTestAssertion.Assert(validation3.Length == 0, "Fatal validation present on previous link 1 after entring valid value inside textbox 1.");

                var validation4 = preLink2.GetAllWarningValidations();
                FrameworkUnitTestAssertion.Assert(validation4.Length == 0, "Warning validation present on previous link 2 after entring valid value inside textbox 2.");
            });
        }

        /// <summary>
        /// Checks styles on three links of a style flow, one styled directly, one with the form
        /// font and one with a CSS class. It then checks the underline modes (Always, OnHover,
        /// None) on the next form.
        /// </summary>
        [Test]
        public void CustomStyleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                var page = new RunFlowPage(driver, "e5326642-adac-11e7-9bfa-902b34cef3f9");

                var blankLink1 = page.GetComponentByID<SilverHyperLinkPreviousButton>("135e1f9d-be38-49e5-a0ed-02209509399c");
                var blankLink2 = page.GetComponentByID<SilverHyperLinkPreviousButton>("7b02b3b7-078f-469a-ad24-724dba9976a9");
                var blankLink3 = page.GetComponentByID<SilverHyperLinkPreviousButton>("3e322c41-3e75-4541-9352-18ff7af27b10");

                var submit1 = page.GetComponentByID<SilverButton>("4158dd74-5c93-4741-92f3-ab9f14892706");

                // The font family is checked with HasFontFamily using a lowercase name. The other
                // properties are compared against the browser's values, so colors are given as
                // rgba strings and bold as "700".
                FrameworkUnitTestAssertion.Assert(blankLink1.HasFontFamily("courier new"), "Custom Style Link : font-family is not properly applied.");
                blankLink1.AssertButtonStyle("font-Size", "20px", "Custom Style Link font-size");
                blankLink1.AssertButtonStyle("color", "rgba(178, 34, 34, 1)", "Custom Style Link font-color");
                blankLink1.AssertButtonStyle("font-weight", "700", "Custom Style Link font-weight");
                blankLink1.AssertButtonStyle("text-decoration", "underline", "Custom Style Link text-decoration");
                blankLink1.AssertButtonStyle("font-style", "italic", "Custom Style Link font-style");

                FrameworkUnitTestAssertion.Assert(blankLink2.HasFontFamily("times new roman"), "Custom Style using form font link : font-family is not properly applied");
                blankLink2.AssertButtonStyle("font-Size", "15px", "Custom style using form font link font-size");
                blankLink2.AssertButtonStyle("font-weight", "700", "Custom style using form font link font-weight");
                blankLink2.AssertButtonStyle("text-decoration", "underline", "Custom style using form font link text-decoration");
                blankLink2.AssertButtonStyle("font-style", "italic", "Custom style using form font link font-style");
             
                blankLink3.AssertButtonStyle("font-Size", "18px", "Custom style using css class link font-size");
                blankLink3.AssertButtonStyle("font-weight", "700", "Custom style using css class link font-weight");
                blankLink3.AssertButtonStyle("text-transform", "uppercase", "Custom style using css class link text-transform");
                blankLink3.AssertButtonStyle("color", "rgba(255, 255, 255, 1)", "Custom style using css class link font-color");
                blankLink3.AssertButtonStyle("background-color", "rgba(42, 164, 235, 1)", "Custom style using css class link background-color");
                // Only the top border's width, style and color are checked. These stand for the
                // border of the class-styled link.
                blankLink3.AssertButtonStyle("border-top-width", "1px", "Custom style using css class link border-width");
                blankLink3.AssertButtonStyle("border-top-style", "solid", "Custom style using css class link border-style");
                blankLink3.AssertButtonStyle("border-top-color", "rgba(42, 164, 235, 1)", "Custom style using css class link border-color");

                // The three links each expect a different vertical and horizontal alignment, so
                // each alignment value is checked once.
                blankLink1.AssertVerticalAlignmet(LabelVerticalAlignment.Bottom);
                blankLink2.AssertVerticalAlignmet(LabelVerticalAlignment.Middle);
                blankLink3.AssertVerticalAlignmet(LabelVerticalAlignment.Top);

                blankLink1.AssertHorizontalAlignmet(LabelAlignment.MiddleCenter);
                blankLink2.AssertHorizontalAlignmet(LabelAlignment.MiddleRight);
                blankLink3.AssertHorizontalAlignmet(LabelAlignment.MiddleLeft);

                // No WaitForFormSubmit call follows this click. The underline controls are looked
                // up straight after it.
                submit1.Click();

                var controlWithAlwaysUnderline = page.GetComponentByID<SilverHyperLinkPreviousButton>("36354ef9-5f3f-4481-b1ee-7c1a64ee197a");
                var controlWithOnHoverUnderline = page.GetComponentByID<SilverHyperLinkPreviousButton>("8da68d42-d435-47bd-be98-2d4ad23d80ae");
                var controlWitNoneUnderline = page.GetComponentByID<SilverHyperLinkPreviousButton>("44357005-2b30-42e3-8ae3-6a08a7fe2733");

                // The expected text is a C# literal with escaped quotes and backslashes. After
                // unescaping, it must match the link text exactly, special characters included.
                controlWithAlwaysUnderline.AssertUntilTextMatch("AlwaysShowUnderlineLink \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.", "Fail: Given text with special character is not displayed on previous link.");
                controlWithAlwaysUnderline.AssertButtonStyle("text-decoration", "underline", "Text-decoration of control with property 'Show Underline as Always' does not match");
                // Each hover comes before the check that follows it. Always keeps the underline
                // after hover, OnHover goes from none to underline, and None stays none.
                controlWithAlwaysUnderline.Hover();
                controlWithAlwaysUnderline.AssertButtonStyle("text-decoration", "underline", "After hovering text-decoration of control with property 'Show Underline as Always' does not match");
                controlWithOnHoverUnderline.AssertButtonStyle("text-decoration", "none", "Text-decoration of control with property 'Show Underline as OnHover' does not match");
                controlWithOnHoverUnderline.Hover();
                controlWithOnHoverUnderline.AssertButtonStyle("text-decoration", "underline", "After hovering text-decoration of control with property 'Show Underline as OnHover' does not match");
                controlWitNoneUnderline.AssertButtonStyle("text-decoration", "none", "Text-decoration of control with property 'Show Underline as None' does not match");
                controlWitNoneUnderline.Hover();
                controlWitNoneUnderline.AssertButtonStyle("text-decoration", "none", "After hovering text-decoration of control with property 'Show Underline as None' does not match");

                controlWithAlwaysUnderline.Click();
                //Trying to get re-render previous link wiith default property on clicking it

                blankLink1 = page.GetComponentByID<SilverHyperLinkPreviousButton>("135e1f9d-be38-49e5-a0ed-02209509399c");
            });

        }

        /// <summary>
        /// Opens the same flow as the style test, but through the four-argument RunFlowPage
        /// constructor. It passes "TRANSLATION ACCOUNT" and "decisions" as the extra strings.
        /// </summary>
        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest((driver) =>
            {


                var page = new RunFlowPage(driver, "e5326642-adac-11e7-9bfa-902b34cef3f9", "TRANSLATION ACCOUNT", "decisions");
                var controlWithTranslation = page.GetComponentByID<SilverHyperLinkPreviousButton>("69da50d4-2b9f-4e2d-8557-7c35a67e3754");
                var controlWithoutTranslation = page.GetComponentByID<SilverHyperLinkPreviousButton>("76ba26c8-71de-4a25-8098-5c455f86f8ad");

                // One link is expected to show the translated text "Ssylka", and another link on
                // the same page is expected to keep its untranslated text "Link".
                controlWithTranslation.AssertUntilTextMatch("Ssylka", "Fail: Control 'SilverHyperLinkPreviousButton' is expected to have translated text");
                controlWithoutTranslation.AssertUntilTextMatch("Link", "Fail: Control 'SilverHyperLinkPreviousButton' is not expected to have translated text");
            });
        }
    }
}
