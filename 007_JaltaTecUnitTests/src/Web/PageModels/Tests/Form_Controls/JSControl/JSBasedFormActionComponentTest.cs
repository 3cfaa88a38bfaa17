/*
 * Runs browser tests, through Selenium, against forms of a running flow that contain script-based
 * action and data components. Each test opens a RunFlowPage for one flow inside
 * WebTestRunner.RunTest, looks up components by fixed IDs, then drives them by typing, clicking
 * and key presses and asserts on validation, focus, styling, visibility and values carried between
 * forms. Steps within a test depend on their order: each check assumes the page state left by the
 * step before it. After every WaitForFormSubmit the components are looked up again, because the
 * handles from before the submit belong to the previous form.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.JSControl
{
    /// <summary>
    /// Files the fixture under the "Form Controls" / "Form JSControls" category of the framework's
    /// test attribute, in addition to NUnit's own TestFixture marking.
    /// </summary>
    [FrameworkUnitTestCategoryAttribute("Form Controls", "Form JSControls")]
    [TestFixture]
    public class JSBasedFormActionComponentTest
    {
        /// <summary>
        /// Runs once before any test in this fixture, so the Selenium configuration check happens
        /// before any test opens a browser.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicPropertyTest()
        {
            // RunTest supplies the driver to the lambda, and every step of the test runs inside
            // it.
            WebTestRunner.RunTest((driver) =>
            {
                // Opens the flow identified by this string; every component lookup in this test is
                // made against this page.
                var runFlowPage = new RunFlowPage(driver, "387080c0-b0d4-11e8-b116-e0d55e9239a6");
                // These handles are fetched before any interaction and stay in use until the form
                // is submitted further down.
                var jsDataComp = runFlowPage.GetComponentByID<JSBasedFormDataComponent>("b002faf2-5984-492a-ad62-9692f9b6c7c8");
                var jsActionComp = runFlowPage.GetComponentByID<JSBasedFormActionComponent>("de3fe488-7253-4852-b23d-537ec57d3729");
                var jsStyledActionComp = runFlowPage.GetComponentByID<JSBasedFormActionComponent>("3e8f0a43-99ae-4442-8436-810325b07d84");
                var requiredTextbox = runFlowPage.GetComponentByID<SilverTextBox>("43471d87-81c3-4aca-a916-11a37923f49f");
                var optionalTextBox = runFlowPage.GetComponentByID<SilverTextBox>("aecd9ec1-6593-4761-ad34-39627595f4ca");
                var notusedTextBox = runFlowPage.GetComponentByID<SilverTextBox>("3d85e010-cce6-418b-ac56-475d4d3bf075");
                var submitButton = runFlowPage.GetComponentByID<SilverEventButton>("74c0a5c6-27de-404a-997b-3f54114f726f");

                // Both checks must run before the required textbox gets a value, because they
                // expect the required validation to be showing on load, on the textbox and on the
                // styled action component alike.
                FrameworkUnitTestAssertion.Assert(requiredTextbox.HasRequiredValidation("ReqiuredTextBox"), "Fail: Run Rule Assiming Outcome, required validation is not shown on requiredTextBox on form load.");
                FrameworkUnitTestAssertion.Assert(jsStyledActionComp.HasRequiredValidation("ReqiuredTextBox"), "Fail: Run Rule Assuming Outcome, required validation is not shown on jsStyledActionComponent on form load.");

                // Filling the required textbox is expected to clear the validation on the styled
                // action component as well as on the textbox itself.
                requiredTextbox.Text = "Required TextBox";
                FrameworkUnitTestAssertion.Assert(jsStyledActionComp.WaitUntilAllValidationsGone(), "Fail: Required validation is still shown on jsStyledActionComponent, after giving value to requiredTextBox.");
                FrameworkUnitTestAssertion.Assert(requiredTextbox.WaitUntilAllValidationsGone(), "Fail: Required validation is still shown on requiredTextBox, after giving value to it.");

                // The captions are compared exactly, including case, so "OutCome" on the styled
                // component has to match as written.
                FrameworkUnitTestAssertion.Assert(jsActionComp.Text == "JSActionButton Outcome", "Fail: Given text on jsActionComponent is not matching with expected, given as 'JSActionButton Outcome', but getting '" + jsActionComp.Text + "'.");
                FrameworkUnitTestAssertion.Assert(jsStyledActionComp.Text == "JSStyledActionButton OutCome", "Fail: Given text on jsActionComponent is not matching with expected, given as 'JSStyledActionButton OutCome', but getting '" + jsStyledActionComp.Text + "'.");

                // Clicking the plain action component runs a validation rule that belongs to the
                // data component, and the same broken-rule message is expected on both components.
                jsActionComp.Click();
                FrameworkUnitTestAssertion.Assert(jsDataComp.HasValidationWithMessage("Validation Rule Broken : JS Data Control Should contain 'admin'."), "Fail: Validation is not shown on jsDataComponent, after clicking on jsActionComponent to trigger validation rule.");
                FrameworkUnitTestAssertion.Assert(jsActionComp.HasValidationWithMessage("Validation Rule Broken : JS Data Control Should contain 'admin'."), "Fail: Validation is not shown on jsActionComponent, after clicking on jsActionComponent to trigger validation rule..");

                // Typing 'admin' satisfies the rule; the submit button click comes next, and only
                // after it are both validations expected to be gone.
                jsDataComp.Text = "admin";
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(jsDataComp.WaitUntilAllValidationsGone(), "Fail: Validation is still shown on jsDataComponent, even after passing correct value to it.");
                FrameworkUnitTestAssertion.Assert(jsActionComp.WaitUntilAllValidationsGone(), "Fail: Validation is still shown on jsActionComponent, even after passing correct value to jsDataComponent.");

                // The help message must equal the shared constant exactly.
                FrameworkUnitTestAssertion.Assert(jsActionComp.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message on jsDataComponentWithHelpMessage does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + jsActionComp.HelpMessage + "'");

                #region Focus Order
                // Each assertion in this chain depends on the Tab before it, so the expected tab
                // order is data component, action component, styled action component, then the
                // not-used textbox.
                jsDataComp.SetFocus();
                FrameworkUnitTestAssertion.Assert(jsDataComp.IsActive(), "Fail: jsDataComponent does not have focus after setting focus on it.");
                jsDataComp.SendKey(Keys.Tab);
                FrameworkUnitTestAssertion.Assert(jsActionComp.IsActive(), "Fail: jsActionComponent does not get focused, after tabbing out from jsDataComponent.");
                jsActionComp.SendKey(Keys.Tab);
                FrameworkUnitTestAssertion.Assert(jsStyledActionComp.IsActive(), "Fail: jsStyledActionComponent does not get focused, after tabbing out from jsActionComponent.");
                jsStyledActionComp.SendKey(Keys.Tab);
                FrameworkUnitTestAssertion.Assert(notusedTextBox.IsActive(), "Fail: notUsedTextBox does not get focused, after tabbing out from jsStyledActionComponent.");
                #endregion

                #region Css Style Test
                // Font family goes through HasFontFamily, while every other property goes through
                // AssertStyle with an exact expected string, so colours have to be written in the
                // rgba form shown here.
                FrameworkUnitTestAssertion.Assert(jsStyledActionComp.HasFontFamily("Roboto"), "Fail: Expected font-family is not applied on jsStyledActionComponent, when styled using Css");
                jsStyledActionComp.AssertStyle("font-size", "16px", "Fail: Expected font-size is not applied on jsStyledActionComponent, when styled using Css");
                jsStyledActionComp.AssertStyle("color", "rgba(0, 128, 0, 1)", "Fail: Expected color is not applied on jsStyledActionComponent, when styled using Css");
                jsStyledActionComp.AssertStyle("background-color", "rgba(255, 192, 203, 1)", "Fail: Expected background-color is not applied on jsStyledActionComponent, when styled using Css");
                jsStyledActionComp.AssertStyle("border-color", "rgba(255, 255, 0, 255)", "Fail: Expected border-color is not applied on jsStyledActionComponent, when styled using Css");
                jsStyledActionComp.AssertStyle("border-style", "solid", "Fail: Expected border-style is not applied on jsStyledActionComponent, when styled using Css");
                jsStyledActionComp.AssertStyle("border-width", "2px", "Fail: Expected border-width is not applied on jsStyledActionComponent, when styled using Css");
                jsStyledActionComp.AssertStyle("border-radius", "20px", "Fail: Expected border-radius is not applied on jsStyledActionComponent, when styled using Css");
                jsStyledActionComp.AssertStyle("padding", "3px", "Fail: Expected padding is not applied on jsStyledActionComponent, when styled using Css");
                jsStyledActionComp.AssertStyle("margin-left", "5px", "Fail: Expected margin-left is not applied on jsStyledActionComponent, when styled using Css");
                #endregion


                // Both textboxes are filled just before the submit so that the next form can show
                // which values were carried over.
                optionalTextBox.Text = "Optional TextBox";
                notusedTextBox.Text = "Not Used TextBox";
                // Clicking the styled action component submits the form. WaitForFormSubmit has to
                // finish before any lookup on the following form.
                jsStyledActionComp.Click();
                runFlowPage.WaitForFormSubmit();
                var nextFormButton = runFlowPage.GetComponentByID<SilverButton>("ebd5cd2c-9c56-431b-afda-0cc8890c6ee1");
                // The same IDs as on the first form are looked up again so that the handles point
                // at the newly rendered form and not at elements from before the submit.
                requiredTextbox = runFlowPage.GetComponentByID<SilverTextBox>("43471d87-81c3-4aca-a916-11a37923f49f");
                optionalTextBox = runFlowPage.GetComponentByID<SilverTextBox>("aecd9ec1-6593-4761-ad34-39627595f4ca");
                notusedTextBox = runFlowPage.GetComponentByID<SilverTextBox>("3d85e010-cce6-418b-ac56-475d4d3bf075");

                // The required and optional values are expected to carry over. The not-used
                // textbox is expected to be empty even though text was typed into it before the
                // submit.
                FrameworkUnitTestAssertion.Assert(requiredTextbox.Text == "Required TextBox", "Fail: requiredTextBox does not have text that mapped from first form, expected as 'Required TextBox', but getting '" + requiredTextbox.Text + "' . ");
                FrameworkUnitTestAssertion.Assert(optionalTextBox.Text == "Optional TextBox", "Fail: optionalTextBox does not have text that mapped from first form, expected as 'Optional TextBox', but getting '" + optionalTextBox.Text + "' . ");
                FrameworkUnitTestAssertion.Assert(notusedTextBox.Text == "", "Fail: notUsedTextBox does not have text that mapped from first form, expected as empty, but getting '" + notusedTextBox.Text + "' . ");
            });
        }

        [Test]
        public void VisibilityRuleTest()
        {
            // Checks the initial visibility and enabled state of script-based data components,
            // changes them through rules on textboxes, and checks values set on one form that
            // control these states on the next.
            WebTestRunner.RunTest((driver) =>
            {
                var runFlowPage = new RunFlowPage(driver, "c2c0e3c3-b0e5-11e8-b116-e0d55e9239a6");
                var textBoxToMakeJsActionControlVisible = runFlowPage.GetComponentByID<SilverTextBox>("cc959a60-ca0b-410b-a7d4-d61f54e7b892");
                var textBoxToMakeJsActionControlEnable = runFlowPage.GetComponentByID<SilverTextBox>("1c45fd47-6c74-498e-ac84-c536f071a06c");
                var hiddenJsDataComp = runFlowPage.GetComponentByID<JSBasedFormDataComponent>("5169e00e-00e3-4ccc-92b3-34cba78c0931");
                var disableJsActionComp = runFlowPage.GetComponentByID<JSBasedFormDataComponent>("a7d54b66-7c37-4206-aab2-d2b869b5bb5c");
                var submitButton = runFlowPage.GetComponentByID<SilverButton>("a50ae401-d35a-4258-b818-d1360fa9660f");

                // Checked at once with no wait, because the component should be hidden from load.
                // After 'show' is typed, the waiting variant gives the rule time to reveal it.
                FrameworkUnitTestAssertion.Assert(!hiddenJsDataComp.IsVisible(), "Fail: hiddenJsActionComponent control is still visible when InitiallyVisible is set to false.");

                textBoxToMakeJsActionControlVisible.Text = "show";
                FrameworkUnitTestAssertion.Assert(hiddenJsDataComp.IsVisibleWithWait(), "Fail: hiddenJsActionComponent control is not visible, even after enterting 'show' text into textBoxToMakeJsActionControlVisible. ");

                // Works like the visibility pair: the component must be disabled at load, and
                // typing 'enable' should enable it.
                FrameworkUnitTestAssertion.Assert(disableJsActionComp.IsDisabled(), "Fail: disableJsActionComponent control is still enable when InitiallyEnable is set to false.");

                textBoxToMakeJsActionControlEnable.Text = "enable";
                FrameworkUnitTestAssertion.Assert(disableJsActionComp.IsEnabledWithWait(), "Fail: disableJsActionComponent control is not enable, even after enterting 'enable' text into textBoxToMakeJsActionControlEnable. ");

                #region Second From Test

                // Submitting moves to the second form, so all lookups after WaitForFormSubmit use
                // that form's IDs.
                submitButton.Click();
                runFlowPage.WaitForFormSubmit();

                var hiddenJsDataCompNextForm = runFlowPage.GetComponentByID<JSBasedFormDataComponent>("783c034e-8b13-4161-9b6e-cb579b59b328");
                var disableJsDataCompNextForm = runFlowPage.GetComponentByID<JSBasedFormDataComponent>("bab05e83-86bd-41c1-9949-87e4180467a9");
                var visibleEnableJsDataCompNextForm = runFlowPage.GetComponentByID<JSBasedFormDataComponent>("19b5b151-4eab-4505-b5ab-7c416ec5e1fa");
                var previousFormButton = runFlowPage.GetComponentByID<SilverPreviousButton>("c5ee2534-26c1-491d-b860-d1d197919689");

                // These four checks describe the second form's initial states with no interaction
                // on it: one component visible and enabled, one hidden, one disabled.
                FrameworkUnitTestAssertion.Assert(visibleEnableJsDataCompNextForm.IsVisible(), "Fail: visibleAndEnableJsDataComponentNextForm control is not visible when InitiallyVisible is set to true.");
                FrameworkUnitTestAssertion.Assert(!visibleEnableJsDataCompNextForm.IsDisabled(), "Fail: visibleAndEnableJsDataComponentNextForm control is not enable  when InitiallyEnable is set to false.");
                FrameworkUnitTestAssertion.Assert(!hiddenJsDataCompNextForm.IsVisible(), "Fail: hiddenJsDataComponentOnNextForm control is still visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(disableJsDataCompNextForm.IsDisabled(), "Fail: disableJsDataComponentNextForm control is still enabled when InitiallyEnable is set to false.");

                // Goes back through Previous. The submit button below is looked up with the same
                // ID as on the first form, which is the form these checkboxes sit on.
                previousFormButton.Click();
                runFlowPage.WaitForFormSubmit();
                #endregion

                #region  Third Form Test

                var visibleCheckBoxOnThirdForm = runFlowPage.GetComponentByID<SilverCheckBox>("b03bf8ae-3b9a-45ad-82bf-5a971bdfa078");
                var enableCheckBoxOnThirdForm = runFlowPage.GetComponentByID<SilverCheckBox>("1250d439-a8a7-4f21-b192-723ec957347c");
                submitButton = runFlowPage.GetComponentByID<SilverButton>("a50ae401-d35a-4258-b818-d1360fa9660f");

                // With both checkboxes set to true, the same two next-form components that were
                // hidden and disabled above are now expected to become visible and enabled.
                visibleCheckBoxOnThirdForm.Value = true;
                enableCheckBoxOnThirdForm.Value = true;
                submitButton.Click();
                runFlowPage.WaitForFormSubmit();

                // Looked up again with the IDs used on the second form earlier, because this
                // submit rendered it anew.
                hiddenJsDataCompNextForm = runFlowPage.GetComponentByID<JSBasedFormDataComponent>("783c034e-8b13-4161-9b6e-cb579b59b328");
                disableJsDataCompNextForm = runFlowPage.GetComponentByID<JSBasedFormDataComponent>("bab05e83-86bd-41c1-9949-87e4180467a9");
                FrameworkUnitTestAssertion.Assert(hiddenJsDataCompNextForm.IsVisibleWithWait(), "Fail: hiddenJsDataComponentOnNextForm control is not visible, even when we pass value to checkBoxToMakeControlVisibleOnNextForm on first form as true.");
                FrameworkUnitTestAssertion.Assert(disableJsDataCompNextForm.IsEnabledWithWait(), "Fail: disableJsDataComponentNextForm control is not enabled, even when we pass value to checkBoxToMakeControlEnableOnNextForm on first form as true.");
                #endregion
            });
        }

        [Test]
        public void KeyTriggerTest()
        {
            // Uses numpad keys as triggers. NumberPad4 runs validation, NumberPad2 runs a data
            // flow that fills the data component, NumberPad3 moves focus to the data component,
            // and NumberPad1 ends the flow.
            WebTestRunner.RunTest((driver) =>
            {
                var runFlowPage = new RunFlowPage(driver, "3baa6aed-b0e3-11e8-b116-e0d55e9239a6");
                var jsDataComp = runFlowPage.GetComponentByID<JSBasedFormDataComponent>("a648fc6d-df7a-4542-b274-49cc9de89bb9");
                var jsActionComp = runFlowPage.GetComponentByID<JSBasedFormActionComponent>("cde910f6-cc66-420b-b902-660559354371");
                var submitButton = runFlowPage.GetComponentByID<SilverButton>("8e1d80ad-6155-489d-aa37-5b249019daaa");

                #region Run Validation
                // Focus is set and confirmed on the action component first, so NumberPad4 is
                // pressed there.
                jsActionComp.SetFocus();
                FrameworkUnitTestAssertion.Assert(jsActionComp.IsActive(), "Fail: JsActionComponent does not have focus.");
                jsActionComp.SendKey(Keys.NumberPad4);

                FrameworkUnitTestAssertion.Assert(jsDataComp.HasValidationWithMessage("Validation Rule Broken : Js DataControl should contain 'admin'."), " Fail: KeyTrigger - Run Validation, JsDataComponent control does not have validation after pressing key 'NumberPad4'.");
                #endregion
                #region Run DataFlow
                // From here on the keys are sent through the data component's element.
                jsDataComp.SendKey(Keys.NumberPad2);
                // The data flow is expected to put 'admin' into the data component; the failure
                // message is reported if the text does not match.
                jsDataComp.AssertUntilTextMatch("admin", " Fail: KeyTrigger - Run DataFlow , Text of JsDataComponent is not matching with text expected, after runing dataflow by pressing key 'NumberPad2'.");
                #endregion
                #region Goto Control 
                jsDataComp.SendKey(Keys.NumberPad3);
                FrameworkUnitTestAssertion.Assert(jsDataComp.IsActive(), "Fail: KeyTrigger - Goto Control, JsDataComponent control does not get focused, even after setting focus on it by preesing key 'NumberPad3'.");
                // Focus goes back to the action component after the Goto key moved it to the data
                // component.
                jsActionComp.SetFocus();
                FrameworkUnitTestAssertion.Assert(jsActionComp.IsActive(), "Fail: JsActionComponent control does not get focused, even after setting focus on it, after going to silverButton control");
                #endregion
                #region Click
                // The form submit is awaited before the completion dialog is built over the page,
                // and the dialog's message must read exactly "Flow Completed".
                jsDataComp.SendKey(Keys.NumberPad1);
                runFlowPage.WaitForFormSubmit();

                var flowFinishPage = new FlowCompleteDialog(runFlowPage);
                FrameworkUnitTestAssertion.Assert(flowFinishPage.Message == "Flow Completed", " On Flow completed dialog which displayed, after triggering action by pressing key 'NumberPad1', Flow complete message does not matched. Expected 'Flow Completed' and actual is '" + flowFinishPage.Message + "'");
                #endregion

            });
        }
    }
}
