/*
 * Selenium UI tests for the Counters chart on the ReportContainingCharts report. Each test runs
 * inside WebTestRunner.LoginUserAndRunTest and creates its own 60-second WebDriverWait on the
 * driver that callback receives. It then calls ChartHelper.RunReportAndClickOnChartButton with
 * "Counters" and the report name, and inspects the page that results. The checks cover counter
 * holders appearing, drilling from the first visible counter into a sub-chart or a data grid,
 * label name and value, and the direction of the Machine and Person trend arrows. The class has no
 * fields, so tests share no state through it, and the one-time setup runs before any of them.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web.RVSP.Charts.ChartsOnReport
{
    [FrameworkUnitTestCategory("Report Dialog", "Charts")]
    [TestFixture]
    public class CountersChartFeaturesTest
    {
        /// <summary>
        /// NUnit runs this once before the fixture's tests, so an exception from the Selenium
        /// configuration check fails every test in the class.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CheckReportLoadWithCountersChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // The same wait object goes to ChartHelper and to the later lookups in this test;
                // WebDriverWait's 60-second timeout applies to Until calls made on it.
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(wait, driver, "Counters", "ReportContainingCharts");

                // Unlike the wait-based lookups, this helper takes the driver directly and gets
                // the 60-second limit as a separate argument.
                WebElementHelper.AssertIfElementIsPresent(driver, ".counters-chart-counter-holder", "Counters chart not loaded", 60, true);
            });
        }

        [Test]
        public void CheckDrillInToSubChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(wait, driver, "Counters", "ReportContainingCharts");
                // The arguments match CheckDrillInToData except for the action text, "Go To
                // Machine" here, and the selector checked afterwards: a breadcrumb parent
                // containing 'Machine' rather than the jqGrid body.
                ChartHelper.ClickOnChartElementAndCheckDrillIn(wait, driver, ".countersStyle:visible:eq(0)", "Machine counter", "Go To Machine", "Machine counter", ".breadcrumbParent:contains('Machine')", "Dill Into Sub-chart from Machine to System Account not done");
            });
        }

        [Test]
        public void CheckDrillInToData()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(wait, driver, "Counters", "ReportContainingCharts");
                ChartHelper.ClickOnChartElementAndCheckDrillIn(wait, driver, ".countersStyle:visible:eq(0)", "Machine counter", "Browse Machine", "Machine counter", "div.ui-jqgrid-bdiv", "Dill Into Data not done after clicking on browse amchine");
                // The dialog title is matched with :contains against 'Count(user_type) x Total
                // data' inside a jQuery UI dialog title bar.
                IWebElement countOfUserType_TotalData = wait.GetElementByCssSelector("div.ui-dialog-titlebar span.ui-dialog-title:contains('Count(user_type) x Total data')", false);
                // When the lookup gives null, C# interpolation turns that null into an empty
                // string, so the 'getting' part of the message is blank.
                FrameworkUnitTestAssertion.AssertNotNull(countOfUserType_TotalData, $"Fail : 'Incurrect dialog title present. Expected : 'Count(user_type) x Total data' and getting : {countOfUserType_TotalData}");
            });
        }

        [Test]
        public void CheckChartLabelHasNameAndValue()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(wait, driver, "Counters", "ReportContainingCharts");

                // Both label checks go through exceptionHolder.Execute and are followed by one
                // exceptionHolder.Assert(), so that call has to stay after the last Execute.
                ExceptionHolder exceptionHolder = new ExceptionHolder();
                IWebElement nameOfEntity = wait.GetElementByCssSelector("div.counterLabelDiv:contains('Person') span:visible", false);
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(nameOfEntity, "Fail : Counter Chart does not have chart label Name as 'Person' on it."));

                // Runs jQuery in the page to take the second span.counterValue (eq is zero-based)
                // and returns its DOM node, which Selenium hands back as an IWebElement. With
                // fewer than two matches, [0] is undefined, the script returns null and the cast
                // gives null. The ?. also gives null when the driver cannot run scripts.
                IWebElement valueOfEntity = wait.UntilWithoutTimeout((d) => (d as IJavaScriptExecutor)?.ExecuteScript("return $(\"span.counterValue\").eq(1)[0]") as IWebElement);
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(valueOfEntity, "Fail : Counter Chart does not have chart label 'Value' on it."));
                exceptionHolder.Assert();
            });
        }

        [Test]
        public void CheckTrendArrow()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(wait, driver, "Counters", "ReportContainingCharts");

                ExceptionHolder exceptionHolder = new ExceptionHolder();

                // Machine's arrow is looked for as an image whose src contains
                // 'datagrid-sort-desc', inside the div whose data-value is 'Machine'; Person's
                // arrow below uses 'datagrid-sort-asc'.
                IWebElement MachineDownTrendArrow = wait.GetElementByCssSelector("div[data-value='Machine'] img[src*='datagrid-sort-desc']", false);
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(MachineDownTrendArrow, $"Fail : Machine counter trend arrow should be 'Downward' but getting 'Upward'."));

                IWebElement PersonUpTrendArrow = wait.GetElementByCssSelector("div[data-value='Person'] img[src*='datagrid-sort-asc']", false);
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(PersonUpTrendArrow, $"Fail : Person counter trend arrow should be 'Upward' but getting 'Downward'."));
                exceptionHolder.Assert();
            });
        }
    }
}
