using System;
using TorveNor.ServiceLayer;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.RVSP
{
    /// <summary>
    /// This class contain test case for checking page components are rendering properly on RVSP page.
    /// </summary>
    [TestFixture]
    public class RVSPAddColumnsWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void IsAddColumnTreeLoading()
        {
            WebTestRunner.LoginUserAndRunTest(delegate(RemoteWebDriver driver)
            {
                // All later lookups share this 60 second limit.
                var driverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Get reference of the any element, so test can wait till this element become stale 
                // which indicate that page is refreshed
                var staleReferenceElement = driverWait.GetElementByCssSelector("#Page-CNT .reportViewerData");

                // Expand UI Testing folder in the Folder tree control
                var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                // Navigating here replaces the page content, which is what makes the reference
                // taken above go stale.
                folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("RVSP Testing").Execute();

                // We need to wait till current folders get loaded
                // We will check it by looking for stale element.
                driverWait.UntilWithoutTimeout(s => staleReferenceElement.IsStale());
                
                // Page named testAddColumns should have been there.
                var pageelement = driverWait.GetElementByCssSelector(".CurrentFolderItems a[data-folder-page-name='TestAddColumns']");
                FrameworkUnitTestAssertion.AssertNotNull(pageelement, "Page 'TestAddColumns' not found");

                // Click on the page so it opens up the initial RVSP page.
                pageelement.Click();

                // Give ,a while to live for page to load.
                System.Threading.Thread.Sleep(2000);

                // It is initial RVSP page.
                // links must be present on this page
                driverWait.GetElementByCssSelector("div.anchorButtondiv a[aktion='search']");
                driverWait.GetElementByCssSelector("div.anchorButtondiv a[aktion='print']");
                driverWait.GetElementByCssSelector("div.anchorButtondiv a[aktion='refresh']");
                driverWait.GetElementByCssSelector("div.anchorButtondiv a[aktion='save']");

                // Then we should see QuickAddContent on the page.
                var addColumnLink = driverWait.GetElementByCssSelector(".QuickAddContent");

                // Add column link found, so let's click on it
                addColumnLink.Click();

                // AddColumn pop-up opened.
                var popElement = driverWait.GetElementByCssSelector(".QuickAddColumnWizard");
                FrameworkUnitTestAssertion.AssertNotNull(popElement, "Unable to find QuickAddColumnWizard.");

                // Let's check if columns node is present in the popup.
                var columnNode = driverWait.GetElementByCssSelector(".ColumnsTreeNode");
                FrameworkUnitTestAssertion.AssertNotNull(columnNode, "Unable to find Columns node on the Add column pop up.");

            }, null);
        }
    }
}
