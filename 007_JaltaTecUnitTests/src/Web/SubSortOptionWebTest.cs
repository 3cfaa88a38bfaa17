/*
 * Drives a browser through a logged-in session to check that hovering over report column headers
 * shows sort controls, and that clicking them leads to a sorting menu. The test walks the folder
 * tree to a dashboard and clicks a chart segment to open a report dialog. Then, for two columns in
 * turn, it hovers over the header, finds the visible sort element with jQuery run in the page, and
 * clicks it. Each lookup uses the shared 60-second wait, and each element is asserted non-null
 * before the next step uses it, so a failure stops at the first missing element with its own
 * message.
 */
using System;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using JaltaTec.UnitTests;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;
using System.Threading;
using OpenQA.Selenium.Interactions;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    public class SubSortOptionWebTest
    { 
        /// <summary>
        /// Runs once before any test in the fixture, so the Selenium configuration check happens
        /// before a browser is started.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void PopUpOpenOnClickOfSubSortOption()
        {
            // The lambda receives the driver after login; the trailing arguments are passed
            // through to the runner unchanged.
            WebTestRunner.LoginUserAndRunTest((driver) =>
                {
                    Actions actions = new Actions(driver);
                    WebDriverWait driverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                    // The handler queues tree steps, and nothing happens in the browser until
                    // Execute runs them in the order they were chained.
                    FolderTreeCommandHandler commands = new FolderTreeCommandHandler(driverWait);
                    commands.Expand("System")
                        .Expand("Applications")
                        .Expand("Dashboards")
                        .Click("System Info")
                        .Execute();

                    // A fixed pause gives the dashboard time to render before the chart lookup
                    // starts polling.
                    Thread.Sleep(TimeSpan.FromSeconds(2));

                    IWebElement chart = driverWait.UntilWithoutTimeout((d) => d.FindElement(By.Id("")));
                    FrameworkUnitTestAssertion.AssertNotNull(chart, "Chart not found on 'Designer Elements' page");

                    // The selector matches a path element whose class attribute ends with the
                    // tracker class name, so extra leading classes still match.
                    IWebElement chartToBeClicked = driverWait.GetElementByCssSelector("path[class$='wijchart-tracker0']");
                    FrameworkUnitTestAssertion.AssertNotNull(chartToBeClicked, "Part of Chart to be clicked not found on 'Designer Elements' page");

                    chartToBeClicked.Click();

                    IWebElement reportDialog = driverWait.UntilWithoutTimeout((d) => d.FindElement(By.Id("")));
                    FrameworkUnitTestAssertion.AssertNotNull(reportDialog, "The Report Dialog popup not found on clicking on the Chart.");

                    // The search is scoped to the dialog element rather than the whole page.
                    IWebElement colBar = driverWait.UntilWithoutTimeout((d) => reportDialog.FindElement(By.ClassName("ui-jqgrid-hbox")));
                    FrameworkUnitTestAssertion.AssertNotNull(colBar, "Find the clumn bar on the Report dialog");

                    // The jQuery filter compares each header cell's trimmed text with the caption
                    // and returns the first match. If nothing matches, the script returns nothing,
                    // and the as-cast leaves null for the assertion.
                    IWebElement colToClick = driverWait.UntilWithoutTimeout((d) =>((IJavaScriptExecutor)d).ExecuteScript("return $(\"#report_Dialog_41826a7f2290401abec29193c7da9d17\").find(\".DGTexthide\").filter(function(){{return $.trim($(this).text())=='Created By'}})[0]") as IWebElement);
                    FrameworkUnitTestAssertion.AssertNotNull(colToClick, "The 'Created By' column not found on the Report dialog");


                    
                    // Hovering is what makes the column's sort control display, and the pause
                    // below lets it appear.
                    actions.MoveToElement(colToClick).Perform();

                    Thread.Sleep(TimeSpan.FromSeconds(2));

                    // Only sort elements whose computed display is not none are kept, so a hidden
                    // control inside the column is skipped.
                    IWebElement sortEle = driverWait.UntilWithoutTimeout((d) => ((IJavaScriptExecutor)d).ExecuteScript("return $(\"#report_Dialog_41826a7f2290401abec29193c7da9d17\").find(\"p[id*='created_by']\").find('#sorting').filter(function(){return ($.trim($(this).css('display')) != 'none')})[0]") as IWebElement);
                    FrameworkUnitTestAssertion.AssertNotNull(sortEle, "'Created By' Sorting not found on report");

                    // Moving to the header again before clicking keeps the hover state, so the
                    // control is still shown when the click lands.
                    actions.MoveToElement(colToClick).Click(sortEle).Build().Perform();

                    IWebElement colToClick2 = driverWait.UntilWithoutTimeout((d) => ((IJavaScriptExecutor)d).ExecuteScript("return $(\"#report_Dialog_41826a7f2290401abec29193c7da9d17\").find(\".DGTexthide\").filter(function(){{return $.trim($(this).text())=='Account Name'}})[0]") as IWebElement);
                    FrameworkUnitTestAssertion.AssertNotNull(colToClick2, "The 'Account Name' column not found on the Report dialog");

                    // The same hover, find and click sequence is repeated for the second column.
                    actions.MoveToElement(colToClick2).Perform();

                    Thread.Sleep(TimeSpan.FromSeconds(2));

                    sortEle = driverWait.UntilWithoutTimeout((d) => ((IJavaScriptExecutor)d).ExecuteScript("return $(\"#report_Dialog_41826a7f2290401abec29193c7da9d17\").find(\"p[id*='entity_name']\").find('#sorting').filter(function(){return ($.trim($(this).css('display')) != 'none')})[0]") as IWebElement);
                    FrameworkUnitTestAssertion.AssertNotNull(sortEle, "'Account Name' Sorting not found on report");

                    actions.MoveToElement(colToClick2).Click(sortEle).Build().Perform();

                   // The final check requires at least one element with the sorting-triangle class
                   // to exist after the second sort click.
                   IWebElement popUpMenuElement = driverWait.UntilWithoutTimeout((d) => (d as IJavaScriptExecutor).ExecuteScript(string.Format("return $(\".sorting-triangle\")[0]")) as IWebElement);
                    FrameworkUnitTestAssertion.AssertNotNull(popUpMenuElement, "Fail : popUpMenuElement page not visible.");
                },
                                                null,
                                                true,
                                                null,
                                                "admin@vendor.example",
                                                "admin");
        }
    }
}
