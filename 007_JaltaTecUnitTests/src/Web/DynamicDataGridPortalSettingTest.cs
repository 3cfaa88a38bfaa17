/*
 * Browser test that opens the 'Flow With Form Controls' item in the folder tree, finds and runs
 * the flow named DynamicDataGridFlow, and checks the grid on its form for two cell values. It
 * relies on WebElementHelper for the actions bar, the search box, the entity-id lookup and the
 * menu lookups. A fixed five-second pause sits between the search and the id lookup.
 */
using System;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.UI;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using TorveNor;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium.Firefox;
using TestHelper = JaltaTec.UnitTests.Web.WebTestsHelper;

namespace JaltaTec.UnitTests.Web{
    [TestFixture]
    public class DynamicDataGridPortalSettingTest{
        /// <summary>
        /// Runs once before the fixture's test, calling CheckIfSelenimumIsConfigured ahead of any
        /// browser step.
        /// </summary>
        [OneTimeSetUp]
        public void Init(){
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void RunDataDynamicGrid()
        {
            WebTestRunner.LoginUserAndRunTest(delegate (RemoteWebDriver driver)
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);

                folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();

                // The [id^=...] selector matches any div whose id starts with DesignerContainer,
                // so a suffix on the id does not matter.
                var designerContainer = wait.UntilWithoutTimeout(d => d.FindElement(By.CssSelector("div[id^='DesignerContainer']")));
                FrameworkUnitTestAssertion.AssertNotNull(designerContainer, "Designer Container on 'Unit Tests' Designer Folder not found");

                // The 'All' and 'Manage' buttons are pressed in this order before the search. The
                // id lookup below depends on the search result being in the DOM.
                WebElementHelper.PrimaryActionButtonInActionsBar(wait, "All");
                WebElementHelper.PrimaryActionButtonInActionsBar(wait, "Manage");
                WebElementHelper.SearchItemFromSearchBoxDesignerFolder(wait, "DynamicDataGridFlow");

                //wait for the search to load the correct data in DOM, so jquery selectors will work
                Thread.Sleep(TimeSpan.FromSeconds(5));

                // The entity id found here keys the title-bar lookup, and the title bar is clicked
                // before the Run Flow action is looked up.
                var flowItemEntityId = WebElementHelper.GetFlowEntityIdByFlowName(wait, "DynamicDataGridFlow");

                //open a flow item action
                var btnRunFlow = WebElementHelper.GetFlowItemTitleBar(wait, flowItemEntityId);
                FrameworkUnitTestAssertion.AssertNotNull(btnRunFlow, "Unable to find Action Link.");
                btnRunFlow.Click();

                var runFlowActionElement = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                FrameworkUnitTestAssertion.AssertNotNull(runFlowActionElement, "Unable to find Run Flow Action Link.");
                runFlowActionElement.Click();

                // Waits for the div whose showing attribute is 'form' before any grid cell is
                // searched.
                var flowForm = wait.UntilWithoutTimeout(d =>
                {
                    var jsExe = d as IJavaScriptExecutor;
                    return jsExe?.ExecuteScript(@"return $('div[showing=form]')[0]") as IWebElement;

                });
                FrameworkUnitTestAssertion.AssertNotNull(flowForm, "Unable to find form");
                // Each grid check matches a td in .ui-jqgrid-btable whose trimmed HTML equals the
                // literal exactly, so '10.00' and '11#111.0' must appear with this formatting;
                // both results are asserted non-null.
                var expectedDataset = wait.UntilWithoutTimeout(d =>
                {
                    var jsExe = d as IJavaScriptExecutor;
                    return jsExe?.ExecuteScript(@"return $('.ui-jqgrid-btable td').filter(function(){return $.trim($(this).html())=='10.00'})[0]") as IWebElement;

                });
                FrameworkUnitTestAssertion.AssertNotNull(expectedDataset, "Fail : Expected result unclear , review required.");
                var outUnexpectedDataset = wait.UntilWithoutTimeout(d =>
                {
                    var jsExe = d as IJavaScriptExecutor;
                    return jsExe?.ExecuteScript(@"return $('.ui-jqgrid-btable td').filter(function(){return $.trim($(this).html())=='11#111.0'})[0]") as IWebElement;

                });
                FrameworkUnitTestAssertion.AssertNotNull(outUnexpectedDataset, "Fail : Expected result unclear , review required.");
            });
        }
    }
}
