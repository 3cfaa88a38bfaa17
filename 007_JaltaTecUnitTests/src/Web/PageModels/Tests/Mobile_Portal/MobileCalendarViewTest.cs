/*
 * Runs two Selenium UI tests of the calendar view in the mobile portal's report viewer, each
 * inside WebTestRunner.RunTest with a driver lambda. Both tests start the same flow, open the same
 * folder page and switch report viewer parts to calendar mode. Expected month titles and the day
 * numbers for the current day are computed from DateTime.Now when the test runs. The first test
 * checks the month title on load, then checks that previous followed by next returns to the
 * current month. The second test compares two viewers whose events fall on different dates,
 * checking event counts per day, day selection, event text and the entity preview panel. Another
 * flow is started in each finally block after the checks.
 */
using JaltaTec.UnitTests.Web.PageModels.Mobile;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using JaltaTec.UnitTests.Tests.Utilities;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using System;
using System.Globalization;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Mobile_Portal
{
	/// <summary>
	/// The expected titles depend on the clock and user culture, while the event counts and texts
	/// depend on the data present after the setup flow.
	/// </summary>
	[FrameworkUnitTestCategory("Mobile Portal", "Calendar View")]
	[TestFixture]
	public class MobileCalendarViewTest
	{
		[TestFixtureSetUp]
		public void Init()
		{
			// Checks once, before any test in this fixture, that Selenium is configured.
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		[Test]
		public void BasicTest()
		{
			WebTestRunner.RunTest(driver =>
			{
				// The flow is started before the try block, so if this call throws, the flow in
				// the finally block is not started.
				FlowEngine.Start("ba05db8e-6988-11e8-9c00-902b34b816c8");

				try
				{
					MobileHomePage home = new MobileHomePage(driver, "9f8c11a5-9294-11e9-b1c1-e0d55e9239a6", false);
					home.WaitUntilSpinnerGone();
					// The report viewer part is found by its component id on the folder page,
					// after the spinner is gone.
					MobileReportViewerPart mobileReportViewerPart = home.GetComponentByID<MobileReportViewerPart>("40187be3-ae0a-4fa9-a866-a7828488ffc0");
					mobileReportViewerPart.ReportViewer.ReportViewMode = MobileReportViewMode.Calendar;
					// The calendar is expected to open on the current month, so its title is
					// compared with a title built from today's date.
					FrameworkUnitTestAssertion.Assert(mobileReportViewerPart.ReportViewer.CalendarView.IsLoaded(5), "Fail: report viewer is not loaded with default calendar view.");
					var currentDate = DateTime.Now;
					// 'Y' is the standard .NET year-month format specifier, applied with the
					// current user's culture, so only the month and year appear in the expected
					// title.
					string expectedTitle = WebTestsHelper.ConvertDateTimeToDifferentFormat(currentDate, "Y", UserContextHolder.GetCurrent().GetUserCulture());
					mobileReportViewerPart.ReportViewer.CalendarView.AssertTitle(expectedTitle, "Fail: Not getting expected title on calendar view on load.");

					//Click on previous button to get last month Calendar View
					mobileReportViewerPart.ReportViewer.CalendarView.ClickOnPreviousButton();
					home.WaitUntilSpinnerGone();
					// AddMonths(-1) clamps the day when needed, for example from the 31st into a
					// 30-day month it lands on the 30th, and from January it moves into December
					// of the year before; only the month and year reach the title.
					string expectedTitleForPreviousMonth = WebTestsHelper.ConvertDateTimeToDifferentFormat(currentDate.AddMonths(-1), "Y", UserContextHolder.GetCurrent().GetUserCulture());
					mobileReportViewerPart.ReportViewer.CalendarView.AssertTitle(expectedTitleForPreviousMonth,
						"Fail: After clicking on previous button present on title bar. last month is not loaded on calendar view.");

					//Click on next button to get current month
					mobileReportViewerPart.ReportViewer.CalendarView.ClickOnNextButton();
					// The button clicks change the calendar, so the spinner must be gone before
					// the title is read.
					home.WaitUntilSpinnerGone();
					// Reuses the title computed on load, because moving back one month and then
					// forward one month must return to the starting month.
					mobileReportViewerPart.ReportViewer.CalendarView.AssertTitle(expectedTitle,
						"Fail: After clicking on next button present on title bar. current month is not loaded on calendar view.");

				}
				finally
				{
					// In the finally block, so this flow is started even when an assertion above
					// throws.
					FlowEngine.Start("bd39ba70-2eac-11e8-9c3a-902b34b3b5cb");
				}
			});


		}

		[Test]
		public void EventForDifferentCalendarProviderTest()
		{
			WebTestRunner.RunTest(driver =>
			{
				// Unlike BasicTest, the setup flow here is started with StartSyncFlow rather than
				// Start.
				FlowEngine.StartSyncFlow("ba05db8e-6988-11e8-9c00-902b34b816c8");

				try
				{
					MobileHomePage home = new MobileHomePage(driver, "9f8c11a5-9294-11e9-b1c1-e0d55e9239a6", false);
					home.WaitUntilSpinnerGone();

					// Two report viewer parts on the same page are both switched to calendar mode
					// before either one is checked.
					MobileReportViewerPart reportViewerPartTopEmployees = home.GetComponentByID<MobileReportViewerPart>("40187be3-ae0a-4fa9-a866-a7828488ffc0");
					reportViewerPartTopEmployees.ReportViewer.ReportViewMode = MobileReportViewMode.Calendar;

					MobileReportViewerPart reportViewerPartAllEmployees = home.GetComponentByID<MobileReportViewerPart>("74bd530d-7032-408e-ad81-bfc718af97fb");
					reportViewerPartAllEmployees.ReportViewer.ReportViewMode = MobileReportViewMode.Calendar;

					FrameworkUnitTestAssertion.Assert(reportViewerPartTopEmployees.ReportViewer.CalendarView.IsLoaded(5), "Fail: report viewer having report with events on single date is not loaded with default calendar view.");
					FrameworkUnitTestAssertion.Assert(reportViewerPartAllEmployees.ReportViewer.CalendarView.IsLoaded(5), "Fail: report viewer having report with events on multiple dates is not loaded with default calendar view.");

					//'Top Employees' report viewer provide events based on 'Date of creation' for current month, so check for current date only
					reportViewerPartTopEmployees.ReportViewer.CalendarView.AssertEventCountOnDate(DateTime.Now.Day, 6, "Fail: Not getting expected number of events on current date when selected calendar provider as 'Created On Date'.");

					//Select current date
					reportViewerPartTopEmployees.ReportViewer.CalendarView.SelectDate(DateTime.Now.Day);
					// After the click, the chosen day must be marked active, and its event
					// container must list the same 6 events that were counted on the day cell.
					reportViewerPartTopEmployees.ReportViewer.CalendarView.AssertActiveDate(DateTime.Now.Day, "Fail: Current date is not selected after clicking on it.");
					FrameworkUnitTestAssertion.Assert(reportViewerPartTopEmployees.ReportViewer.CalendarView.IsEventContainerDisplayed(5), "Fail: Event container is not displayed after selecting current date.");
					reportViewerPartTopEmployees.ReportViewer.CalendarView.AssertCountOfEventDisplayed(6, "Fail: Expected number of events are not displayed under event container when selecting current date.");
					// An event is matched by its text; the same text is then clicked to open the
					// entity preview panel.
					FrameworkUnitTestAssertion.Assert(reportViewerPartTopEmployees.ReportViewer.CalendarView.HasEventContainingText("Jordan", 5), "Fail: On current date event containing text as 'Jordan' is not present.");

					//Click on event
					reportViewerPartTopEmployees.ReportViewer.CalendarView.ClickOnEventContainingText("Jordan");
					FrameworkUnitTestAssertion.Assert(reportViewerPartTopEmployees.ReportViewer.EntityPreviewPanel.IsDisplayed(5),
						"Fail: Entity description panel is not displayed after clicking on event containing text as 'Jordan'.");
					FrameworkUnitTestAssertion.Assert(reportViewerPartTopEmployees.ReportViewer.EntityPreviewPanel.HasTitleContainsText("Jordan", 5),
						"Fail: Title showing on entity preview panel does not contains expected text.  Expected title - 'Jordan' Getting title - " + reportViewerPartTopEmployees.ReportViewer.EntityPreviewPanel.Title);
					FrameworkUnitTestAssertion.Assert(reportViewerPartTopEmployees.ReportViewer.EntityPreviewPanel.HasDescriptionPanel(5), "Fail: Description panel is not displayed on entity preview panel after clicking on event containing text as 'Jordan'. ");
					reportViewerPartTopEmployees.ReportViewer.EntityPreviewPanel.ClickOnDescriptionButton();
					// The description is shown only after the description button is clicked, so
					// the text check below follows that click.
					FrameworkUnitTestAssertion.Assert(reportViewerPartTopEmployees.ReportViewer.EntityPreviewPanel.IsEntityDescriptionDisplayed(5),
						"Fail: Entity Description panel is not displayed after clicking on description button present on EntityPreviewPanel.");
					string descText = "Fourth Employee";
					FrameworkUnitTestAssertion.Assert(reportViewerPartTopEmployees.ReportViewer.EntityPreviewPanel.HasEntityDescriptionContainsText(descText, 5),
						$"Fail:'Jordan's entity description does not contains expected text.  Expected text - '{descText}'.");

					//Close panel
					reportViewerPartTopEmployees.ReportViewer.EntityPreviewPanel.ClosePanel();
					// Once closed, the panel must not be displayed, and a different event on the
					// current day must still be listed in the calendar.
					FrameworkUnitTestAssertion.Assert(!reportViewerPartTopEmployees.ReportViewer.EntityPreviewPanel.IsDisplayed(5), "Fail: Entity description panel is still displayed after pressing enter key on portal.");
					FrameworkUnitTestAssertion.Assert(reportViewerPartTopEmployees.ReportViewer.CalendarView.HasEventContainingText("Casey", 5), "Fail: On current date event containing text as 'Casey' is not present.");

					//Select yesterday's date
					reportViewerPartTopEmployees.ReportViewer.CalendarView.SelectDate(DateTime.Now.AddDays(-1).Day);
					// DateTime.Now.AddDays(-1).Day on the first of a month gives the last day of
					// the month before, for example 31 after a 31-day month; SelectDate receives
					// only that number.
					FrameworkUnitTestAssertion.Assert(reportViewerPartTopEmployees.ReportViewer.CalendarView.IsEventContainerDisplayed(5), "Fail: Event container is not displayed after selecting yesterday's date.");
					// The previous day has no events in this report, so the container is shown but
					// is expected to hold 0 events.
					reportViewerPartTopEmployees.ReportViewer.CalendarView.AssertCountOfEventDisplayed(0, "Fail: Expected number of events are not displayed under event container when selecting yesterday's date.");


					//'All Employees' report viewer provide events based on DOB for current month
					reportViewerPartAllEmployees.ReportViewer.CalendarView.AssertEventCountOnDate(12, 1, "Fail: Not getting expected number of events on date '12' when selected calendar provider as 'DOB'");
					// These day numbers are fixed and do not come from today's date, so they
					// depend on the dates stored in the report data: one event on day 14 and none
					// on day 20.
					reportViewerPartAllEmployees.ReportViewer.CalendarView.AssertEventCountOnDate(14, 1, "Fail: Not getting expected number of events on date '14' when selected calendar provider as 'DOB'");
					reportViewerPartAllEmployees.ReportViewer.CalendarView.AssertEventCountOnDate(20, 0, "Fail: Not getting expected number of events on date '20' when selected calendar provider as 'DOB'");


					//Select date '10'
					reportViewerPartAllEmployees.ReportViewer.CalendarView.SelectDate(10);
					// Days 10 and 13 are selected by fixed number, and on each day an event text
					// is checked instead of a count.
					reportViewerPartAllEmployees.ReportViewer.CalendarView.AssertActiveDate(10, "Fail: Date 10 is not selected after clicking on it.");
					FrameworkUnitTestAssertion.Assert(reportViewerPartAllEmployees.ReportViewer.CalendarView.IsEventContainerDisplayed(5), "Fail: Event container is not displayed after selecting date 10.");
					FrameworkUnitTestAssertion.Assert(reportViewerPartAllEmployees.ReportViewer.CalendarView.HasEventContainingText("Casey is born on", 5), "Fail: For date as 10, event containing text as 'Casey is born on' is not present.");

					//Select date '13'
					reportViewerPartAllEmployees.ReportViewer.CalendarView.SelectDate(13);
					reportViewerPartAllEmployees.ReportViewer.CalendarView.AssertActiveDate(13, "Fail: Date 13 is not selected after clicking on it.");
					FrameworkUnitTestAssertion.Assert(reportViewerPartAllEmployees.ReportViewer.CalendarView.IsEventContainerDisplayed(5), "Fail: Event container is not displayed after selecting date 13.");
					FrameworkUnitTestAssertion.Assert(reportViewerPartAllEmployees.ReportViewer.CalendarView.HasEventContainingText("Morgan is born on", 5), "Fail: For date as 13, event containing text as 'Morgan is born on' is not present.");

					//Click on event
					reportViewerPartAllEmployees.ReportViewer.CalendarView.ClickOnEventContainingText("Morgan is born on");
					// The same preview panel checks as for the first viewer, now applied to the
					// event found on day 13.
					FrameworkUnitTestAssertion.Assert(reportViewerPartAllEmployees.ReportViewer.EntityPreviewPanel.IsDisplayed(5),
						"Fail: Entity description panel is not displayed after clicking on event containing text as 'Morgan is born on'.");
					FrameworkUnitTestAssertion.Assert(reportViewerPartAllEmployees.ReportViewer.EntityPreviewPanel.HasTitleContainsText("Morgan is born on", 5),
						"Fail: Title showing on entity preview panel does not contains expected text.  Expected title - 'Morgan is born on' Getting title - " + reportViewerPartAllEmployees.ReportViewer.EntityPreviewPanel.Title);
					reportViewerPartAllEmployees.ReportViewer.EntityPreviewPanel.ClickOnDescriptionButton();
					// The description button has just been clicked, so this text check looks at
					// the expanded description.
					descText = "Name: Second Employee";
					FrameworkUnitTestAssertion.Assert(reportViewerPartAllEmployees.ReportViewer.EntityPreviewPanel.HasEntityDescriptionContainsText(descText, 5),
						$"Fail:'Jordan's entity description does not contains expected text.  Expected text - '{descText}'.");
				}

				finally
				{
					// Starts the same flow as BasicTest's finally block, even when a check above
					// fails.
					FlowEngine.Start("bd39ba70-2eac-11e8-9c3a-902b34b3b5cb");
				}

			});
		}
	}
}
