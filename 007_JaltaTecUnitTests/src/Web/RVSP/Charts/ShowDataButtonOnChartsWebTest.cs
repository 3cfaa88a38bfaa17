/*
 * Selenium smoke tests for the Show Data button on report charts, each run inside
 * WebTestRunner.LoginUserAndRunTest with a driver and a 60-second WebDriverWait. Every test opens
 * a report in a RunReportDialog page model, switches its ReportHeader to the Charts view through
 * the configuration icon, picks a chart and looks up chart elements by selector. One test opens
 * the Show Data dialog on two chart types, one checks that the dialog's drill-down grid has as
 * many rows as the searched report grid, and one checks that no visible Show Data button appears
 * on another report's area chart.
 */
using System;
using System.Collections.Generic;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System.Drawing.Design;

namespace JaltaTec.UnitTests.Web.RVSP.Charts
{
	using System;
	using System.Collections.Generic;

	using TorveNor;
	using TorveNor.Utilities.FrameworkUnitTests;

	using NUnit.Framework;

	using OpenQA.Selenium;
	using OpenQA.Selenium.Firefox;
	using OpenQA.Selenium.Support.UI;
	using OpenQA.Selenium.Remote;

	using JaltaTec.UnitTests.Web.PageModels;
	using JaltaTec.UnitTests.Web.Extenders;
	using JaltaTec.UnitTests.Web.Utilities;
	using JaltaTec.UnitTests.Web.PageModels.Report;
	using JaltaTec.UnitTests.Web.PageModels.Dialogs;

	[TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestCategoryAttribute(new string[] { "Smoke Test", "Report Dialog", "Charts" })]
	[TestFixture]
	public class ShowDataButtonOnChartsWebTest
	{
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		// Opens the Show Data dialog on the Bars chart, closes it, then opens it again on the
		// Bullet chart; each lookup that returns null fails with its own message.
		[Test]
		public void ShowDataButtonOnChartsTest()
		{
			WebTestRunner.LoginUserAndRunTest(driver =>
			{
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				// The "Tiles" layout is used here, where the report is reached by searching
				// designer elements and clicking its Run Report action.
				HomePage homePage = new HomePage(driver, "882d54e6-6f12-11e4-9010-bbe00278d969", "Tiles");
				WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "ReportContainingCharts");
				IWebElement runReportActionButton = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Report");
				runReportActionButton.Click();
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				RunReportDialog runReportDialog = new RunReportDialog(homePage, "ReportContainingCharts");
				// The grid must be visible before the view is switched, so a report that fails to
				// load stops the test here and not at a chart lookup.
				IWebElement reportGridElement = waitableDriver.GetElementByCssSelector(".ReportViewerPart:visible", false);
				FrameworkUnitTestAssertion.AssertNotNull(reportGridElement, "Fail : 'Report Grid' not loaded");
				runReportDialog.WaitUntilSpinnerGone();
				// The configuration icon is clicked before each LoadView, and the spinner waits
				// after LoadView and SelectChartByName keep the next lookup off a view that is
				// still loading.
				runReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
				runReportDialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Charts);
				runReportDialog.WaitUntilSpinnerGone();
				runReportDialog.ReportViewerPart.ReportHeader.SelectChartByName("Bars");
				runReportDialog.WaitUntilSpinnerGone();
				// The Bars chart is recognised by its Wijmo bar chart class, while the Bullet
				// chart below is recognised by its header text.
				IWebElement barsChart = waitableDriver.GetElementByCssSelector(".wijmo-wijbarchart", false);
				FrameworkUnitTestAssertion.AssertNotNull(barsChart, "Fail : 'Bars chart not found on ReportContainingCharts report'.");
				IWebElement showDataButton = waitableDriver.GetElementByCssSelector(".showData", false);
				FrameworkUnitTestAssertion.AssertNotNull(showDataButton, "Fail : 'Unable to find out show data button on bars chart'.");
				showDataButton.Click();
				// :contains limits the match to a dialog title holding the text Show Data.
				IWebElement showDataDialog = waitableDriver.GetElementByCssSelector(".ui-dialog-title:contains('Show Data')", false);
				FrameworkUnitTestAssertion.AssertNotNull(showDataDialog, "Fail : 'Show data dialog not found on bars chart'.");
				// .last() takes the last title-bar close button in document order, since more than
				// one dialog can be open; [0] yields the DOM element, or undefined, which comes
				// back as null.
				object closeButton = driver.ExecuteScript("return $('.ui-dialog-titlebar-close').last()[0]");
				FrameworkUnitTestAssertion.AssertNotNull(closeButton, "Fail : 'Unable to find close button on show data dialog'.");
				// Closes the Show Data dialog before the report header is used again for the
				// Bullet chart.
				driver.ExecuteScript("$('.ui-dialog-titlebar-close').last().click()");
				runReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
				runReportDialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Charts);
				runReportDialog.WaitUntilSpinnerGone();
				runReportDialog.ReportViewerPart.ReportHeader.SelectChartByName("Bullet");
				runReportDialog.WaitUntilSpinnerGone();
				IWebElement chartTitle = waitableDriver.GetElementByCssSelector(".chartHeader:contains('Bullet')", false);
				FrameworkUnitTestAssertion.AssertNotNull(chartTitle, "Fail : 'Bullet chart not found on ReportContainingCharts report'.");
				// Looked up again after the chart switch instead of reusing the Bars chart's
				// element.
				showDataButton = waitableDriver.GetElementByCssSelector(".showData", false);
				FrameworkUnitTestAssertion.AssertNotNull(showDataButton, "Fail : 'Unable to find out show data button on bullet chart'.");
				showDataButton.Click();
				showDataDialog = waitableDriver.GetElementByCssSelector(".ui-dialog-title:contains('Show Data')", false);
				FrameworkUnitTestAssertion.AssertNotNull(showDataDialog, "Fail : 'Show data dialog not found on bullet chart'.");
			}, null, true, null, "admin@mail.example", "PASSWORD_PLACEHOLDER");
		}

		// Filters the report grid with a search, counts its rows, then checks that the Show Data
		// grid of the Lines chart has the same number of rows.
		[Test]
		public void CheckShowDataAfterEntitySearch()
		{
			WebTestRunner.LoginUserAndRunTest(driver =>
			{
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				// The "List" layout is used here; the report is picked from the report viewer part
				// with this ID in grid mode instead of through a designer search.
				HomePage homePage = new HomePage(driver, "882d54e6-6f12-11e4-9010-bbe00278d969", "List");
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
				ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
				reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				string searchString = "ReportContainingCharts";
				reportViewerPart.ReportViewer.GridView.SelectEntity(searchString);
				reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
				RunReportDialog runReportDialog = new RunReportDialog(homePage, searchString);
				runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "'" + searchString + "' report not loaded");
				FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
				WebElementHelper.CheckNotification(waitableDriver, driver);
				// Every step that changes the report header is inside the try, so the finally
				// block undoes them even when an assertion fails.
				try
				{
					runReportDialog.ReportViewerPart.ReportHeader.SearchAndEnter("Machine");
					runReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
					// The lambda returns null when the driver can't run script or no row matches;
					// otherwise it returns the last data row of a grid whose table id starts with
					// reportGrid_.
					IWebElement lastRowElement = waitableDriver.UntilWithoutTimeout(d =>
					{
						IJavaScriptExecutor scriptExecutor = d as IJavaScriptExecutor;
						if (scriptExecutor != null)
						{
							return (IWebElement)scriptExecutor.ExecuteScript(string.Format("return $(\"table[id^='reportGrid_'] tr.ui-row-ltr\").last()[0]"));
						}
						return null;
					});
					FrameworkUnitTestAssertion.AssertNotNull(lastRowElement, "Fail: Unable to find last row on report after filtering data.");
					// Row ids are taken as zero-based indexes, so a last id of "4" gives 5 rows;
					// Convert.ToInt32 gives 0 for a null id, so the count becomes 1, and it throws
					// on an id that isn't a number.
					int rowsCountOnDataGrid = Convert.ToInt32(lastRowElement.GetAttribute("id")) + 1;
					// A second page model over the same report name drives the chart view, and
					// runReportDialog is kept for the cleanup in finally.
					RunReportDialog runChartReportDialog = new RunReportDialog(homePage, "ReportContainingCharts");
					runChartReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
					runChartReportDialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Charts);
					runChartReportDialog.WaitUntilSpinnerGone();
					runChartReportDialog.ReportViewerPart.ReportHeader.SelectChartByName("Lines");
					runChartReportDialog.WaitUntilSpinnerGone();
					IWebElement showDataButton = waitableDriver.GetElementByCssSelector(".showData", false);
					FrameworkUnitTestAssertion.AssertNotNull(showDataButton, "Fail: Unable to find show data button on Lines chart.");
					showDataButton.Click();
					// The drill-down grid matches the same "reportGrid_" selector, so the lookup is
					// limited to the show data dialog to keep the report grid rows out.
					IWebElement lastdrilldownrow = waitableDriver.UntilWithoutTimeout(d =>
					{
						IJavaScriptExecutor scriptExecutor = d as IJavaScriptExecutor;
						if (scriptExecutor != null)
						{
							return (IWebElement)scriptExecutor.ExecuteScript(string.Format("return $(\".ui-dialog-title:contains('Show Data')\").last().closest('.ui-dialog').find(\"table[id^='reportGrid_'] tr.ui-row-ltr\").last()[0]"));
						}
						return null;
					});
					FrameworkUnitTestAssertion.AssertNotNull(lastdrilldownrow, "Fail: Unable to find last row on drilled report.");
					int rowsCountOnDrilledData = Convert.ToInt32(lastdrilldownrow.GetAttribute("id")) + 1;
					// Equal counts mean the Lines chart's data holds just the rows left by the
					// "Machine" search.
					FrameworkUnitTestAssertion.Assert((rowsCountOnDrilledData == rowsCountOnDataGrid),
						string.Format("Fail: Number of row on drilled report are not equal to Number of rows on data grid. Number of rows on drilled report: {0} and Number of rows on data grid: {1}",
						rowsCountOnDrilledData, rowsCountOnDataGrid));
				}
				finally
				{
					// Resets the report header and switches back to grid mode, so the search and
					// chart view set above don't carry over to later runs of this report.
					runReportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
					runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
				}
			}, null, true, null, "admin@mail.example", "PASSWORD_PLACEHOLDER");
		}

		// Checks that for AccountReportForReportListener the Charts view shows an area chart with
		// no visible Show Data button.
		[Test]
		public void CheckVisibilityOfShowDataButton()
		{
			WebTestRunner.LoginUserAndRunTest(driver =>
			{
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				HomePage homePage = new HomePage(driver, "882d54e6-6f12-11e4-9010-bbe00278d969", "Tiles");
				WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "AccountReportForReportListener");
				IWebElement runReportActionButton = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Report");
				runReportActionButton.Click();
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				RunReportDialog runReportDialog = new RunReportDialog(homePage, "AccountReportForReportListener");
				runReportDialog.WaitUntilSpinnerGone();
				runReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
				runReportDialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Charts);
				runReportDialog.WaitUntilSpinnerGone();
				IWebElement areaChart = waitableDriver.GetElementByCssSelector(".wijmo-wijareachart", false);
				FrameworkUnitTestAssertion.AssertNotNull(areaChart, "Fail : 'Area chart not found on ReportContainingCharts report'.");
				// With :visible, a button that exists but is hidden still gives null, so the
				// AssertIsNull below passes for a hidden or absent button.
				IWebElement showDataButton = waitableDriver.GetElementByCssSelector(".showData:visible", false);
				FrameworkUnitTestAssertion.AssertIsNull(showDataButton, "Fail : 'Show data button on area chart is still visible'.");

			}, null, true, null, "admin@mail.example", "PASSWORD_PLACEHOLDER");
		}
	}
}
