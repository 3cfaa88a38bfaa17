/*
 * Four browser tests for the advanced data grid page model, each run through WebTestRunner.RunTest
 * with a RemoteWebDriver. NumberFormatTest seeds data with one flow, opens a run-flow page and
 * finds grids by component ID. Each grid is set to SingleSelect mode and given the class Culture,
 * and the test waits for its spinner before checking formatted values through GridViewTest
 * helpers; a second flow clears the data in a finally block. The other three tests share one
 * pattern on a shared DesignerSettings object: save the original flag, set it, save the portal
 * settings, open the page and assert. They then flip the flag, save again, resubmit the form, look
 * the grids up again and assert the opposite result. A finally block writes the original value
 * back and saves.
 */
using System;
using System.Linq;
using TorveNor.Design;
using TorveNor.Design.ProcessFlow.Runtime;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.Storage;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor.Design.Flow;


namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    /// <summary>
    /// page model test for silver advanceddatagrid
    /// </summary>
    public partial class SilverAdvancedDataGridTest 
    {
        /// <summary>
        /// Checks number formatting on four grids over two form renders: integer and decimal grids
        /// before a button click, then custom-format and double grids after the resulting submit.
        /// </summary>
        [Test]
        public void NumberFormatTest()
        {
            // All page work runs inside the delegate, using the driver that RunTest hands it.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // The try/finally makes the cleanup flow run even when an assertion or lookup
                // throws, so seeded data does not leak into later tests.
                try
                {
                    //add test data
                    FlowEngine.StartSyncFlow("a47e1e83-55ff-11e9-b17e-e0d55e9239a6");
                    // Every component lookup below goes through this page, so it has to be built
                    // after the seed flow has run synchronously.
                    RunFlowPage runFlowPage = new RunFlowPage(driver, "7d45b394-1fb3-11e9-9c6c-902b34b3f4ae", this.UserId, this.Password);

                    // test1 : report with multiple integer type column with number format selected from report settings
                    SilverAdvancedDataGrid silverAdvancedDataGrid = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("803ccd6e-623d-493b-bce0-0c945951bf4e")
                                                                                .SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    // Culture is set on the grid right after the lookup and before any values are
                    // read, matching the order used for every grid in this file.
                    silverAdvancedDataGrid.Culture = Culture;
                    // Waiting for the report spinner to clear first keeps IsViewLoaded from
                    // looking at a view that is still loading.
                    silverAdvancedDataGrid.ReportViewer.WaitUntilSpinnerGone();
                    // Stops the test early with a clear message if the integer grid did not reach
                    // grid view, before any value checks run against it.
                    FrameworkUnitTestAssertion.Assert(silverAdvancedDataGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode with multiple integer type column with different formating set on report not loaded with grid view");

                    // test2 : report with multiple decimal type column with number format selected from report settings
                    SilverAdvancedDataGrid decimalDataGrid = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("4eda2b8d-705d-4e49-95db-00aa58844e42")
                                                                                .SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    decimalDataGrid.Culture = Culture;
                    decimalDataGrid.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(decimalDataGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode with multiple decimal type column with different formating set on report not loaded with grid view");

                    // test 3 & 4 :  In report with multiple Integer and Decimal column, test the number format values set for columns from report settings 
                    SilverButton chanProfessionalButton = runFlowPage.GetComponentByID<SilverButton>("9d88d9bd-352c-43f1-9ed7-c8b8bc87caab");

                    // The integer and decimal helpers both run before the button click. The two
                    // grids they inspect belong to the current render, and that render is replaced
                    // once the form is submitted.
                    GridViewTest.NumberFormatingOnIntegerType(silverAdvancedDataGrid.AdvancedGridView, cultureInfo, true);
                    GridViewTest.NumberFormatingOnDecimalType(decimalDataGrid.AdvancedGridView, cultureInfo, true);
                    // The click submits the form and WaitForFormSubmit blocks until it finishes.
                    // Only then are the next grids looked up, under different component IDs.
                    chanProfessionalButton.Click();
                    runFlowPage.WaitForFormSubmit();

                    // test 5  : Custom format check & For report with multiple integer type column with number format selected from report settings
                    silverAdvancedDataGrid = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("689bb71d-3617-41de-9c99-91086ac3e259")
                                                        .SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    // The variable silverAdvancedDataGrid is reused here, so from this point it
                    // refers to the grid found after the submit, not to the integer grid checked
                    // earlier.
                    silverAdvancedDataGrid.Culture = Culture;
                    silverAdvancedDataGrid.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(silverAdvancedDataGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode with multiple integer type column with different number formating set on report not loaded with grid view");


                    // test 6  :For report with multiple double type column with number format selected from report settings
                    SilverAdvancedDataGrid silverAdvancedDataGrid2 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("0a4e6677-f9d4-4859-8b0c-f6701dfc16fd")
                                                                                 .SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    // The double-column grid also gets the class Culture before its spinner wait,
                    // like every other grid in this test.
                    silverAdvancedDataGrid2.Culture = Culture;
                    silverAdvancedDataGrid2.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(silverAdvancedDataGrid2.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode with multiple double type column with different formating set on report not loaded with grid view");

                    SilverButton numberFormatingTestButton = runFlowPage.GetComponentByID<SilverButton>("08ffb81f-7582-4bcc-a9f7-69ccfecbd791");
                    // The custom-format check runs on the grid reassigned after the submit, and
                    // the none-format check runs on the double-column grid. Both pass the same
                    // cultureInfo and true arguments as the earlier helpers.
                    GridViewTest.CustomFormatingOnNumberType(silverAdvancedDataGrid.AdvancedGridView, cultureInfo, true);
                    GridViewTest.NumberFormatAsNone(silverAdvancedDataGrid2.AdvancedGridView, cultureInfo, true);
                }
                finally
                {
                    // clear test data
                    FlowEngine.StartSyncFlow("115d62e9-5601-11e9-b17e-e0d55e9239a6");
                }
            });
        }

        /// <summary>
        /// Turns the designer row-numeration setting off and then on, and checks whether the first
        /// grid shows a numbering column in each render.
        /// </summary>
        [Test]
        public void RowNumerationFromDesignerSetting()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // The settings are fetched for the current user context. The flag is read into
                // previousValue before the try block so the finally block can always restore it.
                DesignerSettings designerSettings = PortalSettingsService.Instance.GetDesignerSettings(UserContextHolder.GetCurrent());
                bool previousValue = designerSettings.IsRowNumerationEnable;
                try
                {
                    // The new value is saved before the run-flow page is created, so the first
                    // render is made after the change has been stored.
                    designerSettings.IsRowNumerationEnable = false;
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();

                    // The same flow ID and grid IDs are used by all three settings tests, so each
                    // one starts from the same page and the same two grids.
                    RunFlowPage runFlowPage = new RunFlowPage(driver, "b2c8f459-198b-11e9-9c6c-902b34b3f4ae", UserId, Password);
                    SilverLabel updatelable = runFlowPage.GetComponentByID<SilverLabel>("5bb1c6e8-d7c4-4015-a7e3-8bb25692c8af");

                    // Both grids are found, switched to SingleSelect, waited on and checked for a
                    // loaded view before any column assertions run.
                    SilverAdvancedDataGrid silverAdvancedDataGrid1 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("b1d01d6a-0827-4d7b-88fb-e1e18c8aa021")
                                                                                .SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    silverAdvancedDataGrid1.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(silverAdvancedDataGrid1.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");

                    SilverAdvancedDataGrid silverAdvancedDataGrid2 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("b5db2fc1-8bf4-4e3c-950b-79d60eb2184f")
                                                                                .SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    silverAdvancedDataGrid2.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(silverAdvancedDataGrid2.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");

                    // The reset button is found before the submit. After the submit a button with
                    // a different ID is looked up, because the form has been rendered again.
                    SilverButton resetButton = runFlowPage.GetComponentByID<SilverButton>("4ec3f558-59b4-4a4c-a8f8-15cc4f8cb652");

                    silverAdvancedDataGrid1.Culture = this.Culture;
                    silverAdvancedDataGrid2.Culture = this.Culture;

                    // verify that first column does not contain row number header : as setting is set to false from designer
                    silverAdvancedDataGrid1.AdvancedGridView.AssertColumnValues("First Name", firstCellRow: 0, expectedValues: new string[] { "Maria", "Samuel", "Adrian", "Alan", "Adrian" }
                            , message: "First Name column values does not match with expected values", indexAdjustment: 10
                            , showHeader: true);

                    // With numeration off, HasNumberingColumn must return false.
                    FrameworkUnitTestAssertion.Assert(!silverAdvancedDataGrid1.AdvancedGridView.HasNumberingColumn(),
                        "Fail: Column with row numbers should not be present as row numeration setting is set to false on Designer Studio Settings");

                    // The flag is switched on and saved before the reset click, so the resubmitted
                    // form is rendered after the new value has been stored.
                    designerSettings.IsRowNumerationEnable = true;
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();

                    // WaitForFormSubmit must finish before the grids are looked up again.
                    // Otherwise the lookups could find components from the previous render.
                    resetButton.Click();
                    runFlowPage.WaitForFormSubmit();

                    updatelable = runFlowPage.GetComponentByID<SilverLabel>("08269207-e606-4bd0-a571-bc9205ffc667");
                    // The grids are looked up again under the same IDs and the earlier references
                    // are replaced. The spinner wait and the view-loaded check are repeated for
                    // the new render.
                    silverAdvancedDataGrid1 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("b1d01d6a-0827-4d7b-88fb-e1e18c8aa021")
                                                          .SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    silverAdvancedDataGrid1.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(silverAdvancedDataGrid1.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");

                    silverAdvancedDataGrid2 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("b5db2fc1-8bf4-4e3c-950b-79d60eb2184f")
                                                         .SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    silverAdvancedDataGrid2.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(silverAdvancedDataGrid2.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect modenot loaded with grid view");

                    resetButton = runFlowPage.GetComponentByID<SilverButton>("7a2bff2d-f8cf-4cee-872a-f5e379734997");

                    silverAdvancedDataGrid1.Culture = this.Culture;
                    silverAdvancedDataGrid2.Culture = this.Culture;

                    // verify that first column contain row number header = No, as setting is set to true from designer
                    silverAdvancedDataGrid1.AdvancedGridView.AssertColumnValues("First Name", firstCellRow: 0, expectedValues: new string[] { "Maria", "Samuel", "Adrian", "Alan", "Adrian" }
                            , message: "First Name column values does not match with expected values", indexAdjustment: 10
                            , showHeader: true);

                    // With numeration on, HasNumberingColumn must return true before the column
                    // contents are checked.
                    FrameworkUnitTestAssertion.Assert(silverAdvancedDataGrid1.AdvancedGridView.HasNumberingColumn(),
                        "Fail: Column with row numbers should be present as row numeration setting is set to true on Designer Studio Settings");

                    // The numbering column is found by the header text "No". It should hold 1 to
                    // 5, one value for each of the five First Name rows checked above.
                    string expRowNametitle = "No";
                    string[] expRowNameValues = new string[] { "1", "2", "3", "4", "5" };
                    silverAdvancedDataGrid1.AdvancedGridView.AssertColumnValues(
                        expRowNametitle, firstCellRow: 0, expectedValues: expRowNameValues
                        , message: "Row numeration not working, column : " + expRowNametitle + " values does not match with expected values"
                        , indexAdjustment: 10, showHeader: true);
                }
                finally
                {
                    // The value captured before the try block is restored and saved whether the
                    // assertions passed or failed.
                    designerSettings.IsRowNumerationEnable = previousValue;
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();
                }
            });
        }

        /// <summary>
        /// Turns the designer grouping and sorting flags off together, then on together, and checks
        /// for the matching action icons on one column of the first grid.
        /// </summary>
        [Test]
        public void GroupingSortingOptionsOnDesignerStudio()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                DesignerSettings designerSettings = PortalSettingsService.Instance.GetDesignerSettings(UserContextHolder.GetCurrent());
                // Both flags are captured before the try block, so the finally block can restore
                // each one on its own.
                bool previousValue = designerSettings.IsGroupingEnable;
                bool previousValue2 = designerSettings.IsSortingEnable;
                // The column name is shared by all four icon checks and by their failure messages.
                string stringTypeColumn = "Is Married";
                try
                {
                    // Both flags are set before one SaveSettings call, so the first render sees
                    // grouping and sorting disabled together.
                    designerSettings.IsGroupingEnable = false;
                    designerSettings.IsSortingEnable = false;
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();

                    RunFlowPage runFlowPage = new RunFlowPage(driver, "b2c8f459-198b-11e9-9c6c-902b34b3f4ae", UserId, Password);
                    SilverLabel updatelable = runFlowPage.GetComponentByID<SilverLabel>("5bb1c6e8-d7c4-4015-a7e3-8bb25692c8af");

                    SilverAdvancedDataGrid silverAdvancedDataGrid1 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("b1d01d6a-0827-4d7b-88fb-e1e18c8aa021")
                                                                                .SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    silverAdvancedDataGrid1.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(silverAdvancedDataGrid1.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");

                    SilverAdvancedDataGrid silverAdvancedDataGrid2 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("b5db2fc1-8bf4-4e3c-950b-79d60eb2184f")
                                                                                .SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    silverAdvancedDataGrid2.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(silverAdvancedDataGrid2.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");

                    SilverButton resetButton = runFlowPage.GetComponentByID<SilverButton>("4ec3f558-59b4-4a4c-a8f8-15cc4f8cb652");

                    silverAdvancedDataGrid1.Culture = this.Culture;
                    silverAdvancedDataGrid2.Culture = this.Culture;

                    silverAdvancedDataGrid1.AdvancedGridView.AssertColumnValues("First Name", firstCellRow: 0, expectedValues: new string[] { "Maria", "Samuel", "Adrian", "Alan", "Adrian" }
                            , message: "First Name column values does not match with expected values", indexAdjustment: 10
                            , showHeader: true);

                    // With both flags off, neither the grouping icon nor the sorting icon may be
                    // present. The same arguments 4 and 5 are passed in all four icon checks, so
                    // the disabled and enabled runs are compared under the same conditions.
                    FrameworkUnitTestAssertion.Assert(!silverAdvancedDataGrid1.AdvancedGridView.HasColumnActionIconPresent(stringTypeColumn, 4, GridViewAction.grouping, 5),
                        "Fail : Grouping icon is available on column '" + stringTypeColumn + "' even when grouping is disabled from Designer Studio");

                    FrameworkUnitTestAssertion.Assert(!silverAdvancedDataGrid1.AdvancedGridView.HasColumnActionIconPresent(stringTypeColumn, 4, GridViewAction.sorting, 5),
                        "Fail : Sorting icon is available on column '" + stringTypeColumn + "' even when sorting is disabled from Designer Studio");

                    // Both flags are switched on and saved before the reset click, so the
                    // resubmitted form is rendered after the change has been stored.
                    designerSettings.IsGroupingEnable = true;
                    designerSettings.IsSortingEnable = true;
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();

                    resetButton.Click();
                    runFlowPage.WaitForFormSubmit();

                    updatelable = runFlowPage.GetComponentByID<SilverLabel>("08269207-e606-4bd0-a571-bc9205ffc667");
                    // The grids are looked up again after the submit because the earlier
                    // references come from the previous render.
                    silverAdvancedDataGrid1 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("b1d01d6a-0827-4d7b-88fb-e1e18c8aa021")
                                                         .SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    silverAdvancedDataGrid1.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(silverAdvancedDataGrid1.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");

                    silverAdvancedDataGrid2 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("b5db2fc1-8bf4-4e3c-950b-79d60eb2184f")
                                                         .SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    silverAdvancedDataGrid2.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(silverAdvancedDataGrid2.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");

                    resetButton = runFlowPage.GetComponentByID<SilverButton>("7a2bff2d-f8cf-4cee-872a-f5e379734997");

                    silverAdvancedDataGrid1.Culture = this.Culture;
                    silverAdvancedDataGrid2.Culture = this.Culture;

                    silverAdvancedDataGrid1.AdvancedGridView.AssertColumnValues("First Name", firstCellRow: 0, expectedValues: new string[] { "Maria", "Samuel", "Adrian", "Alan", "Adrian" }
                            , message: "First Name column values does not match with expected values", indexAdjustment: 10
                            , showHeader: true);

                    // With both flags on, each icon must now be present on the same column, which
                    // is the reverse of the assertions made before the submit.
                    FrameworkUnitTestAssertion.Assert(silverAdvancedDataGrid1.AdvancedGridView.HasColumnActionIconPresent(stringTypeColumn, 4, GridViewAction.grouping, 5),
                        "Fail : Grouping icon is not available on column '" + stringTypeColumn + "' even when grouping is enabled from Designer Studio");

                    FrameworkUnitTestAssertion.Assert(silverAdvancedDataGrid1.AdvancedGridView.HasColumnActionIconPresent(stringTypeColumn, 4, GridViewAction.sorting, 5),
                        "Fail : Sorting icon is not available on column '" + stringTypeColumn + "' even when sorting is enabled from Designer Studio");

                }
                finally
                {
                    // Each flag gets back its own captured value, and a single save stores both.
                    designerSettings.IsGroupingEnable = previousValue;
                    designerSettings.IsSortingEnable = previousValue2;
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();
                }
            });
        }

        /// <summary>
        /// Turns the designer alternate-row background setting on and then off, and checks the
        /// first grid's row styling in each render. The order here is the reverse of the
        /// row-numeration test.
        /// </summary>
        [Test]
        public void AlternateRowSettingOnDesignerStudio()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                DesignerSettings designerSettings = PortalSettingsService.Instance.GetDesignerSettings(UserContextHolder.GetCurrent());
                // The original value is captured before the try block so the finally block can
                // restore it.
                bool previousValue = designerSettings.IsAlternateRowsBackground;
                try
                {
                    // The flag starts as true here, so the first render should show alternating
                    // row backgrounds.
                    designerSettings.IsAlternateRowsBackground = true;
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();

                    RunFlowPage runFlowPage = new RunFlowPage(driver, "b2c8f459-198b-11e9-9c6c-902b34b3f4ae", UserId, Password);
                    SilverLabel updatelable = runFlowPage.GetComponentByID<SilverLabel>("5bb1c6e8-d7c4-4015-a7e3-8bb25692c8af");

                    SilverAdvancedDataGrid silverAdvancedDataGrid1 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("b1d01d6a-0827-4d7b-88fb-e1e18c8aa021")
                                                                                .SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    silverAdvancedDataGrid1.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(silverAdvancedDataGrid1.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");

                    SilverAdvancedDataGrid silverAdvancedDataGrid2 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("b5db2fc1-8bf4-4e3c-950b-79d60eb2184f")
                                                                                .SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    silverAdvancedDataGrid2.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(silverAdvancedDataGrid2.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");

                    SilverButton resetButton = runFlowPage.GetComponentByID<SilverButton>("4ec3f558-59b4-4a4c-a8f8-15cc4f8cb652");

                    silverAdvancedDataGrid1.Culture = this.Culture;
                    silverAdvancedDataGrid2.Culture = this.Culture;

                    // The First Name check confirms that the expected rows are in place before the
                    // row styles are inspected.
                    silverAdvancedDataGrid1.AdvancedGridView.AssertColumnValues("First Name", firstCellRow: 0, expectedValues: new string[] { "Maria", "Samuel", "Adrian", "Alan", "Adrian" }
                            , message: "First Name column values does not match with expected values", indexAdjustment: 10
                            , showHeader: true);

                    // This helper checks the row styling for the enabled setting on the first grid
                    // only.
                    GridViewTest.TestAlternateRowStyleAsTrue(silverAdvancedDataGrid1.AdvancedGridView);

                    // The flag is set to false and saved before the reset click, so the next
                    // render is made after the change has been stored.
                    designerSettings.IsAlternateRowsBackground = false;
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();

                    resetButton.Click();
                    runFlowPage.WaitForFormSubmit();

                    updatelable = runFlowPage.GetComponentByID<SilverLabel>("08269207-e606-4bd0-a571-bc9205ffc667");
                    // The grids are looked up again after the submit, with the same IDs, waits and
                    // view-loaded checks as before.
                    silverAdvancedDataGrid1 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("b1d01d6a-0827-4d7b-88fb-e1e18c8aa021")
                                                         .SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    silverAdvancedDataGrid1.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(silverAdvancedDataGrid1.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");

                    silverAdvancedDataGrid2 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("b5db2fc1-8bf4-4e3c-950b-79d60eb2184f")
                                                         .SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    silverAdvancedDataGrid2.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(silverAdvancedDataGrid2.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");

                    resetButton = runFlowPage.GetComponentByID<SilverButton>("7a2bff2d-f8cf-4cee-872a-f5e379734997");

                    silverAdvancedDataGrid1.Culture = this.Culture;
                    silverAdvancedDataGrid2.Culture = this.Culture;

                    silverAdvancedDataGrid1.AdvancedGridView.AssertColumnValues("First Name", firstCellRow: 0, expectedValues: new string[] { "Maria", "Samuel", "Adrian", "Alan", "Adrian" }
                            , message: "First Name column values does not match with expected values", indexAdjustment: 10
                            , showHeader: true);

                    // This helper checks the row styling for the disabled setting on the reloaded
                    // first grid.
                    GridViewTest.TestAlternateRowStyleAsFalse(silverAdvancedDataGrid1.AdvancedGridView);
                }
                finally
                {
                    // The captured value is restored and saved even if an assertion above failed.
                    designerSettings.IsAlternateRowsBackground = previousValue;
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();
                }
            });
        }
    }
}
