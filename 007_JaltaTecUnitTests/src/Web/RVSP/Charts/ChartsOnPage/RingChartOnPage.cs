/*
 * NUnit browser tests for a ring chart, built like the pie chart fixture: each test logs in
 * through WebTestRunner.LoginUserAndRunTest, opens 'Reports Testing' under the 'Unit Tests' folder
 * tree, opens a page and looks up elements with the pie chart widget class. The shared
 * SearchAndClickOnChartsOnPage opens 'PageContaningCharts' and checks the 'div.loading' indicator
 * before any lookup. The hover test opens 'PieChartOnPage' instead, waits for its charts to load,
 * and compares the SVG transform of one chart's first slice before and after hovering. Several
 * tests call FrameworkUnitTestAssertion.AssertTestMissing with a message before the browser run
 * starts.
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
    /// No fields: every test builds its own wait, tree handler and navigation, so this class keeps
    /// no state between tests.
    /// </summary>
    [FrameworkUnitTestCategory(new string[] { "Smoke Test", "Page Controls", "Charts" })]
    [TestFixture]
    public class RingChartOnPage
    {
        // Checks the Selenium configuration once for the whole fixture, not once per test.
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        // Passes when a visible element with the pie chart widget class is found after the shared
        // navigation.
        [Test]
        public void CheckPageHasRingChart()
        {
            // The lambda runs after login and receives the driver it works on.
            WebTestRunner.LoginUserAndRunTest(
                (RemoteWebDriver driver) =>
                {
                    // Sets a 60 second limit on this wait. The same wait is passed to every helper
                    // in the test.
                    WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));
                    FolderTreeCommandHandler treeView = new FolderTreeCommandHandler(driver);

                    // 'Unit Tests' must be expanded before its child 'Reports Testing' can be
                    // clicked, and Execute ends the chain.
                    treeView
                        .Expand("Unit Tests")
                        .Click("Reports Testing")
                        .Execute();

                    // This helper must finish first, because it opens the page the chart lookup
                    // below relies on.
                    SearchAndClickOnChartsOnPage(
                        waitableDriver,
                        driver);

                    // ':visible' is jQuery-only, so the selector matches only a displayed element
                    // with the widget class.
                    IWebElement ringChart = waitableDriver.GetElementByCssSelector(".wijmo-wijpiechart:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(ringChart, "Fail : 'Ring chart' not found on page");
                });
        }

        // Uses the first slice's 'Go To Machine' action and expects a breadcrumb containing
        // 'Machine' afterwards.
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

                    IWebElement ringChart = waitableDriver.GetElementByCssSelector(".wijmo-wijpiechart:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(ringChart, "Fail : 'Ring chart' not found on page");

                    // ':eq(0)' is the zero-based first slice tracker. The breadcrumb selector
                    // marks the sub-chart view expected after the click.
                    ChartHelper.ClickOnChartElementOnPageAndCheckDrillIn(
                            waitableDriver,
                            driver,
                            "div.wijmo-wijpiechart .pietracker:eq(0)",
                            "Machine Ring",
                            "Go To Machine",
                            "Machine Ring",
                            ".breadcrumbParent:contains('Machine')",
                            "Dill Into Sub-chart from Machine to System Account not done");
                });
        }

        // Same as the sub-chart test, but uses the second slice's 'Browse Person' action and
        // expects a data grid.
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

                    IWebElement ringChart = waitableDriver.GetElementByCssSelector(".wijmo-wijpiechart:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(ringChart, "Fail : 'Ring chart' not found on page");

                    // ':eq(1)' selects the second slice tracker. 'div.ui-jqgrid-bdiv' is the grid
                    // body expected once the data view opens.
                    ChartHelper.ClickOnChartElementOnPageAndCheckDrillIn(
                            waitableDriver,
                            driver,
                            "div.wijmo-wijpiechart .pietracker:eq(1)",
                            "Person ring",
                            "Browse Person",
                            "Person ring",
                            "div.ui-jqgrid-bdiv",
                            "Dill Into Data not done after clicking on browse person button");
                });
        }

        // After the AssertTestMissing call, the browser run only checks that the visible chart
        // element is present.
        [Test]
        public void CheckThePresenceOfTitleOnTop()
        {
            // Called before the browser run, with the message passed as given.
            FrameworkUnitTestAssertion.AssertTestMissing("Fail : [T-002891] MVC - 'Show Title' present on chart settings not working on html portal for all the charts.");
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

                    IWebElement ringChart = waitableDriver.GetElementByCssSelector(".wijmo-wijpiechart:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(ringChart, "Fail : 'Ring chart' not found on page");
                });
        }

        // Like the title test, it calls AssertTestMissing first and then checks only that the
        // chart element is present.
        [Test]
        public void CheckThePresenceOfAppliedColor()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("Fail : [T-002894] MVC - Changing color on the charts does not display applied color when report is run on html portal.");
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

                    IWebElement ringChart = waitableDriver.GetElementByCssSelector(".wijmo-wijpiechart:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(ringChart, "Fail : 'Ring chart' not found on page");
                });
        }

        // Checks that hovering moves the first slice of the chart in one container on the
        // 'PieChartOnPage' page.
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

                    // Opens 'PieChartOnPage' directly, not the page used by
                    // SearchAndClickOnChartsOnPage.
                    WebElementHelper.ClickOnSelectedPage(
                        waitableDriver,
                        driver,
                        "PieChartOnPage");

                    // Requires zero visible '.loading-chart' elements, so all charts on the page
                    // have loaded before any transform is read.
                    WebElementHelper.CheckLengthOfTheElement(
                        waitableDriver,
                        ".loading-chart:visible",
                        0,
                        "Chart not loaded completely. It keep showing loading.");

                    // The container id limits the lookup to a single chart among those on the
                    // page.
                    IWebElement ringChart = waitableDriver.GetElementByCssSelector("#6ca44ebf-d640-470c-84b2-8a54582863f2 .wijmo-wijpiechart:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(ringChart, "Fail : 'Ring chart' not found on page");

                    // Polls until that chart is at least 100 high. For example, 60 returns null
                    // and polling continues, while 180 returns "Chart is resized" and ends the
                    // wait. The string itself is thrown away.
                    waitableDriver.UntilWithoutTimeout<string>(
                        (IWebDriver d) =>
                        {
                            if (d is IJavaScriptExecutor javaScriptExecutor)
                            {
                                // A missing element gives a null height, which Convert.ToInt32
                                // turns into 0 and so keeps the wait polling.
                                object result = javaScriptExecutor.ExecuteScript("return $('#6ca44ebf-d640-470c-84b2-8a54582863f2 .wijmo-wijpiechart').height()");

                                if (Convert.ToInt32(result) < 100)
                                    return null;
                                else
                                    return "Chart is resized";
                            }
                            return null;
                        });

                    // '[0]' unwraps the jQuery set to the DOM node of the first tracker, which
                    // Selenium returns as an IWebElement. No match casts to null and the wait
                    // polls again.
                    IWebElement machineTracker = waitableDriver.UntilWithoutTimeout<IWebElement>(
                                                            (IWebDriver d) =>
                                                            {
                                                                if (d is IJavaScriptExecutor javaScriptExecutor)
                                                                    return (IWebElement)javaScriptExecutor.ExecuteScript("return $(\"#6ca44ebf-d640-470c-84b2-8a54582863f2 .wijchart-tracker0\")[0]");
                                                                return null;
                                                            });
                    FrameworkUnitTestAssertion.AssertNotNull(machineTracker, "Fail : 'Machine Ring' not found on chart");

                    // Kept as the baseline that the hover wait below compares against.
                    string matrixvalue = machineTracker.GetAttribute("transform");

                    // The identity matrix means the slice has no offset. Both the comma and space
                    // spellings are accepted because browsers serialise it differently.
                    FrameworkUnitTestAssertion.Assert(
                        matrixvalue == "matrix(1,0,0,1,0,0)" || matrixvalue == "matrix(1 0 0 1 0 0)",
                        string.Format(
                            "Fail : Expected transform :'matrix(1,0,0,1,0,0)' but getting : '{0}'",
                            matrixvalue));

                    // A real pointer move comes first. The wait below sends scripted mouseovers
                    // while the transform still equals the baseline.
                    Actions action = new Actions(driver);
                    action.MoveToElement(machineTracker).Build().Perform();

                    string opened =
                        waitableDriver.UntilWithoutTimeout<string>(
                            (IWebDriver d) =>
                            {
                                if (d is IJavaScriptExecutor javaScriptExecutor)
                                {
                                    // The current transform is compared with the full
                                    // starting value. A match
                                    // sends another scripted mouseover and keeps the wait polling.
                                    object result = javaScriptExecutor.ExecuteScript("return $('#6ca44ebf-d640-470c-84b2-8a54582863f2 .wijchart-tracker0').attr(\"transform\")");
                                    if (Convert.ToString(result) != matrixvalue)
                                    {
                                        return "closed";
                                    }
                                    else
                                    {
                                        driver.ExecuteScript("$('#6ca44ebf-d640-470c-84b2-8a54582863f2 .wijchart-tracker0').mouseover()");
                                        return null;
                                    }
                                }
                                return null;
                            });

                    // opened holds "closed" only when the wait saw a transform different from the
                    // baseline.
                    FrameworkUnitTestAssertion.AssertNotNull(
                        opened,
                        "Fail : 'Animate On Hover' not working even after mouse is hover on machine");
                });
        }

        // Calls AssertTestMissing, then navigates through the shared helper and moves the pointer
        // onto the first slice tracker.
        [Test]
        public void CheckPresenceOfToolTipOnRing()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("Fail : [T-002918] MVC - 'Tool Tip' functionality not working for 'Pie' and 'Ring' chart on report.");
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

                    IWebElement ringChart = waitableDriver.GetElementByCssSelector(".wijmo-wijpiechart:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(ringChart, "Fail : 'Ring chart' not found on page");

                    // This selector has no container id, so it takes the first '.pietracker' in
                    // any pie widget on the page.
                    IWebElement machineTracker =
                        waitableDriver.UntilWithoutTimeout<IWebElement>(
                            (IWebDriver d) =>
                            {
                                if (d is IJavaScriptExecutor javaScriptExecutor)
                                    return (IWebElement)javaScriptExecutor.ExecuteScript("return $(\"div.wijmo-wijpiechart .pietracker\")[0]");
                                return null;
                            });
                    // Null here means no tracker was found on the page.
                    FrameworkUnitTestAssertion.AssertNotNull(machineTracker, "Fail : 'Machine Ring' not found on chart");

                    // Perform runs the pointer move onto the tracker through Selenium's Actions.
                    Actions action = new Actions(driver);
                    action.MoveToElement(machineTracker).Perform();
                });
        }

        // Calls AssertTestMissing first, then checks only that the visible chart element is
        // present.
        [Test]
        public void CheckTheCustomColorAppliedOnRing()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("Fail : [T-002894] MVC - Changing color on the charts does not display applied color when report is run on html portal.");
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

                    IWebElement ringChart = waitableDriver.GetElementByCssSelector(".wijmo-wijpiechart:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(ringChart, "Fail : 'Ring chart' not found on page");
                });
        }

        // Opens the 'PageContaningCharts' page, which is a different page name from the pie
        // fixture's helper, and passes the 'div.loading' selector to CheckVisibility before
        // returning.
        private void SearchAndClickOnChartsOnPage(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            WebElementHelper.ClickOnSelectedPage(
                waitableDriver,
                driver,
                "PageContaningCharts");

            WebElementHelper.CheckVisibility(
                        waitableDriver,
                        "div.loading");
        }
    }
}
