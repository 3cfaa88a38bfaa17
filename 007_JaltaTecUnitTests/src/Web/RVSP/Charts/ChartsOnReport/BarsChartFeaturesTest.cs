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
    /// <summary>
    /// Contains all unit tests related to Bars Chart Feature.
    /// </summary>
    [FrameworkUnitTestCategory("Report Dialog", "Charts")]
    [TestFixture]
    public class BarsChartFeaturesTest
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
        /// Check whether report loaded with Bars chart.
        /// </summary>
        [Test]
        public void CheckReportLoadWithBarsChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                //WebDriverWait
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                //RUN REPORT AND CLICK ON CHART BUTTON
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Bars", "ReportContainingCharts");
                // Presence of the bar chart container is asserted with a sixty second limit,
                // matching the wait used elsewhere.
                WebElementHelper.AssertIfElementIsPresent(driver, ".wijmo-wijbarchart", "Bars chart not loaded", 60, true);
            });
        }

        /// <summary>
        /// Check whether series color is applied on bar chart.
        /// </summary>
        [Test]
        public void CheckThePresenceOfAppliedColor()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                //WebDriverWait
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                //RUN REPORT AND CLICK ON CHART BUTTON
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Bars", "ReportContainingCharts");
                // The script returns the first bar chart element, or undefined when none exists;
                // the null check below then fails the test with a clear message.
                IWebElement barElement = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor javaScriptExecutor = d as IJavaScriptExecutor;
                    if (javaScriptExecutor != null)
                    {
                        return (IWebElement)javaScriptExecutor.ExecuteScript("return $(\".wijbarchart\").first()[0]");
                    }
                    return null;
                }
             );
                FrameworkUnitTestAssertion.AssertNotNull(barElement, "Fail : 'Unable to find bar chart on report.'");
                // The fill is read from the first bar chart element only, so the expected colour
                // must apply to that element.
                string cssValue = barElement.GetCssValue("fill");
                bool seriesColor = WebElementHelper.AssertColorOfElement(cssValue, "rgb(55, 255, 146)");
                FrameworkUnitTestAssertion.Assert(seriesColor, string.Format("Fail : 'Series color is not properly applied on bar chart. Expexted SeriesColor is rgb(55, 255, 146) and Getting is {0}'", cssValue));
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
                //WebDriverWait
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                //GO TO REPORT TESTING FOLDER
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                // The folder is opened and the report searched before the shared helper runs it,
                // so drill tests start from the Reports Testing folder rather than the default
                // view.
                folderTreeCommandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();
                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "ReportContainingCharts");
                //RUN REPORT AND CLICK ON CHART BUTTON
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Bars", "ReportContainingCharts");
                // Tracker index zero is the machine bar; its "Go To Machine" action should open a
                // sub-chart shown by a Machine breadcrumb.
                ChartHelper.ClickOnChartElementAndCheckDrillIn(waitableDriver, driver, ".bartracker:eq(0)", "Machine Bar", "Go To Machine", "Machine bar", ".breadcrumbParent:contains('Machine')", "Dill Into Sub-chart from Machine to System Account not done");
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
                //WebDriverWait
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                //GO TO REPORT TESTING FOLDER
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();
                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "ReportContainingCharts");
                //RUN REPORT AND CLICK ON CHART BUTTON
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Bars", "ReportContainingCharts");
                // Tracker index one is the person bar, whose "Browse Person" action should open
                // data shown by the jqGrid body.
                ChartHelper.ClickOnChartElementAndCheckDrillIn(waitableDriver, driver, ".bartracker:eq(1)", "Person Bar", "Browse Person", "Person Bar", ".ui-jqgrid-bdiv", "Dill Into Data not done after clicking on browse person button");
            });
        }

        /// <summary>
        /// Check whether label of chart is proper or not.
        /// </summary>
        [Test]
        public void CheckChartLabel()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                //WebDriverWait
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                //GO TO REPORT TESTING FOLDER
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();
                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "ReportContainingCharts");
                //RUN REPORT AND CLICK ON CHART BUTTON
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Bars", "ReportContainingCharts");
                // The axis label text is held in a tspan, so the lookup targets the tspan inside
                // the label containing Person.
                IWebElement tspanElement = waitableDriver.GetElementByCssSelector(".wijchart-axis-label:contains('Person') tspan");
                FrameworkUnitTestAssertion.AssertNotNull(tspanElement, "Fail : 'Chart label' is not as per set value");
            });
        }
        #endregion
    }

    /// <summary>
    /// Contains all unit tests related to Bubbles Chart Feature.
    /// </summary>
    [FrameworkUnitTestCategory("Report Dialog", "Charts")]
    [TestFixture]
    public class BubblesChartFeaturesTest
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
        /// Check whether report loaded with Bubbles chart.
        /// </summary>
        [Test]
        public void CheckReportLoadWithBubblesChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                //WebDriverWait
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                //RUN REPORT AND CLICK ON CHART BUTTON
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Bubbles", "ReportContainingCharts");
                // Presence of the bubble chart container proves the chart type switch took effect.
                WebElementHelper.AssertIfElementIsPresent(driver, ".wijmo-wijbubblechart", "Bubbles chart not loaded", 60, true);
            });
        }

        /// <summary>
        /// Check whether series color is applied on bubbles chart.
        /// </summary>
        [Test]
        public void CheckThePresenceOfAppliedColor()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                //WebDriverWait
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                //RUN REPORT AND CLICK ON CHART BUTTON
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Bubbles", "ReportContainingCharts");
                IWebElement bubblesElement = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor javaScriptExecutor = d as IJavaScriptExecutor;
                    if (javaScriptExecutor != null)
                    {
                        // Only the first bubble is taken, so the colour check covers just the
                        // first series.
                        return (IWebElement)javaScriptExecutor.ExecuteScript("return $(\".wijbubblechart-bubble\").first()[0]");
                    }
                    return null;
                }
               );
                FrameworkUnitTestAssertion.AssertNotNull(bubblesElement, "Fail : 'Unable to find bubbles chart on report.'");
                string cssValue = bubblesElement.GetCssValue("fill");
                bool seriesColor = WebElementHelper.AssertColorOfElement(cssValue, "rgb(55, 255, 146)");
                FrameworkUnitTestAssertion.Assert(seriesColor, string.Format("Fail : 'Series color is not properly applied on bubble chart.Expexted SeriesColor is rgb(55, 255, 146) and Getting is {0}'", cssValue));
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
                //WebDriverWait
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                //RUN REPORT AND CLICK ON CHART BUTTON
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Bubbles", "ReportContainingCharts");
                // Tracker index zero is the machine bubble, drilling to a sub-chart with a Machine
                // breadcrumb.
                ChartHelper.ClickOnChartElementAndCheckDrillIn(waitableDriver, driver, ".bubbletracker:eq(0)", "Machine Bubble", "Go To Machine", "Machine bubble", ".breadcrumbParent:contains('Machine')", "Dill Into Sub-chart from Machine to System Account not done");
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
                //WebDriverWait
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                //RUN REPORT AND CLICK ON CHART BUTTON
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Bubbles", "ReportContainingCharts");
                // Tracker index one is the person bubble, drilling to data shown by the jqGrid
                // body.
                ChartHelper.ClickOnChartElementAndCheckDrillIn(waitableDriver, driver, ".bubbletracker:eq(1)", "Person Bubble", "Browse Person", "Person Bubble", ".ui-jqgrid-bdiv", "Dill Into Data not done after clicking on browse person button");
            });
        }
        #endregion
    }
}
