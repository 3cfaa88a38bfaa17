/*
 * Selenium UI tests for the silver timeline control. Each test passes a delegate to
 * WebTestRunner.RunTest, which supplies a RemoteWebDriver; the delegate opens a flow page by GUID,
 * looks up controls by component GUID, and asserts through FrameworkUnitTestAssertion. BasicTest
 * checks the loaded states, the active state, the help text and the size. VisibilityRuleTest moves
 * through several forms by submit, previous and submit again, waiting after each move and looking
 * up controls again before checking how visibility and enable rules change the timelines.
 * DisplayAttributeTest checks the computed CSS of three timelines styled in different ways.
 */
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Display_Controls
{
    using TorveNor.Utilities.FrameworkUnitTests;
    using NUnit.Framework;

    /// <summary>
    /// Places the fixture under the "Form Controls" / "Form Display Controls" category pair through
    /// the framework's category attribute, alongside NUnit's TestFixture.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Display Controls")]
    [TestFixture]
    public class SilverTimelineTest
    {
        /// <summary>
        /// NUnit runs this once, before any test in the fixture, so the Selenium configuration
        /// check happens a single time rather than per test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            // The whole test body runs inside the delegate, so every driver action uses the driver
            // the runner passes in.
            WebTestRunner.RunTest(delegate (OpenQA.Selenium.Remote.RemoteWebDriver driver) {
                // The GUID selects the flow to run; each control below is found by its own
                // component GUID on that flow's page.
                RunFlowPage RunPage = new RunFlowPage(driver, "2f8a0737-9979-11e9-b1c4-e0d55e9239a6");
                JaltaTec.UnitTests.Web.PageModels.Controls.SilverTimeline testLabel = RunPage.GetComponentByID<JaltaTec.UnitTests.Web.PageModels.Controls.SilverTimeline>("1f063362-f15e-4d9e-a32c-af3c053cbd3a");
                JaltaTec.UnitTests.Web.PageModels.Controls.SilverTimeline dimensionTimeline = RunPage.GetComponentByID<JaltaTec.UnitTests.Web.PageModels.Controls.SilverTimeline>("fd01b537-4276-462b-a6a1-4fe72b7670f4");
                // Loading is asserted before any state is read, so a missing control fails here
                // with a clear message instead of inside the later calls.
                FrameworkUnitTestAssertion.Assert(testLabel.IsLoaded, "Fail: Silver timeline control is not loaded on form.");
                // The expected labels are Low, Medium, High and Urgent; the first argument is the
                // failure message and the rest are the states.
                testLabel.AssertStates("Fail: Not getting expected states on silver timeline control on form load.", "Low", "Medium", "High", "Urgent");
                // GetActiveState is called a second time only to build the failure text, so the
                // message shows what was read at that moment.
                FrameworkUnitTestAssertion.Assert(testLabel.GetActiveState() == "High", "Fail: Not getting expected state as active, expected 'High' but getting '" + testLabel.GetActiveState() + "'");

                // The expected help text comes from the shared WebTestConstants.HelpMessage, so
                // this test follows any change to that constant.
                FrameworkUnitTestAssertion.Assert(testLabel.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not match on silver timeline control. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + testLabel.HelpMessage + "'");

                // Size is read from a second timeline, not the one whose states were checked; the
                // expected height 80 appears both in the comparison and as the first format
                // argument of the message.
                FrameworkUnitTestAssertion.Assert(dimensionTimeline.Size.Height == 80, string.Format("Fail: Timeline control is not loaded in given height. Given height '{0}', loaded in height '{1}'", 80, dimensionTimeline.Size.Height));
                // Same check for width, with 100 as the expected value.
                FrameworkUnitTestAssertion.Assert(dimensionTimeline.Size.Width == 100, string.Format("Fail: Timeline control is not loaded in given width. Given width '{0}', loaded in width '{1}'", 100, dimensionTimeline.Size.Width));
            });
        }

        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest(delegate (OpenQA.Selenium.Remote.RemoteWebDriver driver) {
                RunFlowPage RunPage = new RunFlowPage(driver, "cabea072-9978-11e9-b1c4-e0d55e9239a6");
                JaltaTec.UnitTests.Web.PageModels.Controls.SilverTextBox TextBoxVisibility = RunPage.GetComponentByID<JaltaTec.UnitTests.Web.PageModels.Controls.SilverTextBox>("6f09b857-c24b-46c0-828c-7616b13b3864");
                JaltaTec.UnitTests.Web.PageModels.Controls.SilverTextBox TextBoxEnability = RunPage.GetComponentByID<JaltaTec.UnitTests.Web.PageModels.Controls.SilverTextBox>("e83a5daa-e7cb-4de8-8f23-ae11e6d06c61");
                JaltaTec.UnitTests.Web.PageModels.Controls.SilverTimeline silverTimeLine = RunPage.GetComponentByID<JaltaTec.UnitTests.Web.PageModels.Controls.SilverTimeline>("9fb46270-0731-405b-a23c-1d2e8f08703c");
                JaltaTec.UnitTests.Web.PageModels.Controls.SilverButton btnSubmit = RunPage.GetComponentByID<JaltaTec.UnitTests.Web.PageModels.Controls.SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

                // Plain IsVisible and IsDisabled read the control as first loaded, before any rule
                // input changes.
                FrameworkUnitTestAssertion.Assert(!silverTimeLine.IsVisible(), "Fail: SilverTimeline control is still visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(silverTimeLine.IsDisabled(), "Fail: SilverTimeline control is still enable when InitiallyEnable is set to false.");

                // Entering the word "visible" in the first text box is the input that should make
                // the timeline appear.
                TextBoxVisibility.Text = "visible";
                // The WithWait variant is used after each input change, whereas the first checks
                // on load used the plain calls.
                FrameworkUnitTestAssertion.Assert(silverTimeLine.IsVisibleWithWait(), "Fail: SilverTimeline control is not visible, even after entering 'visible' text into visibleTextBox. ");
                // After it is shown, the timeline must still be disabled, so the visibility rule
                // is checked apart from the enable rule.
                FrameworkUnitTestAssertion.Assert(silverTimeLine.IsDisabled(), "Fail: SilverTimeline control get enabled after making SilverTimeline visible.");

                // Entering the word "enable" in the second text box is the input that should
                // enable the timeline.
                TextBoxEnability.Text = "enable";
                FrameworkUnitTestAssertion.Assert(silverTimeLine.IsEnabledWithWait(), "Fail: SilverTimeline control is not enable, even after entering 'enable' text into disableTextBox. ");

                btnSubmit.Click();
                // Controls of the next form are looked up only after this wait returns.
                RunPage.WaitForFormSubmit();

                // These GUIDs are the timelines on the next form; the same two GUIDs are looked up
                // again further down after the flow returns to it.
                JaltaTec.UnitTests.Web.PageModels.Controls.SilverTimeline disableTimeline = RunPage.GetComponentByID<JaltaTec.UnitTests.Web.PageModels.Controls.SilverTimeline>("3c0828d1-6d42-4eb0-95d9-65f64b9ac433");
                JaltaTec.UnitTests.Web.PageModels.Controls.SilverTimeline visibleTimeLine = RunPage.GetComponentByID<JaltaTec.UnitTests.Web.PageModels.Controls.SilverTimeline>("905b92a1-bc22-4ab8-a43a-4a9cad7550cc");
                JaltaTec.UnitTests.Web.PageModels.Controls.SilverPreviousButton previousButton = RunPage.GetComponentByID<JaltaTec.UnitTests.Web.PageModels.Controls.SilverPreviousButton>("0556fbcf-b592-4630-9c0f-c41a45f03643");

                // On the first visit both timelines must keep their starting state, hidden and
                // disabled.
                FrameworkUnitTestAssertion.Assert(!visibleTimeLine.IsVisible(), "Fail: HiddenSilverTimeLine control is still visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(disableTimeline.IsDisabled(), "Fail: DisableSilverTimeLine control is still enabled when InitiallyEnable is set to false.");

                // The previous button takes the flow back, and WaitForFormSubmit is used for that
                // move as well.
                previousButton.Click();

                RunPage.WaitForFormSubmit();
                JaltaTec.UnitTests.Web.PageModels.Controls.SilverCheckBox VisibleCheckbox = RunPage.GetComponentByID<JaltaTec.UnitTests.Web.PageModels.Controls.SilverCheckBox>("899aafb6-276e-455f-be4e-efbe8159ecba");
                JaltaTec.UnitTests.Web.PageModels.Controls.SilverCheckBox EnableCheckbox = RunPage.GetComponentByID<JaltaTec.UnitTests.Web.PageModels.Controls.SilverCheckBox>("ac320566-42fd-4bf0-ae5a-b7baa2320fc0");
                // This uses the same component GUID as btnSubmit and is looked up again after
                // going back, rather than reusing the earlier reference.
                JaltaTec.UnitTests.Web.PageModels.Controls.SilverButton btnSubmitRule = RunPage.GetComponentByID<JaltaTec.UnitTests.Web.PageModels.Controls.SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

                // Both checkboxes are asserted as loaded before their values are set.
                FrameworkUnitTestAssertion.Assert(VisibleCheckbox.IsLoaded, "Fail: visibleSilverCheckBox control is not loaded on form.");
                FrameworkUnitTestAssertion.Assert(EnableCheckbox.IsLoaded, "Fail: EnableSilverCheckBox control is not loaded on form.");

                // Setting both checkboxes to true before submitting gives the next form's
                // visibility and enable rules the values that should show and enable its
                // timelines.
                VisibleCheckbox.Value = true;
                EnableCheckbox.Value = true;
                btnSubmitRule.Click();

                RunPage.WaitForFormSubmit();
                // The GUIDs match the earlier disableTimeline and visibleTimeLine lookups; they
                // are fetched again because the page was reached by a new submit.
                JaltaTec.UnitTests.Web.PageModels.Controls.SilverTimeline disableSilverTimeLine = RunPage.GetComponentByID<JaltaTec.UnitTests.Web.PageModels.Controls.SilverTimeline>("3c0828d1-6d42-4eb0-95d9-65f64b9ac433");
                JaltaTec.UnitTests.Web.PageModels.Controls.SilverTimeline hiddenSilverTimeLine = RunPage.GetComponentByID<JaltaTec.UnitTests.Web.PageModels.Controls.SilverTimeline>("905b92a1-bc22-4ab8-a43a-4a9cad7550cc");

                // This timeline was hidden on the first visit; now it must become visible once the
                // checkbox value is true.
                FrameworkUnitTestAssertion.Assert(hiddenSilverTimeLine.IsVisibleWithWait(), "Fail: HiddenSilverTimeLine control is not visible, even when we pass value to visibleSilverCheckBox on first form as true.");

                // Likewise, the timeline that was disabled on the first visit must now become
                // enabled.
                FrameworkUnitTestAssertion.Assert(disableSilverTimeLine.IsEnabledWithWait(), "Fail: DisableSilverTimeLine control is not enabled, even when we pass value to EnableSilverCheckBox on first form as true.");
            });
        }

        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest(delegate (OpenQA.Selenium.Remote.RemoteWebDriver driver) {
                RunFlowPage RunPage = new RunFlowPage(driver, "804ba52e-9983-11e9-b1c4-e0d55e9239a6");
                // The three timelines differ in where their styling comes from: a custom style,
                // the form's font settings, or a CSS class.
                JaltaTec.UnitTests.Web.PageModels.Controls.SilverTimeline silverTimelineWithCustomStyle = RunPage.GetComponentByID<JaltaTec.UnitTests.Web.PageModels.Controls.SilverTimeline>("f31c59c6-60cb-49e4-9a37-830021ad345c");
                JaltaTec.UnitTests.Web.PageModels.Controls.SilverTimeline silverTimelineWithFormFont = RunPage.GetComponentByID<JaltaTec.UnitTests.Web.PageModels.Controls.SilverTimeline>("371187a9-a94e-40c1-b524-0b332fcd2a41");
                JaltaTec.UnitTests.Web.PageModels.Controls.SilverTimeline silverTimelineWithCssClass = RunPage.GetComponentByID<JaltaTec.UnitTests.Web.PageModels.Controls.SilverTimeline>("9c6f0677-dcfb-46f4-9f65-75007a310ed9");

                // Font family is checked through HasFontFamily rather than AssertStatesStyle; the
                // other font properties go through AssertStatesStyle with the state label, CSS
                // property name and expected value.
                FrameworkUnitTestAssertion.Assert(silverTimelineWithFormFont.HasFontFamily("High", "Roboto"), "Fail: Invalid Font-Family is applied on 'High' state of silverTimelineWithFormFont.");
                silverTimelineWithFormFont.AssertStatesStyle("High", "font-size", "15px", "Fail: Invalid Font-Size is applied on 'High' state of silverTimelineWithFormFont.");
                // Colours are written in rgba(r, g, b, a) notation, e.g. rgba(229, 115, 0, 1), not
                // as hex codes; this check is on the "Low" state although the message calls it the
                // active state.
                silverTimelineWithFormFont.AssertStatesStyle("Low", "color", "rgba(229, 115, 0, 1)", "Fail: Invalid Font-Color is applied on silverTimelineWithFormFont's active state.");
                silverTimelineWithFormFont.AssertStatesStyle("High", "font-weight", "400", "Fail: Invalid Font-Weight is applied on 'High' state of silverTimelineWithFormFont.");
                silverTimelineWithFormFont.AssertStatesStyle("High", "font-style", "normal", "Fail: Invalid Font-Style is applied on 'High' state of silverTimelineWithFormFont.");

                FrameworkUnitTestAssertion.Assert(silverTimelineWithCustomStyle.HasFontFamily("Low", "Arial Black"), "Fail: Invalid Font-Family is applied on 'Low' state of silverTimelineWithCustomStyle.");
                silverTimelineWithCustomStyle.AssertStatesStyle("Low", "font-size", "18px", "Fail: Invalid Font-Size is applied on 'Low' state of silverTimelineWithCustomStyle.");
                // Low, Medium and High each get a different colour here; the messages call them
                // the completed, current and remaining states.
                silverTimelineWithCustomStyle.AssertStatesStyle("Low", "color", "rgba(0, 0, 0, 1)", "Fail: Invalid font color is applied on silverTimelineWithCustomStyle's completed state.");
                silverTimelineWithCustomStyle.AssertStatesStyle("Medium", "color", "rgba(229, 115, 0, 1)", "Fail: Invalid font color is applied on silverTimelineWithCustomStyle's current state.");
                silverTimelineWithCustomStyle.AssertStatesStyle("High", "color", "rgba(55, 255, 146, 1)", "Fail: Invalid font color is applied on silverTimelineWithCustomStyle's remaining state.");
                silverTimelineWithCustomStyle.AssertStatesStyle("Low", "font-weight", "700", "Fail: Invalid Font-Weight is applied on 'Low' state of silverTimelineWithCustomStyle.");
                // Underline, bold (700) and italic are all expected on the "Low" state of the
                // custom-styled timeline.
                silverTimelineWithCustomStyle.AssertStatesStyle("Low", "text-decoration", "underline", "Fail: Invalid Text-Decoration is applied on 'Low' state of silverTimelineWithCustomStyle.");
                silverTimelineWithCustomStyle.AssertStatesStyle("Low", "font-style", "italic", "Fail: Invalid Font-Style is applied on 'Low' state of silverTimelineWithCustomStyle.");

                FrameworkUnitTestAssertion.Assert(silverTimelineWithCssClass.HasFontFamily("High", "chiller"), "Fail: Invalid Font-Family is applied on 'High' state of silverTimelineWithCssClass.");
                silverTimelineWithCssClass.AssertStatesStyle("High", "font-size", "12px", "Fail: Invalid Font-Size is applied on 'High' state of silverTimelineWithCssClass.");
                silverTimelineWithCssClass.AssertStatesStyle("Low", "color", "rgba(0, 0, 0, 1)", "Fail: Invalid font color is applied on silverTimelineWithCssClass's completed state.");
                // In this timeline the orange rgba(229, 115, 0, 1) is expected on "Urgent", and
                // the message calls that the current state.
                silverTimelineWithCssClass.AssertStatesStyle("Urgent", "color", "rgba(229, 115, 0, 1)", "Fail: Invalid font color is applied on silverTimelineWithCssClass's current state.");
                // AssertStateContainerStyle takes no state label; it checks the element that holds
                // all the states, not a single state.
                silverTimelineWithCssClass.AssertStateContainerStyle("border-style", "solid", "Fail: Expected border-style is not applied on state container of silverTimelineWithCssClass");
                silverTimelineWithCssClass.AssertStateContainerStyle("border-width", "2px", "Fail: Expected border-width is not applied on state container of silverTimelineWithCssClass");
                // Each border side's colour is checked on its own: top, right and bottom are
                // expected in yellow rgba(255, 255, 0, 1), while the left side is expected in a
                // different colour, rgba(0, 128, 0, 1).
                silverTimelineWithCssClass.AssertStateContainerStyle("border-top-color", "rgba(255, 255, 0, 1)", "Fail: Invalid Border top color is applied on silverTimelineWithCssClass.");
                silverTimelineWithCssClass.AssertStateContainerStyle("border-right-color", "rgba(255, 255, 0, 1)", "Fail: Invalid Border right color is applied on silverTimelineWithCssClass.");
                silverTimelineWithCssClass.AssertStateContainerStyle("border-bottom-color", "rgba(255, 255, 0, 1)", "Fail: Invalid Border bottom color is applied on silverTimelineWithCssClass.");
                silverTimelineWithCssClass.AssertStateContainerStyle("border-left-color", "rgba(0, 128, 0, 1)", "Fail: Invalid Border left color is applied on silverTimelineWithCssClass.");
            });
        }
    }
}
