/*
 * Runs browser checks of the current-time display control on one flow form. Each test hands its
 * body to WebTestRunner.RunTest as a lambda, and the runner supplies the driver. The body opens a
 * RunFlowPage for a fixed flow ID and looks up controls with GetComponentByID. BasicTest checks
 * the help text and that a time is shown. PropertiesTest checks the initial disabled and hidden
 * states and the styling from two sources, then types into a textbox to drive rule-based changes,
 * and finally checks states set from flow inputs.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Display_Controls
{   
    /// <summary>
    /// Places this fixture in the form controls and form display controls categories given to
    /// FrameworkUnitTestCategory.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Display Controls")]
    [TestFixture]
    public class SilverCurrentTimeWebTest
    {
        /// <summary>
        /// NUnit runs a OneTimeSetUp method once, before any test in the fixture, so the Selenium
        /// configuration is checked before either test opens a page.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            // The lambda receives the driver from the runner; both tests pass null and false as
            // the last two arguments.
            WebTestRunner.RunTest(driver =>
            {
                // Both tests open this same flow ID, so every component ID used in this fixture
                // must exist on this one flow.
                var runFlowPage = new RunFlowPage(driver, "38b90803-bd3e-11e7-9c09-902b34b3f4ae");

                var currentTimeControl = runFlowPage.GetComponentByID<SilverCurrentTime>("23bd509f-9504-430a-93e8-6e237c1920eb");
                var submitButton = runFlowPage.GetComponentByID<SilverButton>("2a7ce53f-c976-4fcc-9e94-06a31897ca26");

                // The expected text is the shared WebTestConstants.HelpMessage, so changing that
                // constant changes what passes here; the failure message shows both the expected
                // and the actual text.
                FrameworkUnitTestAssertion.Assert(currentTimeControl.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + currentTimeControl.HelpMessage + "'");

                // HasTime decides what counts as showing the current time; this test only requires
                // it to return true.
                FrameworkUnitTestAssertion.Assert(currentTimeControl.HasTime(), "Time value showing on Silver Current Time control does not match with the current time.");
            }, null, false);
        }

        [Test]
        public void PropertiesTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var runFlowPage = new RunFlowPage(driver, "38b90803-bd3e-11e7-9c09-902b34b3f4ae");

                // Each variable name records the property its control is configured with on the
                // flow, and the assertions below rely on those settings.
                var initiallyDisableCurrentTimeControl = runFlowPage.GetComponentByID<SilverCurrentTime>("74a1222a-d092-4114-8769-f44588d96cba");
                var initiallyHiddenCurrentTimeControl = runFlowPage.GetComponentByID<SilverCurrentTime>("93bacb59-2c6c-49c4-9061-a0db5778b60b");
                var cssAppliedCurrentTimeControl = runFlowPage.GetComponentByID<SilverCurrentTime>("64e5c305-8221-4e98-b2a6-d4b8f8e0602c");
                var customStyleOnCurrentTimeControl = runFlowPage.GetComponentByID<SilverCurrentTime>("3b0c87b7-02b7-4916-a0d9-b8a11d9b1a54");
                var enableDisableViaRuleCurrentTimeControl = runFlowPage.GetComponentByID<SilverCurrentTime>("b6d988e1-ed21-47e3-a0fe-d5a83c3565a1");
                var hideShowViaRuleCurrentTimeControl = runFlowPage.GetComponentByID<SilverCurrentTime>("ddc97680-daff-4198-90f2-ecda332ffe8f");


                var textBox = runFlowPage.GetComponentByID<SilverTextBox>("59c0ff42-cad7-4ee2-94b1-826945968011");
                var submitButton = runFlowPage.GetComponentByID<SilverButton>("2a7ce53f-c976-4fcc-9e94-06a31897ca26");

                // The checks below are passed to holder.Execute instead of being called directly,
                // and holder.Assert is called once, at the end of the test body.
                var holder = new ExceptionHolder();

                holder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyDisableCurrentTimeControl.IsDisabled(), "Initially disabled current time control is enabled."));
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(!initiallyHiddenCurrentTimeControl.IsVisible(), "Initially hidden current time control is visible."));

                // The expected strings use rgba(...) colours and a numeric font weight such as
                // 700, and the comparison is made against those exact strings.
                holder.Execute(() => cssAppliedCurrentTimeControl.AssertCssStyle("font-size", "18px", "Custom CSS - Font Size applied on current time control does not match"));
                holder.Execute(() => cssAppliedCurrentTimeControl.AssertCssStyle("background-color", "rgba(42, 164, 235, 1)", "Custom CSS - Background Color applied on current time control does not match"));
                holder.Execute(() => cssAppliedCurrentTimeControl.AssertCssStyle("color", "rgba(255, 255, 255, 1)", "Custom CSS - Color applied on current time control does not match"));
                holder.Execute(() => cssAppliedCurrentTimeControl.AssertCssStyle("font-weight", "700", "Custom CSS - Font Weight applied on current time control does not match"));

                holder.Execute(() => customStyleOnCurrentTimeControl.AssertCssStyle("color", "rgba(255, 0, 0, 1)", "Custom Style - Color applied on current time control does not match"));
                holder.Execute(() => customStyleOnCurrentTimeControl.AssertCssStyle("font-size", "12px", "Custom Style - Font Size applied on current time control does not match"));
                holder.Execute(() => customStyleOnCurrentTimeControl.AssertCssStyle("font-style", "italic", "Custom Style - Font Style applied on current time control does not match"));
                holder.Execute(() => customStyleOnCurrentTimeControl.AssertCssStyle("font-weight", "700", "Custom Style - Font Weight does not applied on current time control does not match"));
                // Font family is checked with HasFontFamily and not with an exact AssertCssStyle
                // string.
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(customStyleOnCurrentTimeControl.HasFontFamily("verdana"), "Fail : 'Custom Style - Font Family applied on current time control does not match."));
                holder.Execute(() => customStyleOnCurrentTimeControl.AssertCssStyle("text-decoration", "underline", "Custom Style - Text Decoration does not applied on current time control"));

                // Per the messages below, "admin" is the input the rules treat as correct, so the
                // rule-driven controls are next expected to be visible and enabled.
                textBox.Text = "admin";

                // The WithWait variants take a one-second TimeSpan, which gives the rule time to
                // update the control after the text changes instead of reading its state only
                // once.
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(hideShowViaRuleCurrentTimeControl.IsVisibleWithWait(TimeSpan.FromSeconds(1)),
                    "Current Time control was expected to get visible when correct input is provided on textbox, but it is hidden."));

                holder.Execute(() => FrameworkUnitTestAssertion.Assert(enableDisableViaRuleCurrentTimeControl.IsEnabledWithWait(TimeSpan.FromSeconds(1)),
                    "Current Time control was expected to get enable when correct input is provided on textbox, but it is disabled"));

                // This must follow the "admin" checks, because the same two controls are now
                // expected to switch back to hidden and disabled.
                textBox.Text = "wave";

                holder.Execute(() => FrameworkUnitTestAssertion.Assert(hideShowViaRuleCurrentTimeControl.IsHiddenWithWait(TimeSpan.FromSeconds(1)),
                    "Current Time control was expected to get hidden when incorrect input is provided on textbox, but it is visible."));
               
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(enableDisableViaRuleCurrentTimeControl.IsDisabledWithWait(TimeSpan.FromSeconds(1)),
                     "Current Time control was expected to get disabled when incorrect input is provided on textbox, but it is enable"));

                // These four controls get their visible or enabled state from flow input values
                // and not from the textbox rules.
                var currentTimeVisibleFromFlowData = runFlowPage.GetComponentByID<SilverCurrentTime>("11e2c770-ce6a-4b47-b1f2-74c3b9b74392");
                var currentTimeEnableFromFlowData = runFlowPage.GetComponentByID<SilverCurrentTime>("6490935f-d078-40dc-8a22-61140092cea3");
                var currentTimeHiddenFromFlowData = runFlowPage.GetComponentByID<SilverCurrentTime>("e651b485-fb28-4908-a6b8-1884f1c16da1");
                var currentTimeDisableFromFlowData = runFlowPage.GetComponentByID<SilverCurrentTime>("c8a5777f-b699-42a0-b48a-2b9efbe86046");

                // Unlike the checks above, these four call FrameworkUnitTestAssertion.Assert
                // directly, not through the holder, and they run before holder.Assert.
                FrameworkUnitTestAssertion.Assert(!currentTimeEnableFromFlowData.IsDisabled(), "Fail : Given true to its FlowInput then also currentTimeEnableFromFlowData is disabled on form ");
                FrameworkUnitTestAssertion.Assert(!currentTimeHiddenFromFlowData.IsVisible(), "Fail : Given false to its FlowInput then also currentTimeHiddenFromFlowData is displayed on form ");
                FrameworkUnitTestAssertion.Assert(currentTimeDisableFromFlowData.IsDisabled(), "Fail : Given false to its FlowInput then also currentTimeDisableFromFlowData is enabled on form ");
                FrameworkUnitTestAssertion.Assert(currentTimeVisibleFromFlowData.IsVisible(), "Fail : Given true to its FlowInput then also currentTimeVisibleFromFlowData is not visible on form ");

                // Called last, after every holder.Execute call, so all the wrapped checks have
                // already run when it is reached.
                holder.Assert();

            }, null, false);
        }
    }
}
