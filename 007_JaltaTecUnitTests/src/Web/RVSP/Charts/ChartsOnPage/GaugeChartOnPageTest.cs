/*
 * A single smoke test logs in as admin and selects the "Reports Testing" folder under "Unit
 * Tests". It then opens ChartsOnPage and passes if a visible div.counterHigh element is found
 * there.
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
    /// <summary>
    /// Fixture for the Gauge chart check. Its one test does its own login and navigation.
    /// </summary>
    [FrameworkUnitTestCategory("Smoke Test", "Page Controls", "Charts")]
	[TestFixture]
	public class GaugeChartOnPageTest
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
		/// A smoke check to see if the page with Charts has a Gauge chart.
		/// </summary>
		[Test]
		public void CheckPageHasGaugeChart()
		{
			WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
			{
				//Click on 'ChartsOnPage'
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
				// The folder has to be expanded before "Reports Testing" can be clicked, and
				// Execute ends the chained folder-tree commands.
				folderTreeCommandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();
				// No wait on div.loading follows here, so the lookup below relies on the 60-second
				// WebDriverWait alone.
				WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "ChartsOnPage");

				// The gauge is detected by the visible div.counterHigh class, not by a chart id.
				IWebElement chartElement = waitableDriver.GetElementByCssSelector("div.counterHigh:visible");
				FrameworkUnitTestAssertion.AssertNotNull(chartElement, "Fail : 'Gauge chart' not found on page");
			}, null, true, null, "admin@testsite.example", "admin");
		}
	}
}
