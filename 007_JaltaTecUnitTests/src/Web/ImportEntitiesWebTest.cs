/*
 * Drives a browser through a folder's Import/Export > Import action to exercise the entity import
 * dialog end to end: uploading archives, reading the grid of entities with validation issues,
 * choosing a resolution for each issue, and importing. Each test runs inside
 * WebTestRunner.LoginUserAndRunTest with a 60-second WebDriverWait and calls the private helpers
 * in a fixed order: DoFileUpload (or UploadFile once the dialog is open),
 * ValidationOnImportEntities, ImportItemWithResolution, then ImportUploadedFile. Tests then reload
 * the folder and look for the imported entity. A finally block deletes the imported registrations
 * by the id constants whether or not the assertions passed.
 */
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Tests.Utilities;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using OpenQA.Selenium;
using System.IO;
using OpenQA.Selenium.Interactions;

namespace JaltaTec.UnitTests.Web
{
	/// <summary>
	/// Designer Based or Webdriver Based test
	/// </summary>
	public class ImportEntitiesWebTest
    {
        /// Flow entity file.
        /// EntityId : f65ee01e-fce4-11e6-9bf1-902b34b80ee3, 
        /// EntityName : Sync Flow For Import.
        const string IMPORT_SYNC_FLOW_PATH = @"c:\ImportSyncEntity.zip";
        /// Flow entity file.
        /// EntityId : fb4b07a8-ef6d-11e6-9be4-902b34b3f4ae, 
        /// EntityName : Async Imported Flow. 
        /// Primary Form: 
        /// EntityId : 335f96a4-3c93-4a02-bd6a-f65f3b4bd6c9,
        /// EntityName : Async Imported Form.
        const string IMPORT_ASYNC_FLOW_PATH = @"C:\AsyncStuff.zip";
        /// <summary>
        /// These ids are passed to the ORM delete in every finally block. If an archive is swapped
        /// for one whose entities carry other ids, cleanup no longer removes what the tests import,
        /// and those entities stay registered after the run.
        /// </summary>
        const string IMPORT_ASYNC_FLOW_ID = "fb4b07a8-ef6d-11e6-9be4-902b34b3f4ae";
        /// <summary>
        /// The form arrives together with the async flow. Every test that uploads the async archive
        /// and imports it deletes this id as well as the flow's id.
        /// </summary>
        const string IMPORT_ASYNC_FORM_ID = "335f96a4-3c93-4a02-bd6a-f65f3b4bd6c9";
        /// <summary>
        /// Deleted by every test that imports the sync archive, including AddOtherFile and
        /// OnlyWithErrors, which import both archives and so delete all three ids.
        /// </summary>
        const string IMPORT_SYNC_FLOW_ID = "f65ee01e-fce4-11e6-9bf1-902b34b80ee3";

        /// <summary>
        /// Set once in Init. Only ResolveIssueMoveToFolder reads it, to build the address of the My
        /// Designs tiles page; no other test navigates by URL.
        /// </summary>
        private string portalBaseURL;

        /// <summary>
        /// NUnit runs this once before any test in the fixture. The Selenium configuration check
        /// therefore happens before the first browser session opens, and the base URL read here is
        /// shared by every test instead of being read per test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();

            this.portalBaseURL = Helpers.GetBaseUrl();
        }

        /// <summary>
        /// Import the sync flow entity on same folder and check the imported
        /// item on current folder and check the item on list page.
        /// </summary>
        [Test]
        public void ImportSyncEntityOnSameFolder()
        {
            // Everything in the lambda runs against a browser session supplied by the runner. The
            // last two arguments are the login used for that session; the other positional
            // arguments are options of the runner and are passed the same way by every test here.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                // Sixty seconds bounds each lookup made through this wait. The shorter waits
                // created later in the test are used only where an element is expected to be
                // absent.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // The try/finally makes the registration delete run even when an assertion inside
                // throws. A failed run therefore does not leave the imported sync flow in place
                // for the next test that imports the same archive.
                try
                {
                    // Opens the folder's Import Entities dialog and uploads the sync archive. No
                    // resolution step follows before the import is confirmed, so this test depends
                    // on that archive raising no validation issue in the import grid.
                    DoFileUpload(waitableDriver, driver, IMPORT_SYNC_FLOW_PATH);

                    // Confirms the import and waits for the Import Entities dialog to close. The
                    // folder checks below assume the dialog is gone.
                    ImportUploadedFile(waitableDriver, driver);

                    // The reload makes the checks below read the folder as rendered after the
                    // import, not the state from before the dialog opened. The designer warning
                    // dialog and the page loading overlay are handled before any element is looked
                    // up.
                    driver.Navigate().Refresh();
                    WebElementHelper.CheckDesignerNotSupportedWarningDialog(waitableDriver, driver);
                    WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

                    // A three-second wait is built for the Start page check because that assertion
                    // expects the element to be missing. A lookup that finds nothing can take as
                    // long as its wait's timeout, so the 60-second wait would slow every passing
                    // run here.
                    WebDriverWait noTimeOutWebDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(3));
                    // The :visible and :contains forms in these selectors are jQuery extensions,
                    // not standard CSS. A visible Start page link in the current folder items
                    // fails the test: it means the folder view did not change after the import.
                    IWebElement startPage = noTimeOutWebDriver.GetElementByCssSelector("div.CurrentFolderItems a[data-folder-page-name='Start']:visible", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertIsNull(startPage, "Fail : Start page on folder still visible even after flow entity is imported on the folder.");

                    // The as cast yields null when the script returns something other than a
                    // string. The IsNullOrEmpty guard then turns that into a failed assertion
                    // whose message shows the actual value.
                    string currentPageName = (driver.ExecuteScript("return Decisions.Navigation.currentPageName")) as string;
                    // A case-insensitive substring test: a page name of 'List', 'list' or any
                    // longer name containing those letters passes, while a null or empty name
                    // fails.
                    FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(currentPageName) && currentPageName.IndexOf("List", StringComparison.OrdinalIgnoreCase) > -1,
                        string.Format("Fail : Current page name does not matched. Expected is 'List' and actual is '{0}'.", currentPageName));

                    // The row must carry the ui-state-highlight class, so the imported flow has to
                    // be the row the list marks. Merely appearing somewhere in the list is not
                    // enough in this test.
                    IWebElement importedEntity = waitableDriver.GetElementByCssSelector("div.reportViewerData tr.ui-state-highlight td a:contains('Sync Flow For Import')", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(importedEntity, "Fail : Imported entity does not found on list page.");
                }
                finally
                {
                    // A new repository is created inside finally, so cleanup depends on nothing
                    // set up in the try block. Only the sync flow id is deleted, matching the
                    // single archive this test imports.
                    ORM<ElementRegistration> elementRegistrationRepository = new ORM<ElementRegistration>();
                    elementRegistrationRepository.Delete(IMPORT_SYNC_FLOW_ID);
                }
            }, null, true, null, "admin@portal.example", "admin");
        }

        /// <summary>
        /// Verify validation on import box.
        /// </summary>
        [Test]
        public void ValidationOnImportBox()
        {
            // Walks the same folder menu path as DoFileUpload but stops before uploading and
            // presses Import with an empty upload control. Nothing gets imported, so this test
            // needs no try/finally cleanup.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // The chained calls end in Execute. 'Unit Tests' is expanded first so that 'Import
                // Test Folder', which sits under it in the tree, can be clicked.
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests")
                    .Click("Import Test Folder")
                    .Execute();
                // Waits out the page loading overlay caused by selecting the folder before looking
                // for the folder node; lookups made while the overlay is up can fail.
                WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

                IWebElement newAddedFolder = WebElementHelper.GetNewAddedFolderElement(waitableDriver, "Import Test Folder");
                FrameworkUnitTestAssertion.AssertNotNull(newAddedFolder, string.Format("Fail : 'Import Test Folder' folder not visible in folder tree."));
                // The lookup is scoped to the folder's own element, so the more link clicked opens
                // the menu of 'Import Test Folder' and not of another node in the tree.
                IWebElement folderMoreLinkElement = waitableDriver.GetElementByCssSelector(newAddedFolder, "div.jstree-node-container.firstchild a.jstree-more-link", assertNotNull: false);
                FrameworkUnitTestAssertion.AssertNotNull(folderMoreLinkElement, "Fail : Unable to find folder node on ");
                folderMoreLinkElement.Click();

                IWebElement importEntityCategoryAnchorTag = WebElementHelper.GetElementFilterByContent(waitableDriver, ".menu-container li a.ShowSubmenu span.Action-text-center", "Import/Export", false);
                FrameworkUnitTestAssertion.AssertNotNull(importEntityCategoryAnchorTag, string.Format("Unable to find 'Import/Export' action category on 'Import Test Folder Count'."));
                // Hovering the 'Import/Export' category through the Selenium Actions API is
                // expected to reveal the submenu that the next lookup searches; the category
                // itself is never clicked.
                Actions actions = new Actions(driver);
                actions.MoveToElement(importEntityCategoryAnchorTag).Build().Perform();
                IWebElement importActionAnchorTag = WebElementHelper.GetElementFilterByContent(waitableDriver, ".temparory_sub_menu_container li a span.Action-text-center", "Import", false);
                FrameworkUnitTestAssertion.AssertNotNull(importActionAnchorTag, "Unable find 'Import' action inside 'Import/Export' category.");
                // The click goes through script with a filter that keeps only spans whose trimmed
                // content equals 'Import' exactly. An entry whose text merely contains that word
                // would pass :contains('Import') but is skipped here. The element found just above
                // is used only to assert that the entry exists.
                driver.ExecuteScript(@"$('.temparory_sub_menu_container li a span.Action-text-center').filter(function(){return $.trim($(this).html())=='Import'}).click()");
                IWebElement importEntitiesDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Import Entities");
                IWebElement importButton = waitableDriver.GetElementByCssSelector(importEntitiesDialog, "button:contains(Import)", assertNotNull: false);
                FrameworkUnitTestAssertion.AssertNotNull(importButton, "Fail : Import button on 'Import Entities' dialog does not found.");
                // Pressing Import with no file chosen should leave the dialog open and mark the
                // upload control as invalid.
                importButton.Click();
                // Validation is detected through the validation-issues class on the upload
                // component. Finding that class on it is the pass condition of this test.
                IWebElement fileUploadSilverElement = waitableDriver.GetElementByCssSelector(importEntitiesDialog, "[data-component-name='SilverFileUpload'].validation-issues", assertNotNull: false);
                FrameworkUnitTestAssertion.AssertNotNull(fileUploadSilverElement, "Fail : Validation on file upload element does not found on 'Import Entities' dialog.");
            }, null, true, null, "admin@portal.example", "admin");
        }

        /// <summary>
        /// Import the file that having entity resolution id with
        /// 'Move To Current Folder' resolution with 'ApplyToSimilar' option
        /// </summary>
        [Test]
        public void ResolveIssueMoveToCurrentFolderWithApplyToSimilar()
        {
            // Resolves the async archive's issues in a single pass with ApplyToSimilar, confirms,
            // checks the grid is free of errors, then imports and looks for the flow in the
            // current folder's list.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                try
                {
                    string parentFolderId = "e6ad1120-ef6d-11e6-9be4-902b34b3f4ae";
                    string entityName = "Async Imported Form";
                    string parentFolderName = "Imported Entities";
                    // With these values the expected text reads "Async Imported Form's Parent
                    // Folder Imported Entities with ID {parentFolderId} not found".
                    // ImportItemWithResolution checks that the resolution panel contains this
                    // text, ignoring case.
                    string expectedIssueValue = string.Format("{0}'s Parent Folder {1} with ID {2} not found", entityName, parentFolderName, parentFolderId);

                    DoFileUpload(waitableDriver, driver, IMPORT_ASYNC_FLOW_PATH);

                    // The count label must show 2, one for the form and one for the flow. The
                    // default entity type 'Form' selects the form's row, and its details are
                    // opened.
                    ValidationOnImportEntities(waitableDriver, driver, "2");

                    // ApplyToSimilar applies the resolution to every entity with the same issue.
                    // The grid is later checked to have no error class, so one pass must clear
                    // both the form and the flow. Unlike plain Apply, it is followed by a Submit
                    // Form confirmation.
                    ImportItemWithResolution(waitableDriver, driver, expectedIssueValue, "Move To Current Folder", "ApplyToSimilar");

                    IWebElement confirmDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Submit Form");
                    IWebElement okButton = waitableDriver.GetElementByCssSelector(confirmDialog, "#btnYesDialog", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : Ok button on submit form dialog.");
                    // Confirms the ApplyToSimilar submission; the overlay on the dialog content is
                    // waited out before the Import dialog's Ok button is looked up.
                    okButton.Click();

                    WebElementHelper.DetectLoadingOverlay(waitableDriver, "div.ui-dialog-content-overlay");


                    // The Import dialog stays open after the resolution and must be closed with Ok
                    // before the entity grid can be checked again.
                    IWebElement entitiesImportDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Import");
                    IWebElement importOkButton = waitableDriver.GetElementByCssSelector(entitiesImportDialog, "button:contains(Ok)", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(importOkButton, "Fail : Ok button on 'Import' dialog does not found.");
                    importOkButton.Click();

                    WebElementHelper.DetectLoadingOverlay(waitableDriver, "div.ui-dialog-content-overlay");

                    // A two-second wait, because the error grid is expected to be gone. If it is
                    // still present, every issue was not resolved and the test fails before
                    // importing.
                    WebDriverWait noTimeOutWebDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(2));
                    IWebElement validationStateDataGrid = noTimeOutWebDriver.GetElementByCssSelector("[data-component-name=SilverDynamicDataGrid].vi-bl-error", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertIsNull(validationStateDataGrid, "Fail : Validation on data grid control found on import entities dialog even after resolving all the issues.");

                    // Only once the grid is clear is the import confirmed; the list checks that
                    // follow repeat those of the sync test, this time for 'Async Imported Flow'.
                    ImportUploadedFile(waitableDriver, driver);

                    driver.Navigate().Refresh();
                    WebElementHelper.CheckDesignerNotSupportedWarningDialog(waitableDriver, driver);
                    IWebElement startPage = noTimeOutWebDriver.GetElementByCssSelector("div.CurrentFolderItems a[data-folder-page-name='Start']:visible", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertIsNull(startPage, "Fail : Start page on folder still visible even after flow entity is imported on the folder.");

                    string currentPageName = (driver.ExecuteScript("return Decisions.Navigation.currentPageName")) as string;
                    FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(currentPageName) && currentPageName.IndexOf("List", StringComparison.OrdinalIgnoreCase) > -1,
                        string.Format("Fail : Current page name does not matched. Expected is 'List' and actual is '{0}'.", currentPageName));

                    // Only the flow's row is looked up in the list; the form moved with it is not
                    // checked here, but it is still deleted in the finally block.
                    IWebElement importedEntity = waitableDriver.GetElementByCssSelector("div.reportViewerData tr.ui-state-highlight td a:contains('Async Imported Flow')", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(importedEntity, "Fail : Imported entity does not found on list page.");

                }
                finally
                {
                    ORM<ElementRegistration> elementRegistrationRepository = new ORM<ElementRegistration>();
                    // Both the flow and its form are deleted, since the archive imports them
                    // together.
                    elementRegistrationRepository.Delete(IMPORT_ASYNC_FLOW_ID);
                    elementRegistrationRepository.Delete(IMPORT_ASYNC_FORM_ID);
                }
            }, null, true, null, "admin@portal.example", "admin");
        }

        /// <summary>
        /// Import the file that having the entities which is resolution id with 
        /// 'Moving To Current Folder with Single Apply'.
        /// </summary>
        [Test]
        public void ResolveIssueMoveToCurrentFolderWithSingleApply()
        {
            // Resolves each issued entity separately with plain Apply. After the form is resolved,
            // the grid still carries its error class and the flow's row is still listed, so a
            // second round is run for the flow before the grid can be clean.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                try
                {
                    string parentFolderId = "e6ad1120-ef6d-11e6-9be4-902b34b3f4ae";
                    string entityName = "Async Imported Form";
                    string parentFolderName = "Imported Entities";
                    string expectedIssueValue = string.Format("{0}'s Parent Folder {1} with ID {2} not found", entityName, parentFolderName, parentFolderId);

                    DoFileUpload(waitableDriver, driver, IMPORT_ASYNC_FLOW_PATH);

                    ValidationOnImportEntities(waitableDriver, driver, "2");

                    // Plain Apply brings up no Submit Form confirmation, unlike ApplyToSimilar, so
                    // the test goes straight to waiting on the dialog overlay.
                    ImportItemWithResolution(waitableDriver, driver, expectedIssueValue, "Move To Current Folder", "Apply");

                    WebElementHelper.DetectLoadingOverlay(waitableDriver, "div.ui-dialog-content-overlay");

                    IWebElement entitiesImportDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Import");
                    IWebElement importOkButton = waitableDriver.GetElementByCssSelector(entitiesImportDialog, "button:contains(Ok)", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(importOkButton, "Fail : Ok button does not found on 'Import' dialog.");
                    importOkButton.Click();

                    // Uses the 60-second wait because here the error class is expected to remain:
                    // Apply cleared only the selected form's issue, not the flow's.
                    IWebElement validationStateDataGrid = waitableDriver.GetElementByCssSelector("[data-component-name=SilverDynamicDataGrid].vi-bl-error", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(validationStateDataGrid, "Fail : Data grid control with validation does not found on import entities dialog.");

                    entityName = "Async Imported Flow";
                    // The second issue text differs only in the entity name: "Async Imported
                    // Flow's Parent Folder Imported Entities with ID {parentFolderId} not found".
                    expectedIssueValue = string.Format("{0}'s Parent Folder {1} with ID {2} not found", entityName, parentFolderName, parentFolderId);
                    // Finds the still-unresolved flow by its name inside the error grid's body
                    // table; the test fails here if Apply had also cleared the flow.
                    IWebElement unResolvedEntity = waitableDriver.GetElementByCssSelector("[data-component-name=SilverDynamicDataGrid].vi-bl-error .ui-jqgrid-btable td:contains('Async Imported Flow')", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(unResolvedEntity, "Fail : The unresolved entity 'Async Imported Flow' does not found on 'Import Entities' dialog.");

                    // The row is clicked through the helper's click event rather than
                    // IWebElement.Click.
                    WebElementHelper.ExecuteClickEvent(unResolvedEntity, driver);
                    // The count must now show 1, because the form's issue was cleared in the first
                    // round, and the 'Flow' type row is the one selected before its details are
                    // opened.
                    ValidationOnImportEntities(waitableDriver, driver, "1", true, "Flow");
                    ImportItemWithResolution(waitableDriver, driver, expectedIssueValue, "Move To Current Folder", "Apply");

                    WebElementHelper.DetectLoadingOverlay(waitableDriver, "div.ui-dialog-content-overlay");

                    entitiesImportDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Import");
                    importOkButton = waitableDriver.GetElementByCssSelector(entitiesImportDialog, "button:contains(Ok)", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(importOkButton, "Fail : Ok button does not found on 'Import' dialog.");
                    importOkButton.Click();

                    WebElementHelper.DetectLoadingOverlay(waitableDriver, "div.ui-dialog-content-overlay");

                    WebDriverWait noTimeOutWebDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(2));
                    // Reuses the error-grid selector with a short wait; after both rounds it must
                    // find nothing.
                    validationStateDataGrid = noTimeOutWebDriver.GetElementByCssSelector("[data-component-name=SilverDynamicDataGrid].vi-bl-error", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertIsNull(validationStateDataGrid, "Fail : Validation on data grid control found on import entities dialog even after resolving all the issues.");

                    ImportUploadedFile(waitableDriver, driver);

                    driver.Navigate().Refresh();
                    WebElementHelper.CheckDesignerNotSupportedWarningDialog(waitableDriver, driver);
                    IWebElement startPage = noTimeOutWebDriver.GetElementByCssSelector("div.CurrentFolderItems a[data-folder-page-name='Start']:visible", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertIsNull(startPage, "Fail : Start page on folder still visible even after flow entity is imported on the folder.");

                    string currentPageName = (driver.ExecuteScript("return Decisions.Navigation.currentPageName")) as string;
                    FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(currentPageName) && currentPageName.IndexOf("List", StringComparison.OrdinalIgnoreCase) > -1,
                        string.Format("Fail : Current page name does not matched. Expected is 'List' and actual is '{0}'.", currentPageName));

                    // No highlight class is required here, unlike the sync tests. Any visible row
                    // linking to 'Async Imported Flow' passes.
                    IWebElement importedEntity = waitableDriver.GetElementByCssSelector("div.reportViewerData tr td a:contains('Async Imported Flow'):visible", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(importedEntity, "Fail : Imported entity does not found on list page.");
                }
                finally
                {
                    ORM<ElementRegistration> elementRegistrationRepository = new ORM<ElementRegistration>();
                    // The flow and its form are deleted even when the test fails between the two
                    // resolution rounds.
                    elementRegistrationRepository.Delete(IMPORT_ASYNC_FLOW_ID);
                    elementRegistrationRepository.Delete(IMPORT_ASYNC_FORM_ID);
                }
            }, null, true, null, "admin@portal.example", "admin");
        }

        /// <summary>
        /// Resolve the issue entity choosing the given resolve type is 'Move To folder'
        /// and check if imported entity is visible on the 'My Designs' folder of tiles page
        /// </summary>
        [Test]
        public void ResolveIssueMoveToFolder()
        {
            // Here the resolution places the entities in the My Designs folder picked inside the
            // Import dialog rather than in the current folder. The result is therefore checked on
            // that folder's tiles page instead of the current folder's list.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                try
                {
                    string parentFolderId = "e6ad1120-ef6d-11e6-9be4-902b34b3f4ae";
                    string entityName = "Async Imported Form";
                    string parentFolderName = "Imported Entities";
                    string expectedIssueValue = string.Format("{0}'s Parent Folder {1} with ID {2} not found", entityName, parentFolderName, parentFolderId);

                    DoFileUpload(waitableDriver, driver, IMPORT_ASYNC_FLOW_PATH);

                    ValidationOnImportEntities(waitableDriver, driver, "2");

                    // 'Move To Folder' is chosen with ApplyToSimilar. The radio lookup uses
                    // :contains, and 'Move To Current Folder' does not contain 'Move To Folder' as
                    // a substring, so only the intended option matches.
                    ImportItemWithResolution(waitableDriver, driver, expectedIssueValue, "Move To Folder", "ApplyToSimilar");

                    IWebElement confirmDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Submit Form");
                    IWebElement okButton = waitableDriver.GetElementByCssSelector(confirmDialog, "#btnYesDialog", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : Ok button on submit form dialog.");
                    okButton.Click();

                    WebElementHelper.DetectLoadingOverlay(waitableDriver, "div.ui-dialog-content-overlay");
                    IWebElement entitiesImportDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Import");
                    // Matches the folder anchor whose id starts with MY__DESIGNS__FOLDER__ID. The
                    // same identifier is passed as FolderId in the tiles page address below, so
                    // the folder chosen here and the page checked must agree.
                    IWebElement myDesignFolder = waitableDriver.GetElementByCssSelector(entitiesImportDialog, "a[id^='MY__DESIGNS__FOLDER__ID']", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(myDesignFolder, "Fail : 'My Design' folder does not found on the import dialog.");
                    myDesignFolder.Click();

                    // This Apply belongs to the folder picker in the Import dialog. string.Format
                    // with no placeholders returns its text unchanged.
                    IWebElement applyButton = waitableDriver.GetElementByCssSelector(entitiesImportDialog, string.Format("button[value=Apply]"), assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(applyButton, "Fail : Apply button element does not found on the 'Import' dialog");
                    applyButton.Click();

                    WebElementHelper.DetectLoadingOverlay(waitableDriver, "div.ui-dialog-content-overlay");

                    entitiesImportDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Import");
                    IWebElement okButton1 = waitableDriver.GetElementByCssSelector(entitiesImportDialog, string.Format("button[value=Ok]"), assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(okButton1, "Fail : Ok button  does not found on the 'Import' dialog");
                    // Closes the Import dialog; unlike the other tests, no error-grid check
                    // follows before the import is confirmed.
                    okButton1.Click();

                    ImportUploadedFile(waitableDriver, driver);

                    WebDriverWait noTimeOutWebDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(2));
                    // Navigates by address instead of refreshing, because the entity is expected
                    // in My Designs, not in the test folder. With a base of B the address is
                    // B/Primary/StudioH/?FolderId=MY__DESIGNS__FOLDER__ID&pageName=Tiles.
                    driver.Navigate().GoToUrl(string.Format("{0}/Primary/StudioH/?FolderId=MY__DESIGNS__FOLDER__ID&pageName=Tiles", portalBaseURL));
                    WebElementHelper.CheckDesignerNotSupportedWarningDialog(waitableDriver, driver);

                    // The tile is matched by its entityid attribute against the async flow id, not
                    // by display name, so a renamed flow would still be found.
                    IWebElement tileElement = waitableDriver.GetElementByCssSelector(string.Format(".designerItem[entityid='{0}']", IMPORT_ASYNC_FLOW_ID), assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(tileElement, "Fail : Imported entity does not found on tiles page.");

                }
                finally
                {
                    ORM<ElementRegistration> elementRegistrationRepository = new ORM<ElementRegistration>();
                    elementRegistrationRepository.Delete(IMPORT_ASYNC_FLOW_ID);
                    elementRegistrationRepository.Delete(IMPORT_ASYNC_FORM_ID);
                }
            }, null, true, null, "admin@portal.example", "admin");
        }

        /// <summary>
        /// Use 'Upload Another File' button and check if new item/
        /// Move to current folder with 'Exclude From Import' resolution type and
        /// check imported item on folder and check the item on list page.
        /// </summary>
        [Test]
        public void UploadAnotherFileAndExcludeFromImport()
        {
            // Uploads the async archive and leaves its issues unresolved, then uploads the sync
            // archive into the same dialog. The async entities are then resolved with 'Exclude
            // From Import', so only the sync flow is imported, and only its id is deleted
            // afterwards.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                try
                {
                    string parentFolderId = "e6ad1120-ef6d-11e6-9be4-902b34b3f4ae";
                    string entityName = "Async Imported Form";
                    string parentFolderName = "Imported Entities";
                    string expectedIssueValue = string.Format("{0}'s Parent Folder {1} with ID {2} not found", entityName, parentFolderName, parentFolderId);

                    DoFileUpload(waitableDriver, driver, IMPORT_ASYNC_FLOW_PATH);

                    // With wantToResolve false, only the error grid and the count of 2 are
                    // checked. No row is selected and no details open, because the next step
                    // uploads another file.
                    ValidationOnImportEntities(waitableDriver, driver, "2", false);

                    IWebElement importEntitiesDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Import Entities");
                    IWebElement uploadAnotherFileButton = waitableDriver.GetElementByCssSelector(importEntitiesDialog, "button:contains(Upload Another File)", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(uploadAnotherFileButton, "Fail : 'Upload Another File' does not found on the 'Import Entities' dialog.");

                    WebElementHelper.ExecuteClickEvent(uploadAnotherFileButton, driver);

                    // UploadFile rather than DoFileUpload, because the Import Entities dialog is
                    // already open. DoFileUpload would go through the folder tree and menu again.
                    UploadFile(waitableDriver, driver, IMPORT_SYNC_FLOW_PATH);

                    // The issue count stays 2 after adding the sync archive, which fits the sync
                    // flow adding no issue of its own.
                    ValidationOnImportEntities(waitableDriver, driver, "2");

                    // Excluding with ApplyToSimilar marks both issued async entities in one pass,
                    // which is why a Submit Form confirmation follows.
                    ImportItemWithResolution(waitableDriver, driver, expectedIssueValue, "Exclude From Import", "ApplyToSimilar");

                    IWebElement confirmDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Submit Form");
                    IWebElement okButton = waitableDriver.GetElementByCssSelector(confirmDialog, "#btnYesDialog", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : Ok button on submit form dialog.");
                    okButton.Click();

                    WebElementHelper.DetectLoadingOverlay(waitableDriver, "div.ui-dialog-content-overlay");

                    ImportUploadedFile(waitableDriver, driver);

                    driver.Navigate().Refresh();
                    WebElementHelper.CheckDesignerNotSupportedWarningDialog(waitableDriver, driver);
                    WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

                    WebDriverWait noTimeOutWebDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(3));
                    IWebElement startPage = noTimeOutWebDriver.GetElementByCssSelector("div.CurrentFolderItems a[data-folder-page-name='Start']:visible", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertIsNull(startPage, "Fail : Start page on folder still visible even after flow entity is imported on the folder.");

                    string currentPageName = (driver.ExecuteScript("return Decisions.Navigation.currentPageName")) as string;
                    FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(currentPageName) && currentPageName.IndexOf("List", StringComparison.OrdinalIgnoreCase) > -1,
                        string.Format("Fail : Current page name does not matched. Expected is 'List' and actual is '{0}'.", currentPageName));

                    // The sync flow must be the highlighted row. The excluded async flow is not
                    // looked for, and its ids are not deleted.
                    IWebElement importedEntity = waitableDriver.GetElementByCssSelector("div.reportViewerData tr.ui-state-highlight td a:contains('Sync Flow For Import')", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(importedEntity, "Fail : Imported entity does not found on list page.");

                }
                finally
                {
                    ORM<ElementRegistration> elementRegistrationRepository = new ORM<ElementRegistration>();
                    // Only the sync flow id is deleted, because the async flow and form were
                    // excluded from the import.
                    elementRegistrationRepository.Delete(IMPORT_SYNC_FLOW_ID);
                }
            }, null, true, null, "admin@portal.example", "admin");
        }

        /// <summary>
        /// Use 'Add other file' resolution type and add one more file and
        /// import the entity 
        /// </summary>
        [Test]
        public void AddOtherFile()
        {
            // Uses the 'Add Other File' resolution with plain Apply, then calls UploadFile
            // straight away. UploadFile expects the Import Entities dialog with its upload control
            // ready, so this resolution must lead back to that dialog.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                try
                {
                    string parentFolderId = "e6ad1120-ef6d-11e6-9be4-902b34b3f4ae";
                    string entityName = "Async Imported Form";
                    string parentFolderName = "Imported Entities";
                    string expectedIssueValue = string.Format("{0}'s Parent Folder {1} with ID {2} not found", entityName, parentFolderName, parentFolderId);

                    DoFileUpload(waitableDriver, driver, IMPORT_ASYNC_FLOW_PATH);

                    ValidationOnImportEntities(waitableDriver, driver, "2");

                    ImportItemWithResolution(waitableDriver, driver, expectedIssueValue, "Add Other File", "Apply");

                    UploadFile(waitableDriver, driver, IMPORT_SYNC_FLOW_PATH);

                    // Still 2 issues after the extra archive; the form and flow issues remain and
                    // are resolved next with 'Move To Current Folder' and ApplyToSimilar.
                    ValidationOnImportEntities(waitableDriver, driver, "2");

                    // The expected issue text is reused from the first round, so the form's row is
                    // the one whose details must show it again.
                    ImportItemWithResolution(waitableDriver, driver, expectedIssueValue, "Move To Current Folder", "ApplyToSimilar");

                    IWebElement confirmDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Submit Form");
                    IWebElement okButton = waitableDriver.GetElementByCssSelector(confirmDialog, "#btnYesDialog", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : Ok button on submit form dialog.");
                    okButton.Click();

                    WebElementHelper.DetectLoadingOverlay(waitableDriver, "div.ui-dialog-content-overlay");

                    IWebElement entitiesImportDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Import");
                    IWebElement importOkButton = waitableDriver.GetElementByCssSelector(entitiesImportDialog, "button:contains(Ok)", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(importOkButton, "Fail : Ok button on 'Import' dialog does not found.");
                    // Ok is clicked through script: the chain finds spans containing 'Import',
                    // climbs to each enclosing dialog and clicks the Ok buttons found there.
                    // Because :contains matches substrings, a dialog titled 'Import Entities' also
                    // matches. The element found just above only asserts that the button exists.
                    driver.ExecuteScript("$('span:contains(Import)').closest('.ui-dialog').find('button:contains(Ok)').click()");

                    WebElementHelper.DetectLoadingOverlay(waitableDriver, "div.ui-dialog-content-overlay");

                    WebDriverWait noTimeOutWebDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(2));
                    IWebElement validationStateDataGrid = noTimeOutWebDriver.GetElementByCssSelector("[data-component-name=SilverDynamicDataGrid].vi-bl-error", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertIsNull(validationStateDataGrid, "Fail : Validation on data grid control found on import entities dialog even after resolving all the issues.");

                    ImportUploadedFile(waitableDriver, driver);

                    driver.Navigate().Refresh();
                    WebElementHelper.CheckDesignerNotSupportedWarningDialog(waitableDriver, driver);
                    IWebElement startPage = noTimeOutWebDriver.GetElementByCssSelector("div.CurrentFolderItems a[data-folder-page-name='Start']:visible", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertIsNull(startPage, "Fail : Start page on folder still visible even after flow entity is imported on the folder.");

                    string currentPageName = (driver.ExecuteScript("return Decisions.Navigation.currentPageName")) as string;
                    FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(currentPageName) && currentPageName.IndexOf("List", StringComparison.OrdinalIgnoreCase) > -1,
                        string.Format("Fail : Current page name does not matched. Expected is 'List' and actual is '{0}'.", currentPageName));

                    // Both entities must be visible in the list, because this test imports both
                    // archives.
                    IWebElement importedEntity = waitableDriver.GetElementByCssSelector("div.reportViewerData tr td a:contains('Async Imported Flow'):visible", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(importedEntity, "Fail : Imported entity does not found on list page.");

                    importedEntity = waitableDriver.GetElementByCssSelector("div.reportViewerData tr td a:contains('Sync Flow For Import'):visible", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(importedEntity, "Fail : Imported entity does not found on list page.");
                }
                finally
                {
                    ORM<ElementRegistration> elementRegistrationRepository = new ORM<ElementRegistration>();
                    elementRegistrationRepository.Delete(IMPORT_ASYNC_FLOW_ID);
                    elementRegistrationRepository.Delete(IMPORT_ASYNC_FORM_ID);
                    // All three ids are deleted, since both archives were imported.
                    elementRegistrationRepository.Delete(IMPORT_SYNC_FLOW_ID);
                }
            }, null, true, null, "admin@portal.example", "admin");
        }

        /// <summary>
        /// Uploads the file and check the import entities dialog have
        /// 'Exclude' and 'Include' button. Mark the checkbox and 'Resolve' 
        /// and 'Import' and check the imported entity on list page. 
        /// </summary>
        [Test]
        public void ExcludeInclude()
        {
            // Uploads the sync archive and toggles its row between excluded and included,
            // confirming each change, then imports it. The check is on a .ControlOverlay element
            // beside the button's parent: it sits by Include while the entity is included and by
            // Exclude after exclusion.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                try
                {
                    DoFileUpload(waitableDriver, driver, IMPORT_SYNC_FLOW_PATH);

                    IWebElement importEntitiesDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Import Entities");
                    IWebElement includeButton = waitableDriver.GetElementByCssSelector(importEntitiesDialog, "button:contains(Include):visible", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(includeButton, "Fail : Include button does not found on the 'Import Entities' dialog.");
                    // The overlay is fetched through script as a DOM node. The jQuery chain goes
                    // from the Include button to its parent and takes the first sibling with class
                    // ControlOverlay. [0] is undefined when there is none, which Selenium returns
                    // as null, so the assertion that follows fails.
                    IWebElement importEntityOverlay = waitableDriver.UntilWithoutTimeout((d) =>
                    {
                        IJavaScriptExecutor javaScriptExecutor = (d as IJavaScriptExecutor);
                        return (javaScriptExecutor != null) ? (IWebElement)javaScriptExecutor.ExecuteScript("return $('span:contains(Import Entities)').closest('.ui-dialog').find('button:contains(Include)').parent().siblings('.ControlOverlay')[0]") : null;
                    });
                    FrameworkUnitTestAssertion.AssertNotNull(importEntityOverlay, "Fail : Overlay on include button does not found.");

                    IWebElement excludeButton = waitableDriver.GetElementByCssSelector(importEntitiesDialog, "button:contains(Exclude):visible", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(excludeButton, "Fail : Exclude button does not found on the 'Import Entities' dialog.");
                    // Clicking Exclude leads to a Submit Form confirmation, which must be accepted
                    // before the overlay is looked for again.
                    WebElementHelper.ExecuteClickEvent(excludeButton, driver);

                    IWebElement confirmDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Submit Form");
                    IWebElement okButton = waitableDriver.GetElementByCssSelector(confirmDialog, "#btnYesDialog", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : Ok button on submit form dialog.");
                    okButton.Click();

                    WebElementHelper.DetectLoadingOverlay(waitableDriver, "div.ui-dialog-content-overlay");

                    // After excluding, the same chain now starts from the Exclude button, so the
                    // overlay must have moved next to Exclude.
                    importEntityOverlay = waitableDriver.UntilWithoutTimeout((d) =>
                    {
                        IJavaScriptExecutor javaScriptExecutor = (d as IJavaScriptExecutor);
                        return (javaScriptExecutor != null) ? (IWebElement)javaScriptExecutor.ExecuteScript("return $('span:contains(Import Entities)').closest('.ui-dialog').find('button:contains(Exclude)').parent().siblings('.ControlOverlay')[0]") : null;
                    });
                    FrameworkUnitTestAssertion.AssertNotNull(importEntityOverlay, "Fail : Overlay on include button does not found.");

                    includeButton = waitableDriver.GetElementByCssSelector(importEntitiesDialog, "button:contains(Include):visible", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(includeButton, "Fail : Include button does not found on the 'Import Entities' dialog.");
                    // Including the entity again reverses the exclusion; after its confirmation
                    // the sync flow is imported like in the first test.
                    WebElementHelper.ExecuteClickEvent(includeButton, driver);

                    confirmDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Submit Form");
                    okButton = waitableDriver.GetElementByCssSelector(confirmDialog, "#btnYesDialog", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : Ok button on submit form dialog.");
                    okButton.Click();

                    WebElementHelper.DetectLoadingOverlay(waitableDriver, "div.ui-dialog-content-overlay");

                    ImportUploadedFile(waitableDriver, driver);

                    driver.Navigate().Refresh();
                    WebElementHelper.CheckDesignerNotSupportedWarningDialog(waitableDriver, driver);
                    WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

                    WebDriverWait noTimeOutWebDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(3));
                    IWebElement startPage = noTimeOutWebDriver.GetElementByCssSelector("div.CurrentFolderItems a[data-folder-page-name='Start']:visible", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertIsNull(startPage, "Fail : Start page on folder still visible even after flow entity is imported on the folder.");

                    string currentPageName = (driver.ExecuteScript("return Decisions.Navigation.currentPageName")) as string;
                    FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(currentPageName) && currentPageName.IndexOf("List", StringComparison.OrdinalIgnoreCase) > -1,
                        string.Format("Fail : Current page name does not matched. Expected is 'List' and actual is '{0}'.", currentPageName));

                    // As in the first test, the imported sync flow must be the highlighted row in
                    // the list.
                    IWebElement importedEntity = waitableDriver.GetElementByCssSelector("div.reportViewerData tr.ui-state-highlight td a:contains('Sync Flow For Import')", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(importedEntity, "Fail : Imported entity does not found on list page.");

                }
                finally
                {
                    ORM<ElementRegistration> elementRegistrationRepository = new ORM<ElementRegistration>();
                    elementRegistrationRepository.Delete(IMPORT_SYNC_FLOW_ID);
                }
            }, null, true, null, "admin@portal.example", "admin");
        }

        /// <summary>
        /// Mark the 'OnlyWithErrors' checkbox on import entities dialog
        /// and check the import entities dialog has issued items alone.
        /// Un check the 'OnlyWithErrors' checkbox and check the import 
        /// entities has 3 items and rsolved the item and import.
        /// </summary>
        [Test]
        public void OnlyWithErrors()
        {
            // Puts both archives in one dialog, then toggles the filter checkbox three times: on,
            // off, on. With the filter on, only the two issued async entities are listed; with it
            // off, the sync flow reappears. The remaining issues are then resolved and everything
            // is imported.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                try
                {
                    // Declared once and reused for each grid lookup below; each assignment
                    // replaces the previous result.
                    IWebElement dataGridWithIssues = null;
                    DoFileUpload(waitableDriver, driver, IMPORT_SYNC_FLOW_PATH);

                    IWebElement importEntitiesDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Import Entities");
                    IWebElement uploadAnotherFileButton = waitableDriver.GetElementByCssSelector(importEntitiesDialog, "button:contains(Upload Another File)", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(uploadAnotherFileButton, "Fail : 'Upload Another File' does not found on the 'Import Entities' dialog.");

                    WebElementHelper.ExecuteClickEvent(uploadAnotherFileButton, driver);

                    // After this upload the grid holds entries from both archives: the sync flow,
                    // which has no issue, plus the async flow and form.
                    UploadFile(waitableDriver, driver, IMPORT_ASYNC_FLOW_PATH);
                    importEntitiesDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Import Entities");
                    // The checkbox under .dp-check-holder in the dialog is taken as the 'Only With
                    // Errors' filter. It is looked up again before each toggle rather than reusing
                    // this element.
                    IWebElement onlyWithErrorsCheckBox = waitableDriver.GetElementByCssSelector(importEntitiesDialog, ".dp-check-holder input[type=checkbox]", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(onlyWithErrorsCheckBox, "Fail 'Only With Errors' checkbox does not found on the 'Import Entities' dialog.");

                    // First toggle: the filter turns on.
                    WebElementHelper.ExecuteClickEvent(onlyWithErrorsCheckBox, driver);

                    WebDriverWait noTimeOutWebDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(3));
                    // Short wait because the sync row must be absent now that only entities with
                    // errors are shown.
                    dataGridWithIssues = noTimeOutWebDriver.GetElementByCssSelector("[data-component-name=SilverDynamicDataGrid].vi-bl-error table.ui-jqgrid-btable tr.jqgrow td:contains(Sync Flow For Import)", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertIsNull(dataGridWithIssues, "Fail : Resolved 'Sync Flow For Import' entity is still visible even after checking the 'Only With Errors' checkbox");

                    dataGridWithIssues = waitableDriver.GetElementByCssSelector("[data-component-name=SilverDynamicDataGrid].vi-bl-error", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(dataGridWithIssues, "Fail : Data grid control with validation does not found on import entities dialog.");

                    dataGridWithIssues = waitableDriver.GetElementByCssSelector("[data-component-name=SilverDynamicDataGrid].vi-bl-error table", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(dataGridWithIssues, "Fail : Data grid table does not found on the import entities.");

                    // Counts the data rows (jqgrow) of the error grid through script. The script
                    // returns a JavaScript number, which Convert.ToInt32 turns into an int. With
                    // the filter on, the two async entities remain and the sync flow is hidden,
                    // giving 2.
                    int entitiesCount = Convert.ToInt32(driver.ExecuteScript(@"return $('[data-component-name=SilverDynamicDataGrid].vi-bl-error table.ui-jqgrid-btable tr.jqgrow').length"));
                    FrameworkUnitTestAssertion.Assert(entitiesCount.Equals(2),
                        string.Format("Fail : Data grid table should visible with issued entities as 'Only With Errors' checkbox is marked. Issued entities count should be '2' and actual is '{0}'.", entitiesCount));

                    onlyWithErrorsCheckBox = waitableDriver.GetElementByCssSelector(importEntitiesDialog, ".dp-check-holder input[type=checkbox]", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(onlyWithErrorsCheckBox, "Fail 'Only With Errors' checkbox does not found on the 'Import Entities' dialog.");
                    // Second toggle: the filter turns off. The sync row is now looked up with the
                    // 60-second wait, because it is expected to be present again.
                    WebElementHelper.ExecuteClickEvent(onlyWithErrorsCheckBox, driver);

                    dataGridWithIssues = waitableDriver.GetElementByCssSelector("[data-component-name=SilverDynamicDataGrid].vi-bl-error table.ui-jqgrid-btable tr.jqgrow td:contains(Sync Flow For Import)", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(dataGridWithIssues, "Fail : Resolved 'Sync Flow For Import' entity does not visible even after unchecking the 'Only With Errors' checkbox");

                    onlyWithErrorsCheckBox = waitableDriver.GetElementByCssSelector(importEntitiesDialog, ".dp-check-holder input[type=checkbox]", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(onlyWithErrorsCheckBox, "Fail 'Only With Errors' checkbox does not found on the 'Import Entities' dialog.");
                    // Third toggle: the filter is on again and stays on for the rest of the test,
                    // so the sync row must vanish once more.
                    WebElementHelper.ExecuteClickEvent(onlyWithErrorsCheckBox, driver);

                    dataGridWithIssues = noTimeOutWebDriver.GetElementByCssSelector("[data-component-name=SilverDynamicDataGrid].vi-bl-error table.ui-jqgrid-btable tr.jqgrow td:contains(Sync Flow For Import)", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertIsNull(dataGridWithIssues, "Fail : Resolved 'Sync Flow For Import' entity is still visible even after checking the 'Only With Errors' checkbox");

                    string parentFolderId = "e6ad1120-ef6d-11e6-9be4-902b34b3f4ae";
                    string entityName = "Async Imported Form";
                    string parentFolderName = "Imported Entities";
                    string expectedIssueValue = string.Format("{0}'s Parent Folder {1} with ID {2} not found", entityName, parentFolderName, parentFolderId);

                    // The count must still be 2 before the form's details are opened; the
                    // resolution then clears both async issues in one pass.
                    ValidationOnImportEntities(waitableDriver, driver, "2");

                    ImportItemWithResolution(waitableDriver, driver, expectedIssueValue, "Move To Current Folder", "ApplyToSimilar");

                    IWebElement confirmDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Submit Form");
                    IWebElement okButton = waitableDriver.GetElementByCssSelector(confirmDialog, "#btnYesDialog", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : Ok button on submit form dialog.");
                    okButton.Click();

                    WebElementHelper.DetectLoadingOverlay(waitableDriver, "div.ui-dialog-content-overlay");


                    IWebElement entitiesImportDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Import");
                    IWebElement importOkButton = waitableDriver.GetElementByCssSelector(entitiesImportDialog, "button:contains(Ok)", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(importOkButton, "Fail : Ok button on 'Import' dialog does not found.");
                    importOkButton.Click();

                    WebElementHelper.DetectLoadingOverlay(waitableDriver, "div.ui-dialog-content-overlay");

                    // After both issues are resolved, no grid with the error class may remain,
                    // even with the filter still on.
                    dataGridWithIssues = noTimeOutWebDriver.GetElementByCssSelector("[data-component-name=SilverDynamicDataGrid].vi-bl-error", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertIsNull(dataGridWithIssues, "Fail : Validation on data grid control found on import entities dialog even after resolving all the issues.");

                    ImportUploadedFile(waitableDriver, driver);

                    driver.Navigate().Refresh();
                    WebElementHelper.CheckDesignerNotSupportedWarningDialog(waitableDriver, driver);
                    IWebElement startPage = noTimeOutWebDriver.GetElementByCssSelector("div.CurrentFolderItems a[data-folder-page-name='Start']:visible", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertIsNull(startPage, "Fail : Start page on folder still visible even after flow entity is imported on the folder.");

                    string currentPageName = (driver.ExecuteScript("return Decisions.Navigation.currentPageName")) as string;
                    FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(currentPageName) && currentPageName.IndexOf("List", StringComparison.OrdinalIgnoreCase) > -1,
                        string.Format("Fail : Current page name does not matched. Expected is 'List' and actual is '{0}'.", currentPageName));

                    // Both flows must appear in the list because both archives were imported; the
                    // form is only deleted afterwards.
                    IWebElement importedEntity = waitableDriver.GetElementByCssSelector("div.reportViewerData tr td a:contains('Async Imported Flow'):visible", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(importedEntity, "Fail : Imported entity does not found on list page.");

                    importedEntity = waitableDriver.GetElementByCssSelector("div.reportViewerData tr td a:contains('Sync Flow For Import'):visible", assertNotNull: false);
                    FrameworkUnitTestAssertion.AssertNotNull(importedEntity, "Fail : Imported entity does not found on list page.");

                }
                finally
                {
                    ORM<ElementRegistration> elementRegistrationRepository = new ORM<ElementRegistration>();
                    elementRegistrationRepository.Delete(IMPORT_ASYNC_FLOW_ID);
                    elementRegistrationRepository.Delete(IMPORT_ASYNC_FORM_ID);
                    // All three ids are removed, matching the two archives imported.
                    elementRegistrationRepository.Delete(IMPORT_SYNC_FLOW_ID);
                }
            }, null, true, null, "admin@portal.example", "admin");
        }

        /// <summary>
        /// Click import button on folder element and upload sychronous entity file
        /// to upload box and check dialog/validation on import entities dialog.
        /// </summary>
        /// <param name="waitableDriver"></param>
        /// <param name="driver"></param>
        /// <param name="fileName"></param>
        private void DoFileUpload(WebDriverWait waitableDriver, RemoteWebDriver driver, string fileName)
        {
            // Opens the import dialog from the folder tree, then hands over to UploadFile: it
            // expands 'Unit Tests', selects 'Import Test Folder', opens the folder's more menu,
            // hovers 'Import/Export' and clicks 'Import' by script. If either folder name is not
            // found in the tree, an assertion fails before anything is uploaded.
            FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
            folderTreeCommandHandler.Expand("Unit Tests")
                .Click("Import Test Folder")
                .Execute();
            // The overlay wait comes before the folder lookup; the tree is read only after the
            // selection has finished loading.
            WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

            IWebElement newAddedFolder = WebElementHelper.GetNewAddedFolderElement(waitableDriver, "Import Test Folder");
            FrameworkUnitTestAssertion.AssertNotNull(newAddedFolder, string.Format("Fail : 'Import Test Folder' folder not visible in folder tree."));
            IWebElement folderMoreLinkElement = waitableDriver.GetElementByCssSelector(newAddedFolder, "div.jstree-node-container.firstchild a.jstree-more-link", assertNotNull: false);
            FrameworkUnitTestAssertion.AssertNotNull(folderMoreLinkElement, "Fail : Unable to find folder node on ");
            // Opens the folder's action menu, which holds the 'Import/Export' category looked up
            // next.
            folderMoreLinkElement.Click();

            IWebElement importEntityCategoryAnchorTag = WebElementHelper.GetElementFilterByContent(waitableDriver, ".menu-container li a.ShowSubmenu span.Action-text-center", "Import/Export", false);
            FrameworkUnitTestAssertion.AssertNotNull(importEntityCategoryAnchorTag, string.Format("Unable to find 'Import/Export' action category on 'Import Test Folder Count'."));
            Actions actions = new Actions(driver);
            // The hover reveals the submenu; the 'Import' entry is first found to assert it
            // exists, then clicked by script with an exact-text filter.
            actions.MoveToElement(importEntityCategoryAnchorTag).Build().Perform();
            IWebElement importActionAnchorTag = WebElementHelper.GetElementFilterByContent(waitableDriver, ".temparory_sub_menu_container li a span.Action-text-center", "Import", false);
            FrameworkUnitTestAssertion.AssertNotNull(importActionAnchorTag, "Unable find 'Import' action inside 'Import/Export' category.");

            driver.ExecuteScript(@"$('.temparory_sub_menu_container li a span.Action-text-center').filter(function(){return $.trim($(this).html())=='Import'}).click()");

            // Upload continues in the dialog the menu action opened, so UploadFile must not run
            // until after the script click.
            UploadFile(waitableDriver, driver, fileName);
        }

        /// <summary>
        /// Upload the given file.
        /// </summary>
        /// <param name="waitableDriver"></param>
        /// <param name="driver"></param>
        /// <param name="fileName"></param>
        private void UploadFile(WebDriverWait waitableDriver, RemoteWebDriver driver, string fileName)
        {
            // Works on an open Import Entities dialog: opens File Upload, drops the file onto it,
            // confirms, waits for that dialog to close, checks the label shows the file name, and
            // presses Import. It ends by waiting on the dialog overlay, so callers can inspect the
            // entity grid straight after.
            IWebElement importEntitiesDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Import Entities");
            IWebElement fileUploadElement = waitableDriver.GetElementByCssSelector(importEntitiesDialog, ".FileUploadControl", assertNotNull: false);
            FrameworkUnitTestAssertion.AssertNotNull(fileUploadElement, "Fail : File Upload Element not found on 'Import Entities' dialog.");
            // Clicking the upload control opens a separate dialog titled 'File Upload', which the
            // file is dropped onto.
            fileUploadElement.Click();

            IWebElement fileUploadDialogElement = WebElementHelper.GetDialogByTitle(waitableDriver, "File Upload");
            // The full path is passed, while the name check further down compares only the file
            // name part.
            WebElementHelper.DragAndDropFile(driver, fileUploadDialogElement, fileName, 0, 0);
            IWebElement fileUploadOkButtonElement = waitableDriver.GetElementByCssSelector("#fileUploadbtnOk", assertNotNull: false);
            FrameworkUnitTestAssertion.AssertNotNull(fileUploadOkButtonElement, "Fail : File upload ok button not found on file upload dialog.");
            fileUploadOkButtonElement.Click();

            // The lambda returns null while a dialog titled 'File Upload' still exists and a
            // non-null marker once none is found. The non-null assertion after the wait is what
            // confirms that the upload dialog closed.
            string fileUploadReponse = waitableDriver.UntilWithoutTimeout<string>((d) =>
            {
                // Without a script executor the lambda keeps returning null, so the closure check
                // can never pass.
                if (d is IJavaScriptExecutor)
                {
                    object fileUpload = ((IJavaScriptExecutor)d).ExecuteScript("return $('span:contains(File Upload)').closest('.ui-dialog').length");
                    if (Convert.ToInt32(fileUpload) > 0)
                    {
                        return null;
                    }
                    else
                    {
                        return "File upload dialog closed.";
                    }
                }

                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(fileUploadReponse, "Fail : File upload dialog does not closed.");


            // The dialog is looked up again after the upload dialog closes, rather than reusing
            // the element found before.
            importEntitiesDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Import Entities");
            IWebElement fileUploadLabelElement = waitableDriver.GetElementByCssSelector(importEntitiesDialog, ".FileUpload-FileLabelContainer", assertNotNull: false);
            FrameworkUnitTestAssertion.AssertNotNull(fileUploadLabelElement, "Fail : Uploaded file element does not found on 'Import Entities' dialog.");
            // Reduces the path to its file name, so "c:\ImportSyncEntity.zip" becomes
            // "ImportSyncEntity.zip". The label then only has to contain that name, ignoring case.
            fileName = Path.GetFileName(fileName);
            string uploadedFileName = fileUploadLabelElement.Text;
            FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(uploadedFileName) && uploadedFileName.IndexOf(fileName, StringComparison.OrdinalIgnoreCase) > -1,
                    string.Format("Fail : Uploaded file name does not matched. Expected is '{0}' and actual is '{1}'.", fileName, uploadedFileName));

            // Pressing Import here submits the uploaded file so the dialog fills its entity grid.
            // ImportUploadedFile presses the same button later to confirm the import itself.
            importEntitiesDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Import Entities");
            IWebElement importFileButton = waitableDriver.GetElementByCssSelector(importEntitiesDialog, "button:contains(Import)", assertNotNull: false);
            FrameworkUnitTestAssertion.AssertNotNull(importFileButton, "Fail : Import button on 'Import Entities' dialog does not found.");
            importFileButton.Click();

            // The overlay wait is what lets ValidationOnImportEntities read the grid immediately
            // after this returns.
            WebElementHelper.DetectLoadingOverlay(waitableDriver, "div.ui-dialog-content-overlay");
        }

        /// <summary>
        /// Import the uploaded file and check error dialog.
        /// </summary>
        /// <param name="waitableDriver"></param>
        /// <param name="driver"></param>
        private void ImportUploadedFile(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            // The last step of every test that imports: presses Import by script, accepts Submit
            // Form, checks for an error dialog, and waits until no Import Entities dialog remains.
            // The found button only asserts existence; the click itself is scripted.
            IWebElement importEntitiesDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Import Entities");
            IWebElement importButton = waitableDriver.GetElementByCssSelector(importEntitiesDialog, "button:contains(Import)", assertNotNull: false);
            FrameworkUnitTestAssertion.AssertNotNull(importButton, "Fail : Import button on 'Import Entities' dialog does not found.");

            // In the verbatim string the doubled quotes become single double quotes, so the script
            // runs $('span:contains("Import
            // Entities")').closest('.ui-dialog').find('button:contains("Import")').click().
            driver.ExecuteScript(@"$('span:contains(""Import Entities"")').closest('.ui-dialog').find('button:contains(""Import"")').click()");

            WebElementHelper.DetectLoadingOverlay(waitableDriver, "div.ui-dialog-content-overlay");

            IWebElement confirmDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Submit Form");
            IWebElement okButton = waitableDriver.GetElementByCssSelector(confirmDialog, "#btnYesDialog", assertNotNull: false);
            FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : Ok button on submit form dialog.");
            // Accepting Submit Form is what starts the import; the error dialog check comes only
            // after that.
            okButton.Click();

            WebElementHelper.CheckErrorDialog(driver);

            // Same polling as the upload dialog check: null while a dialog with an 'Import
            // Entities' title exists, a marker once it is gone. The assertion after the wait turns
            // a dialog that never closed into a failure.
            string response = waitableDriver.UntilWithoutTimeout<string>((d) =>
            {
                IJavaScriptExecutor javaScriptExecutor = (d as IJavaScriptExecutor);

                if (javaScriptExecutor != null)
                {
                    object dialogLength = javaScriptExecutor.ExecuteScript(string.Format("return $('span:contains(Import Entities)').closest('.ui-dialog').length"));
                    if (Convert.ToInt32(dialogLength) > 0)
                    {
                        return null;
                    }
                    else
                    {
                        return "Import entities dialog closed.";
                    }
                }

                return null;
            });

            FrameworkUnitTestAssertion.AssertNotNull(response, "Fail : Import entities dialog does not closed.");
        }

        /// <summary>
        /// Select the first issued add to import list and check
        /// it has validation issues then click 'Details & Resolve'
        /// </summary>
        /// <param name="waitableDriver"></param>
        /// <param name="driver"></param>
        /// <param name="issuedItemLength"></param>
        /// <param name="wantToResolve"></param>
        /// <param name="issuedEntityType"></param>
        private void ValidationOnImportEntities(WebDriverWait waitableDriver, RemoteWebDriver driver, string issuedItemLength, bool wantToResolve = true, string issuedEntityType = "Form")
        {
            // Checks that the error grid exists and that the count label contains
            // issuedItemLength. If wantToResolve is set, it selects the first row whose type cell
            // contains issuedEntityType, makes sure the selection sticks, and opens 'Details &
            // Resolve'.
            IWebElement importEntitiesDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Import Entities");
            IWebElement datagridWithIssues = waitableDriver.GetElementByCssSelector("[data-component-name=SilverDynamicDataGrid].vi-bl-error", assertNotNull: false);
            FrameworkUnitTestAssertion.AssertNotNull(datagridWithIssues, "Fail : Data grid control with validation does not found on import entities dialog.");

            // The count is passed as a string and matched with :contains inside the label.
            IWebElement issuedItemLengthElement = waitableDriver.GetElementByCssSelector(string.Format(".label-data .silverLabel:contains({0})", issuedItemLength), assertNotNull: false);
            FrameworkUnitTestAssertion.AssertNotNull(issuedItemLengthElement, "Fail : Issue length of item does not matched.");

            if (wantToResolve)
            {
                // [aria-describedby*="_Type"] matches cells whose aria-describedby contains _Type,
                // that is, cells of the type column. The row of the first such cell containing
                // issuedEntityType comes back as a DOM node; with the default 'Form', the async
                // form's row is picked.
                IWebElement issuedEntity = waitableDriver.UntilWithoutTimeout((d) =>
                {
                    IJavaScriptExecutor javaScriptExecutor = (d as IJavaScriptExecutor);
                    return (javaScriptExecutor != null) ? (IWebElement)javaScriptExecutor.ExecuteScript(string.Format("return $('[aria-describedby*=\"_Type\"]:contains({0})').closest('tr')[0]", issuedEntityType)) : null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(issuedEntity, string.Format("Fail: Issued '{0}' entity does not visible on the import entities dialog.", issuedEntityType));
                issuedEntity.Click();

                // Polls until the chosen row has the ui-state-highlight class. Each poll that
                // finds it unselected looks the row up again, clicks it again and returns null to
                // keep polling, so the click is retried until the selection sticks.
                string response = waitableDriver.UntilWithoutTimeout<string>((d) =>
                {
                    IJavaScriptExecutor javaScriptExecutor = (d as IJavaScriptExecutor);

                    if (javaScriptExecutor != null)
                    {
                        object isSelected = javaScriptExecutor.ExecuteScript(string.Format("return $('[aria-describedby*=\"_Type\"]:contains({0})').closest('tr').hasClass('ui-state-highlight')", issuedEntityType));
                        if (!Convert.ToBoolean(isSelected))
                        {
                            issuedEntity = waitableDriver.UntilWithoutTimeout((d1) =>
                            {
                                javaScriptExecutor = (d as IJavaScriptExecutor);
                                return (javaScriptExecutor != null) ? (IWebElement)javaScriptExecutor.ExecuteScript(string.Format("return $('[aria-describedby*=\"_Type\"]:contains({0})').closest('tr')[0]", issuedEntityType)) : null;
                            });
                            FrameworkUnitTestAssertion.AssertNotNull(issuedEntity, string.Format("Fail: Issued '{0}' entity does not visible on the import entities dialog.", issuedEntityType));
                            issuedEntity.Click();
                            return null;
                        }
                        else
                        {
                            return "Expected issued entity select successfully.";
                        }
                    }

                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(response, string.Format("Fail : Expected issued '{0}' entity does not select properly.", issuedEntityType));

                // 'Details & Resolve' opens the details that ImportItemWithResolution reads next;
                // the overlay is waited out before returning.
                IWebElement detailsAndResolveButton = waitableDriver.GetElementByCssSelector(importEntitiesDialog, "button.buttonControl:contains('Details & Resolve')", assertNotNull: false);
                FrameworkUnitTestAssertion.AssertNotNull(detailsAndResolveButton, "Fail : 'Details and Resolves' button does not found on the 'Import Entities' dialog.");
                detailsAndResolveButton.Click();
                WebElementHelper.DetectLoadingOverlay(waitableDriver, "div.ui-dialog-content-overlay");
            }
        }

        /// <summary>
        /// Check the issue details matches or not and chvalidation issues
        /// and resolve the issue with given resolution type and
        /// click apply button.
        /// </summary>
        /// <param name="waitableDriver"></param>
        /// <param name="driver"></param>
        /// <param name="itemIssueDetails"></param>
        /// <param name="resolutionType"></param>
        /// <param name="applyButton">Apply/Apply To Similar Buttons</param>
        private void ImportItemWithResolution(WebDriverWait waitableDriver, RemoteWebDriver driver, string itemIssueDetails, string resolutionType, string applyButton)
        {
            // Expects the 'Import' dialog opened by 'Details & Resolve'. It presses Resolve,
            // checks that the issue text contains itemIssueDetails, picks the resolution radio by
            // label text, and presses the button whose value equals applyButton.
            IWebElement entitiesImportDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Import");
            IWebElement resolveButton = waitableDriver.GetElementByCssSelector(entitiesImportDialog, "button:contains(Resolve)", assertNotNull: false);
            FrameworkUnitTestAssertion.AssertNotNull(resolveButton, "Fail : Resolve button does not found on 'Import' dialog.");
            WebElementHelper.ExecuteClickEvent(resolveButton, driver);

            WebElementHelper.DetectLoadingOverlay(waitableDriver, "div.ui-dialog-content-overlay");


            // Only a visible rich text display counts as the issue container. The text itself is
            // then read from the inner .SilverRichTextDisplay element.
            IWebElement issueValueContainer = waitableDriver.GetElementByCssSelector("[data-component-name='SilverRichTextDisplay']:visible", assertNotNull: false);
            FrameworkUnitTestAssertion.AssertNotNull(issueValueContainer, "Fail : Silver rich text display does not found for the description of issued item on 'Import Entities' dialog.");
            IWebElement issueValueElement = waitableDriver.GetElementByCssSelector("[data-component-name='SilverRichTextDisplay'] .SilverRichTextDisplay", assertNotNull: false);
            FrameworkUnitTestAssertion.AssertNotNull(issueValueElement, "Fail : Element on which description of issued item does not found.");
            string issueValue = issueValueElement.Text;
            // Substring match ignoring case, so extra text around the expected sentence in the
            // panel does not fail the check.
            FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(issueValue) && issueValue.IndexOf(itemIssueDetails, StringComparison.OrdinalIgnoreCase) > -1,
                    string.Format("Fail : Description of issued item does not matched. Expected is '{0}' and actual is '{1}'.", itemIssueDetails, issueValue));

            // The radio list is found by its id prefix RadioButtonListContainer_, and the
            // resolution label is matched by text within it.
            IWebElement resolutionTypeContainer = waitableDriver.GetElementByCssSelector("[id^=RadioButtonListContainer_]", assertNotNull: false);
            FrameworkUnitTestAssertion.AssertNotNull(resolutionTypeContainer, "Fail : Radio button list container does not found on the 'Import Entities' dialog.");
            // :contains matches substrings: 'Move To Folder' does not match 'Move To Current
            // Folder', so each name used by the tests selects exactly its own option.
            IWebElement resolutionTypeElement = waitableDriver.GetElementByCssSelector(resolutionTypeContainer, string.Format("label span:contains({0})", resolutionType), assertNotNull: false);
            FrameworkUnitTestAssertion.AssertNotNull(resolutionTypeElement, string.Format("Fail : '{0}' resolution element does not found on the radio button list contianer.", resolutionType));
            resolutionTypeElement.Click();

            IWebElement importEntitiesDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Import Entities");
            // applyButton is 'Apply' or 'ApplyToSimilar'. After 'ApplyToSimilar' the callers
            // accept a Submit Form confirmation; after 'Apply' they go straight to the overlay
            // wait.
            IWebElement applyElement = waitableDriver.GetElementByCssSelector(importEntitiesDialog, string.Format("button[value='{0}']", applyButton), assertNotNull: false);
            FrameworkUnitTestAssertion.AssertNotNull(applyElement, "Fail : Apply button element does not found on the 'Import Entities' dialog");
            applyElement.Click();
        }
    }
}
