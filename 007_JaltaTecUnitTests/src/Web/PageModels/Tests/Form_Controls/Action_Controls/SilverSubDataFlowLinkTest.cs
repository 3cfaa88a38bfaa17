/*
 * Drives a running flow in a browser through page objects to check how sub data flow links behave:
 * opening and closing sub forms, where focus returns, key triggers, visibility and enablement
 * rules, validation messages, styling, tab order, data passed in and out, startup behaviour and
 * translation. Each test hands a lambda to WebTestRunner.RunTest, builds a RunFlowPage for a flow
 * ID from the driver it receives, then looks up controls by component ID. Every action that moves
 * to another form is followed by WaitForFormSubmit before controls on the new form are looked up
 * or checked. The class keeps no fields, so the tests share no state beyond what the flows
 * themselves hold.
 */
using NUnit.Framework;
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using Welnotec.Components;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium;
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Action_Controls
{
    /// <summary>
    /// The two strings passed to FrameworkUnitTestCategory place this fixture in a category, and
    /// NUnit finds its tests through the TestFixture and Test attributes.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Action Controls")]
    [TestFixture]
    public class SilverSubDataFlowLinkTest
    {
        /// <summary>
        /// NUnit runs a OneTimeSetUp method once before any test in this fixture, so the
        /// configuration check is made a single time rather than once per test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // If this helper throws, NUnit reports the fixture's tests as failed without running
            // any of them.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Should display sub data flow link whose targeted Get/Edit Data Flow might have same form.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // The lambda receives the driver from WebTestRunner, and every page object in the test
            // is built on that driver, so none of them is used outside this call.
            WebTestRunner.RunTest((driver) =>
            {
                // Opens the flow with this ID; the textbox and both links are looked up on its
                // main form before anything is clicked.
                RunFlowPage flowPage = new RunFlowPage(driver, "1c0605cc-b98c-11e7-9bfc-902b34cef3f9");
                // The account chosen on the sub form is expected to come back into this textbox,
                // and later it is the control that holds focus before a link is used again.
                SilverTextBox textBoxOnMainForm = flowPage.GetComponentByID<SilverTextBox>("85b778b5-28bf-4fe6-964f-1130fdf1055a");
                // The two links are told apart by the Set Focus on Previous Control setting, as
                // the variable names state; the later checks compare where focus lands after each
                // link's sub form closes.
                SilverSubDataFlowLink subDataFlowLinkWithoutSetFocus = flowPage.GetComponentByID<SilverSubDataFlowLink>("c2761375-facd-4505-b134-874fcf8c325e");
                SilverSubDataFlowLink subDataFlowLinkWithSetFocus = flowPage.GetComponentByID<SilverSubDataFlowLink>("64efe34f-f312-48a9-b5c2-f22f1edd0218");

                // Visibility is checked with a wait first, so the semantic check that follows runs
                // against a link that is already shown.
                FrameworkUnitTestAssertion.Assert(subDataFlowLinkWithoutSetFocus.IsVisibleWithWait(), "'Sub Data Flow Link' is not visible on 'Basic Main Form'.");
                FrameworkUnitTestAssertion.Assert(subDataFlowLinkWithoutSetFocus.IsSemantic(), "Fail: Sub-Dialog Link button is not semantic control.");

                // The expected label mixes quotes, backslashes and other punctuation, escaped for
                // C#, so a match shows such characters reach the rendered link text unchanged.
                subDataFlowLinkWithoutSetFocus.AssertUntilTextMatch("Sub Dialog Link (With Set Focus on Previous Control property) \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.", "Fail: Given text with special character is not displayed on sub data flow link.");

                // Clicking this link opens its sub form, and the wait below lets that form load
                // before its controls are looked up.
                subDataFlowLinkWithoutSetFocus.Click();
                flowPage.WaitForFormSubmit();

                // The radio list and the two buttons belong to the sub form and are looked up only
                // after it loads; RunAtStartupTest uses the same three IDs.
                SilverRadioButtonList accountIdRadioButtonList = flowPage.GetComponentByID<SilverRadioButtonList>("a8764215-a92f-4ade-a10e-06e7bc3668a2");
                SilverButton subSubmitButton = flowPage.GetComponentByID<SilverButton>("e4742105-bbd3-43fd-b7bf-be5d3c9f2140");
                SilverButton subCloseButton = flowPage.GetComponentByID<SilverButton>("ff7aaf1e-a9b4-47e3-a980-c4fca9bb7625");

                FrameworkUnitTestAssertion.Assert(accountIdRadioButtonList.IsVisibleWithWait(), "'Account Id Radio Button List' is not visible on 'Basic Sub Data Form'.");
                // Checked while the sub form is open, using the link object from the main form;
                // the failure message prints both strings so a mismatch can be read straight from
                // the report.
                FrameworkUnitTestAssertion.Assert(subDataFlowLinkWithoutSetFocus.HelpMessage== WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '"+ WebTestConstants.HelpMessage+ "' and actual is '"+ subDataFlowLinkWithoutSetFocus.HelpMessage + "'");
                // The chosen string is kept in a variable so exactly the same value can be
                // compared when it comes back to the main form textbox.
                var selectedAccoutID = "ADMINISTRATOR ACCOUNT";
                accountIdRadioButtonList.SelectedItem = selectedAccoutID;
                // Submitting the sub form returns to the main form, and the wait comes before the
                // textbox is read.
                subSubmitButton.Click();
                flowPage.WaitForFormSubmit();

                // Expects the main form textbox to show the value picked in the sub form's radio
                // list, with a two-second limit passed for it to appear.
                textBoxOnMainForm.AssertUntilTextMatch(selectedAccoutID, "Textbox on basic form: account id does not matched with selected account id", TimeSpan.FromSeconds(2));
                // Focus is put on the textbox and confirmed below, so the next link opening starts
                // from a known focused control that is not one of the links.
                textBoxOnMainForm.SetFocus();

                FrameworkUnitTestAssertion.Assert(textBoxOnMainForm.IsActiveWithWait(), "Fail: Textbox is not focused, after setting focus on textbox.");
                // Go to flow when 'Set Focus On Previous Control' Property is set to false.
                subDataFlowLinkWithoutSetFocus.Click();
                // The close button is looked up again after the sub form opens instead of reusing
                // the object fetched earlier, so the click targets the button on the form just
                // opened; the same step repeats before each close below.
                flowPage.WaitForFormSubmit();
                subCloseButton = flowPage.GetComponentByID<SilverButton>("ff7aaf1e-a9b4-47e3-a980-c4fca9bb7625");
                subCloseButton.Click();
                flowPage.WaitForFormSubmit();

                // Once the sub form closes, focus is expected on the first link, the one that
                // opened it.
                FrameworkUnitTestAssertion.Assert(subDataFlowLinkWithoutSetFocus.IsActiveWithWait(), "Fail: first subDataFlowLink is not focused, after closing Sub Dialog Data Flow which is opened by clicking on subDataFlowLink, even when 'Set Focus on Previous Control' property is set as False for first sub dialog link. ");

                // Go to flow when 'Set Focus On Previous Control' Property is set to true.
                subDataFlowLinkWithSetFocus.Click();
                // Opening through the second link follows the same open, fetch again and close
                // sequence as above.
                flowPage.WaitForFormSubmit();
                subCloseButton = flowPage.GetComponentByID<SilverButton>("ff7aaf1e-a9b4-47e3-a980-c4fca9bb7625");
                subCloseButton.Click();
                flowPage.WaitForFormSubmit();

                // This check is on the first link rather than the second link that opened the sub
                // form, so the expected focused control after this close is the first link.
                FrameworkUnitTestAssertion.Assert(subDataFlowLinkWithoutSetFocus.IsActiveWithWait(), "Fail:first subDataFlowLink is not focused, after closing Sub Dialog Data Flow which is opened by clicking on SecondsubDataFlowLink, even when 'Set Focus on Previous Control' property is set as True for second sub dialog link. ");


                // Tabout moves focus off the first link, and the next check expects it on the
                // second link, which means the two links sit next to each other in tab order.
                subDataFlowLinkWithoutSetFocus.Tabout();

                // An explicit five-second wait is passed here for focus to settle on the second
                // link.
                FrameworkUnitTestAssertion.Assert(subDataFlowLinkWithSetFocus.IsActiveWithWait(TimeSpan.FromSeconds(5)), "Fail: secondsubDataFlowLink is not focused, after setting focus on it using tab from first subDataFlowLink");

                // Go to flow when 'Set Focus On Previous Control' Property is set to true.
                subDataFlowLinkWithSetFocus.Click();
                // This time the second link holds focus when it is clicked, unlike the earlier
                // opening through it, which started with focus on the first link.
                flowPage.WaitForFormSubmit();
                subCloseButton = flowPage.GetComponentByID<SilverButton>("ff7aaf1e-a9b4-47e3-a980-c4fca9bb7625");
                subCloseButton.Click();
                flowPage.WaitForFormSubmit();

                // The expected focused control after this close is again the first link, as after
                // the earlier opening through the second link.
                FrameworkUnitTestAssertion.Assert(subDataFlowLinkWithoutSetFocus.IsActiveWithWait(), "Fail:first subDataFlowLink is not focused, after closing Sub Dialog Data Flow which is opened by clicking on SecondsubDataFlowLink, even when 'Set Focus on Previous Control' property is set as True  for second sub dialog link. ");

            });
        }

        /// <summary>
        /// Test for key trigger functionality of the sub dialog link.
        /// </summary>
        [Test]
        public void KeyTriggersTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Opens the flow also used by ValidationRuleTest; both tests look up the same link
                // and textboxes by the same IDs.
                RunFlowPage flowPage = new RunFlowPage(driver, "1c0605c4-b98c-11e7-9bfc-902b34cef3f9");
                SilverTextBox inputTextBox = flowPage.GetComponentByID<SilverTextBox>("227a9eb8-71a0-4aab-9e46-ef88976330e2");
                SilverTextBox anotherTextBox = flowPage.GetComponentByID<SilverTextBox>("2797f69f-324e-41e9-a4a5-4c8f52203f5e");
                SilverSubDataFlowLink subDataFlowLink = flowPage.GetComponentByID<SilverSubDataFlowLink>("9ec4d89a-8bf3-4f72-b5ee-d9031031b714");
                SilverButton submitButton = flowPage.GetComponentByID<SilverButton>("a8930e54-c7cd-4d99-a312-96a4d43c576f");

                // The link is waited for before any focus or key is sent to it.
                FrameworkUnitTestAssertion.Assert(subDataFlowLink.IsVisibleWithWait(), "'Sub Dialog Link' is not visible on 'Key Triggers And Validation Form 1'.");

                //Check triger key functionality.
                //Trigger invalid key on sub dialog link.
                subDataFlowLink.SetFocus();
                // With the input textbox still empty, pressing r on the focused link is expected
                // to leave exactly one fatal validation on it.
                subDataFlowLink.SendKey("r");
                FrameworkUnitTestAssertion.Assert(subDataFlowLink.GetAllFatalValidations().Length == 1, "Sub dialog link does not have validation after triggering 'r' key.");

                //Trigger valid key "d"
                inputTextBox.Text = "decisions";
                // Focus is set on the link again after the textbox was written to, so the d key is
                // sent while the link is focused.
                subDataFlowLink.SetFocus();
                subDataFlowLink.SendKey("d");
                // After d the fatal count drops from 1 to 0, and the second textbox is expected to
                // equal the input textbox, so with input set to decisions both should read
                // decisions.
                FrameworkUnitTestAssertion.Assert(subDataFlowLink.GetAllFatalValidations().Length == 0, "Sub dialog link still have validation after triggering 'd' key.");
                FrameworkUnitTestAssertion.Assert(inputTextBox.Text == anotherTextBox.Text, "Textbox's value does not matched after triggering 'd' key on sub dialog link. Textbox1: " + inputTextBox.Text + " and Textbox2: " + anotherTextBox.Text);

                // f is sent without a new SetFocus call, and afterwards the input textbox, not the
                // link, is expected to be the active control.
                subDataFlowLink.SendKey("f");
                FrameworkUnitTestAssertion.Assert(inputTextBox.IsActive(), "Input TextBox is not focused after triggering 'f' key on sub dialog link.");

                // The previous key left focus on the input textbox, as the assertion above
                // confirms, so the link is focused again before t; t is expected to submit the
                // form, hence the wait.
                subDataFlowLink.SetFocus();
                subDataFlowLink.SendKey("t");
                flowPage.WaitForFormSubmit();

                // This link is looked up after the submit and its visibility confirms the t key
                // moved the flow on; ValidationRuleTest uses the same ID for its fatal-validation
                // link on the next form.
                SilverSubDataFlowLink anotherSubDataFlowLink = flowPage.GetComponentByID<SilverSubDataFlowLink>("99af6201-a5f2-4a6f-bd55-142c33659a17");

                FrameworkUnitTestAssertion.Assert(anotherSubDataFlowLink.IsVisibleWithWait(), "'Sub Dialog Link On Second Form' is not visible.");
            });
        }

        /// <summary>
        /// Test for Visibility and Enablity functionality of the sub dailog link
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Opens a flow whose first form holds two links and two textboxes, per the lookups
                // below.
                RunFlowPage flowPage = new RunFlowPage(driver, "1c0605b6-b98c-11e7-9bfc-902b34cef3f9");
                SilverSubDataFlowLink subDataFlowLink1 = flowPage.GetComponentByID<SilverSubDataFlowLink>("d5afc621-e608-4d66-b826-0dd0ffa874c2");
                SilverSubDataFlowLink subDataFlowLink2 = flowPage.GetComponentByID<SilverSubDataFlowLink>("d024560c-7de5-4989-a156-36b35433487c");
                SilverButton submitButton = flowPage.GetComponentByID<SilverButton>("9eb3aa4d-a2bc-4cd5-970c-7b8464989b8c");
                SilverTextBox textBox1 = flowPage.GetComponentByID<SilverTextBox>("4e1114d5-bc99-45da-8e81-261fc901e329");
                SilverTextBox textBox2 = flowPage.GetComponentByID<SilverTextBox>("07d00f92-d3b8-47e9-b9bf-6cbfa72c4a3b");
                

                //Intially both the sub diaog links should not be visible
                FrameworkUnitTestAssertion.Assert(!subDataFlowLink1.IsVisible(), "'Sub dialog Link1' is visible when InitiallyVisible is set to false.");
                // The starting state is read with plain IsVisible and IsDisabled, while the checks
                // after typing use the waiting variants because the rules react to textbox
                // changes.
                FrameworkUnitTestAssertion.Assert(subDataFlowLink1.IsDisabled(), "Sub dialog Link1' is enabled when InitiallyEnabled is set to false.");

                FrameworkUnitTestAssertion.Assert(!subDataFlowLink2.IsVisible(), "'Sub dialog Link2' is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(subDataFlowLink2.IsDisabled(), "'Sub dialog Link2' is enabled when InitiallyEnabled is set to false.");


                // Each textbox drives one link: dalrovel in the first and decisions in the second
                // are values the rules accept, as the checks below expect both links shown and
                // enabled.
                textBox1.Text = "dalrovel";
                textBox2.Text = "decisions";

                // Visibility for subDialogLinks changes after entering valid text into texboxes
                FrameworkUnitTestAssertion.Assert(subDataFlowLink1.IsVisibleWithWait(), "'Sub Dialog Link1' is not visible after entering valid value inside 'Textbox1'.");
                // Enablement is read only after the wait for visibility, so it reflects the state
                // after the rule has run.
                FrameworkUnitTestAssertion.Assert(!subDataFlowLink1.IsDisabled(), "'Sub Dialog Link1' is not enabled after entering valid value inside 'Textbox1'.");

                FrameworkUnitTestAssertion.Assert(subDataFlowLink2.IsVisibleWithWait(), "'Sub Dialog Link2' is not visible after entering valid value inside 'Textbox2'.");
                FrameworkUnitTestAssertion.Assert(!subDataFlowLink2.IsDisabled(), "'Sub Dialog Link2' is not enabled after entering valid value inside 'Textbox2'.");

                // Any other text reverses both rules; abc and xyz are expected to hide and disable
                // the links again, so the rules are checked on every change, not only the first
                // one that passes.
                textBox1.Text = "abc";
                textBox2.Text = "xyz";

                //Visibilty for subDialogLinks when inavlaid text enetered inside textbox.
                FrameworkUnitTestAssertion.Assert(subDataFlowLink1.IsHiddenWithWait(), "'Sub Dialog Link1' is visible when invalid value entered inside textebox1.");
                FrameworkUnitTestAssertion.Assert(subDataFlowLink1.IsDisabled(), "Sub Dialog Link1' is enabled when invalid value entered inside textebox1.");

                FrameworkUnitTestAssertion.Assert(subDataFlowLink2.IsHiddenWithWait(), "'Sub Dialog Link2' is visible when invalid value entered inside textebox2.");
                FrameworkUnitTestAssertion.Assert(subDataFlowLink2.IsDisabled(), "'Sub Dialog Link2' is enabled when invalid value entered inside textebox2.");

                // submit the form
                submitButton.Click();
                // Waits for the second form before its link is looked up.
                flowPage.WaitForFormSubmit();

                //Visibility and enablity must be unchanged it the same text boxes was not changed on first form.
                SilverSubDataFlowLink subDataFlowLink3 = flowPage.GetComponentByID<SilverSubDataFlowLink>("9e37ebba-b457-465e-b1c9-cb1e25683d20");

                // The link on the second form is read without a wait, and its shown and enabled
                // state is expected from values mapped from the first form.
                FrameworkUnitTestAssertion.Assert(subDataFlowLink3.IsVisible(), "'Sub Dialog Link On Second Form' is not visible when Initially Visible from flow data value is mapped as true from previous form.");
                FrameworkUnitTestAssertion.Assert(!subDataFlowLink3.IsDisabled(), "'Sub Dialog Link On Second Form' is not enabled when Initially Enabled from flow data value is mapped as true from previous form.");
            });
        }

        /// <summary>
        /// Test for all Validations mentioned inside ValidationsTestForm
        /// </summary>
        [Test]
        public void ValidationRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Same flow and IDs as KeyTriggersTest; this test checks the messages the link
                // reports rather than its key presses.
                RunFlowPage flowPage = new RunFlowPage(driver, "1c0605c4-b98c-11e7-9bfc-902b34cef3f9");
                SilverSubDataFlowLink subDataFlowLink = flowPage.GetComponentByID<SilverSubDataFlowLink>("9ec4d89a-8bf3-4f72-b5ee-d9031031b714");
                SilverTextBox inputTextBox = flowPage.GetComponentByID<SilverTextBox>("227a9eb8-71a0-4aab-9e46-ef88976330e2");
                SilverTextBox outputTextBox = flowPage.GetComponentByID<SilverTextBox>("2797f69f-324e-41e9-a4a5-4c8f52203f5e");
                SilverButton submitButton = flowPage.GetComponentByID<SilverButton>("a8930e54-c7cd-4d99-a312-96a4d43c576f");
                // No form-submit wait follows this button's click, and the checks after it still
                // use controls on the same form.
                SilverEventButton eventButton = flowPage.GetComponentByID<SilverEventButton>("2902486f-2ae5-456d-8ef5-7366f42f6385");

                FrameworkUnitTestAssertion.Assert(subDataFlowLink.IsVisibleWithWait(), "'Sub Dialog Link' is not visible 'Key Triggers and Validation Form 1'.");

                //Submit the flow wo any input so that all rule will trigger return validations on control.
                eventButton.Click();

                // With both textboxes empty, two messages are expected, one per textbox rule; they
                // are matched by exact text with LINQ Contains on the returned array.
                string[] issues = subDataFlowLink.GetAllIssues();
                FrameworkUnitTestAssertion.Assert(issues.Length == 2, "Validation tooltip on sub dialog link before entering any value in textbox's: Expected - 2, Getting - " + issues.Length);
                FrameworkUnitTestAssertion.Assert(issues.Contains("Please enter valid text in output text box."), "Fatal validation tooltip is not present on sub dialog link.");
                FrameworkUnitTestAssertion.Assert(issues.Contains("Please enter valid text in input text box."), "Warning validation tooltip is not present on sub dialog link.");

                // decisions passes the input textbox rule and abc fails the output one, so the
                // count goes from 2 to 1 and only the output message should remain.
                inputTextBox.Text = "decisions";
                outputTextBox.Text = "abc";

                issues = subDataFlowLink.GetAllIssues();
                FrameworkUnitTestAssertion.Assert(issues.Length == 1, "Number of validation tooltip on sub dialog link after entering valid text in input textbox and invalid text in output textbox: Expected - 1, Getting - " + issues.Length);
                FrameworkUnitTestAssertion.Assert(issues.Contains("Please enter valid text in output text box."), "Fatal validation tooltip is not present on sub dialog link after entering invalid text inside output textbox.");
                FrameworkUnitTestAssertion.Assert(!issues.Contains("Please enter valid text in input text box."), "Warning validation tooltip is still present on sub dialog link after entering valid text inside input textbox.");

                // Swapping the valid and invalid values moves the single remaining message to the
                // input textbox's one.
                outputTextBox.Text = "decisions";
                inputTextBox.Text = "abc";

                issues = subDataFlowLink.GetAllIssues();
                FrameworkUnitTestAssertion.Assert(issues.Length == 1, "Number of validation tooltips on sub dialog link after entering valid text in output textbox and invalid in input textbox: Expected - 0, Getting - " + issues.Length);
                FrameworkUnitTestAssertion.Assert(issues.Contains("Please enter valid text in input text box."), "Warning validation tooltip is not present on sub dialog link after entering invalid text inside input textbox.");
                FrameworkUnitTestAssertion.Assert(!issues.Contains("Please enter valid text in output text box."), "Fatal validation tooltip is still present on sub dialog link after entering valid text inside output textbox.");

                //submit the first flow
                submitButton.Click();

                // The form is submitted while the input textbox message is still reported, and the
                // wait lets the next form load before its controls are looked up.
                flowPage.WaitForFormSubmit();
                // The next form holds one link carrying a fatal rule and one carrying a warning
                // rule, each tied to one of the two textboxes below.
                SilverSubDataFlowLink subDataFlowLinkWithFatal = flowPage.GetComponentByID<SilverSubDataFlowLink>("99af6201-a5f2-4a6f-bd55-142c33659a17");
                SilverSubDataFlowLink subDataFlowLinkWithWarning = flowPage.GetComponentByID<SilverSubDataFlowLink>("69852f8f-f544-43a3-bac7-15d1637cc6f0");
                SilverTextBox textbox1 = flowPage.GetComponentByID<SilverTextBox>("f24a9a53-c424-40b2-bff1-9bdfc87331fc");
                SilverTextBox textbox2 = flowPage.GetComponentByID<SilverTextBox>("0a46c0a3-5ba6-4f98-ad33-de458e54a71b");

                // abc in the first textbox is expected to raise exactly one fatal validation on
                // the fatal link; Count() from LINQ counts the returned items.
                textbox1.Text = "abc";
                FrameworkUnitTestAssertion.Assert(subDataFlowLinkWithFatal.GetAllFatalValidations().Count() == 1, "No fatal validation present on 'SubDialogWithFatalValidation' after entring invalid value inside textbox 1.");

                // abc in the second textbox is expected to raise exactly one warning on the
                // warning link, read through the warning list rather than the fatal one.
                textbox2.Text = "abc";
                FrameworkUnitTestAssertion.Assert(subDataFlowLinkWithWarning.GetAllWarningValidations().Count() == 1, "No warning validation present on 'SubDialogWithWarningValidation' after entring invalid value inside textbox 2.");

                // decisions in the first textbox and dalrovel in the second are expected to clear
                // both rules, so each count drops from 1 to 0.
                textbox1.Text = "decisions";
                textbox2.Text = "dalrovel";

                FrameworkUnitTestAssertion.Assert(subDataFlowLinkWithFatal.GetAllFatalValidations().Count() == 0, "Fatal validation present on 'SubDialogWithFatalValidation' after entring valid value inside textbox 1.");
                FrameworkUnitTestAssertion.Assert(subDataFlowLinkWithWarning.GetAllWarningValidations().Count() == 0, "Warning validation present on 'SubDialogWithWarningValidation' after entring valid value inside textbox 2.");

            });
        }

        /// <summary>
        /// Test for Font Size, Font Color, Font Family, Font Weight, Font Style, Text Decoration, Text Transform, Vertical and Horizontal Alignment and  Underline Link property functionality
        /// </summary>
        [Test]
        public void StyleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Opens the flow also used by TabbingTest and TranslationTest.
                RunFlowPage flowPage = new RunFlowPage(driver, "1c06058b-b98c-11e7-9bfc-902b34cef3f9");
                SilverSubDataFlowLink subDataFlowLink = flowPage.GetComponentByID<SilverSubDataFlowLink>("aca9ae92-cc65-4731-ac72-e3a4b8b466a3");
                SilverSubDataFlowLink subDataFlowLink2 = flowPage.GetComponentByID<SilverSubDataFlowLink>("4a949b2c-1da4-441a-aac6-4d5660f0f395");
                SilverSubDataFlowLink subDataFlowLink3 = flowPage.GetComponentByID<SilverSubDataFlowLink>("a18880fd-1630-44dd-9353-9d62a606dfae");
                SilverButton submitButton = flowPage.GetComponentByID<SilverButton>("4158dd74-5c93-4741-92f3-ab9f14892706");

                // Font family is checked through HasFontFamily; every other property goes through
                // AssertButtonStyle with a CSS property name, the expected value and a label for
                // the failure report.
                FrameworkUnitTestAssertion.Assert(subDataFlowLink.HasFontFamily("Georgia"), "Custom Style Sub Dialog Link : font-family is not properly applied.");
                subDataFlowLink.AssertButtonStyle("font-Size", "18px", "Custom Style Sub Dialog Link font-size");
                // Colours are given as rgba with alpha 1 and the bold weight as 700, the format in
                // which browsers report computed CSS values.
                subDataFlowLink.AssertButtonStyle("color", "rgba(110, 170, 46, 1)", "Custom Style Sub Dialog Link font-color");
                subDataFlowLink.AssertButtonStyle("font-weight", "700", "Custom Style Sub Dialog Link font-weight");
                subDataFlowLink.AssertButtonStyle("text-decoration", "underline", "Custom Style Sub Dialog Link text-decoration");
                subDataFlowLink.AssertButtonStyle("font-style", "italic", "Custom Style Sub Dialog Link font-style");

                // The second link takes its font from the form, so its expected family and size,
                // Times New Roman and 14px, differ from the first link's Georgia and 18px.
                FrameworkUnitTestAssertion.Assert(subDataFlowLink2.HasFontFamily("Times New Roman"), "Custom Style Using Form Font On Sub Dialog Link : Inavlid font-family is applied");
                subDataFlowLink2.AssertButtonStyle("font-Size", "14px", "Custom Style Using Form Font On Sub Dialog Link font-size");
                subDataFlowLink2.AssertButtonStyle("font-weight", "700", "Custom Style Using Form Font On Sub Dialog Link font-weight");
                subDataFlowLink2.AssertButtonStyle("text-decoration", "underline", "Custom Style Using Form Font On Sub Dialog Link text-decoration");
                subDataFlowLink2.AssertButtonStyle("font-style", "italic", "Custom Style Using Form Font On Sub Dialog Link font-style");

                // The third link is styled through a CSS class, and only the top border's width,
                // style and colour are checked as a sample of the whole border.
                subDataFlowLink3.AssertButtonStyle("font-Size", "18px", "Custom style using css class Sub Dialog Link font-size");
                subDataFlowLink3.AssertButtonStyle("font-weight", "700", "Custom style using css class Sub Dialog Link font-weight");
                subDataFlowLink3.AssertButtonStyle("text-transform", "uppercase", "Custom style using css class Sub Dialog Link text-transform");
                subDataFlowLink3.AssertButtonStyle("color", "rgba(255, 255, 255, 1)", "Custom style using css class Sub Dialog Link font-color");
                subDataFlowLink3.AssertButtonStyle("background-color", "rgba(42, 164, 235, 1)", "Custom style using css class Sub Dialog Link background-color");
                subDataFlowLink3.AssertButtonStyle("border-top-width", "1px", "Custom style using css class Sub Dialog Link border-width");
                subDataFlowLink3.AssertButtonStyle("border-top-style", "solid", "Custom style using css class Sub Dialog Link border-style");
                subDataFlowLink3.AssertButtonStyle("border-top-color", "rgba(42, 164, 235, 1)", "Custom style using css class Sub Dialog Link border-color");

                // The three links cover each vertical alignment once, Top, Middle and Bottom, and
                // below each horizontal one, Left, Right and Center.
                subDataFlowLink.AssertVerticalAlignmet(LabelVerticalAlignment.Top);
                subDataFlowLink2.AssertVerticalAlignmet(LabelVerticalAlignment.Middle);
                subDataFlowLink3.AssertVerticalAlignmet(LabelVerticalAlignment.Bottom);

                subDataFlowLink.AssertHorizontalAlignmet(LabelAlignment.Left);
                subDataFlowLink2.AssertHorizontalAlignmet(LabelAlignment.Right);
                subDataFlowLink3.AssertHorizontalAlignmet(LabelAlignment.Center);

                // The submit moves to a second form holding three links, one for each underline
                // setting.
                submitButton.Click();
                flowPage.WaitForFormSubmit();

                SilverSubDataFlowLink subDataFlowLink_AlwaysShowUnderline = flowPage.GetComponentByID<SilverSubDataFlowLink>("d98e3912-a6c0-45ce-8678-deb049de9bc4");
                SilverSubDataFlowLink subDataFlowLink_ShowUnderlineOnHover = flowPage.GetComponentByID<SilverSubDataFlowLink>("cafb4791-ad17-4a14-81f2-47650cdcb706");
                SilverSubDataFlowLink subDataFlowLink_NeverShowUnderline = flowPage.GetComponentByID<SilverSubDataFlowLink>("270e11c2-d475-4b85-93de-aeef1c8844ba");

                // Each underline link is read before and after Hover, and the pair gives the mode:
                // always is underline then underline, on hover is none then underline, never is
                // none then none.
                subDataFlowLink_AlwaysShowUnderline.AssertButtonStyle("text-decoration", "underline", "'Always Show Underline Link' text-decoration");
                subDataFlowLink_AlwaysShowUnderline.Hover();
                subDataFlowLink_AlwaysShowUnderline.AssertButtonStyle("text-decoration", "underline", "'Always Show Underline Link' after hover text-decoration");

                // A change from none to underline after hovering is what separates this mode from
                // the other two.
                subDataFlowLink_ShowUnderlineOnHover.AssertButtonStyle("text-decoration", "none", "'On Hover Show Underline Link' text-decoration");
                subDataFlowLink_ShowUnderlineOnHover.Hover();
                subDataFlowLink_ShowUnderlineOnHover.AssertButtonStyle("text-decoration", "underline", "'On Hover Show Underline Link' after hover text-decoration");

                subDataFlowLink_NeverShowUnderline.AssertButtonStyle("text-decoration", "none", "'Never Show Underline Link' text-decoration");
                subDataFlowLink_NeverShowUnderline.Hover();
                subDataFlowLink_NeverShowUnderline.AssertButtonStyle("text-decoration", "none", "'Never Show Underline Link' after hover text-decoration");
            });
        }

        /// <summary>
        /// Test for Tabbing on Sub dialog link.
        /// </summary>
        [Test]
        public void TabbingTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Reuses StyleTest's flow and link IDs; testButton has the ID of StyleTest's
                // submit button but is only tabbed through here, never clicked, so the test stays
                // on the first form.
                RunFlowPage flowPage = new RunFlowPage(driver, "1c06058b-b98c-11e7-9bfc-902b34cef3f9");
                SilverSubDataFlowLink subDataFlowLink = flowPage.GetComponentByID<SilverSubDataFlowLink>("aca9ae92-cc65-4731-ac72-e3a4b8b466a3");
                SilverSubDataFlowLink subDataFlowLink2 = flowPage.GetComponentByID<SilverSubDataFlowLink>("4a949b2c-1da4-441a-aac6-4d5660f0f395");
                SilverSubDataFlowLink subDataFlowLink3 = flowPage.GetComponentByID<SilverSubDataFlowLink>("a18880fd-1630-44dd-9353-9d62a606dfae");
                SilverButton testButton = flowPage.GetComponentByID<SilverButton>("4158dd74-5c93-4741-92f3-ab9f14892706");

                FrameworkUnitTestAssertion.Assert(subDataFlowLink.IsVisibleWithWait(), "'Custom Style Sub Dialog Link' is not visible 'Style Test Form 1'.");

                // After focus is set, the first link is expected to show a solid 1px top border in
                // rgba(255, 172, 76, 1), the same focus border later checked on the second link.
                subDataFlowLink.SetFocus();
                FrameworkUnitTestAssertion.Assert(subDataFlowLink.IsActive(), "'Custom Style Sub Dialog Link' is not focused after setting focus on it.");
                subDataFlowLink.AssertButtonStyle("border-top-color", "rgba(255, 172, 76, 1)", "'Custom Style Sub Dialog Link' border-color after setting focus on it.");
                subDataFlowLink.AssertButtonStyle("border-top-style", "solid", "'Custom Style Sub Dialog Link' border-style after setting focus on it.");
                subDataFlowLink.AssertButtonStyle("border-top-width", "1px", "'Custom Style Sub Dialog Link' border-width after setting focus on it.");

                // Tab order on this form runs from the first link to the button and then to the
                // second link; the third link is not reached in this test.
                subDataFlowLink.SendKey(Keys.Tab);
                FrameworkUnitTestAssertion.Assert(testButton.IsActive(), "Button is not focus after taabing out from 'Custom Style Sub Dialog Link.'");

                // The Tab key is sent to the button, which only works while the button holds
                // focus, as the assertion above confirms.
                testButton.SendKey(Keys.Tab);
                FrameworkUnitTestAssertion.Assert(subDataFlowLink2.IsActive(), "'Custom Style Using Form Font Sub Dialog Link' is not focus after taabing out from button.");
                subDataFlowLink2.AssertButtonStyle("border-top-color", "rgba(255, 172, 76, 1)", "'Custom Style Using Form Font Sub Dialog Link' border-color after setting focus on it.");
                subDataFlowLink2.AssertButtonStyle("border-top-style", "solid", "'Custom Style Using Form Font Sub Dialog Link' border-style after setting focus on it.");
                subDataFlowLink2.AssertButtonStyle("border-top-width", "1px", "'Custom Style Using Form Font Sub Dialog Link' border-width after setting focus on it.");
            });
        }
        /// <summary>
        /// The test verifies that the data is being properly passed to and returned from a SubDataFlowLink.
        /// </summary>
        [Test]
        public void InputsAndOutputsTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Values sent into the sub flow are kept in variables, so the same string and
                // array both set the controls and check what arrives.
                string selectedAccount = "administrator";
                string[] selectedCheckBoxes = new string[] { "Apple", "Banana", "Pineapple", "Papaya" };
                RunFlowPage flowPage = new RunFlowPage(driver, "1c060588-b98c-11e7-9bfc-902b34cef3f9");
                SilverSubDataFlowLink subDataFlowLink = flowPage.GetComponentByID<SilverSubDataFlowLink>("77303baa-815b-40b7-984d-bc2c9395d641");
                SilverTextBox queryTextBox = flowPage.GetComponentByID<SilverTextBox>("37bf576c-dabe-4cc4-b09d-9c93336d27fa");
                SilverTextBox outputTextBox = flowPage.GetComponentByID<SilverTextBox>("49754ebf-2fa2-4446-acba-022d48cbe59c");
                SilverCheckBoxList inputCheckboxlist = flowPage.GetComponentByID<SilverCheckBoxList>("c9d4ab7f-e8dc-4866-b8d4-793380bbf2bb");
                SilverCheckBoxList outputCheckboxlist = flowPage.GetComponentByID<SilverCheckBoxList>("730a6ce6-dfb1-4d07-b0d8-96bcc349106b");
                // The grids are not filled by the test; the input grid's Name column is read later
                // as the expected data for both output grids.
                SilverDynamicDataGrid inputGrid = flowPage.GetComponentByID<SilverDynamicDataGrid>("946dbe46-c672-477c-be3f-2009530e4006");
                SilverDynamicDataGrid outputGrid = flowPage.GetComponentByID<SilverDynamicDataGrid>("8c7fe07c-ab93-4a28-9539-45840cd1cb7a");

                // The query text and the four checkbox choices are set before the link is clicked,
                // and the wait lets the sub form load.
                queryTextBox.Text = selectedAccount;
                inputCheckboxlist.Selected = selectedCheckBoxes;
                subDataFlowLink.Click();
                flowPage.WaitForFormSubmit();

                // These controls belong to the sub form and are looked up only after it loads.
                SilverTextBox anotherQueryTextbox = flowPage.GetComponentByID<SilverTextBox>("736e7b06-fd5e-4d5c-9bc8-399118aacb52");
                SilverCheckBoxList anotherOutputCheckBoxList2 = flowPage.GetComponentByID<SilverCheckBoxList>("2afe4ab5-2407-4078-8a82-657a010a8f49");
                SilverDynamicDataGrid anotherOutputDataGrid = flowPage.GetComponentByID<SilverDynamicDataGrid>("c216d420-fca1-4697-bae2-f23a13fbcf86");
                SilverButton subDataFlowLinkToMainForm = flowPage.GetComponentByID<SilverButton>("a7df3686-16ae-4e0d-adc4-b59244f2b9c7");
                SilverButton subDataFlowLinkToOtherForm = flowPage.GetComponentByID<SilverButton>("5f11451c-87d6-48d9-99de-9aa5b9bdb6a0");

                // The sub form textbox should show administrator, the text typed on the main form.
                anotherQueryTextbox.AssertUntilTextMatch(selectedAccount, "Textbox on 'Inputs And Outputs Data Form' does not mapped correctly.", TimeSpan.FromSeconds(2));

                // The sub form checkbox list is expected to hold exactly the four chosen names:
                // the length check rejects a list with more or fewer entries, and HasCheckBoxes
                // checks the names.
                bool hasValue = anotherOutputCheckBoxList2.HasCheckBoxes(selectedCheckBoxes);
                FrameworkUnitTestAssertion.Assert(anotherOutputCheckBoxList2.AllCheckBoxes.Length == selectedCheckBoxes.Length, "Checkbox List on 'Inputs And Outputs Data Form'. Expected number of checkboxes - " + selectedCheckBoxes.Length + " and getting - " + anotherOutputCheckBoxList2.AllCheckBoxes.Length);
                FrameworkUnitTestAssertion.Assert(hasValue, "Checkbox List on 'Inputs And Outputs Data Form' : Expected - '" + string.Join(",", selectedCheckBoxes) + "' and Getting - " + string.Join(",", anotherOutputCheckBoxList2.AllCheckBoxes));

                // Name values are joined with commas and compared as one string, so order matters:
                // rows A, B, C give A,B,C, and the same names in another order would not be equal.
                string expected = string.Join(",", inputGrid.GetCellValuesFromAllrowsByColumnName("Name"));
                string actual = string.Join(",", anotherOutputDataGrid.GetCellValuesFromAllrowsByColumnName("Name"));

                Boolean IsDataEqual = expected.Equals(actual);

                // The row count of 3 is checked separately from the joined Name comparison.
                FrameworkUnitTestAssertion.Assert(anotherOutputDataGrid.TotalRowCount() == 3, "Data Grid 'Inputs And Outputs Data Form' : Expected number of rows - 3 and getting - " + anotherOutputDataGrid.TotalRowCount());
                FrameworkUnitTestAssertion.Assert(IsDataEqual, "Output Data Grid 'Inputs And Outputs Data Form' : Expected 'Name' column values - " + expected + " and getting - " + actual);

                // Different values go back from the sub form, admin and two of the four names, so
                // the checks on the main form can tell returned data apart from what was first
                // sent.
                selectedAccount = "admin";
                anotherQueryTextbox.Text = selectedAccount;
                selectedCheckBoxes = new string[] { "Banana", "Pineapple" };
                anotherOutputCheckBoxList2.Selected = selectedCheckBoxes;
                // This button on the sub form returns to the main form, and the wait comes before
                // the main form's output controls are read.
                subDataFlowLinkToMainForm.Click();
                flowPage.WaitForFormSubmit();

                // The main form's output textbox should now read admin, the value typed on the sub
                // form.
                outputTextBox.AssertUntilTextMatch(selectedAccount, "Output Textbox value on main form does not mapped correctly.", TimeSpan.FromSeconds(2));

                // The output checkbox list should hold exactly Banana and Pineapple, the two names
                // selected on the sub form, checked by count and by name as before.
                hasValue = outputCheckboxlist.HasCheckBoxes(selectedCheckBoxes);
                FrameworkUnitTestAssertion.Assert(outputCheckboxlist.AllCheckBoxes.Length == selectedCheckBoxes.Length, "Output Checkbox List on main form. Expected number of checkboxes - " + selectedCheckBoxes.Length + " and getting - " + outputCheckboxlist.AllCheckBoxes.Length);
                FrameworkUnitTestAssertion.Assert(hasValue, "Checkbox List on on main form : Expected - '" + string.Join(",", selectedCheckBoxes) + "' and Getting - " + string.Join(",", outputCheckboxlist.AllCheckBoxes));

                // The page objects for the main form's grids, fetched before the sub form opened,
                // are used again after the return.
                expected = string.Join(",", inputGrid.GetCellValuesFromAllrowsByColumnName("Name"));
                actual = string.Join(",", outputGrid.GetCellValuesFromAllrowsByColumnName("Name"));

                IsDataEqual = expected.Equals(actual);

                // The output grid is expected to carry the same three rows and Name values as the
                // main form's input grid.
                FrameworkUnitTestAssertion.Assert(outputGrid.TotalRowCount() == 3, "Output Data Grid on main form : Expected number of rows - 3 and getting - " + outputGrid.TotalRowCount());
                FrameworkUnitTestAssertion.Assert(IsDataEqual, "Output Data Grid on main form : Expected 'Name' column values - " + expected + " and getting - " + actual);
            });
        }

        /// <summary>
        /// The test verifies that the flow at the start of the flow with sub dialog link.
        /// </summary>
        [Test]
        public void RunAtStartupTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Opens a flow whose sub form is expected to be showing right away, without the
                // link being clicked.
                RunFlowPage flowPage = new RunFlowPage(driver, "6d9e23c7-e556-11e7-9bff-902b34cef3f9");
                SilverTextBox textBoxOnMainForm = flowPage.GetComponentByID<SilverTextBox>("ab0b763b-ed35-44a3-bb31-d3f59fd2c949");
                SilverSubDataFlowLink subDataFlowLink = flowPage.GetComponentByID<SilverSubDataFlowLink>("c6a37429-ef9e-44e5-8071-8201484d62c8");
                SilverButton extendAndRedirectButton = flowPage.GetComponentByID<SilverButton>("22f063d6-dd99-4ed1-9d63-66a0e3ebbab4");
                // The submit button, close button and radio list IDs match those of the sub form
                // in BasicTest, and none of them needs a click on the link to be found here.
                SilverButton subSubmitButton = flowPage.GetComponentByID<SilverButton>("e4742105-bbd3-43fd-b7bf-be5d3c9f2140");
                SilverButton closeAndRedirectButton = flowPage.GetComponentByID<SilverButton>("ff7aaf1e-a9b4-47e3-a980-c4fca9bb7625");

                SilverRadioButtonList accountIdRadioButtonList = flowPage.GetComponentByID<SilverRadioButtonList>("a8764215-a92f-4ade-a10e-06e7bc3668a2");
                // WaitUntil takes the IsVisible method as its condition, so the test waits for the
                // sub form to appear rather than doing anything to open it.
                accountIdRadioButtonList.WaitUntil(accountIdRadioButtonList.IsVisible);

                var selectedAccoutID = "ADMINISTRATOR ACCOUNT";
                accountIdRadioButtonList.SelectedItem = selectedAccoutID;

                // Submitting is expected to return the chosen account to the main form textbox,
                // the same mapping checked in BasicTest.
                subSubmitButton.Click();

                flowPage.WaitForFormSubmit();

                textBoxOnMainForm.AssertUntilTextMatch(selectedAccoutID, "Textbox on basic form: account id does not matched with selected account id.", TimeSpan.FromSeconds(2));

            });
        }

        /// <summary>
        /// Verify that translation works for controls.
        /// </summary>
        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Same flow as StyleTest, but the RunFlowPage constructor also gets an account
                // name and a second string.
                RunFlowPage flowPage = new RunFlowPage(driver, "1c06058b-b98c-11e7-9bfc-902b34cef3f9", "TRANSLATION ACCOUNT", "decisions");
                SilverSubDataFlowLink subDataFlowLink1 = flowPage.GetComponentByID<SilverSubDataFlowLink>("46c9c1be-25d7-4440-b689-de4982640a69");
                SilverSubDataFlowLink subDataFlowLink2 = flowPage.GetComponentByID<SilverSubDataFlowLink>("8c7bdb83-5139-4ec1-8f3b-b7c6b6970df8");

                // The first link is expected to show translated text while the second keeps its
                // own text, Link, so the pair shows translation is applied per control.
                subDataFlowLink1.AssertUntilTextMatch("Ssylka", "Fail: Control 'SilverSubDataFlowLink' is expected to have translated text");
                subDataFlowLink2.AssertUntilTextMatch("Link", "Fail: Control 'SilverSubDataFlowLink' is not expected to have translated text");
            });
        }
    }
}
