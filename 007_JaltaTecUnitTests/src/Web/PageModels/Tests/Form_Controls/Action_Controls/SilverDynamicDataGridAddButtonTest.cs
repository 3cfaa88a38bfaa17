/*
 * Selenium-driven NUnit tests for the dynamic data grid add button control. Each test runs inside
 * WebTestRunner.RunTest, opens a form flow by its ID through RunFlowPage, finds controls by fixed
 * component IDs and asserts on their state, styling, key triggers or displayed text. The same four
 * component IDs are reused across tests but refer to whichever controls sit at those IDs in each
 * test's flow, so an ID's role depends on which flow is open. State moves through each flow in
 * order: a checkbox drives visibility and enable rules, a submit reloads values from form data,
 * and key presses fire actions in sequence.
 */
using System;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using NUnit.Framework;
using Newtonsoft.Json;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Action_Controls
{
    /// <summary>
    /// Puts the fixture under the "Form Controls" / "Form Action Controls" grouping used by the
    /// framework's test categorisation.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Action Controls")]
    [TestFixture]
    public class SilverDynamicDataGridAddButtonTest
    {
        /// <summary>
        /// Runs once before any test in the fixture, so a missing Selenium configuration is
        /// reported before any browser work starts.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void VisibiltityTest()
        {
            // RunTest supplies the WebDriver; everything that touches the browser happens inside
            // this callback.
            WebTestRunner.RunTest(driver =>
            {
                string testFlowId = "fed12405-b288-11e7-9c21-902b34b3b5cb";
                // In this flow a single checkbox drives the visibility and enable rules of four
                // add buttons.
                var page = new RunFlowPage(driver, testFlowId);

                var checkbox = page.GetComponentByID<SilverCheckBox>("e40dfa67-c3ea-4db2-bdbe-d7e392ced160");
                var initiallyVisibleThenHidden = page.GetComponentByID<SilverDynamicDataGridAddButton>("369a6546-a4fa-4fe7-964f-ef2f60bf2639");
                // These first four assertions record the baseline before the checkbox is touched;
                // the later blocks expect each state to be the exact opposite and then back again.
                FrameworkUnitTestAssertion.Assert(initiallyVisibleThenHidden.IsVisible(), "Silver Dynamic Data Grid Add Button: 'Initially Visible then Hidden' is expected to be initially 'visible' but it is not");

                // Checks that the button is marked as a semantic control, on top of its
                // visibility.
                FrameworkUnitTestAssertion.Assert(initiallyVisibleThenHidden.IsSemantic(), $"Fail: Silver Data Grid Add button is not semantic control.");

                var initiallyHiddenThenVisible = page.GetComponentByID<SilverDynamicDataGridAddButton>("57855392-9d68-4f1c-8f79-7c7a6f577713");
                FrameworkUnitTestAssertion.Assert(!initiallyHiddenThenVisible.IsVisible(), "Silver Dynamic Data Grid Add Button: 'Initially Hidden Then Visible' is expected to be initially 'hidden' but it is not");

                var initiallyEnableThenDisable = page.GetComponentByID<SilverDynamicDataGridAddButton>("32f01a22-67b9-47d3-8bae-7410f64194a4");
                FrameworkUnitTestAssertion.Assert(!initiallyEnableThenDisable.IsDisabled(), "Silver Dynamic Data Grid Add Button: 'Initially Enable Then Disable' is expected to be initially 'enable' but it is not");

                var initiallyDisableThenEnable = page.GetComponentByID<SilverDynamicDataGridAddButton>("13225993-ce1d-46b9-885d-476bc3585777");
                FrameworkUnitTestAssertion.Assert(initiallyDisableThenEnable.IsDisabled(), "Silver Dynamic Data Grid Add Button: 'Initially Disable then Enable' is expected to be initially 'disable' but it is not");

                //styles attirbutes check
                initiallyVisibleThenHidden.AssertButtonStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Override BackGround Color Property on initiallyVisibleThenHidden.");

                // Setting the checkbox to true should flip all four buttons at once. Only the
                // first check waits, up to one second, for the rule to apply; the other three are
                // read straight after it and rely on that wait having covered the change.
                checkbox.Value = true;
                FrameworkUnitTestAssertion.Assert(initiallyVisibleThenHidden.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Silver Dynamic Data Grid Add Button: 'Initially Visible then Hidden' is expected to be 'hidden' after visibility rule returns true value, but it is not");
                FrameworkUnitTestAssertion.Assert(initiallyHiddenThenVisible.IsVisible(), "Silver Dynamic Data Grid Add Button: 'Initially Hidden Then Visible' is expected to be 'visible' after visibility rule returns true value, but it is not");
                FrameworkUnitTestAssertion.Assert(initiallyEnableThenDisable.IsDisabled(), "Silver Dynamic Data Grid Add Button: 'Initially Enable Then Disable' is expected to be 'disable' after visibility rule returns true value, but it is not");
                FrameworkUnitTestAssertion.Assert(!initiallyDisableThenEnable.IsDisabled(), "Silver Dynamic Data Grid Add Button: 'Initially Disable then Enable' is expected to be 'enable' after visibility rule returns true value, but it is not");

                // Setting the checkbox back to false must restore every button to its initial
                // state, which shows the rules work in both directions.
                checkbox.Value = false;
                FrameworkUnitTestAssertion.Assert(initiallyVisibleThenHidden.IsVisibleWithWait(TimeSpan.FromSeconds(1)), "Silver Dynamic Data Grid Add Button: 'Initially Visible then Hidden' is expected to be 'visible' after visibility rule returns false value, but it is not");
                FrameworkUnitTestAssertion.Assert(!initiallyHiddenThenVisible.IsVisible(), "Silver Dynamic Data Grid Add Button: 'Initially Hidden Then Visible' is expected to be 'hidden' after visibility rule returns false value, but it is not");
                FrameworkUnitTestAssertion.Assert(!initiallyEnableThenDisable.IsDisabled(), "Silver Dynamic Data Grid Add Button: 'Initially Enable Then Disable' is expected to be 'enable' after visibility rule returns false value, but it is not");
                FrameworkUnitTestAssertion.Assert(initiallyDisableThenEnable.IsDisabled(), "Silver Dynamic Data Grid Add Button: 'Initially Disable then Enable' is expected to be 'disable' after visibility rule returns false value, but it is not");

                // Clicking this button submits the form; WaitForFormSubmit blocks until the submit
                // has finished, so the checks below see the reloaded controls.
                var button = page.GetComponentByID<SilverButton>("4ae60bc3-8843-4e9a-8111-959de07ae6c2");
                button.Click();
                page.WaitForFormSubmit();

                // The components are fetched again by the same IDs instead of reusing the earlier
                // objects, because the submit reloads the page. The expected states match the
                // initial ones, now supplied from form data.
                var initialEnableDisableFormData = page.GetComponentByID<SilverDynamicDataGridAddButton>("32f01a22-67b9-47d3-8bae-7410f64194a4");
                FrameworkUnitTestAssertion.Assert(!initialEnableDisableFormData.IsDisabled(), "Silver Dynamic Data Grid Add Button: 'Enable' not gets enable from 'form Data' value");

                var initialDisableEnableFormData = page.GetComponentByID<SilverDynamicDataGridAddButton>("13225993-ce1d-46b9-885d-476bc3585777");
                FrameworkUnitTestAssertion.Assert(initialDisableEnableFormData.IsDisabled(), "Silver Dynamic Data Grid Add Button: 'Disable' not gets disable from 'form Data' value");

                var initiallyVisibleThenHiddenFormData = page.GetComponentByID<SilverDynamicDataGridAddButton>("369a6546-a4fa-4fe7-964f-ef2f60bf2639");
                FrameworkUnitTestAssertion.Assert(initiallyVisibleThenHiddenFormData.IsVisible(), "Silver Dynamic Data Grid Add Button: 'Visible' not gets visible from 'form Data' value");
                var initiallyHiddenThenVisibleFormData = page.GetComponentByID<SilverDynamicDataGridAddButton>("57855392-9d68-4f1c-8f79-7c7a6f577713");
                FrameworkUnitTestAssertion.Assert(!initiallyHiddenThenVisibleFormData.IsVisible(), "Silver Dynamic Data Grid Add Button: 'Hidden' not gets hidden from 'form Data' value");
            });
        }

        [Test]
        public void KeyTriggersTest()
        {
            // Reads the account count through the service layer before the browser starts. That
            // number is the row count the grid must reach after the 'C' trigger runs its data
            // flow, so the test depends on the accounts present at this moment.
            int totalAccounts = AccountService.Instance.GetAll(UserContextHolder.GetCurrent()).Length;

            WebTestRunner.RunTest(driver =>
            {
                string testFlowId = "e3fb3f76-b28b-11e7-9c21-902b34b3b5cb";
                var page = new RunFlowPage(driver, testFlowId);

                //Go to control key trigger
                var triggerAction = page.GetComponentByID<SilverDynamicDataGridAddButton>("369a6546-a4fa-4fe7-964f-ef2f60bf2639");
                // Key triggers fire only on the focused control, so each button is focused before
                // its key is sent.
                triggerAction.SetFocus();
                triggerAction.SendKey("A");
                var GoToControl = page.GetComponentByID<SilverDynamicDataGridAddButton>("57855392-9d68-4f1c-8f79-7c7a6f577713");
                // After 'A' on the first button, focus must have moved to the button with ID
                // 57855392; IsActive checks which element currently has focus.
                FrameworkUnitTestAssertion.Assert(GoToControl.IsActive(), "Silver Dynamic Data Grid Add Button: Key triggers not working for 'Go To Control' option, Expected behaviour is focus needs to be shift from 'Go To Control' to 'Trigger Action' data grid add button after sending keys 'A' to it");

                //run dataflow key trigger
                var runFlow = page.GetComponentByID<SilverDynamicDataGridAddButton>("32f01a22-67b9-47d3-8bae-7410f64194a4");
                // The grid has to start empty so that a non-zero row count afterwards can only
                // come from the 'C' trigger.
                var dataGrid = page.GetComponentByID<SilverDynamicDataGrid>("748b9d48-c909-41b6-b69f-7d013dd40600");
                FrameworkUnitTestAssertion.Assert(dataGrid.TotalRowCount() == 0, "Data Grid: Expected to be initially empty, but it is not");
                runFlow.SetFocus();
                runFlow.SendKey("C");
                // Waits up to one second for the row count to equal the earlier account total,
                // e.g. 12 accounts means 12 rows.
                FrameworkUnitTestAssertion.Assert(dataGrid.TotalRowCountWithWait(totalAccounts, TimeSpan.FromSeconds(1)), "Silver Dynamic Data Grid Add Button: Key triggers not working for 'Run Data Flow' option, Expected behavior is data grid populated with data after sending keys 'C' to 'Run Data Flow' data grid add button");

                //Run validation key trigger
                var runValidation = page.GetComponentByID<SilverDynamicDataGridAddButton>("13225993-ce1d-46b9-885d-476bc3585777");
                // Selecting the "DESIGNER ACCOUNT" row is expected to break the validation rule,
                // so 'D' must show the "Validation Rule Broken" message.
                dataGrid.SelectRow("DESIGNER ACCOUNT");
                runValidation.SetFocus();
                runValidation.SendKey("D");
                FrameworkUnitTestAssertion.Assert(runValidation.HasValidationWithMessage("Validation Rule Broken"), "Silver Dynamic Data Grid Add Button: Key triggers not working for 'Run Validation' option, Expected behaviour is validation should get run after sending keys 'D' to 'Run Validation' data grid add button");
                // Selecting row 1 and running 'D' again must clear every validation. This step
                // relies on the message from the previous step already being present, so the two
                // steps cannot be swapped.
                dataGrid.SelectRow(1);
                runValidation.SetFocus();
                runValidation.SendKey("D");
                FrameworkUnitTestAssertion.Assert(runValidation.WaitUntilAllValidationsGone(), "Silver Dynamic Data Grid Add Button: Key triggers not working for 'Run Validation' option, Expected behaviour is validation should get run after sending keys 'D' to 'Run Validation' data grid add button");

                //trigger action key trigger
                GoToControl.SetFocus();
                // 'B' sent to the button found earlier by ID 57855392 triggers an action that
                // submits the form; the label is read only after WaitForFormSubmit returns.
                GoToControl.SendKey("B");
                page.WaitForFormSubmit();
                var submitlbl = page.GetComponentByID<SilverLabel>("fa8b36f8-5ccd-4c7a-b8d1-f5839d97bfbe");
                // The label text is compared exactly, so any change to the confirmation wording
                // breaks this check.
                FrameworkUnitTestAssertion.Assert(submitlbl.Text == "Form Successfully get submitted", "Silver Dynamic Data Grid Add Button: Key triggers not working for 'Trigger action' option, Expected behaviour is form gets submitted after sending keys 'B' to 'Trigger Action' data grid add button, but form is not submitted");
            });
        }

        [Test]
        public void DisplayAttributesTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // This flow's buttons each apply a different styling source: custom font, CSS
                // class and background colour option.
                string testFlowId = "bc1f8103-b341-11e7-9c21-902b34b3b5cb";
                var page = new RunFlowPage(driver, testFlowId);

                //font style properties
                var notUsedFormFontCustom = page.GetComponentByID<SilverDynamicDataGridAddButton>("369a6546-a4fa-4fe7-964f-ef2f60bf2639");
                // In this flow ID 57855392 is the button styled by a CSS class.
                var classFormFont = page.GetComponentByID<SilverDynamicDataGridAddButton>("57855392-9d68-4f1c-8f79-7c7a6f577713");
                // In this flow ID 32f01a22 is the button using the background colour option.
                var formFontCustom = page.GetComponentByID<SilverDynamicDataGridAddButton>("32f01a22-67b9-47d3-8bae-7410f64194a4");

                // The text is compared exactly, and the failure message includes the actual text
                // to make mismatches easier to read.
                FrameworkUnitTestAssertion.Assert(notUsedFormFontCustom.Text == "Not Used Form Font", "Silver dynamic data grid add button: given text not matched, expected text is 'Not Used Form Font' and getting " + notUsedFormFontCustom.Text);
                // Computed styles are compared as the browser reports them, so sizes come back in
                // px and colours as rgba strings.
                notUsedFormFontCustom.AssertButtonStyle("font-style", "italic", "Silver dynamic data grid add button: custom Fonts Styles not working, font-style is not applied correctly");
                notUsedFormFontCustom.AssertButtonStyle("font-size", "15px", "Silver dynamic data grid add button: custom Fonts Styles not working, font-size is not applied correctly");
                notUsedFormFontCustom.AssertButtonStyle("color", "rgba(191, 0, 0, 1)", "Silver dynamic data grid add button: custom Fonts Styles not working, color is not applied correctly");

                //Css class
                classFormFont.AssertButtonStyle("background-color", "rgba(127, 255, 212, 1)", "Silver dynamic data grid add button: Css class not working, background-color is not applied correctly");
                // The expected values here come from the CSS class, not from per-control font
                // settings.
                classFormFont.AssertButtonStyle("color", "rgba(255, 0, 0, 1)", "Silver dynamic data grid add button: Css class not working, color is not applied correctly");
                classFormFont.AssertButtonStyle("font-style", "italic", "Silver dynamic data grid add button: Css class not working, font-style is not applied correctly");
                classFormFont.AssertButtonStyle("font-size", "13px", "Silver dynamic data grid add button: Css class not working, font-size is not applied correctly");

                //BackGroundColor
                formFontCustom.AssertButtonStyle("background-color", "rgba(227, 209, 241, 1)", "Silver dynamic data grid add button: Use background color option not working, background-color is not applied correctly");
            });
        }

        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Reuses the flow from DisplayAttributesTest but checks two other buttons by their
                // own IDs.
                string testFlowId = "bc1f8103-b341-11e7-9c21-902b34b3b5cb";
                // This overload opens the flow with an account name, "TRANSLATION ACCOUNT", plus a
                // second argument, so the text is rendered for that account rather than the
                // default one.
                var page = new RunFlowPage(driver, testFlowId, "TRANSLATION ACCOUNT", "decisions");

                var notUsedFormFontCustom = page.GetComponentByID<SilverDynamicDataGridAddButton>("7b325c76-1882-4c3c-ac7b-8d2ca1240415");
                var classFormFont = page.GetComponentByID<SilverDynamicDataGridAddButton>("e3a5e499-2211-43be-8b39-7051d20a5ab0");

                // AssertUntilTextMatch keeps checking until the text matches. The first button
                // must show its translated text.
                notUsedFormFontCustom.AssertUntilTextMatch("knopka", "Fail: Control 'SilverDynamicDataGridAddButton' is expected to have translated text");
                // The second button must keep its untranslated "Button" text, which shows that
                // translation is applied to each control on its own.
                classFormFont.AssertUntilTextMatch("Button", "Fail: Control 'SilverDynamicDataGridAddButton' is not expected to have translated text");
            });
        }
    }
}
