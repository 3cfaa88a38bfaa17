/*
 * A smoke test that opens the "ReportContainingCharts" designer item under Unit Tests, runs the
 * report and switches to its MixedBars chart. It then checks three things: that a .wijbarchart
 * element exists, that its computed fill matches rgb(55, 255, 146), and that a header mentions
 * MixedBars.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web.RVSP.Charts.ChartsOnPage
{
    [FrameworkUnitTestCategory("Smoke Test", "Page Controls", "Charts")]
	    [TestFixture]
	    public class MixedBarsChartOnPage
        {
            /// <summary>
            /// Method to Initialize TestFixture
            /// </summary>
            [OneTimeSetUp]
            public void Init()
            {
                WebTestsHelper.CheckIfSelenimumIsConfigured();
            }

		/// <summary>
		/// A smoke check to see if the report has the Mixed Bars chart
		/// </summary>
		[Test]
		public void CheckPageHasMixedBarsChart()
		{
			WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
			{
				//Run the report containing charts
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
				folderTreeCommandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();
				// The report has to be selected in the designer before ChartHelper can run it and
				// click the "MixedBars" chart button.
				WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "ReportContainingCharts");
				ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "MixedBars", "ReportContainingCharts");
				IWebElement chartElement = waitableDriver.UntilWithoutTimeout<IWebElement>((IWebDriver d) =>
				{
					IJavaScriptExecutor js = d as IJavaScriptExecutor;
					if (js != null)
					{
						// The script returns the DOM node of the first .wijbarchart on the page,
						// or nothing if there is none.
						return (IWebElement)js.ExecuteScript("return $(\".wijbarchart\").first()[0]");
					}

					return null;
				}
				);
				FrameworkUnitTestAssertion.AssertNotNull(chartElement, "Fail : 'Unable to find Mixed Bar Chart on report." + "'");
				// The fill is read from the chart element itself, and
				// WebElementHelper.AssertColorOfElement compares it with the expected colour,
				// returning a bool that feeds the assertion below.
				string colorOfSeries = chartElement.GetCssValue("fill");
				bool isColorMached = WebElementHelper.AssertColorOfElement(colorOfSeries, "rgb(55, 255, 146)");
				FrameworkUnitTestAssertion.Assert(isColorMached, string.Format("Fail : 'Series color is not properly applied on mixed bar chart." + "Expexted SeriesColor is {0} and Getting is {1}'", "rgb(55, 255, 146)", colorOfSeries));
				// The header lookup is not scoped to a chart id, so any visible .chartHeader whose
				// text contains "MixedBars" satisfies it.
				IWebElement headerElement = waitableDriver.GetElementByCssSelector(".chartHeader:contains('MixedBars')");
				FrameworkUnitTestAssertion.AssertNotNull(headerElement, "Fail : Mixed Bar chart does not show title as 'Mixed Bars'.");
			}, null, true, null, "admin@testsite.example", "admin");
		}
    }
}
