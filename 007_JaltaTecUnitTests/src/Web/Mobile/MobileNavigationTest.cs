/*
 * Drives a mobile web client through Selenium to check folder-tree navigation and the action menus
 * offered for reports, flows, rules and pages. Every test hands a lambda to
 * WebTestRunner.RunMobileTest and builds a WebDriverWait with a 60-second timeout from the driver
 * it receives. Each test then opens the folder container and confirms the search element before
 * walking folders with MobileFolderTreeCommandHandler. The action tests select an entity by its
 * data-entity-id, open each top-level action, assert its sub-actions through MobileHelper, and
 * step back so the next action starts from the top level. The tests depend on folders, entity ids
 * and labels that must already exist on the server under test, and each step assumes the screen
 * left by the step before it.
 */
using System;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Mobile
{
    /// <summary>
    /// NUnit fixture of UI tests with no fields; each test keeps its wait and tree helper as locals
    /// inside its own lambda, so nothing is passed from one test to the next through this class.
    /// </summary>
    [TestFixture]
    public class MobileNavigationTest
    {
        /// <summary>
        /// NUnit runs a TestFixtureSetUp method once, before any test of the fixture. If the
        /// configuration check throws here, NUnit reports every test in the fixture as failed
        /// without running them.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        #region Navigation Without Action

        /// <summary>
        /// Walks four levels into the folder tree and back out, checking that each back click
        /// undoes exactly one expansion. Trace: after Unit Tests, UI Testing, NavigationTest and
        /// Child Designer are expanded, the child Grand Child Designer must be present. The first
        /// back click leaves NavigationTest as the deepest expanded folder, the second UI Testing,
        /// the third Unit Tests, and the fourth returns to the root, where the search element shows
        /// again.
        /// </summary>
        [Test]
        public void NavigateToFolderHierarchy()
        {
            WebTestRunner.RunMobileTest(Driver =>
                                  {
                                      // The same wait object is handed to the tree helper and to
                                      // every MobileHelper call below, so changing the timeout
                                      // here changes the wait given to all of them. WebDriverWait
                                      // polls every half second by default.
                                      WebDriverWait wait = new WebDriverWait(Driver, TimeSpan.FromSeconds(60));
                                      MobileFolderTreeCommandHandler helper = new MobileFolderTreeCommandHandler(wait);
                                      // Opening the folder container comes first; the
                                      // search-element assertion that follows checks the root view
                                      // before the tree is walked.
                                      helper.ClickOnFolderContainer();
                                      MobileHelper.AssertSearchElement(wait);
                                      // Labels go from the root downwards, each one a child of the
                                      // label before it, as the back-button checks below confirm;
                                      // Execute ends the chain.
                                      helper.Expand("Unit Tests")
                                           .Expand("UI Testing")
                                           .Expand("NavigationTest")
                                           .Expand("Child Designer")
                                           .Execute();

                                      // Looks the child up by its data-folder-name attribute; the
                                      // attribute value is quoted because it contains spaces.
                                      IWebElement element =
                                          wait.UntilWithoutTimeout(
                                              d => d.FindElement(By.CssSelector("[data-folder-name='Grand Child Designer']")));
                                      FrameworkUnitTestAssertion.AssertNotNull(element, "Fail : Grand Child Designer not found");
                                      // Each back click is paired with a check of the folder that
                                      // should now be the deepest expanded one. A back click that
                                      // skips or repeats a level therefore fails at that pair
                                      // rather than at a later step.
                                      MobileHelper.ClickonBackButton(wait);
                                      MobileHelper.AssertExpandedFolderElement(wait, "NavigationTest");
                                      MobileHelper.ClickonBackButton(wait);
                                      MobileHelper.AssertExpandedFolderElement(wait, "UI Testing");
                                      MobileHelper.ClickonBackButton(wait);
                                      MobileHelper.AssertExpandedFolderElement(wait, "Unit Tests");
                                      // This fourth back click matches the fourth Expand. The
                                      // search element checked next is the same root check made
                                      // before the walk started.
                                      MobileHelper.ClickonBackButton(wait);
                                      MobileHelper.AssertSearchElement(wait);
                                  });
        }
        #endregion

        #region Navigation With Action

        #region Reports
        /// <summary>
        /// Opens a report from a folder view and checks the labels in its action panel. Each
        /// top-level action is opened and its sub-actions are checked. GetBackButtonAndClick then
        /// returns the panel to the top level before the next action is picked. The Manage action
        /// has a nested Export level, and Run [Advanced] has a nested Integration level.
        /// </summary>
        [Test]
        public void NavigateToReportAndAction()
        {
            WebTestRunner.RunMobileTest(Driver =>
                                  {
                                      WebDriverWait wait = new WebDriverWait(Driver, TimeSpan.FromSeconds(60));
                                      MobileFolderTreeCommandHandler helper = new MobileFolderTreeCommandHandler(wait);
                                      helper.ClickOnFolderContainer();
                                      MobileHelper.AssertSearchElement(wait);
                                      // Only two levels are expanded here, down to Reports
                                      // Testing; the Folder View page opened next is looked up
                                      // under it.
                                      helper.Expand("Unit Tests")
                                           .Expand("Reports Testing")
                                           .Execute();
                                      // Adds a fixed two-second pause to every run, however fast
                                      // the tree loads. The pause is separate from the 60-second
                                      // wait and happens before the page lookup.
                                      Thread.Sleep(TimeSpan.FromSeconds(2));
                                      //Opening the subfolder of "Reports Testing" folder.
                                      IWebElement subFolderElement = wait.GetElementByCssSelector("div.page-name:contains('Folder View')");
                                      // The lookup matches on visible text with :contains, a
                                      // jQuery-style pseudo-class that standard CSS selectors do
                                      // not support. If the lookup yields null, this assertion
                                      // names the missing page.
                                      FrameworkUnitTestAssertion.AssertNotNull(subFolderElement, "Fail : 'Folder View' not loaded.");
                                      subFolderElement.Click();

                                      // Finding and Opening 'Account Report For View Integration Web Test' report.
                                      string reportId = "3583bd4f-2abd-4d70-bf97-e99cc858ddba";
                                      // The report is found by its entity id attribute. The test
                                      // keeps working if the report is renamed, but it fails if
                                      // the report is recreated with a new id.
                                      IWebElement reportElement = wait.GetElementByCssSelector(string.Format("a[data-entity-id={0}]", reportId));
                                      FrameworkUnitTestAssertion.AssertNotNull(reportElement, "Fail : 'Account Report For View Integration Web Test' report is not found.");
                                      // The action lookups that follow expect the panel this click
                                      // brings up for the report.
                                      reportElement.Click();

                                      // Verify 'Run Report' is available in Action panel or not. Generally run report is available at top.
                                      IWebElement runReportElement = wait.GetElementByCssSelector("a.ui-link-inherit:contains('Run Report')");
                                      // Run Report is only checked for presence, not clicked, so
                                      // the panel is still at its top level when Compare is
                                      // opened.
                                      FrameworkUnitTestAssertion.AssertNotNull(runReportElement, "Fail : 'Run Report' Action not found");

                                      // Verify 'Compare' Action and its SubActions.
                                      IWebElement compareActionElement = wait.GetElementByCssSelector("[data-action-name='Compare']");
                                      FrameworkUnitTestAssertion.AssertNotNull(compareActionElement, "Fail : 'Compare' Action not found");
                                      // Compare is found and clicked directly here, while the
                                      // later top-level actions go through
                                      // AssertAndClickFolderAction.
                                      compareActionElement.Click();
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Compare to History");
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Compare to Report");
                                      // The panel must be back at its top level before Edit is
                                      // looked up; otherwise that lookup would run against the
                                      // Compare sub-action list.
                                      MobileHelper.GetBackButtonAndClick(wait);

                                      // Verify 'Edit' Action and its SubActions.
                                      MobileHelper.AssertAndClickFolderAction(wait, "Edit");
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Set Name and Description");
                                      MobileHelper.GetBackButtonAndClick(wait);

                                      // Verify 'History/Documentation Actions' Action and its SubActions.
                                      MobileHelper.AssertAndClickFolderAction(wait, "History/Documentation Actions");
                                      // All four checks run on the same opened level, and a single
                                      // back click afterwards returns the panel to the top.
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Add Comment");
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Add Document");
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Add External Link");
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Open/View");

                                      MobileHelper.GetBackButtonAndClick(wait);

                                      // Verify 'Manage' Action and its SubActions.
                                      MobileHelper.AssertAndClickFolderAction(wait, "Manage");
                                      // Manage is not closed straight after its checks because
                                      // Export, one of its sub-actions, is opened below into a
                                      // further level.
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Delete Report");
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Export");
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Get Report ID");
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Manage Tags");

                                      // Verify 'Export' SubActions.
                                      IWebElement explortAction = wait.GetElementByCssSelector("span.ui-btn-inner:contains('Export')");
                                      // The Export entry is matched by its text inside the button
                                      // markup. Clicking it moves one level deeper than Manage.
                                      FrameworkUnitTestAssertion.AssertNotNull(explortAction, "Fail : 'Export' Action not found");
                                      explortAction.Click();
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Publish [Decisions.UnitTests] To Server");
                                      // This back button is looked up inside div#actions and
                                      // limited to the visible one, so it steps from the Export
                                      // level back to Manage. Move To is then checked at the
                                      // Manage level, and only GetBackButtonAndClick after that
                                      // returns the panel to the top.
                                      IWebElement backButtonElement = wait.GetElementByCssSelector("div#actions a.back-button span.ui-btn-text:visible");
                                      backButtonElement.Click();
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Move To");
                                      MobileHelper.GetBackButtonAndClick(wait);

                                      // Verify 'Run [Advanced]' Action and its SubActions.
                                      MobileHelper.AssertAndClickFolderAction(wait, "Run [Advanced]");
                                      // The 'Integration' SubActions are loaded without delay so have to verify separate for 1st time.
                                      IWebElement integrationActionElement = wait.GetElementByCssSelector("span.ui-btn-text:contains('Integration')");
                                      // Run [Advanced] is the last action checked. The test ends
                                      // inside its Integration level with no back click, since no
                                      // step follows.
                                      FrameworkUnitTestAssertion.AssertNotNull(integrationActionElement, "Fail : 'Integration' Action not found");
                                      integrationActionElement.Click();
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "View Integration Details");

                                  });
        }
        #endregion

        #region Flows
        /// <summary>
        /// Follows the same pattern as the report test, but reaches the flow by opening folders
        /// through their action panels instead of expanding the tree. For each folder, the test
        /// clicks the entity, waits for the panel and chooses Open, then Open Folder View. It then
        /// waits for the panel to close, so the next entity lookup reads the newly opened folder
        /// view.
        /// </summary>
        [Test]
        public void NavigateToDesignerFlowAndActions()
        {
            WebTestRunner.RunMobileTest(Driver =>
                                  {
                                      WebDriverWait wait = new WebDriverWait(Driver, TimeSpan.FromSeconds(60));
                                      MobileFolderTreeCommandHandler helper = new MobileFolderTreeCommandHandler(wait);
                                      helper.ClickOnFolderContainer();
                                      MobileHelper.AssertSearchElement(wait);
                                      // Unlike the other tests, this chain calls Click on the Unit
                                      // Tests entry instead of Expand. The folder is then opened
                                      // through its action panel below.
                                      helper.Click("Unit Tests")
                                             .Execute();

                                      // Verify Folder Action with Open Folder Subaction.
                                      string mainFolderId = "841f9b2d-aab9-11e4-91af-005056c00008";
                                      // Folders here are found by entity id rather than by name,
                                      // so each id must exist on the server under test.
                                      MobileHelper.AssertAndClickOnEntity(wait, mainFolderId);
                                      MobileHelper.WaitUntilActionPanelGetOpen(wait);
                                      MobileHelper.AssertAndClickFolderAction(wait, "Open");
                                      MobileHelper.AssertAndClickFolderSubAction(wait, "Open Folder View");
                                      // Waiting for the panel to close separates this folder's
                                      // Open step from the next entity click.
                                      MobileHelper.WaitUntilActionPanelGetClose(wait);

                                      //Opening the subfolder of "Unit Tests" folder.
                                      string folderId = "4ab83a8f-a861-11e4-9f9e-005056c00008";
                                      MobileHelper.AssertAndClickOnEntity(wait, folderId);
                                      // This is the same fixed two-second pause as in the report
                                      // test, placed here between the entity click and the wait
                                      // for the action panel.
                                      Thread.Sleep(TimeSpan.FromSeconds(2));
                                      MobileHelper.WaitUntilActionPanelGetOpen(wait);
                                      MobileHelper.AssertAndClickFolderAction(wait, "Open");
                                      MobileHelper.AssertAndClickFolderSubAction(wait, "Open Folder View");
                                      MobileHelper.WaitUntilActionPanelGetClose(wait);

                                      // Verify 'Simple Flow' and all available actions.
                                      string flowId = "7acfb954-a861-11e4-9f9e-005056c00008";
                                      IWebElement flowElement = wait.GetElementByCssSelector(string.Format("a[data-entity-id={0}]", flowId));
                                      FrameworkUnitTestAssertion.AssertNotNull(flowElement, "Fail : 'Simple Flow' flow is not found.");
                                      flowElement.Click();
                                      // This test waits explicitly for the action panel after
                                      // clicking the entity, which the report and rule tests do
                                      // not do.
                                      MobileHelper.WaitUntilActionPanelGetOpen(wait);
                                      // Verify 'Run Flow' is available in Action panel or not. Generally 'Run Flow' is available at top.
                                      IWebElement runAction = wait.GetElementByCssSelector("a.ui-link-inherit:contains('Run Flow')");
                                      // Run Flow is only checked, not clicked, so the panel stays
                                      // at its top level for the Compare step.
                                      FrameworkUnitTestAssertion.AssertNotNull(runAction, "Fail : 'Run Flow' Action not found");

                                      // Verify 'Compare' Action and its SubActions.
                                      MobileHelper.AssertAndClickFolderAction(wait, "Compare");
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Compare to History");
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Compare to Flow");
                                      MobileHelper.GetBackButtonAndClick(wait);

                                      // Verify 'Edit' Action and its SubActions.
                                      MobileHelper.AssertAndClickFolderAction(wait, "Edit");
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Set Name and Description");
                                      MobileHelper.GetBackButtonAndClick(wait);

                                      // Verify 'History/Documentation Actions' Action and its SubActions.
                                      MobileHelper.AssertAndClickFolderAction(wait, "History/Documentation Actions");
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Add Comment");
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Add Document");
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Add External Link");
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Open/View");
                                      MobileHelper.GetBackButtonAndClick(wait);

                                      // Verify 'Manage' Action and its SubActions.
                                      MobileHelper.AssertAndClickFolderAction(wait, "Manage");
                                      // The flow's Manage level is checked for six sub-actions,
                                      // including Define Valid States, which the report test does
                                      // not check. Move To is checked here, before Export is
                                      // opened.
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Define Valid States");
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Delete Flow");
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Export");
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Get Flow ID");
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Manage Tags");
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Move To");

                                      // Verify 'Export' SubActions.
                                      IWebElement explortAction = wait.GetElementByCssSelector("span.ui-btn-inner:contains('Export')");
                                      FrameworkUnitTestAssertion.AssertNotNull(explortAction, "Fail : 'Export' Action not found");
                                      explortAction.Click();
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Publish [Decisions.UnitTests] To Server");
                                      IWebElement backButtonElement = wait.GetElementByCssSelector("div#actions a.back-button span.ui-btn-text:visible");
                                      // Steps from the Export level back to Manage, so Set
                                      // Execution Order is checked among the Manage sub-actions.
                                      // GetBackButtonAndClick after that returns the panel to the
                                      // top.
                                      backButtonElement.Click();
                                      /* For flow entity only need to chkeck this one. Otherwise exception for html change.*/
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Set Execution Order");
                                      MobileHelper.GetBackButtonAndClick(wait);

                                      // Verify 'Run [Advanced]' Action and its SubActions.
                                      MobileHelper.AssertAndClickFolderAction(wait, "Run [Advanced]");
                                      // The 'Debugging' SubActions are loaded without delay so have to verify separate for 1st time.
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Run Flow");
                                      // Both Run Flow entries are checked at the Run [Advanced]
                                      // level before the nested Debugging level is opened.
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Run Flow In New Window");
                                      IWebElement debuggingActionElement = wait.GetElementByCssSelector("div#actions span.ui-btn-text:contains('Debugging')");
                                      FrameworkUnitTestAssertion.AssertNotNull(debuggingActionElement, "Fail : 'Debugging' Action not found");
                                      // Debugging opens a nested level under Run [Advanced]. The
                                      // visible back button below returns to Run [Advanced] so
                                      // that Integration can be found at that level.
                                      debuggingActionElement.Click();
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Add Unit Test");
                                      IWebElement backButtonElement1 = wait.GetElementByCssSelector("div#actions a.back-button span.ui-btn-text:visible");
                                      backButtonElement1.Click();

                                      // The 'Integration' SubActions are loaded without delay so have to verify separate for 1st time.
                                      IWebElement integrationActionElement = wait.GetElementByCssSelector("div#actions span.ui-btn-text:contains('Integration')");
                                      FrameworkUnitTestAssertion.AssertNotNull(integrationActionElement, "Fail : 'Integration' Action not found");
                                      integrationActionElement.Click();
                                      // The test ends inside the Integration level after these two
                                      // checks; nothing is closed afterwards.
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "View Integration Details");
                                      MobileHelper.AssertAndCheckActionSubAction(wait, "Run using REST");

                                  });
        }

        #endregion

        #region Rules
        /// <summary>
        /// Opens a rule in the Dates folder under Rules Testing and checks its action panel. It
        /// uses the same step-into, check, step-back pattern as the flow test and ends at the
        /// Integration level of Run [Advanced].
        /// </summary>
        [Test]
        public void NavigateToRuleAndActions()
        {
            WebTestRunner.RunMobileTest(Driver =>
            {
                WebDriverWait wait = new WebDriverWait(Driver, TimeSpan.FromSeconds(60));
                MobileFolderTreeCommandHandler helper = new MobileFolderTreeCommandHandler(wait);
                helper.ClickOnFolderContainer();
                MobileHelper.AssertSearchElement(wait);
                helper.Expand("Unit Tests")
                    .Expand("Rules Testing")
                    .Execute();

                // Opening the subfolder of "Rules Testing" folder.
                IWebElement subFolderElement = wait.UntilWithoutTimeout(
                                          d =>
                                          d.FindElement(
                                              By.CssSelector("[data-folder-name='Dates']")));
                // The Dates folder is found through UntilWithoutTimeout by its data-folder-name
                // attribute, as in the hierarchy test, and is then clicked so that its contents
                // show.
                FrameworkUnitTestAssertion.AssertNotNull(subFolderElement, " Fail : 'Dates Folder' not found");
                subFolderElement.Click();

                // Verify 'Greater Than [Rule]' and all available actions.
                string ruleId = "cd57ac1a-2297-43ab-8b89-43d24c5eb19d"; //this element is not available at rendering of folder view
                // The String.Format call produces an attribute selector with no element name and
                // the id in single quotes, so any element carrying that data-entity-id value
                // matches.
                IWebElement ruleElement =  wait.GetElementByCssSelector(String.Format("[data-entity-id='{0}']", ruleId));
                FrameworkUnitTestAssertion.AssertNotNull(ruleElement, " Fail : 'Greater Than [Rule]' not found");
                ruleElement.Click();

                // Verify 'Compare' Action and its SubActions.
                MobileHelper.AssertAndClickFolderAction(wait, "Compare");
                MobileHelper.AssertAndCheckActionSubAction(wait, "Compare to History");
                MobileHelper.AssertAndCheckActionSubAction(wait, "Compare to Rule");
                MobileHelper.GetBackButtonAndClick(wait);

                // Verify 'Edit' Action and its SubActions.
                MobileHelper.AssertAndClickFolderAction(wait, "Edit");
                MobileHelper.AssertAndCheckActionSubAction(wait, "Set Name and Description");
                MobileHelper.GetBackButtonAndClick(wait);

                // Verify 'History/Documentation Actions' Action and its SubActions.
                MobileHelper.AssertAndClickFolderAction(wait, "History/Documentation Actions");
                MobileHelper.AssertAndCheckActionSubAction(wait, "Add Comment");
                MobileHelper.AssertAndCheckActionSubAction(wait, "Add Document");
                MobileHelper.AssertAndCheckActionSubAction(wait, "Add External Link");
                MobileHelper.AssertAndCheckActionSubAction(wait, "Open/View");
                MobileHelper.GetBackButtonAndClick(wait);

                // Verify 'Manage' Action and its SubActions.
                MobileHelper.AssertAndClickFolderAction(wait, "Manage");
                // For rules, Move To is checked before Export is opened, as in the flow test; the
                // report test checks it afterwards.
                MobileHelper.AssertAndCheckActionSubAction(wait, "Delete Rule");
                MobileHelper.AssertAndCheckActionSubAction(wait, "Export");
                MobileHelper.AssertAndCheckActionSubAction(wait, "Get Rule ID");
                MobileHelper.AssertAndCheckActionSubAction(wait, "Manage Tags");
                MobileHelper.AssertAndCheckActionSubAction(wait, "Move To");


                // Verify 'Export' SubActions.
                IWebElement explortAction = wait.GetElementByCssSelector("span.ui-btn-inner:contains('Export')");
                FrameworkUnitTestAssertion.AssertNotNull(explortAction, "Fail : 'Export' Action not found");
                explortAction.Click();
                MobileHelper.AssertAndCheckActionSubAction(wait, "Publish [Decisions.UnitTests] To Server");
                IWebElement backButtonElement = wait.GetElementByCssSelector("div#actions a.back-button span.ui-btn-text:visible");
                backButtonElement.Click();

                // Set Execution Order is checked at the Manage level after the return from Export,
                // as for flows.
                MobileHelper.AssertAndCheckActionSubAction(wait, "Set Execution Order");
                MobileHelper.GetBackButtonAndClick(wait);

                // Verify 'Run [Advanced]' Action and its SubActions.
                MobileHelper.AssertAndClickFolderAction(wait, "Run [Advanced]");
                // The 'Debugging' SubActions are loaded without delay so have to verify separate for 1st time.
                IWebElement debuggingActionElement = wait.GetElementByCssSelector("div#actions span.ui-btn-text:contains('Debugging')");
                // Unlike the flow test, the rule test checks no Run Flow entries and opens the
                // Debugging level straight away.
                FrameworkUnitTestAssertion.AssertNotNull(debuggingActionElement, "Fail : 'Debugging' Action not found");
                debuggingActionElement.Click();
                MobileHelper.AssertAndCheckActionSubAction(wait, "Add Unit Test");
                IWebElement backButtonElement1 = wait.GetElementByCssSelector("div#actions a.back-button span.ui-btn-text:visible");
                backButtonElement1.Click();

                // The 'Integration' SubActions are loaded without delay so have to verify separate for 1st time.
                IWebElement integrationActionElement = wait.GetElementByCssSelector("div#actions span.ui-btn-text:contains('Integration')");
                FrameworkUnitTestAssertion.AssertNotNull(integrationActionElement, "Fail : 'Integration' Action not found");
                integrationActionElement.Click();
                // Only View Integration Details is checked for rules, and the test ends at this
                // level.
                MobileHelper.AssertAndCheckActionSubAction(wait, "View Integration Details");
            });
        }
        #endregion
        #endregion

        #region Navigation Without Folder
        /// <summary>
        /// Moves between pages through the left folder panel rather than the action panel. It opens
        /// the RVSP Testing folder and checks its header. It then reopens the panel to go to the
        /// Folder View page and confirm an entity there. Finally it reopens the panel once more to
        /// switch to the Accounts page and confirm an entity on it.
        /// </summary>
        [Test]
        public void PageNavigationTest()
        {
            WebTestRunner.RunMobileTest(Driver =>
            {
                WebDriverWait wait = new WebDriverWait(Driver, TimeSpan.FromSeconds(60));
                MobileFolderTreeCommandHandler helper = new MobileFolderTreeCommandHandler(wait);
                helper.ClickOnFolderContainer();
                MobileHelper.AssertSearchElement(wait);
                helper.Expand("Unit Tests")
                    .Expand("UI Testing")
                    .Execute();

                // Opening the page of "Unit Tests>UI Testing" folder.
                IWebElement treeIframeElement = wait.GetElementByCssSelector("div[data-folder-name='RVSP Testing']");
                // The steps that follow expect this click to close the left panel and load the
                // page whose header is checked.
                FrameworkUnitTestAssertion.AssertNotNull(treeIframeElement, "Fail : 'RVSP Testing' folder not found");
                treeIframeElement.Click();

                // Wait until the folder panel is closed
                MobileHelper.WaitUntilLeftFolderPanelIsClosed(wait);
                // Wait until the page content is fully display
                MobileHelper.WaitUntilMainPageIsDisplayed(wait);
                // Verify the header 
                MobileHelper.AssertHeaderTitleOfRunEntity(wait, "RVSP Testing");

                // Click to open folder panel
                MobileHelper.CheckAndClickFolderButton(wait);

                // Get the element 'Folder View' and click
                IWebElement folderPageElement = wait.UntilWithoutTimeout(d => d.FindElement(By.CssSelector("li[data-page-name='Folder View']")));
                // Page entries are list items found by data-page-name, and they are looked up only
                // after CheckAndClickFolderButton has reopened the panel.
                FrameworkUnitTestAssertion.AssertNotNull(folderPageElement, "Fail : 'Folder View' not loaded.");
                folderPageElement.Click();

                // Wait until the folder panel is closed
                MobileHelper.WaitUntilLeftFolderPanelIsClosed(wait);

                // Get the element 'Accounts [Page]' and verify.
                string pageId = "d544e112-5a82-44e1-90e3-a18aff4b65d3";
                // The quoted id in the selector matches any element carrying that data-entity-id
                // value.
                IWebElement pageElement =
                    wait.GetElementByCssSelector(String.Format("[data-entity-id='{0}']", pageId));
                // The page entity is only checked for presence, not clicked. The test moves on by
                // reopening the folder panel instead.
                FrameworkUnitTestAssertion.AssertNotNull(pageElement, "Fail : 'Accounts [Page]' not found");

                // Click to open folder panel
                MobileHelper.CheckAndClickFolderButton(wait);

                // Get the element 'Accounts' and click
                IWebElement pageFolderElement = wait.UntilWithoutTimeout(d => d.FindElement(By.CssSelector("li[data-page-name='Accounts']")));
                FrameworkUnitTestAssertion.AssertNotNull(pageFolderElement, "Fail : 'Accounts' not found");
                // Clicking Accounts switches the main view; the entity check below must find its
                // content there.
                pageFolderElement.Click();

                // Verify the element 'ADMINISTRATOR ACCOUNT'
                string routeInfoId = "ADMINISTRATOR ACCOUNT";
                // Here the entity id is a display label rather than a GUID. The single quotes keep
                // the space valid in the selector, which becomes [data-entity-id='ADMINISTRATOR
                // ACCOUNT'].
                IWebElement routeInfoElement =
                    wait.GetElementByCssSelector(String.Format("[data-entity-id='{0}']", routeInfoId));
                // The test ends after this presence check and leaves the Accounts page open.
                FrameworkUnitTestAssertion.AssertNotNull(routeInfoElement, "Fail : 'ADMINISTRATOR ACCOUNT' not found");

            });
        }
        #endregion
    }
}
