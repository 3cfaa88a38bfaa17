/*
 * Two browser tests that open the process view from a report. One reaches the report by expanding
 * the folder tree and selecting a page, and the other loads the report page directly by URL. Both
 * then read the report instance id from the page, use it in calls to the page's resize scripts,
 * click the "Open Process View" menu entry and assert that a known process view element appears.
 */
using System;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Tests.Design.Integration;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    public class ProcessViewOnReportWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once before both tests, so the Selenium check is not repeated per test.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void OpenProcessView()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // Expands two folder-tree nodes, then clicks the "Process View Test" page before
                // the report page is selected.
                FolderTreeCommandHandler cmd = new FolderTreeCommandHandler(driver);
                cmd.Expand("Unit Tests")
                    .Expand("UI Testing")
                    .Click("Process View Test")
                    .Execute();

                ExceptionHolder exHolder = new ExceptionHolder();
                // Selects the page named ProcessViewReportOnPage, passing the wait, the driver and
                // a new ExceptionHolder.
                WebElementHelper.ClickOnSelectedPage(wait, driver, exHolder, "ProcessViewReportOnPage");

                // The id is read from the report's action bar, and every script call below is
                // keyed by it.
                string dataRepotInstanceId = wait.UntilWithoutTimeout(d =>
                {
                    var jsDrv = d as IJavaScriptExecutor;
                    return jsDrv == null ? null : (string)jsDrv.ExecuteScript("return $('div.reportPreviewActions').attr('data-report-instance-id')");
                });

                FrameworkUnitTestAssertion.AssertNotNull(dataRepotInstanceId, "Unable to find data-repot-instance-id.");

                // Calls the splitter resize with 500, 300 and 'vertical' until it returns true; a
                // false result becomes null so the wait does not accept it.
                string doSplitResizing = wait.UntilWithoutTimeout(d =>
                {
                    var jsDrv = d as IJavaScriptExecutor;
                    if (jsDrv != null)
                    {
                        var result = jsDrv.ExecuteScript(string.Format("return resizeReportViewGridModeOnSplitter('{0}', 500, 300, 'vertical');", dataRepotInstanceId));
                        if ((bool)result)
                            return "true";
                    }
                    return null;
                });

                // Runs only after the splitter resize has reported success; it sets the first and
                // sixth arguments and leaves the others undefined.
                driver.ExecuteScript(string.Format("return resizeGrid('{0}',undefined, undefined, undefined, undefined, true);", dataRepotInstanceId));

                IWebElement processViewElement = wait.UntilWithoutTimeout(d =>
                {
                    var jsDrv = d as IJavaScriptExecutor;
                    // Matches the menu span whose trimmed inner HTML is exactly "Open Process
                    // View" and returns the first match.
                    return jsDrv == null ? null : (IWebElement)jsDrv.ExecuteScript("return $('.MenuActions-sub li a span').filter(function(){{return $.trim($(this).html())=='Open Process View'}})[0]");
                });

                FrameworkUnitTestAssertion.AssertNotNull(processViewElement, "Unable to find Open Process View link on page");
                processViewElement.Click();

                // The opened view is identified by a fixed element id, and the lookup result is
                // asserted rather than thrown on.
                IWebElement processViewDiv = wait.GetElementById("29c60ed4-25ff-4519-97ee-adf1b300b18a", false);

                FrameworkUnitTestAssertion.AssertNotNull(processViewDiv, "Process view is not opened.");
            });
        }

        [Test]
        public void OpenProcessViewInNewWindow()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // The page id and display options are fixed query parameters appended to the
                // reachable URL taken from the integration settings.
                string reportUrl = IntegrationSettings.GetSettings().DecisionsRemoteReachableUrl + "/decisions/nosl/?PageId=ae5e0918-27e5-4aac-886f-af00399d0861&ForceFormat=true&Location=Maximized&Chrome=Off";
                driver.Navigate().GoToUrl(reportUrl);

                string dataRepotInstanceId = wait.UntilWithoutTimeout(d =>
                {
                    var jsDrv = d as IJavaScriptExecutor;
                    return jsDrv == null ? null : (string)jsDrv.ExecuteScript("return $('div.reportPreviewActions').attr('data-report-instance-id')");
                });

                FrameworkUnitTestAssertion.AssertNotNull(dataRepotInstanceId, "Unable to find data-repot-instance-id.");

                // Same splitter resize retry as in the first test, keyed by this page's report
                // instance id.
                string doSplitResizing = wait.UntilWithoutTimeout(d =>
                {
                    var jsDrv = d as IJavaScriptExecutor;
                    if (jsDrv != null)
                    {
                        var result = jsDrv.ExecuteScript(string.Format("return resizeReportViewGridModeOnSplitter('{0}', 500, 300, 'vertical');", dataRepotInstanceId));
                        if ((bool)result)
                            return "true";
                    }
                    return null;
                });

                driver.ExecuteScript(string.Format("return resizeGrid('{0}',undefined, undefined, undefined, undefined, true);", dataRepotInstanceId));

                IWebElement processViewElement = wait.UntilWithoutTimeout(d =>
                {
                    var jsDrv = d as IJavaScriptExecutor;
                    return jsDrv == null ? null : (IWebElement)jsDrv.ExecuteScript("return $('.MenuActions-sub li a span').filter(function(){{return $.trim($(this).html())=='Open Process View'}})[0]");
                });

                FrameworkUnitTestAssertion.AssertNotNull(processViewElement, "Unable to find Open Process View link on page");
                processViewElement.Click();

                // The check looks for an h3 containing "Process View" inside the element with this
                // fixed id, not for the element id alone as in the first test.
                IWebElement processViewDiv = wait.GetElementByCssSelector("#febf4da0-3c94-43e0-bd3a-15432f0b19b7 h3:contains('Process View')", false);

                FrameworkUnitTestAssertion.AssertNotNull(processViewDiv, "Process view is not opened in new window.");

            });
        }
    }
}
