/*
 * Runs Selenium browser tests against the mobile web layout. Each test logs in through
 * WebTestRunner and wraps the RemoteWebDriver in a 60-second WebDriverWait. It then opens the
 * folder tree with MobileFolderTreeCommandHandler and confirms the search box before it walks
 * folders, runs a flow or report, or works the report view options. The static helpers at the end
 * share one pattern: a jQuery expression runs through IJavaScriptExecutor inside
 * WebDriverExtender.UntilWithoutTimeout, its first match comes back as an IWebElement or null, it
 * is asserted non-null and it is often clicked. Every script uses $, so the pages under test must
 * have jQuery loaded.
 */
using System;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.Mobile;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web
{
    /// <summary>
    /// The tests share no instance state, because each one builds its own wait and command handler
    /// inside its delegate. The hard-coded entity ids, section ids and folder names must be present
    /// in the pages the tests open, or the lookups come back null and the assertions fail.
    /// </summary>
    [TestFixture]
    public class WebMobileTests 
    {
        private const string FORCED_PARAMETER = "M";

        /// <summary>
        /// NUnit runs this once before any test in the fixture, so the WebTestsHelper check happens
        /// before any browser session starts.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Walks the list view: it clicks the "Unit Tests" folder, opens one folder entity through
        /// the Open and Open Folder View popups, then repeats the same two popups on a second
        /// entity. It passes if the resulting page shows a div whose class attribute is exactly
        /// 'text-report RVSP-reportlist'.
        /// </summary>
        [Test]
        public void NavigateToFolderByClickingOnFolder()
        {
            WebTestRunner.ForceLoginUserAndRunTest(delegate(RemoteWebDriver driver)
                                                       {
                                                           // Wait for 1 minute before timing out
                                                           var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                                                           
                                                           //REPORTS
                                                           var folderTreeCommandHandler = new MobileFolderTreeCommandHandler(waitableDriver);


                                                           //Open folder tree
                                                           folderTreeCommandHandler.ClickOnFolderContainer();

                                                           // The search box shows that the folder tree root has
                                                           // rendered, so every later step in this test relies
                                                           // on that check.
                                                           AssertSearchElement(waitableDriver);



                                                           // Clicks the folder rather than its arrow, which
                                                           // loads the folder's entity list that the next
                                                           // lookup searches by data-entity-id.
                                                           folderTreeCommandHandler.Click("Unit Tests").Execute();
                                                           //verify loading of folder

                                                           var folderId = "841f9b2d-aab9-11e4-91af-005056c00008";
                                                           // The id must match a link inside ul.list-items for
                                                           // the page that just loaded, because the helper only
                                                           // searches that list.
                                                           AssertAndClickOnEntity(waitableDriver, folderId);
                                                           //Verify Actions PopUp load and click open
                                                           AssertAndClickFolderAction(waitableDriver, "Open");

                                                           //Verify Sub Action Popup and Click Folder View
                                                           AssertAndClickFolderSubAction(waitableDriver, "Open Folder View");

                                                           //Load list of folder Entities
                                                           var folderEntityId = "65befdc4-c625-11e4-ab69-902b34ce825b";
                                                           // The second entity is looked up in the list opened
                                                           // by the first Open Folder View, so the order of
                                                           // these steps matters.
                                                           AssertAndClickOnEntity(waitableDriver, folderEntityId);

                                                           // Waits a fixed two seconds after the entity click
                                                           // before the action popup lookup starts. That lookup
                                                           // then polls on its own.
                                                           Thread.Sleep(TimeSpan.FromSeconds(2));

                                                           //Verify Actions PopUp load and click open
                                                           AssertAndClickFolderAction(waitableDriver,"Open");

                                                           //Verify Sub Action Popup and Click Folder View
                                                           AssertAndClickFolderSubAction(waitableDriver,"Open Folder View");


                                                           // The attribute selector compares the whole class
                                                           // string, so extra classes or a different order on
                                                           // the div would make this lookup miss.
                                                           var rvspReport = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div[class='text-report RVSP-reportlist']");
                                                           FrameworkUnitTestAssertion.AssertNotNull(rvspReport, "Fail : 'rvspReport' not found.");
                                                       }, "m");
        }

        /// <summary>
        /// Expands three folder levels using the arrows, then presses the back button three times.
        /// After each press it checks which folder is shown as the last one: Flow With Form
        /// Controls, then UI Testing, then Unit Tests, and finally the search box at the root.
        /// </summary>
        [Test]
        public void NavigateToFolderByClickingOnArrow()
        {
            WebTestRunner.ForceLoginUserAndRunTest(delegate(RemoteWebDriver driver)
            {
                // Wait for 1 minute before timing out
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                //REPORTS
                var folderTreeCommandHandler = new MobileFolderTreeCommandHandler(waitableDriver);


                //Open folder tree
                folderTreeCommandHandler.ClickOnFolderContainer();

                AssertSearchElement(waitableDriver);

                // Steps are chained on the handler and closed by Execute. Each Expand names one
                // level below the previous one.
                folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing")
                                        .Expand("Flow With Form Controls").Execute();

                // Waits until the deepest expanded folder is visible. The lambda returns null
                // while no visible item matches and returns the string "opened" once one does.
                // Only null versus non-null matters, so the text itself carries no meaning.
                WebDriverExtender.UntilWithoutTimeout(waitableDriver, driverOb =>
                {
                    // The as-cast yields null if the driver cannot run scripts, and the lambda
                    // then returns null as if nothing were found yet.
                    var jsExcecutor = driverOb as IJavaScriptExecutor;
                    if (jsExcecutor != null)
                    {
                        // :visible drops matches that are hidden, so a folder item that exists in
                        // the DOM but is not shown still counts as 0.
                        var element = jsExcecutor.ExecuteScript(
                            @"return $('div.page-marging li[data-folder-name=""Flow With Form Controls""]:visible').length");
                        // Selenium returns a JavaScript number as a long, and Convert.ToInt32
                        // turns it into an int. For example, one visible match gives 1 and so
                        // "opened".
                        int count = Convert.ToInt32(element);
                        if (count == 0)
                        {
                            return null;
                        }
                        else
                        {
                            return "opened";
                        }
                    }
                    return null;
                });
                // AssertExpandedFolderElement compares the whole text of .last-folder, so this
                // confirms the deepest level before any back press.
                AssertExpandedFolderElement(waitableDriver, "Flow With Form Controls");
                //click on back button
                ClickonBackButton(waitableDriver);
                // One back press moves up a single level, from Flow With Form Controls to its
                // parent, UI Testing.
                AssertExpandedFolderElement(waitableDriver, "UI Testing");

                //click on back button
                ClickonBackButton(waitableDriver);
                // The second press reaches the top folder, and a third press is needed to leave
                // the tree entirely.
                AssertExpandedFolderElement(waitableDriver, "Unit Tests");

                //click on back button
                ClickonBackButton(waitableDriver);
                // After three presses the root view with the search box is expected, which closes
                // the round trip started at the top of the test.
                AssertSearchElement(waitableDriver);

            }, "m");
        }


        /// <summary>
        /// Opens UI Testing, clicks Flow With Form Controls and runs one flow entity with the "Run
        /// Flow" action. It then checks that the form rendered: a property window, two labels, two
        /// text boxes with given values, and a Submit button, each located inside its own section
        /// id.
        /// </summary>
        [Test]
        public void RunFlowAndFormControlsLoadTest()
        {
            WebTestRunner.ForceLoginUserAndRunTest(delegate(RemoteWebDriver driver)
                                                       {
                                                           
                                                           // Wait for 1 minute before timing out
                                                           var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                                                           //REPORTS
                                                           var folderTreeCommandHandler = new MobileFolderTreeCommandHandler(waitableDriver);


                                                           //Open folder tree
                                                           folderTreeCommandHandler.ClickOnFolderContainer();

                                                           AssertSearchElement(waitableDriver);

                                                           // Unlike the arrow test, the final folder here is
                                                           // clicked instead of expanded before an entity is
                                                           // looked up in the list.
                                                           folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing")
                                                                                   .Click("Flow With Form Controls").Execute();


                                                           var folderEntityId = "493ac9c8-e1c1-11e4-a695-902b34b80ee3";
                                                           // The entity id must appear as a data-entity-id link
                                                           // in the list opened by the click above.
                                                           AssertAndClickOnEntity(waitableDriver, folderEntityId);

                                                           // The action text must equal "Run Flow" exactly
                                                           // after trimming, because the helper filters on the
                                                           // trimmed inner HTML.
                                                           AssertAndClickOnRunActionOfEntity(waitableDriver,"Run Flow");

                                                           // The header check uses :contains, so any h1 inside
                                                           // a div whose text includes "Run Flow" passes.
                                                           AssertHeaderTitleOfRunEntity(waitableDriver,"Run Flow");
                                                           var formLoad = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".propertyWindow");
                                                           FrameworkUnitTestAssertion.AssertNotNull(formLoad, "Fail : 'form load' not found.");

                                                           // Each section id is paired with the text expected
                                                           // in a table cell of that section. Matching uses
                                                           // :contains, so a cell reading "UserId:" would also
                                                           // match "UserId".
                                                           var folderIdOfSectionOfLabel1 = "54ac571c-d9b0-4c3f-87c1-2d564f17f494";
                                                           var labelName = "UserId";
                                                           AssertLabels(waitableDriver, folderIdOfSectionOfLabel1, labelName);

                                                           var folderIdOfSectionOfLabel2 = "baad3a30-350d-4fc1-88ce-b9854abe810a";
                                                           labelName = "Password";
                                                           AssertLabels(waitableDriver, folderIdOfSectionOfLabel2, labelName);

                                                           // Text boxes are found by their value attribute, so
                                                           // the field must hold exactly this text in that
                                                           // attribute for the match to succeed.
                                                           var folderIdOfSectionOfTextBox1 = "ae9353c2-adda-4019-90da-326d37ce61d0";
                                                           var textboxValue = "admin@example.com";
                                                           AssertTextBoxControl(waitableDriver, folderIdOfSectionOfTextBox1, textboxValue);

                                                           var folderIdOfSectionOfTextBox2 = "5427fc66-e249-44c8-bc7e-00d6edde5a1d";
                                                           textboxValue = "admin";
                                                           AssertTextBoxControl(waitableDriver, folderIdOfSectionOfTextBox2, textboxValue);

                                                           var sectionIdOfSubmitButtonControl = "158512a3-3100-421f-9abc-107f1e7d3daf";
                                                           // Same polling pattern as the helpers below, inlined
                                                           // for the Submit button. [0] gives the first button
                                                           // whose value attribute is "Submit" in that section,
                                                           // or undefined, which comes back as null.
                                                           var buttonElement = WebDriverExtender.UntilWithoutTimeout(waitableDriver, driverOb =>
                                                           {
                                                               var jsExcecutor = driverOb as IJavaScriptExecutor;
                                                               if(jsExcecutor != null)
                                                               {
                                                                   var element = jsExcecutor.ExecuteScript(string.Format(@"return $('section#{0} div button[value=""Submit""]')[0]", sectionIdOfSubmitButtonControl));
                                                                   return (IWebElement)element;
                                                               }
                                                               return null;
                                                           });
                                                           FrameworkUnitTestAssertion.AssertNotNull(buttonElement, "Fail : Button 'Submit' not found.");
                                                           
                                                       }, "m");
        }


        /// <summary>
        /// Expands Reports Testing, switches to Folder View, opens one report by id and runs it. It
        /// then checks the run header, the #handlerHolder container, and a record link whose
        /// data-entity-id is the account name text.
        /// </summary>
        [Test]
        public void RunReportTest()
        {

            WebTestRunner.ForceLoginUserAndRunTest(delegate(RemoteWebDriver driver)
                                                       {
                                                           // Wait for 1 minute before timing out
                                                           var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                                                           //REPORTS
                                                           var folderTreeCommandHandler = new MobileFolderTreeCommandHandler(waitableDriver);



                                                           //Open folder tree
                                                           folderTreeCommandHandler.ClickOnFolderContainer();

                                                           AssertSearchElement(waitableDriver);

                                                           folderTreeCommandHandler.Expand("Unit Tests").Expand("Reports Testing").Execute();

                                                           // Waits a fixed second after expanding before
                                                           // looking for the Folder View tab, whose lookup then
                                                           // polls through the wait.
                                                           Thread.Sleep(TimeSpan.FromSeconds(1));
                                                           //Go to folder view 

                                                           var folderView = WebDriverExtender.GetElementByCssSelector(waitableDriver, "li[data-page-name='Folder View'] a");
                                                           FrameworkUnitTestAssertion.AssertNotNull(folderView,"Fail : 'Folder View' not loaded.");

                                                           folderView.Click();

                                                           //Find report 

                                                           var reportId = "3583bd4f-2abd-4d70-bf97-e99cc858ddba";
                                                           // The id is placed into the selector without quotes
                                                           // here, while the record lookup below quotes its
                                                           // value.
                                                           var viewIntegrationReport = WebDriverExtender.GetElementByCssSelector(waitableDriver,
                                                                   string.Format("a[data-entity-id={0}]", reportId));                 
                                                           
                                                           FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationReport, "Fail : 'Account Report For View Integration Web Test' report is not found.");

                                                           // Opening the report link brings up the action list
                                                           // that AssertAndClickOnRunActionOfEntity searches
                                                           // next.
                                                           viewIntegrationReport.Click();
                                                                                                                      
                                                           AssertAndClickOnRunActionOfEntity(waitableDriver, "Run Report");

                                                           AssertHeaderTitleOfRunEntity(waitableDriver, "Run Report");

                                                           var reportAssert = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#handlerHolder");
                                                           FrameworkUnitTestAssertion.AssertNotNull(reportAssert, "Fail : 'Report' is not loaded.");
                                                           

                                                           // The record id is a display name with a space, so
                                                           // the quotes in the selector format are required for
                                                           // it to parse.
                                                           var recordID = "ADMINISTRATOR ACCOUNT";
                                                           var record = WebDriverExtender.GetElementByCssSelector(waitableDriver, string.Format("a[data-entity-id='{0}']", recordID));

                                                           FrameworkUnitTestAssertion.AssertNotNull(record, "Fail : 'ADMINISTRATOR ACCOUNT' record not present in report.'");

                                                       },"m");

        }

        /// <summary>
        /// Opens the Unit Tests folder view and works its report page. It uses BackToTop and the
        /// report options, switches from Text to Tiles mode, drills into the Designer Project tile
        /// and back, then uses the Report Picker to go from Unit Tests through Folder Entities to
        /// All Folder Entities With State. The test ends by confirming that report's name in the
        /// header.
        /// </summary>
        [Test]
        public void RvspTest()
        {
            WebTestRunner.ForceLoginUserAndRunTest(delegate(RemoteWebDriver driver)
            {
                // Wait for 1 minute before timing out
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                //REPORTS
                var folderTreeCommandHandler = new MobileFolderTreeCommandHandler(waitableDriver);

                //Open folder tree
                folderTreeCommandHandler.ClickOnFolderContainer();

                AssertSearchElement(waitableDriver);

                folderTreeCommandHandler.Click("Unit Tests").Execute();


                // The page must be fully shown before the header check, because the header text
                // changes when the folder view loads.
                MobileHelper.WaitUntilMainPageIsDisplayed(waitableDriver);

                //Verify header
                AssertHeaderTitleOfRunEntity(waitableDriver, "Unit Tests");

                // Go To "Back to Top" And do not wait for it to visit 
                var element = WebDriverExtender.GetElementById(waitableDriver, "BackToTop", true);
                element.Click();
 
                Thread.Sleep(TimeSpan.FromSeconds(2));
                
                // WebDriverWait derives from DefaultWait<IWebDriver>, so the cast exposes Timeout.
                // The old value is saved so that later lookups go back to 60 seconds once this
                // short check is done.
                var oldTimeout = ((DefaultWait<IWebDriver>) waitableDriver).Timeout;
                ((DefaultWait<IWebDriver>) waitableDriver).Timeout = TimeSpan.FromSeconds(2); //Waiting for two seconds since the element is already 
                //rendered on the screen
                var optionsList = WebDriverExtender.ExecuteScriptWithResult<bool>(waitableDriver, "return $('.report-option').is(':visible')");
                // The jQuery is(':visible') check returns true if any .report-option element is
                // visible, not all of them.
                FrameworkUnitTestAssertion.Assert(optionsList,"Report options is not visible after clicking option button");
                ((DefaultWait<IWebDriver>) waitableDriver).Timeout = oldTimeout;

                // :contains and :visible are jQuery selector extensions rather than standard CSS,
                // and this test uses them throughout its lookups.
                var allFolderEntities = WebDriverExtender.GetElementByCssSelector(waitableDriver, "span.report-name:contains('All Folder Entities')");
                FrameworkUnitTestAssertion.AssertNotNull(allFolderEntities, "Fail : 'All Folder Entities' header missing");

                var refreshButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, "a.refresh-report:contains('Refresh')");
                FrameworkUnitTestAssertion.AssertNotNull(refreshButton,"Fail : 'Refresh' not found");

                var viewModeHeader = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#listAddr h3:visible");
                FrameworkUnitTestAssertion.AssertNotNull(viewModeHeader, "Fail : 'View Modes' not found");
                // Clicking the View Modes header opens the collapsible section whose visibility is
                // checked next, under the same two-second timeout swap.
                viewModeHeader.Click();

                oldTimeout = ((DefaultWait<IWebDriver>)waitableDriver).Timeout;
                ((DefaultWait<IWebDriver>)waitableDriver).Timeout = TimeSpan.FromSeconds(2); //Waiting for two seconds since the element is already 
                //rendered on the screen

                var viewModeList = WebDriverExtender.ExecuteScriptWithResult<bool>(waitableDriver, "return $('.ui-collapsible-content').is(':visible')");
                FrameworkUnitTestAssertion.Assert(viewModeList,"View Mode doesnot splits after clicking option button");
                ((DefaultWait<IWebDriver>)waitableDriver).Timeout = oldTimeout;

                var textMode = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-output-mode='Text']");
                FrameworkUnitTestAssertion.AssertNotNull(textMode, "Fail : 'Text' mode not found");

                var tilesMode = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-output-mode='Tiles']");
                FrameworkUnitTestAssertion.AssertNotNull(tilesMode, "Fail : 'Tiles' mode not found");

                // Switching to Tiles replaces the list with tiles named by data-tile-name, which
                // the next lookups depend on.
                tilesMode.Click();

                var folderEntityDataStructure = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-tile-name='FolderEntityDataStructure']");
                FrameworkUnitTestAssertion.AssertNotNull(folderEntityDataStructure,"Fail : 'FolderEntityDataStructure' not found");

                var designerProject = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-tile-name='Designer Project']");
                FrameworkUnitTestAssertion.AssertNotNull(designerProject,"Fail : 'Designer Project' not found");

                // Opening the tile shows a page with a Designer Project header and an entity list,
                // checked before the back button returns to the tiles.
                designerProject.Click();
                var designerProjectHeader = WebDriverExtender.GetElementByCssSelector(waitableDriver, "label.HeaderLabel:contains('Designer Project')");
                FrameworkUnitTestAssertion.AssertNotNull(designerProjectHeader, "Fail: 'Designer Project' Header not found");

                var hl7FLowTesting = WebDriverExtender.GetElementByCssSelector(waitableDriver,
                                                                               string.Format("[data-entity-id='{0}']",
                                                                                             "82825ec8-a197-11e4-8a6b-005056c00008"));
                FrameworkUnitTestAssertion.AssertNotNull(hl7FLowTesting,"Fail : 'HL7 FLow Testing' not found");

                // The back control here is found by its data-report-id rather than the generic
                // .back-button that ClickonBackButton uses.
                var backButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, @"[data-report-id='a11aca3e-f82c-47be-b5d5-f94589079dcb']");
                FrameworkUnitTestAssertion.AssertNotNull(backButton, "Fail :'Back Button' not found");
                backButton.Click();

                var folderTile = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-tile-name='Folder']");
                FrameworkUnitTestAssertion.AssertNotNull(folderTile,"Fail : 'Folder' not found");

                // Opens the report action menu again so that the Report Picker link becomes
                // reachable.
                MobileHelper.ClickOnReportActionArrowRVSP(waitableDriver);

                var reportPicker = WebDriverExtender.GetElementByCssSelector(waitableDriver, "a.show-report-picker:contains('Report Picker')");
                FrameworkUnitTestAssertion.AssertNotNull(reportPicker,"Fail : 'Report Picker' not found");

                reportPicker.Click();

                var favFolder = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-report-name='Favorites']");
                FrameworkUnitTestAssertion.AssertNotNull(favFolder,"Fail : 'Favorities' not found");
                // The :visible filter picks the Unit Tests entry that is actually displayed, since
                // hidden copies of the same text can exist in the DOM.
                var unitTestFolder = WebDriverExtender.GetElementByCssSelector(waitableDriver, "span.ui-btn-text:contains('Unit Tests'):visible");
                FrameworkUnitTestAssertion.AssertNotNull(unitTestFolder, "Fail : 'Unit Tests' not found");
                // Entering Unit Tests lists its subfolders, so the five checks below only pass
                // after this click.
                unitTestFolder.Click();

                var dashboardsFolder = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-report-name='Dashboards']");
                FrameworkUnitTestAssertion.AssertNotNull(dashboardsFolder,"Fail : 'Dashboards' not found");
                var dataStructureFolder = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-report-name='Data Structures Testing']");
                FrameworkUnitTestAssertion.AssertNotNull(dataStructureFolder,"Fail : 'Data Structures Testing' not found");
                var reportTestingFolder = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-report-name='Reports Testing']");
                FrameworkUnitTestAssertion.AssertNotNull(reportTestingFolder,"Fail : 'Reports Testing' not found");
                var uiTestingFolder = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-report-name='UI Testing']");
                FrameworkUnitTestAssertion.AssertNotNull(uiTestingFolder,"Fail : 'UI Testing' not found");
                var allFoldersFolder = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-report-name='All Folders']");
                FrameworkUnitTestAssertion.AssertNotNull(allFoldersFolder,"Fail : 'All Folders' not found");
                var folderEntites = WebDriverExtender.GetElementByCssSelector(waitableDriver, "span.ui-btn-text:contains('Folder Entities')");
                FrameworkUnitTestAssertion.AssertNotNull(folderEntites,"Fail : 'Folder Entities' not found");

                // Folder Entities opens a nested list, and All Folder Entities With State is
                // looked up inside it.
                folderEntites.Click();
                var allFolderEntitesWithState = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-report-name='All Folder Entities With State']");
                FrameworkUnitTestAssertion.AssertNotNull(allFolderEntitesWithState,"Fail : 'All Folder Entities With State' not found");
               
                allFolderEntitesWithState.Click();

                // Waits a fixed second after choosing the report before reopening the action menu.
                Thread.Sleep(TimeSpan.FromSeconds(1));//waiting for one second to load the report

                //open report action
                MobileHelper.ClickOnReportActionArrowRVSP(waitableDriver);
                var allFolderEntitesWithStateHeader = WebDriverExtender.GetElementByCssSelector(waitableDriver, "span.report-name:contains('All Folder Entities With State')");
                FrameworkUnitTestAssertion.AssertNotNull(allFolderEntitesWithStateHeader, "Fail : 'All Folder Entities with State' header missing");

            }, "m");
        }

        #region Supporting Methods

        /// <summary>
        /// Finds and clicks an item in the sub-action popup whose trimmed inner HTML equals the
        /// given name exactly. For example, "Open Folder View" produces a filter comparing against
        /// 'Open Folder View'. The name is inserted inside single quotes in the script, so it must
        /// not contain one.
        /// </summary>
        public static void AssertAndClickFolderSubAction(WebDriverWait waitableDriver,string folderSubAction)
        {
            var subActionElement = WebDriverExtender.UntilWithoutTimeout(waitableDriver, driverOb =>
            {
                var jsExcecutor = driverOb as IJavaScriptExecutor;
                if (jsExcecutor != null)
                {
                    // The doubled braces are string.Format escapes that become the braces of the
                    // JavaScript function. [1] takes the second exact match, so the call returns
                    // null until at least two matching links exist.
                    var element = jsExcecutor.ExecuteScript(string.Format(@"return $('ul.sub-action-list-items li div[class=""ui-btn-inner ui-li""] a').filter(function(){{return $.trim($(this).html())=='{0}'}})[1]", folderSubAction));
                    return (IWebElement)element;
                }
                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(subActionElement, "Fail : '{0}' action not found.", folderSubAction);
            subActionElement.Click();
        }

        /// <summary>
        /// Finds and clicks an action in the action popup by text. :contains is a substring test,
        /// so "Open" also matches an entry such as "Open Folder View", and [0] keeps the first one
        /// in document order.
        /// </summary>
        public static void AssertAndClickFolderAction(WebDriverWait waitableDriver, string actionName)
        {
            var actionElement = WebDriverExtender.UntilWithoutTimeout(waitableDriver, driverOb =>
            {
                var jsExcecutor = driverOb as IJavaScriptExecutor;
                if (jsExcecutor != null)
                {
                    var element = jsExcecutor.ExecuteScript(string.Format(@"return $('ul.action-list-items li div span[class=""ui-btn-inner""] span:contains(""{0}"")')[0]", actionName));
                    return (IWebElement)element;
                }
                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(actionElement, "Fail : '{0}' action not found.", actionName);
            actionElement.Click();
        }

        /// <summary>
        /// Finds an entity link by its data-entity-id inside ul.list-items and clicks it. Only the
        /// list on the current page is searched, so the caller must have opened the right folder
        /// first.
        /// </summary>
        public static void AssertAndClickOnEntity(WebDriverWait waitableDriver, string folderEntityId)
        {
            var folderElement = WebDriverExtender.UntilWithoutTimeout(waitableDriver, driverOb =>
            {
                var jsExcecutor = driverOb as IJavaScriptExecutor;
                if (jsExcecutor != null)
                {
                    var element = jsExcecutor.ExecuteScript(string.Format(@"return $('ul.list-items li div a[data-entity-id=""{0}""]')[0]", folderEntityId));
                    return (IWebElement)element;
                }
                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(folderElement, "Fail : '{0}' not found.", folderEntityId);
            folderElement.Click();
        }

        /// <summary>
        /// Confirms that the folder tree root has rendered by waiting for div.search-field-holder.
        /// It only asserts and clicks nothing.
        /// </summary>
        public static void AssertSearchElement(WebDriverWait waitableDriver)
        {
            //verify search box
            var searchElement = WebDriverExtender.UntilWithoutTimeout(waitableDriver, driverOb =>
            {
                var jsExcecutor = driverOb as IJavaScriptExecutor;
                if (jsExcecutor != null)
                {
                    var element = jsExcecutor.ExecuteScript(@"return $('div.search-field-holder')[0]");
                    return (IWebElement)element;
                }
                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(searchElement, "Fail : 'searchElement' not found.");

        }

        /// <summary>
        /// Uses GetElementByCssSelector instead of a script. The first .back-button it finds is
        /// clicked, and each press moves the tree up one level.
        /// </summary>
        public static void ClickonBackButton(WebDriverWait waitableDriver)
        {
            var backButtonElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, @".back-button");
            FrameworkUnitTestAssertion.AssertNotNull(backButtonElement, "Fail : '{0}' not found.", "Back Button");
            backButtonElement.Click();

        }

        /// <summary>
        /// Checks that the element marked .last-folder shows exactly the given name. The comparison
        /// is ordinal and whole-string, so "UI Testing" against "UI Testing " fails.
        /// </summary>
        public static void AssertExpandedFolderElement(WebDriverWait waitableDriver,string folderName)
        {
            var lastExpandElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, @".last-folder");
            FrameworkUnitTestAssertion.AssertNotNull(lastExpandElement, "Fail : '{0}' not found.", folderName);
            var assertion = lastExpandElement.Text == folderName;
            FrameworkUnitTestAssertion.Assert(assertion, "Expected Folder:{0} Found Folder:{1}", folderName, lastExpandElement.Text);
        }

        /// <summary>
        /// Passes when an input in the given section has a value attribute equal to textBoxValue.
        /// It only asserts that the input exists and types nothing.
        /// </summary>
        public static void AssertTextBoxControl(WebDriverWait waitableDriver, string sectionId, string textBoxValue)
        {
            var loginTextBox = WebDriverExtender.UntilWithoutTimeout(waitableDriver, driverOb =>
            {
                var jsExcecutor = driverOb as IJavaScriptExecutor;
                if (jsExcecutor != null)
                {
                    var element = jsExcecutor.ExecuteScript(string.Format(@"return $('section#{0} div input[value=""{1}""]')[0]", sectionId, textBoxValue));
                    return (IWebElement)element;
                }
                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(loginTextBox, "Fail : Text box for value '{0}' not found.", textBoxValue);
            
        }

        /// <summary>
        /// Passes when a table cell in the given section contains labelName as a substring, so a
        /// longer label that includes the name also counts.
        /// </summary>
        public static void AssertLabels(WebDriverWait waitableDriver, string sectionId, string labelName)
        {
            var labelTag = WebDriverExtender.UntilWithoutTimeout(waitableDriver, driverOb =>
            {
                var jsExcecutor = driverOb as IJavaScriptExecutor;
                if (jsExcecutor != null)
                {
                    var element = jsExcecutor.ExecuteScript(string.Format(@"return $('section#{0} div table tr td:contains(""{1}"")')[0]", sectionId, labelName));
                    return (IWebElement)element;
                }
                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(labelTag, "Fail : Label '{0}' not found.", labelName);
            
        }

        /// <summary>
        /// Clicks an action link in ul.action-list-items whose trimmed inner HTML equals
        /// actionName. Unlike AssertAndClickFolderAction this is an exact match and takes the first
        /// hit.
        /// </summary>
        public static void AssertAndClickOnRunActionOfEntity(WebDriverWait waitableDriver, string actionName)
        {
            var actionDataElement = WebDriverExtender.UntilWithoutTimeout(waitableDriver, driverOb =>
            {
                var jsExcecutor = driverOb as IJavaScriptExecutor;
                if (jsExcecutor != null)
                {
                    var element =
                    jsExcecutor.ExecuteScript(string.Format(@"return $('ul.action-list-items a.ui-link-inherit').filter(function(){{return $.trim($(this).html())=='{0}'}})[0]", actionName));
                    return (IWebElement)element;
                }
                return null;
            });

            FrameworkUnitTestAssertion.AssertNotNull(actionDataElement, "Fail : 'Run flow action ' not found.");
            actionDataElement.Click();
        }

        /// <summary>
        /// Waits for any h1 inside a div whose text contains the title. The message is built with
        /// string.Format before the call, so it is passed as a finished string.
        /// </summary>
        public static void AssertHeaderTitleOfRunEntity(WebDriverWait waitableDriver, string title)
        {
            var titleElement = WebDriverExtender.UntilWithoutTimeout(waitableDriver, driverOb =>
            {
                var jsExcecutor = driverOb as IJavaScriptExecutor;
                if (jsExcecutor != null)
                {
                    var element =
                        jsExcecutor.ExecuteScript(string.Format(@"return $('div h1:contains(""{0}"")')[0]", title));
                    // An undefined result from [0] comes back from Selenium as null, and casting
                    // null to IWebElement keeps it null for the assertion.
                    return (IWebElement) element;
                }
                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(titleElement,
                                                     string.Format("Fail : '{0} title in header' not found.", title));
        }
        #endregion

    }
}
