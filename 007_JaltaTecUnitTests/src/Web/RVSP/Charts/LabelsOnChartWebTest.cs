/*
 * Browser smoke tests that log in, open a page holding several charts, wait for one chart's
 * loading indicator to clear, and then check axis or slice labels through Selenium and jQuery
 * scripts. Each test builds its own 60-second WebDriverWait and passes the raw driver to
 * NavigateToChartPage. It then passes the wait to WaitForChartToLoad, so element lookups only
 * start after the target chart reports loaded. Orientation is judged by reading the SVG transform
 * attribute and requiring it to differ from the identity matrix matrix(1,0,0,1,0,0), which an
 * unrotated, unmoved element carries. Presence and absence are judged by whether a lookup returns
 * null.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.RVSP.Charts
{
    [FrameworkUnitTestCategory("Smoke Test","Page Controls","Charts")]
    [TestFixture]
    public class LabelsOnChartWebTest
    {
        /// <summary>
        /// Checks the Selenium configuration once for the whole fixture rather than before every
        /// test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void LabelOrientationOnChartTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // One wait object per test, shared by the chart-load check and every later lookup
                // inside this lambda.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                NavigateToChartPage(driver, "ChartsOnPage");// Explicitly wait till element is fetched
                // The container id scopes the loading check to this chart; the name "Bars" only
                // appears in the failure message.
                WaitForChartToLoad(waitableDriver, "#8809e7cd-5ff7-485e-b666-9e53be51098e",  "Bars");
            
                // Fetching reference of the 'Bar chart'.
                var barChart = waitableDriver.GetElementByCssSelector("#8809e7cd-5ff7-485e-b666-9e53be51098e .wijmo-wijbarchart");
                FrameworkUnitTestAssertion.AssertNotNull(barChart, "Fail : 'Unable to find out bar chart on page'.");
                // Polls a jQuery script for the first axis label in the bar chart. Indexing an
                // empty jQuery set with [0] gives undefined, which Selenium returns as null, and
                // the as-cast also yields null for any non-element result, so the lambda keeps
                // returning null until a label element exists.
                var ele = waitableDriver.UntilWithoutTimeout(d =>
                {
                    var jsExecutor = d as IJavaScriptExecutor;
                    return jsExecutor?.ExecuteScript("return $('#8809e7cd-5ff7-485e-b666-9e53be51098e .wijchart-axis-label').first()[0]") as IWebElement;                   

                });
                FrameworkUnitTestAssertion.AssertNotNull(ele, "Fail : 'Unable to find label on bar chart'." );
                // The check is an exact string match against the comma-separated identity form, so
                // any other transform string counts as rotated.
                var transformBarChart=ele.GetAttribute("transform");
                FrameworkUnitTestAssertion.Assert(transformBarChart!="matrix(1,0,0,1,0,0)","Fail : Label on bar chart is not rotated properlt");
                
                // The area chart sits on the same page, so no separate WaitForChartToLoad call is
                // made for it.
                var areaChart = waitableDriver.GetElementByCssSelector("#ae72db04-6540-4fff-a312-1d64e82a863f .wijmo-wijareachart");
                FrameworkUnitTestAssertion.AssertNotNull(areaChart, "Fail : 'Unable to find area chart on page'.");
                var transformLabelAreaChart = "";
                // The lookup and the attribute read run together inside the helper's delegate, so
                // both act on the same element instance; the value leaves through the captured
                // transformLabelAreaChart local.
                WebTestsHelper.DoSafeFromStaling(waitableDriver, () =>
                {
                    var areaLabel = waitableDriver.GetElementByCssSelector("#ae72db04-6540-4fff-a312-1d64e82a863f .wijchart-axis-label");
                    transformLabelAreaChart = areaLabel.GetAttribute("transform");
                });
                FrameworkUnitTestAssertion.Assert(transformLabelAreaChart!="matrix(1,0,0,1,0,0)","Fail : Label on area chart is not rotated properlt");

            }, userName: "admin@portal.example", password: "PASSWORD_PLACEHOLDER");
        }
        [Test]
        public void LabelOnChartTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                NavigateToChartPage(driver, "ChartsOnPage");// Explicitly wait till element is fetched
                WaitForChartToLoad(waitableDriver, "#ee0cb0bf-32a8-4e8a-abaa-c2db80e39a03",  "Column");
            
                // Fetching reference of the 'Column'.
                var barChart = waitableDriver.GetElementByCssSelector("#ee0cb0bf-32a8-4e8a-abaa-c2db80e39a03 .wijmo-wijbarchart");
                FrameworkUnitTestAssertion.AssertNotNull(barChart, "Fail : 'Unable to find Column Chart on page'.");
                
                // This label is searched in the column chart container fetched above.
                var columnChartLabel = waitableDriver.GetElementByCssSelector("#ee0cb0bf-32a8-4e8a-abaa-c2db80e39a03 .wijchart-axis-label:contains('Machine')");
                FrameworkUnitTestAssertion.AssertNotNull(columnChartLabel, "Fail : 'Unable to find label on column chart'.");
                
                
                var lineChart= waitableDriver.GetElementByCssSelector("#1d06aed6-0166-40c9-b2e6-51dff19d65c9 .wijmo-wijlinechart");
                FrameworkUnitTestAssertion.AssertNotNull(lineChart, "Fail : 'Unable to find line Chart on page'.");
                
                // Here a null result is the pass case, the reverse of the column chart check: the
                // line chart must not show a Machine axis label.
                var lineChartLabel = waitableDriver.GetElementByCssSelector("#1d06aed6-0166-40c9-b2e6-51dff19d65c9 .wijchart-axis-label:contains('Machine')");
                FrameworkUnitTestAssertion.AssertIsNull(lineChartLabel, "Fail : 'label is present on line chart'.");
                
                // The dot chart is located by the line-chart class, so both non-column charts in
                // this test render with wijmo-wijlinechart.
                var dotChart= waitableDriver.GetElementByCssSelector("#5797b67a-58b5-49d9-870c-0acd1dc6da19 .wijmo-wijlinechart");
                FrameworkUnitTestAssertion.AssertNotNull(dotChart, "Fail : 'Unable to find line Chart on page'.");
                
                // This lookup uses the dot chart container fetched just before.
                var dotChartLabel = waitableDriver.GetElementByCssSelector("#5797b67a-58b5-49d9-870c-0acd1dc6da19 .wijchart-axis-label:contains('Machine')");
                FrameworkUnitTestAssertion.AssertIsNull(dotChartLabel, "Fail : 'label is still present on dot chart'.");
            }, userName: "admin@portal.example", password: "PASSWORD_PLACEHOLDER");
        }
        
        [Test]
        public void PieLablePositionTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                NavigateToChartPage(driver, "ChartsOnPage");// Explicitly wait till element is fetched
                WaitForChartToLoad(waitableDriver, "#801133ec-1613-41a6-a651-8a7a446f27b2",  "Pie");
            
                // Fetching reference of the 'Pie chart'.
                var pieChart = waitableDriver.GetElementByCssSelector("#801133ec-1613-41a6-a651-8a7a446f27b2 .wijmo-wijpiechart");
                FrameworkUnitTestAssertion.AssertNotNull(pieChart, "Fail : 'Unable to find pie chart on page'.");
                // This overload takes the pie chart element as its first argument, unlike the
                // page-wide selector strings used elsewhere in this test.
                var label = waitableDriver.GetElementByCssSelector(pieChart, ".wijpiechart-label:contains('Machine')");
                FrameworkUnitTestAssertion.AssertNotNull(label, "Fail : 'Unable to find label on pie chart'.");
                string transformPieChart=label.GetAttribute("transform");
                FrameworkUnitTestAssertion.Assert(transformPieChart!="matrix(1,0,0,1,0,0)","Fail : 'Label is not properly rendered outside pie chart'");
                // Waits until jQuery height() of the ring chart container reaches 188. For
                // example, a reading of 120 returns null and polling continues, while 240 returns
                // the marker string and ends the wait. If the container is missing, height() gives
                // undefined, Convert.ToInt32(null) gives 0, and polling continues. The string only
                // serves as a non-null signal.
                var ringChart = waitableDriver.UntilWithoutTimeout(d =>
                {
                    var jsExecutor = d as IJavaScriptExecutor;
                    if (jsExecutor!=null)
                    {
                        var height = jsExecutor?.ExecuteScript("return $('#15e2d5ce-435b-4b37-94a6-ff8e6e5d2977 .wijmo-wijpiechart').height()");
                        int heightInt = Convert.ToInt32(height);
                        if(heightInt<188)
                        {
                            return null;
                        }
                        return "Ring chart is resized";
                    }

                    return null;
                    
                });
                FrameworkUnitTestAssertion.AssertNotNull(ringChart, "Fail : Unable to find ring chart on 'ChartsOnPage' page.");
                // The ring label is looked up only after the size wait has succeeded.
                var ringLabel =waitableDriver.GetElementByCssSelector("#15e2d5ce-435b-4b37-94a6-ff8e6e5d2977 .wijpiechart-label:contains('Machine')");
                FrameworkUnitTestAssertion.AssertNotNull(ringLabel, "Fail : 'Unable to find label on ring chart'.");
                string ringTransform=ringLabel.GetAttribute("transform");
                FrameworkUnitTestAssertion.Assert(ringTransform !="matrix(1,0,0,1,0,0)","Fail : 'Label is not properly rendered outside ring chart'");

            }, userName: "admin@portal.example", password: "PASSWORD_PLACEHOLDER");
        }
        
        [Test]
        public void ColumnChartAxisLabelTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                NavigateToChartPage(driver, "ColumnsChartPage");// Explicitly wait till element is fetched
                WaitForChartToLoad(waitableDriver, "#931176ff-4fa7-480e-9fda-ca2fff445fc1", "Column");
                
                var chartCotainer = waitableDriver.GetElementByCssSelector("#931176ff-4fa7-480e-9fda-ca2fff445fc1 .ChartMainDiv");
                FrameworkUnitTestAssertion.AssertNotNull(chartCotainer, "Fail: Unable to find columns chart under grid container on page.");
                // :eq(0) takes the first .bartracker in the container and :visible then keeps it
                // only if it is shown, so a hidden first bar yields no match.
                var bar = waitableDriver.GetElementByCssSelector(chartCotainer, ".bartracker:eq(0):visible");
                FrameworkUnitTestAssertion.AssertNotNull(bar, "Fail: Unable to find first bar on columns chart.");
                var label = waitableDriver.GetElementByCssSelector(chartCotainer, ".wijchart-axis-label:eq(0):visible");
                FrameworkUnitTestAssertion.AssertNotNull(label, "Fail: Unable to find first axis label on columns chart.");
                // Any transform other than the identity string counts as oriented; the actual
                // angle is not read.
                string transformforAxisLabel=label.GetAttribute("transform");
                FrameworkUnitTestAssertion.Assert(transformforAxisLabel!="matrix(1,0,0,1,0,0)",  "Fail: Label is not oriented to 90 deg.");
                    
            }, userName: "admin@portal.example", password: "PASSWORD_PLACEHOLDER");
        }
        
        /// <summary>
        /// Only the HomePage constructor is used, receiving the driver, a fixed id string and the
        /// page name. The instance is not stored, so any navigation happens during construction.
        /// </summary>
        private void NavigateToChartPage(RemoteWebDriver driver, string pageName)
        {
            // Instantiate a PageModel
            HomePage hp = new HomePage(driver,"653b471b-838c-11e5-b2dd-902b34b80ee3",pageName);
        }
        /// <summary>
        /// First passes the page-wide #loading-overlay selector to DetectLoadingOverlay, then polls
        /// a jQuery count of visible .loading-chart elements inside chartSelector. For "#abc", the
        /// script is $("#abc .loading-chart:visible").length. A count of 0 returns "closed" and
        /// ends the wait. Any other count, or a driver without script support, returns null to keep
        /// polling. A null result fails the test with chartName in the message.
        /// </summary>
        private void WaitForChartToLoad(WebDriverWait waitableDriver, string chartSelector, string chartName)
        {
            WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");
            var loading = waitableDriver.UntilWithoutTimeout(d =>
            {
                var jsExecutor = d as IJavaScriptExecutor;
                if (jsExecutor != null)
                {
                    var elementsLength = jsExecutor.ExecuteScript($"return $(\"{chartSelector} .loading-chart:visible\").length");
                    if (Convert.ToInt32(elementsLength) == 0)
                    {
                        return "closed";
                    }
                    return null; 
                }
                return null;

            });
            FrameworkUnitTestAssertion.AssertNotNull(loading, $"Fail : '{chartName}' chart not loaded. It keep showing loading.");
        }
    }
}
