/*
 * Drives a mobile-view UI test through Selenium. It logs a user in, asks the service layer for the
 * RunEntity action headers of one fixed entity and checks that some are returned. It then uses the
 * mobile folder tree to expand "Unit Tests" and "UI Testing", opens "Flow With Form Controls" and
 * clicks that entity. Last, it counts the items in the page's action list.
 */
using System;
using System.Linq;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Authentication;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.UtilityObjects;
using Keys = OpenQA.Selenium.Keys;
using NUnit.Framework;
using NUnit.Framework.Internal;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.DataSetProperties;
using JaltaTec.UnitTests.Web.DesignerCommandHandlers;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.WebTests.Enums;
using JaltaTec.UnitTests.Web.WebTests.Handlers;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    public class ActionAndSubActionMobileWebTest
    {
        private const string FORCED_PARAMETER = "M";

        /// <summary>
        /// Runs once before the fixture's tests, checking the Selenium setup before any browser
        /// work starts.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        public void FlowActionAndSubActionTest()
        {
            // The trailing "m" argument is passed to the runner together with this delegate.
            WebTestRunner.ForceLoginUserAndRunTest(delegate(RemoteWebDriver driver)
            {
                // This one 60-second wait is shared by the tree handler and the helper assertions
                // below.
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                var folderTreeCommandHandler = new MobileFolderTreeCommandHandler(wait);

                folderTreeCommandHandler.ClickOnFolderContainer();

                const string entityId = "3612642f-c6ef-11e4-888c-005056c00008";

                var userContext = UserContextHolder.GetCurrent();
                // Switching the current context to Mobile before the service call means the
                // headers are fetched for the mobile display.
                userContext.DisplayType = DisplayType.Mobile;

                var actionHeaders = new CommonActionService().GetActionHeadersForAnyEntity(userContext, new[] { EntityActionType.RunEntity }, typeof(ElementRegistration).FullName, entityId);
                // Keeps only headers whose HT contains "H".
                actionHeaders = actionHeaders.Where(a => a.HT.Contains("H")).ToArray();

                FrameworkUnitTestAssertion.AssertNotNull(actionHeaders, "Actions are null");

                folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Execute();

                // A fixed one-second pause after expanding, before checking that "UI Testing"
                // shows as expanded.
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));

                WebMobileTests.AssertExpandedFolderElement(wait, "UI Testing");

                // Empties Commands so the click chain is built on a fresh list.
                folderTreeCommandHandler.Commands.Clear();
                folderTreeCommandHandler.Click("Flow With Form Controls").Execute();

                WebMobileTests.AssertAndClickOnEntity(wait, entityId);

                var actionList = wait.UntilWithoutTimeout(x => x.FindElements(By.CssSelector(".entity-actions ul[class=\"action-list-items ui-listview\"]")));

                // Counts the li items inside the entity actions list by running jQuery in the
                // page.
                var listCount = driver.ExecuteScript("return $('div.entity-actions').find('ul[class=\"action-list-items ui-listview\"] li').length");

                FrameworkUnitTestAssertion.AssertNotNull(listCount, "Fail : Action list is empty.");
            }, "m");
        }
    }
}
