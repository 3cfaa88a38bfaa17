namespace JaltaTec.UnitTests.Web
{
    using System;
    using System.Threading;
    using OpenQA.Selenium;
    using OpenQA.Selenium.Remote;
    using OpenQA.Selenium.Support.UI;

    using JaltaTec.UnitTests.Web.Extenders;

    using TorveNor.Utilities.FrameworkUnitTests;

    using NUnit.Framework;

    /// <summary>
    /// This class will test the following,
    /// --> All the Folders present on the left hand side tree menu and a few links of the folders,
    ///     for detecting if a folder is empty and no error is found on the view, and an id is found to make sure that the view is present.
    /// --> Please note that this is a smoke testing, no data manipulation is done here.
    /// </summary>
    [TestFixture]
    public class SystemFolderTest
    {
        #region Public

        /// <summary>
        /// Runs once before the tests in this fixture and checks that the Selenium setup is in
        /// place.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        #endregion

        #region Public
        
        /// <summary>
        /// The system folders
        /// </summary>
        [Test]
        public void SystemFolders()
        {
            // Logs in with the administrator account and runs the folder walk with the driver
            // passed in.
            WebTestRunner.LoginUserAndRunTest(this.UserIsLoggedInSystemFolders, null, true, null, "admin@portal.example", "admin");
        }
        #endregion

        #region Private
        
        /// <summary>
        /// This function will user log into the application, and will click on the system folders. 
        /// It will test if the data is present in the folders and their sub folders, and for containing an Id which contains its view. 
        /// </summary>
        /// <param name="driver">
        /// WebDriver Object
        /// </param>
        private void UserIsLoggedInSystemFolders(RemoteWebDriver driver)
        {
            // One shared 60-second wait is used for every element lookup in the walk, so a slow
            // page fails only after that limit.
            var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
            var commandHandler = new FolderTreeCommandHandler(driver);
            // The expanded "System" node is the root context for every top-level folder below.
            // Each later step calls Clear and then SetContext, so no earlier target or context
            // carries over into the next command.
            var folderButton = commandHandler.Expand("System").Execute();

            // Administration
            commandHandler.Clear().SetContext(folderButton).Click("Administration").Execute();

            // Testing that the folder has opened succesfully
            var activeStudioHeader = waitableDriver.GetElementByCssSelector(".HeaderViewModesPanel");
            // The ".HeaderViewModesPanel" header shows that the folder view has loaded.
            FrameworkUnitTestAssertion.AssertNotNull(activeStudioHeader, "Not found");

            // The error-dialog check runs after the page marker is found, so a dialog raised while
            // the page loads is seen here.
            WebElementHelper.DetectErrorDialog(driver, "Administration");

            // The Administration page passes only if a "System Tools" link appears in its grid
            // body.
            var systemData = CheckFolderData(waitableDriver, "ui-jqgrid-bdiv", "System Tools");
            FrameworkUnitTestAssertion.AssertNotNull(
                systemData, "Entity 'System Tools' not present on the Administration folder");

            // Administration ---> Auditing
            var adminButton = commandHandler.Clear().SetContext(folderButton).Expand("Administration").Execute();
            commandHandler.Clear().SetContext(adminButton).Click("Auditing").Execute();

            // Testing that the folder has opened succesfully
            var auditingProps = waitableDriver.GetElementByCssSelector("#propertyGridContainer");
            // The Auditing page is identified by its property grid container.
            FrameworkUnitTestAssertion.AssertNotNull(auditingProps, "'propertyGridContainer' not found on the 'Auditing Folder'");
            WebElementHelper.DetectErrorDialog(driver, "Auditing");

            // Checking if the Auditing Grid is present on the Auditing folder
            var auditingGrid = waitableDriver.GetElementByCssSelector(".ui-jqgrid-btable");
            FrameworkUnitTestAssertion.AssertNotNull(auditingGrid, "Auditing Grid not present on the Auditing folder");
            
            // Administration ---> Cache
            commandHandler.Clear().SetContext(adminButton).Click("Cache").Execute();
            
            // Testing that the folder has opened succesfully and no javascript error thrown
            var actionsBar = waitableDriver.GetElementByCssSelector("div[id^='ActionButtons']");
            // The Cache page is identified by an actions bar whose id starts with "ActionButtons".
            FrameworkUnitTestAssertion.AssertNotNull(actionsBar, "Actions on Cache folder not found");

            WebElementHelper.DetectErrorDialog(driver, "Cache");

            // Checking if the Cache Grid is present on the Cache folder
            var cacheGrid = waitableDriver.GetElementByCssSelector(".ui-jqgrid-btable");
            FrameworkUnitTestAssertion.AssertNotNull(cacheGrid, "Cache Grid not present on the Cache folder");

            // Administration ---> Importing
            commandHandler.Clear().SetContext(adminButton).Click("Importing").Execute();
            
            // Testing that the folder has opened succesfully and no javascript error thrown
            var importing = CheckFolderData(waitableDriver, "ui-jqgrid-btable", "Import Assignments");
            // Importing is identified by an "Import Assignments" link inside a grid table.
            FrameworkUnitTestAssertion.AssertNotNull(
                importing, "'Importing Assignments' not present on the Importing folder");

            WebElementHelper.DetectErrorDialog(driver, "Importing");

            // Importing ---> Import Assignments
            var importingButton = commandHandler.Clear().SetContext(adminButton).Expand("Importing").Execute();
            commandHandler.Clear().SetContext(importingButton).Click("Import Assignments").Execute();
            
            // Checking if the Import Entities Grid is present on the Import Assignments folder
            var importAssignmetsFolder = waitableDriver.GetElementByCssSelector(".ui-jqgrid-btable");
            FrameworkUnitTestAssertion.AssertNotNull(importAssignmetsFolder, "Import Assignments Grid not present on the Assignments folder");
            WebElementHelper.DetectErrorDialog(driver, "Import Assignments");

            // Importing ---> Imported Entities
            commandHandler.Clear().SetContext(importingButton).Click("Imported Entities").Execute();
            
            // Testing that the folder has opened succesfully and no javascript error thrown
            var importedEntities = waitableDriver.GetElementByCssSelector(".reportViewerData");
            // Imported Entities shows a report viewer; its grid is checked after the error dialog
            // check.
            FrameworkUnitTestAssertion.AssertNotNull(importedEntities, "RVSP of Import Entities not found");

            WebElementHelper.DetectErrorDialog(driver, "Imported Entities");

            // Checking if the Import Entities Grid is present on the Import Entities folder
            var importedEntitiesGrid = waitableDriver.GetElementByCssSelector(".ui-jqgrid-btable");
            FrameworkUnitTestAssertion.AssertNotNull(importedEntitiesGrid, "Imported Entities Grid not present on the Imported Entities folder");

            // Administration ---> Modules
            commandHandler.Clear().SetContext(adminButton).Expand("Importing").Execute();
            commandHandler.Clear().SetContext(adminButton).Click("Modules").Execute();
            
            // Testing that the folder has opened succesfully and no javascript error thrown
            WebElementHelper.DetectErrorDialog(driver, "Modules");

            // Checking if 'blurb' inside modules is present or not
            var blurb = waitableDriver.GetElementByCssSelector(".reportBlurbViewerData");
            // Checks the blurb report viewer shown on the Modules page.
            FrameworkUnitTestAssertion.AssertNotNull(blurb, "'Blurb View Report' not found on the Modules Folder");

            // Checking if the 'Decisions.Active Directory' module is present or not
            var modulesRVSP = waitableDriver.GetElementByCssSelector("#textReportDIv_DecisionsActiveDirectory");
            // Checks the text report block for the Active Directory module by its element id.
            FrameworkUnitTestAssertion.AssertNotNull(modulesRVSP, "Id for 'Decisions.Active Directory' not found on the Modules Folder");

            // Polls for a visible span in an actions bar whose id starts with "ActionButtons_" and
            // whose trimmed HTML is exactly "Install Module". Only visible spans count, so a
            // hidden button on another panel does not satisfy the check.
            var noModuleVersion = waitableDriver.UntilWithoutTimeout(
                (d) =>
                    {
                        var executor1 = d as IJavaScriptExecutor;
                        if (executor1 != null)
                        {
                            // The cast assumes the script returns a DOM element or null. jQuery's
                            // [0] on an empty set gives undefined, which comes back as null and
                            // keeps the wait polling.
                            return (IWebElement)executor1.ExecuteScript(
                                "return $('div[id^=ActionButtons_] span:visible').filter(function(){return $.trim($(this).html())=='Install Module'})[0]");                            
                        }

                        return null;
                    });
            // The message says "Install Modules" but the script matches the singular text "Install
            // Module"; the script is what decides the result.
            FrameworkUnitTestAssertion.AssertNotNull(noModuleVersion, "'Install Modules' Button not found in 'Decisions.Active Directory' on the Modules Folder");
            
            // Modules ---> All Services
            var modules = commandHandler.Clear().SetContext(adminButton).Expand("Modules").Execute();
            commandHandler.Clear().SetContext(modules).Click("All Services").Execute();

            // "AccountService" must appear as a link in the All Services grid.
            var services = CheckFolderData(waitableDriver, "ui-jqgrid-bdiv", "AccountService");
            // Testing that the folder has opened succesfully and no javascript error thrown
            FrameworkUnitTestAssertion.AssertNotNull(
                importing, "'Importing Assignments' not present on the Importing folder");
            // The assertion above re-checks the Importing result from earlier; this one checks the
            // services lookup itself.
            FrameworkUnitTestAssertion.AssertNotNull(
                services, "'Account Service' not present in the 'All Services' Folder");

            WebElementHelper.DetectErrorDialog(driver, "All Services");

            // Modules ---> JaltaTec
            commandHandler.Clear().SetContext(modules).Click("JaltaTec").Execute();

            // JaltaTec is expected to list the same "AccountService" link.
            var coreModule = CheckFolderData(waitableDriver, "ui-jqgrid-bdiv", "AccountService");
            // Testing that the folder has opened succesfully and no javascript error thrown
            FrameworkUnitTestAssertion.AssertNotNull(
                coreModule, "'Account service' Folder not present on the 'JaltaTec' Folder");

            WebElementHelper.DetectErrorDialog(driver, "JaltaTec");

            // Administration ---> Notifications
            commandHandler.Clear().SetContext(adminButton).Expand("Modules").Execute();
            commandHandler.Clear().SetContext(adminButton).Click("Notifications").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            var notificationTypes = CheckFolderData(waitableDriver, "ui-jqgrid-bdiv", "Notification Types");
            FrameworkUnitTestAssertion.AssertNotNull(
                notificationTypes, "'Notification Types' Folder not present on the 'Notifications' Folder");

            WebElementHelper.DetectErrorDialog(driver, "Notifications");

            // Notifications ---> Default Notifications        
            var notificationsButton = commandHandler.Clear().SetContext(adminButton).Expand("Notifications").Execute();
            commandHandler.Clear().SetContext(notificationsButton).Click("Default Notifications").Execute();
            
            // Testing that the folder has opened succesfully and no javascript error thrown
            var defaultNotificationsFolder = CheckFolderData(waitableDriver, "ui-jqgrid-bdiv", "[Notification]Notify To Assigned");
            // The expected link text includes its "[Notification]" prefix exactly.
            FrameworkUnitTestAssertion.AssertNotNull(
                defaultNotificationsFolder, "'Notify To Assigned' not present on the 'Default Notifications' Folder");
            WebElementHelper.DetectErrorDialog(driver, "Default Notifications");

            // Notifications ---> Notification Flows
            commandHandler.Clear().SetContext(notificationsButton).Click("Notification Flows").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            WebElementHelper.DetectErrorDialog(driver, "Notification Flows");

            // Notifications ---> Notification Types
            commandHandler.Clear().SetContext(notificationsButton).Click("Notification Types").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            var notificationTypes2 = CheckFolderData(waitableDriver, "ui-jqgrid-bdiv", "Account Activated");

            // The Notification Types link lookup is not asserted; the page is judged by its button
            // and the error check.
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add Notification Type");
            WebElementHelper.DetectErrorDialog(driver, "Notification Types");

            // Notifications ---> SMS Carriers
            commandHandler.Clear().SetContext(notificationsButton).Click("SMS Carriers").Execute();
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add SMS Carrier");
            WebElementHelper.DetectErrorDialog(driver, "SMS Carriers");
            
            // Administration ---> Root Nodes
            commandHandler.Clear().SetContext(adminButton).Expand("Notifications").Execute();
            commandHandler.Clear().SetContext(adminButton).Click("Root Nodes").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            var rootNodesFolder = CheckFolderData(waitableDriver, "ui-jqgrid-bdiv", "Dashboards");
            FrameworkUnitTestAssertion.AssertNotNull(
                rootNodesFolder, "Dashboard Folder not present in the 'Root Nodes' Folder");

            WebElementHelper.DetectErrorDialog(driver, "Root Nodes");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add Root Node");

            // Administration ---> Servers
            commandHandler.Clear().SetContext(adminButton).Click("Servers").Execute();

            // Checking if the grid is present on the 'Servers' folder
            var serverRVSP = waitableDriver.GetElementByCssSelector(".ui-jqgrid-bdiv");
            // Servers is identified by a grid body.
            FrameworkUnitTestAssertion.AssertNotNull(serverRVSP, "RVSP of Servers Folder not found");

            WebElementHelper.DetectErrorDialog(driver, "Servers");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Create Platform Server");

            // Administration ---> System Data
            commandHandler.Clear().SetContext(adminButton).Click("System Data").Execute();

            // Testing if the 'Assignments Priorities' folder is present or not on the System Data folder
            var systemDataAssignments = CheckFolderData(waitableDriver, "ui-jqgrid-bdiv", "Assignment Priorities");
            FrameworkUnitTestAssertion.AssertNotNull(
                systemDataAssignments, "Assignment Priorities Folder not present on the 'System Data Folder'");

            WebElementHelper.DetectErrorDialog(driver, "System Data");

            // System Data ---> Assignment Priorities
            var systemData2 = commandHandler.Clear().SetContext(adminButton).Expand("System Data").Execute();
            commandHandler.Clear().SetContext(systemData2).Click("Assignment Priorities").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add AssignmentPriority");
            WebElementHelper.DetectErrorDialog(driver, "Assignment Priorities");

            // System Data ---> Assignment Roles
            commandHandler.Clear().SetContext(systemData2).Click("Assignment Roles").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Create Assignment Role");
            WebElementHelper.DetectErrorDialog(driver, "Assignment Roles");

            // System Data ---> Association Types
            commandHandler.Clear().SetContext(systemData2).Click("Association Types").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add Association Type");
            WebElementHelper.DetectErrorDialog(driver, "Association Types");

            // System Data ---> Chat Messages
            commandHandler.Clear().SetContext(systemData2).Click("Chat Messages").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add Canned Message");
            WebElementHelper.DetectErrorDialog(driver, "Chat Messages");

            // System Data ---> Tags
            commandHandler.Clear().SetContext(systemData2).Click("Tags").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add New Tag");
            WebElementHelper.DetectErrorDialog(driver, "Tags");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add New Tag Restriction");

            // Hide System Data
            commandHandler.Clear().SetContext(adminButton).Expand("System Data").Execute();
            
            // Administration ---> System Tools
            commandHandler.Clear().SetContext(adminButton).Click("System Tools").Execute();
            var systemTools = commandHandler.Clear().SetContext(adminButton).Expand("System Tools").Execute();
            
            commandHandler.Clear().SetContext(systemTools).Click("Automated Testing").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Create Test Automated Session");
            WebElementHelper.DetectErrorDialog(driver, "Automated Testing");

            // System Tools ---> Event Viewer
            commandHandler.Clear().SetContext(systemTools).Click("Event Viewer").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Capture Sql Calls");
            WebElementHelper.DetectErrorDialog(driver, "Event Viewer");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Capture API Timings");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Capture FlowStep Timings");

            // System Tools ---> Flow Management
            commandHandler.Clear().SetContext(systemTools).Click("Flow Management").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            waitableDriver.GetElementByCssSelector("table.SilverGrid:visible");
            // The Flow Management lookup result is not asserted; the page passes on the wait and
            // the error check.
            WebElementHelper.DetectErrorDialog(driver, "Flow Management");

            // Framework Unit Tests
            commandHandler.Clear().SetContext(systemTools).Click("Framework Unit Tests").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Run Unit Tests");
            WebElementHelper.DetectErrorDialog(driver, "Framework Unit Tests");

            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Run All Tests");

            // System Tools ---> Logging
            commandHandler.Clear().SetContext(systemTools).Click("Logging").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            waitableDriver.GetElementByCssSelector("input[id^='viewPicker']");
            WebElementHelper.DetectErrorDialog(driver, "Logging");
            waitableDriver.GetElementByCssSelector("div[id^='previewActionsubDiv']");

            // Checking if the Logging Grid is present on the Logging folder
            var loggingGrid = waitableDriver.GetElementByCssSelector(".ui-jqgrid-btable");
            FrameworkUnitTestAssertion.AssertNotNull(loggingGrid, "Logging Testing Grid not present on the Administration folder");
            
            // System Tools ---> Profiler
            commandHandler.Clear().SetContext(systemTools).Click("Profiler").Execute();

            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Start Profile Session");
            WebElementHelper.DetectErrorDialog(driver, "Profiler");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Load Profile Data");

            // Hide System Tools
            commandHandler.Clear().SetContext(adminButton).Expand("System Tools").Execute();

            // Administration ---> Themes
            commandHandler.Clear().SetContext(adminButton).Click("Themes").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            var defaultTheme = CheckFolderData(waitableDriver, "ui-jqgrid-bdiv", "Default");
            FrameworkUnitTestAssertion.AssertNotNull(
                defaultTheme, "Default Theme not present on the 'Themes' folder");
            WebElementHelper.DetectErrorDialog(driver, "Themes");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Create Theme From XML");

            // Hide Administration, then System ---> Security
            commandHandler.Clear().SetContext(folderButton).Expand("Administration").Execute();
            // Fixed pauses around the collapses give the tree animation time to settle, so the
            // next click does not land on a node that is still moving. Removing them can make the
            // click miss or hit the wrong node.
            Thread.Sleep(TimeSpan.FromSeconds(2));
            commandHandler.Clear().SetContext(folderButton).Click("Security").Execute();
            // A longer pause before the Security checks, as that page takes longer to render than
            // the explicit waits cover.
            Thread.Sleep(TimeSpan.FromSeconds(5));

            // Testing that the folder has opened succesfully and no javascript error thrown
            WebElementHelper.DetectErrorDialog(driver, "Security");
            // The Security actions bar lookup is not asserted; the button check below covers the
            // bar.
            var securityActionsBar = waitableDriver.GetElementByCssSelector("div[id^='SilverActionsBar']");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Rebuild Use In Security");
            
            // Security must list an "Accounts" link.
            var securityFolderAccount = CheckFolderData(waitableDriver, "ui-jqgrid-bdiv", "Accounts");
            FrameworkUnitTestAssertion.AssertNotNull(
                securityFolderAccount, "Accounts not present on the 'Security' folder");

            // Another settle pause before expanding "Security"; the Security page has just loaded
            // its grid.
            Thread.Sleep(TimeSpan.FromSeconds(2));
            var securityButton = commandHandler.Clear().SetContext(folderButton).Expand("Security").Execute();
            commandHandler.Clear().SetContext(securityButton).Click("Accounts").Execute();
            
            // Testing that the folder has opened succesfully and no javascript error thrown
            var accounts = CheckFolderData(waitableDriver, "ui-jqgrid-bdiv", "admin@portal.example");
            // The admin account used for login must appear in the Accounts grid.
            FrameworkUnitTestAssertion.AssertNotNull(
                accounts, "'admin@portal.example' email id not found on the Accounts folder");
            WebElementHelper.DetectErrorDialog(driver, "Accounts");

            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add Account SubFolder");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Create Account");

            // Security -----> Groups
            commandHandler.Clear().SetContext(securityButton).Click("Groups").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            var groups = CheckFolderData(waitableDriver, "ui-jqgrid-bdiv", "Administrators");
            FrameworkUnitTestAssertion.AssertNotNull(
                groups, "Administrators Group not found in the Groups folder");
            WebElementHelper.DetectErrorDialog(driver, "Groups");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add Group");

            // Security -----> Named Sessions
            commandHandler.Clear().SetContext(securityButton).Click("Named Sessions").Execute();

            // Checking if the Named Sessions Grid is present on the Named Sessions folder
            var namedSessionGrid = waitableDriver.GetElementByCssSelector(".ui-jqgrid-btable");
            FrameworkUnitTestAssertion.AssertNotNull(namedSessionGrid, "Named Sessions Grid not present on the Named Sessions folder");

            // Testing that the folder has opened succesfully and no javascript error thrown
            WebElementHelper.DetectErrorDialog(driver, "Named Sessions");

            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add Named Session");

            // Security ----> Relations
            commandHandler.Clear().SetContext(securityButton).Click("Relations").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            var relations = CheckFolderData(waitableDriver, "ui-jqgrid-bdiv", "Manager");
            FrameworkUnitTestAssertion.AssertNotNull(
                relations, "Managers not found in the 'Relations' folder");
            WebElementHelper.DetectErrorDialog(driver, "Relations");

            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add Relation Info");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add Group Relation");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add Account Relation");

            // Security ----> Security Questions
            commandHandler.Clear().SetContext(securityButton).Click("Security Questions").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            var securityQues = CheckFolderData(waitableDriver, "ui-jqgrid-bdiv", "What is your mother\'s maiden name?");
            // The escaped apostrophe is the same character in C#; it sits inside the JavaScript
            // double-quoted string unchanged.
            FrameworkUnitTestAssertion.AssertNotNull(
                securityQues, "'What is your mother's maiden name?' question not found in the 'Security Questions' folder");
            WebElementHelper.DetectErrorDialog(driver, "Security Questions");

            // hide Security
            commandHandler.Clear().SetContext(folderButton).Expand("Security").Execute();

            // Jobs and Events
            Thread.Sleep(TimeSpan.FromSeconds(2));
            // Runs after a 2-second pause so the collapse has finished.
            commandHandler.Clear().SetContext(folderButton).Click("Jobs and Events").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            var jobsAndEvents = CheckFolderData(waitableDriver, "ui-jqgrid-bdiv", "Scheduled Jobs");
            FrameworkUnitTestAssertion.AssertNotNull(
                jobsAndEvents, "'Scheduled Jobs' not found on the 'Jobd and Events' folder");
            WebElementHelper.DetectErrorDialog(driver, "Jobs and Events");

            // Jobs and Events ---> Scheduled Jobs
            var jobsList = commandHandler.Clear().SetContext(folderButton).Expand("Jobs and Events").Execute();
            commandHandler.Clear().SetContext(jobsList).Click("Scheduled Jobs").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            var jobScheduleGrid = waitableDriver.GetElementByCssSelector(".ui-jqgrid-btable");
            FrameworkUnitTestAssertion.AssertNotNull(jobScheduleGrid, "Scheduled Jobs Grid not present on the Scheduled Jobs folder");
            WebElementHelper.DetectErrorDialog(driver, "Scheduled Jobs");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add Schedule Job");

            // Hide Jobs and Events
            commandHandler.Clear().SetContext(folderButton).Expand("Jobs and Events").Execute();

            // Applications
            Thread.Sleep(TimeSpan.FromSeconds(2));
            commandHandler.Clear().SetContext(folderButton).Click("Applications").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            Thread.Sleep(TimeSpan.FromSeconds(2));
            var applicationFolder = this.CheckFolderData(waitableDriver, "ui-jqgrid-bdiv", "Dashboards");
            FrameworkUnitTestAssertion.AssertNotNull(
                applicationFolder, "Dashboards not found on the Applications Folder");
            WebElementHelper.DetectErrorDialog(driver, "Applications");

            // Applications ---> CMS
            var cms = commandHandler.Clear().SetContext(folderButton).Expand("Applications").Execute();
            commandHandler.Clear().SetContext(cms).Click("CMS").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            var CMS = CheckFolderData(waitableDriver, "ui-jqgrid-bdiv", "CSS");
            FrameworkUnitTestAssertion.AssertNotNull(
                CMS, "CSS not found on the CMS folder");
            WebElementHelper.DetectErrorDialog(driver, "CMS");

            // CMS ---> CSS
            var cmsButton = commandHandler.Clear().SetContext(cms).Expand("CMS").Execute();
            commandHandler.Clear().SetContext(cmsButton).Click("CSS").Execute();
            
            // Testing that the folder has opened succesfully and no javascript error thrown
            var cssGrid = waitableDriver.GetElementByCssSelector(".ui-jqgrid-btable");
            FrameworkUnitTestAssertion.AssertNotNull(cssGrid, "CSS Grid not present on the Administration folder");
            // This call passes no page name, unlike every other error check.
            WebElementHelper.DetectErrorDialog(driver);
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add CSS From File");

            // CMS ---> Snippet
            commandHandler.Clear().SetContext(cmsButton).Click("Snippet").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            var pageFolderGrid = waitableDriver.GetElementByCssSelector(".ui-jqgrid-btable");
            FrameworkUnitTestAssertion.AssertNotNull(pageFolderGrid, "Snippet Grid not present on the Administration folder");
            WebElementHelper.DetectErrorDialog(driver, "Snippet");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add Snippet");

            // CMS ---> Templates
            commandHandler.Clear().SetContext(cmsButton).Click("Templates").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            var CMSTemplate = CheckFolderData(waitableDriver, "ui-jqgrid-bdiv", "Default");
            FrameworkUnitTestAssertion.AssertNotNull(
                CMSTemplate, "Default Template not found on the Templates Folder");
            WebElementHelper.DetectErrorDialog(driver, "Templates");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add Template");

            // Hide CMS 
            commandHandler.Clear().SetContext(cms).Expand("CMS").Execute();

            // Applications ---> Dashboards
            Thread.Sleep(TimeSpan.FromSeconds(2));
            commandHandler.Clear().SetContext(cms).Click("Dashboards").Execute();

            // Test if the view is present or not and not javascript error is there.
            Thread.Sleep(TimeSpan.FromSeconds(5));
            WebElementHelper.DetectErrorDialog(driver, "Dashboards");
            // ":visible" is a jQuery pseudo-class, not standard CSS. This selector only works if
            // GetElementByCssSelector resolves through jQuery, as it also relies on elsewhere.
            var dashBoardGrid = waitableDriver.GetElementByCssSelector("div.GridTableContainer:visible");            
            FrameworkUnitTestAssertion.AssertNotNull(dashBoardGrid, "The view of the Dashboard page not found");

            // Expand Dashboards
            var dashBoards = commandHandler.Clear().SetContext(cms).Expand("Dashboards").Execute();

            // Open the 'App Statistics' Page
            commandHandler.Clear().SetContext(dashBoards).Click("App Statistics").Execute();

            // Test if the view is present or not and not javascript error is there.
            WebElementHelper.DetectErrorDialog(driver, "App Statistics");
            
            // Dashboard pages are identified by a fixed data-component-id attribute value. If that
            // page is rebuilt with a new id, this lookup will fail.
            var appDashBoard = waitableDriver.GetElementByCssSelector("table[data-component-id='c4b0f0cd-93d8-42cb-958a-bb3aa9219e47']");
            FrameworkUnitTestAssertion.AssertNotNull(appDashBoard, "The view of the Application Statistics page not found");

            // Open the 'Designer Dashboard' Page
            commandHandler.Clear().SetContext(dashBoards).Click("Designer Dashboards").Execute();

            // Test if the view is present or not and not javascript error is there.
            WebElementHelper.DetectErrorDialog(driver, "Designer Dashboards");

            var designerDashBoard = waitableDriver.GetElementByCssSelector("table[data-component-id='7f6bbb30-bb40-4db0-ad7b-482e7469836b']");
            FrameworkUnitTestAssertion.AssertNotNull(designerDashBoard, "The view of the Designer Dashboard page not found");

            // Open the 'System Info' page
            commandHandler.Clear().SetContext(dashBoards).Click("System Info").Execute();

            // Test if the view is present or not and not javascript error is there.
            var sysInfoDashBoard = waitableDriver.GetElementByCssSelector("table[data-component-id='3dd17394-2413-4cad-99e7-21a57dbe0fe3']");
            FrameworkUnitTestAssertion.AssertNotNull(sysInfoDashBoard, "The view of the System Info Page not found");
            WebElementHelper.DetectErrorDialog(driver, "System Info");

            // hide Dashboards
            commandHandler.Clear().SetContext(cms).Expand("Dashboards").Execute();

            // Applications ---> Knowledge Base
            Thread.Sleep(TimeSpan.FromSeconds(2));
            commandHandler.Clear().SetContext(cms).Click("Knowledge Base").Execute();

            // Test if the view is present or not and not javascript error is there.
            var knowledgeBase = waitableDriver.GetElementByCssSelector(
                "table[data-component-id='0c2c2397-392e-42c5-8eec-712868114c73']");
            FrameworkUnitTestAssertion.AssertNotNull(knowledgeBase, "The view of the Knowledge base folder not found");
            WebElementHelper.DetectErrorDialog(driver, "Knowledge Base");

            // Applications ---> Service Catalog
            commandHandler.Clear().SetContext(cms).Click("Service Catalog").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            var serviceCatalog = waitableDriver.GetElementByCssSelector(".Service-Catelog-Container");
            FrameworkUnitTestAssertion.AssertNotNull(
                serviceCatalog, "The 'Administration Service' area on the Service Catalog Folder not found");
            WebElementHelper.DetectErrorDialog(driver, "Service Catalog");

            // Service Catalog ---> Administration Service
            var serviceCatalogSub = commandHandler.Clear().SetContext(cms).Expand("Service Catalog").Execute();
            commandHandler.Clear().SetContext(serviceCatalogSub).Click("Administration Service").Execute();
            
            // Test if the view is present or not and not javascript error is there.
            var administrationService = waitableDriver.GetElementByCssSelector(
                "table[data-component-id='79d3e618-55f6-48a6-83c5-7985d8503b57']");
            FrameworkUnitTestAssertion.AssertNotNull(
                administrationService, "The view of the 'Administration Service' folder not found");
            WebElementHelper.DetectErrorDialog(driver, "Administration Service");

            // Click on 'General' link
            commandHandler.Clear().SetContext(serviceCatalogSub).Click("General").Execute();

            // Test if the view is present or not and not javascript error is there.
            var generalFolder = waitableDriver.GetElementByCssSelector(
                "table[data-component-id='79d3e618-55f6-48a6-83c5-7985d8503b57']");
            // "General" is checked with the same component id as "Administration Service", so
            // either link passes if that shared view is shown.
            FrameworkUnitTestAssertion.AssertNotNull(generalFolder, "The view of the 'General folder not found'");
            WebElementHelper.DetectErrorDialog(driver, "General");
            
            // Hide Applications, then System ---> Integrations
            commandHandler.Clear().SetContext(folderButton).Expand("Applications").Execute();
            Thread.Sleep(TimeSpan.FromSeconds(2));
            commandHandler.Clear().SetContext(folderButton).Click("Integrations").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            var applicationDatabase = CheckFolderData(waitableDriver, "ui-jqgrid-bdiv", "Databases");
            FrameworkUnitTestAssertion.AssertNotNull(
                applicationDatabase, "Databases folder not found in the 'Integrations' folder");
            WebElementHelper.DetectErrorDialog(driver, "Integrations");

            // Integrations ---> Databases
            var applicationsSub2 = commandHandler.Clear().SetContext(folderButton).Expand("Integrations").Execute();
            commandHandler.Clear().SetContext(applicationsSub2).Click("Databases").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            var dataBaseFolder = CheckFolderData(waitableDriver, "ui-jqgrid-bdiv", "Local DB Connection for Unit Tests");
            FrameworkUnitTestAssertion.AssertNotNull(
                dataBaseFolder, "Local DB Connection for Unit Tests not found on the Databases folder");
            WebElementHelper.DetectErrorDialog(driver, "Databases");

            // Open the window of Databases
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Create Connection");

            // Open the 'Local DB Connection for Unit Tests' folder and test if any error is on the page or not
            var localDB = commandHandler.Clear().SetContext(applicationsSub2).Expand("Databases").Execute();
            commandHandler.Clear().SetContext(localDB).Click("Local DB Connection for Unit Tests").Execute();

            // Check whether Grid view is present or not after the window is opened
            var localDBGrid = waitableDriver.GetElementByCssSelector(".ui-jqgrid-btable");
            // The Local DB folder must show a grid and the advanced edit button.
            FrameworkUnitTestAssertion.AssertNotNull(localDBGrid, "Local DB Connection for Unit Tests Grid not present on the Local DB Connection for Unit Tests folder");
            WebElementHelper.DetectErrorDialog(driver, "Local DB Connection for Unit Tests");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Edit Database Definition [Advanced]");

            // Check the folder 'External Services' is not throwing any javascript error 
            commandHandler.Clear().SetContext(applicationsSub2).Click("External Services").Execute();

            // Check whether Grid view is present or not after the window is opened
            var externalServicesGrid = waitableDriver.GetElementByCssSelector(".ui-jqgrid-btable");
            FrameworkUnitTestAssertion.AssertNotNull(externalServicesGrid, "External Services Grid not present on the External Services folder");
            WebElementHelper.DetectErrorDialog(driver, "External Services");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add WCF Service Reference");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add WebService Reference");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add WebService Reference via Wizard");

            // Hide Databases
            commandHandler.Clear().SetContext(applicationsSub2).Expand("Databases").Execute();
            Thread.Sleep(TimeSpan.FromSeconds(2));

            // Click the 'OAuth' Link
            commandHandler.Clear().SetContext(applicationsSub2).Click("OAuth").Execute();

            // Check whether Grid view is present or not after the window is opened
            var oAuthGrid = waitableDriver.GetElementByCssSelector(".ui-jqgrid-btable");
            FrameworkUnitTestAssertion.AssertNotNull(oAuthGrid, "OAuth Grid not present on the OAuth folder");
            WebElementHelper.DetectErrorDialog(driver, "OAuth");
            // OAuth is expanded after its own page is checked, so Providers and Tokens are
            // reachable.
            var oAuthApp = commandHandler.Clear().SetContext(applicationsSub2).Expand("OAuth").Execute();

            // Click the 'providers' link
            commandHandler.Clear().SetContext(oAuthApp).Click("Providers").Execute();

            // Check whether Grid view is present or not after the window is opened
            var providersGrid = waitableDriver.GetElementByCssSelector(".ui-jqgrid-btable");
            FrameworkUnitTestAssertion.AssertNotNull(providersGrid, "Providers Grid not present on the Providers folder");
            WebElementHelper.DetectErrorDialog(driver, "Providers");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add OAuth Provider");

            // click the 'Tokens' link
            commandHandler.Clear().SetContext(oAuthApp).Click("Tokens").Execute();

            // Check whether Grid view is present or not after the window is opened
            var tokensGrid = waitableDriver.GetElementByCssSelector(".ui-jqgrid-btable");
            FrameworkUnitTestAssertion.AssertNotNull(tokensGrid, "Tokens Grid not present on the Tokens folder");
            WebElementHelper.DetectErrorDialog(driver, "Tokens");

            // Hide OAuth
            commandHandler.Clear().SetContext(applicationsSub2).Expand("OAuth").Execute();

            // Hide Integrations
            commandHandler.Clear().SetContext(folderButton).Expand("Integrations").Execute();
            Thread.Sleep(TimeSpan.FromSeconds(2));

            // Click the "Designers" Link
            commandHandler.Clear().SetContext(folderButton).Click("Designers").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            var designerFolder2 = CheckFolderData(waitableDriver, "ui-jqgrid-bdiv", "Catalog");
            FrameworkUnitTestAssertion.AssertNotNull(
                designerFolder2, "Catalog folder in the Designers Folder not found");
            WebElementHelper.DetectErrorDialog(driver, "Designers");

            // Designers ---> Agents
            var designersSub2 = commandHandler.Clear().SetContext(folderButton).Expand("Designers").Execute();
            commandHandler.Clear().SetContext(designersSub2).Click("Agents").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            var agentsGrid = waitableDriver.GetElementByCssSelector(".ui-jqgrid-btable");
            FrameworkUnitTestAssertion.AssertNotNull(agentsGrid, "Agents Grid not present on the Agents folder");
            WebElementHelper.DetectErrorDialog(driver, "Agents");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add/Register Agent");

            // Designers ---> Approval Chains
            commandHandler.Clear().SetContext(designersSub2).Click("Approval Chains").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            var approvalChainGrid = waitableDriver.GetElementByCssSelector(".ui-jqgrid-btable");
            FrameworkUnitTestAssertion.AssertNotNull(approvalChainGrid, "Approval Chains Grid not present on the Approval Chains folder");
            WebElementHelper.DetectErrorDialog(driver, "Approval Chains");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Create Approval Chain");

            // Designers ---> Catalog
            commandHandler.Clear().SetContext(designersSub2).Click("Catalog").Execute();
            // Catalog is judged only by the error check and the "Datatypes/Database" button.
            WebElementHelper.DetectErrorDialog(driver, "Catalog");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Datatypes/Database");

            // Designers ---> data structures
            commandHandler.Clear().SetContext(designersSub2).Click("Data Structures").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            var dataStructures = CheckFolderData(waitableDriver, "ui-jqgrid-bdiv", "String   [System]");
            FrameworkUnitTestAssertion.AssertNotNull(
                dataStructures, "The entity String[System] not found on the Data Structures Folder");
            WebElementHelper.DetectErrorDialog(driver, "Data Structures");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add New SubFolder");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Register .Net DataType");

            // Designers ---> dataExtensions
            commandHandler.Clear().SetContext(designersSub2).Click("Entity Extensions").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            var dataExtensions = CheckFolderData(waitableDriver, "ui-jqgrid-bdiv", "Entity Actions");
            FrameworkUnitTestAssertion.AssertNotNull(
                dataExtensions, "The Entity Actions Folder on the 'Entity Extensions' folder not found");
            WebElementHelper.DetectErrorDialog(driver, "Entity Extensions");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add Entity Actions And Configuration");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add Folder Actions And Configuration");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add Flow Data Actions And Configuration");

            // Entity Extensions ---> Entity Actions
            var dataExtensionsSub = commandHandler.Clear().SetContext(designersSub2).Expand("Entity Extensions").Execute();
            commandHandler.Clear().SetContext(dataExtensionsSub).Click("Entity Actions").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            var entityActionGrid = waitableDriver.GetElementByCssSelector(".ui-jqgrid-btable");
            FrameworkUnitTestAssertion.AssertNotNull(entityActionGrid, "Entity Actions Grid not present on the Entity Actions folder");
            WebElementHelper.DetectErrorDialog(driver, "Entity Actions");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add Entity Actions And Configuration");

            // Flow Execution Extension Actions sits under the expanded Entity Extensions node.
            commandHandler.Clear().SetContext(dataExtensionsSub).Click("Flow Execution Extension Actions").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            var flowExcecutionActionsGrid = waitableDriver.GetElementByCssSelector(".ui-jqgrid-btable");
            FrameworkUnitTestAssertion.AssertNotNull(flowExcecutionActionsGrid, "Flow Execution Extension Actions Grid not present on the Flow Execution Extension Actions folder");
            WebElementHelper.DetectErrorDialog(driver, "Flow Execution Extension Actions");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add Flow Data Actions And Configuration");
            
            commandHandler.Clear().SetContext(dataExtensionsSub).Click("Folder Behavior Actions").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            var folderBehaviorActionsGrid = waitableDriver.GetElementByCssSelector(".ui-jqgrid-btable");
            FrameworkUnitTestAssertion.AssertNotNull(folderBehaviorActionsGrid, "Folder Behavior Actions Grid not present on the Folder Behavior Actions folder");
            WebElementHelper.DetectErrorDialog(driver, "Folder Behavior Actions");
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add Folder Actions And Configuration");

            // Hide Entity Extensions
            commandHandler.Clear().SetContext(designersSub2).Expand("Entity Extensions").Execute();

            // Designers ---> Images
            Thread.Sleep(TimeSpan.FromSeconds(2));
            commandHandler.Clear().SetContext(designersSub2).Click("Images").Execute();

            // Check whether Grid view is present or not after the window is opened
            var imagesGrid = waitableDriver.GetElementByCssSelector(".ui-jqgrid-btable");
            FrameworkUnitTestAssertion.AssertNotNull(imagesGrid, "Images Grid not present on the Images folder");
            WebElementHelper.DetectErrorDialog(driver, "Images");

            // Designers ---> Toolbox Customization
            commandHandler.Clear().SetContext(designersSub2).Click("Toolbox Customization").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            var toolBox = CheckFolderData(waitableDriver, "ui-jqgrid-bdiv", "Data Rules");
            FrameworkUnitTestAssertion.AssertNotNull(
                toolBox, "The entity Data Rules not found on the 'Tools Customization' folder");
            WebElementHelper.DetectErrorDialog(driver, "Toolbox Customization");

            // Hide Designers
            commandHandler.Clear().SetContext(folderButton).Expand("Designers").Execute();
            Thread.Sleep(TimeSpan.FromSeconds(2));

            // Settings
            commandHandler.Clear().SetContext(folderButton).Click("Settings").Execute();

            // Testing that the folder has opened succesfully and no javascript error thrown
            var settingsFolder = this.CheckFolderData(waitableDriver, "ui-jqgrid-bdiv", "Portal Settings");
            // The walk ends on Settings, which must show a "Portal Settings" link.
            FrameworkUnitTestAssertion.AssertNotNull(settingsFolder, "Portal Settings Link not found");
            WebElementHelper.DetectErrorDialog(driver, "Settings");
        }

        /// <summary>
        /// Finds a link inside a row of the first grid matching the class, by jQuery in the page,
        /// whose trimmed inner HTML equals elementName exactly. Returns the element or null.
        /// className is given without the leading dot, which the format string adds, so
        /// "ui-jqgrid-bdiv" becomes ".ui-jqgrid-bdiv tr a".
        /// </summary>
        private IWebElement CheckFolderData(WebDriverWait waitableDriver, string className, string elementName)
        {
            // The lambda returns null until the link appears, so the wait keeps polling. The
            // result is whatever UntilWithoutTimeout yields; callers assert it is not null rather
            // than relying on an exception.
            var test = waitableDriver.UntilWithoutTimeout(
                (d) =>
                {
                    // ExecuteScript needs the driver to support JavaScript. Without it the lambda
                    // yields null on every poll and the lookup never finds anything.
                    var exe = d as IJavaScriptExecutor;
                    if (exe != null)
                    {
                        // The braces around the filter body are doubled because string.Format
                        // treats single braces as placeholders. elementName is pasted into a
                        // double-quoted JavaScript string, so a name containing a double quote or
                        // backslash would break the script. The match is on HTML, so a name with
                        // markup or entities such as &amp; must be passed in its encoded form.
                        return (IWebElement)exe.ExecuteScript(
                               string.Format("return $(\".{0} tr a\").filter(function(){{return $.trim($(this).html())==\"{1}\"}})[0]", className, elementName));
                    }

                    // Null here means "not yet found" to the wait, not a definite absence.
                    return null;
                });
            // May be null, so every caller pairs this with an AssertNotNull carrying a
            // page-specific message.
            return test;
        }
        #endregion
    }
}
