/*
 * One NUnit test walks through each kind of item on the service catalog part in a fixed order: a
 * run-flow item that opens a form, an open-URL item that opens a new window, a report item shown
 * in a property window, an open-page item that moves to another page, and a report folder that
 * lists reports. All steps share one logged-in driver, one 60-second WebDriverWait and the window
 * handle saved at the start. Each step must leave the browser where the next one expects it, with
 * the form gone, the new window closed and the report dialog closed. After the move to 'Accounts',
 * GoToServiceCatalogPage is called again before the folder item is checked.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web.Page_Controls
{
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    public class ServiceCatalogPartWebTest
    {
        [TestFixtureSetUp]
        public void Init()
        {
            // Runs once before the fixture's test, so the Selenium configuration check is not
            // repeated per test.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        /// <summary>
        /// Purpose is to test functionality of the 'Service Catalog Part' control.
        /// </summary>
        public void ServiceCatalogTest()
        {
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // Saved before the open-URL step, so the test can return to the catalog window
                // after looking at the new one.
                string currentWindowHandle = driver.CurrentWindowHandle;
                // The HomePage is kept because FormDialog is built from it to find the form that
                // the run-flow item opens.
                HomePage homePage = this.GoToServiceCatalogPage(waitableDriver, driver);
                IWebElement runAsLogonUserCatalogItem = this.AssertServiceCatalogItem(waitableDriver, "SimpleRunFlow");
                // The element is passed to the script as arguments[0] and scrolled into the
                // viewport before it is clicked; each later item is handled the same way.
                driver.ExecuteScript("arguments[0].scrollIntoView()", runAsLogonUserCatalogItem);
                runAsLogonUserCatalogItem.Click();
                var formDialog = new FormDialog(homePage);
                SilverLabel lblControl = formDialog.GetComponentByID<SilverLabel>("722a9e6b-d767-489c-aacc-9a66fef6204b");
                SilverButton btnControl =formDialog.GetComponentByID<SilverButton>("cb7f3b2e-f3ef-4e36-bed6-597175b5edfa");
                // The label must read exactly 'Selenium Label Test', which shows the form built
                // from the flow has loaded.
                FrameworkUnitTestAssertion.Assert(lblControl.Text == "Selenium Label Test","Fail : Label control does not loaded with expected 'Selenium Label Test' text.");
                // Clicking this button must end the flow; the next check expects no visible form
                // surface, so the catalog can be clicked again.
                btnControl.Click();
                WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".form-surface-view:visible", 0, "Form dialog is still visible even after clicking on button control which is connected to end step.");
                IWebElement openUrl = this.AssertServiceCatalogItem(waitableDriver, "Open Url");
                driver.ExecuteScript("arguments[0].scrollIntoView()", openUrl);
                WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, openUrl);
                FrameworkUnitTestAssertion.Assert(driver.Url.Contains("google"), string.Format("Expected URL doesn't match with the URL of the New Opened Window.Expected is that 'google' must present in '{0}'", driver.Url));
                // Closes the new window and switches back to the saved handle, so the next catalog
                // lookups run against the catalog page.
                WebTestsHelper.CloseNewOpenedWindowAndFocusToParentWindow(driver, currentWindowHandle);
                IWebElement runReportItem = this.AssertServiceCatalogItem(waitableDriver, "RunReport");
                driver.ExecuteScript("arguments[0].scrollIntoView()", runReportItem);
                runReportItem.Click();
                // The loading indicator is checked before the viewer and its jqGrid table are
                // looked up.
                WebElementHelper.CheckVisibility(waitableDriver, "div.propertyWindow div.loading");
                IWebElement reportViewer = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div.propertyWindow div.ReportViewerPart", false);
                FrameworkUnitTestAssertion.AssertNotNull(reportViewer, "Fail :  Report viewer not found on report.");
                IWebElement reportTable = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div.propertyWindow div.ReportViewerPart table.ui-jqgrid-btable", false);
                FrameworkUnitTestAssertion.AssertNotNull(reportTable, "Fail : Report table not loaded on report viewer.");
                // The report dialog is closed with its title-bar button, so the catalog items are
                // reachable for the open-page step.
                IWebElement reportCloseBtn = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".ui-dialog-titlebar-close", false);
                FrameworkUnitTestAssertion.AssertNotNull(reportCloseBtn, "Fail : Unable to find close link on report");
                reportCloseBtn.Click();
                IWebElement openPage = this.AssertServiceCatalogItem(waitableDriver, "Open Page");
                driver.ExecuteScript("arguments[0].scrollIntoView()", openPage);
                openPage.Click();
                // Wait for the new window page to open, and then get the page name and compare.
                object openWindowName = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
                {
                    IJavaScriptExecutor jse = d as IJavaScriptExecutor;
                    if (jse != null)
                    {
                        // Polls the client-side current page name until it equals 'Accounts';
                        // returning 'closed' ends the wait and returning null keeps polling.
                        object windowName = driver.ExecuteScript("return Decisions.Navigation.currentPageName") as string;
                        if (windowName.Equals("Accounts")) return "closed";
                        return null;
                    }
                    return null;
                });
                // Read again after the wait, so the assertion message shows the actual page name.
                string openWindowNameActualValue = driver.ExecuteScript("return Decisions.Navigation.currentPageName") as string;
                FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(openWindowNameActualValue) && openWindowNameActualValue.Equals("Accounts"), string.Format("Fail : Page name does not matched. Expected page name is 'Accounts' and actual is '{0}'.", openWindowNameActualValue));
                // The open-page step has moved the browser to 'Accounts', so the catalog page is
                // opened again before the report folder item is searched for.
                this.GoToServiceCatalogPage(waitableDriver, driver);
                IWebElement catalogItemElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".catalog-item .catalog-item__name:contains('ReportFolderTest')", false);
                FrameworkUnitTestAssertion.AssertNotNull(catalogItemElement, "Fail : Unable to find added report folder on the service catalog part");
                // Scroll the element insight view port so that will find the next element Report besides the gear box icon.
                ((IJavaScriptExecutor)driver).ExecuteScript("$(\".catalog-item .catalog-item__name:contains('ReportFolderTest')\").get(0).scrollIntoView();");
                // Counts the folder's reports: from the visible folder name it goes to the parent,
                // then to the parent's previous sibling, and counts the '.report-item-holder'
                // elements under '.reports-holder'; exactly 3 are required.
                int numberOfReports = Convert.ToInt32(driver.ExecuteScript(string.Format("return $(\".catalog-item .catalog-item__name:contains('ReportFolderTest'):visible\").parent().prev().find('.reports-holder .report-item-holder').length")));
                FrameworkUnitTestAssertion.Assert(numberOfReports == 3, String.Format("Fail : Service catalog Add Report[Folder] catalog item on the service catalog part does not show all the report.Expected report count = '3' but getting = '{0}'.", numberOfReports));
                // The report is matched by its text across all report holders on the part, not
                // only those under the folder found above.
                IWebElement catalogSubitemElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".catalog-item .reports-holder .report-item-holder .catalog-item__report-item:contains('Simple Account Report')", false);
                FrameworkUnitTestAssertion.AssertNotNull(catalogSubitemElement, "Fail : Unable to find 'Simple Account Report' under ReportFolderTest on service catalog part");
                WebElementHelper.ExecuteClickEvent(catalogSubitemElement, driver);
                // A sub-window whose title holds the report name shows that clicking the name
                // inside the folder ran that report.
                IWebElement openedReportWindwTtile = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".SubWindow .ui-dialog-title:contains('Simple Account Report')", false);
                FrameworkUnitTestAssertion.AssertNotNull(openedReportWindwTtile, "Fail : Report did not run when clicked on the report name present under report folder on service catalog part");
            }, browserDetail: null, runInFullScreen: true, flowUrl: null, defaultSiteAdmin: "admin@testsite.example", password: "admin");
        }
        /// <summary>
        /// Assert the service catalog item if present.
        /// </summary>
        /// <param name="waitableDriver">WebDriverWait instance.</param>
        /// <param name="serviceCatalogItemName">Catalog item to find.</param>
        /// <returns>Service catalog item as web element object.</returns>
        private IWebElement AssertServiceCatalogItem(WebDriverWait waitableDriver, string serviceCatalogItemName)
        {
            // The name goes into a :contains selector, which matches on a substring of the text,
            // so any item whose name includes the given text can match.
            IWebElement linkToClick = WebDriverExtender.GetElementByCssSelector(waitableDriver, string.Format(".catalog-item .catalog-item__name:contains('{0}')", serviceCatalogItemName), false);
            FrameworkUnitTestAssertion.AssertNotNull(linkToClick, string.Format("Fail : '{0}' service catalog item not found.", serviceCatalogItemName));
            return linkToClick;
        }
        /// <summary>
        /// Goto 'Service Catalog' page.
        /// </summary>
        /// <param name="waitableDriver">'WebDriverWait' instance.</param>
        /// <param name="driver">RemoteWebDriver that is used to drive the browser.</param>
        /// <returns>Returns an object of the 'Home Page'.</returns>
        private HomePage GoToServiceCatalogPage(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            // The page model is built from the catalog page's id and page name, and then the
            // '#loading-overlay' element is checked before the page model is returned to the
            // caller.
            HomePage page = new HomePage(driver, "d32a1e52-e770-11e5-9d3a-902b34b80ee3", "Workflow Catalog");
            WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");
            return page;
        }
    }
}
