/*
 * Checks two computed report fields, a percent field and a remainder field, in the report viewer
 * and in its drill-down dialog. Both tests follow the same sequence. Each opens a page in the
 * RVSP_LIST_FOLDER_ID folder and checks the field column in grid view. It then switches the part
 * to matrix view and clicks the Total × All Dimension cell. Finally it checks that the drill-down
 * dialog's grid shows the same values and row count, both before and after a refresh. The two
 * tests differ only in page name, component ID, column name and expected values.
 */
using NUnit.Framework;
using System;
using TorveNor;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using TorveNor.ComponentData;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.DrillDownReport
{
	[FrameworkUnitTestCategory("Report Viewer", "Report Drill Down")]
	[TestFixture]
	partial class DrilldownReportTest
	{

		/// <summary>
		/// Expected values are compared as displayed strings, so the two-decimal formatting of the
		/// percent field is part of what is tested.
		/// </summary>
		[Test]
		public void PercentFieldTest()
		{
			string pageName = "PercentFieldPage";
			// Fixed ID of the report viewer part on the page; the same ID is used again to
			// re-fetch the part after the view changes.
			string componentId = "6c566f93-0716-454f-a72a-a77473949b0f";
			WebTestRunner.RunTest(driver =>
			{
				HomePage page = new HomePage(driver, RVSP_LIST_FOLDER_ID, pageName);
				// Waits up to 4 seconds for the portal spinner before the report part is looked
				// up.
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(4));
				ReportViewerPart reportViewer = page.GetComponentByID<ReportViewerPart>(componentId);
				reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");
				// The arrays are in the expected row order. The four bike names and the four
				// percent values line up by row, so row 0 is Ducati with 644.52.
				string[] expBikeNames = { "Ducati", "Honda", "Yamaha", "Kawasaki" };
				string[] expPercentFieldVal = { "644.52", "247.72", "431.55", "148.96" };
				// The second argument is 0 for the Bike Name column and 3 for the computed column;
				// the check polls until the values appear or its wait ends.
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Bike Name", 0, expBikeNames), "Fail: Bike Name column does not contain expected values");
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("percent_field", 3, expPercentFieldVal), "Fail: Percentage Field column does not contain expected values");
				//drill down
				reportViewer.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);
				// After LoadView the part is fetched again by the same ID instead of reusing the
				// earlier object, and matrix mode is set on the new one.
				reportViewer = page.GetComponentByID<ReportViewerPart>(componentId);
				reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
				reportViewer.ReportViewer.WaitUntilSpinnerGone();
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.MatrixView.IsViewLoaded(), "Report View not loaded with Matrix View");
				page.WaitUntilSpinnerGone();
				// A second click on the configuration icon toggles the header dialog. The negated
				// check expects it to be hidden before any matrix cell is clicked.
				reportViewer.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
				FrameworkUnitTestAssertion.Assert(!reportViewer.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail : RVSP : Report Header dialog box is not closed after clicking on configuration icon");

				// The grand-total cell covers every row. The drill-down dialog is therefore found
				// by the title built from the row and column names: "Total x All Dimension data".
				reportViewer.ReportViewer.MatrixView.ClickCellByRowAndColumnName("Total", "All Dimension");
				page.WaitUntilSpinnerGone();
				DrillReportDialog drillDownReportDialog = new DrillReportDialog(page, "Total x All Dimension data");
				// The dialog has its own report viewer, which must also be switched to grid mode
				// before its column can be read.
				drillDownReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drilldown Dialog");
				FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Fail : Drill Down dialog is not loaded with Grid View when drilling form matrix view");
				FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("percent_field", 3, expPercentFieldVal), "Fail: Percentage Field column does not contain expected values on drill down report dialog");
				// The row count must equal the number of expected values, 4. This means drilling
				// from the grand total returns exactly the four bikes and no extra rows.
				FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.GetDataRowsCount() == expPercentFieldVal.Length,
					string.Format("Fail : Row data count does not match on the drill down report dialog, Expected row count: '{0}' but Getting: '{1}'", expPercentFieldVal.Length, drillDownReportDialog.ReportViewerPart.GridView.GetDataRowsCount()));

				// drill down - refresh
				drillDownReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().Refresh();
				// Refresh reloads the dialog's report, so the test waits for the spinner and sets
				// grid mode again before repeating the same value and row-count checks.
				drillDownReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
				drillDownReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

				FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drill down Dialog for the second time after clicking on the refresh");
				FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Fail : Drill Down dialog is not loaded with Grid View for the second time after clicking on the refresh");
				FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("percent_field", 3, expPercentFieldVal), "After refreshing drill down report dialog 'Percentage Field' column does not contain expected values on drill down report dialog");
				FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.GetDataRowsCount() == expPercentFieldVal.Length, 
					string.Format("Fail : Row data count does not match on the drill down report dialog, Expected row count: '{0}' but Getting: '{1}'", expPercentFieldVal.Length, drillDownReportDialog.ReportViewerPart.GridView.GetDataRowsCount()));
			});
		}

		[Test]
		public void GetRemainderFromFieldsTest()
		{
			// Same sequence as PercentFieldTest, applied to the remainder field page and its own
			// report part ID.
			string pageName = "GetRemainderFromFieldsPage";
			string componentId = "4f96a9e4-2fc3-46a9-af14-f4d2f9b4dc9a";
			WebTestRunner.RunTest(driver =>
			{
				HomePage page = new HomePage(driver, RVSP_LIST_FOLDER_ID, pageName);
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(4));
				ReportViewerPart reportViewer = page.GetComponentByID<ReportViewerPart>(componentId);
				reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");
				string[] expBikeNames = { "Ducati", "Honda", "Yamaha", "Kawasaki" };
				// Remainder values are expected as whole-number strings, in the same row order as
				// the bike names, so Ducati pairs with 898.
				string[] expGetRemFromFieldVal = { "898", "963", "636", "986" };
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Bike Name", 0, expBikeNames), "Fail: Bike Name column does not contain expected values");
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("get_remainder_from_fields", 3, expGetRemFromFieldVal), "Fail: Get Remainder From Fields column does not contain expected values");
				//drill down
				reportViewer.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Matrix);
				reportViewer = page.GetComponentByID<ReportViewerPart>(componentId);
				reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
				reportViewer.ReportViewer.WaitUntilSpinnerGone();
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.MatrixView.IsViewLoaded(), "Report View not loaded with Matrix View");
				page.WaitUntilSpinnerGone();
				// As in the percent test, this click must leave the header dialog hidden before
				// the total cell is clicked.
				reportViewer.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
				FrameworkUnitTestAssertion.Assert(!reportViewer.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail : RVSP : Report Header dialog box is not closed after clicking on configuration icon");

				// Drills from the grand-total cell; the dialog title must match the row and column
				// names exactly for the dialog model to find it.
				reportViewer.ReportViewer.MatrixView.ClickCellByRowAndColumnName("Total", "All Dimension");
				page.WaitUntilSpinnerGone();
				DrillReportDialog drillDownReportDialog = new DrillReportDialog(page, "Total x All Dimension data");
				drillDownReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drilldown Dialog");
				FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Fail : Drill Down dialog is not loaded with Grid View when drilling form matrix view");
				FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("get_remainder_from_fields", 3, expGetRemFromFieldVal), "Fail: Get Remainder From Fields column does not contain expected values on drill down report dialog");
				// The drill-down must return as many rows as there are expected remainder values,
				// 4 in this case.
				FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.GetDataRowsCount() == expGetRemFromFieldVal.Length, 
					string.Format("Fail : Row data count does not match on the drill down report dialog, Expected row count: '{0}' but Getting: '{1}'", expGetRemFromFieldVal.Length, drillDownReportDialog.ReportViewerPart.GridView.GetDataRowsCount()));

				// drill down - refresh
				drillDownReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().Refresh();
				drillDownReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
				// Grid mode is set again after the refresh, because the checks that follow read
				// GridView on the reloaded dialog.
				drillDownReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
				
				FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drill down Dialog for the second time after clicking on the refresh");
				FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Fail : Drill Down dialog is not loaded with Grid View for the second time after clicking on the refresh");
				// After the refresh the remainder column must still show the same four values,
				// which checks that refreshing does not change the computed field.
				FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("get_remainder_from_fields", 3, expGetRemFromFieldVal), "After refreshing drill down report dialog 'Get Remainder From Fields' column does not contain expected values on drill down report dialog");
				FrameworkUnitTestAssertion.Assert(drillDownReportDialog.ReportViewerPart.GridView.GetDataRowsCount() == expGetRemFromFieldVal.Length, 
					string.Format("Fail : Row data count does not match on the drill down report dialog, Expected row count: '{0}' but Getting: '{1}'", expGetRemFromFieldVal.Length, drillDownReportDialog.ReportViewerPart.GridView.GetDataRowsCount()));
			});
		}
	}
}
