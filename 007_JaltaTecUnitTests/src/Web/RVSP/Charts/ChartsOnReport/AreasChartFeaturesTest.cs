/*
 * NUnit fixture of Selenium browser tests that check how area charts render and respond to
 * drill-down clicks. Each test runs inside WebTestRunner.LoginUserAndRunTest, which hands it a
 * driver, and builds its own 60-second WebDriverWait from that driver. Four of the six tests first
 * call RunReportAndClickOnAreasChartButton to open ReportContainingCharts in Charts view with the
 * Areas chart selected. The other two open dashboard pages directly and locate charts by their
 * container ids. The Selenium configuration check runs once, before any test.
 */
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using OpenQA.Selenium;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using System.Drawing;

namespace JaltaTec.UnitTests.Web.RVSP.Charts.ChartsOnReport
{
    /// <summary>
    /// Contains all unit tests related to Areas Chart Feature.
    /// </summary>
    [FrameworkUnitTestCategory("Charts", "Report Dialog")]
    [TestFixture]
    public class AreasChartFeaturesTest
    {
        #region Init
        /// <summary>
        /// Runs before all the tests run.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            //check if selenimum server is cofigured correctly
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        #endregion

        #region Unit Tests

        /// <summary>
        /// Check whether report loaded with areas chart.
        /// </summary>
        [Test]
        public void CheckReportLoadWithAreasChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // The wait is built inside the lambda because it needs the driver that
                // LoginUserAndRunTest supplies; 60 seconds is the limit for the element lookups
                // below.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                //RUN REPORT AND CLICK ON CHART BUTTON.
                RunReportAndClickOnAreasChartButton(waitableDriver, driver);
            });
        }

        /// <summary>
        /// Check whether series color is applied on areas chart.
        /// </summary>
        [Test]
        public void CheckThePresenceOfAppliedColor()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                //RUN REPORT AND CLICK ON CHART BUTTON.
                RunReportAndClickOnAreasChartButton(waitableDriver, driver);
                // The selector targets the area chart's filled region by its wijlinechart-area
                // class; the helper has already asserted that the area chart is visible.
                IWebElement areaElement = waitableDriver.GetElementByCssSelector(".wijlinechart-area");
                FrameworkUnitTestAssertion.AssertNotNull(areaElement, "Fail : 'Unable to find area chart on report.'");
                // The computed fill colour is read from the browser, so the comparison below
                // checks the colour actually rendered, not markup text.
                string cssValue = areaElement.GetCssValue("fill");
                // AssertColorOfElement only returns a bool; the assertion on the next line turns
                // it into a failure whose message includes the actual value.
                bool seriesColor = WebElementHelper.AssertColorOfElement(cssValue, "rgb(55, 255, 146)");
                FrameworkUnitTestAssertion.Assert(seriesColor, string.Format("Fail : 'Series color is not properly applied on area chart.Expexted SeriesColor is rgb(55, 255, 146) and Getting is {0}'", cssValue));
            });
        }

        /// <summary>
        /// Check whether drill in to sub chart done.
        /// </summary>
        [Test]
        public void CheckDrillInToSubChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                //RUN REPORT AND CLICK ON CHART BUTTON.
                RunReportAndClickOnAreasChartButton(waitableDriver, driver);
                // Clicks the first marker (:eq(0)). CheckDrillInToData uses the same call with
                // marker :eq(1), different labels and action, and the jqGrid body as the expected
                // target instead of a breadcrumb containing 'Machine'.
                ChartHelper.ClickOnChartElementAndCheckDrillIn(waitableDriver, driver, ".wijchart-canvas-marker:eq(0)", "Machine Point", "Go To Machine", "Machine point", ".breadcrumbParent:contains('Machine')", "Dill Into Sub-chart from Machine to System Account not done");
            });
        }

        /// <summary>
        /// Check whether drill in to data done.
        /// </summary>
        [Test]
        public void CheckDrillInToData()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                //RUN REPORT AND CLICK ON CHART BUTTON.
                RunReportAndClickOnAreasChartButton(waitableDriver, driver);
                // Passing .ui-jqgrid-bdiv makes the check expect a data grid rather than a
                // sub-chart breadcrumb.
                ChartHelper.ClickOnChartElementAndCheckDrillIn(waitableDriver, driver, ".wijchart-canvas-marker:eq(1)", "Person Point", "Browse Person", "Person point", ".ui-jqgrid-bdiv", "Dill Into Data not done after clicking on browse person");
            });
        }

        /// <summary>
        /// Check rendering of Area chart wth minimum value.
        /// </summary>
        [Test]
        public void CheckMinimumValueOnAreaChartTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                //SETUP
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                HomePage homePage = new HomePage(driver, "653b471b-838c-11e5-b2dd-902b34b80ee3", "AllBarChartsOnPage");

                //WAIT UNTIL LOADING SPINNER GONE
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

                //FIND Y AXIS LABEL WITH MINIMUM VALUE
                IWebElement areaChartElement = waitableDriver.GetElementByCssSelector("#9e27f8e7-3db3-4124-85bb-1dd6197b87ec .wijmo-wijareachart");
                // The container id scopes every later query to one chart, so other charts on the
                // same page cannot satisfy the lookups.
                FrameworkUnitTestAssertion.AssertNotNull(areaChartElement, "Fail : 'Unable to find area chart on page'.");

                // Finds the element through jQuery in the page, because :eq() is a jQuery selector
                // and not valid CSS for the driver's own lookup.
                IWebElement yAxisLabelSecondLavel = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor javaScriptExecutor = d as IJavaScriptExecutor;
                    // Returning null when the driver cannot execute scripts leaves the element
                    // null, and the AssertNotNull that follows reports the failure.
                    if (javaScriptExecutor != null)
                    {
                        // :eq("2") is zero-based, so this picks the third axis label within the
                        // chart.
                        return (IWebElement)javaScriptExecutor.ExecuteScript("return $('#9e27f8e7-3db3-4124-85bb-1dd6197b87ec .wijchart-axis-label:eq(\"2\")')[0]");
                    }
                    return null;
                }
               );
               FrameworkUnitTestAssertion.AssertNotNull(yAxisLabelSecondLavel, "Fail : 'Unable to find y axis label with minimum value'.");
               // The y attribute is the label's SVG vertical position, read as a string.
               string yAxisLableSecondLavelValue = yAxisLabelSecondLavel.GetAttribute("y");

               //FIND CIRCLE DESCRIBING MACHINE
               IWebElement circleDescribingMachine = waitableDriver.UntilWithoutTimeout(d =>
               {
                   IJavaScriptExecutor javaScriptExecutor = d as IJavaScriptExecutor;
                   if (javaScriptExecutor != null)
                   {
                       // first() keeps the first marker, the one for the machine point, even when
                       // the chart has several.
                       return (IWebElement)javaScriptExecutor.ExecuteScript("return $('#9e27f8e7-3db3-4124-85bb-1dd6197b87ec .wijchart-canvas-marker').first()[0]");
                   }
                   return null;
               }
               );
               FrameworkUnitTestAssertion.AssertNotNull(circleDescribingMachine, "Fail : 'Unable to find circle describing machine on area chart'.");
               // cy is the marker circle's vertical centre; the test passes only when it equals
               // the label's y exactly.
               string circleDescribingMachineValue = circleDescribingMachine.GetAttribute("cy");

               //CHECK WHETHER Y AXIS LABLE SECOND LAVEL VALUE EQUALS CY ATTRIBUTE VALUE.
               FrameworkUnitTestAssertion.Assert(yAxisLableSecondLavelValue == circleDescribingMachineValue, string.Format("Fail : 'Area chart not rendered properly'.Y Attribute Value : {0} and CY atrribute Value : {1}", yAxisLableSecondLavelValue, circleDescribingMachineValue));
            });
        }

        /// <summary>
        /// Check whether axis line visible on area chart or not.
        /// </summary>
        [Test]
        public void CheckAxisLineOnAreaChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                //GO TO REPORT TESTING FOLDER
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                // Selects the "Report Testing On Page" folder under "Unit Tests" before the page
                // itself is opened.
                folderTreeCommandHandler.Expand("Unit Tests").Click("Report Testing On Page").Execute();
                WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "ChartsOnPage");
                //FIND AREA CHART
                IWebElement areaChartOnPage = waitableDriver.GetElementByCssSelector("#ae72db04-6540-4fff-a312-1d64e82a863f .wijmo-wijareachart");
                FrameworkUnitTestAssertion.AssertNotNull(areaChartOnPage, "Fail : 'Unable to find area chart on page'.");
                //FIND AXIS LINE OF AREA CHART
                IWebElement axisLineOnAreaChart = waitableDriver.GetElementByCssSelector("#ae72db04-6540-4fff-a312-1d64e82a863f .wijchart-axis:eq(0)");
                // Presence of the first axis element inside the chart container is the only
                // condition this test checks.
                FrameworkUnitTestAssertion.AssertNotNull(axisLineOnAreaChart, "Fail : 'Axis line is not visible on area chart'.");
            });
        }
        #endregion

        #region Private Method

        //RUN REPORT AND CLICK ON CHART BUTTON.
        private void RunReportAndClickOnAreasChartButton(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            // Starts from the Tiles home page, where the designer search can find the report by
            // name.
            HomePage homePage = new HomePage(driver, "882d54e6-6f12-11e4-9010-bbe00278d969", "Tiles");
            WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "ReportContainingCharts");
            // The "Run Report" flow action opens the report; the header wait below confirms that
            // it opened.
            IWebElement userAccountReportsButton = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Report");
            userAccountReportsButton.Click();
            IWebElement reportContainingChartstHeader = waitableDriver.UntilWithoutTimeout(d =>
            {
                IJavaScriptExecutor javaScriptExecutor = d as IJavaScriptExecutor;
                if (javaScriptExecutor != null)
                {
                    // Matches only a visible span whose trimmed inner HTML equals
                    // 'ReportContainingCharts', so a span with extra text or markup does not
                    // count.
                    return (IWebElement)javaScriptExecutor.ExecuteScript("return $('span:visible').filter(function(){return $.trim($(this).html())=='ReportContainingCharts'})[0]");
                }
                return null;
            }
           );
            FrameworkUnitTestAssertion.AssertNotNull(reportContainingChartstHeader, "Fail : 'ReportContainingCharts' header not found.");
            // The :visible filter keeps hidden viewer parts, such as ones left from earlier
            // dialogs, from satisfying the check.
            IWebElement reportGrid = waitableDriver.GetElementByCssSelector(".ReportViewerPart:visible");
            FrameworkUnitTestAssertion.AssertNotNull(reportGrid, "Fail : 'Report Grid' not loaded");
            RunReportDialog runReportDialog = new RunReportDialog(homePage, "ReportContainingCharts");
            // Grid view is set first, and the two assertions below confirm that the report data
            // loaded before the view changes to Charts.
            runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
            FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "'ReportContainingCharts' report not loaded");
            FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
            // Waiting for the spinner before opening the configuration menu keeps the click from
            // landing while the grid is still loading.
            runReportDialog.WaitUntilSpinnerGone();
            runReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
            // Charts view has to be loaded before SelectChartByName, since the chart choice is
            // made within that view.
            runReportDialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Charts);
            runReportDialog.WaitUntilSpinnerGone();
            runReportDialog.ReportViewerPart.ReportHeader.SelectChartByName("Areas");
            // The same spinner check runs after the chart choice, before the area chart is looked
            // up.
            WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
            // The visible area chart is the helper's postcondition; callers rely on it being on
            // screen when their own checks start.
            IWebElement areaChartElement = waitableDriver.GetElementByCssSelector(".wijmo-wijareachart:visible");
            FrameworkUnitTestAssertion.AssertNotNull(areaChartElement, "Fail : 'Report not loaded with Areas Chart'.");
        }
        #endregion
    }
}
