/*
 * NUnit browser tests for the slider form control, run through Selenium against flows in a web
 * runtime. Each test passes a delegate to WebTestRunner.RunTest, which hands it a RemoteWebDriver.
 * The delegate opens a flow by its ID through RunFlowPage, looks up controls by component ID, and
 * then drives and checks them in a fixed order. Later steps depend on the slider values, focus and
 * form that earlier steps leave behind. A one-time setup check runs before any test in the
 * fixture.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    /// <summary>
    /// Places the fixture under the "Form Controls" / "Form Input Controls" category of the test
    /// framework.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [TestFixture]
    public class SilverSliderTest
    {
        /// <summary>
        /// NUnit runs this once before the first test in the fixture, so the Selenium configuration
        /// check is made once rather than per test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Checks the Selenium configuration before any browser-driven test below uses the
            // driver.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        #region Basic SilverSlider Testing
        /// <summary>To test basic properties of SilverSlider Control.</summary>
        [Test]
        public void BasicPropertyTest()
        {
            // Everything in the delegate runs against the driver that RunTest supplies; no test
            // here creates its own driver.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // The GUID names the flow to open; every component lookup below is resolved
                // against this page.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "e7d1125b-5b7f-11e9-b183-e0d55e9239a6");
                // Each slider on the form is fetched by its component ID. The variable names
                // record which property setup each assertion below expects that slider to have.
                SilverSlider sliderWithoutScale = runFlowPage.GetComponentByID<SilverSlider>("3b8b2fe8-f891-4dbc-a41d-41d5058163e0");
                SilverSlider sliderWithCustomScale = runFlowPage.GetComponentByID<SilverSlider>("10331c35-78f8-4f60-b2fb-70e668ce4373");
                SilverSlider silverSlider = runFlowPage.GetComponentByID<SilverSlider>("1274c16e-8150-4925-8ae2-66cf44231876");
                SilverSlider sliderWithDataflowScale = runFlowPage.GetComponentByID<SilverSlider>("d9671cec-f80a-43e1-bb71-2592799dddff");
                SilverSlider sliderWithDefaultType = runFlowPage.GetComponentByID<SilverSlider>("e7615e52-0b3f-43e5-b5d9-dc4754270fa0");
                SilverSlider sliderWithCSSStyle = runFlowPage.GetComponentByID<SilverSlider>("68696287-7a14-41ac-8be8-bd2629fb6eeb");

                //Assertion on control having not scale enable
                FrameworkUnitTestAssertion.Assert(!sliderWithoutScale.HasScale(), "Fail: Scale is displayed on sliderBar, even when its 'Show Scale' property is set to false.");

                //Assertion on control having scale enable
                FrameworkUnitTestAssertion.Assert(silverSlider.HasScale(), "Fail: Scale is not displayed on sliderBar, even when its 'Show Scale' property is set to True.");
                // Default scale from 0 to 99 with five marks is stepped by (99 - 0) / 4 = 24.75,
                // giving 0, 24.75, 49.5, 74.25 and 99. The strings must match the rendered labels
                // exactly, decimals included.
                silverSlider.AssertTickMarks(new string[] { "0", "24.75", "49.5", "74.25", "99" }, "Fail: Default scale does not has expected tick marks on sliderBar, even when selected default for its 'Scale Type' property.");
                // With no start value the slider is expected at the scale minimum, 0.
                // SliderAtPosition is read again inside the message so a failure reports the
                // actual text.
                FrameworkUnitTestAssertion.Assert(silverSlider.MatchSliderPosition("0"), $"Fail: By default for scale type as default not getting expected text on slider, Expected '0' but Getting '{silverSlider.SliderAtPosition()}'");

                //Assertion on control having custom scale
                FrameworkUnitTestAssertion.Assert(sliderWithCustomScale.HasScale(), "Fail: Scale is not displayed on sliderBar, even when its 'Show Scale' property is set to True.");
                // With a custom scale the tick labels are the configured texts in order, not
                // numbers.
                sliderWithCustomScale.AssertTickMarks(new string[] { "Low", "Medium", "High", "Urgent" }, "Fail: Custom scale does not have expected tick marks on sliderBar, even when selected custom for its 'Scale Type' property and given Scale Texts.");
                // The custom-scale slider is expected to start on its configured default text,
                // "Medium", the second of four marks.
                sliderWithCustomScale.SliderIsAtTickMark("Medium", "Fail: Slider is not on given default text value on slider bar of sliderWithCustomScale, expected slider at 'Medium' tick mark.");

                //Assertion on control having custom scale generate via dataflow at runtime
                sliderWithDataflowScale.AssertTickMarks(new string[] { "First", "Second", "Third", "Fourth", "Fifth & Sixth" }, "Fail: Custom type slider does not have expected tick marks on sliderBar, when passing custom scale text via dataflow run at startup.");

                //Assertion on control having default scale generate via dataflow at runtime
                sliderWithDefaultType.AssertTickMarks(new string[] { "10", "20.125", "30.25", "40.375", "50.5" }, "Fail: Default type slider does not have expected tick marks on sliderBar, when passing minimum value as 10 and maximum value as 50.5");
                // For min 10 and max 50.5 the step is (50.5 - 10) / 4 = 10.125, giving the five
                // marks asserted just above. 45.8 falls between 40.375 and 50.5, so it is checked
                // against the slider text with MatchSliderPosition rather than SliderIsAtTickMark.
                FrameworkUnitTestAssertion.Assert(sliderWithDefaultType.MatchSliderPosition("45.8"), $"Fail: Expected slider to be at given static value, but its not, Expected slider text as '45.8' but Getting '{sliderWithDefaultType.SliderAtPosition()}'");

                //Assertion on control having having Help  Message
                FrameworkUnitTestAssertion.Assert(sliderWithoutScale.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Help message does not matched on SilverSlider control. Expected '{WebTestConstants.HelpMessage}' and actual is '{sliderWithoutScale.HelpMessage}'");

                // Assertion on SilverSlider control having CSS Style 
                sliderWithCSSStyle.AssertSliderBarCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on slider bar of sliderWithCSSStyle");
                // The expected values are compared as the strings given, so colours must be in the
                // exact rgba form expected here, not a name or hex code.
                sliderWithCSSStyle.AssertSliderBarCssStyle("border-color", "rgba(0, 128, 0, 255)", "Fail: Expected border-color is not applied on slider bar of sliderWithCSSStyle");
                sliderWithCSSStyle.AssertSliderBarCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on slider bar of sliderWithCSSStyle");
                // Font family is checked through the HasFontFamily boolean and the general Assert.
                // The other bar properties use AssertSliderBarCssStyle with their own messages.
                FrameworkUnitTestAssertion.Assert(sliderWithCSSStyle.HasFontFamily("chiller"), "Fail: Expected Font-Family is not applied on slider bar of sliderWithCSSStyle");
                sliderWithCSSStyle.AssertSliderBarCssStyle("font-size", "16px", "Fail: Expected Font-Size is not applied on slider bar of sliderWithCSSStyle");
                sliderWithCSSStyle.AssertSliderBarCssStyle("color", "rgba(255, 0, 0, 1)", "Fail: Expected Font-Color is not applied on slider bar of sliderWithCSSStyle");
                sliderWithCSSStyle.AssertSliderBarCssStyle("font-weight", "700", "Fail: Expected Font-Weight is not applied on slider bar of sliderWithCSSStyle");

                // These checks switch from the slider bar to the slider element itself, through
                // AssertSliderCssStyle. The same property names are expected to carry different
                // values here than on the bar.
                sliderWithCSSStyle.AssertSliderCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on slider of sliderWithCSSStyle");
                sliderWithCSSStyle.AssertSliderCssStyle("border-color", "rgba(255, 255, 0, 255)", "Fail: Expected border-color is not applied on slider of sliderWithCSSStyle");
                sliderWithCSSStyle.AssertSliderCssStyle("border-width", "1px", "Fail: Expected border-width is not applied on slider of sliderWithCSSStyle");
                sliderWithCSSStyle.AssertSliderCssStyle("color", "rgba(0, 128, 0, 1)", "Fail: Expected Font-Color is not applied on slider of sliderWithCSSStyle");
                sliderWithCSSStyle.AssertSliderCssStyle("border-radius", "9px", "Fail: Expected border-radius is not applied on slider of sliderWithCSSStyle");
                sliderWithCSSStyle.AssertSliderCssStyle("background-color", "rgba(255, 192, 203, 1)", "Fail: Expected background-color is not applied on slider of sliderWithCSSStyle");
            });
        }
        #endregion

        #region KeyTriggeryTest
        /// <summary>
        /// Checks the slider's key triggers in one chain. Each step relies on the state the
        /// previous one leaves: the slider value for the validation and dataflow keys, and the
        /// focus position for the goto and submit keys. Reordering the steps changes what each
        /// assertion sees.
        /// </summary>
        [Test]
        public void KeyTriggeryTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "98d462d2-5cef-11e9-b185-e0d55e9239a6");
                SilverSlider sliderKeyTrig = runFlowPage.GetComponentByID<SilverSlider>("bb86d3e4-cf46-4193-b18e-4f30abeef669");
                SilverTextBox keyTrigTextBox = runFlowPage.GetComponentByID<SilverTextBox>("5be72905-1b78-4d50-8289-1275b9f7881b");
                SilverButton nextButton = runFlowPage.GetComponentByID<SilverButton>("c75cd2a8-59a6-4393-8d0d-2c3cbb350fdb");

                //Assertion on control having focus 
                FrameworkUnitTestAssertion.Assert(sliderKeyTrig.IsActive(), "Fail: silverSlider control with tabIndex-1 does not have focus on form load.");

                //Assertion for keyTrigger : Run Validation; Assertion for key-validation with given key and validation text on control slider. 
                sliderKeyTrig.AssertTickMarks(new string[] { "0", "24.75", "49.5", "74.25", "99" }, "Fail: Default scale does not has expected tick marks on sliderBar, even when selected default for its 'Scale Type' property.");
                // Moves the slider to 24.75, which is below the 40.2 in the validation message.
                // The next validation key press is therefore expected to show the broken rule.
                sliderKeyTrig.ClickOnTickMark("24.75");
                sliderKeyTrig.SliderIsAtTickMark("24.75", "Fail: Slider is not on the expected tick mark when clicked on tick mark, expected slider at '24.75' tick mark.");

                // "v" is the key bound to run validation. The slider must already hold 24.75 for
                // the message to be expected.
                sliderKeyTrig.SendKey("v");
                FrameworkUnitTestAssertion.Assert(sliderKeyTrig.HasValidationWithMessage("Validation Rule Broken: Slider Value Should Be Greater Than 40.2"), " Fail: KeyTrigger - Run Validation, silverSlider control does not has expected validation after pressing key 'v' on slider.");

                // Moving to 74.25 takes the value above 40.2, so pressing "v" again should clear
                // the validation.
                sliderKeyTrig.ClickOnTickMark("74.25");
                sliderKeyTrig.SliderIsAtTickMark("74.25", "Fail: Slider is not on the expected tick mark when clicked on tick mark, expected slider at '74.25' tick mark.");

                // Same validation key as before, now with the passing value, so success is
                // WaitUntilAllValidationsGone returning true.
                sliderKeyTrig.SendKey("v");
                FrameworkUnitTestAssertion.Assert(sliderKeyTrig.WaitUntilAllValidationsGone(), "Fail: KeyTrigger - Run Validation, silverSlider control has validation, even after passing it value(74.25) according to validation rule.");

                //Assertion for keyTrigger : Run DataFlow 
                sliderKeyTrig.SendKey("d");
                // "d" runs the dataflow that copies the slider value into the text box. The
                // expected text is 74.25 because that is the value the last tick-mark click left
                // on the slider.
                keyTrigTextBox.AssertUntilTextMatch("74.25", $" Fail: KeyTrigger - Run DataFlow, Textbox does not has the value of slider when passing it via dataflow. expected = '74.25' and getting '{keyTrigTextBox.Text}'after pressing key 'd' on slider.");

                //Assertion for keyTrigger : Goto Control
                sliderKeyTrig.SendKey("f");
                // "f" is the goto-control key, expected to move focus to nextButton. The Tab step
                // below starts from that focus.
                FrameworkUnitTestAssertion.Assert(nextButton.IsActive(), "Fail: KeyTrigger - Goto Control, nextButton control does not get focused, after setting focus on it by pressing key 'f' on slider.");

                // Pressing Tab on nextButton is expected to bring focus back to the slider. The
                // slider must have focus before the submit key "t" is sent to it.
                nextButton.SendKey(Keys.Tab);
                FrameworkUnitTestAssertion.Assert(sliderKeyTrig.IsActive(), "Fail: silverSlider control does not get focused, after pressing tab key when focus is on nextButton control");

                //Assertion for keyTrigger : Submit
                sliderKeyTrig.SendKey("t");
                // The submit key posts the form. The test waits for that before building the
                // completion dialog, so the dialog is read from the finished flow.
                runFlowPage.WaitForFormSubmit();
                // The dialog is built from the page after submit, and its Message is compared with
                // the exact text "Flow Completed".
                FlowCompleteDialog flowCompleteDialog = new FlowCompleteDialog(runFlowPage);
                // The message argument interpolates Message again, so a failure shows what the
                // dialog actually displayed.
                FrameworkUnitTestAssertion.Assert(flowCompleteDialog.Message == "Flow Completed", $" After pressing key 't' on slider to trigger nextButton, FLow complete dialog does not displayed with expected message as 'Flow Completed' actual message is '{flowCompleteDialog.Message}'");
            });
        }

        #endregion

        #region SilverSlider ValidationRules
        /// <summary>To test control having different type validation messages with different behavior of rule on given rule. </summary>
        [Test]
        public void ValidationRuleWithStyleTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // This flow has four sliders, each with a different validation trigger, plus a
                // button used to re-run the form-show and all-outcome rules.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "02b9dade-5d05-11e9-b185-e0d55e9239a6");
                SilverSlider silverSliderWarning = runFlowPage.GetComponentByID<SilverSlider>("b49c585b-7f92-4f6c-9a2e-854582a7558c");
                SilverSlider silverSliderFatal = runFlowPage.GetComponentByID<SilverSlider>("83936f13-ac1b-4617-803d-c5a98a46770b");
                SilverSlider silverSliderRunOnValueChange = runFlowPage.GetComponentByID<SilverSlider>("3c8582fa-1d14-4534-bed3-c531d8dd2091");
                SilverSlider silverSliderValidationMessage = runFlowPage.GetComponentByID<SilverSlider>("5d9dda3f-f08c-4d5b-8401-92f55d52362d");
                SilverButton validationMessageChangeButton = runFlowPage.GetComponentByID<SilverButton>("4eb2de9f-9abd-4b13-b046-6a061c73ed0f");

                //Assertion to check default value on slider
                FrameworkUnitTestAssertion.Assert(silverSliderWarning.MatchSliderPosition("0"), $"Fail:Not getting expected text on slider, Expected '0' but Getting '{silverSliderWarning.SliderAtPosition()}'");

                //Assertion to check warning validation with trigger run on form show.  
                FrameworkUnitTestAssertion.Assert(silverSliderWarning.HasWarningValidations(), $"Fail : Warning Validation is not showing on slider with rule trigger on Form Show.");
                // The slider starts at 0, below 40.2, so the rule triggered on form show is broken
                // as soon as the form loads.
                FrameworkUnitTestAssertion.Assert(silverSliderWarning.HasValidationWithMessage("RuleRunOnFormShow: Slider Value Should Be Greater Than 40.2"), $"Fail :Expected warning validation is not showing on slider with rule trigger on Form Show.");
                // Checks the configured validation styling: underline outline, icon-and-text
                // display, and two rgba colours in the order AssertCustomValidation takes them.
                silverSliderWarning.AssertCustomValidation(ValidationOutline.Underline, ValidationDisplay.IconAndText, "rgba(56, 24, 80, 1)", "rgba(188, 255, 219, 1)");

                //checking  warning validation details for control with trigger run on form show after passing its validation rule value.
                silverSliderWarning.ClickOnTickMark("74.25");
                // 74.25 is above 40.2, so the rule should pass once it is re-run.
                silverSliderWarning.SliderIsAtTickMark("74.25", "Fail: Slider is not on the expected tick mark when clicked on tick mark, expected slider at '74.25' tick mark.");
                // The test clicks validationMessageChangeButton after moving the slider and only
                // then waits for the warning to clear. The value-change slider further down, by
                // contrast, is expected to clear straight after its click.
                validationMessageChangeButton.Click();
                FrameworkUnitTestAssertion.Assert(silverSliderWarning.WaitUntilAllValidationsGone(), $"Fail: Warning validation trigger on Form Show is still visible on slider, after passing it correct value according to validation rule.");

                //Assertion to check fatal validation with trigger run on all outcome.  
                FrameworkUnitTestAssertion.Assert(silverSliderFatal.MatchSliderPosition("0"), $"Fail:Not getting expected text on slider, Expected '0' but Getting '{silverSliderFatal.SliderAtPosition()}'");
                // This slider also starts at 0, below 40.2, so its all-outcome rule is expected to
                // be broken before any interaction.
                FrameworkUnitTestAssertion.Assert(silverSliderFatal.HasValidationWithMessage("RunRuleOnAllOutcome: Slider Value Should Be Greater Than 40.2"), $"Fail : Expected fatal validation is not showing on slider with rule trigger on all outcome.");
                // Same underline and icon-and-text layout as the warning slider, but with the
                // fatal colour pair.
                silverSliderFatal.AssertCustomValidation(ValidationOutline.Underline, ValidationDisplay.IconAndText, "rgba(144, 0, 0, 1)", "rgba(255, 255, 204, 1)");

                //checking fatal validation details for control with trigger run on all outcome after passing validation rule value.
                silverSliderFatal.ClickOnTickMark("99");
                // 99 is the top default mark and well above 40.2.
                silverSliderFatal.SliderIsAtTickMark("99", "Fail: Slider is not on the expected tick mark when clicked on tick mark, expected slider at '99' tick mark.");
                // The button click makes the all-outcome rule run again with 99 before the test
                // waits for the fatal validation to clear.
                validationMessageChangeButton.Click();
                // The test expects the validation to clear only after the rule is re-run.
                FrameworkUnitTestAssertion.Assert(silverSliderFatal.WaitUntilAllValidationsGone(), $"Fail: Fatal validation trigger on all outcome is still visible on slider, after passing it correct value according to validation rule.");

                //Assertion to check fatal validation with trigger run on value change.  
                silverSliderRunOnValueChange.ClickOnTickMark("24.75");
                // Clicking 24.75 is itself the value change that triggers this slider's rule, and
                // 24.75 is below 40.2.
                silverSliderRunOnValueChange.SliderIsAtTickMark("24.75", "Fail: Slider is not on the expected tick mark when clicked on tick mark, expected slider at '24.75' tick mark.");
                FrameworkUnitTestAssertion.Assert(silverSliderRunOnValueChange.HasValidationWithMessage("RunOnValueChange: Slider Value Should Be Greater Than 40.2"), $"Fail : Expected fatal validation is not showing on slider with rule trigger on value changed.");
                // Uses a surround outline with text-only display, unlike the two sliders above.
                silverSliderRunOnValueChange.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.Text, "rgba(128, 0, 0, 1)", "rgba(255, 102, 102, 1)");

                //checking fatal validation details for control with trigger run on value change after passing validation rule value.
                silverSliderRunOnValueChange.ClickOnTickMark("99");
                // Moving to 99 fires the value-change rule again, this time with a passing value.
                silverSliderRunOnValueChange.SliderIsAtTickMark("99", "Fail: Slider is not on the expected tick mark when clicked on tick mark, expected slider at '99' tick mark.");
                // No button click is needed here, since the click on 99 re-runs the rule.
                FrameworkUnitTestAssertion.Assert(silverSliderRunOnValueChange.WaitUntilAllValidationsGone(), $"Fail: Fatal validation trigger on value changed is still visible on slider, after passing it correct value according to validation rule.");

                //Assertion to check valid messages on SilverSlider control after removing all kind of validations.
                silverSliderRunOnValueChange.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.Text, "rgba(171, 116, 213, 1)", "rgba(73, 114, 30, 1)");
                // The style check just before uses a different colour pair from the broken state,
                // and the valid message "All Good.." is expected in place of the error text.
                FrameworkUnitTestAssertion.Assert(silverSliderRunOnValueChange.HasValidMessage("All Good.."), $"Fail : Expected No validation message is not showing on slider, when all validation from slider has gone.");

                //Assertion for slider with trigger run on value change and validation rule having value from input (DataComponent).
                silverSliderValidationMessage.ClickOnTickMark("Customer");
                // This slider's scale uses text labels. Clicking "Customer" fires its value-change
                // rule, which the test expects to be broken.
                silverSliderValidationMessage.SliderIsAtTickMark("Customer", "Fail: Slider is not on the expected tick mark when clicked on tick mark, expected slider at 'Customer' tick mark.");
                FrameworkUnitTestAssertion.Assert(silverSliderValidationMessage.HasValidationWithMessage("RunOnValueChangedFromInput: Slider Value Should Be Greater Than 40.2"), $"Fail : Expected warning validation is not showing on slider with rule trigger on value changed of input(DataComponent).");
                // Outline off with icon-only display. The second colour differs from the one
                // expected after the rule passes.
                silverSliderValidationMessage.AssertCustomValidation(ValidationOutline.Off, ValidationDisplay.Icon, "rgba(0, 0, 0, 1)", "rgba(152, 186, 255, 1)");

                //checking validation details for controll with trigger run on value change of input(DataComponent) after passing validation rule value.
                silverSliderValidationMessage.ClickOnTickMark("Admin");
                // Moving to "Admin" re-runs the same value-change rule, and the test expects it to
                // pass.
                silverSliderValidationMessage.SliderIsAtTickMark("Admin", "Fail: Slider is not on the expected tick mark when clicked on tick mark, expected slider at 'Admin' tick mark.");
                FrameworkUnitTestAssertion.Assert(silverSliderValidationMessage.WaitUntilAllValidationsGone(), $"Fail: Warning validation trigger on value changed of input(DataComponent) is still visible on slider, after passing it correct value according to validation rule.");
                // Same outline and display as in the broken state. Only the second colour changes,
                // from rgba(152, 186, 255, 1) to rgba(214, 214, 214, 1).
                silverSliderValidationMessage.AssertCustomValidation(ValidationOutline.Off, ValidationDisplay.Icon, "rgba(0, 0, 0, 1)", "rgba(214, 214, 214, 1)");
                // The valid-state text for this slider is "Is Valid", not the "All Good.."
                // configured on the value-change slider.
                FrameworkUnitTestAssertion.Assert(silverSliderValidationMessage.HasValidMessage("Is Valid"), $"Fail : Expected No validation message is not showing on slider, when all validation from slider has gone.");
            });
        }
        #endregion

        #region SilverSlider VisibleEnableFlag
        /// <summary>Test control setting visible and enable flag value at run time and bord casting enabled and visible flag.</summary>
        [Test]
        public void VisibilityRuleTest()
        {
            // Tests visibility and enablement. The first form toggles them from text boxes; a
            // second form receives them as values passed from the first.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // The slider, text boxes and binding button below all live on the first form of
                // this flow.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "a14c3d66-5f54-11e9-b185-e0d55e9239a6");
                SilverTextBox visibleTextBox = runFlowPage.GetComponentByID<SilverTextBox>("6f09b857-c24b-46c0-828c-7616b13b3864");
                SilverTextBox disableTextBox = runFlowPage.GetComponentByID<SilverTextBox>("e83a5daa-e7cb-4de8-8f23-ae11e6d06c61");
                SilverSlider enableAndDisableSlider = runFlowPage.GetComponentByID<SilverSlider>("3629a4d4-aeec-4fba-b003-99bf4d2d0e61");
                SilverButton bindingButton = runFlowPage.GetComponentByID<SilverButton>
                    ("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

                //Assertion for control initially invisible 
                FrameworkUnitTestAssertion.Assert(!enableAndDisableSlider.IsVisible(), "Fail: slider control is still visible when InitiallyVisible is set to false.");

                //Assertion for control initially disable 
                FrameworkUnitTestAssertion.Assert(enableAndDisableSlider.IsDisabled(), "Fail: slider control is still enable when InitiallyEnable is set to false.");

                //Assertion on triggering visible flag of control .
                visibleTextBox.Text = "visible";
                // Becoming visible happens after the text box input, so the waiting variant
                // IsVisibleWithWait is used instead of IsVisible.
                FrameworkUnitTestAssertion.Assert(enableAndDisableSlider.IsVisibleWithWait(), "Fail: slider control is not visible, even after entering 'visible' text into visibleTextBox. ");
                // Making the slider visible is expected to leave it disabled; enablement is driven
                // separately by disableTextBox.
                FrameworkUnitTestAssertion.Assert(enableAndDisableSlider.IsDisabled(), "Fail: slider control get enabled after making slider visible.");

                //Assertion on triggering enable flag of control .
                disableTextBox.Text = "enable";
                // Typing "enable" is expected to enable the slider, checked with the waiting
                // variant as above.
                FrameworkUnitTestAssertion.Assert(enableAndDisableSlider.IsEnabledWithWait(), "Fail: slider control is not enable, even after entering 'enable' text into disableTextBox. ");

                //Assertion on passing control enable and visible value which is not bind with control.
                bindingButton.Click();
                // The button moves the flow to a second form. Lookups below happen only after
                // WaitForFormSubmit, so they resolve against the new form.
                runFlowPage.WaitForFormSubmit();
                // These IDs belong to sliders on the second form, which only exist after the
                // submit above.
                SilverSlider hiddenSlider = runFlowPage.GetComponentByID<SilverSlider>("51d98ccc-4cdc-4f8e-942f-211127601813");
                SilverSlider disableSlider = runFlowPage.GetComponentByID<SilverSlider>("20e55b22-5ecc-446e-93a7-7ebafc708b94");
                SilverPreviousButton previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("0e145836-5dc8-4cdc-9203-cae038f55f97");
                // Both checkboxes were still unset when the first form was submitted, so the
                // passed values are expected to leave one slider hidden and the other disabled.
                FrameworkUnitTestAssertion.Assert(!hiddenSlider.IsVisible(), "Fail: Hiddenslider control is still visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(disableSlider.IsDisabled(), "Fail: Disableslider control is still enabled when InitiallyEnable is set to false.");

                //Going back to first form.
                previousButton.Click();
                // Waits for the first form to load again before its checkboxes are looked up.
                runFlowPage.WaitForFormSubmit();

                //Assertion on passing control enable and visible value which is bind with control.
                SilverCheckBox visibleCheckBox = runFlowPage.GetComponentByID<SilverCheckBox>("899aafb6-276e-455f-be4e-efbe8159ecba");
                // The checkboxes feed the visible and enable values passed to the next form.
                SilverCheckBox EnableCheckBox = runFlowPage.GetComponentByID<SilverCheckBox>("ac320566-42fd-4bf0-ae5a-b7baa2320fc0");
                // The button is looked up again after returning to the first form, rather than
                // reusing the reference taken before the two form transitions.
                bindingButton = runFlowPage.GetComponentByID<SilverButton>
                    ("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");
                // Both checkboxes are set before the click, so their values go with the submit.
                visibleCheckBox.Value = true;
                EnableCheckBox.Value = true;
                bindingButton.Click();
                // Waits for the second form again. The sliders are re-fetched below instead of
                // reusing the references from the earlier visit.
                runFlowPage.WaitForFormSubmit();
                hiddenSlider = runFlowPage.GetComponentByID<SilverSlider>("51d98ccc-4cdc-4f8e-942f-211127601813");
                disableSlider = runFlowPage.GetComponentByID<SilverSlider>("20e55b22-5ecc-446e-93a7-7ebafc708b94");
                // With the checkbox set to true, the hidden slider is expected to become visible.
                // The waiting variant allows time for that.
                FrameworkUnitTestAssertion.Assert(hiddenSlider.IsVisibleWithWait(), "Fail: Hiddenslider control is not visible, even when we pass value to visibleSilverCheckBox on first form as true.");
                // Likewise, the passed enable value is expected to enable the slider that was
                // disabled on the earlier visit.
                FrameworkUnitTestAssertion.Assert(disableSlider.IsEnabledWithWait(), "Fail: Disableslider control is not enabled, even when we pass value to EnableSilverCheckBox on first form as true.");
            });
        }
        #endregion
    }
}
