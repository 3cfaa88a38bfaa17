/*
 * Browser UI tests for the advanced data grid. The first test runs three rounds against one flow
 * page. Each round changes the portal's designer setting for group titles and saves it. It then
 * reloads the grids, groups grid one by two columns, and compares the grouping-row text at nesting
 * levels 0 and 1. The designer settings object is shared, portal-wide state, so its original value
 * is captured first and written back in a finally block. The second test signs in with a separate
 * account and checks one translated column header.
 */
using System;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Design;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium.Remote;
using Welnotec.Components.Page.ReportViewer;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    public partial class SilverAdvancedDataGridTest 
    {
        #region Advanced Data Grid Tests
        /// <summary>
        /// Expected grouping-row text is either the plain value, such as "False", or the value
        /// followed by two spaces and the bracketed column title, such as "False  [Is Married]".
        /// Each round groups by Is Married first, which makes it level 0, and then by Last Name,
        /// which makes it level 1 nested beneath it.
        /// </summary>
        [Test]
        public void GroupFieldNameFromDesignerSetting()
        {
            // The whole body runs inside WebTestRunner.RunTest, which hands it the browser driver
            // that every page object below is built on.
            WebTestRunner.RunTest(driver =>
            {
                // The settings are fetched once for the current user context. That same instance
                // is mutated and saved in every round and again in the finally block.
                TorveNor.Design.DesignerSettings designerSettings = PortalSettingsService.Instance.GetDesignerSettings(UserContextHolder.GetCurrent());
                // The value is captured before the try block so the finally block can restore it
                // even when an assertion throws partway through a round.
                ShowGroupTitleDefaultOptions originalGroupFieldOption = designerSettings.ShowGroupTitle;
                try
                {
                    // The setting is saved before the page object is constructed, so the page is
                    // opened only after the new group-title option has been persisted.
                    designerSettings.ShowGroupTitle = ShowGroupTitleDefaultOptions.MultipleGroupings;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();
                    // The page is opened by its identifier, using the UserId and Password members
                    // that the other part of this partial class supplies.
                    RunFlowPage testFormPage1 = new RunFlowPage(driver, "b2c8f459-198b-11e9-9c6c-902b34b3f4ae", UserId, Password); // Web_Form_Silver_Advanced_Data_Grid_Designer_Setting
                    // Components are looked up only after the page-level spinner is gone.
                    testFormPage1.WaitUntilSpinnerGone();
                    SilverLabel availableMemory = testFormPage1.GetComponentByID<SilverLabel>("5bb1c6e8-d7c4-4015-a7e3-8bb25692c8af");
                    SilverButton restoreDefaultButton = testFormPage1.GetComponentByID<SilverButton>("4ec3f558-59b4-4a4c-a8f8-15cc4f8cb652");
                    // SetDataGridMode returns the grid, which lets the lookup and the mode change
                    // chain. The report viewer's own spinner must clear before IsViewLoaded is
                    // asserted.
                    SilverAdvancedDataGrid advancedDataGridOne = testFormPage1.GetComponentByID<SilverAdvancedDataGrid>("b1d01d6a-0827-4d7b-88fb-e1e18c8aa021").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    advancedDataGridOne.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(advancedDataGridOne.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");
                    // The second grid is loaded and checked the same way, but all grouping and row
                    // checks below act on grid one only.
                    SilverAdvancedDataGrid advancedDataGridTwo = testFormPage1.GetComponentByID<SilverAdvancedDataGrid>("b5db2fc1-8bf4-4e3c-950b-79d60eb2184f").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    advancedDataGridTwo.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(advancedDataGridTwo.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");
                    // Culture is assigned to both grids after they load and before any column or
                    // grouping text is compared.
                    advancedDataGridOne.Culture = Culture;
                    advancedDataGridTwo.Culture = Culture;
                    // The baseline before grouping is five rows with First Name in column index 0,
                    // in this order. Carol appears twice, so the grid holds at least two distinct
                    // records with that first name.
                    advancedDataGridOne.AdvancedGridView.AssertColumnValues("First Name", 0, new string[] { "Alice", "Bob", "Carol", "Dave", "Carol" }, "First Name column values does not match with expected values", 10 );
                    // Is Married sits at column index 4. The helper hovers the header and clicks
                    // its grouping icon, and the pointer is then moved off the header before the
                    // header state is read.
                    advancedDataGridOne.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("Is Married", 4, 2);
                    advancedDataGridOne.AdvancedGridView.MoveMousePointerAwayFromHeaderCell();
                    // Clicking the grouping icon is expected to also sort the grouped column
                    // ascending, so sort order and icon visibility are both asserted for each
                    // grouped column.
                    FrameworkUnitTestAssertion.Assert(advancedDataGridOne.AdvancedGridView.CheckSortingOrder("Is Married", 4, SortingOrder.Ascending), "Fail - Single Select Grid: Sorting order expected to be ascending on 'Is Married' column after click on group icon, but it is not.");
                    FrameworkUnitTestAssertion.Assert(advancedDataGridOne.AdvancedGridView.IsGroupingIconDisplayed("Is Married", 4), "Fail - Single Select Grid: After grouping, Group icon on 'Is Married' column has to be visible, but it is invisible here.");
                    // Last Name at column index 1 is grouped second, so its group rows form level
                    // 1 under each Is Married value.
                    advancedDataGridOne.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("Last Name", 1, 2);
                    advancedDataGridOne.AdvancedGridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(advancedDataGridOne.AdvancedGridView.CheckSortingOrder("Last Name", 1, SortingOrder.Ascending), "Fail - Single Select Grid: Sorting order expected to be ascending on 'Last Name' column after click on group icon, but it is not.");
                    FrameworkUnitTestAssertion.Assert(advancedDataGridOne.AdvancedGridView.IsGroupingIconDisplayed("Last Name", 1), "Fail - Single Select Grid: After grouping, Group icon on 'Last Name' column has to be visible, but it is invisible here.");
                    // Verify field name is displayed on grouping row as ShowGroupTitle is configured as 'Always'
                    FrameworkUnitTestAssertion.Assert(advancedDataGridOne.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(0, new[] { "False  [Is Married]", "True  [Is Married]" }, TimeSpan.FromSeconds(10)), "Fail - After grouping on 'Is Married' column, field name is expected on grouping row but it is not shown, when 'Show Grouping Field Name' is set to 'Always'.");
                    // The five level-1 rows mean each Last Name group is counted once per parent
                    // Is Married group. Clark appears twice because two Clark rows fall under
                    // different Is Married values; under the same parent they would collapse into
                    // one group row.
                    FrameworkUnitTestAssertion.Assert(advancedDataGridOne.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(1, new[] { "Adams  [Last Name]", "Brown  [Last Name]", "Clark  [Last Name]", "Clark  [Last Name]", "Davis  [Last Name]" }, TimeSpan.FromSeconds(10)), "Fail - After grouping on 'Last Name' column, field name is expected on grouping row but it is not shown for the second level of grouping, when 'Show Grouping Field Name' is set to 'Always'.");

                    // The second round begins: the option is set and saved again, and the restore
                    // default button then reloads the form.
                    designerSettings.ShowGroupTitle = ShowGroupTitleDefaultOptions.MultipleGroupings;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();
                    // After the click the earlier component references can no longer be relied on.
                    // Every label, button and grid below is therefore looked up afresh and
                    // reloaded and checked as in the first round.
                    restoreDefaultButton.Click();
                    testFormPage1.WaitUntilSpinnerGone();
                    SilverLabel defaultOption = testFormPage1.GetComponentByID<SilverLabel>("08269207-e606-4bd0-a571-bc9205ffc667");
                    // The button is re-fetched under a different identifier. This new reference is
                    // the one clicked at the start of the third round.
                    restoreDefaultButton = testFormPage1.GetComponentByID<SilverButton>("7a2bff2d-f8cf-4cee-872a-f5e379734997");
                    // Grid one is found again by the same identifier and set back to single-select
                    // mode. The grouping checks below start again from an ungrouped grid with the
                    // same five First Name values.
                    advancedDataGridOne = testFormPage1.GetComponentByID<SilverAdvancedDataGrid>("b1d01d6a-0827-4d7b-88fb-e1e18c8aa021").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    advancedDataGridOne.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(advancedDataGridOne.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");
                    advancedDataGridTwo = testFormPage1.GetComponentByID<SilverAdvancedDataGrid>("b5db2fc1-8bf4-4e3c-950b-79d60eb2184f").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    advancedDataGridTwo.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(advancedDataGridTwo.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");
                    advancedDataGridOne.Culture = Culture;
                    advancedDataGridTwo.Culture = Culture;
                    advancedDataGridOne.AdvancedGridView.AssertColumnValues("First Name", 0, new string[] { "Alice", "Bob", "Carol", "Dave", "Carol" }, "First Name column values does not match with expected values", 10);
                    advancedDataGridOne.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("Is Married", 4, 2);
                    advancedDataGridOne.AdvancedGridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(advancedDataGridOne.AdvancedGridView.CheckSortingOrder("Is Married", 4, SortingOrder.Ascending), "Fail - Single Select Grid: Sorting order expected to be ascending on 'Is Married' column after click on group icon, but it is not.");
                    FrameworkUnitTestAssertion.Assert(advancedDataGridOne.AdvancedGridView.IsGroupingIconDisplayed("Is Married", 4), "Fail - Single Select Grid: After grouping, Group icon on 'Is Married' column has to be visible, but it is invisible here.");
                    // Verify field name is displayed on grouping row as ShowGroupTitle is configured as 'NOT on single grouping'
                    FrameworkUnitTestAssertion.Assert(advancedDataGridOne.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(0, new[] { "False", "True" }, TimeSpan.FromSeconds(10)), "Fail - After grouping on 'Is Married' column, field name is not expected on grouping row but it is not shown for first level of grouping, when 'Show Grouping Field Name' is set to 'Not On Single Grouping'.");
                    // In this round level 0 is checked immediately after the first grouping, while
                    // it is the only grouping, and expects plain values. The second grouping and
                    // its level-1 check follow.
                    advancedDataGridOne.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("Last Name", 1, 2);
                    advancedDataGridOne.AdvancedGridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(advancedDataGridOne.AdvancedGridView.CheckSortingOrder("Last Name", 1, SortingOrder.Ascending), "Fail - Single Select Grid: Sorting order expected to be ascending on 'Last Name' column after click on group icon, but it is not.");
                    FrameworkUnitTestAssertion.Assert(advancedDataGridOne.AdvancedGridView.IsGroupingIconDisplayed("Last Name", 1), "Fail - Single Select Grid: After grouping, Group icon on 'Last Name' column has to be visible, but it is invisible here.");
                    // Once a second grouping exists, level-1 rows are expected to carry the
                    // bracketed field name.
                    FrameworkUnitTestAssertion.Assert(advancedDataGridOne.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(1, new[] { "Adams  [Last Name]", "Brown  [Last Name]", "Clark  [Last Name]", "Clark  [Last Name]", "Davis  [Last Name]" }, TimeSpan.FromSeconds(10)), "Fail : RVSP : After grouping on 'Last Name' column, field name is expected on grouping row but it is not shown for the second level of grouping, when 'Show Grouping Field Name' is set to 'Not On Single Grouping'.");

                    // The third round switches the saved option to SingleGrouping before the form
                    // is reloaded.
                    designerSettings.ShowGroupTitle = ShowGroupTitleDefaultOptions.SingleGrouping;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();
                    restoreDefaultButton.Click();
                    // This reload waits on WaitForFormSubmit rather than on the page spinner used
                    // after the previous click.
                    testFormPage1.WaitForFormSubmit();
                    SilverLabel onlyGrouping = testFormPage1.GetComponentByID<SilverLabel>("a6e84782-7e85-43e2-b2b2-2069adf63bed");
                    // The button is looked up again under the same identifier used when the page
                    // was first opened.
                    restoreDefaultButton = testFormPage1.GetComponentByID<SilverButton>("4ec3f558-59b4-4a4c-a8f8-15cc4f8cb652");
                    // Both grids are reloaded and verified, culture is reassigned, and the same
                    // two groupings are applied to grid one as in the earlier rounds.
                    advancedDataGridOne = testFormPage1.GetComponentByID<SilverAdvancedDataGrid>("b1d01d6a-0827-4d7b-88fb-e1e18c8aa021").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    advancedDataGridOne.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(advancedDataGridOne.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");
                    advancedDataGridTwo = testFormPage1.GetComponentByID<SilverAdvancedDataGrid>("b5db2fc1-8bf4-4e3c-950b-79d60eb2184f").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                    advancedDataGridTwo.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(advancedDataGridTwo.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode not loaded with grid view");
                    advancedDataGridOne.Culture = Culture;
                    advancedDataGridTwo.Culture = Culture;
                    advancedDataGridOne.AdvancedGridView.AssertColumnValues("First Name", 0, new string[] { "Alice", "Bob", "Carol", "Dave", "Carol" }, "First Name column values does not match with expected values", 10);
                    advancedDataGridOne.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("Is Married", 4, 2);
                    advancedDataGridOne.AdvancedGridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(advancedDataGridOne.AdvancedGridView.CheckSortingOrder("Is Married", 4, SortingOrder.Ascending), "Fail - Single Select Grid: Sorting order expected to be ascending on 'Is Married' column after click on group icon, but it is not.");
                    FrameworkUnitTestAssertion.Assert(advancedDataGridOne.AdvancedGridView.IsGroupingIconDisplayed("Is Married", 4), "Fail - Single Select Grid: After grouping, Group icon on 'Is Married' column has to be visible, but it is invisible here.");
                    advancedDataGridOne.AdvancedGridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("Last Name", 1, 2);
                    advancedDataGridOne.AdvancedGridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(advancedDataGridOne.AdvancedGridView.CheckSortingOrder("Last Name", 1, SortingOrder.Ascending), "Fail - Single Select Grid: Sorting order expected to be ascending on 'Last Name' column after click on group icon, but it is not.");
                    FrameworkUnitTestAssertion.Assert(advancedDataGridOne.AdvancedGridView.IsGroupingIconDisplayed("Last Name", 1), "Fail - Single Select Grid: After grouping, Group icon on 'Last Name' column has to be visible, but it is invisible here.");
                    // Verify field name is not displayed on grouping row as ShowGroupTitle is configured as 'Never'
                    FrameworkUnitTestAssertion.Assert(advancedDataGridOne.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(0, new[] { "False", "True" }, TimeSpan.FromSeconds(10)), "Fail - After grouping on 'Is Married' column, no field name is expected on grouping row but it is shown, when 'Show Grouping Field Name' is set to 'Never'.");
                    // In this round neither level carries a bracketed field name. Level 1 still
                    // lists Clark twice, for the same parent-group reason as in the first round.
                    FrameworkUnitTestAssertion.Assert(advancedDataGridOne.AdvancedGridView.HasGroupingRowsPresentByLevelByWait(1, new[] { "Adams", "Brown", "Clark", "Clark", "Davis" }, TimeSpan.FromSeconds(10)), "Fail - After grouping on 'Last Name' column, no field name is expected on grouping row but it is shown for the second level of grouping, when 'Show Grouping Field Name' is set to 'Never'.");
                }
                finally
                {
                    // The captured option is written back and saved whether the rounds passed or
                    // failed, so later tests see the portal setting they started with.
                    designerSettings.ShowGroupTitle = originalGroupFieldOption;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();
                }
                
            });
        }
        
        /// <summary>
        /// This test signs in with a dedicated translation account instead of the fixture's UserId
        /// and Password. It checks that a grid column header renders in translated form.
        /// </summary>
        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Test LabelAndDescriptionTranslationDataGridPage
                RunFlowPage labelAndDescriptionTranslationDataGridPage = new RunFlowPage(driver, "b0b8762d-b806-11e8-9c42-902b34b3f4ae", "TRANSLATION ACCOUNT", "<translation-account-password>");
                // The grid is looked up directly after the page object is created, without a
                // page-level spinner wait.
                SilverAdvancedDataGrid advancedDataGrid = labelAndDescriptionTranslationDataGridPage.GetComponentByID<SilverAdvancedDataGrid>("0e86f7ff-b03a-4021-ad2c-8a17fd744a0b");
                // The column whose untranslated title is Email Address, at column index 1, is
                // expected to show the given translated title. The final argument is passed
                // through to the assertion helper unchanged.
                advancedDataGrid.AdvancedGridView.AssertColumnTitle("Email Address", 1, "Adres elektronnoy pochty", 2);
            });
        }
        #endregion
    }
}
