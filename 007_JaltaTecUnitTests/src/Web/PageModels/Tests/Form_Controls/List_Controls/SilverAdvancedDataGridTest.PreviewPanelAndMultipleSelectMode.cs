using System;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    public partial class SilverAdvancedDataGridTest
    {
        /// <summary>
        ///  
        ///     a). Customize preview panel of Advanced Data Grid control and observe the preview panel content after selecting a row.
        ///         Step 1:- Select grid mode as Single Select
        ///         Step 2:- Choose Preview Panel as OutSide and keep PreviewPanelContent as DescriptionValue
        ///         Result :- Grid loads with data and there is no selected row by default.
        ///                   After selecting second row in the grid preview panel is visible at the side
        ///                   after grid and the preview panel shows the information for selected row.
        ///                   
        ///          Step 3:- Now Select Preview Panel as RightSide and keep PreviewPanelContent as DescriptionValue and ActionValue
        ///          Result :- Grid loads with data and there is no selected row by default.
        ///                   After selecting second row in the grid preview panel is visible at the side
        ///                   before grid and the preview panel shows the information for selected row.
        ///                   After right clicking on any row from the grid it opens the ContextMenu.
        ///           
        ///          Step 4:- Now move to the next form and Select Preview Panel as InLine and keep PreviewPanelContent as DescriptionValue and ActionValue
        ///          Result:- Grid loads with data and selected default row is visible as selection.
        ///                   Preview panel is visible at the inline and shows the information for selected row.
        ///       
        ///          Step 5:- Change the PreviewPanelContent to ToolTipValue
        ///          Result:- Grid loads with data and there is no selected row by default.
        ///                   After selecting second row preview panel is visible as tooltip.
        ///                   
        ///          Step 6:- Now from the Show ActionCell To False and see if action panel is hiddent on the preview panel on Outside panel
        ///          Result:- Grid loads with data and there is no selected row by default.
        ///                   After selecting second row the preview panel shows the information but actions are hidden.
        ///                   After right clicking on any row from the grid it does not open the ContextMenu
        ///                   
        /// </summary>
        [Test]
        public void PreviewPanelTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // The flow is opened by its id with the test credentials. Each component id below
                // refers to a control inside that flow's forms.
                RunFlowPage flow = new RunFlowPage(driver, "b0b8762d-b806-11e8-9c42-902b34b3f4ae", UserId, Password);
                
                // Step 1:- Choose Preview Panel as OutSide and keep PreviewPanelContent as DescriptionValue
                var advancedGridDataControlOutside = flow.GetComponentByID<SilverAdvancedDataGrid>("0e86f7ff-b03a-4021-ad2c-8a17fd744a0b").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                // The test culture is applied to the grid model before any of its view checks run.
                advancedGridDataControlOutside.Culture = Culture;
                // Need to wait till the data has loaded 
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlOutside.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as single select mode does not loaded with grid view when preview panel is kept as outside");
                ///Assert that second row is not selected by default
                FrameworkUnitTestAssertion.Assert(!advancedGridDataControlOutside.AdvancedGridView.HasRowSelectedWithWait(rowId: "1"), "Fail : Second row is displayed as selected instead of first row");
                // The lookup by text and the row-index assertions around it must agree: "DESIGNER
                // ACCOUNT" is expected to be row id "1". If the flow's data order changes, the
                // selection still succeeds but the index checks fail.
                advancedGridDataControlOutside.AdvancedGridView.SelectRowByText("DESIGNER ACCOUNT");
                //Assert that second row is selected
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlOutside.AdvancedGridView.HasRowSelectedWithWait(rowId: "1"), "Fail : Second row is not displayed as selected even after clicking on the row");
                //Assert that outside preview panel is visible
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlOutside.AdvancedGridView.HasPreviewPanelDisplayed(PreviewPanelMode.OutSide), "Fail : Preview panel as OutSide is not visible even after selecting the second row");
                //Assert that description panel is displayed in outside preview panel
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlOutside.AdvancedGridView.HasPreviewDescriptionPanelDisplayedWithWait(PreviewPanelMode.OutSide), "Fail :Description panel is not displayed in OutSide preview panel");
                //Assert that action panel is displayed in outside preview panel
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlOutside.AdvancedGridView.HasPreviewActionPanalDisplayed(PreviewPanelMode.OutSide), "Fail : Actions panel is not displayed in OutSide preview panel");
                //Assert the value inside Outside preview panel
                advancedGridDataControlOutside.AdvancedGridView.AssertPreviewPanelData(PreviewPanelMode.OutSide, "Name: designer@platform.example");

                //Step 2: Now Select Preview Panel as RightSide and keep PreviewPanelContent as DescriptionValue and ActionValue
                var advancedGridDataControlRightside = flow.GetComponentByID<SilverAdvancedDataGrid>("2254bcba-703f-4294-9306-3ab2a589c992").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                // Each grid on the form gets its own model and culture. Settings of the Outside
                // grid are not shared.
                advancedGridDataControlRightside.Culture = Culture;
                // Need to wait till the data has loaded 
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlRightside.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as single select mode does not loaded with grid view when preview panel is kept as rightside");
                ///Assert that second row is not selected by default
                FrameworkUnitTestAssertion.Assert(!advancedGridDataControlRightside.AdvancedGridView.HasRowSelectedWithWait(rowId: "1"), "Fail : Second row is displayed as selected instead of first row");
                advancedGridDataControlRightside.AdvancedGridView.SelectRowByText("DESIGNER ACCOUNT");
                //Assert that second row is selected
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlRightside.AdvancedGridView.HasRowSelectedWithWait(rowId: "1"), "Fail : Second row is not displayed as selected even after clicking on the row");
                //Assert that rightside preview panel is visible
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlRightside.AdvancedGridView.HasPreviewPanelDisplayed(PreviewPanelMode.RightSide), "Fail : Preview panel as RightSide is not visible even after selecting the second row");
                //Assert that description panel is displayed in rightside preview panel
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlRightside.AdvancedGridView.HasPreviewDescriptionPanelDisplayedWithWait(PreviewPanelMode.RightSide), "Fail :Description panel is not displayed in RightSide preview panel");
                //Assert that action panel is displayed in rightside preview panel
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlRightside.AdvancedGridView.HasPreviewActionPanalDisplayed(PreviewPanelMode.RightSide), "Fail : Actions panel is not displayed in RightSide preview panel");
                //Assert the value inside RightSide preview panel for selected row and the one shown on the specified header of rightside preview panel 
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlRightside.AdvancedGridView.CheckHeaderNameOnRightSidePreviewPanel("designer@platform.example"), "Fail : Data inside RightSide preview panel of selected row is not matching");
                // Right-clicks the row that was just selected. The Show Action setting of this
                // grid is expected to produce a context menu here.
                advancedGridDataControlRightside.AdvancedGridView.ContextClickOnRow("1");
                // The menu model is created after the click so that its visibility wait starts
                // once the menu can exist.
                ContextMenu subMenu = new ContextMenu(driver);
                //Assert that context menu is visible
                FrameworkUnitTestAssertion.Assert(subMenu.IsVisibleWithWait(seconds: 5), "Fail : Action menu is not displayed when Show Action is kept as True");

                // Need to close the SilverDataGrid and process of moving to the next one 
                SilverButton button = flow.GetComponentByID<SilverButton>("bde813e4-ba4c-4877-ba32-1e9e394ed778");
                button.Click();
                // The next component lookup must not run until the form has been replaced.
                // Otherwise the lookup could still find elements of the form being submitted.
                flow.WaitForFormSubmit();

                // Step 3:- Now Select Preview Panel as InLine and keep PreviewPanelContent as DescriptionValue and ActionValue
                var advancedGridDataControlInLine = flow.GetComponentByID<SilverAdvancedDataGrid>("ee016a1a-9842-494b-b900-bf3b4b337b01").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                // The InLine and tooltip grids are on the second form, so they can only be reached
                // after the submit above.
                advancedGridDataControlInLine.Culture = Culture;
                // Need to wait till the data has loaded 
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlInLine.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as single select mode does not loaded with grid view when preview panel is kept as inline");
                ///Assert that second row is selected by default
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlInLine.AdvancedGridView.HasRowSelectedWithWait(rowId: "1"), "Fail : Select Default Item property is not working, Second row is not displayed");
                // This grid starts with row "1" preselected by its default-item setting. Clicking
                // row "0" in single select mode must move the selection, which the next two
                // assertions check from both sides.
                advancedGridDataControlInLine.AdvancedGridView.SelectRowByText("ADMINISTRATOR ACCOUNT");
                //Assert that first row is selected
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlInLine.AdvancedGridView.HasRowSelectedWithWait(rowId: "0"), "Fail : First row is not displayed as selected even after clicking on the row");
                //Assert that second row is not displayed as selected
                FrameworkUnitTestAssertion.Assert(!advancedGridDataControlInLine.AdvancedGridView.HasRowSelectedWithWait(rowId: "1"), "Fail : Second row does not get unselected after selecting first row");
                //Assert that inLine preview panel is visible
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlInLine.AdvancedGridView.HasPreviewPanelDisplayed(PreviewPanelMode.InLine), "Fail : Preview panel as InLine is not visible even after selecting the first row");
                //Assert that description panel is displayed in inline preview panel
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlInLine.AdvancedGridView.HasPreviewDescriptionPanelDisplayedWithWait(PreviewPanelMode.InLine), "Fail :Description panel is not displayed in InLine preview panel");
                //Assert that action panel is displayed in inline preview panel
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlInLine.AdvancedGridView.HasPreviewActionPanalDisplayed(PreviewPanelMode.InLine), "Fail : Actions panel is not displayed in InLine preview panel");
                //Assert the value inside Inline preview panel
                advancedGridDataControlInLine.AdvancedGridView.AssertPreviewPanelData(PreviewPanelMode.InLine, "Name: admin@platform.example");

                // Step 4:- Now Select Preview Panel as tooltip and keep PreviewPanelContent as ToolTipValue
                var advancedGridDataControlToolTip = flow.GetComponentByID<SilverAdvancedDataGrid>("c093f4a5-b362-45a3-9bb8-46a3c2726539").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                // The tooltip grid starts with nothing selected, unlike the InLine grid on the
                // same form.
                advancedGridDataControlToolTip.Culture = Culture;
                // Need to wait till the data has loaded 
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlToolTip.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as single select mode does not loaded with grid view when preview panel is kept as tooltip");
                ///Assert that second row is not selected by default
                FrameworkUnitTestAssertion.Assert(!advancedGridDataControlToolTip.AdvancedGridView.HasRowSelectedWithWait(rowId: "1"), "Fail : Second row is displayed as selected instead of first row");
                advancedGridDataControlToolTip.AdvancedGridView.SelectRowByText("DESIGNER ACCOUNT");
                //Assert that second row is selected
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlToolTip.AdvancedGridView.HasRowSelectedWithWait(rowId: "1"), "Fail : Second row is not displayed as selected even after clicking on the row");
                // Only panel visibility is checked for the tooltip mode. No description or action
                // content is asserted.
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlToolTip.AdvancedGridView.HasPreviewPanelDisplayed(PreviewPanelMode.ToolTip), "Fail : After selecting Second row it is expected that preview panel is visible as a too-tip");

                // Need to close the SilverDataGrid and process of moving to the next one 
                button = flow.GetComponentByID<SilverButton>("bde813e4-ba4c-4877-ba32-1e9e394ed778");
                // The button is fetched again by the same id because the earlier reference
                // belonged to the form that has since been submitted.
                button.Click();
                // Step 5 and the None check below both run on the form reached after this submit.
                flow.WaitForFormSubmit();

                // Step 5: Now from the Show ActionCell To False and see if action panel is hiddent on the preview panel on Outside panel
                var advancedGridDataControlOutsideShowActionFalse = flow.GetComponentByID<SilverAdvancedDataGrid>("bbc0010f-7183-4508-9fb0-5de815d2fd64").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                advancedGridDataControlOutsideShowActionFalse.Culture = Culture;
                // Need to wait till the data has loaded 
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlOutsideShowActionFalse.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as single select mode does not loaded with grid view when preview panel is kept as outside");
                ///Assert that second row is not selected by default
                FrameworkUnitTestAssertion.Assert(!advancedGridDataControlOutsideShowActionFalse.AdvancedGridView.HasRowSelectedWithWait(rowId: "1"), "Fail : Second row is displayed as selected instead of first row");
                // Same data and row as in step 1. Only the action settings differ, so the same
                // preview text is expected.
                advancedGridDataControlOutsideShowActionFalse.AdvancedGridView.SelectRowByText("DESIGNER ACCOUNT");
                //Assert that second row is selected
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlOutsideShowActionFalse.AdvancedGridView.HasRowSelectedWithWait(rowId: "1"), "Fail : Second row is not displayed as selected even after clicking on the row");
                //Assert that outside preview panel is visible
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlOutsideShowActionFalse.AdvancedGridView.HasPreviewPanelDisplayed(PreviewPanelMode.OutSide), "Fail : Preview panel as OutSide is not visible even after selecting the second row");
                //Assert that description panel is displayed in outside preview panel
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlOutsideShowActionFalse.AdvancedGridView.HasPreviewDescriptionPanelDisplayedWithWait(PreviewPanelMode.OutSide), "Fail :Description panel is not displayed in OutSide preview panel");
                //Assert the value inside Outside preview panel
                advancedGridDataControlOutsideShowActionFalse.AdvancedGridView.AssertPreviewPanelData(PreviewPanelMode.OutSide, "Name: designer@platform.example");

                // Same right-click as in step 2, but on a grid with actions hidden. Here the test
                // passes only if the menu stays absent for the whole 5 second wait, so this check
                // always costs that time.
                advancedGridDataControlOutsideShowActionFalse.AdvancedGridView.ContextClickOnRow("1");
                subMenu = new ContextMenu(driver);
                //Assert that context menu is not visible
                FrameworkUnitTestAssertion.Assert(!subMenu.IsVisibleWithWait(seconds: 5), "Fail : Action menu is displayed when Show Action is kept as False");

                // Check if preview panel is not visible when we set PreviewPanelMode to PreviewPanelMode.None
                var advancedGridDataControlNone = flow.GetComponentByID<SilverAdvancedDataGrid>("5049e9cf-5101-40cb-94bf-0b96e4005a33").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                // The None grid has no panel to check, so only selection and panel absence are
                // asserted.
                advancedGridDataControlNone.Culture = Culture;
                // Need to wait till the data has loaded 
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlNone.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as single select mode does not loaded with grid view when preview panel is kept as none");
                ///Assert that second row is not selected by default
                FrameworkUnitTestAssertion.Assert(!advancedGridDataControlNone.AdvancedGridView.HasRowSelectedWithWait(rowId: "1"), "Fail : Second row is displayed as selected instead of first row");
                // Selection still works with no preview panel. Only the panel is expected to be
                // absent afterwards.
                advancedGridDataControlNone.AdvancedGridView.SelectRowByText("DESIGNER ACCOUNT");
                //Assert that second row is selected
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlNone.AdvancedGridView.HasRowSelectedWithWait(rowId: "1"), "Fail : Second row is not displayed as selected even after clicking on the row");
                //Assert that preview panel is not visible
                FrameworkUnitTestAssertion.Assert(!advancedGridDataControlNone.AdvancedGridView.HasPreviewPanelDisplayed(PreviewPanelMode.None), "Fail : Preview panel is displayed when Preview panel is set to none");
            }, null, false);

        }

        /// <summary>
        /// 
        ///     b). Customize data grid control in Advanced Data Grid and observe how the data grid control behaves in multiple select mode.
        ///         Step 1:- Change the grid mode to multiple select mode.
        ///                  With MultipleSelectMode as AllRow assert that all rows are selected by default.
        ///                  With MultipleSelectMode as DefaultRow assert that only the default row is selected.
        ///                  Assert the column names and column values of the grid.
        ///                  
        ///         Step 2:- Click on add button and add the row and observed the updated grid and assert the row count
        ///        
        ///         Step 3:- Select a row from the grid
        ///                  Click on remove button and remove the row and observed the updated grid and assert the row count
        ///        
        ///         Step 4:- Select the first row, move to the next form and assert that the selected data is mapped to it.
        ///        
        /// </summary>
        [Test]
        public void MultipleSelectModeBasicTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // This flow's first form holds the three source grids and the add and remove
                // buttons. The second form holds the two receiving grids.
                RunFlowPage flow = new RunFlowPage(driver, "c24c0abf-c196-11e8-9c44-902b34b3f4ae", UserId, Password);

                // Fetched before any interaction, and only used on this first form. The second
                // form has its own button.
                SilverButton nextButton = flow.GetComponentByID<SilverButton>("d6f437ed-96e4-474f-aab3-46dd31ef94e1");

                // SetDataGridMode returns the grid itself, so the mode is fixed on the page model
                // before any view call.
                var advancedGridDataControlWithMultiSelect = flow.GetComponentByID<SilverAdvancedDataGrid>("81b62856-95eb-47dc-81ad-180fa26a771d").SetDataGridMode(AdvancedDataGridMode.MultipleSelect);
                var advancedGridDataControlWithAllRowsAsDefaultSelectedMultiSelect = flow.GetComponentByID<SilverAdvancedDataGrid>("7331062f-a883-494d-9f05-f2cb181327ab").SetDataGridMode(AdvancedDataGridMode.MultipleSelect);
                var advancedGridDataControlWithDefaultRowAsDefaultSelectedMultiSelect = flow.GetComponentByID<SilverAdvancedDataGrid>("77766b3c-6828-4a0a-accc-e2581f3a15e5").SetDataGridMode(AdvancedDataGridMode.MultipleSelect);

                // Add and remove act on the grid reached through
                // advancedGridDataControlWithMultiSelect. All row counts after them are read from
                // that grid.
                SilverDynamicDataGridAddButton addButton = flow.GetComponentByID<SilverDynamicDataGridAddButton>("1d5b4a6b-af7b-4fa8-bbf4-804ba0a43c1a");
                SilverDynamicDataGridRemoveButton removeButton = flow.GetComponentByID<SilverDynamicDataGridRemoveButton>("45243f6f-75b9-46c1-9768-7bf5054398c2");
                 
                advancedGridDataControlWithMultiSelect.Culture = Culture;
                advancedGridDataControlWithAllRowsAsDefaultSelectedMultiSelect.Culture = Culture;
                // Culture is set on all three grids before their views are read.
                advancedGridDataControlWithDefaultRowAsDefaultSelectedMultiSelect.Culture = Culture;
                // Need to wait till the data has loaded 
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlWithMultiSelect.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as Multiple select mode does not loaded with grid view");
                // Each grid is waited on separately. One grid being loaded says nothing about the
                // others.
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlWithAllRowsAsDefaultSelectedMultiSelect.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as Multiple select mode with all rows as selected does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlWithDefaultRowAsDefaultSelectedMultiSelect.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as Multiple select mode with default row as selected does not loaded with grid view");
                //Assert that all rows are default selected for multiple select mode with allRow enabled 
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlWithAllRowsAsDefaultSelectedMultiSelect.AdvancedGridView.MatchSelectedRowCountWithWait(4, TimeSpan.FromSeconds(4)), string.Format("Fail: Select All Row property not working. All row on the grid was expected to be selected but it's not. Expected selected row count: '4' and Actual selected row count: {0}", advancedGridDataControlWithAllRowsAsDefaultSelectedMultiSelect.AdvancedGridView.GetSelectedRowsCount()));
                // Assert that one row is default selected for multiple select mode with default row enabled
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlWithDefaultRowAsDefaultSelectedMultiSelect.AdvancedGridView.MatchSelectedRowCountWithWait(1, TimeSpan.FromSeconds(4)), string.Format("Fail: Default Selected Row property not working. Single row on the grid was expected to be selected but it's not. Expected selected row count: '1' and Actual selected row count: {0}", advancedGridDataControlWithDefaultRowAsDefaultSelectedMultiSelect.AdvancedGridView.GetSelectedRowsCount()));
                // assert that third row is default selected for multiple select mode with default row enabled
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlWithDefaultRowAsDefaultSelectedMultiSelect.AdvancedGridView.HasRowSelected("2"), "Fail : 'Default Selected Row' property is not working correctly, Third row is not displayed as selected");
                // These headers are reused for the column lookups below and on the next form.
                string[] expectedColumnHeaders = { "Bike Name", "Bike Model", "Bike Price" };
                // Assert that all column names on advanced data grid are matching with the expected columns names
                advancedGridDataControlWithMultiSelect.AdvancedGridView.AssertExpectedColumnNames(expectedColumnHeaders, message: "Fail : Column names on the advanced data grid is not matching with expected values");
                string[] expectedColumnValues = { "Ducati", "Honda", "Yamaha", "Kawasaki" };
                // Assert that all column values on advanced data grid are matching with the expected values
                advancedGridDataControlWithMultiSelect.AdvancedGridView.AssertColumnValues(expectedColumnHeaders[0], 0, expectedColumnValues, "Fail : 'Bike Name' column data values not matching with expected values", 4);

                addButton.Click();
                // The dialog opens on the Add button click. Its editors are located by data label,
                // so renaming a property in the flow breaks these lookups.
                PropertyGridDialog addValueDialog = new PropertyGridDialog(flow, "Add", true, true);
                StringEditor nameProperty = addValueDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Name");
                nameProperty.Text = "DummyValue";
                StringEditor bikeModelProperty = addValueDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("BikeModel");
                bikeModelProperty.Text = "BMW ZSeries";
                StringEditor bikeNameProperty = addValueDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("BikeName");
                bikeNameProperty.Text = "BMW";
                DigitsEditor bikePriceProperty = addValueDialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("BikePrice");
                bikePriceProperty.Text = "5555";
                DigitsEditor mfgYearProperty = addValueDialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("MfgYear");
                // Both numeric fields take text through DigitsEditor, not numbers.
                mfgYearProperty.Text = "2018";
                addValueDialog.SubmitValueOnPropertyGrid();
                // Waits for the dialog to close before the grid is counted again, so the new row
                // has a chance to render.
                addValueDialog.PropertyGrid.IsPropertyGridClosed();
                // Asserting row count after adding the new row to the existing advanced data grid
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlWithMultiSelect.AdvancedGridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(5)), string.Format("Fail: Data row count does not match after adding new row via Data Grid Add button, Expected: '5' and Getting: '{0}'", advancedGridDataControlWithMultiSelect.AdvancedGridView.GetDataRowsCount()));
                // Row id "1" is the second row. Remove acts on the current selection, so the
                // selection must come before the click.
                advancedGridDataControlWithMultiSelect.AdvancedGridView.SelectRowById("1");
                removeButton.Click();
                //Asserting row count after deleting one row from the advanced data grid
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlWithMultiSelect.AdvancedGridView.MatchDataRowsCountWithWait(4, TimeSpan.FromSeconds(5)), string.Format("Fail: Data row count does not match after removing row via Data Grid Remove button, Expected: '4' and Getting: '{0}'", advancedGridDataControlWithMultiSelect.AdvancedGridView.GetDataRowsCount()));

                // Row index here is an int, while the selection helpers above take string row ids.
                advancedGridDataControlWithMultiSelect.AdvancedGridView.ClickOnMultiSelectIconFromRow(0);
                // Assert that 1st row has multiselect icon checked
                FrameworkUnitTestAssertion.Assert(advancedGridDataControlWithMultiSelect.AdvancedGridView.HasRowSelectIconCheckedWithWait(0, TimeSpan.FromSeconds(4)), "Fail: First row is not selected, after selecting it");

                // Need to close the SilverDataGrid and process of moving to the next one 
                nextButton.Click();
                // The next form's controls are only looked up after submit has finished, for the
                // same reason as in the preview test.
                flow.WaitForFormSubmit();

                // Validate if next form is able to fetch the selected data(first row) from the SilverAdvancedDataGrid which is set to multi select mode = all rows and when multi select mode is default row
                SilverButton button = flow.GetComponentByID<SilverButton>("6556607c-dc70-45e6-bdd3-5ac251b818bf");
                var advancedGridDataWithAllRowsAsDefaultSelected = flow.GetComponentByID<SilverAdvancedDataGrid>("1961c2cc-49ac-4d31-959d-cc3e8f5b14d5").SetDataGridMode(AdvancedDataGridMode.MultipleSelect);
                var advancedGridDataWithDefaultRowAsDefaultSelected = flow.GetComponentByID<SilverAdvancedDataGrid>("678b3a50-3f2a-4133-922e-75d2245a4ef7").SetDataGridMode(AdvancedDataGridMode.MultipleSelect);

                advancedGridDataWithAllRowsAsDefaultSelected.Culture = Culture;
                advancedGridDataWithDefaultRowAsDefaultSelected.Culture = Culture;
                // Need to wait till the data has loaded 
                FrameworkUnitTestAssertion.Assert(advancedGridDataWithAllRowsAsDefaultSelected.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as multiple select mode does not loaded with grid view");
                // Both receiving grids must be loaded before their rows are counted. The count on
                // the default-row grid below does not wait by itself.
                FrameworkUnitTestAssertion.Assert(advancedGridDataWithDefaultRowAsDefaultSelected.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as multiple select mode does not loaded with grid view");

                // [Map All Rows as Selected Item] Assert that 4 rows are transferred to the next flow
                FrameworkUnitTestAssertion.Assert(advancedGridDataWithAllRowsAsDefaultSelected.AdvancedGridView.MatchDataRowsCountWithWait(4, TimeSpan.FromSeconds(4)), string.Format("Fail: Unable to map All rows as selected to the next form, Row count does not match Expected: '4' and Getting: '{0}'", advancedGridDataWithAllRowsAsDefaultSelected.AdvancedGridView.GetDataRowsCount()));
                // [Map All Rows as Selected Item] Assert that only selected row(Ducati bike) is transferred from the previous form
                FrameworkUnitTestAssertion.Assert(advancedGridDataWithDefaultRowAsDefaultSelected.AdvancedGridView.GetDataRowsCount() == 1, string.Format("Fail: Unable to map values selected row of advanced data grid with multiple select mode to the next form, Row count does not match Expected: '1' and Getting: '{0}'", advancedGridDataWithDefaultRowAsDefaultSelected.AdvancedGridView.GetDataRowsCount()));
                // The mapped row is the first row of the previous form, which holds "Ducati" in
                // the "Bike Name" column.
                advancedGridDataWithDefaultRowAsDefaultSelected.AdvancedGridView.AssertColumnValues(expectedColumnHeaders[0], 0, new string[] { "Ducati" }, "Fail : Unable to map values selected row of advanced data grid to the next form", 4);
            }, null, false);

        }       
    }
}
