/*
 * Selenium browser tests check how a report's action description panel behaves as a tooltip,
 * mostly by running jQuery in the page. Every test logs in through WebTestRunner, builds a
 * 60-second WebDriverWait and opens the "Reports Testing" folder under "Unit Tests" before its own
 * steps. The first test runs a designer report and resizes its splitter until the preview panel
 * reports the Tooltip view type. The other two open the PageforToolTip page through
 * GetPageForToolTip and click a cell in the grid row with id 1. Then one checks the page width and
 * the other checks the panel's left offset. Most lookups are lambdas that return null while the
 * element or state is not there yet.
 */
using System;
using System.Threading;
using System.Runtime.CompilerServices;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.Events;
using OpenQA.Selenium.Support.Extensions;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Support.PageObjects;

namespace JaltaTec.UnitTests.Web.RVSP
{
    [TestFixture]
    class ToolTipPreviewOnReportTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CheckAfterDraggingActionDescriptionPanelOnTopOfReportItShouldConvertedIntoToolTip()
        {
            // The designer item to search for and open; its "Run Report" action produces the
            // report preview whose panel is under test.
            const string entity = "Account Report For View Integration Web Test";
            const string actionName = "Run Report";
            WebTestRunner.LoginUserAndRunTest(
                (driver) =>
                {

                    // Every wait in this test shares this 60-second WebDriverWait.
                    var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                    FolderTreeCommandHandler folderTreeHandler = new FolderTreeCommandHandler(driver);
                    folderTreeHandler.Expand("Unit Tests").Click("Reports Testing").Execute();

                    WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, entity);
                    var environmentActionElement = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, actionName);
                    environmentActionElement.Click();
                    // Reads the report instance id from the preview actions container; both resize
                    // scripts below take it as their first argument, so the test cannot go on
                    // without it.
                    var dataRepotInstanceId = waitableDriver.UntilWithoutTimeout(d =>
                        (string)(d as IJavaScriptExecutor)?.ExecuteScript("return $('div.reportPreviewActions').attr('data-report-instance-id')"));
                    FrameworkUnitTestAssertion.AssertNotNull(dataRepotInstanceId, "Unable to find data-repot-instance-id.");

                    // Resizes the report's splitter with 900, 300 and 'vertical'; the lambda maps
                    // a true script result to "true" and anything else to null, so only a true
                    // return counts as done.
                    var result = waitableDriver.UntilWithoutTimeout(d =>
                    {
                        var jsExecutor = d as IJavaScriptExecutor;
                        if (jsExecutor != null)
                        {
                            return (bool)jsExecutor.ExecuteScript($"return resizeReportViewGridModeOnSplitter('{dataRepotInstanceId}', 900, 300, 'vertical');") ? "true" : null;
                        }
                        return null;
                    });
                    // Calls resizeGrid for the same instance after the splitter resize, with the
                    // middle arguments left undefined and the last flag set to true.
                    driver.ExecuteScript($"return resizeGrid('{dataRepotInstanceId}',undefined, undefined, undefined, undefined, true);");
                    // Polls the displayviewtype attribute of the visible DivReportPreviewActions_
                    // container; the value "Tooltip" ends the wait with "true".
                    var result2 = waitableDriver.UntilWithoutTimeout(d =>
                    {
                        var jsExecutor = d as IJavaScriptExecutor;
                        if (jsExecutor != null)
                        {
                            string displayViewType = jsExecutor.ExecuteScript("return $('div[id^=DivReportPreviewActions_]:visible').attr('displayviewtype')") as string;
                            if (displayViewType == "Tooltip")
                            {
                                return "true";
                            }
                            // Not a tooltip yet: calls the splitter resize again with 0 in place
                            // of 300, and returns null so the next poll reads the attribute again.
                            jsExecutor.ExecuteScript($"return resizeReportViewGridModeOnSplitter('{dataRepotInstanceId}', 900, 0, 'vertical');");
                            return null;
                        }
                        return null;
                    });
                    // A null result2 means the panel never reported the Tooltip view type.
                    FrameworkUnitTestAssertion.AssertNotNull(result2, $"DisplayViewType is not correct.Expected:'Tooltip' but Getting:{result2}");

                });
        }

        [Test]
        public void CheckWhetherUiBreaksWhenToolTipOpenInSmallSpace()
        {
            WebTestRunner.LoginUserAndRunTest(
               (driver) =>
               {
                   var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                   FolderTreeCommandHandler folderTreeHandler = new FolderTreeCommandHandler(driver);
                   folderTreeHandler.Expand("Unit Tests").Click("Reports Testing").Execute();

                   // Opens PageforToolTip and waits until its report header and property grid
                   // container exist, so the grid can be clicked.
                   GetPageForToolTip(waitableDriver);
                   // Takes the second cell (index 1) of the grid row with id 1; clicking it opens
                   // the tooltip.
                   var firstRecordView = waitableDriver.UntilWithoutTimeout(d =>
                   {
                       var jsExecutor = d as IJavaScriptExecutor;
                       return ((IWebElement)jsExecutor?.ExecuteScript("return $('table.ui-jqgrid-btable tr#1 td')[1]"));
                   });
                   FrameworkUnitTestAssertion.AssertNotNull(firstRecordView, "Unable to find report.");
                   firstRecordView.Click();
                   
                   Thread.Sleep(2000);//if we remove this line than sometimes test case fails as test find tooltip element without data and actions.
                   // The tooltip is the first .reportDescriptionPreview element that is currently
                   // visible.
                   var toolTip = waitableDriver.UntilWithoutTimeout(d =>
                   {
                       var jsExecutor = d as IJavaScriptExecutor;
                       return ((IWebElement)jsExecutor?.ExecuteScript("return $('.reportDescriptionPreview:visible')[0]"));
                   });
                   // Waits until that element is both displayed and enabled; the returned value is
                   // not used later.
                   var toolTipActions = waitableDriver.UntilWithoutTimeout(d => (toolTip.Displayed && toolTip.Enabled) ? toolTip : null);
                   FrameworkUnitTestAssertion.AssertNotNull(toolTip, "Unable to find ToolTip.");
                   // Checks that the tooltip did not widen the page, allowing the document to be
                   // at most 20 pixels wider than the window. A 1280 window with a 1295 document
                   // gives 1300 >= 1295, so the wait returns the window width; a 1310 document
                   // gives null.
                   var scrollbarIsAppeared = waitableDriver.UntilWithoutTimeout(d =>
                   {
                       var jsExecutor = d as IJavaScriptExecutor;
                       if (jsExecutor != null)
                       {
                           var windowWidth = jsExecutor.ExecuteScript("return $(window).width()");
                           var docWidth = jsExecutor.ExecuteScript("return $(document).width()");
                           return Convert.ToInt32(windowWidth) + 20 >= Convert.ToInt32(docWidth) ? windowWidth : null;
                       }
                       return null;
                   });
                   // Null here means the document stayed wider than the window width plus 20
                   // pixels.
                   FrameworkUnitTestAssertion.AssertNotNull(scrollbarIsAppeared, "ToolTip breaks UI.An Horizontal scroll bar appears");
               });
        }


        [Test]
        public void OnReportAfterScrollingEntityHorizontallyToolTipShouldNotRepositioned()
        {
            WebTestRunner.LoginUserAndRunTest(
            (driver) =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                FolderTreeCommandHandler folderTreeHandler = new FolderTreeCommandHandler(driver);
                folderTreeHandler.Expand("Unit Tests").Click("Reports Testing").Execute();

                GetPageForToolTip(waitableDriver);
                // Clicks the fourth cell of row 1 and waits until the tooltip and its 'Change
                // Title' action are shown.
                findReportEntityAndClickTheSame(waitableDriver);
                // Records the jQuery position().left of the div.reportPreviewActions that holds
                // the span whose trimmed HTML is exactly 'Change Title'.
                var beforeScrollEntityPostion = waitableDriver.UntilWithoutTimeout(d =>
                {
                    var jsExecutor = d as IJavaScriptExecutor;

                    return jsExecutor?.ExecuteScript("return $('.ShowTooltipForAction span').filter(function(){"
                                                     + "return $.trim($(this).html())=='Change Title'"
                                                     + "}).parents('div.reportPreviewActions').position().left");

                });
                // Scrolls the grid body 200 pixels to the right; the tooltip's panel is expected
                // to stay where it was.
                driver.ExecuteScript("$('div.ui-jqgrid-bdiv').scrollLeft(200)");
                // Runs the same query as before the scroll, so the two offsets can be compared
                // directly.
                var afterScrollEntityPosition = waitableDriver.UntilWithoutTimeout(d =>
                {
                    var jsExecutor = d as IJavaScriptExecutor;

                    return jsExecutor?.ExecuteScript("return $('.ShowTooltipForAction span').filter(function(){"
                                                     + "return $.trim($(this).html())=='Change Title'"
                                                     + "}).parents('div.reportPreviewActions').position().left");
                });
                object result = null;
                // Compares the two script results with object Equals; result stays null unless
                // they match, and a null result fails the assertion below.
                if (beforeScrollEntityPostion.Equals(afterScrollEntityPosition))
                    result = "Correct Position";

                FrameworkUnitTestAssertion.AssertNotNull(result, ("Along with scroll ToolTip is also re-positioned."));
            });

        }

        /// <summary>
        /// Opens the tooltip from the fourth cell (index 3) of the row with id 1, then waits until
        /// the tooltip is shown and its 'Change Title' action exists. Callers run GetPageForToolTip
        /// first so that the grid is on screen.
        /// </summary>
        private void findReportEntityAndClickTheSame(WebDriverWait waitableDriver)
        {
            Thread.Sleep(2000);//if we remove this line than sometimes test case fails as test find tooltip element without data and actions
            var firstRecordEdit = waitableDriver.UntilWithoutTimeout(d =>
            {
                var jsExecutor = d as IJavaScriptExecutor;
                return ((IWebElement)jsExecutor?.ExecuteScript("return $('table.ui-jqgrid-btable tr#1 td')[3]"));
            });
            FrameworkUnitTestAssertion.AssertNotNull(firstRecordEdit, "Unable to find report.");
            firstRecordEdit.Click();
            Thread.Sleep(2000);//if we remove this line than sometimes test case fails as test find tooltip element without data and actions.
            var toolTip = waitableDriver.UntilWithoutTimeout(d =>
            {
                var jsExecutor = d as IJavaScriptExecutor;
                return ((IWebElement)jsExecutor?.ExecuteScript("return $('.reportDescriptionPreview:visible')[0]"));
            });
            var toolTipContent = waitableDriver.UntilWithoutTimeout(d => (toolTip.Displayed && toolTip.Enabled) ? toolTip : null);
            FrameworkUnitTestAssertion.AssertNotNull(toolTip, "Unable to find ToolTip.");
            // Looks inside any .ShowTooltipForAction element for the span whose trimmed HTML
            // equals 'Change Title'; the scrolling test reads the offset of this same span's
            // panel.
            var toolTipActions = waitableDriver.UntilWithoutTimeout(d =>
            {
                var jsExecutor = d as IJavaScriptExecutor;
                return ((IWebElement)jsExecutor?.ExecuteScript("return $('.ShowTooltipForAction span').filter(function(){"
                                                             + "return $.trim($(this).html())=='Change Title'"
                                                             + "})[0]"));
            });
            // Waits until that action span is displayed and enabled before the method returns.
            toolTipContent = waitableDriver.UntilWithoutTimeout(d => (toolTipActions.Displayed && toolTipActions.Enabled) ? toolTip : null);
            FrameworkUnitTestAssertion.AssertNotNull(toolTipActions, "ToolTip actions are not displayed yet.");
        }


        /// <summary>
        /// Clicks the link named PageforToolTip in the current folder's item list, then waits for
        /// the report header panel and the property grid container, asserting that each one exists.
        /// </summary>
        private void GetPageForToolTip(WebDriverWait waitableDriver)
        {
            var pageElement = waitableDriver.UntilWithoutTimeout(d =>
            {
                var jsExecutor = d as IJavaScriptExecutor;
                // Matches on the link's trimmed inner HTML, so whitespace around the text still
                // matches but any other text does not.
                return ((IWebElement)jsExecutor?.ExecuteScript("return $('div.CurrentFolderItems a')"
                            + ".filter(function(){"
                            + "return $.trim($(this).html())=='PageforToolTip'"
                            + "})[0]"
                        ));
            });
            FrameworkUnitTestAssertion.AssertNotNull(pageElement, "Unable to find the page.");
            pageElement.Click();
            var reportHeader = waitableDriver.UntilWithoutTimeout(d =>
            {
                var jsExecutor = d as IJavaScriptExecutor;
                return ((IWebElement)jsExecutor?.ExecuteScript("return $('div.ReportHeaderLeftPanel')[0]"));
            });
            FrameworkUnitTestAssertion.AssertNotNull(reportHeader, "Unable to find report header");
            var propertyGridContainer = waitableDriver.UntilWithoutTimeout(d =>
            {
                var jsExecutor = d as IJavaScriptExecutor;
                return ((IWebElement)jsExecutor?.ExecuteScript("return $('div#propertyGridContainer')[0]"));
            });
            FrameworkUnitTestAssertion.AssertNotNull(propertyGridContainer, "Unable to find property grid container.");
        }
    }
}
