/*
 * NUnit browser tests that log in, open 'Reports Testing' under the 'Unit Tests' folder tree, open
 * a chart page and check a pie chart on it. Each test passes a lambda to
 * WebTestRunner.LoginUserAndRunTest, which gives it a RemoteWebDriver. Inside the lambda, a
 * WebDriverWait with a 60 second timeout is built over that driver and used for element lookups.
 * Most tests reach the page through SearchAndClickOnChartsOnPage, assert that the visible pie
 * chart is there, and then check drill-in or the title. The hover test opens 'PieChartOnPage'
 * instead and reads SVG transform attributes through jQuery scripts to see whether a slice moves.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.RVSP.Charts.ChartsOnPage
{
    /// <summary>
    /// The fixture has no fields, so its tests share no state inside this class; each one rebuilds
    /// its wait, tree handler and navigation from scratch.
    /// </summary>
    [FrameworkUnitTestCategory(new string[] { "Smoke Test", "Page Controls", "Charts" })]
    [TestFixture]
    public class PieChartOnPageTest
    {
        // Runs once, before any test in this fixture, so the Selenium configuration check is not
        // repeated for every test.
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        // Passes when a visible pie chart can be found after the shared navigation to the charts
        // page.
        [Test]
        public void CheckPageHasPieChart()
        {
            // Everything inside the lambda works on the driver handed over after login.
            WebTestRunner.LoginUserAndRunTest(
                (RemoteWebDriver driver) =>
                {
                    // The wait allows up to 60 seconds. The same waitableDriver is then passed to
                    // every helper and lookup in this test.
                    WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));
                    FolderTreeCommandHandler treeView = new FolderTreeCommandHandler(driver);

                    // The order matters: 'Unit Tests' is expanded first so that its child 'Reports
                    // Testing' can be clicked, and Execute closes the chain.
                    treeView
                        .Expand("Unit Tests")
                        .Click("Reports Testing")
                        .Execute();

                    // This helper has to finish before the chart lookup below, because it opens
                    // the page and checks the loading indicator.
                    SearchAndClickOnChartsOnPage(
                        waitableDriver,
                        driver);

                    // ':visible' is a jQuery pseudo-class rather than plain CSS, so the selector
                    // only matches a pie chart that jQuery treats as displayed.
                    IWebElement pieChart = waitableDriver.GetElementByCssSelector(".wijmo-wijpiechart:visible");
                    // A null lookup result fails the test with the message given here.
                    FrameworkUnitTestAssertion.AssertNotNull(pieChart, "Fail : 'Pie chart' not found on page");
                });
        }

        // Clicks the first slice, uses its 'Go To Machine' action and expects a breadcrumb naming
        // 'Machine', which shows that the sub-chart was opened.
        [Test]
        public void CheckDrillInToSubchart()
        {
            WebTestRunner.LoginUserAndRunTest(
                (RemoteWebDriver driver) =>
                {
                    WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));
                    FolderTreeCommandHandler treeView = new FolderTreeCommandHandler(driver);

                    treeView
                        .Expand("Unit Tests")
                        .Click("Reports Testing")
                        .Execute();

                    SearchAndClickOnChartsOnPage(
                        waitableDriver,
                        driver);

                    IWebElement pieChart = waitableDriver.GetElementByCssSelector(".wijmo-wijpiechart:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(pieChart, "Fail : 'Pie chart' not found on page");

                    // ':eq(0)' is zero-based in jQuery, so it picks the first slice tracker. The
                    // breadcrumb selector is the element expected after the drill-in.
                    ChartHelper.ClickOnChartElementOnPageAndCheckDrillIn(
                            waitableDriver,
                            driver,
                            "div.wijmo-wijpiechart .pietracker:eq(0)",
                            "Machine pie",
                            "Go To Machine",
                            "Machine pie",
                            ".breadcrumbParent:contains('Machine')",
                            "Dill Into Sub-chart from Machine to System Account not done");
                });
        }

        // Same path as the sub-chart test, but it uses the second slice and expects a data grid
        // instead of a breadcrumb.
        [Test]
        public void CheckDrillInToData()
        {
            WebTestRunner.LoginUserAndRunTest(
                (RemoteWebDriver driver) =>
                {
                    WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));
                    FolderTreeCommandHandler treeView = new FolderTreeCommandHandler(driver);

                    treeView
                        .Expand("Unit Tests")
                        .Click("Reports Testing")
                        .Execute();

                    SearchAndClickOnChartsOnPage(
                        waitableDriver,
                        driver);

                    IWebElement pieChart = waitableDriver.GetElementByCssSelector(".wijmo-wijpiechart:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(pieChart, "Fail : 'Pie chart' not found on page");

                    // ':eq(1)' picks the second slice tracker. The expected element is now the
                    // grid body div, which pairs with the 'Browse Person' action.
                    ChartHelper.ClickOnChartElementOnPageAndCheckDrillIn(
                            waitableDriver,
                            driver,
                            "div.wijmo-wijpiechart .pietracker:eq(1)",
                            "Person pie",
                            "Browse Person",
                            "Person pie",
                            "div.ui-jqgrid-bdiv",
                            "Dill Into Data not done after clicking on browse person button");
                });
        }

        // Checks that the chart container with this id shows a header containing 'Pie'.
        [Test]
        public void CheckThePresenceOfTitleOnTop()
        {
            WebTestRunner.LoginUserAndRunTest(
                (RemoteWebDriver driver) =>
                {
                    WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));
                    FolderTreeCommandHandler treeView = new FolderTreeCommandHandler(driver);

                    treeView
                        .Expand("Unit Tests")
                        .Click("Reports Testing")
                        .Execute();

                    SearchAndClickOnChartsOnPage(
                        waitableDriver,
                        driver);

                    IWebElement pieChart = waitableDriver.GetElementByCssSelector(".wijmo-wijpiechart:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(pieChart, "Fail : 'Pie chart' not found on page");

                    // ':contains' matches substrings, so a header such as 'Pie chart' would also
                    // pass. The id scopes the header search to one chart container.
                    IWebElement title = waitableDriver.GetElementByCssSelector("#4d2927d0-77b5-4cfc-ab67-4de62a8e67d9 .chartHeader:contains('Pie')");
                    FrameworkUnitTestAssertion.AssertNotNull(title, "Fail : Pie chart does not show title as 'Pie'.");
                });
        }

        // Checks that hovering pushes a slice out of its resting place, first on one pie chart and
        // then on a donut-rendered pie chart that sits on the same page.
        [Test]
        public void CheckAnimateOnHover()
        {
            WebTestRunner.LoginUserAndRunTest(
                (RemoteWebDriver driver) =>
                {
                    WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));
                    FolderTreeCommandHandler treeView = new FolderTreeCommandHandler(driver);

                    treeView
                        .Expand("Unit Tests")
                        .Click("Reports Testing")
                        .Execute();

                    // This test opens 'PieChartOnPage' directly instead of using
                    // SearchAndClickOnChartsOnPage.
                    WebElementHelper.ClickOnSelectedPage(
                        waitableDriver,
                        driver,
                        "PieChartOnPage");

                    // Requires zero visible '.loading-chart' elements, so every chart on the page
                    // has finished loading before any transform is read.
                    WebElementHelper.CheckLengthOfTheElement(
                        waitableDriver,
                        ".loading-chart:visible",
                        0,
                        "Chart not loaded completely. It keep showing loading.");

                    // The page holds several charts, so the id restricts the lookup to the one
                    // whose slice is hovered below.
                    IWebElement pieChart = waitableDriver.GetElementByCssSelector("#0ad89702-3573-4511-a238-ff8b508208ac .wijmo-wijpiechart:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(pieChart, "Fail : 'Pie chart' not found on page");

                    // Polls the chart height until it is at least 100. For example, a height of 80
                    // returns null and polling goes on, while 250 returns "Chart is resized" and
                    // ends the wait. The returned string is not kept.
                    waitableDriver.UntilWithoutTimeout<string>(
                        (IWebDriver d) =>
                        {
                            // A driver that cannot run scripts makes every poll return null.
                            if (d is IJavaScriptExecutor javaScriptExecutor)
                            {
                                // If nothing matches, the height comes back as null;
                                // Convert.ToInt32 turns that into 0, so polling continues.
                                object result = javaScriptExecutor.ExecuteScript("return $('#0ad89702-3573-4511-a238-ff8b508208ac .wijmo-wijpiechart').height()");

                                if (Convert.ToInt32(result) < 100)
                                    return null;
                                else
                                    return "Chart is resized";
                            }
                            return null;
                        });

                    // '[0]' returns the raw DOM node of the first tracker, which Selenium hands
                    // back as an IWebElement. With no match, the cast yields null and the wait
                    // polls again.
                    IWebElement pieChartTracker = waitableDriver.UntilWithoutTimeout<IWebElement>(
                                                                (IWebDriver d) =>
                                                                {
                                                                    if (d is IJavaScriptExecutor javaScriptExecutor)
                                                                        return (IWebElement)javaScriptExecutor.ExecuteScript("return $(\"#0ad89702-3573-4511-a238-ff8b508208ac .wijchart-tracker0\")[0]");
                                                                    return null;
                                                                });
                    FrameworkUnitTestAssertion.AssertNotNull(pieChartTracker, "Fail : 'Machine Pie' not found on chart");

                    // The resting transform is kept in matrixvalue because the wait below compares
                    // against it.
                    string matrixvalue = pieChartTracker.GetAttribute("transform");

                    // matrix(1,0,0,1,0,0) is the SVG identity transform, meaning the slice has no
                    // offset. Both the comma form and the space form are accepted because browsers
                    // serialise it differently.
                    FrameworkUnitTestAssertion.Assert(
                        matrixvalue == "matrix(1,0,0,1,0,0)" || matrixvalue == "matrix(1 0 0 1 0 0)",
                        string.Format(
                            "Fail : Expected transform :'matrix(1,0,0,1,0,0)' but getting : '{0}'",
                            matrixvalue));

                    // A real pointer move is tried first. The wait below adds scripted mouseovers
                    // whenever the transform has not changed yet.
                    Actions action = new Actions(driver);
                    action.MoveToElement(pieChartTracker).Build().Perform();

                    string opened =
                        waitableDriver.UntilWithoutTimeout<string>(
                            (IWebDriver d) =>
                            {
                                if (d is IJavaScriptExecutor javaScriptExecutor)
                                {
                                    // The whole current transform is read and compared with the
                                    // whole starting value. Returning
                                    // "closed" ends the wait; returning null sends another
                                    // mouseover and polls again.
                                    object result = javaScriptExecutor.ExecuteScript("return $('#0ad89702-3573-4511-a238-ff8b508208ac .wijchart-tracker0').attr(\"transform\")");
                                    if (Convert.ToString(result) != matrixvalue)
                                    {
                                        return "closed";
                                    }
                                    else
                                    {
                                        driver.ExecuteScript("$('#0ad89702-3573-4511-a238-ff8b508208ac .wijchart-tracker0').mouseover()");
                                        return null;
                                    }
                                }
                                return null;
                            });

                    // opened is non-null only after the wait has seen a transform different from
                    // the resting one.
                    FrameworkUnitTestAssertion.AssertNotNull(
                        opened,
                        "Fail : 'Animate On Hover' not working even after mouse is hover on machine");

                    // The second chart is found by another container id and without the ':visible'
                    // filter.
                    IWebElement pieRenderAsDonutChart = waitableDriver.GetElementByCssSelector("#7b6d4b68-64a4-46cd-877d-5cfd60cddebd .wijmo-wijpiechart");
                    FrameworkUnitTestAssertion.AssertNotNull(pieRenderAsDonutChart, "Fail : 'Pie chart' not found on page");

                    // Uses the same tracker-fetching wait as above, pointed at the donut chart's
                    // first slice.
                    IWebElement pieRenderAsDonutChartMachine = waitableDriver.UntilWithoutTimeout<IWebElement>(
                                                                            (IWebDriver d) =>
                                                                            {
                                                                                if (d is IJavaScriptExecutor javaScriptExecutor)
                                                                                    return (IWebElement)javaScriptExecutor.ExecuteScript("return $(\"#7b6d4b68-64a4-46cd-877d-5cfd60cddebd .wijchart-tracker0\")[0]");
                                                                                return null;
                                                                            });
                    FrameworkUnitTestAssertion.AssertNotNull(
                        pieRenderAsDonutChartMachine,
                        "Fail : Machine part of Pie Render As Donut chart not found on pie chart");

                    // Read before hovering, so the comparison after the pause has a baseline.
                    string transformValue = pieRenderAsDonutChartMachine.GetAttribute("transform");
                    // Applies the same identity-transform rule as for the first chart: the slice
                    // must start unmoved.
                    FrameworkUnitTestAssertion.Assert(
                        transformValue == "matrix(1,0,0,1,0,0)" || transformValue == "matrix(1 0 0 1 0 0)",
                        string.Format(
                            "Fail : Position of pie render as donut chart is wrong. Expected transform :'matrix(1,0,0,1,0,0)' but getting : '{0}'",
                            transformValue));

                    // Reuses the Actions object built above to move the pointer onto the donut
                    // slice.
                    action.MoveToElement(pieRenderAsDonutChartMachine).Perform();

                    // This is a fixed 200 ms pause followed by a single read, not polling. A
                    // transform that has not changed within 200 ms fails the assertion below.
                    System.Threading.Thread.Sleep(TimeSpan.FromMilliseconds(200.0));
                    string openedTransform = pieRenderAsDonutChartMachine.GetAttribute("transform");

                    FrameworkUnitTestAssertion.Assert(
                        openedTransform != transformValue,
                        "Fail : 'Animate On Hover' not working even after mouse is hover on machine part of pie render as donut chart");
                });
        }

        // Opens the 'ChartsOnPage' page and passes the 'div.loading' selector to CheckVisibility.
        // Tests call it right after folder navigation and before any chart lookup.
        private void SearchAndClickOnChartsOnPage(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            WebElementHelper.ClickOnSelectedPage(
                waitableDriver,
                driver,
                "ChartsOnPage");

            WebElementHelper.CheckVisibility(
                        waitableDriver,
                        "div.loading");
        }
    }
}
