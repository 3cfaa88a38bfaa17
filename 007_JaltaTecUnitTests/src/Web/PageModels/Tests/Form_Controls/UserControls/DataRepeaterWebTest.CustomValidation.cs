/*
 * Drives one run-flow form in a browser and checks custom validation on text boxes and a number
 * spinner nested inside three data repeaters. Every control handle is found up front, first from
 * the page and then from inside each repeater, and the same handles are reused for the whole test.
 * The checks run in two phases. First come the states visible before any submit: validation
 * present at load, valid messages, and the switch to an error once "admin" is typed. Then come the
 * validations that only appear after the submit button is clicked. Each check asserts message
 * text, outline and display style and two rgba colour strings, then types a value and expects the
 * validation to clear or change.
 */
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Controls.UserControls;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.UserControls
{
    [FrameworkUnitTestCategory(WebTestConstants.FORM_CONTROLS, WebTestConstants.FORM_USER_CONTROLS)]
    [TestFixture]
    public partial class DataRepeaterWebTest : BaseUnitTest
    {
        /// <summary>
        /// A single test covering validation messages and styling on controls hosted in data
        /// repeaters.
        /// </summary>
        [Test]
        public void CustomValidationTest()
        {
            // Every step runs inside the callback, which receives the driver from WebTestRunner.
            WebTestRunner.RunTest(driver =>
            {
                // The spinner wait comes before any lookup, so the component searches below run
                // against a page that has finished loading.
                var runFlowPage = new RunFlowPage(driver, "c9bc7d4c-e903-11e9-9ec8-902b34b80ee3");
                runFlowPage.WaitUntilSpinnerGone();
                // Child controls are found through their parent repeater rather than the page, and
                // each child lookup passes 0 as a second argument.
                var parentDataRpertetr = runFlowPage.GetComponentByID<DataRepeater>("4f83cb20-5c9d-4c78-b808-4814e54799ea");
                var requiredOnchildDR = parentDataRpertetr.GetComponentByID<SilverTextBox>("b75384c1-bd5b-46fa-acfd-06a82acbf72e", 0);
                var voidOnchildDR = parentDataRpertetr.GetComponentByID<SilverTextBox>("caff2ef7-975e-4f92-b885-9bbc03f89735", 0);
                var onlyShowIfFilledInChildDR = parentDataRpertetr.GetComponentByID<SilverTextBox>("febfd623-d85f-4db2-8c0d-b5e8c481ffe9", 0);
                var fetalChildDR = parentDataRpertetr.GetComponentByID<SilverNumberSpinner>("f57fe714-525f-4c85-baf0-2add1a970ce9", 0);


                // The child here has the same control ID as voidOnchildDR in the first repeater,
                // so only the repeater used for the lookup tells the two handles apart.
                var parentDataRpertetr2 = runFlowPage.GetComponentByID<DataRepeater>("7bf0cc07-2596-472a-bcd4-bd33746a9d14");
                var voidOnchildDR2 = parentDataRpertetr2.GetComponentByID<SilverTextBox>("caff2ef7-975e-4f92-b885-9bbc03f89735", 0);


                var parentDataRpertetr3 = runFlowPage.GetComponentByID<DataRepeater>("6ebb2d03-1ef7-4264-a9e1-3169697041fb");
                var requiredOnchildDR3 = parentDataRpertetr3.GetComponentByID<SilverTextBox>("4139b03a-a640-4d8e-9a5c-026653c0225b", 0);
                var voidOnchildDR3 = parentDataRpertetr3.GetComponentByID<SilverTextBox>("89b1313b-c671-4313-9c09-f6109a4a30a0", 0);
                var onlyShowIfFilledInChildDR3 = parentDataRpertetr3.GetComponentByID<SilverTextBox>("dec51849-bdab-4b82-99e3-55194e772841", 0);

                // The button is looked up on the page itself, and whether it loaded is the first
                // thing asserted.
                var submitButton = runFlowPage.GetComponentByID<SilverButton>("b6ec4c22-d9f4-4353-b780-164a863f8fa6");
                
                FrameworkUnitTestAssertion.Assert(submitButton.IsLoaded, "Fail : Submit button control is not loaded on the form.");


                // Before any input, fetalChildDR must already show the age message with its
                // styling. Setting 24 must then clear all validations: 24 is below the 25 named in
                // the message text.
                FrameworkUnitTestAssertion.Assert(fetalChildDR.HasValidations(), "Fail: control labeled 'Fetal At Start Up [Age]' expected to have fatal validation at start up");
                FrameworkUnitTestAssertion.Assert(fetalChildDR.HasValidationWithMessage("Age should be less than 25 [At Start Up]", null, null), "Fail: control labeled 'Fetal At Start Up [Age]' does not show expected to have fatal validation message at start up");
                fetalChildDR.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(112, 48, 160, 1)", "rgba(255, 204, 204, 1)");
                fetalChildDR.ValueAsInt = 24;
                FrameworkUnitTestAssertion.Assert(fetalChildDR.WaitUntilAllValidationsGone(), "Fail: control labeled 'Fetal At Start Up [Age]' expected to have no validation after providing valid value");
                
                // voidOnchildDR2 starts out with a valid message and one colour pair. Typing
                // "admin" must replace that with "Value cant be admin" and the colour pair
                // rgba(255, 0, 0, 1) / rgba(255, 204, 204, 1).
                FrameworkUnitTestAssertion.Assert(voidOnchildDR2.HasValidMessage("This is valid", null, null), "Fail: Valid validation message on user control labeled as 'Valid Message' does not found after sending valid value to it.");
                voidOnchildDR2.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(0, 176, 80, 1)", "rgba(121, 255, 182, 1)");
                voidOnchildDR2.Text = "admin";
                FrameworkUnitTestAssertion.Assert(voidOnchildDR2.HasValidationWithMessage("Value cant be admin", null, null), "Fail: Fetal Validation message on user control labeled as 'Valid Message' does not found after sending invalid value to it.");
                voidOnchildDR2.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(255, 0, 0, 1)", "rgba(255, 204, 204, 1)");
                // The first repeater's show-if-filled control has not been typed into at this
                // point, so a valid message must not be present yet.
                FrameworkUnitTestAssertion.Assert(!onlyShowIfFilledInChildDR.HasValidMessage("This is valid", null, null), "Fail: Valid validation message on user control labeled as 'Only Show Valid Message When FilledIn : ON' does show valid message eve when it is not filled yet.");

                // The third repeater's control goes through the same valid-then-"admin" sequence
                // as voidOnchildDR2, with the same expected colours.
                FrameworkUnitTestAssertion.Assert(onlyShowIfFilledInChildDR3.HasValidMessage("This is valid", null, null), "Fail: Valid validation message on user control labeled as 'Valid Message' does not found after sending valid value to it.");
                onlyShowIfFilledInChildDR3.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(0, 176, 80, 1)", "rgba(121, 255, 182, 1)");
                onlyShowIfFilledInChildDR3.Text = "admin";
                FrameworkUnitTestAssertion.Assert(onlyShowIfFilledInChildDR3.HasValidationWithMessage("Value cant be admin", null, null), "Fail: Fetal Validation message on user control labeled as 'Valid Message' does not found after sending invalid value to it.");
                onlyShowIfFilledInChildDR3.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(255, 0, 0, 1)", "rgba(255, 204, 204, 1)");


                // Everything below depends on this click, because the required and warning
                // validations are only asserted after submit.
                submitButton.Click();

                // After submit, requiredOnchildDR must show "Value should be admin" and
                // voidOnchildDR a warning. Typing "admin", the same text voidOnchildDR2 rejects,
                // must clear the validation and then show a valid message with a new colour pair.
                FrameworkUnitTestAssertion.Assert(requiredOnchildDR.HasValidationWithMessage("Value should be admin", null, null), "Fail : Validation on user control labeled as 'Fetal Level' does not appear even validation rule failed.");
                FrameworkUnitTestAssertion.Assert(voidOnchildDR.HasWarningValidations(null), "Fail: Warning Validation on user control does not shown after clicking on button when custom validation applied from user control form level");
                requiredOnchildDR.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(112, 48, 160, 1)", "rgba(255, 204, 204, 1)");
                requiredOnchildDR.Text = "admin";
                FrameworkUnitTestAssertion.Assert(requiredOnchildDR.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from user control if rule evaluates true.");
                FrameworkUnitTestAssertion.Assert(requiredOnchildDR.HasValidMessage("This is valid",null,null), "Fail: Valid validation message on user control labeled as 'Fetal Level' does not found after sending valid value to it.");
                requiredOnchildDR.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(146, 208, 80, 1)", "rgba(233, 246, 220, 1)");

                // voidOnchildDR's warning colours and message are checked before typing "admin",
                // which must clear them.
                voidOnchildDR.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(0, 67, 200, 1)", "rgba(255, 217, 102, 1)");
                FrameworkUnitTestAssertion.Assert(voidOnchildDR.HasValidationWithMessage("Value does not contain admin", null, null), "Fail : Warning Validation on user control does not appear even validation rule failed.");
                voidOnchildDR.Text = "admin";
                FrameworkUnitTestAssertion.Assert(voidOnchildDR.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from user control if rule evaluates true.");

                // The third repeater repeats the post-submit checks but expects its own colour
                // pairs for the error and the warning.
                FrameworkUnitTestAssertion.Assert(requiredOnchildDR3.HasValidationWithMessage("Value should be admin", null,null), "Fail : Validation on user control labeled as 'Fetal Level' does not appear even validation rule failed.");
                requiredOnchildDR3.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(255, 0, 0, 1)", "rgba(255, 153, 153, 1)");
                FrameworkUnitTestAssertion.Assert(voidOnchildDR3.HasWarningValidations(null), "Fail: Warning Validation on user control does not shown after clicking on button when custom validation applied from user control form level");
                FrameworkUnitTestAssertion.Assert(voidOnchildDR3.HasValidationWithMessage("Value does not contain admin", null, null), "Fail : Warning Validation on user control does not appear even validation rule failed.");
                voidOnchildDR3.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(255, 192, 0, 1)", "rgba(255, 230, 153, 1)");
                // Only requiredOnchildDR3 gets "admin". voidOnchildDR3 is left with its warning,
                // and the test ends by checking for the valid message on requiredOnchildDR3.
                requiredOnchildDR3.Text = "admin";
                FrameworkUnitTestAssertion.Assert(requiredOnchildDR3.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from user control if rule evaluates true.");
                FrameworkUnitTestAssertion.Assert(requiredOnchildDR3.HasValidMessage("This is valid", null, null), "Fail: Valid validation message on user control labeled as 'Fetal Level' does not found after sending valid value to it.");

            }, null, false);
        }
    }
}
