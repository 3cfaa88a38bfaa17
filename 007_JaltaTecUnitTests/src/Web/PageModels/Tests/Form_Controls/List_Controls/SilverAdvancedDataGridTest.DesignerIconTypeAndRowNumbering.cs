/*
 * Browser tests that check how two designer settings in the portal settings, grid icon type and
 * report row numbering, change what advanced data grids show in a running flow. Each test reads
 * the current user's designer settings and keeps the old value. It writes and saves a new value
 * before the form that should use it is loaded, then inspects the grids. A finally block puts the
 * old value back and saves it, so later tests start from the original setting. The icon test walks
 * four forms of one flow, and the numbering test pages a grid at two rows per page.
 */
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using Decisions.FlowSets.FormTemplateElements;
using TorveNor.Design.Form;
using TorveNor.Data.DataTypes;
using Welnotec.Components.Page.ReportViewer;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Checks;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    public partial class SilverAdvancedDataGridTest
    {
        /// <summary>
        /// Checks the fourth grid row's icon on four successive forms, one for each icon setting:
        /// TextAsCircle gives Circle, SingleColor gives GhostCircle, SingleColorIcon gives Image,
        /// and Text gives no icon.
        /// </summary>
        [Test]
        public void GridIconTypeFromDesignerSetting()
        {
            WebTestRunner.RunTest(driver =>
            {
                // SaveSettings takes no argument, so every change below is made on this object
                // first and then saved; swapping that order would save the previous value.
                DesignerSettings settings = PortalSettingsService.Instance.GetDesignerSettings(UserContextHolder.GetCurrent());
                // Captured before the try so the finally block can restore it even if the first
                // save throws.
                GridIconType savedGridIconType = settings.GridIconType;
                try
                {
                    // Set and saved before RunFlowPage opens the flow, so the first form is loaded
                    // with TextAsCircle already in place.
                    settings.GridIconType = GridIconType.TextAsCircle;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();

                    RunFlowPage page = new RunFlowPage(driver, "b2c8f459-198b-11e9-9c6c-902b34b3f4ae", UserId, Password);

                    SilverLabel title = page.GetComponentByID<SilverLabel>("5bb1c6e8-d7c4-4015-a7e3-8bb25692c8af");

                    // SetDataGridMode returns the grid, which allows the chain. The spinner wait
                    // comes before the load assertion because the view may not be loaded while the
                    // spinner is still showing.
                    SilverAdvancedDataGrid advancedDataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("e2748b1a-fb02-4155-843a-985eb06c7789").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    advancedDataGrid.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(advancedDataGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");

                    // This grid has the same ID on all four forms and is re-fetched after each
                    // submit; the test only checks that its view loads.
                    SilverAdvancedDataGrid advancedDataGrid2 = page.GetComponentByID<SilverAdvancedDataGrid>("b5db2fc1-8bf4-4e3c-950b-79d60eb2184f").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    advancedDataGrid2.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(advancedDataGrid2.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");

                    SilverButton submitButton1 = page.GetComponentByID<SilverButton>("4ec3f558-59b4-4a4c-a8f8-15cc4f8cb652");

                    // Both grids get the test class's Culture before any cell values are read.
                    advancedDataGrid.Culture = Culture;
                    advancedDataGrid2.Culture = Culture;

                    // Confirms the row order before the icon check, so that row "3" is known to be
                    // the fifth Last Name entry's predecessor, the second "Dunmore"; the failure
                    // text calls it the fourth row.
                    advancedDataGrid.AdvancedGridView.AssertColumnValues("Last Name", 0, new string[] { "Walker", "Brook", "Fenwick", "Dunmore", "Dunmore" }, "Last Name column values does not match with expected values", 10);
                    // With TextAsCircle, the row must show a Circle icon in the colour rgba(0,
                    // 176, 80, 1).
                    advancedDataGrid.AdvancedGridView.CheckIconByIconType("3", RowIconType.Circle, "Fail : Fourth row does not have Circle icon even when it is set in studio setting.", "rgba(0, 176, 80, 1)");

                    // The setting for the next form is saved before this form is submitted, so the
                    // form that loads after the submit sees SingleColor.
                    settings.GridIconType = GridIconType.SingleColor;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();

                    // The wait must finish before any lookups, because every component below
                    // belongs to the form that loads after the submit.
                    submitButton1.Click();
                    page.WaitForFormSubmit();

                    SilverLabel title2 = page.GetComponentByID<SilverLabel>("08269207-e606-4bd0-a571-bc9205ffc667");

                    // Each form has its own main grid ID, so the variables are reassigned and not
                    // reused from the previous form.
                    advancedDataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("c84c58ba-73e5-4bb5-98ed-c66740156f78").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    advancedDataGrid.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(advancedDataGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");
                    advancedDataGrid2 = page.GetComponentByID<SilverAdvancedDataGrid>("b5db2fc1-8bf4-4e3c-950b-79d60eb2184f").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    advancedDataGrid2.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(advancedDataGrid2.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");

                    // The submit buttons alternate between two IDs from form to form; this one
                    // reappears as submitButton4.
                    SilverButton submitButton2 = page.GetComponentByID<SilverButton>("7a2bff2d-f8cf-4cee-872a-f5e379734997");

                    advancedDataGrid.Culture = Culture;
                    advancedDataGrid2.Culture = Culture;

                    // Same row order check as on the first form, so a shifted row can't make the
                    // icon check pass or fail.
                    advancedDataGrid.AdvancedGridView.AssertColumnValues("Last Name", 0, new string[] { "Walker", "Brook", "Fenwick", "Dunmore", "Dunmore" }, "Last Name column values does not match with expected values", 10);
                    // With SingleColor, the same row must show a GhostCircle icon in the colour
                    // given here.
                    advancedDataGrid.AdvancedGridView.CheckIconByIconType("3", RowIconType.GhostCircle, "Fail : Fourth row does not have Ghost Circle icon even when it is set in studio setting.", "rgba(0, 176, 80, 255)");

                    // Saved before the second submit so the third form loads with SingleColorIcon.
                    settings.GridIconType = GridIconType.SingleColorIcon;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();

                    submitButton2.Click();
                    page.WaitForFormSubmit();

                    SilverLabel title3 = page.GetComponentByID<SilverLabel>("a6e84782-7e85-43e2-b2b2-2069adf63bed");

                    // Third form's grid goes through the same mode, spinner and load sequence as
                    // the earlier forms.
                    advancedDataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("569d3079-778e-4fa2-bd62-e470691dd6d5").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    advancedDataGrid.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(advancedDataGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");
                    advancedDataGrid2 = page.GetComponentByID<SilverAdvancedDataGrid>("b5db2fc1-8bf4-4e3c-950b-79d60eb2184f").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    advancedDataGrid2.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(advancedDataGrid2.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");

                    // Same button ID as submitButton1.
                    SilverButton submitButton3 = page.GetComponentByID<SilverButton>("4ec3f558-59b4-4a4c-a8f8-15cc4f8cb652");

                    advancedDataGrid.Culture = Culture;
                    advancedDataGrid2.Culture = Culture;

                    advancedDataGrid.AdvancedGridView.AssertColumnValues("Last Name", 0, new string[] { "Walker", "Brook", "Fenwick", "Dunmore", "Dunmore" }, "Last Name column values does not match with expected values", 10);
                    // With SingleColorIcon, the row must show an Image icon, and no colour is
                    // passed for the check.
                    advancedDataGrid.AdvancedGridView.CheckIconByIconType("3", RowIconType.Image, "Fail : RVSP : Fourth row does not have Image icon even when it is set in studio setting.", "");

                    // Saved before the third submit so the fourth form loads with Text.
                    settings.GridIconType = GridIconType.Text;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();

                    submitButton3.Click();
                    page.WaitForFormSubmit();

                    SilverLabel title4 = page.GetComponentByID<SilverLabel>("b8c084e4-e638-4669-b3af-06d2924e2c04");

                    // Fourth and last form; its submit button is fetched, but no further submit
                    // follows.
                    advancedDataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("02f8b051-ec7a-42cf-b6dd-84d63a2c5db8").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    advancedDataGrid.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(advancedDataGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");
                    advancedDataGrid2 = page.GetComponentByID<SilverAdvancedDataGrid>("b5db2fc1-8bf4-4e3c-950b-79d60eb2184f").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    advancedDataGrid2.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(advancedDataGrid2.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");

                    SilverButton submitButton4 = page.GetComponentByID<SilverButton>("7a2bff2d-f8cf-4cee-872a-f5e379734997");

                    advancedDataGrid.Culture = Culture;
                    advancedDataGrid2.Culture = Culture;

                    advancedDataGrid.AdvancedGridView.AssertColumnValues("Last Name", 0, new string[] { "Walker", "Brook", "Fenwick", "Dunmore", "Dunmore" }, "Last Name column values does not match with expected values", 10);
                    // With Text, the row must show no icon (RowIconType.None).
                    advancedDataGrid.AdvancedGridView.CheckIconByIconType("3", RowIconType.None, "Fail : Fourth row does not have Image icon even when it is set in studio setting.", "rgba(0, 176, 80, 1)");
                }
                finally
                {
                    // Runs whether or not an assertion failed. The value is saved again so the
                    // shared settings don't keep the last test value.
                    settings.GridIconType = savedGridIconType;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();
                }
            });
        }

        /// <summary>
        /// Checks the number column ("No") across two grid pages under ContinueNumbers and then
        /// under RestartNumberingOnEachPage, using two forms of one flow.
        /// </summary>
        [Test]
        public void ReportRowNumberingFromDesignerSetting()
        {
            WebTestRunner.RunTest(driver =>
            {
                DesignerSettings settings = PortalSettingsService.Instance.GetDesignerSettings(UserContextHolder.GetCurrent());
                var savedReportRowNumbering = settings.ReportRowNumbering;
                try
                {
                    // Saved before the flow opens so the first form numbers rows without
                    // restarting.
                    settings.ReportRowNumbering = ReportRowNumberingOptions.ContinueNumbers;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();

                    var page = new RunFlowPage(driver, "66fb0a0e-15b0-11e9-9c69-902b34b3f4ae", UserId, Password);

                    var title = page.GetComponentByID<SilverLabel>("09030604-e04f-472e-908d-4dc75f746756");

                    // Mode is set, the spinner is awaited and the view is asserted loaded before
                    // the grid is paged.
                    var advancedDataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("b5141259-cc02-4fbb-afd5-6d430b9f6d4f").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    advancedDataGrid.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(advancedDataGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");

                    var submitButton = page.GetComponentByID<SilverButton>("4ec3f558-59b4-4a4c-a8f8-15cc4f8cb652");

                    advancedDataGrid.Culture = Culture;

                    // The paging controls must be present; otherwise the rows per page setting and
                    // page navigation below have nothing to act on.
                    FrameworkUnitTestAssertion.Assert(advancedDataGrid.ReportViewer.HasPagingControlsDisplayed(2), "Fail : Pagination ber is not displayed on the advanced data grid");

                    //set rowsPerPage as 2 as there are total 4 rows in dg
                    advancedDataGrid.ReportViewer.RowsPerPage = 2;

                    // First, check the values on the first page to see if it is as expected
                    string[] numbersForFirstPage = new string[] { "1", "2" };
                    // At two rows per page, page 1 holds rows 1 and 2 under either option.
                    advancedDataGrid.AdvancedGridView.AssertColumnValues("No", 0, numbersForFirstPage, "Fail : Row numeration not working, column : No values does not match with expected values.", 10);

                    // next, click navigation button for next page
                    advancedDataGrid.ReportViewer.NavigateGridPage(GridNavigation.Next);

                    // check for the values on second page to make sure rows are correct
                    string[] firstNameColumnValuesForSecondPage = new string[]
                    {
                        "Tobin", "Corin"
                    };
                    // Proves the page actually changed. Without this, a grid that stayed on page 1
                    // would still show a plausible number column.
                    advancedDataGrid.AdvancedGridView.AssertColumnValues("First Name", 0, firstNameColumnValuesForSecondPage, "Fail : First Name column values not matching for second page", 10);

                    // last thing we need to check, taht number/index column values of second page are continued number (3 and 4).
                    string[] numbersForSecondPage = new string[] { "3", "4" };
                    // With ContinueNumbers, page 2 starts at (2 - 1) * 2 + 1 = 3, so the column
                    // reads 3 and 4.
                    advancedDataGrid.AdvancedGridView.AssertColumnValues("No", 0, numbersForSecondPage, "Fail : Report Row Numbering as 'Continue Numbers on Report' not working, Number column values does not match with expected values.", 10);




                    // change the setting to restart index on each page
                    settings.ReportRowNumbering = ReportRowNumberingOptions.RestartNumberingOnEachPage;
                    // Saved before the submit so the form that loads next uses the restart option.
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();
                    // Submit the page so that latest changed changes are loaded.

                    submitButton.Click();
                    // All lookups below must wait for the next form to load.
                    page.WaitForFormSubmit();


                    var title2 = page.GetComponentByID<SilverLabel>("4abdd4b9-255d-4789-a44b-1b83fc261fb9");

                    var submitButton2 = page.GetComponentByID<SilverButton>("aca50939-a363-4402-b4df-db2fdd3c61fe");

                    // Same grid ID as on the first form, but it is looked up again after the
                    // submit instead of reusing the earlier reference.
                    advancedDataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("b5141259-cc02-4fbb-afd5-6d430b9f6d4f").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    advancedDataGrid.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(advancedDataGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");

                    advancedDataGrid.Culture = Culture;

                    // The paging check repeats on the new form before the rows per page value is
                    // set again.
                    FrameworkUnitTestAssertion.Assert(advancedDataGrid.ReportViewer.HasPagingControlsDisplayed(2), "Fail : Pagination ber is not displayed on the advanced data grid");

                    //set rowsPerPage as 2 as there are total 4 rows in dg
                    advancedDataGrid.ReportViewer.RowsPerPage = 2;

                    // First, check the values on the first page to see if it is as expected
                    string[] numbersForFirstPage2 = new string[] { "1", "2" };
                    // Page 1 reads 1 and 2 here too, so this step alone can't tell the two options
                    // apart.
                    advancedDataGrid.AdvancedGridView.AssertColumnValues("No", 0, numbersForFirstPage2, "Fail : Row numeration not working, Number column values does not match with expected values.", 10);

                    // next, click navigation button for next page
                    advancedDataGrid.ReportViewer.NavigateGridPage(GridNavigation.Next);

                    // check for the values on second page to make sure rows are correct
                    string[] firstNameColumnValuesForSecondPage2 = new string[]
                    {
                        "Tobin", "Corin"
                    };
                    // Under restart numbering, page 2 shows the same numbers as page 1. This First
                    // Name check is therefore the only proof that navigation actually happened.
                    advancedDataGrid.AdvancedGridView.AssertColumnValues("First Name", 0, firstNameColumnValuesForSecondPage2, "Fail : First Name column values not matching for second page", 10);

                    // last thing we need to check, taht number/index column values of second page are of reset numbers (1 and 2).
                    string[] numbersForSecondPage2 = new string[] { "1", "2" };
                    // With RestartNumberingOnEachPage, page 2 starts again at 1, so the column
                    // reads 1 and 2 instead of 3 and 4.
                    advancedDataGrid.AdvancedGridView.AssertColumnValues("No", 0, numbersForSecondPage2, "Fail : Report Row Numbering as 'Reset on Every Page of Report' not working, Number column values does not match with expected values.", 10);



                }
                finally
                {
                    // Restores the numbering option read at the start and saves it, whether or not
                    // the test failed.
                    settings.ReportRowNumbering = savedReportRowNumbering;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();
                }


            });
        }
    }
}
