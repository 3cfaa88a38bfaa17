/*
 * Runs browser checks of the current-user display control on one flow form. A single test hands
 * its body to WebTestRunner.RunTest, opens the flow with RunFlowPage and looks up controls by
 * fixed IDs. It checks the help text and the displayed user text, then the initial states and
 * styling. It then enters two textbox values to drive rule-based visibility and enablement, and
 * last checks states set from flow inputs. Most checks go through one ExceptionHolder, which is
 * asserted at the end.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Display_Controls
{    
    /// <summary>
    /// Places this fixture in the same form controls and form display controls categories as the
    /// other display control tests.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Display Controls")]
    [TestFixture]
    public class SilverCurrentUserWebTest
    {
        /// <summary>
        /// Checks the Selenium configuration once, before any test in this fixture runs.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }


        [Test]
        public void BasicTest()
        {
            // The runner supplies the driver to the lambda; the trailing null and false arguments
            // match the other display control tests.
            WebTestRunner.RunTest(driver =>
            {
                // All component IDs below, including the textbox, must exist on the flow with this
                // ID.
                var runFlowPage = new RunFlowPage(driver, "f26b0ad5-ba2c-11e7-9c09-902b34b3f4ae");

                var currentUserControl = runFlowPage.GetComponentByID<SilverCurrentUser>("b7958976-9b71-4cf3-bc8f-4a112b76cfab");
                var initiallyDisableCurrentUserControl = runFlowPage.GetComponentByID<SilverCurrentUser>("7f22f217-eb36-467f-bcd0-c1752ec3d0c3");
                var initiallyVisibleCurrentUserControl = runFlowPage.GetComponentByID<SilverCurrentUser>("32ee98b3-a1dd-4ffc-b67f-e8ec2a1f4920");
                var cssAppliedCurrentUserControl = runFlowPage.GetComponentByID<SilverCurrentUser>("62f815a8-3585-409a-a5ae-ebf559e522b6"); 
                var customStyleOnCurrentUserControl = runFlowPage.GetComponentByID<SilverCurrentUser>("c7e27aa9-121f-4acd-8b74-e3e920ee1b2b");
                var enableDisableViaRuleCurrentUserControl = runFlowPage.GetComponentByID<SilverCurrentUser>("11f4a861-0001-4919-b34c-654fe073af6c");
                var hideShowViaRuleCurrentUserControl = runFlowPage.GetComponentByID<SilverCurrentUser>("2b88ff25-caa2-4148-9ee5-456442a2b213");

                var textBox = runFlowPage.GetComponentByID<SilverTextBox>("59c0ff42-cad7-4ee2-94b1-826945968011");
                var submitButton = runFlowPage.GetComponentByID<SilverButton>("2a7ce53f-c976-4fcc-9e94-06a31897ca26");

                // This help-message check runs directly, before the holder is created.
                FrameworkUnitTestAssertion.Assert(currentUserControl.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + currentUserControl.HelpMessage + "'");

                // Checks passed to holder.Execute are routed through this holder, and
                // holder.Assert is called once, after all of them.
                var holder = new ExceptionHolder();

                // The expected text is a fixed account string, so the test passes only when the
                // session is logged in as that account.
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(currentUserControl.Text == "admin@sample.example",
                    $"Current user does not match with logged in User, Expected:'admin@sample.example', Getting:{currentUserControl.Text}."));


                // Both initial-state checks read the state once without waiting, so they depend on
                // the form's state as first shown.
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyDisableCurrentUserControl.IsDisabled(), "Initially disabled current user control is enabled."));
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(!initiallyVisibleCurrentUserControl.IsVisible(), "Initially hidden current user control is visible."));

                
                // These are the same CSS values, in the same rgba and numeric-weight string form,
                // that the current-time test expects, so both flows must be styled alike.
                holder.Execute(() => cssAppliedCurrentUserControl.AssertCssStyle("font-size", "18px", "Custom CSS - Font Size applied on current user control does not match"));
                holder.Execute(() => cssAppliedCurrentUserControl.AssertCssStyle("background-color", "rgba(42, 164, 235, 1)", "Custom CSS - Background Color applied on current user control does not match"));
                holder.Execute(() => cssAppliedCurrentUserControl.AssertCssStyle("color", "rgba(255, 255, 255, 1)", "Custom CSS - Color applied on current user control does not match"));
                holder.Execute(() => cssAppliedCurrentUserControl.AssertCssStyle("font-weight", "700", "Custom CSS - Font Weight applied on current user control does not match"));

                
                holder.Execute(() => customStyleOnCurrentUserControl.AssertCssStyle("color", "rgba(255, 0, 0, 1)", "Custom Style - Color applied on current user control does not match"));
                holder.Execute(() => customStyleOnCurrentUserControl.AssertCssStyle("font-size", "12px", "Custom Style - Font Size applied on current user control does not match"));
                holder.Execute(() => customStyleOnCurrentUserControl.AssertCssStyle("font-style", "italic", "Custom Style - Font Style applied on current user control does not match"));
                holder.Execute(() => customStyleOnCurrentUserControl.AssertCssStyle("font-weight", "700", "Custom Style - Font Weight does not applied on current user control does not match"));
                // Font family uses HasFontFamily, not an exact AssertCssStyle string comparison.
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(customStyleOnCurrentUserControl.HasFontFamily("verdana"), "Fail : 'Custom Style - Font Family applied on current user control does not match."));
                holder.Execute(() => customStyleOnCurrentUserControl.AssertCssStyle("text-decoration", "underline", "Custom Style - Text Decoration does not applied on current user control"));

             
                // Per the messages below, "admin" is the input the rules treat as correct, so the
                // rule-driven controls should become visible and enabled.
                textBox.Text = "admin";

                // The one-second TimeSpan passed to the wait variants gives the rule time to apply
                // after the text changes.
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(hideShowViaRuleCurrentUserControl.IsVisibleWithWait(TimeSpan.FromSeconds(1)),
                    "Current User control was expected to get visible when correct input is provided on textbox, but it is hidden."));

                holder.Execute(() => FrameworkUnitTestAssertion.Assert(enableDisableViaRuleCurrentUserControl.IsEnabledWithWait(TimeSpan.FromSeconds(1)),
                    "Current User control was expected to get enable when correct input is provided on textbox, but it is disabled"));

                // Must come after the "admin" checks, because the same two controls are now
                // expected to become hidden and disabled again.
                textBox.Text = "wave";

                holder.Execute(() => FrameworkUnitTestAssertion.Assert(hideShowViaRuleCurrentUserControl.IsHiddenWithWait(TimeSpan.FromSeconds(1)),
                    "Current User control was expected to get hidden when incorrect input is provided on textbox, but it is visible."));

                holder.Execute(() => FrameworkUnitTestAssertion.Assert(enableDisableViaRuleCurrentUserControl.IsDisabledWithWait(TimeSpan.FromSeconds(1)),
                     "Current User control was expected to get disabled when incorrect input is provided on textbox, but it is enable"));
               
                

                // These controls take their state from flow input values, separate from the
                // textbox rules above.
                var currentUserVisibleFromFlowData = runFlowPage.GetComponentByID<SilverCurrentUser>("b3cbc02f-9709-40b6-9191-add6d7a169dd");
                var currentUserEnableFromFlowData = runFlowPage.GetComponentByID<SilverCurrentUser>("7398db76-b250-4360-826d-d28f4946d89b");
                var currentUserHiddenFromFlowData = runFlowPage.GetComponentByID<SilverCurrentUser>("86ee2274-1181-412b-bb6e-6d78a2141bb7");
                var currentUserDisableFromFlowData = runFlowPage.GetComponentByID<SilverCurrentUser>("9e920458-cbeb-4cae-8d51-a036608577c8");

                // These four assertions bypass the holder and run before holder.Assert.
                FrameworkUnitTestAssertion.Assert(!currentUserEnableFromFlowData.IsDisabled(), "Fail : Given true to its FlowInput then also currentUserEnableFromFlowData is disabled on form ");
                FrameworkUnitTestAssertion.Assert(!currentUserHiddenFromFlowData.IsVisible(), "Fail : Given false to its FlowInput then also currentUserHiddenFromFlowData is displayed on form ");
                FrameworkUnitTestAssertion.Assert(currentUserDisableFromFlowData.IsDisabled(), "Fail : Given false to its FlowInput then also currentUserDisableFromFlowData is enabled on form ");
                FrameworkUnitTestAssertion.Assert(currentUserVisibleFromFlowData.IsVisible(), "Fail : Given true to its FlowInput then also currentUserVisibleFromFlowData is not visible on form ");

                // Reached only after every holder.Execute call and every direct assertion above.
                holder.Assert();

            }, null, false);
        }
    }
}
