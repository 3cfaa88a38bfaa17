/*
 * Runs a flow from the mobile page and checks that its page shows a button that can be clicked.
 * The test opens the folder tree and goes through Unit Tests and UI Testing to SimpleFlowTest. It
 * then selects the entity with the given key and waits for its actions panel. After choosing Run
 * Flow, it waits for the new page and checks that the header reads Run Flow before looking for the
 * button.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.Mobile
{
    [TestFixture]
    public class FlowWithNumberBoxMobileTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]        
        public void RunFlowWithNumberBox()
        {
            WebTestRunner.RunMobileTest(
                driver =>
                {
                    var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                    MobileFolderTreeCommandHandler commandHandler = new MobileFolderTreeCommandHandler(waitableDriver);
                    commandHandler.ClickOnFolderContainer();
                    MobileHelper.AssertSearchElement(waitableDriver);
                    // Expand, Expand and Click are chained on the handler, and Execute ends the
                    // chain, so the folders are opened in this order before SimpleFlowTest is
                    // clicked.
                    commandHandler.Expand("Unit Tests").Expand("UI Testing").Click("SimpleFlowTest").Execute();
                    string entityKey = "05017006-4afa-11e5-a138-005056c00008";
                    MobileHelper.AssertAndClickOnEntity(waitableDriver, entityKey); 
                    MobileHelper.WaitUntilActionPanelGetOpen(waitableDriver, "actions");
                    
                    MobileHelper.AssertAndClickOnRunActionOfEntity(waitableDriver, "Run Flow");
                    MobileHelper.WaitForPageToDisplayAfterClickingAction(waitableDriver);
                    MobileHelper.AssertHeaderTitleOfRunEntity(waitableDriver, "Run Flow");
                    // The button is found by its buttonControl class together with text containing
                    // 'Button', and the assertion after it treats a null result as a failure.
                    IWebElement button = waitableDriver.GetElementByCssSelector("button.buttonControl:contains('Button')");                                   
                    FrameworkUnitTestAssertion.AssertNotNull(button, "Fail : 'Button' not found");
                    button.Click();
                });
        }
    }
}
