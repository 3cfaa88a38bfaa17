/*
 * Runs browser tests against flow-run parts placed on portal pages, using page-model wrappers to
 * find components by id, drive input and assert on what the browser shows. Every test opens a
 * named page with the shared folder constant through HomePage and waits for the portal spinner;
 * most then fetch a FlowRunSilverPart by id and look up controls through it. Inside each test the
 * steps run in order against one live page, so later assertions depend on the state earlier input
 * left behind. Tests share no instance state beyond the folder constant, and the one-time setup
 * runs its Selenium check before any test body.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Flows;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Flows
{
    /// <summary>
    /// The category attribute from the imported framework utilities places the fixture under a
    /// page-controls group and a page-flows subgroup, while the NUnit fixture attribute makes each
    /// public Test method runnable.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Flows Controls")]
    [TestFixture]
    public class FlowRunSilverPartTest
    {
        /// <summary>
        /// Folder id passed to every HomePage constructor in this fixture alongside the page name,
        /// so changing it moves all ten tests to another folder at once.
        /// </summary>
        private const string FOLDERID = "1f76f6b6-44a0-11e8-9be9-902b34b816c8";

        /// <summary>
        /// NUnit calls a OneTimeSetUp method once before the first test of the fixture, so the
        /// check below runs once per fixture run rather than before each test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // NUnit fails every test of the fixture when a OneTimeSetUp method throws, so any
            // exception raised by this check stops all test bodies before they start.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Reads design-time properties of four parts on one page: part type, loaded flow, initial
        /// visibility and enablement, CSS, title and title bar, scrollbars, help text and size. No
        /// input is sent, so each check reads the page as it loaded.
        /// </summary>
        [Test]
        public void BasicPropertyTest()
        {
            // Basic Property Check
            var pageName = "BasicPropertyTestPage";
            // The lambda receives the WebDriver from WebTestRunner.RunTest; every browser call in
            // this test happens inside it, and the same pattern is used by every test in the
            // fixture.
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, FOLDERID, pageName);
                // Waits up to 10 seconds here, twice the 5 seconds that every other test in this
                // fixture allows before its first lookup.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                // Four parts, one per part type; the first is the base-content part and is checked
                // only for its type and its hidden state, with no flow id check below.
                var flowRunSilverPart = homePage.GetComponentByID<FlowRunSilverPart>("35b31f9a-ad66-4154-8230-b30314a3aa62");
                var flowRunSilverPartAsContainer = homePage.GetComponentByID<FlowRunSilverPart>("4f18064a-65bd-4a5b-a7a1-6e934796cbfe");
                var flowRunSilverPartAsChild = homePage.GetComponentByID<FlowRunSilverPart>("6f48a48c-2ff6-4c1f-a0fa-b04f53279171");
                var flowRunSilverPartAsChromeless = homePage.GetComponentByID<FlowRunSilverPart>("92492120-0ef7-43c8-887d-6acbb3df32b2");

                FrameworkUnitTestAssertion.Assert(flowRunSilverPart.IsPartTypeMatching("BaseContent"), "Fail: Part type is not matched with Expected Part type on flowRunSilverPartAsBaseContent. ");
                FrameworkUnitTestAssertion.Assert(flowRunSilverPartAsContainer.IsPartTypeMatching("Container"), "Fail: Part type is not matched with Expected Part type on flowRunSilverPartAsContainer. ");
                FrameworkUnitTestAssertion.Assert(flowRunSilverPartAsChild.IsPartTypeMatching("Child"), "Fail: Part type is not matched with Expected Part type on flowRunSilverPartAsChild.");
                FrameworkUnitTestAssertion.Assert(flowRunSilverPartAsChromeless.IsPartTypeMatching("Chromeless"), "Fail: Part type is not matched with Expected Part type on flowRunSilverPartAsChromeless.");

                // Each flow id check confirms that a part loaded the flow it was configured with;
                // the container, child and chromeless parts each expect a different flow id.
                FrameworkUnitTestAssertion.Assert(flowRunSilverPartAsContainer.IsFlowIdMatching("bda101a6-2db2-11e8-9bdf-902b34b816c8"), "Fail: Correct flow is not loaded on flowRunSilverPartAsContainer, Expected FlowId is not matching. ");
                FrameworkUnitTestAssertion.Assert(flowRunSilverPartAsChild.IsFlowIdMatching("2b5de96c-ae76-11e7-9c20-902b34b3b5cb"), "Fail: Correct flow is not loaded on flowRunSilverPartAsChild, Expected FlowId is not matching. ");
                FrameworkUnitTestAssertion.Assert(flowRunSilverPartAsChromeless.IsFlowIdMatching("6e627518-2c1d-11e8-9bde-902b34b816c8"), "Fail: Correct flow is not loaded on flowRunSilverPartAsChromeless, Expected FlowId is not matching. ");

                // Visibility is checked on the base-content and child parts and enablement on the
                // container and chromeless parts, so each property is covered once for false and
                // once for true.
                FrameworkUnitTestAssertion.Assert(!flowRunSilverPart.IsVisible, "Fail: flowRunSilverPartAsBaseContent is visible, even after making its 'initially visible' property as false");
                FrameworkUnitTestAssertion.Assert(flowRunSilverPartAsChild.IsVisible, "Fail: flowRunSilverPartAsChild is not visible, even after making its 'initially visible' property as true");
                FrameworkUnitTestAssertion.Assert(!flowRunSilverPartAsContainer.IsEnable, "Fail: flowRunSilverPartAsContainer is enable, even after making its 'initially enable' property as false");
                FrameworkUnitTestAssertion.Assert(flowRunSilverPartAsChromeless.IsEnable, "Fail: flowRunSilverPartAsChromeless is not enable, even after making its 'initially enable' property as true");

                // Expected colours are written in rgba text form; the comparison happens inside
                // AssertCssStyle, so a new expected value must use the same textual form the
                // helper compares against.
                flowRunSilverPartAsChromeless.AssertCssStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Expected background-color is not applied on flowRunSilverPartAsChromeless");
                flowRunSilverPartAsChromeless.AssertCssStyle("border-color", "rgba(255, 0, 0, 255)", "Fail: Expected border-color is not applied on flowRunSilverPartAsChromeless");
                flowRunSilverPartAsChromeless.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on flowRunSilverPartAsChromeless");

                // Titles are compared with string equality, so the configured title must match in
                // case, spacing and punctuation for the check to pass.
                FrameworkUnitTestAssertion.Assert(flowRunSilverPartAsContainer.Header.Title == "Part Type as Container", "Fail: Title of flowRunSilverPartAsContainer is not matching to  expexted title.");
                FrameworkUnitTestAssertion.Assert(flowRunSilverPartAsChild.Header.Title == "Part Type as Child", "Fail Title of flowRunSilverPartAsChild is not matching to expexted title.");

                // The container keeps its title bar and the chromeless part hides it, covering
                // both settings of the hide option between the two parts.
                FrameworkUnitTestAssertion.Assert(!flowRunSilverPartAsContainer.Header.IsTitleBarHidden, "Fail: TitleBar on flowRunSilverPartAsContainer is not visible, even after passing No to its 'Hide TitleBar' property.");
                FrameworkUnitTestAssertion.Assert(flowRunSilverPartAsChromeless.Header.IsTitleBarHidden, "Fail: TitleBar on flowRunSilverPartAsChromeless is visible, even after passing Yes to its 'Hide TitleBar' property.");

                // The child part expects the small title bar style and the container the large
                // one, so the two parts cover both styles.
                flowRunSilverPartAsChild.Header.AssertTitleBarStyle(TitleBarStyle.Small);
                flowRunSilverPartAsContainer.Header.AssertTitleBarStyle(TitleBarStyle.Large);

                // Both scrollbars are expected on the chromeless part, whose rendered size is
                // checked further down as 400 wide by 250 high.
                FrameworkUnitTestAssertion.Assert(flowRunSilverPartAsChromeless.IsHorizontalScrollBarPresent(), "Fail: Horizontal scrollbar is not present on flowRunSilverPartAsChromeless'");
                FrameworkUnitTestAssertion.Assert(flowRunSilverPartAsChromeless.IsVerticalScrollBarPresent(), "Fail: Vertical scrollbar is not present on flowRunSilverPartAsChromeless'");

                // The expected help text comes from the shared WebTestConstants.HelpMessage, so
                // editing that constant changes what this check expects; the failure message
                // prints both the expected and the actual text.
                FrameworkUnitTestAssertion.Assert(flowRunSilverPartAsContainer.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{flowRunSilverPartAsContainer.HelpMessage}'");
                // Height and width are compared with == against whole pixel values, so a part
                // rendered 249 high or 401 wide fails; each failure message includes the measured
                // value.
                FrameworkUnitTestAssertion.Assert(flowRunSilverPartAsChromeless.Size.Height == 250, $"Fail: FlowRunSilverPart is not loaded in given height. Given height '250', loaded in height '{flowRunSilverPartAsChromeless.Size.Height}'");
                FrameworkUnitTestAssertion.Assert(flowRunSilverPartAsChromeless.Size.Width == 400, $"Fail: FlowRunSilverPart is not loaded in given width. Given width '400', loaded in width '{flowRunSilverPartAsChromeless.Size.Width}'");
            });
        }

        /// <summary>
        /// Types characters into one text box, each bound to a different key trigger on the form,
        /// and checks the effect of each trigger in turn. The test never clears the box between
        /// steps, so each step runs with the earlier characters still in it, and the steps must
        /// keep this order.
        /// </summary>
        [Test]
        public void KeyTriggerTest()
        {
            //Key Trigger Check
            var pageName = "KeyTriggerTestPage";
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, FOLDERID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // Controls are looked up through the part rather than the page;
                // TwoSameFormOnPageTest depends on such lookups being per part, since its two
                // parts share control ids.
                FlowRunSilverPart flowRunSilverPart = homePage.GetComponentByID<FlowRunSilverPart>("5071ff3d-1946-405e-8232-ee5c2d6bedd1");
                SilverTextBox textBoxOne = flowRunSilverPart.GetComponentByID<SilverTextBox>("8d1fafbc-d5f3-47ac-b71f-5f19602c172e");
                textBoxOne.DataName = "TriggersAppliedTextBox";
                SilverTextBox textBoxTwo = flowRunSilverPart.GetComponentByID<SilverTextBox>("8789d4e3-58bb-4a4e-91ae-326ea12b9cfe");
                SilverButton eventButton = flowRunSilverPart.GetComponentByID<SilverButton>("b6dd3b45-a9cc-43d5-91ae-f930a599a246");
                SilverButton doneButton = flowRunSilverPart.GetComponentByID<SilverButton>("a2f7146e-8ad2-4830-8bdc-50f08b591c9b");

                //J to check run validation trigger
                textBoxOne.SetFocus();
                // This check and the H check after it pass no timeout, so they rely on however
                // HasValidationWithMessage waits, unlike the later steps which give explicit 2
                // second waits.
                textBoxOne.SetFocus().AppendText("J");
                FrameworkUnitTestAssertion.Assert(textBoxOne.HasValidationWithMessage("Validation Rule Broken"), "Trigger Type - RunValidation not working. " +
                    "Fatal validation was expected on Text Box 1 'triggerAppliedTextBox' but no validation found.");

                //H to check trigger action
                textBoxOne.SetFocus().AppendText("H");
                // H fires the event-button action, and the expected validation appears on
                // textBoxTwo, not on the box that received the key.
                FrameworkUnitTestAssertion.Assert(textBoxTwo.HasValidationWithMessage("Validation Rule Broken"), "Trigger Type - TriggerAction not working." +
                    "Validation on Text Box was expected when Event button get triggered.");

                //e to check go to control
                textBoxOne.SetFocus().AppendText("decisions");
                // Waits up to 2 seconds for textBoxOne's text to match before reporting the
                // go-to-control failure message.
                textBoxOne.AssertUntilTextMatch("decisions", "Trigger Type - GoToControl not working on text box.", TimeSpan.FromSeconds(2));

                //L to check go to control
                textBoxOne.SetFocus().AppendText("L");
                // WaitUntil polls up to 2 seconds for the done button to become active; the
                // assertion after it rechecks focus and carries the go-to-control failure message.
                flowRunSilverPart.WaitUntil(() => doneButton.IsActive(), TimeSpan.FromSeconds(2));
                FrameworkUnitTestAssertion.Assert(doneButton.IsActive(), "Trigger Type - GoToControl not working. Done button is expected to get focus.");

                // 'K' to check run data flow trigger
                textBoxOne.SetFocus().AppendText("K");
                // K runs a data flow whose output is expected in textBoxTwo, the same box that
                // showed the validation after H.
                textBoxTwo.AssertUntilTextMatch("decisions", "Trigger Type - RunDataFlow not working on text box. Expected data from DataFlow is :'decisions' but ", TimeSpan.FromSeconds(2));

            });
        }

        /// <summary>
        /// Walks one form through validation rules with different triggers, using 'ad' as the
        /// failing input and 'admin' as the passing one for most boxes, then moves on with button
        /// clicks. All steps share one live form, so reordering sections can change which
        /// validations are showing when a check runs; the startup warning on textBoxSeven, for
        /// example, is read before that box is edited.
        /// </summary>
        [Test]
        public void ValidationRuleTest()
        {
            var pageName = "ValidationRuleTestPage";
            WebTestRunner.RunTest(driver =>
            {

                HomePage homePage = new HomePage(driver, FOLDERID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // Eleven text boxes, a button and a canvas are fetched up front; the two
                // visibility boxes and the custom-validation box are fetched later, the last only
                // after two button clicks.
                FlowRunSilverPart flowRunSilverPart = homePage.GetComponentByID<FlowRunSilverPart>("d84a928a-6f57-4b82-ab74-128f374cc977");
                SilverButton button = flowRunSilverPart.GetComponentByID<SilverButton>("f7c67d0f-b096-44cf-8ebe-c7453e1aff4f");
                SilverTextBox textBoxOne = flowRunSilverPart.GetComponentByID<SilverTextBox>("34a736ba-ca0a-4fb5-a4e1-77e8bdb4ae66");
                SilverTextBox textBoxTwo = flowRunSilverPart.GetComponentByID<SilverTextBox>("0aa21dd7-a6aa-46b5-b416-18db3b93deb9");
                SilverTextBox textBoxThree = flowRunSilverPart.GetComponentByID<SilverTextBox>("ed755c4a-ab05-4ce8-8d35-6df137c9270b");
                SilverTextBox textBoxFour = flowRunSilverPart.GetComponentByID<SilverTextBox>("7f91da6c-3bb4-441a-b8b5-ba88264bacfa");
                SilverTextBox textBoxFive = flowRunSilverPart.GetComponentByID<SilverTextBox>("7d08bf34-5a57-40eb-afdd-9e19bd51058e");
                SilverTextBox textBoxSix = flowRunSilverPart.GetComponentByID<SilverTextBox>("db48eaff-646e-4fa9-8df9-ef1988c6babb");
                SilverTextBox textBoxSeven = flowRunSilverPart.GetComponentByID<SilverTextBox>("1382cb50-538e-44f2-950f-323818454b58");
                SilverTextBox textBoxEight = flowRunSilverPart.GetComponentByID<SilverTextBox>("359ab71b-15c3-488b-ade4-e9e3bdd7bf55");
                SilverTextBox textBoxNine = flowRunSilverPart.GetComponentByID<SilverTextBox>("9cb889df-bfd5-45ce-ad11-fd0cd67e72f2");
                SilverTextBox textBoxtenOn = flowRunSilverPart.GetComponentByID<SilverTextBox>("16679ebd-b063-4810-a57b-08f9bea49071");
                SilverTextBox textBoxCustomCSS = flowRunSilverPart.GetComponentByID<SilverTextBox>("4a5fa4f5-4142-48f7-b8a9-8e113d1a3dac");
                SilverCanvas silverCanvas = flowRunSilverPart.GetComponentByID<SilverCanvas>("469e07f1-222a-438f-9a1d-52fb9e6f2810");

                // On Text Changed
                textBoxtenOn.Text = "Hello";
                // Setting text on textBoxtenOn must break its rule in two places: a message on the
                // box itself and a fatal validation on the canvas.
                FrameworkUnitTestAssertion.Assert(textBoxtenOn.HasValidationWithMessage("Validation Rule Broken"), "Validation is not shown though rule evaluates false when rule trigger is set to Enter");
                FrameworkUnitTestAssertion.Assert(silverCanvas.HasFatalValidations(), "Validation is not shown though rule evaluates false when rule trigger is set to Enter");

                // All four sides of the custom-CSS box are checked for style, colour and width,
                // twelve calls in all, each comparing one style property of the text input against
                // the expected string.
                textBoxCustomCSS.AssertTextInputStyle("border-top-style", "solid", "Top Border Style applied on text box does not match.");
                textBoxCustomCSS.AssertTextInputStyle("border-top-color", "rgba(128, 128, 128, 1)", "Top Border Color applied on text box does not match.");
                textBoxCustomCSS.AssertTextInputStyle("border-top-width", "1px", "Top Border Width applied on text box does not match.");
                textBoxCustomCSS.AssertTextInputStyle("border-bottom-style", "solid", "Bottom Border Style applied on text box does not match.");
                textBoxCustomCSS.AssertTextInputStyle("border-bottom-color", "rgba(128, 128, 128, 1)", "Bottom Border Color applied on text box does not match.");
                textBoxCustomCSS.AssertTextInputStyle("border-bottom-width", "1px", "Bottom Border Width applied on text box does not match.");
                textBoxCustomCSS.AssertTextInputStyle("border-left-style", "solid", "Left Border Style applied on text box does not match.");
                textBoxCustomCSS.AssertTextInputStyle("border-left-color", "rgba(128, 128, 128, 1)", "Left Border Color applied on text box does not match.");
                textBoxCustomCSS.AssertTextInputStyle("border-left-width", "1px", "Left Border Width applied on text box does not match.");
                textBoxCustomCSS.AssertTextInputStyle("border-right-style", "solid", "Right Border Style applied on text box does not match.");
                textBoxCustomCSS.AssertTextInputStyle("border-right-color", "rgba(128, 128, 128, 1)", "Right Border Color applied on text box does not match.");
                textBoxCustomCSS.AssertTextInputStyle("border-right-width", "1px", "Right Border Width applied on text box does not match.");

                // Both boxes receive the passing value before the canvas check, which expects
                // every validation on the canvas gone, not just those of one box.
                textBoxCustomCSS.Text = "admin";
                textBoxtenOn.Text = "admin";
                FrameworkUnitTestAssertion.Assert(silverCanvas.WaitUntilAllValidationsGone(), "Validation is displayed though rule evaluates true when rule trigger is set to Value Changed");
                FrameworkUnitTestAssertion.Assert(textBoxtenOn.WaitUntilAllValidationsGone(), "Validation is displayed though rule evaluates true when rule trigger is set to Value Changed");

                // On button Click
                button.Click();
                // textBoxEight has no text from this test when the button is clicked, and the
                // overridden required message must appear with exactly this text instead of the
                // default one.
                FrameworkUnitTestAssertion.Assert(textBoxEight.HasValidationWithMessage("Testing Override Required Message"), "Default required Message is not getting override with given required Message ");

                // Giving textBoxEight any text is expected to clear its required validation, which
                // the wait confirms before moving on.
                textBoxEight.Text = "Testing";
                FrameworkUnitTestAssertion.Assert(textBoxEight.WaitUntilAllValidationsGone(), "Fail: Fatal validation still visible on textBoxWithOverrideRequiredMessageProperty ");

                // On Value Changed    
                textBoxOne.Text = "ad";

                // Two characters break the value-changed rule; the checks that follow read the
                // fatal style through GetTextInputCSSValue and compare with ==, so format and
                // spacing of each rgba string must match exactly.
                FrameworkUnitTestAssertion.Assert(textBoxOne.HasValidationWithMessage("Validation Rule Broken"), "Validation is not shown though rule evaluates false when rule trigger is set to Value Changed");
                FrameworkUnitTestAssertion.Assert(textBoxOne.GetTextInputCSSValue("border-left-color") == "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Left Color applied on text box does not match for break level as fatal, Expected:'rgba(0, 67, 200, 1)', Getting:" + textBoxOne.GetTextInputCSSValue("border-left-color") + ".");
                FrameworkUnitTestAssertion.Assert(textBoxOne.GetTextInputCSSValue("border-top-color") == "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Top Color applied on text box does not match for break level as fatal, Expected:'rgba(0, 67, 200, 1)', Getting:" + textBoxOne.GetTextInputCSSValue("border-Top-color") + ".");
                FrameworkUnitTestAssertion.Assert(textBoxOne.GetTextInputCSSValue("border-right-color") == "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Right Color applied on text box does not match for break level as fatal, Expected:'rgba(0, 67, 200, 1)', Getting:" + textBoxOne.GetTextInputCSSValue("border-right-color") + ".");
                FrameworkUnitTestAssertion.Assert(textBoxOne.GetTextInputCSSValue("border-bottom-color") == "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Bottom Color applied on text box does not match for break level as fatal, Expected:'rgba(0, 67, 200, 1)', Getting:" + textBoxOne.GetTextInputCSSValue("border-bottom-color") + ".");
                FrameworkUnitTestAssertion.Assert(textBoxOne.GetTextInputCSSValue("background-color") == "rgba(227, 209, 241, 1)", "Custom Validation Style - For break level as fatal background color does not match, Expected:'rgba(227, 209, 241, 1)', Getting:" + textBoxOne.GetTextInputCSSValue("background-color") + ".");

                // The passing value must clear every validation on textBoxOne, including the
                // custom style checked above.
                textBoxOne.Text = "admin";
                FrameworkUnitTestAssertion.Assert(textBoxOne.WaitUntilAllValidationsGone(), "Validation is displayed though rule evaluates true when rule trigger is set to Value Changed");

                // On Focus    
                textBoxTwo.SetFocus();

                // Setting focus alone must show the validation while the box has no text from this
                // test; then 'admin' plus Tab is typed and focus set again, so the focus rule
                // re-evaluates with the new value.
                FrameworkUnitTestAssertion.Assert(textBoxTwo.HasValidationWithMessage("Validation Rule Broken"), "Validation is not shown though rule evaluates false when rule trigger is set to Enter");
                textBoxTwo.Text = "admin" + OpenQA.Selenium.Keys.Tab;
                textBoxTwo.SetFocus();
                FrameworkUnitTestAssertion.Assert(textBoxTwo.WaitUntilAllValidationsGone(), "Validation is displayed though rule evaluates true when rule trigger is set to Enter");

                // On Stopped Typing    
                textBoxThree.Text = "ad";
                // Same failing-then-passing pattern as textBoxOne, for the rule that runs when
                // typing stops.
                FrameworkUnitTestAssertion.Assert(textBoxThree.HasValidationWithMessage("Validation Rule Broken"), "Validation is not shown though rule evaluates false when rule trigger is set to Stopped Typing");
                textBoxThree.Text = "admin";
                FrameworkUnitTestAssertion.Assert(textBoxThree.WaitUntilAllValidationsGone(), "Validation is displayed though rule evaluates true when rule trigger is set to Stopped Typing");

                // On Exit    
                textBoxFour.SetFocus();
                // Tabout moves focus away so the exit rule fires; the box has no text on the first
                // exit and holds 'admin' on the second.
                textBoxFour.Tabout();
                FrameworkUnitTestAssertion.Assert(textBoxFour.HasValidationWithMessage("Validation Rule Broken"), "Validation is not shown though rule evaluates false when rule trigger is set to is Exit");
                textBoxFour.Text = "admin";
                textBoxFour.Tabout();
                FrameworkUnitTestAssertion.Assert(textBoxFour.WaitUntilAllValidationsGone(), "Validation is displayed though rule evaluates true when rule trigger is set to Exit");

                // On Clear    
                textBoxFive.Text = OpenQA.Selenium.Keys.Clear;
                // The Clear key is sent through the Text setter; this check only asks that some
                // validation exists, not for a specific message.
                FrameworkUnitTestAssertion.Assert(textBoxFive.HasValidations(), "Validation is not shown though rule evaluates false when rule trigger is set to Clear");
                textBoxFive.Text = "admin";
                // The check expects validations still present after 'admin' is entered, so for
                // this box a passing value is not expected to remove the rule's output.
                FrameworkUnitTestAssertion.Assert(textBoxFive.HasValidations(), "Validation is gets hidden when provding correct value and when rule trigger is set to Clear");

                // On Value Change - Run At Startup false.    
                textBoxSix.Text = "ad";
                // Same 'ad' then 'admin' pattern for the value-change rule that does not run at
                // startup, so nothing is checked before typing.
                FrameworkUnitTestAssertion.Assert(textBoxSix.HasValidationWithMessage("Validation Rule Broken"), "Validation is not shown though rule evaluates false when rule trigger is set to Run On Value Change");
                textBoxSix.Text = "admin";
                FrameworkUnitTestAssertion.Assert(textBoxSix.WaitUntilAllValidationsGone(), "Validation is displayed though rule evaluates true when rule trigger is set to Run On Value Change");

                // On form load - RunAtStartUp
                FrameworkUnitTestAssertion.Assert(textBoxSeven.GetAllWarningValidations().Any(a => a == "Validation Rule Broken"), "Warning Validation is not shown on form load, when run rule at startup is true.");
                // The warning-level style is expected to use the same border and background
                // colours as the fatal style checked on textBoxOne, so both break levels look
                // alike on this form.
                FrameworkUnitTestAssertion.Assert(textBoxSeven.GetTextInputCSSValue("border-left-color") == "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Left Color applied on text box does not match for break level as warning, Expected:'rgba(0, 67, 200, 1)', Getting:" + textBoxSeven.GetTextInputCSSValue("border-left-color") + ".");
                FrameworkUnitTestAssertion.Assert(textBoxSeven.GetTextInputCSSValue("border-top-color") == "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Top Color applied on text box does not match for break level as warning, Expected:'rgba(0, 67, 200, 1)', Getting:" + textBoxSeven.GetTextInputCSSValue("border-Top-color") + ".");
                FrameworkUnitTestAssertion.Assert(textBoxSeven.GetTextInputCSSValue("border-right-color") == "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Right Color applied on text box does not match for break level as warning, Expected:'rgba(0, 67, 200, 1)', Getting:" + textBoxSeven.GetTextInputCSSValue("border-right-color") + ".");
                FrameworkUnitTestAssertion.Assert(textBoxSeven.GetTextInputCSSValue("border-bottom-color") == "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Bottom Color applied on text box does not match for break level as warning, Expected:'rgba(0, 67, 200, 1)', Getting:" + textBoxSeven.GetTextInputCSSValue("border-bottom-color") + ".");
                FrameworkUnitTestAssertion.Assert(textBoxSeven.GetTextInputCSSValue("background-color") == "rgba(227, 209, 241, 1)", "Custom Validation Style - For break level as warning background color does not match, Expected:'rgba(227, 209, 241, 1)', Getting:" + textBoxSeven.GetTextInputCSSValue("background-color") + ".");

                // Editing comes only after the style checks, because the passing value is expected
                // to remove the warning they inspect.
                textBoxSeven.Text = "admin";
                FrameworkUnitTestAssertion.Assert(textBoxSeven.WaitUntilAllValidationsGone(), "Warning Validation is displayed though rule evaluates true, when rule run at startup");

                //Initially visible false scenarios - Visibility property

                SilverTextBox visibilityTestTextbox = flowRunSilverPart.GetComponentByID<SilverTextBox>("287ab1e6-5ffb-4fbd-903f-fe2b62d7e05e");
                // Both boxes are configured hidden at start; IsHiddenWithWait is called with no
                // timeout, so its own default wait applies.
                SilverTextBox anotherVisibilityTestTextbox = flowRunSilverPart.GetComponentByID<SilverTextBox>("0c294605-7344-4c1e-9983-fdf433788d8f");
                SilverCheckBox visibilityTestButton = flowRunSilverPart.GetComponentByID<SilverCheckBox>("10069553-2268-4398-84b1-ec898ab48bb9");

                FrameworkUnitTestAssertion.Assert(visibilityTestTextbox.IsHiddenWithWait(), "Textbox control with required outcome does not obey the initially visible false on form.");
                FrameworkUnitTestAssertion.Assert(anotherVisibilityTestTextbox.IsHiddenWithWait(), "Textbox control with validation applied on it by rule does not obey the initially visible false on form.");

                //Minimum characters required check
                visibilityTestButton.Value = true;
                // The checkbox is set before the click, and the spinner wait keeps the next check
                // from running while the part is still busy after it.
                button.Click();
                flowRunSilverPart.WaitUntilSpinnerGone();

                // The expected message asks for at least 5 characters; 'Testing' below has 7, so
                // it meets the minimum and the validation should clear.
                FrameworkUnitTestAssertion.Assert(textBoxNine.HasValidationWithMessage("'MinimumNumberOfcharacters' must have minimum 5 characters."), "Fail : minimum characters required message is not shown");
                
                textBoxNine.Text = "Testing";
                FrameworkUnitTestAssertion.Assert(textBoxNine.WaitUntilAllValidationsGone(), "Fail: Fatal validation still visible on textBoxtWithMinimumRequiredCharacters");

                //Custom Validation TextBox
                button.Click();
                // Second click, again followed by a spinner wait; the custom-validation box is
                // looked up after it and only checked for being loaded.
                flowRunSilverPart.WaitUntilSpinnerGone();

                SilverTextBox customValidationsTextBox = flowRunSilverPart.GetComponentByID<SilverTextBox>("53b84b78-6c59-42ad-a12f-937fcb898821");
                FrameworkUnitTestAssertion.Assert(customValidationsTextBox.IsLoaded, "Textbox with fatal level validation at form load not loaded on 'TextBox Custom Validations' form");
            });
        }

        /// <summary>
        /// Drives eight dependent boxes from textBoxOne: entering 'admin' should enable or show
        /// them, and removing it should disable or hide them again. Per the failure messages, boxes
        /// 3 and 8 follow value change, 4 and 9 stopped typing, 5 and 10 exit, and 6 and 11 run on
        /// value change, so the exit pair is only checked after focus leaves textBoxOne.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            var pageName = "VisibilityRuleTestPage";
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, FOLDERID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                FlowRunSilverPart flowRunSilverPart = homePage.GetComponentByID<FlowRunSilverPart>("2f1e3bf0-603b-4023-a707-fec7a3287ab0");
                SilverTextBox textBoxOne = flowRunSilverPart.GetComponentByID<SilverTextBox>("aeb6859c-bc69-4519-8be8-a736691fe2bc");
                SilverTextBox textBoxTwo = flowRunSilverPart.GetComponentByID<SilverTextBox>("26c4f0f0-2812-4798-a1f6-616c0768e847");
                SilverTextBox textBoxThree = flowRunSilverPart.GetComponentByID<SilverTextBox>("72b0949d-15a8-4ef2-b14a-f9e4c92e78b3");
                SilverTextBox textBoxFour = flowRunSilverPart.GetComponentByID<SilverTextBox>("7fa7434e-f707-4ed6-b175-f9b41a985651");
                SilverTextBox textBoxFive = flowRunSilverPart.GetComponentByID<SilverTextBox>("e16785ae-ec87-472a-8cdb-5a4dfff175e8");
                SilverTextBox textBoxSix = flowRunSilverPart.GetComponentByID<SilverTextBox>("174fb91e-d89a-47e2-a732-b8d8feb3880a");
                SilverTextBox textBoxSeven = flowRunSilverPart.GetComponentByID<SilverTextBox>("fa36f537-815a-46d3-b7de-fb1300682c24");
                SilverTextBox textBoxEight = flowRunSilverPart.GetComponentByID<SilverTextBox>("f9418bd6-2ed3-4a73-a8ee-fcff6364659b");
                SilverTextBox textBoxNine = flowRunSilverPart.GetComponentByID<SilverTextBox>("3385ee2c-563b-4a63-b2b4-7dc1c4b31d95");
                SilverTextBox textBoxTen = flowRunSilverPart.GetComponentByID<SilverTextBox>("4ef40277-69b2-4178-a733-425576404d95");
                SilverTextBox textBoxEleven = flowRunSilverPart.GetComponentByID<SilverTextBox>("de979360-9ecb-418a-83f7-b0ef3e901d20");
                SilverButton button = flowRunSilverPart.GetComponentByID<SilverButton>("90fa3bc3-d030-45a4-a43c-7f6f64e2191c");

                // Dataflow RunAtStartUp false with value
                textBoxOne.Text = "admin";
                // Each of these checks waits up to 2 seconds for its box to change state after
                // 'admin' is set.
                FrameworkUnitTestAssertion.Assert(textBoxEight.IsVisibleWithWait(TimeSpan.FromSeconds(2)), "Text Box 8 is expected to get visible when rule get trigger on value change, but it is hidden.");
                FrameworkUnitTestAssertion.Assert(textBoxThree.IsEnabledWithWait(TimeSpan.FromSeconds(2)), "Text Box 3 is expected to get enable when rule get trigger on value change, but it is disabled");
                FrameworkUnitTestAssertion.Assert(textBoxFour.IsEnabledWithWait(TimeSpan.FromSeconds(2)), "Text Box 4 is expected to get enable when rule get trigger when typing stopped, but it is disabled");
                FrameworkUnitTestAssertion.Assert(textBoxNine.IsVisibleWithWait(TimeSpan.FromSeconds(2)), "Text Box 9 is expected to get visible when rule get trigger when typing stopped, but it is hidden.");

                // Tab is sent through the driver's keyboard, not through a control, to move focus
                // out of textBoxOne and fire the exit trigger; box 5 gets 4 seconds, the longest
                // wait in this test.
                driver.Keyboard.SendKeys(OpenQA.Selenium.Keys.Tab);
                FrameworkUnitTestAssertion.Assert(textBoxFive.IsEnabledWithWait(TimeSpan.FromSeconds(4)), "Text Box 5 is expected to get enable when rule get trigger on exit, but it is disabled");
                FrameworkUnitTestAssertion.Assert(textBoxTen.IsVisibleWithWait(TimeSpan.FromSeconds(2)), "Text Box 10 is expected to get visible when rule get trigger on exit, but it is hidden.");
                FrameworkUnitTestAssertion.Assert(textBoxSix.IsEnabledWithWait(TimeSpan.FromSeconds(2)), "Text Box 6 is expected to get enable when rule run on value change, but it is disabled");
                FrameworkUnitTestAssertion.Assert(textBoxEleven.IsVisibleWithWait(TimeSpan.FromSeconds(2)), "Text Box 11 is expected to get visible when rule run on value change, but it is hidden.");

                // Dataflow RunAtStartUp true and blank value
                textBoxOne.Text = OpenQA.Selenium.Keys.Backspace;
                // After the Backspace key goes through the Text setter, the value-change,
                // stopped-typing and run-on-change pairs are each expected to revert to disabled
                // or hidden within 2 seconds.
                FrameworkUnitTestAssertion.Assert(textBoxThree.IsDisabledWithWait(TimeSpan.FromSeconds(2)), "Text Box 3 is expected to get disable for incorrect values when rule get trigger on value change, but it is enabled");
                FrameworkUnitTestAssertion.Assert(textBoxEight.IsHiddenWithWait(TimeSpan.FromSeconds(2)), "Text Box 8 is expected to get hide for incorrect values when rule get trigger on value change, but it is visible.");
                FrameworkUnitTestAssertion.Assert(textBoxFour.IsDisabledWithWait(TimeSpan.FromSeconds(2)), "Text Box 4 is expected to get disable for incorrect values when rule get trigger when typing stopped, but it is enabled");
                FrameworkUnitTestAssertion.Assert(textBoxNine.IsHiddenWithWait(TimeSpan.FromSeconds(2)), "Text Box 9 is expected to get hide for incorrect values when rule get trigger when typing stopped, but it is visible.");
                FrameworkUnitTestAssertion.Assert(textBoxSix.IsDisabledWithWait(TimeSpan.FromSeconds(2)), "Text Box 6 is expected to get disable for incorrect values when rule run on value change, but it is enabled");
                FrameworkUnitTestAssertion.Assert(textBoxEleven.IsHiddenWithWait(TimeSpan.FromSeconds(2)), "Text Box 11 is expected to get hide for incorrect values when rule run on value change, but it is visible.");

                // Leaving the box again fires the exit pair for the changed value, so boxes 5 and
                // 10 are checked only after this Tabout.
                textBoxOne.Tabout();
                FrameworkUnitTestAssertion.Assert(textBoxFive.IsDisabledWithWait(TimeSpan.FromSeconds(2)), "Text Box 5 is expected to get disable for incorrect values when rule get trigger on exit, but it is enabled");
                FrameworkUnitTestAssertion.Assert(textBoxTen.IsHiddenWithWait(TimeSpan.FromSeconds(2)), "Text Box 10 is expected to get hide for incorrect values when rule get trigger on exit, but it is visible.");
            });
        }

        /// <summary>
        /// Checks when data flows fill boxes: 'Hello' appears at startup or once textBoxOne gets
        /// focus, and 'Hi' typed into textBoxOne is copied by the value-change and exit flows.
        /// </summary>
        [Test]
        public void DataFlowTest()
        {
            var pageName = "DataFlowTestPage";
            WebTestRunner.RunTest(driver =>
            {

                HomePage homePage = new HomePage(driver, FOLDERID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The same part id is used again in DataMappingTest and PreviewPageTest, each time
                // reached from a different page.
                FlowRunSilverPart flowRunSilverPart = homePage.GetComponentByID<FlowRunSilverPart>("4e02f655-b214-4d2d-b48d-33b7a7228a7e");
                SilverTextBox textBoxOne = flowRunSilverPart.GetComponentByID<SilverTextBox>("a610bb2e-ae7c-4f1c-b075-7a8f1715c625");
                SilverTextBox textBoxTwo = flowRunSilverPart.GetComponentByID<SilverTextBox>("9f6800c4-fd85-437a-863e-f1baae158565");
                SilverTextBox textBoxThree = flowRunSilverPart.GetComponentByID<SilverTextBox>("59d90553-5916-446b-b401-4c9471a203e7");
                SilverTextBox textBoxFour = flowRunSilverPart.GetComponentByID<SilverTextBox>("b278b864-cea7-478a-8bea-736f58723c39");
                SilverTextBox textBoxFive = flowRunSilverPart.GetComponentByID<SilverTextBox>("9813949d-c7e7-4565-a3df-b59475007457");
                SilverTextBox textBoxSix = flowRunSilverPart.GetComponentByID<SilverTextBox>("bb08a466-8143-4620-a588-eac74db844dd");
                SilverTextBox textBoxSeven = flowRunSilverPart.GetComponentByID<SilverTextBox>("8b6e632c-c799-415c-8cb0-39916b6de8fa");

                //Run DataFlow At Startup check
                FrameworkUnitTestAssertion.Assert(textBoxTwo.Text == "Hello", $"Run At Startup data flow not working on text box 2, Expected:'Hello', Getting:" + textBoxTwo.Text + ".");

                //Check Text Box 2 does not get focus automatically
                textBoxOne.SetFocus();
                // Focus is asserted right after SetFocus; boxes 3 and 4 are then given 5 and 7
                // seconds to show 'Hello', the 7 second wait being the longest in this test.
                FrameworkUnitTestAssertion.Assert(textBoxOne.IsActive(), "Text Box does not get focus");
                textBoxThree.AssertUntilTextMatch("Hello", "Data flow not working when Trigger is Enter only, Expected:Hello", TimeSpan.FromSeconds(5));
                textBoxFour.AssertUntilTextMatch("Hello", "AutoRun data flow not working on text box 4, Expected:Hello", TimeSpan.FromSeconds(7));

                //Data Flow - Trigger At Changed
                textBoxOne.Text = "Hi";
                // One change to 'Hi' should reach both box 5 and box 6, each checked within 5
                // seconds.
                textBoxFive.AssertUntilTextMatch("Hi", "Data Flow - Trigger At Enter not working on Text Box 5, Expected:Hi", TimeSpan.FromSeconds(5));

                //Data Flow - Hold Value
                textBoxSix.AssertUntilTextMatch("Hi", "Run On Value Change data flow not working on text box 6, Expected:Hi", TimeSpan.FromSeconds(5));

                //Data Flow - Trigger At Exit
                textBoxOne.Tabout();
                // Box 7 is checked only after Tabout, since its data flow fires when focus leaves
                // textBoxOne.
                textBoxSeven.AssertUntilTextMatch("Hi", "Data flow not working when Trigger is Exit only, Expected:Hi", TimeSpan.FromSeconds(5));
            });
        }

        /// <summary>
        /// Entity Mapping for various input controls
        /// </summary>
        [Test]
        public void DataMappingTest()
        {
            // Fills a form with several kinds of input, submits it, and reads the same control ids
            // back from the resulting form to confirm each value arrives unchanged.
            var pageName = "DataMappingTestPage";
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, FOLDERID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                FlowRunSilverPart flowRunSilverPart = homePage.GetComponentByID<FlowRunSilverPart>("4e02f655-b214-4d2d-b48d-33b7a7228a7e");
                SilverTextBox alphabetTextBox = flowRunSilverPart.GetComponentByID<SilverTextBox>("53b84b78-6c59-42ad-a12f-937fcb898821");
                SilverTextBox numericValueTextBox = flowRunSilverPart.GetComponentByID<SilverTextBox>("bb48ff97-baf4-4ecd-9bc0-2cc0bdc85cc4");
                SilverTextBox specialCharacterTextBox = flowRunSilverPart.GetComponentByID<SilverTextBox>("2033277d-6db3-45af-b1d8-4fe8807ab3b9");
                SilverTextBox alphanumericTextBox = flowRunSilverPart.GetComponentByID<SilverTextBox>("9394655d-0919-49c6-848d-bf9670eaa111");
                SilverTextBox staicInputTextBox = flowRunSilverPart.GetComponentByID<SilverTextBox>("0a9bd508-c1e1-430f-ba2d-8a7051e06e1d");
                SilverTextBox badInputTextBox = flowRunSilverPart.GetComponentByID<SilverTextBox>("5979aacb-aea3-4610-9b22-33248259ee5a");
                SilverTextBox customCSSTextBox = flowRunSilverPart.GetComponentByID<SilverTextBox>("2f2b3a34-9296-4dfa-97e1-850b1458d687");
                SilverTextBox requiredInputTextBox = flowRunSilverPart.GetComponentByID<SilverTextBox>("24f98673-4075-4a71-aeff-f8adcf91b00d");
                SilverButton button = flowRunSilverPart.GetComponentByID<SilverButton>("bcc204a7-1d2d-4d82-8ab5-e1dfdfe0a98f");
                // ExceptionHolder wraps each mapping check below through Execute; its Assert is
                // called once, after all eight checks have been passed in.
                ExceptionHolder ex = new ExceptionHolder();

                // The special-character and markup strings are kept in variables so the exact same
                // text is typed and later compared.
                string specialCharacterText = "\"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";
                string badInputText = "<html><body></body></html>";

                // Every box except the static-input one is filled; that box keeps the value the
                // form gives it, checked later as 'Static Input'.
                requiredInputTextBox.Text = "Hi";
                alphabetTextBox.Text = "Sample Traders";
                numericValueTextBox.Text = "5550100199";
                specialCharacterTextBox.Text = specialCharacterText;
                alphanumericTextBox.Text = "H1EL23OO";
                badInputTextBox.Text = badInputText;
                customCSSTextBox.Text = "CSS";
                // The spinner must be gone before the ids are looked up again, so the lookups read
                // the form shown after the click.
                button.Click();
                flowRunSilverPart.WaitUntilSpinnerGone();

                // Controls are fetched again by the same ids after submit, and every check reads
                // these new references rather than those taken before the click.
                SilverTextBox alphabetTextBoxAfterFormSubmit = flowRunSilverPart.GetComponentByID<SilverTextBox>("53b84b78-6c59-42ad-a12f-937fcb898821");
                SilverTextBox numericValueTextBoxAfterFormSubmit = flowRunSilverPart.GetComponentByID<SilverTextBox>("bb48ff97-baf4-4ecd-9bc0-2cc0bdc85cc4");
                SilverTextBox specialCharacterTextBoxAfterFormSubmit = flowRunSilverPart.GetComponentByID<SilverTextBox>("2033277d-6db3-45af-b1d8-4fe8807ab3b9");
                SilverTextBox alphanumericTextBoxAfterFormSubmit = flowRunSilverPart.GetComponentByID<SilverTextBox>("9394655d-0919-49c6-848d-bf9670eaa111");
                SilverTextBox staicInputTextBoxAfterFormSubmit = flowRunSilverPart.GetComponentByID<SilverTextBox>("0a9bd508-c1e1-430f-ba2d-8a7051e06e1d");
                SilverTextBox badInputTextBoxAfterFormSubmit = flowRunSilverPart.GetComponentByID<SilverTextBox>("5979aacb-aea3-4610-9b22-33248259ee5a");
                SilverTextBox customCSSTextBoxAfterFormSubmit = flowRunSilverPart.GetComponentByID<SilverTextBox>("2f2b3a34-9296-4dfa-97e1-850b1458d687");
                SilverTextBox requiredInputTextBoxAfterFormSubmit = flowRunSilverPart.GetComponentByID<SilverTextBox>("24f98673-4075-4a71-aeff-f8adcf91b00d");
                SilverButton buttonAfterFormSubmit = flowRunSilverPart.GetComponentByID<SilverButton>("bcc204a7-1d2d-4d82-8ab5-e1dfdfe0a98f");

                // Each comparison uses exact string equality, so any trimming, encoding or
                // escaping of a value on its way through the mapping fails the check; the
                // special-character and markup inputs test this most directly.
                ex.Execute(() => FrameworkUnitTestAssertion.Assert(alphabetTextBoxAfterFormSubmit.Text == "Sample Traders", "Incorrect mapping when passing alphabets on textbox, Expected:'Sample Traders', Getting:" + alphabetTextBoxAfterFormSubmit.Text + "."));
                ex.Execute(() => FrameworkUnitTestAssertion.Assert(numericValueTextBoxAfterFormSubmit.Text == "5550100199", "Incorrect mapping when passing numeric values on textbox, Expected:'5550100199', Getting:" + numericValueTextBoxAfterFormSubmit.Text + "."));
                // This assertion passes its expected and actual values as format arguments rather
                // than joining them into the message.
                ex.Execute(() => FrameworkUnitTestAssertion.Assert(specialCharacterTextBoxAfterFormSubmit.Text == specialCharacterText, "Incorrect mapping when passing alphabets on textbox, Expected:'{0}', Getting:'{1}'.", specialCharacterText, specialCharacterTextBoxAfterFormSubmit.Text));
                ex.Execute(() => FrameworkUnitTestAssertion.Assert(alphanumericTextBoxAfterFormSubmit.Text == "H1EL23OO", "Incorrect mapping when passing alphanumeric value on textbox, Expected:'H1EL23OO', Getting:" + alphanumericTextBoxAfterFormSubmit.Text + "."));
                ex.Execute(() => FrameworkUnitTestAssertion.Assert(staicInputTextBoxAfterFormSubmit.Text == "Static Input", "Incorrect mapping when textbox has static value on it, Expected:'Static Input', Getting:" + staicInputTextBoxAfterFormSubmit.Text + "."));
                ex.Execute(() => FrameworkUnitTestAssertion.Assert(badInputTextBoxAfterFormSubmit.Text == badInputText, "Incorrect mapping when passing bad input on textbox, Expected:'" + badInputText + "', Getting:" + badInputTextBoxAfterFormSubmit.Text + "."));
                ex.Execute(() => FrameworkUnitTestAssertion.Assert(customCSSTextBoxAfterFormSubmit.Text == "CSS", "Incorrect mapping when passing value on textbox which has custom CSS applied on it, Expected:'CSS', Getting:" + customCSSTextBoxAfterFormSubmit.Text + "."));
                ex.Execute(() => FrameworkUnitTestAssertion.Assert(requiredInputTextBoxAfterFormSubmit.Text == "Hi", "Incorrect mapping when passing value on textbox which is required, Expected:'Hi', Getting:" + requiredInputTextBoxAfterFormSubmit.Text + "."));

                // Runs after all eight Execute calls, so it follows every mapping check.
                ex.Assert();

                // Clicking the button on the resulting form and waiting for the spinner should
                // bring the first form back, detected through the original button id.
                buttonAfterFormSubmit.Click();
                flowRunSilverPart.WaitUntilSpinnerGone();
                SilverButton checkFirstFormGotDisplayed = flowRunSilverPart.GetComponentByID<SilverButton>("bcc204a7-1d2d-4d82-8ab5-e1dfdfe0a98f");
                FrameworkUnitTestAssertion.Assert(checkFirstFormGotDisplayed.IsDisplayed, "Fail: first form is not displayed after clicking on the end step, also next button on first form is not displayed ");
            });
        }

        /// <summary>
        /// Opens a sub data flow dialog twice from the base form, picks a different account each
        /// time and checks that the base form's text box receives the choice. A new FormDialog and
        /// new control lookups are made for the second opening rather than reusing the first ones.
        /// </summary>
        [Test]
        public void SubDialogFormTest()
        {
            var pageName = "SubDialogFormPage";
            WebTestRunner.RunTest(driver =>
            {
                // Run Sub DataFlow form       
                HomePage homePage = new HomePage(driver, FOLDERID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                FlowRunSilverPart flowRunSilverPart = homePage.GetComponentByID<FlowRunSilverPart>("e0f0395b-c20a-48cb-a991-1b1007397066");
                SilverTextBox textboxOnBaseForm = flowRunSilverPart.GetComponentByID<SilverTextBox>("85b778b5-28bf-4fe6-964f-1130fdf1055a");
                SilverSubDataFlowButton subDataFlowButton = flowRunSilverPart.GetComponentByID<SilverSubDataFlowButton>("b1efcd5d-63cc-4d1d-9a6b-92bf06c14631");
                subDataFlowButton.Click();

                // The dialog wrapper is built from homePage right after the click, and the radio
                // list and buttons are found within it by id.
                FormDialog subFormDialog = new FormDialog(homePage);
                SilverRadioButtonList accountIdListOnSubForm = subFormDialog.GetComponentByID<SilverRadioButtonList>("54a9e61b-7fe0-4f39-afcf-76417dc44aef");
                SilverButton sampleTextControl = subFormDialog.GetComponentByID<SilverButton>("e4742105-bbd3-43fd-b7bf-be5d3c9f2140");
                SilverButton closebtn = subFormDialog.GetComponentByID<SilverButton>("ff7aaf1e-a9b4-47e3-a980-c4fca9bb7625");

                string accountOne = "ADMINISTRATOR ACCOUNT";
                accountIdListOnSubForm.SelectedItem = accountOne;
                // Clicking the dialog button should send the chosen account back, and the base box
                // must show it within 2 seconds.
                sampleTextControl.Click();
                textboxOnBaseForm.AssertUntilTextMatch(accountOne, "Textbox on basic form: account id does not matched with selected account id", TimeSpan.FromSeconds(2));
                // Clicking the sub data flow button again opens the second dialog, used for the
                // second account.
                subDataFlowButton.Click();

                subFormDialog = new FormDialog(homePage);
                SilverRadioButtonList accountIdListOnSecondSubForm = subFormDialog.GetComponentByID<SilverRadioButtonList>("54a9e61b-7fe0-4f39-afcf-76417dc44aef");
                sampleTextControl = subFormDialog.GetComponentByID<SilverButton>("e4742105-bbd3-43fd-b7bf-be5d3c9f2140");
                closebtn = subFormDialog.GetComponentByID<SilverButton>("ff7aaf1e-a9b4-47e3-a980-c4fca9bb7625");

                string accountTwo = "SYSTEM ACCOUNT";
                accountIdListOnSecondSubForm.SelectedItem = accountTwo;
                sampleTextControl.Click();
                // Passing needs the base box text to change from the first account to the second,
                // so a box that kept the first value fails.
                textboxOnBaseForm.AssertUntilTextMatch(accountTwo, "Textbox on basic form: account id does not matched with selected account id", TimeSpan.FromSeconds(2));
            });
        }

        /// <summary>
        /// Places two parts with identical control ids on one page and checks that a data flow
        /// fired in one part changes only that part. Each lookup goes through its own part, since
        /// both parts use the same checkbox and button ids.
        /// </summary>
        [Test]
        public void TwoSameFormOnPageTest()
        {
            var pageName = "TwoSameFormOnPage";
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, FOLDERID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                FlowRunSilverPart firstFlowRunPart = homePage.GetComponentByID<FlowRunSilverPart>("7a429cb8-07b6-4f6d-bb38-f42614861c23");
                FlowRunSilverPart secondFlowRunPart = homePage.GetComponentByID<FlowRunSilverPart>("4ef95b25-3354-42d3-b00a-bcc2834f5fe0");

                SilverCheckBox firstCheckBox = firstFlowRunPart.GetComponentByID<SilverCheckBox>("93435aa7-9b1f-4830-bee0-41d4266b3a93");
                SilverCheckBox secondCheckBox = secondFlowRunPart.GetComponentByID<SilverCheckBox>("93435aa7-9b1f-4830-bee0-41d4266b3a93");

                SilverButton firstButton = firstFlowRunPart.GetComponentByID<SilverButton>("cd006414-3320-48b5-8590-974daf82f468");
                SilverButton secondButton = secondFlowRunPart.GetComponentByID<SilverButton>("cd006414-3320-48b5-8590-974daf82f468");

                FrameworkUnitTestAssertion.Assert(firstCheckBox.IsLoaded, "Fail: Checkbox on firstFlowRunPart is not loaded");
                FrameworkUnitTestAssertion.Assert(secondCheckBox.IsLoaded, "Fail: Checkbox on firstFlowRunPart is not loaded");
                FrameworkUnitTestAssertion.Assert(firstButton.IsLoaded, "Fail: Button on firstFlowRunPart is not loaded");
                FrameworkUnitTestAssertion.Assert(secondButton.IsLoaded, "Fail: Button on firstFlowRunPart is not loaded");

                // Both buttons start visible from the startup data flow, which the failure
                // messages tie to the checkbox default of true.
                FrameworkUnitTestAssertion.Assert(firstButton.IsVisible(), "Fail: Button on firstFlowRunPart is not visible by dataflow run on startup, after passing default value 'True' to checkbox.");
                FrameworkUnitTestAssertion.Assert(secondButton.IsVisible(), "Fail: Button on secondFlowRunPart is not visible by dataflow run on startup, after passing default value 'True' to checkbox.");

                //Check Same Dataflow on two form in firstFormRunPart
                firstCheckBox.Value = false;
                // Clearing the first checkbox must hide only the first button; the second is read
                // without a wait, as its state is expected to stay the same.
                FrameworkUnitTestAssertion.Assert(firstButton.IsHiddenWithWait(), "Fail: Button on firstFlowRunPart is visible, after passing 'False' value to firstCheckBox.");
                FrameworkUnitTestAssertion.Assert(secondButton.IsVisible(), "Fail: Button on secondFlowRunPart is not visible, after passing 'False' value to firstCheckBox.");
                // Restoring true brings the first button back before the second part is tested, so
                // the mirrored checks start from the same state as the first pair.
                firstCheckBox.Value = true;
                FrameworkUnitTestAssertion.Assert(firstButton.IsVisibleWithWait(), "Fail: Button on firstFlowRunPart is not visible, after passing 'True' value to firstCheckBox.");

                //Check Same Dataflow on two form in secondFormRunPart
                secondCheckBox.Value = false;
                // Mirror of the first pair: the first button must stay visible while the second is
                // hidden and then shown again.
                FrameworkUnitTestAssertion.Assert(firstButton.IsVisible(), "Fail: Button on firstFlowRunPart is not visible, after passing 'False' value to secondCheckBox.");
                FrameworkUnitTestAssertion.Assert(secondButton.IsHiddenWithWait(), "Fail: Button on secondFlowRunPart is not visible, after passing 'False' value to secondCheckBox.");
                secondCheckBox.Value = true;
                FrameworkUnitTestAssertion.Assert(secondButton.IsVisibleWithWait(), "Fail: Button on secondFlowRunPart is not visible, after passing 'True' value to secondCheckBox.");
            });
        }

        /// <summary>
        /// Opens the combo dependency page and passes the loaded part to the shared DependentTest
        /// routine from the list-controls tests.
        /// </summary>
        [Test]
        public void DependentSilverComboTest()
        {
            // Check Dependency of combo inside observablelist
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, FOLDERID, "DependencyTestOnSilverCombo");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                FlowRunSilverPart flowRunSilverPart = homePage.GetComponentByID<FlowRunSilverPart>("019f2082-03db-4fc3-abab-e4eb3f97a677");
                // Waits for the part's own spinner after the portal spinner, so the shared routine
                // starts only once the part has finished loading.
                flowRunSilverPart.WaitUntilSpinnerGone();

                SilverComboWebTest.DependentTest(flowRunSilverPart);
            }
        );
        }

        /// <summary>
        /// Reaches the preview page of the DataFlowTest entity through the report grid's context
        /// menu and checks that the flow-run part shows in it.
        /// </summary>
        [Test]
        public void PreviewPageTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, FOLDERID, "List");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportViewPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");

                // Grid mode is set before the context click, since the click goes through
                // GridView.
                reportViewPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewPart.ReportViewer.GridView.ContextClickOnEntity("DataFlowTest");
                // The context menu wrapper is built from the driver rather than a page, after the
                // right click.
                ContextMenu actionMenu = new ContextMenu(driver);

                // IsVisibleWithWait takes an integer here, unlike the TimeSpan waits used
                // elsewhere in this fixture.
                FrameworkUnitTestAssertion.Assert(actionMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after right clicking on 'DataFlowTest' entity.");
                FrameworkUnitTestAssertion.Assert(actionMenu.HasActionPresent("View"), "Fail : 'View' action is not present on account action menu");
                actionMenu.ClickOnAction("View");

                // Clicking View is expected to open a sub menu, from which Preview Page is then
                // chosen.
                FrameworkUnitTestAssertion.Assert(actionMenu.HasSubMenuDialogDisplayed(), "Fail: Sub action menu is not displayed after hovering on 'View' action. ");
                FrameworkUnitTestAssertion.Assert(actionMenu.HasSubActionPresent("Preview Page"), "Fail: 'Preview Page' Action is not displayed on sub action menu after hovering on 'View' action. ");
                actionMenu.ClickOnSubAction("Preview Page");
                // The spinner wait after choosing Preview Page lets the preview load before the
                // part is looked up.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                PreviewDialog preivewDialog = new PreviewDialog(homePage, "Preview Page");
                // The part is found through homePage with the same id the DataFlowTest form uses.
                FlowRunSilverPart firstFlowRunPart = homePage.GetComponentByID<FlowRunSilverPart>("4e02f655-b214-4d2d-b48d-33b7a7228a7e");
                FrameworkUnitTestAssertion.Assert(firstFlowRunPart.IsVisible, "Fail: FlowRunSilverPart is not visible on preview page.");
                SilverTextBox textBoxOne = firstFlowRunPart.GetComponentByID<SilverTextBox>("a610bb2e-ae7c-4f1c-b075-7a8f1715c625");
            });
        }
    }
}
