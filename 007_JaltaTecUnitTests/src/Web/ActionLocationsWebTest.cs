/*
 * A single Selenium test of where actions appear in the portal. It opens the 'Unit Tests' folder,
 * checks five primary create buttons, and then opens action menus from four places: the top-right
 * global actions, the left global actions, the folder's 'All' secondary action and the folder's
 * own triangle. Each menu is read through the same .menu-holder-base selector, counting only the
 * li items with isga='false'. Every count is compared with the left global count, which must be
 * read first.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Security.AccessControl;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
	[SuppressMessage("ReSharper", "InconsistentNaming")]
    internal class ActionLocationsWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            // One Selenium configuration check before the test runs.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void ActionTest()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                // One 60-second WebDriverWait is shared by every lookup and every helper call
                // below.
                var Wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                FolderTreeCommandHandler folderTreeHandler = new FolderTreeCommandHandler(driver);
                // Opens the 'Unit Tests' folder through the folder tree before the designer is
                // searched.
                folderTreeHandler.Click("Unit Tests").Execute();

                // The ^= selector matches any div whose id starts with 'DesignerContainer',
                // whatever follows.
                var designerContainerDiv = WebDriverExtender.UntilWithoutTimeout(Wait, d => d.FindElement(By.CssSelector("div[id^='DesignerContainer']")));
                FrameworkUnitTestAssertion.AssertNotNull(designerContainerDiv, "Designer Container on 'Unit Tests' Designer Folder not found");

                // Each call is passed the shared wait and the label of a button expected in the
                // primary actions bar.
                WebElementHelper.PrimaryActionButtonInActionsBar(Wait, "Create Flow");
                WebElementHelper.PrimaryActionButtonInActionsBar(Wait, "Create Rule");
                WebElementHelper.PrimaryActionButtonInActionsBar(Wait, "Create Form");
                WebElementHelper.PrimaryActionButtonInActionsBar(Wait, "Create Page/Dashboard");
                WebElementHelper.PrimaryActionButtonInActionsBar(Wait, "Create Report");

                //Navigatin to the Global Actions Tab - Top Right
                var globalActionTopTabAction = WebDriverExtender.UntilWithoutTimeout(Wait, d => d.FindElement(By.Id("PortalToolbar-Actions")));
                FrameworkUnitTestAssertion.AssertNotNull(globalActionTopTabAction, "'Global Actions' on the right not found on the portal");

                // Clicking the toolbar entry opens the global actions menu that the next two
                // lookups read.
                globalActionTopTabAction.Click();
                var globalActionTopTabActionsList = WebDriverExtender.UntilWithoutTimeout(Wait, d => d.FindElement(By.CssSelector(".menu-holder-base")));
                FrameworkUnitTestAssertion.AssertNotNull(globalActionTopTabActionsList, "'Global Actions List' on the Global Actions not found on the portal");
                // Copying into a List fixes the set of matched items, so Count reads one stable
                // number. Only li items with isga='false' are counted.
                var listOfGlobalActionElementsRightAction = new List<IWebElement>(WebDriverExtender.UntilWithoutTimeout(Wait, d => d.FindElements(By.CssSelector(".menu-holder-base li[isga='false']"))));
                int CountOfElementsRight = listOfGlobalActionElementsRightAction.Count;

                // Navigating to the Global Action on the Left side of the screen
                var globalActionTabTriangle = WebDriverExtender.UntilWithoutTimeout(Wait, d => d.FindElement(By.CssSelector(".pin-folder-div .folder-action")));
                FrameworkUnitTestAssertion.AssertNotNull(globalActionTabTriangle, "'Global Actions' on the left Folder Tree not found on the portal");

                globalActionTabTriangle.Click();
                var globalActionLeftTabActionsList = WebDriverExtender.UntilWithoutTimeout(Wait, d => d.FindElement(By.CssSelector(".menu-holder-base")));
                FrameworkUnitTestAssertion.AssertNotNull(globalActionLeftTabActionsList, "'Global Actions List' on the Global Actions not found on the portal");
                var listOfGlobalActionElementsLeft = new List<IWebElement>(WebDriverExtender.UntilWithoutTimeout(Wait, d => d.FindElements(By.CssSelector(".menu-holder-base li[isga='false']"))));
                int CountOfElementsLeft = listOfGlobalActionElementsLeft.Count;

                // Both entry points must list the same number of items, for example 20 on the
                // right and 20 on the left.
                FrameworkUnitTestAssertion.Assert(CountOfElementsRight == CountOfElementsLeft, "The count of Global actions towards the left and right are not same");
                //Navigating to the Unit Test Folder 
                var unitTestFolderTab = WebDriverExtender.UntilWithoutTimeout(Wait, d =>
                {
                var script = d as IJavaScriptExecutor;
                // Finds the first span under .ActionsSecondary whose trimmed text is exactly
                // 'All'. The lambda returns null when the driver cannot run scripts.
                return script != null ? (IWebElement)script.ExecuteScript("return $(\".ActionsSecondary\").find(\"span\").filter(function(){return $.trim($(this).text()) == 'All'})[0]") : null;
                }
                );

                FrameworkUnitTestAssertion.AssertNotNull(unitTestFolderTab, "Secondary Action 'All' is not found on the 'Unit Test' folder");
                unitTestFolderTab.Click();


                //Verifying Number of Action on Left Side bar
                var unitTestFolderActionsList = WebDriverExtender.UntilWithoutTimeout(Wait, d => d.FindElement(By.CssSelector(".menu-holder-base")));
                FrameworkUnitTestAssertion.AssertNotNull(unitTestFolderActionsList, "'Actions List' on the 'All' action not found");
                var listOfUnitTestFolderActionsElements = new List<IWebElement>(WebDriverExtender.UntilWithoutTimeout(Wait, d => d.FindElements(By.CssSelector(".menu-holder-base li[isga='false']"))));
                int CountListOfUnitTestFolderActionsElements = listOfUnitTestFolderActionsElements.Count;

                // The 'All' menu must hold exactly 10 fewer items than the left global menu. For
                // example, 25 on the left requires 15 here.
                FrameworkUnitTestAssertion.Assert(CountListOfUnitTestFolderActionsElements == CountOfElementsLeft - 10, "The count of actions is not same.");




                //Verifying Number of Action on folder Level bar
                var unitTestFolderTabActionList = WebDriverExtender.UntilWithoutTimeout(Wait, d =>
                {
                    var script = d as IJavaScriptExecutor;
                    // Takes the first em inside the anchor with this fixed data-folder-id. That em
                    // is clicked below to open the folder's own actions.
                    return script != null ? (IWebElement)script.ExecuteScript("return $(\"a[data-folder-id='43a5b706-3f49-11e4-bee1-902b3460db21']\").find(\"em\")[0]") : null;
                }
                );

                FrameworkUnitTestAssertion.AssertNotNull(unitTestFolderTabActionList, "Triangle on the Unit test folder not found which opens the actions on the folder");

                unitTestFolderTabActionList.Click();

                var expandedViewActions = WebDriverExtender.UntilWithoutTimeout(Wait, d => d.FindElement(By.CssSelector(".menu-holder-base")));
                FrameworkUnitTestAssertion.AssertNotNull(expandedViewActions, "'Actions List' on the Unit Test Folder not found");
                var listOfExpandedViewActionsActionsElements = new List<IWebElement>(WebDriverExtender.UntilWithoutTimeout(Wait, d => d.FindElements(By.CssSelector(".menu-holder-base li[isga='false']"))));
                int CountListOfExpandedViewActionsActionsElements = listOfExpandedViewActionsActionsElements.Count;

                // The folder menu must hold exactly 6 fewer items than the left global menu. For
                // example, 25 on the left requires 19 here.
                FrameworkUnitTestAssertion.Assert(CountListOfExpandedViewActionsActionsElements == CountOfElementsLeft - 6, "The count of actions is not same.");
            });
        }
    }
}
