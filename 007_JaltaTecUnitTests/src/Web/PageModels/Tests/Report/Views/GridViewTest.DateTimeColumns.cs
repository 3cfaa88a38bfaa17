/*
 * Two NUnit tests open a report page in a browser and check that a Dob grid column renders dates
 * in the expected format. Both use the same page and the same two report viewer parts, and switch
 * each part to Grid mode before reading cells. Each expected string comes from the page model's
 * GetFormattedDateTimeValue helper for a chosen DateTimeFormat and culture, not from a literal,
 * and is compared with the text read from a cell. The first test runs under the default login with
 * en-US. The second creates a de-DE account, logs in as it, and deletes it afterwards.
 */
using System;
using System.Globalization;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    /// <summary>
    /// The categories group this fixture with the page control, page report and report viewer
    /// suites, so a run filtered on any of them includes these tests.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
    [TestFixture]
    public class GridViewTest
    {

        #region Date View Tests

        /// <summary>
        /// Checks formatting under the default login, with expected strings built in en-US. The
        /// flow is started inside the browser callback, and the second flow sits in a finally
        /// block, so it runs even when an assertion throws.
        /// </summary>
        [Test]
        public void DateTimeColumnFormatting()
        {
            // WebTestRunner supplies the driver for the browser session. All page work, and the
            // cleanup flow, happen inside this callback.
            WebTestRunner.RunTest(driver =>
            {
                // The same page name is passed to HomePage and used in the load-failure messages,
                // so a failing run names the page that did not load.
                string pageName = "DateTimeColumnFormattingRVSP";

                // Expected values are formatted with this culture. The test passes only if the
                // page's output for the default login matches en-US formatting for every checked
                // format.
                CultureInfo ci = new CultureInfo("en-US");

                // The flow is started before the page is opened, so whatever it does is in place
                // when the grid first loads. Passing a null DataPair array starts it with no input
                // values.
                FlowEngine.Start("c67ef397-2ea4-11e8-9c3a-902b34b3b5cb", (DataPair[])null);
                // The try covers everything after the first flow starts, so the flow in the
                // finally block runs whether the page loads, an assertion fails or the driver
                // throws.
                try
                {
                    // This login passes no user arguments, unlike the second test, so the page
                    // opens under whatever account HomePage uses by default.
                    HomePage page = new HomePage(driver, "a2f90638-e183-11e7-b04a-902b34bb47a3", pageName);
                    // The wait of up to five seconds lets the portal spinner clear before
                    // components are looked up. Reading parts while the page is still loading
                    // could find them missing or empty.
                    page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    // Components are found by their fixed ids on the page. Renaming a part does
                    // not affect this lookup, but replacing it does.
                    var reportViewerNonFilter = page.GetComponentByID<PageModels.Report.ReportViewerPart>("0e174edb-cf14-41a0-8a2e-9760f0976d1b");
                    // The mode is set before the load checks. IsViewLoaded on GridView then
                    // confirms that the grid, not some other view, is showing.
                    reportViewerNonFilter.ReportViewer.ReportViewMode = PageModels.Report.ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportViewerNonFilter.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
                    FrameworkUnitTestAssertion.Assert(reportViewerNonFilter.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                    // The second part is found and checked in the same way. Its cells are compared
                    // against a different set of DateTimeFormat members than the first part's.
                    var reportViewerFilter = page.GetComponentByID<PageModels.Report.ReportViewerPart>("e6ba26f4-3fe4-4acf-a252-f549811b7415");
                    reportViewerFilter.ReportViewer.ReportViewMode = PageModels.Report.ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportViewerFilter.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
                    FrameworkUnitTestAssertion.Assert(reportViewerFilter.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                    // DateTime.Now.Date drops the time of day. So dt is midnight, five days before
                    // the local current date. Any format that shows a time is therefore expected
                    // to show midnight.
                    DateTime dt = DateTime.Now.Date.Subtract(TimeSpan.FromDays(5));

                    // Every check follows the same three steps: build the expected text for one
                    // format, read one cell, and assert the two strings are equal. The only things
                    // that change are the format and the column index.
                    string expectValue = reportViewerNonFilter.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.MM_dd_yyyy, dt, ci);
                    // The first two arguments stay fixed in every call, and only the third
                    // changes. The assertion passes only if the cell at that index was rendered in
                    // the format paired with it here. Moving columns on the page means updating
                    // these indices.
                    string cellValue = reportViewerNonFilter.ReportViewer.GridView.GetCellValue("1", "Dob", 1);
                    // string.Equals is an ordinal, case-sensitive comparison, so differences in
                    // spacing, padding or case all fail. A null expected value would throw instead
                    // of failing the assertion.
                    FrameworkUnitTestAssertion.Assert(expectValue.Equals(cellValue), $"Fail: Formatted datetime value according to DateTimeFormat - '{DateTimeFormat.MM_dd_yyyy.ToString()}' does not matched. Expected is '{expectValue}' and actual is '{cellValue}'");

                    expectValue = reportViewerNonFilter.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.dd_MM_yyyy, dt, ci);
                    cellValue = reportViewerNonFilter.ReportViewer.GridView.GetCellValue("1", "Dob", 2);
                    FrameworkUnitTestAssertion.Assert(expectValue.Equals(cellValue), $"Fail: Formatted datetime value according to DateTimeFormat - '{DateTimeFormat.dd_MM_yyyy.ToString()}' does not matched. Expected is '{expectValue}' and actual is '{cellValue}'");

                    // In this test the first part is checked at indices 1, 2, 4, 6 and 7. Cells 3
                    // and 5 are not read here.
                    expectValue = reportViewerNonFilter.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.yyyy_dd_MM, dt, ci);
                    cellValue = reportViewerNonFilter.ReportViewer.GridView.GetCellValue("1", "Dob", 4);
                    FrameworkUnitTestAssertion.Assert(expectValue.Equals(cellValue), $"Fail: Formatted datetime value according to DateTimeFormat - '{DateTimeFormat.yyyy_dd_MM.ToString()}' does not matched. Expected is '{expectValue}' and actual is '{cellValue}'");

                    expectValue = reportViewerNonFilter.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.DateLong, dt, ci);
                    cellValue = reportViewerNonFilter.ReportViewer.GridView.GetCellValue("1", "Dob", 6);
                    FrameworkUnitTestAssertion.Assert(expectValue.Equals(cellValue), $"Fail: Formatted datetime value according to DateTimeFormat - '{DateTimeFormat.DateLong.ToString()}' does not matched. Expected is '{expectValue}' and actual is '{cellValue}'");

                    // This format name suggests it includes a time. Because dt is midnight, the
                    // expected text carries a zero time of day in whatever form the helper
                    // produces.
                    expectValue = reportViewerNonFilter.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.DateTimeLongDayName, dt, ci);
                    cellValue = reportViewerNonFilter.ReportViewer.GridView.GetCellValue("1", "Dob", 7);
                    FrameworkUnitTestAssertion.Assert(expectValue.Equals(cellValue), $"Fail: Formatted datetime value according to DateTimeFormat - '{DateTimeFormat.DateTimeLongDayName.ToString()}' does not matched. Expected is '{expectValue}' and actual is '{cellValue}'");

                    // The checks now switch to the second part. Its formats use the Date_ prefixed
                    // members, and each is read from the index paired with it.
                    expectValue = reportViewerFilter.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.Date_MM_dd_yyyy, dt, ci);
                    cellValue = reportViewerFilter.ReportViewer.GridView.GetCellValue("1", "Dob", 1);
                    FrameworkUnitTestAssertion.Assert(expectValue.Equals(cellValue), $"Fail: Formatted datetime value according to DateTimeFormat - '{DateTimeFormat.Date_MM_dd_yyyy.ToString()}' does not matched. Expected is '{expectValue}' and actual is '{cellValue}'");

                    expectValue = reportViewerFilter.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.Date_dd_MM_yyyy, dt, ci);
                    cellValue = reportViewerFilter.ReportViewer.GridView.GetCellValue("1", "Dob", 2);
                    FrameworkUnitTestAssertion.Assert(expectValue.Equals(cellValue), $"Fail: Formatted datetime value according to DateTimeFormat - '{DateTimeFormat.Date_dd_MM_yyyy.ToString()}' does not matched. Expected is '{expectValue}' and actual is '{cellValue}'");

                    expectValue = reportViewerFilter.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.Date_MM_DD_YYYY, dt, ci);
                    cellValue = reportViewerFilter.ReportViewer.GridView.GetCellValue("1", "Dob", 3);
                    FrameworkUnitTestAssertion.Assert(expectValue.Equals(cellValue), $"Fail: Formatted datetime value according to DateTimeFormat - '{DateTimeFormat.Date_MM_DD_YYYY.ToString()}' does not matched. Expected is '{expectValue}' and actual is '{cellValue}'");

                    expectValue = reportViewerFilter.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.Date_yyyy_dd_MM, dt, ci);
                    cellValue = reportViewerFilter.ReportViewer.GridView.GetCellValue("1", "Dob", 4);
                    FrameworkUnitTestAssertion.Assert(expectValue.Equals(cellValue), $"Fail: Formatted datetime value according to DateTimeFormat - '{DateTimeFormat.Date_yyyy_dd_MM.ToString()}' does not matched. Expected is '{expectValue}' and actual is '{cellValue}'");

                    expectValue = reportViewerFilter.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.Date_yyyy_MM_dd, dt, ci);
                    cellValue = reportViewerFilter.ReportViewer.GridView.GetCellValue("1", "Dob", 5);
                    FrameworkUnitTestAssertion.Assert(expectValue.Equals(cellValue), $"Fail: Formatted datetime value according to DateTimeFormat - '{DateTimeFormat.Date_yyyy_MM_dd.ToString()}' does not matched. Expected is '{expectValue}' and actual is '{cellValue}'");

                    // For DateTimeCustomFormat, the pattern is passed as an extra argument. It
                    // must match the pattern the page uses for that column exactly, because the
                    // comparison is by exact text.
                    expectValue = reportViewerFilter.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.DateTimeCustomFormat, dt, ci, "dddd, dd MMMM yyyy hh:mm:tt");
                    cellValue = reportViewerFilter.ReportViewer.GridView.GetCellValue("1", "Dob", 6);
                    FrameworkUnitTestAssertion.Assert(expectValue.Equals(cellValue), $"Fail: Formatted datetime value according to DateTimeFormat - '{DateTimeFormat.DateTimeCustomFormat.ToString()}' does not matched. Expected is '{expectValue}' and actual is '{cellValue}'");

                    expectValue = reportViewerFilter.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.DateTimeLong, dt, ci);
                    cellValue = reportViewerFilter.ReportViewer.GridView.GetCellValue("1", "Dob", 7);
                    FrameworkUnitTestAssertion.Assert(expectValue.Equals(cellValue), $"Fail: Formatted datetime value according to DateTimeFormat - '{DateTimeFormat.DateTimeLong.ToString()}' does not matched. Expected is '{expectValue}' and actual is '{cellValue}'");

                }
                finally
                {
                    // This flow has a different id from the one started before the page opened. It
                    // sits in finally so it runs after every outcome of the try block.
                    FlowEngine.Start("bd39ba70-2eac-11e8-9c3a-902b34b3b5cb", (DataPair[])null);
                }
            });
        }

        /// <summary>
        /// Repeats the checks under a new account with a de-DE culture. This confirms the grid
        /// formats dates with the logged-in user's culture rather than a fixed one. The first part
        /// is checked at all seven indices here.
        /// </summary>
        [Test]
        public void DateTimeColumnWithCultureTest()
        {
            string pageName = "DateTimeColumnFormattingRVSP";
            // The same culture string is used to create the account and to build the expected
            // values. The two must match, or the expected and rendered texts will differ.
            string cultureString = "de-DE";
            // The account is created before the browser session starts. It is deleted in the
            // finally block inside the callback.
            Account newUser = WebTestsHelper.AddNewAccountInDesignerGroupWithCulture(cultureString);
            CultureInfo ci = new CultureInfo(cultureString);
            // Here the flow is started outside the browser callback, before the session opens,
            // whereas the first test starts it inside its try block.
            FlowEngine.Start("c67ef397-2ea4-11e8-9c3a-902b34b3b5cb", (DataPair[])null);
            WebTestRunner.RunTest(driver =>
            {
                try
                {
                    // This login uses the new account's email address, so the page renders with
                    // that account's culture settings.
                    HomePage page = new HomePage(driver, "a2f90638-e183-11e7-b04a-902b34bb47a3", pageName, newUser.EmailAddress, "PASSWORD_PLACEHOLDER");
                    page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    var reportViewerNonFilter = page.GetComponentByID<PageModels.Report.ReportViewerPart>("0e174edb-cf14-41a0-8a2e-9760f0976d1b");
                    reportViewerNonFilter.ReportViewer.ReportViewMode = PageModels.Report.ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportViewerNonFilter.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
                    FrameworkUnitTestAssertion.Assert(reportViewerNonFilter.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                    var reportViewerFilter = page.GetComponentByID<PageModels.Report.ReportViewerPart>("e6ba26f4-3fe4-4acf-a252-f549811b7415");
                    reportViewerFilter.ReportViewer.ReportViewMode = PageModels.Report.ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportViewerFilter.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
                    FrameworkUnitTestAssertion.Assert(reportViewerFilter.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                    // The date is computed the same way as in the first test: midnight, five days
                    // before the local current date.
                    DateTime dt = DateTime.Now.Date.Subtract(TimeSpan.FromDays(5));

                    // The expected text is built with the de-DE culture. Parts of a format that
                    // depend on the culture, such as month and day names, must match what the page
                    // produces for this user.
                    string expectValue = reportViewerNonFilter.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.MM_dd_yyyy, dt, ci);
                    string cellValue = reportViewerNonFilter.ReportViewer.GridView.GetCellValue("1", "Dob", 1);
                    FrameworkUnitTestAssertion.Assert(expectValue.Equals(cellValue), $"Fail: Formatted datetime value according to DateTimeFormat - '{DateTimeFormat.MM_dd_yyyy.ToString()}' does not matched. Expected is '{expectValue}' and actual is '{cellValue}'");

                    expectValue = reportViewerNonFilter.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.dd_MM_yyyy, dt, ci);
                    cellValue = reportViewerNonFilter.ReportViewer.GridView.GetCellValue("1", "Dob", 2);
                    FrameworkUnitTestAssertion.Assert(expectValue.Equals(cellValue), $"Fail: Formatted datetime value according to DateTimeFormat - '{DateTimeFormat.dd_MM_yyyy.ToString()}' does not matched. Expected is '{expectValue}' and actual is '{cellValue}'");

                    // In this test the first part is also checked at indices 3 and 5, using
                    // MM_DD_YYYY and yyyy_MM_dd.
                    expectValue = reportViewerNonFilter.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.MM_DD_YYYY, dt, ci);
                    cellValue = reportViewerNonFilter.ReportViewer.GridView.GetCellValue("1", "Dob", 3);
                    FrameworkUnitTestAssertion.Assert(expectValue.Equals(cellValue), $"Fail: Formatted datetime value according to DateTimeFormat - '{DateTimeFormat.MM_DD_YYYY.ToString()}' does not matched. Expected is '{expectValue}' and actual is '{cellValue}'");

                    expectValue = reportViewerNonFilter.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.yyyy_dd_MM, dt, ci);
                    cellValue = reportViewerNonFilter.ReportViewer.GridView.GetCellValue("1", "Dob", 4);
                    FrameworkUnitTestAssertion.Assert(expectValue.Equals(cellValue), $"Fail: Formatted datetime value according to DateTimeFormat - '{DateTimeFormat.yyyy_dd_MM.ToString()}' does not matched. Expected is '{expectValue}' and actual is '{cellValue}'");

                    expectValue = reportViewerNonFilter.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.yyyy_MM_dd, dt, ci);
                    cellValue = reportViewerNonFilter.ReportViewer.GridView.GetCellValue("1", "Dob", 5);
                    FrameworkUnitTestAssertion.Assert(expectValue.Equals(cellValue), $"Fail: Formatted datetime value according to DateTimeFormat - '{DateTimeFormat.yyyy_MM_dd.ToString()}' does not matched. Expected is '{expectValue}' and actual is '{cellValue}'");

                    expectValue = reportViewerNonFilter.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.DateLong, dt, ci);
                    cellValue = reportViewerNonFilter.ReportViewer.GridView.GetCellValue("1", "Dob", 6);
                    FrameworkUnitTestAssertion.Assert(expectValue.Equals(cellValue), $"Fail: Formatted datetime value according to DateTimeFormat - '{DateTimeFormat.DateLong.ToString()}' does not matched. Expected is '{expectValue}' and actual is '{cellValue}'");

                    expectValue = reportViewerNonFilter.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.DateTimeLongDayName, dt, ci);
                    cellValue = reportViewerNonFilter.ReportViewer.GridView.GetCellValue("1", "Dob", 7);
                    FrameworkUnitTestAssertion.Assert(expectValue.Equals(cellValue), $"Fail: Formatted datetime value according to DateTimeFormat - '{DateTimeFormat.DateTimeLongDayName.ToString()}' does not matched. Expected is '{expectValue}' and actual is '{cellValue}'");

                    // The second part is checked at the same seven indices, with the same formats
                    // as in the first test, but now formatted under the new user's culture.
                    expectValue = reportViewerFilter.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.Date_MM_dd_yyyy, dt, ci);
                    cellValue = reportViewerFilter.ReportViewer.GridView.GetCellValue("1", "Dob", 1);
                    FrameworkUnitTestAssertion.Assert(expectValue.Equals(cellValue), $"Fail: Formatted datetime value according to DateTimeFormat - '{DateTimeFormat.Date_MM_dd_yyyy.ToString()}' does not matched. Expected is '{expectValue}' and actual is '{cellValue}'");

                    expectValue = reportViewerFilter.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.Date_dd_MM_yyyy, dt, ci);
                    cellValue = reportViewerFilter.ReportViewer.GridView.GetCellValue("1", "Dob", 2);
                    FrameworkUnitTestAssertion.Assert(expectValue.Equals(cellValue), $"Fail: Formatted datetime value according to DateTimeFormat - '{DateTimeFormat.Date_dd_MM_yyyy.ToString()}' does not matched. Expected is '{expectValue}' and actual is '{cellValue}'");

                    expectValue = reportViewerFilter.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.Date_MM_DD_YYYY, dt, ci);
                    cellValue = reportViewerFilter.ReportViewer.GridView.GetCellValue("1", "Dob", 3);
                    FrameworkUnitTestAssertion.Assert(expectValue.Equals(cellValue), $"Fail: Formatted datetime value according to DateTimeFormat - '{DateTimeFormat.Date_MM_DD_YYYY.ToString()}' does not matched. Expected is '{expectValue}' and actual is '{cellValue}'");

                    expectValue = reportViewerFilter.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.Date_yyyy_dd_MM, dt, ci);
                    cellValue = reportViewerFilter.ReportViewer.GridView.GetCellValue("1", "Dob", 4);
                    FrameworkUnitTestAssertion.Assert(expectValue.Equals(cellValue), $"Fail: Formatted datetime value according to DateTimeFormat - '{DateTimeFormat.Date_yyyy_dd_MM.ToString()}' does not matched. Expected is '{expectValue}' and actual is '{cellValue}'");

                    expectValue = reportViewerFilter.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.Date_yyyy_MM_dd, dt, ci);
                    cellValue = reportViewerFilter.ReportViewer.GridView.GetCellValue("1", "Dob", 5);
                    FrameworkUnitTestAssertion.Assert(expectValue.Equals(cellValue), $"Fail: Formatted datetime value according to DateTimeFormat - '{DateTimeFormat.Date_yyyy_MM_dd.ToString()}' does not matched. Expected is '{expectValue}' and actual is '{cellValue}'");

                    // The custom pattern is the same as in the first test. Only the culture
                    // differs, so pattern elements that depend on the culture can produce
                    // different text here.
                    expectValue = reportViewerFilter.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.DateTimeCustomFormat, dt, ci, "dddd, dd MMMM yyyy hh:mm:tt");
                    cellValue = reportViewerFilter.ReportViewer.GridView.GetCellValue("1", "Dob", 6);
                    FrameworkUnitTestAssertion.Assert(expectValue.Equals(cellValue), $"Fail: Formatted datetime value according to DateTimeFormat - '{DateTimeFormat.DateTimeCustomFormat.ToString()}' does not matched. Expected is '{expectValue}' and actual is '{cellValue}'");

                    expectValue = reportViewerFilter.ReportViewer.GridView.GetFormattedDateTimeValue(DateTimeFormat.DateTimeLong, dt, ci);
                    cellValue = reportViewerFilter.ReportViewer.GridView.GetCellValue("1", "Dob", 7);
                    FrameworkUnitTestAssertion.Assert(expectValue.Equals(cellValue), $"Fail: Formatted datetime value according to DateTimeFormat - '{DateTimeFormat.DateTimeLong.ToString()}' does not matched. Expected is '{expectValue}' and actual is '{cellValue}'");

                }
                finally
                {
                    // Cleanup runs in the same order as in the first test: the second flow starts
                    // first, then the account is removed.
                    FlowEngine.Start("bd39ba70-2eac-11e8-9c3a-902b34b3b5cb", (DataPair[])null);
                    // The account is deleted after the flow runs. If the flow throws, this line is
                    // skipped and the account is left behind.
                    new ORM<Account>().Delete(newUser, true);
                }
            });

        }

        #endregion
    }
}
