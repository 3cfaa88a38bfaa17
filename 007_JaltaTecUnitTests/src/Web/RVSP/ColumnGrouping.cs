/*
 * Checks that the report grid still shows rows after it is grouped by its Email Address column.
 * The test opens the RVSP Testing folder and then its Chart Page, and clicks a chart tracker to
 * open the report dialog. It then hovers the Email Address header to bring up its grouping
 * control, clicks that control and waits for a group header row. Last, it checks that a visible
 * data cell still holds text. Every lookup after the dialog opens is a jQuery script run inside
 * the page, and the whole flow runs inside the driver session that WebTestRunner gives to the
 * lambda.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.Extensions;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Remote;
using System;
using System.Threading;

namespace JaltaTec.UnitTests.Web.RVSP
{
    [TestFixture]
    public class ColumnGrouping
    {
        /// <summary>
        /// NUnit runs this once, before any test in the fixture, so the Selenium configuration
        /// check comes before the browser steps below.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void DataVisibleAfterGrouping()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // This one 60-second wait is handed to every helper lookup in the test.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                driver.Manage().Window.Maximize();
                FolderTreeCommandHandler treeManager = new FolderTreeCommandHandler(waitableDriver, driver);

                // Each later lookup depends on what the RVSP Testing folder holds, so this
                // navigation has to finish first.
                treeManager
                    .Expand("Unit Tests")
                        .Expand("UI Testing")
                            .Click("RVSP Testing")
                            .Execute();
                  

                // Waiting for the CurrentFolderItems bar first means the folder page has loaded
                // before its page links are searched.
                IWebElement PageToolsElement = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.ClassName("CurrentFolderItems")));
                FrameworkUnitTestAssertion.AssertNotNull(PageToolsElement, "Top bar items not found");

                IWebElement chartPageElement = waitableDriver.GetElementByCssSelector("a[data-folder-page-name='Chart Page']");
                FrameworkUnitTestAssertion.AssertNotNull(chartPageElement, string.Format("Page '{0}' not found", "Chart Page"));

                chartPageElement.Click();
               

                IWebElement chartElement = waitableDriver.GetElementById("chart45fd6c73649540359364d8f1eb6aa133");
                FrameworkUnitTestAssertion.AssertNotNull(chartElement, string.Format("Chart not found on '{0}' page", "Designer Elements"));
             

                // The $= selector matches a path whose class attribute ends with
                // 'wijchart-tracker1'. Clicking that part of the chart is what opens the report
                // dialog.
                IWebElement ChartTrackerElement = waitableDriver.GetElementByCssSelector("path[class$='wijchart-tracker1']");
                FrameworkUnitTestAssertion.AssertNotNull(ChartTrackerElement, string.Format("Part of Chart to be clicked not found on '{0}' page", "Chart Page"));
                ChartTrackerElement.Click();

                IWebElement reportDialog = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.Id(WebTestsHelper.RvspReportDialogId)));
                FrameworkUnitTestAssertion.AssertNotNull(reportDialog, "The Report Dialog popup not found on clicking on the Chart.");

                // Scoping the search to reportDialog makes sure the header box found belongs to
                // this dialog's grid and not to another grid on the page.
                IWebElement columnBarElement = waitableDriver.UntilWithoutTimeout(d => reportDialog.FindElement(By.ClassName("ui-jqgrid-hbox")));
                FrameworkUnitTestAssertion.AssertNotNull(columnBarElement, "Find the clumn bar on the Report dialog");

                // The script picks the first .DGTexthide element in the dialog whose trimmed text
                // is exactly 'Email Address'. If none matches, [0] is undefined and ExecuteScript
                // returns null, which the assertion then reports.
                IWebElement emailColumnHeader = waitableDriver.UntilWithoutTimeout<IWebElement>(d =>
                {
                    IJavaScriptExecutor executor = d as IJavaScriptExecutor;
                    // A driver that cannot run JavaScript makes the lambda yield null rather than
                    // throw.
                    if (executor != null)
                        return (IWebElement)executor.ExecuteScript("return $(arguments[0]).find(\".DGTexthide\").filter(function(){{return $.trim($(this).text())=='Email Address'}})[0]", reportDialog);
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(emailColumnHeader, "The 'Created By' column not found on the Report dialog");

                Actions builder = new Actions(driver);
                // The grouping control is looked up only after this hover. The two-second pause
                // gives it time to appear.
                builder.MoveToElement(emailColumnHeader).Perform();

                Thread.Sleep(TimeSpan.FromSeconds(2));
                IWebElement emailColumnGrouping = waitableDriver.UntilWithoutTimeout<IWebElement>(d =>
                {
                    IJavaScriptExecutor executor = d as IJavaScriptExecutor;
                    if (executor != null)
                        return (IWebElement)executor.ExecuteScript("return $(arguments[0]).find(\"p[id*='email_address']\").find('#grouping').filter(function(){return ($.trim($(this).css('display')) != 'none')})[0]", reportDialog);
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(emailColumnGrouping, "'Created By' Grouping not found on report");

                //Clicking to Show/Hide grouping
                builder.MoveToElement(emailColumnHeader).Click(emailColumnGrouping).Build().Perform();   

                //Grouping is applied based on the Email Address column values.
                IWebElement emailColumnGroupingRow = waitableDriver.UntilWithoutTimeout<IWebElement>(d =>
                {
                    // This search covers the whole page, not just the dialog. It looks for a
                    // tr.jqgroup group header whose text contains the expected address, and
                    // finding one shows that grouping took effect.
                    IJavaScriptExecutor executor = d as IJavaScriptExecutor;
                    if (executor != null)
                        return (IWebElement)executor.ExecuteScript("return $('tr.jqgroup').filter(function(){{return $(this).text().indexOf('admin@example.com') > -1}})[0]");
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(emailColumnGroupingRow, "The grouping with name 'admin@example.com' not found on Report dialog.");

                IWebElement gridRow = waitableDriver.UntilWithoutTimeout<IWebElement>(d =>
                {
                    IJavaScriptExecutor executor = d as IJavaScriptExecutor;
                    // The row is taken from the grid body (.ui-jqgrid-bdiv), as the first visible
                    // cell marked rowid='0'. It checks that data rows still show under the group
                    // headers.
                    if (executor != null)
                        return (IWebElement)executor.ExecuteScript("return $(arguments[0]).find(\".ui-jqgrid-bdiv\").find(\"td[rowid='0']:visible\")[0]", reportDialog);
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(gridRow, "The row on Report Dialog grid not found");

                String gridText = gridRow.Text;

                // The cell must hold some non-whitespace text. An empty or blank cell fails the
                // test.
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrWhiteSpace(gridText) && (gridText.Length > 0), "Grid Text not found");
               

            }, null, true);
        }
    }
}
