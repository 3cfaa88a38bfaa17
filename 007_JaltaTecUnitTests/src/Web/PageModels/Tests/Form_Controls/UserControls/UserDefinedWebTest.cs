/*
 * Drives running forms in a browser through WebTestRunner.RunTest, which hands each test a
 * RemoteWebDriver, to check user-defined controls: loading, tab order, validation display, data
 * flows, key triggers and simple-typed values. Each test opens a RunFlowPage by a flow id, finds
 * controls by component id with GetComponentByID, either on the page or scoped inside a
 * UserDefined control, acts on them and checks the outcome with FrameworkUnitTestAssertion.Assert.
 * Several tests cross forms: after a submit they wait with WaitForFormSubmit or
 * WaitUntilSpinnerGone, and only then look up the next form's controls, often by reassigning
 * variables that held the previous form's controls. The only state shared between tests is the
 * culture constant; each test builds its own page.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using System.Threading;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.UserControls;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.UserControls
{
    /// <summary>
    /// Fixture of browser tests for user-defined form controls; every test body runs inside
    /// WebTestRunner.RunTest, so the driver it receives is the only browser handle the lambda uses.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form User Controls")]
    [TestFixture]
    public class UserDefinedWebTest : BaseUnitTest
    {
        /// <summary>
        /// Fixed culture for formatting dates in DataFlowTest, so the strings typed into pickers
        /// and expected on labels match each other whatever the culture of the machine running the
        /// test.
        /// </summary>
        private const string Default_Culture = "en-US";


        /// <summary>
        /// Walks one user control through focus order, read-only state, required validation,
        /// rule-driven show/hide/enable, list loading from a data name and from a flow, then
        /// submits and checks the next form's labels against the values entered.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // The lambda parameter is typed explicitly as RemoteWebDriver here; the other tests
            // let the compiler infer it from RunTest.
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                // Loading form 
                var page = new RunFlowPage(driver, "0ec09acb-aab2-11e7-9bec-1c1b0ddcbb29");

                //On form 1
                // Applying Data name on UserControl 1
                var userControlOne = page.GetComponentByID<Controls.UserControls.UserDefined>("0644e2c4-14d7-444d-9fd2-7361bffd6600");
                // Checked before any child lookup result is used, so a missing user control fails
                // with this message rather than on a later child assertion.
                FrameworkUnitTestAssertion.Assert(userControlOne.IsLoaded, $"Fail: User Defined control is not loaded on form load");
                // Applying Data name on First name textbox control of user control 1
                var firstNameTextbox = userControlOne.GetComponentByID<Controls.SilverTextBox>("d12222c7-2e79-4049-816e-422a226a9377");
                // The DataName is set on each child so these same objects can be queried for
                // required validation after the first submit click below.
                firstNameTextbox.DataName = "PersonFirstName";
                // Applying Data name on last name textbox control of user control 1
                var lastNameTextbox = userControlOne.GetComponentByID<Controls.SilverTextBox>("75b7c6a8-ecd5-4e67-8760-6ea4bd37dc39");
                // Same object is later driven by the first-name rules (hide, disable) and filled
                // in, so it must stay the one found inside the first user control.
                lastNameTextbox.DataName = "PersonLastName";
                // Applying Data name on gender combo DataSourceOld type not from enabled control of user control 1
                var genders = userControlOne.GetComponentByID<Controls.SilverCombo>("f0a580e4-5355-43e8-85c1-5eedccf12c8f");
                // The combo is both the starting point of the tab-order check and, later, the
                // control that receives the gender selection shown on the next form.
                genders.DataName = "selected ";
                // Confirms the drop-down inside the user control rendered before it is focused;
                // SetFocus on an unloaded control would make the tab-order assertions meaningless.
                FrameworkUnitTestAssertion.Assert(genders.IsLoaded, $"Fail: Drop-Down control inside user defined is not loaded on form load");
                // Submit button on form 1
                var firstFormSubmitButton = page.GetComponentByID<Controls.SilverButton>("fe6a7aae-0575-4d76-93ab-2cfd80e698d3");

                // From 2
                var userControlTwo = page.GetComponentByID<Controls.UserControls.UserDefined>("209ca561-2195-4c44-b220-3354d150e3cc");
                // Child of the second user control; used only in the negated focus check, where it
                // must not receive focus by tabbing.
                var havingDataSetTextbox = userControlTwo.GetComponentByID<Controls.SilverTextBox>("9edd6dd6-044c-41cc-89d2-309f13da584a");

                // Form 3
                var userControlThree = page.GetComponentByID<Controls.UserControls.UserDefined>("cf519c56-b38c-4e7f-a4f5-818b2f5d2a70");
                // Two combos in the third user control: the first is expected to list values
                // coming from a data name, the second values coming from the flow, which is why
                // their expected item counts differ (three against two).
                var userControlDropDown = userControlThree.GetComponentByID<Controls.SilverCombo>("78d9ba25-16e2-46c4-b563-71d7266daa22");
                // Looked up now but clicked only after the first combo has been filled, so both
                // lists are checked on the same form before submit.
                var userControlDropDown_OnFormLoad = userControlThree.GetComponentByID<Controls.SilverCombo>("f29ab8f6-3a00-45c3-991d-1b7825969faf");
                // On form 3
                var flowControlConnectedMultiSelectDropdown = userControlThree.GetComponentByID<Controls.SilverMultiSelectDropdown>("04b78d74-a84d-470b-bd82-61d67e83deea");

                // Focus starts on the gender combo and one Tab is sent; the next two assertions
                // fix where that single Tab must land.
                genders.SetFocus();
                genders.Tabout();

                // Negated with a two-second wait, so it passes only when IsActiveWithWait returns
                // false: the read-only textbox in the second user control must be skipped by the
                // tab.
                FrameworkUnitTestAssertion.Assert(!havingDataSetTextbox.IsActiveWithWait(TimeSpan.FromSeconds(2)), "User control with ReadOnly as true gets focus via tab.");
                // Together with the check above, the expected order is combo, then the form's
                // submit button, skipping the read-only control.
                FrameworkUnitTestAssertion.Assert(firstFormSubmitButton.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Focus should be on the button control when clicked on the tab, where last focus was on the user control - gender drop downlist");

                // A second Tab from the button; the expected target wraps back to the first-name
                // textbox inside the first user control, not to a later control on the form.
                firstFormSubmitButton.Tabout();

                // Negated check that the button lost focus; it runs before the positive check so a
                // stuck focus is reported as such rather than as a wrong target.
                FrameworkUnitTestAssertion.Assert(!firstFormSubmitButton.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Button control does not looses the focus even after clicking on the tab");
                FrameworkUnitTestAssertion.Assert(firstNameTextbox.IsActiveWithWait(TimeSpan.FromSeconds(2)), "First Name text box on User control with tab index as '1' is expected to get focus when focusing out form button control which has tab index '3'.");

                // Third Tab; the expected order across the three presses is combo, button, first
                // name, last name.
                firstNameTextbox.Tabout();

                FrameworkUnitTestAssertion.Assert(lastNameTextbox.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Last Name text box on User control with tab index as '2' is expected to get focus when focusing out form first name control which has tab index '1'.");
                // First click with all three required controls still empty; the test stays on the
                // same form and expects required validation rather than a form change.
                firstFormSubmitButton.Click();

                // Checked after the click so the read-only state is verified on the form as it
                // stands after a failed submit attempt.
                FrameworkUnitTestAssertion.Assert(userControlTwo.IsReadOnly(), "User Defined control is not loaded as ReadOnly");

                // The three required checks cover every control whose DataName was set above; each
                // is empty at this point.
                FrameworkUnitTestAssertion.Assert(firstNameTextbox.HasRequiredValidation(), "no required validation on First Name Textbox.");
                FrameworkUnitTestAssertion.Assert(lastNameTextbox.HasRequiredValidation(), "no required validation on Last Name Textbox.");
                FrameworkUnitTestAssertion.Assert(genders.HasRequiredValidation(), "no required validation on gender ComboBox.");


                // Each keyword typed into first name should change the last-name textbox's state
                // within four seconds. The order hide, show, disable, enable is needed: it leaves
                // last name visible and enabled, so the text typed into it just below can be
                // entered.
                firstNameTextbox.Text = "hide";
                FrameworkUnitTestAssertion.Assert(lastNameTextbox.IsHiddenWithWait(TimeSpan.FromSeconds(4)), "LastName textbox should be hidden as fname Textbox contains hide");
                firstNameTextbox.Text = "show";
                // Visibility is restored before the disable/enable pair so that the enabled check
                // runs against a visible control.
                FrameworkUnitTestAssertion.Assert(lastNameTextbox.IsVisibleWithWait(TimeSpan.FromSeconds(4)), "LastName textbox should be visible as fname Textbox contains show");
                firstNameTextbox.Text = "disable";
                FrameworkUnitTestAssertion.Assert(lastNameTextbox.IsDisabledWithWait(TimeSpan.FromSeconds(4)), "LastName textbox should be disabled as fname Textbox contains disable");
                firstNameTextbox.Text = "enable";
                FrameworkUnitTestAssertion.Assert(lastNameTextbox.IsEnabledWithWait(TimeSpan.FromSeconds(4)), "LastName textbox should be enabled as fname Textbox contains enable");

                // Valid values for both required textboxes; these exact strings are what the first
                // and last name labels on the next form must show.
                firstNameTextbox.Text = "Tiger";
                lastNameTextbox.Text = "Shroff";

                // Waits until every validation on each textbox clears, covering both the required
                // message and the rule message triggered by the empty state.
                FrameworkUnitTestAssertion.Assert(firstNameTextbox.WaitUntilAllValidationsGone(), "Fail: Validation message from validation rule on textbox still appear even passing the valid value to rule.");
                FrameworkUnitTestAssertion.Assert(lastNameTextbox.WaitUntilAllValidationsGone(), "Fail: Validation message from validation rule on textbox still appear even passing the valid value to rule.");
                // Selecting an item clears the combo's required validation and supplies the value
                // expected on the gender label after submit.
                genders.SelectItem("Male");


                // The list is opened before counting, so TotalItemsInList is read from the opened
                // drop-down; the expected three items come from the data-name source.
                userControlDropDown.Click();
                FrameworkUnitTestAssertion.Assert(userControlDropDown.TotalItemsInList == 3, $"Fail: 'Drop-down list' which gets value from data name is empty. Expected list count is '3', getting '{userControlDropDown.TotalItemsInList}'");
                FrameworkUnitTestAssertion.Assert(userControlDropDown.IsInList("Yes", "No", "MayBe"), $"Fail: 'Silver Combo' list does not have all the values in it when control uses flow input source as data name");
                // The chosen item is what the dropDownMapping textbox on the next form must
                // contain.
                userControlDropDown.SelectItem("Yes");

                userControlDropDown_OnFormLoad.Click();
                // Expected two items from the flow source, against three for the data-name combo
                // above; a mismatch prints the actual count in the message.
                FrameworkUnitTestAssertion.Assert(userControlDropDown_OnFormLoad.TotalItemsInList == 2, $"Fail: 'Drop-down list' which gets value from flow is empty. Expected list count is '2', getting '{userControlDropDown_OnFormLoad.TotalItemsInList}'");
                FrameworkUnitTestAssertion.Assert(userControlDropDown_OnFormLoad.IsInList("Cello", "Milton"), $"Fail: 'Silver Combo' list does not have all the values in it when control uses flow input source as flow");
                // Selection carried to the next form and checked on the single-select mapping
                // textbox.
                userControlDropDown_OnFormLoad.SelectItem("Cello");

                flowControlConnectedMultiSelectDropdown.Click();
                // The multi-select list is opened first, then all three expected items are checked
                // together with one IsInList call.
                FrameworkUnitTestAssertion.Assert(flowControlConnectedMultiSelectDropdown.IsInList("Small", "Medium", "Large"), $"Fail: 'Small, Medium, Large' items does not visible in the list of multi select dropdown when it gets value from flow.");
                // Only one item is selected, so the mapping control on the next form is expected
                // to hold just that item.
                flowControlConnectedMultiSelectDropdown.SelectItems("Medium");

                // Second submit, now with every required control filled and all rule validations
                // cleared, so this one is expected to move to the next form.
                firstFormSubmitButton.Click();

                // The next form's controls are looked up only after this wait; looking them up
                // earlier would target the form that is being replaced.
                page.WaitForFormSubmit();
               
                var firstNameLabel = page.GetComponentByID<Controls.SilverLabel>("ae4267af-48e6-4c97-9cfe-b491785fbec9");
                var lastNameLabel = page.GetComponentByID<Controls.SilverLabel>("1c5bd4e5-f275-4586-a655-28de27049063");
                var genderLabel = page.GetComponentByID<Controls.SilverLabel>("58324002-b37e-4d4c-9d7c-769aedc72f6d");
                var dropDownMapping = page.GetComponentByID<Controls.SilverTextBox>("9a58def6-b5d4-4d21-aca8-15552d12cb2d");
                var singleSelectDropDownMapping = page.GetComponentByID<Controls.SilverTextBox>("fc06bc57-24be-48ea-991c-e62c5b081e6a");
                var multiSelectDropDownMapping = page.GetComponentByID<Controls.SilverRadioButtonList>("523a1fae-09b3-46ba-a357-f15d417a49c3");
                // The image sits inside another user control on the next form, so the user control
                // is found first and the image is looked up within it.
                var image = page.GetComponentByID<Controls.UserControls.UserDefined>("1c2b9ad6-73ed-4844-b926-5623b67372b3").GetComponentByID<Controls.SilverImage>("317c70c5-e287-43f5-9376-f4deacbc8488");

                // Each expected value traces back to input on the first form: the two typed names,
                // the selected gender, the two single-select choices and the one multi-select
                // item.
                FrameworkUnitTestAssertion.Assert(firstNameLabel.Text == "Tiger", "Expected 'Tiger' found " + firstNameLabel.Text);
                FrameworkUnitTestAssertion.Assert(lastNameLabel.Text == "Shroff", "Expected 'Shroff' found " + lastNameLabel.Text);
                FrameworkUnitTestAssertion.Assert(genderLabel.Text == "Male", "Expected 'Male' found " + genderLabel.Text);
                FrameworkUnitTestAssertion.Assert(dropDownMapping.Text == "Yes", $"Fail: Mapping from the drop down list which gets value from the data name is not correct, Expected:'Yes', Getting:{dropDownMapping.Text}.");
                FrameworkUnitTestAssertion.Assert(singleSelectDropDownMapping.Text == "Cello", $"Fail: Mapping from the drop down list which gets value from the flow is not correct, Expected:'Cello', Getting:{singleSelectDropDownMapping.Text}.");
                // HasItems is asked for just the single item selected earlier; on failure the
                // message joins all items found with commas.
                FrameworkUnitTestAssertion.Assert(multiSelectDropDownMapping.HasItems("Medium"), $"Fail: Mapping from the mulit-select drop down list which gets value from the flow is not correct, Expected: 'Medium', Getting:{String.Join(",", multiSelectDropDownMapping.Items)}");
                // Last check on the next form: a static image inside a user control must have
                // loaded.
                FrameworkUnitTestAssertion.Assert(image.IsLoaded, $"Fail: Static image is not loaded on next form");

            });
        }
        /// <summary>
        /// Submits a form with empty textboxes inside a user control to raise both required and
        /// rule validation, clears them in two stages, then checks that the two values reach
        /// textboxes on the next form.
        /// </summary>
        [Test]
        public void ValidationTest()
        {
            // Lambda parameter type is inferred from RunTest here, unlike BasicTest.
            WebTestRunner.RunTest((driver) =>
            {
                var page = new RunFlowPage(driver, "9ae20d7b-422d-11e8-9c21-902b34b80ee3");
                // Both textboxes and the checkbox below are children of this one user control; the
                // submit button is found on the page itself.
                var userControlOne = page.GetComponentByID<Controls.UserControls.UserDefined>("6887cc8e-aad5-4292-ace0-70075c8310ef");
                var submitButton = page.GetComponentByID<Controls.SilverButton>("90f64c61-0d3f-420c-a69c-99f9ba43535b");
                var textboxWithValidationDataName = userControlOne.GetComponentByID<Controls.SilverTextBox>("316171fd-bab1-40cc-ac14-701ba141d205");
                // DataName values are set right after lookup and before the first submit, whose
                // validation results are asserted on these same objects.
                textboxWithValidationDataName.DataName = "textboxWithValidation";
                var textboxWithValidationInputFromFormInput = userControlOne.GetComponentByID<Controls.SilverTextBox>("e9714d40-0362-497e-a05a-6e41b962cb61");
                textboxWithValidationInputFromFormInput.DataName = "textboxWithValidationInputFromFormInput";
                // Its checked state feeds the rule on the first textbox, which keeps its rule
                // message until this checkbox is set to true.
                var requiredCheckbox = userControlOne.GetComponentByID<Controls.SilverCheckBox>("67429cc5-7952-4432-a47b-bb0be3ae7116");

                // Submitting with everything empty; the next four assertions expect each textbox
                // to show both its rule message and its required message on the same form.
                submitButton.Click();

                FrameworkUnitTestAssertion.Assert(textboxWithValidationDataName.HasValidationWithMessage("Checkbox should be checked"), "Fail: Validation message from validation rule on textbox does not appear.");
                FrameworkUnitTestAssertion.Assert(textboxWithValidationDataName.HasRequiredValidation(), "Fail: Required outcome scenario validation message on textbox does not appear.");
                FrameworkUnitTestAssertion.Assert(textboxWithValidationInputFromFormInput.HasValidationWithMessage("Value should be admin"), "Fail: Validation message from validation rule on textbox does not appear.");
                FrameworkUnitTestAssertion.Assert(textboxWithValidationInputFromFormInput.HasRequiredValidation(), "Fail: Required outcome scenario validation message on textbox does not appear.");

                // Filling both textboxes removes only the required messages. The rule messages
                // stay because the checkbox is still unchecked and the second value is not
                // "admin".
                textboxWithValidationDataName.Text = "Decisions";
                textboxWithValidationInputFromFormInput.Text = "Dalrovel";

                // Negated checks: passes only when HasRequiredValidation returns false after text
                // was entered.
                FrameworkUnitTestAssertion.Assert(!textboxWithValidationDataName.HasRequiredValidation(), "Fail: Required outcome scenario validation message on textbox still visible even after passing value to it.");
                FrameworkUnitTestAssertion.Assert(!textboxWithValidationInputFromFormInput.HasRequiredValidation(), "Fail: Required outcome scenario validation message on textbox still visible even after passing value to it.");
                // The rule message is re-checked after the required one clears, showing the two
                // validations are independent.
                FrameworkUnitTestAssertion.Assert(textboxWithValidationDataName.HasValidationWithMessage("Checkbox should be checked"), "Fail: Validation message from validation rule on textbox does not appear.");
                FrameworkUnitTestAssertion.Assert(textboxWithValidationInputFromFormInput.HasValidationWithMessage("Value should be admin"), "Fail: Validation message from validation rule on textbox does not appear.");

                // Satisfies both rules: the checkbox for the first textbox, and the exact value
                // "admin" for the second.
                requiredCheckbox.Value = true;
                textboxWithValidationInputFromFormInput.Text = "admin";
                // Waits for every validation to clear before submitting; a submit with a rule
                // still broken would keep the test on this form.
                FrameworkUnitTestAssertion.Assert(textboxWithValidationDataName.WaitUntilAllValidationsGone(), "Fail: Validation message from validation rule on textbox still appear even passing the valid value to rule.");
                FrameworkUnitTestAssertion.Assert(textboxWithValidationInputFromFormInput.WaitUntilAllValidationsGone(), "Fail: Validation message from validation rule on textbox still appear even passing the valid value to rule.");

                submitButton.Click();
                // The next form's user control is fetched only after this wait.
                page.WaitForFormSubmit();

                // Reassigns the variable to a user control on the next form; the previous
                // reference is no longer used.
                userControlOne = page.GetComponentByID<Controls.UserControls.UserDefined>("12caa496-2e62-4a8f-90f3-605295ae3e0b");

                // The two textboxes have the same component ids as the first and last name
                // textboxes in BasicTest; lookups are scoped by the user control they are called
                // on.
                var firstNameTextbox = userControlOne.GetComponentByID<Controls.SilverTextBox>("d12222c7-2e79-4049-816e-422a226a9377");
                var lastNameTextbox = userControlOne.GetComponentByID<Controls.SilverTextBox>("75b7c6a8-ecd5-4e67-8760-6ea4bd37dc39");

                // Expected values trace back: the first textbox's final text reaches first name,
                // and the "admin" typed into the second textbox reaches last name.
                FrameworkUnitTestAssertion.Assert(firstNameTextbox.Text == "Decisions", "Fail: FirstNameTextBox value does not matched. Expected 'Decisions' found " + firstNameTextbox.Text);
                FrameworkUnitTestAssertion.Assert(lastNameTextbox.Text == "admin", "Fail: LastNameTextBox value does not matched. Expected 'admin' found " + lastNameTextbox.Text);

            }
            );
        }
        /// <summary>
        /// Checks validation styling inside three user controls: startup rule messages, warning
        /// versus error levels, valid messages, and the outline, display mode and two colors of
        /// each state, before and after submit and after correcting values.
        /// </summary>
        [Test]
        public void CustomValidationTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Loading form 
                var page = new RunFlowPage(driver, "ff9390b6-0d27-11ea-9c52-e0d55e923878");
                // All lookups and startup assertions follow this wait, because validations
                // asserted below are expected to be present from form load.
                page.WaitUntilSpinnerGone();

                // Controls on page 1
                var ucUnderlineValidationDisplay = page.GetComponentByID<Controls.UserControls.UserDefined>("73933f3d-cc33-4a8a-a6cc-da640088f237");
                var stdControlTextbox = ucUnderlineValidationDisplay.GetComponentByID<Controls.SilverTextBox>("9f36dffc-45b5-4b47-a059-dfc3caf02894");
                var offControlTextbox = ucUnderlineValidationDisplay.GetComponentByID<Controls.SilverTextBox>("2465077b-3d86-4fd9-850c-41896ce75a0c");
                var breakLavelControlTextbox = ucUnderlineValidationDisplay.GetComponentByID<Controls.SilverTextBox>("0b5cd00f-8b0e-411a-bf04-1c43d4a1da2e");
                var fetalControlLevelTextbox = ucUnderlineValidationDisplay.GetComponentByID<Controls.SilverTextBox>("03fbf1f0-adf9-4ff5-8650-1511594c7ada");
                var warningControlLevelTextbox = ucUnderlineValidationDisplay.GetComponentByID<Controls.SilverTextBox>("831dcf25-a82a-4575-a5c2-9254f7f17f9f");
                var validControlLevelTextbox = ucUnderlineValidationDisplay.GetComponentByID<Controls.SilverTextBox>("aa1311b7-b54b-4728-bef5-31752d4aa260");
                // Second group mirrors the first inside another user control; the _Border suffix
                // keeps the variables apart, and it has no valid-level textbox.
                var userControlBorderValidationDisplay = page.GetComponentByID<Controls.UserControls.UserDefined>("088e259b-15ba-4dd5-96a2-c08eb23a8ee8");
                var stdControlTextbox_Border = userControlBorderValidationDisplay.GetComponentByID<Controls.SilverTextBox>("eb9097d0-ab4f-4ff8-9330-95a8019ea80c");
                var offControlTextbox_Border = userControlBorderValidationDisplay.GetComponentByID<Controls.SilverTextBox>("7a7a7397-600e-47c2-8999-e89aa8bb77d7");
                var breakLavelControlTextbox_Border = userControlBorderValidationDisplay.GetComponentByID<Controls.SilverTextBox>("0ca2b793-f21a-4245-955c-6726389e002b");
                var fetalControlLevelTextbox_Border = userControlBorderValidationDisplay.GetComponentByID<Controls.SilverTextBox>("66674221-7fb4-4dcd-b453-9674aa049565");
                var warningControlLevelTextbox_Border = userControlBorderValidationDisplay.GetComponentByID<Controls.SilverTextBox>("8544dabf-7b65-4318-a3a8-76c2af17ea85");
                // Third user control holds one textbox, whose variable name starts with checkBox
                // although it is found as a SilverTextBox.
                var userControlIconTextValidationDisplay = page.GetComponentByID<Controls.UserControls.UserDefined>("5c99c7f3-a266-4bf0-8154-c8731ca22530");
                var checkBox_UserControl_Icontext = userControlIconTextValidationDisplay.GetComponentByID<Controls.SilverTextBox>("1f51fa3f-884e-4a9b-b960-84529121255f");

                // Fetal Validation on user control
               FrameworkUnitTestAssertion.Assert(fetalControlLevelTextbox.HasValidationWithMessage("Value must be 'admin'"), "Fail: 'startUpFetalControlLevel' fetal validation message is not matching when applied at startup");
               // A warning-level rule is checked in two steps: HasWarningValidations for the
               // level, then HasValidationWithMessage for the text.
               FrameworkUnitTestAssertion.Assert(warningControlLevelTextbox.HasWarningValidations(), "Fail: 'startUpWarningControlLevel' control expected to have warning validation as rule run at startup");
               FrameworkUnitTestAssertion.Assert(warningControlLevelTextbox.HasValidationWithMessage("Better value can be 'admin'"), "Fail: 'startUpWarningControlLevel' fetal validation message is not matching when applied at startup");

                // Fetal Validation at user control form level
                FrameworkUnitTestAssertion.Assert(fetalControlLevelTextbox_Border.HasValidationWithMessage("Value must be 'admin'"), "Fail: 'startUpFetalFormLevel' fetal validation message is not matching when applied at startup");
                FrameworkUnitTestAssertion.Assert(warningControlLevelTextbox_Border.HasWarningValidations(), "Fail: 'startUpWarningFormLevel' control expected to have warning validation as rule run at startup");
                FrameworkUnitTestAssertion.Assert(warningControlLevelTextbox_Border.HasValidationWithMessage("Better value can be 'admin'"), "Fail: 'startUpWarningFormLevel' fetal validation message is not matching when applied at startup");

                // Valid Validation at form level
                FrameworkUnitTestAssertion.Assert(checkBox_UserControl_Icontext.HasValidMessage("All OK"), "Fail: 'startUpValidFormLevel' control expected to have Valid massage as rule run at startup");
                // The two color arguments here are the valid-state pair; the same pair is expected
                // for valid messages on other textboxes later in this test.
                checkBox_UserControl_Icontext.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(0, 176, 80, 1)", "rgba(188, 255, 219, 1)");
                // Typing "admin" breaks this control's rule, so the styling must switch from the
                // valid pair to the error pair checked two lines down.
                checkBox_UserControl_Icontext.Text = "admin";
                FrameworkUnitTestAssertion.Assert(checkBox_UserControl_Icontext.HasValidationWithMessage("Value cant be admin"), "Fail: Fetal Validation message on user control labeled as 'startUpValidFormLevel' does not found after sending invalid value to it.");
                checkBox_UserControl_Icontext.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(255, 0, 0, 1)", "rgba(255, 204, 204, 1)");
                // Negated: this textbox is still empty, so no valid message may be shown yet.
                FrameworkUnitTestAssertion.Assert(!breakLavelControlTextbox_Border.HasValidMessage("This is valid"), "Fail: Valid validation message on user control labeled as 'Only Show Valid Message When FilledIn : ON' does show valid message eve when it is not filled yet.");

                // Valid Validation at control level
                FrameworkUnitTestAssertion.Assert(validControlLevelTextbox.HasValidMessage("All OK"), "Fail: 'startUpValidControlLevel' control expected to have Valid massage as rule run at startup");
                // Same valid-state outline, display mode and color pair as the third user
                // control's textbox above.
                validControlLevelTextbox.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(0, 176, 80, 1)", "rgba(188, 255, 219, 1)");
                // As above, "admin" is the value that breaks this rule, the reverse of the
                // textboxes checked after submit, where "admin" satisfies it.
                validControlLevelTextbox.Text = "admin";
                FrameworkUnitTestAssertion.Assert(validControlLevelTextbox.HasValidationWithMessage("Value cant be admin"), "Fail: Fetal Validation message on user control labeled as 'startUpValidControlLevel' does not found after sending invalid value to it.");
                validControlLevelTextbox.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(255, 0, 0, 1)", "rgba(255, 204, 204, 1)");

                // Clicking on the button
                var submitButton = page.GetComponentByID<Controls.SilverButton>("30a97912-afb0-4dd2-b447-626bf31f9019");
                FrameworkUnitTestAssertion.Assert(submitButton.IsLoaded, "Fail : Submit button control is not loaded on the form.");
                // No form change is expected after this click; all following assertions run on the
                // same form and expect rules that run on submit to have fired.
                submitButton.Click();

                // Validation not ok - control level validation
                FrameworkUnitTestAssertion.Assert(stdControlTextbox.HasValidationWithMessage("Value should be admin"), "Fail : Validation on user control labeled as 'Break Level Validation at control level' does not appear even validation rule failed.");
                // The textbox named for outline off reports a warning-level validation here, while
                // the break-level one reports an error message.
                FrameworkUnitTestAssertion.Assert(offControlTextbox.HasWarningValidations(), "Fail: Warning Validation does not shown after clicking on button when custom validation applied at control level");
                FrameworkUnitTestAssertion.Assert(breakLavelControlTextbox.HasValidationWithMessage("Value should be admin"), "Fail : Validation on user control labeled as 'Validation outline off at control level' does not appear even validation rule failed.");

                // Validation not ok - user control form level validation
                FrameworkUnitTestAssertion.Assert(stdControlTextbox_Border.HasValidationWithMessage("Value should be admin"), "Fail : Validation on user control labeled as 'Break Level Validation at user control form level' does not appear even validation rule failed.");
                FrameworkUnitTestAssertion.Assert(offControlTextbox_Border.HasWarningValidations(), "Fail: Warning Validation on user control does not shown after clicking on button when custom validation applied from user control form level");

                // Error styling is checked before correcting the value, so the later check can
                // confirm the switch to the valid pair.
                stdControlTextbox.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(112, 48, 160, 1)", "rgba(255, 204, 204, 1)");
                stdControlTextbox.Text = "admin";
                // For this textbox "admin" satisfies the rule; all validations must clear before
                // the valid message is looked for.
                FrameworkUnitTestAssertion.Assert(stdControlTextbox.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from user control if rule evaluates true.");
                FrameworkUnitTestAssertion.Assert(stdControlTextbox.HasValidMessage("All Ok"), "Fail: Valid validation message on user control labeled as 'Break Level Validation at control level' does not found after sending valid value to it.");
                // Same color pair as the valid-state checks earlier, so a valid message uses one
                // styling whether shown at startup or after correction.
                stdControlTextbox.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(0, 176, 80, 1)", "rgba(188, 255, 219, 1)");

                // Styling of custom outline check for warning validation display
                offControlTextbox.AssertCustomValidation(ValidationOutline.Underline, ValidationDisplay.Icon, "rgba(0, 32, 96, 1)", "rgba(147, 226, 255, 1)");
                FrameworkUnitTestAssertion.Assert(offControlTextbox.HasValidationWithMessage("Value does not contain admin"), "Fail : Warning Validation on user control does not appear even validation rule failed.");
                offControlTextbox.Text = "admin";
                // Entering "admin" must clear the warning entirely.
                FrameworkUnitTestAssertion.Assert(offControlTextbox.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from user control if rule evaluates true.");
                // Off outline with text-only display is asserted after submit; this textbox is not
                // corrected in this test.
                breakLavelControlTextbox.AssertCustomValidation(ValidationOutline.Off, ValidationDisplay.Text, "rgba(128, 128, 128, 1)", "rgba(227, 209, 241, 1)");

                // Styling of custom outline check for warning validation display - user control form level
                offControlTextbox_Border.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(0, 67, 200, 1)", "rgba(255, 217, 102, 1)");
                FrameworkUnitTestAssertion.Assert(offControlTextbox_Border.HasValidationWithMessage("Value does not contain admin"), "Fail : Warning Validation on user control does not appear even validation rule failed.");
                // Corrected here, but its validations are awaited only after the other textbox is
                // also corrected below.
                offControlTextbox_Border.Text = "admin";

                // Custom validation check at user control form level 
                stdControlTextbox_Border.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(112, 48, 160, 1)", "rgba(255, 204, 204, 1)");
                // Both second-group textboxes now hold "admin" before either one's validations are
                // checked.
                stdControlTextbox_Border.Text = "admin";
                // Checks the textbox corrected first: validations gone, then its valid message
                // present.
                FrameworkUnitTestAssertion.Assert(offControlTextbox_Border.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from user control if rule evaluates true.");
                FrameworkUnitTestAssertion.Assert(offControlTextbox_Border.HasValidMessage("All Ok"), "Fail: Valid validation message on user control labeled as 'Break Level Validation at control level' does not found after sending valid value to it.");
                // Fixed two-second block between checking the two textboxes; removing it changes
                // the timing at which the second textbox's validations are read.
                Thread.Sleep(TimeSpan.FromSeconds(2));
                FrameworkUnitTestAssertion.Assert(stdControlTextbox_Border.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from user control if rule evaluates true.");
                FrameworkUnitTestAssertion.Assert(stdControlTextbox_Border.HasValidMessage("All Ok"), "Fail: Valid validation message on user control labeled as 'Break Level Validation at control level' does not found after sending valid value to it.");
                // This final valid-state color pair differs from the pair used for valid messages
                // in the first user control, so the second user control's valid styling is checked
                // separately.
                stdControlTextbox_Border.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(146, 208, 80, 1)", "rgba(233, 246, 220, 1)");
            });
        }
        /// <summary>
        /// Follows data across six forms: values loaded into user controls at startup, auto-run and
        /// event-triggered data flows, a sub-dialog returning data, mapping both ways between a
        /// user control and a sub-dialog, value propagation between controls, and user-control
        /// values flowing to labels.
        /// </summary>
        [Test]
        public void DataFlowTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // The three user controls on the first form contain children with the same
                // component ids; every child lookup goes through its user control, so the same id
                // resolves to a different element in each.
                var page = new RunFlowPage(driver, "a31b9ded-d771-11e8-9c52-902b34b3f4ae");

                // Controls on page 1
                var ucDataName = page.GetComponentByID<Controls.UserControls.UserDefined>("fca86c33-5df9-4727-9756-251187868a2f");
                var ucDataSource = page.GetComponentByID<Controls.UserControls.UserDefined>("92a1693f-f25d-4fcf-94df-8bfcd89a0adf");
                var ucDataGrid = page.GetComponentByID<Controls.UserControls.UserDefined>("4d220353-ab15-41c0-b153-51ab621d5cfb");
                var runDataFlow_RunOnDataLoad = page.GetComponentByID<Controls.SilverButton>("8e54a6b8-4917-462a-b5f9-d8fdf4e29510");
                var event_Button = page.GetComponentByID<Controls.SilverEventButton>("426e7c4e-76cc-4007-b166-399815b13f8d");
                // Expected date of birth for all three date pickers, compared through
                // HasDateTimeValue.
                var datedayPart = new DateTime(1992, 1, 1);

                // Controls on page
                var firstNameTextbox_Page1 = ucDataName.GetComponentByID<Controls.SilverTextBox>("9edd6dd6-044c-41cc-89d2-309f13da584a");
                var lastNameTextbox_Page1 = ucDataName.GetComponentByID<Controls.SilverTextBox>("d6a44ef0-263f-4f43-91f9-d0d22d9d0a79");
                var ageTextbox_Page1 = ucDataName.GetComponentByID<Controls.SilverNumberBox>("c0db6ef8-227c-4cb9-aae6-5fdaaed86fd4");
                var ismarriedCheckbox_Page1 = ucDataName.GetComponentByID<Controls.SilverCheckBox>("41b61c66-2750-4780-92c0-87c16cffd83f");
                var heightTextbox_Page1 = ucDataName.GetComponentByID<Controls.SilverNumberBox>("d7beebb6-2811-43ee-9184-1fad44240270");
                var dobDatepicker_Page1 = ucDataName.GetComponentByID<Controls.SilverDatePicker>("cdc8b81e-e325-44cf-97ad-fc5098581520");
                // Controls on page 2
                var firstNameTextbox_Page2 = ucDataSource.GetComponentByID<Controls.SilverTextBox>("9edd6dd6-044c-41cc-89d2-309f13da584a");
                var lastNameTextbox_Page2 = ucDataSource.GetComponentByID<Controls.SilverTextBox>("d6a44ef0-263f-4f43-91f9-d0d22d9d0a79");
                var ageTextbox_Page2 = ucDataSource.GetComponentByID<Controls.SilverNumberBox>("c0db6ef8-227c-4cb9-aae6-5fdaaed86fd4");
                var ismarriedCheckbox_Page2 = ucDataSource.GetComponentByID<Controls.SilverCheckBox>("41b61c66-2750-4780-92c0-87c16cffd83f");
                var heightTextbox_Page2 = ucDataSource.GetComponentByID<Controls.SilverNumberBox>("d7beebb6-2811-43ee-9184-1fad44240270");
                var dobDatepicker_Page2 = ucDataSource.GetComponentByID<Controls.SilverDatePicker>("cdc8b81e-e325-44cf-97ad-fc5098581520");

                // Checking data name load Inputs from form properties
                FrameworkUnitTestAssertion.Assert(firstNameTextbox_Page1.Text == "Jane", "Fail: Run At Startup data flow not working. First Name value does not matched. Expected: 'Jane' and Actual: '" + firstNameTextbox_Page1.Text + "'");
                FrameworkUnitTestAssertion.Assert(lastNameTextbox_Page1.Text == "Doe", "Fail: Run At Startup data flow not working. Last Name value does not matched. Expected: 'Doe' and Actual: '" + lastNameTextbox_Page1.Text + "'");
                FrameworkUnitTestAssertion.Assert(ageTextbox_Page1.ValueAsInt == 25, $"Fail: Run At Startup data flow not working. Age value does not matched. Expected: '25' and Actual: '{ageTextbox_Page1.ValueAsInt}'");
                FrameworkUnitTestAssertion.Assert(ismarriedCheckbox_Page1.Value == false, $"Fail: Run At Startup data flow not working. IsMarried value does not matched. Expected: 'False' and Actual: '{ismarriedCheckbox_Page1.Value}'.");
                // Compared as a decimal, 5.50M equal to 5.5M, so the check does not depend on how
                // many trailing zeros the box displays.
                FrameworkUnitTestAssertion.Assert(heightTextbox_Page1.ValueAsDecimal == 5.50M, $"Fail: Run At Startup data flow not working. Height value does not matched. Expected: '5.50' and Actual: '" + heightTextbox_Page1.Text + "'");
                FrameworkUnitTestAssertion.Assert(dobDatepicker_Page1.DateControl.HasDateTimeValue(datedayPart), $"Fail: Run At Startup data flow not working. DateOfBirth value does not matched. Expected: '{datedayPart}' and Actual:'{dobDatepicker_Page1.DateControl.Value}'");

                // Checking data name load Inputs from Flow
                firstNameTextbox_Page2.AssertUntilTextMatch("Jane", "Fail: AutoRun data flow not working. FirstName value does not matched. Expected: 'Jane' and Actual: '" + firstNameTextbox_Page2.Text + "'.", TimeSpan.FromSeconds(8));
                lastNameTextbox_Page2.AssertUntilTextMatch("Doe", "Fail: AutoRun data flow not working. LastName value does not matched. Expected: 'Doe' and Actual: '" + lastNameTextbox_Page2.Text + "'.", TimeSpan.FromSeconds(4));
                // Assert is called with a third TimeSpan argument here, unlike most calls in this
                // file.
                FrameworkUnitTestAssertion.Assert(ageTextbox_Page2.IsIntValueMatched(25), $"Fail: AutoRun data flow not working. Age value does not matched. Expected: '25' and Actual: '{ageTextbox_Page2.ValueAsInt}'", TimeSpan.FromSeconds(4));
                FrameworkUnitTestAssertion.Assert(ismarriedCheckbox_Page2.IsCheckBoxValueMatchedWithWait(false, TimeSpan.FromSeconds(4)), $"Fail: AutoRun data flow not working. IsMarried value does not matched. Expected: 'False' and Actual: '{ismarriedCheckbox_Page2.Value}'.");
                FrameworkUnitTestAssertion.Assert(heightTextbox_Page2.IsDecimalValueMatched(5.50M), $"Fail: AutoRun data flow not working. Height value does not matched. Expected: '5.50' and Actual: '{heightTextbox_Page2.ValueAsDecimal}'", TimeSpan.FromSeconds(4));
                FrameworkUnitTestAssertion.Assert(dobDatepicker_Page2.DateControl.HasDateTimeValue(datedayPart), $"Fail: AutoRun data flow not working. DateOfBirth value does not matched. Expected: '{datedayPart}' and Actual:'{dobDatepicker_Page2.DateControl.Value}'");

                // Assigning control from page 2 to page 1 for get
                firstNameTextbox_Page1 = ucDataGrid.GetComponentByID<Controls.SilverTextBox>("9edd6dd6-044c-41cc-89d2-309f13da584a");
                lastNameTextbox_Page1 = ucDataGrid.GetComponentByID<Controls.SilverTextBox>("d6a44ef0-263f-4f43-91f9-d0d22d9d0a79");
                ageTextbox_Page1 = ucDataGrid.GetComponentByID<Controls.SilverNumberBox>("c0db6ef8-227c-4cb9-aae6-5fdaaed86fd4");
                ismarriedCheckbox_Page1 = ucDataGrid.GetComponentByID<Controls.SilverCheckBox>("41b61c66-2750-4780-92c0-87c16cffd83f");
                heightTextbox_Page1 = ucDataGrid.GetComponentByID<Controls.SilverNumberBox>("d7beebb6-2811-43ee-9184-1fad44240270");
                dobDatepicker_Page1 = ucDataGrid.GetComponentByID<Controls.SilverDatePicker>("cdc8b81e-e325-44cf-97ad-fc5098581520");

                // Checking event RunDataFlow inputs from properties
                event_Button.Click();
                firstNameTextbox_Page1.AssertUntilTextMatch("Jane", "Fail: Data flow does not get trigger by Event Button. FirstName value does not matched. Expected: 'Jane' and Actual: '" + firstNameTextbox_Page1.Text + "'.", TimeSpan.FromSeconds(4));
                lastNameTextbox_Page1.AssertUntilTextMatch("Doe", "Fail: Data flow does not get trigger by Event Button. LastName value does not matched. Expected: 'Doe' and Actual: '" + lastNameTextbox_Page1.Text + "'.", TimeSpan.FromSeconds(2));
                FrameworkUnitTestAssertion.Assert(ageTextbox_Page1.IsIntValueMatched(25), $"Fail: Data flow does not get trigger by Event Button. Age value does not matched. Expected: '25' and Actual: '{ageTextbox_Page1.ValueAsInt}'", TimeSpan.FromSeconds(2));
                FrameworkUnitTestAssertion.Assert(ismarriedCheckbox_Page1.IsCheckBoxValueMatchedWithWait(false, TimeSpan.FromSeconds(2)), $"Fail: Data flow does not get trigger by Event Button. IsMarried value does not matched. Expected: 'False' and Actual: '{ismarriedCheckbox_Page1.Value}'.");
                FrameworkUnitTestAssertion.Assert(heightTextbox_Page1.IsDecimalValueMatched(5.50M), $"Fail: Data flow does not get trigger by Event Button. Height value does not matched. Expected: '5.50' and Actual: '{heightTextbox_Page1.ValueAsDecimal}'", TimeSpan.FromSeconds(2));
                FrameworkUnitTestAssertion.Assert(dobDatepicker_Page1.DateControl.HasDateTimeValue(datedayPart), $"Data flow does not get trigger by Event Button. DateOfBirth value does not matched. Expected: '{datedayPart}' and Actual:'{dobDatepicker_Page1.DateControl.Value}'");

                // Checking event RunDataFlow inputs from form and from control input
                firstNameTextbox_Page1.Text = "decisions";
                ismarriedCheckbox_Page1.Value = true;

                event_Button.Click();
                firstNameTextbox_Page1.AssertUntilTextMatch("Jane", "Fail: Data flow does not get trigger by Event Button. FirstName value does not matched. Expected: 'Jane' and Actual: '" + firstNameTextbox_Page1.Text + "'.", TimeSpan.FromSeconds(4));
                lastNameTextbox_Page1.AssertUntilTextMatch("Doe", "Fail: Data flow does not get trigger by Event Button. LastName value does not matched. Expected: 'Doe' and Actual: '" + lastNameTextbox_Page1.Text + "'.", TimeSpan.FromSeconds(2));
                FrameworkUnitTestAssertion.Assert(ageTextbox_Page1.IsIntValueMatched(25), $"Fail: Data flow does not get trigger by Event Button. Age value does not matched. Expected: '25' and Actual: '{ageTextbox_Page1.ValueAsInt}'", TimeSpan.FromSeconds(2));
                FrameworkUnitTestAssertion.Assert(ismarriedCheckbox_Page1.IsCheckBoxValueMatchedWithWait(false, TimeSpan.FromSeconds(2)), $"Fail: Data flow does not get trigger by Event Button. IsMarried value does not matched. Expected: 'False' and Actual: '{ismarriedCheckbox_Page1.Value}'.");
                FrameworkUnitTestAssertion.Assert(heightTextbox_Page1.IsDecimalValueMatched(5.50M), $"Fail: Data flow does not get trigger by Event Button. Height value does not matched. Expected: '5.50' and Actual: '{heightTextbox_Page1.ValueAsDecimal}'", TimeSpan.FromSeconds(2));
                FrameworkUnitTestAssertion.Assert(dobDatepicker_Page1.DateControl.HasDateTimeValue(datedayPart), $"Data flow does not get trigger by Event Button. DateOfBirth value does not matched. Expected: '{datedayPart}' and Actual:'{dobDatepicker_Page1.DateControl.Value}'");

                // Submitting the form
                runDataFlow_RunOnDataLoad.Click();
                page.WaitUntilSpinnerGone();

                // Moving on to form 3
                var openForm3 = page.GetComponentByID<Controls.SilverButton>("373bb27b-9b38-412a-b275-afe5a00ec6fd");
                var ucDataFlow = page.GetComponentByID<Controls.UserControls.UserDefined>("46bf977b-d9c0-4871-9e5c-4e57fdd20fee");
                var subDataFlowButton = page.GetComponentByID<Controls.SilverSubDataFlowButton>("cc7cacea-946d-4abd-b88d-16ff0a801508");
                FrameworkUnitTestAssertion.Assert(subDataFlowButton.IsLoaded, "SubDialog button does not loaded on form");
                // Opens the sub-dialog; the wait after it means the lookups below target the
                // sub-dialog's form.
                subDataFlowButton.Click();
                page.WaitForFormSubmit();

                // Checking whether Sub-dialog is getting passing values to parent dialog
                // Clicking to open form 4
                var openForm4 = page.GetComponentByID<Controls.SilverButton>("fc299db9-f3ea-4ca0-b575-4fb612c54a57");
                // Selecting a row by its first name
                var dynamicDataGrid = page.GetComponentByID<Controls.SilverDynamicDataGrid>("65d14999-d3a1-4f54-9936-9c3746b1c36e")
                    .SetDataGridMode(DataGridMode.SingleSelect);
                // The row is selected by clicking its text; HasRowSelected is then asked about
                // position 2.
                dynamicDataGrid.SelectRow("Sam");
                FrameworkUnitTestAssertion.Assert(dynamicDataGrid.HasRowSelected(2), "Unable to select by clicking on the text on the row");
                // Leaving the sub-dialog should send the selected row back to the parent flow.
                openForm4.Click();
                page.WaitForFormSubmit();

                // Checking whether flow sent value to parent flow, if so values will be stored and visible on form 3.
                ucDataFlow = page.GetComponentByID<Controls.UserControls.UserDefined>("46bf977b-d9c0-4871-9e5c-4e57fdd20fee");
                var parentDataGrid = ucDataFlow.GetComponentByID<Controls.SilverDynamicDataGrid>("c29777c1-fd5d-4d88-9132-ed67b2c5cd04")
                    .SetDataGridMode(DataGridMode.InfoOnly);
                // Polls up to five seconds for exactly one row; the message reads the current
                // count again when it fails.
                FrameworkUnitTestAssertion.Assert(parentDataGrid.TotalRowCountWithWait(1,TimeSpan.FromSeconds(5)), $"Data row count on the data grid inside user control does not match, Unable to send value from sub-dialog flow, expected row count is '1' and getting '{parentDataGrid.TotalRowCount()}'");
                // The single row must carry the first name of the row selected in the sub-dialog.
                FrameworkUnitTestAssertion.Assert(parentDataGrid.HasCellsValueMatchedByColumnName("FirstName", "Sam"), "Correct value is not populated on the data grid inside user control, when value was send from the sub-dialog flow");

                // Mapping test cases from one form to another and vice versa.
                // On form 2, loading control and setting values of all the controls to test mapping between 2 dialogs
                var ucDataGrid1 = page.GetComponentByID<Controls.UserControls.UserDefined>("68f493eb-6e33-4271-9106-ee339b9a4092");
                var textboxSubDataFlow = ucDataGrid1.GetComponentByID<Controls.SilverTextBox>("2b0de0fc-df9c-436e-a520-714fb46616d0");
                var subDataflowLink = ucDataGrid1.GetComponentByID<Controls.SilverSubDataFlowLink>("e18d45a1-46da-45f2-9def-024592705582");
                FrameworkUnitTestAssertion.Assert(textboxSubDataFlow.IsLoaded, "Textbox inside user defined form is not loaded");
                FrameworkUnitTestAssertion.Assert(subDataflowLink.IsLoaded, "Sub-dialog link button inside user defined form is not loaded");
                // Text typed into the user control is mapped into the sub-dialog that the link
                // opens.
                textboxSubDataFlow.Text = "UserDefinedToSubDialog";
                subDataflowLink.Click();
                page.WaitForFormSubmit();
                // On form 3, loading control and then checking value which sub-dialog sent back, after that updating value in textbox and checking it in parent dialog
                var openForm4_form3 = page.GetComponentByID<Controls.SilverButton>("ec32251a-d587-4074-ac4e-0350e3b81f84");
                var textboxSubDataFlowOnParentForm = page.GetComponentByID<Controls.SilverTextBox>("d0a3b65c-7de2-4bf8-9bee-08942d03651a");
                // Round trip, first half: the value from the user control appears in the
                // sub-dialog's textbox.
                textboxSubDataFlowOnParentForm.AssertUntilTextMatch("UserDefinedToSubDialog", "Mapping between data repeater to sub-dialog is not working");
                textboxSubDataFlowOnParentForm.Text = "SubDialogToUserDefined";
                // Leaves the textbox with a Tab so the edit is entered and focus moved before the
                // button is clicked.
                textboxSubDataFlowOnParentForm.Tabout();
                openForm4_form3.Click();
                page.WaitForFormSubmit();
                // Checking whether data has been correctly passed from data flow to data repeater
                ucDataGrid1 = page.GetComponentByID<Controls.UserControls.UserDefined>("68f493eb-6e33-4271-9106-ee339b9a4092");
                textboxSubDataFlow = ucDataGrid1.GetComponentByID<Controls.SilverTextBox>("2b0de0fc-df9c-436e-a520-714fb46616d0");
                textboxSubDataFlow.AssertUntilTextMatch("SubDialogToUserDefined", "Mapping between sub-dialog to user defined is not working. Textbox value on user-defined does not match.");

                // On form 4 showing case of using same user defined control multiple times on the form.
                var openForm5 = page.GetComponentByID<Controls.SilverButton>("5a6a7b68-33d8-423d-b9d5-88173b53492e");
                openForm5.Click();
                page.WaitForFormSubmit();

                // On form 5 filling reference control and 2 other DataRepeaters will get filled up with equivalent value from reference control
                var form5_RefControl_UserDefined = page.GetComponentByID<Controls.UserControls.UserDefined>("596349fd-31c0-4187-a440-a49f1a7b9b83");
                var form5_refControl_dropdown = form5_RefControl_UserDefined.GetComponentByID<Controls.SilverCombo>("dc1401c8-e970-438f-8162-10f2e5fd84bd");
                var form5_UserDefinedControl = page.GetComponentByID<Controls.UserControls.UserDefined>("cba2ade0-9e2a-4b19-b063-8a85d394fe98");
                var form5_UserDefinedControl_textbox = form5_UserDefinedControl.GetComponentByID<Controls.SilverTextBox>("185b573c-6162-4fe4-bff5-94ed8cc292cc");
                var form5_textbox_nonDataName = page.GetComponentByID<Controls.SilverTextBox>("44375c3e-0021-4385-b823-9faf47551e8c");
                var openForm6 = page.GetComponentByID<Controls.SilverButton>("415d3454-c5e7-4a6e-bf11-8ceb0275b57c");

                // Starting value "NY" must appear in the drop-down and be copied into both
                // textboxes at load.
                FrameworkUnitTestAssertion.Assert(form5_refControl_dropdown.HasValueWithWait("NY"),$"Fail: Form 3: Dropdown selected value does not matched on form load. Expected is 'NY' and Actual is '{form5_refControl_dropdown.Text}'.");
                form5_UserDefinedControl_textbox.AssertUntilTextMatch("NY","Form 3: Textbox value inside User control does not matched that coming from amother User Defined Control");
                form5_textbox_nonDataName.AssertUntilTextMatch("NY", "Form 3: Textbox value on parent form does not matched that coming from User Defined Control");
                form5_refControl_dropdown.SelectItem("India");
                FrameworkUnitTestAssertion.Assert(form5_refControl_dropdown.HasValueWithWait("India"), $"Fail: Form 3: Dropdown selected value does not matched. Expected is 'India' and Actual is '{form5_refControl_dropdown.Text}'.");
                form5_UserDefinedControl_textbox.AssertUntilTextMatch("India", "Form 3: Textbox value inside User control does not matched that coming from amother User Defined Control");
                form5_textbox_nonDataName.AssertUntilTextMatch("India", "Form 3: Textbox value on parent form does not matched that coming from User Defined Control");
                // Clearing the drop-down must empty both textboxes, so propagation also carries an
                // empty value.
                form5_refControl_dropdown.ClearDropDownValue();
                FrameworkUnitTestAssertion.Assert(form5_refControl_dropdown.HasValueWithWait(string.Empty), $"Fail: Form 3: Dropdown selected value does not matched. Expected is 'empty' and Actual is '{form5_refControl_dropdown.Text}'.");
                form5_UserDefinedControl_textbox.AssertUntilTextMatch(string.Empty, "Form 3: Textbox value inside User control does not matched that coming from amother User Defined Control");
                form5_textbox_nonDataName.AssertUntilTextMatch(string.Empty, "Form 3: Textbox value on parent form does not matched that coming from User Defined Control");

                // Checking 2 way data binding
                form5_UserDefinedControl_textbox.Text = "admin";
                form5_textbox_nonDataName.Text = "decisions";
                form5_UserDefinedControl_textbox.AssertUntilTextMatch("admin", "Form 3: Textbox value inside User control does not matched.");
                form5_textbox_nonDataName.AssertUntilTextMatch("decisions", "Form 3: Textbox value on parent form does not matched.");
                // A new drop-down choice overwrites both manual edits with "England", so each
                // drop-down change is pushed to both textboxes again.
                form5_refControl_dropdown.SelectItem("England");
                FrameworkUnitTestAssertion.Assert(form5_refControl_dropdown.HasValueWithWait("England"), $"Fail: Form 3: Dropdown selected value does not matched. Expected is 'England' and Actual is '{form5_refControl_dropdown.Text}'.");
                form5_UserDefinedControl_textbox.AssertUntilTextMatch("England", "Form 3: Textbox value inside User control does not matched that coming from amother User Defined Control");
                form5_textbox_nonDataName.AssertUntilTextMatch("England", "Form 3: Textbox value on parent form does not matched that coming from User Defined Control");
                openForm6.Click();
                page.WaitForFormSubmit();

                // On form 6 showing values per data names on the control.
                var ucSimpleOperators = page.GetComponentByID<Controls.UserControls.UserDefined>("789e750e-568f-47b9-9806-fbde6c98d763");
                // Three inputs inside the user control feed three labels on the page through the
                // event button below.
                var sdtpDateTime = ucSimpleOperators.GetComponentByID<Controls.SilverDateTimePicker>("b6bd8a58-0d83-478f-918a-33af73aadbaa");
                var dteDate = ucSimpleOperators.GetComponentByID<Controls.SilverDatePicker>("1f4e6046-f240-4a67-a83f-c7d4531005d1");
                var textboxDataFlow = ucSimpleOperators.GetComponentByID<Controls.SilverTextBox>("5190c98e-1fdf-41fe-b511-33dd59f5cc74");
                var lblDateTime = page.GetComponentByID<Controls.SilverLabel>("983a6e91-a4a4-4be9-9476-f4250e293321");
                var lblDate = page.GetComponentByID<Controls.SilverLabel>("cf0683fc-0c39-4d10-a974-3cb445b3a8f2");
                var lblString = page.GetComponentByID<Controls.SilverLabel>("f4c17e28-54db-47b1-ba9f-63c5b4314474");
                var eventBtnDataFlow = page.GetComponentByID<Controls.SilverEventButton>("f449628a-d201-4e1e-91eb-7045de4f5131");

                FrameworkUnitTestAssertion.Assert(ucSimpleOperators.IsLoaded, $"Fail: UserDefined control does not loaded on form");
                // Midnight on 2019-11-24. ToString with en-US and no format uses the general
                // pattern, giving "11/24/2019 12:00:00 AM".
                var datetimeValue = new DateTime(2019, 11, 24);
                sdtpDateTime.Text = datetimeValue.ToString(new System.Globalization.CultureInfo(Default_Culture));
                // The date picker is filled through its calendar this round and by typed text in
                // the second round, so both input paths are covered.
                dteDate.DateControl.OpenCalendarAndSelectDate(datetimeValue);
                textboxDataFlow.Text = "decisions";

                // after clicking on this button, data values should flow from user control into corrosponding data names on the control and same values should be visible on next form in label
                eventBtnDataFlow.Click();

                // Both labels are expected to show the full date-and-time string, including the
                // midnight time, even for the date-only picker.
                lblDateTime.AssertUntilTextMatch(datetimeValue.ToString(new System.Globalization.CultureInfo(Default_Culture)), "Fail: DateTime Value does not Passed into Dataflow from User Control");
                lblDate.AssertUntilTextMatch(datetimeValue.ToString(new System.Globalization.CultureInfo(Default_Culture)), "Fail: Date Value does not Passed into Dataflow from User Control");
                lblString.AssertUntilTextMatch("decisions", "Fail: String Value does not Passed into Dataflow from User Control");

                // Second round with new values; the labels must update from the first round's
                // values, which shows each event click sends fresh data.
                datetimeValue = new DateTime(2018, 4, 22);
                // Typed as "4/22/2018 12:00:00 AM" under en-US, while the date picker below gets
                // only the short date "4/22/2018".
                sdtpDateTime.Text = datetimeValue.ToString(new System.Globalization.CultureInfo(Default_Culture));
                // The "d" format is the short date pattern of the en-US culture.
                dteDate.Text = datetimeValue.ToString("d", new System.Globalization.CultureInfo(Default_Culture));
                textboxDataFlow.Text = "admin";

                eventBtnDataFlow.Click();

                // Both labels again expect the full general form "4/22/2018 12:00:00 AM".
                lblDateTime.AssertUntilTextMatch(datetimeValue.ToString(new System.Globalization.CultureInfo(Default_Culture)), "Fail: DateTime Value does not Passed into Dataflow from User Control");
                lblDate.AssertUntilTextMatch(datetimeValue.ToString(new System.Globalization.CultureInfo(Default_Culture)), "Fail: Date Value does not Passed into Dataflow from User Control");
                lblString.AssertUntilTextMatch("admin", "Fail: String Value does not Passed into Dataflow from User Control");
            });
        }
        /// <summary>
        /// Presses trigger keys while focus is in a user control and checks each configured action:
        /// move focus, run a data flow, submit, and fire an event button's action.
        /// </summary>
        [Test]
        public void KeyTriggerTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // The two user controls contain children with the same component ids, so each
                // child lookup is scoped by its user control.
                var page = new RunFlowPage(driver, "f7ff5652-db68-11e8-9c52-902b34b3f4ae");               
                var datedayPart = new DateTime(1992, 1, 1);
                var userControlOne = page.GetComponentByID<Controls.UserControls.UserDefined>("570a9dac-8b9b-4d35-955b-9439b77ffc2a");
                var userControlTwo = page.GetComponentByID<Controls.UserControls.UserDefined>("f193228d-f46d-4445-9454-79edfc75f093");
                var submitButton = page.GetComponentByID<Controls.SilverButton>("04a55103-283d-415f-a61d-6917ac3357be");

                // form 1 - where directly control is running flow and mapping values without passing inputs
                var firstNameTextbox_Run_Page1 = userControlOne.GetComponentByID<Controls.SilverTextBox>("9edd6dd6-044c-41cc-89d2-309f13da584a");
                var lastNameTextbox_Run_Page1 = userControlOne.GetComponentByID<Controls.SilverTextBox>("d6a44ef0-263f-4f43-91f9-d0d22d9d0a79");
                var ageTextbox_Run_Page1 = userControlOne.GetComponentByID<Controls.SilverNumberBox>("c0db6ef8-227c-4cb9-aae6-5fdaaed86fd4");
                var ismarriedCheckbox_Run_Page1 = userControlOne.GetComponentByID<Controls.SilverCheckBox>("41b61c66-2750-4780-92c0-87c16cffd83f");
                var heightTextbox_Run_Page1 = userControlOne.GetComponentByID<Controls.SilverNumberBox>("d7beebb6-2811-43ee-9184-1fad44240270");
                var dobDatepicker_Run_Page1 = userControlOne.GetComponentByID<Controls.SilverDatePicker>("cdc8b81e-e325-44cf-97ad-fc5098581520");
                var firstNameTextbox_Run_Page2 = userControlTwo.GetComponentByID<Controls.SilverTextBox>("9edd6dd6-044c-41cc-89d2-309f13da584a");
                var lastNameTextbox_Run_Page2 = userControlTwo.GetComponentByID<Controls.SilverTextBox>("d6a44ef0-263f-4f43-91f9-d0d22d9d0a79");
                var ageTextbox_Run_Page2 = userControlTwo.GetComponentByID<Controls.SilverNumberBox>("c0db6ef8-227c-4cb9-aae6-5fdaaed86fd4");
                var ismarriedCheckbox_Run_Page2 = userControlTwo.GetComponentByID<Controls.SilverCheckBox>("41b61c66-2750-4780-92c0-87c16cffd83f");
                var heightTextbox_Run_Page2 = userControlTwo.GetComponentByID<Controls.SilverNumberBox>("d7beebb6-2811-43ee-9184-1fad44240270");
                var dobDatepicker_Run_Page2 = userControlTwo.GetComponentByID<Controls.SilverDatePicker>("cdc8b81e-e325-44cf-97ad-fc5098581520");

                // Set focus on the textbox and check if focus has been set on it or not.
                firstNameTextbox_Run_Page1.SetFocus();
                FrameworkUnitTestAssertion.Assert(firstNameTextbox_Run_Page1.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Fail: FirstName textbox on the user defined control does not get focus after setting focus on it.");
                // 'G' should move focus to the submit button; only one second is allowed for that.
                firstNameTextbox_Run_Page1.AppendText("G");
                FrameworkUnitTestAssertion.Assert(submitButton.IsActiveWithWait(TimeSpan.FromSeconds(1)), "Trigger Type - GoToControl not working. Submit button is expected to get focus after pressing 'G' when focus was on the user defined control.");


                firstNameTextbox_Run_Page1.SetFocus();
                FrameworkUnitTestAssertion.Assert(firstNameTextbox_Run_Page1.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Fail: FirstName textbox on the user defined control does not get focus after setting focus on it.");
                // 'K' in the first user control should run a data flow that fills the second user
                // control; the eight-second first wait also absorbs the flow's run time.
                firstNameTextbox_Run_Page1.AppendText("K");
                // Assert checking all the values of control to test event flow in user control
                firstNameTextbox_Run_Page2.AssertUntilTextMatch("Jane",
                    "Fail: Trigger Type - RunDataFlow not working. FirstName value does not matched. Expected: 'Jane' and Actual: '" + firstNameTextbox_Run_Page1.Text + "'.", TimeSpan.FromSeconds(8));
                lastNameTextbox_Run_Page2.AssertUntilTextMatch("Doe",
                    "Fail: Trigger Type - RunDataFlow not working. LastName value does not matched. Expected: 'Doe' and Actual: '" + lastNameTextbox_Run_Page1.Text + "'.", TimeSpan.FromSeconds(4));
                FrameworkUnitTestAssertion.Assert(ageTextbox_Run_Page2.IsIntValueMatched(25),
                    $"Fail: Trigger Type - RunDataFlow not working. Age value does not matched. Expected: '25' and Actual: '{ageTextbox_Run_Page1.ValueAsInt}'", TimeSpan.FromSeconds(4));
                FrameworkUnitTestAssertion.Assert(ismarriedCheckbox_Run_Page2.IsCheckBoxValueMatchedWithWait(false, TimeSpan.FromSeconds(4)),
                    $"Fail: Trigger Type - RunDataFlow not working. IsMarried value does not matched. Expected: 'False' and Actual: '{ismarriedCheckbox_Run_Page1.Value}'.");
                FrameworkUnitTestAssertion.Assert(heightTextbox_Run_Page2.IsDecimalValueMatched(5.50M),
                    $"Fail: Trigger Type - RunDataFlow not working. Height value does not matched. Expected: '5.50' and Actual: '{heightTextbox_Run_Page1.ValueAsDecimal}'", TimeSpan.FromSeconds(4));
                FrameworkUnitTestAssertion.Assert(dobDatepicker_Run_Page2.DateControl.HasDateTimeValue(datedayPart),
                    $"Fail: Trigger Type - RunDataFlow not working. DateOfBirth value does not matched. Expected: '{datedayPart}' and Actual:'{dobDatepicker_Run_Page1.DateControl.Value}'");

                firstNameTextbox_Run_Page1.SetFocus();
                FrameworkUnitTestAssertion.Assert(firstNameTextbox_Run_Page1.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Fail: FirstName textbox on the user defined control does not get focus after setting focus on it.");
                // 'T' should submit the form; the wait below must finish before the next form's
                // controls are looked up.
                firstNameTextbox_Run_Page1.AppendText("T");
                page.WaitForFormSubmit();
                submitButton = page.GetComponentByID<Controls.SilverButton>("665071a2-4459-4828-861d-ec58a637bfd0");
                // The variable now holds a user control on the new form, and the _Run_Page1
                // textbox and checkbox variables are reassigned to its children.
                userControlOne = page.GetComponentByID<Controls.UserControls.UserDefined>("ab086910-2746-49a0-b0a0-f4d8529653a7");
                // From form2 on next form direct event is attached on control itself
                submitButton = page.GetComponentByID<Controls.SilverButton>("665071a2-4459-4828-861d-ec58a637bfd0");
                firstNameTextbox_Run_Page1 = userControlOne.GetComponentByID<Controls.SilverTextBox>("de3f6886-d14a-4380-bdbd-eb295fca4f51");
                lastNameTextbox_Run_Page1 = userControlOne.GetComponentByID<Controls.SilverTextBox>("f40e96db-461b-4db9-9c99-cb9c80a136b7");
                ismarriedCheckbox_Run_Page1 = userControlOne.GetComponentByID<Controls.SilverCheckBox>("42a48a46-9808-4299-962f-347f47d9229f");
                var sendEventFromForm = userControlOne.GetComponentByID<Controls.SilverEventButton>("8eb50d9c-d3f3-4fd7-ab24-7f029fb95022");

                firstNameTextbox_Run_Page1.SetFocus();
                FrameworkUnitTestAssertion.Assert(firstNameTextbox_Run_Page1.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Fail: FirstName textbox on the user defined control does not get focus after setting focus on it.");
                // Here 'G' should move focus to the married checkbox inside the same user control;
                // IsActive is read at once, with no wait.
                firstNameTextbox_Run_Page1.AppendText("G");
                FrameworkUnitTestAssertion.Assert(ismarriedCheckbox_Run_Page1.IsActive(), "Trigger Type - GoToControl not working. IsMarried checkbox is expected to get focus after pressing 'G' when focus was on the user defined control.");

                firstNameTextbox_Run_Page1.SetFocus();
                FrameworkUnitTestAssertion.Assert(firstNameTextbox_Run_Page1.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Fail: FirstName textbox on the user defined control does not get focus after setting focus on it.");
                firstNameTextbox_Run_Page1.AppendText("K");
                // After 'K' the first-name textbox itself should change to the flow's value within
                // four seconds.
                firstNameTextbox_Run_Page1.AssertUntilTextMatch("Bob",
                    "Fail: Trigger Type - RunDataFlow not working. LastName value does not matched. Expected: 'Bob' and Actual: '" + firstNameTextbox_Run_Page1.Text + "'.", TimeSpan.FromSeconds(4));
                sendEventFromForm.SetFocus();
                FrameworkUnitTestAssertion.Assert(sendEventFromForm.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Fail: Event button on the user defined control does not get focus after setting focus on it.");
                // The trigger key is sent to the focused event button; its action should raise a
                // rule message on the last-name textbox within four seconds.
                sendEventFromForm.SendKey("T");
                FrameworkUnitTestAssertion.Assert(lastNameTextbox_Run_Page1.HasValidationWithMessage("Validation Rule Broken", TimeSpan.FromSeconds(4)), "Trigger Type - Trigger Action not working. LastName textbox is expected to show validation when event button is triggered via shortcut key");
            }
            );
        }
        /// <summary>
        /// Checks that a user control holding simple-typed inputs loads with its initial values,
        /// and that a second user control with a static image loads.
        /// </summary>
        [Test]
        public void SimpleTypesTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                var page = new RunFlowPage(driver, "ef941cab-e9a4-11e9-9ec8-902b34b80ee3");
                // Loading and value checks follow this wait.
                page.WaitUntilSpinnerGone();
                var userControlOne = page.GetComponentByID<Controls.UserControls.UserDefined>("69a61ce9-a699-4002-8517-e7a2c9dd95d2");
                var userControlTwo = page.GetComponentByID<Controls.UserControls.UserDefined>("881fd720-d642-4840-9226-6af3e42bc6eb");
                FrameworkUnitTestAssertion.Assert(userControlOne.IsLoaded,"Fail: User defined control with simple types is not loaded ");
                FrameworkUnitTestAssertion.Assert(userControlTwo.IsLoaded,"Fail: User defined control with satic image is not loaded");
                var dateOfBirthDatePicker = userControlOne.GetComponentByID<Controls.SilverDatePicker>("b451519c-c22a-45e7-a4b9-8daad0c1edb5");
                var nameTextbox = userControlOne.GetComponentByID<Controls.SilverTextBox>("9eaeeb9f-fa00-4332-804f-d82a6f309426");
                var marriedCheckbox = userControlOne.GetComponentByID<Controls.SilverCheckBox>("235bbbf1-e163-4868-8144-17020e067a92");
                var ageTextbox = userControlOne.GetComponentByID<Controls.SilverNumberBox>("2bff1c88-23c3-4da7-a1e0-fa62bbdef449");
                var imageUserDefinedForm = userControlTwo.GetComponentByID<Controls.SilverImage>("a5164012-d8e1-48ab-95cb-edbfafa90b23");
                FrameworkUnitTestAssertion.Assert(imageUserDefinedForm.IsLoaded, "Fail: Image is not loaded in user defined control");
                FrameworkUnitTestAssertion.Assert(dateOfBirthDatePicker.IsLoaded, "Fail: Date picker is not loaded in user defined control");
                FrameworkUnitTestAssertion.Assert(nameTextbox.IsLoaded, "Fail: Textbox is not loaded in user defined control");
                FrameworkUnitTestAssertion.Assert(marriedCheckbox.IsLoaded, "Fail: Checkbox is not loaded in user defined control");
                FrameworkUnitTestAssertion.Assert(ageTextbox.IsLoaded, "Fail: Numberbox is not loaded in user defined control");
                // Midnight on 1994-10-08; the explicit zero hour, minute and second give the same
                // value as the date-only constructor.
                var expectedDate = new DateTime(1994, 10, 08,0,0,0);
                FrameworkUnitTestAssertion.Assert(dateOfBirthDatePicker.DateControl.HasDateTimeValue(expectedDate), $"Fail: DateTime value does not matched. Expected DateTime:'{expectedDate}' Getting:'{dateOfBirthDatePicker.DateControl.Value}'");
                // Text is polled until it matches, while the other values are read once.
                nameTextbox.AssertUntilTextMatch("John", "Textbox value does not matched");
                FrameworkUnitTestAssertion.Assert(ageTextbox.IsIntValueMatched(25), "Number-box value does not matched");
                // The checkbox must be checked at load; the message prints the actual value on
                // failure.
                FrameworkUnitTestAssertion.Assert(marriedCheckbox.Value == true, $"Fail: Checkbox value does not matched, Expected: 'true' but Actual: {marriedCheckbox.Value}");
            }
            );
        }
    }
}
