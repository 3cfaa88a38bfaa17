/*
 * Checks that a report's grid shows each column type in its configured number format. The test
 * opens the Reports Testing folder, selects the Number Formats Test Report in the designer and
 * runs it. It then reads the first data-row cell of each column and checks that the text holds the
 * expected mark. Lookups before the report runs go through the 60-second wait helpers. The cell
 * lookups call the driver directly after a fixed pause.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.Extensions;
using OpenQA.Selenium.Support.UI;
using System;
using System.Threading;

namespace JaltaTec.UnitTests.Web.RVSP
{
    [TestFixture]
    public class NumberFormatsTest
    {
        /// <summary>
        /// NUnit runs this once before the fixture's test, so a missing Selenium setup is caught
        /// before the browser steps.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void TestNumberFormatsOnRVSP()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                FolderTreeCommandHandler treeManager = new FolderTreeCommandHandler(driver);
                treeManager
                    .Expand("Unit Tests")
                       .Click("Reports Testing")
                       .Execute();
                // Finding the designer container confirms the folder opened. The five-second pause
                // that follows lets the rest of the page load before the report element is
                // searched for.
                IWebElement designerElement = waitableDriver.GetElementByCssSelector("div[id^='DesignerContainer']");
                FrameworkUnitTestAssertion.AssertNotNull(designerElement, "Designer Container on 'Unit Tests' Designer Folder not found");
                Thread.Sleep(TimeSpan.FromSeconds(5));//Add some wait time so that the page completely loads.
                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "Number Formats Test Report");

                // The Run Report action is fetched from the selected element's flow actions, and
                // clicking it opens the PreviewReport dialog.
                IWebElement runReportButton = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Report");
                runReportButton.Click();

                IWebElement reportDialog = waitableDriver.GetElementByCssSelector("div[resize-id=PreviewReport]");
                FrameworkUnitTestAssertion.AssertNotNull(reportDialog, "Unable to find Report Dialog.");

                // The cell lookups below use the driver with no wait, so this pause gives the grid
                // time to render its rows.
                Thread.Sleep(TimeSpan.FromSeconds(2));
                // Each selector takes the first jqgrow data row and matches the column through a
                // substring of aria-describedby. The currency cell is read from its anchor and not
                // from the td itself.
                IWebElement currencyCell = driver.FindElementByCssSelector(".gridView table.ui-jqgrid-btable tr.jqgrow td[aria-describedby*=\"currency\"] a");                
                FrameworkUnitTestAssertion.AssertNotNull(currencyCell, "Unable to find Currency Cell");
                // The check is a substring test, so a value such as "$1,234.50" passes. Digits and
                // placement are not checked.
                FrameworkUnitTestAssertion.Assert(currencyCell.Text.Contains("$"), "Currency Column should contain $ in it");

                IWebElement fixedDecimalCell = driver.FindElementByCssSelector(".gridView table.ui-jqgrid-btable tr.jqgrow td[aria-describedby*=\"fixed\"]");
                FrameworkUnitTestAssertion.AssertNotNull(fixedDecimalCell, "Unable to find Fixed-Decimal Cell");
                // Both the fixed-decimal and number columns are expected to show two zero
                // decimals. A value such as 12.50 would fail, because only ".00" is searched for.
                FrameworkUnitTestAssertion.Assert(fixedDecimalCell.Text.Contains(".00"), "Fixed-Decimal Column should contain .00 in it");

                IWebElement numberCell = driver.FindElementByCssSelector(".gridView table.ui-jqgrid-btable tr.jqgrow td[aria-describedby*=\"number_col\"]");
                FrameworkUnitTestAssertion.AssertNotNull(numberCell, "Unable to find numberCell Cell");
                FrameworkUnitTestAssertion.Assert(numberCell.Text.Contains(".00"), "Number Column should contain .00 in it");

                IWebElement percentCell = driver.FindElementByCssSelector(".gridView table.ui-jqgrid-btable tr.jqgrow td[aria-describedby*=\"percent\"]");
                FrameworkUnitTestAssertion.AssertNotNull(percentCell, "Unable to find percent Cell");
                FrameworkUnitTestAssertion.Assert(percentCell.Text.Contains("%"), "Percent Column should contain % in it");

                IWebElement customCell = driver.FindElementByCssSelector(".gridView table.ui-jqgrid-btable tr.jqgrow td[aria-describedby*=\"custom\"]");
                FrameworkUnitTestAssertion.AssertNotNull(customCell, "Unable to find custom  Cell");
                // The custom column passes if its text holds the literal "Rup" anywhere.
                FrameworkUnitTestAssertion.Assert(customCell.Text.Contains("Rup"), "custom Column should contain 'Rup' in it");                               

            }, null, true);
        }
    }
}
