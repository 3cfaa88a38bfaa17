/*
 * UI tests for the Counter chart of the ReportContainingCharts report. They check that the chart
 * loads, that it shows a Total label, a title and an entity value, and that the value equals the
 * row count after a search. The simple tests switch to the chart through ChartHelper. The search
 * test instead drives the page models: it opens the report in grid view from a home page,
 * searches, counts the rows, then reloads the report in chart view. It undoes its header changes
 * in a finally block.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web.RVSP.Charts.ChartsOnReport
{
	[TestFixture]
	[FrameworkUnitTestCategory("Report Dialog", "Charts")]
	public class CounterChartFeaturesTest
	{
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

        [Test]
        public void CheckReportLoadWithCountersChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Counter", "ReportContainingCharts");
                // [id*='counter'] matches any element whose id contains counter, so any such
                // element makes this check pass.
                WebElementHelper.AssertIfElementIsPresent(driver, "[id*='counter']", "Counter chart not loaded");
            });
        }

		[Test]
		public void CheckTotalLabelBelowCounter()
		{
			WebTestRunner.LoginUserAndRunTest(driver =>
			{
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Counter", "ReportContainingCharts");

				//Check Total label below Counter
				var totalLabel = waitableDriver.GetElementByCssSelector("div.counterLabelDiv:contains('Total') span:visible");
				// The lookup uses jQuery's :contains and :visible to find a visible span inside
				// the counter label div that mentions Total.
				FrameworkUnitTestAssertion.AssertNotNull(totalLabel, "Fail : 'Total' label below counter not found");
			});
		}

		[Test]
		public void CheckEntityValueAndTitlePresentOnCounter()
		{
			WebTestRunner.LoginUserAndRunTest(driver =>
			{
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Counter", "ReportContainingCharts");

				//Check Title on Counter
				var title = waitableDriver.GetElementByCssSelector(".chartHeader");
				// Only the presence of the title and the value is checked here, not their text.
				FrameworkUnitTestAssertion.AssertNotNull(title, "Fail : 'Unable to find title on counter chart'.");

				var counterValue = waitableDriver.GetElementByCssSelector(".counterValue");
				FrameworkUnitTestAssertion.AssertNotNull(counterValue, "Fail : 'Unable to find entity value on counter chart'.");
			});
		}

		[Test]
		public void CheckEntityValueAfterRecordSearch()
		{
			WebTestRunner.LoginUserAndRunTest(driver =>
			{
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				// Opens the home page for a fixed page ID in List mode, then waits up to 5 seconds
				// for the portal spinner.
				HomePage homePage = new HomePage(driver, "882d54e6-6f12-11e4-9010-bbe00278d969", "List");
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
				// The report viewer part is looked up by a fixed component ID and set to grid
				// mode. That way the report can be selected by name and run from the preview
				// action panel.
				ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
				reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				string reportName = "ReportContainingCharts";
				reportViewerPart.ReportViewer.GridView.SelectEntity(reportName);
				reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");

				// The dialog opened by Run Report is also forced into grid view. Both the viewer
				// part and the grid view must report loaded before the search starts.
				RunReportDialog runReportDialog = new RunReportDialog(homePage, reportName);
				runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert(
					runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(),
					"'" + reportName + "' report not loaded");
				FrameworkUnitTestAssertion.Assert(
					runReportDialog.ReportViewerPart.GridView.IsViewLoaded(),
					"Report not loaded with Grid View");

				WebElementHelper.CheckNotification(waitableDriver, driver);

                // runReportDialog is replaced further down. The finally block therefore resets
                // whichever dialog was current when the failure or the end of the test occurred.
                try
                {
                    runReportDialog.ReportViewerPart.ReportHeader.SearchAndEnter("Machine");
                    runReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                    // Get row count in report
                    var lastRow = waitableDriver.UntilWithoutTimeout((driver) =>
                    {
                        // Polls for the last data row (tr.ui-row-ltr) of the grid whose table id
                        // starts with reportGrid_. A null result keeps polling until a row
                        // appears.
                        var jsDriver = driver as IJavaScriptExecutor;
                        return jsDriver != null ? (IWebElement)jsDriver.ExecuteScript($"return $(\"table[id^='reportGrid_'] tr.ui-row-ltr\").last()[0]") : null;
                    });

                    FrameworkUnitTestAssertion.AssertNotNull(lastRow, "Fail: Unable to find last row on report after filtering data.");

                    // Treats the last row's id as a zero-based index, so an id of "4" gives 5
                    // rows. An id that is not numeric makes Convert.ToInt32 throw.
                    int rowCountInReport = Convert.ToInt32(((IWebElement)lastRow).GetAttribute("id")) + 1;

                    // Run report
                    runReportDialog = new RunReportDialog(homePage, "ReportContainingCharts");
                    // A new dialog object over the same report is built before the configuration
                    // is reopened and the view is switched to Charts.
                    runReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();

                    // Run report in chart view;
                    runReportDialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Charts);
                    runReportDialog.WaitUntilSpinnerGone();
                    // The Counter chart is picked by name only after the chart view has loaded and
                    // the spinner has cleared.
                    runReportDialog.ReportViewerPart.ReportHeader.SelectChartByName("Counter");

                    // Get entity value from Counter
                    var counterValue = waitableDriver.GetElementByCssSelector(".counterValue");
                    FrameworkUnitTestAssertion.AssertNotNull(counterValue, "Fail : 'Unable to find entity value on counter chart'.");

                    // The counter text must be a plain integer for Convert.ToInt32. For 5 rows in
                    // the grid, the counter must read 5.
                    int valueFromCounteChart = Convert.ToInt32(counterValue.Text);
                    FrameworkUnitTestAssertion.Assert(valueFromCounteChart == rowCountInReport, $"Fail: Number of row are not equal to entity value on counter chart. Counter Value: {valueFromCounteChart} and Number of row:{rowCountInReport}");
                }
                finally
                {
                    // Applied filter to report header is shared between the grid view and chart view so it must
                    // be reset to avoid impacting further test cases in the session.
                    runReportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    // The dialog is returned to grid mode after the header reset.
                    runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
            });
		}
	}
}
