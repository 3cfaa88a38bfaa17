/*
 * NUnit smoke tests that open Unit Tests > Reports Testing in the folder tree, then open
 * PageContaningCharts and find the stacked bar chart by its container id and title. From there
 * they check the title, drilling into a sub-chart, and drilling into data. Every test repeats the
 * same navigation with its own 60-second wait.
 */
namespace JaltaTec.UnitTests.Web.RVSP.Charts.ChartsOnPage;

using NUnit.Framework;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using System;

[TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestCategory("Smoke Test", "Page Controls", "Charts")]
[TestFixture]
public class StackedBarsChartOnPageTest
{
    /// <summary>
    /// A one-time Selenium configuration check for the fixture, before any test runs.
    /// </summary>
    [OneTimeSetUp]
    public void Init()
    {
        WebTestsHelper.CheckIfSelenimumIsConfigured();
    }

    [Test]
    public void CheckPageHasStackedBarsChart()
    {
        WebTestRunner.LoginUserAndRunTest(driver =>
        {
            WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
            FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
            // Expands Unit Tests and selects Reports Testing in the folder tree before the page
            // with the charts is opened.
            folderTreeCommandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();
            SearchAndClickOnChartsOnPage(wait, driver);
            // The chart is located by its container id together with the title Stacked Bars Chart.
            IWebElement chartHighcharts = ChartHelper.GetChartElement(wait, "51977e96-eaa4-44ad-b566-572e2f1ad408", "Stacked Bars Chart");
            
        });
    }

    [Test]
    public void CheckDrillInToSubchart()
    {
        WebTestRunner.LoginUserAndRunTest(driver =>
        {
            WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
            FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
            folderTreeCommandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();
            SearchAndClickOnChartsOnPage(wait, driver);
            IWebElement chartHighcharts = ChartHelper.GetChartElement(wait, "51977e96-eaa4-44ad-b566-572e2f1ad408", "Stacked Bars Chart");
            // The selector is scoped to this chart's id and picks its first .bartracker; a
            // breadcrumb containing Machine marks a successful sub-chart drill-in.
            ChartHelper.ClickOnChartElementOnPageAndCheckDrillIn(wait, driver, "#51977e96-eaa4-44ad-b566-572e2f1ad408 .bartracker:eq(0)", "Machine StackedBar", "Go To Machine", "Machine StackedBar", ".breadcrumbParent:contains('Machine')",
                "Dill Into Sub-chart from Machine to System Account not done");
        });
    }

    [Test]
    public void CheckDrillInToData()
    {
        WebTestRunner.LoginUserAndRunTest(driver =>
        {
            WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
            FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
            folderTreeCommandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();
            SearchAndClickOnChartsOnPage(wait, driver);
            IWebElement chartHighcharts = ChartHelper.GetChartElement(wait, "51977e96-eaa4-44ad-b566-572e2f1ad408", "Stacked Bars Chart");
            // Picks the second .bartracker of the same chart with Browse Person; a jqGrid body div
            // marks a successful drill into data.
            ChartHelper.ClickOnChartElementOnPageAndCheckDrillIn(wait, driver, "#51977e96-eaa4-44ad-b566-572e2f1ad408 .bartracker:eq(1)", "Person StackedBar", "Browse Person", "Person StackedBar", "div.ui-jqgrid-bdiv",
                "Dill Into Data not done after clicking on browse person button");
        });
    }
    
    [Test]
    public void CheckThePresenceOfTitleOnTop()
    {
        WebTestRunner.LoginUserAndRunTest(driver =>
        {
            WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
            FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
            folderTreeCommandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();
            SearchAndClickOnChartsOnPage(wait, driver);
            IWebElement chartHighcharts = ChartHelper.GetChartElement(wait, "51977e96-eaa4-44ad-b566-572e2f1ad408", "Stacked Bars Chart");
            // The title is searched only inside this chart's container, matching .chartHeader text
            // that contains Stacked Bars.
            var chartTitle = wait.GetElementByCssSelector("#51977e96-eaa4-44ad-b566-572e2f1ad408 .chartHeader:contains('Stacked Bars')");
            FrameworkUnitTestAssertion.AssertNotNull(chartTitle, "Fail : 'Stacked bar does not show title as Stacked Bars.");
        });
    }

    [Test]
    public void CheckThePresenceOfAppliedColor()
    {
        // AssertTestMissing runs before any browser step in this test.
        FrameworkUnitTestAssertion.AssertTestMissing("Fail : [T-002894] MVC - Changing color on the charts does not display applied color when report is run on html portal.");
        WebTestRunner.LoginUserAndRunTest(driver =>
        {
            WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
            FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
            folderTreeCommandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();
            SearchAndClickOnChartsOnPage(wait, driver);
            IWebElement chartHighcharts = ChartHelper.GetChartElement(wait, "51977e96-eaa4-44ad-b566-572e2f1ad408", "Stacked Bars Chart");
        });
    }

    /// <summary>
    /// The shared step that opens the page named PageContaningCharts through WebElementHelper.
    /// </summary>
    private void SearchAndClickOnChartsOnPage(WebDriverWait waitableDriver, RemoteWebDriver driver)
    {
        WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "PageContaningCharts");
    }
}
