/*
 * UI tests that open flow pages in a browser through WebTestRunner, look up dynamic data grid
 * remove buttons by their ids, and check their visibility, enabled state, key triggers, styling
 * and translated text. Each test builds a RunFlowPage inside the callback given to RunTest, so
 * every lookup and action uses the driver that callback receives. State changes come from setting
 * a checkbox, sending keys or clicking a submit button, and the code then reads control state
 * back, sometimes with short waits. KeyTriggersTest reads the account count from the service layer
 * before the browser starts and uses it as the expected grid row count.
 */
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using NUnit.Framework;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Action_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form Action Controls")]
    [TestFixture]
    public class SilverDynamicDataGridRemoveButtonTest
    {
        /// <summary>
        /// Checks the starting visible and enabled state of four buttons, flips them by setting a
        /// checkbox, flips them back, then checks four other buttons whose state comes from form
        /// data after a submit.
        /// </summary>
        [Test]
        public void VisibiltityTest()
        {
            // All page work runs inside this callback with the driver it is given; the page object
            // and components exist only within it.
            WebTestRunner.RunTest(driver =>
            {
                var testPage = new RunFlowPage(driver, "5485dc26-b28d-11e7-9c21-902b34b3b5cb");

                // Get Components to test.
                var checkboxControl = testPage.GetComponentByID<SilverCheckBox>("e40dfa67-c3ea-4db2-bdbe-d7e392ced160");
                // This one button takes part in the visibility flips and is also the only one
                // checked for being semantic and for its background colour.
                var initiallyVisibleThenHidden = testPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("171a4df2-f151-441c-b522-6f32537a0a1e");

                FrameworkUnitTestAssertion.Assert(initiallyVisibleThenHidden.IsVisible(), $"Silver Dynamic Data Grid Remove Button: 'Initially Visible then Hidden' is expected to be initially 'visible' but it is not");
                FrameworkUnitTestAssertion.Assert(initiallyVisibleThenHidden.IsSemantic(), $"Fail: Silver Data Grid Remove button is not semantic control.");

                var initiallyHidenThenVisible = testPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("71fb208e-057b-4600-a14c-4d12e10d93a4");
                FrameworkUnitTestAssertion.Assert(!initiallyHidenThenVisible.IsVisible(), $"Silver Dynamic Data Grid Remove Button: 'Initially Hidden Then Visible' is expected to be initially 'hidden' but it is not");


                var initiallyEnableThenDisable = testPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("bb5ed6f7-f9c4-4258-be1d-1d07b92fedc0");
                // The enabled state is tested as the negation of IsDisabled, because the component
                // exposes only IsDisabled.
                FrameworkUnitTestAssertion.Assert(!initiallyEnableThenDisable.IsDisabled(), $"Silver Dynamic Data Grid Remove Button: 'Initially Enable Then Disable' is expected to be initially 'enable' but it is not");

                var initiallyDisableThenEnable = testPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("01658e79-977b-4383-8444-36430cbf503e");
                FrameworkUnitTestAssertion.Assert(initiallyDisableThenEnable.IsDisabled(), $"Silver Dynamic Data Grid Remove Button: 'Initially Disable then Enable' is expected to be initially 'disable' but it is not");

                // Test Background Color property on initiallyVisibleThenHidden.
                initiallyVisibleThenHidden.AssertButtonStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Override BackGround Color Property on initiallyVisibleThenHidden.");

                // Set value of checkbox.
                checkboxControl.Value = true;

                // Only this check waits, up to one second, for the rule triggered by the checkbox
                // to apply. The next three checks read state once, so they rely on the rules
                // having applied by the time this wait returns.
                FrameworkUnitTestAssertion.Assert(initiallyVisibleThenHidden.IsHiddenWithWait(TimeSpan.FromSeconds(1)), $"Silver Dynamic Data Grid Remove Button: 'Initially Visible then Hidden' is expected to be 'hidden' after visibility rule returns true value, but it is not");
                FrameworkUnitTestAssertion.Assert(initiallyHidenThenVisible.IsVisible(), $"Silver Dynamic Data Grid Remove Button: 'Initially Hidden Then Visible' is expected to be 'visible' after visibility rule returns true value, but it is not");
                FrameworkUnitTestAssertion.Assert(initiallyEnableThenDisable.IsDisabled(), $"Silver Dynamic Data Grid Remove Button: 'Initially Enable Then Disable' is expected to be 'disable' after visibility rule returns true value, but it is not");
                FrameworkUnitTestAssertion.Assert(!initiallyDisableThenEnable.IsDisabled(), $"Silver Dynamic Data Grid Remove Button: 'Initially Disable then Enable' is expected to be 'enable' after visibility rule returns true value, but it is not");

                // Set value of checkbox.
                checkboxControl.Value = false;

                // Clearing the checkbox must bring all four buttons back to their starting states,
                // so these expectations mirror the first four checks. Again only the first check
                // waits.
                FrameworkUnitTestAssertion.Assert(initiallyVisibleThenHidden.IsVisibleWithWait(TimeSpan.FromSeconds(1)), $"Silver Dynamic Data Grid Remove Button: 'Initially Visible then Hidden' is expected to be 'visible' after visibility rule returns false value, but it is not");
                FrameworkUnitTestAssertion.Assert(!initiallyHidenThenVisible.IsVisible(), $"Silver Dynamic Data Grid Remove Button: 'Initially Hidden Then Visible' is expected to be 'hidden' after visibility rule returns false value, but it is not");
                FrameworkUnitTestAssertion.Assert(!initiallyEnableThenDisable.IsDisabled(), $"Silver Dynamic Data Grid Remove Button: 'Initially Enable Then Disable' is expected to be 'enable' after visibility rule returns false value, but it is not");
                FrameworkUnitTestAssertion.Assert(initiallyDisableThenEnable.IsDisabled(), $"Silver Dynamic Data Grid Remove Button: 'Initially Disable then Enable' is expected to be 'disable' after visibility rule returns false value, but it is not");

                // Test 'Native Behaviour' instance.
                var testButton = testPage.GetComponentByID<SilverButton>("4ae60bc3-8843-4e9a-8111-959de07ae6c2");
                // The click submits the form. WaitForFormSubmit must finish before the next
                // lookups; otherwise the buttons below would be read in their state before the
                // submit.
                testButton.Click();
                testPage.WaitForFormSubmit();

                var visibilityWillUpdateDisable = testPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("7329ed2f-bfbb-4278-878b-e15affd1f313");
                // After the submit this button must be enabled, set from form data.
                FrameworkUnitTestAssertion.Assert(!visibilityWillUpdateDisable.IsDisabled(), $"Silver Dynamic Data Grid Remove Button: 'Enable' not gets enable from 'form Data' value");

                var willUpdateVisibilityFromDisable = testPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("34b5be8f-f24e-4d73-aaac-a0219055e1e5");
                // After the submit this button must be disabled, set from form data.
                FrameworkUnitTestAssertion.Assert(willUpdateVisibilityFromDisable.IsDisabled(), $"Silver Dynamic Data Grid Remove Button: 'Disable' not gets disable from 'form Data' value");

                var willUpdateVisibilityFromVisible = testPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("d059d665-aff0-4880-9682-a3a0855c9099");
                // After the submit this button must be visible, set from form data.
                FrameworkUnitTestAssertion.Assert(willUpdateVisibilityFromVisible.IsVisible(), $"Silver Dynamic Data Grid Remove Button: 'Visible' not gets visible from 'form Data' value");

                var willUpdateVisibilityFromHidden = testPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("80115886-11d1-4b8c-8ad5-f62eba6e5418");
                // After the submit this button must be hidden, set from form data.
                FrameworkUnitTestAssertion.Assert(!willUpdateVisibilityFromHidden.IsVisible(), $"Silver Dynamic Data Grid Remove Button: 'Hidden' not gets hidden from 'form Data' value");
            },
            null, false);
        }

        /// <summary>
        /// Checks that keys sent to focused remove buttons fire their configured triggers: move
        /// focus, run a data flow, run validation and submit the form. The steps build on each
        /// other, so their order matters.
        /// </summary>
        [Test]
        public void KeyTriggersTest()
        {
            // Counts all accounts for the current user context through the
            // IBaseEntityService<Account> interface, before the browser opens. This count is the
            // exact row total expected after the data flow runs, so accounts added or removed in
            // between would break the check.
            int totalAccounts = ((IBaseEntityService<Account>)AccountService.Instance).GetAll(UserContextHolder.GetCurrent()).Length;

            WebTestRunner.RunTest(driver =>
            {
                var testPage = new RunFlowPage(driver, "5485dc3c-b28d-11e7-9c21-902b34b3b5cb");

                // Get Components to test.
                var goto_Control = testPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("071e4106-242a-4d43-9458-63e235dd6ddd");
                // Focus has to be on the button before SendKey so that the key reaches it.
                goto_Control.SetFocus();
                goto_Control.SendKey("A");
                var triggerAction = testPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("0c265a47-ab4a-4b85-ad60-bfc021528df9");
                // triggerAction is looked up here and reused at the end for the 'B' key. IsActive
                // checks that focus has moved to it.
                FrameworkUnitTestAssertion.Assert(triggerAction.IsActive(), "Silver Dynamic Data Grid Remove Button: Key triggers not working for 'Go To Control' option, Expected behaviour is focus needs to be shift from 'Go To Control' to 'Trigger Action' data grid remove button after sending keys 'A' to it");


                var RunDataFlow = testPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("81f58a92-5326-41ed-800e-093e8856c101");
                var runDataFlowGrid = testPage.GetComponentByID<SilverDynamicDataGrid>("748b9d48-c909-41b6-b69f-7d013dd40600");

                // The grid must start empty so that the later row count reflects only the rows the
                // data flow loads.
                FrameworkUnitTestAssertion.Assert(runDataFlowGrid.TotalRowCount() == 0, $"Data Grid: Expected to be initially empty, but it is not");
                RunDataFlow.SetFocus();
                RunDataFlow.SendKey("C");
                // Waits up to one second for the row count to equal totalAccounts.
                FrameworkUnitTestAssertion.Assert(runDataFlowGrid.TotalRowCountWithWait(totalAccounts, TimeSpan.FromSeconds(1)),
                    "Silver Dynamic Data Grid Remove Button: Key triggers not working for 'Run Data Flow' option, Expected behavior is data grid populated with data after sending keys 'C' to 'Run Data Flow' data grid remove button");


                var validation = testPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("98f2f686-ddf6-459f-8e08-ff238ad82481");

                // This needs the rows loaded by the 'C' step. With the "DESIGNER ACCOUNT" row
                // selected, the 'D' key must show the message "Validation Rule Broken".
                runDataFlowGrid.SelectRow("DESIGNER ACCOUNT");
                validation.SetFocus();
                validation.SendKey("D");
                FrameworkUnitTestAssertion.Assert(validation.HasValidationWithMessage("Validation Rule Broken"),
                    "Silver Dynamic Data Grid Remove Button: Key triggers not working for 'Run Validation' option, Expected behaviour is validation should get run after sending keys 'D' to 'Run Validation' data grid remove button");

                // With the row at index 1 selected instead, the same key must clear every
                // validation message shown by the step before.
                runDataFlowGrid.SelectRow(1);
                validation.SetFocus();
                validation.SendKey("D");
                FrameworkUnitTestAssertion.Assert(validation.WaitUntilAllValidationsGone(),
                    $"Silver Dynamic Data Grid Remove Button: Key triggers not working for 'Run Validation' option, Expected behaviour is validation should get run after sending keys 'D' to 'Run Validation' data grid remove button");


                // The 'B' key must submit the form. The result label is read only after
                // WaitForFormSubmit, so it shows the text set after the submit.
                triggerAction.SetFocus();
                triggerAction.SendKey("B");
                testPage.WaitForFormSubmit();
                var resultLabel = testPage.GetComponentByID<SilverLabel>("fa8b36f8-5ccd-4c7a-b8d1-f5839d97bfbe"); // test results label
                FrameworkUnitTestAssertion.Assert(resultLabel.Text == "Form Successfully get submitted",
                     "Silver Dynamic Data Grid Remove Button: Key triggers not working for 'Trigger action' option, Expected behaviour is form gets submitted after sending keys 'B' to 'Trigger Action' data grid remove button, but form is not submitted");

            },
            null, false);
        }

        /// <summary>
        /// Checks text, font styles, CSS class styles and background colour on three remove buttons
        /// of one flow page.
        /// </summary>
        [Test]
        public void DisplayAttributesTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var testPage = new RunFlowPage(driver, "676b1d54-b348-11e7-9c21-902b34b3b5cb");
                // Get Components to test.
                var customFonts = testPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("4d6e2615-5c41-4fb1-97e1-36d33fc85645");
                // Each button is checked only for the styles its own option sets.
                var cssClass = testPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("a1db92b4-fd47-4bfa-a1c0-6d5ae37020aa");
                var backGroundColor = testPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("0a6836f9-009d-4e8d-ba55-56f2faf19300");

                // The failure message adds the actual text to help diagnose a mismatch.
                FrameworkUnitTestAssertion.Assert(customFonts.Text.Equals("Not Used Form Fonts"),
                    "Silver dynamic data grid remove button: given text does not matched, expected text is 'Not Used Form Fonts' and getting " + customFonts.Text);

                // AssertButtonStyle compares the named CSS property with an exact expected string.
                // Sizes are given in px and colours in rgba(...) form.
                customFonts.AssertButtonStyle("font-style", "italic", $"Silver dynamic data grid Remove button: custom Fonts Styles not working, font-style is not applied correctly");
                customFonts.AssertButtonStyle("font-size", "15px", $"Silver dynamic data grid Remove button: custom Fonts Styles not working, font-size is not applied correctly");
                customFonts.AssertButtonStyle("color", "rgba(191, 0, 0, 1)", $"Silver dynamic data grid Remove button: custom Fonts Styles not working, color is not applied correctly");

                // The four properties here are the ones expected from the button's CSS class.
                cssClass.AssertButtonStyle("background-color", "rgba(127, 255, 212, 1)", $"Silver Dynamic Data Grid Remove Button: Css class not working, background-color is not applied correctly");
                cssClass.AssertButtonStyle("color", "rgba(255, 0, 0, 1)", $"Silver Dynamic Data Grid Remove Button: Css class not working, color is not applied correctly");
                cssClass.AssertButtonStyle("font-style", "italic", $"Silver dynamic data grid Remove button: Css class not working, font-style is not applied correctly");
                cssClass.AssertButtonStyle("font-size", "13px", $"Silver dynamic data grid Remove button: Css class not working, font-size is not applied correctly");

                backGroundColor.AssertButtonStyle("background-color", "rgba(227, 209, 241, 1)", $"Silver Dynamic Data Grid Remove Button: Use background color option not working, background-color is not applied correctly");
            },
            null, false);
        }

        /// <summary>
        /// Opens the same flow as DisplayAttributesTest, signed in as "TRANSLATION ACCOUNT". It
        /// checks that one button's text is translated and another's is not.
        /// </summary>
        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The extra arguments open the page as a named user rather than as the default
                // one.
                var testPage = new RunFlowPage(driver, "676b1d54-b348-11e7-9c21-902b34b3b5cb", "TRANSLATION ACCOUNT", "<password>");
                var englishText = testPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("09a979d2-1317-4ab1-a964-5c3f9fa22c3d");
                var NonEnglishAttribution = testPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("7efeaf04-1770-4dd9-be8c-f073f7d13074");

                // Verify translation has occurred.
                englishText.AssertUntilTextMatch("knopka", "Fail: Control 'SilverDynamicDataGridAddButton' is expected to have translated text");
                // This button must keep the English text "Button", so translation applies to one
                // button only.
                NonEnglishAttribution.AssertUntilTextMatch("Button", "Fail: Control 'SilverDynamicDataGridAddButton' is not expected to have translated text");
            },
            null, false);
        }
    }
}
