using DocumentFormat.OpenXml.Drawing.Charts;
using DocumentFormat.OpenXml.Wordprocessing;
using Newtonsoft.Json.Linq;
using System;
using TorveNor.ServiceLayer.Services.Accounts;
using System.Web.UI;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using TorveNor.Data.ORMapper;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium.Interactions;
using NUnit.Framework;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml.Spreadsheet;
using System.Linq.Expressions;

namespace JaltaTec.UnitTests.Web.RVSP
{
    /// <summary>
    /// Fixture of browser tests that open dashboard pages, record how many chart or report elements
    /// are shown, add an account and wait for each view to show more without a manual reload.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Report Viewer")]
    [TestFixture]
    public class AutoRefreshWebTestOnChartsAndReportViewer
    {
        /// <summary>
        /// Runs once before any test in the fixture, so a missing Selenium setup stops the whole
        /// fixture before any browser is opened.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();   
        }

        /// <summary>
        /// Test Id : 3948 , Test Name : Page Controls-Charts-Auto Refresh check on Bars chart on Silver Part
        /// </summary>
        [Test]
        public void CheckAutoRefreshOnBarsChartsSilverPart()
        {            
            // Each test runs inside a logged-in browser session; all waits and cleanup below must
            // stay inside this lambda because the driver exists only there.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // Sixty seconds covers page and chart loading; the refresh checks later use their
                // own ten second wait.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                NavigateToFolderAndClickOnThePage(waitableDriver, driver, "BarsChartPage");
                // Each selector is scoped by the part's element id, so charts of the same kind on
                // one page are counted separately.
                int barChartCountBeforeAccountAdd = CheckTheCountOfElementBeforeAddingAccount(waitableDriver, driver, "#a8ff5558-c9c7-43c1-9503-2eaedc5a8df8 .bartracker:visible", "Unable to find Bar chart element on the page.");
                int mixedBarsChartCountBeforeAccountAdd = CheckTheCountOfElementBeforeAddingAccount(waitableDriver, driver, "#14fe6de9-5dea-4cbf-8d73-fb177b4bb097 .bartracker:visible", "Unable to find Mixed Bars chart element on the page.");
                int stackedBarsChartCountBeforeAccountAdd = CheckTheCountOfElementBeforeAddingAccount(waitableDriver, driver, "#6a965ea3-9af0-4aae-874b-53c51299e8a3 .bartracker:visible", "Unable to find Stacked Bars chart element on the page.");
                int simpleBarsChartCountBeforeAccountAdd = CheckTheCountOfElementBeforeAddingAccount(waitableDriver, driver, "#99448e65-e0cc-46d7-9729-03820340af79 .bartracker:visible", "Unable to find Simple Bars chart element on the page.");
                // The account is created only after every count is taken, so each count reflects
                // the data before the change.
                Account consoleTestAccount = WebElementHelper.CreateNewAccount();
                // The try begins right after creation, so the account is deleted even when a
                // refresh assertion fails.
                try
                {
                    // Assertion to check that bar chart has loaded with additional 'bartracker' on the page.

                    WaitForViewToGetAutoRefreshAndCheckCountOfElement(waitableDriver, driver, "#a8ff5558-c9c7-43c1-9503-2eaedc5a8df8 .bartracker:visible", barChartCountBeforeAccountAdd, "Bars Chart does not get auto refresh after adding new account");

                    // Assertion to check that mixed bar chart has loaded with aditional 'bartracker' on the page.
                    WaitForViewToGetAutoRefreshAndCheckCountOfElement(waitableDriver, driver, "#14fe6de9-5dea-4cbf-8d73-fb177b4bb097 .bartracker:visible", mixedBarsChartCountBeforeAccountAdd, "Mixed Bars Chart does not get auto refresh after adding new account");

                    // Assertion to check that stacked bar chart has loaded with aditional 'bartracker' on the page.
                    WaitForViewToGetAutoRefreshAndCheckCountOfElement(waitableDriver, driver, "#6a965ea3-9af0-4aae-874b-53c51299e8a3 .bartracker:visible", stackedBarsChartCountBeforeAccountAdd, "Stacked Bars Chart does not get auto refresh after adding new account");

                    // Assertion to check that simple bar chart has loaded with aditional 'bartracker' on the page.
                    WaitForViewToGetAutoRefreshAndCheckCountOfElement(waitableDriver, driver, "#99448e65-e0cc-46d7-9729-03820340af79 .bartracker:visible", simpleBarsChartCountBeforeAccountAdd, "Simple Bars Chart does not get auto refresh after adding new account");
                }
                finally
                {
                    // Deleting the account keeps later runs from starting with extra data; if it
                    // stayed, every baseline count would be one higher.
                    new ORM<Account>().Delete(consoleTestAccount , true);
                }
            });
        }

        /// <summary>
        ///  Test Id : 3948 , Test Name : Page Controls-Charts-Auto Refresh check on Pie , Ring , Column , Lines Chart Part
        /// </summary>
        [Test]
        public void CheckAutoRefreshOnPieRingColumnAndLinesChartPart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {             
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // The page must finish loading its charts before counting, or a baseline taken
                // mid-load would be too low and the refresh check could pass with no refresh.
                NavigateToFolderAndClickOnThePage(waitableDriver, driver, "PieRingColumnAndLinesChart");

                // Assertion to check that there is pie chart on the page.
                // After that get the element count of element on the page.
                int pieChartCountBeforeAccountAdd = CheckTheCountOfElementBeforeAddingAccount(waitableDriver, driver, "#1f299254-6161-456f-a1b6-8c3cf03fa22a .pietracker:visible", "Unable to find Pie chart element on the page.");

                // Assertion to check that there is ring chart on the page.
                // After that get the element count of element on the page.
                int ringChartCountBeforeAccountAdd = CheckTheCountOfElementBeforeAddingAccount(waitableDriver, driver, "#ff9ecb66-73c5-4ff7-9b1f-058f00bd6975 .pietracker:visible", "Unable to find Ring chart element on the page.");

                // Assertion to check that there is lines chart on the page.
                // After that get the element count of element on the page.
                int linesChartCountBeforeAccountAdd = CheckTheCountOfElementBeforeAddingAccount(waitableDriver, driver, "#21014a0e-9139-4176-b1a9-acb9a687ce9b circle.wijlinechart:visible", "Unable to find Lines chart element on the page.");

                // Assertion to check that there is column chart on the page.
                // After that get the element count of element on the page.
                int columnchartCountBeforeAccountAdd = CheckTheCountOfElementBeforeAddingAccount(waitableDriver, driver, "#fae94973-0090-41a1-a36d-f64f47d5cf68 .bartracker:visible", "Unable to find Columns chart element on the page.");
               
                // Created after all four baselines are read; moving this earlier would make the
                // counts include the new account.
                Account consoleTestAccount = WebElementHelper.CreateNewAccount();
                try
                {
                    // Assertion to check that pie chart has loaded with additional 'pietracker' on the page.
                    WaitForViewToGetAutoRefreshAndCheckCountOfElement(waitableDriver, driver, "#1f299254-6161-456f-a1b6-8c3cf03fa22a .pietracker:visible", pieChartCountBeforeAccountAdd, "Pie Chart does not get auto refresh after adding new account");
                    
                    // Assertion to check that ring chart has loaded with aditional 'pietracker' on the page.
                    WaitForViewToGetAutoRefreshAndCheckCountOfElement(waitableDriver, driver, "#ff9ecb66-73c5-4ff7-9b1f-058f00bd6975 .pietracker:visible", ringChartCountBeforeAccountAdd, "Ring Chart does not get auto refresh after adding new account");

                    // Assertion to check that lines chart has loaded with aditional 'wijlinechart' on the page.
                    WaitForViewToGetAutoRefreshAndCheckCountOfElement(waitableDriver, driver, "#21014a0e-9139-4176-b1a9-acb9a687ce9b circle.wijlinechart:visible", linesChartCountBeforeAccountAdd, "Lines Chart does not get auto refresh after adding new account");

                    // Assertion to check that column  chart has loaded with aditional 'bartracker' on the page.
                    WaitForViewToGetAutoRefreshAndCheckCountOfElement(waitableDriver, driver, "#fae94973-0090-41a1-a36d-f64f47d5cf68 .bartracker:visible", columnchartCountBeforeAccountAdd, "Columns Chart does not get auto refresh after adding new account");
                }
                finally
                {
                    // Runs whether or not the assertions pass, so the test leaves no account
                    // behind.
                    new ORM<Account>().Delete(consoleTestAccount, true);
                }
            });
        }

        /// <summary>
        /// Test Id : 3948 , Test Name : Page Controls-Charts-Auto Refresh check on Areas , Dots , Bullets , Bubbles Chart Part
        /// </summary>
        [Test]
        public void CheckAutoRefreshOnAreaBubbleBulletsAndDotChartPart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {              
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // Areas and Dots both count line-chart circles, but each selector is scoped by its
                // own part id, so the counts do not mix.
                NavigateToFolderAndClickOnThePage(waitableDriver, driver, "AreaBubblesBulletAndDotChart");
                
                // Assertion to check that there is Area wijchart on the page.
                // After that get the element count of element on the page.
                int areasChartCountBeforeAccountAdd = CheckTheCountOfElementBeforeAddingAccount(waitableDriver, driver, "#847a0e14-9de1-4d4b-81b5-9759e1aa6621 circle.wijlinechart:visible", "Unable to find Areas chart element on the page.");
                
                // Assertion to check that there is bubbles chart on the page.
                // After that get the element count of element on the page.
                int bubblesChartCountBeforeAccountAdd = CheckTheCountOfElementBeforeAddingAccount(waitableDriver, driver, "#060b7aa0-1a21-40ca-9bbb-d95453973a5e circle.bubbletracker:visible", "Unable to find Ring chart element on the page.");
                
                // Assertion to check that there is bullet chart on the page.
                // After that get the element count of element on the page.
                int bulletChartCountBeforeAccountAdd = CheckTheCountOfElementBeforeAddingAccount(waitableDriver, driver, "#bfbb8c50-362a-454d-8047-f79250f85aa3 .BulletBtn:visible", "Unable to find Bullet chart element on the page.");

                // Assertion to check that there is dot wijchart on the page.
                // After that get the element count of element on the page.
                int dotsChartCountBeforeAccountAdd = CheckTheCountOfElementBeforeAddingAccount(waitableDriver, driver, "#4c0f2eb9-7d75-41a6-b54d-acc836cb9381 circle.wijlinechart:visible", "Unable to find Dots chart element on the page.");

                // All four baselines are taken before this call, which must stay last in the
                // setup.
                Account consoleTestAccount = WebElementHelper.CreateNewAccount();
                try
                {
                    // Assertion to check that area chart has loaded with additional 'wijchart' on the page.
                    WaitForViewToGetAutoRefreshAndCheckCountOfElement(waitableDriver, driver, "#847a0e14-9de1-4d4b-81b5-9759e1aa6621 circle.wijlinechart:visible", areasChartCountBeforeAccountAdd, "Areas Chart does not get auto refresh after adding new account");

                    // Assertion to check that bubble chart has loaded with aditional 'bubbletracker' on the page.
                    WaitForViewToGetAutoRefreshAndCheckCountOfElement(waitableDriver, driver, "#060b7aa0-1a21-40ca-9bbb-d95453973a5e circle.bubbletracker:visible", bubblesChartCountBeforeAccountAdd, "Bubbles Chart does not get auto refresh after adding new account");

                    // Assertion to check that bullet  chart has loaded with aditional 'BulletBtn' on the page.
                    WaitForViewToGetAutoRefreshAndCheckCountOfElement(waitableDriver, driver, "#bfbb8c50-362a-454d-8047-f79250f85aa3 .BulletBtn:visible", bulletChartCountBeforeAccountAdd, "Bullet Chart does not get auto refresh after adding new account");

                    // Assertion to check that dot chart has loaded with aditional 'wijchart' on the page.
                    WaitForViewToGetAutoRefreshAndCheckCountOfElement(waitableDriver, driver, "#4c0f2eb9-7d75-41a6-b54d-acc836cb9381 circle.wijlinechart:visible", dotsChartCountBeforeAccountAdd, "Dots Chart does not get auto refresh after adding new account");
                }
                finally
                {
                    // Removes the test account even after a failed assertion so later runs see the
                    // same starting data.
                    new ORM<Account>().Delete(consoleTestAccount, true);
                }
            });
        }

        /// <summary>
        /// Test Id : 3948 , Test Name : Page Controls-Charts-Auto Refresh check on Counter, Counters, Guage Chart Part
        /// </summary>
        [Test]
        public void CheckAutoRefreshOnCounterCountersAndGaugeChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {             
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                NavigateToFolderAndClickOnThePage(waitableDriver, driver, "CounterCountersAndGaugeChartPart");
                // The counter shows one number instead of a set of elements, so its text is
                // compared rather than an element count.
                IWebElement counterChart = waitableDriver.GetElementByCssSelector("#87b5f901-d410-4c69-b0bb-4db0fc419423 .counterValue:visible");
                FrameworkUnitTestAssertion.AssertNotNull(counterChart, "Fail : Unbale to find counter chart on page.");
                string counterValueBefore = null;
                // The text is read in a stale-safe wrapper because the chart may redraw and
                // replace this element while it is read.
                WebTestsHelper.DoSafeFromStaling(waitableDriver, () => counterValueBefore = counterChart.Text);
                // Assertion to check that there is counters chart on the page.
                // After that get the element count of element on the page.
                int countersChartCountBeforeAccountAdd = CheckTheCountOfElementBeforeAddingAccount(waitableDriver, driver, "#a2548446-14f1-4e61-a58b-ac01db973514 .counters-chart-counter-holder:visible", "Unable to find Counters chart element on the page.");
                
                // The gauge also shows one value; its number is kept for a numeric comparison
                // after the account is added.
                IWebElement gaugeChart = waitableDriver.GetElementByCssSelector("#fd0d9ba0-1e6d-4a9e-9f53-fe31f3fba6cf .ChartContainer .gaugeValue:visible");
                FrameworkUnitTestAssertion.AssertNotNull(gaugeChart, "Fail : Unbale to find gauge chart on page.");
                string gaugeValueBefore = gaugeChart.Text;
                // Digits are stripped out of the gauge text, so a value shown with separators or a
                // unit still parses; text with no digits makes int.Parse throw.
                int valueOfGaugeBefore = GetIntValue(gaugeValueBefore);

                // From here , we will start actual testing, After creating account , we will check the chart have auto refreshed or not on the page.
                Account consoleTestAccount = WebElementHelper.CreateNewAccount();
                // The try starts right after creation so the finally always deletes the account.
                try
                {
                    // A shorter ten second wait, so a view that never refreshes fails quickly
                    // instead of using the full sixty seconds.
                    WebDriverWait waitableDriverWithWaitiTimeTenSecond = new WebDriverWait(driver, TimeSpan.FromSeconds(10));
                    
                    // Assertion to check that counter chart have refreshed its value.
                    string counterChartValue = string.Empty;
                    // The value is read again through jQuery on every poll, since a redraw can
                    // replace the element captured earlier.
                    var isCounterChartValueAutoRefresh = waitableDriverWithWaitiTimeTenSecond.UntilWithoutTimeout<string>(d =>
                    {
                        var js = d as IJavaScriptExecutor;
                        if (js != null)
                        {
                            counterChartValue = Convert.ToString(js.ExecuteScript($"return $(\"#87b5f901-d410-4c69-b0bb-4db0fc419423 .counterValue:visible\").text()"));
                            // Any change in the text counts as a refresh; the rule is inequality,
                            // not a larger value.
                            if (counterChartValue.Equals(counterValueBefore))
                            {
                                return null;
                            }
                            else
                            {
                                // Any non-null result ends the wait; null keeps it polling until
                                // it times out.
                                return "Chart get AutoRefresh";
                            }
                        }
                        else
                            return null;
                    });
                    // A null result means the wait ran out with the counter text never changing.
                    FrameworkUnitTestAssertion.AssertNotNull(isCounterChartValueAutoRefresh, $"Fail : Counter chart value does not get Auto Refresh.Expected value should be greater. Value before adding account : { counterValueBefore } but value after adding account : { counterChartValue }");

                    // Assertion to check that counters chart has loaded with additional 'counters-chart-counter-holder' on the page.
                    WaitForViewToGetAutoRefreshAndCheckCountOfElement(waitableDriver, driver, "#a2548446-14f1-4e61-a58b-ac01db973514 .counters-chart-counter-holder:visible", countersChartCountBeforeAccountAdd, "Counters Chart does not get auto refresh after adding new account");

                    
                    // Assertion to check that guage chart have refreshed its value.
                    string textValue = string.Empty;
                    // Like the counter check, but the gauge must rise above its earlier value.
                    var isGaugeChartValueAutoRefresh = waitableDriverWithWaitiTimeTenSecond.UntilWithoutTimeout<string>(d =>
                    {
                        var js = d as IJavaScriptExecutor;
                        if (js != null)
                        {
                            textValue = Convert.ToString(js.ExecuteScript($"return $(\"#fd0d9ba0-1e6d-4a9e-9f53-fe31f3fba6cf .ChartContainer .gaugeValue:visible\").text()"));
                            var intGaugeValueToCheck = GetIntValue(textValue);
                            // Only a higher value is accepted; an equal or lower value keeps it
                            // waiting.
                            if (intGaugeValueToCheck <= valueOfGaugeBefore)
                            {
                                return null;
                            }
                            else
                            {
                                return "Chart get AutoRefresh";
                            }
                        }
                        else
                            return null;
                    });
                    // A null result means the gauge never rose above its starting value for the
                    // whole ten seconds.
                    FrameworkUnitTestAssertion.AssertNotNull(isGaugeChartValueAutoRefresh, $"Fail : Counter chart value does not get Auto Refresh.Expected value should be greater. Value before adding account : { gaugeValueBefore } but value after adding account : { textValue }");
                }
                finally
                {
                    // The account is always removed so later runs start from the same data.
                    new ORM<Account>().Delete(consoleTestAccount, true);
                }
            });
        }

        /// <summary>
        /// Test Id : 3958 , Test Name : Page Controls-Report Viewer-Auto Refresh check on Matrix Part , Text Output Report Viewer and Rich Text Report Viewer on Report Container Page
        /// </summary>
        [Test]
        public void CheckAutoRefreshOnMatrixTextOutputAndRichTextReportViewer()
        {
            // Checks the Matrix part and the two report viewers on one page for the same
            // auto-refresh behavior.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // This page's parts are viewers rather than charts, but the wait for loading-chart
                // to clear still runs and passes at once when none is shown.
                NavigateToFolderAndClickOnThePage(waitableDriver, driver, "TestAutoRefreshOnStandAloneReportViewer");

                // Assertion to check that there is Matrix Part on the page.
                CheckForPresence(waitableDriver, "#efc792fa-9529-47a3-8dcc-83309bdd0beb .MatrixPartViewContainer:visible", 1, "Page not loaded with stand alone Matrix Part");
                
                // Assertion to check that there is Rich Text Report Viewer on the page.
                CheckForPresence(waitableDriver, "#0a9b7de5-1965-475c-8339-60f867ad3cec .ReportViewerPart .blurbview:visible", 1, "Page not loaded with stand alone Rich Text Report Viewer Part");
                
                // Assertion to check that there is Text Output Report Viewer on the page.
                CheckForPresence(waitableDriver, "#e87ed65b-74d6-4eea-ad41-da0c289deeb6 .ReportViewerPart .textview:visible", 1, "Page not loaded with stand alone Text Output Report Viewer Part");

                // Assertion to check that there is any report data row on the Matrix Part.
                // After that get the element count of element on the page.
                int matrixPartDataRowBeforeAccountAdd = CheckTheCountOfElementBeforeAddingAccount(waitableDriver, driver, "#efc792fa-9529-47a3-8dcc-83309bdd0beb .MatrixPartViewContainer .MatrixRowCell", "Unable to find report data row on Matrix Part");

                // Assertion to check that there is any report data row on the Rich Text Report Viewer.
                // After that get the element count of element on the page.
                int richTextReportViewerDataRowBeforeAccountAdd = CheckTheCountOfElementBeforeAddingAccount(waitableDriver, driver, "#0a9b7de5-1965-475c-8339-60f867ad3cec .ReportViewerPart .blurbview .blurbContentRow", "Unable to find report data row on Rich Text Report Viewer part");

                // Assertion to check that there is any report data row on the Text Output Report Viewer.
                // After that get the element count of element on the page.
                int textOutputReportViewerDataRowBeforeAccountAdd = CheckTheCountOfElementBeforeAddingAccount(waitableDriver, driver, "#e87ed65b-74d6-4eea-ad41-da0c289deeb6 .ReportViewerPart .textview .TextOutputTextData", "Unable to find report data row on Text Output Report Viewer part");
                
                // The rows of all three parts are counted before this point; the new account must
                // add at least one row to each.
                Account consoleTestAccount = WebElementHelper.CreateNewAccount();
                // The finally below runs even if one viewer fails to refresh.
                try
                {
                    // Assertion to check that matrix part has loaded with additional data row on Matrix Part.
                    WaitForViewToGetAutoRefreshAndCheckCountOfElement(waitableDriver, driver, "#efc792fa-9529-47a3-8dcc-83309bdd0beb .MatrixPartViewContainer .MatrixRowCell", matrixPartDataRowBeforeAccountAdd, "Matrix Part does not get auto refresh after adding new account");

                    // Assertion to check that Rich Text Report Viewer has loaded with aditional data row on Rich Test Report Viewer.
                    WaitForViewToGetAutoRefreshAndCheckCountOfElement(waitableDriver, driver, "#0a9b7de5-1965-475c-8339-60f867ad3cec .ReportViewerPart .blurbview .blurbContentRow", richTextReportViewerDataRowBeforeAccountAdd, "Rich Text Report Viewer Part does not get auto refresh after adding new account");

                    // Assertion to check that Text Output Report Viewer has loaded with aditional data row on Text Output Report Viewer.
                    WaitForViewToGetAutoRefreshAndCheckCountOfElement(waitableDriver, driver, "#e87ed65b-74d6-4eea-ad41-da0c289deeb6 .ReportViewerPart .textview .TextOutputTextData", textOutputReportViewerDataRowBeforeAccountAdd, "Text Output Report Viewer Part does not get auto refresh after adding new account");
                }
                finally
                {
                    // Deleting the account keeps row counts stable for the next run.
                    new ORM<Account>().Delete(consoleTestAccount, true);
                }
            });
        }

        #region "Helper methods for Report Container tests"
        /// <summary>
        ///  Navigate to the folder and click on the page.
        /// </summary>
        /// <param name="waitableDriver">Explicitly wait driver context initializer instance.</param>
        /// <param name="driver">RemoteWebDriver instance.</param>
        /// <param name="pageName">Name of the page which we want to see.</param>
        private void NavigateToFolderAndClickOnThePage(WebDriverWait waitableDriver, RemoteWebDriver driver , string pageName)
        {
            // Here 3626b103-103c-11e6-bfbf-902b34b80ee3 is folder name and pageName is the page id which user want to see.                       
            HomePage pageFolderWithSelectedDashboardPage = new HomePage(driver,   "3626b103-103c-11e6-bfbf-902b34b80ee3", pageName);
            // Waits out the general page loading overlay before checking for chart spinners.
            WebElementHelper.CheckVisibility(waitableDriver, "div.loading");
            // Wait until the charts on the page have loaded.
            object isPageLoaded = waitableDriver.UntilWithoutTimeout(d =>
            {
                // The wait returns null while the driver cannot run script or any chart spinner is
                // still visible; a non-null value ends it.
                var js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    // Get the count of chart loading elements by execute script.
                    var reportDataChartLoadingElementCount = js.ExecuteScript($"return $(\".loading-chart:visible\").length");
                    // If no loading element is visible, the charts have loaded.
                    if (Convert.ToInt32(reportDataChartLoadingElementCount).Equals(0))
                    {
                        return "closed";
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                    return null;
            });
            // A null result means spinners were still shown after sixty seconds.
            FrameworkUnitTestAssertion.AssertNotNull(isPageLoaded, $"Fail : Chart not loaded. It keep showing loading.");
        }

        /// <summary>
        /// Check that the element is present and return the count of the element before adding account.
        /// </summary>
        /// <param name="waitableDriver">Explicitly wait driver context initializer instance.</param>
        /// <param name="driver">RemoteWebDriver instance.</param>
        /// <param name="chartElementSelector">Selector of the element which we have to count.</param>
        /// <param name="assertionText">Initial assertion text if assert fail.</param>
        /// <returns>Count of the element on the page.</returns>
        private int CheckTheCountOfElementBeforeAddingAccount(WebDriverWait waitableDriver, RemoteWebDriver driver, string chartElementSelector, string assertionText)
        {
            // Get the element on the page which we have to count.
            IWebElement chartElementBeforeLoad = waitableDriver.GetElementByCssSelector(chartElementSelector);
            // Fails with a clear message when the part is missing, instead of returning a baseline
            // of zero.
            FrameworkUnitTestAssertion.AssertNotNull(chartElementBeforeLoad, $"Fail : {assertionText}");
            // After that get the element count of element on the page.
            var dataCountBeforeAccountAdd = driver.ExecuteScript($"return $(\"{chartElementSelector}\").length");
            // The jQuery length comes back from the driver as a long and is converted to int here.
            var dataCountBeforeCreatingAccount = Convert.ToInt32(dataCountBeforeAccountAdd);
            return dataCountBeforeCreatingAccount;
        }

        /// <summary>
        /// Wait until the element on the page has loaded and check that element has count greater then before adding new account.
        /// </summary>
        /// <param name="waitableDriver">Explicitly wait driver context initializer instance.</param>
        /// <param name="driver">RemoteWebDriver instance.</param>
        /// <param name="elementSelector">Element which we have to count after adding new account and subsequent auto refresh.</param>
        /// <param name="countBeforeAdding">Count for the element which we have before adding account.</param>
        /// <param name="assertionText">Assertion text if assertion fail.</param>
        private void WaitForViewToGetAutoRefreshAndCheckCountOfElement(WebDriverWait waitableDriver, RemoteWebDriver driver, string elementSelector, int countBeforeAdding, string assertionText)
        {
            // Assertion to check that the view has loaded with additional elements on the page.
            WebDriverWait waitableDriverWithWaitTimeTenSecond = new WebDriverWait(driver, TimeSpan.FromSeconds(10));
            // Polls the count with a fresh query, since a refreshed chart replaces its elements
            // and old references go stale.
            object isChartAutoRefresh = waitableDriverWithWaitTimeTenSecond.UntilWithoutTimeout(d =>
            {
                var js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    var dataCountBeforeAccountAdd = js.ExecuteScript($"return $(\"{elementSelector}\").length");
                    // The new count must be strictly larger than before, so an equal count keeps
                    // the wait going.
                    if (Convert.ToInt32(dataCountBeforeAccountAdd) > Convert.ToInt32(countBeforeAdding))
                    {
                        return "closed";
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                    return null;
            });
            // A null result means the count never went above the baseline within ten seconds.
            FrameworkUnitTestAssertion.AssertNotNull(isChartAutoRefresh, $"Fail : {assertionText}.");          
        }

        /// <summary>
        /// Check that element on the page has the expected count.
        /// </summary>
        /// <param name="waitableDriver">Explicitly wait driver context initializer instance.</param>
        /// <param name="elementSelector">Element which we have to count after page has loaded.</param>
        /// <param name="Count">Expected count of the element on the page.</param>
        /// <param name="assertionText">Assertion text if assert fail.</param>
        private void CheckForPresence(WebDriverWait waitableDriver , string elementSelector , int Count , string assertionText)
        {
            // Assertion to check that the element is present on the page.
            object isElmentLoaded = waitableDriver.UntilWithoutTimeout(d =>
            {
                // Returns null until the exact expected count is matched; both fewer and more
                // elements keep it waiting.
                var js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    // Get the count for the element present on the page.
                    var popoverElements = js.ExecuteScript($"return $(\"{elementSelector}\").length");
                    // If count equals to the expected count, the element is present on the page.
                    if (Convert.ToInt32(popoverElements).Equals(Count))
                    {
                        return "Closed";
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                    return null;
            });
            // A null result means the count never matched within the wait.
            FrameworkUnitTestAssertion.AssertNotNull(isElmentLoaded, $"Fail : {assertionText}");
        }

        /// <summary>
        /// Function which clean the text and type cast it into int value.
        /// </summary>
        /// <param name="valueWhichNeedToGetConvert">String which we need to clean and type cast.</param>
        /// <returns>Integer value for the input string.</returns>
        private int GetIntValue(string valueWhichNeedToGetConvert)
        {
            // Removes every non-digit, so "1,234" gives 1234 and "-5" gives 5; signs and decimal
            // points are lost.
            string convertedString = Regex.Replace(valueWhichNeedToGetConvert, "[^0-9]+", string.Empty);
            // Throws when no digits are left, as with an empty string.
            int convertedValue = int.Parse(convertedString);
            return convertedValue;
        }
        #endregion
    }
}
