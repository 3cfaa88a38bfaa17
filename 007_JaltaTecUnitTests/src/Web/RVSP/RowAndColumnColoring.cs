/*
 * Checks a conditional color rule on a report grid column through Selenium. After login it
 * maximizes the window, opens the RVSP Testing folder, waits for the folder's item bar, opens the
 * Accounts page and locates that page's report viewer part by its component id. It then finds one
 * Email Address cell by its text and asserts that the computed background is yellow. Next it
 * clicks the cell, pauses for half a second and asserts that the background has turned red.
 */
using System;
using System.Threading;
using TorveNor.ServiceLayer;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.RVSP
{
    [TestFixture]
    public class RowAndColumnColoring
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void ColumnColoring()
        {
            WebTestRunner.LoginUserAndRunTest(delegate(RemoteWebDriver driver)
            {
                var drivrerWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                driver.Manage().Window.Maximize();
                // Unlike the other fixtures, this handler is given the 60-second wait as well as
                // the driver.
                var folderTreeCommandHandler = new FolderTreeCommandHandler(drivrerWait, driver);
                folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("RVSP Testing").Execute();


                var topBar = drivrerWait.UntilWithoutTimeout(delegate(IWebDriver d)
                {
                    return d.FindElement(By.ClassName("CurrentFolderItems"));
                });

                FrameworkUnitTestAssertion.AssertNotNull(topBar, "Top bar items not found");


                var pageLink = drivrerWait.GetElementByCssSelector("a[data-folder-page-name='Accounts']");

                FrameworkUnitTestAssertion.AssertNotNull(pageLink, "Accounts Page not found on the top bar on RVSP testing folder");


                pageLink.Click();

                var reportHeaderForAccounts = drivrerWait.GetElementByCssSelector(".ReportViewerPart[componentid='1176ab939ad14345bbaea6eb9aa9d3c2']");

                FrameworkUnitTestAssertion.AssertNotNull(reportHeaderForAccounts, "Accounts RVSP not found");

                // The suffix match on aria-describedby selects cells of the email_address column.
                // The filter keeps only the cells whose text equals the given value exactly, and
                // [0] takes the first of them.
                var columnEmailAddress = drivrerWait.GetElementByJavaScript(@"return $('[aria-describedby$=""email_address_SPLITTER_1""]').filter(function(){return $(this).text()=='admin@company.example'})[0]",
                    null, true, "Email Address column on which Color rule applied not found");

                // Required color should be yellow
                FrameworkUnitTestAssertion.Assert(columnEmailAddress.GetCssValue("background-color") == "rgba(255, 255, 0, 1)", "Yellow Required color not applied");
                columnEmailAddress.Click();
                // The half-second pause gives the click's restyling time to apply before the color
                // is read again. Both checks compare the computed color as an exact rgba(r, g, b,
                // a) string.
                Thread.Sleep(TimeSpan.FromSeconds(0.5));
                FrameworkUnitTestAssertion.Assert(columnEmailAddress.GetCssValue("background-color") == "rgba(255, 0, 0, 1)", "Red Required color not applied");
            }, null);
        }
    }
}
