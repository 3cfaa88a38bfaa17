/*
 * Drives report views in a browser through Selenium page models and checks them with NUnit. Each
 * test runs inside WebTestRunner.RunTest, which supplies the RemoteWebDriver. Most tests open a
 * HomePage by folder id and page name, get the report viewer component by id, select a report row
 * in its grid and run the "Run Report" action, then wrap the opened dialog in a RunReportDialog
 * and check it. Switching views always follows the same order: LoadView in the header, set
 * ReportViewMode on the page model, wait for the spinner, then assert through that mode's view
 * accessor. Some tests start flows before opening pages, and one reverses its flow in a finally
 * block.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Design.Flow;
using OpenQA.Selenium.Remote;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.PageControls.FolderTimeLineSilverPart;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report
{
	/// <summary>
	/// Tags the whole fixture with the framework category "Report Dialog" and marks it as an NUnit
	/// fixture.
	/// </summary>
	[FrameworkUnitTestCategory("Report Dialog")]
	[TestFixture]
	internal class ReportDialogTest
	{
		/// <summary>
		/// Folder id passed to HomePage by every test except IncludeDeletedRowsTest, which uses its
		/// own folder id literal.
		/// </summary>
		private const string GRID_VIEW_FOLDER_ID = "a2f90638-e183-11e7-b04a-902b34bb47a3";
		/// <summary>
		/// Page name used with the folder id to open the home page in most tests.
		/// </summary>
		private const string GRID_VIEW_LIST_PAGE = "List";
		/// <summary>
		/// Id of the report viewer component looked up on the home page. IncludeDeletedRowsTest
		/// uses the same id on a page in a different folder.
		/// </summary>
		private const string GRID_VIEW_COMPONENT_ID = "aa22f024-79f0-4fad-b1bf-7d6771f6dba9";

		/// <summary>
		/// NUnit runs this once before any test in the fixture. If the Selenium check throws here,
		/// NUnit reports every test in the fixture as failed without running its body.
		/// </summary>
		[OneTimeSetUp]
		public void Init () 
		{
			//// This line will gets executed first
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		#region Run Basic Operations For Report With ReportViewer Part

		/// <summary>
		/// Searches for "Alden" and checks that only that row shows in the Grid, Text, Blurb and
		/// Cells views. It then clears the search and checks that the full five-entry list comes
		/// back in the Cells, Text, Grid and Blurb views.
		/// </summary>
		[Test]
		public void SearchTest ()
		{
			// The lambda receives the driver from WebTestRunner, and every page object in the test
			// is built on it.
			WebTestRunner.RunTest ( ( RemoteWebDriver driver ) =>
			{
				// Opens the shared list page and waits up to 5 seconds for the portal spinner
				// before any component is looked up.
				HomePage homePage = new HomePage ( driver, GRID_VIEW_FOLDER_ID, GRID_VIEW_LIST_PAGE );
				homePage.WaitForPortalSpinner( TimeSpan.FromSeconds( 5 ) );
				ReportViewerPart reportViewerPage = homePage.GetComponentByID< ReportViewerPart >( GRID_VIEW_COMPONENT_ID );
				// The home page viewer is put into Grid mode before its GridView accessor is used
				// to pick the report.
				reportViewerPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;

				string reportCaseEntityName = "CustomDataReportForSearchTest";
				reportViewerPage.ReportViewer.GridView.SelectEntity( reportCaseEntityName );
				// Running the action opens the report dialog. RunReportDialog is built only after
				// this call, because it wraps the dialog for the named report.
				reportViewerPage.ReportViewer.ReportPreviewActionPanel.RunAction( "Run Report" );

				RunReportDialog runReportDialog = new RunReportDialog( homePage, reportCaseEntityName);
				// The dialog's viewer is set to Grid mode before its loaded state and grid are
				// asserted.
				runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
			    FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"'{ reportCaseEntityName }' report not loaded" );
				FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View" );

				// The finally block runs even when an assertion throws partway through, so the
				// header reset at the end is tried on every path out of the view checks.
				try
				{
					// The search text entered here is the only value expected in the "First Name"
					// column afterwards.
					runReportDialog.ReportViewerPart.ReportHeader.SearchAndEnter( "Alden" );
					string column = "First Name";
					string[] expectedSearchResult = new string[] { "Alden" };
					// Five entries with "Corwin" twice, so the unfiltered expectation includes a
					// repeated value, not just distinct names.
					string[] expectedNonSearchResult = new string[] { "Brenna", "Alden", "Corwin", "Dorian", "Corwin" };

					// AssertColumnValues throws on mismatch itself, unlike the bool-returning
					// checks wrapped in FrameworkUnitTestAssertion.Assert below.
					runReportDialog.ReportViewerPart.GridView.AssertColumnValues( column, 0, expectedSearchResult, $"Fail : '{ column }' don't have expected row values after search operation performed" );

					// Text List View 
					runReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
					// The configuration icon is clicked once before this run of LoadView calls.
					// The Blurb and Cells switches that follow do not click it again.
					runReportDialog.ReportViewerPart.ReportHeader.LoadView( ReportViewMode.Text );
					// The page model is told which view is now shown, so that the TextView
					// accessor is the one queried. Then the spinner wait lets the new view render
					// before the assertions.
					runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Text;
					homePage.WaitUntilSpinnerGone();

					FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.TextView.IsViewLoaded(), $"Fail : Report data not loaded with 'Text View' after clicking Text View Button" );
					// The search is still in effect after switching views, so the Text view must
					// show only the searched row.
					FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.TextView.HasExpectedRowsValue( expectedSearchResult ), $"Fail : Text view don't have expected row values after search operation performed" );

					// Blurb View
					runReportDialog.ReportViewerPart.ReportHeader.LoadView( ReportViewMode.Blurb );
					// The same three-step switch (LoadView, set ReportViewMode, wait for the
					// spinner) is repeated for each view, and the search filter is expected to
					// carry over.
					runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Blurb;
					homePage.WaitUntilSpinnerGone();

					FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.BlurbView.IsViewLoaded(), $"Fail : Report data not loaded with 'Blurb View' after clicking Blurb View Button" );
					FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.BlurbView.HasExpectedRowsValue( expectedSearchResult ), $"Fail : Blurb view don't have expected row values after search operation performed" );

					// Layout View
					runReportDialog.ReportViewerPart.ReportHeader.LoadView( ReportViewMode.Cells );
					// Cells is the mode switched to under the Layout View heading. Its rows are
					// read through CellView.
					runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Cells;
					homePage.WaitUntilSpinnerGone();

					FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.CellView.IsViewLoaded(), $"Fail : Report data not loaded with 'Blurb View' after clicking Blurb View Button" );
					// This is the last filtered check. After it the search is cleared while the
					// Cells view is still shown.
					FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.CellView.HasExpectedRowsValue( expectedSearchResult ), $"Fail : Cells view don't have expected row values after search operation performed" );

					// Clear search
					runReportDialog.ReportViewerPart.ReportHeader.ClearSearch();

					// Right after ClearSearch the Cells view must show all five entries. This
					// assertion method throws itself rather than returning a bool.
					runReportDialog.ReportViewerPart.CellView.AssertExpectedRowValues( expectedNonSearchResult, $"Fail : Cells view don't have expected row values after clear search operation performed" );

					// After clearing the search, the configuration icon is clicked again before
					// the next run of LoadView calls.
					runReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
					runReportDialog.ReportViewerPart.ReportHeader.LoadView( ReportViewMode.Text );
					runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Text;
					homePage.WaitUntilSpinnerGone();

					// The cleared search must also hold in the Text view: all five entries, not
					// just "Alden".
					FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.TextView.HasExpectedRowsValue( expectedNonSearchResult ), $"Fail : Text view don't have expected row values after clear search operation performed" );

					runReportDialog.ReportViewerPart.ReportHeader.LoadView( ReportViewMode.Grid );
					runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
					homePage.WaitUntilSpinnerGone();

					// This call is used instead of AssertColumnValues because it waits for the
					// grid values and returns a bool that Assert checks.
					FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait( column, 0, expectedNonSearchResult,false ), $"Fail : RVSP : '{ column }' don't have expected row values after search operation performed" );

					runReportDialog.ReportViewerPart.ReportHeader.LoadView( ReportViewMode.Blurb );
					runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Blurb;
					homePage.WaitUntilSpinnerGone();

					// Last check: the Blurb view also shows the unfiltered list.
					FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.BlurbView.HasExpectedRowsValue( expectedNonSearchResult ), $"Fail : Blurb view don't have expected row values after clear search operation performed" );
				}
				finally
				{
					// Resets the report header dialog, then wraps the same report's dialog again
					// and sets Grid mode, whether the body passed or threw.
					runReportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
					runReportDialog = new RunReportDialog( homePage, reportCaseEntityName);
					runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
				}
			} );
		}

		/// <summary>
		/// For each of seven reports, runs it from the home page grid, asserts that the dialog
		/// opens in that report's own view, and closes the dialog. No LoadView is called, so each
		/// check depends only on the view the report opens with.
		/// </summary>
		[Test]
		public void DefaultViewTest ()
		{
			// Each block below repeats the same steps with a different report name and expected
			// mode: select, run, wait, wrap, set mode, assert, close.
			WebTestRunner.RunTest ( ( RemoteWebDriver driver ) =>
			{
				HomePage homePage = new HomePage ( driver, GRID_VIEW_FOLDER_ID, GRID_VIEW_LIST_PAGE );
				homePage.WaitForPortalSpinner( TimeSpan.FromSeconds( 5 ) );
				ReportViewerPart reportViewerPage = homePage.GetComponentByID< ReportViewerPart >( GRID_VIEW_COMPONENT_ID );
				reportViewerPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;

				string reportCaseEntityName = "SearchTestReport";
				reportViewerPage.ReportViewer.GridView.SelectEntity( reportCaseEntityName );
				reportViewerPage.ReportViewer.ReportPreviewActionPanel.RunAction( "Run Report" );
				// Unlike SearchTest, this test waits up to 5 seconds for the portal spinner after
				// every RunAction before wrapping the dialog.
				homePage.WaitForPortalSpinner( TimeSpan.FromSeconds( 5 ) );

				RunReportDialog runReportDialog = new RunReportDialog( homePage, reportCaseEntityName );
				runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"'{ reportCaseEntityName }' report not loaded" );
				FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View" );
				// Closing ends each block, so the next report is picked from the home page grid
				// with no dialog open.
				runReportDialog.CloseReportDialog();

				// The reportCaseEntityName and runReportDialog variables are reused for each
				// report. The reportViewerPage object from the start is reused for every
				// selection.
				reportCaseEntityName = "LayoutViewReport";
				reportViewerPage.ReportViewer.GridView.SelectEntity( reportCaseEntityName );
				reportViewerPage.ReportViewer.ReportPreviewActionPanel.RunAction( "Run Report" );
				homePage.WaitForPortalSpinner( TimeSpan.FromSeconds( 5 ) );

				runReportDialog = new RunReportDialog( homePage, reportCaseEntityName );
				// The report named for the layout view is checked through Cells mode and CellView.
				runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Cells;
				FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"'{ reportCaseEntityName }' report not loaded" );
				FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.CellView.IsViewLoaded(), "Report not loaded with Layout View" );
				runReportDialog.CloseReportDialog();

				reportCaseEntityName = "CalendarViewReport";
				reportViewerPage.ReportViewer.GridView.SelectEntity( reportCaseEntityName );
				reportViewerPage.ReportViewer.ReportPreviewActionPanel.RunAction( "Run Report" );
				homePage.WaitForPortalSpinner( TimeSpan.FromSeconds( 5 ) );

				runReportDialog = new RunReportDialog( homePage, reportCaseEntityName );
				// Calendar mode and its CalendarView accessor are exercised only by this report.
				runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Calendar;
				FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"'{ reportCaseEntityName }' report not loaded" );
				FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.CalendarView.IsViewLoaded(), "Report not loaded with Calendar View" );
				runReportDialog.CloseReportDialog();

				reportCaseEntityName = "TilesViewReport";
				reportViewerPage.ReportViewer.GridView.SelectEntity( reportCaseEntityName );
				reportViewerPage.ReportViewer.ReportPreviewActionPanel.RunAction( "Run Report" );
				homePage.WaitForPortalSpinner( TimeSpan.FromSeconds( 5 ) );

				runReportDialog = new RunReportDialog( homePage, reportCaseEntityName );
				// Tiles mode and its TilesView accessor are exercised only by this report.
				runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Tiles;
				FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"'{ reportCaseEntityName }' report not loaded" );
				FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.TilesView.IsViewLoaded(), "Report not loaded with Tiles View" );
				runReportDialog.CloseReportDialog();

				reportCaseEntityName = "RichTextViewReport";
				reportViewerPage.ReportViewer.GridView.SelectEntity( reportCaseEntityName );
				reportViewerPage.ReportViewer.ReportPreviewActionPanel.RunAction( "Run Report" );
				homePage.WaitForPortalSpinner( TimeSpan.FromSeconds( 5 ) );

				runReportDialog = new RunReportDialog( homePage, reportCaseEntityName );
				// The report named for rich text is checked through Blurb mode and BlurbView.
				runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Blurb;
				FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"'{ reportCaseEntityName }' report not loaded" );
				FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.BlurbView.IsViewLoaded(), "Report not loaded with Rich Text View" );
				runReportDialog.CloseReportDialog();

				reportCaseEntityName = "ReportAsTextView";
				reportViewerPage.ReportViewer.GridView.SelectEntity( reportCaseEntityName );
				reportViewerPage.ReportViewer.ReportPreviewActionPanel.RunAction( "Run Report" );
				homePage.WaitForPortalSpinner( TimeSpan.FromSeconds( 5 ) );

				runReportDialog = new RunReportDialog( homePage, reportCaseEntityName );
				// Text mode here is reached without LoadView, unlike the search tests, so it must
				// be this report's own starting view.
				runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Text;
				FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"'{ reportCaseEntityName }' report not loaded" );
				FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.TextView.IsViewLoaded(), "Report not loaded with Text View" );
				runReportDialog.CloseReportDialog();

				reportCaseEntityName = "MatrixViewReport";
				reportViewerPage.ReportViewer.GridView.SelectEntity( reportCaseEntityName );
				reportViewerPage.ReportViewer.ReportPreviewActionPanel.RunAction( "Run Report" );
				homePage.WaitForPortalSpinner( TimeSpan.FromSeconds( 5 ) );

				runReportDialog = new RunReportDialog( homePage, reportCaseEntityName );
				// Matrix mode and MatrixView are exercised only by this last report, and its
				// dialog is closed like the others.
				runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Matrix;
				FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"'{ reportCaseEntityName }' report not loaded" );
				FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.MatrixView.IsViewLoaded(), "Report not loaded with Matrix View" );
				runReportDialog.CloseReportDialog();
			} );
		}

		/// <summary>
		/// Searches for a value that matches no row and expects each of the Grid, Text, Blurb and
		/// Cells views to show its no-data message. It then clears the search and expects the full
		/// list to return in Cells, Text, Grid and Blurb.
		/// </summary>
		[Test]
		public void WrongValueSearchTest ()
		{
			WebTestRunner.RunTest ( ( RemoteWebDriver driver ) =>
			{
				string column = "First Name";
				string reportCaseEntityName = "CustomDataReportForSearchTest";
				// Although named as a search result, this five-entry list is used only after
				// ClearSearch, as the unfiltered rows.
				string[] expectedSearchResult = new string[] { "Brenna", "Alden", "Corwin", "Dorian", "Corwin" };

				HomePage homePage = new HomePage ( driver, GRID_VIEW_FOLDER_ID, GRID_VIEW_LIST_PAGE );
				homePage.WaitForPortalSpinner( TimeSpan.FromSeconds( 5 ) );
				ReportViewerPart reportViewerPage = homePage.GetComponentByID<ReportViewerPart>( GRID_VIEW_COMPONENT_ID );
				reportViewerPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				reportViewerPage.ReportViewer.GridView.SelectEntity( reportCaseEntityName );
				reportViewerPage.ReportViewer.ReportPreviewActionPanel.RunAction( "Run Report" );

				// The setup matches SearchTest, with the same report name, so both tests start
				// from the same data.
				RunReportDialog runReportDialog = new RunReportDialog( homePage, reportCaseEntityName );
				runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"'{ reportCaseEntityName }' report not loaded" );
				FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View" );

				try
				{
					// The text entered here is expected to match no row in the report.
					runReportDialog.ReportViewerPart.ReportHeader.SearchAndEnter( "WorngValue" );
					// HasNoDataWithWait returns a bool, so a missing no-data message fails through
					// Assert with this text.
					FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.GridView.HasNoDataWithWait(), $"Fail : Report : No data Message is not displayed when search operation is performed with wrong value on GridView" );

					//Check Text List View 
					runReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
					// As in SearchTest, the configuration icon is clicked once before the first
					// LoadView and not before the Blurb and Cells switches that follow.
					runReportDialog.ReportViewerPart.ReportHeader.LoadView( ReportViewMode.Text );
					runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Text;
					homePage.WaitUntilSpinnerGone();

					FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.TextView.IsViewLoaded(), $"Fail : Report data not loaded with 'Text View' after clicking Text View Button" );
					// The failed search carries over to the Text view, which must also show its
					// no-data message.
					FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.TextView.HasNoDataWithWait(), $"Fail : Report : No data Message is not displayed when search operation is performed with wrong value on TextView" );

					// Check Blurb View
					runReportDialog.ReportViewerPart.ReportHeader.LoadView( ReportViewMode.Blurb );
					runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Blurb;
					homePage.WaitUntilSpinnerGone();

					FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.BlurbView.IsViewLoaded(), $"Fail : Report data not loaded with 'Blurb View' after clicking Blurb View Button" );
					FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.BlurbView.HasNoDataWithWait(), $"Fail : Report : No data Message is not displayed when search operation is performed with wrong value on RichText View" );

					// Check Layout View
					runReportDialog.ReportViewerPart.ReportHeader.LoadView( ReportViewMode.Cells );
					// Cells mode is the one the Layout View heading refers to here too.
					runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Cells;
					homePage.WaitUntilSpinnerGone();

					FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.CellView.IsViewLoaded(), $"Fail : Report data not loaded with 'Blurb View' after clicking Blurb View Button" );
					FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.CellView.HasNoDataWithWait(), $"Fail : Report : No data Message is not displayed when search operation is performed with wrong value on Layout View" );

					// Search Reset
					runReportDialog.ReportViewerPart.ReportHeader.ClearSearch();

					// After ClearSearch the Cells view must list all five entries again.
					FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.CellView.HasExpectedRowsValue( expectedSearchResult ), $"Fail : Cells view don't have expected row values after clear search operation performed" );

					// The configuration icon is clicked again after the search reset before the
					// Text view is loaded.
					runReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
					runReportDialog.ReportViewerPart.ReportHeader.LoadView( ReportViewMode.Text );
					runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Text;
					homePage.WaitUntilSpinnerGone();

					FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.TextView.HasExpectedRowsValue( expectedSearchResult ), $"Fail : Text view don't have expected row values after clear search operation performed" );

					runReportDialog.ReportViewerPart.ReportHeader.LoadView( ReportViewMode.Grid );
					runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
					homePage.WaitUntilSpinnerGone();

					// The grid is first checked for the exact values in the "First Name" column
					// after the reset.
					runReportDialog.ReportViewerPart.GridView.AssertColumnValues( column, 0, expectedSearchResult, $"Fail : Report : '{ column }' don't have expected row values after clear search operation performed" );

					// Negated check: the grid must not show the no-data message once the search is
					// cleared.
					FrameworkUnitTestAssertion.Assert( !runReportDialog.ReportViewerPart.GridView.HasNoDataWithWait(), $"Fail : Report : Some data is expected in grid view but it is showing no data message" );

					runReportDialog.ReportViewerPart.ReportHeader.LoadView( ReportViewMode.Blurb );
					runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Blurb;
					homePage.WaitUntilSpinnerGone();

					// The Blurb view is the last one checked with the unfiltered list.
					FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.BlurbView.HasExpectedRowsValue( expectedSearchResult ), $"Fail : Blurb view don't have expected row values after clear search operation performed" );
				}
				finally
				{
					// Same cleanup as SearchTest: reset the header dialog, then wrap the report's
					// dialog again in Grid mode.
					runReportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
					runReportDialog = new RunReportDialog( homePage, reportCaseEntityName );
					runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
				}
			} );
		}

		/// <summary>
		/// Runs the same report twice, each time after a different flow, and compares its single
		/// row's "Deleted" cell: "False" after the first flow and "True" after the second.
		/// </summary>
		[Test]
		public void IncludeDeletedRowsTest ()
		{
			WebTestRunner.RunTest ( ( RemoteWebDriver driver ) =>
			{
				// Both halves of the test select this same report name.
				string reportCaseEntityName = "ReportWithDeletedRows";

				// Test Delete Case Entity with "Visible Deleted Rows" report setting is false
				FlowEngine.Start ( "1b5030fe-c6f9-11e8-9c49-902b34b3f4ae" );
				// The flow is started before the page is built, so the report run below comes
				// after it. This folder id differs from GRID_VIEW_FOLDER_ID, but the page name and
				// component id are the shared ones.
				HomePage homePage = new HomePage ( driver, "b6f59e3c-c6f8-11e8-9c49-902b34b3f4ae" , GRID_VIEW_LIST_PAGE );
				homePage.WaitForPortalSpinner( TimeSpan.FromSeconds( 5 ) );
				ReportViewerPart reportViewerPage = homePage.GetComponentByID<ReportViewerPart>( GRID_VIEW_COMPONENT_ID );
				reportViewerPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				reportViewerPage.ReportViewer.GridView.SelectEntity( reportCaseEntityName );
				reportViewerPage.ReportViewer.ReportPreviewActionPanel.RunAction( "Run Report" );
				RunReportDialog runReportDialog = new RunReportDialog( homePage, reportCaseEntityName );
				runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"'{ reportCaseEntityName }' report not loaded" );
				FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View" );

				// The report must show exactly these three columns.
				runReportDialog.ReportViewerPart.GridView.AssertExpectedColumnNames( new string[] { "Brand", "Launch Year", "Deleted" }, "Fail: Column Names does not match." );
				// Waits up to 5 seconds for exactly one data row. The count shown in the message
				// comes from a separate GetDataRowsCount call made when the message is built.
				FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.GridView.MatchDataRowsCountWithWait( 1, TimeSpan.FromSeconds( 5 ) ), $"Fail : Row data count does not match, Expected: '1' but Getting: '{ runReportDialog.ReportViewerPart.GridView.GetDataRowsCount() }'" );
				// The cell is compared as the string "False". GetCellValue is called a second time
				// only to fill the failure message.
				FrameworkUnitTestAssertion.Assert( ( runReportDialog.ReportViewerPart.GridView.GetCellValue( "0", "Deleted", 2, false ) == "False" ), $"Fail: Expected value for Deleted Column does not match, Expected: 'False' but Getting: '{ runReportDialog.ReportViewerPart.GridView.GetCellValue( "0", "Deleted", 2, false ) }'" );
				// The dialog is closed before the second flow runs and the page is reopened.
				runReportDialog.CloseReportDialog();

				// Test Delete Case Entity with "Visible Deleted Rows" report setting is true
				FlowEngine.Start ( "81a70915-c710-11e8-9c49-902b34b3f4ae" );
				// A new HomePage is built on the same driver, so the report is read again after
				// the second flow.
				homePage = new HomePage ( driver, "b6f59e3c-c6f8-11e8-9c49-902b34b3f4ae", GRID_VIEW_LIST_PAGE );
				homePage.WaitForPortalSpinner( TimeSpan.FromSeconds( 5 ) );
				reportViewerPage = homePage.GetComponentByID<ReportViewerPart>( GRID_VIEW_COMPONENT_ID );
				reportViewerPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				reportViewerPage.ReportViewer.GridView.SelectEntity( reportCaseEntityName );
				reportViewerPage.ReportViewer.ReportPreviewActionPanel.RunAction( "Run Report" );
				runReportDialog = new RunReportDialog( homePage, reportCaseEntityName );
				runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"'{ reportCaseEntityName }' report not loaded" );
				FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View" );

				runReportDialog.ReportViewerPart.GridView.AssertExpectedColumnNames( new string[] { "Brand", "Launch Year", "Deleted" }, "Fail: Column Names does not match." );
				// Still exactly one row is expected in this half, and the message ties a mismatch
				// to the deleted-row setting.
				FrameworkUnitTestAssertion.Assert( runReportDialog.ReportViewerPart.GridView.MatchDataRowsCountWithWait( 1, TimeSpan.FromSeconds( 5 ) ), $"Fail : 'Include Deleted Row' report setting not working correctly. Row data count does not match, Expected: '1' but Getting: '{ runReportDialog.ReportViewerPart.GridView.GetDataRowsCount() }'" );
				// This half expects the same single row with its "Deleted" cell read as "True".
				FrameworkUnitTestAssertion.Assert( ( runReportDialog.ReportViewerPart.GridView.GetCellValue( "0", "Deleted", 2, false ) == "True" ), $"Fail: Expected value for Deleted Column does not match, Expected: 'True' but Getting: '{ runReportDialog.ReportViewerPart.GridView.GetCellValue( "0", "Deleted", 2, false ) }'" );
			} );
		}

		/// <summary>
		/// This method covers the test cases as followed:
		/// 1. Run report with query where multiple data source is associated on default and running the report with grid view.
		/// </summary>
		[Test]
		public void MultipleDataSourceOnReportTest()
		{
			// Unlike the other tests, no dialog is opened. The viewer on this page is checked
			// directly, under its own component id.
			WebTestRunner.RunTest( ( RemoteWebDriver driver ) =>
			{
				HomePage homePage = new HomePage( driver, GRID_VIEW_FOLDER_ID, "TableRelationTestPage" );
				// This page waits with WaitUntilSpinnerGone instead of the timed portal spinner
				// wait.
				homePage.WaitUntilSpinnerGone();
				ReportViewerPart reportViewerPage = homePage.GetComponentByID< ReportViewerPart >( "402f693c-7335-40d4-b2cd-5a5ebdfe5307" );
				reportViewerPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert( reportViewerPage.ReportViewer.IsReportViewerPartLoaded(), $"'tableRelationTestReport' is not loaded" );
				FrameworkUnitTestAssertion.Assert( reportViewerPage.ReportViewer.GridView.IsViewLoaded(), $"Report not loaded with Grid View" );

				// Six columns are expected: three from the first data source and three prefixed
				// from the related one.
				reportViewerPage.ReportViewer.GridView.AssertExpectedColumnNames( new string[] { "Name", "Model", "Color", "Tablerelation Bike Name", "Tablerelation Bike Model", "Tablerelation Bike Color" }, $"Fail: Column Names does not match." );
				// Exactly two rows must appear within 5 seconds before the column values are
				// compared.
				FrameworkUnitTestAssertion.Assert( reportViewerPage.ReportViewer.GridView.MatchDataRowsCountWithWait( 2, TimeSpan.FromSeconds( 5 ) ), $"Fail : Row data count does not match, Expected: '2' but Getting: '{ reportViewerPage.ReportViewer.GridView.GetDataRowsCount() }'" );
				// The two colour columns are expected to hold the same pair of values, "Black"
				// then "Blue".
				reportViewerPage.ReportViewer.GridView.AssertColumnValues( "Color", 2, new string[] { "Black", "Blue" }, $"Expected value for 'Color' Column does not match.", 2, false );
				reportViewerPage.ReportViewer.GridView.AssertColumnValues( "TableRelation Bike color", 5, new string[] { "Black", "Blue" }, $"Expected value for 'TableRelation Bike Color' Column does not match.", 5, true );
				// The model columns differ between the two sources: "Ertiga"/"Swift" in the first,
				// "Pulsar 150"/"FZ" in the related one.
				reportViewerPage.ReportViewer.GridView.AssertColumnValues( "Model", 1, new string[] { "Ertiga", "Swift" }, $"Expected value for 'Model' Column does not match.", 2, false );
				reportViewerPage.ReportViewer.GridView.AssertColumnValues( "TableRelation Bike model", 4, new string[] { "Pulsar 150", "FZ" }, $"Expected value for 'TableRelation Bike Model' Column does not match.", 5, true );
			} );
		}

		/// <summary>
		/// Adds data through a flow, opens a report page, and checks that clicking the first row's
		/// name in the Grid view, and then its row in the Text view, opens a window. Each opened
		/// window's URL must carry pageName "Case View" and the report id.
		/// </summary>
		[Test]
		public void RunReportUsingCaseEntityDataSourceOnNewWindow ()
		{
			WebTestRunner.RunTest ( ( RemoteWebDriver driver ) =>
			{
				// The try/finally makes sure the flow is run again with the flag reversed, even
				// when a check fails.
				try
				{
					// Runs the flow with the pair ("IsAddData", true) before the page is opened.
					// The finally block runs the same flow with false.
					FlowEngine.StartSyncFlow ( "48812f4e-40f2-11ea-9ca9-902b34b3f4ae", new TorveNor.ServiceLayer.Services.ContextData.DataPair ("IsAddData", true ));
					// The page is opened by report id. The same id is expected later in the new
					// windows' ReportId URL parameter.
					RunReportPage reportPage = new RunReportPage ( driver, "305ac05f-40f7-11ea-9ca9-902b34b3f4ae" );
					reportPage.WaitUntilSpinnerGone();
					reportPage.ReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

					FrameworkUnitTestAssertion.Assert( reportPage.ReportViewerPart.ReportViewer.IsReportViewerPartLoaded(), " Report viewer part is not loaded on 'Basic Test Report Page'." );
					FrameworkUnitTestAssertion.Assert( reportPage.ReportViewerPart.ReportViewer.GridView.IsViewLoaded(), $"Report Viewer is not loaded with grid view." );

					// Waits for the viewer's own spinner before reading column names and values.
					reportPage.ReportViewerPart.ReportViewer.WaitUntilSpinnerGone();
					reportPage.ReportViewerPart.ReportViewer.GridView.AssertExpectedColumnNames( new string[] { "First Name", "Age" }, "Fail: Column Names does not match." );
					// Only one row is expected, and its "First Name" is the value the Text view
					// check looks for later.
					reportPage.ReportViewerPart.ReportViewer.GridView.AssertColumnValues( "First Name", 0, new string[] { "Sam" }, "Fail : 'First Name' column don't have expected row value" );

					// Open new window for case entity default view using Grid View
					reportPage.ReportViewerPart.ReportViewer.GridView.ClickOnTextOfColumnAsLink( "0", "First Name", 0 );
					// Control moves to the new window, which is given 10 seconds for its spinner,
					// twice the wait used elsewhere.
					NewWindowPage newWindowPage = reportPage.SwitchToNextWindow();
					newWindowPage.WaitForPortalSpinner( TimeSpan.FromSeconds( 10 ) );
					// GetUrlParameterValue reads the named query parameter from the new window's
					// current URL. Each URL check compares one parameter.
					string columnValue = WebTestsHelper.GetUrlParameterValue( newWindowPage.GetCurrentURL(), "pageName" );
					FrameworkUnitTestAssertion.Assert( columnValue == "Case View", $"Fail: New open window via Grid View does not have page name on URL. Expected Url should have page id as: 'Case View', but getting: '{ columnValue }'" );
					columnValue = WebTestsHelper.GetUrlParameterValue( newWindowPage.GetCurrentURL(), "ReportId" );
					FrameworkUnitTestAssertion.Assert( columnValue == "305ac05f-40f7-11ea-9ca9-902b34b3f4ae", $"Fail: New open window via Grid View does not have report id on URL. Expected Url should have page id as: '305ac05f-40f7-11ea-9ca9-902b34b3f4ae', but getting: '{ columnValue }'" );

					// Check Folder Timeline Silver Part present on New Window
					FolderTimelineSilverPart folderTimelineSilverPart = reportPage.GetComponentByID<FolderTimelineSilverPart> ( "50e9c3dd-3315-4d85-9adf-3d597edc157b" );
					FrameworkUnitTestAssertion.Assert( folderTimelineSilverPart.IsLoaded(), $"Fail : Folder time line not loaded on the new window" );

					// Returns the driver to the report page window so the next interactions target
					// the report again.
					reportPage.SwitchBack();

					// Open new window for case entity default view using Text List View
					reportPage.ReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					FrameworkUnitTestAssertion.Assert( reportPage.ReportViewerPart.ReportViewer.IsReportViewerPartLoaded(), " Report viewer part is not loaded on 'Basic Test Report Page'." );
					FrameworkUnitTestAssertion.Assert( reportPage.ReportViewerPart.ReportViewer.GridView.IsViewLoaded(), $"Report Viewer is not loaded with grid view." );
					reportPage.ReportViewerPart.ReportViewer.WaitUntilSpinnerGone();
					reportPage.ReportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
					reportPage.ReportViewerPart.ReportViewer.ReportHeader.LoadView( ReportViewMode.Text );
					// Here the spinner wait comes before ReportViewMode is set, the reverse of the
					// order used in the dialog tests.
					reportPage.WaitUntilSpinnerGone();
					reportPage.ReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Text;

					FrameworkUnitTestAssertion.Assert( reportPage.ReportViewerPart.ReportViewer.TextView.IsViewLoaded(), $"Fail : Report data not loaded with 'Text View' after clicking Text View Button" );
					FrameworkUnitTestAssertion.Assert( reportPage.ReportViewerPart.ReportViewer.TextView.HasExpectedRowsValue( new string[] { "Sam" } ), $"Fail : Text view don't have expected row values after search operation performed" );
					// Clicking the text of row "0" in the Text view opens the second new window.
					reportPage.ReportViewerPart.ReportViewer.TextView.ClickOnTextOfRow( "0" );

					// The second window goes through the same wait and URL checks as the one
					// opened from the Grid view.
					newWindowPage = reportPage.SwitchToNextWindow();
					newWindowPage.WaitForPortalSpinner( TimeSpan.FromSeconds( 10 ) );
					columnValue = WebTestsHelper.GetUrlParameterValue( newWindowPage.GetCurrentURL(), "pageName" );
					FrameworkUnitTestAssertion.Assert( columnValue == "Case View", $"Fail: New open window via Text List View does not have page name on URL. Expected Url should have page id as: 'Case View', but getting: '{ columnValue }'" );
					columnValue = WebTestsHelper.GetUrlParameterValue( newWindowPage.GetCurrentURL(), "ReportId" );
					FrameworkUnitTestAssertion.Assert( columnValue == "305ac05f-40f7-11ea-9ca9-902b34b3f4ae", $"Fail: New open window via Text List View does not have report id on URL. Expected Url should have page id as: '305ac05f-40f7-11ea-9ca9-902b34b3f4ae', but getting: '{ columnValue }'" );
				}
				finally
				{
					// Runs the same flow with "IsAddData" set to false, on every exit from the
					// test body.
					FlowEngine.StartSyncFlow ( "48812f4e-40f2-11ea-9ca9-902b34b3f4ae", new TorveNor.ServiceLayer.Services.ContextData.DataPair ("IsAddData", false ));
				}
			} );
		}

		#endregion
	}
}
