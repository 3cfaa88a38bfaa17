/*
 * NUnit tests that use Selenium to drive an Open URL button control on forms of running flows.
 * They check its semantic markup, help message, special-character text, the window it opens, key
 * triggers, visibility and enabling rules, validation tooltips, consumed flow data, styling, focus
 * and tab order, and translation. Each test passes a lambda to WebTestRunner.RunTest, which
 * supplies the driver. Inside it, a RunFlowPage opens a flow by its id and controls are fetched by
 * component id. Every window-opening step follows the same order: click, SwitchToNextWindow,
 * compare the URL, Close, SwitchBack, so later steps act on the form again.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Tests.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;
using System.Drawing;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Action_Controls
{
    /// <summary>
    /// Tags the fixture with the category pair "Form Controls" and "Form Action Controls" for the
    /// FrameworkUnitTests tooling, alongside the NUnit TestFixture marker.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Action Controls")]
    [TestFixture]
    public class SilverButtonOpenURLTest
    {
        /// <summary>
        /// NUnit runs this once before the first test of the fixture, so every test below runs
        /// after the Selenium configuration check.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // The fixture holds no fields, so this check is the only setup the tests share; each
            // test builds its own page and controls.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Checks the semantic flag, help message and special-character caption of one Open URL
        /// button, and the URL its window opens. It then checks that a second button opens the
        /// account page, whose report part loads in grid view.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // All page objects in the lambda are built from the driver that RunTest passes in, so
            // they act on the browser session it manages.
            WebTestRunner.RunTest(driver =>
            {
                // The same flow id is opened by KeyTriggersTest and TranslationTest, so these
                // three tests depend on the same form.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "d6f25ac3-a501-11e7-9bfa-902b34cef3f9");
                // This component id is also fetched in KeyTriggersTest as
                // openURLKeyTriggerButtonWithSpecialCharacterAsName, so both tests use the button
                // whose caption holds the special characters.
                SilverButtonOpenURL labelSpecialCharacter = runFlowPage.GetComponentByID<SilverButtonOpenURL>("a547bcc7-8c1a-406b-841c-0f30f686c144");
                SilverButtonOpenURL googleButtonOpenURLButton = runFlowPage.GetComponentByID<SilverButtonOpenURL>("32388e60-0afd-4ed0-8482-2310d43dd6ff");

                //Verifying whether the specified control is semantic control or not.
                TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.Assert(labelSpecialCharacter.IsSemantic(), "Fail: Silver Open URL button is not semantic control.");

                //Verifying whether the specified control has a help message or not.
                TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.Assert(labelSpecialCharacter.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{labelSpecialCharacter.HelpMessage}'");

                //Checking the text with special character on open url button.
                labelSpecialCharacter.AssertUntilTextMatch("\"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+. Click to Open Decisions", "Given text with special character is not displayed on open url button.");
                // The click opens a new browser window; the driver stays on the form until
                // SwitchToNextWindow moves it there.
                labelSpecialCharacter.Click();
                // The returned NewWindowPage is what reads the URL of the opened window; the
                // button object is not used for that here.
                NewWindowPage newWindow = labelSpecialCharacter.SwitchToNextWindow();
                var expectedURL = "https://vendor.example/";
                // IsURLMatched decides the pass, not plain string equality; GetCurrentURL is read
                // a second time only to build the failure message.
                TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.Assert(labelSpecialCharacter.IsURLMatched(newWindow.GetCurrentURL(), expectedURL), $"Button to open decisions website : Expected URL - '{expectedURL}', Received URL - '{newWindow.GetCurrentURL()}'");
                // The opened window is closed before switching back, so the next
                // SwitchToNextWindow call has only the new window to find.
                newWindow.Close();
                // Without switching back, the driver would still point at the closed window and
                // the click on the second button would not reach the form.
                labelSpecialCharacter.SwitchBack();

                //Clicking on the open url button which opens the account page in a new window.
                googleButtonOpenURLButton.Click();
                // The newWindow variable is reused here because the first window was already
                // closed.
                newWindow = googleButtonOpenURLButton.SwitchToNextWindow();
                // The expected URL is built from Helpers.GetBaseUrl plus a fixed path and query,
                // so this check follows whichever server the base URL names.
                var expectedURL1 = JaltaTec.UnitTests.Tests.Utilities.Helpers.GetBaseUrl() + "/Primary/H/?FolderId=70381b25-c2cd-11e7-9c12-902b34b80ee3&pageName=AccountPage&ForceFormat=true&Chrome=TopBarOnly";
                FrameworkUnitTestAssertion.Assert(googleButtonOpenURLButton.IsURLMatched(newWindow.GetCurrentURL(), expectedURL1), $"Button To user portal folder : Expected URL - '{expectedURL1}', Received URL - '{newWindow.GetCurrentURL()}'");

                // The report part is looked up through the new window's page object, not
                // runFlowPage, because it lives on the opened account page.
                ReportViewerPart report = newWindow.GetComponentByID<ReportViewerPart>("e1d4f618-605a-40c8-a860-145c238cb5b4");
                // Grid mode is set before the checks because the second assertion reads the
                // GridView.
                report.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // The part is checked first; if it is not loaded, the grid view check after it
                // cannot pass.
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.IsReportViewerPartLoaded(), "AccountPage report viewer part does not loaded");
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.GridView.IsViewLoaded(), "Grid view of AccountPage report viewer does not loaded.");
            });
        }

        /// <summary>
        /// Checks the key triggers on Open URL buttons: one key moves focus, one opens a window,
        /// one shows a validation, and one works once a URL has been entered.
        /// </summary>
        [Test]
        public void KeyTriggersTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The same flow as BasicTest, so the special-character button below is the same
                // control that BasicTest clicks.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "d6f25ac3-a501-11e7-9bfa-902b34cef3f9");
                SilverButtonOpenURL decisionsOpenURLButton = runFlowPage.GetComponentByID<SilverButtonOpenURL>("3ec0b859-4a16-4e7f-aa5b-61a74f9c6e52");
                SilverButtonOpenURL googleOpenURLButton = runFlowPage.GetComponentByID<SilverButtonOpenURL>("974bf21e-4e05-4c16-b4a6-91bc758edb4c");
                SilverButtonOpenURL openURLKeyTriggerButtonWithSpecialCharacterAsName = runFlowPage.GetComponentByID<SilverButtonOpenURL>("a547bcc7-8c1a-406b-841c-0f30f686c144");
                SilverTextBox outPutTextbox = runFlowPage.GetComponentByID<SilverTextBox>("ed67d16c-74d4-4e33-a672-0c51b0f06c1e");

                //Verifying whether the given controls are loaded or not.
                FrameworkUnitTestAssertion.Assert(decisionsOpenURLButton.IsLoaded, "Fail: Open URL Key Trigger Button 1 is not loaded on form.");
                // All three buttons must be loaded before keys are sent, since the triggers below
                // act across them.
                FrameworkUnitTestAssertion.Assert(googleOpenURLButton.IsLoaded, "Fail: Open URL Key Trigger Button 2 is not loaded on form.");
                FrameworkUnitTestAssertion.Assert(openURLKeyTriggerButtonWithSpecialCharacterAsName.IsLoaded, "Fail: Open URL Key Trigger Button with special characters as name is not loaded on form.");

                //Triggering 'F' key on open url button
                decisionsOpenURLButton.SetFocus();
                // Pressing 'f' on the first button should move focus to the special-character
                // button, not keep it on the first one.
                decisionsOpenURLButton.SendKey("f");
                // The WithWait variant gives the focus move time to happen after the key press
                // before the check gives up.
                FrameworkUnitTestAssertion.Assert(openURLKeyTriggerButtonWithSpecialCharacterAsName.IsActiveWithWait(), "Button to open URL is not focused after triggering 'f' key on Key Trigger Button 1.");

                //Triggering 'T' key on decisions open url button
                decisionsOpenURLButton.SetFocus();
                // The 't' key alone opens the window; no click is sent before switching to it.
                decisionsOpenURLButton.SendKey("t");
                NewWindowPage newWindow = decisionsOpenURLButton.SwitchToNextWindow();
                var expectedURL = "https://vendor.example/";
                FrameworkUnitTestAssertion.Assert(decisionsOpenURLButton.IsURLMatched(newWindow.GetCurrentURL(), expectedURL), $"Button to open decisions website : Expected URL - '{expectedURL}', Received URL - '{newWindow.GetCurrentURL()}'");
                newWindow.Close();
                decisionsOpenURLButton.SwitchBack();

                // The second button gets focus before the 'r' key so that the key reaches this
                // button.
                googleOpenURLButton.SetFocus();
                googleOpenURLButton.SendKey("r");
                // The 'r' key is sent before outPutTextbox is filled in the next step, and the
                // expected tooltip text is "Please enter valid url.".
                FrameworkUnitTestAssertion.Assert(googleOpenURLButton.HasValidationWithMessage("Please enter valid url."), "Open Url Key Trigger Button 2 does not have validation after pressing 'R' key.");

                //Triggering 'D' key on google url open button
                outPutTextbox.Text = "https://vendor.example/";
                googleOpenURLButton.SendKey("d");
                googleOpenURLButton.Click();
                newWindow = decisionsOpenURLButton.SwitchToNextWindow();
                // The check reuses the expected URL from the 't' step, so both buttons must reach
                // the same site.
                FrameworkUnitTestAssertion.Assert(googleOpenURLButton.IsURLMatched(newWindow.GetCurrentURL(), expectedURL), $"Decisions website is not opened after clicking on key trigger button 2 : Expected URL - '{expectedURL}', Received URL - '{newWindow.GetCurrentURL()}'");
            });
        }

        /// <summary>
        /// Checks that visibility and enabled rules driven by two textboxes show, enable, hide and
        /// disable two Open URL buttons. It then checks that a second form maps its initial state
        /// from flow data.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // A different flow from BasicTest, holding the rule-driven buttons and the
                // textboxes they depend on.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "45054eb2-a789-11e7-9bfa-902b34cef3f9");
                SilverButtonOpenURL googleOpenURLButton = runFlowPage.GetComponentByID<SilverButtonOpenURL>("e105e301-e109-4111-891a-4a2dff72b167");
                SilverButtonOpenURL TwitterOpenURLButtonOnForm2 = runFlowPage.GetComponentByID<SilverButtonOpenURL>("b3059fda-da2c-42d4-b259-2fab2aaf93fb");
                SilverButton button1 = runFlowPage.GetComponentByID<SilverButton>("35b21d03-37ff-462c-944a-ebf127a2db48");
                SilverTextBox textbox1 = runFlowPage.GetComponentByID<SilverTextBox>("df1bfa98-3976-492c-b4b7-43c5f6616052");
                SilverTextBox textbox2 = runFlowPage.GetComponentByID<SilverTextBox>("ceb86643-cdd3-4295-9f07-c558d464a8e1");

                //Checking visibility and enabling rules on open url button based on textbox filled.
                FrameworkUnitTestAssertion.Assert(!googleOpenURLButton.IsVisible(), "'Open URL Button1' is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(googleOpenURLButton.IsDisabled(), $"Open URL Button1' is enabled when InitiallyEnabled is set to false.");
                FrameworkUnitTestAssertion.Assert(!TwitterOpenURLButtonOnForm2.IsVisible(), "'Open URL Button2' is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(TwitterOpenURLButtonOnForm2.IsDisabled(), $"'Previous Button2' is enabled when InitiallyEnabled is set to false.");

                //Entering value inside textboxes on form.
                textbox1.Text = "partnerco";
                textbox2.Text = "decisions";
                // A wait is used because the rule applies only after the text is entered; the
                // enabled check right after runs once the button is visible.
                FrameworkUnitTestAssertion.Assert(googleOpenURLButton.IsVisibleWithWait(), "'Open URL Button1' is not visible after entering valid value inside 'Textbox1'.");
                FrameworkUnitTestAssertion.Assert(!googleOpenURLButton.IsDisabled(), "'Open URL Button1' is not enabled after entering valid value inside 'Textbox1'.");
                FrameworkUnitTestAssertion.Assert(TwitterOpenURLButtonOnForm2.IsVisibleWithWait(), "'Open URL Button2' is not visible after entering valid value inside 'Textbox2'.");
                FrameworkUnitTestAssertion.Assert(!TwitterOpenURLButtonOnForm2.IsDisabled(), "'Open URL Button2' is not enabled after entering valid value inside 'Textbox2'.");
                // Only the second button is clicked; its window follows the same open, check,
                // close, switch-back order as in BasicTest.
                TwitterOpenURLButtonOnForm2.Click();
                NewWindowPage newWindow = TwitterOpenURLButtonOnForm2.SwitchToNextWindow();
                var expectedURL = "https://vendor.example/";
                FrameworkUnitTestAssertion.Assert(TwitterOpenURLButtonOnForm2.IsURLMatched(newWindow.GetCurrentURL(), expectedURL), $"Decisions website on click of open url button2 : Expected URL - '{expectedURL}', Received URL - '{newWindow.GetCurrentURL()}'");
                newWindow.Close();
                TwitterOpenURLButtonOnForm2.SwitchBack();

                //Entering invalid values inside textboxes on current form.
                textbox1.Text = "abc";
                textbox2.Text = "xyz";
                // The button was visible, so the check waits up to 300 ms for the rule to hide it.
                FrameworkUnitTestAssertion.Assert(googleOpenURLButton.IsHiddenWithWait(TimeSpan.FromMilliseconds(300)), "'Open URL Button1' is visible when invalid value entered inside textebox1.");
                // The disabled check has no wait of its own; it runs after the hide wait above has
                // passed.
                FrameworkUnitTestAssertion.Assert(googleOpenURLButton.IsDisabled(), $"Open URL Button1' is enabled when invalid value entered inside textebox1.");
                // Same wait as above; only hiding is checked.
                FrameworkUnitTestAssertion.Assert(TwitterOpenURLButtonOnForm2.IsHiddenWithWait(TimeSpan.FromMilliseconds(300)), "'Open URL Button2' is visible when invalid value entered inside textebox2.");
                FrameworkUnitTestAssertion.Assert(TwitterOpenURLButtonOnForm2.IsDisabled(), "'Open URL Button2' is enabled when invalid value entered inside textebox2.");

                //Checking visibility rule on second form.
                button1.Click();
                // The second form's components exist only after the submit finishes, so lookups
                // wait for it.
                runFlowPage.WaitForFormSubmit();
                // The lookup goes through the same runFlowPage, which now shows the second form.
                SilverButtonOpenURL openURLButtonOnForm2 = runFlowPage.GetComponentByID<SilverButtonOpenURL>("35c9d624-2f1e-48c2-8022-72b8c46fe153");
                // Unlike the first form, this button is expected visible and enabled at once,
                // since its initial values come from flow data mapped on the previous form.
                FrameworkUnitTestAssertion.Assert(openURLButtonOnForm2.IsVisible(), "'Open URL Button On Second Form' is not visible when Initially Visible from flow data value is mapped as true from previous form.");
                FrameworkUnitTestAssertion.Assert(!openURLButtonOnForm2.IsDisabled(), "'Open URL Button On Second Form' is not enabled when Initially Enabled from flow data value is mapped as true from previous form.");
            });
        }

        /// <summary>
        /// Checks fatal and warning validation tooltips on an Open URL button as two textboxes
        /// change, and that its override background color stays the same throughout. A second form
        /// then checks fatal and warning validations mapped by a form load rule.
        /// </summary>
        [Test]
        public void ValidationRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "6a0cea1c-af5c-11e7-9bfa-902b34cef3f9");
                SilverTextBox definiteInputTextbox = runFlowPage.GetComponentByID<SilverTextBox>("10acbc59-8010-4c51-8473-1e6e7f36e1c9");
                SilverTextBox definiteOutputTextbox = runFlowPage.GetComponentByID<SilverTextBox>("30447526-09f2-4e01-9c4d-d222a537d053");
                SilverEventButton showValidationButton = runFlowPage.GetComponentByID<SilverEventButton>("7d20cb40-2364-4e13-a99f-3e14c75dbed4");
                SilverButtonOpenURL decisionsOpenURLButton = runFlowPage.GetComponentByID<SilverButtonOpenURL>("5e127b3b-a2bc-43b0-ad31-556a463ddc2a");
                SilverButton button1 = runFlowPage.GetComponentByID<SilverButton>("643e914e-586d-4686-b4b8-25d8236b889a");

                // rgba(255, 255, 0, 1) is the computed CSS form of the override background color;
                // the same value is checked before, while and after validations show.
                decisionsOpenURLButton.AssertButtonStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Override BackGround Color Property on openURLButton.");

                // The tooltips are read only after this event button is clicked, with both
                // textboxes still empty.
                showValidationButton.Click();

                //Checking all the validation tooltips after clicking on show validation button.
                var allValidationsOnOpenURLButton = decisionsOpenURLButton.GetAllIssues();
                FrameworkUnitTestAssertion.Assert(allValidationsOnOpenURLButton.Length == 2, $"Validation tooltip on open url button before entering any value in textbox's: Expected - 2, Getting - {allValidationsOnOpenURLButton.Length}");
                FrameworkUnitTestAssertion.Assert(allValidationsOnOpenURLButton.Contains("Please enter decisions to avoid fatal validation."), "Fatal validation tooltip is not present on open url button.");
                FrameworkUnitTestAssertion.Assert(allValidationsOnOpenURLButton.Contains("Enter partnerco to avoid warning validation."), "Warning validation tooltip is not present on open url button.");

                //Checking validations after entering invalid text inside output textbox.
                decisionsOpenURLButton.AssertButtonStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Override BackGround Color Property after validation shown on openURLButton.");
                // Trace: "decisions" in the input box clears the fatal issue, and "abc" in the
                // output box keeps the warning, so one issue remains.
                definiteInputTextbox.Text = "decisions";
                definiteOutputTextbox.Text = "abc";
                var allValidationsAfterEnteringValueInTextbox1 = decisionsOpenURLButton.GetAllIssues();
                FrameworkUnitTestAssertion.Assert(allValidationsAfterEnteringValueInTextbox1.Length == 1, $"Number of validation tooltip on open url button after entering valid text in input textbox and invalid text in output textbox: Expected - 1, Getting - {allValidationsAfterEnteringValueInTextbox1.Length}");
                FrameworkUnitTestAssertion.Assert(!allValidationsAfterEnteringValueInTextbox1.Contains("Please enter decisions to avoid fatal validation."), "Fatal validation tooltip is still present on open url button after entering valid text inside input textbox.");
                FrameworkUnitTestAssertion.Assert(allValidationsAfterEnteringValueInTextbox1.Contains("Enter partnerco to avoid warning validation."), "Warning validation tooltip is not present on open url button after entering invalid text inside output textbox.");

                //Checking validations after entering invalid text inside input textbox.
                definiteOutputTextbox.Text = "partnerco";
                definiteInputTextbox.Text = "abc";
                var allValidationsAfterEnteringValueInTextbox2 = decisionsOpenURLButton.GetAllIssues();
                FrameworkUnitTestAssertion.Assert(allValidationsAfterEnteringValueInTextbox2.Length == 1, $"Number of validation tooltips after entering valid text in output textbox and invalid text in input textbox: Expected - 0, Getting - {allValidationsAfterEnteringValueInTextbox2.Length}");
                FrameworkUnitTestAssertion.Assert(!allValidationsAfterEnteringValueInTextbox2.Contains("Enter partnerco to avoid warning validation."), "Warning validation tooltip is still present on open url button after entering valid text inside output textbox.");
                FrameworkUnitTestAssertion.Assert(allValidationsAfterEnteringValueInTextbox2.Contains("Please enter decisions to avoid fatal validation."), "Fatal validation tooltip is not present on open url button after entering invalid text inside input textbox.");

                //Checking Validations after entering valid values inside textboxes.
                definiteInputTextbox.Text = "decisions";
                FrameworkUnitTestAssertion.Assert(decisionsOpenURLButton.WaitUntilAllValidationsGone(), 
                    "Validation is shown on openURLButton, even when all textbox has correct value. ");
                // Third color check, after all validations are gone.
                decisionsOpenURLButton.AssertButtonStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Override BackGround Color Property after validation gone from openURLButton.");

                //Loading the second form with flow data value mapping on form load rule
                button1.Click();
                // The second form's controls are looked up only after the submit finishes.
                runFlowPage.WaitForFormSubmit();
                SilverButtonOpenURL openURLButtonOnForm2 = runFlowPage.GetComponentByID<SilverButtonOpenURL>("dd974e5a-868e-4df9-9f47-07ed216a9f78");
                SilverButtonOpenURL TwitterOpenURLButtonOnForm2 = runFlowPage.GetComponentByID<SilverButtonOpenURL>("a9877f3b-1b77-4a29-92c5-f4a665ff2512");
                SilverTextBox googleInputTextbox = runFlowPage.GetComponentByID<SilverTextBox>("893a8979-cab3-4b18-88af-23ad999ad283");
                SilverTextBox decisionsInputTextbox = runFlowPage.GetComponentByID<SilverTextBox>("405b26c1-d3fc-4c0f-b152-d6b280a90b27");

                //Checking the validations on second form with the data send using flow data mapped on form load rule.
                googleInputTextbox.Text = "abc";
                var fatalValidationsGoogleURL = openURLButtonOnForm2.GetAllFatalValidations();
                FrameworkUnitTestAssertion.Assert(fatalValidationsGoogleURL.Length == 1, "No fatal validation present on 'GoogleOpenURLButton' after entring invalid value inside textbox 1.");
                // "abc" in the second textbox should raise one warning validation on
                // TwitterOpenURLButtonOnForm2.
                decisionsInputTextbox.Text = "abc";
                var warningValidationsDecisionURL = TwitterOpenURLButtonOnForm2.GetAllWarningValidations();
                FrameworkUnitTestAssertion.Assert(warningValidationsDecisionURL.Length == 1, "No warning validation present on 'decisionsOpenURLButton' after entring invalid value inside textbox 2.");
                // The same valid words as on the first form, "partnerco" and "decisions", should
                // bring both counts to zero.
                googleInputTextbox.Text = "partnerco";
                decisionsInputTextbox.Text = "decisions";
                var fatalValidations = openURLButtonOnForm2.GetAllFatalValidations();
                FrameworkUnitTestAssertion.Assert(fatalValidations.Length == 0, "Fatal validation present on 'GoogleOpenURLButton' after entring valid value inside textbox 1.");
                var warningValidations = TwitterOpenURLButtonOnForm2.GetAllWarningValidations();
                FrameworkUnitTestAssertion.Assert(warningValidations.Length == 0, "Warning validation present on 'DecisionsOpenURLButton' after entring valid value inside textbox 2.");
            });
        }

        /// <summary>
        /// Checks that one Open URL button opens a constant URL while another opens the URL
        /// consumed from a textbox through flow data.
        /// </summary>
        [Test]
        public void DataConsumerTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "1a666528-b018-11e7-9bfc-902b34cef3f9");
                SilverTextBox namesbox = runFlowPage.GetComponentByID<SilverTextBox>("3205126b-66b5-41e3-ab1f-c970dcf48425");
                SilverButtonOpenURL decisionOpenURLButton = runFlowPage.GetComponentByID<SilverButtonOpenURL>("f797b0cd-9321-4d03-aa25-7cca3de5afd9");
                SilverButtonOpenURL openURLButtonUsingDataFlow = runFlowPage.GetComponentByID<SilverButtonOpenURL>("e5f233e4-3e47-412a-81e4-4e77c56c93d8");

                //Checking the consumed data flow changing the output for open url button.
                namesbox.Text = "https://twitter.com/";
                decisionOpenURLButton.Click();
                NewWindowPage newWindow = decisionOpenURLButton.SwitchToNextWindow();
                var expectedURL = "https://vendor.example/";
                // This check matches a host substring with Contains instead of IsURLMatched, so
                // any path on that host passes.
                FrameworkUnitTestAssertion.Assert(newWindow.GetCurrentURL().Contains("vendor.example"), $"Decisions website is not opened after clicking on 'Constant Value Open URL Button' : Expected URL - '{expectedURL}', Received URL - '{newWindow.GetCurrentURL()}'");
                newWindow.Close();
                decisionOpenURLButton.SwitchBack();
                // Clicked after switching back, so the click lands on the form and not on the
                // closed window.
                openURLButtonUsingDataFlow.Click();
                openURLButtonUsingDataFlow.SwitchToNextWindow();
                expectedURL = "https://twitter.com/";
                // The second check also matches on a host substring, here the one typed into the
                // textbox.
                FrameworkUnitTestAssertion.Assert(openURLButtonUsingDataFlow.GetCurrentURL().Contains("twitter.com"), $"Twitter website is not opened after clicking on 'Open URL Button Using Data Flow' : Expected URL - '{expectedURL}', Received URL - '{openURLButtonUsingDataFlow.GetCurrentURL()}'");
            });
        }

        /// <summary>
        /// Checks computed CSS on three Open URL buttons styled three ways: custom styling, custom
        /// styling using the form font, and a CSS class.
        /// </summary>
        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // This flow is also opened by WindowSizeAndTabbingTest, which reuses the same
                // three button ids.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "b336eac9-affe-11e7-9bfc-902b34cef3f9");
                SilverButtonOpenURL customStylingOpenURLButton = runFlowPage.GetComponentByID<SilverButtonOpenURL>("7b1f57f4-c847-41a7-84b3-59c5de56140a");
                SilverButtonOpenURL usingFormFontOpenURLButton = runFlowPage.GetComponentByID<SilverButtonOpenURL>("58fedae3-055d-473c-8803-56fdbd628023");
                SilverButtonOpenURL cssClassOpenURLButton = runFlowPage.GetComponentByID<SilverButtonOpenURL>("b7e4fc50-7be6-4d53-9c95-dc1be1a7ce16");

                //Checking the custom styling on open url button.
                FrameworkUnitTestAssertion.Assert(customStylingOpenURLButton.HasFontFamily("Courier New"), $"Custom Style Open URL Button : font-family is not properly applied.");
                // Expected values are written in the computed form the check compares against,
                // such as colors as rgba and bold as 700.
                customStylingOpenURLButton.AssertButtonStyle("font-Size", "16px", "Custom Style Open URL Button font-size");
                customStylingOpenURLButton.AssertButtonStyle("color", "rgba(209, 140, 0, 1)", "Custom Style Open URL Button font-color");
                customStylingOpenURLButton.AssertButtonStyle("font-weight", "700", "Custom Style Open URL Button font-weight");
                customStylingOpenURLButton.AssertButtonStyle("text-decoration", "underline", "Custom Style Open URL Button text-decoration");
                customStylingOpenURLButton.AssertButtonStyle("font-style", "italic", "Custom Style Open URL Button font-style");
                customStylingOpenURLButton.AssertButtonStyle("background-color", "rgba(0, 112, 192, 1)", "Custom Style Open URL Button background-color");

                //Checking that invlid font-family is not applied on the button when 'Use Form Font' is enabled on 'Custom Style Using Form Font Open URL Button'.
                FrameworkUnitTestAssertion.Assert(usingFormFontOpenURLButton.HasFontFamily("Times New Roman"), $"Custom Style Using Form Font On Open URL Button : Inavlid font-family is applied");
                usingFormFontOpenURLButton.AssertButtonStyle("font-Size", "20px", "Custom Style Using Form Font On Open URL Button font-size");
                usingFormFontOpenURLButton.AssertButtonStyle("color", "rgba(0, 114, 144, 1)", "Custom Style Using Form Font On Open URL Button font-color");
                usingFormFontOpenURLButton.AssertButtonStyle("background-color", "rgba(209, 237, 255, 1)", "Custom Style Using Form Font On Open URL Button background-color");
                usingFormFontOpenURLButton.AssertButtonStyle("font-weight", "700", "Custom Style Using Form Font On Open URL Button font-weight");
                usingFormFontOpenURLButton.AssertButtonStyle("text-decoration", "underline", "Custom Style Using Form Font On Open URL Button text-decoration");
                usingFormFontOpenURLButton.AssertButtonStyle("font-style", "italic", "Custom Style Using Form Font On Open URL Button font-style");
                // Borders are checked on the top side only, as width, style and color.
                usingFormFontOpenURLButton.AssertButtonStyle("border-top-width", "1px", "Custom style using Using Form Font Open URL Button border-width");
                usingFormFontOpenURLButton.AssertButtonStyle("border-top-style", "solid", "Custom style Using Form Font Open URL Button border-style");
                usingFormFontOpenURLButton.AssertButtonStyle("border-top-color", "rgba(0, 129, 194, 1)", "Custom style Using Form Font Open URL Button border-color");

                //Checking custom styling using css class on open url button.
                cssClassOpenURLButton.AssertButtonStyle("font-Size", "18px", "Custom style using css class Open URL Button font-size");
                cssClassOpenURLButton.AssertButtonStyle("font-weight", "700", "Custom style using css class Open URL Button font-weight");
                cssClassOpenURLButton.AssertButtonStyle("text-transform", "uppercase", "Custom style using css class Open URL Button text-transform");
                cssClassOpenURLButton.AssertButtonStyle("color", "rgba(255, 255, 255, 1)", "Custom style using css class Previous button font-color");
                cssClassOpenURLButton.AssertButtonStyle("background-color", "rgba(42, 164, 235, 1)", "Custom style using css class Open URL Button background-color");
                cssClassOpenURLButton.AssertButtonStyle("border-top-width", "1px", "Custom style using css class Open URL Button border-width");
                cssClassOpenURLButton.AssertButtonStyle("border-top-style", "solid", "Custom style using css class Open URL Button border-style");
                cssClassOpenURLButton.AssertButtonStyle("border-top-color", "rgba(42, 164, 235, 1)", "Custom style using css class Open URL Button border-color");
            });
        }

        /// <summary>
        /// Checks the focus border of Open URL buttons and the tab order from the first button to
        /// the textbox and on to the second button.
        /// </summary>
        [Test]
        public void WindowSizeAndTabbingTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "b336eac9-affe-11e7-9bfc-902b34cef3f9");
                SilverButtonOpenURL customStylingOpenURLButton = runFlowPage.GetComponentByID<SilverButtonOpenURL>("7b1f57f4-c847-41a7-84b3-59c5de56140a");
                SilverButtonOpenURL usingFormFontOpenURLButton = runFlowPage.GetComponentByID<SilverButtonOpenURL>("58fedae3-055d-473c-8803-56fdbd628023");
                SilverButtonOpenURL cssClassOpenURLButton = runFlowPage.GetComponentByID<SilverButtonOpenURL>("b7e4fc50-7be6-4d53-9c95-dc1be1a7ce16");
                SilverTextBox textbox = runFlowPage.GetComponentByID<SilverTextBox>("925ef1af-20f8-4258-87e4-baf885e0f3df");

                // Focus is set directly so that the focus-state border can be read before any
                // tabbing.
                customStylingOpenURLButton.SetFocus();

                //Checking the focus state of open url button.
                FrameworkUnitTestAssertion.Assert(customStylingOpenURLButton.IsActive(), "'Custom Style Open URL Button' is not focused after setting focus on it.");
                // The focus border rgba(255, 172, 76, 1), solid and 1px, is expected on both
                // focused buttons, whatever their own styling.
                customStylingOpenURLButton.AssertButtonStyle("border-top-color", "rgba(255, 172, 76, 1)", "'Custom Style Open URL Button' border-color after setting focus on it.");
                customStylingOpenURLButton.AssertButtonStyle("border-top-style", "solid", "'Custom Style Open URL Button' border-style after setting focus on it.");
                customStylingOpenURLButton.AssertButtonStyle("border-top-width", "1px", "'Custom Style Open URL Button' border-width after setting focus on it.");
                // Keys.Tab is the Selenium key for Tab, sent from the focused button to move focus
                // to the next control.
                customStylingOpenURLButton.SendKey(Keys.Tab);

                //Checking the focus state of textbox after tabbing out from open url button.
                FrameworkUnitTestAssertion.Assert(textbox.IsActive(), "Textbox is not focus after taabing out from 'Custom Style Open URL Button.'");
                // Tabbing out of the textbox should land on the form-font button, giving the order
                // first button, textbox, form-font button.
                textbox.Tabout();

                //Checking the focus state of open url button after tabbing out from textbox.
                FrameworkUnitTestAssertion.Assert(usingFormFontOpenURLButton.IsActive(), "'Custom Style Using Form Font Open URL Button' is not focus after taabing out from textbox.");
                usingFormFontOpenURLButton.AssertButtonStyle("border-top-color", "rgba(255, 172, 76, 1)", "'Custom Style Using Form Font Open URL Button' border-color after setting focus on it.");
                usingFormFontOpenURLButton.AssertButtonStyle("border-top-style", "solid", "'Custom Style Using Form Font Open URL Button' border-style after setting focus on it.");
                usingFormFontOpenURLButton.AssertButtonStyle("border-top-width", "1px", "'Custom Style Using Form Font Open URL Button' border-width after setting focus on it.");
            });
        }

        /// <summary>
        /// Checks that one Open URL button shows translated text for a translation account and
        /// another keeps its default caption.
        /// </summary>
        [Test]
        public void TranslationTest()
        {
            // Checking whether the translated text is readable on other languages.
            WebTestRunner.RunTest(driver =>
            {
                // The same flow as BasicTest, opened with two extra arguments that log in as the
                // named translation account.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "d6f25ac3-a501-11e7-9bfa-902b34cef3f9", "TRANSLATION ACCOUNT", "<password>");
                SilverButtonOpenURL button = runFlowPage.GetComponentByID<SilverButtonOpenURL>("d6380e46-97db-4e3c-9c25-778b3a97fb78");
                SilverButtonOpenURL noTransButton = runFlowPage.GetComponentByID<SilverButtonOpenURL>("94e691ba-ecd8-4ce9-8255-7a0f568f3c5c");

                // AssertUntilTextMatch keeps checking until the caption matches, here the
                // translated word "knopka".
                button.AssertUntilTextMatch("knopka", "Fail: Control 'SilverButton' is expected to have translated text");
                // The second button has no translation, so under the same account it should still
                // read "Button".
                noTransButton.AssertUntilTextMatch("Button", "Fail: Control 'SilverButton' is not expected to have translated text");
            });
        }
    }
}
