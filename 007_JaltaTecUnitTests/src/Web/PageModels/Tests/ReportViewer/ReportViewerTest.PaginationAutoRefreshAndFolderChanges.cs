/*
 * Runs browser tests against report viewer components. The tests cover grid pagination on a report
 * fed by a data source flow, search text that is kept per viewer across page navigation, and four
 * refresh settings that are triggered by server flows. Every test runs inside
 * WebTestRunner.RunTest with createNewSession set to false, so it works in an existing browser
 * session. Each test opens a HomePage by id and page name, looks up a ReportViewerPart by
 * component id, switches it to grid view and then asserts. The refresh tests only choose a
 * refresh-setting label and the flows to run, then pass both to BasicRefreshPropertyTest.
 */
using JaltaTec.UnitTests.Web.PageModels.Common;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Design.Flow;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
	public partial class ReportViewerTest
	{
		#region Tooltip and Description in all views
		/// <summary>
		/// Walks the pagination bar in a fixed order: page 1 by default, page 2 by number, then
		/// Next to 3, Last to 4, Previous back to 3 and First back to 1. After each move it checks
		/// which page is active and the Char Name values shown. Each step's expected values assume
		/// the page reached by the step before, so reordering the clicks means changing every later
		/// expectation.
		/// </summary>
		[Test]
		public void ReportDataSourceFlowWithPaginationTest()
		{
			// The same browser session is reused, so this test starts in whatever state the
			// session is in and must leave nothing behind that breaks the next test.
			WebTestRunner.RunTest<RemoteWebDriver>((driver) =>
			{
				HomePage homePage = new HomePage(driver, "a24e0b3a-814e-11e9-b1b8-e0d55e9239a6", "PageWithReportDataSourceFlow");
				// Waits up to 10 seconds for the portal spinner so that the component lookup below
				// runs against a loaded page.
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				ReportViewerPart reportViewer = homePage.GetComponentByID<ReportViewerPart>("500bef36-bc5c-41e0-b37e-c5d144794a4e");
				// The GridView members used below read the grid layout, so the view mode is set
				// before any assertion.
				reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer with data view is not loaded, by default");
				// Checks the header text "Char Name", while the value assertions below address the
				// column as "CharName"; these two spellings are separate inputs to separate
				// helpers.
				reportViewer.ReportViewer.GridView.AssertExpectedColumnNames(new string[] { "Char Name","Character",}, "Fail: Not getting expected column values on report viewer when using report data source flow on report.");
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.Pagination.IsPaginationBarDisaplyed(), "Fail: Pagination bar is not displayed on report viewer when using report data source flow on report.");
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.Pagination.IsPageActive(1,5), "Fail: On pagination bar by default first page is not active on report viewer when using report data source flow on report.");
				// The expected first-page values are listed in display order. The same three
				// values are asserted again after the First button at the end of the walk.
				reportViewer.ReportViewer.GridView.AssertColumnValues("CharName",0, new string[] { "Right parenthesis", "Asterisk", "Space" }, "Fail: Not getting expected values under 'Char Name' column on first page of report viewer when using report data source flow on report.", 10);
				reportViewer.ReportViewer.GridView.Pagination.ClickOnPageNumber(2);
				// Waiting for the spinner after every page change makes the following asserts read
				// the newly loaded page instead of rows from the previous page.
				reportViewer.WaitUntilSpinnerGone();
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.Pagination.IsPageActive(2, 5), "Fail: On pagination bar second page is not active when cliked on second page naumber on pagination on report viewer when using report data source flow on report.");
				reportViewer.ReportViewer.GridView.AssertColumnValues("CharName",0, new string[] { "Plus", "Exclamation", "Comma" }, "Fail: Not getting expected values under 'Char Name' column on second page of report viewer when using report data source flow on report.", 10);
				// Next from page 2 is expected to land on page 3, showing "Minus", "Full stop" and
				// "Slash".
				reportViewer.ReportViewer.GridView.Pagination.ClickOnNavigationButton(NavigationButton.Next);
				reportViewer.WaitUntilSpinnerGone();
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.Pagination.IsPageActive(3, 5), "Fail: On pagination bar third page is not active when cliked on next navigation button on pagination on report viewer when using report data source flow on report.");
				reportViewer.ReportViewer.GridView.AssertColumnValues("CharName",0, new string[] { "Minus", "Full stop", "Slash" }, "Fail: Not getting expected values under 'Char Name' column on third page of report viewer when using report data source flow on report.", 10);
				// After Last, the assertion expects page 4 to be the active page, showing "Colon",
				// "Semicolon" and "Less than".
				reportViewer.ReportViewer.GridView.Pagination.ClickOnNavigationButton(NavigationButton.Last);
				reportViewer.WaitUntilSpinnerGone();
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.Pagination.IsPageActive(4, 5), "Fail: On pagination bar fourth page is not active when cliked on last navigation button on pagination on report viewer when using report data source flow on report.");
				reportViewer.ReportViewer.GridView.AssertColumnValues("CharName",0, new string[] { "Colon", "Semicolon", "Less than" }, "Fail: Not getting expected values under 'Char Name' column on fourth page of report viewer when using report data source flow on report.", 10);
				// Previous from that page is expected to return to page 3 with the same values
				// asserted earlier. This shows that moving back reloads the same rows.
				reportViewer.ReportViewer.GridView.Pagination.ClickOnNavigationButton(NavigationButton.Previous);
				reportViewer.WaitUntilSpinnerGone();
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.Pagination.IsPageActive(3, 5), "Fail: On pagination bar third page is not active when cliked on Previous navigation button on pagination on report viewer when using report data source flow on report.");
				reportViewer.ReportViewer.GridView.AssertColumnValues("CharName", 0, new string[] { "Minus", "Full stop", "Slash" }, "Fail: Not getting expected values under 'Char Name' column on third page of report viewer when using report data source flow on report.", 10);
				reportViewer.ReportViewer.GridView.Pagination.ClickOnNavigationButton(NavigationButton.First);
				reportViewer.WaitUntilSpinnerGone();
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.Pagination.IsPageActive(1, 5), "Fail: On pagination bar First page is not active when cliked on First navigation button on pagination on report viewer when using report data source flow on report.");
				reportViewer.ReportViewer.GridView.AssertColumnValues("CharName", 0, new string[] { "Right parenthesis", "Asterisk", "Space" }, "Fail: Not getting expected values under 'Char Name' column on first page of report viewer when using report data source flow on report.", 10);
			}, null, createNewSession: false);
		}
		/// <summary>
		/// Checks that each of two report viewers keeps its own search term and filtered row count
		/// when the user leaves its page and comes back. It also checks that the header reset
		/// removes the filter. Row counts used: List page "Calendar View" gives 1 and
		/// "ReportListenerTest" gives 2; the other page has 3 rows unfiltered and 1 for "sp".
		/// </summary>
		[Test]
		public void PageNavigationWithSearchTest()
		{
			WebTestRunner.RunTest<RemoteWebDriver>((driver) =>
			{
				HomePage homePage = new HomePage(driver, "a2f90638-e183-11e7-b04a-902b34bb47a3", "List");
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
				// Both variables are declared before the try so that the finally block can assign
				// them again for cleanup.
				ReportViewerPart reportViewerOnListPage = null;
				ReportViewerPart reportViewerOnPageHavingReportWithPaginationOnAllViews = null;
				try
				{
					reportViewerOnListPage = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
					reportViewerOnListPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					// IsDataLoaded is given 5, the same wait used in the other row-count checks in
					// this test.
					FrameworkUnitTestAssertion.Assert(reportViewerOnListPage.ReportViewer.IsDataLoaded(5), "Data is not loaded on report viewer of Report Viewer folder's list page.");
					// The search panel must be opened and confirmed visible before SearchAndEnter
					// can type into it.
					reportViewerOnListPage.ReportViewer.ReportHeader.ClickOnSeachIcon();
					FrameworkUnitTestAssertion.Assert(reportViewerOnListPage.ReportViewer.ReportHeader.IsSearchPanelVisible(true), "Fail: Search textbox is not visible on report header even after clicking on searchicon. ");
					reportViewerOnListPage.ReportViewer.ReportHeader.SearchAndEnter("Calendar View");
					reportViewerOnListPage.WaitUntilSpinnerGone();
					// The interpolated failure message is built before Assert runs, so
					// GetDataRowsCount is called even when the row count matches.
					FrameworkUnitTestAssertion.Assert(reportViewerOnListPage.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(5)), $"Fail: Not getting expected rows count on reportviewer after searching for 'Calendar View'. expected '1' but getting '{reportViewerOnListPage.ReportViewer.GridView.GetDataRowsCount()}'.");
					homePage.TopBar.NavigationBar.ClickOnPage("PageHavingReportWithPaginationOnAllViews");
					homePage.WaitUntilSpinnerGone();
					// After navigating, the viewer on the new page is looked up by its own
					// component id; the List page reference does not point to it.
					reportViewerOnPageHavingReportWithPaginationOnAllViews = homePage.GetComponentByID<ReportViewerPart>("129d2dac-4bf2-44f6-837b-a29ffefbfb16");
					reportViewerOnPageHavingReportWithPaginationOnAllViews.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					FrameworkUnitTestAssertion.Assert(reportViewerOnPageHavingReportWithPaginationOnAllViews.ReportViewer.IsDataLoaded(5), "Data is not loaded on report viewer of PageHavingReportWithPaginationOnAllViews.");
					// A baseline of 3 unfiltered rows is recorded first, so that the 1-row result
					// after searching "sp" shows the filter took effect.
					FrameworkUnitTestAssertion.Assert(reportViewerOnPageHavingReportWithPaginationOnAllViews.ReportViewer.GridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)), $"Fail: Not getting expected rows count on reportviewer of PageHavingReportWithPaginationOnAllViews. expected '3' but getting '{reportViewerOnPageHavingReportWithPaginationOnAllViews.ReportViewer.GridView.GetDataRowsCount()}'.");
					reportViewerOnPageHavingReportWithPaginationOnAllViews.ReportViewer.ReportHeader.ClickOnSeachIcon();
					FrameworkUnitTestAssertion.Assert(reportViewerOnPageHavingReportWithPaginationOnAllViews.ReportViewer.ReportHeader.IsSearchPanelVisible(true), "Fail: Search textbox is not visible on report header even after clicking on searchicon. ");
					reportViewerOnPageHavingReportWithPaginationOnAllViews.ReportViewer.ReportHeader.SearchAndEnter("sp");
					reportViewerOnPageHavingReportWithPaginationOnAllViews.WaitUntilSpinnerGone();
					FrameworkUnitTestAssertion.Assert(reportViewerOnPageHavingReportWithPaginationOnAllViews.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(5)), $"Fail: Not getting expected rows count on reportviewer of PageHavingReportWithPaginationOnAllViews after searching for 'sp'. expected '1' but getting '{reportViewerOnPageHavingReportWithPaginationOnAllViews.ReportViewer.GridView.GetDataRowsCount()}'.");
					homePage.TopBar.NavigationBar.ClickOnPage("List");
					reportViewerOnPageHavingReportWithPaginationOnAllViews.WaitUntilSpinnerGone();
					// The part is looked up again after coming back to List instead of reusing the
					// earlier object, and grid mode is set again before reading it.
					reportViewerOnListPage = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
					reportViewerOnListPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					// The first check of persistence: the search box must still hold "Calendar
					// View" and the grid must still show its 1 matching row.
					FrameworkUnitTestAssertion.Assert(reportViewerOnListPage.ReportViewer.ReportHeader.GetSearchBoxValue() == "Calendar View", "Fail: Not getting expected values inside search textbox when navigating back to 'List' page, expected 'Calendar View' but getting " + reportViewerOnListPage.ReportViewer.ReportHeader.GetSearchBoxValue() + ".");
					FrameworkUnitTestAssertion.Assert(reportViewerOnListPage.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(5)), $"Fail: Not getting expected rows count on reportviewer when navigating back to 'List' page and search textbox has value as 'Calendar View'. expected '1' but getting '{reportViewerOnListPage.ReportViewer.GridView.GetDataRowsCount()}'.");
					// The kept text is cleared before the new term is entered, so the search runs
					// on "ReportListenerTest" alone.
					reportViewerOnListPage.ReportViewer.ReportHeader.ClearSearch();
					reportViewerOnListPage.ReportViewer.ReportHeader.SearchAndEnter("ReportListenerTest");
					reportViewerOnListPage.WaitUntilSpinnerGone();
					FrameworkUnitTestAssertion.Assert(reportViewerOnListPage.ReportViewer.GridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(5)), $"Fail: Not getting expected rows count on reportviewer of list page after searching for 'ReportListenerTest'. expected '2' but getting '{reportViewerOnListPage.ReportViewer.GridView.GetDataRowsCount()}'.");
					homePage.TopBar.NavigationBar.ClickOnPage("PageHavingReportWithPaginationOnAllViews");
					homePage.WaitUntilSpinnerGone();
					reportViewerOnPageHavingReportWithPaginationOnAllViews = homePage.GetComponentByID<ReportViewerPart>("129d2dac-4bf2-44f6-837b-a29ffefbfb16");
					reportViewerOnPageHavingReportWithPaginationOnAllViews.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					FrameworkUnitTestAssertion.Assert(reportViewerOnPageHavingReportWithPaginationOnAllViews.ReportViewer.IsDataLoaded(5), "Data is not loaded on report viewer of PageHavingReportWithPaginationOnAllViews.");
					// The second viewer must likewise still hold "sp" with 1 row, which shows that
					// the two viewers keep their search terms apart.
					FrameworkUnitTestAssertion.Assert(reportViewerOnPageHavingReportWithPaginationOnAllViews.ReportViewer.ReportHeader.GetSearchBoxValue() == "sp", "Fail: Not getting expected values inside search textbox when navigating back to 'PageHavingReportWithPaginationOnAllViews' page, expected 'sp' but getting " + reportViewerOnPageHavingReportWithPaginationOnAllViews.ReportViewer.ReportHeader.GetSearchBoxValue() + ".");
					FrameworkUnitTestAssertion.Assert(reportViewerOnPageHavingReportWithPaginationOnAllViews.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(5)), $"Fail: Not getting expected rows count on reportviewer when navigating back to 'PageHavingReportWithPaginationOnAllViews' page and search textbox has value as 'sp'. expected '1' but getting '{reportViewerOnPageHavingReportWithPaginationOnAllViews.ReportViewer.GridView.GetDataRowsCount()}'.");
					// The reset is expected to drop the search filter, bringing the count back to
					// the 3-row baseline checked two steps later.
					reportViewerOnPageHavingReportWithPaginationOnAllViews.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
					reportViewerOnPageHavingReportWithPaginationOnAllViews.WaitUntilSpinnerGone();
					// The part is fetched again after the reset before its grid is read.
					reportViewerOnPageHavingReportWithPaginationOnAllViews = homePage.GetComponentByID<ReportViewerPart>("129d2dac-4bf2-44f6-837b-a29ffefbfb16");
					reportViewerOnPageHavingReportWithPaginationOnAllViews.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					FrameworkUnitTestAssertion.Assert(reportViewerOnPageHavingReportWithPaginationOnAllViews.ReportViewer.GridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)), $"Fail:After reset, not getting expected rows count on reportviewer of PageHavingReportWithPaginationOnAllViews. expected '3' but getting '{reportViewerOnPageHavingReportWithPaginationOnAllViews.ReportViewer.GridView.GetDataRowsCount()}'.");
					homePage.TopBar.NavigationBar.ClickOnPage("List");
					reportViewerOnListPage.WaitUntilSpinnerGone();
					reportViewerOnListPage = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
					reportViewerOnListPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					FrameworkUnitTestAssertion.Assert(reportViewerOnListPage.ReportViewer.ReportHeader.GetSearchBoxValue() == "ReportListenerTest", "Fail: Not getting expected values inside search textbox when navigating back to 'List' page, expected 'ReportListenerTest' but getting " + reportViewerOnListPage.ReportViewer.ReportHeader.GetSearchBoxValue() + ".");
					FrameworkUnitTestAssertion.Assert(reportViewerOnListPage.ReportViewer.GridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(5)), $"Fail: Not getting expected rows count on reportviewer when navigating back to 'List' page and search textbox has value as 'ReportListenerTest'. expected '2' but getting '{reportViewerOnListPage.ReportViewer.GridView.GetDataRowsCount()}'.");
					reportViewerOnListPage.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
					reportViewerOnListPage.WaitUntilSpinnerGone();
					reportViewerOnListPage = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
					reportViewerOnListPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					// After reset only a lower bound of more than 2 rows is asserted, because the
					// full count of the List report is not fixed by this test.
					FrameworkUnitTestAssertion.Assert(reportViewerOnListPage.ReportViewer.GridView.GetDataRowsCount() > 2, $"Fail:After reset, not getting expected rows count on reportviewer of PageHavingReportWithPaginationOnAllViews. expected more then 2 rows but getting '{reportViewerOnListPage.ReportViewer.GridView.GetDataRowsCount()}'.");
				}
				finally
				{
					// The finally block runs whether or not an assertion failed. It reloads the
					// List page directly rather than trusting where the browser was left, then
					// resets the search on both viewers so that the shared session holds no search
					// terms.
					homePage = new HomePage(driver, "a2f90638-e183-11e7-b04a-902b34bb47a3", "List");
					homePage.WaitUntilSpinnerGone();
					reportViewerOnListPage = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
					reportViewerOnListPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					reportViewerOnListPage.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
					// The second page is visited here too because its viewer keeps its own search
					// state, which a reset on List does not clear.
					homePage.TopBar.NavigationBar.ClickOnPage("PageHavingReportWithPaginationOnAllViews");
					homePage.WaitUntilSpinnerGone();
					reportViewerOnPageHavingReportWithPaginationOnAllViews = homePage.GetComponentByID<ReportViewerPart>("129d2dac-4bf2-44f6-837b-a29ffefbfb16");
					reportViewerOnPageHavingReportWithPaginationOnAllViews.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					reportViewerOnPageHavingReportWithPaginationOnAllViews.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
				}
			}, null, createNewSession: false);
		}

		/// <summary>
		/// Testing Auto refresh feature.
		/// </summary>
		[Test]
		public void AutoRefreshTest()
		{
			// Exercises the "Auto Refresh" setting. The action starts its flow with
			// FlowEngine.Start rather than StartSyncFlow, unlike the other refresh tests in this
			// file.
			WebTestRunner.RunTest<RemoteWebDriver>((driver) =>
			{
				// Each refresh test opens a different page id under the same page name
				// "BasicTestOnAllViews".
				HomePage homePage = new HomePage(driver, "84551e9f-5153-11e9-9c74-902b34b3f4ae", "BasicTestOnAllViews");
				homePage.WaitUntilSpinnerGone();
				// BasicRefreshPropertyTest receives the home page, the refresh-setting label and
				// the action that changes server data.
				BasicRefreshPropertyTest(homePage, "Auto Refresh", () =>
				{
					//updates using basic insert statement
					FlowEngine.Start("969fb899-5154-11e9-9c74-902b34b3f4ae", null);
				});
			}, null, createNewSession: false);
		}
		

		/// <summary>
		/// Exercises the "On Current Folder" setting using a single synchronous flow, which
		/// finishes before the action returns.
		/// </summary>
		[Test]
		public void OnCurrentFolderChange()
		{
			WebTestRunner.RunTest<RemoteWebDriver>((driver) =>
			{
				HomePage homePage = new HomePage(driver, "37fa1bba-5154-11e9-9c74-902b34b3f4ae", "BasicTestOnAllViews");
				homePage.WaitUntilSpinnerGone();
				// The flow id used here is the same one that OnTreeChange runs first.
				BasicRefreshPropertyTest(homePage, "On Current Folder", () =>
				{
					//do update with sync flow
					FlowEngine.StartSyncFlow("ed91aca4-516e-11e9-9c74-902b34b3f4ae", null);
				});
			}, null, createNewSession: false);
		}

		/// <summary>
		/// Testing: On tree change refresh feature.
		/// </summary>
		[Test]
		public void OnTreeChange()
		{
			// Exercises "On Tree Change" with two synchronous flows in sequence. The first is the
			// same flow that OnCurrentFolderChange uses, and the second is expected to alter the
			// tree. Both run inside one action, so the helper sees their combined effect.
			WebTestRunner.RunTest<RemoteWebDriver>((driver) =>{
				HomePage homePage = new HomePage(driver, "f8382a2d-7582-11e9-9c78-902b34b3f4ae", "BasicTestOnAllViews");
				// Waits up to 5 seconds for the portal spinner, a shorter wait than the pagination
				// test uses.
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
				BasicRefreshPropertyTest(homePage, "On Tree Change", () =>
				{
					//don't refresh, as there is no change in tree
					FlowEngine.StartSyncFlow("ed91aca4-516e-11e9-9c74-902b34b3f4ae", null);
					//refresh as there is the change in tree
					FlowEngine.StartSyncFlow("afdc07bc-7586-11e9-9c78-902b34b3f4ae", null);
				});
			}, null, createNewSession: false);
		}

		/// <summary>
		/// Testing: On any folder change refresh feature.
		/// </summary>
		[Test]
		public void OnAnyFolderChange()
		{
			// Exercises "On Any Folder Change" with two synchronous flows, each meant to insert a
			// record. The first is the same flow id that AutoRefreshTest starts without waiting,
			// and the second is the one OnTreeChange runs second.
			WebTestRunner.RunTest<RemoteWebDriver>((driver) =>
			{
				HomePage homePage = new HomePage(driver, "d9044fe9-516d-11e9-9c74-902b34b3f4ae", "BasicTestOnAllViews");
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
				// Both flows run inside one action, so the helper checks the viewer after both
				// have finished.
				BasicRefreshPropertyTest(homePage, "On Any Folder Change", () =>
				{
					//refresh by inserting some record in table
					FlowEngine.StartSyncFlow("969fb899-5154-11e9-9c74-902b34b3f4ae", null);
					//again refresh by inserting some record in table
					FlowEngine.StartSyncFlow("afdc07bc-7586-11e9-9c78-902b34b3f4ae", null);
				});
			}, null, createNewSession: false);
		}
		#endregion
	}
}
