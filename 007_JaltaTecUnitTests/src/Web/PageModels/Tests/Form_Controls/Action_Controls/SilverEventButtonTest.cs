/*
 * Checks an event button control in a live browser through Selenium. Each test passes a delegate
 * to WebTestRunner.RunTest, which supplies a RemoteWebDriver. The delegate opens a flow by its ID
 * in a RunFlowPage and fetches controls by component ID. The test then drives the page by typing,
 * clicking and sending keys, and asserts on visibility, enabled state, validation tooltips,
 * computed CSS values and displayed text. To reach a later form, a test clicks a submit button and
 * calls WaitForFormSubmit, and only after that looks up controls of the next form. The one-time
 * setup runs the Selenium configuration check before any test starts a browser session.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Linq;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Action_Controls
{
    /// <summary>
    /// Various tests for Silver Event button control.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Action Controls")]
    [TestFixture]
    public class SilverEventButtonTest
    {
        /// <summary>
        /// This method is called once before the tests of this class.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once for the fixture, before any test, so the configuration check comes before
            // every browser session that RunTest opens for the tests below.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        #region Test
        /// <summary>
        /// Tests if eventbutton control renders appropriately.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // All page interaction happens inside this delegate, using the driver that RunTest
            // hands in.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // This flow ID is shared with KeyTriggersTest and ValidationRuleTest, so changing
                // the flow's design affects all three tests.
                RunFlowPage runFlow = new RunFlowPage(driver, "6d5269bc-ab2b-11e7-9bfa-902b34cef3f9");
                // The event buttons are typed as SilverEventButton, while the control that submits
                // the form is fetched as a plain SilverButton even though its variable name says
                // event button.
                SilverEventButton eventButton = runFlow.GetComponentByID<SilverEventButton>("2902486f-2ae5-456d-8ef5-7366f42f6385");
                SilverButton eventButtonOnSecondForm = runFlow.GetComponentByID<SilverButton>("a8930e54-c7cd-4d99-a312-96a4d43c576f");

                // Rendering checks on the first form: visible, help message equal to the shared
                // constant, and semantic markup.
                FrameworkUnitTestAssertion.Assert(eventButton.IsVisible(), "'Event button on first form' is not visible on basic test flow.");
                FrameworkUnitTestAssertion.Assert(
                   eventButton.HelpMessage == WebTestConstants.HelpMessage,
            "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + eventButton.HelpMessage + "'");
                FrameworkUnitTestAssertion.Assert(eventButton.IsSemantic(), "Fail: Silver Event Button control is not semantic control.");
                // The expected caption is a C# literal: \" stands for one double quote and \\ for
                // one backslash. The rendered text must match this unescaped string, so any edit
                // to the escapes changes what is expected on screen.
                eventButton.AssertUntilTextMatch("Raise Event \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.", "Given text with special character is not displayed on event button.");
                // Clicking submits the first form. WaitForFormSubmit holds the test until the next
                // form is up, which is why the second-form lookup comes after the wait.
                eventButtonOnSecondForm.Click();
                //Wait until Button on first form is raise the event.
                runFlow.WaitForFormSubmit();

                //Get Event button from second form.
                SilverEventButton eventButtonOnSecondForm1 = runFlow.GetComponentByID<SilverEventButton>("0f39ab5c-cc49-44f4-8906-628666d50c13");
                // The second-form button is found by the ID the lookup uses after the submit. Its
                // visibility shows that the form transition happened.
                FrameworkUnitTestAssertion.Assert(eventButtonOnSecondForm1.IsVisible(), "'Event button on second form' is not visible on basic test flow.");
            });
        }

        /// <summary>
        /// Test to assert raise event using keyboard trigerrs works appropriately in eventButton.
        /// </summary>
        [Test]
        public void KeyTriggersTest()
        {
            // Runs against the same flow as BasicTest and exercises the key triggers configured on
            // the event button.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                RunFlowPage runFlow = new RunFlowPage(driver, "6d5269bc-ab2b-11e7-9bfa-902b34cef3f9");
                // The content of this text box decides whether the key-triggered event validates.
                // While it is empty, 'r' leaves fatal validations. After the value is typed, 'd'
                // leaves none.
                SilverTextBox textBox = runFlow.GetComponentByID<SilverTextBox>("227a9eb8-71a0-4aab-9e46-ef88976330e2");
                SilverTextBox textBoxOnSecondForm = runFlow.GetComponentByID<SilverTextBox>("2797f69f-324e-41e9-a4a5-4c8f52203f5e");
                SilverEventButton eventButton = runFlow.GetComponentByID<SilverEventButton>("2902486f-2ae5-456d-8ef5-7366f42f6385");
                SilverButton eventButtonOnSecondForm = runFlow.GetComponentByID<SilverButton>("a8930e54-c7cd-4d99-a312-96a4d43c576f");
                // Focus is put on the button before sending keys so that the key lands on the
                // event button rather than on whichever control was last used.
                eventButton.SetFocus();
                // After 'r', at least one fatal validation is expected, because the text box still
                // has no value.
                eventButton.SendKey("r");
                FrameworkUnitTestAssertion.Assert(eventButton.GetAllFatalValidations().Length != 0,
                 "Raise event button does not have validation after triggering R key.");
                // Gives the text box a value the validation accepts. Focus is set again right
                // after, before 'd' is sent.
                textBox.Text = "decisions";
                eventButton.SetFocus();
                // Zero fatal validations are expected after 'd', now that the text box holds an
                // accepted value.
                eventButton.SendKey("d");
                FrameworkUnitTestAssertion.Assert(eventButton.GetAllFatalValidations().Length == 0,
                 "Raise event button still have validation after triggering d key.");

                //Here we are triggering submit button using key 'f'
                eventButton.SendKey("f");
                // Pressing 'f' on the event button is expected to move focus to the submit button,
                // which IsActive checks. No submit is awaited here.
                FrameworkUnitTestAssertion.Assert(eventButtonOnSecondForm.IsActive(),
                "Submit Button is not focused after triggering f key on raise event button.");

                //On focusing button using key.
                eventButton.SetFocus();
                // The Right key on the focused event button is expected to submit the form, so the
                // test waits for the submit before looking up the next form.
                eventButton.SendKey(Keys.Right);
                runFlow.WaitForFormSubmit();
                // This ID is the same event button that ValidationRuleTest reaches as eventButton1
                // after its own submit.
                SilverEventButton eventButtonOnSecondForm1 = runFlow.GetComponentByID<SilverEventButton>("585f00b8-64af-4118-882d-71ed2617c25c");
                FrameworkUnitTestAssertion.Assert(eventButtonOnSecondForm1.IsVisible(),
                "'Event button on second form' is not visible on basic test flow after triggering 'Right Key' on raise event button on form 1.");
            });
        }

        /// <summary>
        /// Test to assert initialvisible, intial enabled and datamap visibility and enability work properly in eventButton.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            // Uses a separate flow whose event buttons start hidden and disabled and are switched
            // by values typed into two text boxes.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                RunFlowPage runFlow = new RunFlowPage(driver, "b0f3cbb7-ab32-11e7-9bfa-902b34cef3f9");
                // Two event buttons are checked the same way. Each one's visibility and enabled
                // state is driven by data from the text boxes below.
                SilverEventButton eventButton = runFlow.GetComponentByID<SilverEventButton>("cefecebb-2e4e-409a-86c6-3f522f4bbf54");
                SilverEventButton eventButton1 = runFlow.GetComponentByID<SilverEventButton>("94be0261-c1de-4f94-87b4-784b882f75f3");
                SilverButton eventButtonOnSecondForm = runFlow.GetComponentByID<SilverButton>("9eb3aa4d-a2bc-4cd5-970c-7b8464989b8c");

                // The values typed into these two boxes are the ones the rules accept. Other
                // values are not tried here.
                SilverTextBox datamAPForVisibilityTBox = runFlow.GetComponentByID<SilverTextBox>("4e1114d5-bc99-45da-8e81-261fc901e329");
                SilverTextBox datamAPForEnabiltyTBox = runFlow.GetComponentByID<SilverTextBox>("07d00f92-d3b8-47e9-b9bf-6cbfa72c4a3b");

                //assertion for initially visible and initially enabled event button 1
                FrameworkUnitTestAssertion.Assert(!eventButton.IsVisible(), "'Event Button1' is visible when InitiallyVisible is set to false.");
                // Both buttons must start hidden and disabled. IsDisabled is checked even while
                // the button is invisible.
                FrameworkUnitTestAssertion.Assert(eventButton.IsDisabled(), "Event Button1' is enabled when InitiallyEnabled is set to false.");

                //assertion for initially visible and initially enabled event button 2
                FrameworkUnitTestAssertion.Assert(!eventButton1.IsVisible(), "'Event Button2' is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(eventButton1.IsDisabled(), "'Event Button2' is enabled when InitiallyEnabled is set to false.");
                // Typing both values is expected to make both buttons visible and enabled.
                datamAPForVisibilityTBox.Text = "northwindlabs";
                datamAPForEnabiltyTBox.Text = "decisions";

                //assertion for data map visibility and data map enability of event button 1
                FrameworkUnitTestAssertion.Assert(eventButton.IsVisibleWithWait(), "'Event Button1' is not visible after entering valid value inside 'Branch Textbox'.");
                FrameworkUnitTestAssertion.Assert(!eventButton.IsDisabled(), "'Event Button1' is not enabled after entering valid value inside 'Branch Textbox'.");

                //assertion for data map visibility and data map enability of event button 2
                FrameworkUnitTestAssertion.Assert(eventButton1.IsVisibleWithWait(), "'Event Button2' is not visible after entering valid value inside 'Email Textbox'.");
                FrameworkUnitTestAssertion.Assert(!eventButton1.IsDisabled(), "'Event Button2' is not enabled after entering valid value inside 'Email Textbox'.");

                // Submits the first form. The button on the next form takes its initial visible
                // and enabled flags from flow data mapped out of this form.
                eventButtonOnSecondForm.Click();
                runFlow.WaitForFormSubmit();

                //get event button by 'Get Component By ID' on second form.
                SilverEventButton eventButtonOnSecondForm1 = runFlow.GetComponentByID<SilverEventButton>("61a80885-f0c3-49fb-8b06-569cd401c024");
                // Visible and enabled are both expected, because the previous form mapped true
                // into the initial flags.
                FrameworkUnitTestAssertion.Assert(eventButtonOnSecondForm1.IsVisible(),
                "'Event Button On Second Form' is not visible when Initially Visible from flow data value is mapped as true from previous form.");
                FrameworkUnitTestAssertion.Assert(!eventButtonOnSecondForm1.IsDisabled(),
                "'Event Button On Second Form' is not enabled when Initially Enabled from flow data value is mapped as true from previous form.");
            });
        }

        /// <summary>
        /// Test to assert validation rule are correctly executed in eventButton.
        /// </summary>
        [Test]
        public void ValidationRuleTest()
        {
            // Same flow as BasicTest. Checks that validation tooltips appear and clear as the two
            // text boxes change, and that styling survives the validation state.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                RunFlowPage runFlow = new RunFlowPage(driver, "6d5269bc-ab2b-11e7-9bfa-902b34cef3f9");
                SilverTextBox textBox = runFlow.GetComponentByID<SilverTextBox>("227a9eb8-71a0-4aab-9e46-ef88976330e2");
                SilverTextBox textBoxOnSecondForm = runFlow.GetComponentByID<SilverTextBox>("2797f69f-324e-41e9-a4a5-4c8f52203f5e");
                SilverEventButton eventButton = runFlow.GetComponentByID<SilverEventButton>("2902486f-2ae5-456d-8ef5-7366f42f6385");
                SilverButton eventButtonOnSecondForm = runFlow.GetComponentByID<SilverButton>("a8930e54-c7cd-4d99-a312-96a4d43c576f");
                // The overridden background color is asserted three times: before validation
                // shows, while it is shown, and after it clears. This proves that validation
                // styling does not replace it.
                eventButton.AssertButtonStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Override BackGround Color Property on eventButton.");
                // Clicking raises the event, which brings up the validation tooltips read by
                // GetAllIssues.
                eventButton.Click();
                string[] toolTips = eventButton.GetAllIssues();
                // With both boxes empty, exactly two messages are expected, one per text box.
                FrameworkUnitTestAssertion.Assert(
                 toolTips.Length == 2,
                 "Validation tooltip on event button before entering any value in textbox's: Expected - 2, Getting - " + toolTips.Length);
                FrameworkUnitTestAssertion.Assert(
                  toolTips.Contains("Please enter valid text in output text box."),
                  "Custom validation tooltip is not present on event button.");
                FrameworkUnitTestAssertion.Assert(
                  toolTips.Contains("Please enter valid text in input text box."),
                  "Warning validation tooltip is not present on event button.");

                eventButton.AssertButtonStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Override BackGround Color Property after validation shown on eventButton.");
                // Worked trace of the rules. textBox gets the accepted value and
                // textBoxOnSecondForm gets "abc", leaving only the output-box message. Reversing
                // the values leaves only the input-box message. So textBox is tied to the input
                // message and textBoxOnSecondForm to the output message.
                textBox.Text = "decisions";
                textBoxOnSecondForm.Text = "abc";
                string[] newToolTips = eventButton.GetAllIssues();
                // One remaining issue is expected, and it must be the output-box message, since
                // only textBoxOnSecondForm holds a value the rule rejects.
                FrameworkUnitTestAssertion.Assert(
                newToolTips.Length == 1,
                "Number of validation tooltip after entering valid text in output textbox: Expected - 1, Getting - " + newToolTips.Length);
                FrameworkUnitTestAssertion.Assert(
               newToolTips.Contains("Please enter valid text in output text box."),
               "Custom validation tooltip is not present after entering invalid text inside output textbox.");
                // Swaps the values, so now textBox holds the rejected value and the input-box
                // message alone should remain.
                textBoxOnSecondForm.Text = "decisions";
                textBox.Text = "abc";
                string[] newToolTips1 = eventButton.GetAllIssues();
                FrameworkUnitTestAssertion.Assert(
                 newToolTips1.Length == 1,
                 "Number of validation tooltips after entering valid text in output textbox: Expected - 1, Getting - " + newToolTips1.Length);
                FrameworkUnitTestAssertion.Assert(
                newToolTips1.Contains("Please enter valid text in input text box."),
                "Warning validation tooltip is not present after entering invalid text inside input textbox.");
                // Both boxes now hold the accepted value. WaitUntilAllValidationsGone must report
                // that every tooltip has cleared.
                textBox.Text = "decisions";
                FrameworkUnitTestAssertion.Assert(
                   eventButton.WaitUntilAllValidationsGone(),
                   "Validation is shown on eventButton, even when all textbox has correct value. ");
                eventButton.AssertButtonStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Override BackGround Color Property after validation gone from eventButton.");
                // Submits so that the second form's buttons can be checked for severity-specific
                // validation.
                eventButtonOnSecondForm.Click();
                runFlow.WaitForFormSubmit();
                // eventButton1 is expected to produce exactly one fatal validation when clicked.
                // eventButton2 is expected to produce exactly one warning.
                SilverEventButton eventButton1 = runFlow.GetComponentByID<SilverEventButton>("585f00b8-64af-4118-882d-71ed2617c25c");
                SilverEventButton eventButton2 = runFlow.GetComponentByID<SilverEventButton>("0f39ab5c-cc49-44f4-8906-628666d50c13");
                SilverTextBox textBox2 = runFlow.GetComponentByID<SilverTextBox>("f24a9a53-c424-40b2-bff1-9bdfc87331fc");
                SilverTextBox textBox3 = runFlow.GetComponentByID<SilverTextBox>("0a46c0a3-5ba6-4f98-ad33-de458e54a71b");
                eventButton1.Click();
                // GetAllFatalValidations counts only fatal entries, so a warning on this button
                // would not satisfy the length-one check.
                string[] fatalToolTips = eventButton1.GetAllFatalValidations();
                FrameworkUnitTestAssertion.Assert(
                fatalToolTips.Length == 1,
                "No fatal validation present on event button1 after clicking on it.");
                eventButton2.Click();
                // Counts only warnings, so exactly one warning must come from clicking
                // eventButton2.
                string[] warningToolTips = eventButton2.GetAllWarningValidations();
                FrameworkUnitTestAssertion.Assert(
                warningToolTips.Length == 1,
                "No warning validation present on event button 2 after clicking on it.");
            });
        }

        /// <summary>
        /// Test to assert Custom styling is applied properly in eventButton.
        /// </summary>
        [Test]
        public void DisplayAttributeTest()
        {
            // Checks three styling routes on one form: inline custom style, custom style
            // inheriting the form font, and a CSS class.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // The display flow's ID is close to, but not the same as, the flow ID used by the
                // other tests. It must match this exact string.
                RunFlowPage runFlow = new RunFlowPage(driver, "6d5269b4-ab2b-11e7-9bfa-902b34cef3f9");
                SilverEventButton eventButtonByCutomStyle = runFlow.GetComponentByID<SilverEventButton>("372858f1-5afa-4451-b8ff-398a6c97bb9e");
                SilverEventButton eventButtonByUsingFormFont = runFlow.GetComponentByID<SilverEventButton>("72af483c-4c12-46e6-842a-33d301639f32");
                SilverEventButton eventButtonByCssClass = runFlow.GetComponentByID<SilverEventButton>("7a7bb3a2-b111-4920-967b-61d34431dfe4");

                // The font family is checked with HasFontFamily, while the other properties go
                // through AssertButtonStyle with a property name and an expected computed value.
                FrameworkUnitTestAssertion.Assert(
                eventButtonByCutomStyle.HasFontFamily("georgia"), "Custom Style Event Button : font-family is not properly applied.");
                eventButtonByCutomStyle.AssertButtonStyle("font-Size", "14px", "Custom Style Event Button font-size");
                // The browser reports computed colors in rgba form, so expectations are written as
                // rgba with alpha 1 rather than as hex or named colors.
                eventButtonByCutomStyle.AssertButtonStyle("color", "rgba(55, 4, 124, 1)", "Custom Style Event Button font-color");
                eventButtonByCutomStyle.AssertButtonStyle("font-weight", "700", "Custom Style Event Button font-weight");
                eventButtonByCutomStyle.AssertButtonStyle("text-decoration", "underline", "Custom Style Event Button text-decoration");
                eventButtonByCutomStyle.AssertButtonStyle("font-style", "italic", "Custom Style Event Button font-style");
                eventButtonByCutomStyle.AssertButtonStyle("background-color", "rgba(146, 208, 80, 1)", "Custom Style Event Button background-color");

                FrameworkUnitTestAssertion.Assert(
                eventButtonByUsingFormFont.HasFontFamily("times new roman"), "Custom Style Using Form Font On Event Button : Inavlid font-family is applied");
                eventButtonByUsingFormFont.AssertButtonStyle("font-Size", "14px", "Custom Style Using Form Font On Event Button font-size");
                eventButtonByUsingFormFont.AssertButtonStyle("color", "rgba(48, 117, 255, 1)", "Custom Style Using Form Font On Event Button font-color");
                eventButtonByUsingFormFont.AssertButtonStyle("background-color", "rgba(209, 237, 255, 1)", "Custom Style Using Form Font On Event Button background-color");
                eventButtonByUsingFormFont.AssertButtonStyle("font-weight", "700", "Custom Style Using Form Font On Event Button font-weight");
                eventButtonByUsingFormFont.AssertButtonStyle("text-decoration", "underline", "Custom Style Using Form Font On Event Button text-decoration");
                eventButtonByUsingFormFont.AssertButtonStyle("font-style", "italic", "Custom Style Using Form Font On Event Button font-style");


                // For the CSS-class button, only the computed results of the class's rules are
                // checked: size, weight, transform, colors and border.
                eventButtonByCssClass.AssertButtonStyle("font-Size", "18px", "Custom style using css class event button font-size");
                eventButtonByCssClass.AssertButtonStyle("font-weight", "700", "Custom style using css class event button font-weight");
                eventButtonByCssClass.AssertButtonStyle("text-transform", "uppercase", "Custom style using css class event button text-transform");
                eventButtonByCssClass.AssertButtonStyle("color", "rgba(255, 255, 255, 1)", "Custom style using css class event button font-color");
                eventButtonByCssClass.AssertButtonStyle("background-color", "rgba(42, 164, 235, 1)", "Custom style using css class event button background-color");
                // The border is checked through its top-side longhand properties only. The
                // messages call them border width, style and color.
                eventButtonByCssClass.AssertButtonStyle("border-top-width", "1px", "Custom style using css class event button border-width");
                eventButtonByCssClass.AssertButtonStyle("border-top-style", "solid", "Custom style using css class event button border-style");
                eventButtonByCssClass.AssertButtonStyle("border-top-color", "rgba(42, 164, 235, 1)", "Custom style using css class event button border-color");
            });
        }
        /// <summary>
        /// Test link between data types and the event button
        /// </summary>
        [Test]
        public void DataFlowTest()
        {
            // Follows data between pages. A value typed on the first page and a value typed on the
            // second page should reach three event buttons, each with a different run mode.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                RunFlowPage runFlow = new RunFlowPage(driver, "0d5b59e1-fde3-11e8-a38c-902b34bb47a3");
                var textBox = runFlow.GetComponentByID<SilverTextBox>("583efb9f-9794-431b-a3e9-953d8f0339d2");
                var gotoPageButton = runFlow.GetComponentByID<SilverButton>("1a6a7323-54d1-45a8-b25d-f80ebf8e8754");
                // The first page's value is typed and confirmed within three seconds before
                // submitting, so the mapped value is in place when the page changes.
                textBox.Text = "Marlow";
                textBox.AssertUntilTextMatch("Marlow", "Fail: Textbox value does not match, Expected : 'Marlow'  Actual :'" + textBox.Text + "' .", TimeSpan.FromSeconds(3));
                // Submits the first page. Controls of the second page are looked up only after
                // WaitForFormSubmit.
                gotoPageButton.Click();//submit button
                runFlow.WaitForFormSubmit();
                // The three buttons differ in when they run. One runs at start with the first
                // page's value, one runs at start from the second page's text box, and one runs
                // automatically after a delay.
                var eventButtonRunAtStart= runFlow.GetComponentByID<SilverEventButton>("a62a9ad7-cc3b-4076-a2e7-5f06f81bfb0c");
                var eventButtonRunAtStart_MapUserInput = runFlow.GetComponentByID<SilverEventButton>("2a4bbbae-566f-45e1-b818-fb13fe85a934");
                var eventbutttonRunAuto = runFlow.GetComponentByID<SilverEventButton>("178e6e1f-3cf8-40ef-9393-91d815ea550a");
                var textBoxOnSecondPage = runFlow.GetComponentByID<SilverTextBox>("6b202000-b3aa-437e-8c29-7ed1ad558372");
                var gotoFirsPageButton = runFlow.GetComponentByID<SilverButton>("9ae43c60-f0db-4a12-9f9c-b023a0317606"); //Go To First Page Button
                // The run-at-start button must show the value typed on the first page.
                eventButtonRunAtStart.AssertUntilTextMatch("Marlow", "Fail:  Value of Event Button does not match, Expected : 'Marlow',  Actual :'" + eventButtonRunAtStart.Text + "' ", TimeSpan.FromSeconds(2));
                // Right after arrival, the auto-run button must not yet show the default caption,
                // which shows that it has not run.
                FrameworkUnitTestAssertion.Assert(eventbutttonRunAuto.Text != "Event Button",
                   "Fail: Value of Event Button does not match on Auto Run After 7 seconds, Expected: '',  Actual: '" + eventbutttonRunAuto.Text + "' ", TimeSpan.FromSeconds(2));
                // The second page's text box starts with the default caption, and the mapped
                // run-at-start button reflects that same value.
                textBoxOnSecondPage.AssertUntilTextMatch("Event Button", "Fail: Default value of Textbox does not match, Expected : 'Event Button',  Actual :'" + textBoxOnSecondPage.Text + "' ", TimeSpan.FromSeconds(2));
                eventButtonRunAtStart_MapUserInput.AssertUntilTextMatch("Event Button", "Fail: Value of Event Button does not match on Run At Startup, Expected : 'Event Button',  Actual :'" + eventButtonRunAtStart_MapUserInput.Text + "' ", TimeSpan.FromSeconds(2));
                // The auto-run button gets a seven-second timeout, which leaves room for its delay
                // before it shows the default caption.
                eventbutttonRunAuto.AssertUntilTextMatch("Event Button", "Fail: Value of Event Button does not match on Auto Run After 7 seconds, Expected : 'Event Button',  Actual :'" + eventbutttonRunAuto.Text + "' ", TimeSpan.FromSeconds(7));
                // A new value on the second page should reach the mapped button quickly. The
                // auto-run button should keep the old caption until its next run.
                textBoxOnSecondPage.Text = "Teodor";
                textBoxOnSecondPage.AssertUntilTextMatch("Teodor", "Fail: Default value of Textbox does not match, Expected : 'Teodor',  Actual :'" + textBoxOnSecondPage.Text + "' ", TimeSpan.FromSeconds(2));
                // Checked right after typing: the auto-run button still shows the default caption
                // and not the new value.
                eventbutttonRunAuto.AssertUntilTextMatch("Event Button", "Fail: Value of Event Button does not match on Auto Run After 7 seconds, Expected : 'Event Button',  Actual :'" + eventbutttonRunAuto.Text + "' ", TimeSpan.FromSeconds(2));
                FrameworkUnitTestAssertion.Assert(eventbutttonRunAuto.Text != "Teodor",
                    "Fail: Value of Event Button does not match on Auto Run After 7 seconds, Expected: 'Event Button',  Actual: '" + eventbutttonRunAuto.Text + "' ", TimeSpan.FromSeconds(2));
                eventButtonRunAtStart_MapUserInput.AssertUntilTextMatch("Teodor", "Fail: Value of Event Button does not match on Run At Startup, Expected : 'Event Button',  Actual :'" + eventButtonRunAtStart_MapUserInput.Text + "' ", TimeSpan.FromSeconds(2));
                // Within seven seconds the auto-run button must show the new value, after its next
                // automatic run.
                eventbutttonRunAuto.AssertUntilTextMatch("Teodor", "Fail: Value of Event Button does not match on Auto Run After 7 seconds, Expected : 'Teodor',  Actual :'" + eventbutttonRunAuto.Text + "' ", TimeSpan.FromSeconds(7));
                // Returns to the first page. Nothing is asserted after this click.
                gotoFirsPageButton.Click();
            });
        }
        #endregion test
    }
}
