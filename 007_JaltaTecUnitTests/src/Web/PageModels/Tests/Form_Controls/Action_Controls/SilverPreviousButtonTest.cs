/*
 * Runs browser tests for the previous-button form control on live flow pages, covering form
 * navigation, key triggers, rule-driven visibility and enabling, validation tooltips, custom
 * styling and translation. Each test passes a lambda to WebTestRunner.RunTest, which supplies the
 * Selenium driver. Inside it, a RunFlowPage is opened for a flow ID, controls are fetched by
 * component ID, and user input alternates with assertions through FrameworkUnitTestAssertion. The
 * steps within a test depend on each other, because every assertion reads the page state left by
 * the step before it. After any form submit the test waits with WaitForFormSubmit before it looks
 * up controls on the next form.
 */
using System;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Controls;
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Action_Controls
{
    /// <summary>
    /// Places the fixture under the form action controls category of the framework test grouping,
    /// alongside the standard NUnit fixture attribute.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Action Controls")]
    [TestFixture]
    public class SilverPreviousButtonTest
    {
        /// <summary>
        /// NUnit runs this once, before any test in the fixture.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
           // The Selenium configuration check runs once here instead of inside every test.
           WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Walks from the first form to the second and back, then presses previous on the first
        /// form, where no earlier step exists to go back to.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The same flow ID is opened by KeyTriggersTest and ValidationRuleTest, so all
                // three tests start on the same first form and its controls.
                RunFlowPage page = new RunFlowPage(driver, "9261bd66-ace9-11e7-9bfa-902b34cef3f9");
                // TestButton is the previous button on the first form, and EventButton is the
                // button that submits forward to the second form.
                var TestButton = page.GetComponentByID<SilverPreviousButton>("1181ee22-83b9-44b1-917e-2cbf8bdf767e");
                var EventButton = page.GetComponentByID<SilverButton>("a8930e54-c7cd-4d99-a312-96a4d43c576f");

                FrameworkUnitTestAssertion.Assert(TestButton.IsVisible(),"'Previous button on first form' is not visible on basic test form1.");
                FrameworkUnitTestAssertion.Assert(TestButton.IsSemantic(), "Fail: Silver Previous Button is not semantic control.");
                FrameworkUnitTestAssertion.Assert(TestButton.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + TestButton.HelpMessage + "'");
                // The click submits the form, and the wait must finish before the second form's
                // button is looked up, since that button is only present once the next form has
                // rendered.
                EventButton.Click();
                page.WaitForFormSubmit();
                var Button1 = page.GetComponentByID<SilverPreviousButton>("f45500ec-730c-4976-9cc4-3645c6b15325");
                FrameworkUnitTestAssertion.Assert(Button1.IsVisible(),"'Previous button on second form' is not visible on basic test form2.");
                // In the expected caption, the C# escapes \" and \\ produce literal quote and
                // backslash characters, so the button must show punctuation, quotes and
                // backslashes exactly as entered.
                Button1.AssertUntilTextMatch("Previous button with fatal validation \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.","Fail: Given text with special character is not displayed on previous button.");
                // Going back renders the first form again, so the first button is looked up afresh
                // by its ID instead of reusing the earlier object.
                Button1.Click();
                TestButton = page.GetComponentByID<SilverPreviousButton>("1181ee22-83b9-44b1-917e-2cbf8bdf767e");
                FrameworkUnitTestAssertion.Assert(TestButton.IsVisible(),"'Previous button on first form' is not visible on basic test form1 after coming back from basic test form2.");
                // The first form has no earlier step, so pressing previous here must produce the
                // fixed error text instead of navigating.
                TestButton.Click();
                FrameworkUnitTestAssertion.Assert(TestButton.GetErrorMessage() == "There is no previous form step", "Error message on dialog after clicking on previous button when no previous form avaliable : Expected - 'There is no previous form step' and Getting - " + TestButton.GetErrorMessage());
            });
        }


        /// <summary>
        /// Sends single keys to the focused previous button, each bound to a different action, and
        /// checks the effect of each key in turn. The order matters because later keys rely on the
        /// text entered and the state left by earlier ones.
        /// </summary>
        [Test]
        public void KeyTriggersTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "9261bd66-ace9-11e7-9bfa-902b34cef3f9");
                var Textbox1 = page.GetComponentByID<SilverTextBox>("227a9eb8-71a0-4aab-9e46-ef88976330e2");
                var Textbox2 = page.GetComponentByID<SilverTextBox>("2797f69f-324e-41e9-a4a5-4c8f52203f5e");
                var Button1 = page.GetComponentByID<SilverPreviousButton>("1181ee22-83b9-44b1-917e-2cbf8bdf767e");
                var Button2 = page.GetComponentByID<SilverButton>("a8930e54-c7cd-4d99-a312-96a4d43c576f");
                // Focus is set before each key press so the key reaches this button and no other
                // control.
                Button1.SetFocus();
                Button1.SendKey("r");
                // While Textbox1 is still empty, the "r" key must raise at least one fatal
                // validation on the button.
                FrameworkUnitTestAssertion.Assert(Button1.GetAllFatalValidations().Length != 0, "Previous button does not have validation after triggering R key.");
                // Giving Textbox1 an accepted value is what lets the "d" key run without any fatal
                // validation left on the button.
                Textbox1.Text = "decisions";
                Button1.SetFocus();
                Button1.SendKey("d");
                FrameworkUnitTestAssertion.Assert(Button1.GetAllFatalValidations().Length == 0, "previous button still have validation after triggering d key.");
                // After "d", both text boxes must hold the same value, which is how this test
                // detects the action bound to that key.
                FrameworkUnitTestAssertion.Assert(Textbox1.Text == Textbox2.Text,"Textbox's value does not matched after tring d key on previous button. Textbox1: "+Textbox1.Text + " and Textbox2: " +Textbox2.Text);
                // "f" is sent without setting focus again, and the result is checked by whether
                // Button2 has become the active element.
                Button1.SendKey("f");
                FrameworkUnitTestAssertion.Assert(Button2.IsActive(),"Submit Button is not focused after triggering f key on previos button.");
                Button1.SetFocus();
                // "t" submits the form, so the test waits for the submit and then looks for the
                // second form's previous button as proof that navigation happened.
                Button1.SendKey("t");
                page.WaitForFormSubmit();
                var Button3 = page.GetComponentByID<SilverPreviousButton>("f45500ec-730c-4976-9cc4-3645c6b15325");
                FrameworkUnitTestAssertion.Assert(Button3.IsVisible(),"'Previous button on second form' is not visible on basic test flow after triggering 'Right Key' on raise previous button on form 1.");
            });
        }

        /// <summary>
        /// Uses a separate flow in which both previous buttons start hidden and disabled. Each
        /// button turns visible and enabled only while its own text box holds the value its rule
        /// accepts, and turns off again for any other value. The last part checks initial flags
        /// that the second form gets from the first form's flow data.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // This flow ID differs from the one in the other tests, so the controls below
                // belong to a different form.
                RunFlowPage page = new RunFlowPage(driver, "9261bd7c-ace9-11e7-9bfa-902b34cef3f9");
                var Button1 = page.GetComponentByID<SilverPreviousButton>("8e7a21dd-d99b-4293-974b-88650d0b4502");
                var Button2 = page.GetComponentByID<SilverPreviousButton>("6166f321-485b-415e-a995-fe9bbfa40b32");
                var EventButton = page.GetComponentByID<SilverButton>("9eb3aa4d-a2bc-4cd5-970c-7b8464989b8c");
                var Textbox1 = page.GetComponentByID<SilverTextBox>("4e1114d5-bc99-45da-8e81-261fc901e329");
                var Textbox2 = page.GetComponentByID<SilverTextBox>("07d00f92-d3b8-47e9-b9bf-6cbfa72c4a3b");
                // Both the hidden and the disabled state are checked before any input, so each
                // initial flag is verified on its own.
                FrameworkUnitTestAssertion.Assert(!Button1.IsVisible(), "'Previous Button1' is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(Button1.IsDisabled(), "Previous Button1' is enabled when InitiallyEnabled is set to false.");
                FrameworkUnitTestAssertion.Assert(!Button2.IsVisible(), "'Previous Button2' is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(Button2.IsDisabled(), "'Previous Button2' is enabled when InitiallyEnabled is set to false.");
                // The two buttons accept different values: "samplevendor" for Button1 through
                // Textbox1, and "decisions" for Button2 through Textbox2.
                Textbox1.Text = "samplevendor";
                Textbox2.Text = "decisions";
                // The wait variant is used because the rule reacts to the text change, so the
                // button may appear only after a delay, and an immediate check could read the old
                // state.
                FrameworkUnitTestAssertion.Assert(Button1.IsVisibleWithWait(), "'Event Button1' is not visible after entering valid value inside 'Textbox1'.");
                FrameworkUnitTestAssertion.Assert(!Button1.IsDisabled(), "'Event Button1' is not enabled after entering valid value inside 'Textbox1'.");
                FrameworkUnitTestAssertion.Assert(Button2.IsVisibleWithWait(), "'Event Button2' is not visible after entering valid value inside 'Textbox2'.");
                FrameworkUnitTestAssertion.Assert(!Button2.IsDisabled(), "'Event Button2' is not enabled after entering valid value inside 'Textbox2'.");
                // Any other text, here "abc" and "xyz", should reverse both rules and hide and
                // disable the buttons again.
                Textbox1.Text = "abc";
                Textbox2.Text = "xyz";
                // The buttons were visible, so each check waits up to 300 ms for the rule to hide
                // the button.
                FrameworkUnitTestAssertion.Assert(Button1.IsHiddenWithWait(TimeSpan.FromMilliseconds(300)), "'Previous Button1' is visible when invalid value entered inside textebox1.");
                FrameworkUnitTestAssertion.Assert(Button1.IsDisabled(), "Previous Button1' is enabled when invalid value entered inside textebox1.");
                FrameworkUnitTestAssertion.Assert(Button2.IsHiddenWithWait(TimeSpan.FromMilliseconds(300)), "'Previous Button2' is visible when invalid value entered inside textebox2.");
                FrameworkUnitTestAssertion.Assert(Button2.IsDisabled(), "'Previous Button2' is enabled when invalid value entered inside textebox2.");
                // EventButton is clicked here with both buttons hidden and disabled, so the second
                // form's result relies on the mapped flow data, not on the first form's rules.
                EventButton.Click();
                page.WaitForFormSubmit();
                var Button3 = page.GetComponentByID<SilverPreviousButton>("d7d5a84d-1b33-4e49-9d3e-e1b6cff2b594");
                // Button3 reads its initially visible and initially enabled flags from flow data,
                // so the values mapped as true on the first form must show here as visible and
                // enabled.
                FrameworkUnitTestAssertion.Assert(Button3.IsVisible(), "'Previous Button On Second Form' is not visible when Initially Visible from flow data value is mapped as true from previous form.");
                FrameworkUnitTestAssertion.Assert(!Button3.IsDisabled(), "'Previous Button On Second Form' is not enabled when Initially Enabled from flow data value is mapped as true from previous form.");
            });
        }


        /// <summary>
        /// Checks how the previous button shows validation issues that come from two text boxes on
        /// the first form, then from two separate buttons on the second form. A fatal issue is tied
        /// to one box and a warning to the other, so each combination of values can be traced to a
        /// count.
        /// </summary>
        [Test]
        public void ValidationRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "9261bd66-ace9-11e7-9bfa-902b34cef3f9");
                var Textbox1 = page.GetComponentByID<SilverTextBox>("227a9eb8-71a0-4aab-9e46-ef88976330e2");
                var Textbox2 = page.GetComponentByID<SilverTextBox>("2797f69f-324e-41e9-a4a5-4c8f52203f5e");
                var EventButton = page.GetComponentByID<SilverEventButton>("2902486f-2ae5-456d-8ef5-7366f42f6385");
                var TestButton = page.GetComponentByID<SilverPreviousButton>("1181ee22-83b9-44b1-917e-2cbf8bdf767e");
                var SilverButton = page.GetComponentByID<SilverButton>("a8930e54-c7cd-4d99-a312-96a4d43c576f");
                // The background colour override is checked before, during and after the
                // validations are shown, which proves that the validation display does not replace
                // the custom colour.
                TestButton.AssertButtonStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Override BackGround Color Property on previousButton.");
                // The event button is clicked before any text is entered, which makes the
                // validations appear on the previous button.
                EventButton.Click();
                var ValidationReturned = TestButton.GetAllIssues();
                // With both boxes empty, two issues are expected: the fatal one for the output box
                // and the warning for the input box.
                FrameworkUnitTestAssertion.Assert(ValidationReturned.Length == 2, "Validation tooltip on previous button before entering any value in textbox's: Expected - 2, Getting - " + ValidationReturned.Length);
                FrameworkUnitTestAssertion.Assert(ValidationReturned.Contains("Please enter valid text in output text box."),"Fatal validation tooltip is not present on previous button.");
                FrameworkUnitTestAssertion.Assert(ValidationReturned.Contains("Please enter valid text in input text box."),"Warning validation tooltip is not present on previous button.");
                TestButton.AssertButtonStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Override BackGround Color Property after validation shown on previousButton.");
                // Trace: Textbox1 with "decisions" clears the input box warning, and Textbox2 with
                // "abc" keeps the output box fatal issue, so exactly one issue remains. This shows
                // that Textbox1 is the input box and Textbox2 is the output box.
                Textbox1.Text = "decisions";
                Textbox2.Text = "abc";
                ValidationReturned = TestButton.GetAllIssues();
                FrameworkUnitTestAssertion.Assert(ValidationReturned.Length == 1, "Number of validation tooltip on previous button after entering valid text in input textbox and invalid text in output textbox: Expected - 1, Getting - " + ValidationReturned.Length);
                FrameworkUnitTestAssertion.Assert(ValidationReturned.Contains("Please enter valid text in output text box."), "Fatal validation tooltip is not present on previous button after entering invalid text inside output textbox.");
                FrameworkUnitTestAssertion.Assert(!ValidationReturned.Contains("Please enter valid text in input text box."), "Warning validation tooltip is still present on previous button after entering valid text inside input textbox.");
                // The values are swapped: the output box is now accepted and the input box is not,
                // so only the warning should remain, still with a count of one.
                Textbox2.Text = "decisions";
                Textbox1.Text = "abc";
                ValidationReturned = TestButton.GetAllIssues();
                FrameworkUnitTestAssertion.Assert(ValidationReturned.Length == 1, "Number of validation tooltips after entering valid text in output textbox: Expected - 0, Getting - " + ValidationReturned.Length);
                FrameworkUnitTestAssertion.Assert(ValidationReturned.Contains("Please enter valid text in input text box."), "Warning validation tooltip is not present on previous button after entering invalid text inside input textbox.");
                FrameworkUnitTestAssertion.Assert(!ValidationReturned.Contains("Please enter valid text in output text box."), "Fatal validation tooltip is still present on previous button after entering valid text inside output textbox.");
                // With both boxes holding "decisions", the wait helper must report that every
                // validation has gone.
                Textbox1.Text = "decisions";
                FrameworkUnitTestAssertion.Assert(TestButton.WaitUntilAllValidationsGone(), "Validation is shown on previousButton, even when all textbox has correct value. ");
                TestButton.AssertButtonStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Override BackGround Color Property after validation gone from previousButton.");
                // Submits to the second form, where each previous button is bound to its own text
                // box and to a single kind of issue.
                SilverButton.Click();
                page.WaitForFormSubmit();
                var OldButton = page.GetComponentByID<SilverPreviousButton>("f45500ec-730c-4976-9cc4-3645c6b15325");
                var OldButton2 =  page.GetComponentByID<SilverPreviousButton>("0e4a1ee6-abd6-4b2a-a838-68abc3a843be");
                var OldTextBox1 = page.GetComponentByID<SilverTextBox>("f24a9a53-c424-40b2-bff1-9bdfc87331fc");
                var OldTextbox2 = page.GetComponentByID<SilverTextBox>("0a46c0a3-5ba6-4f98-ad33-de458e54a71b");
                // An unaccepted value in OldTextBox1 must give OldButton exactly one fatal
                // validation.
                OldTextBox1.Text = "abc";
                var ValidationReturned1 = OldButton.GetAllFatalValidations();
                FrameworkUnitTestAssertion.Assert(ValidationReturned1.Length == 1, "No fatal validation present on previous button 1 after entring invalid value inside textbox 1.");
                // An unaccepted value in OldTextbox2 must give OldButton2 exactly one warning.
                // Only warnings are counted there, so a fatal validation on that button would not
                // affect this check.
                OldTextbox2.Text = "abc";
                var ValidationReturned2 = OldButton2.GetAllWarningValidations();
                FrameworkUnitTestAssertion.Assert(ValidationReturned2.Length == 1, "No warning validation present on previous button 2 after entring invalid value inside textbox 2.");
                // The accepted values differ between the two boxes: "decisions" for OldTextBox1
                // and "samplevendor" for OldTextbox2, and both counts must drop to zero.
                OldTextBox1.Text = "decisions";
                OldTextbox2.Text = "samplevendor";
                ValidationReturned1 = OldButton.GetAllFatalValidations();
                FrameworkUnitTestAssertion.Assert(ValidationReturned1.Length == 0, "Fatal validation present on previous button 1 after entring valid value inside textbox 1.");
                ValidationReturned2 = OldButton2.GetAllWarningValidations();
                FrameworkUnitTestAssertion.Assert(ValidationReturned2.Length == 0, "Warning validation present on previous button 2 after entring valid value inside textbox 2.");
            });
        }


        /// <summary>
        /// Opens a form holding three previous buttons, each styled a different way: with explicit
        /// style settings, with the form font, and with a CSS class. It then checks the computed
        /// style properties of each button.
        /// </summary>
        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "9261bd5e-ace9-11e7-9bfa-902b34cef3f9");
                var PreviousButton = page.GetComponentByID<SilverPreviousButton>("a6b337bd-55b0-43a9-a34e-430db36ea42e");
                var PreviousButton2 = page.GetComponentByID<SilverPreviousButton>("d00313b6-c0c2-4241-a6d7-4ae7da4047a5");
                var PreviousButton3 = page.GetComponentByID<SilverPreviousButton>("fda33dce-9c4f-48f8-841b-993548551ad9");
                // The font family is checked through HasFontFamily and not through
                // AssertButtonStyle, unlike the other properties.
                FrameworkUnitTestAssertion.Assert(PreviousButton.HasFontFamily("georgia"), "Custom Style Previous Button : font-family is not properly applied.");
                // Expected values follow the browser's computed-style form: sizes in px, bold as
                // the number "700", and colours as rgba(r, g, b, a) with an alpha of 1.
                PreviousButton.AssertButtonStyle("font-Size", "14px", "Custom Style Previous Button font-size");
                PreviousButton.AssertButtonStyle("color", "rgba(55, 4, 124, 1)", "Custom Style Previous Button font-color");
                PreviousButton.AssertButtonStyle("font-weight", "700", "Custom Style Previous Button font-weight");
                PreviousButton.AssertButtonStyle("text-decoration", "underline", "Custom Style Previous Button text-decoration");
                PreviousButton.AssertButtonStyle("font-style", "italic", "Custom Style Previous Button font-style");
                PreviousButton.AssertButtonStyle("background-color", "rgba(191, 191, 0, 1)", "Custom Style Previous Button background-color");
                FrameworkUnitTestAssertion.Assert(PreviousButton2.HasFontFamily("times new roman"), "Custom Style Using Form Font On Previous Button : Inavlid font-family is applied");
                PreviousButton2.AssertButtonStyle("font-Size", "14px", "Custom Style Using Form Font On Previous Button font-size");
                PreviousButton2.AssertButtonStyle("color", "rgba(48, 117, 255, 1)","Custom Style Using Form Font On Previous Button font-color");
                PreviousButton2.AssertButtonStyle("background-color", "rgba(209, 237, 255, 1)", "Custom Style Using Form Font On Previous Button background-color");
                PreviousButton2.AssertButtonStyle("font-weight", "700", "Custom Style Using Form Font On Previous Button font-weight");
                PreviousButton2.AssertButtonStyle("text-decoration", "underline", "Custom Style Using Form Font On Previous Button text-decoration");
                PreviousButton2.AssertButtonStyle("font-style", "italic", "Custom Style Using Form Font On Previous Button font-style");
                // The third button is styled by a CSS class, so these checks also include
                // text-transform and border properties that the first two buttons do not cover.
                PreviousButton3.AssertButtonStyle("font-Size","18px", "Custom style using css class Previous button font-size");
                PreviousButton3.AssertButtonStyle("font-weight","700", "Custom style using css class Previous button font-weight");
                PreviousButton3.AssertButtonStyle("text-transform","uppercase", "Custom style using css class Previous button text-transform");
                PreviousButton3.AssertButtonStyle("color","rgba(255, 255, 255, 1)", "Custom style using css class Previous button font-color");
                PreviousButton3.AssertButtonStyle("background-color","rgba(42, 164, 235, 1)", "Custom style using css class Previous button background-color");
                // Only the top border is checked, as one example of the border width, style and
                // colour set by the class.
                PreviousButton3.AssertButtonStyle("border-top-width", "1px", "Custom style using css class previous button border-width");
                PreviousButton3.AssertButtonStyle("border-top-style","solid", "Custom style using css class previous button border-style");
                PreviousButton3.AssertButtonStyle("border-top-color","rgba(42, 164, 235, 1)", "Custom style using css class previous button border-color");
            });
        }

        /// <summary>
        /// Opens the styling flow under a given account and culture, and checks that one button's
        /// caption is translated while the other keeps its original text.
        /// </summary>
        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var AccountId = "TRANSLATION ACCOUNT";
                var Culture = "decisions";
                // The account and culture are passed as extra RunFlowPage arguments, and these are
                // what select the translated captions.
                var page = new RunFlowPage(driver, "9261bd5e-ace9-11e7-9bfa-902b34cef3f9", AccountId, Culture);
                var PreviousButton = page.GetComponentByID<SilverPreviousButton>("39609c60-2c8a-4b85-bdb4-3a32034fcb48");
                var PreviousButton2 = page.GetComponentByID<SilverPreviousButton>("d46b559b-ab66-4a25-87d5-d4f2e8733f56");
                // The first button's caption must change to the translated text "knopka".
                PreviousButton.AssertUntilTextMatch("knopka","Fail: Control 'SilverPreviousButton' is expected to have translated text");
                // The second button must keep its untranslated caption "Button", which shows that
                // translation applies only to some captions and not to every button on the form.
                PreviousButton2.AssertUntilTextMatch("Button", "Fail: Control 'SilverPreviousButton' is not expected to have translated text");
            });
        }
    }
}
