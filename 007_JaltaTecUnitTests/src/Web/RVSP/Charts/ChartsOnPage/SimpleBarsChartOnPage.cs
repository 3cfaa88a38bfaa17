/*
 * NUnit smoke tests that log in and run the SimpleBars chart of ReportContainingCharts. They then
 * check that a bar chart is present, its series fill color and its title. They also check drilling
 * from the first chart into a sub-chart and from the second into a data grid. Each test builds its
 * own 60-second WebDriverWait.
 */
namespace JaltaTec.UnitTests.Web.RVSP.Charts.ChartsOnPage;

using TorveNor.Utilities.FrameworkUnitTests;

[FrameworkUnitTestCategory("Smoke Test", "Page Controls", "Charts")]
[TestFixture]
public class SimpleBarsChartOnPage
{
    [TestFixtureSetUp]
    public void Init()
    {
        // Runs once for the fixture, before any test.
        WebTestsHelper.CheckIfSelenimumIsConfigured();
    }

    [Test]
    public void CheckPageHasSimplesBarsChart()
    {
        WebTestRunner.LoginUserAndRunTest(driver =>
        {
            WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
            ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "SimpleBars", "ReportContainingCharts");
            // jQuery in the page returns the first .wijbarchart element; the cast yields null when
            // the script returns nothing, and AssertNotNull then reports the failure.
            var chartWebElement = waitableDriver.UntilWithoutTimeout(d => (IWebElement?)(d as IJavaScriptExecutor)?.ExecuteScript(@"return $("".wijbarchart"").first()[0]"));
            FrameworkUnitTestAssertion.AssertNotNull(chartWebElement, "Fail : 'Unable to find Simple Bar Chart on report.'");

            var color = chartWebElement.GetCssValue("fill");
            // The fill value read from the chart is compared with rgb(55, 255, 146).
            bool chartColor = WebElementHelper.AssertColorOfElement(color,"rgb(55, 255, 146)");
            FrameworkUnitTestAssertion.Assert(chartColor,$"Fail : 'Series color is not properly applied on simple bar chart."
                                                                 +$"Expexted SeriesColor is rgb(55, 255, 146) and Getting is {color}'");

            // Looks for a .chartHeader whose text contains SimpleBars.
            var chartTitle = waitableDriver.GetElementByCssSelector(".chartHeader:contains('SimpleBars')");
            FrameworkUnitTestAssertion.AssertNotNull(chartTitle, "Fail : 'Chart title is not present on simple bar chart'.");

        });
    }
    [Test]
    public void CheckDrillInToSubChart()
    {
        WebTestRunner.LoginUserAndRunTest(driver =>
        {
            WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
            ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "SimpleBars", "ReportContainingCharts");
            // Targets the first bar chart (:eq(0)) with the Machine Bar and Go To Machine labels,
            // and expects a breadcrumb containing Machine as the drill-in result.
            ChartHelper.ClickOnChartElementOnPageAndCheckDrillIn(waitableDriver, driver, ".wijbarchart:eq(0)", "Machine Bar", "Go To Machine", "Machine Bar", ".breadcrumbParent:contains('Machine')",
                "Dill Into Sub-chart from Machine to System Account not done");
        });
    }
    [Test]
    public void CheckDrillInToData()
    {
        WebTestRunner.LoginUserAndRunTest(driver =>
        {
            WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
            ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "SimpleBars", "ReportContainingCharts");
            // Targets the second bar chart (:eq(1)) with Browse Person; a jqGrid body div marks a
            // successful drill into data.
            ChartHelper.ClickOnChartElementOnPageAndCheckDrillIn(waitableDriver, driver, ".wijbarchart:eq(1)", "Person Bar", "Browse Person", "Person Bar", "div.ui-jqgrid-bdiv",
                "Dill Into Data not done after clicking on browse person button");
        });
    }
}
