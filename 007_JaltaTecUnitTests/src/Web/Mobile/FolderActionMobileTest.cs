/*
 * Drives the mobile web UI with Selenium to check that a folder's action panel lists the expected
 * actions and nested sub-actions. The single test opens the folder tree, selects the Unit Tests
 * folder, opens an entity and waits for the '#actions' panel. It then walks each top-level action
 * group and asserts every expected label before stepping back out. ClickOnSubAction enters a
 * nested group and MoveBack leaves it through the panel's own back button;
 * MobileHelper.GetBackButtonAndClick closes a top-level group. All helpers share one
 * WebDriverWait, so each lookup searches whatever panel level the previous step left open, and
 * every enter must be paired with a leave.
 */
using TorveNor;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.Mobile
{
    [TestFixture]
    public class FolderActionMobileTest
    {
        /// <summary>
        /// Runs once before any test in the fixture, so the Selenium configuration check comes
        /// before every RunMobileTest call.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Each step depends on the panel level left by the step before it. Reordering a block or
        /// dropping a MoveBack leaves later lookups searching the wrong list.
        /// </summary>
        [Test]
        public void FolderActionSubActionTest()
        {
            // The driver comes from WebTestRunner.RunMobileTest, and the whole test runs inside
            // that callback.
            WebTestRunner.RunMobileTest(driver =>
            {
                // The same wait object, with its 60-second timeout, is passed to every helper and
                // lookup below.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                MobileFolderTreeCommandHandler handler = new MobileFolderTreeCommandHandler(waitableDriver);
                // Open the left folder panel and confirm its search field is present. Then select
                // Unit Tests and wait for the panel to close before touching the main page.
                handler.ClickOnFolderContainer();
                MobileHelper.AssertSearchElement(waitableDriver);
                handler.Click("Unit Tests").Execute();
                MobileHelper.WaitUntilLeftFolderPanelIsClosed(waitableDriver, "folder");
                // Fixed identifier of the entity opened inside Unit Tests. That entity must exist
                // in the test data for AssertAndClickOnEntity to find it.
                string EntityID = "841f9b2d-aab9-11e4-91af-005056c00008";
                MobileHelper.AssertAndClickOnEntity(waitableDriver, EntityID);
                // Blocks until the right-hand '#actions' panel carries jQuery Mobile's
                // 'ui-panel-open' class. If the driver cannot run scripts, the condition yields
                // false on every check.
                waitableDriver.UntilWithoutTimeout(d =>
                {
                    var jsDriver = d as IJavaScriptExecutor;
                    {
                        if (jsDriver != null)
                        {
                            // String.Format with no arguments returns the script unchanged.
                            // hasClass returns a JavaScript boolean, which Selenium hands back as
                            // a .NET bool for the cast.
                            return (bool)jsDriver.ExecuteScript(String.Format("return $('#actions').hasClass('ui-panel-open')"));

                        }
                        else
                            return false;
                    }

                });
                // These two top-level actions are only checked for presence; neither is clicked.
                AssertAndCheckAction(waitableDriver, "Add Designer Folder");
                AssertAndCheckAction(waitableDriver, "Create Rule/Flow Set");
                // The Add group is opened and closed again at once, so the remaining checks start
                // from the top-level list.
                MobileHelper.AssertAndClickFolderAction(waitableDriver, "Add");
                MobileHelper.GetBackButtonAndClick(waitableDriver);
                // Datatypes/Database holds sub-groups. Each one is entered with ClickOnSubAction,
                // its entries are checked, and MoveBack returns to this level.
                MobileHelper.AssertAndClickFolderAction(waitableDriver, "Datatypes/Database");
                ClickOnSubAction(waitableDriver, "Configuration Extension");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Add Entity Actions And Configuration");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Add Flow Data Actions And Configuration");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Add Folder Actions And Configuration");
                // Return from Configuration Extension to the Datatypes/Database level so the next
                // sub-group button is reachable.
                MoveBack(waitableDriver);
                {
                    ClickOnSubAction(waitableDriver, "Database Integration");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Add Procedure");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Add Query");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Add Relationship");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Add Table");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Add View");
                    MoveBack(waitableDriver);
                }
                {
                    ClickOnSubAction(waitableDriver, "External Services");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Add REST Service Integration");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Add WCF Service Reference");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Add WebService Reference");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Add WebService Reference via Wizard");
                    MoveBack(waitableDriver);
                }
                {
                    ClickOnSubAction(waitableDriver, "XML/JSON");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Create Types from Json");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Create Types from Json Schema");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Create Types from XML");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Create Types from XSD");
                    MoveBack(waitableDriver);
                }
                {
                    ClickOnSubAction(waitableDriver, "User Defined Types");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Database Structure");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Defined Data Structure [Advanced Editor]");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Defined Data Structure [Advanced]");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Entity");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Entity Extension");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Flow Execution Extension");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Flow Structure");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Folder Extension");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Value List");
                    // MoveBack leaves User Defined Types. The following GetBackButtonAndClick then
                    // leaves Datatypes/Database itself, back to the top-level list before 'Manage'
                    // is opened.
                    MoveBack(waitableDriver);
                    MobileHelper.GetBackButtonAndClick(waitableDriver);
                }
                // Manage lists its own entries directly and also holds the Page, Export and
                // Integration sub-groups entered below.
                MobileHelper.AssertAndClickFolderAction(waitableDriver, "Manage");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Delete Folder");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Export");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Get Designer Project ID");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Import");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Make this My Home Page");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Manage Assignment Roles");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Manage Permissions");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Manage Tags");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Move As Root Folder");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Move To");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Page: Set Default Page");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Permissions: Disable Permissions Inheritance");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Process Archived Entities");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Send Designer Project URL in Email");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Set Folder Behavior");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Set Name and Description");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Process Archived Entities");
                {
                    // ClickOnSubAction matches by substring, so 'Page' clicks the first sub-action
                    // button in document order whose label contains that text.
                    ClickOnSubAction(waitableDriver, "Page");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Add Alias To Folder");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Add Flow As Action");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Add Navigate As Action");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Add Page Report");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Pinned Folders: Add");
                    MoveBack(waitableDriver);
                }
                {
                    // 'Export' is also a plain entry of Manage. The sub-group lookup takes the
                    // first button span in the sub-action list whose text contains 'Export'.
                    ClickOnSubAction(waitableDriver, "Export");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Publish [Decisions.UnitTests] To Server");
                    MoveBack(waitableDriver);
                }
                {
                    ClickOnSubAction(waitableDriver, "Integration");
                    MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "View Integration Details");
                    MoveBack(waitableDriver);
                    // Leave Integration, then leave Manage, so the next top-level group is opened
                    // from the top-level list.
                    MobileHelper.GetBackButtonAndClick(waitableDriver);
                }
                // The remaining groups hold plain entries only. Each is opened, checked and closed
                // with the header back button.
                MobileHelper.AssertAndClickFolderAction(waitableDriver, "Open");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Open Designer Project : UI Testing");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Open Designer View");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Open Designer View in Popup [New Window]");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Open Folder View");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Open Folder View in Popup [New Window]");
                MobileHelper.GetBackButtonAndClick(waitableDriver);
                MobileHelper.AssertAndClickFolderAction(waitableDriver, "Other");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Add Designer Folder");
                MobileHelper.GetBackButtonAndClick(waitableDriver);
                MobileHelper.AssertAndClickFolderAction(waitableDriver, "Print Page");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Designer View");
                MobileHelper.AssertAndCheckActionSubAction(waitableDriver, "Folder View");
                MobileHelper.GetBackButtonAndClick(waitableDriver);
            });
        }

        /// <summary>
        /// Checks that a visible link in the top-level action list has trimmed inner HTML exactly
        /// equal to action, and fails the test otherwise; the link is not clicked. The comparison
        /// is made on HTML, so a label the page escapes or wraps in markup (for example one
        /// containing &amp;) does not compare equal. action is embedded in a single-quoted script
        /// literal, so it must not contain a single quote.
        /// </summary>
        private void AssertAndCheckAction(WebDriverWait waitableDriver, string action)
        {
            IWebElement addFolder =
                waitableDriver.UntilWithoutTimeout(
                    d =>
                    {
                        var jsDriver = d as IJavaScriptExecutor;
                        {
                            if (jsDriver != null)
                            {
                                // jQuery's ':visible' skips links in hidden panels. Indexing [0]
                                // gives the first match or undefined, and Selenium returns
                                // undefined as null; otherwise it returns the DOM element as an
                                // IWebElement.
                                var Result = jsDriver.ExecuteScript(
                                        $"return $('ul.action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='{action}'}})[0]");
                                return (IWebElement) Result;
                            }
                            else
                                return null;
                        }
                    });
            // A null result means no visible link with that exact label was found.
            FrameworkUnitTestAssertion.AssertNotNull(addFolder, $"Fail : '{action}' action not found.");
        }


        /// <summary>
        /// Finds the first button label inside the sub-action list whose text contains
        /// subActionName, asserts it exists, and clicks it to enter that nested group. jQuery
        /// ':contains' is a case-sensitive substring test, so 'Page' also matches a longer label
        /// such as 'Add Page Report' if that label comes first. The name is placed inside a
        /// double-quoted selector, so it must not contain a double quote.
        /// </summary>
        private void ClickOnSubAction(WebDriverWait waitableDriver, string subActionName)
        {
            IWebElement subActionElement =
                waitableDriver.UntilWithoutTimeout(
                    d =>
                    {
                        var jsDriver = d as IJavaScriptExecutor;
                        {
                            if (jsDriver != null)
                            {
                                var Result = jsDriver.ExecuteScript(
                                        $"return $('ul.sub-action-list-items li div span[class=\"ui-btn-inner\"] span:contains(\"{subActionName}\")')[0]");
                                return (IWebElement) Result;
                            }
                            else
                                return null;
                        }
                    });
            FrameworkUnitTestAssertion.AssertNotNull(subActionElement, $"Fail : '{subActionName}' action not found.");
            subActionElement.Click();
        }

        /// <summary>
        /// Steps up one level in the right-hand '#actions' panel by clicking the visible back
        /// button inside it. The panel is asserted first, so a missing panel fails with its own
        /// message rather than as a missing button. ':visible' is a jQuery pseudo-class, not
        /// standard CSS, so this selector relies on how WebDriverExtender evaluates it.
        /// </summary>
        private void MoveBack(WebDriverWait waitableDriver)
        {
            IWebElement rightPanel = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[id='actions']");
            FrameworkUnitTestAssertion.AssertNotNull(rightPanel, "Fail : 'Right Panel' not found");
            IWebElement backBtn = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div#actions a.back-button:visible");
            FrameworkUnitTestAssertion.AssertNotNull(backBtn, "Fail : Back button not found");
            backBtn.Click();

        }

    }
}
