/*
 * These are Selenium UI tests, each run by WebTestRunner against a RemoteWebDriver. Each test
 * opens a report viewer, switches its view mode through the report header's configuration icon,
 * drills down from a tile or matrix cell, and checks the dialog that opens. Every test builds a
 * HomePage, waits for the portal spinner and looks up a ReportViewerPart by component id. Whenever
 * a view is loaded, the wrappers' ReportViewMode is set to match before the test asserts on that
 * mode's view property. Each test calls ClickOnConfigurationIcon().Reset() in a finally block, so
 * the reset runs even when an assertion throws.
 */
using System;
using System.Linq;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.DrillDownReport
{
	[FrameworkUnitTestCategory("Report Viewer", "Report Drill Down")]
	[TestFixture]
	partial class DrilldownReportTest
	{
		/// <summary>
		/// Runs BasicTestReport from the grid list and switches the run dialog to Tiles. It drills
		/// into the first tile, then switches the dialog to Matrix and drills into one cell. Both
		/// drill dialogs are checked for column names and email values.
		/// </summary>
		[Test]
		public void DrillOnReportTest()
		{
			// This name appears only in assertion messages; the page actually opened is
			// GRID_VIEW_LIST_PAGE.
			string pageName = "BasicTestPage";
			WebTestRunner.RunTest(delegate(OpenQA.Selenium.Remote.RemoteWebDriver driver)
			{
				// The accounts are read through the service layer for the current user context
				// before any UI step. Their email addresses become the expected values for the
				// tile drill-down.
				var existingAccounts = AccountService.Instance.GetAll(UserContextHolder.GetCurrent());
					var existingAccountEmails = existingAccounts.Select(t => t.EmailAddress).ToArray();

					var page = new HomePage(driver, FOLDER_ID, GRID_VIEW_LIST_PAGE);
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

				// The viewer on the list page is switched to Grid so that GridView.SelectEntity
				// can pick the report row by its path.
				ReportViewerPart dom = page.GetComponentByID<ReportViewerPart>(GRID_VIEW_COMPONENT_ID);
				dom.ReportViewer.ReportViewMode = ReportViewMode.Grid;

				string reportPath = "BasicTestReport";
				dom.ReportViewer.GridView.SelectEntity(reportPath);
				dom.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
				// The run dialog is built only after the spinner wait, so the report has started
				// opening before the dialog wrapper is made.
				page.WaitUntilSpinnerGone();

				RunReportDialog dialog = new RunReportDialog(page, reportPath);
				dialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert(dialog.ReportViewerPart.IsReportViewerPartLoaded(), "'BasicTestPage' page not loaded");
				FrameworkUnitTestAssertion.Assert(dialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");

				// The try starts only after the run dialog is confirmed loaded, so the finally
				// block always has a dialog to call Reset on.
				try
                {
					dialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Tiles);

					// A new RunReportDialog is built after LoadView, and its mode is set to Tiles,
					// so the later checks read the dialog in its new state instead of through the
					// Grid-mode wrapper.
					dialog = new RunReportDialog(page, reportPath);
					dialog.ReportViewerPart.ReportViewMode = ReportViewMode.Tiles;
					FrameworkUnitTestAssertion.Assert(dialog.ReportViewerPart.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
					FrameworkUnitTestAssertion.Assert(dialog.ReportViewerPart.TilesView.IsViewLoaded(), "Report View not loaded with Tiles View");

					dialog.ReportViewerPart.TilesView.DrillDownOnFirstTile();

					// The drill dialog is found by the title "Data". The test expects the
					// drill-down to open in Grid mode even though the source view is Tiles.
					DrillReportDialog drillDialog = new DrillReportDialog(page, "Data");
					drillDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
					FrameworkUnitTestAssertion.Assert(drillDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Basic Test Report Page not loaded");
					FrameworkUnitTestAssertion.Assert(drillDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

					//Check for Column Names
					string[] expectedColumnNames = { "Account Id", "Email Address", "Account Type", "Created On Date" };
					// The drill-down must expose exactly these four headers; the same array is
					// reused for the matrix drill-down below.
					FrameworkUnitTestAssertion.Assert(drillDialog.ReportViewerPart.GridView.HasExpectedColumnNames(expectedColumnNames), "Fail : Drilldown : Grid view Column names from loaded report viewer is not matching with expected values");

					//Verify for Email Adress column values
					 existingAccountEmails = existingAccountEmails.OrderBy(x => x).ToArray();
					 // The emails are sorted ascending with the default string comparer and then
					 // compared to the 'Email Address' column. The arguments 1 and false are
					 // passed to ColumnHasExpectedValuesWithWait unchanged.
					 FrameworkUnitTestAssertion.Assert(drillDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Email Address", 1, existingAccountEmails, false), "Fail : Drilldown : 'Email Address' Column data values not matching with expected values");
					// The drill dialog is closed before the next LoadView, which works on the run
					// dialog underneath it.
					drillDialog.Close();

					// Matrix is loaded on the same run dialog that was in Tiles mode, so the
					// dialog must be rebuilt again below.
					dialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);

					dialog = new RunReportDialog(page, reportPath);
					dialog.ReportViewerPart.ReportViewMode = ReportViewMode.Matrix;
					FrameworkUnitTestAssertion.Assert(dialog.ReportViewerPart.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
					FrameworkUnitTestAssertion.Assert(dialog.ReportViewerPart.MatrixView.IsViewLoaded(), "Report View not loaded with Matrix View");

					// On Person Demo data
					dialog.ReportViewerPart.MatrixView.ClickCellByRowAndColumnName("Person", "ADMINISTRATOR ACCOUNT");
					// The wait lets the drill-down that the cell click opens finish loading before
					// its dialog is looked up by title.
					page.WaitUntilSpinnerGone();

					// The title is the row name, " x ", the column name and " data", matching the
					// cell clicked above.
					drillDialog = new DrillReportDialog(page, "Person x ADMINISTRATOR ACCOUNT data");
					drillDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
					// Unlike the tile drill-down, this one skips the loaded checks and goes
					// straight to the column-name comparison.
					FrameworkUnitTestAssertion.Assert(drillDialog.ReportViewerPart.GridView.HasExpectedColumnNames(expectedColumnNames), "Fail : Drilldown : Grid view Column names from loaded report viewer is not matching with expected values");

					// Verify for Email Adress Column
					string[] emailAdress = { "admin@company.example" };
					// The cell's drill-down is expected to hold a single email, checked the same
					// way as the full account list.
					FrameworkUnitTestAssertion.Assert(drillDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Email Address", 1, emailAdress, false), "Fail : Drilldown : 'Email Address' Column data values not matching with expected values");
					drillDialog.Close();
				}
				finally
				{
					// At this point dialog is the last RunReportDialog built, so Reset acts on
					// whichever view the run dialog reached.
					dialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().Reset();
				}
			});
		}

		/// <summary>
		/// Works on a report viewer placed directly on BasicTestPage rather than in a run dialog.
		/// The viewer is set to Tiles, one tile is drilled into, and the drill dialog then goes
		/// through Text, Blurb and Cells views.
		/// </summary>
		[Test]
		public void LoadDifferentViewOnRVSPTest()
		{
			string pageName = "BasicTestPage";
			// This id picks out the report viewer component on BasicTestPage; every lookup of dom
			// in this test uses it.
			string componentId = "38408125-b2f4-42c9-b87a-044635f82576";
			WebTestRunner.RunTest(delegate(OpenQA.Selenium.Remote.RemoteWebDriver driver)
			{
				var page = new HomePage(driver, FOLDER_ID, pageName);
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

				ReportViewerPart dom = page.GetComponentByID<ReportViewerPart>(componentId);
				// The first lookup is set to Grid and is used only to open the configuration; the
				// view checks come after the lookup below.
				dom.ReportViewer.ReportViewMode = ReportViewMode.Grid;

				try
                {
					dom.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Tiles);

					// The component is looked up again after the view change, so the Tiles checks
					// read the part as it stands after LoadView.
					dom = page.GetComponentByID<ReportViewerPart>(componentId);
					dom.ReportViewer.ReportViewMode = ReportViewMode.Tiles;
					FrameworkUnitTestAssertion.Assert(dom.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
					FrameworkUnitTestAssertion.Assert(dom.ReportViewer.TilesView.IsViewLoaded(), "Report View not loaded with Tiles View");

					dom.ReportViewer.TilesView.DrillDownOnFirstTile();

					// The drill dialog has no loaded check of its own mode before the test asserts
					// that Grid is its default view.
					DrillReportDialog dialog = new DrillReportDialog(page, "Data");
					dialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
					FrameworkUnitTestAssertion.Assert(dialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drilldown Dialog");

					// RVSP Should load Grid by default
					FrameworkUnitTestAssertion.Assert(dialog.ReportViewerPart.GridView.IsViewLoaded(),"Fail : RVSP : Drill Down dialog is not loaded with GriD View as it is default view mode");

					// RVSP Switch View from GridView to TextView
					dialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Text);
					// The wrapper's mode is set to Text right after LoadView so that the TextView
					// check matches what was requested.
					dialog.ReportViewerPart.ReportViewMode = ReportViewMode.Text;
					FrameworkUnitTestAssertion.Assert(dialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drilldown Dialog");
					FrameworkUnitTestAssertion.Assert(dialog.ReportViewerPart.TextView.IsViewLoaded(), "Fail : RVSP : Drill Down dialog is not loaded with TextView after switching view to it");

					// RVSP Switch View from TextView to Blurb
					dialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Blurb);
					// This switch calls LoadView on the header without clicking the configuration
					// icon first, unlike the Text switch.
					dialog.ReportViewerPart.ReportViewMode = ReportViewMode.Blurb;
					FrameworkUnitTestAssertion.Assert(dialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drilldown Dialog");
					FrameworkUnitTestAssertion.Assert(dialog.ReportViewerPart.BlurbView.IsViewLoaded(), "Fail : RVSP : Drill Down dialog is not loaded with RichText View after switching view to it");

					// RVSP Switch View from RichText to Cell
					dialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Cells);
					// The Cells switch also skips the icon click, so it follows straight on from
					// the Blurb state.
					dialog.ReportViewerPart.ReportViewMode = ReportViewMode.Cells;
					FrameworkUnitTestAssertion.Assert(dialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drilldown Dialog");
					FrameworkUnitTestAssertion.Assert(dialog.ReportViewerPart.CellView.IsViewLoaded(), "Fail : RVSP : Drill Down dialog is not loaded with Layout View after switching view to it");
				}
				finally
                {
					// The reset is applied to the page's viewer, which was switched to Tiles, not
					// to the drill dialog whose views were changed.
					dom.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
				}
			});
		}

		/// <summary>
		/// Covers the same view-switching sequence inside a drill dialog as the RVSP test does. The
		/// report is first run from the grid list and its run dialog switched to Tiles before the
		/// drill-down.
		/// </summary>
		[Test]
		public void LoadDifferentViewOnReportTest()
		{
			string pageName = "BasicTestPage";
			WebTestRunner.RunTest(delegate(OpenQA.Selenium.Remote.RemoteWebDriver driver)
			{
				// The page and component come from the same constants as DrillOnReportTest, so
				// both tests start from the same list.
				var page = new HomePage(driver, FOLDER_ID, GRID_VIEW_LIST_PAGE);
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

				ReportViewerPart dom = page.GetComponentByID<ReportViewerPart>(GRID_VIEW_COMPONENT_ID);
				dom.ReportViewer.ReportViewMode = ReportViewMode.Grid;

				string reportPath = "BasicTestReport";
				dom.ReportViewer.GridView.SelectEntity(reportPath);
				dom.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
				page.WaitUntilSpinnerGone();

				// The dialog is located by the report path used to select and run the report
				// above.
				RunReportDialog dialog = new RunReportDialog(page, reportPath);
				dialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert(dialog.ReportViewerPart.IsReportViewerPartLoaded(), "'BasicTestPage' page not loaded");
				FrameworkUnitTestAssertion.Assert(dialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");

				try
                {
					dialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Tiles);

					// The run dialog is rebuilt after LoadView so that the Tiles checks read the
					// dialog in its new mode.
					dialog = new RunReportDialog(page, reportPath);
					dialog.ReportViewerPart.ReportViewMode = ReportViewMode.Tiles;
					FrameworkUnitTestAssertion.Assert(dialog.ReportViewerPart.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
					FrameworkUnitTestAssertion.Assert(dialog.ReportViewerPart.TilesView.IsViewLoaded(), "Report View not loaded with Tiles View");

					dialog.ReportViewerPart.TilesView.DrillDownOnFirstTile();
					// The drill dialog is looked up by the "Data" title, as in DrillOnReportTest.
					DrillReportDialog drillDialog = new DrillReportDialog(page, "Data");

					drillDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
					FrameworkUnitTestAssertion.Assert(drillDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Basic Test Report Page not loaded in drill down");

					// Report Should load GridView By Default
					FrameworkUnitTestAssertion.Assert(drillDialog.ReportViewerPart.GridView.IsViewLoaded(), "Fail : Report : Drill Down dialog is not loaded with GridView as GridView is default mode");

					// Report Switch View form Grid to Text
					drillDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Text);
					// The first switch inside the drill dialog goes through the configuration
					// icon; the next two call the header directly.
					drillDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Text;
					FrameworkUnitTestAssertion.Assert(drillDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drilldown Dialog");
					FrameworkUnitTestAssertion.Assert(drillDialog.ReportViewerPart.TextView.IsViewLoaded(), "Fail : Report : Drill Down dialog is not loaded with TextView after switching view to text view");

					// Report Switch views from Text To RichView
					drillDialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Blurb);
					// Blurb is the view that the assertion message calls rich text.
					drillDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Blurb;
					FrameworkUnitTestAssertion.Assert(drillDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drilldown Dialog");
					FrameworkUnitTestAssertion.Assert(drillDialog.ReportViewerPart.BlurbView.IsViewLoaded(), "Fail : Report : Drill Down dialog is not loaded with RichText after switching view to rich text view");

					// Report Switch views from Rich Text to Cell View
					drillDialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Cells);
					// The Cells check uses CellView, which the assertion message calls the layout
					// view.
					drillDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Cells;
					FrameworkUnitTestAssertion.Assert(drillDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drilldown Dialog");
					FrameworkUnitTestAssertion.Assert(drillDialog.ReportViewerPart.CellView.IsViewLoaded(), "Fail : Report : Drill Down dialog is not loaded with Layout View after switching view to layout view");
				}
				finally
                {
					// Reset is called on the run dialog, which was switched to Tiles, not on the
					// drill dialog that went through Text, Blurb and Cells.
					dialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().Reset();
				}
			});
		}
	}
}
