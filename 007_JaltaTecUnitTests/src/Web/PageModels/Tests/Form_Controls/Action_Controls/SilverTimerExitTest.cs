/*
 * Browser tests for the timer exit form control, driven through Selenium. Each test opens a flow
 * run page by ID, looks components up by their IDs through RunFlowPage.GetComponentByID, and
 * asserts on them. BasicTest walks three forms in turn. On each form it detects that the timer
 * exit fired by the required-field validation left on an empty text box, then submits to reach the
 * next form. PropertiesTest checks turning auto exit off, initial disabled and hidden states,
 * custom CSS on the timer and abort panels, rule-driven enable and show, and states set from flow
 * data.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Action_Controls
{
    /// <summary>
    /// Files the fixture under the framework's "Form Controls" category with the "Form Action
    /// Controls" subcategory.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Action Controls")]
    [TestFixture]
    public class SilverTimerExitTest
    {
        /// <summary>
        /// NUnit runs this once before any test in the fixture, so the Selenium configuration check
        /// happens before either test opens a browser.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            // RunTest hands the delegate a RemoteWebDriver; everything below reaches the browser
            // only through that driver, by way of the page model.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // Opens the run page for the flow with this ID; every later lookup goes through
                // this page object, so the component IDs must belong to forms of that flow.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "356259c4-c44c-11e7-9c09-902b34b3f4ae");

                var abortTimerControl = runFlowPage.GetComponentByID<SilverTimerExit>("17103393-5eef-4099-8802-e0c1f2d4f6b5");

                var textBox = runFlowPage.GetComponentByID<SilverTextBox>("f7e25528-9d9b-4f98-b67f-a65e213e7b39");

                var submitButton = runFlowPage.GetComponentByID<SilverButton>("2b0d9e4f-1811-422d-8128-e4d29ed85f68");

                // The first form's timer exit must show the shared help text from
                // WebTestConstants; the failure message prints both strings so a mismatch shows
                // the actual text.
                FrameworkUnitTestAssertion.Assert(abortTimerControl.HelpMessage == WebTestConstants.HelpMessage, "" +
                    "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage
                    + "' and actual is '" + abortTimerControl.HelpMessage + "'");

                // The text box is left empty, so when the timer exit leaves the form the
                // required-field validation appears; waiting up to 4 seconds for that message is
                // how the test sees the timer fire.
                FrameworkUnitTestAssertion.Assert(
                    textBox.HasValidationWithMessage("'Text Box' must be specified", TimeSpan.FromSeconds(4)),
                    "Validation is not shown on text box. Abortable Timer Exit does not get exit form after 2 seconds");

                // Clicking submit moves the flow on; WaitForFormSubmit must finish before the next
                // lookups, because the IDs that follow belong to the second form and are looked up
                // on the page as it is at that moment.
                submitButton.Click();

                runFlowPage.WaitForFormSubmit();

                var bvisibletimer = runFlowPage.GetComponentByID<SilverTimerExit>("5d0fcc8e-7980-4aee-af1e-08ef20a48bff");

                var apptextbox = runFlowPage.GetComponentByID<SilverTextBox>("a29636b7-4c10-4fd4-9e7e-397a04e35110");

                var nsubmitButton = runFlowPage.GetComponentByID<SilverButton>("e1e12375-1be2-4e3d-9937-2ad33887971c");

                // Same check for the second form's timer exit, with a 3-second bound on the wait
                // for the validation message.
                FrameworkUnitTestAssertion.Assert(apptextbox.HasValidationWithMessage("'Text Box' must be specified", TimeSpan.FromSeconds(3)),
                       "Validation is not shown on text box. Visible Timer Exit does not get exit form after 2 seconds");

                // Submits the second form so that the third form is loaded before its components
                // are looked up.
                nsubmitButton.Click();

                runFlowPage.WaitForFormSubmit();

                var chtimer = runFlowPage.GetComponentByID<SilverTimerExit>("10a878ab-84fa-4b25-afa1-00bca27e1475");

                var ctextbox = runFlowPage.GetComponentByID<SilverTextBox>("36c20bc2-5b43-445e-86d9-ffe5ff34d78a");

                var csubmitButton = runFlowPage.GetComponentByID<SilverButton>("b772e712-f5af-4c7a-9d1d-d08e8897406e");

                // The third form is checked the same way; no submit follows, so the test ends on
                // this form.
                FrameworkUnitTestAssertion.Assert(ctextbox.HasValidationWithMessage("'Text Box' must be specified", TimeSpan.FromSeconds(3)),
                      "Validation is not shown on text box. Invisible Timer Exit does not get exit form after 2 seconds");
            });
        }

        [Test]
        public void PropertiesTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // Opens a separate flow; every component below is looked up on the form it first
                // shows, since nothing in this test submits it.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "b92e8a01-c454-11e7-9c09-902b34b3f4ae");

                var abortableControlTurningAutoExitOff = runFlowPage.GetComponentByID<SilverTimerExit>("8b008f52-07a4-4ae8-9c57-4b9a1715ff20");
                var textBoxShowsValidationIfAutoExitIsNotTurnedOff = runFlowPage.GetComponentByID<SilverTextBox>("55b6ce8f-dd4e-4f61-9524-88a350937f97");

                var cssAppliedAbortableTimerExit =
                    runFlowPage.GetComponentByID<SilverTimerExit>("54ec57f8-bd0c-459d-b8d6-a0b537c89ca7");

                var cssAppliedVisibleTimerExit =
                    runFlowPage.GetComponentByID<SilverTimerExit>("2bc2925a-2b1e-4b71-a6f8-d2d424b3b894");

                var initiallyDisableTimerExit =
                   runFlowPage.GetComponentByID<SilverTimerExit>("677de454-53dd-49a6-ae25-fc57971f366e");

                var initiallyHiddenTimerExit =
                    runFlowPage.GetComponentByID<SilverTimerExit>("0f48975d-5e76-49c0-989b-76e8ad6a2814");

                var textBoxForConditionalBehavior = runFlowPage.GetComponentByID<SilverTextBox>("39384d9b-d70e-4eb1-87d3-1437b89e5ca5");

                var abortableTimerExitGetsEnableDisableViaRule =
                    runFlowPage.GetComponentByID<SilverTimerExit>("754932b9-82bb-4a9c-9b4c-6c7a56071a98");

                var visibleTimerExitGetsHideShowViaRule =
                    runFlowPage.GetComponentByID<SilverTimerExit>("636245ea-aff5-4c2c-bd8c-ea8cd7c70e85");

                var submitButton = runFlowPage.GetComponentByID<SilverButton>("ccd961f5-ad9d-4963-9c7a-98df2e1f6a29");

                // Checks passed to holder.Execute go to the holder instead of being asserted on
                // the spot, and holder.Assert at the end is where the holder's outcome is checked.
                ExceptionHolder holder = new ExceptionHolder();

                // Auto exit is turned off first, then the text box is watched for up to 11 seconds
                // and must show no fatal validation: if the timer still fired, leaving the form
                // would raise the required-field message. This wait also delays every check below
                // it.
                abortableControlTurningAutoExitOff.TurnOffAutoExit();
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    textBoxShowsValidationIfAutoExitIsNotTurnedOff.GetAllFatalValidations(TimeSpan.FromSeconds(11)).Length == 0,
                    "Validation is shown on text box. Turn Off Auto Exit does not work for abortable timer exit"));

                // Nothing in this test acts on these two controls, so what is read here is still
                // the state the form starts with.
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    initiallyDisableTimerExit.IsDisabled(),
                    "Initially disabled visible timer exit  is enabled."));

                holder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    !initiallyHiddenTimerExit.IsVisible(),
                    "Initially hidden abortable timer exit is visible."));

                // Abort panel styles go through AssertCssStyleOfAbortPanel and timer panel styles
                // through AssertCssStyle. Expected values are in the computed form a browser
                // reports, e.g. rgba(51, 102, 255, 1) for a colour with alpha 1 and 700 for bold,
                // and must be written that way if changed.
                holder.Execute(() => cssAppliedAbortableTimerExit.AssertCssStyleOfAbortPanel("border-top-color", "rgba(51, 102, 255, 1)",
                   "Custom CSS - Border Top Color applied on Abortable Timer Exit - Abort panel does not match"));

                holder.Execute(() => cssAppliedAbortableTimerExit.AssertCssStyleOfAbortPanel("border-right-color", "rgba(51, 102, 255, 1)",
                  "Custom CSS - Border Right Color applied on Abortable Timer Exit - Abort panel does not match"));

                holder.Execute(() => cssAppliedAbortableTimerExit.AssertCssStyleOfAbortPanel("border-left-color", "rgba(51, 102, 255, 1)",
                 "Custom CSS - Border Left Color applied on Abortable Timer Exit - Abort panel does not match"));

                holder.Execute(() => cssAppliedAbortableTimerExit.AssertCssStyleOfAbortPanel("border-top-width", "5px",
                 "Custom CSS - Border top width applied on Abortable Timer Exit - Abort panel does not match"));

                // The bottom border differs from the other sides in colour and in width (3px here
                // against 5px on the top), so each side is checked on its own.
                holder.Execute(() => cssAppliedAbortableTimerExit.AssertCssStyleOfAbortPanel("border-bottom-color", "rgba(255, 192, 203, 1)",
                  "Custom CSS - Border Bottom Color applied on Abortable Timer Exit - Abort panel does not match"));

                holder.Execute(() => cssAppliedAbortableTimerExit.AssertCssStyleOfAbortPanel("border-bottom-width", "3px",
                 "Custom CSS - Border bottom width applied on Abortable Timer Exit - Abort panel does not match"));

                holder.Execute(() => cssAppliedAbortableTimerExit.AssertCssStyleOfAbortPanel("font-weight", "700",
                 "Custom CSS - Font Weight applied on Abortable Timer Exit - Abort panel does not match"));

                holder.Execute(() => cssAppliedAbortableTimerExit.AssertCssStyleOfAbortPanel("font-style", "italic",
                 "Custom CSS - Font Style applied on Abortable Timer Exit - Abort panel does not match"));

                // From here the same control's timer panel is checked; its values differ from the
                // abort panel's, e.g. its borders are rgba(42, 164, 235, 1) with a 1px top width.
                holder.Execute(() => cssAppliedAbortableTimerExit.AssertCssStyle("background-color", "rgba(42, 164, 235, 1)",
                "Custom CSS - Background Color applied on Abortable Timer Exit - Timer panel does not match"));

                holder.Execute(() => cssAppliedAbortableTimerExit.AssertCssStyle("border-top-color", "rgba(42, 164, 235, 1)",
                "Custom CSS - Border Top Color applied on Abortable Timer Exit - Timer panel does not match"));

                holder.Execute(() => cssAppliedAbortableTimerExit.AssertCssStyle("border-right-color", "rgba(42, 164, 235, 1)",
                "Custom CSS - Border Right Color applied on Abortable Timer Exit - Timer panel does not match"));

                holder.Execute(() => cssAppliedAbortableTimerExit.AssertCssStyle("border-bottom-color", "rgba(42, 164, 235, 1)",
                "Custom CSS - Border Bottom Color applied on Abortable Timer Exit - Timer panel does not match"));

                holder.Execute(() => cssAppliedAbortableTimerExit.AssertCssStyle("border-left-color", "rgba(42, 164, 235, 1)",
                "Custom CSS - Border Left Color applied on Abortable Timer Exit - Timer panel does not match"));

                holder.Execute(() => cssAppliedAbortableTimerExit.AssertCssStyle("border-top-width", "1px",
                "Custom CSS - Border width applied on Abortable Timer Exit - Timer panel does not match"));

                holder.Execute(() => cssAppliedAbortableTimerExit.AssertCssStyle("font-Size", "18px",
                "Custom CSS - Font Size applied on Abortable Timer Exit - Timer panel does not match"));

                holder.Execute(() => cssAppliedAbortableTimerExit.AssertCssStyle("font-weight", "700",
                "Custom CSS - Font Weight applied on Abortable Timer Exit - Timer panel does not match"));

                holder.Execute(() => cssAppliedAbortableTimerExit.AssertCssStyle("text-transform", "uppercase",
                "Custom CSS - Text Transform applied on Abortable Timer Exit - Timer panel does not match"));

                // The visible timer exit is expected to carry the same timer panel styles as the
                // abortable one, value for value; no abort panel is checked for it.
                holder.Execute(() => cssAppliedVisibleTimerExit.AssertCssStyle("background-color", "rgba(42, 164, 235, 1)",
                "Custom CSS - Background Color applied on Visible Timer Exit - Timer panel does not match"));

                holder.Execute(() => cssAppliedVisibleTimerExit.AssertCssStyle("border-top-color", "rgba(42, 164, 235, 1)",
                "Custom CSS - Border Top Color applied on Visible Timer Exit - Timer panel does not match"));

                holder.Execute(() => cssAppliedVisibleTimerExit.AssertCssStyle("border-right-color", "rgba(42, 164, 235, 1)",
                "Custom CSS - Border Right Color applied on Visible Timer Exit - Timer panel does not match"));

                holder.Execute(() => cssAppliedVisibleTimerExit.AssertCssStyle("border-bottom-color", "rgba(42, 164, 235, 1)",
                "Custom CSS - Border Bottom Color applied on Visible Timer Exit - Timer panel does not match"));

                holder.Execute(() => cssAppliedVisibleTimerExit.AssertCssStyle("border-left-color", "rgba(42, 164, 235, 1)",
                "Custom CSS - Border Left Color applied on Visible Timer Exit - Timer panel does not match"));

                holder.Execute(() => cssAppliedVisibleTimerExit.AssertCssStyle("border-top-width", "1px",
                "Custom CSS - Border width applied on Visible Timer Exit - Timer panel does not match"));

                holder.Execute(() => cssAppliedVisibleTimerExit.AssertCssStyle("font-Size", "18px",
                "Custom CSS - Font Size applied on Visible Timer Exit - Timer panel does not match"));

                holder.Execute(() => cssAppliedVisibleTimerExit.AssertCssStyle("font-weight", "700",
                "Custom CSS - Font Weight applied on Visible Timer Exit - Timer panel does not match"));

                holder.Execute(() => cssAppliedVisibleTimerExit.AssertCssStyle("text-transform", "uppercase",
                "Custom CSS - Text Transform applied on Visible Timer Exit - Timer panel does not match"));

                // Typing "admin" should make the rule true; IsVisibleWithWait and
                // IsEnabledWithWait each poll for up to 1 second, so the rule's effect need not
                // show on the page at once.
                textBoxForConditionalBehavior.Text = "admin";
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    visibleTimerExitGetsHideShowViaRule.IsVisibleWithWait(TimeSpan.FromSeconds(1)),
                    "Visible Timer Exit was expected to get visible when correct input was provided on text box and rule evaluates true, but it is hidden."));

                holder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    abortableTimerExitGetsEnableDisableViaRule.IsEnabledWithWait(TimeSpan.FromSeconds(1)),
                    "Abortable Timer Exit was expected to get enable when correct input was provided on text box and rule evaluates true, but it is disabled"));

                // Changing the text to "wave" should make the rule false; these checks rely on the
                // previous step having made the controls visible and enabled, so the two blocks
                // must stay in this order.
                textBoxForConditionalBehavior.Text = "wave";
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    abortableTimerExitGetsEnableDisableViaRule.IsDisabledWithWait(TimeSpan.FromSeconds(1)),
                    "Abortable Timer Exit was expected to be disabled when rule evaluates false but it is enabled."));

                holder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    visibleTimerExitGetsHideShowViaRule.IsHiddenWithWait(TimeSpan.FromSeconds(1)),
                    "Visible Timer Exit was expected to be hidden when rule evaluates false but it is visible."));


                // These four timer exits take their enabled or visible state from values passed in
                // as flow data rather than from a rule, so they are read straight away without a
                // wait.
                var invisibleTimerTimerExitGetsEnableDisableViaFlowData =
                   runFlowPage.GetComponentByID<SilverTimerExit>("268b53a0-292f-4acf-b542-23f1ac38472d");

                var timerExitEnableFromFlowData =
                     runFlowPage.GetComponentByID<SilverTimerExit>("3cfe3d00-0ab6-430e-b80d-2c75d7e01272");

                var timerExitHiddenFromFlowData =
                     runFlowPage.GetComponentByID<SilverTimerExit>("2202004b-9724-41ff-b9bc-2be1d8e3d9d5");

                var timerExitDisableFromFlowData =
                     runFlowPage.GetComponentByID<SilverTimerExit>("2ade074c-f1d5-421e-91d7-a4dda43fca99");


                // Unlike the checks above, these four assertions call
                // FrameworkUnitTestAssertion.Assert directly instead of going through the holder.
                FrameworkUnitTestAssertion.Assert(!timerExitEnableFromFlowData.IsDisabled(),
                    "Fail : Given true to its FlowInput then also timerExitEnableFromFlowData is disabled on form ");

                FrameworkUnitTestAssertion.Assert(!timerExitHiddenFromFlowData.IsVisible(),
                    "Fail : Given false to its FlowInput then also timerExitHiddenFromFlowData is displayed on form ");

                FrameworkUnitTestAssertion.Assert(timerExitDisableFromFlowData.IsDisabled(),
                    "Fail : Given false to its FlowInput then also timerExitDisableFromFlowData is enabled on form ");

                FrameworkUnitTestAssertion.Assert(invisibleTimerTimerExitGetsEnableDisableViaFlowData.IsVisible(),
                    "Fail : Given true to its FlowInput then also timerExitVisibleFromFlowData is visible on form ");

                // Called last, after every holder.Execute, so the holder's result takes in all the
                // wrapped checks of this test.
                holder.Assert();
            });
        }
    }
}
