/*
 * Drives the report viewer's calendar view in a browser through Selenium page models and checks
 * what it renders. Each test starts a flow to put data in place, loads a named page from one
 * shared folder, looks up report viewer parts by component id, and tells each page model which
 * report mode and calendar mode to read. It then asserts event counts, titles, headers,
 * navigation, working hours, drill-down grids and search results. In a finally block each test
 * starts another flow, or the same one with a flag flipped, so the data cleanup still runs when an
 * assertion fails. Expected days are built from the current year and month, so the checked cells
 * follow the month in which the run happens.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using JaltaTec.UnitTests.Web.PageModels.Report.Views.CalendarView;
using TorveNor.Design.Flow.Service.Execution;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    /// <summary>
    /// Groups the browser tests for the calendar view under the framework's test categories. No
    /// instance state is kept between tests. Every test builds its own HomePage, ReportViewerPart
    /// and DrillReportDialog objects inside the driver callback, and only the folder id constant is
    /// shared by all of them.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
    [TestFixture]
    public class CalendarViewWebTest
    {
        /// <summary>
        /// Folder that holds every page these tests open. Each HomePage is built from this folder
        /// id plus a page name, so the tests tell their pages apart by name alone and component ids
        /// are looked up within whichever page was just loaded.
        /// </summary>
        const string FOLDERID = "36882ee5-63cb-11e8-9bfc-902b34b816c8";

        /// <summary>
        /// NUnit runs this once for the fixture, before any test body, and so before any setup flow
        /// changes data.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            // RunTest hands the lambda a browser driver. Every page object in this test is built
            // on that driver and used only inside this callback.
            WebTestRunner.RunTest(driver =>
            {
                try
                {
                    // Starts the setup flow whose records this page displays. The counts asserted
                    // below assume the state it leaves: 6 events in the current month, then 12
                    // once the same flow has run a second time near the end of the test.
                    FlowExecutionStateInstruction createInvoiceResponse = FlowEngine.Start("ba05db8e-6988-11e8-9c00-902b34b816c8");
                    // Opens the page by folder and name, then waits up to five seconds for the
                    // portal spinner so that the component lookups which follow find rendered
                    // parts.
                    HomePage homePage = new HomePage(driver, FOLDERID, "BasicCalendarViewTestPage");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    // Two viewers on the same page: one whose default view is the calendar and one
                    // whose default view is the data grid. Both stay in use for the whole test,
                    // and the second is later switched to calendar at runtime.
                    ReportViewerPart reportViewerOnDefaultViewCalendar = homePage.GetComponentByID<ReportViewerPart>("5ee3bdb6-5ea0-4356-ac08-88d5222050f0");
                    ReportViewerPart reportViewerOnDefaultViewData = homePage.GetComponentByID<ReportViewerPart>("3e42f3e1-18e4-45e5-8103-cf9827afd40e");
                    // Each page model is told which mode the viewer is expected to show before
                    // anything reads CalendarView or GridView. The same kind of assignment is
                    // repeated every time the test switches the mode in the browser, keeping the
                    // model in step with the UI.
                    reportViewerOnDefaultViewCalendar.ReportViewer.ReportViewMode = ReportViewMode.Calendar;
                    reportViewerOnDefaultViewData.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewerOnDefaultViewCalendar.ReportViewer.CalendarView.CalendarViewMode = CalendarType.Month;
                    // Culture is set to en-US because the expected strings below use English month
                    // names, such as the January header, and dates formatted with the en-US
                    // culture.
                    reportViewerOnDefaultViewCalendar.ReportViewer.CalendarView.Culture = "en-US";
                    // These three checks confirm the starting state. Each viewer must have loaded
                    // its configured default view, calendar for the first and grid for the second,
                    // before any runtime switch is made.
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewCalendar.ReportViewer.CalendarView.IsViewLoaded(), "Fail: defaultViewAsCalendar does not loaded on the page. ");
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewData.ReportViewer.GridView.IsViewLoaded(), "Fail: defaultViewAsData does not loaded on the page. ");
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewCalendar.ReportViewer.ReportViewMode == ReportViewMode.Calendar, $"Fail: Expected default view is not loaded. Expecting default view as 'CalendarView, but getting '{reportViewerOnDefaultViewCalendar.ReportViewer.ReportViewMode}' ");

                    // The selection icon must be absent in calendar view. The same check is made
                    // again on the second viewer after it is switched to calendar at runtime.
                    FrameworkUnitTestAssertion.Assert(!reportViewerOnDefaultViewCalendar.ReportViewer.ReportHeader.IsSelectionIconPresent(), "Fail: Selection Icon is displayed on Calendar View");
                    // The 12th of the current month, at midnight. Every fixed day used in this
                    // file is 16 or lower, so these DateTime constructors are valid in any month,
                    // including February.
                    DateTime expectedDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 12);
                    // The expected cell text joins a fixed prefix with the date in the en-US
                    // general format. Because the date has no time part, it renders in the form
                    // M/12/yyyy 12:00:00 AM, with the current month and year filled in.
                    reportViewerOnDefaultViewCalendar.ReportViewer.CalendarView.MonthMode.AssertDataMatchedOnDate(expectedDate, "Amitabh is born on" + expectedDate.ToString(new CultureInfo("en-US")));
                    // The configured navigation bar must be visible on the calendar viewer before
                    // the test starts clicking its year and Today controls.
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewCalendar.ReportViewer.CalendarView.IsNavigationBarDisplayed,
                        "Fail: Navigation Bar is not displayed on defaultViewAsCalendar, Even after making 'Show Navigation Bar' as true. ");
                    // Picks last year on the navigation bar: if the current year is Y, the text
                    // Y-1 is passed. The spinner wait comes before the checks because the month
                    // grid reloads. The header is then expected to read January of that year, so
                    // choosing a year lands on its first month.
                    reportViewerOnDefaultViewCalendar.ReportViewer.CalendarView.MonthMode.SetYear($"{DateTime.Now.AddYears(-1).Year}");
                    reportViewerOnDefaultViewCalendar.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewCalendar.ReportViewer.CalendarView.MonthMode.IsYearSelected($"{DateTime.Now.AddYears(-1).Year}"), $"Fail: Previous years is not selected, even after clicking on previous year label, expected '{DateTime.Now.AddYears(-1).Year}' .");
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewCalendar.ReportViewer.CalendarView.MonthMode.HasCorrectMonthYearonHeaderDisplayed($"January {DateTime.Now.AddYears(-1).Year}"), $"Fail: Correct Month and Year is not displayed on defaultViewAsCalendar report, after clicking on previous years label, expected 'January {DateTime.Now.AddYears(-1).Year}' .");

                    // The Today button must bring the header back to the current month and year.
                    // DateTime.Now.ToString("MMMM") uses the test process's culture, so this
                    // comparison holds where that culture gives English month names. The 12th's
                    // event is checked again to show the current month's data is shown again.
                    reportViewerOnDefaultViewCalendar.ReportViewer.CalendarView.ClickOnTodayButtonOfNavigationBar();
                    reportViewerOnDefaultViewCalendar.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewCalendar.ReportViewer.CalendarView.MonthMode.HasCorrectMonthYearonHeaderDisplayed($"{DateTime.Now.ToString("MMMM")} {DateTime.Now.Year}"), $"Fail: Correct header for month view mode on defaultViewAsCalendar report is not displayed, even after clicking on today button, expected '{DateTime.Now.ToString("MMMM")} {DateTime.Now.Year}'");
                    reportViewerOnDefaultViewCalendar.ReportViewer.CalendarView.MonthMode.AssertDataMatchedOnDate(expectedDate, "Amitabh is born on" + expectedDate.ToString(new CultureInfo("en-US")));

                    // The configuration icon is clicked before and after each runtime mode change,
                    // opening and then closing the header's configuration panel. Here
                    // IsCalendarTypeEnabled is asserted while the panel is still open; in the Week
                    // and Month steps further down it is asserted after closing.
                    reportViewerOnDefaultViewCalendar.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    reportViewerOnDefaultViewCalendar.ReportViewer.ReportHeader.LoadCalenderViewMode(CalendarType.Day);
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewCalendar.ReportViewer.ReportHeader.IsCalendarTypeEnabled(CalendarType.Day), $"Fail: 'Day' view mode is not enabled on defaultViewAsCalendar report, after changing mode at runtime");
                    reportViewerOnDefaultViewCalendar.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

                    // After the browser switches to Day mode, the page model is switched too, so
                    // that DayMode reads the day header. The header must show today's day number,
                    // weekday name, month name and year, all taken from DateTime.Now.
                    reportViewerOnDefaultViewCalendar.ReportViewer.CalendarView.CalendarViewMode = CalendarType.Day;
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewCalendar.ReportViewer.CalendarView.DayMode.HasCorrectHeaderDisplayed(
                        DateTime.Now.Day, DateTime.Now.DayOfWeek.ToString(), DateTime.Now.ToString("MMMM"), DateTime.Now.Year),
                        $"Fail: Correct day is not displayed on day view mode of defaultViewAsDay report, after changing mode at runtime Expected " +
                        $"{string.Format("{0} {1}, {2} {3} {4}", DateTime.Now.Day, DateTime.Now.DayOfWeek, DateTime.Now.ToString("MMMM"), DateTime.Now.Day, DateTime.Now.Year)}");
                    // The navigation bar stays visible after the runtime switch to Day mode, the
                    // same as it was in Month mode.
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewCalendar.ReportViewer.CalendarView.IsNavigationBarDisplayed,
                    "Fail: Navigation Bar is not displaye on day view mode of defaultViewAsDay report, after changing mode at runtime, Even after making 'Show Navigation Bar' as true. ");

                    // Same open, load, check and close sequence as for Day, this time loading List
                    // mode into the calendar viewer.
                    reportViewerOnDefaultViewCalendar.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    reportViewerOnDefaultViewCalendar.ReportViewer.ReportHeader.LoadCalenderViewMode(CalendarType.List);
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewCalendar.ReportViewer.ReportHeader.IsCalendarTypeEnabled(CalendarType.List), $"Fail: 'List' view mode is not enabled on defaultViewAsCalendar report, after changing mode at runtime");
                    reportViewerOnDefaultViewCalendar.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

                    reportViewerOnDefaultViewCalendar.ReportViewer.CalendarView.CalendarViewMode = CalendarType.List;
                    // List mode counts 6 events in the current month. This is the same total that
                    // the second viewer's month grid reports once it has been switched to calendar
                    // further down.
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewCalendar.ReportViewer.CalendarView.ListMode.GetTotalEventsOfMonth() == 6,
                        $"Fail: Events are not displayed on defaultViewAsCalendar report, after changing mode at runtime,Expected TotalEvents as '6' but getting '{reportViewerOnDefaultViewCalendar.ReportViewer.CalendarView.ListMode.GetTotalEventsOfMonth()} '");
                    // List mode opens on today's date, so the day label must show today's day
                    // number and weekday.
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewCalendar.ReportViewer.CalendarView.ListMode.HasCorrectLabelDisplayed(DateTime.Now), $"Fail: Correct dayLabel not displayed on defaultViewAsCalendar report,after changing mode at runtime Expected: {DateTime.Now.Day}{DateTime.Now.DayOfWeek}");

                    // Clicking the first event, index 0, listed under the 15th must move the day
                    // label to the 15th. The same is then done for the 12th, so the label follows
                    // a selection made after a later day as well as the initial one.
                    reportViewerOnDefaultViewCalendar.ReportViewer.CalendarView.ListMode.ClickOnEventOfDate(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 15), 0);
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewCalendar.ReportViewer.CalendarView.ListMode.HasCorrectLabelDisplayed(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 15)),
                        $"Fail: Correct dayLabel not displayed on defaultViewAsCalendar report,after selecting event from list based on date Expected: date as 15)");
                    reportViewerOnDefaultViewCalendar.ReportViewer.CalendarView.ListMode.ClickOnEventOfDate(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 12), 0);
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewCalendar.ReportViewer.CalendarView.ListMode.HasCorrectLabelDisplayed(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 12)),
                            $"Fail: Correct dayLabel not displayed on defaultViewAsCalendar report,after selecting event from list based on date Expected: date as 12)");

                    // Week and then Month are loaded in turn, and here the enabled-type check runs
                    // after the panel has been closed. Ending on Month matters because the later
                    // checks on this viewer, such as the count on the 12th, go through MonthMode.
                    reportViewerOnDefaultViewCalendar.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    reportViewerOnDefaultViewCalendar.ReportViewer.ReportHeader.LoadCalenderViewMode(CalendarType.Week);
                    reportViewerOnDefaultViewCalendar.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewCalendar.ReportViewer.ReportHeader.IsCalendarTypeEnabled(CalendarType.Week), $"Fail: 'Week' view mode is not enabled on defaultViewAsCalendar report, after changing mode at runtime");

                    reportViewerOnDefaultViewCalendar.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    reportViewerOnDefaultViewCalendar.ReportViewer.ReportHeader.LoadCalenderViewMode(CalendarType.Month);
                    reportViewerOnDefaultViewCalendar.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewCalendar.ReportViewer.ReportHeader.IsCalendarTypeEnabled(CalendarType.Month), $"Fail: 'Month' view mode is not enabled on defaultViewAsCalendar report, after changing mode at runtime");

                    // Brings the page model back to Month, matching the mode just loaded in the
                    // browser.
                    reportViewerOnDefaultViewCalendar.ReportViewer.CalendarView.CalendarViewMode = CalendarType.Month;
                    // The second viewer is still in grid mode here. Its first page shows 3 rows, a
                    // count that the failure message ties to the rows-per-page paging setting.
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewData.ReportViewer.GridView.GetDataRowsCount() == 3,
                      $"Fail: Use Paging: -Rows per Page - Expected Number of Rows on on first page of grid view of defaultViewAsData report as 3, but getting {reportViewerOnDefaultViewData.ReportViewer.GridView.GetDataRowsCount()}");

                    // Switches the grid viewer to calendar at runtime through LoadView rather than
                    // LoadCalenderViewMode. The spinner wait sits between loading the view and
                    // closing the panel because the report reloads.
                    reportViewerOnDefaultViewData.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    reportViewerOnDefaultViewData.ReportViewer.ReportHeader.LoadView(ReportViewMode.Calendar);
                    reportViewerOnDefaultViewData.WaitUntilSpinnerGone();
                    reportViewerOnDefaultViewData.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    reportViewerOnDefaultViewData.ReportViewer.ReportViewMode = ReportViewMode.Calendar;
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewData.ReportViewer.CalendarView.IsViewLoaded(), "Fail: defaultViewAsData as Calendar view is not loaded , after Changing mode at runtime. ");
                    // Paging belongs to the grid. After the switch, the month calendar must show
                    // no pagination bar and, on the next line, no selection icon.
                    reportViewerOnDefaultViewData.ReportViewer.CalendarView.CalendarViewMode = CalendarType.Month;
                    FrameworkUnitTestAssertion.Assert(!reportViewerOnDefaultViewData.ReportViewer.CalendarView.Pagination.IsPaginationBarLoaded(), "Fail : Pagination Bar is loaded on calendar view,after changing made at run time from data view.");
                    FrameworkUnitTestAssertion.Assert(!reportViewerOnDefaultViewData.ReportViewer.ReportHeader.IsSelectionIconPresent(), "Fail: Selection Icon is displayed on Calendar View, after Switching to Calendar View at run time");

                    string expectedText = "First Employee named as Amitabh,";
                    // Contains is used so that other event text in today's cell does not fail the
                    // check, as long as the expected phrase is present.
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewData.ReportViewer.CalendarView.MonthMode.GetTextOnDate(DateTime.Now).Contains(expectedText),
                        $"Text is not matching on current date of defaultViewAsData report after changing mode at runtime , Expected {expectedText} , but getting {reportViewerOnDefaultViewData.ReportViewer.CalendarView.MonthMode.GetTextOnDate(DateTime.Now)}");
                    // Six events in the month for the switched viewer. The next two checks put the
                    // calendar viewer at 1 event on the 12th and the switched viewer at all 6 on
                    // today. Per the messages, one uses date of birth and the other the created-on
                    // date as primary provider, which places the same records on different days.
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewData.ReportViewer.CalendarView.MonthMode.NumberOfEventInMonth == 6, $"Fail: Expected Number of event in current month as '6', but getting {reportViewerOnDefaultViewData.ReportViewer.CalendarView.MonthMode.NumberOfEventInMonth}");
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewCalendar.ReportViewer.CalendarView.MonthMode.GetNumberOfEventOnDate(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 12)) == 1,
                       $" Number of Event is not matching on date '12' of defaultViewAsCalendar when selected primary calendar provider as 'dob', Expected '1' , but getting {reportViewerOnDefaultViewCalendar.ReportViewer.CalendarView.MonthMode.GetNumberOfEventOnDate(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 12))}");
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewData.ReportViewer.CalendarView.MonthMode.GetNumberOfEventOnDate(DateTime.Now) == 6,
                        $" Number of Event is not matching on current date of defaultViewAsData when selected primary calendar provider as 'created_on_date', Expected '6' , but getting {reportViewerOnDefaultViewData.ReportViewer.CalendarView.MonthMode.GetNumberOfEventOnDate(DateTime.Now)}");

                    // Clicking today's date opens a drill-down dialog. The dialog page model is
                    // built only after the click, from the home page, and is set to grid mode
                    // before its rows are read.
                    reportViewerOnDefaultViewData.ReportViewer.CalendarView.ClickOnCurrentDate();
                    DrillReportDialog drillReportDialog = new DrillReportDialog(homePage);
                    drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    var employeeName = new string[] { "Amitabh", "Aamir", "Rajesh" };
                    // Three expected employee names for today's drill-down, followed by a check
                    // that exactly 3 rows appear on the dialog grid's first page.
                    drillReportDialog.ReportViewerPart.GridView.AssertColumnValues("Employee Name", 1, employeeName, "Values of 'Employee Name' column does not matched on drillDown");
                    FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount() == 3,
                        $"Fail: Use Paging: -Rows per Page - Expected Number of Rows on drillDown of defaultViewAsData as 3, but getting {drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount()}");

                    // The dialog is closed and must be gone before the flow below changes data and
                    // the viewer is refreshed.
                    drillReportDialog.Close();
                    FrameworkUnitTestAssertion.Assert(drillReportDialog.IsDrillReportDialogClosed(), "Drill down report dialog is still visile even after clicking on the cross icon");

                    // Runs the same setup flow a second time, synchronously, so the records exist
                    // before the refresh. After the refresh and spinner wait, the calendar viewer
                    // must show 12 events in the month, twice the 6 counted after the first run.
                    FlowEngine.StartSyncFlow("ba05db8e-6988-11e8-9c00-902b34b816c8");
                    reportViewerOnDefaultViewCalendar.ReportViewer.ReportHeader.Refresh();
                    reportViewerOnDefaultViewCalendar.ReportViewer.WaitUntilSpinnerGone();
                    reportViewerOnDefaultViewCalendar.ReportViewer.CalendarView.MonthMode.AssertNumberOfEventInMonth(12);
                }
                finally
                {
                    // Revert DB changes
                    FlowEngine.Start("bd39ba70-2eac-11e8-9c3a-902b34b3b5cb");
                }
            });
        }

        /// <summary>
        /// Checks two calendar viewers placed on different tabs of one tab container, before and
        /// after a full page refresh. It shows that each tab's viewer keeps its own data: events on
        /// the 12th and 13th appear only on Tab A, and events on the 14th only on Tab B.
        /// </summary>
        [Test]
        public void CalendarOnTabContainer()
        {
            // Browser callback for this test. Setup, both tab checks, the page refresh and the
            // drill-downs all run inside it, with the flow cleanup in its finally block.
            WebTestRunner.RunTest(driver =>
            {
                try
                {
                    // Setup and cleanup call one flow synchronously with an IsDataAdding flag:
                    // true here to add the records, false in the finally block to remove them.
                    FlowEngine.StartSyncFlow("1318b6b7-f4b2-11e9-9c4f-e0d55e923878", new DataPair[] { new DataPair("IsDataAdding", true) });
                    HomePage homePage = new HomePage(driver, FOLDERID, "CalendarViewOnTabContainer");
                    // Waits for the portal spinner before looking up the tab container, as on
                    // every other page in this file.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    #region Tab A
                    // The Tab A viewer is looked up through the tab container rather than through
                    // the page.
                    SilverTabContainer silverTabContainer = homePage.GetComponentByID<SilverTabContainer>("05284e78-8d58-4f8d-b3d6-2be930b81e02");
                    ReportViewerPart reportViewerOnTabA = silverTabContainer.GetComponentByID<ReportViewerPart>("7049b3fb-cf57-49de-80da-55163ef75393");
                    reportViewerOnTabA.ReportViewer.ReportViewMode = ReportViewMode.Calendar;
                    reportViewerOnTabA.ReportViewer.CalendarView.CalendarViewMode = CalendarType.Month;
                    reportViewerOnTabA.ReportViewer.CalendarView.Culture = "en-US";
                    FrameworkUnitTestAssertion.Assert(reportViewerOnTabA.ReportViewer.CalendarView.IsViewLoaded(), "Fail: 'reportViewerOnTabA' does not loaded on the page. ");
                    // The 12th of the current month. AddDays(1) and AddDays(2) give the 13th and
                    // 14th, which always stay inside the same month.
                    DateTime expectedDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 12);
                    reportViewerOnTabA.ReportViewer.CalendarView.MonthMode.AssertDataMatchedOnDate(expectedDate, "Gautam");
                    reportViewerOnTabA.ReportViewer.CalendarView.MonthMode.AssertDataMatchedOnDate(expectedDate.AddDays(1), "Rahul");
                    // The 14th must have no events on Tab A, since its records belong to Tab B.
                    FrameworkUnitTestAssertion.Assert(!reportViewerOnTabA.ReportViewer.CalendarView.MonthMode.DateHasEvents(expectedDate.AddDays(2)),
                        $"Fail: It is expected that Date: {expectedDate.AddDays(2).ToShortDateString()} should not have any events scheduled");
                    #endregion

                    #region Tab B
                    // Tab B is selected before its viewer is looked up and set up.
                    silverTabContainer.TabControl.SelectTab("Tab B");
                    ReportViewerPart reportViewerOnTabB = silverTabContainer.GetComponentByID<ReportViewerPart>("813ed0fb-8b12-4a41-900d-177de00a026e");
                    reportViewerOnTabB.ReportViewer.ReportViewMode = ReportViewMode.Calendar;
                    reportViewerOnTabB.ReportViewer.CalendarView.CalendarViewMode = CalendarType.Month;
                    reportViewerOnTabB.ReportViewer.CalendarView.Culture = "en-US";
                    FrameworkUnitTestAssertion.Assert(reportViewerOnTabB.ReportViewer.CalendarView.IsViewLoaded(), "Fail: 'reportViewerOnTabB' does not loaded on the page. ");
                    // The 12th and 13th, which hold Tab A's events, must be empty on Tab B.
                    FrameworkUnitTestAssertion.Assert(!reportViewerOnTabB.ReportViewer.CalendarView.MonthMode.DateHasEvents(expectedDate),
                        $"Fail: It is expected that Date: {expectedDate.ToShortDateString()} should not have any events scheduled");
                    FrameworkUnitTestAssertion.Assert(!reportViewerOnTabB.ReportViewer.CalendarView.MonthMode.DateHasEvents(expectedDate.AddDays(1)),
                        $"Fail: It is expected that Date: {expectedDate.AddDays(1).ToShortDateString()} should not have any events scheduled");
                    // Two titles are expected on the 14th for Tab B.
                    reportViewerOnTabB.ReportViewer.CalendarView.MonthMode.AssertDataMatchedOnDate(expectedDate.AddDays(2), "Ajinkya", "Suresh");
                    #endregion

                    #region Refresh Page
                    // Reloads the whole page. Every component below is looked up again and its
                    // modes and culture are set again, so no object found before the reload is
                    // used afterwards.
                    homePage.TopBar.NavigationBar.RefreshPage();
                    #region Tab A
                    // The container and the Tab A viewer are fetched again from the reloaded page
                    // with the same ids as before.
                    silverTabContainer = homePage.GetComponentByID<SilverTabContainer>("05284e78-8d58-4f8d-b3d6-2be930b81e02");
                    reportViewerOnTabA = silverTabContainer.GetComponentByID<ReportViewerPart>("7049b3fb-cf57-49de-80da-55163ef75393");
                    reportViewerOnTabA.ReportViewer.ReportViewMode = ReportViewMode.Calendar;
                    reportViewerOnTabA.ReportViewer.CalendarView.CalendarViewMode = CalendarType.Month;
                    reportViewerOnTabA.ReportViewer.CalendarView.Culture = "en-US";
                    FrameworkUnitTestAssertion.Assert(reportViewerOnTabA.ReportViewer.CalendarView.IsViewLoaded(), "Fail: 'reportViewerOnTabA' does not loaded on the page. ");
                    // The same Tab A expectations as before the refresh: one title each on the
                    // 12th and 13th and nothing on the 14th.
                    reportViewerOnTabA.ReportViewer.CalendarView.MonthMode.AssertDataMatchedOnDate(expectedDate, "Gautam");
                    reportViewerOnTabA.ReportViewer.CalendarView.MonthMode.AssertDataMatchedOnDate(expectedDate.AddDays(1), "Rahul");
                    FrameworkUnitTestAssertion.Assert(!reportViewerOnTabA.ReportViewer.CalendarView.MonthMode.DateHasEvents(expectedDate.AddDays(2)),
                        $"Fail: It is expected that Date: {expectedDate.AddDays(2).ToShortDateString()} should not have any events scheduled");
                    #endregion

                    #region Tab B
                    // Tab B has to be selected again after the reload before its viewer is looked
                    // up.
                    silverTabContainer.TabControl.SelectTab("Tab B");
                    reportViewerOnTabB = silverTabContainer.GetComponentByID<ReportViewerPart>("813ed0fb-8b12-4a41-900d-177de00a026e");
                    reportViewerOnTabB.ReportViewer.ReportViewMode = ReportViewMode.Calendar;
                    reportViewerOnTabB.ReportViewer.CalendarView.CalendarViewMode = CalendarType.Month;
                    reportViewerOnTabB.ReportViewer.CalendarView.Culture = "en-US";
                    FrameworkUnitTestAssertion.Assert(reportViewerOnTabB.ReportViewer.CalendarView.IsViewLoaded(), "Fail: 'reportViewerOnTabB' does not loaded on the page. ");
                    // The same Tab B expectations as before the refresh, repeated on the reloaded
                    // page.
                    FrameworkUnitTestAssertion.Assert(!reportViewerOnTabB.ReportViewer.CalendarView.MonthMode.DateHasEvents(expectedDate),
                        $"Fail: It is expected that Date: {expectedDate.ToShortDateString()} should not have any events scheduled");
                    FrameworkUnitTestAssertion.Assert(!reportViewerOnTabB.ReportViewer.CalendarView.MonthMode.DateHasEvents(expectedDate.AddDays(1)),
                        $"Fail: It is expected that Date: {expectedDate.AddDays(1).ToShortDateString()} should not have any events scheduled");
                    reportViewerOnTabB.ReportViewer.CalendarView.MonthMode.AssertDataMatchedOnDate(expectedDate.AddDays(2), "Ajinkya", "Suresh");
                    // Drill-down of the 14th on Tab B must list the same two employee names shown
                    // in that calendar cell.
                    reportViewerOnTabB.ReportViewer.CalendarView.MonthMode.OpenDrillDownOfDate(expectedDate.AddDays(2));
                    DrillReportDialog drillReportDialog = new DrillReportDialog(homePage);
                    drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    drillReportDialog.ReportViewerPart.GridView.AssertColumnValues("Employee Name", 2, new string[] { "Suresh", "Ajinkya" },
                        $"Fail: Values of 'Employee Name' column does not matched on drillDown of date: {expectedDate.AddDays(2)}");
                    drillReportDialog.Close();

                    // Drill-down of the 12th on Tab B must show no data, matching the cell that
                    // showed no events there. The dialog is then closed.
                    reportViewerOnTabB.ReportViewer.CalendarView.MonthMode.OpenDrillDownOfDate(expectedDate);
                    drillReportDialog = new DrillReportDialog(homePage);
                    drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasNoDataWithWait(2),
                        $"Fail: Drilldown dialog of date {expectedDate.ToShortDateString()} is expected to have no data");
                    drillReportDialog.Close();
                    #endregion
                    #endregion
                }
                finally
                {
                    // Same flow as the setup, with the flag set to false.
                    FlowEngine.StartSyncFlow("1318b6b7-f4b2-11e9-9c4f-e0d55e923878", new DataPair[] { new DataPair("IsDataAdding", false) });
                }
            });
        }

        /// <summary>
        /// Loads four calendar viewers, each configured with a different default mode, and checks
        /// that each opens in that mode and stays in it after its own refresh.
        /// </summary>
        [Test]
        public void CalendarDefaultViewModeTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                try
                {
                    // A different setup flow from the one used in the first test, reverted by the
                    // same flow in the finally block.
                    FlowExecutionStateInstruction createInvoiceResponse = FlowEngine.Start("4ac8991c-4f66-11e8-9c26-902b34b80ee3");
                    string pageName = "CalenderWithAllMode";
                    HomePage homePage = new HomePage(driver, FOLDERID, pageName);
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    // The first id also appears on the first test's page. Lookups search only the
                    // page just loaded, so the same id can name different viewers on different
                    // pages.
                    ReportViewerPart reportViewerOnDefaultViewAsMonth = homePage.GetComponentByID<ReportViewerPart>("3e42f3e1-18e4-45e5-8103-cf9827afd40e");
                    ReportViewerPart reportViewerOnDefaultViewAsDay = homePage.GetComponentByID<ReportViewerPart>("aa2cba9a-20fb-495d-a965-c33dbc1e74da");
                    ReportViewerPart reportViewerOnDefaultViewAsWeek = homePage.GetComponentByID<ReportViewerPart>("87be8f06-9516-4062-9bc9-8b6f0602c289");
                    ReportViewerPart reportViewerOnDefaultViewAsList = homePage.GetComponentByID<ReportViewerPart>("5437913c-3ea2-495f-b6c6-b5818c4dd1b2");
                    // All four viewers are set to calendar and en-US, and each page model gets the
                    // calendar mode its viewer is configured to open in.
                    reportViewerOnDefaultViewAsMonth.ReportViewer.ReportViewMode = ReportViewMode.Calendar;
                    reportViewerOnDefaultViewAsDay.ReportViewer.ReportViewMode = ReportViewMode.Calendar;
                    reportViewerOnDefaultViewAsWeek.ReportViewer.ReportViewMode = ReportViewMode.Calendar;
                    reportViewerOnDefaultViewAsList.ReportViewer.ReportViewMode = ReportViewMode.Calendar;
                    reportViewerOnDefaultViewAsMonth.ReportViewer.CalendarView.Culture = "en-US";
                    reportViewerOnDefaultViewAsDay.ReportViewer.CalendarView.Culture = "en-US";
                    reportViewerOnDefaultViewAsWeek.ReportViewer.CalendarView.Culture = "en-US";
                    reportViewerOnDefaultViewAsList.ReportViewer.CalendarView.Culture = "en-US";
                    reportViewerOnDefaultViewAsMonth.ReportViewer.CalendarView.CalendarViewMode = CalendarType.Month;
                    reportViewerOnDefaultViewAsDay.ReportViewer.CalendarView.CalendarViewMode = CalendarType.Day;
                    reportViewerOnDefaultViewAsWeek.ReportViewer.CalendarView.CalendarViewMode = CalendarType.Week;
                    reportViewerOnDefaultViewAsList.ReportViewer.CalendarView.CalendarViewMode = CalendarType.List;

                    // Each viewer must first load its calendar before its mode-specific checks
                    // run.
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewAsMonth.ReportViewer.CalendarView.IsViewLoaded(), "Fail: defaultViewAsMonth does not loaded on the page.");
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewAsDay.ReportViewer.CalendarView.IsViewLoaded(), "Fail: defaultViewAsDay does not loaded on the page. ");
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewAsWeek.ReportViewer.CalendarView.IsViewLoaded(), "Fail: defaultViewAsWeek does not loaded on the page. ");
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewAsList.ReportViewer.CalendarView.IsViewLoaded(), "Fail: defaultViewAsList does not loaded on the page. ");

                    // Month View Mode
                    string expectedText = "Amitabh 1/1/1753 12:00:00 AM Amitabh 1/1/1753 12:00:00 AM";
                    // The month viewer counts 7 events on today; per the message, these come from
                    // two provider fields. The cell text must contain a name-and-timestamp pair
                    // twice, as a substring.
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewAsMonth.ReportViewer.CalendarView.MonthMode.GetNumberOfEventOnDate(DateTime.Now) == 7, $" Number of Event is not matching on current date of defaultViewAsMonth when selected calendar provider as ('dob', 'created_on_date') , Expected '7' , but getting {reportViewerOnDefaultViewAsMonth.ReportViewer.CalendarView.MonthMode.GetNumberOfEventOnDate(DateTime.Now)}");
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewAsMonth.ReportViewer.CalendarView.MonthMode.GetTextOnDate(DateTime.Now).Contains(expectedText),
                        $"Text is not matching on current date of defaultViewAsMonth report, Expected {expectedText} , but getting {reportViewerOnDefaultViewAsMonth.ReportViewer.CalendarView.MonthMode.GetTextOnDate(DateTime.Now)}");
                    // The header must show Month as the enabled calendar type, and the month
                    // header must read the current month name and year.
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewAsMonth.ReportViewer.ReportHeader.IsCalendarTypeEnabled(CalendarType.Month), $"Fail: defaultViewAsMonth report is not loaded in selected default mode, selected default mode as 'Month'");
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewAsMonth.ReportViewer.CalendarView.MonthMode.HasCorrectMonthYearonHeaderDisplayed($"{DateTime.Now.ToString("MMMM")} {DateTime.Now.Year}"),
                        $"Fail: Correct header for month view mode on defaultViewAsMonth report is not displayed, expected '{DateTime.Now.ToString("MMMM")} {DateTime.Now.Year}");

                    // Day View Mode
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewAsDay.ReportViewer.ReportHeader.IsCalendarTypeEnabled(CalendarType.Day), $"Fail: defaultViewAsDay report is not loaded in selected default mode, selected default mode as 'Day'");
                    // Day header parts come from DateTime.Now: day number, weekday name, month
                    // name and year.
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewAsDay.ReportViewer.CalendarView.DayMode.HasCorrectHeaderDisplayed(
                        DateTime.Now.Day, DateTime.Now.DayOfWeek.ToString(), DateTime.Now.ToString("MMMM"), DateTime.Now.Year),
                        $"Fail: Correct day is not displayed on day view mode of defaultViewAsDay report, Expected {string.Format("{0} {1}, {2} {3} {4}", DateTime.Now.Day, DateTime.Now.DayOfWeek, DateTime.Now.ToString("MMMM"), DateTime.Now.Day, DateTime.Now.Year)}");

                    // Week View Mode
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewAsWeek.ReportViewer.ReportHeader.IsCalendarTypeEnabled(CalendarType.Week), $"Fail: defaultViewAsWeek report is not loaded in selected default mode, selected default mode as 'Week'");
                    // Week mode checks the first and last days and the label on its header, each
                    // through the page model's own expectations.
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewAsWeek.ReportViewer.CalendarView.WeekMode.HasCorrectDaysOnHeaderDisplayed(),
                        "Fail: starting day and last day on week mode of defaultViewAsWeek report on matched to expected.");
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewAsWeek.ReportViewer.CalendarView.WeekMode.HasCorrectLabelOnHeaderDisplayed(), "Fail: on 'week' view mode of defaultViewAsWeek report, correct label on header is not displayed");

                    // List View Mode
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewAsList.ReportViewer.ReportHeader.IsCalendarTypeEnabled(CalendarType.List), $"Fail: defaultViewAsList report is not loaded in selected default mode, selected default mode as 'List'");
                    // List mode opens on today, so its day label shows today's day number and
                    // weekday.
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewAsList.ReportViewer.CalendarView.ListMode.HasCorrectLabelDisplayed(DateTime.Now), $"Fail: Correct dayLabel not displayed on defaultViewAsList report, Expected: {DateTime.Now.Day}{DateTime.Now.DayOfWeek}");

                    // After Refreshing Calendar ReportViewer
                    reportViewerOnDefaultViewAsMonth.ReportViewer.ReportHeader.Refresh();
                    // Each viewer is refreshed in turn and its spinner awaited, and it must still
                    // report the same calendar type afterwards, so a refresh does not fall back to
                    // another mode.
                    reportViewerOnDefaultViewAsMonth.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewAsMonth.ReportViewer.ReportHeader.IsCalendarTypeEnabled(CalendarType.Month),
                        $"Fail: defaultViewAsMonth report is not loaded in Month view mode, after refreshing report viewer");
                    reportViewerOnDefaultViewAsDay.ReportViewer.ReportHeader.Refresh();
                    reportViewerOnDefaultViewAsDay.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewAsDay.ReportViewer.ReportHeader.IsCalendarTypeEnabled(CalendarType.Day),
                        $"Fail: defaultViewAsDay report is not loaded in day view mode, after refreshing report viewer");
                    reportViewerOnDefaultViewAsWeek.ReportViewer.ReportHeader.Refresh();
                    reportViewerOnDefaultViewAsWeek.ReportViewer.WaitUntilSpinnerGone();
                    // The week viewer keeps Week mode after its refresh.
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewAsWeek.ReportViewer.ReportHeader.IsCalendarTypeEnabled(CalendarType.Week), $"Fail: defaultViewAsWeek report is not loaded in week view mode, after refreshing report viewer");
                    reportViewerOnDefaultViewAsList.ReportViewer.ReportHeader.Refresh();
                    reportViewerOnDefaultViewAsList.ReportViewer.WaitUntilSpinnerGone();
                    // The list viewer keeps List mode after its refresh.
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDefaultViewAsList.ReportViewer.ReportHeader.IsCalendarTypeEnabled(CalendarType.List),
                        $"Fail: defaultViewAsList report is not loaded in List view mode, after refreshing report viewer");
                }
                finally
                {
                    // Revert DB changes
                    FlowEngine.Start("bd39ba70-2eac-11e8-9c3a-902b34b3b5cb");
                }
            });
        }

        /// <summary>
        /// Checks the working-hours settings of three calendar viewers, each in a different mode:
        /// slot interval, start and end of the working day, total working hours, and, for the week
        /// viewer, which weekdays are working days.
        /// </summary>
        [Test]
        public void ScheduleWorkingOnDifferentViewModeTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                try
                {
                    // Same setup flow as the default-mode test, reverted in the finally block.
                    FlowExecutionStateInstruction createInvoiceResponse = FlowEngine.Start("4ac8991c-4f66-11e8-9c26-902b34b80ee3");
                    string pageName = "ScheduleWorkingOnDifferentMode";
                    HomePage homePage = new HomePage(driver, FOLDERID, pageName);
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    ReportViewerPart reportViewerOnDay = homePage.GetComponentByID<ReportViewerPart>("aa2cba9a-20fb-495d-a965-c33dbc1e74da");
                    ReportViewerPart reportViewerOnWeek = homePage.GetComponentByID<ReportViewerPart>("87be8f06-9516-4062-9bc9-8b6f0602c289");
                    ReportViewerPart reportViewerOnList = homePage.GetComponentByID<ReportViewerPart>("5437913c-3ea2-495f-b6c6-b5818c4dd1b2");
                    // The three viewers are set to calendar with Day, Week and List modes
                    // respectively. No culture is set here, while the time strings below are
                    // compared in h:mm AM/PM form.
                    reportViewerOnDay.ReportViewer.ReportViewMode = ReportViewMode.Calendar;
                    reportViewerOnWeek.ReportViewer.ReportViewMode = ReportViewMode.Calendar;
                    reportViewerOnList.ReportViewer.ReportViewMode = ReportViewMode.Calendar;
                    reportViewerOnDay.ReportViewer.CalendarView.CalendarViewMode = CalendarType.Day;
                    reportViewerOnWeek.ReportViewer.CalendarView.CalendarViewMode = CalendarType.Week;
                    reportViewerOnList.ReportViewer.CalendarView.CalendarViewMode = CalendarType.List;

                    // All three calendar views must load before their working-hours settings are
                    // read.
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDay.ReportViewer.CalendarView.IsViewLoaded(), "Fail: defaultViewAsDay does not loaded on the page. ");
                    FrameworkUnitTestAssertion.Assert(reportViewerOnWeek.ReportViewer.CalendarView.IsViewLoaded(), "Fail: defaultViewAsWeek does not loaded on the page. ");
                    FrameworkUnitTestAssertion.Assert(reportViewerOnList.ReportViewer.CalendarView.IsViewLoaded(), "Fail: defaultViewAsList does not loaded on the page. ");

                    // Slot interval in minutes for each viewer: 180 for Day, 150 for Week and 120
                    // for List.
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDay.ReportViewer.CalendarView.GetTimeIntervalInMinutes() == 180,
                        $"Fail: Time interval on ScheduleWorkingOnDay (Day View Mode) does not matched, Expected 180, but getting {reportViewerOnDay.ReportViewer.CalendarView.GetTimeIntervalInMinutes()}");
                    FrameworkUnitTestAssertion.Assert(reportViewerOnWeek.ReportViewer.CalendarView.GetTimeIntervalInMinutes() == 150,
                        $"Fail: Time interval on ScheduleWorkingOnWeek (Week View Mode) does not matched, Expected 60, but getting {reportViewerOnWeek.ReportViewer.CalendarView.GetTimeIntervalInMinutes()}");
                    FrameworkUnitTestAssertion.Assert(reportViewerOnList.ReportViewer.CalendarView.GetTimeIntervalInMinutes() == 120,
                        $"Fail: Time interval on ScheduleWorkingOnList (List View Mode) does not matched, Expected 120, but getting {reportViewerOnList.ReportViewer.CalendarView.GetTimeIntervalInMinutes()}");

                    // Start and end times are compared as exact strings, such as "3:00 AM", so any
                    // change in the rendered time format fails these checks.
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDay.ReportViewer.CalendarView.GetStartTimeOfWorking() == "3:00 AM",
                        $"Fail: Starting time of work on ScheduleWorkingOnDay report is not matching with given start time, Given as '3:00 AM' but getting {reportViewerOnDay.ReportViewer.CalendarView.GetStartTimeOfWorking()}");
                    FrameworkUnitTestAssertion.Assert(reportViewerOnWeek.ReportViewer.CalendarView.GetStartTimeOfWorking() == "5:00 AM",
                        $"Fail: Starting time of work on ScheduleWorkingOnWeek report is not matching with given start time, Given as '5:00 AM' but getting {reportViewerOnWeek.ReportViewer.CalendarView.GetStartTimeOfWorking()}");
                    FrameworkUnitTestAssertion.Assert(reportViewerOnList.ReportViewer.CalendarView.GetStartTimeOfWorking() == "2:00 PM",
                        $"Fail: Starting time of work on ScheduleWorkingOnList report is not matching with given start time, Given as '2:00 PM' but getting {reportViewerOnList.ReportViewer.CalendarView.GetStartTimeOfWorking()}");
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDay.ReportViewer.CalendarView.GetEndTimeOfWorking() == "9:00 AM",
                        $"Fail: Ending time of work on ScheduleWorkingOnDay report is not matching with given end time, Given as '9.00 AM' but getting {reportViewerOnDay.ReportViewer.CalendarView.GetEndTimeOfWorking()}");
                    FrameworkUnitTestAssertion.Assert(reportViewerOnWeek.ReportViewer.CalendarView.GetEndTimeOfWorking() == "8:00 PM",
                        $"Fail: Ending time of work on ScheduleWorkingOnWeek report is not matching with given end time, Given as '8:00 PM' but getting {reportViewerOnWeek.ReportViewer.CalendarView.GetEndTimeOfWorking()}");
                    FrameworkUnitTestAssertion.Assert(reportViewerOnList.ReportViewer.CalendarView.GetEndTimeOfWorking() == "10:00 PM",
                        $"Fail: Ending time of work on ScheduleWorkingOnList report is not matching with given end time, Given as '10:00 PM' but getting {reportViewerOnList.ReportViewer.CalendarView.GetEndTimeOfWorking()}");

                    // The asserted totals equal end minus start. 3:00 AM to 9:00 AM is 6 hours,
                    // 5:00 AM to 8:00 PM is 15, and 2:00 PM to 10:00 PM is 8.
                    FrameworkUnitTestAssertion.Assert(reportViewerOnDay.ReportViewer.CalendarView.GetTotalWorkingHours() == 6,
                        $"Fail: Total Working Time on ScheduleWorkingOnDay report is not matching with expected total working time, expected as '6' but getting {reportViewerOnDay.ReportViewer.CalendarView.GetTotalWorkingHours()}");
                    FrameworkUnitTestAssertion.Assert(reportViewerOnWeek.ReportViewer.CalendarView.GetTotalWorkingHours() == 15,
                        $"Fail: Total Working Time on ScheduleWorkingOnWeek report is not matching with expected total working time, expected as '15' but getting {reportViewerOnWeek.ReportViewer.CalendarView.GetTotalWorkingHours()}");
                    FrameworkUnitTestAssertion.Assert(reportViewerOnList.ReportViewer.CalendarView.GetTotalWorkingHours() == 8,
                        $"Fail: Total Working Time on ScheduleWorkingOnList report is not matching with expected total working time, expected as '8' but getting {reportViewerOnList.ReportViewer.CalendarView.GetTotalWorkingHours()}");

                    string[] expectedWorkingDays = new string[] { "Monday", "Wednesday", "Thursday" };
                    // SequenceEqual is order-sensitive. GetWorkingDays must return exactly these
                    // three days in this order, and no others.
                    FrameworkUnitTestAssertion.Assert(reportViewerOnWeek.ReportViewer.CalendarView.WeekMode.GetWorkingDays().SequenceEqual(expectedWorkingDays), $"Fail: Working is not schedule on Given days on ScheduleWorkingOnWeek (Week View Mode), Given as {string.Join("  ", expectedWorkingDays)} , but getting {reportViewerOnWeek.ReportViewer.CalendarView.WeekMode.GetWorkingDays()}");
                }
                finally
                {
                    // Revert DB changes
                    FlowEngine.Start("bd39ba70-2eac-11e8-9c3a-902b34b3b5cb");
                }
            });
        }

        /// <summary>
        /// Checks three month calendars configured with the navigation bar at the bottom, at the
        /// top, and hidden. It covers its position, the scroll bars that appear and month changes
        /// made through its labels.
        /// </summary>
        [Test]
        public void NavigationBarTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                try
                {
                    // Same setup flow as the default-mode and working-hours tests.
                    FlowExecutionStateInstruction createInvoiceResponse = FlowEngine.Start("4ac8991c-4f66-11e8-9c26-902b34b80ee3");
                    string pageName = "NavigationBarTestPage";
                    HomePage homePage = new HomePage(driver, FOLDERID, pageName);
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    ReportViewerPart reportViewerWithNavigationBarAtBottom = homePage.GetComponentByID<ReportViewerPart>("5ee3bdb6-5ea0-4356-ac08-88d5222050f0");
                    ReportViewerPart reportViewerWithNavigationBarAtTop = homePage.GetComponentByID<ReportViewerPart>("8be424a1-601a-41f5-aed5-a22bf87071e2");
                    ReportViewerPart reportViewerWihoutNavigationBar = homePage.GetComponentByID<ReportViewerPart>("95f445d8-409c-486c-a87b-0c57f0da1f61");
                    // Each viewer is set to calendar and Month in the page model before any view
                    // is read. No culture is set here.
                    reportViewerWithNavigationBarAtBottom.ReportViewer.ReportViewMode = ReportViewMode.Calendar;
                    reportViewerWithNavigationBarAtBottom.ReportViewer.CalendarView.CalendarViewMode = CalendarType.Month;
                    reportViewerWithNavigationBarAtTop.ReportViewer.ReportViewMode = ReportViewMode.Calendar;
                    reportViewerWithNavigationBarAtTop.ReportViewer.CalendarView.CalendarViewMode = CalendarType.Month;
                    reportViewerWihoutNavigationBar.ReportViewer.ReportViewMode = ReportViewMode.Calendar;
                    reportViewerWihoutNavigationBar.ReportViewer.CalendarView.CalendarViewMode = CalendarType.Month;

                    FrameworkUnitTestAssertion.Assert(reportViewerWithNavigationBarAtBottom.ReportViewer.CalendarView.IsViewLoaded(), "Fail: reportWithNavigationBarAtBottom does not loaded on the page. ");
                    FrameworkUnitTestAssertion.Assert(reportViewerWithNavigationBarAtBottom.ReportViewer.ReportHeader.IsCalendarTypeEnabled(CalendarType.Month), $"Fail: reportWithNavigationBar report is not loaded in selected default mode, selected default mode as 'Month'");
                    // Scroll bars differ by layout. The top-bar viewer shows both, while the
                    // bottom-bar viewer shows only a vertical one.
                    FrameworkUnitTestAssertion.Assert(reportViewerWithNavigationBarAtTop.ReportViewer.CalendarView.IsHorizontalScrollBarDisplayed(),
                        $"Fail: Horizontal scrollBar is not displayed on reportWithNavigationBarAtTop report viewer");
                    FrameworkUnitTestAssertion.Assert(reportViewerWithNavigationBarAtTop.ReportViewer.CalendarView.IsVerticalScrollBarDisplayed(),
                        $"Fail: Vertical scrollBar is not displayed on reportWithNavigationBarAtTop report viewer");
                    FrameworkUnitTestAssertion.Assert(!reportViewerWithNavigationBarAtBottom.ReportViewer.CalendarView.IsHorizontalScrollBarDisplayed(),
                        $"Fail: Horizontal scrollBar is displayed on reportWithNavigationBarAtBottom report viewer");
                    FrameworkUnitTestAssertion.Assert(reportViewerWithNavigationBarAtBottom.ReportViewer.CalendarView.IsVerticalScrollBarDisplayed(),
                        $"Fail: Vertical scrollBar is not displayed on reportWithNavigationBarAtBottom report viewer");

                    FrameworkUnitTestAssertion.Assert(reportViewerWithNavigationBarAtBottom.ReportViewer.CalendarView.IsNavigationBarDisplayed,
                       "Fail: Navigation Bar is not displayed on reportWithNavigationBarAtBottom, Even after making 'Show Navigation Bar' as true. ");
                    // IsNavigationBarAtTop must be false for the bottom-positioned bar and true
                    // for the top one further down.
                    FrameworkUnitTestAssertion.Assert(!reportViewerWithNavigationBarAtBottom.ReportViewer.CalendarView.IsNavigationBarAtTop,
                        $"Fail: Navigation Bar is displayed on top of reportWithNavigationBarAtBottom, Even after giving navigation bar passition as 'Bottom'");
                    // Clicking the month label 'Jun' must make MonthMode report month 6. On the
                    // top bar, 'Jan' must give month 1.
                    reportViewerWithNavigationBarAtBottom.ReportViewer.CalendarView.ClickOnLabelOfNavigationBar("Jun");
                    FrameworkUnitTestAssertion.Assert(reportViewerWithNavigationBarAtBottom.ReportViewer.CalendarView.MonthMode.GetMonth().Equals(6),
                        $"Fail: expected month not displayed on reportWithNavigationBarAtBottom, after changing month from navigation bar, expected: 'June' '{reportViewerWithNavigationBarAtBottom.ReportViewer.CalendarView.MonthMode.GetMonth()}'.");

                    FrameworkUnitTestAssertion.Assert(reportViewerWithNavigationBarAtTop.ReportViewer.CalendarView.IsNavigationBarDisplayed,
                        "Fail: Navigation Bar is displayed on reportWithNavigationBarAtTop, Even after making 'Show Navigation Bar' as true. ");
                    FrameworkUnitTestAssertion.Assert(reportViewerWithNavigationBarAtTop.ReportViewer.CalendarView.IsNavigationBarAtTop,
                        $"Fail: Navigation Bar is not displayed on top of reportWithNavigationBarAtTop, Even after giving navigation bar possition as 'Top'");

                    reportViewerWithNavigationBarAtTop.ReportViewer.CalendarView.ClickOnLabelOfNavigationBar("Jan");
                    FrameworkUnitTestAssertion.Assert(reportViewerWithNavigationBarAtTop.ReportViewer.CalendarView.MonthMode.GetMonth().Equals(1),
                        $"Fail: expected month not displayed on reportWithNavigationBarAtTop, after changing month from navigation bar, expected: 'January' '{reportViewerWithNavigationBarAtTop.ReportViewer.CalendarView.MonthMode.GetMonth()}' .");
                    // The third viewer must show no navigation bar at all.
                    FrameworkUnitTestAssertion.Assert(!reportViewerWihoutNavigationBar.ReportViewer.CalendarView.IsNavigationBarDisplayed, "Fail: Navigation Bar is displayed on reportWithNavigationBarA, Even after making 'Show Navigation Bar' as true. ");
                }
                finally
                {
                    // Revert DB changes
                    FlowEngine.Start("bd39ba70-2eac-11e8-9c3a-902b34b3b5cb");
                }
            });
        }

        /// <summary>
        /// Walks drill-down through Month, Day and List modes of one calendar viewer. It checks the
        /// dialog contents per date and that the chosen date carries over when the mode changes.
        /// </summary>
        [Test]
        public void DrillDownTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                try
                {
                    // Same setup flow as the first test.
                    FlowExecutionStateInstruction createInvoiceResponse = FlowEngine.Start("ba05db8e-6988-11e8-9c00-902b34b816c8");
                    string pageName = "CalendarViewModeTest";
                    HomePage homePage = new HomePage(driver, FOLDERID, pageName);
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    // Only the report mode is set before the load check. The spinner wait follows
                    // it, and the header is then expected to show Month as the default calendar
                    // type.
                    ReportViewerPart reportWithDrillDown = homePage.GetComponentByID<ReportViewerPart>("5ee3bdb6-5ea0-4356-ac08-88d5222050f0");
                    reportWithDrillDown.ReportViewer.ReportViewMode = ReportViewMode.Calendar;
                    FrameworkUnitTestAssertion.Assert(reportWithDrillDown.ReportViewer.CalendarView.IsViewLoaded(), "Fail: reportWithNavigationBar does not loaded on the page. ");
                    reportWithDrillDown.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportWithDrillDown.ReportViewer.ReportHeader.IsCalendarTypeEnabled(CalendarType.Month),
                        $"Fail: reportWithDrillDown report is not loaded in selected default mode, selected default mode as 'Month'");

                    // Drill Down Check for Month View Mode
                    reportWithDrillDown.ReportViewer.CalendarView.CalendarViewMode = CalendarType.Month;
                    // Drill-down of the 12th lists one employee name. Each dialog page model is
                    // created after the click that opens it and set to grid mode before reading.
                    reportWithDrillDown.ReportViewer.CalendarView.MonthMode.OpenDrillDownOfDate(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 12));
                    DrillReportDialog drillReportDialog = new DrillReportDialog(homePage);
                    drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    drillReportDialog.ReportViewerPart.GridView.AssertColumnValues("Employee Name", 1, new string[] { "Amitabh" }, "Values of 'Employee Name' column does not matched on drillDown of currentr date");
                    drillReportDialog.Close();

                    // The 10th's drill-down is checked through a different column, Entity Name,
                    // and the dialog must be closed afterwards.
                    reportWithDrillDown.ReportViewer.CalendarView.MonthMode.OpenDrillDownOfDate(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 10));
                    drillReportDialog = new DrillReportDialog(homePage);
                    drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    drillReportDialog.ReportViewerPart.GridView.AssertColumnValues("Entity Name", 0, new string[] { "Sixth Employee" }, "Values of 'Entity Name' column does not matched on drillDown of date 10");
                    drillReportDialog.Close();
                    FrameworkUnitTestAssertion.Assert(drillReportDialog.IsDialogClosed(), $"Drill down report dialog is still visile even after closing the dialog.");

                    // The 9th has no events. The page and dialog grid spinners are awaited before
                    // checking for the no-data message.
                    reportWithDrillDown.ReportViewer.CalendarView.MonthMode.OpenDrillDownOfDate(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 9));
                    homePage.WaitUntilSpinnerGone();
                    drillReportDialog = new DrillReportDialog(homePage);
                    drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    drillReportDialog.ReportViewerPart.GridView.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasNoDataWithWait(2),
                            "Fail: 'No data to display' message is not shown on drill down dialog for the day which don't have events");
                    drillReportDialog.Close();
                    FrameworkUnitTestAssertion.Assert(drillReportDialog.IsDialogClosed(), $"Drill down report dialog is still visile even after closing the dialog.");

                    // Drill Down Check for Day View Mode
                    reportWithDrillDown.ReportViewer.CalendarView.MonthMode.ClickOnDate(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 15));
                    // Clicking the 15th's header in the month grid switches the viewer to Day mode
                    // in the browser. The page model follows on the next line, and the day shown
                    // must be 15.
                    FrameworkUnitTestAssertion.Assert(reportWithDrillDown.ReportViewer.ReportHeader.IsCalendarTypeEnabled(CalendarType.Day), "Fail: 'day' view mode is not enabled on reportWithDrillDown report, after clicking on header of date 15 on month view mode.");
                    reportWithDrillDown.ReportViewer.CalendarView.CalendarViewMode = CalendarType.Day;
                    reportWithDrillDown.ReportViewer.CalendarView.DayMode.GetDate().Equals(15);
                    FrameworkUnitTestAssertion.Assert(reportWithDrillDown.ReportViewer.CalendarView.DayMode.GetDate().Equals(15), $"Fail: Expected date on Day view mode is not displayed after changing view mode from month mode to day mode, expected as '15', but getting '{reportWithDrillDown.ReportViewer.CalendarView.DayMode.GetDate()}'");
                    // Loads List mode at runtime. The list must then open on the same 15th that
                    // was chosen in the month grid.
                    reportWithDrillDown.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    reportWithDrillDown.ReportViewer.ReportHeader.LoadCalenderViewMode(CalendarType.List);
                    FrameworkUnitTestAssertion.Assert(reportWithDrillDown.ReportViewer.ReportHeader.IsCalendarTypeEnabled(CalendarType.List), $"Fail: 'List' view mode is not enabled on reportWithDrillDown report, after changing mode at runtime");
                    reportWithDrillDown.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

                    // Drill Down Check for List View Mode
                    reportWithDrillDown.ReportViewer.CalendarView.CalendarViewMode = CalendarType.List;
                    FrameworkUnitTestAssertion.Assert(reportWithDrillDown.ReportViewer.CalendarView.ListMode.HasCorrectLabelDisplayed(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 15)), $"Fail: same day not displayed on list view mode of reportWithDrillDown report which we have selected in MonthView, after changing view fron day to list at runtime");
                    // Moves the list to the 12th and opens the drill-down of its first event
                    // title, which lists one employee name.
                    reportWithDrillDown.ReportViewer.CalendarView.ListMode.SetDate(12);
                    reportWithDrillDown.ReportViewer.CalendarView.ListMode.GetDate().Equals(12);
                    reportWithDrillDown.ReportViewer.CalendarView.ListMode.ClickOnEventTitle(0);
                    drillReportDialog = new DrillReportDialog(homePage);
                    drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    drillReportDialog.ReportViewerPart.GridView.AssertColumnValues("Employee Name", 1, new string[] { "Amitabh" }, "Values of 'Employee Name' column does not matched on drillDown");
                    drillReportDialog.Close();

                    // In list mode the navigation bar labels are day numbers, so '10' moves the
                    // list to the 10th before its first event is drilled into.
                    reportWithDrillDown.ReportViewer.CalendarView.ClickOnLabelOfNavigationBar("10");
                    FrameworkUnitTestAssertion.Assert(reportWithDrillDown.ReportViewer.CalendarView.ListMode.HasCorrectLabelDisplayed(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 10)), $"Fail: Correct dayLabel not displayed on reportWithDrillDown report, after selecting date from navigation bar. Expected: date as 10)");
                    reportWithDrillDown.ReportViewer.CalendarView.ListMode.ClickOnEventTitle(0);
                    drillReportDialog = new DrillReportDialog(homePage);
                    drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    drillReportDialog.ReportViewerPart.GridView.AssertColumnValues("Employee Name", 1, new string[] { "Shammi" }, "Values of 'Employee Name' column does not matched on drillDown");
                    drillReportDialog.Close();

                    // Back to Day mode at runtime. The day shown must still be 10, the date last
                    // chosen in list mode.
                    reportWithDrillDown.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    reportWithDrillDown.ReportViewer.ReportHeader.LoadCalenderViewMode(CalendarType.Day);
                    FrameworkUnitTestAssertion.Assert(reportWithDrillDown.ReportViewer.ReportHeader.IsCalendarTypeEnabled(CalendarType.Day), $"Fail: 'Day' view mode is not enabled on reportWithDrillDown report, after changing mode at runtime");
                    reportWithDrillDown.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    reportWithDrillDown.ReportViewer.CalendarView.CalendarViewMode = CalendarType.Day;
                    FrameworkUnitTestAssertion.Assert(reportWithDrillDown.ReportViewer.CalendarView.DayMode.GetDate().Equals(10), $"Fail: Expected date on Day view mode is not displayed after changing view mode at runtime, expected as '10', but getting '{reportWithDrillDown.ReportViewer.CalendarView.DayMode.GetDate()}'");
                    // Picks the 12th from the day view's own date picker, then opens the
                    // drill-down of the first event title through CalendarView.
                    reportWithDrillDown.ReportViewer.CalendarView.DayMode.SelectDateFromCalendar(12);
                    FrameworkUnitTestAssertion.Assert(reportWithDrillDown.ReportViewer.CalendarView.DayMode.GetDate().Equals(12), $"Fail: Expected date on Day view mode is not displayed after selecting date from calendar, expected as '12', but getting '{reportWithDrillDown.ReportViewer.CalendarView.DayMode.GetDate()}'");
                    reportWithDrillDown.ReportViewer.CalendarView.ClickOnEventTitle(0);
                    drillReportDialog = new DrillReportDialog(homePage);
                    drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    drillReportDialog.ReportViewerPart.GridView.AssertColumnValues("Employee Name", 1, new string[] { "Amitabh" }, "Values of 'Employee Name' column does not matched on drillDown");
                    drillReportDialog.Close();

                    // In day mode the navigation bar label '11' moves to the 11th before its first
                    // event is drilled into.
                    reportWithDrillDown.ReportViewer.CalendarView.ClickOnLabelOfNavigationBar("11");
                    reportWithDrillDown.ReportViewer.CalendarView.ClickOnEventTitle(0);
                    drillReportDialog = new DrillReportDialog(homePage);
                    drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    drillReportDialog.ReportViewerPart.GridView.AssertColumnValues("Employee Name", 1, new string[] { "Pran" }, "Values of 'Employee Name' column does not matched on drillDown");
                    drillReportDialog.Close();
                }
                finally
                {
                    // Revert DB changes
                    FlowEngine.Start("bd39ba70-2eac-11e8-9c3a-902b34b3b5cb");
                }
            });
        }

        /// <summary>
        /// Checks events spanning several days of the current month across Month, Day and List
        /// modes. The setup flow runs before the browser session starts, and its revert flow sits
        /// in the finally block inside the callback.
        /// </summary>
        [Test]
        public void CalendarTimelineTest()
        {
            FlowEngine.Start("6ec4f527-b386-11e9-b1d7-e0d55e9239a6");
            WebTestRunner.RunTest(driver =>
            {
                try
                {
                    // Waits up to ten seconds for the portal spinner on this page, twice the wait
                    // used by the other tests.
                    HomePage homePage = new HomePage(driver, FOLDERID, "PageWithCalendarTimeline");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    ReportViewerPart reportProviderPart = homePage.GetComponentByID<ReportViewerPart>("1dfd9087-d448-49dc-b34f-2941898f991a");
                    reportProviderPart.ReportViewer.ReportViewMode = ReportViewMode.Calendar;
                    FrameworkUnitTestAssertion.Assert(reportProviderPart.ReportViewer.CalendarView.IsViewLoaded(), "Fail: reportViewerPart does not loaded with default calendar view on the page. ");
                    reportProviderPart.ReportViewer.CalendarView.CalendarViewMode = CalendarType.Month;
                    // Nine events in the month, matching the per-day counts checked below: 3 on
                    // the 12th, 3 on the 13th, 2 on the 14th and 1 on the 15th.
                    reportProviderPart.ReportViewer.CalendarView.MonthMode.AssertNumberOfEventInMonth(9);

                    // The expected titles repeat across consecutive days, so a single event can
                    // appear in the month grid on more than one day.
                    DateTime beforeToday = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 12);
                    var noOfEvents = reportProviderPart.ReportViewer.CalendarView.MonthMode.GetNumberOfEventOnDate(beforeToday);
                    FrameworkUnitTestAssertion.Assert(noOfEvents == 3, $"Fail: Events on different Time - Number of Event is not matching on date '12', Expected '3' , but getting {noOfEvents}");
                    reportProviderPart.ReportViewer.CalendarView.MonthMode.AssertDataMatchedOnDate(beforeToday, "Prithvi Shaw", "Shivam Mavi", "Shubman Gill");

                    DateTime today = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 13);
                    FrameworkUnitTestAssertion.Assert(reportProviderPart.ReportViewer.CalendarView.MonthMode.GetNumberOfEventOnDate(today) == 3,
                        $"Fail: Events on different Time - Number of Event is not matching on date '13', Expected '3' , but getting {reportProviderPart.ReportViewer.CalendarView.MonthMode.GetNumberOfEventOnDate(today)}");
                    reportProviderPart.ReportViewer.CalendarView.MonthMode.AssertDataMatchedOnDate(today, "Prithvi Shaw", "Shivam Mavi", "Riyan Parag");

                    DateTime afterDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 14);
                    noOfEvents = reportProviderPart.ReportViewer.CalendarView.MonthMode.GetNumberOfEventOnDate(afterDay);
                    FrameworkUnitTestAssertion.Assert(noOfEvents == 2, $" Fail: Events on different Time - Number of Event is not matching on date '14', Expected '2' , but getting {noOfEvents}");
                    reportProviderPart.ReportViewer.CalendarView.MonthMode.AssertDataMatchedOnDate(afterDay, "Shivam Mavi", "Riyan Parag");

                    DateTime afterNextDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 15);
                    noOfEvents = reportProviderPart.ReportViewer.CalendarView.MonthMode.GetNumberOfEventOnDate(afterNextDay);
                    FrameworkUnitTestAssertion.Assert(noOfEvents == 1, $" Fail: Events on different Time - Number of Event is not matching on date '15', Expected '1' , but getting {noOfEvents}");
                    reportProviderPart.ReportViewer.CalendarView.MonthMode.AssertDataMatchedOnDate(afterNextDay, "Riyan Parag");

                    DateTime dateWithOutEvent = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 16);
                    // The 16th must have no events, which gives the empty-date drill-down below.
                    FrameworkUnitTestAssertion.Assert(!reportProviderPart.ReportViewer.CalendarView.MonthMode.DateHasEvents(dateWithOutEvent), $"Fail: It is expected that no events should be preset on date:{dateWithOutEvent}");

                    // The 12th's drill-down lists three first names through the "First_ Name"
                    // column.
                    reportProviderPart.ReportViewer.CalendarView.MonthMode.OpenDrillDownOfDate(beforeToday);
                    var drillReportDialog = new DrillReportDialog(homePage);
                    drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    drillReportDialog.ReportViewerPart.GridView.AssertColumnValues("First_ Name", 0, new string[] { "Prithvi", "Shubman", "Shivam" },
                        $"Fail: 'First Name' column values of Drilldown report for date date:{beforeToday.ToShortDateString()} is not matching");
                    drillReportDialog.Close();

                    // The 14th's drill-down lists two first names, matching the two titles in that
                    // month cell.
                    reportProviderPart.ReportViewer.CalendarView.MonthMode.OpenDrillDownOfDate(afterDay);
                    drillReportDialog = new DrillReportDialog(homePage);
                    drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    drillReportDialog.ReportViewerPart.GridView.AssertColumnValues("First_ Name", 0, new string[] { "Shivam", "Riyan" },
                        $"Fail: 'First Name' column values of Drilldown report for date date:{afterDay.ToShortDateString()} is not matching");
                    drillReportDialog.Close();

                    // The 16th's drill-down must show no data, matching the empty month cell.
                    reportProviderPart.ReportViewer.CalendarView.MonthMode.OpenDrillDownOfDate(dateWithOutEvent);
                    drillReportDialog = new DrillReportDialog(homePage);
                    drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasNoDataWithWait(2),
                            $"Fail: Drilldown report for date date:{dateWithOutEvent.ToShortDateString()} is expaected to have no data");
                    drillReportDialog.Close();

                    // Day View Mode
                    reportProviderPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // Loads Day mode at runtime. The page model switches to Day only after the
                    // panel closes.
                    reportProviderPart.ReportViewer.ReportHeader.LoadCalenderViewMode(CalendarType.Day);

                    FrameworkUnitTestAssertion.Assert(reportProviderPart.ReportViewer.ReportHeader.IsCalendarTypeEnabled(CalendarType.Day), $"Fail: Events on different Time - 'Day' view mode is not enabled on report, after changing mode at runtime");
                    reportProviderPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    reportProviderPart.ReportViewer.CalendarView.CalendarViewMode = CalendarType.Day;

                    // Day view expects fewer events than the month grid on later days. The 12th
                    // shows 3, the 13th only 1 instead of 3, and the 14th none instead of 2. The
                    // single title on the 13th is one that the month grid shows from the 13th
                    // through the 15th.
                    reportProviderPart.ReportViewer.CalendarView.DayMode.SelectDateFromCalendar(12);
                    FrameworkUnitTestAssertion.Assert(reportProviderPart.ReportViewer.CalendarView.DayMode.GetDate().Equals(12), $"Fail: Events on different Time - Expected date on Day view mode is not displayed after selecting date from calendar, expected as '12', but getting '{reportProviderPart.ReportViewer.CalendarView.DayMode.GetDate()}'");
                    reportProviderPart.ReportViewer.CalendarView.DayMode.AssertTotalNumberOfEventsOnDate(3, "Fail: Not getting expected number of events for date '12' on day view");
                    reportProviderPart.ReportViewer.CalendarView.DayMode.AssertEventsTitle(new string[] { "Prithvi Shaw", "Shivam Mavi", "Shubman Gill" }, "Fail: Not getting correct event for date '12' on day view");


                    reportProviderPart.ReportViewer.CalendarView.DayMode.SelectDateFromCalendar(13);
                    var res = reportProviderPart.ReportViewer.CalendarView.DayMode.GetDate();
                    FrameworkUnitTestAssertion.Assert(res.Equals(13), $"Fail: Events on different Time - Expected date on Day view mode is not displayed after selecting date from calendar, expected as '13', but getting '{res}'");
                    reportProviderPart.ReportViewer.CalendarView.DayMode.AssertTotalNumberOfEventsOnDate(1, "Fail: Not getting expected number of events for date '13' on day view");
                    reportProviderPart.ReportViewer.CalendarView.DayMode.AssertEventsTitle(new string[] { "Riyan Parag" }, "Fail: Not getting correct event for date '13' on day view");

                    reportProviderPart.ReportViewer.CalendarView.DayMode.SelectDateFromCalendar(14);
                    reportProviderPart.ReportViewer.CalendarView.DayMode.AssertTotalNumberOfEventsOnDate(0, "Fail: Expected to have 0 number of events for date '14' on day view");

                    // List View Mode
                    reportProviderPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    reportProviderPart.ReportViewer.ReportHeader.LoadCalenderViewMode(CalendarType.List);
                    FrameworkUnitTestAssertion.Assert(reportProviderPart.ReportViewer.ReportHeader.IsCalendarTypeEnabled(CalendarType.List), $"Fail: Events on different Time - 'List' view mode is not enabled on report, after changing mode at runtime");
                    reportProviderPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    reportProviderPart.ReportViewer.CalendarView.CalendarViewMode = CalendarType.List;

                    // In List mode, events are checked by date with the same title sets as Day
                    // view: three on the 12th and one on the 13th.
                    beforeToday = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 12);
                    var expectedEvents = new string[] { "Prithvi Shaw", "Shivam Mavi", "Shubman Gill" };
                    reportProviderPart.ReportViewer.CalendarView.ListMode.AssertExpectedEventNamesByDate(beforeToday, expectedEvents);

                    today = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 13);
                    expectedEvents = new string[] { "Riyan Parag" };
                    reportProviderPart.ReportViewer.CalendarView.ListMode.AssertExpectedEventNamesByDate(today, expectedEvents);
                }
                finally
                {
                    //Revert back the db
                    FlowEngine.Start("a337b044-b386-11e9-b1d7-e0d55e9239a6");
                }
            });
        }

        /// <summary>
        /// Checks the search box on a viewer whose default view is the calendar: search narrows the
        /// month, the drill-down follows the filter, and the filter carries over to grid view.
        /// </summary>
        [Test]
        public void CalendarAsDefaultViewSearchTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The flow, page and viewer lookup happen before the try, so the finally block can
                // use the viewer to reset its configuration after the revert flow.
                FlowExecutionStateInstruction createInvoiceResponse = FlowEngine.Start("ba05db8e-6988-11e8-9c00-902b34b816c8");
                HomePage homePage = new HomePage(driver, FOLDERID, "CalendarAsDefaultViewTestPage");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportWithCalendarDefaultView = homePage.GetComponentByID<ReportViewerPart>("6d97d131-1db6-4728-9161-5bcebc5fe6ef");
                try
                {
                    // The page model is set to calendar, Month and en-US before the load and
                    // default-view checks.
                    reportWithCalendarDefaultView.ReportViewer.ReportViewMode = ReportViewMode.Calendar;
                    reportWithCalendarDefaultView.ReportViewer.CalendarView.CalendarViewMode = CalendarType.Month;
                    reportWithCalendarDefaultView.ReportViewer.CalendarView.Culture = "en-US";

                    FrameworkUnitTestAssertion.Assert(reportWithCalendarDefaultView.ReportViewer.CalendarView.IsViewLoaded(), "Fail: defaultViewAsCalendar does not loaded on the page. ");
                    FrameworkUnitTestAssertion.Assert(reportWithCalendarDefaultView.ReportViewer.ReportViewMode == ReportViewMode.Calendar,
                        $"Fail: Expected default view is not loaded. Expecting default view as 'CalendarView, but getting '{reportWithCalendarDefaultView.ReportViewer.ReportViewMode}' ");

                    // Six events are expected before searching, and the search icon must be shown
                    // in calendar view.
                    reportWithCalendarDefaultView.ReportViewer.CalendarView.MonthMode.AssertNumberOfEventInMonth(6);
                    FrameworkUnitTestAssertion.Assert(reportWithCalendarDefaultView.ReportViewer.ReportHeader.HasSearchIconPresent(), $"Fail : RVSP : Search Icon is not visible on Calendar View on defaultViewAsCalendar");

                    // Check Search 
                    reportWithCalendarDefaultView.ReportViewer.ReportHeader.SearchAndEnter("Amitabh");
                    // The spinner is awaited after searching. The month then holds only the 1
                    // matching event out of 6.
                    reportWithCalendarDefaultView.ReportViewer.WaitUntilSpinnerGone();
                    reportWithCalendarDefaultView.ReportViewer.CalendarView.MonthMode.AssertNumberOfEventInMonth(1);

                    // Drill Down Check after search
                    reportWithCalendarDefaultView.ReportViewer.CalendarView.MonthMode.OpenDrillDownOfDate(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 12));
                    // Drill-down of the 12th after searching lists the single matching name.
                    DrillReportDialog drillReportDialog = new DrillReportDialog(homePage);
                    drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    drillReportDialog.ReportViewerPart.GridView.AssertColumnValues("Employee Name", 0, new string[] { "Amitabh" }, "Values of 'Employee Name' column does not matched on drillDown of currentr date");
                    drillReportDialog.Close();
                    // The page spinner is awaited after closing, before checking that the dialog
                    // is gone.
                    homePage.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(drillReportDialog.IsDrillReportDialogClosed(),
                        $"Fail : DrillDialog is not closed after click on close button");

                    // Switches to grid at runtime with the search still applied. The grid must
                    // load and show the single matching row.
                    reportWithCalendarDefaultView.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    reportWithCalendarDefaultView.ReportViewer.ReportHeader.LoadView(ReportViewMode.Grid);
                    reportWithCalendarDefaultView.WaitUntilSpinnerGone();
                    reportWithCalendarDefaultView.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    reportWithCalendarDefaultView.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportWithCalendarDefaultView.ReportViewer.GridView.IsViewLoaded(), $"Fail : Grid view is not loaded when navigate from calendar view on defaultViewAsCalendar");
                    reportWithCalendarDefaultView.ReportViewer.GridView.AssertColumnValues("Employee Name", 0, new string[] { "Amitabh" }, $"Employee Name Column values are not matching");

                    // The search is cleared at the end of the test body.
                    reportWithCalendarDefaultView.ReportViewer.ReportHeader.ClearSearch();

                }
                finally
                {
                    // Revert DB changes
                    FlowEngine.Start("bd39ba70-2eac-11e8-9c3a-902b34b3b5cb");
                    // ClickOnConfigurationIcon returns an object whose Reset is called. This runs
                    // after the revert flow, on the viewer found before the try.
                    reportWithCalendarDefaultView.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                }
            });
        }
        /// <summary>
        /// Same search checks on another page, but this viewer starts in grid mode and is switched
        /// to calendar at runtime first, and it ends after the drill-down without a grid check.
        /// </summary>
        [Test]
        public void SearchTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // As in the previous test, setup and lookup happen before the try so that the
                // finally block can reset this viewer.
                FlowExecutionStateInstruction createInvoiceResponse = FlowEngine.Start("ba05db8e-6988-11e8-9c00-902b34b816c8");
                HomePage homePage = new HomePage(driver, FOLDERID, "SearchBarTestPage");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart calendarWithSearch = homePage.GetComponentByID<ReportViewerPart>("8fe38efb-daa9-4d52-bc2c-9550d69aee5b");
                try
                {
                    // The page model starts in grid mode. The browser is then moved to calendar
                    // through the configuration panel, with a page spinner wait before the panel
                    // is closed.
                    calendarWithSearch.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    calendarWithSearch.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    calendarWithSearch.ReportViewer.ReportHeader.LoadView(ReportViewMode.Calendar);
                    homePage.WaitUntilSpinnerGone();
                    calendarWithSearch.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    calendarWithSearch.ReportViewer.ReportViewMode = ReportViewMode.Calendar;
                    // Calendar, Month and en-US are set on the page model only after the runtime
                    // switch to calendar.
                    calendarWithSearch.ReportViewer.CalendarView.CalendarViewMode = CalendarType.Month;
                    calendarWithSearch.ReportViewer.CalendarView.Culture = "en-US";

                    FrameworkUnitTestAssertion.Assert(calendarWithSearch.ReportViewer.CalendarView.IsViewLoaded(), "Fail: defaultViewAsCalendar does not loaded on the page. ");
                    FrameworkUnitTestAssertion.Assert(calendarWithSearch.ReportViewer.ReportViewMode == ReportViewMode.Calendar,
                        $"Fail: Expected default view is not loaded. Expecting default view as 'CalendarView, but getting '{calendarWithSearch.ReportViewer.ReportViewMode}' ");

                    // Six events are expected before searching, and the search icon must be shown
                    // once the calendar has been loaded at runtime.
                    calendarWithSearch.ReportViewer.CalendarView.MonthMode.AssertNumberOfEventInMonth(6);
                    FrameworkUnitTestAssertion.Assert(calendarWithSearch.ReportViewer.ReportHeader.HasSearchIconPresent(), $"Fail : RVSP : Search Icon is not visible on Calendar View on defaultViewAsCalendar");

                    // Check Search 
                    calendarWithSearch.ReportViewer.ReportHeader.SearchAndEnter("Amitabh");
                    // After searching, the month holds only the 1 matching event. No spinner wait
                    // is called between the search and this count.
                    calendarWithSearch.ReportViewer.CalendarView.MonthMode.AssertNumberOfEventInMonth(1);

                    // Drill Down Check after search
                    calendarWithSearch.ReportViewer.CalendarView.MonthMode.OpenDrillDownOfDate(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 12));
                    // Drill-down of the 12th after the search lists the single matching name.
                    DrillReportDialog drillReportDialog = new DrillReportDialog(homePage);
                    drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    drillReportDialog.ReportViewerPart.GridView.AssertColumnValues("Employee Name", 0, new string[] { "Amitabh" }, "Values of 'Employee Name' column does not matched on drillDown of currentr date");
                    drillReportDialog.Close();

                    // The search is cleared before the finally block runs.
                    calendarWithSearch.ReportViewer.ReportHeader.ClearSearch();
                }
                finally
                {
                    // Revert DB changes
                    FlowEngine.Start("bd39ba70-2eac-11e8-9c3a-902b34b3b5cb");
                    // Resets the viewer's configuration after the revert flow, as in the previous
                    // test.
                    calendarWithSearch.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                }
            });
        }
    }
}
