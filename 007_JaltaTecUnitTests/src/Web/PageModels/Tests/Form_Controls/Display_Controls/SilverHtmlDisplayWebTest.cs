/*
 * Drives a browser through Selenium-backed page objects to check how an HTML display form control
 * behaves inside running flows. Each test passes a lambda to WebTestRunner.RunTest, opens a flow
 * by ID with RunFlowPage, and finds its controls by ID. It then asserts display mode, the address
 * a display opens or shows, displayed text, styles, enable and visibility rules, and tab order.
 * Every dialog-mode check follows the same steps: click the display, switch to the window it
 * opens, compare that window's address, close it and switch back, so the next check starts from
 * the form window. Inline and inline-embed checks read the address or text from the control in
 * place. The one-time setup runs before any test so that a missing Selenium configuration shows up
 * first.
 */
using System;
using System.Drawing;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using NUnit.Framework;
using OpenQA.Selenium;
using System.Collections.Generic;
using JaltaTec.UnitTests.Web.PageModels.Report;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Display_Controls
{
    /// <summary>
    /// Tags the fixture with two category strings next to NUnit's TestFixture attribute, which is
    /// what lets NUnit find the class and run the Test methods below.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Display Controls")]
    [TestFixture]
    internal class SilverHtmlDisplayWebTest
    {
        /// <summary>
        /// NUnit runs a OneTimeSetUp method once before the first test of the fixture, so this
        /// configuration check guards every test below. If it throws, NUnit marks the fixture's
        /// tests as failed without running their bodies.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Opens the dialog-mode flow and checks that each of its nine displays reports dialog
        /// mode. It then clicks the URL-bearing displays one at a time and checks the address of
        /// the window each one opens. Where a display builds its address from the data flow, the
        /// test changes the source text box before clicking it.
        /// </summary>
        [Test]
        public void DialogModeTest()
        {
            // Everything inside the lambda works through the driver that WebTestRunner supplies.
            // The page and control objects created here live only for this run.
            WebTestRunner.RunTest(driver =>
            {
                // The string is the ID of the flow to run. TabbingTest opens the same flow, so
                // changing this flow's controls or their order affects both tests.
                RunFlowPage page = new RunFlowPage(driver, "7d773196-c058-11e7-9c12-902b34b80ee3");
                // Each display is found by control ID and given the expected mode through the
                // chained SetDisplayMode call, which returns the display itself. The display is
                // then asserted to be in that mode before any of its behaviour is checked.
                SilverHtmlDisplay htmlDisplayWithStaticAbsUrl = page.GetComponentByID<SilverHtmlDisplay>("0bf904d2-a9dd-47c6-9780-fdd9a59e23f3").SetDisplayMode(HtmlDisplayMode.Dialog);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithStaticAbsUrl.IsDialogMode(), "Html display control is not in Dialog mode.");

                SilverHtmlDisplay htmlDisplayWithStaticRelativeUrl = page.GetComponentByID<SilverHtmlDisplay>("3cf1d227-848f-4485-a059-4f56e628e1df").SetDisplayMode(HtmlDisplayMode.Dialog);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithStaticRelativeUrl.IsDialogMode(), "Html display control is not in Dialog mode.");

                SilverHtmlDisplay htmlDisplayWithAbsUrlByDataFlow = page.GetComponentByID<SilverHtmlDisplay>("9b49e22e-a303-4ca3-ac69-4539b1b2d493").SetDisplayMode(HtmlDisplayMode.Dialog);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithAbsUrlByDataFlow.IsDialogMode(), "Html display control is not in Dialog mode.");

                // This display's ID differs from the relative data-flow display in InlineModeTest.
                // The other display IDs here are the same as there, but they are found on a
                // different flow, so the two tests cannot share one list of IDs.
                SilverHtmlDisplay htmlDisplayWithRelativeUrlByDataFlow = page.GetComponentByID<SilverHtmlDisplay>("c2db89c1-b662-4681-8828-8b34c23c8268").SetDisplayMode(HtmlDisplayMode.Dialog);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithRelativeUrlByDataFlow.IsDialogMode(), "Html display control is not in Dialog mode.");

                SilverHtmlDisplay htmlDisplayWithAbsUrlFromFlowData = page.GetComponentByID<SilverHtmlDisplay>("3ef607ec-b7e5-4457-a859-70b05dad2545").SetDisplayMode(HtmlDisplayMode.Dialog);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithAbsUrlFromFlowData.IsDialogMode(), "Html display control is not in Dialog mode.");

                SilverHtmlDisplay htmlDisplayWithRelativeUrlFromFlowData = page.GetComponentByID<SilverHtmlDisplay>("f4682435-031d-4e19-b397-517a084a6030").SetDisplayMode(HtmlDisplayMode.Dialog);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithRelativeUrlFromFlowData.IsDialogMode(), "Html display control is not in Dialog mode.");

                // The two rich-text displays and the control-property display are checked only for
                // dialog mode in this test. Their content is checked in InlineModeTest.
                SilverHtmlDisplay htmlDisplayWithStaticRichTextDataValue = page.GetComponentByID<SilverHtmlDisplay>("4a43d567-812c-45d1-9b43-574231b269ad").SetDisplayMode(HtmlDisplayMode.Dialog);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithStaticRichTextDataValue.IsDialogMode(), "Html display control is not in Dialog mode.");

                SilverHtmlDisplay htmlDisplayWithRichTextData = page.GetComponentByID<SilverHtmlDisplay>("08f38689-d678-40c5-b8e5-04b213effb66").SetDisplayMode(HtmlDisplayMode.Dialog);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithRichTextData.IsDialogMode(), "Html display control is not in Dialog mode.");

                SilverHtmlDisplay htmlDisplayWithControlProperty = page.GetComponentByID<SilverHtmlDisplay>("503abf91-0d66-4d4b-a70c-2541b64ad1d0").SetDisplayMode(HtmlDisplayMode.Dialog);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithControlProperty.IsDialogMode(), "Html display control is not in Dialog mode.");
                
                // The source text box feeds the data-flow displays. Its text is changed before the
                // displays whose address comes from the data flow are clicked, so each click sees
                // the value typed just before it.
                SilverTextBox sourceTextBox = page.GetComponentByID<SilverTextBox>("5638c4cf-d34f-428c-940d-875461fc1ede");
                SilverButton submitButton = page.GetComponentByID<SilverButton>("025185e2-7be8-48bf-ac8a-aa2b8e7bd8f2");

                // Checking for helper message
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithStaticAbsUrl.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{htmlDisplayWithStaticAbsUrl.HelpMessage}'");

                // Asserting html display with static absolute url.
                htmlDisplayWithStaticAbsUrl.Click(TimeSpan.FromSeconds(2));
                // SwitchToNextWindow returns the page object for the window the click opened, a
                // NewWindowPage as declared in PropertyTestFlow. The address is read from that
                // object, while the display object does the comparison and the later SwitchBack.
                var newWindow = htmlDisplayWithStaticAbsUrl.SwitchToNextWindow();
                var expectedURL = "https://www.google.co.in/";
                // IsURLMatched takes the received address first and the expected one second. The
                // failure message reads the current address again so a mismatch shows both values.
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithStaticAbsUrl.IsURLMatched(newWindow.GetCurrentURL(), expectedURL), $"htmlDisplayWithStaticAbsUrl : Expected URL - '{expectedURL}', Received URL - '{newWindow.GetCurrentURL()}'");
                // Closing the opened window before SwitchBack stops windows from piling up across
                // checks. Every dialog check that closes its window in this test does so with the
                // same Close then SwitchBack pair.
                newWindow.Close();
                htmlDisplayWithStaticAbsUrl.SwitchBack();

                // Asserting html display with static relative url.
                htmlDisplayWithStaticRelativeUrl.Click(TimeSpan.FromSeconds(2));
                newWindow = htmlDisplayWithStaticRelativeUrl.SwitchToNextWindow();
                // The relative address is expected to resolve against the site base from
                // Helpers.GetBaseUrl. The full expected address is that base, a fixed path, and a
                // query with the folder ID, the page name and two display options. Only this
                // static relative case carries the ForceFormat and Chrome options.
                expectedURL = $"{JaltaTec.UnitTests.Tests.Utilities.Helpers.GetBaseUrl()}/Primary/H/?FolderId=70381b25-c2cd-11e7-9c12-902b34b80ee3&pageName=AccountPage&ForceFormat=true&Chrome=TopBarOnly";
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithStaticRelativeUrl.IsURLMatched(newWindow.GetCurrentURL(), expectedURL), $"HtmlDisplayWithStaticRelativeUrl : Expected URL - '{expectedURL}', Received URL - '{newWindow.GetCurrentURL()}'");
                // The opened page is checked for content as well as address: its report viewer
                // part is found by ID inside the new window, not on the form.
                ReportViewerPart reportViewerPart = newWindow.GetComponentByID<ReportViewerPart>("e1d4f618-605a-40c8-a860-145c238cb5b4");
                // Grid mode is set before the two load checks, so the second assertion tests the
                // grid view that this line selects.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "AccountPage report viewer part does not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Grid view of AccountPage report viewer does not loaded.");
                newWindow.Close();
                htmlDisplayWithStaticAbsUrl.SwitchBack();

                // Asserting html display with absolute url taken from the data flow.
                sourceTextBox.Text = "decisions";
                // Confirming that the box shows the new text before clicking keeps the click from
                // running while the data flow still holds the earlier value. The expected address
                // for this display is set on the next line.
                sourceTextBox.AssertUntilTextMatch("decisions", "Textbox value does not matched.");
                // The typed value and this expected address go together: if the flow maps the
                // typed text to a different address, both must change.
                expectedURL = "https://documentation.vendor.example/";
                htmlDisplayWithAbsUrlByDataFlow.Click(TimeSpan.FromSeconds(2));
                newWindow = htmlDisplayWithAbsUrlByDataFlow.SwitchToNextWindow();
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithAbsUrlByDataFlow.IsURLMatched(newWindow.GetCurrentURL(), expectedURL), $"htmlDisplayWithStaticAbsUrl : Expected URL - '{expectedURL}', Received URL - '{newWindow.GetCurrentURL()}'");
                newWindow.Close();
                htmlDisplayWithAbsUrlByDataFlow.SwitchBack();

                // Opening html display with relative url taken from the data flow.
                sourceTextBox.Text = "portal";
                // For the relative data-flow case, the opened window is switched to and closed
                // without comparing its address. The text typed just above is not confirmed before
                // the click, unlike the absolute case.
                htmlDisplayWithRelativeUrlByDataFlow.Click(TimeSpan.FromSeconds(2));
                newWindow = htmlDisplayWithRelativeUrlByDataFlow.SwitchToNextWindow();
                newWindow.Close();
                htmlDisplayWithRelativeUrlByDataFlow.SwitchBack();

                //Asserting data source type with static abs Url.
                expectedURL = "https://www.facebook.com/";
                // The expected address set just before this click is a fixed absolute one, even
                // though this display takes its data from flow data.
                htmlDisplayWithAbsUrlFromFlowData.Click(TimeSpan.FromSeconds(2));
                newWindow = htmlDisplayWithAbsUrlFromFlowData.SwitchToNextWindow();
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithAbsUrlByDataFlow.IsURLMatched(newWindow.GetCurrentURL(), expectedURL), $"htmlDisplayWithAbsUrlFromFlowData : Expected URL - '{expectedURL}', Received URL - '{newWindow.GetCurrentURL()}'");
                newWindow.Close();
                htmlDisplayWithAbsUrlFromFlowData.SwitchBack();

                // Asserting relative url from url link.
                htmlDisplayWithRelativeUrlFromFlowData.Click(TimeSpan.FromSeconds(2));
                newWindow = htmlDisplayWithRelativeUrlFromFlowData.SwitchToNextWindow();
                // Same base and path as the static relative case, but the query stops after the
                // page name. An address that also carries the two display options is a different
                // string from this one.
                expectedURL = $"{JaltaTec.UnitTests.Tests.Utilities.Helpers.GetBaseUrl()}/Primary/H/?FolderId=70381b25-c2cd-11e7-9c12-902b34b80ee3&pageName=AccountPage";
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithRelativeUrlFromFlowData.IsURLMatched(newWindow.GetCurrentURL(), expectedURL), $"HtmlDisplayWithStaticRelativeUrl : Expected URL - '{expectedURL}', Received URL - '{newWindow.GetCurrentURL()}'");
            });
        }

        /// <summary>
        /// Mirrors DialogModeTest on a different flow, with every display in inline mode. Addresses
        /// and text are asserted on the control in place, so no window is opened or switched.
        /// </summary>
        [Test]
        public void InlineModeTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "1e264d59-c385-11e7-9c12-902b34b80ee3");
                // Same control IDs as the dialog test, but found on the inline flow opened above.
                // Each display is asserted to be in inline mode first.
                SilverHtmlDisplay htmlDisplayWithStaticAbsUrl = page.GetComponentByID<SilverHtmlDisplay>("0bf904d2-a9dd-47c6-9780-fdd9a59e23f3").SetDisplayMode(HtmlDisplayMode.Inline);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithStaticAbsUrl.IsInlineMode(), "Html display control is not in inline mode.");

                SilverHtmlDisplay htmlDisplayWithStaticRelativeUrl = page.GetComponentByID<SilverHtmlDisplay>("3cf1d227-848f-4485-a059-4f56e628e1df").SetDisplayMode(HtmlDisplayMode.Inline);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithStaticRelativeUrl.IsInlineMode(), "Html display control is not in inline mode.");

                SilverHtmlDisplay htmlDisplayWithAbsUrlByDataFlow = page.GetComponentByID<SilverHtmlDisplay>("9b49e22e-a303-4ca3-ac69-4539b1b2d493").SetDisplayMode(HtmlDisplayMode.Inline);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithAbsUrlByDataFlow.IsInlineMode(), "Html display control is not in inline mode.");

                SilverHtmlDisplay htmlDisplayWithRelativeUrlByDataFlow = page.GetComponentByID<SilverHtmlDisplay>("ee8f8757-3560-47b6-86e9-0b75f26a9639").SetDisplayMode(HtmlDisplayMode.Inline);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithRelativeUrlByDataFlow.IsInlineMode(), "Html display control is not in inline mode.");

                SilverHtmlDisplay htmlDisplayWithAbsUrlFromFlowData = page.GetComponentByID<SilverHtmlDisplay>("3ef607ec-b7e5-4457-a859-70b05dad2545").SetDisplayMode(HtmlDisplayMode.Inline);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithAbsUrlFromFlowData.IsInlineMode(), "Html display control is not in inline mode.");

                SilverHtmlDisplay htmlDisplayWithRelativeUrlFromFlowData = page.GetComponentByID<SilverHtmlDisplay>("f4682435-031d-4e19-b397-517a084a6030").SetDisplayMode(HtmlDisplayMode.Inline);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithRelativeUrlFromFlowData.IsInlineMode(), "Html display control is not in inline mode.");

                SilverHtmlDisplay htmlDisplayWithStaticRichTextDataValue = page.GetComponentByID<SilverHtmlDisplay>("4a43d567-812c-45d1-9b43-574231b269ad").SetDisplayMode(HtmlDisplayMode.Inline);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithStaticRichTextDataValue.IsInlineMode(), "Html display control is not in inline mode.");

                SilverHtmlDisplay htmlDisplayWithRichTextData = page.GetComponentByID<SilverHtmlDisplay>("08f38689-d678-40c5-b8e5-04b213effb66").SetDisplayMode(HtmlDisplayMode.Inline);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithRichTextData.IsInlineMode(), "Html display control is not in inline mode.");

                SilverHtmlDisplay htmlDisplayWithControlProperty = page.GetComponentByID<SilverHtmlDisplay>("503abf91-0d66-4d4b-a70c-2541b64ad1d0").SetDisplayMode(HtmlDisplayMode.Inline);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithControlProperty.IsInlineMode(), "Html display control is not in inline mode.");



                // The same text box and button IDs as in the dialog flow, found here on the inline
                // flow. The text box again drives the data-flow displays below.
                SilverTextBox sourceTextBox = page.GetComponentByID<SilverTextBox>("5638c4cf-d34f-428c-940d-875461fc1ede");
                SilverButton submitButton = page.GetComponentByID<SilverButton>("025185e2-7be8-48bf-ac8a-aa2b8e7bd8f2");

                // Asserting html display with static absolute url.

                var expectedUrl = "https://documentation.vendor.example/";
                // AssertAbsoluteUrl receives a full address, while the AssertRelativeUrl calls
                // below receive only a query fragment. How each one matches the rendered control
                // is decided inside those helpers.
                htmlDisplayWithStaticAbsUrl.AssertAbsoluteUrl(expectedUrl, "Url does not match for 'htmlDisplayWithStaticAbsUrl' control");

                // Assrting html display with static relative url
                expectedUrl = "FolderId=70381b25-c2cd-11e7-9c12-902b34b80ee3&ForceFormat=true&Chrome=TopBarOnly";
                // Only the query fragment is given: the folder ID and the two display options,
                // without the page name that the dialog test's full address includes.
                htmlDisplayWithStaticRelativeUrl.AssertRelativeUrl(expectedUrl, "Url does not match for 'htmlDisplayWithStaticRelativeUrl' control");

                // Asserting html display with absolute url taken from the data flow.
                sourceTextBox.Text = "decisions";
                // The text box value must settle before the data-flow display is read, as in the
                // dialog test.
                sourceTextBox.AssertUntilTextMatch("decisions", "Textbox value does not matched.");
                // The expected address is written out here rather than taken from expectedUrl. It
                // is the same value the static display expects above.
                htmlDisplayWithAbsUrlByDataFlow.AssertAbsoluteUrl("https://documentation.vendor.example/", "Url does not match for 'htmlDisplayWithAbsUrlByDataFlow' control");

                // Asserting html display with relative url taken from the data flow.

                sourceTextBox.Text = "portal";
                // After the second value is typed, only the folder ID part is expected, with no
                // page name or options.
                expectedUrl = "FolderId=70381b25-c2cd-11e7-9c12-902b34b80ee3";
                htmlDisplayWithRelativeUrlByDataFlow.AssertRelativeUrl(expectedUrl, "Url does not match for 'htmlDisplayWithRelativeUrlByDataFlow' control");

                //Asserting data source type with static abs Url.
                expectedUrl = "https://documentation.vendor.example/";
                // Although its data comes from flow data, this display is expected to show the
                // same absolute address as the two displays before it.
                htmlDisplayWithAbsUrlFromFlowData.AssertAbsoluteUrl(expectedUrl, "Url does not match for 'htmlDisplayWithAbsUrlFromFlowData' control");

                // Asserting relative url from url link.
                expectedUrl = "FolderId=abc91350-b3d5-11e7-9c11-902b34b80ee3&pageName=List&action=edit";
                // This fragment names a different folder, a different page and an edit action, so
                // it is a different relative target from the static case.
                htmlDisplayWithRelativeUrlFromFlowData.AssertRelativeUrl(expectedUrl, "Url does not match for 'htmlDisplayWithRelativeUrlByDataFlow' control");

                //Checking  inline rich text  with static text and image
                sourceTextBox.Text = "Facebook";
                // The static rich-text display is expected to show the text just typed into the
                // source box. The next two displays, fed from flow data and from a control
                // property, are checked with the same AssertUntilTextMatch call.
                htmlDisplayWithStaticRichTextDataValue.AssertUntilTextMatch("Facebook", "Html display value does not matched");

                //Asserting html display with datasource type, value from flow data.
                htmlDisplayWithRichTextData.AssertUntilTextMatch("ADMINISTRATOR ACCOUNT", "Html display value does not matched");

                // Asserting value of html displayed  with control property.
                htmlDisplayWithControlProperty.AssertUntilTextMatch("Microsoft", "Html display value does not matched");
            });
        }

        /// <summary>
        /// Checks two displays in inline-embed mode whose values come from a link property and a
        /// link parameter. Only their shown text is asserted.
        /// </summary>
        [Test]
        public void InlineEmbedModeTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "29350755-c442-11e7-9c12-902b34b80ee3");
                // Both displays are asserted to be in inline-embed mode before their text is
                // checked.
                SilverHtmlDisplay htmlDisplayWithDataSourceTypeWithValueFromLinkProperty = page.GetComponentByID<SilverHtmlDisplay>("60b4dd96-aa0c-429a-ba5d-d9a3d0342f12").SetDisplayMode(HtmlDisplayMode.InlineEmbed);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithDataSourceTypeWithValueFromLinkProperty.IsInlineEmbedMode(), "Html display control is not in inline embed mode.");

                SilverHtmlDisplay htmlDisplayWithDataSourceTypeWithValueFromLinkParameter = page.GetComponentByID<SilverHtmlDisplay>("0b3f33e4-bbc4-4680-81c1-342b05af0384").SetDisplayMode(HtmlDisplayMode.InlineEmbed);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithDataSourceTypeWithValueFromLinkParameter.IsInlineEmbedMode(), "Html display control is not in inline embed mode.");

                // The button is found by its own ID on this flow, which differs from the button
                // IDs in the other tests.
                SilverButton submitButton = page.GetComponentByID<SilverButton>("543e9dc3-142a-4afc-9f1d-c63312c2286e");

                // No input is typed in this test, so both expected texts must come from the flow's
                // own setup of each display.
                htmlDisplayWithDataSourceTypeWithValueFromLinkProperty.AssertUntilTextMatch("ADMINISTRATOR ACCOUNT", "Html display value does not matched");
                htmlDisplayWithDataSourceTypeWithValueFromLinkParameter.AssertUntilTextMatch("Facebook", "Html display value does not matched");
            });
        }

        /// <summary>
        /// Checks the start-up enabled and visible state of four of its ten displays. It then types
        /// two values into a username box and checks that rule-driven displays switch between
        /// enabled and disabled, and between visible and hidden.
        /// </summary>
        [Test]
        public void VisibilityTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "42a8b567-c2ef-11e7-9c12-902b34b80ee3");
                // None of these displays is given a mode with SetDisplayMode, because only enabled
                // and visible state is checked here.
                SilverHtmlDisplay htmlDisplayWithDataSourceTypeWithValueFromDataFlow = page.GetComponentByID<SilverHtmlDisplay>("77e56262-d17f-420c-9b12-c328ce0f693e");
                SilverHtmlDisplay htmlDisplayWithDataSourceTypeWithValueFromLinkProperty = page.GetComponentByID<SilverHtmlDisplay>("7d99d186-59e2-4c0c-ada2-8bceb148be04");
                SilverHtmlDisplay makeHtmlDisplayEnableDisableByRuleEnableIfTrue = page.GetComponentByID<SilverHtmlDisplay>("caf59f94-eca6-4be5-aa3e-6d1b606cbc74");
                SilverHtmlDisplay makeHtmlDisplayEnableDisableByRuleDisableIfTrue = page.GetComponentByID<SilverHtmlDisplay>("e618eaf1-ebc5-4b7e-a84b-14dbc97e4130");
                SilverHtmlDisplay makeHtmlDisplayVisibleHideByRuleShowIfTrue = page.GetComponentByID<SilverHtmlDisplay>("4b068d0d-989a-4054-9e8b-2e30e2a2282b");
                SilverHtmlDisplay makeHtmlDisplayVisibleHideByRuleHideIfTrue = page.GetComponentByID<SilverHtmlDisplay>("f3f828b5-a49e-4ee0-bd4d-42ae80f00ad6");
                SilverHtmlDisplay hideHtmlDisplayByRuleAtStartup = page.GetComponentByID<SilverHtmlDisplay>("1375e38e-f985-4f14-bc6e-222cdd2fe18c");
                SilverHtmlDisplay disableHtmlDisplayByRuleAtStartup = page.GetComponentByID<SilverHtmlDisplay>("d9eebba4-fc22-4abc-8bda-931619466b31");
                SilverHtmlDisplay disableHtmlDisplayByRuleInputTypeAsFormInputData = page.GetComponentByID<SilverHtmlDisplay>("120feeec-634d-484f-bacf-90b5fee2c0b2");
                SilverHtmlDisplay hideHtmlDisplayByRuleInputTypeAsFormInputData = page.GetComponentByID<SilverHtmlDisplay>("04a77691-7248-45d3-9fb3-4751d35744c1");

                SilverButton submitButton = page.GetComponentByID<SilverButton>("f59ddc7a-3aee-46ca-81cf-80bee958dc93");
                // Typing into this box drives every rule-based change asserted below.
                SilverTextBox txtUsername = page.GetComponentByID<SilverTextBox>("529b6b86-eb68-42c4-891a-c8c389203c7f");

                // The first four checks cover displays set up as enabled and visible, or as
                // disabled and visible. The second display uses IsDisabled and IsVisible without a
                // wait, while the rule-driven displays use the WithWait forms.
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithDataSourceTypeWithValueFromDataFlow.IsEnabledWithWait(), "Fail: 'Initially Enable And Visible HtmlDisplay' expected to be enable but it is disabled.");
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithDataSourceTypeWithValueFromDataFlow.IsVisible(), "Fail: 'Initially Enable And Visible HtmlDisplay' expected to be visible but it is hidden.");
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithDataSourceTypeWithValueFromLinkProperty.IsDisabled(), "Fail: 'Initially Disable Visible HtmlDisplay' expected to be disable but it is enabled.");
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithDataSourceTypeWithValueFromLinkProperty.IsVisible(), "Fail: 'Initially Disable Visible HtmlDisplay' expected to be visible but it is hidden.");
                // The two start-up rule displays begin disabled and hidden. They are checked again
                // after the first value is typed, where they must have become enabled and visible.
                FrameworkUnitTestAssertion.Assert(disableHtmlDisplayByRuleAtStartup.IsDisabledWithWait(), "Fail: 'Disable HtmlDisplay By Rule Run At Startup' expected to be disable but it is enabled.");
                FrameworkUnitTestAssertion.Assert(hideHtmlDisplayByRuleAtStartup.IsHiddenWithWait(), "Fail: 'Hide HtmlDisplay By Rule Run At Startup' expected to be hide but it is visible.");

                // Checking for radio button property configured in flow.
                txtUsername.Text = "admin";
                // After the first value, the display named disable-if-true must be disabled and
                // the one named hide-if-true hidden. The enable-if-true display must be enabled
                // and the show-if-true display visible.
                FrameworkUnitTestAssertion.Assert(makeHtmlDisplayEnableDisableByRuleDisableIfTrue.IsDisabledWithWait(), "Fail: 'Make HtmlDisplay Enable Disable By Rule (Disable if rule evaluates TRUE)' expected to be disable but it is enabled.");
                FrameworkUnitTestAssertion.Assert(makeHtmlDisplayVisibleHideByRuleHideIfTrue.IsHiddenWithWait(), "Fail: 'Make HtmlDisplay Visible Hide By Rule  (Hide if rule evaluates TRUE)' expected to be hide but it is visible.");
                FrameworkUnitTestAssertion.Assert(makeHtmlDisplayEnableDisableByRuleEnableIfTrue.IsEnabledWithWait(), "Fail: 'Make HtmlDisplay Enable Disable By Rule (Disable if rule evaluates FALSE)' expected to be enable but it is disbaled.");
                FrameworkUnitTestAssertion.Assert(makeHtmlDisplayVisibleHideByRuleShowIfTrue.IsVisibleWithWait(), "Fail: 'Make HtmlDisplay Visible Hide By Rule  (Hide if rule evaluates FALSE)' expected to be visible but it is hidden.");
                FrameworkUnitTestAssertion.Assert(disableHtmlDisplayByRuleAtStartup.IsEnabledWithWait(), "Fail: 'Hide HtmlDisplay By Rule Run At Startup' expected to be enable but it is disabled.");
                FrameworkUnitTestAssertion.Assert(hideHtmlDisplayByRuleAtStartup.IsVisibleWithWait(), "Fail: 'Disable HtmlDisplay By Rule Run At Startup' expected to be visible but it is hidden.");

                // Checking for rule assigned on other control value not on html display control data.
                FrameworkUnitTestAssertion.Assert(disableHtmlDisplayByRuleInputTypeAsFormInputData.IsDisabledWithWait(), "Fail: 'Disable HtmlDisplay By Rule With Input Type as Form Input Data' expected to be disable but it is enabled.");
                // These two displays depend on another control's value rather than their own data.
                // After the first value, one must be disabled and the other hidden.
                FrameworkUnitTestAssertion.Assert(hideHtmlDisplayByRuleInputTypeAsFormInputData.IsHiddenWithWait(), "Fail: 'Hide HtmlDisplay By Rule With Input Type as Form Input Data' expected to be hide but it is visible.");

                // Checking for radio button property configured in flow.
                txtUsername.Text = "Decisions";
                // After the second value, the four named rule displays flip. Enable-if-true
                // becomes disabled, show-if-true hidden, disable-if-true enabled and hide-if-true
                // visible.
                FrameworkUnitTestAssertion.Assert(makeHtmlDisplayEnableDisableByRuleEnableIfTrue.IsDisabledWithWait(), "Fail: 'Make HtmlDisplay Enable Disable By Rule (Disable if rule evaluates FALSE)' expected to be disable but it is enabled.");
                FrameworkUnitTestAssertion.Assert(makeHtmlDisplayVisibleHideByRuleShowIfTrue.IsHiddenWithWait(), "Fail: 'Make HtmlDisplay Visible Hide By Rule  (Hide if rule evaluates FALSE)' expected to be hide but it is visible.");
                FrameworkUnitTestAssertion.Assert(makeHtmlDisplayEnableDisableByRuleDisableIfTrue.IsEnabledWithWait(), "Fail: 'Make HtmlDisplay Enable Disable By Rule (Disable if rule evaluates TRUE)' expected to be enable but it is disbaled.");
                FrameworkUnitTestAssertion.Assert(makeHtmlDisplayVisibleHideByRuleHideIfTrue.IsVisibleWithWait(), "Fail: 'Make HtmlDisplay Visible Hide By Rule  (Hide if rule evaluates TRUE)' expected to be visible but it is hidden.");

                // Checking for rule assigned on other control value not on html display control data.
                FrameworkUnitTestAssertion.Assert(disableHtmlDisplayByRuleInputTypeAsFormInputData.IsDisabledWithWait(new TimeSpan(0, 0, 2)), "Fail: 'Disable HtmlDisplay By Rule With Input Type as Form Input Data' expected to be disable but it is enabled.");
            });
        }

        /// <summary>
        /// Opens a flow with two dialog displays and checks the address and window size of the
        /// window each one opens. The display without chromeless must keep the size read before its
        /// click, and the chromeless one must produce a fixed size.
        /// </summary>
        private void PropertyTestFlow()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "783b2448-c2ff-11e7-9c12-902b34b80ee3");
                // Both displays are set to dialog mode. Their names distinguish the one without
                // chromeless from the one with it.
                SilverHtmlDisplay htmlDisplayWithoutChromeless = page.GetComponentByID<SilverHtmlDisplay>("89aae176-45ec-4cdc-b6d9-1235de3026c6").SetDisplayMode(HtmlDisplayMode.Dialog);
                SilverHtmlDisplay htmlDisplayWithChromeless = page.GetComponentByID<SilverHtmlDisplay>("0881659c-68dd-4633-9309-5cb603cf8d9b").SetDisplayMode(HtmlDisplayMode.Dialog);
                SilverButton submitButton = page.GetComponentByID<SilverButton>("0ecf0d15-b1f6-427d-8f24-6ce491feb448");

                // Checking for control htmlDisplayed as widget mode.
                Size htmlDisplayWithoutChromelessSizeBeforeSwitchedToHtmlDisplay = htmlDisplayWithoutChromeless.GetWindowSize();
                // The window size is read just before this click so it can be compared with the
                // size read after the switch.
                htmlDisplayWithoutChromeless.Click();
                NewWindowPage newWindow = htmlDisplayWithoutChromeless.SwitchToNextWindow();
                var expectedURL = "https://www.google.co.in/";
                // Contains is a plain substring test, so extra path or query after the expected
                // address still passes. The other dialog checks use IsURLMatched instead.
                FrameworkUnitTestAssertion.Assert(newWindow.GetCurrentURL().Contains(expectedURL), $"htmlDisplayWithoutChromeless : Expected URL - '{expectedURL}', Received URL - '{newWindow.GetCurrentURL()}'");
                Size htmlDisplayWithoutChromelessSize = htmlDisplayWithoutChromeless.GetWindowSize();
                // Size.Equals compares both width and height, so a one-pixel change in either one
                // fails. The message prints height before width.
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithoutChromelessSize.Equals(htmlDisplayWithoutChromelessSizeBeforeSwitchedToHtmlDisplay), $"Window size does not matched. Expected 'Height - {htmlDisplayWithoutChromelessSizeBeforeSwitchedToHtmlDisplay.Height}, Width - {htmlDisplayWithoutChromelessSizeBeforeSwitchedToHtmlDisplay.Width}' and actual 'Height - {htmlDisplayWithoutChromelessSize.Height}, Width - {htmlDisplayWithoutChromelessSize.Width}'");
                newWindow.Close();
                htmlDisplayWithoutChromeless.SwitchBack();

                //Checking for mode of content to be htmlDisplayed and default navigation address of sites
                htmlDisplayWithChromeless.Click();
                // Same click and switch as above, this time for the chromeless display. Its
                // address is checked with the same substring test.
                newWindow = htmlDisplayWithChromeless.SwitchToNextWindow();
                expectedURL = "https://in.yahoo.com/";
                FrameworkUnitTestAssertion.Assert(newWindow.GetCurrentURL().Contains(expectedURL), $"htmlDisplayWithChromeless : Expected URL - '{expectedURL}', Received URL - '{newWindow.GetCurrentURL()}'");
                Size htmlDisplayWithChromelessSize = htmlDisplayWithChromeless.GetWindowSize();
                // System.Drawing.Size takes width first, so the expected window is 700 wide and
                // 500 high. The message prints this as height 500, width 700.
                Size htmlDisplayWithChromelessSizeExpected = new Size(700, 500);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithChromelessSize.Equals(htmlDisplayWithChromelessSizeExpected), $"Window size does not matched. Expected 'Height - {htmlDisplayWithChromelessSizeExpected.Height}, Width - {htmlDisplayWithChromelessSizeExpected.Width}' and actual is 'Height - {htmlDisplayWithChromelessSize.Height}, Width - {htmlDisplayWithChromelessSize.Width}'.");
            });
        }

        /// <summary>
        /// Opens a flow with three dialog displays, styled at control level, at form level and by a
        /// CSS document. It checks their font and colour values, and for the CSS document display
        /// also the borders on all four sides.
        /// </summary>
        [Test]
        public void DisplayAttributeTest()
        {
            // Checking for style properties on silver html display control.
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "7c94017b-c3c1-11e7-9c12-902b34b80ee3");
                // The display mode is set for each styled display, but this test does not assert
                // it.
                SilverHtmlDisplay htmlDisplayWithControlLevel = page.GetComponentByID<SilverHtmlDisplay>("8521caad-7088-4ec6-98fa-0d9cd8783c8a").SetDisplayMode(HtmlDisplayMode.Dialog);
                SilverHtmlDisplay htmlDisplayWithFormLevel = page.GetComponentByID<SilverHtmlDisplay>("4b911c62-2f48-40f4-8b08-70ae88a6ed6e").SetDisplayMode(HtmlDisplayMode.Dialog);
                SilverHtmlDisplay htmlDisplayWithCssDocument = page.GetComponentByID<SilverHtmlDisplay>("1151f024-95bf-43d9-a71e-6d26e78df243").SetDisplayMode(HtmlDisplayMode.Dialog);
                SilverButton submitButton = page.GetComponentByID<SilverButton>("1251a8ff-a7b7-4d24-addc-c083348df9ea");

                // Font family is checked with HasFontFamily, which returns a bool for the
                // assertion. The other style values go through AssertHtmlDisplayStyle, which takes
                // a CSS property name, an expected value and a message.
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithControlLevel.HasFontFamily("verdana"), "Fail : 'verdana' Font family does not matched on silver htmlDisplay htmlDisplayled as 'Control Level Style'.");
                htmlDisplayWithControlLevel.AssertHtmlDisplayStyle("font-size", "15px", "Font size does not matched.");
                htmlDisplayWithControlLevel.AssertHtmlDisplayStyle("font-style", "italic", "Font style does not matched.");
                // Font weight is expected as the number 700 and colours as rgba strings with alpha
                // 1. The rich-text checks in HtmlDisplayWithRichTextData instead pass keywords and
                // hex colours to a different helper.
                htmlDisplayWithControlLevel.AssertHtmlDisplayStyle("font-weight", "700", "Font weight does not matched.");
                htmlDisplayWithControlLevel.AssertHtmlDisplayStyle("text-decoration", "underline", "Text decoration does not matched.");
                htmlDisplayWithControlLevel.AssertHtmlDisplayStyle("color", "rgba(255, 0, 0, 1)", "Color value does not matched.");

                // The form-level display expects the same font family, size, style, weight and
                // decoration as the control-level one. The only difference between them is the
                // colour.
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithFormLevel.HasFontFamily("verdana"), "Fail : 'verdana'Font family does not matched on silver htmlDisplay htmlDisplayled as 'Form Level Style'.");
                htmlDisplayWithFormLevel.AssertHtmlDisplayStyle("font-size", "15px", "Font size does not matched.");
                htmlDisplayWithFormLevel.AssertHtmlDisplayStyle("font-style", "italic", "Font style does not matched.");
                htmlDisplayWithFormLevel.AssertHtmlDisplayStyle("font-weight", "700", "Font weight does not matched.");
                htmlDisplayWithFormLevel.AssertHtmlDisplayStyle("text-decoration", "underline", "Text decoration does not matched.");
                htmlDisplayWithFormLevel.AssertHtmlDisplayStyle("color", $"rgba(0, 176, 80, 1)", "Color value does not matched.");

                // This display expects a different font family from the other two. Among the text
                // styles, only weight and colour are checked.
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithCssDocument.HasFontFamily("chiller"), "Fail : 'verdana'Font family does not matched on silver htmlDisplay htmlDisplayled as 'Form Level Style'.");
                htmlDisplayWithCssDocument.AssertHtmlDisplayStyle("font-weight", "700", "Font weight does not matched.");
                htmlDisplayWithCssDocument.AssertHtmlDisplayStyle("color", "rgba(255, 0, 0, 1)", "Color value does not matched.");
                // Each border side is checked through its longhand width, style and colour
                // property names, twelve checks in all. Every side expects 2px, solid and opaque
                // black.
                htmlDisplayWithCssDocument.AssertCssDocumentBorderStyle("border-top-width", "2px", $"Border top width on SilverHtmlDisplay htmlDisplayled as 'Css document Style' does not matched.");
                htmlDisplayWithCssDocument.AssertCssDocumentBorderStyle("border-top-style", "solid", $"Border top style on SilverHtmlDisplay htmlDisplayled as 'Css document Style' does not matched.");
                htmlDisplayWithCssDocument.AssertCssDocumentBorderStyle("border-top-color", "rgba(0, 0, 0, 1)", $"Border top color on SilverHtmlDisplay htmlDisplayled as 'Css document Style' does not matched.");
                htmlDisplayWithCssDocument.AssertCssDocumentBorderStyle("border-right-width", "2px", $"Border right width on SilverHtmlDisplay htmlDisplayled as 'Css document Style' does not matched.");
                htmlDisplayWithCssDocument.AssertCssDocumentBorderStyle("border-right-style", "solid", $"Border right style on SilverHtmlDisplay htmlDisplayled as 'Css document Style' does not matched.");
                htmlDisplayWithCssDocument.AssertCssDocumentBorderStyle("border-right-color", "rgba(0, 0, 0, 1)", $"Border right color on SilverHtmlDisplay htmlDisplayled as 'Css document Style' does not matched.");
                htmlDisplayWithCssDocument.AssertCssDocumentBorderStyle("border-bottom-width", "2px", $"Border bottom width on SilverHtmlDisplay htmlDisplayled as 'Css document Style' does not matched.");
                htmlDisplayWithCssDocument.AssertCssDocumentBorderStyle("border-bottom-style", "solid", $"Border bottom style on SilverHtmlDisplay htmlDisplayled as 'Css document Style' does not matched.");
                htmlDisplayWithCssDocument.AssertCssDocumentBorderStyle("border-bottom-color", "rgba(0, 0, 0, 1)", $"Border bottom color on SilverHtmlDisplay htmlDisplayled as 'Css document Style' does not matched.");
                htmlDisplayWithCssDocument.AssertCssDocumentBorderStyle("border-left-width", "2px", $"Border left width on SilverHtmlDisplay htmlDisplayled as 'Css document Style' does not matched.");
                htmlDisplayWithCssDocument.AssertCssDocumentBorderStyle("border-left-style", "solid", $"Border left style on SilverHtmlDisplay htmlDisplayled as 'Css document Style' does not matched.");
                htmlDisplayWithCssDocument.AssertCssDocumentBorderStyle("border-left-color", "rgba(0, 0, 0, 1)", $"Border left color on SilverHtmlDisplay htmlDisplayled as 'Css document Style' does not matched.");
            });
        }

        /// <summary>
        /// Submits the first form of a mapping flow, then checks three displays on the next form.
        /// The displays use dialog, inline and inline-embed modes and are all checked against the
        /// same absolute address.
        /// </summary>
        [Test]
        public void MappingTestFlow()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "2d7d7480-c449-11e7-9c12-902b34b80ee3");
                SilverTextBox sourceTextBox = page.GetComponentByID<SilverTextBox>("1dacbdcd-9f70-4fda-82cc-9b6234c3e739");
                SilverButton submitButton = page.GetComponentByID<SilverButton>("64ad99f1-62f9-423b-a492-8b44877da91e");

                // The submit and the wait come first because the displays below are looked up
                // afterwards, on the form shown after the submit.
                submitButton.Click();
                page.WaitForFormSubmit();

                // Asserting htmlDisplay with static absolute url in dialog mode.
                SilverHtmlDisplay htmlDisplayWithSourceTypeUrlAndDialogMode = page.GetComponentByID<SilverHtmlDisplay>("5ff2717b-9d9c-488e-948f-e73978226047").SetDisplayMode(HtmlDisplayMode.Dialog);
                // The inline and inline-embed displays are given their modes, but this test does
                // not assert those modes.
                SilverHtmlDisplay htmlDisplayWithSourceTypeExpressionAndInlineMode = page.GetComponentByID<SilverHtmlDisplay>("a13a0f87-7f87-4b0b-9a33-7094d0ffbcd5").SetDisplayMode(HtmlDisplayMode.Inline);
                SilverHtmlDisplay htmlDisplayWithSourceTypeExpressionAndInlineEmbedMode = page.GetComponentByID<SilverHtmlDisplay>("99d0f5fe-fb12-43a8-b403-cdea22fbf217").SetDisplayMode(HtmlDisplayMode.InlineEmbed);
                SilverButton doneButtonHtmlDisplayMappingFlow = page.GetComponentByID<SilverButton>("b47421f2-3df9-41af-b488-bb86e0be44f3");

                // The dialog display goes through the same click, switch, check, close and
                // switch-back steps as in DialogModeTest, but the address is checked with a
                // substring test.
                htmlDisplayWithSourceTypeUrlAndDialogMode.Click(TimeSpan.FromSeconds(2));
                NewWindowPage newWindow = htmlDisplayWithSourceTypeUrlAndDialogMode.SwitchToNextWindow();
                FrameworkUnitTestAssertion.Assert(newWindow.GetCurrentURL().Contains("https://documentation.vendor.example/"), $"htmlDisplayWithSourceTypeUrlAndDialogMode : Expected URL - 'https://documentation.vendor.example/', Received URL - '{newWindow.GetCurrentURL()}'");
                newWindow.Close();
                htmlDisplayWithSourceTypeUrlAndDialogMode.SwitchBack();

                // Asserting html display with static absolute url in inline mode.
                htmlDisplayWithSourceTypeExpressionAndInlineMode.AssertAbsoluteUrl("https://documentation.vendor.example/", "Url does not match for 'htmlDisplayWithStaticAbsUrl' control");

                // Asserting html display with static absolute url in inline embed mode.
                htmlDisplayWithSourceTypeExpressionAndInlineEmbedMode.AssertUntilTextMatch("https://documentation.vendor.example/", "Html display value does not matched");
            });
        }

        /// <summary>
        /// Opens a text-merge flow and checks two inline-embed displays for their merged text and
        /// for the number of spaces in it.
        /// </summary>
        [Test]
        public void HtmlDisplayControlWithTextMerge()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "d1c2cca4-c452-11e7-9c12-902b34b80ee3");
                SilverHtmlDisplay htmlDisplayWithUrlFromFlowData = page.GetComponentByID<SilverHtmlDisplay>("324cf258-5a0a-4dac-95b9-8b3c60981202").SetDisplayMode(HtmlDisplayMode.InlineEmbed);
                SilverHtmlDisplay htmlDisplayWithControlDataSourceType = page.GetComponentByID<SilverHtmlDisplay>("a139c046-7d08-497c-b2d7-d994aa46949f").SetDisplayMode(HtmlDisplayMode.InlineEmbed);

                // The expected text has two spaces between the flow name and the merged value.
                var htmlDisplayFromFlowDataExpectedtext = "TextMergeWithHtmlDisplayControlFlow  ADMINISTRATOR ACCOUNT";
                // This expected text joins the flow name and the merged value with no space
                // between them.
                var htmlDisplayControlPropertyExpectedtext = "TextMergeWithHtmlDisplayControlFlowadmin@vendor.example";

                // The text is checked first and the space count second, so a wrong space count
                // fails with its own message.
                htmlDisplayWithUrlFromFlowData.AssertUntilTextMatch(htmlDisplayFromFlowDataExpectedtext, "Html display value does not matched");
                // Worked count: the two spaces before the merged value plus the one inside it give
                // the expected 3.
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithUrlFromFlowData.GetSpaceCount().Equals(3), $"Space count of html display text does not matched. Expected - 3 and actual - {htmlDisplayWithUrlFromFlowData.GetSpaceCount()}");
                htmlDisplayWithControlDataSourceType.AssertUntilTextMatch(htmlDisplayControlPropertyExpectedtext, "Html display value does not matched");
                // The second expected text contains no spaces, so its count must be 0.
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithControlDataSourceType.GetSpaceCount().Equals(0), $"Space count of html display text does not matched. Expected - 0 and actual - {htmlDisplayWithControlDataSourceType.GetSpaceCount()}");
            });
        }

        /// <summary>
        /// Checks keyboard focus order on the dialog-mode flow. Focus must go from the text box to
        /// the two URL displays and then to the submit button, with each Tabout moving it one step.
        /// </summary>
        [Test]
        public void TabbingTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Same flow ID and control IDs as DialogModeTest, so the displays here are the
                // first two stops after the text box in that form's tab order.
                RunFlowPage page = new RunFlowPage(driver, "7d773196-c058-11e7-9c12-902b34b80ee3");
                SilverHtmlDisplay htmlDisplayWithStaticAbsUrl = page.GetComponentByID<SilverHtmlDisplay>("0bf904d2-a9dd-47c6-9780-fdd9a59e23f3").SetDisplayMode(HtmlDisplayMode.Dialog);
                SilverHtmlDisplay htmlDisplayWithStaticRelativeUrl = page.GetComponentByID<SilverHtmlDisplay>("3cf1d227-848f-4485-a059-4f56e628e1df").SetDisplayMode(HtmlDisplayMode.Dialog);
                // The text box must have focus when the flow starts, before any Tabout is sent.
                SilverTextBox sourceTextBox = page.GetComponentByID<SilverTextBox>("5638c4cf-d34f-428c-940d-875461fc1ede");
                // The submit button is the last stop checked in the tab order.
                SilverButton submitButton = page.GetComponentByID<SilverButton>("025185e2-7be8-48bf-ac8a-aa2b8e7bd8f2");

                // Checking textbox get foccus when flow started.
                FrameworkUnitTestAssertion.Assert(sourceTextBox.IsActive(), "Fail: Textbox does not have focus on it on startup.");

                // Tabbing out from textbox control.
                sourceTextBox.Tabout();

                // Checking textbox does not have focus after tabbing out from it.
                FrameworkUnitTestAssertion.Assert(!sourceTextBox.IsActive(), "Fail: Texbox control still have a focus on it after tabbing out from it.");

                // Checking 'htmlDisplayWithStaticAbsUrl' control gets focus after tabbing out from Textbox control.
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithStaticAbsUrl.IsActive(), "Fail: 'htmlDisplayWithStaticAbsUrl' Html display control does not get focus after tabbing from textbox control.");

                // Tabbing out from 'htmlDisplayWithStaticAbsUrl' control.
                htmlDisplayWithStaticAbsUrl.Tabout();

                // Checking 'htmlDisplayWithStaticAbsUrl' does not have focus after tabbing out from it.
                FrameworkUnitTestAssertion.Assert(!htmlDisplayWithStaticAbsUrl.IsActive(), "Fail: 'htmlDisplayWithStaticAbsUrl' Html display control still have a focus on it after tabbing out from it.");

                // Checking 'htmlDisplayWithStaticRelativeUrl' control gets focus after tabbing out from htmlDisplayWithStaticAbsUrl' control.
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithStaticRelativeUrl.IsActive(), "Fail: 'htmlDisplayWithStaticRelativeUrl' Html display control does not get focus after tabbing from 'htmlDisplayWithStaticAbsUrl' control.");

                // Tabbing out from 'htmlDisplayWithStaticRelativeUrl' control.
                htmlDisplayWithStaticRelativeUrl.Tabout();

                // Checking 'htmlDisplayWithStaticRelativeUrl' does not have focus after tabbing out from it.
                FrameworkUnitTestAssertion.Assert(!htmlDisplayWithStaticRelativeUrl.IsActive(), "Fail: 'htmlDisplayWithStaticRelativeUrl' Html display control still have a focus on it after tabbing out from it.");

                // Checking 'Done' button control gets focus after tabbing out from 'htmlDisplayWithStaticRelativeUrl' control.
                FrameworkUnitTestAssertion.Assert(submitButton.IsActive(), "Fail: 'Done' button does not get focus after tabbing from 'htmlDisplayWithStaticRelativeUrl' control.");
            });
        }

        /// <summary>
        /// Checks three rich-text displays in inline mode, submits the form, then checks the
        /// matching displays in inline-embed mode. The expected texts and the image path set in the
        /// first half are reused in the second.
        /// </summary>
        [Test]
        public void HtmlDisplayWithRichTextData()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Every display in the first half is asserted to be in inline mode before its
                // text, links and styles are checked.
                RunFlowPage page = new RunFlowPage(driver, "9e713c1b-cdde-11e7-9c14-902b34b80ee3");

                //Checking rich text of 'dataSourceType As Value From Data Flow' in Inline mode.
                SilverHtmlDisplay htmlDisplayWithDataSourceTypeWithRichTextImageInlineMode = page.GetComponentByID<SilverHtmlDisplay>("337984b4-620e-4527-b397-4839543a1f9f").SetDisplayMode(HtmlDisplayMode.Inline);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithDataSourceTypeWithRichTextImageInlineMode.IsInlineMode(), "Html display control is not in inline mode.");

                //Checking rich text of 'dataSourceType As Value From Flow Data' in Inline mode.
                SilverHtmlDisplay htmlDisplayWithDataSourceTypeWitFlowDataAsRichTextData = page.GetComponentByID<SilverHtmlDisplay>("bc987fa3-ae8c-4404-979a-cbb7c23c95aa").SetDisplayMode(HtmlDisplayMode.Inline);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithDataSourceTypeWitFlowDataAsRichTextData.IsInlineMode(), "Html display control is not in inline mode.");

                // Checking inline static rich text.
                SilverHtmlDisplay htmlDisplayWithStaticRichTextImageInlineMode = page.GetComponentByID<SilverHtmlDisplay>("8e344479-ebe6-4269-9076-952e86e5b1a3").SetDisplayMode(HtmlDisplayMode.Inline);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithStaticRichTextImageInlineMode.IsInlineMode(), "Html display control is not in inline mode.");

                // Asserting inline rich text with text box.
                SilverTextBox sourceTextBox = page.GetComponentByID<SilverTextBox>("31337c75-7c78-43a9-bcbc-f73affd31731");
                SilverButton submitButton = page.GetComponentByID<SilverButton>("aa225d7e-90eb-49fd-8aa1-dfb404bac96f");
                // The typed value also appears inside expectedText and in each style check below,
                // so a change to it must be made in all of those places.
                sourceTextBox.Text = "India";
                // The expected text joins the marked-up value and a link label with CRLF. It is
                // reused for the inline-embed display after the submit.
                var expectedText = "<html><body>India</body></html>" + "\r\n" + "Google Site";
                var textDoesNotMatched = "Value of html display labelled as 'Html Display : Data Source Type + Value From Data Flow' does not matched.";
                htmlDisplayWithDataSourceTypeWithRichTextImageInlineMode.AssertUntilTextMatch(expectedText, textDoesNotMatched);

                // Checking for link attached to rich text as None.
                htmlDisplayWithDataSourceTypeWithRichTextImageInlineMode.AssertLink("https://www.google.co.in");

                // Checking rich text styles.
                htmlDisplayWithDataSourceTypeWithRichTextImageInlineMode.VerifyRichTextDataStyle("India", "font-style", "italic");
                // VerifyRichTextDataStyle takes the text to find, a CSS property name and an
                // expected value. Here the values are keywords and hex colours.
                htmlDisplayWithDataSourceTypeWithRichTextImageInlineMode.VerifyRichTextDataStyle("India", "font-weight", "bold");
                htmlDisplayWithDataSourceTypeWithRichTextImageInlineMode.VerifyRichTextDataStyle("India", "text-decoration", "underline");
                htmlDisplayWithDataSourceTypeWithRichTextImageInlineMode.VerifyRichTextDataStyle("India", "color", "#FF0000");

                // Asserting inline rich text taken from flow data.
                var expectedText1 = "https://vendor.example/" + "\r\n" + " Current Account : ADMINISTRATOR ACCOUNT";
                var textDoesNotMatched1 = "Fail : RichText displayed on htmlDisplayWithDataSourceTypeWithValueFromFlowData in inline mode is not matching.";
                htmlDisplayWithDataSourceTypeWitFlowDataAsRichTextData.AssertUntilTextMatch(expectedText1, textDoesNotMatched1);

                // Checking for link attached to rich text as None.
                htmlDisplayWithDataSourceTypeWitFlowDataAsRichTextData.AssertLink("https://vendor.example/");

                // Checking rich text styles.
                htmlDisplayWithDataSourceTypeWitFlowDataAsRichTextData.VerifyRichTextDataStyle("ADMINISTRATOR ACCOUNT", "font-weight", "bold");
                // Inline mode expects 16px and arial here. The inline-embed checks below expect
                // 20px, a different font family and an added colour.
                htmlDisplayWithDataSourceTypeWitFlowDataAsRichTextData.VerifyRichTextDataStyle("ADMINISTRATOR ACCOUNT", "font-size", "16px");
                htmlDisplayWithDataSourceTypeWitFlowDataAsRichTextData.VerifyRichTextDataStyle("ADMINISTRATOR ACCOUNT", "font-style", "italic");
                htmlDisplayWithDataSourceTypeWitFlowDataAsRichTextData.VerifyRichTextDataStyle("ADMINISTRATOR ACCOUNT", "font-family", "arial");

                // Assert static rich text.
                var expectedText2 = "Decisions" + "\r\n" + "    " + "https://vendor.example/";
                // The expected text is the static text, a CRLF, four spaces and then the address.
                // It is reused for the inline-embed display after the submit.
                var textDoesNotMatched2 = "Fail : RichText displayed on htmlDisplayWithStaticRichTextData in inline mode is not matching.";
                htmlDisplayWithStaticRichTextImageInlineMode.AssertUntilTextMatch(expectedText2, textDoesNotMatched2);

                // Checking for link attached to rich text as None.
                htmlDisplayWithStaticRichTextImageInlineMode.AssertLink("https://vendor.example/");

                // Checking rich text styles.
                htmlDisplayWithStaticRichTextImageInlineMode.VerifyRichTextDataStyle("Decisions", "color", "#FF0000");

                //Asserting for Image displayed as richtext.
                var imagePath = "https://vendor.example/wp-content/themes/site/css/images/logo.png";
                // imagePath is kept in a variable so that the inline-embed check after the submit
                // looks for the same image.
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithStaticRichTextImageInlineMode.HasCorrectImage(imagePath), "Fail : Correct static given image is not displayed on htmlDisplayWithStaticRichTextData in inlnine mode.");

                // Clicking submit button
                submitButton.Click();
                // The inline-embed displays below are looked up after the submit and the wait, so
                // they are found on the form shown next.
                page.WaitForFormSubmit();

                // Checking rich text of 'dataSourceType As Value From Data Flow' in Inline Embed mode.
                SilverHtmlDisplay htmlDisplayWithDataSourceTypeWithRichTextImageInlineEmbedMode = page.GetComponentByID<SilverHtmlDisplay>("fa1729b8-da10-4380-8925-c0f9430934e5").SetDisplayMode(HtmlDisplayMode.InlineEmbed);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithDataSourceTypeWithRichTextImageInlineEmbedMode.IsInlineEmbedMode(), "Html display control is not in inline mode.");

                SilverHtmlDisplay htmlDisplayWithDataSourceTypeWitFlowDataAsRichTextDataInlineEmbedMode = page.GetComponentByID<SilverHtmlDisplay>("bc987fa3-ae8c-4404-979a-cbb7c23c95aa").SetDisplayMode(HtmlDisplayMode.InlineEmbed);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithDataSourceTypeWitFlowDataAsRichTextDataInlineEmbedMode.IsInlineEmbedMode(), "Html display control is not in inline mode.");

                SilverHtmlDisplay htmlDisplayWithStaticRichTextImageInlineEmbedMode = page.GetComponentByID<SilverHtmlDisplay>("8e344479-ebe6-4269-9076-952e86e5b1a3").SetDisplayMode(HtmlDisplayMode.InlineEmbed);
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithStaticRichTextImageInlineEmbedMode.IsInlineEmbedMode(), "Html display control is not in inline mode.");

                // Asserting inline rich text with text box.
                SilverTextBox sourceTextBox1 = page.GetComponentByID<SilverTextBox>("31337c75-7c78-43a9-bcbc-f73affd31731");
                SilverButton submitButton1 = page.GetComponentByID<SilverButton>("aa225d7e-90eb-49fd-8aa1-dfb404bac96f");
                sourceTextBox1.Text = "India";
                var textDoesNotMatched3 = "Fail : RichText displayed on htmlDisplayWithDataSourceTypeWithDataFlowValue in inline embed mode is not matching.";
                // Reuses expectedText from the inline half, so the typed value must stay the same
                // in both halves.
                htmlDisplayWithDataSourceTypeWithRichTextImageInlineEmbedMode.AssertUntilTextMatch(expectedText, textDoesNotMatched3);
                // Unlike the inline version, this string has no space before the account label.
                var expectedText4 = "https://vendor.example/" + "\r\n" + "Current Account : ADMINISTRATOR ACCOUNT";
                var textDoesNotMatched4 = "Fail : RichText displayed on htmlDisplayWithDataSourceTypeWithFlowDataValue in inline embed mode is not matching.";
                htmlDisplayWithDataSourceTypeWitFlowDataAsRichTextDataInlineEmbedMode.AssertUntilTextMatch(expectedText4, textDoesNotMatched4);

                // Checking rich text styles.
                htmlDisplayWithDataSourceTypeWitFlowDataAsRichTextDataInlineEmbedMode.VerifyRichTextDataStyle("ADMINISTRATOR ACCOUNT", "font-weight", "bold");
                // The inline-embed version expects a larger font size and a different family than
                // the inline checks, plus a hex colour.
                htmlDisplayWithDataSourceTypeWitFlowDataAsRichTextDataInlineEmbedMode.VerifyRichTextDataStyle("ADMINISTRATOR ACCOUNT", "font-size", "20px");
                htmlDisplayWithDataSourceTypeWitFlowDataAsRichTextDataInlineEmbedMode.VerifyRichTextDataStyle("ADMINISTRATOR ACCOUNT", "font-style", "italic");
                htmlDisplayWithDataSourceTypeWitFlowDataAsRichTextDataInlineEmbedMode.VerifyRichTextDataStyle("ADMINISTRATOR ACCOUNT", "font-family", "lucida grande");
                htmlDisplayWithDataSourceTypeWitFlowDataAsRichTextDataInlineEmbedMode.VerifyRichTextDataStyle("ADMINISTRATOR ACCOUNT", "color", "#0000CD");

                var textDoesNotMatched5 = "Fail : RichText displayed on htmlDisplayWithStaticRichTextDataValue in inline embed mode is not matching.";
                // Reuses expectedText2 here and imagePath just below, both set in the inline half.
                htmlDisplayWithStaticRichTextImageInlineEmbedMode.AssertUntilTextMatch(expectedText2, textDoesNotMatched5);

                // Asserting for Image displayed as richtext.
                FrameworkUnitTestAssertion.Assert(htmlDisplayWithStaticRichTextImageInlineEmbedMode.HasCorrectImage(imagePath), "Fail : Correct static given image is not displayed on htmlDisplayWithStaticRichTextDataValue in inline embed mode.");
                // The colour of the static text is checked last, after the image.
                htmlDisplayWithStaticRichTextImageInlineEmbedMode.VerifyRichTextDataStyle("Decisions", "color", "#FF0000");
            });
        }
    }
}
