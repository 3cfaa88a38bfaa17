/*
 * Smoke tests for matrix report parts in a browser session through Selenium. They check how the
 * parts are sized: a table stretched to 100% by inline style, a cell with a minimum height and a
 * width of about 300 px, and a cell of about 35 by 170 px. They also toggle row and column
 * collapse buttons and check what is shown, check that a column title stays narrower than its cell
 * after a collapse and an expand, and click the first matrix cell to check that a dialog with a
 * block-displayed grid view opens. Most tests reach their page through GoToPage, and the rest
 * navigate through the folder tree. Each test finds a part by its element id and asserts on
 * rendered sizes, inline styles or visibility, using WebDriverWait with a 60-second timeout.
 */
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;
using OpenQA.Selenium;
using System;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using TorveNor.Utilities.FrameworkUnitTests;
namespace JaltaTec.UnitTests.Web.RVSP
{
    /// <summary>
    /// Categories this test belongs to VSTS Board
    /// </summary>
    [FrameworkUnitTestCategory("Smoke Test")]
    [TestFixture]
    internal class ReportInMatrixViewModeonMatrixPart
    {
        /// <summary>
        /// Checks if selenium is configured
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // NUnit calls this once before the fixture's tests, so no browser session starts until
            // the configuration check has run.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        /// <summary>
        /// Tests if report is shown on rvsp grid and is stretched on matrix part
        /// </summary>
        [Test]
        public void ReportDisplayStreched()
        {
            // The first four tests use the same page and differ only in which part's element id
            // they select.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {

                // create wait handler
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Go to page
                GoToPage(driver, waitableDriver, "Page Matrix Report On Matrix");

                // check if report table is present
                var reportTable = waitableDriver.GetElementByCssSelector("div#5f30b1f7-7a3d-4a93-866f-2d67ee42ce95 div[id^='rightDiv'] table.Matrix_Cell_Data");
                FrameworkUnitTestAssertion.AssertNotNull(reportTable, "Fail : 'Matrix Part' containing report data not found on page");




               
                    // This reads the inline style through script, not the rendered size, so it is
                    // "100%" only when the table's style attribute sets it; Convert.ToString turns
                    // a null result into an empty string, so the comparison fails instead of
                    // throwing.
                    string heightAttrib = Convert.ToString(driver.ExecuteScript("return arguments[0].style.height", reportTable));
                    FrameworkUnitTestAssertion.Assert(heightAttrib.Equals("100%"), string.Format("Fail : Report table height does not match, Expected '{0}' but actual getting {1}", "100", heightAttrib));





              


         
                    // The width check works the same way as the height check, on the same table
                    // element.
                    string widthAttrib = Convert.ToString(driver.ExecuteScript("return arguments[0].style.width", reportTable));
                    FrameworkUnitTestAssertion.Assert(widthAttrib.Equals("100%"), string.Format("Fail : Report table width does not match, Expected '{0}' but actual getting {1}", "100", widthAttrib));
                

            });
        }

        /// <summary>
        /// Tests if report matrix sil is showing data as expected , when specified mimimum ghw is defiend on matrix part
        /// </summary>
        [Test]
        public void ReportDisplaySpecifiedMinium()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {

                // create wait handler
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Go to page
                GoToPage(driver, waitableDriver, "Page Matrix Report On Matrix");

                // check if report table is present
                var reportTable = waitableDriver.GetElementByCssSelector("div#2b2b719d-ed32-4bf6-bdd0-94d3e1c35175 div[id^='rightDiv'] table.Matrix_Cell_Data td");
                
                // There is only a lower bound on height: 30 px or more passes, 29 fails.
                FrameworkUnitTestAssertion.Assert(reportTable.Size.Height >= 30, string.Format("Fail : Report table height does not match, Expected '{0}' but actual getting {1}", "Equal or greater then 30", reportTable.Size.Height));

                // Width is allowed to be within 5 px of 300: 296 gives a difference of 4 and
                // passes, 306 gives 6 and fails.
                FrameworkUnitTestAssertion.Assert(Math.Abs(reportTable.Size.Width - 300) <= 5, string.Format("Fail : Report table width does not match, Expected '{0}' but actual getting {1}", "300", reportTable.Size.Width));

            });
        }

        /// <summary>
        /// Tests if report matrix sil is showing data as expected , when specified value is defiend on matrix part
        /// </summary>
        [Test]
        public void ReportDisplaySpecifiedValue()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {

                // create wait handler
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Go to page
                GoToPage(driver, waitableDriver, "Page Matrix Report On Matrix");

                // With a 5 px tolerance, a height of 30 to 40 and a width of 165 to 175 pass.
                AssertHeightandWidth(driver, waitableDriver, 35, 170, "div#74a9db00-b1f9-40d9-99bc-4b4579e4a52f div[id^='rightDiv'] table.Matrix_Cell_Data td");
               

            });
        }

        /// <summary>
        /// Tests to expand and collpase on Row and Column while report data on rvsp visible
        /// </summary>
        [Test]
        public void ReportDataExpandandCollapse()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {

                // create wait handler
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Go to page
                GoToPage(driver, waitableDriver, "Page Matrix Report On Matrix");

                // Find Report matrix sil
                var reportMatrixSil = waitableDriver.GetElementByCssSelector("div#e1c5f059-599c-4839-ae64-a373c1f94ef5");
                // Later lookups are scoped to this part's element, so cells in other matrix parts
                // on the same page are not matched.
                FrameworkUnitTestAssertion.AssertNotNull(reportMatrixSil, "Fail : 'Matrix Part' containing report data not found on page");

                // get collapse to row button
                var collapsebutton = waitableDriver.GetElementByCssSelector(reportMatrixSil, "div[id^='leftDiv'] td.MatrixHeaderInfoView:first img");
                // ':first' is a jQuery-style filter, not standard CSS; it picks the image in the
                // first header-info cell of the left (row) area.
                FrameworkUnitTestAssertion.AssertNotNull(collapsebutton, "Fail : 'Collapase' button to collapse row not found on page");

                // click
                collapsebutton.Click();

                var datarowbutton = waitableDriver.GetElementByCssSelector(reportMatrixSil, "div[id^='leftDiv_'] td.MatrixViewRowsCellStyle table");
                // Collapse is judged by the Displayed flag, so the element can still be in the
                // page as long as it is hidden.
                FrameworkUnitTestAssertion.Assert(!datarowbutton.Displayed, "Fail: After clicking collapse button row expected to be collapse but its still visible");

                // A second click on the same button is expected to expand the rows again.
                collapsebutton.Click();

                // The row table is looked up again after the click instead of reusing the earlier
                // element.
                datarowbutton = waitableDriver.GetElementByCssSelector(reportMatrixSil, "div[id^='leftDiv_'] td.MatrixViewRowsCellStyle table");
                FrameworkUnitTestAssertion.Assert(datarowbutton.Displayed, "After clicking expand button row expected to be visible but its still collapse");




                // get collapse to column button
                collapsebutton = waitableDriver.GetElementByCssSelector(reportMatrixSil, "div[id^='rightDiv_'] td.MatrixViewcolumnCellStyle:first img");
                // Column checks use the right-hand area ('rightDiv_' prefix) and the column cell
                // class, following the same collapse-then-expand pattern as the rows.
                FrameworkUnitTestAssertion.AssertNotNull(collapsebutton, "Fail : 'Collapase' button to collapse column not found on page");

                // click
                collapsebutton.Click();

                var datacolumnbutton = waitableDriver.GetElementByCssSelector(reportMatrixSil, "div[id^='rightDiv_'] td.MatrixViewcolumnCellStyle table");
                FrameworkUnitTestAssertion.Assert(!datacolumnbutton.Displayed, "Fail: After clicking collapse button column expected to be collapse but its still visible");

                collapsebutton.Click();

                datarowbutton = waitableDriver.GetElementByCssSelector(reportMatrixSil, "div[id^='rightDiv_'] td.MatrixViewcolumnCellStyle table");
                // After the column expand click, this expects the column table to be displayed
                // again.
                FrameworkUnitTestAssertion.Assert(datarowbutton.Displayed, "After clicking expand button column expected to be visible but its still collapse");

            });
        }

        /// <summary>
        /// Tests if column title of report matrix sil stays visible after collapsing and expanding a column
        /// </summary>
        [Test]
        public void CheckIfTitleisVisible()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {

                // create wait handler
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                //2.open report testing folder
                FolderTreeCommandHandler commandHandler = new FolderTreeCommandHandler(driver);
                // Navigation here goes through the folder tree, not GoToPage: the "Unit Tests"
                // node is expanded, then "Report Testing On Page" is clicked, and Execute runs the
                // queued steps.
                commandHandler.Expand("Unit Tests").Click("Report Testing On Page").Execute();

                //3.go to 'Specified value Expand and Collapse Page page'
                WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "Specified Value Expand and Collapse Page");

                var reportSilID = "b58c3f12-8f12-4b0a-a9de-56ae0ef8d77f";
                // The format call builds '#<id>:visible', so the part is only found while it is
                // shown.
                var reportSil = waitableDriver.GetElementByCssSelector(string.Format("#{0}:visible", reportSilID));
                FrameworkUnitTestAssertion.AssertNotNull(reportSil, "Fail : unable to find Matrix silver part on page");

                var collapsebutton = waitableDriver.GetElementByCssSelector(reportSil, "div[id^='rightDiv_'] td.MatrixViewcolumnCellStyle:first img");
                FrameworkUnitTestAssertion.AssertNotNull(collapsebutton, "Fail : 'Collapase' button to collapse column not found on page");

                // click
                collapsebutton.Click();

                var columnCell = waitableDriver.GetElementByCssSelector(reportSil, "div[id^='rightDiv_'] td.MatrixViewcolumnCellStyle");
                var columnCellTitle = waitableDriver.GetElementByCssSelector(reportSil, "div[id^='rightDiv_'] td.MatrixViewcolumnCellStyle label");
                // Rendered widths are compared: the title label must be strictly narrower than its
                // cell, so equal widths fail.
                FrameworkUnitTestAssertion.Assert(columnCell.Size.Width > columnCellTitle.Size.Width, "Fail: After clicking collapse button Title expected to be visible");

                // click
                collapsebutton.Click();

                // Cell and label are looked up again after the second click, and the same width
                // rule is checked in the expanded state.
                columnCell = waitableDriver.GetElementByCssSelector(reportSil, "div[id^='rightDiv_'] td.MatrixViewcolumnCellStyle");
                columnCellTitle = waitableDriver.GetElementByCssSelector(reportSil, "div[id^='rightDiv_'] td.MatrixViewcolumnCellStyle label");
                FrameworkUnitTestAssertion.Assert(columnCell.Size.Width > columnCellTitle.Size.Width, "Fail: After clicking Expand button Title expected to be visible");

            });
        }
        
       /// <summary>
       /// Tests for drill in to by report in matrix every-cell
       /// </summary>
        [Test]
        public void DrillinFromMatrixReportViewer()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {

                // create wait handler
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));


                //2.open reports testing folder
                FolderTreeCommandHandler commandHandler = new FolderTreeCommandHandler(driver);
                // This test uses a different folder ("Reports Testing") and a different page from
                // the other tests.
                commandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();

                //3 go to page with matrix part
                WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "MatrixDrillinReportPage");

                var matrixReportContainer = waitableDriver.GetElementByCssSelector("div.MatrixReportContainer");
                FrameworkUnitTestAssertion.AssertNotNull(matrixReportContainer, "Fail : Matrix report container not found.");

                var dataCellTableContainer = waitableDriver.GetElementByCssSelector("div[id^='Data_Cell_Table_Container_']");
                FrameworkUnitTestAssertion.AssertNotNull(dataCellTableContainer, "Fail : Matrix table not loade on matrix report.");

                // The first data cell is picked by its rowindex and colindex attributes, both '0',
                // inside the data-cell table container.
                var matrixFirstCell = waitableDriver.GetElementByCssSelector(dataCellTableContainer, "table td[rowindex='0'][colindex='0']");
                FrameworkUnitTestAssertion.AssertNotNull(matrixFirstCell, "Fail : First cell not found on matrix table.");
                matrixFirstCell.Click();

                // Clicking the cell is expected to open a dialog; the dialog is checked first,
                // then the grid view inside the 'report_Dialog_' element.
                var reportDialog = waitableDriver.GetElementByCssSelector("div.ui-dialog");
                FrameworkUnitTestAssertion.AssertNotNull(reportDialog, "Fail : Report dialog not get opened.");

                var gridView = waitableDriver.GetElementByCssSelector("div[id^='report_Dialog_'] .gridView");
                FrameworkUnitTestAssertion.AssertNotNull(gridView, string.Format("Fail : Dialog not get opened after clicked on first cell of matrix."));
                var display = gridView.GetCssValue("display");
                // The null-or-empty check runs before Equals, so a missing display value fails the
                // assertion instead of throwing.
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(display) && display.Equals("block"), 
                    string.Format("Fail : Display value of grid view mode does not matched. Expected is 'block' and actual is '{0}'.", display));

            });
        }

        /// <summary>
        /// Go to page using go back page command handler of home page
        /// </summary>
        /// <param name="driver"></param>
        /// <param name="waitableDriver"></param>
        /// <param name="pageName"></param>
        private static void GoToPage(RemoteWebDriver driver, WebDriverWait waitableDriver, string pageName)
        {
            // This method has no return value and does no waiting of its own; any navigation comes
            // from the HomePage constructor, which is given the driver, an id and the page name.
            var homePage = new PageModels.HomePage(driver, "882d54e6-6f12-11e4-9010-bbe00278d969", pageName);
        }

        /// <summary>
        /// Finds the element matching the selector and allows both its rendered height and its
        /// rendered width to be off by up to 5 px in either direction.
        /// </summary>
        private static void AssertHeightandWidth(RemoteWebDriver driver, WebDriverWait waitableDriver, int expectedHeight, int expectedWidth, string cssSelector)
        {
            var reportTable = waitableDriver.GetElementByCssSelector(cssSelector);
            // For example, an expected height of 35 with an actual height of 41 gives a difference
            // of 6 and fails, while an actual height of 30 gives 5 and passes.
            FrameworkUnitTestAssertion.Assert(Math.Abs(reportTable.Size.Height - expectedHeight) <= 5,
                string.Format("Fail : Report table height does not match, Expected '{0}' but actual getting {1}", expectedHeight, reportTable.Size.Height));

            FrameworkUnitTestAssertion.Assert(Math.Abs(reportTable.Size.Width - expectedWidth) <= 5,
                string.Format("Fail : Report table width does not match, Expected '{0}' but actual getting {1}", expectedWidth, reportTable.Size.Width));
        }
    }
}
