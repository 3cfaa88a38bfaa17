/*
 * Opens a report page of charts and checks that each chart type draws its first series, and some
 * its second, in an expected default colour. Each lookup is polled, mostly through jQuery scripts
 * run in the browser, because the charts render after the page loads. A step first waits until no
 * chart shows a loading panel. Every check then follows the same order: find the element, assert
 * it is not null, read one CSS colour property, and assert the colour helper returns true.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web.RVSP.Charts
{
    [FrameworkUnitTestCategory("Smoke Test", "Page Controls", "Charts")]
    [TestFixture]
    public class DefaultColorOnChartTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once, before any test in this fixture starts.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void DefaultColorAppliedOnChartTest()
        {
            // The lambda receives the logged-in driver, and every step below runs inside it in
            // order.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                // This one 60 second wait is shared by every polling lookup and CSS-selector
                // lookup below.
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler treeHandler = new FolderTreeCommandHandler(driver);
                // The folder-tree calls are chained, and Execute runs the expand and the click.
                treeHandler.Expand("Unit Tests").Click("Report Testing On Page").Execute();
                WebElementHelper.ClickOnSelectedPage(wait, driver, "ChartsOnPage");
                // Waits on both the page overlay and the generic loading div before the charts are
                // polled, so the chart check below starts on a rendered page.
                WebElementHelper.DetectLoadingOverlay(wait, "#loading-overlay");
                WebElementHelper.CheckVisibility(wait, "div.loading");
                // The lambda returns "closed" only when jQuery finds zero visible .loading-chart
                // elements; returning null keeps the wait polling, and a null result is reported
                // by the assertion below.
                object chartsLoaded = wait.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    // A driver that cannot run JavaScript yields null, and so does every other
                    // lookup lambda here.
                    if (js != null)
                    {
                        var loadedChartPanelCount = js.ExecuteScript(string.Format(@"return $("".loading-chart:visible"").length")); //wait.until for loading panel to close.
                        // ExecuteScript gives back a JavaScript number, so it is converted before
                        // the comparison with zero.
                        if (Convert.ToInt32(loadedChartPanelCount) == 0)
                        {
                            return "closed";
                        }
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(chartsLoaded, "Fail : Charts not loaded. It keep showing loading.");
                //Pie Chart
                IWebElement pieChart = wait.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    // `.first()[0]` gives undefined when nothing matches, which reaches C# as
                    // null, so the wait keeps retrying until a pie chart exists.
                    return js == null ? null : (IWebElement)js.ExecuteScript("return $(\".wijmo-wijpiechart\").first()[0]");
                });
                FrameworkUnitTestAssertion.AssertNotNull(pieChart, "Fail : 'Unable to find pie chart on Page'.");
                // The series elements are found by a fixed element id, not through pieChart, so
                // the pie check above only proves that some pie chart has rendered.
                var pieChartPersonElement = WebDriverExtender.GetElementByCssSelector(wait, "#801133ec-1613-41a6-a651-8a7a446f27b2 .wijmo-wijpiechart-series-0");
                FrameworkUnitTestAssertion.AssertNotNull(pieChartPersonElement, "Fail : 'Unable to find machine pie on pie chart'.");
                var css = pieChartPersonElement.GetCssValue("fill");
                // Series 0 of the pie and ring charts, and the single series of the other SVG
                // charts, expect rgb(101, 156, 210); series 1 expects rgb(196, 95, 65).
                var isColorMatched = WebElementHelper.AssertColorOfElement(css, "rgb(101, 156, 210)");
                FrameworkUnitTestAssertion.Assert(isColorMatched, $"Fail : 'Default color is not properly applied on machine pie.");
                var pieChartMachineElement = WebDriverExtender.GetElementByCssSelector(wait, "#801133ec-1613-41a6-a651-8a7a446f27b2 .wijmo-wijpiechart-series-1");
                FrameworkUnitTestAssertion.AssertNotNull(pieChartMachineElement, "Fail : 'Unable to find person pie on pie chart'.");
                css = pieChartMachineElement.GetCssValue("fill");
                isColorMatched = WebElementHelper.AssertColorOfElement(css, "rgb(196, 95, 65)");
                FrameworkUnitTestAssertion.Assert(isColorMatched, $"Fail : 'Default color is not properly applied on person pie.");

                //Bar Chart
                IWebElement barChart = wait.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    // This takes the first canvas object of any bar chart on the page, so it is
                    // the first bar drawn that is checked.
                    return js == null ? null : (IWebElement)js.ExecuteScript("return $(\".wijmo-wijbarchart .wijchart-canvas-object\").first()[0]");
                });
                FrameworkUnitTestAssertion.AssertNotNull(barChart, "Fail : 'Unable to find bar chart on Page'.");

                css = barChart.GetCssValue("fill");
                isColorMatched = WebElementHelper.AssertColorOfElement(css, "rgb(101, 156, 210)");
                FrameworkUnitTestAssertion.Assert(isColorMatched, $"Fail : 'Default color is not properly applied on bar.");

                //Line Chart
                IWebElement lineChart = wait.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    // The line chart is scoped by its element id, so the dot chart's
                    // path.wijlinechart further down cannot match here.
                    return js == null ? null : (IWebElement)js.ExecuteScript("return $(\"#1d06aed6-0166-40c9-b2e6-51dff19d65c9 path.wijlinechart\").first()[0]");
                });

                FrameworkUnitTestAssertion.AssertNotNull(lineChart, "Fail : 'Unable to find line chart on Page'.");

                // A short 3 second wait, separate from the main 60 second one.
                WebDriverWait androidWaitForCycle = new WebDriverWait(driver, TimeSpan.FromSeconds(3));
                // Gives the line element found above a few seconds to go stale before its colour
                // is read.
                androidWaitForCycle.UntilWithoutTimeout(s => lineChart.IsStale());
                // The stroke is read through a fresh jQuery query instead of through lineChart, so
                // the check does not depend on that earlier element reference. The `as string`
                // yields null if the script returns anything else.
                string cssValue = driver.ExecuteScript("return $('#1d06aed6-0166-40c9-b2e6-51dff19d65c9 path.wijlinechart').first().css('stroke')") as string;
                isColorMatched = WebElementHelper.AssertColorOfElement(cssValue, "rgb(101, 156, 210)");
                FrameworkUnitTestAssertion.Assert(isColorMatched, $"Fail : 'Default color is not properly applied on line.");

                //Ring Chart
                IWebElement ringChart = wait.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    // `.last()` relies on the ring chart being the last .wijmo-wijpiechart on the
                    // page, just as the pie check relies on the pie being first.
                    return js == null ? null : (IWebElement)js.ExecuteScript("return $(\".wijmo-wijpiechart\").last()[0]");
                });

                FrameworkUnitTestAssertion.AssertNotNull(ringChart, "Fail : 'Unable to find ring chart on Page'.");
                // As with the pie, the series colours come from id-scoped lookups and not from the
                // ringChart element.
                var ringChartPersonElement = WebDriverExtender.GetElementByCssSelector(wait, "#15e2d5ce-435b-4b37-94a6-ff8e6e5d2977 .wijmo-wijpiechart-series-0");
                FrameworkUnitTestAssertion.AssertNotNull(ringChartPersonElement, "Fail : 'Unable to find machine ring on ring chart'.");
                css = ringChartPersonElement.GetCssValue("fill");
                isColorMatched = WebElementHelper.AssertColorOfElement(css, "rgb(101, 156, 210)");
                FrameworkUnitTestAssertion.Assert(isColorMatched, $"Fail : 'Default color is not properly applied on machine ring");
                var ringChartMachineElement = WebDriverExtender.GetElementByCssSelector(wait, "#15e2d5ce-435b-4b37-94a6-ff8e6e5d2977 .wijmo-wijpiechart-series-1");
                FrameworkUnitTestAssertion.AssertNotNull(ringChartMachineElement, "Fail : 'Unable to find person ring on ring chart'.");
                css = ringChartMachineElement.GetCssValue("fill");
                isColorMatched = WebElementHelper.AssertColorOfElement(css, "rgb(196, 95, 65)");
                FrameworkUnitTestAssertion.Assert(isColorMatched, $"Fail : 'Default color is not properly applied on person ring.");

                //Area chart
                var areaChart = WebDriverExtender.GetElementByCssSelector(wait, ".wijlinechart-area");
                FrameworkUnitTestAssertion.AssertNotNull(areaChart, "Fail : 'Unable to find area chart on page'.");
                css = areaChart.GetCssValue("fill");
                isColorMatched = WebElementHelper.AssertColorOfElement(css, "rgb(101, 156, 210)");
                FrameworkUnitTestAssertion.Assert(isColorMatched, $"Fail : 'Default color is not properly applied on area chart.");

                //Dot chart
                IWebElement dotChart = wait.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    return js == null ? null : (IWebElement)js.ExecuteScript("return $(\"#5797b67a-58b5-49d9-870c-0acd1dc6da19 path.wijlinechart\").first()[0]");
                });

                FrameworkUnitTestAssertion.AssertNotNull(dotChart, "Fail : 'Unable to find dot chart on Page'.");
                // Dots are checked on stroke, like the line, while the pie, bar, area and column
                // elements are checked on fill.
                css = dotChart.GetCssValue("stroke");
                isColorMatched = WebElementHelper.AssertColorOfElement(css, "rgb(101, 156, 210)");
                FrameworkUnitTestAssertion.Assert(isColorMatched, $"Fail : 'Default color is not properly applied on Dot chart.");

                //Counters chart
                var counterChartElement = wait.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    // No `.first()` is used here; `[0]` alone still gives undefined, and so null,
                    // when no .counterHigh exists yet.
                    return js == null ? null : (IWebElement)js.ExecuteScript(@"return $(""#702a3b70-0b68-4684-b8fb-ecb06dae960e .counterHigh"")[0]");
                });
                FrameworkUnitTestAssertion.AssertNotNull(counterChartElement, "Fail : 'Unable to find counters chart on Page'.");
                // The counters, counter and bullet elements are HTML blocks, so background-color
                // is read, and all three expect rgb(0, 173, 0).
                css = counterChartElement.GetCssValue("background-color");
                isColorMatched = WebElementHelper.AssertColorOfElement(css, "rgb(0, 173, 0)");
                FrameworkUnitTestAssertion.Assert(isColorMatched, $"Fail : 'Default color is not properly applied on Counters chart.");

                // The same .counterHigh class is checked in a second counter control, found by its
                // own element id.
                var counterElement = WebDriverExtender.GetElementByCssSelector(wait, "#63579745-0a66-411f-8d89-5473e7b239ab .counterHigh");
                FrameworkUnitTestAssertion.AssertNotNull(counterElement, "Fail : 'Unable to find counter chart on Page'.");
                css = counterElement.GetCssValue("background-color");
                isColorMatched = WebElementHelper.AssertColorOfElement(css, "rgb(0, 173, 0)");
                FrameworkUnitTestAssertion.Assert(isColorMatched, $"Fail : 'Default color is not properly applied on Counter chart.");

                //Bullet chart
                var bulletChart = WebDriverExtender.GetElementByCssSelector(wait, @"#358b44f9-d0e3-4077-9fb0-410b84373db5 div[data-value='Person']");
                FrameworkUnitTestAssertion.AssertNotNull(bulletChart, "Fail : 'Unable to find bullet chart on Page'.");
                css = bulletChart.GetCssValue("background-color");
                isColorMatched = WebElementHelper.AssertColorOfElement(css, "rgb(0, 173, 0)");
                FrameworkUnitTestAssertion.Assert(isColorMatched, $"Fail : 'Default color is not properly applied on Bullet chart.");

                //Bubble Chart
                var bubbleChart = wait.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    // The first .bubbletracker inside the bubble chart's container is used, and
                    // its stroke is checked.
                    return js == null ? null : (IWebElement)js.ExecuteScript(@"return $(""#4e2dfd72-72f7-4790-8e65-39a22255fcfd .bubbletracker"").first()[0]");
                });
                FrameworkUnitTestAssertion.AssertNotNull(bubbleChart, "Fail : 'Unable to find bubble chart on Page'.");
                css = bubbleChart.GetCssValue("stroke");
                isColorMatched = WebElementHelper.AssertColorOfElement(css, "rgb(101, 156, 210)");
                FrameworkUnitTestAssertion.Assert(isColorMatched, $"Fail : 'Default color is not properly applied on bubble chart.");

                //Column Chart
                var columnChart = wait.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    // Same canvas-object lookup as the bar chart, but scoped by an id so a bar
                    // chart's objects cannot be picked up.
                    return js == null ? null : (IWebElement)js.ExecuteScript(@"return $(""#ee0cb0bf-32a8-4e8a-abaa-c2db80e39a03 .wijchart-canvas-object"").first()[0]");
                });
                FrameworkUnitTestAssertion.AssertNotNull(columnChart, "Fail : 'Unable to find column chart on Page'.");
                css = columnChart.GetCssValue("fill");
                isColorMatched = WebElementHelper.AssertColorOfElement(css, "rgb(101, 156, 210)");
                FrameworkUnitTestAssertion.Assert(isColorMatched, $"Fail : 'Default color is not properly applied on column chart.");
            });
        }
    }
}
