/*
 * Smoke and behaviour tests for the Counters chart on the ChartsOnPage page, each run inside a
 * browser session logged in as the admin user. Every test builds a 60-second WebDriverWait, opens
 * the page through SearchAndClickOnChartsOnPage, and waits for the chart container whose DOM id is
 * 63f4f841-b438-4c3d-841b-6d429d901781 through ChartHelper.GetChartElement. After that, each test
 * checks one thing: drill-in to a sub-chart or to the data grid, the title, the high-value colour,
 * the trend arrows, or a counter's name and value. The tests share no state, so each one can run
 * alone.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web.RVSP.Charts.ChartsOnPage
{
    /// <summary>
    /// Fixture for the Counters chart. Each test repeats login and navigation, so no test depends
    /// on one that ran before it.
    /// </summary>
    [FrameworkUnitTestCategory("Smoke Test", "Page Controls", "Charts")]
	[TestFixture]
	public class CountersChartOnPage
	{
		/// <summary>
		/// Method to Initialize TestFixture
		/// </summary>
		[OneTimeSetUp]
		public void Init()
		{
            // Runs once before any test in the fixture.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		/// <summary>
		/// A smoke check just to see if the page with Charts has a Counter chart of that type.
		/// </summary>
		[Test]
		public void CheckPageHasCountersChart()
		{
			// The lambda runs with the logged-in driver. The admin credentials are the last two
			// arguments, and the same null, true, null arguments come before them in every test
			// here.
			WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
			{
				// The same 60-second wait serves both the navigation step and the chart and
				// element lookups that follow.
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

				// Navigation has to come first, because the chart exists only on this page.
				SearchAndClickOnChartsOnPage(waitableDriver, driver);

				// The id is the chart container's DOM id, and the other tests use the same id to
				// scope their selectors to this chart.
				IWebElement chartElement = ChartHelper.GetChartElement(waitableDriver, "63f4f841-b438-4c3d-841b-6d429d901781", "Counters Chart");
			}, null, true, null, "admin@testsite.example", "admin");
		}

        /// <summary>
        /// Check Drill-In from counter chart
        /// Steps:
        /// 1) Open the ChartsOnPage page
        /// 2) Click Machine counter, Go To Machine
        /// 3) Check for Breadcrumb containing Machine
        /// </summary>
        [Test]
        public void CheckDrillInToSubchart()
        {
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
                //Navigate to the Page containing Chart
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                SearchAndClickOnChartsOnPage(waitableDriver, driver);

                IWebElement chartElement = ChartHelper.GetChartElement(waitableDriver, "63f4f841-b438-4c3d-841b-6d429d901781", "Counters Chart");
                // The selector takes the first visible element marked data-value='Machine' inside
                // the chart, using the jQuery-only pseudo-classes :visible, :eq and :contains. The
                // drill-in counts as done when a breadcrumb containing 'Machine' appears.
                ChartHelper.ClickOnChartElementOnPageAndCheckDrillIn(waitableDriver, driver, "#63f4f841-b438-4c3d-841b-6d429d901781 [data-value='Machine']:visible:eq(0)", "Machine Counter", "Go To Machine", "Machine Counter", ".breadcrumbParent:contains('Machine')", "Dill Into Sub-chart from Machine to System Account not done");


            }, null, true, null, "admin@testsite.example", "admin");
        }


        /// <summary>
        /// Check Drill-In from Counter Chart
        /// Steps:
        /// 1) Open the ChartsOnPage page
        /// 2) Click Machine counter, Browse Machine
        /// 3) Check that the data grid is shown
        /// </summary>
        [Test]
        public void CheckDrillInToData()
        {
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
                //Navigate to the Page containing Chart
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                SearchAndClickOnChartsOnPage(waitableDriver, driver);

                IWebElement chartElement = ChartHelper.GetChartElement(waitableDriver, "63f4f841-b438-4c3d-841b-6d429d901781", "Counters Chart");
                // The click target is the same Machine element as in the sub-chart test, but the
                // menu choice is "Browse Machine". Success is shown by the jqGrid body
                // div.ui-jqgrid-bdiv, not by a breadcrumb.
                ChartHelper.ClickOnChartElementOnPageAndCheckDrillIn(waitableDriver, driver, "#63f4f841-b438-4c3d-841b-6d429d901781 [data-value='Machine']:visible:eq(0)", "Person Counter", "Browse Machine", "Person Counter", "div.ui-jqgrid-bdiv", "Dill Into Data not done after clicking on browse machine button");


            }, null, true, null, "admin@testsite.example", "admin");
        }
        #region Check Common Pre-requisites 
        /// <summary>
        /// Check Counters chart has Title
        /// </summary>
        [Test]
        public void CheckThePresenceOfTitleOnTop()
        {
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
                //Navigate to Page containing Charts
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                SearchAndClickOnChartsOnPage(waitableDriver, driver);

                IWebElement chartElement = ChartHelper.GetChartElement(waitableDriver, "63f4f841-b438-4c3d-841b-6d429d901781", "Counters Chart");
                // The header lookup is scoped by the chart id. :contains matches a substring, so
                // any header text that includes "Counters" passes.
                IWebElement headerElement = waitableDriver.GetElementByCssSelector("#63f4f841-b438-4c3d-841b-6d429d901781 .chartHeader:contains('Counters')");
                FrameworkUnitTestAssertion.AssertNotNull(headerElement, "Fail : Counters chart does not show title as 'Counters'.");
            }, null, true, null, "admin@testsite.example", "admin");
        }


        /// <summary>
        /// Check Counters chart has appropriate color set
        /// </summary>
        [Test]
        public void CheckThePresenceOfAppliedColor()
        {
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
             {
                 //Navigate to Page containing Charts
                 WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                 SearchAndClickOnChartsOnPage(waitableDriver, driver);

                 IWebElement chartElement = ChartHelper.GetChartElement(waitableDriver, "63f4f841-b438-4c3d-841b-6d429d901781", "Counters Chart");
                 // The script unwraps the first visible .counterHigh element to its DOM node with
                 // [0], which Selenium returns as an IWebElement. If the driver cannot run
                 // JavaScript, the lambda returns null instead.
                 IWebElement element = waitableDriver.UntilWithoutTimeout<IWebElement>((IWebDriver d) =>
                 {
                     IJavaScriptExecutor js = d as IJavaScriptExecutor;
                     if (js != null)
                     {
                         return (IWebElement)js.ExecuteScript(string.Format("return $(\".counterHigh:visible\").first()[0]"));
                     }

                     return null;
                 }
                 );
                 // GetCssValue gives the computed colour, and the check is an exact string
                 // comparison. Only "rgba(255, 0, 0, 1)" passes, so an equal colour written as
                 // "rgb(255, 0, 0)" would fail.
                 string colorOfElement = element.GetCssValue("background-color");
                 FrameworkUnitTestAssertion.Assert(colorOfElement == "rgba(255, 0, 0, 1)", string.Format("Fail :Color is not applied correctly.Expected:'rgba(255, 0, 0, 1)' but getting:'{0}'", colorOfElement));
             }, null, true, null, "admin@testsite.example", "admin");
        }

        /// <summary>
        /// Check Counters chart has correct trend arrow
        /// </summary>
        [Test]
        public void CheckTrendArrow()
        {
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
                //Navigate to Page containing Charts
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                SearchAndClickOnChartsOnPage(waitableDriver, driver);

                IWebElement chartElement = ChartHelper.GetChartElement(waitableDriver, "63f4f841-b438-4c3d-841b-6d429d901781", "Counters Chart");
                ExceptionHolder exceptionHolder = new ExceptionHolder();
                // The arrow direction is read from the image file name. The test expects
                // datagrid-sort-desc for Machine and datagrid-sort-asc for Person.
                IWebElement machineTrendArrow = waitableDriver.GetElementByCssSelector("div[data-value='Machine'] img[src*='datagrid-sort-desc']");
                // Each assertion runs through exceptionHolder.Execute, and exceptionHolder.Assert
                // is called only after both lookups. This way the Person arrow is still looked up
                // after the Machine check.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(machineTrendArrow, "Fail : Machine counter trend arrow should be 'Downward' but getting 'Upward'."));
                IWebElement personTrendArrow = waitableDriver.GetElementByCssSelector("div[data-value='Person'] img[src*='datagrid-sort-asc']");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(personTrendArrow, "Fail : Person counter trend arrow should be 'Upward' but getting 'Downward'."));
                exceptionHolder.Assert();
            }, null, true, null, "admin@testsite.example", "admin");
        }

        /// <summary>
        /// Check Counters chart has chart label Name and Value
        /// </summary>
        [Test]
        public void CheckChartLabelHasNameAndValue()
        {
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
                //Navigate to Page containing Charts
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                SearchAndClickOnChartsOnPage(waitableDriver, driver);

                IWebElement chartElement = ChartHelper.GetChartElement(waitableDriver, "63f4f841-b438-4c3d-841b-6d429d901781", "Counters Chart");
                ExceptionHolder exceptionHolder = new ExceptionHolder();
                // The test looks for a visible span inside the counter label block whose text
                // contains "Person".
                IWebElement nameOfEntity = waitableDriver.GetElementByCssSelector("div.counterLabelDiv:contains('Person') span:visible");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(nameOfEntity, "Fail : Counter Chart does not have chart label Name as 'Person' on it."));
                IWebElement valueOfEntity = waitableDriver.UntilWithoutTimeout<IWebElement>((IWebDriver d) =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        // eq(1) is zero-based, so this picks the second span.counterValue on the
                        // page, not the first.
                        return (IWebElement)js.ExecuteScript("return $(\"span.counterValue\").eq(1)[0]");
                    }

                    return null;
                }
                );
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(valueOfEntity, "Fail : Counter Chart does not have chart label 'Value' on it."));
                // Reports the outcome of both the name and the value assertions at once.
                exceptionHolder.Assert();
            }, null, true, null, "admin@testsite.example", "admin");
        }

        #endregion    

		/// <summary>
		/// Open the ChartsOnPage page
		/// </summary>
		/// <param name="waitableDriver">the WebDriverWait instance to use for waiting.</param>
		/// <param name="driver">The current driver instance</param>
		private void SearchAndClickOnChartsOnPage(WebDriverWait waitableDriver, RemoteWebDriver driver)
		{
			// Building HomePage with the page id and the name "ChartsOnPage" is the only
			// navigation step before the loading check, and the object is not used afterwards.
			HomePage homePage = new HomePage(driver, "882d54e6-6f12-11e4-9010-bbe00278d969", "ChartsOnPage");

			// Check Visibility Checks if there is any ajax call happening just to make sure the page is really loaded.
			WebElementHelper.CheckVisibility(waitableDriver, "div.loading");
		}
	}
}
