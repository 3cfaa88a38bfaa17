/*
 * Drives a browser through Selenium to check the Print Report dialog of a report viewer page.
 * After login it walks the folder tree to a designer folder, opens its Folder View page and clicks
 * the Print Report button, which it finds with a jQuery query. It then expands a collapsed
 * property category in the dialog. The final wait succeeds only once the property grid container
 * is shorter than the dialog, and the assertion message reads that outcome as no scroll bar being
 * present.
 */
using System;
using TorveNor.ServiceLayer;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.RVSP
{
    /// <summary>
    /// Web tests for Print Report 
    /// </summary>
    [TestFixture]
    internal class PrintReportWebTest
    {
        /// <summary>
        /// NUnit runs this once for the fixture, before its test starts a browser session.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CheckWhetherPrintReportPopupRendersProperly()
        {
            WebTestRunner.LoginUserAndRunTest(delegate(RemoteWebDriver driver)
            {
                // Every element lookup and condition wait below is called on this wait object,
                // which is configured for 60 seconds.
                var driverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Expand UI Testing folder in the Folder tree control
                var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("CloseButton").Execute();

                OpenQA.Selenium.IWebElement designerEle = driverWait.GetElementByCssSelector("div[id^='DesignerContainer']");
                FrameworkUnitTestAssertion.AssertNotNull(designerEle, "Fail : Designer container on 'close button' designer folder not found.");

                var pageCnteleme = driverWait.GetElementByCssSelector("div#SubPages-CNT");
                FrameworkUnitTestAssertion.AssertNotNull(pageCnteleme, "Fail : Current Folder item not found.");

                Actions builder = new Actions(driver);

                var folderViewLink = driverWait.GetElementByCssSelector("a[data-folder-page-name='Folder View']:visible");
                FrameworkUnitTestAssertion.AssertNotNull(folderViewLink, "Unable to find folder view link.");
                // The click is sent as a pointer action sequence: first a move onto the link, then
                // a click. Build().Perform() composes the sequence and runs it.
                builder.MoveToElement(folderViewLink).Click(folderViewLink).Build().Perform();

                var btnPrintReport = driverWait.UntilWithoutTimeout(delegate(IWebDriver d)
                {
                    var jsExec = d as IJavaScriptExecutor;
                    // The jQuery set may be empty, so [0] yields either the first DOM node or
                    // undefined. Selenium returns these as an IWebElement or null, and null tells
                    // the wait that the button is not there yet.
                    return jsExec != null ? (IWebElement)jsExec.ExecuteScript("return $('div.rvspHeaderActionButtons div[title=\"Print Report\"] a')[0]") : null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(btnPrintReport, "Unable to find print report button.");
                btnPrintReport.Click();

                var printReportDiv = driverWait.GetElementByCssSelector("div#divPrintDialog");
                FrameworkUnitTestAssertion.AssertNotNull(printReportDiv, "Unable to findout print report popup");

                var nodeCategory = driverWait.GetElementByCssSelector("div.PropertyGrid h2.collaps");
                FrameworkUnitTestAssertion.AssertNotNull(nodeCategory, "Unable to findout node category with class collaps.");

                // Clicking the header with class collaps opens that category, so the height check
                // below measures the expanded property grid.
                nodeCategory.Click();

                var elementPresent = driverWait.UntilWithoutTimeout(delegate(IWebDriver d)
                {
                    IJavaScriptExecutor jsExec = d as IJavaScriptExecutor;
                    if (jsExec != null)
                    {
                        // jQuery returns both heights as numbers, and Convert.ToInt32 turns them
                        // into ints. If no element matches, height() gives undefined, which
                        // arrives as null and converts to 0. For example, a grid height of 400
                        // against a dialog height of 520 returns 400 and satisfies the wait. A
                        // grid height of 600 against 520 returns null, so the condition stays
                        // unmet.
                        object pageHeight = jsExec.ExecuteScript("return $('div#propertyGridContainer').height()");
                        object printPopupHeight = jsExec.ExecuteScript("return $('div.ui-dialog').height()");

                        // If page height is smaller than popup height.
                        if (Convert.ToInt32(pageHeight) < Convert.ToInt32(printPopupHeight))
                        {
                            return pageHeight;
                        }
                        return null;
                    }
                    return null;
                });

                // elementPresent holds the grid height when the grid fit inside the dialog, and
                // null when it never did.
                FrameworkUnitTestAssertion.AssertNotNull(elementPresent, "scroll bar is present on print report dialog.");

            }, null);
        }
    }
}
