/*
 * Drives a web flow in a browser to check how data grids behave in each of their modes. There are
 * three NUnit tests, and each runs as a lambda passed to WebTestRunner.RunTest. Each test opens a
 * RunFlowPage by flow id with the class-level UserId and Password, looks grids up by component id,
 * sets the class-level Culture on them and asserts IsLoaded before working with them. The first
 * test fills grids on one form, submits it, and checks the values mapped into grids on the next
 * form. The second checks show/hide and enable/disable rules, and the third checks that outcome
 * rules submit the form. After every submit, controls are looked up again through the same page
 * object, because later checks must read the form that follows.
 */
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    public partial class SilverDynamicDataGridTest
    {
        /// <summary>
        /// Fills five grids on the first form, one per mode, and submits it. It then checks that
        /// the next form's five grids, all read in property-grid mode, show the Address values
        /// mapped from each source grid.
        /// </summary>
        [Test]
        public void MapValuesFromAllModesToPropertyGridMode()
        {
            // Every page and control object in this test is built from the driver that RunTest
            // passes into this lambda.
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                // This page object is used for the whole test. It finds controls on the first form
                // and, after the submit wait, on the form that follows.
                var runFlowPage = new RunFlowPage(driver, "8515e04c-ad94-11e7-9c20-902b34b3b5cb", UserId, Password);
                // This string only feeds the failure messages of the mapping asserts at the end.
                // It does not set any grid's mode.
                var dataGridMode = "property grid";

                // Each grid is looked up by component id and tagged with the mode it is expected
                // to have. Later calls such as SelectAllRows and SelectRow go through the tagged
                // object, so the mode given here must match the grid on the form.
                var marsDynamicDataGridMultipleSelect = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("ff1d360b-49c1-47fe-b0a5-598dcad792ef").SetDataGridMode(DataGridMode.MultipleSelect);
                var marsDynamicDataGridInlineEdit = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("6e609e75-ffdc-4ec3-ba56-084d7878f1d4").SetDataGridMode(DataGridMode.InlineEdit);
                var marsDynamicDataGriPropertyGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("800582fc-2092-45b8-b2ea-915b60c064db").SetDataGridMode(DataGridMode.PropertyGridEdit);
                var marsDynamicDataGridOutputAll = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("3cf9e237-ae5e-47b5-b4f4-884212b004bd").SetDataGridMode(DataGridMode.OutputAll);
                var marsDynamicDataGridSingleSelect = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28").SetDataGridMode(DataGridMode.SingleSelect);

                // Clicking this button is the only step in this test that submits the first form.
                var buttonSetDataGrids = runFlowPage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");

                // All five grids get the class-level Culture before any assertion reads them. The
                // same step is repeated for the five grids found after submit.
                marsDynamicDataGridMultipleSelect.Culture = Culture;
                marsDynamicDataGridInlineEdit.Culture = Culture;
                marsDynamicDataGriPropertyGrid.Culture = Culture;
                marsDynamicDataGridOutputAll.Culture = Culture;
                marsDynamicDataGridSingleSelect.Culture = Culture;

                // The load checks come first, so a failure points at a grid that never rendered
                // rather than at a wrong mapped value further on.
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridMultipleSelect.IsLoaded,
                    "Fail: Data grid as multiSelectMode is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridInlineEdit.IsLoaded,
                    "Fail: Data grid as inlineEditMode is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGriPropertyGrid.IsLoaded,
                    "Fail: Data grid as propertyGridMode is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridOutputAll.IsLoaded,
                    "Fail: Data grid as outputAllMode is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridSingleSelect.IsLoaded,
                    "Fail: Data grid as singleSelectMode is not loaded on form load");

                // Only three grids get input: all rows in the multiple-select grid, row 2 in the
                // property grid, and row 3 in the single-select grid. The inline-edit and
                // output-all grids are submitted as they loaded.
                marsDynamicDataGridMultipleSelect.SelectAllRows();
                marsDynamicDataGriPropertyGrid.SelectRow(2);
                marsDynamicDataGridSingleSelect.SelectRow(3);

                // The wait sits between the click and the next lookup, so the ids below are
                // searched for on the form shown after submit.
                buttonSetDataGrids.Click();
                runFlowPage.WaitForFormSubmit();

                var marsLabelForm2 = runFlowPage.GetComponentByID<SilverLabel>("090e3a8c-a92f-4283-9f44-2791f25fc81a");

                // The first id here equals the multiple-select grid's id on the first form, so
                // that component is read again after submit, now tagged as property-grid mode. The
                // other four ids are new.
                var marsDynamicDataGridMultipleSelectPropertyGridMode = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("ff1d360b-49c1-47fe-b0a5-598dcad792ef").SetDataGridMode(DataGridMode.PropertyGridEdit);
                var marsDynamicDataGridInlineEditPropertyGridMode = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("cdfe2aae-3284-48a6-bd35-e6501d2ccd1a").SetDataGridMode(DataGridMode.PropertyGridEdit);
                var marsDynamicDataGriPropertyGridPropertyGridMode = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("f8ce784d-eac2-4f8d-b704-8ad59b37d651").SetDataGridMode(DataGridMode.PropertyGridEdit);
                var marsDynamicDataGridOutputAllPropertyGridMode = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("5b52b8e1-1e5f-4a7f-85c0-7b77aa52f930").SetDataGridMode(DataGridMode.PropertyGridEdit);
                var marsDynamicDataGridSingleSelectPropertyGridMode = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("07860cf2-8be3-4915-8739-60332f1cd36c").SetDataGridMode(DataGridMode.PropertyGridEdit);

                marsDynamicDataGridMultipleSelectPropertyGridMode.Culture = Culture;
                marsDynamicDataGridInlineEditPropertyGridMode.Culture = Culture;
                marsDynamicDataGriPropertyGridPropertyGridMode.Culture = Culture;
                marsDynamicDataGridOutputAllPropertyGridMode.Culture = Culture;
                marsDynamicDataGridSingleSelectPropertyGridMode.Culture = Culture;

                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridMultipleSelectPropertyGridMode.IsLoaded,
                    "Fail: Data grid as is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridInlineEditPropertyGridMode.IsLoaded,
                    "Fail: Data grid as is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGriPropertyGridPropertyGridMode.IsLoaded,
                    "Fail: Data grid as is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridOutputAllPropertyGridMode.IsLoaded,
                    "Fail: Data grid as is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridSingleSelectPropertyGridMode.IsLoaded,
                    "Fail: Data grid as is not loaded on form load");

                // The multiple-select, output-all, inline-edit and property-grid sources are each
                // expected to yield the same three Address values: Washington, Mumbai and Chennai.
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridMultipleSelectPropertyGridMode.HasCellsValueMatchedByColumnName("Address", new string[] { "Washington", "Mumbai", "Chennai" }),
                    "Data Grid: Unable to mapped values from multi select mode to " + dataGridMode + " mode");
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridOutputAllPropertyGridMode.HasCellsValueMatchedByColumnName("Address", new string[] { "Washington", "Mumbai", "Chennai" }),
                    "Data Grid: Unable to mapped values from output all mode to " + dataGridMode + " mode");
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridInlineEditPropertyGridMode.HasCellsValueMatchedByColumnName("Address", new string[] { "Washington", "Mumbai", "Chennai" }),
                    "Data Grid: Unable to mapped values from inline edit mode to " + dataGridMode + " mode");
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGriPropertyGridPropertyGridMode.HasCellsValueMatchedByColumnName("Address", new string[] { "Washington", "Mumbai", "Chennai" }),
                    "Data Grid: Unable to mapped values from property grid mode to " + dataGridMode + " mode");
                // The single-select source, where one row was picked (index 3), must map to just
                // one Address value, Chennai. Changing the row chosen above means changing this
                // array too.
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridSingleSelectPropertyGridMode.HasCellsValueMatchedByColumnName("Address", new string[] { "Chennai" }),
                    "Data Grid: Unable to mapped values from single select mode to " + dataGridMode + " mode");
            });
        }

        /// <summary>
        /// Checks show/hide and enable/disable rules on data grids in three ways. The first is
        /// rules driven by a textbox's text. The second is states set from flow data on the next
        /// form. The third is a rule fired by selecting a row in another grid.
        /// </summary>
        [Test]
        public void VisibilityAndDisabilityTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                var runFlowPage = new RunFlowPage(driver, "37c8a195-ab3b-11e7-9c20-902b34b3b5cb", UserId, Password);

                //Marsh Dynamic Data Grids
                var marsDynamicDataGridInitiallyVisibleThenHidden = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28");
                var marsDynamicDataGridInitiallyHiddenThenvisibile = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("71ad354b-0253-4237-a7fa-d1d8ec27154a");
                var marsDynamicDataGridInitiallyEnableThenDisable = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("3fcc48c6-1bed-4dbc-9fda-66c2012f4dd8");
                var marsDynamicDataGridInitiallyDisableThenEnable = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("9cd81127-3e09-44d9-b5aa-d529757f77c7");
                var marsDynamicDataGriHiddenThenVisible = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("3db386d5-cdb0-47ba-8fa4-c619fbb98339");
                var marsDynamicDataGridDisableThenEnable = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("d651b47e-d8d9-4eda-b885-7d77d928e75e");
                // This textbox's text drives the rules checked below. Setting it to "admin" and
                // then to a single space flips the rule-driven grids and then puts them back.
                var marsTextbox1 = runFlowPage.GetComponentByID<SilverTextBox>("6f623b2b-1c99-465a-8eed-3c1ec043138a");

                //Button
                var buttonInitialStatus = runFlowPage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");

                // Culture is set on all six grids, but only three are asserted loaded below. The
                // other three are checked only through their visible or disabled state.
                marsDynamicDataGridInitiallyVisibleThenHidden.Culture = Culture;
                marsDynamicDataGridInitiallyHiddenThenvisibile.Culture = Culture;
                marsDynamicDataGridInitiallyEnableThenDisable.Culture = Culture;
                marsDynamicDataGridInitiallyDisableThenEnable.Culture = Culture;
                marsDynamicDataGriHiddenThenVisible.Culture = Culture;
                marsDynamicDataGridDisableThenEnable.Culture = Culture;

                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridInitiallyVisibleThenHidden.IsLoaded,
                    "Fail: Data grid as is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridInitiallyEnableThenDisable.IsLoaded,
                    "Fail: Data grid as is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridDisableThenEnable.IsLoaded,
                    "Fail: Data grid as is not loaded on form load");

                //Visibility
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridInitiallyVisibleThenHidden.IsVisible(),
                    "InitiallyVisibleThenHidden data grid is expected to be visibile initially, but it is not.");
                // The initial states are read at once with plain IsVisible and IsDisabled calls,
                // before any text has been typed.
                FrameworkUnitTestAssertion.Assert(!marsDynamicDataGridInitiallyHiddenThenvisibile.IsVisible(),
                    "InitiallyHiddenThenVisible data grid is expected to be hidden initially, but it is not.");

                //Disablity
                FrameworkUnitTestAssertion.Assert(!marsDynamicDataGridInitiallyEnableThenDisable.IsDisabled(),
                    "InitiallyEnableThenDisable data grid is expected to be enable initially, but it is not.");
                // This grid starts disabled; the "admin" text is expected to enable it, and a
                // space disables it again.
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridInitiallyDisableThenEnable.IsDisabled(),
                    "InitiallyDisableThenEnable data grid is expected to be disable initially, but it is not.");

                //Visibility after changing textbox text
                marsTextbox1.Text = "admin";
                // Only the first check after each text change uses a ...WithWait call. The
                // immediate IsVisible and IsDisabled reads after it run once that wait has passed,
                // so none of them is first to observe the rule's effect.
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridInitiallyVisibleThenHidden.IsHiddenWithWait(),
                    "InitiallyVisibleThenHidden data grid is expected to be hidden as text box contains 'admin', but it is not.");
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridInitiallyHiddenThenvisibile.IsVisible(),
                    "InitiallyHiddenThenVisible data grid is expected to be visible as text box contains 'admin', but it is not.");
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridInitiallyEnableThenDisable.IsDisabled(),
                    "InitiallyEnableThenDisable data grid is expected to be disable as text box contains 'admin', but it is not.");
                // The grid disabled by the rule must also hide its value. This call and the
                // table-style check below both test that setting, one through the control and one
                // through the table's CSS visibility being "hidden".
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridInitiallyEnableThenDisable.IsValueHiddenWhenControlIsDisabled(),
                "Fail: Combobox selected value is displayed when control is disabled even after 'HideValueWhenControlIsDisabled' set as true");
                // AssertTableStyle takes its own failure message, so, unlike the lines around it,
                // this check is not wrapped in FrameworkUnitTestAssertion.Assert.
                marsDynamicDataGridInitiallyEnableThenDisable.AssertTableStyle("visibility", "hidden",
                    "Fail: Table should not be visible when control is disable even after 'HideValueWhenControlIsDisabled' set as true");
                FrameworkUnitTestAssertion.Assert(!marsDynamicDataGridInitiallyDisableThenEnable.IsDisabled(),
                    "InitiallyDisableThenEnable data grid is expected to be enable as text box contains 'admin', but it is not.");
                // These last two grids were not checked before the text change. As their messages
                // say, their visible and enabled states come from a rule that runs at startup.
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGriHiddenThenVisible.IsVisible(),
                    "HiddenThenVisible datagrid is expected to be visible on visibility rule gets executed at startup");
                FrameworkUnitTestAssertion.Assert(!marsDynamicDataGridDisableThenEnable.IsDisabled(),
                    "DisableThenEnable datagrid is expected to be enable on visibility rule gets executed at startup");

                //Visibility after changing textbox text
                marsTextbox1.Text = " ";
                // Setting the text to a single space counts as not containing "admin", so each of
                // the four rule-driven grids is expected back in its initial state.
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridInitiallyVisibleThenHidden.IsVisibleWithWait(),
                    "InitiallyVisibleThenHidden data grid is expected to be visible as text box does not contains 'admin' value, but it is not.");
                FrameworkUnitTestAssertion.Assert(!marsDynamicDataGridInitiallyHiddenThenvisibile.IsVisible(),
                    "InitiallyHiddenThenVisible data grid is expected to be hidden as text box does not contains 'admin' value, but it is not.");
                FrameworkUnitTestAssertion.Assert(!marsDynamicDataGridInitiallyEnableThenDisable.IsDisabled(),
                    "InitiallyEnableThenDisable data grid is expected to be enable as text box does not contains 'admin' value, but it is not.");
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridInitiallyDisableThenEnable.IsDisabled(),
                    "InitiallyDisableThenEnable data grid is expected to be disable as text box does not contains 'admin' value, but it is not.");

                //Submit Form
                buttonInitialStatus.Click();
                // After this wait, every lookup below is made on the form shown after submit.
                runFlowPage.WaitForFormSubmit();

                var marsDynamicDataGridEnableDisableViaFlowData = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("85066de7-8c28-4bd6-9bb8-d5e1a5e8dd8f");
                var marsDynamicDataGridInitiallyEnableViaFlowData = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("fbb7a76a-cd8c-41b1-8729-1384f00aa04c");
                var marsDynamicDataGridInitiallyDisableViaFlowData = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("eceff1fb-ddc8-44a5-a1da-fbbb1e106832");
                // This id is the same one used for the InitiallyVisibleThenHidden grid on the
                // previous form. Here it is looked up on the new form and expected visible from
                // flow data.
                var marsDynamicDataGridInitiallyVisibleViaFlowData = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28");

                marsDynamicDataGridInitiallyVisibleViaFlowData.Culture = Culture;
                marsDynamicDataGridEnableDisableViaFlowData.Culture = Culture;
                marsDynamicDataGridInitiallyEnableViaFlowData.Culture = Culture;
                marsDynamicDataGridInitiallyDisableViaFlowData.Culture = Culture;

                // Three of the four grids are asserted loaded. EnableDisableViaFlowData is only
                // checked for being hidden.
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridInitiallyEnableViaFlowData.IsLoaded,
                    "Fail: Enabled data grid via flow data is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridInitiallyDisableViaFlowData.IsLoaded,
                    "Fail: Disabled data grid via flow data is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridInitiallyVisibleViaFlowData.IsLoaded,
                    "Fail: Visible data grid via flow data as is not loaded on form load");

                //Visibility
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridInitiallyVisibleViaFlowData.IsVisible(),
                    "'visible' data grid is expected to be visibile from flow data, but it is not.");
                // The grid named EnableDisableViaFlowData is the one expected to be hidden by flow
                // data.
                FrameworkUnitTestAssertion.Assert(!marsDynamicDataGridEnableDisableViaFlowData.IsVisible(),
                    "'Hidden' data grid is expected to be hidden from flow data, but it is not.");

                //Disablity
                FrameworkUnitTestAssertion.Assert(!marsDynamicDataGridInitiallyEnableViaFlowData.IsDisabled(),
                    "'enable' data grid is expected to be enable from flow data, but it is not.");
                FrameworkUnitTestAssertion.Assert(marsDynamicDataGridInitiallyDisableViaFlowData.IsDisabled(),
                    "'disable' data grid is expected to be disable from flow data, but it is not.");

                // Selecting rows in this grid drives the visibility of the second grid. The steps
                // must keep their order: hidden at start, visible after row 1, hidden after row 2,
                // because each check depends on the selection before it.
                var dataGridTriggerRulesGestAtRunTime = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("2b527038-44f2-447c-bdbb-037c171f8d22");
                var hiddenDataBoundDataGridAccordingToRules = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("d0f04cf9-2da9-4801-a5ee-2fd7b54511c0");

                dataGridTriggerRulesGestAtRunTime.Culture = Culture;
                hiddenDataBoundDataGridAccordingToRules.Culture = Culture;

                FrameworkUnitTestAssertion.Assert(!hiddenDataBoundDataGridAccordingToRules.IsVisible(),
                    "Fail: dataGridHiddenViaRuleRunAtStartup is visible, expected not to be visible by rule run at startup. ");

                // The check uses a waiting call, because the visibility change comes from a rule
                // fired by the selection rather than being present when the form loads.
                dataGridTriggerRulesGestAtRunTime.SelectRow(1);
                FrameworkUnitTestAssertion.Assert(hiddenDataBoundDataGridAccordingToRules.IsVisibleWithWait(),
                    "Fail: dataGridHiddenViaRuleRunAtStartup is not visible, expected to be visible by rule run at selection changed. ");

                dataGridTriggerRulesGestAtRunTime.SelectRow(2);
                FrameworkUnitTestAssertion.Assert(hiddenDataBoundDataGridAccordingToRules.IsHiddenWithWait(),
                    "Fail: dataGridHiddenViaRuleRunAtStartup is visible, expected not to be visible by rule run at selection changed. ");
            });
        }

        /// <summary>
        /// Runs one outcome-rule check per grid mode on a single flow. Each section selects or
        /// edits a row, waits for the form to submit, and expects a Previous button whose text is
        /// "Previous". It then clicks that button and waits before moving to the next section.
        /// </summary>
        [Test]
        public void OutcomeRuleTest()
        {
            //Test for Single Selection Datagrid
            //Select "Designer Account" from single select datagrid and perform outcome as "Previous" and then expect outcome to be"Previous".
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                var runFlowPage = new RunFlowPage(driver, "9a005b90-ad02-11e7-9c20-902b34b3b5cb", UserId, Password);
                // The grid is tagged as single-select, so SelectRow below works through that mode.
                var dataGridSingleSelect = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28")
                            .SetDataGridMode(DataGridMode.SingleSelect);
                dataGridSingleSelect.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(dataGridSingleSelect.IsLoaded,
                    "Fail: Single Select data grid is not loaded");

                // Selecting row 2 is the whole trigger. No button is clicked before
                // WaitForFormSubmit, so the outcome rule is expected to submit the form on this
                // selection alone.
                dataGridSingleSelect.SelectRow(2);

                runFlowPage.WaitForFormSubmit();
                var previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("c7cb5b88-e157-48a7-89e5-80791d8ab27d");

                // A button text of "Previous" is the pass condition. Clicking it and waiting for
                // submit moves the flow on before the next grid is looked up.
                FrameworkUnitTestAssertion.Assert(previousButton.Text == "Previous", "Outcome rule not working for single select data grid, form need to be submitted by selecting designer account from single select data grid, but it is not.");
                previousButton.Click();
                runFlowPage.WaitForFormSubmit();

                //Test for Multiple Selection Datagrid
                //Select "Designer Account" from multi select datagrid and perform outcome as "Previous" and then expect outcome to be"Previous".
                var dataGridMultipleSelect = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("71ad354b-0253-4237-a7fa-d1d8ec27154a")
                            .SetDataGridMode(DataGridMode.MultipleSelect);
                dataGridMultipleSelect.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(dataGridMultipleSelect.IsLoaded,
                    "Fail: Multiple Select data grid is not loaded");

                // SelectMultipleRows takes an array of row indexes. Here only row 2 is picked, and
                // the wait that follows expects that selection alone to submit the form.
                dataGridMultipleSelect.SelectMultipleRows(new int[] { 2 });

                runFlowPage.WaitForFormSubmit();
                // The Previous button is looked up again after each submit rather than reused,
                // since the earlier object was found on an earlier form.
                previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("c7cb5b88-e157-48a7-89e5-80791d8ab27d");

                FrameworkUnitTestAssertion.Assert(previousButton.Text == "Previous", "Outcome rule not working for multi select data grid, form need to be submitted by not selecting administartor accounts from multi select data grid, but it is not.");
                previousButton.Click();
                runFlowPage.WaitForFormSubmit();


                //Test for OutputAll Mode Datagrid
                //Select "Designer Account" from OutputAll datagrid and perform outcome as "Previous" and then expect outcome to be"Previous".
                var dataGridOutputAll = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("8f9a745f-940d-41fb-987b-8a10b701ce85")
                            .SetDataGridMode(DataGridMode.OutputAll);
                dataGridOutputAll.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(dataGridOutputAll.IsLoaded,
                    "Fail: OutputAll data grid is not loaded");

                // The output-all grid is driven with SelectRow, like the single-select one, and
                // again no button is clicked before the wait.
                dataGridOutputAll.SelectRow(2);

                runFlowPage.WaitForFormSubmit();
                previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("c7cb5b88-e157-48a7-89e5-80791d8ab27d");

                FrameworkUnitTestAssertion.Assert(previousButton.Text == "Previous", "Outcome rule not working for output all data grid, form need to be submitted by not selecting designer accounts from output all data grid, but it is not.");
                previousButton.Click();
                runFlowPage.WaitForFormSubmit();


                //Test for PropertyGridEdit Mode Datagrid
                var dataGridPropertyGridEdit = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("9cd81127-3e09-44d9-b5aa-d529757f77c7")
                            .SetDataGridMode(DataGridMode.PropertyGridEdit);
                dataGridPropertyGridEdit.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(dataGridPropertyGridEdit.IsLoaded,
                    "Fail: PropertyGridEdit data grid is not loaded");

                // This section triggers the rule by deleting a row. The row is picked by its text
                // rather than its index, and then the Delete action is clicked on a ContextMenu
                // built from the same driver.
                dataGridPropertyGridEdit.SelectRow("ADMINISTRATOR ACCOUNT");
                var contextMenu = new ContextMenu(driver);
                contextMenu.ClickOnAction("Delete");

                runFlowPage.WaitForFormSubmit();
                previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("c7cb5b88-e157-48a7-89e5-80791d8ab27d");

                FrameworkUnitTestAssertion.Assert(previousButton.Text == "Previous", "Outcome rule not working for property grid data grid, form need to be submitted by not selecting designer accounts from property grid data grid, but it is not.");
                previousButton.Click();
                runFlowPage.WaitForFormSubmit();


                //Test for InlineEdit Mode Datagrid
                var dataGridInlineEdit = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("3fcc48c6-1bed-4dbc-9fda-66c2012f4dd8")
                            .SetDataGridMode(DataGridMode.InlineEdit);
                dataGridInlineEdit.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(dataGridInlineEdit.IsLoaded,
                    "Fail: InlineEdit data grid is not loaded");

                dataGridInlineEdit.EditCellAndSetValueOnInlineEditGridMode(1, "EmailAddress", typeof(string), "a@a.com");
                previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("c7cb5b88-e157-48a7-89e5-80791d8ab27d");

                // This is the last check in the test; the button is not clicked afterwards.
                FrameworkUnitTestAssertion.Assert(previousButton.Text == "Previous", 
                    "Outcome rule not working for inline edit data grid, form need to be submitted after change email from admin@company.example to a@a.com from inline edit data grid, but it is not.");
            });
        }
    }
}
