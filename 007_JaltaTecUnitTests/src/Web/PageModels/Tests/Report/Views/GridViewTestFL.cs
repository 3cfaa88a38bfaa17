/*
 * Browser-driven NUnit tests check that report grids show date-time and numeric cells exactly as
 * the grid view's formatting helpers render known source values, first in en-US and then for an
 * account whose culture is de-DE. Each test opens a portal page through WebTestRunner and waits
 * for the spinner. It then fetches report viewer parts by identifier, switches each to grid mode
 * and asserts it loaded before any cell is read. Expected text is built with a CultureInfo and
 * compared by exact string equality with the cell read by record, column name and column index.
 * The number tests run one flow before reading and another in a finally block, and the static
 * helpers hold the per-column checks so both number tests share them.
 */
using System;
using System.Globalization;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    public partial class GridViewTest
    {
        /// <summary>
        /// Relies on record 1 of each grid holding the birthDate value in date_of_birth, shown in
        /// seven columns that each use a different format, so the column index alone selects the
        /// format under test.
        /// </summary>
        [Test]
        public void NullableColumnFormatting()
        {
            // RunTest supplies the Selenium driver, and every page action and assertion happens
            // inside this delegate.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                var pageName = "NullableColumnFormattingTestPage";
                // Every expected string below is built with this culture, so the page must also
                // render in en-US or every comparison fails on separators or names.
                var cultureInfo = new CultureInfo("en-US");
                
                // Navigates to the named page in the folder given by the identifier; no account is
                // passed here, unlike the de-DE test.
                var homePage = new HomePage(driver, "a2f90638-e183-11e7-b04a-902b34bb47a3", pageName);
                // Waits up to five seconds for the portal spinner so that component lookups do not
                // run against a half-rendered page.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // The page holds three report parts that split the checks: rvp1 carries the ISO
                // and short or long patterns, rvp2 the localized and explicit-pattern columns, and
                // rvp3 the integer Age column.
                var rvp1 = homePage.GetComponentByID<ReportViewerPart>("49f3b2f8-076b-45f3-a615-803d68a624a0");
                // Grid mode is set before the load assertions so that GridView, which every later
                // read goes through, is the view that gets checked.
                rvp1.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(rvp1.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(rvp1.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");
                
                var rvp2 = homePage.GetComponentByID<ReportViewerPart>("0bf22b67-632b-4c62-a4f4-999c4b1c4982");
                rvp2.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(rvp2.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(rvp2.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                // rvp3 is used only by the integer-format helper called at the end of the
                // delegate.
                var rvp3 = homePage.GetComponentByID<ReportViewerPart>("dd6d980f-c817-41e7-bfff-7e9dc14ea7d1");
                rvp3.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(rvp3.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(rvp3.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                /* Values of date_of_birth
                    SELECT [date_of_birth]
                    FROM [dbo].[CUSTOMER] where id in (1,4)*/
                DateTime birthDate = new DateTime(2018, 05, 23, 15, 18, 37);               
                
                // Each check follows the same pattern: the expected text comes from the format
                // option plus the culture, and the actual text from record 1 at a fixed column.
                // Equals is an ordinal comparison, so a single differing separator or space fails
                // the test, and reordering report columns breaks the mapping.
                var stringValue = rvp1.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.ISO8601, birthDate, cultureInfo);
                var cellValue = rvp1.ReportViewer.GridView.GetCellValue(RecordNo: "1", ColumnName: "date_of_birth", ColumnNo: 0);
                FrameworkUnitTestAssertion.Assert(stringValue.Equals(cellValue), "Fail: Formatted datetime value according to DateTimeFormat - " +
                    $"'{DateTimeFormat.ISO8601}' does not matched. Expected is '{stringValue}' and actual is '{cellValue}'");

                stringValue = rvp1.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.ISO8601DateOnly, birthDate, cultureInfo);
                cellValue = rvp1.ReportViewer.GridView.GetCellValue(RecordNo: "1", ColumnName: "date_of_birth", ColumnNo: 1);
                FrameworkUnitTestAssertion.Assert(stringValue.Equals(cellValue), "Fail: Formatted datetime value according to DateTimeFormat - " +
                    $"'{DateTimeFormat.ISO8601DateOnly}' does not matched. Expected is '{stringValue}' and actual is '{cellValue}'");

                stringValue = rvp1.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.ShortDate, birthDate, cultureInfo);
                cellValue = rvp1.ReportViewer.GridView.GetCellValue(RecordNo: "1", ColumnName: "date_of_birth", ColumnNo: 2);
                FrameworkUnitTestAssertion.Assert(stringValue.Equals(cellValue), "Fail: Formatted datetime value according to DateTimeFormat - " +
                    $"'{DateTimeFormat.ShortDate}' does not matched. Expected is '{stringValue}' and actual is '{cellValue}'");

                stringValue = rvp1.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.LongDate, birthDate, cultureInfo);
                cellValue = rvp1.ReportViewer.GridView.GetCellValue(RecordNo: "1", ColumnName: "date_of_birth", ColumnNo: 3);
                FrameworkUnitTestAssertion.Assert(stringValue.Equals(cellValue), "Fail: Formatted datetime value according to DateTimeFormat - " +
                   $"'{DateTimeFormat.LongDate}' does not matched. Expected is '{stringValue}' and actual is '{cellValue}'");

                stringValue = rvp1.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.ShortDateAndTime, birthDate, cultureInfo);
                cellValue = rvp1.ReportViewer.GridView.GetCellValue(RecordNo: "1", ColumnName: "date_of_birth", ColumnNo: 4);
                FrameworkUnitTestAssertion.Assert(stringValue.Equals(cellValue), "Fail: Formatted datetime value according to DateTimeFormat - " +
                    $"'{DateTimeFormat.ShortDateAndTime}' does not matched. Expected is '{stringValue}' and actual is '{cellValue}'");

                stringValue = rvp1.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.LongDateTime24Hour, birthDate, cultureInfo);
                cellValue = rvp1.ReportViewer.GridView.GetCellValue(RecordNo: "1", ColumnName: "date_of_birth", ColumnNo: 5);
                FrameworkUnitTestAssertion.Assert(stringValue.Equals(cellValue), "Fail: Formatted datetime value according to DateTimeFormat - " +
                   $"'{DateTimeFormat.LongDateTime24Hour}' does not matched. Expected is '{stringValue}' and actual is '{cellValue}'");

                stringValue = rvp1.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.ShortDateTime24Hour, birthDate, cultureInfo);
                cellValue = rvp1.ReportViewer.GridView.GetCellValue(RecordNo: "1", ColumnName: "date_of_birth", ColumnNo: 6);
                FrameworkUnitTestAssertion.Assert(stringValue.Equals(cellValue), "Fail: Formatted datetime value according to DateTimeFormat - " +
                    $"'{DateTimeFormat.ShortDateTime24Hour}' does not matched. Expected is '{stringValue}' and actual is '{cellValue}'");

                // rvp2 numbers its columns from 0 again; the record and the source value stay the
                // same as for rvp1.
                stringValue = rvp2.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.CalendarLocalized, birthDate, cultureInfo);
                cellValue = rvp2.ReportViewer.GridView.GetCellValue(RecordNo: "1", ColumnName: "date_of_birth", ColumnNo: 0);
                FrameworkUnitTestAssertion.Assert(stringValue.Equals(cellValue), "Fail: Formatted datetime value according to DateTimeFormat - " +
                    $"'{DateTimeFormat.CalendarLocalized}' does not matched. Expected is '{stringValue}' and actual is '{cellValue}'");

                stringValue = rvp2.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.MonthDayLocalized, birthDate, cultureInfo);
                cellValue = rvp2.ReportViewer.GridView.GetCellValue(RecordNo: "1", ColumnName: "date_of_birth", ColumnNo: 1);
                FrameworkUnitTestAssertion.Assert(stringValue.Equals(cellValue), "Fail: Formatted datetime value according to DateTimeFormat - " +
                    $"'{DateTimeFormat.MonthDayLocalized}' does not matched. Expected is '{stringValue}' and actual is '{cellValue}'");

                stringValue = rvp2.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.YearMonthLocalized, birthDate, cultureInfo);
                cellValue = rvp2.ReportViewer.GridView.GetCellValue(RecordNo: "1", ColumnName: "date_of_birth", ColumnNo: 2);
                FrameworkUnitTestAssertion.Assert(stringValue.Equals(cellValue), "Fail: Formatted datetime value according to DateTimeFormat - " +
                    $"'{DateTimeFormat.YearMonthLocalized}' does not matched. Expected is '{stringValue}' and actual is '{cellValue}'");

                stringValue = rvp2.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.LongDateLongTimeLocalized, birthDate, cultureInfo);
                cellValue = rvp2.ReportViewer.GridView.GetCellValue(RecordNo: "1", ColumnName: "date_of_birth", ColumnNo: 3);
                FrameworkUnitTestAssertion.Assert(stringValue.Equals(cellValue), "Fail: Formatted datetime value according to DateTimeFormat - " +
                    $"'{DateTimeFormat.LongDateLongTimeLocalized}' does not matched. Expected is '{stringValue}' and actual is '{cellValue}'");

                stringValue = rvp2.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.LongDateShortTimeLocalized, birthDate, cultureInfo);
                cellValue = rvp2.ReportViewer.GridView.GetCellValue(RecordNo: "1", ColumnName: "date_of_birth", ColumnNo: 4);
                FrameworkUnitTestAssertion.Assert(stringValue.Equals(cellValue), "Fail: Formatted datetime value according to DateTimeFormat - " +
                    $"'{DateTimeFormat.LongDateShortTimeLocalized}' does not matched. Expected is '{stringValue}' and actual is '{cellValue}'");

                stringValue = rvp2.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.LongDateLongTimeNoLocal, birthDate, cultureInfo);
                cellValue = rvp2.ReportViewer.GridView.GetCellValue(RecordNo: "1", ColumnName: "date_of_birth", ColumnNo: 5);
                FrameworkUnitTestAssertion.Assert(stringValue.Equals(cellValue), "Fail: Formatted datetime value according to DateTimeFormat - " +
                    $"'{DateTimeFormat.LongDateLongTimeNoLocal}' does not matched. Expected is '{stringValue}' and actual is '{cellValue}'");

                // This is the only date case that passes an explicit pattern: day, month and
                // four-digit year joined by dashes, then 24-hour hours, minutes and seconds joined
                // by colons.
                stringValue = rvp2.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.CurrentCulture, birthDate, cultureInfo, "dd-MM-yyyy HH:mm:ss");
                cellValue = rvp2.ReportViewer.GridView.GetCellValue(RecordNo: "1", ColumnName: "date_of_birth", ColumnNo: 6);
                FrameworkUnitTestAssertion.Assert(stringValue.Equals(cellValue), "Fail: Formatted datetime value according to DateTimeFormat - " +
                    $"'{DateTimeFormat.CurrentCulture}' does not matched. Expected is '{stringValue}' and actual is '{cellValue}'");

                //Testing NOT FormarDateTime
                NumberFormatingOnIntegerType(rvp3.ReportViewer.GridView, cultureInfo);
            });
        }

        /// <summary>
        /// Runs under the default account with en-US expectations; the de-DE variant below repeats
        /// the same steps.
        /// </summary>
        [Test]
        public void NumberFormatTest()
        {
            //test page: NumberFormatPage
            var pageName = "NumberFormatPage";
            // The culture is created outside the delegate and captured by it, so the helpers all
            // receive the same instance.
            var cultureInfo = new CultureInfo("en-US");
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // The try/finally makes the second flow run even when an assertion throws partway,
                // so the data left for later tests does not depend on where this test failed.
                try
                {
                    // Starts the flow that the row-count message describes as creating the data
                    // shown by the third report part.
                    FlowEngine.Start("a47e1e83-55ff-11e9-b17e-e0d55e9239a6");
                    var homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    var reportPart1 = homePage.GetComponentByID<ReportViewerPart>("56eacf5b-1e94-4dd0-9b86-edfaa0ac9c17");
                    reportPart1.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportPart1.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                    FrameworkUnitTestAssertion.Assert(reportPart1.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");
                    // Part 1 is checked with the decimal helper, which reads columns 1 to 5 of
                    // record 0.
                    NumberFormatingOnDecimalType(reportPart1.ReportViewer.GridView, cultureInfo);
        
                    var reportPart2 = homePage.GetComponentByID<ReportViewerPart>("8b6ae179-f59e-4927-af59-7ad4c2f8762e");
                    reportPart2.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // Part 2 is asserted only for its grid view, not with IsReportViewerPartLoaded
                    // as part 1 is.
                    FrameworkUnitTestAssertion.Assert(reportPart2.ReportViewer.GridView.IsViewLoaded(), "groupSeparatorReportViewer is not loaded with Grid View as default view.");
                    CustomFormatingOnNumberType(reportPart2.ReportViewer.GridView, cultureInfo);
        
                    var reportPart3 = homePage.GetComponentByID<ReportViewerPart>("de069463-4f7a-4c85-af56-eacc5a92436f");
                    reportPart3.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportPart3.ReportViewer.GridView.IsViewLoaded(), "Fail: ReportViewer with Number Format as None is not loaded with Grid View as default view.");
                    // Waits up to ten seconds for exactly six data rows before the values are
                    // read. The message's row count is read right after the wait on every run,
                    // because C# evaluates the interpolated string before Assert is called.
                    FrameworkUnitTestAssertion.Assert(reportPart3.ReportViewer.GridView.MatchDataRowsCountWithWait(6, TimeSpan.FromSeconds(10)), $"Fail: Not getting expected row count on numberFormatAsNone report viewer, when creating daat via running flow, expected '6', but getting '{reportPart3.ReportViewer.GridView.GetDataRowsCount()} '.");
                    NumberFormatAsNone(reportPart3.ReportViewer.GridView, cultureInfo);
                }
                finally
                {
                    //To Add new Entry in DB so when running other test case everything are on ORIGINAL STATE
                    FlowEngine.Start("115d62e9-5601-11e9-b17e-e0d55e9239a6");
                }
            });
        }

        /// <summary>
        /// Repeats NumberFormatTest as a new account whose culture is de-DE, so the portal should
        /// render German separators and the same helpers compute their expected strings with de-DE.
        /// </summary>
        [Test]
        public void NumberFormatWithCultureTest()
        {
            var pageName = "NumberFormatPage";
            string culture = "de-DE";
            // The account is created before the browser session so that the login below can use
            // its email address.
            var user = WebTestsHelper.AddNewAccountInDesignerGroupWithCulture(culture);
            var cultureInfo = new CultureInfo(culture);
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                try
                {
                    FlowEngine.Start("a47e1e83-55ff-11e9-b17e-e0d55e9239a6");
                    // Logs in as the new account, so the page renders with that account's culture.
                    var homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName, user.EmailAddress, "PASSWORD_PLACEHOLDER");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    var reportPart1 = homePage.GetComponentByID<ReportViewerPart>("56eacf5b-1e94-4dd0-9b86-edfaa0ac9c17");
                    reportPart1.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportPart1.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                    FrameworkUnitTestAssertion.Assert(reportPart1.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");
                    // Under de-DE the helpers expect a comma as the decimal separator and a period
                    // for grouping, for example 13.000 rather than 13,000.
                    NumberFormatingOnDecimalType(reportPart1.ReportViewer.GridView, cultureInfo);

                    var reportPart2 = homePage.GetComponentByID<ReportViewerPart>("8b6ae179-f59e-4927-af59-7ad4c2f8762e");
                    reportPart2.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportPart2.ReportViewer.GridView.IsViewLoaded(), "groupSeparatorReportViewer is not loaded with Grid View as default view.");
                    CustomFormatingOnNumberType(reportPart2.ReportViewer.GridView, cultureInfo);

                    var reportPart3 = homePage.GetComponentByID<ReportViewerPart>("de069463-4f7a-4c85-af56-eacc5a92436f");
                    reportPart3.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportPart3.ReportViewer.GridView.IsViewLoaded(), "Fail: ReportViewer with Number Format as None is not loaded with Grid View as default view.");
                    FrameworkUnitTestAssertion.Assert(reportPart3.ReportViewer.GridView.MatchDataRowsCountWithWait(6, TimeSpan.FromSeconds(10)), $"Fail: Not getting expected row count on numberFormatAsNone report viewer, when creating daat via running flow, expected '6', but getting '{reportPart3.ReportViewer.GridView.GetDataRowsCount()} '.");
                    NumberFormatAsNone(reportPart3.ReportViewer.GridView, cultureInfo);
                }
                finally
                {
                    //To Add new Entry in DB so when running other test case everything are on ORIGINAL STATE
                    FlowEngine.Start("115d62e9-5601-11e9-b17e-e0d55e9239a6");
                    // Runs after the restore flow and removes the account created for this run.
                    new ORM<Account>().Delete(user);// Delete the user after tests                    
                }
            });
        }

        /// <summary>
        /// Checks record 0 of the Age column, which holds 23, across columns 0 to 5, one
        /// NumberFormat per column; isFirstLetterCapital is passed unchanged to every GetCellValue
        /// call.
        /// </summary>
        public static void NumberFormatingOnIntegerType(GridView gridView, CultureInfo cultureInfo, bool isFirstLetterCapital = false)
        {
            /*Testing Age(Integer:23)*/
            var number = 23;
            // Builds the expected text first, then reads the cell; a mismatch in any column stops
            // the helper at that assertion.
            var stringValue = gridView.GetFormattedNumber(NumberFormat.General, number, cultureInfo);
            var cellValue = gridView.GetCellValue(RecordNo: "0", ColumnName: "Age", ColumnNo: 0, isFirstLetterCapital: isFirstLetterCapital);
            FrameworkUnitTestAssertion.Assert(stringValue.Equals(cellValue), "Fail: Formatted Number value according to NumberFormat - " +
                $"'{NumberFormat.General}' does not matched. Expected is '{stringValue}' and actual is '{cellValue}'");

            stringValue = gridView.GetFormattedNumber(NumberFormat.Number, number, cultureInfo);
            cellValue = gridView.GetCellValue(RecordNo: "0", ColumnName: "Age", ColumnNo: 1, isFirstLetterCapital: isFirstLetterCapital);
            FrameworkUnitTestAssertion.Assert(stringValue.Equals(cellValue), "Fail: Formatted Number value according to NumberFormat - " +
                $"'{NumberFormat.Number}' does not matched. Expected is '{stringValue}' and actual is '{cellValue}'");

            stringValue = gridView.GetFormattedNumber(NumberFormat.FixedPoint, number, cultureInfo);
            cellValue = gridView.GetCellValue(RecordNo: "0", ColumnName: "Age", ColumnNo: 2, isFirstLetterCapital: isFirstLetterCapital);
            FrameworkUnitTestAssertion.Assert(stringValue.Equals(cellValue), "Fail: Formatted Number value according to NumberFormat - " +
                $"'{NumberFormat.FixedPoint}' does not matched. Expected is '{stringValue}' and actual is '{cellValue}'");

            stringValue = gridView.GetFormattedNumber(NumberFormat.Currency, number, cultureInfo);
            cellValue = gridView.GetCellValue(RecordNo: "0", ColumnName: "Age", ColumnNo: 3, isFirstLetterCapital: isFirstLetterCapital);
            FrameworkUnitTestAssertion.Assert(stringValue.Equals(cellValue), "Fail: Formatted Number value according to NumberFormat - " +
                $"'{NumberFormat.Currency}' does not matched. Expected is '{stringValue}' and actual is '{cellValue}'");

            // The expected percent text comes from the same helper, so whatever scaling it applies
            // must match the grid's percent column.
            stringValue = gridView.GetFormattedNumber(NumberFormat.Percent, number, cultureInfo);
            cellValue = gridView.GetCellValue(RecordNo: "0", ColumnName: "Age", ColumnNo: 4, isFirstLetterCapital: isFirstLetterCapital);
            FrameworkUnitTestAssertion.Assert(stringValue.Equals(cellValue), "Fail: Formatted Number value according to NumberFormat - " +
                $"'{NumberFormat.Percent}' does not matched. Expected is '{stringValue}' and actual is '{cellValue}'");

            // Custom is the only case here with an explicit pattern. "0.00" forces two decimals,
            // so with the pattern applied under the culture 23 reads 23.00 in en-US and 23,00 in
            // de-DE.
            stringValue = gridView.GetFormattedNumber(NumberFormat.Custom, number, cultureInfo, "{0:0.00}");
            cellValue = gridView.GetCellValue(RecordNo: "0", ColumnName: "Age", ColumnNo: 5, isFirstLetterCapital: isFirstLetterCapital);
            FrameworkUnitTestAssertion.Assert(stringValue.Equals(cellValue), "Fail: Formatted Number value according to NumberFormat - " +
                $"'{NumberFormat.Custom}' does not matched. Expected is '{stringValue}' and actual is '{cellValue}'");
        }

        /// <summary>
        /// Reads record 0 of Bike Price in columns 1 to 5, one format per column; column 0 is not
        /// read by this helper.
        /// </summary>
        public static void NumberFormatingOnDecimalType(GridView gridView, CultureInfo cultureInfo, bool isFirstLetterCapital = false)
        {
            /* *************** Bike Price as Decimal:13000 ***************
                SELECT [Bike Price]
                FROM [master].[dbo].[Bikes]
                Where [Model] in ('Roadster', 'Mountain Bike', 'Relaxer')*/
            var cellValue = gridView.GetCellValue(RecordNo: "0", ColumnName: "Bike Price", ColumnNo: 1, isFirstLetterCapital: isFirstLetterCapital);
            // The M literal with nine zeros keeps a scale of nine in System.Decimal. General
            // formatting of a decimal shows that scale, so 13000.000000000M prints with nine
            // decimals even though it equals 13000.
            var stringValue = gridView.GetFormattedNumber(NumberFormat.General, 13000.000000000M, cultureInfo);
            FrameworkUnitTestAssertion.Assert(cellValue == stringValue, "Fail: Formatted number value does not matched for the" +
                $" type 'General'. Expected: '{stringValue}' and actual: {cellValue}");

            cellValue = gridView.GetCellValue(RecordNo: "0", ColumnName: "Bike Price", ColumnNo: 2, isFirstLetterCapital: isFirstLetterCapital);
            // Same decimal value and culture; only the format option and the column index change
            // from the previous check.
            stringValue = gridView.GetFormattedNumber(NumberFormat.Number, 13000.000000000M, cultureInfo);
            FrameworkUnitTestAssertion.Assert(cellValue == stringValue, "Fail: Formatted number value does not matched for the" +
                $" type 'Number'. Expected: '{stringValue}' and actual: {cellValue}");

            cellValue = gridView.GetCellValue(RecordNo: "0", ColumnName: "Bike Price", ColumnNo: 3, isFirstLetterCapital: isFirstLetterCapital);
            stringValue = gridView.GetFormattedNumber(NumberFormat.FixedPoint, 13000.000000000M, cultureInfo);
            FrameworkUnitTestAssertion.Assert(cellValue == stringValue, "Fail: Formatted number value does not matched for the" +
                $" type 'FixedPoint'. Expected: '{stringValue}' and actual: {cellValue}");

            cellValue = gridView.GetCellValue(RecordNo: "0", ColumnName: "Bike Price", ColumnNo: 4, isFirstLetterCapital: isFirstLetterCapital);
            stringValue = gridView.GetFormattedNumber(NumberFormat.Currency, 13000.000000000M, cultureInfo);
            FrameworkUnitTestAssertion.Assert(cellValue == stringValue, "Fail: Formatted number value does not matched for the" +
                $" type 'Currency'. Expected: '{stringValue}' and actual: {cellValue}");

            cellValue = gridView.GetCellValue(RecordNo: "0", ColumnName: "Bike Price", ColumnNo: 5, isFirstLetterCapital: isFirstLetterCapital);
            stringValue = gridView.GetFormattedNumber(NumberFormat.Percent, 13000.000000000M, cultureInfo);
            FrameworkUnitTestAssertion.Assert(cellValue == stringValue, "Fail: Formatted number value does not matched for the" +
                $" type 'Percent'. Expected: '{stringValue}' and actual: {cellValue}");
        }

        /// <summary>
        /// Reads a diagonal, record n at column n for n from 0 to 3. Each column carries its own
        /// custom pattern, and each record holds a different price.
        /// </summary>
        public static void CustomFormatingOnNumberType(GridView gridView, CultureInfo cultureInfo, bool isFirstLetterCapital = false)
        {
            /* *************** Bike Price as Decimal:13000***************
                SELECT [Bike Price]
                FROM [master].[dbo].[Bikes]
                Where [Bike Number] in (28, 58, 103, 136)*/
            var cellValue = gridView.GetCellValue(RecordNo: "0", ColumnName: "Bike Price", ColumnNo: 0, isFirstLetterCapital: isFirstLetterCapital);
            // The N9 pattern adds group separators and nine decimals, so 13000 reads
            // 13,000.000000000 in en-US and 13.000,000000000 in de-DE. The value is passed as a
            // double here.
            var stringValue = gridView.GetFormattedNumber(NumberFormat.Number, 13000.00, cultureInfo, "{0:N9}");
            FrameworkUnitTestAssertion.Assert(cellValue == stringValue, "Fail: Formatted number value does not matched when" +
                $" 'Format Type' is set as None. Expected: '{stringValue}' and actual: {cellValue}");

            /* *************** Bike Price as Decimal:4999***************
                SELECT [Bike Price]
                FROM [master].[dbo].[Bikes] where [Bike Number] = 77*/
            cellValue = gridView.GetCellValue(RecordNo: "1", ColumnName: "Bike Price", ColumnNo: 1, isFirstLetterCapital: isFirstLetterCapital);
            // The "#" pattern gives no group separator and no decimals, so 4999 reads 4999 in both
            // cultures; a zero value would render as an empty string under this pattern.
            stringValue = gridView.GetFormattedNumber(NumberFormat.Number, 4999, cultureInfo, "{0:#}");
            FrameworkUnitTestAssertion.Assert(cellValue == stringValue, "Fail: Formatted number value does not matched when" +
                $" Number Separator is False with Zero Decimal. Expected: '{stringValue}' and actual: {cellValue}");

            cellValue = gridView.GetCellValue(RecordNo: "2", ColumnName: "Bike Price", ColumnNo: 2, isFirstLetterCapital: isFirstLetterCapital);
            // '?' is not a .NET format specifier, so it is copied literally between the digit
            // placeholders and 8700 reads 8?700. The culture's group separator is never used here.
            stringValue = gridView.GetFormattedNumber(NumberFormat.Number, 8700, cultureInfo, "{0:#?###}");
            FrameworkUnitTestAssertion.Assert(cellValue == stringValue, "Fail: Formatted number value does not matched when Number Separator as" +
                $" '?' with No Decimal. Expected: '{stringValue}' and actual: {cellValue}");

            cellValue = gridView.GetCellValue(RecordNo: "3", ColumnName: "Bike Price", ColumnNo: 3, isFirstLetterCapital: isFirstLetterCapital);
            // '~' is also a literal, while ".00000" forces five decimals using the culture's
            // decimal separator, so 3000 reads 3~000.00000 in en-US and 3~000,00000 in de-DE.
            stringValue = gridView.GetFormattedNumber(NumberFormat.Number, 3000.00, cultureInfo, "{0:#~###.00000}");
            FrameworkUnitTestAssertion.Assert(cellValue == stringValue, "Fail: Formatted number value does not matched when Number Separator as" +
                $" ~ with Five Decimal. Expected: '{stringValue}' and actual: {cellValue}");
        }
    }
}
