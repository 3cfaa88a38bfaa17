/*
 * Smoke test that opens a page of charts from the folder tree and checks that each chart draws a
 * series in its configured colour. After polling until no chart shows a loading indicator, it
 * visits ten chart types, each found by its container id plus a widget class. For each it picks
 * one series shape, reads that shape's computed 'fill' CSS value and compares it with an expected
 * 'rgb(r, g, b)' string through WebElementHelper.AssertColorOfElement. A missing chart, missing
 * shape or wrong colour each gets its own failure message. CheckForPresence supplies the loading
 * wait by polling a jQuery element count in the page.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;

namespace JaltaTec.UnitTests.Web.RVSP.Charts
{
    [FrameworkUnitTestCategory("Smoke Test", "Page Controls", "Charts")]
    [TestFixture]
    public class SeriesColorOnChartsWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once before the fixture's test, ahead of the browser session it needs.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        [Test]
        public void SeriesColorOnChartsTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // A single 60-second wait is shared by the page click, the loading check and every
                // element lookup below.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // Open test plan folder.
                var commandHandler = new FolderTreeCommandHandler(driver);
                // The calls are chained: the 'Unit Tests' folder is expanded, 'Report Testing On
                // Page' is clicked, and Execute ends the chain.
                commandHandler.Expand("Unit Tests").Click("Report Testing On Page").Execute();
                // Opens the page that holds every chart checked below.
                WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "SeriesColorOnCharts");
                // Polls until the jQuery count of visible '.loading-chart' elements is 0, so
                // colours are read only once no chart is still showing its loading indicator; any
                // non-zero count keeps the wait going.
                CheckForPresence(waitableDriver, ".loading-chart:visible", 0, "Chart not loaded completely. It keep showing loading.");

                #region Bars Chart :
                // R (255) G (0) B (0) => #FF0000
                var barChat = waitableDriver.GetElementByCssSelector("#5ba0217c-dbf7-40d6-9d39-bde614670d4e .wijmo-wijbarchart");
                // The not-null check on the chart itself comes before any colour is read from
                // inside its container, so a missing chart fails with its own message rather than
                // a missing-shape one.
                FrameworkUnitTestAssertion.AssertNotNull(barChat, "Fail : Bars Chart not found on SeriesColorOnCharts page");
                // :eq(0) is a jQuery-style index filter, so this picks the first
                // '.wijchart-canvas-object' in the container, the first series bar; :eq(1) below
                // picks the second.
                var barChartSeriesColor1 = waitableDriver.GetElementByCssSelector("#5ba0217c-dbf7-40d6-9d39-bde614670d4e .wijchart-canvas-object:eq(0)");
                FrameworkUnitTestAssertion.AssertNotNull(barChartSeriesColor1, "Fail : First series bar not found on bars chart inside SeriesColorOnCharts page");
                // GetCssValue returns the browser's computed value of the fill property for that
                // shape, which is what gets compared with the expected colour.
                var cssBar1 = barChartSeriesColor1.GetCssValue("fill");
                // AssertColorOfElement only yields a bool here; the assertion on the next line is
                // what reports a mismatch, with the fill actually read placed into the message.
                var check = WebElementHelper.AssertColorOfElement(cssBar1, "rgb(255, 0, 0)");
                FrameworkUnitTestAssertion.Assert(check, $"Fail : Series color is not applied properly on first series machine type bar of bars chart. Actual Series Color : rgb(255, 0, 0) and Getting : {cssBar1}");

                // R (255) G (255) B (102) => #FFFF66
                var barChartSeriesColor2 = waitableDriver.GetElementByCssSelector("#5ba0217c-dbf7-40d6-9d39-bde614670d4e .wijchart-canvas-object:eq(1)");
                FrameworkUnitTestAssertion.AssertNotNull(barChartSeriesColor2, "Fail : Second series bar not found on bars chart inside SeriesColorOnCharts page");
                var cssBar2 = barChartSeriesColor2.GetCssValue("fill");
                // The same check variable is reused for every comparison, each time reassigned
                // just before its own assertion.
                check = WebElementHelper.AssertColorOfElement(cssBar2, "rgb(255, 255, 102)");
                FrameworkUnitTestAssertion.Assert(check, $"Fail : Series color is not applied properly on second series machine type bar of bars chart. Actual Series Color : rgb(255, 255, 102) and Getting : {cssBar2}");
                #endregion

                #region Simple Bars Chart :
                // R (0) G (132) B (180) => #0084B4
                var simpleBarChart = waitableDriver.GetElementByCssSelector("#b17b70cb-e422-441d-bda8-b66396cd9e09 .wijmo-wijbarchart");
                FrameworkUnitTestAssertion.AssertNotNull(simpleBarChart, "Fail : Simple Bars Chart not found on SeriesColorOnCharts page");
                // Simple, mixed and stacked bar charts use the same bar-chart class and
                // '.wijchart-canvas-object' shapes, differing only in container id and expected
                // colour.
                var simpleBarChartSeriesColor1 = waitableDriver.GetElementByCssSelector("#b17b70cb-e422-441d-bda8-b66396cd9e09 .wijchart-canvas-object:eq(0)");
                FrameworkUnitTestAssertion.AssertNotNull(simpleBarChartSeriesColor1, "Fail : Machine bar not found on simple bars chart inside SeriesColorOnCharts page");
                var cssSimpleBar1 = simpleBarChartSeriesColor1.GetCssValue("fill");
                check = WebElementHelper.AssertColorOfElement(cssSimpleBar1, "rgb(0, 132, 180)");
                FrameworkUnitTestAssertion.Assert(check, $"Fail : Series color is not applied properly on machine type bar of simple bars chart. Actual Series Color : rgb(0, 132, 180) and Getting : {cssSimpleBar1}");
                #endregion

                #region Mixed Bars Chart :
                // R (121) G (255) B (182) => #79FFB6
                var mixedBarChart = waitableDriver.GetElementByCssSelector("#8294d1fc-ba23-481a-8906-58aac288cdea .wijmo-wijbarchart");
                FrameworkUnitTestAssertion.AssertNotNull(mixedBarChart, "Fail : Mixed Bars Chart not found on SeriesColorOnCharts page");
                var mixedBarChartSeriesColor1 = waitableDriver.GetElementByCssSelector("#8294d1fc-ba23-481a-8906-58aac288cdea .wijchart-canvas-object:eq(0)");
                FrameworkUnitTestAssertion.AssertNotNull(mixedBarChartSeriesColor1, "Fail : Machine bar not found on mixed bars chart inside SeriesColorOnCharts page");
                var cssMixedBar1 = mixedBarChartSeriesColor1.GetCssValue("fill");
                // Only the first bar is checked on the mixed chart.
                check = WebElementHelper.AssertColorOfElement(cssMixedBar1, "rgb(121, 255, 182)");
                FrameworkUnitTestAssertion.Assert(check, $"Fail : Series color is not applied properly on machine type bar of mixed bars chart. Actual Series Color : rgb(121, 255, 182) and Getting : {cssMixedBar1}");
                #endregion

                #region Stacked Bars Chart :
                // R (110) G (170) B (46) => #6EAA2E
                var stackedBarChart = waitableDriver.GetElementByCssSelector("#44b51762-b768-4866-8de9-99334aed19a3 .wijmo-wijbarchart");
                FrameworkUnitTestAssertion.AssertNotNull(stackedBarChart, "Fail : Stacked Bars Chart not found on SeriesColorOnCharts page");
                // As with the first bar chart, index 0 and index 1 are read from the same
                // container, so the order in which the chart emits its shapes decides which colour
                // each index must have.
                var stackedBarChartSeriesColor1 = waitableDriver.GetElementByCssSelector("#44b51762-b768-4866-8de9-99334aed19a3 .wijchart-canvas-object:eq(0)");
                FrameworkUnitTestAssertion.AssertNotNull(stackedBarChartSeriesColor1, "Fail : First series bar not found on stacked bars chart inside SeriesColorOnCharts page");
                var cssStackedBar1 = stackedBarChartSeriesColor1.GetCssValue("fill");
                check = WebElementHelper.AssertColorOfElement(cssStackedBar1, "rgb(110, 170, 46)");
                FrameworkUnitTestAssertion.Assert(check, $"Fail : Series color is not applied properly on first series machine type bar of stacked bars chart. Actual Series Color : rgb(110, 170, 46) and Getting : {cssStackedBar1}");

                // R (255) G (102) B (102) => #FF6666
                var stackedBarChartSeriesColor2 = waitableDriver.GetElementByCssSelector("#44b51762-b768-4866-8de9-99334aed19a3 .wijchart-canvas-object:eq(1)");
                FrameworkUnitTestAssertion.AssertNotNull(stackedBarChartSeriesColor2, "Fail : Second series bar not found on stacked bars chart inside SeriesColorOnCharts page");
                var cssStackedBar2 = stackedBarChartSeriesColor2.GetCssValue("fill");
                check = WebElementHelper.AssertColorOfElement(cssStackedBar2, "rgb(255, 102, 102)");
                FrameworkUnitTestAssertion.Assert(check, $"Fail : Series color is not applied properly on second series machine type bar of stacked bars chart. Actual Series Color : rgb(255, 102, 102) and Getting : {cssStackedBar2}");
                #endregion

                #region Area Chart :
                // R (255) G (0) B (0) => #FF0000
                var AreaChart = waitableDriver.GetElementByCssSelector("#256a3e86-888a-4fa8-ac06-5d742dd8e0f4 .wijmo-wijareachart");
                FrameworkUnitTestAssertion.AssertNotNull(AreaChart, "Fail : Area Chart not found on SeriesColorOnCharts page");
                // Area charts are read from their first '.wijchart-canvas-marker' instead of a
                // canvas object, so the colour checked is that of the first marker on the series.
                var AreaChartSeriesColor = waitableDriver.GetElementByCssSelector("#256a3e86-888a-4fa8-ac06-5d742dd8e0f4 .wijchart-canvas-marker:eq(0)");
                FrameworkUnitTestAssertion.AssertNotNull(AreaChartSeriesColor, "Fail : machine side of area chart not found on SeriesColorOnCharts page");
                var cssArea = AreaChartSeriesColor.GetCssValue("fill");
                check = WebElementHelper.AssertColorOfElement(cssArea, "rgb(255, 0, 0)");
                FrameworkUnitTestAssertion.Assert(check, $"Fail : series color is not properly applied on area chart. Actual Series Color : rgb(255, 0, 0) and Getting : {cssArea}");
                #endregion

                #region Line Chart :
                // R (84) G (36) B (120) => #542478
                var LineChart = waitableDriver.GetElementByCssSelector("#d7310b6e-3406-4b74-81c9-1580d738a4ba .wijmo-wijlinechart");
                FrameworkUnitTestAssertion.AssertNotNull(LineChart, "Fail : Line Chart not found on SeriesColorOnCharts page");
                // The line chart uses the same first-marker lookup as the area chart.
                var LineChartSeriesColor = waitableDriver.GetElementByCssSelector("#d7310b6e-3406-4b74-81c9-1580d738a4ba .wijchart-canvas-marker:eq(0)");
                FrameworkUnitTestAssertion.AssertNotNull(LineChartSeriesColor, "Fail : machine side of line chart not found on SeriesColorOnCharts page");
                var cssLine = LineChartSeriesColor.GetCssValue("fill");
                check = WebElementHelper.AssertColorOfElement(cssLine, "rgb(84, 36, 120)");
                FrameworkUnitTestAssertion.Assert(check, $"Fail : series color is not properly applied on line chart. Actual Series Color : rgb(84, 36, 120) and Getting : {cssLine}");
                #endregion

                #region Pie Chart :
                // R (255) G (255) B (102) => #FFFF66
                var PieChart = waitableDriver.GetElementByCssSelector("#be487857-d401-48a5-916d-74f9f18089b9 .wijmo-wijpiechart");
                FrameworkUnitTestAssertion.AssertNotNull(PieChart, "Fail : Pie Chart not found on SeriesColorOnCharts page");
                // The pie slice is chosen by the series class '.wijmo-wijpiechart-series-0' rather
                // than an index filter, naming the first series directly.
                var PieChartSeriesColor = waitableDriver.GetElementByCssSelector("#be487857-d401-48a5-916d-74f9f18089b9 .wijmo-wijpiechart-series-0");
                FrameworkUnitTestAssertion.AssertNotNull(PieChartSeriesColor, "Fail : machine part of pie chart not found on SeriesColorOnCharts page");
                var cssPie = PieChartSeriesColor.GetCssValue("fill");
                check = WebElementHelper.AssertColorOfElement(cssPie, "rgb(255, 255, 102)");
                FrameworkUnitTestAssertion.Assert(check, $"Fail : series color is not properly applied on machine pie on pie chart. Expected Series Color : rgb(255, 255, 102) and Getting : {cssPie}");
                #endregion

                #region Ring Chart :
                // R (0) G (112) B (192) => #0070C0
                var RingChart = waitableDriver.GetElementByCssSelector("#c0068896-3169-4260-937b-f6d8dd398c25 .wijmo-wijpiechart");
                // The ring chart is found with the same '.wijmo-wijpiechart' class as the pie
                // chart, told apart only by its container id.
                FrameworkUnitTestAssertion.AssertNotNull(RingChart, "Fail : Ring Chart not found on SeriesColorOnCharts page");
                // Unlike the pie check, this reads series 1, the second series, not series 0.
                var RingChartSeriesColor = waitableDriver.GetElementByCssSelector("#c0068896-3169-4260-937b-f6d8dd398c25 .wijmo-wijpiechart-series-1");
                FrameworkUnitTestAssertion.AssertNotNull(RingChartSeriesColor, "Fail : machine part of ring chart not found on SeriesColorOnCharts page");
                var cssRing = RingChartSeriesColor.GetCssValue("fill");
                check = WebElementHelper.AssertColorOfElement(cssRing, "rgb(0, 112, 192)");
                FrameworkUnitTestAssertion.Assert(check, $"Fail : series color is not properly applied on ring chart. Actual Series Color : rgb(0, 112, 192) and Getting : {cssRing}");
                #endregion

                #region Bubble Chart :
                // R (199) G (162) B (227) =>  #C7A2E3
                var bubbleChart = waitableDriver.GetElementByCssSelector("#2b243d97-7133-43c5-9e69-c9dd0056ddf7 .wijmo-wijbubblechart");
                FrameworkUnitTestAssertion.AssertNotNull(bubbleChart, "Fail : Bubbles Chart not found on SeriesColorOnCharts page");
                // Bubbles have their own '.wijbubblechart-bubble' class; :eq(0) takes the first
                // bubble, which the failure message calls the person side.
                var bubbleChartSeriesColor = waitableDriver.GetElementByCssSelector("#2b243d97-7133-43c5-9e69-c9dd0056ddf7 .wijbubblechart-bubble:eq(0)");
                FrameworkUnitTestAssertion.AssertNotNull(bubbleChartSeriesColor, "Fail : person side of bubbles chart not found on SeriesColorOnCharts page");
                var cssBubble = bubbleChartSeriesColor.GetCssValue("fill");
                check = WebElementHelper.AssertColorOfElement(cssBubble, "rgb(199, 162, 227)");
                FrameworkUnitTestAssertion.Assert(check, $"Fail : series color is not properly applied on bubbles chart. Actual Series Color : rgb(199, 162, 227) and Getting : {cssBubble}");
                #endregion

                #region Dots Chart :
                // R (255) G (255) B (102) => #FFFF66
                var dotsChart = waitableDriver.GetElementByCssSelector("#68d2997f-b24c-4808-a2b9-bada83768dcf .wijmo-wijlinechart");
                // The dots chart is found with the line chart class '.wijmo-wijlinechart', and its
                // colour is taken from the first marker just as for the line chart.
                FrameworkUnitTestAssertion.AssertNotNull(dotsChart, "Fail : Dots Chart not found on SeriesColorOnCharts page");
                var dotsChartSeriesColor = waitableDriver.GetElementByCssSelector("#68d2997f-b24c-4808-a2b9-bada83768dcf .wijchart-canvas-marker:eq(0)");
                FrameworkUnitTestAssertion.AssertNotNull(dotsChartSeriesColor, "Fail : machine side of dots chart not found on SeriesColorOnCharts page");
                var cssDot = dotsChartSeriesColor.GetCssValue("fill");
                check = WebElementHelper.AssertColorOfElement(cssDot, "rgb(255, 255, 102)");
                FrameworkUnitTestAssertion.Assert(check, $"Fail : series color is not properly applied on dots chart. Actual Series Color : rgb(255, 255, 102) and Getting : {cssDot}");
                #endregion
            });
        }

        /// <summary>
        /// Polls the page until the jQuery selector matches exactly count elements, then asserts
        /// the wait produced a result. Example: with two charts still loading,
        /// '.loading-chart:visible' has length 2, not 0, so the lambda returns null and polling
        /// goes on; once both finish, the length is 0 and it returns "closed". If
        /// UntilWithoutTimeout comes back with null, the assertion fails with the given message
        /// followed by a full stop.
        /// </summary>
        private void CheckForPresence(WebDriverWait waitableDriver, string elementSelector, int count, string assertionMessage)
        {
            object result = waitableDriver.UntilWithoutTimeout(d =>
            {
                // When the driver cannot run scripts, the condition is never met and every poll
                // returns null.
                var js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    // The selector is placed inside double quotes in the script, so it must not
                    // contain a double quote itself, and the page must provide jQuery as $.
                    var b = js.ExecuteScript($"return $(\"{elementSelector}\").length");
                    // ExecuteScript hands the length back as an object, so it is converted before
                    // it is compared with count.
                    if (Convert.ToInt32(b) == count)
                    {
                        // Any non-null value ends the wait; the string's content matters only for
                        // the null check at the end.
                        return "closed";
                    }
                    else
                    {
                        // Null means the count does not match yet, so the wait polls again.
                        return null;
                    }
                }
                else
                    return null;
            });

            FrameworkUnitTestAssertion.AssertNotNull(result, $"Fail : {assertionMessage}.");
        }
    }
}
