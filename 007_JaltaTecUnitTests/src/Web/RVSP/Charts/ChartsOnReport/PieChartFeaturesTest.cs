/*
 * Browser tests, built on NUnit and Selenium, check how pie charts render and behave in a report
 * viewer. Each test logs in through WebTestRunner.LoginUserAndRunTest and gets a driver, opens a
 * report or page showing a pie chart, and waits up to 60 seconds for the elements it needs. Chart
 * SVG parts are found by polling jQuery scripts run through the driver, and then checked for fill
 * colours, transforms, path data, box sizes or drill-in results. Tests share no state beyond the
 * one-time Selenium configuration check, and the private CheckForElement helper waits for a
 * selector's match count to reach a given value.
 */
using System;
using System.Threading;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;

namespace JaltaTec.UnitTests.Web.RVSP.Charts.ChartsOnReport
{
    /// <summary>
    /// Unit tests for the Charts features in the Report
    /// </summary>
    [FrameworkUnitTestCategory("Report Dialog", "Charts")]
    [TestFixture]
    public class PieChartFeaturesTest
    {
        /// <summary>
        /// Runs once before any test in the fixture, so a missing Selenium configuration stops the
        /// whole fixture before any browser session starts.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Check if report with Pie chart is properly loaded.
        /// User perspective test : A report with Pie chart as Configured Views, user selects Configured Views with Pie chart while runing the report. It redirects to that page and asset if the pie chart is loaded properly.
        /// </summary>
        [Test]
        public void CheckReportLoadWithPieChart()
        {
            // The lambda gets a driver that is already logged in; every test in this fixture
            // builds its own 60-second WebDriverWait inside such a lambda.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // The chart type "Pie" and the report name "ReportContainingCharts" select which
                // report runs and which chart view opens; the assertion then waits up to 60
                // seconds for the pie chart container.
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Pie", "ReportContainingCharts");
                WebElementHelper.AssertIfElementIsPresent(driver, ".wijmo-wijpiechart", "Pie chart not loaded", 60);
            });
        }

        /// <summary>
        /// Check the presence of applied color on pie chart
        /// </summary>
        [Test]
        public void CheckThePresenceOfAppliedColor()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Pie", "ReportContainingCharts");

                // The condition returns the first DOM element behind the jQuery result, or null
                // while no legend icon exists, which keeps WebDriverWait polling; if the driver is
                // not an IJavaScriptExecutor, the null-conditional call also yields null.
                var seriesElement = waitableDriver.UntilWithoutTimeout(d =>
                {
                    var js = d as IJavaScriptExecutor;
                    // last() picks the final legend icon in document order, so the expected colour
                    // belongs to the last series rather than the custom-coloured first one.
                    var result = js?.ExecuteScript($@"return $("".wijchart-legend-icon"").last()[0]");
                    return (IWebElement)result;
                });
                FrameworkUnitTestAssertion.AssertNotNull(seriesElement, "Fail : 'Unable to find pie chart series area on report.'");
                // The computed CSS fill is read, not an attribute, so colours applied by
                // stylesheet or inline style are both seen.
                var fillColor = seriesElement.GetCssValue("fill");
                // The boolean from AssertColorOfElement drives the assertion on the next line,
                // rather than failing inside the helper.
                var isFillColorRgEquals = WebElementHelper.AssertColorOfElement(fillColor, "rgb(55, 255, 146)");
                FrameworkUnitTestAssertion.Assert(isFillColorRgEquals, $@"Fail : 'Series color is not properly applied on pie chart.Expexted SeriesColor is rgb(55, 255, 146) and Getting is {fillColor}'");
            });
        }

        /// <summary>
        /// Check the presence of applied custom color on pie chart
        /// </summary>
        [Test]
        public void CheckTheCustomColorAppliedOnPie()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Pie", "ReportContainingCharts");

                var seriesElement = waitableDriver.UntilWithoutTimeout(d =>
                {
                    var js = d as IJavaScriptExecutor;
                    // first() picks the first legend icon, which is expected to carry the custom
                    // colour rgb(191, 191, 0), unlike the last icon checked in
                    // CheckThePresenceOfAppliedColor.
                    var result = js?.ExecuteScript($@"return $("".wijchart-legend-icon"").first()[0]");
                    return (IWebElement)result;
                });
                FrameworkUnitTestAssertion.AssertNotNull(seriesElement, "Fail : 'Unable to find pie chart custom area on report.'");
                var fillColor = seriesElement.GetCssValue("fill");
                var isFillColorRgEquals = WebElementHelper.AssertColorOfElement(fillColor, "rgb(191, 191, 0)");
                FrameworkUnitTestAssertion.Assert(isFillColorRgEquals, $@"Fail : 'Custom color is not properly applied on pie chart.Expexted CustomColor is rgb(191, 191, 0) and Getting is {fillColor}'");
            });
        }

        /// <summary>
        /// Check Dill Into Sub-Chart feature on pie chart is working fine
        /// </summary>
        [Test]
        public void CheckDrillInToSubChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Uses "ReportWithPieChart", whose slices are named True and False; the drill
                // tests depend on that data.
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Pie", "ReportWithPieChart");
                // The tracker1 path is clicked as the True slice; after the "Go To True" action, a
                // breadcrumb containing 'True' must appear to show the sub-chart opened.
                ChartHelper.ClickOnChartElementAndCheckDrillIn(waitableDriver, driver, "path.wijchart-tracker1:eq(0)", "True Pie", "Go To True", "True Pie", ".breadcrumbParent:contains('True')", "Dill Into Sub-chart from True values is not done");
            });
        }

        /// <summary>
        /// Check Dill Into Data on pie chart is working fine
        /// </summary>
        [Test]
        public void CheckDrillInToData()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Pie", "ReportWithPieChart");
                // Here the tracker0 path is the False slice, and after "Browse False" a
                // .drill-down-report element must appear, showing drill into data rather than into
                // a sub-chart.
                ChartHelper.ClickOnChartElementAndCheckDrillIn(waitableDriver, driver, "path.wijchart-tracker0:eq(0)", "False Pie", "Browse False", "False Pie", ".drill-down-report", "Dill Into Data not done after clicking on Browse False");
                // Reads the last dialog title on the page so that the popup opened by the drill-in
                // is the one checked.
                var titleOnPopup = driver.ExecuteScript($@"return $('.ui-dialog-title').last()");
                FrameworkUnitTestAssertion.AssertNotNull(titleOnPopup, "Fail : 'Unable to find title on popup after drill in'.");
            });
        }

        /// <summary>
        /// Checks that hovering a slice animates it by changing its SVG transform.
        /// </summary>
        [Test]
        public void CheckAnimateOnHover()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Pie", "ReportWithPieChart");
                var falsePieElement = waitableDriver.UntilWithoutTimeout(d =>
                {
                    var js = d as IJavaScriptExecutor;
                    var result = js?.ExecuteScript($@"return $(""path.wijchart-tracker0"")[0]");
                    return (IWebElement)result;
                });
                FrameworkUnitTestAssertion.AssertNotNull(falsePieElement, "Fail : 'False Pie' not found on chart");
                var transform = falsePieElement.GetAttribute("transform");
                // Before hovering, the slice must hold the identity matrix; both the comma and the
                // space separated forms are accepted, because the attribute text can be written
                // either way.
                FrameworkUnitTestAssertion.Assert(transform == "matrix(1,0,0,1,0,0)" || transform == "matrix(1 0 0 1 0 0)", $@"Fail : Expected transform :'matrix(1,0,0,1,0,0)' but getting : '{transform}'");

                //Mouse over to the False Part on Pie
                Actions action = new Actions(driver);
                // Moving the pointer over the False slice triggers the hover animation.
                action.MoveToElement(falsePieElement).Perform();
                // A fixed one-second pause gives the animation time to change the transform before
                // it is read again.
                Thread.Sleep(TimeSpan.FromSeconds(1));

                var transformOnHover = falsePieElement.GetAttribute("transform");
                // Only a change is required; any transform that differs from the identity value
                // read before the hover passes.
                FrameworkUnitTestAssertion.Assert(transformOnHover != transform, "Fail : 'Animate On Hover' not working even after mouse is hovering on False");
            });
        }

        /// <summary>
        /// Checks that hovering a slice shows a tooltip naming it.
        /// </summary>
        [Test]
        public void CheckPresenceOfToolTipOnPie()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Pie", "ReportWithPieChart");
                var falsePieElement = waitableDriver.UntilWithoutTimeout(d =>
                {
                    var js = d as IJavaScriptExecutor;
                    var result = js?.ExecuteScript($@"return $(""path.wijchart-tracker0"")[0]");
                    return (IWebElement)result;
                });
                FrameworkUnitTestAssertion.AssertNotNull(falsePieElement, "Fail : 'False Pie' not found on chart");
                //Mouse over to the False Part on Pie
                Actions action = new Actions(driver);
                action.MoveToElement(falsePieElement).Perform();
                // The tooltip is matched as a text element with fill #d1d1d1 inside the pie chart
                // whose tspan contains 'False'; the :contains filter is jQuery syntax, not
                // standard CSS.
                var tooltipOnFalse = WebDriverExtender.GetElementByCssSelector(waitableDriver, @".wijmo-wijpiechart text[fill='#d1d1d1'] tspan:contains('False')");
                FrameworkUnitTestAssertion.AssertNotNull(tooltipOnFalse, "Faol : 'Tooltip is not visible on pie chart.'");
            });
        }

        /// <summary>
        /// Checks that a chart set to render as a donut draws a different slice shape from a plain
        /// pie over the same report.
        /// </summary>
        [Test]
        public void CheckPieConvertedToDonut()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                HomePage homePage = new HomePage(driver);
                // The report is opened from the designer by name, not through ChartHelper, so the
                // view switching below is done by hand.
                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "PieRenderAsDonutTest");
                var runReportElement = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Report");
                runReportElement.Click();
                var runReportDialogElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, @".ReportViewerPart:visible");
                FrameworkUnitTestAssertion.AssertNotNull(runReportDialogElement, "Fail : 'Report Grid' not loaded");
                var runDialog = new RunReportDialog(homePage, "PieRenderAsDonutTest");
                // Starts in Grid view and asserts it loaded, so the later switch to Charts begins
                // from a known state.
                runDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(runDialog.ReportViewerPart.IsReportViewerPartLoaded(), @"'PieRenderAsDonutTest' report not loaded");
                FrameworkUnitTestAssertion.Assert(runDialog.ReportViewerPart.GridView.IsViewLoaded(), @"Report not loaded with Grid View");
                // Opening the configuration icon comes before LoadView, so the view menu is
                // available when Charts is chosen.
                runDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
                runDialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Charts);
                runDialog.WaitUntilSpinnerGone();
                runDialog.ReportViewerPart.ReportHeader.SelectChartByName("PieChart");
                runDialog.WaitUntilSpinnerGone();
                var pieChartReportElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, @"div[chartname='PieChart']");
                FrameworkUnitTestAssertion.AssertNotNull(pieChartReportElement, "Fail : 'Unable to find PieChart on report'.");
                var pathElementForPieChart = WebDriverExtender.GetElementByCssSelector(waitableDriver, pieChartReportElement, @".wijmo-wijpiechart-series-0");
                FrameworkUnitTestAssertion.AssertNotNull(pathElementForPieChart, "Fail : 'First part of pichart not found on pie chart'.");
                // The SVG path data "d" of the first slice records its shape; it is stored to
                // compare with the donut version.
                var pieChartDimension = pathElementForPieChart.GetAttribute("d");

                runDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
                runDialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Charts);
                // The second chart is chosen the same way, and its first slice is looked up inside
                // its own chartname container so the two paths cannot be mixed up.
                runDialog.ReportViewerPart.ReportHeader.SelectChartByName("PieRenderAsDonutChart");
                var pieRenderAsDonutChartElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div[chartname='PieRenderAsDonutChart']");
                FrameworkUnitTestAssertion.AssertNotNull(pieRenderAsDonutChartElement, "Fail : 'Unable to find PieRenderAsDonutchart on report'.");
                var pathElementForPieRenderAsDonutChart = WebDriverExtender.GetElementByCssSelector(waitableDriver, pieRenderAsDonutChartElement, @".wijmo-wijpiechart-series-0");
                FrameworkUnitTestAssertion.AssertNotNull(pathElementForPieRenderAsDonutChart, "Fail : 'First part of pichart not found on pie chart'.");
                var pieRenderAsDonutChartDimension = pathElementForPieRenderAsDonutChart.GetAttribute("d");

                // The test only requires the two path strings to differ, for example because a
                // donut slice has an inner arc that a full pie slice lacks.
                FrameworkUnitTestAssertion.Assert(pieChartDimension != pieRenderAsDonutChartDimension, $@"Pie is not properly rendered as donut. pieChartDimension : {pieChartDimension} and pieRenderAsDonutChartDimension : {pieRenderAsDonutChartDimension}");

            });
        }


        /// <summary>
        /// Checks that the text of a pie label fits inside its label block on a page.
        /// </summary>
        [Test]
        public void CheckLabelInsideBox()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                // Expands "Unit Tests" and clicks "Reports Testing" in the folder tree; the chain
                // ends with Execute.
                folderTreeCommandHandler
                    .Expand("Unit Tests")
                    .Click("Reports Testing")
                    .Execute();

                // Opens the "PieChartOnPage" page, which holds the chart container with the fixed
                // id used in the selectors below.
                WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "PieChartOnPage");

                //Wait until spinner gone and chart complete rendered 
                CheckForElement(waitableDriver, ".loading-chart:visible", 0, "Chart not loaded completely. It keep showing loading.");

                //Chart image found
                var chartElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#0ad89702-3573-4511-a238-ff8b508208ac .wijmo-wijpiechart:visible");
                // The chart is looked up with :visible, so a chart that is present but hidden does
                // not count.
                FrameworkUnitTestAssertion.AssertNotNull(chartElement, "Fail : 'Pie chart' not found on page");

                //Wait until chart resized.
                var chartElementHeight = waitableDriver.UntilWithoutTimeout(d =>
                {
                    // The condition returns a marker string once the chart is at least 100 pixels
                    // tall and null before that; a height of 80 keeps the wait polling, while 320
                    // ends it.
                    var js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        var height = js.ExecuteScript($@"return $('#0ad89702-3573-4511-a238-ff8b508208ac .wijmo-wijpiechart').height()");
                        // Convert.ToInt32 handles the numeric type returned from the script, which
                        // may be a long or a double, before the comparison with 100.
                        if (Convert.ToInt32(height) < 100)
                        {
                            return null;
                        }
                        return "Chart is resized";
                    }
                    return null;
                });

                //Label block on chart found
                var labelBlockOnchart = waitableDriver.UntilWithoutTimeout(d =>
                {
                    var js = d as IJavaScriptExecutor;
                    // The first .wijpiechart-block in the container is taken as the box that
                    // should enclose a label.
                    var result = js?.ExecuteScript($@"return $('#0ad89702-3573-4511-a238-ff8b508208ac .wijpiechart-block').first()[0]");
                    return (IWebElement)result;
                });
                FrameworkUnitTestAssertion.AssertNotNull(labelBlockOnchart, "Fail : 'Pie chart label block' not found on page");

                //Actual Label on chart found
                var labelOnchart = waitableDriver.UntilWithoutTimeout(d =>
                {
                    var js = d as IJavaScriptExecutor;
                    // The first .wijpiechart-label is taken as the label text, paired with the
                    // first block found above.
                    var result = js?.ExecuteScript($@"return  $('#0ad89702-3573-4511-a238-ff8b508208ac .wijpiechart-label').first()[0]");
                    return (IWebElement)result;
                });
                FrameworkUnitTestAssertion.AssertNotNull(labelOnchart, "Fail : 'Pie chart label' not found on page");

                //Compare height of label block and actual label.
                var heightOfActualLable = labelOnchart.Size.Height;
                var widthOfActualLable = labelOnchart.Size.Width;
                var heightOfLabelBlock = labelBlockOnchart.Size.Height;
                var widthOfLabelBlock = labelBlockOnchart.Size.Width;
                // Height and width are checked separately, and equal sizes pass; for example, a 20
                // by 60 block holds a 20 by 58 label, but not a 21 by 58 one.
                FrameworkUnitTestAssertion.Assert(heightOfLabelBlock >= heightOfActualLable, $@"Fail : Pie chart label height is not applied properly. Pie chart lable heigth : {heightOfActualLable} and Pie chart label block height : {heightOfLabelBlock}");
                FrameworkUnitTestAssertion.Assert(widthOfLabelBlock >= widthOfActualLable, $@"Fail : Pie chart label width is not applied properly. Pie chart lable width : {widthOfActualLable} and Pie chart label block width : {widthOfLabelBlock}");
            });
        }

        /// <summary>
        /// Checks that the first slice and the first legend icon share a colour, and that a legend
        /// label exists.
        /// </summary>
        [Test]
        public void CheckChartLegendPieChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Pie", "ReportContainingCharts");

                var pieSeriesElement = waitableDriver.UntilWithoutTimeout(d =>
                {
                    var js = d as IJavaScriptExecutor;
                    // wijmo-wijpiechart-series-0 is the first series slice; it is paired with the
                    // first legend icon below.
                    var result = js?.ExecuteScript($@"return $(""path.wijmo-wijpiechart-series-0"")[0]");
                    return (IWebElement)result;
                });
                FrameworkUnitTestAssertion.AssertNotNull(pieSeriesElement, "Fail : 'Machine Pie' not found on chart");
                var colorOnPieSeries = pieSeriesElement.GetCssValue("fill");

                var legendIconForSeries = waitableDriver.UntilWithoutTimeout(d =>
                {
                    var js = d as IJavaScriptExecutor;
                    var result = js?.ExecuteScript($@"return $("".wijchart-legend-icon"").first()[0]");
                    return (IWebElement)result;
                });
                FrameworkUnitTestAssertion.AssertNotNull(legendIconForSeries, "Fail : 'Machine Legend Icon' not found on chart");
                var colorOnLegendIcon = legendIconForSeries.GetCssValue("fill");
                // The two fill values are compared as exact strings, so both must be reported in
                // the same format, such as rgb(…), to match.
                var isColorMatched = colorOnPieSeries == colorOnLegendIcon;
                FrameworkUnitTestAssertion.Assert(isColorMatched, $@"Fail : Color on machine pie element does not matched with color on machine legend icon. Color on Machine Pie : {colorOnPieSeries} and Color on Machine Legend Icon : {colorOnLegendIcon}.");

                // Only the presence of the first legend text is asserted; its content is not
                // checked.
                var seriesLableElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".wijchart-legend-text:eq(0)");
                FrameworkUnitTestAssertion.AssertNotNull(seriesLableElement, "Fail: Unable to find machine legend label on pie chart.");

            });
        }

        #region Helper Methods

        /// <summary>
        /// Polls until exactly count elements match elementSelector in jQuery, then asserts that
        /// the wait produced a result. With count 0 it waits for something to disappear; for
        /// example, ".loading-chart:visible" with 0 passes once no visible loading indicator
        /// remains, while 2 visible indicators keep it polling.
        /// </summary>
        private void CheckForElement(WebDriverWait waitableDriver, string elementSelector, int count, string assertionMessage)
        {
            //Element found
            var element = waitableDriver.UntilWithoutTimeout(d =>
            {
                var js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    // The selector is placed inside a double-quoted jQuery call in the script
                    // text, so the selector must not contain a double quote.
                    var length = js.ExecuteScript($@"return $(""" + elementSelector + @""").length");
                    if (Convert.ToInt32(length) == count)
                    {
                        // Any non-null value ends the wait; the string only marks success for the
                        // AssertNotNull below.
                        return "closed";
                    }
                    return null;
                }
                return null;
            });
            // A null result, meaning the count never matched, fails with the caller's message
            // followed by a period.
            FrameworkUnitTestAssertion.AssertNotNull(element, $@"Fail : " + assertionMessage + ".");
        }
        #endregion


    }

}
