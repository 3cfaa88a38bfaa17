/*
 * Uses NUnit and Selenium to run flow forms in a browser and check the Silver open-URL hyperlink
 * button control: its caption, tooltip, key triggers, visibility and validation rules, data
 * sources, styling, tab order and translated text. Each test hands a lambda to
 * WebTestRunner.RunTest, which supplies the driver. Inside the lambda, a RunFlowPage is opened for
 * a flow id, controls are fetched by component id, and each expectation is checked with
 * FrameworkUnitTestAssertion.Assert. Tests that open a link follow a fixed order: Click, then
 * SwitchToNextWindow to reach the new window and read its URL, then Close and SwitchBack so that
 * later steps act on the form window again. The tests share no fields; each one builds its own
 * page.
 */
using System;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using OpenQA.Selenium.Remote;
using Welnotec.Components;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Tests.Utilities;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Action_Controls
{
    /// <summary>
    /// Tags the fixture with the "Form Controls" and "Form Action Controls" categories of the
    /// unit-test framework, next to NUnit's own TestFixture marker.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls","Form Action Controls")]
    [TestFixture]
    public class SilverHyperLinkButtonOpenURLTest
    {
        /// <summary>
        /// NUnit runs this once, before the first test of the fixture, so the Selenium
        /// configuration check happens one time and not once per test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Every test below needs a working Selenium driver, so this check runs before any of
            // them start.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Opens the first form and covers the basic behaviour: the caption is displayed and
        /// semantic, the tooltip and the special-character caption are checked, one link opens an
        /// external site, and the other opens a portal page whose report viewer must load in grid
        /// mode.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // All browser work happens inside this lambda, and it uses only the driver that
            // RunTest passes in.
            WebTestRunner.RunTest((driver) =>
            {
                // KeyTriggersTest and TranslationTest open this same flow id, and KeyTriggersTest
                // fetches one of these links again by the same component id.
                RunFlowPage page = new RunFlowPage(driver, "5d09828f-b246-11e7-9bfc-902b34cef3f9");
                // Components are looked up by their fixed ids on the form. The variable names are
                // only local labels, and the ids are what tie the test to the form's design.
                SilverHyperLinkButtonOpenURL googleOpenURLLink = page.GetComponentByID<SilverHyperLinkButtonOpenURL>("e7a9fbe2-b4ed-40e9-b517-2638eff957ab");
                SilverHyperLinkButtonOpenURL decisionsOpenURLLink = page.GetComponentByID<SilverHyperLinkButtonOpenURL>("a86a3b6a-6988-45b8-be38-f53a5e2d70e4");

                //Verify that the control label displays on the form
                googleOpenURLLink.WaitUntil(googleOpenURLLink.IsDisplayed);
                //Verify that the control is semantic html
                FrameworkUnitTestAssertion.Assert(googleOpenURLLink.IsSemantic(), "Fail: Silver Open URL Link button is not semantic control.");
                //Verify that the control displayed on the form has the expected tooltip
                FrameworkUnitTestAssertion.Assert(googleOpenURLLink.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{googleOpenURLLink.HelpMessage}'");
                //Verify that the label text contains special character
                googleOpenURLLink.AssertUntilTextMatch("Click To Open Decisions \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.", "Fail: Given text with special character is not displayed on open url link.");
                //Verify clicking the control opens external link
                googleOpenURLLink.Click();
                // This must come after the Click, because the click is what opens the window. The
                // returned NewWindowPage is what reads the URL in the new window.
                NewWindowPage newWindow = googleOpenURLLink.SwitchToNextWindow();
                // This is both the expected fragment and the text shown in the failure message.
                string decisionsWebSite = "https://vendor.example/";
                FrameworkUnitTestAssertion.Assert(newWindow.GetCurrentURL().Contains(decisionsWebSite), $"Link to open decisions website : Expected URL - '{decisionsWebSite}', Received URL - '{newWindow.GetCurrentURL()}'");
                // The order matters here. The new window is closed first, and then focus returns
                // to the form window, so the next click on decisionsOpenURLLink acts on the form
                // and not on a closed window.
                newWindow.Close();
                googleOpenURLLink.SwitchBack();

                //Verify clicking the control open user portal folder
                decisionsOpenURLLink.Click();
                // The same handle variable is reused for the second window once the first one has
                // been closed.
                newWindow = decisionsOpenURLLink.SwitchToNextWindow();
                // The expected address is the base URL from Helpers plus a fixed portal path and
                // query, with a folder id, pageName=AccountPage, ForceFormat and
                // Chrome=TopBarOnly.
                string accountPage = $"{Helpers.GetBaseUrl()}/Primary/H/?FolderId=70381b25-c2cd-11e7-9c12-902b34b80ee3&pageName=AccountPage&ForceFormat=true&Chrome=TopBarOnly";
                // This full URL, query included, is compared with the control's IsURLMatched
                // helper instead of a plain Contains.
                FrameworkUnitTestAssertion.Assert(decisionsOpenURLLink.IsURLMatched(newWindow.GetCurrentURL(),accountPage), $"Button To user portal folder : Expected URL - '{accountPage}', Received URL - '{newWindow.GetCurrentURL()}'");
                //Verify that the report viewer part is successfully loaded
                ReportViewerPart reportViewerPart = newWindow.GetComponentByID<ReportViewerPart>("e1d4f618-605a-40c8-a860-145c238cb5b4");
                // The view mode is set to Grid before the two loading checks below, so the
                // grid-view check looks at the mode that was just chosen.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // This assertion must pass before the grid view itself is checked. A failure here
                // points to the part, not the grid.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "AccountPage report viewer part does not loaded");
                //Verify that grid view of report viewer is loaded
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Grid view of AccountPage report viewer does not loaded.");
            });
        }

        /// <summary>
        /// Checks the keyboard triggers. On link 1, "f" moves focus to another link and "t" opens
        /// the external site. On link 2, "r" shows a URL validation while its textbox is still
        /// empty, and once a URL is entered the link opens that site.
        /// </summary>
        [Test]
        public void KeyTriggersTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // This is the same flow as BasicTest. The decisionsLink fetched below uses the
                // same component id as googleOpenURLLink in that test.
                RunFlowPage page = new RunFlowPage(driver, "5d09828f-b246-11e7-9bfc-902b34cef3f9");
                SilverHyperLinkButtonOpenURL keyTriggerLink1 = page.GetComponentByID<SilverHyperLinkButtonOpenURL>("fbc20a2a-985e-45d3-a705-e1d78456c180");
                SilverHyperLinkButtonOpenURL keyTriggerLink2 = page.GetComponentByID<SilverHyperLinkButtonOpenURL>("0ae54596-d213-4506-922e-085be55b664a");
                SilverHyperLinkButtonOpenURL decisionsLink = page.GetComponentByID<SilverHyperLinkButtonOpenURL>("e7a9fbe2-b4ed-40e9-b517-2638eff957ab");
                SilverTextBox textBoxOpenURLKeyTriggerLink2 = page.GetComponentByID<SilverTextBox>("ed67d16c-74d4-4e33-a672-0c51b0f06c1e");

                //Verify that the control label displays on the form
                keyTriggerLink1.WaitUntil(keyTriggerLink1.IsDisplayed);
                //Verify The Button caption can be triggered by Semantic HTML attributes
                keyTriggerLink1.SetFocus();
                // Only the key is sent here, with no click. The next assertion expects this key to
                // move focus to decisionsLink, not to open a window.
                keyTriggerLink1.SendKey("f");
                // IsActive is asked of decisionsLink, not of keyTriggerLink1, because the trigger
                // is expected to move focus away from the link that received the key.
                FrameworkUnitTestAssertion.Assert(decisionsLink.IsActive(), "Link to open URL is not focused after triggering 'f' key on Key Trigger Link 1.");
                // Focus is set again because the "f" trigger moved it to decisionsLink, and the
                // "t" key has to reach keyTriggerLink1.
                keyTriggerLink1.SetFocus();
                // Unlike "f", this key is expected to open a new window, which is why
                // SwitchToNextWindow follows with no Click in between.
                keyTriggerLink1.SendKey("t");
                NewWindowPage newWindow = keyTriggerLink1.SwitchToNextWindow();
                string decisionsWebSite = "https://vendor.example/";
                FrameworkUnitTestAssertion.Assert(newWindow.GetCurrentURL().Contains(decisionsWebSite), $"Button to open decisions website : Expected URL - '{decisionsWebSite}', Received URL - '{newWindow.GetCurrentURL()}'");
                // The window is closed and focus returned to the form before key trigger link 2 is
                // used.
                newWindow.Close();
                keyTriggerLink1.SwitchBack();
                //Verify The Button caption can be triggered by validations (anchor Tag validations)
                keyTriggerLink2.SetFocus();
                // This key is sent before textBoxOpenURLKeyTriggerLink2 has any value, and the
                // next assertion expects a validation on the link at that point.
                keyTriggerLink2.SendKey("r");
                // The expected text must match exactly, including the final full stop.
                FrameworkUnitTestAssertion.Assert(keyTriggerLink2.HasValidationWithMessage("Please enter valid url."), $"Open Url Key Trigger Link 2 does not have validation after pressing 'R' key.");
                // A URL is entered here, and the assertion after the click expects the site opened
                // by key trigger link 2 to contain this same address.
                textBoxOpenURLKeyTriggerLink2.Text = "https://vendor.example/";
                keyTriggerLink2.SendKey("d");
                keyTriggerLink2.Click();
                newWindow = keyTriggerLink1.SwitchToNextWindow();
                // The check uses the same Contains fragment as the "t" trigger above, declared
                // earlier in this test.
                FrameworkUnitTestAssertion.Assert(newWindow.GetCurrentURL().Contains(decisionsWebSite), $"Decisions website is not opened after clicking on key trigger link 2 : Expected URL - '{decisionsWebSite}', Received URL - '{newWindow.GetCurrentURL()}'");
            });
        }

        /// <summary>
        /// Uses a form whose two links start hidden and disabled. Entering the expected text shows
        /// and enables them, and entering other text hides and disables them again. After submit, a
        /// link on the second form takes its visible and enabled state from values mapped from the
        /// first form.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // This is a different flow from the one in BasicTest. The visibility and enabled
                // rules live on this form.
                RunFlowPage page = new RunFlowPage(driver, "5d0982b5-b246-11e7-9bfc-902b34cef3f9");
                SilverHyperLinkButtonOpenURL visibilityLink1 = page.GetComponentByID<SilverHyperLinkButtonOpenURL>("3ca9b35b-d421-47a5-99b3-349dd2f48e2d");
                SilverHyperLinkButtonOpenURL visibilityLink2 = page.GetComponentByID<SilverHyperLinkButtonOpenURL>("581be1c0-eb35-4dfa-b382-6b2447b7ed33");
                SilverButton btnSubmit = page.GetComponentByID<SilverButton>("35b21d03-37ff-462c-944a-ebf127a2db48");
                SilverTextBox textbox1 = page.GetComponentByID<SilverTextBox>("df1bfa98-3976-492c-b4b7-43c5f6616052");
                SilverTextBox textbox2 = page.GetComponentByID<SilverTextBox>("ceb86643-cdd3-4295-9f07-c558d464a8e1");

                //Verify that both the control labels are not visible on the form
                FrameworkUnitTestAssertion.Assert(!visibilityLink1.IsVisible(), $"'Open URL Link1' is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(visibilityLink1.IsDisabled(), $"Open URL Link1' is enabled when InitiallyEnabled is set to false.");
                FrameworkUnitTestAssertion.Assert(!visibilityLink2.IsVisible(), $"'Open URL Link2' is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(visibilityLink2.IsDisabled(), $"'Previous Link2' is enabled when InitiallyEnabled is set to false.");
                //Verify that both control labels are visible after entering valid value inside related textboxs
                textbox1.Text = "dalrovel";
                textbox2.Text = "decisions";
                // The WithWait form is used because the rule reacts to the text just typed, and
                // the link may not be shown at the moment the text is set.
                FrameworkUnitTestAssertion.Assert(visibilityLink1.IsVisibleWithWait(), $"'Open URL Link1' is not visible after entering valid value inside 'Textbox1'.");
                // Enabled is checked only after visibility has been waited for, so the rule has
                // already run when this is read.
                FrameworkUnitTestAssertion.Assert(!visibilityLink1.IsDisabled(), $"'Open URL Link1' is not enabled after entering valid value inside 'Textbox1'.");
                FrameworkUnitTestAssertion.Assert(visibilityLink2.IsVisibleWithWait(), $"'Open URL Link2' is not visible after entering valid value inside 'Textbox2'.");
                FrameworkUnitTestAssertion.Assert(!visibilityLink2.IsDisabled(), $"'Open URL Link2' is not enabled after entering valid value inside 'Textbox2'.");
                //Clicking the displayed control open the url written inside related textbox
                visibilityLink2.Click();
                NewWindowPage newWindow = visibilityLink2.SwitchToNextWindow();
                string decisionsWebSite = "https://vendor.example/";
                FrameworkUnitTestAssertion.Assert(newWindow.GetCurrentURL().Contains(decisionsWebSite), $"Decisions website on click of open url link2 : Expected URL - '{decisionsWebSite}', Received URL - '{newWindow.GetCurrentURL()}'");
                newWindow.Close();
                // Focus returns to the form window before the textboxes are changed again.
                visibilityLink2.SwitchBack();
                //Verify that both the control labels are not visible again after entering invalid value inside related textboxs
                textbox1.Text = "abc";
                textbox2.Text = "xyz";
                // The links were visible, so each check waits up to 300 ms for the rule to hide the
                // link.
                FrameworkUnitTestAssertion.Assert(visibilityLink1.IsHiddenWithWait(TimeSpan.FromMilliseconds(300)), $"'Open URL Link1' is visible when invalid value entered inside textebox1.");
                // This runs after the hidden wait has passed, so the disabled state is read after
                // the rule has been applied.
                FrameworkUnitTestAssertion.Assert(visibilityLink1.IsDisabled(), $"Open URL Link1' is enabled when invalid value entered inside textebox1.");
                FrameworkUnitTestAssertion.Assert(visibilityLink2.IsHiddenWithWait(TimeSpan.FromMilliseconds(300)), $"'Open URL Link2' is visible when invalid value entered inside textebox2.");
                FrameworkUnitTestAssertion.Assert(visibilityLink2.IsDisabled(), $"'Open URL Link2' is enabled when invalid value entered inside textebox2.");
                //Verify form value is mapped to enabled and visible after submit the form.
                btnSubmit.Click();
                // The component on the next line belongs to the second form, so the lookup comes
                // after this wait and not before it.
                page.WaitForFormSubmit();
                SilverHyperLinkButtonOpenURL openURLLink = page.GetComponentByID<SilverHyperLinkButtonOpenURL>("f4c667a9-20b2-4cf1-a1af-3572b2c85cd4");
                // Plain IsVisible and IsDisabled are used here, with no wait, because the state
                // comes from mapped flow data when the second form loads, not from typing.
                FrameworkUnitTestAssertion.Assert(openURLLink.IsVisible(), $"'Open URL Link On Second Form' is not visible when Initially Visible from flow data value is mapped as true from previous form.");
                FrameworkUnitTestAssertion.Assert(!openURLLink.IsDisabled(), $"'Open URL Link On Second Form' is not enabled when Initially Enabled from flow data value is mapped as true from previous form.");
            });
        }

        /// <summary>
        /// Checks the fatal and warning validations on the link as the two textboxes change, and
        /// then on a second form where form rules set each kind on a separate link.
        /// </summary>
        [Test]
        public void ValidationRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "5d0982c2-b246-11e7-9bfc-902b34cef3f9");
                SilverTextBox textbox1 = page.GetComponentByID<SilverTextBox>("10acbc59-8010-4c51-8473-1e6e7f36e1c9");
                SilverTextBox textbox2 = page.GetComponentByID<SilverTextBox>("30447526-09f2-4e01-9c4d-d222a537d053");
                // This is a SilverEventButton, separate from the SilverButton below that moves the
                // flow on to the form-rule form.
                SilverEventButton btnSubmit = page.GetComponentByID<SilverEventButton>("7d20cb40-2364-4e13-a99f-3e14c75dbed4");
                SilverHyperLinkButtonOpenURL linkOpenURL = page.GetComponentByID<SilverHyperLinkButtonOpenURL>("8624f47b-1a5f-4fe9-9057-b7bba9cdbffb");
                SilverButton btnSubmitFormRule = page.GetComponentByID<SilverButton>("643e914e-586d-4686-b4b8-25d8236b889a");


                // The event button is clicked before the issues are read, and the next assertion
                // expects both messages on the link at that point.
                btnSubmit.Click();
                // GetAllIssues returns an array, and Contains on it (System.Linq) looks for exact,
                // whole-string matches, so each message below must match in full.
                string[] linkOpenURLissues = linkOpenURL.GetAllIssues();
                //Verify all issues iss visible on OpenURLLink before entering value in textboxs
                FrameworkUnitTestAssertion.Assert(linkOpenURLissues.Length == 2, $"Validation tooltip on open url link before entering any value in textbox's: Expected - 2, Getting - {linkOpenURLissues.Length}");
                FrameworkUnitTestAssertion.Assert(linkOpenURLissues.Contains("Please enter decisions to avoid fatal validation."), $"Fatal validation tooltip is not present on open url link.");
                FrameworkUnitTestAssertion.Assert(linkOpenURLissues.Contains("Enter dalrovel to avoid warning validation."), $"Warning validation tooltip is not present on open url link.");
                // Trace of the three checks. With both boxes untouched there are 2 issues. With
                // ("decisions", "abc") there is 1, the warning only. With ("abc", "dalrovel")
                // there is 1, the fatal only.
                textbox1.Text = "decisions";
                textbox2.Text = "abc";
                // The issues are read again after both textboxes change. The earlier array is not
                // reused, so each check sees the current state.
                string[] linkOpenURLissues2 = linkOpenURL.GetAllIssues();
                //Verify that warning valdation is visible after entering valid text inside input textbox
                FrameworkUnitTestAssertion.Assert(linkOpenURLissues2.Length == 1, $"Number of validation tooltip on open url link after entering valid text in input textbox and invalid text in output textbox: Expected - 1, Getting - {linkOpenURLissues2.Length}");
                FrameworkUnitTestAssertion.Assert(!linkOpenURLissues2.Contains("Please enter decisions to avoid fatal validation."), $"Fatal validation tooltip is still present on open url link after entering valid text inside input textbox.");
                FrameworkUnitTestAssertion.Assert(linkOpenURLissues2.Contains("Enter dalrovel to avoid warning validation."), $"Warning validation tooltip is not present on open url link after entering invalid text inside output textbox.");
                // Here textbox2 is set before textbox1. Both are set before GetAllIssues runs, so
                // the check only sees the final pair.
                textbox2.Text = "dalrovel";
                textbox1.Text = "abc";
                string[] linkOpenURLissues3 = linkOpenURL.GetAllIssues();
                //Verify that fatal valdation is visible after entering valid text inside output textbox
                FrameworkUnitTestAssertion.Assert(linkOpenURLissues3.Length == 1, $"Number of validation tooltips on open url link after entering valid text in output textbox and invalid text in input textbox: Expected - 1, Getting - {linkOpenURLissues3.Length}");
                FrameworkUnitTestAssertion.Assert(!linkOpenURLissues3.Contains("Enter dalrovel to avoid warning validation."), $"Warning validation tooltip is still present on open url link after entering valid text inside output textbox.");
                FrameworkUnitTestAssertion.Assert(linkOpenURLissues3.Contains("Please enter decisions to avoid fatal validation."), $"Fatal validation tooltip is not present on open url link after entering invalid text inside input textbox.");
                //Verify validations set on open url link using form rules. Validation set on 'googleOpenURLlink' to not display fatal validation when text 'dalrovel' entered inside 'textbox1' and validation set on 'decisionsOpenURLLink' to not display warning when text 'decisions' entered inside 'textbox2'.
                btnSubmitFormRule.Click();
                // The controls of the second form are looked up only after this wait finishes.
                page.WaitForFormSubmit();
                SilverHyperLinkButtonOpenURL googleOpenURLLink = page.GetComponentByID<SilverHyperLinkButtonOpenURL>("f668eebb-f326-4af5-864f-0ee6a566607c");
                SilverHyperLinkButtonOpenURL decisionsOpenURLLink = page.GetComponentByID<SilverHyperLinkButtonOpenURL>("898abc82-3728-4f6b-8f42-401c62e25c31");
                SilverTextBox textBoxIp = page.GetComponentByID<SilverTextBox>("893a8979-cab3-4b18-88af-23ad999ad283");
                SilverTextBox textBoxOp = page.GetComponentByID<SilverTextBox>("405b26c1-d3fc-4c0f-b152-d6b280a90b27");
                // "abc" is not the value the form rule expects, so the next assertion expects
                // exactly one fatal validation.
                textBoxIp.Text = "abc";
                // GetAllFatalValidations is used here instead of GetAllIssues, so the count covers
                // only fatal entries on this link.
                string[] googleOpenURLLinkissues = googleOpenURLLink.GetAllFatalValidations();
                FrameworkUnitTestAssertion.Assert(googleOpenURLLinkissues.Length == 1, $"No fatal validation present on 'googleOpenURLLink' after entring invalid value inside textbox 1.");
                textBoxOp.Text = "abc";
                // GetAllWarningValidations is used here instead of GetAllIssues, so the count
                // covers only warning entries on this link.
                string[] decisionsOpenURLLinkissues = decisionsOpenURLLink.GetAllWarningValidations();
                FrameworkUnitTestAssertion.Assert(decisionsOpenURLLinkissues.Length == 1, $"No warning validation present on 'decisionsOpenURLLink' after entring invalid value inside textbox 2.");
                // Both textboxes get their expected values before either link is read, and the
                // assertions that follow expect zero of each kind.
                textBoxIp.Text = "dalrovel";
                textBoxOp.Text = "decisions";
                string[] googleOpenURLLinkissuesAfterChange = googleOpenURLLink.GetAllFatalValidations();
                FrameworkUnitTestAssertion.Assert(googleOpenURLLinkissuesAfterChange.Length == 0, $"Fatal validation present on 'googleOpenURLLink' after entring valid value inside textbox 1.");
                string[] decisionsOpenURLLinkissuesAfterChange = decisionsOpenURLLink.GetAllWarningValidations();
                FrameworkUnitTestAssertion.Assert(decisionsOpenURLLinkissuesAfterChange.Length == 0, $"Warning validation present on 'decisionsOpenURLLink' after entring valid value inside textbox 2.");
            });
        }

        /// <summary>
        /// Checks that one link opens a URL set as a constant and another opens the URL taken from
        /// a textbox through the data flow.
        /// </summary>
        [Test]
        public void DataConsumerTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "5d0982a1-b246-11e7-9bfc-902b34cef3f9");
                SilverTextBox textbox = page.GetComponentByID<SilverTextBox>("3205126b-66b5-41e3-ab1f-c970dcf48425");
                SilverHyperLinkButtonOpenURL constantValueOpenURLLink = page.GetComponentByID<SilverHyperLinkButtonOpenURL>("32c21a0b-0eaa-437d-87af-6a056d35f257");
                SilverHyperLinkButtonOpenURL dataFlowOpenURLLink = page.GetComponentByID<SilverHyperLinkButtonOpenURL>("2d77abad-f6d1-4c62-8578-3ba3e758c75d");

                // The textbox is filled before any click, so the data-flow link already has this
                // value when it is clicked later.
                textbox.Text = "https://twitter.com/";
                //Verify clicking the control open the link with constant value
                constantValueOpenURLLink.Click();
                NewWindowPage newWindow = constantValueOpenURLLink.SwitchToNextWindow();
                // This string appears only in the failure message. The check itself uses the
                // shorter fragment "vendor.example".
                string decisionsWebSite = "https://vendor.example/";
                FrameworkUnitTestAssertion.Assert(newWindow.GetCurrentURL().Contains("vendor.example"), $"Decisions website is not opened after clicking on 'Constant Value Open URL Link' : Expected URL - '{decisionsWebSite}', Received URL - '{newWindow.GetCurrentURL()}'");
                newWindow.Close();
                constantValueOpenURLLink.SwitchBack();
                //Verify clicking the control open the link written inside textbox(Using data flow path)
                dataFlowOpenURLLink.Click();
                // The first window has already been closed and switched back from, so this opens
                // the second link's window from the form.
                newWindow = dataFlowOpenURLLink.SwitchToNextWindow();
                string twitterWebsite = "https://twitter.com/";
                // The check uses the host fragment "twitter.com" instead of the full address typed
                // into the textbox, so a trailing path or redirect still passes.
                FrameworkUnitTestAssertion.Assert(newWindow.GetCurrentURL().Contains("twitter.com"), $"Twitter website is not opened after clicking on 'Using Data Flow Open URL Link' : Expected URL - '{twitterWebsite}', Received URL - '{newWindow.GetCurrentURL()}'");
            });
        }

        /// <summary>
        /// Checks the font, colour, weight, decoration, border and alignment set on three styled
        /// links. After submit, it checks three underline modes before and after hover.
        /// </summary>
        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "5d098299-b246-11e7-9bfc-902b34cef3f9");
                SilverHyperLinkButtonOpenURL customStyleLink = page.GetComponentByID<SilverHyperLinkButtonOpenURL>("912cd81a-25a0-44b4-a54e-685cc5744390");
                SilverHyperLinkButtonOpenURL CustomStyleUsingFormFontLink = page.GetComponentByID<SilverHyperLinkButtonOpenURL>("e4f94cac-5bca-4b30-aa10-8a2b7344e8c4");
                SilverHyperLinkButtonOpenURL CustomStyleUsingCssLink = page.GetComponentByID<SilverHyperLinkButtonOpenURL>("c6ccaf35-eade-417b-b1b3-946f85ef8dcb");
                SilverButton btnSubmit = page.GetComponentByID<SilverButton>("058a2f05-1b7d-4055-a888-a3dbd4d9edd8");

                //Verify font-family of control with custom style.
                FrameworkUnitTestAssertion.Assert(customStyleLink.HasFontFamily("Courier New"), $"Custom Style Open URL Link : font-family is not properly applied.");
                // AssertButtonStyle takes a CSS property name, the expected value and a message.
                // Here font-weight "700" is the numeric CSS form of bold.
                customStyleLink.AssertButtonStyle("font-Size", "16px", "Custom Style Open URL Link font-size");
                // Colours are written as rgba strings with alpha 1, so an opaque colour is stated
                // in that four-part form.
                customStyleLink.AssertButtonStyle("color", "rgba(209, 140, 0, 1)", "Custom Style Open URL Link font-color");
                customStyleLink.AssertButtonStyle("font-weight", "700", "Custom Style Open URL Link font-weight");
                customStyleLink.AssertButtonStyle("text-decoration", "underline", "Custom Style Open URL Link text-decoration");
                customStyleLink.AssertButtonStyle("font-style", "italic", "Custom Style Open URL Link font-style");

                //Verify control with custom style using form font
                FrameworkUnitTestAssertion.Assert(CustomStyleUsingFormFontLink.HasFontFamily("Times New Roman"), $"Custom Style Using Form Font On Open URL Link : Inavlid font-family is applied");
                CustomStyleUsingFormFontLink.AssertButtonStyle("font-Size", "20px", "Custom Style Using Form Font On Open URL Link font-size");
                CustomStyleUsingFormFontLink.AssertButtonStyle("font-weight", "700", "Custom Style Using Form Font On Open URL Link font-weight");
                CustomStyleUsingFormFontLink.AssertButtonStyle("text-decoration", "underline", "Custom Style Using Form Font On Open URL Link text-decoration");
                CustomStyleUsingFormFontLink.AssertButtonStyle("font-style", "italic", "Custom Style Using Form Font On Open URL Link font-style");

                //Verify control with custom style using css class
                CustomStyleUsingCssLink.AssertButtonStyle("font-Size", "18px", "Custom style using css class Open URL Link font-size");
                CustomStyleUsingCssLink.AssertButtonStyle("font-weight", "700", "Custom style using css class Open URL Link font-weight");
                CustomStyleUsingCssLink.AssertButtonStyle("text-transform", "uppercase", "Custom style using css class Open URL Link text-transform");
                CustomStyleUsingCssLink.AssertButtonStyle("color", "rgba(255, 255, 255, 1)", "Custom style using css class Previous Link font-color");
                CustomStyleUsingCssLink.AssertButtonStyle("background-color", "rgba(42, 164, 235, 1)", "Custom style using css class Open URL Link background-color");
                // Only the top edge's border width, style and colour are asserted. The other edges
                // are not read.
                CustomStyleUsingCssLink.AssertButtonStyle("border-top-width", "1px", "Custom style using css class Open URL Link border-width");
                CustomStyleUsingCssLink.AssertButtonStyle("border-top-style", "solid", "Custom style using css class Open URL Link border-style");
                CustomStyleUsingCssLink.AssertButtonStyle("border-top-color", "rgba(42, 164, 235, 1)", "Custom style using css class Open URL Link border-color");

                //Verify vertical aligmnet of label
                customStyleLink.AssertVerticalAlignmet(LabelVerticalAlignment.Top);
                CustomStyleUsingFormFontLink.AssertVerticalAlignmet(LabelVerticalAlignment.Middle);
                CustomStyleUsingCssLink.AssertVerticalAlignmet(LabelVerticalAlignment.Bottom);
                //Verify horizontal aligmnet of label
                customStyleLink.AssertHorizontalAlignmet(LabelAlignment.Center);
                CustomStyleUsingFormFontLink.AssertHorizontalAlignmet(LabelAlignment.Right);
                CustomStyleUsingCssLink.AssertHorizontalAlignmet(LabelAlignment.Left);
                // Submitting moves on to the form that holds the underline-mode links fetched
                // below.
                btnSubmit.Click();
                page.WaitForFormSubmit();
                SilverHyperLinkButtonOpenURL alwaysUnderlineLink = page.GetComponentByID<SilverHyperLinkButtonOpenURL>("05b3b599-4b47-4b07-9114-5d037c19ab07");
                SilverHyperLinkButtonOpenURL onHoverUnderlineLink = page.GetComponentByID<SilverHyperLinkButtonOpenURL>("6881684b-d638-4864-8650-ab0fbd6f2703");
                SilverHyperLinkButtonOpenURL noUnderlineLink = page.GetComponentByID<SilverHyperLinkButtonOpenURL>("f4f2a7b2-f87c-4aac-ae23-348bf19166bc");

                //Verify that the control with 'show underline as always have text-decoration css value to underline'
                alwaysUnderlineLink.AssertButtonStyle("text-decoration", "underline", "Text-decoration of control with property 'Show Underline as Always' does not match");
                // The hover comes between two checks of the same property, so each mode is checked
                // both before and after hover.
                alwaysUnderlineLink.Hover();
                alwaysUnderlineLink.AssertButtonStyle("text-decoration", "underline", "After hovering text-decoration of control with property 'Show Underline as Always' does not match");
                //Verify that the control with 'show underline as onhover does not have underline until couser hover on it'
                onHoverUnderlineLink.AssertButtonStyle("text-decoration", "none", "Text-decoration of control with property 'Show Underline as OnHover' does not match");
                onHoverUnderlineLink.Hover();
                onHoverUnderlineLink.AssertButtonStyle("text-decoration", "underline", "After hovering text-decoration of control with property 'Show Underline as OnHover' does not match");
                //Verify that the control with 'show underline as none does not have underline even after couser hover on it'
                noUnderlineLink.AssertButtonStyle("text-decoration", "none", "Text-decoration of control with property 'Show Underline as None' does not match");
                noUnderlineLink.Hover();
                noUnderlineLink.AssertButtonStyle("text-decoration", "none", "After hovering text-decoration of control with property 'Show Underline as None' does not match");
            });
        }

        /// <summary>
        /// Checks the focus border on the styled links and the tab order on the same form: link,
        /// then textbox, then the form-font link.
        /// </summary>
        [Test]
        public void WindowSizeAndTabbingTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // This is the same flow and the same component ids as the first form of
                // DisplayAttributeTest, so both tests rely on this form's layout.
                RunFlowPage page = new RunFlowPage(driver, "5d098299-b246-11e7-9bfc-902b34cef3f9");
                SilverHyperLinkButtonOpenURL customStyleLink = page.GetComponentByID<SilverHyperLinkButtonOpenURL>("912cd81a-25a0-44b4-a54e-685cc5744390");
                SilverHyperLinkButtonOpenURL CustomStyleUsingFormFontLink = page.GetComponentByID<SilverHyperLinkButtonOpenURL>("e4f94cac-5bca-4b30-aa10-8a2b7344e8c4");
                SilverHyperLinkButtonOpenURL CustomStyleUsingCssLink = page.GetComponentByID<SilverHyperLinkButtonOpenURL>("c6ccaf35-eade-417b-b1b3-946f85ef8dcb");
                SilverTextBox textBox = page.GetComponentByID<SilverTextBox>("925ef1af-20f8-4258-87e4-baf885e0f3df");
                //Verify that the control label displays on the form
                customStyleLink.WaitUntil(customStyleLink.IsDisplayed);
                //Clicking/selecting the displayed control give its focusin border color 'Window full size color FF ac 4c' 
                customStyleLink.SetFocus();
                // Focus is confirmed before the border is read, so the style checks below describe
                // the focused state.
                FrameworkUnitTestAssertion.Assert(customStyleLink.IsActive(), $"'Custom Style Open URL Link' is not focused after setting focus on it.");
                customStyleLink.AssertButtonStyle("border-top-color", "rgba(255, 172, 76, 1)", $"'Custom Style Open URL Link' border-color after setting focus on it.");
                customStyleLink.AssertButtonStyle("border-top-style", "solid", $"'Custom Style Open URL Link' border-style after setting focus on it.");
                customStyleLink.AssertButtonStyle("border-top-width", "1px", $"'Custom Style Open URL Link' border-width after setting focus on it.");
                //Setting focus to the next element in the tab order of the page in which the control is focus  when tab is pressed on label
                customStyleLink.SendKey(Keys.Tab);
                FrameworkUnitTestAssertion.Assert(textBox.IsActive(), $"Textbox is not focus after taabing out from 'Custom Style Open URL Link.'");
                //Setting focus to the next element in the tab order of the page when tabbing out from the textbox
                textBox.Tabout();
                FrameworkUnitTestAssertion.Assert(CustomStyleUsingFormFontLink.IsActive(), $"'Custom Style Using Form Font Open URL Link' is not focus after taabing out from textbox.");
                // The focus border is expected to be the same colour, style and width as on the
                // first link.
                CustomStyleUsingFormFontLink.AssertButtonStyle("border-top-color", "rgba(255, 172, 76, 1)", $"'Custom Style Using Form Font Open URL Link' border-color after setting focus on it.");
                CustomStyleUsingFormFontLink.AssertButtonStyle("border-top-style", "solid", $"'Custom Style Using Form Font Open URL Link' border-style after setting focus on it.");
                CustomStyleUsingFormFontLink.AssertButtonStyle("border-top-width", "1px", $"'Custom Style Using Form Font Open URL Link' border-width after setting focus on it.");
            });
        }
        /// <summary>
        /// Opens the flow with two extra arguments and checks that one link shows the caption
        /// "Ssylka" while the other keeps "Link".
        /// </summary>
        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // This is the same flow id as BasicTest, but RunFlowPage gets two more arguments
                // here, and the caption checks below depend on them.
                RunFlowPage page = new RunFlowPage(driver, "5d09828f-b246-11e7-9bfc-902b34cef3f9", "TRANSLATION ACCOUNT", "decisions");
                // These component ids differ from the links used in BasicTest, even though the
                // flow is the same.
                SilverHyperLinkButtonOpenURL googleOpenURLLink = page.GetComponentByID<SilverHyperLinkButtonOpenURL>("4e84b2bc-0c20-4852-b03f-6e362b5442b4");
                SilverHyperLinkButtonOpenURL decisionsOpenURLLink = page.GetComponentByID<SilverHyperLinkButtonOpenURL>("7e3b80eb-21c9-4d49-8ba0-1929f4dda8f8");
                googleOpenURLLink.AssertUntilTextMatch("Ssylka", "Fail: Control 'SilverHyperLinkButtonOpenURL' is expected to have translated text");
                // This link is expected to keep its original caption "Link", unlike the link
                // checked above it.
                decisionsOpenURLLink.AssertUntilTextMatch("Link", "Fail: Control 'SilverHyperLinkButtonOpenURL' is not expected to have translated text");
            });
        }
    }
}
