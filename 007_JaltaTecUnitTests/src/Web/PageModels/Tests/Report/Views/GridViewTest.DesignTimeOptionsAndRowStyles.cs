/*
 * Runs browser tests of the report grid view's design-time settings and row styling, and provides
 * static assertion helpers over a GridView page model. Each [Test] passes WebTestRunner.RunTest a
 * delegate that receives a RemoteWebDriver. The delegate opens a HomePage for a folder id and page
 * name, waits up to five seconds for the portal spinner, looks up ReportViewerPart components by
 * id, switches them to ReportViewMode.Grid and then queries their GridView. The static helpers
 * keep no state of their own and act only on the GridView they are given, so the caller must put
 * the viewer in grid mode first. Several helpers depend on the order of their own clicks, because
 * their assertions expect row selection to move from one row to another.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System.Globalization;
using TorveNor.Utilities.Data;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    public partial class GridViewTest
    {
		
		/// <summary>
		/// Compares six cells of the 'Double Type' column, row ids "0" to "5", with strings that
		/// GridView.GetFormattedNumber builds for NumberFormat.None from literal values the cells
		/// are expected to hold. The CultureInfo passed in is changed in place, so it must be
		/// writable; setting NumberDecimalDigits on a read-only culture such as
		/// CultureInfo.InvariantCulture throws InvalidOperationException. isFirstLetterCapital is
		/// passed through to GetCellValue unchanged.
		/// </summary>
		public static void NumberFormatAsNone(GridView gridView, CultureInfo cultureInfo, bool isFirstLetterCapital = false)
        {
            // The third argument 1 and the isFirstLetterCapital flag stay the same for every row;
            // only the row id string and the literal change.
            string actual = gridView.GetCellValue("0", "Double Type", 1, isFirstLetterCapital);
            // Each row repeats this pattern: the decimal digit count comes from
            // FormatUtilities.GetDecimalPlacesFromValue applied to the same literal that is
            // formatted next. For row "1", both calls receive 1212.32, and the expected string is
            // built with whatever digit count that value yields. The digits must be set before
            // GetFormattedNumber runs; swapping the two lines would format each row with the
            // previous row's digit count.
            cultureInfo.NumberFormat.NumberDecimalDigits = FormatUtilities.GetDecimalPlacesFromValue(12);
            string expected = gridView.GetFormattedNumber(NumberFormat.None, 12, cultureInfo);
            // The message embeds the expected string in quotes followed by the actual cell text,
            // so a mismatch shows both values.
            FrameworkUnitTestAssertion.Assert(actual == expected, $"Fail: Formatted number value does not matched when Number Format Type is set as None. Expected: '{expected}' and actual: " + actual);

            // Row "0" used the whole number 12. Row "1" uses 1212.32, and the rows that follow use
            // 1234.123, 1234.567889, 1234.9 and 123456788.002346, so the literals range from no
            // fractional digits to six.
            actual = gridView.GetCellValue("1", "Double Type", 1, isFirstLetterCapital);
            cultureInfo.NumberFormat.NumberDecimalDigits = FormatUtilities.GetDecimalPlacesFromValue(1212.32);
            expected = gridView.GetFormattedNumber(NumberFormat.None, 1212.32, cultureInfo);
            FrameworkUnitTestAssertion.Assert(actual == expected, $"Fail: Formatted number value does not matched when Number Format Type is set as None. Expected: '{expected}' and actual: " + actual);

            actual = gridView.GetCellValue("2", "Double Type", 1, isFirstLetterCapital);
            cultureInfo.NumberFormat.NumberDecimalDigits = FormatUtilities.GetDecimalPlacesFromValue(1234.123);
            expected = gridView.GetFormattedNumber(NumberFormat.None, 1234.123, cultureInfo);
            FrameworkUnitTestAssertion.Assert(actual == expected, $"Fail: Formatted number value does not matched when Number Format Type is set as None. Expected: '{expected}' and actual: " + actual);

            actual = gridView.GetCellValue("3", "Double Type", 1, isFirstLetterCapital);
            cultureInfo.NumberFormat.NumberDecimalDigits = FormatUtilities.GetDecimalPlacesFromValue(1234.567889);
            expected = gridView.GetFormattedNumber(NumberFormat.None, 1234.567889, cultureInfo);
            FrameworkUnitTestAssertion.Assert(actual == expected, $"Fail: Formatted number value does not matched when Number Format Type is set as None. Expected: '{expected}' and actual: " + actual);

            actual = gridView.GetCellValue("4", "Double Type", 1, isFirstLetterCapital);
            cultureInfo.NumberFormat.NumberDecimalDigits = FormatUtilities.GetDecimalPlacesFromValue(1234.9);
            expected = gridView.GetFormattedNumber(NumberFormat.None, 1234.9, cultureInfo);
            FrameworkUnitTestAssertion.Assert(actual == expected, $"Fail: Formatted number value does not matched when Number Format Type is set as None. Expected: '{expected}' and actual: " + actual);

            actual = gridView.GetCellValue("5", "Double Type", 1, isFirstLetterCapital);
            // This is the last reset, so the culture leaves the method with the digit count taken
            // from this row's value. A caller that reuses the same CultureInfo afterwards sees
            // that count, not the one it passed in.
            cultureInfo.NumberFormat.NumberDecimalDigits = FormatUtilities.GetDecimalPlacesFromValue(123456788.002346);
            expected = gridView.GetFormattedNumber(NumberFormat.None, 123456788.002346, cultureInfo);
            FrameworkUnitTestAssertion.Assert(actual == expected, $"Fail: Formatted number value does not matched when Number Format Type is set as None. Expected: '{expected}' and actual: " + actual);
           
        }

        /// <summary>
        /// Loads one page holding four report viewers: one each with filtering disabled and
        /// enabled, and one each with grouping disabled and enabled. It checks the icon state on
        /// the same four columns of each viewer: Account Id, Account Type, Email Address and Entity
        /// Name, at positions 0 to 3.
        /// </summary>
        [Test]
        public void EnableDisableOfColumnFilteringAndGrouping()
        {
            // The page name is used both to open the page and in the load failure messages. The
            // four ids pick out the viewers placed on that page.
            const string pageName = "EnableDisableFilteringAndGroupingAtDesignTime";
            const string reportViewerWithDisabledFiltering = "a5d68d55-6ebd-4f8f-86a8-539ae92e47a6";
            const string reportViewerWithEnabledFiltering = "93126ffd-d91f-4367-ab2c-fcf747ad48e0";
            const string reportViewerWithDisabledGrouping = "678407df-eb46-42cb-a352-72969d876706";
            const string reportViewerWithEnabledGrouping = "bae760c5-85e8-46dc-89f8-9728bd71cf07";

            // The driver is available only as the delegate's parameter, so every page action lives
            // inside the delegate.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                // Components are looked up only after the portal spinner wait, which is given a
                // five-second limit.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                var reportViewerWithDisabledFilteringComp = homePage.GetComponentByID<ReportViewerPart>(reportViewerWithDisabledFiltering);
                var reportViewerWithEnabledFilteringComp = homePage.GetComponentByID<ReportViewerPart>(reportViewerWithEnabledFiltering);
                var reportViewerWithDisabledGroupingComp = homePage.GetComponentByID<ReportViewerPart>(reportViewerWithDisabledGrouping);
                var reportViewerWithEnabledGroupingComp = homePage.GetComponentByID<ReportViewerPart>(reportViewerWithEnabledGrouping);

                // All four viewers are switched to grid mode before any load check, because the
                // GridView checks below query the grid of each viewer.
                reportViewerWithDisabledFilteringComp.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewerWithEnabledFilteringComp.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewerWithDisabledGroupingComp.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewerWithEnabledGroupingComp.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Each viewer is checked twice: first that the part itself loaded, then that its
                // grid view loaded. A failure in the second group names the specific viewer
                // configuration.
                FrameworkUnitTestAssertion.Assert(reportViewerWithDisabledFilteringComp.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerWithEnabledFilteringComp.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerWithDisabledGroupingComp.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerWithEnabledGroupingComp.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");

                FrameworkUnitTestAssertion.Assert(reportViewerWithDisabledFilteringComp.ReportViewer.GridView.IsViewLoaded(), "Report Viewer with Column Filtering as disable not loaded with Grid View");
                FrameworkUnitTestAssertion.Assert(reportViewerWithEnabledFilteringComp.ReportViewer.GridView.IsViewLoaded(), "Report Viewer with Column Filtering as enable not loaded with Grid View");
                FrameworkUnitTestAssertion.Assert(reportViewerWithDisabledGroupingComp.ReportViewer.GridView.IsViewLoaded(), "Report Viewer with Grouping as disable not loaded with Grid View");
                FrameworkUnitTestAssertion.Assert(reportViewerWithEnabledGroupingComp.ReportViewer.GridView.IsViewLoaded(), "Report Viewer with Grouping as enable not loaded with Grid View");

                // These checks are negated: with filtering disabled, IsFilterIconPresent must
                // return false for every one of the four columns. Each call passes the column
                // caption together with its position.
                FrameworkUnitTestAssertion.Assert(!reportViewerWithDisabledFilteringComp.ReportViewer.GridView.IsFilterIconPresent("Account Id", 0), "Fail : RVSP : Filtering icon should not be present on 'Account Id' column when Filtering is disabled for all columns from report viewer");
                FrameworkUnitTestAssertion.Assert(!reportViewerWithDisabledFilteringComp.ReportViewer.GridView.IsFilterIconPresent("Account Type", 1), "Fail : RVSP : Filtering icon should not be present on 'Account Type' column when Filtering is disabled for all columns from report viewer");
                FrameworkUnitTestAssertion.Assert(!reportViewerWithDisabledFilteringComp.ReportViewer.GridView.IsFilterIconPresent("Email Address", 2), "Fail : RVSP : Filtering icon should not be present on 'Email Address' column when Filtering is disabled for all columns from report viewer");
                FrameworkUnitTestAssertion.Assert(!reportViewerWithDisabledFilteringComp.ReportViewer.GridView.IsFilterIconPresent("Entity Name", 3), "Fail : RVSP : Filtering icon should not be present on 'Account Id' column when Filtering is disabled for all columns from report viewer");

                // The enabled viewer must show the filter icon on the same four columns. Together,
                // the two blocks show that the icon follows the setting rather than being absent
                // everywhere.
                FrameworkUnitTestAssertion.Assert(reportViewerWithEnabledFilteringComp.ReportViewer.GridView.IsFilterIconPresent("Account Id", 0), "Fail : RVSP : Filtering icon should be present on 'Account Id' column when Filtering is enabled for all columns from report viewer");
                FrameworkUnitTestAssertion.Assert(reportViewerWithEnabledFilteringComp.ReportViewer.GridView.IsFilterIconPresent("Account Type", 1), "Fail : RVSP : Filtering icon should be present on 'Account Type' column when Filtering is enabled for all columns from report viewer");
                FrameworkUnitTestAssertion.Assert(reportViewerWithEnabledFilteringComp.ReportViewer.GridView.IsFilterIconPresent("Email Address", 2), "Fail : RVSP : Filtering icon should be present on 'Email Address' column when Filtering is enabled for all columns from report viewer");
                FrameworkUnitTestAssertion.Assert(reportViewerWithEnabledFilteringComp.ReportViewer.GridView.IsFilterIconPresent("Entity Name", 3), "Fail : RVSP : Filtering icon should be present on 'Account Id' column when Filtering is enabled for all columns from report viewer");

                // Grouping checks take two further arguments, false and 5, which are identical in
                // all eight calls. The disabled viewer must report no grouping icon on any of the
                // four columns.
                FrameworkUnitTestAssertion.Assert(!reportViewerWithDisabledGroupingComp.ReportViewer.GridView.IsGroupingIconPresent("Account Id", 0, false,5), "Fail : RVSP : Grouping icon should not be present on 'Account Id' column when Grouping is disabled for all columns from report viewer");
                FrameworkUnitTestAssertion.Assert(!reportViewerWithDisabledGroupingComp.ReportViewer.GridView.IsGroupingIconPresent("Account Type", 1,false,5), "Fail : RVSP : Grouping icon should not be present on 'Account Type' column when Grouping is disabled for all columns from report viewer");
                FrameworkUnitTestAssertion.Assert(!reportViewerWithDisabledGroupingComp.ReportViewer.GridView.IsGroupingIconPresent("Email Address", 2,false,5), "Fail : RVSP : Grouping icon should not be present on 'Email Address' column when Grouping is disabled for all columns from report viewer");
                FrameworkUnitTestAssertion.Assert(!reportViewerWithDisabledGroupingComp.ReportViewer.GridView.IsGroupingIconPresent("Entity Name", 3,false,5), "Fail : RVSP : Grouping icon should not be present on 'Account Id' column when Grouping is disabled for all columns from report viewer");

                // The enabled grouping viewer must report the icon on all four columns, using the
                // same extra arguments as the disabled block.
                FrameworkUnitTestAssertion.Assert(reportViewerWithEnabledGroupingComp.ReportViewer.GridView.IsGroupingIconPresent("Account Id", 0,false,5), "Fail : RVSP : Grouping icon should be present on 'Account Id' column when Grouping is enabled for all columns from report viewer");
                FrameworkUnitTestAssertion.Assert(reportViewerWithEnabledGroupingComp.ReportViewer.GridView.IsGroupingIconPresent("Account Type", 1,false,5), "Fail : RVSP : Grouping icon should be present on 'Account Type' column when Grouping is enabled for all columns from report viewer");
                FrameworkUnitTestAssertion.Assert(reportViewerWithEnabledGroupingComp.ReportViewer.GridView.IsGroupingIconPresent("Email Address", 2,false,5), "Fail : RVSP : Grouping icon should be present on 'Email Address' column when Grouping is enabled for all columns from report viewer");
                FrameworkUnitTestAssertion.Assert(reportViewerWithEnabledGroupingComp.ReportViewer.GridView.IsGroupingIconPresent("Entity Name", 3,false,5), "Fail : RVSP : Grouping icon should be present on 'Entity Name' column when Grouping is enabled for all columns from report viewer");
            }, fullscreen: false);
        }


        /// <summary>
        /// Checks per-column design-time properties on a single viewer: custom and empty titles,
        /// column width, sort and group icons, hidden columns, default sort order, text wrapping
        /// and text alignment.
        /// </summary>
        [Test]
        public void DefaultColumnPropertyTest()
        {
            string folderID = GRID_VIEW_FOLDER_ID;
            string pageName = "DefaultCustomColumnProperties";
            string reportViewerComponentId = "9177f1ea-5cf1-4a5d-8725-8a9c673bb72e";
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                HomePage homePage = new HomePage(driver, folderID, pageName);

                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // The folder id, page name and component id are locals captured by the delegate,
                // and the viewer is switched to grid mode before both load assertions.
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(reportViewerComponentId);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");


                // Column Title
                FrameworkUnitTestAssertion.Assert(
                    reportViewerPart.ReportViewer.GridView.AssertColumnTitle("Last Name", 1, "Last Name Of Person"), "Fail: 'Last Name' column does not display the custom provided title."); ;
                // An empty expected title means the 'Age' header must show no title text at all.
                FrameworkUnitTestAssertion.Assert(
                    reportViewerPart.ReportViewer.GridView.AssertColumnTitle("Age", 2, ""), "Fail: 'Age' column display title even after keeping it empty.");

                // Column Width
                int columnWidth = reportViewerPart.ReportViewer.GridView.GetColumnWidth("First Name", 0);
                // The width check is a nearness test against 250 rather than an equality test, and
                // the measured width of 'First Name' is included in the failure message.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasSizeNearToExpextedSize(columnWidth, 250), 
                    $"Fail : 'First Name' column does is not rendered with the provided width, Expected : 250, Actual : {columnWidth}");

                // Can Sort
                // Can Group
                FrameworkUnitTestAssertion.Assert(
                    !reportViewerPart.ReportViewer.GridView.IsSortingIconPresent("First Name", 0), "Fail : RVSP : Sorting icon found on 'First Name' column, even after keeping 'Can Sort' as false at design time");
                // Sorting and grouping are both expected to be off for 'First Name', so both icon
                // checks are negated. The hidden 'Date of Birth' check that follows passes only
                // when HasColumnVisibleWithWait returns false.
                FrameworkUnitTestAssertion.Assert(
                    !reportViewerPart.ReportViewer.GridView.IsGroupingIconPresent("First Name", 0), "Fail : RVSP :  Grouping icon found on 'First Name' column, even after keeping 'Can Group' as false at design time");
               

                // Is Visible
                FrameworkUnitTestAssertion.Assert(
                    !reportViewerPart.ReportViewer.GridView.HasColumnVisibleWithWait("Date of Birth", 5, 2), "Fail : RVSP : 'Date of Birth' column is visible even when it was made hidden at design time");

                // Default Sore Order and Wrap Text
                FrameworkUnitTestAssertion.Assert(
                    reportViewerPart.ReportViewer.GridView.CheckSortingOrder("Is Married", 3, SortingOrder.Ascending), "Fail : RVSP : Default sorting not working on 'Is Married' Column, expected sorting order is ascending but it is not.");
                // The default ascending sort on 'Is Married' is checked twice: once through
                // CheckSortingOrder and once by reading the column values. For the five rows, the
                // values must be three False followed by two True, which is the order an ascending
                // sort of booleans gives.
                FrameworkUnitTestAssertion.Assert(
                    reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Is Married", 3, new string[] { "False", "False", "False", "True", "True" }), "Fail : RVSP : 'Is Married' Column data values not matching with expected values when default sorting applied on it as ascending order");
                // Wrapping is read from a single row of each column: row "1" of 'Is Married' must
                // report the CSS keyword normal, and row "0" of 'First Name' must report nowrap.
                // These assertions take their own failure message instead of going through
                // FrameworkUnitTestAssertion.Assert.
                reportViewerPart.ReportViewer.GridView.AssertColumnTextWrapping("1", "Is Married", 3, "normal", "Fail : RVSP : 'Is Married' column text is not Wrapped, even when it is set to wrap at design time");
                reportViewerPart.ReportViewer.GridView.AssertColumnTextWrapping("0", "First Name", 0, "nowrap", "Fail : RVSP : 'First Name' column text is Wrapped, even when it is set to no-wrap at design time");

                // Text Style
                reportViewerPart.ReportViewer.GridView.AssertColumnTextStyle("1", "Last Name", 1, "text-align", "left", "Fail : RVSP : 'Last Name' column text is not aligned to LEFT, even when it is formatted to align left at design time");
                // 'Height' at position 4 must be centered. Together with left on 'Last Name' and
                // right on 'First Name', all three text-align values are checked, each read from
                // row "1".
                reportViewerPart.ReportViewer.GridView.AssertColumnTextStyle("1", "Height", 4, "text-align", "center", "Fail : RVSP : 'Height' column text is not aligned to CENTER, even when it is formatted to align center at design time");
                reportViewerPart.ReportViewer.GridView.AssertColumnTextStyle("1", "First Name", 0, "text-align", "right", "Fail : RVSP : 'First Name' column text is not aligned to RIGHT, even when it is formatted to align center at design time");

            }, fullscreen: false);
        }

        /// <summary>
        /// Loads one page with four report viewers and hands each grid to one static helper that
        /// checks selected-row styling. Each viewer waits for its own spinner and is switched to
        /// grid mode before its helper runs, because the helpers query the grid directly.
        /// </summary>
        [Test]
        public void SelectedRowStyleTest()
        {
            string folderID = GRID_VIEW_FOLDER_ID;
            string pageName = "StretchModeGridViewPage";
            WebTestRunner.RunTest(
                delegate (RemoteWebDriver driver)
                {
                    HomePage homePage = new HomePage(driver, folderID, pageName);

                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    // Test case 1 
                    ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("44589967-34ef-4cf6-9179-0e1fa0740b7b");
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // Viewers are handled one at a time, so a later viewer is not looked up until
                    // the earlier helper has finished its clicks.
                    GridViewTest.SelectedRow(reportViewerPart.ReportViewer.GridView);

                    // Test case 2 
                    ReportViewerPart reportViewerPart1 = homePage.GetComponentByID<ReportViewerPart>("d7603bc7-5ce9-43a4-895f-c93c22ffb161");
                    reportViewerPart1.ReportViewer.WaitUntilSpinnerGone();
                    reportViewerPart1.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    GridViewTest.LeftAndRightSideIndicator(reportViewerPart1.ReportViewer.GridView);

                    // Test case 3
                    ReportViewerPart reportViewerPart2 = homePage.GetComponentByID<ReportViewerPart>("5b5b429f-d22d-4217-9c27-e36f82165258");
                    reportViewerPart2.ReportViewer.WaitUntilSpinnerGone();
                    reportViewerPart2.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    GridViewTest.RowBackgroundAndRightSideIndicator(reportViewerPart2.ReportViewer.GridView);

                    // Test case 4
                    ReportViewerPart reportViewerPart4 = homePage.GetComponentByID<ReportViewerPart>("42ecbfdf-c784-48f7-929b-2e68800b3b27");
                    reportViewerPart4.ReportViewer.WaitUntilSpinnerGone();
                    reportViewerPart4.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    GridViewTest.LeftSideIndicator(reportViewerPart4.ReportViewer.GridView);
                },
                fullscreen: false);
        }

        /// <summary>
        /// Traces background colours through hover and selection. Row "1" starts at rgba(245, 245,
        /// 245, 1). After hovering the row found by the text "Jordan", row "2" must read rgba(209,
        /// 237, 255, 1). Selecting row "1" gives it rgba(148, 212, 255, 1), and row "2" must then
        /// read rgba(255, 255, 255, 1). Selecting row "0" gives row "0" the selected colour and
        /// returns row "1" to rgba(245, 245, 245, 1). The steps must stay in this order.
        /// </summary>
        public static void SelectedRow(GridView gridView)
        {
            gridView.AssertRowBackgroundColor("1", "rgba(245, 245, 245, 1)", "Fail : Alternate row with rowID: 1 does not have expected background-color");
            gridView.HoverOnRow("Jordan");
            // Asserted immediately after HoverOnRow; any call placed between the two could change
            // which row is under the pointer when the colour is read.
            gridView.AssertRowBackgroundColor("2", "rgba(209, 237, 255, 1)", "Fail : Alternate row with rowID: 2 does not have expected background-color");
            gridView.SelectRowById("1");
            gridView.AssertRowBackgroundColor("1", "rgba(148, 212, 255, 1)", "Fail : Selected row with rowID: 1 does not have expected background-color");
            gridView.AssertRowBackgroundColor("2", "rgba(255, 255, 255, 1)", "Fail : Alternate row with rowID: 2 does not have expected background-color");
            gridView.SelectRowById("0");
            gridView.AssertRowBackgroundColor("0", "rgba(148, 212, 255, 1)", "Fail : Selected row with rowID: 0 does not have expected background-color");
            // This check depends on the selection of row "1" made two steps earlier having been
            // replaced by row "0". Row "1" must therefore show its unselected alternate colour
            // again.
            gridView.AssertRowBackgroundColor("1", "rgba(245, 245, 245, 1)", "Fail : Alternate row with rowID: 1 does not have expected background-color after remove of selection");
        }

        /// <summary>
        /// Requires the viewer to open with row "0" already selected, because both indicators are
        /// checked on row "0" before any click. After row "1" is selected, only row "1"'s
        /// indicators are checked; whether row "0" still shows its indicators is not asserted.
        /// </summary>
        public static void LeftAndRightSideIndicator(GridView gridView)
        {
            FrameworkUnitTestAssertion.Assert(
                gridView.HasSelectedRowLeftIndicatorDisplayed("0"), "Fail : It is experted that left side indicator is visible for first row by default but here it is not");
            FrameworkUnitTestAssertion.Assert(
                gridView.HasRightSideIndicator("0"), "Fail : It is experted that right side indicator is visible for first row by default but here it is not");
            gridView.SelectRowById("1");
            FrameworkUnitTestAssertion.Assert(
                gridView.HasSelectedRowLeftIndicatorDisplayed("1"), "Fail : It is experted that after selecting second row, its left side indicator is visible, but here it is not");
            FrameworkUnitTestAssertion.Assert(
                gridView.HasRightSideIndicator("1"), "Fail : It is experted that after selecting second row, its right side indicator is visible, but here it is not");
        }

        /// <summary>
        /// Has the same default-selection precondition as LeftAndRightSideIndicator, but row "0"'s
        /// selected state is checked through its background colour rgba(148, 212, 255, 1) and its
        /// right indicator. After row "1" is selected, it must show that colour and the right
        /// indicator. No left indicator is checked here.
        /// </summary>
        public static void RowBackgroundAndRightSideIndicator(GridView gridView)
        {
            gridView.AssertRowBackgroundColor("0", "rgba(148, 212, 255, 1)", "Fail : Selected row with rowID: 0 does not have expected background-color");
            FrameworkUnitTestAssertion.Assert(
                gridView.HasRightSideIndicator("0"), "Fail : It is experted that right side indicator is visible for first row by default but here it is not");
            gridView.SelectRowById("1");
            gridView.AssertRowBackgroundColor("1", "rgba(148, 212, 255, 1)", "Fail : Selected row with rowID: 1 does not have expected background-color");
            FrameworkUnitTestAssertion.Assert(
                gridView.HasRightSideIndicator("1"), "Fail : It is experted that right side indicator is visible for first row by default but here it is not");
        }

        /// <summary>
        /// Checks only the left indicator: row "0" must show it before any click, and row "1" must
        /// show it after it is selected.
        /// </summary>
        public static void LeftSideIndicator(GridView gridView)
        {
            FrameworkUnitTestAssertion.Assert(
                gridView.HasSelectedRowLeftIndicatorDisplayed("0"), "Fail : It is experted that left side indicator is visible for first row by default but here it is not");
            gridView.SelectRowById("1");
            FrameworkUnitTestAssertion.Assert(
                gridView.HasSelectedRowLeftIndicatorDisplayed("1"), "Fail : It is experted that after selecting second row, its left side indicator is visible, but here it is not");
        }

        /// <summary>
        /// Loads two viewers on one page, the first expected to have alternate row styling on and
        /// the second off, and checks that both loaded before running the row checks. Both are
        /// looked up, waited on and switched to grid mode first, so the two helpers at the end run
        /// against grids already in view.
        /// </summary>
        [Test]
        public void AlternateRowStyleTest()
        {
            string folderID = GRID_VIEW_FOLDER_ID;
            string pageName = "AlternateRowStyle";
            WebTestRunner.RunTest(
                delegate (RemoteWebDriver driver)
                {
                    HomePage homePage = new HomePage(driver, folderID, pageName);

                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    // Test case 1 
                    ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("b04c93d0-1447-4391-8bd8-03b430813dba");
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(),"Report viewer not loaded when alternate row style is kept as true");

                    // Test case 2
                    ReportViewerPart reportViewerPart1 = homePage.GetComponentByID<ReportViewerPart>("7d43b33a-8f57-4d48-829b-c4eedfcb100c");
                    reportViewerPart1.ReportViewer.WaitUntilSpinnerGone();
                    reportViewerPart1.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // Each viewer's load assertion follows its own mode switch, and each failure
                    // message says which of the two configurations did not load.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.IsReportViewerPartLoaded(), "Report viewer not loaded when alternate row style is kept as false");

                    // Asserting alternate row style is true            
                    GridViewTest.TestAlternateRowStyleAsTrue(reportViewerPart.ReportViewer.GridView);   
                    
                    // Asserting alternate row style is false 
                    GridViewTest.TestAlternateRowStyleAsFalse(reportViewerPart1.ReportViewer.GridView);
                },
                fullscreen: false);
        }
        
        /// <summary>
        /// With alternating on, odd row ids ("1" and "3") must be alternate and even ones ("0", "2"
        /// and "4") normal. The background colour is asserted only on the alternate rows and must
        /// be rgba(245, 245, 245, 1), the same value SelectedRow expects for unselected row "1".
        /// </summary>
        public static void TestAlternateRowStyleAsTrue(GridView gridView)
        {
            FrameworkUnitTestAssertion.Assert(
                gridView.CheckIsAlternateRow("0", false), "Fail : First row is not an normal row when alternate row style is true");
            FrameworkUnitTestAssertion.Assert(
                gridView.CheckIsAlternateRow("1", true), "Fail : Second row is alternate row when alternate row style is true");
            // The colour is read after the alternate flag for the same row, so a wrong flag is
            // reported before any colour mismatch.
            gridView.AssertRowBackgroundColor("1", "rgba(245, 245, 245, 1)", "Fail : Second alternate row with rowID: 1  does not have expected background-color when alternate row style is true");
            FrameworkUnitTestAssertion.Assert(
                gridView.CheckIsAlternateRow("2", false), "Fail : Third row is not an normal row when alternate row style is true");
            FrameworkUnitTestAssertion.Assert(
                gridView.CheckIsAlternateRow("3", true), "Fail : Fourth row is alternate row when alternate row style is true");
            gridView.AssertRowBackgroundColor("3", "rgba(245, 245, 245, 1)", "Fail : Fourth alternate row with rowID: 3 does not have expected background-color when alternate row style is true");
            FrameworkUnitTestAssertion.Assert(
                gridView.CheckIsAlternateRow("4", false), "Fail : Fifth row is not an normal row when alternate row style is true");

        }
        /// <summary>
        /// With alternating off, all five rows "0" to "4" must be normal. No colours are asserted,
        /// so this helper relies only on CheckIsAlternateRow returning true when it is asked about
        /// false.
        /// </summary>
        public static void TestAlternateRowStyleAsFalse(GridView gridView)
        {
            FrameworkUnitTestAssertion.Assert(
                gridView.CheckIsAlternateRow("0", false), "Fail : First row is not an normal row when alternate row style is false");
            FrameworkUnitTestAssertion.Assert(
                gridView.CheckIsAlternateRow("1", false), "Fail : Second row is not an normal row when alternate row style is false");
            FrameworkUnitTestAssertion.Assert(
                gridView.CheckIsAlternateRow("2", false), "Fail : Third row is not an normal row when alternate row style is false");
            FrameworkUnitTestAssertion.Assert(
                gridView.CheckIsAlternateRow("3", false), "Fail : Fourth row is not an normal row when alternate row style is false");
            FrameworkUnitTestAssertion.Assert(
                gridView.CheckIsAlternateRow("4", false), "Fail : Fifth row is not an normal row when alternate row style is false");
        }
    }
}
