/*
 * Follows the mobile UI from the Unit Tests folder to an entity's Manage, Integration and View
 * Integration Details actions, then moves the driver to the window that opens. After the folder
 * click it waits for #main-page to be the active page, checks the header title, clicks the entity
 * by id and waits for the actions panel. The last region waits up to five seconds for a second
 * window handle and switches to it; nothing is asserted after the switch.
 */
using System;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using System.Collections.ObjectModel;

namespace JaltaTec.UnitTests.Web.Mobile
{
    [TestFixture]
    public class MobileOpenUrlActionTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void ViewIntegrationDetails()
        {
            WebTestRunner.RunMobileTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                
                MobileFolderTreeCommandHandler handler = new MobileFolderTreeCommandHandler(wait);
                handler.ClickOnFolderContainer();

                MobileHelper.AssertSearchElement(wait);

                handler.Click("Unit Tests").Execute();

                WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    IJavaScriptExecutor executor = d as IJavaScriptExecutor;
                    if (executor != null)
                    {
                        bool result =
                            (bool) executor.ExecuteScript(String.Format("return $('#main-page').hasClass('ui-page-active')"));

                        return result;
                    }

                    return false;
                });

                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));

                MobileHelper.AssertHeaderTitleOfRunEntity(wait, "Unit Tests");

                const string id = "841f9b2d-aab9-11e4-91af-005056c00008";

                MobileHelper.AssertAndClickOnEntity(wait, id);

                MobileHelper.WaitUntilActionPanelGetOpen(wait, "actions");

                MobileHelper.AssertAndClickFolderAction(wait, "Manage");

                IWebElement viewIntegrations = WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    IJavaScriptExecutor executor = d as IJavaScriptExecutor;
                    if (executor != null)
                    {
                        // :contains matches any span whose text includes Integration, so the first
                        // such span in the sub-action list is the one clicked.
                        return (IWebElement)executor.ExecuteScript(String.Format("return $('ul.sub-action-list-items li div span[class=\"ui-btn-inner\"] span:contains(\"Integration\")')[0]"));
                    }

                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(viewIntegrations, "Fail : 'Integration' action not found.");
                viewIntegrations.Click();

                IWebElement viewIntegrationDetails = WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    IJavaScriptExecutor executor = d as IJavaScriptExecutor;
                    if (executor != null)
                    {
                        // An exact trimmed-text match on a visible link, unlike the substring
                        // match above.
                        return (IWebElement)executor.ExecuteScript(String.Format("return $('ul.sub-action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='View Integration Details'}})[0]"));
                    }

                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationDetails, "Fail : 'View Integration Details' action not found.");

                viewIntegrationDetails.Click();

                #region Client Side Test

                string childWindow = driver.CurrentWindowHandle;

                string newWindowHandle = null;


                // A separate five-second wait; WebDriverWait.Until throws a timeout exception if
                // the window count never reaches exactly 2, so no new window, or two at once,
                // fails the test here.
                WebDriverWait windowWait = new WebDriverWait(driver, new TimeSpan(0, 0, 5));
                windowWait.Until(d => d.WindowHandles.Count == 2);

                ReadOnlyCollection<string> windowHandles = driver.WindowHandles;
                // With exactly two handles, the one that differs from the current handle is the
                // new window; if more appeared after the wait, the last differing handle in the
                // collection wins.
                foreach (var window in windowHandles)
                {
                    if (window != childWindow)
                    {
                        newWindowHandle = window;
                    }
                }

                // Later calls on driver inside this test target the new window.
                driver.SwitchTo().Window(newWindowHandle);
                #endregion
            });
        }
    }
}
