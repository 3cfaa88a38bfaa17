using System;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using DocumentFormat.OpenXml.Office2010.CustomUI;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using Action = System.Action;

namespace JaltaTec.UnitTests.Web.RVSP
{
    /// <summary>
    /// Static helpers shared by the report tests for running reports, resetting them and moving
    /// between views.
    /// </summary>
    class ReportHelper
    {
        /// <summary>
        /// To search created report, select it and run the report.
        /// </summary>
        /// <param name="waitableDriver">Explicitly wait context driver to use its utility methods.</param>
        /// <param name="driver">RemoteWebDriver instance.</param>
        /// <param name="reportName">Report name which we have to search in existing report list.</param>
        public static void FindAndRunReport(WebDriverWait waitableDriver, RemoteWebDriver driver, string reportName)
        {            
            // Search the report on the page and click on it.
            WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, reportName);
            

            // The Run Report action can only be found after the report is selected in the search
            // step above.
            IWebElement runReportButton = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Report");
            runReportButton.Click();
            // Wait for report data page to open.
            IWebElement reportViewPage = waitableDriver.GetElementByCssSelector(".reportViewerData:visible");
            // Confirms the data area shows up before waiting for loading to end, so a report that
            // never opens fails with a clear message.
            FrameworkUnitTestAssertion.AssertNotNull(reportViewPage, "Fail : 'Report' not loaded");
            // Waits for the loading indicator to clear so callers do not read data while it is
            // still loading.
            WebElementHelper.CheckVisibility(waitableDriver, ".loading");
        }

       /// <summary>
        /// Click on the enabled reset icon on Report Viewer if it is present.
        /// </summary>
        /// <param name="waitableDriver">Explicitly wait driver context initializer instance.</param>
        /// <param name="driver">RemoteWebDriver instance.</param>
        public static void ClickOnTheEnabledResetIcon(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            // Report view page contains the header action buttons.
            // Get the count of the enabled reset icon in the header action buttons.
            var reportActionssReportsOptionSelector = driver.ExecuteScript($"return $('.rvspHeaderActionButtons .gridClearEnable:visible').length");

            // The reset icon shows only when the view has changed, so a count of zero means
            // nothing to reset and no click is made.
            if (Convert.ToInt32(reportActionssReportsOptionSelector) > 0)
            {
                IWebElement existingReportViewerReloadIcon = waitableDriver.GetElementByCssSelector(".rvspHeaderActionButtons .gridClearEnable:visible");
                // The element may still be missing if it hid between the count and this lookup;
                // the assert reports that.
                FrameworkUnitTestAssertion.AssertNotNull(existingReportViewerReloadIcon, "Fail : Enable reset is not found");

                // Click on the enabled reset icon.
                WebElementHelper.CheckNotification(waitableDriver, driver);
                // Notifications are checked first because one could cover the reset icon and block
                // the click.
                existingReportViewerReloadIcon.Click();

                // Wait for report to get load after reset.
                WebElementHelper.CheckVisibility(waitableDriver, ".loading");
            }
        }

        /// <summary>
        /// Function which navigate to different view on the report. Function takes report, view button selector to click and selector for element which we have wait and assert on the new view.
        /// </summary>
        /// <param name="waitableDriver">Explicitly wait driver context initializer instance.</param>
        /// <param name="driver">RemoteWebDriver instance.</param>
        /// <param name="viewButtonSelector">Selector of the view button ex. Filters,Graph etc..</param>
        /// <param name="viewName">View name it can be filter for the filter view , graph for graph view.</param>
        /// <param name="loadedViewSeletor">Selector which we have to check after navigating to view page.Ex. #filterView , .primaryGraph</param>
        public static void NavigateToDifferentView(WebDriverWait waitableDriver, RemoteWebDriver driver, string viewButtonSelector, string viewName, string loadedViewSeletor)
        {
            // After the click, wait for the loading icon and only then assert the target view, or
            // the assert could see the old view.
            WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, viewButtonSelector, $"{viewName} View button not found on the report header");
            // Matches any element whose id contains LoadingIcon, since there is more than one such
            // icon.
            WebElementHelper.CheckVisibility(waitableDriver, "[id*='LoadingIcon']");

            // Allows up to sixty seconds for the new view to appear.
            WebElementHelper.AssertIfElementIsPresent(driver, loadedViewSeletor, $"Report not loaded with {viewName} View after clicking on the {viewName} view button", 60, true);
        }

        /// <summary>
        ///  Click on the Create Report/Page option. Click on the All action button then to locate the
        ///  Create Report/Page button and then click on the Create Report/Page button.
        /// </summary>
        /// <param name="waitableDriver">Explicitly wait driver context initializer instance.</param>
        public static void ClickOnCreateReportPageActionBar(WebDriverWait waitableDriver, RemoteWebDriver driver, bool assertNotNull = false)
        {
            // We can't directly locate the Create Report/Page button on designer page.
            // All action button required to be click then we will get the link to the Create Report/Page button.
            WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "Tiles");
            // The loading overlay must clear before searching, or the action bar may not be
            // clickable yet.
            WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");
            // First looks for the button among the primary actions; null means it is only in the
            // All submenu.
            IWebElement createReportsInAllActionBarContainer  = waitableDriver.UntilWithoutTimeout(d =>
            {
                var js = d as IJavaScriptExecutor;

                // Matches on trimmed inner HTML, so the label must equal Create Report/Page
                // exactly.
                return js != null ? (IWebElement)js.ExecuteScript($"return $('.ActionsPrimary span:visible').filter(function(){{return $.trim($(this).html())=='Create Report/Page'}})[0]") : null;
            });
            

            // The submenu label is Create Report, not the primary label Create Report/Page.
            if (createReportsInAllActionBarContainer == null)
            {
                // Click on the important to get All action container.
                IWebElement allActionOption = waitableDriver.GetElementByJavaScript($"return $('.lastbutton span').filter(function(){{return $.trim($(this).html())=='All'}})[0]", null ,
                assertNotNull , "All action button not found on designer page.");
                // Opening All shows the submenu that holds the Create Report entry.
                allActionOption.Click();

                createReportsInAllActionBarContainer = waitableDriver.GetElementByJavaScript($"return $('.ShowSubmenu span').filter(function(){{return $.trim($(this).html())=='Create Report'}})[0]", null , assertNotNull ,
               "Create Report action button not found on designer page.");
            }

            // Hovering before the click means a submenu entry is reached even when it shows only
            // on hover.
            Actions createReportPageAction = new Actions(driver);
            // Move to the create Report/Page object and then click on it.
            createReportPageAction.MoveToElement(createReportsInAllActionBarContainer).Click().Build().Perform();
        }

        
        /// <summary>
        /// Find the data of created process on report and click on it.
        /// </summary>
        /// <param name="waitableDriver">Explicitly wait driver context initializer instance.</param>
        /// <param name="driver">RemoteWebDriver instance.</param>
        /// <param name="flowNameAsCategory">Flow name as the category of the selected process data entity.</param>
        public static void ClickOnCreatedProcessData(WebDriverWait waitableDriver , RemoteWebDriver driver, string flowNameAsCategory)
        {
            // CLick on the selected process result on the report..
            // Get the selected process data group header i.e. for ex. $Flow Name$ - 1 Items.
            IWebElement flowNameGroup = driver.ExecuteScript($"return $('.reportViewerData .group-header-container:contains(\"{flowNameAsCategory}\")').parents('tr.jqgroup').next()[0]") as IWebElement;
            // Takes the row after the group header whose text contains the flow name; a partial
            // match can pick a different flow whose name contains this one.
            FrameworkUnitTestAssertion.AssertNotNull(flowNameGroup, $"Unable to find the new created '{flowNameAsCategory}' Process data on report viewer.");           
            // Click on the newly created process result on the report.
            IWebElement processData = waitableDriver.GetElementByCssSelector(flowNameGroup, "td .GridAction");
            // Fails clearly when the row has no action cell to click.
            FrameworkUnitTestAssertion.AssertNotNull(processData, "Process data entity row not found.");        
            // Clicks the action cell to open the chosen process data.
            processData.Click();
        }
    }
}
