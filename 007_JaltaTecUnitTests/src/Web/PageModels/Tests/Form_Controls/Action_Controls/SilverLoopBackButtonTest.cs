/*
 * Exercises the loop-back button control in a browser through Selenium. Each test hands a lambda
 * to WebTestRunner.RunTest, which supplies the driver, opens a RunFlowPage by flow ID and looks up
 * controls by fixed component IDs. It then types text, sends keys or clicks, and checks
 * visibility, enabled state, validations, focus, CSS values and text through
 * FrameworkUnitTestAssertion. The tests share no fields: every test builds its own page, and three
 * flow IDs are reused across the six tests. After any click or key press that submits the form,
 * the test calls page.WaitForFormSubmit and usually looks the controls up again before checking
 * them.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using System.Linq;
using OpenQA.Selenium.Remote;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Action_Controls
{
    /// <summary>
    /// Tags the fixture with the two category strings given here, alongside NUnit's TestFixture
    /// attribute.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls","Form Action Controls")]
    [TestFixture]
    public class SilverLoopBackButtonTest
    {
        #region Init

        /// <summary>
        /// NUnit runs a OneTimeSetUp method once, before the first test in the fixture, so the
        /// Selenium configuration check is not repeated for every test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();    
        }
        #endregion

        /// <summary>
        /// Covers the required-validation round trip through a default outcome, then an initially
        /// hidden loop-back button that a value shows, that reports semantic markup and a help
        /// message, and that is hidden again after it is clicked.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // The whole scenario runs inside the callback, so the page and every component below
            // are bound to the driver RunTest passes in.
            WebTestRunner.RunTest(driver =>
            {
                // Same flow as VisibilityRuleTest, so both tests rely on the same component IDs,
                // including the textbox and the second loop-back button.
                RunFlowPage page = new RunFlowPage(driver, "b9bec308-b7c4-11e7-9bfc-902b34cef3f9");
                
                SilverTextBox textboxRequiredForPostback = page.GetComponentByID<SilverTextBox>("718d5c19-dc7f-4407-8298-86466f200859");
                SilverLoopBackButton loopBackButton = page.GetComponentByID<SilverLoopBackButton>("709350c7-f857-41bb-932f-a630679bc077");
                // On form load the empty textbox must already show its required validation, before
                // anything is typed.
                FrameworkUnitTestAssertion.Assert(textboxRequiredForPostback.HasRequiredValidation("TextBox"), "Fail: Run Rule Assuming Outcome Property is not working, expected required validation is not shown on textboxRequiredForPostback on form load.");

                textboxRequiredForPostback.Text = "Britannia"; 
                // WaitUntilAllValidationsGone returns a boolean, so a validation that does not
                // clear in time fails the assertion instead of throwing.
                FrameworkUnitTestAssertion.Assert(textboxRequiredForPostback.WaitUntilAllValidationsGone(), "Fail: Required validation is still shown on textboxRequiredForPostback,after entering valid value in textboxRequiredForPostback.");
                // Pressing Enter in the textbox submits the form through its default outcome. The
                // submit wait must come before the checks, or they could run against the page from
                // before the post-back.
                textboxRequiredForPostback.SendKey(Keys.Enter);
                page.WaitForFormSubmit();
                FrameworkUnitTestAssertion.Assert(textboxRequiredForPostback.IsLoaded, "Fail: textboxRequiredForPostback is not loaded on form after pressing enter key to trigger default outcome.");
                // Required validation showing again after the submit means the textbox came back
                // without the value typed earlier, which is what the failure message treats as
                // proof of the refresh.
                FrameworkUnitTestAssertion.Assert(textboxRequiredForPostback.HasRequiredValidation("TextBox"), "Fail :- Default Outcome Scenario not working, form does not get refreshed after pressing enter key.");

                // The textbox is filled again after the refresh so that its required validation is
                // met while the rest of the test checks the second button.
                textboxRequiredForPostback.Text = "Britannia"; 
                SilverLoopBackButton loopBackButton2 = page.GetComponentByID<SilverLoopBackButton>("3762ae3b-b4f3-4a20-b098-5863b575f397");
                SilverTextBox textBoxInitialVisibleFalse = page.GetComponentByID<SilverTextBox>("4e1114d5-bc99-45da-8e81-261fc901e329");
                // IsVisible is checked without a wait here, because the button must already be
                // hidden when the form loads.
                FrameworkUnitTestAssertion.Assert(!loopBackButton2.IsVisible(), "Loop back button is initially visible while 'Initially Visible' property is set to false.");
                textBoxInitialVisibleFalse.Text = "dalrovel";
                // The WaitWith variant is used because the button is shown by a rule reacting to
                // the typed value, which may not apply at once.
                FrameworkUnitTestAssertion.Assert(loopBackButton2.IsVisibleWithWait(),"Loop back button is not visible after entering valid value inside textbox.");
                FrameworkUnitTestAssertion.Assert(loopBackButton2.IsSemantic(), "Fail: Silver Loop Back Button is not semantic control.");
                FrameworkUnitTestAssertion.Assert(loopBackButton2.HelpMessage== WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '"
                                                                                                + WebTestConstants.HelpMessage + "' and actual is '" + loopBackButton2.HelpMessage + "'");
                // Clicking the now-visible button submits the form, and the next steps wait for
                // that submit before anything is checked.
                loopBackButton2.Click();
                page.WaitForFormSubmit();
                // The button is looked up again by the same ID after the submit wait, so the next
                // check runs against the control as found on the reloaded form rather than the
                // earlier reference.
                loopBackButton2 = page.GetComponentByID<SilverLoopBackButton>("3762ae3b-b4f3-4a20-b098-5863b575f397");
                // After the loop back the button is expected to be hidden again, because its
                // initial-visibility setting is false.
                FrameworkUnitTestAssertion.Assert(loopBackButton2.IsHiddenWithWait(), "Loop back button is visible when 'Initially Visible' property of loop back button is set to false after clicking on loop back button.");
            });
        }

        /// <summary>
        /// Each single-letter key sent to the focused button has its own expected effect. For
        /// example, 'r' on an empty input gives one fatal validation, 'd' after input is filled
        /// gives none and makes the output text equal the input, 'f' moves focus to the input
        /// textbox, and 't' yields two issues.
        /// </summary>
        [Test]
        public void KeyTriggersTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "b9bec2f2-b7c4-11e7-9bfc-902b34cef3f9");
                
                SilverTextBox inputTextBox = page.GetComponentByID<SilverTextBox>("227a9eb8-71a0-4aab-9e46-ef88976330e2");
                SilverTextBox outputTextBox = page.GetComponentByID<SilverTextBox>("2797f69f-324e-41e9-a4a5-4c8f52203f5e");
                SilverLoopBackButton loopBackButton = page.GetComponentByID<SilverLoopBackButton>("d47138a4-14be-4d6f-8d62-110d6d81b8a9");
                SilverButton button = page.GetComponentByID<SilverButton>("a8930e54-c7cd-4d99-a312-96a4d43c576f");
                // Waits until the button is displayed before focusing it, because keys go to the
                // focused element and focusing a control that is not yet shown would send them
                // nowhere useful.
                loopBackButton.WaitUntil(()=> loopBackButton.IsDisplayed());
                loopBackButton.SetFocus();
                loopBackButton.SendKey("r");
                // With the input textbox still empty, exactly one fatal validation is expected
                // after 'r'; the check counts only fatal entries.
                FrameworkUnitTestAssertion.Assert(loopBackButton.GetAllFatalValidations().Length == 1, "Loop back button does not have validation after triggering 'r' key.");
                inputTextBox.Text = "decisions";
                // Focus is set on the button again because typing into the input textbox moved
                // focus away from it.
                loopBackButton.SetFocus();
                loopBackButton.SendKey("d");
                FrameworkUnitTestAssertion.Assert(loopBackButton.GetAllFatalValidations().Length == 0, "Loop back button still have validation after triggering 'd' key.");
                // The text of both textboxes is compared directly, so 'd' is expected to have
                // copied the input value into the output textbox.
                FrameworkUnitTestAssertion.Assert(inputTextBox.Text == outputTextBox.Text, "Textbox's value does not matched after triggering 'd' key on loop back button. Textbox1: " + inputTextBox.Text + " and Textbox2: " + outputTextBox.Text);
                // The click submits the form. Both the button and the input textbox are then
                // looked up again and the input is expected to be blank, null or whitespace only.
                loopBackButton.Click();
                page.WaitForFormSubmit();
                loopBackButton = page.GetComponentByID<SilverLoopBackButton>("d47138a4-14be-4d6f-8d62-110d6d81b8a9");
                inputTextBox = page.GetComponentByID<SilverTextBox>("227a9eb8-71a0-4aab-9e46-ef88976330e2");
                FrameworkUnitTestAssertion.Assert(string.IsNullOrWhiteSpace(inputTextBox.Text), "Input textbox is not emptey after posting back from.");
                // No SetFocus precedes this key, and the 'f' trigger is then expected to leave the
                // input textbox as the active element.
                loopBackButton.SendKey("f");
                FrameworkUnitTestAssertion.Assert(inputTextBox.IsActive(), "Input TextBox is not focused after triggering 'f' key on loop back button.");
                loopBackButton.SetFocus();
                loopBackButton.SendKey("t");
                // This assertion counts GetAllIssues rather than only fatal validations, so two
                // issues of any kind after 't' pass.
                FrameworkUnitTestAssertion.Assert(loopBackButton.GetAllIssues().Length == 2, "Loop back button does not have validation after triggering 't' key.");
            });
        }

        /// <summary>
        /// Walks two loop-back buttons through their rules: hidden and disabled at start, shown and
        /// enabled by valid text, hidden and disabled again by invalid text. A second form then
        /// shows a button whose visibility and enabled state come from flow data.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "b9bec308-b7c4-11e7-9bfc-902b34cef3f9");
                
                SilverLoopBackButton loopBackButton = page.GetComponentByID<SilverLoopBackButton>("3762ae3b-b4f3-4a20-b098-5863b575f397");
                SilverLoopBackButton loopBackButton2 = page.GetComponentByID<SilverLoopBackButton>("3d87fd5b-2be4-4a37-8d68-472fadff753e");
                SilverButton button = page.GetComponentByID<SilverButton>("9eb3aa4d-a2bc-4cd5-970c-7b8464989b8c");
                SilverTextBox initialVisibleFalseTextBox = page.GetComponentByID<SilverTextBox>("4e1114d5-bc99-45da-8e81-261fc901e329");
                SilverTextBox initialVisibleFalseTextBox2 = page.GetComponentByID<SilverTextBox>("07d00f92-d3b8-47e9-b9bf-6cbfa72c4a3b");
                // This ID is the same textbox BasicTest uses for required validation; it is filled
                // first here, before the visibility checks.
                SilverTextBox tbInitialEnableFalse = page.GetComponentByID<SilverTextBox>("718d5c19-dc7f-4407-8298-86466f200859");

                // Enable
                tbInitialEnableFalse.Text = "Britannia";
                // At this point only the first textbox has a value, so both buttons must still be
                // hidden and disabled; these checks do not wait.
                FrameworkUnitTestAssertion.Assert(!loopBackButton.IsVisible(), "'Loop Back Button1' is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(loopBackButton.IsDisabled(), "Loop Back Button1' is enabled when InitiallyEnabled is set to false.");
                FrameworkUnitTestAssertion.Assert(!loopBackButton2.IsVisible(), "'Loop Back Button2' is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(loopBackButton2.IsDisabled(), "'Loop Back Button2' is enabled when InitiallyEnabled is set to false.");
                // Each of these two textboxes drives the rules of one button, as the messages
                // below pair Textbox1 with Button1 and Textbox2 with Button2.
                initialVisibleFalseTextBox.Text = "dalrovel";
                initialVisibleFalseTextBox2.Text = "decisions";

                FrameworkUnitTestAssertion.Assert(loopBackButton.IsVisibleWithWait(), "'Loop Back Button1' is not visible after entering valid value inside 'Textbox1'.");
                // Enabled state is checked only after IsVisibleWithWait has passed, so the wait
                // for visibility also gives the enable rule time to apply.
                FrameworkUnitTestAssertion.Assert(!loopBackButton.IsDisabled(), "'Loop Back Button1' is not enabled after entering valid value inside 'Textbox1'.");
                FrameworkUnitTestAssertion.Assert(loopBackButton2.IsVisibleWithWait(), "'Loop Back Button2' is not visible after entering valid value inside 'Textbox2'.");
                FrameworkUnitTestAssertion.Assert(!loopBackButton2.IsDisabled(), "'Loop Back Button2' is not enabled after entering valid value inside 'Textbox2'.");


                // Disable
                initialVisibleFalseTextBox.Text = "abc";
                // These values are expected to fail the rules that the earlier values met, which
                // reverses both visibility and enabled state.
                initialVisibleFalseTextBox2.Text = "xyz";
                // The buttons were visible, so each check waits up to 300 ms for the rule to hide
                // the button.
                FrameworkUnitTestAssertion.Assert(loopBackButton.IsHiddenWithWait(TimeSpan.FromMilliseconds(300)), "'Loop Back Button1' is visible when invalid value entered inside textebox1.");
                // IsDisabled has no wait of its own and relies on the disable having applied by
                // the time the hide was observed.
                FrameworkUnitTestAssertion.Assert(loopBackButton.IsDisabled(), "Loop Back Button1' is enabled when invalid value entered inside textebox1.");
                FrameworkUnitTestAssertion.Assert(loopBackButton2.IsHiddenWithWait(TimeSpan.FromMilliseconds(300)), "'Loop Back Button2' is visible when invalid value entered inside textebox2.");
                FrameworkUnitTestAssertion.Assert(loopBackButton2.IsDisabled(), "'Loop Back Button2' is enabled when invalid value entered inside textebox2.");


                //Initially Visible Using From Data
                button.Click();
                // The button click submits to a second form whose loop-back button takes its
                // initial visibility and enabled state from values mapped out of the previous
                // form.
                page.WaitForFormSubmit();
                
                SilverLoopBackButton initiallyVisibleFromForm = page.GetComponentByID<SilverLoopBackButton>("58ec472d-38b5-44f3-8b5e-c4640a30edfc");
                // Checked without a wait, since after the submit wait the button should already be
                // shown and enabled on load.
                FrameworkUnitTestAssertion.Assert(initiallyVisibleFromForm.IsVisible(),
                                                "'Loop Back Button On Second Form' is not visible when Initially Visible from flow data value is mapped as true from previous form.");
                FrameworkUnitTestAssertion.Assert(!initiallyVisibleFromForm.IsDisabled(),
                                                "'Loop Back Button On Second Form' is not enabled when Initially Enabled from flow data value is mapped as true from previous form.");
                
            });
        }

        /// <summary>
        /// Checks which validation messages the loop-back button collects from the two textboxes,
        /// and that an overridden yellow background stays the same before, during and after
        /// validation. It then moves to a second form with one button carrying fatal validation and
        /// one carrying warning validation.
        /// </summary>
        [Test]
        public void ValidationRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "b9bec2f2-b7c4-11e7-9bfc-902b34cef3f9");

                SilverLoopBackButton loopBackButton = page.GetComponentByID<SilverLoopBackButton>("d47138a4-14be-4d6f-8d62-110d6d81b8a9");
                SilverTextBox inputTextBox = page.GetComponentByID<SilverTextBox>("227a9eb8-71a0-4aab-9e46-ef88976330e2");
                SilverTextBox outputTextBox = page.GetComponentByID<SilverTextBox>("2797f69f-324e-41e9-a4a5-4c8f52203f5e");
                SilverButton button = page.GetComponentByID<SilverButton>("a8930e54-c7cd-4d99-a312-96a4d43c576f");
                
                // Default  Validation
                loopBackButton.WaitUntil(() => loopBackButton.IsDisplayed());
                // The same background assertion is repeated after validations appear and after
                // they clear, so a style change caused by validation state fails the test.
                loopBackButton.AssertButtonStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Override BackGround Color Property on loopBackButton.");
                loopBackButton.Click();
                var validation = loopBackButton.GetAllIssues();
                // With both textboxes empty the click yields three issues. Only two of their texts
                // are checked below; the third is counted but never matched by text.
                FrameworkUnitTestAssertion.Assert(validation.Length == 3,
                    $"Validation tooltip on loop back button before entering any value in textbox's: Expected - 3, Getting - {validation.Length}");
                FrameworkUnitTestAssertion.Assert(validation.Contains("Please enter valid text in output text box."),
                                                 "Fatal validation tooltip is not present on loop back button.");
                FrameworkUnitTestAssertion.Assert(validation.Contains("Please enter valid text in input text box."),
                                                "Warning validation tooltip is not present on loop back button.");
                loopBackButton.AssertButtonStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Override BackGround Color Property after validation shown on loopBackButton.");


                inputTextBox.Text = "decisions";
                outputTextBox.Text = "abc";
                var validations = loopBackButton.GetAllIssues();
                // Input valid and output invalid leaves one issue, the output-textbox message. The
                // issues are read straight after typing with no wait.
                FrameworkUnitTestAssertion.Assert(validations.Length == 1,
                    $"Number of validation tooltip on loop back button after entering valid text in input textbox and invalid text in output textbox: Expected - 1, Getting - {validations.Length}");
                FrameworkUnitTestAssertion.Assert(validations.Contains("Please enter valid text in output text box."),
                                                "Fatal validation tooltip is not present on loop back button after entering invalid text inside output textbox.");
                FrameworkUnitTestAssertion.Assert(!validations.Contains("Please enter valid text in input text box."),
                                                "Warning validation tooltip is still present on loop back button after entering valid text inside input textbox.");


                outputTextBox.Text = "decisions";
                inputTextBox.Text = "abc";
                var validations2 = loopBackButton.GetAllIssues();
                // With the values swapped, one issue is again expected, but now it is the
                // input-textbox message.
                FrameworkUnitTestAssertion.Assert(validations2.Length == 1,
                    $"Number of validation tooltips after entering valid text in output textbox: Expected - 0, Getting - {validations2.Length}");
                FrameworkUnitTestAssertion.Assert(validations2.Contains("Please enter valid text in input text box."),
                                                "Warning validation tooltip is not present on loop back button after entering invalid text inside input textbox.");
                FrameworkUnitTestAssertion.Assert(!validations2.Contains("Please enter valid text in output text box."),
                                                "Fatal validation tooltip is still present on loop back button after entering valid text inside output textbox.");

                // Default  Validation
                inputTextBox.Text = "decisions";
                // With both textboxes valid every validation must clear, and the boolean wait
                // result decides the assertion.
                FrameworkUnitTestAssertion.Assert(loopBackButton.WaitUntilAllValidationsGone(), "Validation is shown on loopBackButton, even when all textbox has correct value. ");
                loopBackButton.AssertButtonStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Override BackGround Color Property after validation gone from loopBackButton.");

                // Fatal and Warning Validation
                button.Click();
                // Clicking the plain button submits to the form holding the fatal-validation and
                // warning-validation loop-back buttons, which are looked up only after the submit
                // wait.
                page.WaitForFormSubmit();
                
                SilverLoopBackButton fatalValidationLoopback =
                                                     page.GetComponentByID<SilverLoopBackButton>("22e0e7d5-7f9c-484d-a315-58888e6666fc");
                SilverLoopBackButton warningValidationLoopback =
                                                     page.GetComponentByID<SilverLoopBackButton>("5a7d4b84-1566-43a8-91aa-f69fbdd5566a");
                SilverTextBox doNotConvergeTextbox = page.GetComponentByID<SilverTextBox>("f24a9a53-c424-40b2-bff1-9bdfc87331fc");
                SilverTextBox notActiveTextbox = page.GetComponentByID<SilverTextBox>("0a46c0a3-5ba6-4f98-ad33-de458e54a71b");


                // Warning Check
                doNotConvergeTextbox.Text = "abc";
                // Only the fatal list of the first button is read, so one fatal entry is expected
                // from the invalid value in its textbox.
                var validationFatalList = fatalValidationLoopback.GetAllFatalValidations();
                FrameworkUnitTestAssertion.Assert(validationFatalList.Length == 1, 
                    "No fatal validation present on 'LoopBackWithFatalValidation' after entring invalid value inside textbox 1.");
                // The second textbox is focused before its text is set, and the warning list is
                // then read from the other button.
                notActiveTextbox.SetFocus();
                notActiveTextbox.Text = "abc";
                var validationWarningList = warningValidationLoopback.GetAllWarningValidations();
                FrameworkUnitTestAssertion.Assert(validationWarningList.Length == 1, 
                    "No warning validation present on 'LoopBackWithWarningValidation' after entring invalid value inside textbox 2.");


                // Valid Check
                doNotConvergeTextbox.Text = "decisions";
                notActiveTextbox.Text = "dalrovel";
                var noFatalValidation = fatalValidationLoopback.GetAllFatalValidations();
                // Valid values in both textboxes must empty the fatal list of one button and the
                // warning list of the other.
                FrameworkUnitTestAssertion.Assert(noFatalValidation.Length == 0, 
                    "Fatal validation present on 'LoopBackWithFatalValidation' after entring valid value inside textbox 1.");
                var noWarningValidation = warningValidationLoopback.GetAllWarningValidations();
                FrameworkUnitTestAssertion.Assert(noWarningValidation.Length == 0, 
                    "Warning validation present on 'LoopBackWithWarningValidation' after entring valid value inside textbox 2.");
            });
        }

        /// <summary>
        /// Checks display styling on three loop-back buttons: custom styles on the first form, then
        /// styles taken from the form font and from a CSS class on the form reached by clicking the
        /// first button.
        /// </summary>
        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Custom Styles Form Load
                RunFlowPage page = new RunFlowPage(driver, "b9bec322-b7c4-11e7-9bfc-902b34cef3f9");
                
                SilverLoopBackButton customStyleFR = page.GetComponentByID<SilverLoopBackButton>("f416c872-f7d4-485d-b113-081d6ab458f9");
                // Font family goes through HasFontFamily rather than AssertButtonStyle, while
                // every other property below is compared as a CSS value string.
                FrameworkUnitTestAssertion.Assert(customStyleFR.HasFontFamily("Verdana"), "Custom Style Loop Back Button : font-family is not properly applied.");
                // The property name is passed with a capital S as it stands, and sizes are
                // expected with a px unit, such as 20px here.
                customStyleFR.AssertButtonStyle("font-Size", "20px","Custom Style Loop Back Button font-size");
                // Expected colours are written as rgba with an alpha of 1, so each comparison
                // expects that form of the computed colour.
                customStyleFR.AssertButtonStyle("color", "rgba(65, 105, 225, 1)","Custom Style Loop Back Button font-color");
                customStyleFR.AssertButtonStyle("font-weight", "700","Custom Style Loop Back Button font-weight");
                customStyleFR.AssertButtonStyle("text-decoration", "underline","Custom Style Loop Back Button text-decoration");
                customStyleFR.AssertButtonStyle("font-style", "italic","Custom Style Loop Back Button font-style");
                customStyleFR.AssertButtonStyle("background-color", "rgba(255, 140, 0, 1)","Custom Style Loop Back Button background-color");
                // In this C# literal each \" is one quote character and each \\ one backslash, so
                // the button text must match the unescaped string exactly, braces and symbols
                // included.
                customStyleFR.AssertUntilTextMatch("Custom Style \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.", "Fail: Given text with special character is not displayed on loop back button.");

                //Form Font
                customStyleFR.Click();
                page.WaitForFormSubmit();
                
                SilverLoopBackButton formFont = page.GetComponentByID<SilverLoopBackButton>("d61ded15-22c2-41e3-8729-0bbd3eebd7b1");
                // The expected family is written in lower case here.
                FrameworkUnitTestAssertion.Assert(formFont.HasFontFamily("times new roman"), "Custom Style Using Form Font On Loop Back Button : Inavlid font-family is applied");
                formFont.AssertButtonStyle("font-Size", "14px","Custom Style Using Form Font On Loop Back Button font-size");
                formFont.AssertButtonStyle("color", "rgba(48, 117, 255, 1)","Custom Style Using Form Font On Loop Back Button font-color");
                formFont.AssertButtonStyle("background-color", "rgba(209, 237, 255, 1)","Custom Style Using Form Font On Loop Back Button background-color");
                formFont.AssertButtonStyle("font-weight", "700","Custom Style Using Form Font On Loop Back Button font-weight");
                formFont.AssertButtonStyle("text-decoration", "underline","Custom Style Using Form Font On Loop Back Button text-decoration");
                formFont.AssertButtonStyle("font-style", "italic","Custom Style Using Form Font On Loop Back Button font-style");					

                // Custom Styles With CSS Class
                SilverLoopBackButton styleView = page.GetComponentByID<SilverLoopBackButton>("ad54eef8-c8b2-4be8-9d36-a3a150caeac5");
                styleView.AssertButtonStyle("font-Size", "18px", "Custom style using css class Loop Back button font-size");
                styleView.AssertButtonStyle("font-weight", "700", "Custom style using css class Loop Back button font-weight");
                styleView.AssertButtonStyle("text-transform", "uppercase", "Custom style using css class Loop Back button text-transform");
                styleView.AssertButtonStyle("color", "rgba(255, 255, 255, 1)", "Custom style using css class Loop Back button font-color");
                styleView.AssertButtonStyle("background-color", "rgba(42, 164, 235, 1)", "Custom style using css class Loop Back button background-color");
                styleView.AssertButtonStyle("border-top-width", "1px", "Custom style using css class Loop Back button border-width");
                styleView.AssertButtonStyle("border-top-style", "solid", "Custom style using css class Loop Back button border-style");
                styleView.AssertButtonStyle("border-top-color", "rgba(42, 164, 235, 1)", "Custom style using css class Loop Back button border-color");
            });
        }

        /// <summary>
        /// Uses the same flow as the display test to check the focus border and tab order: focus on
        /// the custom-style button, Tab to the plain button, Tab again to the form-font button.
        /// </summary>
        [Test]
        public void TabbingTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "b9bec322-b7c4-11e7-9bfc-902b34cef3f9");
                
                SilverLoopBackButton customStyleFR = page.GetComponentByID<SilverLoopBackButton>("f416c872-f7d4-485d-b113-081d6ab458f9");
                SilverLoopBackButton formFont = page.GetComponentByID<SilverLoopBackButton>("d61ded15-22c2-41e3-8729-0bbd3eebd7b1");
                SilverLoopBackButton styleView = page.GetComponentByID<SilverLoopBackButton>("ad54eef8-c8b2-4be8-9d36-a3a150caeac5");
                SilverButton button = page.GetComponentByID<SilverButton>("4158dd74-5c93-4741-92f3-ab9f14892706");

                // Focus Border
                customStyleFR.WaitUntil(() => customStyleFR.IsDisplayed());
                customStyleFR.SetFocus();
                FrameworkUnitTestAssertion.Assert(customStyleFR.IsActive(), "'Custom Style Loop Back Button' is not focused after setting focus on it.");
                // The focus border colour differs from the colours asserted for this button in the
                // display test, which is how the focus style is told apart.
                customStyleFR.AssertButtonStyle("border-top-color", "rgba(255, 172, 76, 1)", "'Custom Style Loop Back Button' border-color after setting focus on it.");
                customStyleFR.AssertButtonStyle("border-top-style", "solid", "'Custom Style Loop Back Button' border-style after setting focus on it.");
                customStyleFR.AssertButtonStyle("border-top-width", "1px", "'Custom Style Loop Back Button' border-width after setting focus on it.");
                customStyleFR.SendKey(Keys.Tab);
                // Focus landing on the plain button after one Tab places it between the two
                // loop-back buttons in tab order.
                FrameworkUnitTestAssertion.Assert(button.IsActive(), "Button is not focus after taabing out from 'Custom Style Loop Back Button.'");

                // Tabbing
                button.SendKey(Keys.Tab);
                // The second Tab, sent from the plain button, must land on the form-font button,
                // which is then expected to show the same focus border.
                FrameworkUnitTestAssertion.Assert(formFont.IsActive(), "'Custom Style Using Form Font Loop Back Button' is not focus after taabing out from button.");
                formFont.AssertButtonStyle("border-top-color", "rgba(255, 172, 76, 1)","'Custom Style Using Form Font Loop Back Button' border-color after setting focus on it.");
                formFont.AssertButtonStyle("border-top-style", "solid","'Custom Style Using Form Font Loop Back Button' border-style after setting focus on it.");
                formFont.AssertButtonStyle("border-top-width", "1px","'Custom Style Using Form Font Loop Back Button' border-width after setting focus on it.");
            });
        }

        /// <summary>
        /// Opens the display-test flow with two extra string arguments that the other tests do not
        /// pass, then compares the text of two buttons.
        /// </summary>
        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "b9bec322-b7c4-11e7-9bfc-902b34cef3f9", "TRANSLATION ACCOUNT", "decisions");
                
                SilverLoopBackButton translationTextLoopBackButton = page.GetComponentByID<SilverLoopBackButton>("4ba95ed2-b960-4836-b342-aa1d87d99894");
                SilverLoopBackButton translationDisabledLoopBackButton = page.GetComponentByID<SilverLoopBackButton>("8dfe6bae-e128-45af-a5d1-ea5d66bab155");

                // One button is expected to show translated text, while the button with
                // translation disabled keeps its default text Button.
                translationTextLoopBackButton.AssertUntilTextMatch("knopka", "Fail: Control 'SilverButton' is expected to have translated text");
                translationDisabledLoopBackButton.AssertUntilTextMatch("Button", "Fail: Control 'SilverButton' is not expected to have translated text");
            });
        }
    }
}
