/*
 * Two browser tests each change one designer setting in the portal settings, open the same
 * run-flow page with two advanced data grids, and check how the grids show under that value. Each
 * step saves a new setting value, clicks a submit button, waits for the form submit, looks up both
 * grids and a submit button again, waits for the grids to load, confirms the First Name data, then
 * runs the GridViewTest check that goes with that value. The settings object is read once per test
 * and changed in place before every save. Each test keeps the starting value and writes it back in
 * a finally block, so the portal is left as it was even when an assertion throws midway.
 */
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using Welnotec.Components.Page.ReportViewer;
using TorveNor.Design;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Grid;
using JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    public partial class SilverAdvancedDataGridTest
    {
        /// <summary>
        /// Steps through four selected-row styles in a fixed order: AccentColor, None, Both,
        /// AccentWithIndicators. Each value is saved just before the page load or submit whose
        /// grids are then checked with SelectedRow, LeftSideIndicator, LeftAndRightSideIndicator
        /// and RowBackgroundAndRightSideIndicator in turn.
        /// </summary>
        [Test]
        public void SelectedRowStyleSettingOnDesignerStudio()
        {
            // The runner hands the browser driver to this lambda, and every page lookup and click
            // below goes through that driver.
            WebTestRunner.RunTest(driver =>
            {

                // The designer settings for the current user context; every change in this test is
                // made on this object and then persisted with SaveSettings.
                DesignerSettings settings = PortalSettingsService.Instance.GetDesignerSettings(UserContextHolder.GetCurrent());

                // Read before the try block so that the finally block can always restore it,
                // whatever step fails.
                SelectedRowsStyle originalSetting = settings.SelectedRowsStyle;

                try
                {
                    // Set and saved before the page is first opened, so the first load of the
                    // grids already runs under AccentColor.
                    settings.SelectedRowsStyle = SelectedRowsStyle.AccentColor;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();

                    // Opens the flow by its ID and signs in with the credentials held by the
                    // shared test class.
                    RunFlowPage page = new RunFlowPage(driver, "b2c8f459-198b-11e9-9c6c-902b34b3f4ae", UserId, Password);
                    SilverLabel releaseNote = page.GetComponentByID<SilverLabel>("5bb1c6e8-d7c4-4015-a7e3-8bb25692c8af");
                    // SetDataGridMode returns the grid, which lets the lookup and the mode choice
                    // sit in one expression.
                    SilverAdvancedDataGrid sadgSingle = page.GetComponentByID<SilverAdvancedDataGrid>("b1d01d6a-0827-4d7b-88fb-e1e18c8aa021").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    // Waiting for the spinner first keeps the load assertion from running while
                    // the report viewer is still busy.
                    sadgSingle.ReportViewer.WaitUntilSpinnerGone();
                    // Wait until data grid is loaded
                    FrameworkUnitTestAssertion.Assert(sadgSingle.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");
                    SilverAdvancedDataGrid sadgMulti = page.GetComponentByID<SilverAdvancedDataGrid>("b5db2fc1-8bf4-4e3c-950b-79d60eb2184f").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    sadgMulti.ReportViewer.WaitUntilSpinnerGone();
                    // Wait until data grid is loaded
                    FrameworkUnitTestAssertion.Assert(sadgMulti.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");
                    // The submit button used to leave this page; its ID differs between the page
                    // shown first and the page shown after a submit.
                    SilverButton BtnSubmit = page.GetComponentByID<SilverButton>("4ec3f558-59b4-4a4c-a8f8-15cc4f8cb652");

                    // Culture comes from the shared test class and must be set again on each grid
                    // object found, since new objects replace these after each submit.
                    sadgSingle.Culture = Culture;
                    sadgMulti.Culture = Culture;

                    // Five expected names with "Alex" twice; checking the same list under every
                    // setting shows that only the styling changed and not the data.
                    sadgSingle.AdvancedGridView.AssertColumnValues("First Name", 0, new string[] { "Maria", "Samuel", "Alex", "Robin", "Alex" },
                        "First Name column values does not match with expected values");

                    // Runs while AccentColor is still the active value, before the next value is
                    // saved.
                    GridViewTest.SelectedRow(sadgSingle.AdvancedGridView);

                    // The next value is saved before the submit, so the grids found after the
                    // submit are the ones checked against None.
                    settings.SelectedRowsStyle = SelectedRowsStyle.None;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();

                    // WaitForFormSubmit must finish before the next lookups, or they could find
                    // the components of the page being left.
                    BtnSubmit.Click();
                    page.WaitForFormSubmit();

                    SilverLabel writeResponse = page.GetComponentByID<SilverLabel>("08269207-e606-4bd0-a571-bc9205ffc667");

                    // The grids are looked up again rather than reused, and the mode, spinner wait
                    // and load assertion are repeated for each new object.
                    sadgSingle = page.GetComponentByID<SilverAdvancedDataGrid>("b1d01d6a-0827-4d7b-88fb-e1e18c8aa021").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    sadgSingle.ReportViewer.WaitUntilSpinnerGone();
                    // Wait until data grid is loaded
                    FrameworkUnitTestAssertion.Assert(sadgSingle.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");
                    sadgMulti = page.GetComponentByID<SilverAdvancedDataGrid>("b5db2fc1-8bf4-4e3c-950b-79d60eb2184f").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    sadgMulti.ReportViewer.WaitUntilSpinnerGone();
                    // Wait until data grid is loaded
                    FrameworkUnitTestAssertion.Assert(sadgMulti.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");
                    // This step's button has the other of the two IDs; the steps alternate between
                    // them, matching the page that is showing.
                    BtnSubmit = page.GetComponentByID<SilverButton>("7a2bff2d-f8cf-4cee-872a-f5e379734997");

                    sadgSingle.Culture = Culture;
                    sadgMulti.Culture = Culture;

                    sadgSingle.AdvancedGridView.AssertColumnValues("First Name", 0, new string[] { "Maria", "Samuel", "Alex", "Robin", "Alex" },
                        "First Name column values does not match with expected values");

                    // Checks the grid found after the None value was saved.
                    GridViewTest.LeftSideIndicator(sadgSingle.AdvancedGridView);

                    // Saved before the second submit, so the next grids are checked under Both.
                    settings.SelectedRowsStyle = SelectedRowsStyle.Both;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();

                    BtnSubmit.Click();
                    page.WaitForFormSubmit();

                    SilverLabel writeResponse1 = page.GetComponentByID<SilverLabel>("a6e84782-7e85-43e2-b2b2-2069adf63bed");

                    sadgSingle = page.GetComponentByID<SilverAdvancedDataGrid>("b1d01d6a-0827-4d7b-88fb-e1e18c8aa021").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    sadgSingle.ReportViewer.WaitUntilSpinnerGone();
                    // Wait until data grid is loaded
                    FrameworkUnitTestAssertion.Assert(sadgSingle.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");
                    sadgMulti = page.GetComponentByID<SilverAdvancedDataGrid>("b5db2fc1-8bf4-4e3c-950b-79d60eb2184f").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    sadgMulti.ReportViewer.WaitUntilSpinnerGone();
                    // Wait until data grid is loaded
                    FrameworkUnitTestAssertion.Assert(sadgMulti.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");
                    // Back to the first button ID, since the page shown after the second submit
                    // uses it again.
                    BtnSubmit = page.GetComponentByID<SilverButton>("4ec3f558-59b4-4a4c-a8f8-15cc4f8cb652");

                    sadgSingle.Culture = Culture;
                    sadgMulti.Culture = Culture;

                    sadgSingle.AdvancedGridView.AssertColumnValues("First Name", 0, new string[] { "Maria", "Samuel", "Alex", "Robin", "Alex" },
                        "First Name column values does not match with expected values");

                    // Checks the grid found after Both was saved.
                    GridViewTest.LeftAndRightSideIndicator(sadgSingle.AdvancedGridView);

                    // Last value of the sequence; after the third submit the grids are checked
                    // under AccentWithIndicators.
                    settings.SelectedRowsStyle = SelectedRowsStyle.AccentWithIndicators;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();

                    BtnSubmit.Click();
                    page.WaitForFormSubmit();

                    SilverLabel writeResponse2 = page.GetComponentByID<SilverLabel>("b8c084e4-e638-4669-b3af-06d2924e2c04");

                    sadgSingle = page.GetComponentByID<SilverAdvancedDataGrid>("b1d01d6a-0827-4d7b-88fb-e1e18c8aa021").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    sadgSingle.ReportViewer.WaitUntilSpinnerGone();
                    // Wait until data grid is loaded
                    FrameworkUnitTestAssertion.Assert(sadgSingle.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");
                    sadgMulti = page.GetComponentByID<SilverAdvancedDataGrid>("b5db2fc1-8bf4-4e3c-950b-79d60eb2184f").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    sadgMulti.ReportViewer.WaitUntilSpinnerGone();
                    // Wait until data grid is loaded
                    FrameworkUnitTestAssertion.Assert(sadgMulti.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");
                    // The button looked up for this last page is not clicked, because the final
                    // check ends the sequence.
                    BtnSubmit = page.GetComponentByID<SilverButton>("7a2bff2d-f8cf-4cee-872a-f5e379734997");

                    sadgSingle.Culture = Culture;
                    sadgMulti.Culture = Culture;

                    sadgSingle.AdvancedGridView.AssertColumnValues("First Name", 0, new string[] { "Maria", "Samuel", "Alex", "Robin", "Alex" },
                        "First Name column values does not match with expected values");

                    // Final check of the selected-row sequence, made on the single-select grid
                    // like every earlier check.
                    GridViewTest.RowBackgroundAndRightSideIndicator(sadgSingle.AdvancedGridView);
                }
                finally
                {
                    // Puts back the value read before the try block and saves it, whether the
                    // steps passed or threw.
                    settings.SelectedRowsStyle = originalSetting;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();
                }

            });
        }

        /// <summary>
        /// Steps through four new-grid action types in a fixed order: Button, Text,
        /// LeftAndRightText, None. Unlike the row-style test, each check runs on the second grid
        /// and also takes the driver.
        /// </summary>
        [Test]
        public void GridActionTypeFromDesignerSetting()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Same settings object as in the row-style test; here only NewGridActionType is
                // changed and saved.
                DesignerSettings settings = PortalSettingsService.Instance.GetDesignerSettings(UserContextHolder.GetCurrent());

                // Captured outside the try block so the finally block can restore it.
                NewGridActionType originalSetting = settings.NewGridActionType;

                try
                {
                    // Saved before the page is opened, so the first load already uses Button.
                    settings.NewGridActionType = NewGridActionType.Button;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();

                    // Same flow and credentials as the row-style test, so both tests start from
                    // the same page.
                    RunFlowPage page = new RunFlowPage(driver, "b2c8f459-198b-11e9-9c6c-902b34b3f4ae", UserId, Password);
                    SilverLabel releaseNote = page.GetComponentByID<SilverLabel>("5bb1c6e8-d7c4-4015-a7e3-8bb25692c8af");
                    SilverAdvancedDataGrid sadgSingle = page.GetComponentByID<SilverAdvancedDataGrid>("b1d01d6a-0827-4d7b-88fb-e1e18c8aa021").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    sadgSingle.ReportViewer.WaitUntilSpinnerGone();
                    // Wait until data grid is loaded
                    FrameworkUnitTestAssertion.Assert(sadgSingle.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");
                    SilverAdvancedDataGrid sadgMulti = page.GetComponentByID<SilverAdvancedDataGrid>("b5db2fc1-8bf4-4e3c-950b-79d60eb2184f").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    sadgMulti.ReportViewer.WaitUntilSpinnerGone();
                    // Wait until data grid is loaded
                    FrameworkUnitTestAssertion.Assert(sadgMulti.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");
                    // First-page submit button; later steps switch between this ID and the second
                    // one.
                    SilverButton BtnSubmit = page.GetComponentByID<SilverButton>("4ec3f558-59b4-4a4c-a8f8-15cc4f8cb652");

                    sadgSingle.Culture = Culture;
                    sadgMulti.Culture = Culture;

                    // The column check runs on the first grid, while the action-type checks below
                    // run on the second grid.
                    sadgSingle.AdvancedGridView.AssertColumnValues("First Name", 0, new string[] { "Maria", "Samuel", "Alex", "Robin", "Alex" },
                        "First Name column values does not match with expected values");

                    // Runs on the second grid with the driver while Button is the saved value.
                    GridViewTest.Button(sadgMulti.AdvancedGridView, driver);

                    // Saved before the submit, so the grids found afterwards are checked under
                    // Text.
                    settings.NewGridActionType = NewGridActionType.Text;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();

                    // The click and the wait together move to the next page before any lookups are
                    // made.
                    BtnSubmit.Click();
                    page.WaitForFormSubmit();

                    SilverLabel writeResponse = page.GetComponentByID<SilverLabel>("08269207-e606-4bd0-a571-bc9205ffc667");

                    // Fresh lookups after the submit; each grid gets its mode, spinner wait and
                    // load assertion again.
                    sadgSingle = page.GetComponentByID<SilverAdvancedDataGrid>("b1d01d6a-0827-4d7b-88fb-e1e18c8aa021").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    sadgSingle.ReportViewer.WaitUntilSpinnerGone();
                    // Wait until data grid is loaded
                    FrameworkUnitTestAssertion.Assert(sadgSingle.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");
                    sadgMulti = page.GetComponentByID<SilverAdvancedDataGrid>("b5db2fc1-8bf4-4e3c-950b-79d60eb2184f").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    sadgMulti.ReportViewer.WaitUntilSpinnerGone();
                    // Wait until data grid is loaded
                    FrameworkUnitTestAssertion.Assert(sadgMulti.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");
                    // Second button ID, matching the page shown after the first submit.
                    BtnSubmit = page.GetComponentByID<SilverButton>("7a2bff2d-f8cf-4cee-872a-f5e379734997");

                    sadgSingle.Culture = Culture;
                    sadgMulti.Culture = Culture;

                    sadgSingle.AdvancedGridView.AssertColumnValues("First Name", 0, new string[] { "Maria", "Samuel", "Alex", "Robin", "Alex" },
                        "First Name column values does not match with expected values");

                    // Checks the second grid found after Text was saved.
                    GridViewTest.LeftSideText(sadgMulti.AdvancedGridView, driver);

                    // Saved before the second submit, so the next grids are checked under
                    // LeftAndRightText.
                    settings.NewGridActionType = NewGridActionType.LeftAndRightText;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();

                    BtnSubmit.Click();
                    page.WaitForFormSubmit();

                    SilverLabel writeResponse1 = page.GetComponentByID<SilverLabel>("a6e84782-7e85-43e2-b2b2-2069adf63bed");

                    sadgSingle = page.GetComponentByID<SilverAdvancedDataGrid>("b1d01d6a-0827-4d7b-88fb-e1e18c8aa021").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    sadgSingle.ReportViewer.WaitUntilSpinnerGone();
                    // Wait until data grid is loaded
                    FrameworkUnitTestAssertion.Assert(sadgSingle.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");
                    sadgMulti = page.GetComponentByID<SilverAdvancedDataGrid>("b5db2fc1-8bf4-4e3c-950b-79d60eb2184f").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    sadgMulti.ReportViewer.WaitUntilSpinnerGone();
                    // Wait until data grid is loaded
                    FrameworkUnitTestAssertion.Assert(sadgMulti.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");
                    // Back to the first button ID for the page shown after the second submit.
                    BtnSubmit = page.GetComponentByID<SilverButton>("4ec3f558-59b4-4a4c-a8f8-15cc4f8cb652");

                    sadgSingle.Culture = Culture;
                    sadgMulti.Culture = Culture;

                    sadgSingle.AdvancedGridView.AssertColumnValues("First Name", 0, new string[] { "Maria", "Samuel", "Alex", "Robin", "Alex" },
                        "First Name column values does not match with expected values");

                    // Checks the second grid found after LeftAndRightText was saved.
                    GridViewTest.RightSideText(sadgMulti.AdvancedGridView, driver);

                    // Last value of the sequence, saved before the third submit.
                    settings.NewGridActionType = NewGridActionType.None;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();

                    BtnSubmit.Click();
                    page.WaitForFormSubmit();

                    SilverLabel writeResponse2 = page.GetComponentByID<SilverLabel>("b8c084e4-e638-4669-b3af-06d2924e2c04");

                    sadgSingle = page.GetComponentByID<SilverAdvancedDataGrid>("b1d01d6a-0827-4d7b-88fb-e1e18c8aa021").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    sadgSingle.ReportViewer.WaitUntilSpinnerGone();
                    // Wait until data grid is loaded
                    FrameworkUnitTestAssertion.Assert(sadgSingle.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");
                    sadgMulti = page.GetComponentByID<SilverAdvancedDataGrid>("b5db2fc1-8bf4-4e3c-950b-79d60eb2184f").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    sadgMulti.ReportViewer.WaitUntilSpinnerGone();
                    // Wait until data grid is loaded
                    FrameworkUnitTestAssertion.Assert(sadgMulti.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");
                    // Looked up for this last page but not clicked, because the final check ends
                    // the sequence.
                    BtnSubmit = page.GetComponentByID<SilverButton>("7a2bff2d-f8cf-4cee-872a-f5e379734997");

                    sadgSingle.Culture = Culture;
                    sadgMulti.Culture = Culture;

                    sadgSingle.AdvancedGridView.AssertColumnValues("First Name", 0, new string[] { "Maria", "Samuel", "Alex", "Robin", "Alex" },
                        "First Name column values does not match with expected values");

                    // Final check of the action-type sequence, on the second grid found after None
                    // was saved.
                    GridViewTest.ClickAnywhereElse(sadgMulti.AdvancedGridView, driver);

                }
                finally
                {
                    // Restores the value read before the try block and saves it, on success or
                    // failure alike.
                    settings.NewGridActionType = originalSetting;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();
                }

            });
        }
    }
}
