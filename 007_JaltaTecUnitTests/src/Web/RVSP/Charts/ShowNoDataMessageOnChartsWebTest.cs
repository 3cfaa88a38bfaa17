/*
 * Checks that ReportContainingCharts shows its No Data Available message after a search that
 * leaves no rows, first in the grid view and then on five charts. The search runs in the run
 * report dialog opened from the List layout, and the private selectChart helper switches to the
 * Charts view, picks one chart by name and asserts the message on each call. A try/finally resets
 * the report header and grid mode even when an assertion fails.
 */
using System;
using System.Collections.Generic;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.RVSP.Charts
{
	using System;
	using System.Collections.Generic;

	using TorveNor.Utilities.FrameworkUnitTests;

	using NUnit.Framework;

	using OpenQA.Selenium;
	using OpenQA.Selenium.Remote;
	using OpenQA.Selenium.Support.UI;

	using JaltaTec.UnitTests.Web.PageModels;
	using JaltaTec.UnitTests.Web.Extenders;
	using JaltaTec.UnitTests.Web.Utilities;
	using JaltaTec.UnitTests.Web.PageModels.Report;
	using JaltaTec.UnitTests.Web.PageModels.Dialogs;


	[TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestCategoryAttribute(new string[] { "Report(Charts)" })]
	[TestFixture]
	public class ShowNoDataMessageOnChartsWebTest
	{
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		[Test]
		public void ShowNoDataMessageOnChartsTest()
		{
			WebTestRunner.LoginUserAndRunTest(driver =>
			{
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				HomePage homePage = new HomePage(driver, "882d54e6-6f12-11e4-9010-bbe00278d969", "List");
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
				ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
				reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				string searchString = "ReportContainingCharts";
				reportViewerPart.ReportViewer.GridView.SelectEntity(searchString);
				reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
				RunReportDialog runReportDialog = new RunReportDialog(homePage, searchString);
				runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "'" + searchString + "' report not loaded");
				FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
				WebElementHelper.CheckNotification(waitableDriver, driver);
				try
				{
					// The "Google" search is expected to match no rows; the message lookup is
					// limited to visible elements inside div.propertyWindow.
					runReportDialog.ReportViewerPart.ReportHeader.SearchAndEnter("Google");
					runReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
					IWebElement noDataMessage = waitableDriver.GetElementByCssSelector("div.propertyWindow .NoDataavailable:visible", false);
					FrameworkUnitTestAssertion.AssertNotNull(noDataMessage, "Fail: 'No Data Available Message' not found on report after refreshing report with invalid data.");

					// The Lines chart also gets a title check, so its header must stay visible
					// while the chart has no data.
					selectChart(waitableDriver, homePage, "Lines");
					IWebElement linesChartTitle = waitableDriver.GetElementByCssSelector("div.propertyWindow .chartHeader:visible:contains('Lines')", false);
					FrameworkUnitTestAssertion.AssertNotNull(linesChartTitle, "Fail: Lines Chart title is not visible after invalid value search.");

					// Each call reloads the Charts view before selecting, so no chart depends on
					// the one checked before it.
					selectChart(waitableDriver, homePage, "Bullet");
					selectChart(waitableDriver, homePage, "Bubbles");
					selectChart(waitableDriver, homePage, "Columns");
					selectChart(waitableDriver, homePage, "Pie");
				}
				finally
				{
					// Undoes the search and chart view even when an assertion above fails.
					runReportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
					runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
				}
			}, null, true, null, "admin@mail.example", "PASSWORD_PLACEHOLDER");
		}

		// Builds a new RunReportDialog model for ReportContainingCharts on each call, opens the
		// configuration icon, loads the Charts view and selects chartName, then fails if no
		// visible No Data Available message is found inside div.propertyWindow.
		private void selectChart(WebDriverWait waitableDriver, HomePage homePage, string chartName)
		{
			RunReportDialog runChartReportDialog = new RunReportDialog(homePage, "ReportContainingCharts");
			runChartReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
			runChartReportDialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Charts);
			runChartReportDialog.ReportViewerPart.ReportHeader.SelectChartByName(chartName);
			IWebElement pieChartNoDataMessage = waitableDriver.GetElementByCssSelector("div.propertyWindow .NoDataavailable:visible", false);
			FrameworkUnitTestAssertion.AssertNotNull(pieChartNoDataMessage, "Fail: 'No Data Available Message' not found on report after switching on " + chartName + " chart with invalid data.");
		}
	}
}
