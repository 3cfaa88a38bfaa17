/*
 * Static helpers and one NUnit fixture drive a browser through Selenium to check report charts.
 * The helpers open a report, confirm it loads as a grid, and switch it to a named chart. They can
 * also click a chart element, pick a context-menu option and wait for a drill-in target to become
 * visible. The fixture logs in, opens a page holding two bar charts, waits for loading to finish,
 * and compares each bar's fill colour with a fixed expected value. Every method takes the caller's
 * WebDriverWait and driver and shares no state of its own; the waits poll by running jQuery
 * through the driver.
 */
namespace JaltaTec.UnitTests.Web.RVSP.Charts
{
    using System;
    using System.Linq;
    using TorveNor.Utilities.FrameworkUnitTests;
    using NUnit.Framework;
    using Extenders;
    using PageModels;
    using PageModels.Dialogs;
    using PageModels.Report;
    using OpenQA.Selenium;
    using OpenQA.Selenium.Support.UI;

    /// <summary>
    /// Stateless helpers: every member is static and works only on the driver and wait passed in,
    /// so calls from different tests share nothing.
    /// </summary>
    public class ChartHelper
    {

        /// <summary>
        /// The steps run in a fixed order: open the home page, find the report, run it, confirm the
        /// grid view, then open configuration and load the chart view. Each step assumes the one
        /// before it has finished, so the spinner waits between them must stay.
        /// </summary>
        public static void RunReportAndClickOnChartButton(OpenQA.Selenium.Support.UI.WebDriverWait waitableDriver, OpenQA.Selenium.Remote.RemoteWebDriver driver, string chartType, string reportName = "ReportContainingCharts")
        {
            HomePage homePage = new HomePage(driver, "882d54e6-6f12-11e4-9010-bbe00278d969", "Tiles");
            // Waits for the portal spinner so the designer search below does not act on a page
            // that is still loading.
            homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
            

            // Finds the report by name in the designer and clicks it, which makes its flow actions
            // available.
            WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, reportName);

            // The element is looked up by the action name "Run Report", whatever the variable is
            // called.
            IWebElement editButton =
                WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Report");
            editButton.Click();
            homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

            // The dialog is bound to the same home page and report name, so reportName must match
            // the report that was clicked above.
            RunReportDialog runReportDialog = new RunReportDialog(homePage, reportName);
            // The report is forced into grid mode first, so the header and configuration icon are
            // checked in a known state before the switch to charts.
            runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
            FrameworkUnitTestAssertion.AssertNotNull(runReportDialog.ReportViewerPart.GridView.IsViewLoaded(),
                "Fail : 'Report not loaded with grid view'.");

            // Without the configuration icon there is no way to reach the chart view, so the run
            // stops here with a clear message.
            FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.ReportHeader.HasConfigurationIcon(),
                "Fail: Configuration icon is not visible on report header.");

            runReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();

            // Switching to chart mode triggers a reload, so the dialog spinner must be gone before
            // a chart can be chosen.
            runReportDialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Charts);
            runReportDialog.WaitUntilSpinnerGone();

            // chartType must match a chart name the report offers. The final wait lets the
            // selected chart render before the caller interacts with it.
            runReportDialog.ReportViewerPart.ReportHeader.SelectChartByName(chartType);
            homePage.WaitUntilSpinnerGone();
        }

        /// <summary>
        /// Waits for the chart element, clicks it with Selenium, picks the menu option whose text
        /// contains menuOptionSelector, and then polls until drillInSelector is visible. The
        /// drill-in result is asserted non-null, so the test fails with drillInAssertion if the
        /// target never appears.
        /// </summary>
        public static void ClickOnChartElementAndCheckDrillIn(OpenQA.Selenium.Support.UI.WebDriverWait waitableDriver,
            OpenQA.Selenium.Remote.RemoteWebDriver driver, string chartElementSelector, string assertionTextForChartElement,
            string menuOptionSelector, string menuOptionAssrtText, string drillInSelector, string drillInAssertion)
        {
            // Polls until exactly one element matches chartElementSelector. A null result keeps
            // WebDriverWait polling, and the string returned is only a non-null marker.
            object chartSectionLoadText = waitableDriver.UntilWithoutTimeout((IWebDriver d) =>
            {
                if (d is OpenQA.Selenium.IJavaScriptExecutor)
                {
                    OpenQA.Selenium.IJavaScriptExecutor js = d as OpenQA.Selenium.IJavaScriptExecutor;
                    // The selector is spliced into a double-quoted JavaScript string passed to
                    // jQuery, so it must not contain double quotes.
                    var loadingSign = js.ExecuteScript(string.Format("return $(\"" + chartElementSelector + "\").length"));

                    // The count must be exactly 1. For example, 0 matches (not yet rendered) or 2
                    // matches (ambiguous selector) both keep the poll going.
                    if (Convert.ToInt32(loadingSign) == 1)
                    {
                        return "closed";
                    }
                    return null;
                }
                return null;
            });

            //Check if point exist on chart 
            IWebElement chartElement =
                  waitableDriver.GetElementByCssSelector(chartElementSelector ?? "");

            // A null element means the selector found nothing on the chart.
            FrameworkUnitTestAssertion.AssertNotNull(chartElement,
                    string.Format("Fail : " + assertionTextForChartElement + " not found on the chart.", assertionTextForChartElement));

            // The click opens the chart's context menu, which the next lookup expects to be
            // visible.
            chartElement.Click();

            // Looks for a visible element with class menu-container, the menu that the click above
            // should have opened. The :visible filter relies on jQuery rather than plain CSS.
            IWebElement chartLabelTooltip = waitableDriver.GetElementByCssSelector(".menu-container:visible");

            FrameworkUnitTestAssertion.AssertNotNull(chartLabelTooltip, string.Format("Fail : Menu not visible after clicking on chart Element."));

            // The search is limited to the visible menu, and menuOptionSelector is matched as
            // contained text inside single quotes, so it must not contain a single quote.
            IWebElement drillInOption = waitableDriver.GetElementByCssSelector(
                                ".menu-container:visible span:contains('" + menuOptionSelector + "')");
            FrameworkUnitTestAssertion.AssertNotNull(drillInOption,
                "Fail :'" + menuOptionSelector + "' not found after clicking on " + menuOptionAssrtText + " point present on chart");

            drillInOption.Click();

            // Polls until jQuery reports drillInSelector as visible.
            object drillInOptionLoaded = waitableDriver.UntilWithoutTimeout((IWebDriver d) =>
            {
                if (d is OpenQA.Selenium.IJavaScriptExecutor)
                {
                    OpenQA.Selenium.IJavaScriptExecutor js = d as OpenQA.Selenium.IJavaScriptExecutor;
                    var drillInOptionProp = js.ExecuteScript(string.Format("return $(\"" + drillInSelector + "\").is(':visible')"));

                    // jQuery's is(':visible') returns a boolean, which is cast directly here.
                    if ((bool)drillInOptionProp)
                    {
                        return "closed";
                    }
                    return null;
                }
                return null;
            });
            // drillInAssertion is used as the failure message when the wait result is null.
            FrameworkUnitTestAssertion.AssertNotNull(drillInOptionLoaded, "Fail : " + drillInAssertion);
        }


        /// <summary>
        /// Works like the method above but clicks through jQuery in the browser rather than through
        /// Selenium. It also looks for the menu option anywhere on the page rather than inside a
        /// visible menu container.
        /// </summary>
        public static void ClickOnChartElementOnPageAndCheckDrillIn(OpenQA.Selenium.Support.UI.WebDriverWait waitableDriver,
            OpenQA.Selenium.Remote.RemoteWebDriver driver, string chartElementSelector, string assertionTextForChartElement,
           string menuOptionSelector, string menuOptionAssrtText, string drillInSelector, string drillInAssertion)
        {
            //Check if Chart exist on page 
            object chartSectionLoadText = waitableDriver.UntilWithoutTimeout((IWebDriver d) =>
            {
                if (d is OpenQA.Selenium.IJavaScriptExecutor)
                {
                    OpenQA.Selenium.IJavaScriptExecutor js = d as OpenQA.Selenium.IJavaScriptExecutor;
                    var loadingSign = js.ExecuteScript(string.Format("return $(\"" + chartElementSelector + "\").length"));

                    if (Convert.ToInt32(loadingSign) == 1)
                    {
                        return "closed";
                    }
                    return null;
                }
                return null;
            });

            // Confirms through Selenium that the element the jQuery poll counted can be located,
            // before it is clicked.
            IWebElement chartPointPath =
                   waitableDriver.GetElementByCssSelector(chartElementSelector ?? "");
            FrameworkUnitTestAssertion.AssertNotNull(chartPointPath,
                    string.Format("Fail : " + assertionTextForChartElement + " not found on the chart.", assertionTextForChartElement));

            // Triggers jQuery's click on every element matching the selector, rather than using a
            // native Selenium click.
            driver.ExecuteScript("$(\"" + chartElementSelector + "\").click()");

            // The span:contains lookup is not scoped to a menu, so any span on the page whose text
            // contains menuOptionSelector can satisfy it.
            IWebElement drillInOption = waitableDriver.GetElementByCssSelector(
                               "span:contains('" + menuOptionSelector + "')");
            FrameworkUnitTestAssertion.AssertNotNull(drillInOption,
                "Fail :'" + menuOptionSelector + "' not found after clicking on " + menuOptionAssrtText + " point present on chart");

            // Clicks the option with the same unscoped jQuery expression; if several spans contain
            // the text, jQuery clicks all of them.
            driver.ExecuteScript("$(\"span:contains('" + menuOptionSelector + "')\").click()");

            object drillInOptionLoaded = waitableDriver.UntilWithoutTimeout((IWebDriver d) =>
            {
                if (d is OpenQA.Selenium.IJavaScriptExecutor)
                {
                    OpenQA.Selenium.IJavaScriptExecutor js = d as OpenQA.Selenium.IJavaScriptExecutor;
                    var drillInOptionProp = js.ExecuteScript(string.Format("return $(\"" + drillInSelector + "\").is(':visible')"));

                    if ((bool)drillInOptionProp)
                    {
                        return "closed";
                    }
                    return null;
                }
                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(drillInOptionLoaded, "Fail : " + drillInAssertion);
        }

        /// <summary>
        /// Looks for a visible element with class ChartMainDiv inside the element whose id is
        /// containerId. chartName is used only in the failure message.
        /// </summary>
        public static IWebElement GetChartElement(OpenQA.Selenium.Support.UI.WebDriverWait waitableDriver, string containerId, string chartName)
        {
            //get chart element from portal
            IWebElement chartNode =
              waitableDriver.GetElementByCssSelector($"#{containerId} .ChartMainDiv:visible");

            //Assert wether Chart is available or not.
            FrameworkUnitTestAssertion.AssertNotNull(chartNode,
                    "Fail : '" + chartName + "' not found on page");
            // The element is returned after the non-null assertion.
            return chartNode;
        }


    }

    /// <summary>
    /// Runs as a smoke test in the page controls and charts categories. It checks custom bar
    /// colours on one simple bar chart and one mixed bar chart on the same page.
    /// </summary>
    [NUnit.Framework.TestFixture]
    [FrameworkUnitTestCategory("Smoke Test",
         "Page Controls",
         "Charts")]
    public class CustomColorOnSimpleAndMixedBarTest
    {
        /// <summary>
        /// Runs once before the tests in this fixture, checking that Selenium is configured before
        /// any browser work starts.
        /// </summary>
        [NUnit.Framework.OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        
        /// <summary>
        /// Each colour check locates a bar inside a fixed chart container id, asserts it exists,
        /// reads its fill, and compares it with a fixed rgb value.
        /// </summary>
        [NUnit.Framework.Test]
        public void CheckCustomColorOnSimpleAndMixedBarTest()
        {
            // The lambda runs once a user has been logged in and receives the driver it should
            // use.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                // Lookups and polls in this test use a 60-second wait.
                OpenQA.Selenium.Support.UI.WebDriverWait waitableDriver = new OpenQA.Selenium.Support.UI.WebDriverWait(driver, TimeSpan.FromSeconds(60));
                //Select page Source and selecting Page folder in designer.
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                // Expands "Unit Tests" in the folder tree and clicks "Reports Testing", so the
                // page can be selected next.
                folderTreeCommandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();

                // Opens the page that holds both charts.
                WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "CustomColorOnSimpleAndMixedBar");

                
                // Waits until no visible loading-chart element remains, so the count must reach 0.
                // For example, two charts still loading keep the poll going.
                CheckForPresence(waitableDriver, ".loading-chart:visible", 0, "Chart not loaded completely. It keep showing loading.");

                // The container id is written into the selector as a string literal, so changing
                // the page means updating every selector that uses it.
                var element = waitableDriver.GetElementByCssSelector($"#{"70889477-eb33-4ffe-b4f6-77917f153955"} .wijmo-wijbarchart");

                FrameworkUnitTestAssertion.AssertNotNull(element, "Fail : 'Simple bar chart is not visible on page'.");

                // Polls until the bar chart in the simple chart's container is at least 100 pixels
                // tall, so colours are read after the chart has been resized.
                waitableDriver.UntilWithoutTimeout((IWebDriver d) =>
                {
                    var js = d as OpenQA.Selenium.IJavaScriptExecutor;
                    if (js != null)
                    {
                        var height = js.ExecuteScript(
                            $"return $('#{"70889477-eb33-4ffe-b4f6-77917f153955"} .ChartContainer .wijmo-wijbarchart').height()");
                        // For example, a height of 40 keeps polling, while a height of 250 ends
                        // the wait.
                        if (Convert.ToInt32(height) >= 100)
                        {
                            return "Chart is resized";
                        }

                        return null;
                    }

                    return null;
                });

                //Chart uses canvas for all drawing, so validation should happen on color of bars.
                //Validation for person bar
                var chartCanvaNode = waitableDriver.GetElementByCssSelector(
                    $"#{"70889477-eb33-4ffe-b4f6-77917f153955"} .wijchart-canvas-object:eq(1)");

                // The bar is read from a canvas object, and :eq(1) selects the second match
                // (zero-based), which this test treats as the person bar.
                FrameworkUnitTestAssertion.AssertNotNull(chartCanvaNode,
                    "Fail : 'Unable to find person bar on simple bar chart'.");

                // The fill CSS value is read from the located element and compared with the
                // expected colour below.
                var personBarColor = chartCanvaNode.GetCssValue("fill");
                // The expected person bar colour on the simple chart is rgb(191, 191, 0).
                bool personBarColorAssertion = WebElementHelper.AssertColorOfElement(personBarColor, "rgb(191, 191, 0)");

                FrameworkUnitTestAssertion.Assert(personBarColorAssertion,
                    string.Format("Fail : Custom color is not properly applied on person bar of simple bar chart'. Expected Custom Color : rgb(191, 191, 0) and Getting : {0}",
                                          personBarColor));


                //Validation for machine bar
                var chartMachineCanvaNode = waitableDriver.GetElementByCssSelector(
                   $"#{"70889477-eb33-4ffe-b4f6-77917f153955"} .wijchart-canvas-object:eq(0)");

                // :eq(0), the first canvas object, is taken as the machine bar.
                FrameworkUnitTestAssertion.AssertNotNull(chartMachineCanvaNode,
                    "Fail : 'Unable to find machine bar on simple bar chart'.");

                var machineBarColor = chartMachineCanvaNode.GetCssValue("fill");

                // The expected machine bar colour on the simple chart is rgb(0, 67, 200).
                bool machineBarColorAssertion = WebElementHelper.AssertColorOfElement(machineBarColor, "rgb(0, 67, 200)");
                FrameworkUnitTestAssertion.Assert(machineBarColorAssertion,
                    string.Format("Fail : Custom color is not properly applied on machine bar of simple bar chart'.Expected Custom Color : rgb(0, 67, 200) and Getting : {0}",
                         machineBarColor));

                //Mixed Bar Chart 
               

                //Mized chart show 2 different type of  bar on chart and display his custom color property.
                var MixedElement = waitableDriver.GetElementByCssSelector($"#7c015deb-9d37-44d2-a31f-d76ab52a7556 .wijmo-wijbarchart");

                // The mixed chart has its own container id; no height wait is done for it.
                FrameworkUnitTestAssertion.AssertNotNull(MixedElement, "Fail : 'Mixed bar chart is not visible on page'.");

                //Validation for person bar
                var chartMixedCanvaNode = waitableDriver.GetElementByCssSelector(
                    $"#7c015deb-9d37-44d2-a31f-d76ab52a7556 .wijchart-canvas-object:eq(1)");

                // The same index convention applies here: :eq(1) is the person bar and :eq(0) is
                // the machine bar.
                FrameworkUnitTestAssertion.AssertNotNull(chartMixedCanvaNode,
                    "Fail : 'Unable to find person bar on mixed bar chart'.");

                var mixedPersonBarColor = chartMixedCanvaNode.GetCssValue("fill");
                // On the mixed chart the person bar is expected to be rgb(0, 132, 60), a different
                // colour from the simple chart.
                bool formatChartColorProperty = WebElementHelper.AssertColorOfElement(mixedPersonBarColor, "rgb(0, 132, 60)");

                FrameworkUnitTestAssertion.Assert(formatChartColorProperty,
                    string.Format("Fail : Custom color is not properly applied on person bar of mixed bar chart'.Expected Custom Color : rgb(0, 132, 60) and Getting : {0}",
                                          mixedPersonBarColor));


                //Validation for machine bar
                var chartMixedMachineCanvaNode = waitableDriver.GetElementByCssSelector(
                   $"#7c015deb-9d37-44d2-a31f-d76ab52a7556 .wijchart-canvas-object:eq(0)");

                FrameworkUnitTestAssertion.AssertNotNull(chartMixedMachineCanvaNode,
                    "Fail : 'Unable to find machine bar on mixed bar chart'.");

                var mixedMachineBarColor = chartMixedMachineCanvaNode.GetCssValue("fill");

                // The same flag variable is reused for the machine bar, whose expected colour is
                // rgb(84, 36, 120).
                formatChartColorProperty = WebElementHelper.AssertColorOfElement(mixedMachineBarColor, "rgb(84, 36, 120)");
                FrameworkUnitTestAssertion.Assert(formatChartColorProperty,
                    string.Format("Fail : Custom color is not properly applied on machine bar of mixed bar chart'.Expected Custom Color : rgb(84, 36, 120) and getting : {0}",
                            mixedMachineBarColor));


            });
        }
        /// <summary>
        /// Polls until the number of jQuery matches for elementSelector equals count exactly, then
        /// asserts the wait result is non-null. The message gets a "Fail : " prefix and a trailing
        /// period.
        /// </summary>
        private void CheckForPresence(WebDriverWait waitableDriver, string elementSelector, int count, string assertionMessage)
        {
            //check for presence of element
            var elementPresentOnPage = waitableDriver.UntilWithoutTimeout((IWebDriver d) =>
            {
                if (d is OpenQA.Selenium.IJavaScriptExecutor)
                {
                    OpenQA.Selenium.IJavaScriptExecutor js = d as OpenQA.Selenium.IJavaScriptExecutor;
                    var elementCount = js.ExecuteScript(string.Format("return $(\"" + elementSelector + "\").length"));

                    // The match must be exact, so a count of 0 checks for absence. For example, 1
                    // match against an expected 0 keeps the poll going.
                    if (Convert.ToInt32(elementCount) == count)
                    {
                        return "closed";
                    }

                    return null;
                }

                return null;
            });

            // assertionMessage is wrapped with "Fail : " in front and "." at the end.
            FrameworkUnitTestAssertion.AssertNotNull(elementPresentOnPage, string.Format("Fail : " + assertionMessage + "."));
        }

    }
}
