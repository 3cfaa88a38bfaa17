/*
 * Browser-driven NUnit tests for user-defined entity features of a web portal: folder entity
 * create actions and group actions on reports, validation rules and validation flows, save and
 * delete event flows, entity service methods with their WSDL and help pages, case entity folders
 * and their actions, folder extension pages, and flow data grids. Each test hands a callback to
 * WebTestRunner, which supplies a RemoteWebDriver; inside it the test builds a WebDriverWait and
 * moves through the UI with selectors and FrameworkUnitTestAssertion checks. Init changes one case
 * management setting and looks up the test case entity folder once; Teardown restores the setting.
 * Shared private helpers open a folder's Add > Entity [User Defined] menu, type into fields and
 * read the value back, create case entity records and return their id, and delete them through the
 * UI or by SQL. Tests that create case entities delete them in a finally block, so cleanup still
 * runs when an assertion fails.
 */
namespace JaltaTec.UnitTests.Web.Datatypes_Test
{
    #region Using Directives

    using JaltaTec.UnitTests.Web.Extenders;
    using JaltaTec.UnitTests.Web.PageModels;
    using JaltaTec.UnitTests.Web.PageModels.Action;
    using JaltaTec.UnitTests.Web.PageModels.Common.Action;
    using JaltaTec.UnitTests.Web.PageModels.Controls;
    using JaltaTec.UnitTests.Web.PageModels.PageControls;
    using JaltaTec.UnitTests.Web.PageModels.Report;
    using JaltaTec.UnitTests.Tests.Utilities;
    using TorveNor;
    using TorveNor.Data.ORMapper;
    using TorveNor.Design.DataStructure;
    using TorveNor.Design.Flow;
    using TorveNor.Design.Flow.Service.Execution;
    using TorveNor.Design.ProcessData;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Services.Assignments;
    using TorveNor.ServiceLayer.Services.ContextData;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.Utilities.Data;
    using TorveNor.Utilities.FrameworkUnitTests;
    using TorveNor.Utilities.Interfaces;
    using TorveNor.Utilities.ORMapping;
    using NUnit.Framework;
    using OpenQA.Selenium;
    using OpenQA.Selenium.Interactions;
    using OpenQA.Selenium.Remote;
    using OpenQA.Selenium.Support.UI;
    using System;
    using System.Threading;
    using System.Web;

    #endregion

    /// <summary>
    /// The only state shared across tests is the two fields set in Init, read by the case entity
    /// tests and by Teardown; every test otherwise starts its own navigation. The tests find
    /// designer elements, folders, report parts and form fields by fixed names and element ids and
    /// assert that each one is present, so all of them must already exist on the server with those
    /// exact names and ids.
    /// </summary>
    [TestFixture]
    public class UserDefinedEntityActionTest
	{
        /// <summary>
        /// Setting value captured before Init overwrites it, so Teardown can write the same value
        /// back. It is assigned straight from ShowRootCaseFolder and later assigned straight back
        /// to it, so it has the same nullable type as that property.
        /// </summary>
        private bool? initialShowCaseFolderValue;
        /// <summary>
        /// Id of the folder named 'Test Case Entity Folders' under the cases folder, resolved once
        /// in Init. Case entity tests open their Folder View page by this id, and
        /// AddTestCaseEntityRecord returns to that page after creating a record.
        /// </summary>
        private string testCaseEntityFolderId;

        /// <summary>
        /// Runs once before any test. The order of steps matters: the original setting is read
        /// before it is overwritten, otherwise Teardown would restore true instead of the prior
        /// value. The Selenium configuration check runs before any setting is touched.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
            this.initialShowCaseFolderValue = ModuleSettingsAccessor<CaseManagementSettings>.GetSettings().ShowRootCaseFolder;
            CaseManagementSettings caseManagementSettings = ModuleSettingsAccessor<CaseManagementSettings>.GetSettings();
            // Forced to true for the whole fixture; Teardown writes back the value captured two
            // lines above.
            caseManagementSettings.ShowRootCaseFolder = true;
            ModuleSettingsAccessor<CaseManagementSettings>.SaveSettings();
            // The folder is found by parent id 'CASES_FOLDER' and display name under the current
            // user context, so when the fixture starts a folder with exactly this name must exist
            // there and be reachable by that user.
            this.testCaseEntityFolderId = FolderService.Instance.GetFolderByParentIDAndName(UserContextHolder.GetCurrent(), "CASES_FOLDER", "Test Case Entity Folders").FolderID;
        }

		/// <summary>
		/// Runs the 'FolderEntityDataSourceReport' report, opens the action menu of the first row's
		/// name cell, and runs 'EntityRecordFlow'. The form that flow opens must show the expected
		/// name and age values, and the test then closes it with the form's button.
		/// </summary>
		[Test]
		public void CreateAction() {
		    WebTestRunner.LoginUserAndRunTest(driver =>
		    {
		        // Every element lookup in this callback goes through this wait, so each lookup may
		        // poll for up to 60 seconds before giving up.
		        WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                HomePage homePage = new HomePage(driver, "ab87b38e-96c6-11e6-9bd2-902b34b80ee3");

		        WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "FolderEntityDataSourceReport");

                // The action is looked up by its visible name on the designer element selected
                // just above, so the search step must finish first.
                IWebElement runReportAction = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Report");
		        runReportAction.Click();

		        IWebElement reportViewerPart = waitableDriver.GetElementByCssSelector(".propertyWindow .ReportViewerPart");
                FrameworkUnitTestAssertion.AssertNotNull(reportViewerPart, "Fail :  Report viewer part for 'FolderEntityDataSourceReport' report not found.");

		        // ui-jqgrid-btable is the body table of the jqGrid that renders the report; the
		        // header lives in a separate table.
		        IWebElement reportTable = waitableDriver.GetElementByCssSelector(".propertyWindow .ReportViewerPart .ui-jqgrid-btable");
                FrameworkUnitTestAssertion.AssertNotNull(reportTable, "Fail : Report table not found for 'FolderEntityDataSourceReport' report.");

		        // Matches the body row whose id attribute is '0'; the test treats this as the
		        // first data row of the report.
		        IWebElement firstRowOfReportTable = waitableDriver.GetElementByCssSelector(".propertyWindow .ReportViewerPart .ui-jqgrid-btable tr[id=0]");
                FrameworkUnitTestAssertion.AssertNotNull(firstRowOfReportTable, "Fail : First row of report not fond.");

		        // aria-describedby*= is a substring match on the id of the column the cell belongs
		        // to, so any column whose id contains '_entity_name_' qualifies. .GridAction is
		        // the clickable link in that cell, and clicking it opens the action menu searched
		        // in the next step.
		        IWebElement nameColumnData = waitableDriver.GetElementByCssSelector(".propertyWindow .ReportViewerPart .ui-jqgrid-btable tr[id=0] td[aria-describedby*='_entity_name_'] .GridAction");
                FrameworkUnitTestAssertion.AssertNotNull(nameColumnData, "Fail : Entity name column data not found on report.");
		        nameColumnData.Click();

		        // :contains is a jQuery text filter, not standard CSS, so any menu span whose text
		        // merely includes 'EntityRecordFlow' matches.
		        IWebElement recordPageAction = waitableDriver.GetElementByCssSelector(".menu-container .menu-holder-base li span:contains(EntityRecordFlow)");
                FrameworkUnitTestAssertion.AssertNotNull(recordPageAction, "Fail : 'EntityRecordFlow' action not found in opened action menu list.");
		        recordPageAction.Click();

                IWebElement form = waitableDriver.GetElementByCssSelector(".form-surface-view:visible");
                FrameworkUnitTestAssertion.AssertNotNull(form, "Fail : Form not found");

		        // The field is found by its fixed section id and .silverLabel holds the value
		        // shown in it. If the form is rebuilt and the section gets a new id, this lookup
		        // fails even though the label is still on screen.
		        IWebElement nameLabel = waitableDriver.GetElementByCssSelector("section#c8e73193-88e3-490e-adef-818c4ddfb8f7 .silverLabel");
                FrameworkUnitTestAssertion.AssertNotNull(nameLabel, "Fail : Name label not found on report.");

                string nameLabelText = nameLabel.Text;
                // The check is a case-insensitive substring test. The && short-circuit rejects a
                // null or empty label before IndexOf runs, and any label whose text contains the
                // expected name in any letter case passes.
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(nameLabelText) && nameLabelText.IndexOf("Ricky", StringComparison.OrdinalIgnoreCase) > -1,
                    $"Fail : Name value does not matched. Expected is 'Ricky' and actual is '{nameLabelText}'.");

                IWebElement ageLabel = waitableDriver.GetElementByCssSelector("section#a7da74b1-88b9-4d3d-8881-1a4a80119bb5 .silverLabel");
                FrameworkUnitTestAssertion.AssertNotNull(ageLabel, "Fail : Age label not found on report.");

                string ageLabelText = ageLabel.Text;
                // Same substring rule for the age: '20' passes for a label reading '20', but also
                // for '120' or '2000'.
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(ageLabelText) && ageLabelText.IndexOf("20", StringComparison.OrdinalIgnoreCase) > -1,
                    $"Fail : Age value does not matched. Expected is '20' and actual is '{ageLabelText}'.");

		        // The selector is not scoped to the form, so it matches any button control on the
		        // page.
		        IWebElement okButtonElement = waitableDriver.GetElementByCssSelector("button.buttonControl");
                FrameworkUnitTestAssertion.AssertNotNull(okButtonElement, "Fail : Button control not found on form.");
		        okButtonElement.Click();
		    }, null);
		}

		/// <summary>
		/// Runs the same report, switches it to multi-select, selects every row through the
		/// header's select-all cell, and runs the 'All Records' group action. The form that opens
		/// must show two records, each through its own pair of fixed-id name and age labels.
		/// </summary>
		[Test]
		public void CreateGroupAction()
		{
		    WebTestRunner.LoginUserAndRunTest(driver =>
		    {
		        WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
		        HomePage homePage = new HomePage(driver, "ab87b38e-96c6-11e6-9bd2-902b34b80ee3");

                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "FolderEntityDataSourceReport");

                IWebElement runReportAction = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Report");
                runReportAction.Click();

                IWebElement reportViewerPart = waitableDriver.GetElementByCssSelector(".propertyWindow .ReportViewerPart");
                FrameworkUnitTestAssertion.AssertNotNull(reportViewerPart, "Fail :  Report viewer part for 'FolderEntityDataSourceReport' report not found.");

                IWebElement reportTable = waitableDriver.GetElementByCssSelector(".propertyWindow .ReportViewerPart .ui-jqgrid-btable");
                FrameworkUnitTestAssertion.AssertNotNull(reportTable, "Fail : Report table not found for 'FolderEntityDataSourceReport' report.");

                // Multi-select must be switched on before the select-all cell in the grid header
                // is searched for in the next step.
                IWebElement multiselectIcon = waitableDriver.GetElementByCssSelector(".propertyWindow .ReportViewerPart a.multiSelect");
                FrameworkUnitTestAssertion.AssertNotNull(multiselectIcon, "Fail : Unable to find multiselect icon on report");
		        multiselectIcon.Click();

                // ui-jqgrid-htable is the grid's header table, separate from the body table used
                // above; the select-all control sits in a header row.
                IWebElement allSelectElement = waitableDriver.GetElementByCssSelector(".propertyWindow .ReportViewerPart .ui-jqgrid-htable tr .multi-select-cell-content");
                FrameworkUnitTestAssertion.AssertNotNull(allSelectElement, "Fail : All select element on report table header not found.");
		        allSelectElement.Click();

		        // ^= matches any id that starts with 'reportGroupActions', so the rest of the id
		        // is free to vary.
		        IWebElement groupActionsPanel = waitableDriver.GetElementByCssSelector("[id^='reportGroupActions']");
                FrameworkUnitTestAssertion.AssertNotNull(groupActionsPanel, "Fail : Unable to find group action list on report");

                // Group actions are searched only inside the group action panel found above, and
                // are matched by text with :contains.
                IWebElement allRecordsAccount = waitableDriver.GetElementByCssSelector("[id^='reportGroupActions'] span.Action-text-center:contains('All Records')");
                FrameworkUnitTestAssertion.AssertNotNull(allRecordsAccount, "Fail : 'All Records' action not found on group action list.");
		        allRecordsAccount.Click();

                IWebElement form = waitableDriver.GetElementByCssSelector(".form-surface-view:visible");
                FrameworkUnitTestAssertion.AssertNotNull(form, "Fail : Form not found");

                // Each record's values sit in sections with fixed ids, so the test expects the
                // form to show both selected records, each in its own section.
                IWebElement firstRecordNameLabel = waitableDriver.GetElementByCssSelector("section#466b3c45-08c1-41b6-bc58-f0feb4d8c81b .silverLabel");
                FrameworkUnitTestAssertion.AssertNotNull(firstRecordNameLabel, "Fail : 'First Record' name label not found on report.");

                string firstRecordNameLabelText = firstRecordNameLabel.Text;
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(firstRecordNameLabelText) && firstRecordNameLabelText.IndexOf("Ricky", StringComparison.OrdinalIgnoreCase) > -1,
                    $"Fail : Name value does not matched. Expected is 'Ricky' and actual is '{firstRecordNameLabelText}'.");

                IWebElement firstRecordAgeLabel = waitableDriver.GetElementByCssSelector("section#2f25b6ba-e5dd-4719-8047-635d7558ee8b .silverLabel");
                FrameworkUnitTestAssertion.AssertNotNull(firstRecordAgeLabel, "Fail : 'First Record' age label not found on report.");

                string firstrecordAgeLabelText = firstRecordAgeLabel.Text;
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(firstrecordAgeLabelText) && firstrecordAgeLabelText.IndexOf("20", StringComparison.OrdinalIgnoreCase) > -1,
                    $"Fail : Age value does not matched. Expected is '20' and actual is '{firstrecordAgeLabelText}'.");

                IWebElement secondRecordNameLabel = waitableDriver.GetElementByCssSelector("section#5c235451-ecff-49a2-b2ff-07afe3534ec8 .silverLabel");
                FrameworkUnitTestAssertion.AssertNotNull(secondRecordNameLabel, "Fail : 'Second Record' name label not found on report.");

                // The variables named for the first record are reused here for the second record's
                // name; the text read and the failure message refer to the second record.
                firstRecordNameLabelText = secondRecordNameLabel.Text;
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(firstRecordNameLabelText) && firstRecordNameLabelText.IndexOf("Jordan", StringComparison.OrdinalIgnoreCase) > -1,
                    $"Fail : Name value does not matched. Expected is 'Jordan' and actual is '{firstRecordNameLabelText}'.");

                IWebElement secondRecordAgeLabel = waitableDriver.GetElementByCssSelector("section#52d682bb-efd4-4dce-ba65-aaa9f06e2c7f .silverLabel");
                FrameworkUnitTestAssertion.AssertNotNull(secondRecordAgeLabel, "Fail : 'Second Record' age label not found on report.");

                firstrecordAgeLabelText = secondRecordAgeLabel.Text;
                // Same substring rule as above: '25' must appear somewhere in the second record's
                // age label.
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(firstrecordAgeLabelText) && firstrecordAgeLabelText.IndexOf("25", StringComparison.OrdinalIgnoreCase) > -1,
                    $"Fail : Age value does not matched. Expected is '25' and actual is '{firstrecordAgeLabelText}'.");

                // The form is closed with the first button control, as in CreateAction.
                IWebElement okButtonElement = waitableDriver.GetElementByCssSelector("button.buttonControl");
                FrameworkUnitTestAssertion.AssertNotNull(okButtonElement, "Fail : Button control not found on form.");
                okButtonElement.Click();
            }, null);
		}

		/// <summary>
		/// Opens the TestFolderEntity create dialog from the selected folder's menu, then checks
		/// the age validation rule through AssertValidationRuleAndFlow, with '20' as the valid
		/// value and '15' as the invalid one.
		/// </summary>
		[Test]
		public void ValidationRule()
		{
		    WebTestRunner.LoginUserAndRunTest(driver =>
		    {
		        WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // The folder selected in the tree when the page loads is the one whose menu is
                // opened; ClickOnFolderEntityAction needs a selected node.
                this.ClickOnFolderEntityAction(waitableDriver, driver, "TestFolderEntity");
                this.AssertValidationRuleAndFlow(waitableDriver, driver, "[Validation Rule] Age Validation", "Age", "20", "15");
            }, null);
		}

		/// <summary>
		/// Same check as ValidationRule but for a validation flow on the EmployeeName property. The
		/// message about a missing 'R' character must appear; the valid value contains an R and the
		/// invalid value does not.
		/// </summary>
		[Test]
		public void ValidationFlow()
		{
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                this.ClickOnFolderEntityAction(waitableDriver, driver, "TestFolderEntity");
                this.AssertValidationRuleAndFlow(waitableDriver, driver, "Name does not contains 'R' character", "EmployeeName", "Ricky", "Atish");
            }, null);
		}

		/// <summary>
		/// Selects the 'Datatypes Testing' folder, runs the 'GetReocrdByDepartmentFlow' flow,
		/// submits a department name, and expects the grid on the form that follows to hold exactly
		/// two rows, both with an entity name cell.
		/// </summary>
		[Test]
		public void AddAccessPattern()
		{
		    WebTestRunner.LoginUserAndRunTest(driver =>
		    {
		        WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

		        FolderTreeCommandHandler commandHandler = new FolderTreeCommandHandler(driver);
		        // Expands 'Unit Tests' and selects 'Datatypes Testing' in the folder tree before
		        // the designer element search, which runs against that selection.
		        commandHandler.Expand("Unit Tests").Click("Datatypes Testing").Execute();

                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "GetReocrdByDepartmentFlow");

                IWebElement runFlowAction = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
		        runFlowAction.Click();

                IWebElement form = waitableDriver.GetElementByCssSelector("div.form-surface-view:visible");
                FrameworkUnitTestAssertion.AssertNotNull(form, "Fail : Form not found");

                IWebElement departmentNameInput = waitableDriver.GetElementByCssSelector("#8d964649-46f1-4112-9a0a-e67da5fc1862 input[type=text]");
		        FrameworkUnitTestAssertion.AssertNotNull(departmentNameInput, "Fail : Input element for department name not found on the form.");
		        // SendKeys adds to whatever the input already holds; the field is not cleared
		        // first, so it must be empty when the form opens.
		        departmentNameInput.SendKeys("Account");

		        IWebElement fetchActionButton = waitableDriver.GetElementByCssSelector("button.buttonControl");
		        FrameworkUnitTestAssertion.AssertNotNull(fetchActionButton, "Fail : Fetch records button not found on form.");
                fetchActionButton.Click();

                // The form is looked up again after the click instead of reusing the earlier
                // element reference.
                form = waitableDriver.GetElementByCssSelector("div.form-surface-view:visible");
                FrameworkUnitTestAssertion.AssertNotNull(form, "Fail : Form not found");

                IWebElement dynamicDataGrid = waitableDriver.GetElementByCssSelector("#ceeb2b84-3aab-405d-a44f-f02fc6d4fccc .ui-jqgrid-btable");
                FrameworkUnitTestAssertion.AssertNotNull(dynamicDataGrid, "Fail : Dynamic data grid not found on form.");

                // The script runs jQuery in the page and counts only rows that carry jqGrid's
                // data-row class jqgrow. ExecuteScript returns the number as an object, which
                // Convert.ToInt32 turns into an int. Exactly 2 is required, so a third matching
                // record for the department makes the test fail.
                int dataGridRowCount = Convert.ToInt32(driver.ExecuteScript("return $('#ceeb2b84-3aab-405d-a44f-f02fc6d4fccc .ui-jqgrid-btable .jqgrow').length"));
                FrameworkUnitTestAssertion.Assert(dataGridRowCount.Equals(2), $"Fail : Records length does not matched. Expected is '2' and actual is '{dataGridRowCount}'.");

                // :eq is zero-based, so tr:eq(1) and tr:eq(2) are the second and third rows of the
                // body table. The count above only includes .jqgrow rows, so these two indexes
                // match the two data rows only when the first tr of the table is not a data row.
                IWebElement firstRowOfDataGrid = waitableDriver.GetElementByCssSelector("#ceeb2b84-3aab-405d-a44f-f02fc6d4fccc .ui-jqgrid-btable tr:eq(1) [aria-describedby*=_EntityName]");
                FrameworkUnitTestAssertion.AssertNotNull(firstRowOfDataGrid, "Fail : First record not found on dynamic data grid.");

                IWebElement secondRowOfDataGrid = waitableDriver.GetElementByCssSelector("#ceeb2b84-3aab-405d-a44f-f02fc6d4fccc .ui-jqgrid-btable tr:eq(2) [aria-describedby*=_EntityName]");
                FrameworkUnitTestAssertion.AssertNotNull(secondRowOfDataGrid, "Fail : Second record not found on dynamic data grid.");
            }, null);
		}

        /// <summary>
        /// Creates a TestFolderEntity record through the folder menu and checks the before-save and
        /// after-save notifications. It then opens the record from the Tiles page, deletes it
        /// through its action menu, and checks the before-delete and after-delete notifications.
        /// The record name is the key used both to find the new row and to open its menu.
        /// </summary>
        [Test]
        public void AfterBeforeSaveDelteFlow()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                HomePage homePage = new HomePage(driver, "ab87b38e-96c6-11e6-9bd2-902b34b80ee3");
                // Waits up to 5 seconds for the portal spinner before the report part is looked up
                // by its id.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportViewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");

                //Assign the ReportViewMode to Grid
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Assert the report is loaded with grid View
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(),
                    "Fail : 'Report not loaded with grid view'.");
                
                // The folder menu is opened only after the report is confirmed to be in grid view.
                this.ClickOnFolderEntityAction(waitableDriver, driver, "TestFolderEntity");

                // Kept in a variable because the same text is later used to find the new row and
                // the link that opens its menu.
                string entityNameValue = "AfterBeforeSaveRecord";
                // Each field is typed and then read back by CheckValueEnteredOrNot, which retypes
                // until the input holds exactly the given text.
                this.CheckValueEnteredOrNot(waitableDriver, driver, entityNameValue, "EntityName");
                this.CheckValueEnteredOrNot(waitableDriver, driver, "25", "Age");
                this.CheckValueEnteredOrNot(waitableDriver, driver, "Finance", "Department");
                this.CheckValueEnteredOrNot(waitableDriver, driver, "Ravi", "EmployeeName");

                // [id^=btnSave_] finds the dialog's save button by the start of its id.
                IWebElement okButton = waitableDriver.GetElementByCssSelector("[id^=btnSave_]");
                FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : Ok button not found on 'TestFolderEntity' dialog.");
                okButton.Click();

                // Both save notifications must be visible. Each lookup waits on its own for its
                // own text, so the order in which the two popups appear does not matter.
                IWebElement afterSaveFlowPopUp = waitableDriver.GetElementByCssSelector("li.NotificationPOPUP:contains('After Save Flow'):visible");
                FrameworkUnitTestAssertion.AssertNotNull(afterSaveFlowPopUp, "Fail : After save flow pop-up not found.");

                IWebElement beforeSaveFlowPopUp = waitableDriver.GetElementByCssSelector("li.NotificationPOPUP:contains('Before Save Flow'):visible");
                FrameworkUnitTestAssertion.AssertNotNull(beforeSaveFlowPopUp, "Fail : Before save flow pop-up not found.");

                // Switches to the Tiles page and waits for the loading overlay to go before the
                // report data is searched for the new row.
                WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "Tiles");
                WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");
                // :contains matches the record name as a substring of the whole row text, so any
                // row containing this text satisfies the lookup.
                IWebElement createdRecordData = waitableDriver.GetElementByCssSelector($"div.reportViewerData tr:contains({entityNameValue})");
                FrameworkUnitTestAssertion.AssertNotNull(createdRecordData, $"Fail : Created '{entityNameValue}' record not visible.");

                IWebElement createdRecordFirstColumn = waitableDriver.GetElementByCssSelector($".reportViewerData tr .GridAction:contains('{entityNameValue}')");
                FrameworkUnitTestAssertion.AssertNotNull(createdRecordFirstColumn, "Fail : Created record first column not found visible.");
                WebElementHelper.ExecuteClickEvent(createdRecordFirstColumn, driver);

                // Polls until an action menu is visible. While no visible ul.menu-holder-base
                // exists, the link is found again and clicked again, and returning null keeps the
                // wait going. Once at least one menu is visible, the returned string ends the
                // wait. A click that does not open the menu is therefore repeated rather than
                // failing at once. If the driver cannot run JavaScript, the lambda returns null
                // every time.
                string actionVisible = waitableDriver.UntilWithoutTimeout(d =>
                {
                    if (d is IJavaScriptExecutor javaScriptExecutor)
                    {
                        object isActionMenuVisible = javaScriptExecutor.ExecuteScript($"return $('ul.menu-holder-base:visible').length");
                        if (Convert.ToInt32(isActionMenuVisible) == 0)
                        {
                            // The link is found again on each retry so that a fresh element from a
                            // redrawn grid is clicked, not one from before the redraw.
                            createdRecordFirstColumn = waitableDriver.GetElementByCssSelector($".reportViewerData tr .GridAction:contains('{entityNameValue}')");
                            FrameworkUnitTestAssertion.AssertNotNull(createdRecordFirstColumn, "Fail : Created record first column not found visible.");
                            WebElementHelper.ExecuteClickEvent(createdRecordFirstColumn, driver);
                            return null;
                        }

                        return "Action menu visible";
                    }

                    return null;
                });
                // A null result from the wait is reported as the menu never appearing.
                FrameworkUnitTestAssertion.AssertNotNull(actionVisible, "Fail : Action menu not visible after click on entity data on report viewer.");

                // The delete lookup and click are passed to DoSafeFromStaling as one block, so if
                // that helper runs the block again, the element is found anew each time.
                WebTestsHelper.DoSafeFromStaling(waitableDriver, () =>
                {
                    IWebElement deleteAction = waitableDriver.GetElementByCssSelector("ul.menu-holder-base:visible span:contains(Delete)");
                    FrameworkUnitTestAssertion.AssertNotNull(deleteAction, "Fail : Delete action not found in action menu list.");
                    deleteAction.Click();
                });
                
                // The delete dialog is found by its title, and its OK button (#btOK) is searched
                // only inside that dialog.
                IWebElement deleteDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Delete");
                okButton = waitableDriver.GetElementByCssSelector(deleteDialog, "#btOK");
                FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : Ok button not found on delete dialog.");
                okButton.Click();

                // Unlike the save notifications, the delete notifications are matched without
                // :visible, so an element that is present but hidden also satisfies these checks.
                IWebElement afterDeleteFlowPopUp = waitableDriver.GetElementByCssSelector("li.NotificationPOPUP:contains('After Delete Flow')");
                FrameworkUnitTestAssertion.AssertNotNull(afterDeleteFlowPopUp, "Fail : After delete flow pop-up not found.");

                IWebElement beforeDelteFlowPopUp = waitableDriver.GetElementByCssSelector("li.NotificationPOPUP:contains('Before Delete Flow')");
                FrameworkUnitTestAssertion.AssertNotNull(beforeDelteFlowPopUp, "Fail : Before delete flow pop-up not found.");
            }, null);
        }

        /// <summary>
        /// Types an entity name containing '@' and expects the global validation message about the
        /// @ symbol. It then replaces the name with one without '@' and waits for that message to
        /// disappear from the TestFolderEntity dialog.
        /// </summary>
        [Test]
        public void FolderEntityAdvancedValidationRule()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                this.ClickOnFolderEntityAction(waitableDriver, driver, "TestFolderEntity");

                IWebElement nameProp = waitableDriver.GetElementByCssSelector($"[data-path*=EntityName]");
                FrameworkUnitTestAssertion.AssertNotNull(nameProp,
                    $"Fail : 'Entity Name' property on 'TestFolderEntity' dialog does not found.");

                IWebElement entityNameInput = waitableDriver.GetElementByCssSelector($"[data-path*=EntityName] input[type=text]");
                FrameworkUnitTestAssertion.AssertNotNull(entityNameInput,
                    $"Fail : Input element for 'Entity Name' property does not found.");
                // SendKeys adds to the field, so the value is exactly 'ABC@Entity' only if the
                // name field is empty when the dialog opens.
                entityNameInput.SendKeys("ABC@Entity");

                IWebElement globalValidationSpan = waitableDriver.GetElementByCssSelector($"#gloabalvalidationissues .vi-bl-error:contains('Entity name should not contain @ symbol')");
                FrameworkUnitTestAssertion.AssertNotNull(globalValidationSpan, $"Fail : 'Entity name should not contain @ symbol' validation not found on global validation.");

                // The input is looked up again after validation has run, then cleared before the
                // valid name is typed, so the '@' text does not remain.
                entityNameInput = waitableDriver.GetElementByCssSelector($"[data-path*=EntityName] input[type=text]");
                FrameworkUnitTestAssertion.AssertNotNull(entityNameInput,
                    $"Fail : Input element for 'Entity Name' property does not found.");
                entityNameInput.Clear();
                entityNameInput.SendKeys("ABCEntity");

                // Waits for the message to go. The script finds the dialog that contains a span
                // with 'TestFolderEntity' and counts matching error entries in its global
                // validation area. A nonzero count returns null to keep polling; zero returns a
                // string that ends the wait. The escaped double quotes keep the message text
                // inside the single-quoted JavaScript string.
                var diappearedValidation = waitableDriver.UntilWithoutTimeout(d =>
                {
                    if (d is IJavaScriptExecutor javaScriptExecutor)
                    {
                        object numberOfValidation = javaScriptExecutor.ExecuteScript("return $('span:contains(TestFolderEntity)').closest('.ui-dialog').find('#gloabalvalidationissues .vi-bl-error:contains(\"Entity name should not contain @ symbol\")').length");
                        if (Convert.ToInt32(numberOfValidation) != 0)
                        {
                            return null;
                        }

                        return "validation disappear";
                    }

                    return null;
                });
                // A null result means the message was still there when the wait ended.
                FrameworkUnitTestAssertion.AssertNotNull(diappearedValidation, 
                    $"Fail : Validation still found on global validation after passing correct value to 'Entity Name' property input.");
            }, null);
        }

        /// <summary>
        /// Creates a FolderEntityWithService record through a form and waits for the form to close.
        /// It then opens the record's edit dialog to confirm the three stored values and saves it.
        /// Last, it deletes the record through the 'Delete Entity' action. Each time the record's
        /// menu is opened, the test uses the same retry-click wait.
        /// </summary>
        [Test]
        public void CreateServiceMethod()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Waits for the loading overlay before the folder menu is opened.
                WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

                this.ClickOnFolderEntityAction(waitableDriver, driver, "FolderEntityWithService");

                IWebElement form = waitableDriver.GetElementByCssSelector(".form-surface-view:visible");
                FrameworkUnitTestAssertion.AssertNotNull(form, "Fail : Form not found");

                // Form fields are found by their fixed container ids.
                // EnterValueToFolderEntityMember clears each field and confirms it is empty before
                // typing, so the value entered is exact.
                this.EnterValueToFolderEntityMember(waitableDriver, "#618fbf85-033d-43fa-9025-5099e06406b0", "Entity Name",
                    "ServiceMethodRecord");

                this.EnterValueToFolderEntityMember(waitableDriver, "#53f50e78-4b1f-463d-bdba-2cf98a8a4780", "First Name", "Alen");
                this.EnterValueToFolderEntityMember(waitableDriver, "#d9ca0d93-7686-4fb3-95df-b9a17e43c729", "Last Name", "Solly");

                IWebElement button = waitableDriver.GetElementByCssSelector("button.buttonControl");
                FrameworkUnitTestAssertion.AssertNotNull(button, $"Fail : Unable to find button on the form.");
                button.Click();
                // Polls until no visible form surface remains. While the count is nonzero the
                // lambda returns null, and the returned string marks that the form closed.
                var continuityOrreject = waitableDriver.UntilWithoutTimeout(d =>
                {
                    if (d is IJavaScriptExecutor js)
                    {
                        object value = js.ExecuteScript($"return $('.form-surface-view:visible').length");
                        if (Convert.ToInt32((value)) != 0)
                        {
                            return null;
                        }

                        return "Form closed.";
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(continuityOrreject, $"Fail : Form not closed after clicked on button on the form.");

                // Same Tiles-page navigation and overlay wait as in AfterBeforeSaveDelteFlow,
                // followed by a lookup of the new row by name.
                WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "Tiles");
                WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");
                IWebElement createdRecordData = waitableDriver.GetElementByCssSelector($".reportViewerData tr:contains(ServiceMethodRecord)");
                FrameworkUnitTestAssertion.AssertNotNull(createdRecordData, $"Fail : Created 'ServiceMethodRecord' record not visible.");
                
                IWebElement createdRecordFirstColumn = waitableDriver.GetElementByCssSelector($".reportViewerData tr .GridAction:contains('ServiceMethodRecord')");
                FrameworkUnitTestAssertion.AssertNotNull(createdRecordFirstColumn, "Fail : Created record first column not found visible.");
		        WebElementHelper.ExecuteClickEvent(createdRecordFirstColumn, driver);
                
                // Same retry-click wait as in AfterBeforeSaveDelteFlow: the link is clicked again
                // until a visible action menu exists.
                string actionVisible = waitableDriver.UntilWithoutTimeout(d =>
                {
                    if (d is IJavaScriptExecutor javaScriptExecutor)
                    {
                        object isActionMenuVisible = javaScriptExecutor.ExecuteScript($"return $('ul.menu-holder-base:visible').length");
                        if (Convert.ToInt32(isActionMenuVisible) == 0)
                        {
                            createdRecordFirstColumn = waitableDriver.GetElementByCssSelector($".reportViewerData tr .GridAction:contains('ServiceMethodRecord')");
                            FrameworkUnitTestAssertion.AssertNotNull(createdRecordFirstColumn, "Fail : Created record first column not found visible.");
                            WebElementHelper.ExecuteClickEvent(createdRecordFirstColumn, driver);
                            return null;
                        }

                        return "Action menu visible";
                    }

                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(actionVisible, "Fail : Action menu not visible after click on entity data on report viewer.");

                IWebElement editAction = waitableDriver.GetElementByCssSelector("ul.menu-holder-base:visible span:contains(Edit Object)");
                FrameworkUnitTestAssertion.AssertNotNull(editAction, "Fail : Edit action not found in action menu list.");
                editAction.Click();

                // Every field lookup below is scoped to the edit dialog found by this title.
                IWebElement editDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Edit Test Folder Entity With Service");
                
                IWebElement entityNameProp = waitableDriver.GetElementByCssSelector(editDialog, "[data-path*=EntityName] input[type=text]");
                FrameworkUnitTestAssertion.AssertNotNull(entityNameProp, $"Fail : Entity name textbox not found on the dialog.");
                // For an input element the typed value is read with GetAttribute("value"); the
                // element's Text would not contain it.
                string entityNameTextBoxValue = entityNameProp.GetAttribute("value");
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(entityNameTextBoxValue) && entityNameTextBoxValue.IndexOf("ServiceMethodRecord", StringComparison.OrdinalIgnoreCase) > -1,
                    $"Fail : Entity name does not matched. Expected is 'ServiceMethodRecord' and actual is '{entityNameTextBoxValue}'.");
                
                IWebElement firstNameProp = waitableDriver.GetElementByCssSelector(editDialog, "[data-path*=FirstName] input[type=text]");
                FrameworkUnitTestAssertion.AssertNotNull(firstNameProp, $"Fail : FirstName property textbox not found on the dialog.");
                string firstNameTextBoxValue = firstNameProp.GetAttribute("value");
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(firstNameTextBoxValue) && firstNameTextBoxValue.IndexOf("Alen", StringComparison.OrdinalIgnoreCase) > -1,
                    $"Fail : First name value does not matched. Expected is 'Alen' and actual is '{firstNameTextBoxValue}'.");

                IWebElement lastNameProp = waitableDriver.GetElementByCssSelector(editDialog, "[data-path*=LastName] input[type=text]");
                FrameworkUnitTestAssertion.AssertNotNull(lastNameProp, $"Fail : Last name property textbox not found on the dialog.");
                string lastNameTextBoxValue = lastNameProp.GetAttribute("value");
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(lastNameTextBoxValue) && lastNameTextBoxValue.IndexOf("Solly", StringComparison.OrdinalIgnoreCase) > -1,
                    $"Fail : Last name value does not matched. Expected is 'Solly' and actual is '{lastNameTextBoxValue}'.");

                IWebElement okButton = waitableDriver.GetElementByCssSelector(editDialog, "[id^=btnSave_]");
                FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : Ok button not found on 'Edit Test Folder Entity' dialog.");
                okButton.Click();
                
                // A second wait, limited to 3 seconds, is used only for the two staleness checks
                // below, so those polls are held to 3 seconds instead of 60.
                WebDriverWait newWaitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(3));
                createdRecordData =
                    waitableDriver.GetElementByCssSelector(
                        $".reportViewerData tr:contains(ServiceMethodRecord):visible");
                FrameworkUnitTestAssertion.AssertNotNull(createdRecordData, $"Fail : Created 'ServiceMethodRecord' record not visible.");
                createdRecordFirstColumn =
                    waitableDriver.GetElementByCssSelector(
                        $".reportViewerData tr .GridAction:contains('ServiceMethodRecord')");
                FrameworkUnitTestAssertion.AssertNotNull(createdRecordFirstColumn, "Fail : Created record first column not found visible.");
                // Polls for up to 3 seconds for the link found just above to become stale, which
                // is what happens when the grid redraws after the save. The link is then looked up
                // again, so the next click targets the current row.
                newWaitableDriver.UntilWithoutTimeout(s => createdRecordFirstColumn.IsStale());
                createdRecordFirstColumn =
                    waitableDriver.GetElementByCssSelector(
                        $".reportViewerData tr .GridAction:contains('ServiceMethodRecord')");
                FrameworkUnitTestAssertion.AssertNotNull(createdRecordFirstColumn, "Fail : Created record first column not found visible.");
		        WebElementHelper.ExecuteClickEvent(createdRecordFirstColumn, driver);
    
		        // Same retry wait for the action menu. Here each retry clicks the row link twice:
		        // once through a jQuery click() run in the page and once through ExecuteClickEvent
		        // on the element found just before.
		        actionVisible = waitableDriver.UntilWithoutTimeout(d =>
		        {
		            if (d is IJavaScriptExecutor javaScriptExecutor)
		            {
		                object isActionMenuVisible = javaScriptExecutor.ExecuteScript($"return $('ul.menu-holder-base:visible').length");
		                if (Convert.ToInt32(isActionMenuVisible) == 0)
		                {
		                    createdRecordFirstColumn = waitableDriver.GetElementByCssSelector($".reportViewerData tr .GridAction:contains('ServiceMethodRecord')");
                                
		                    driver.ExecuteScript($"$('.reportViewerData tr .GridAction:contains(ServiceMethodRecord)').click()");

		                    WebElementHelper.ExecuteClickEvent(createdRecordFirstColumn, driver);
		                    return null;
		                }

		                return "Action menu visible";
		            }

		            return null;
		        });
		        FrameworkUnitTestAssertion.AssertNotNull(actionVisible, "Fail : Action menu not visible after click on entity data on report viewer.");
				
                // Matched as 'Delete Entity', so a plain 'Delete' entry in the menu does not
                // satisfy this lookup.
                IWebElement deleteAction = waitableDriver.GetElementByCssSelector("ul.menu-holder-base:visible span:contains(Delete Entity)");
                FrameworkUnitTestAssertion.AssertNotNull(deleteAction, "Fail : Delete action not found in action menu list.");
		        // Same 3-second staleness poll as above, then a fresh lookup, so the click goes to
		        // the menu entry as it is after any redraw.
		        newWaitableDriver.UntilWithoutTimeout(s => deleteAction.IsStale());
		        deleteAction =
		            waitableDriver.GetElementByCssSelector(
		                "ul.menu-holder-base:visible span:contains(Delete Entity)");
		        FrameworkUnitTestAssertion.AssertNotNull(deleteAction, "Fail : Delete action not found in action menu list.");
		        WebElementHelper.ExecuteClickEvent(deleteAction, driver);
		        
                // The confirm button is searched only inside the dialog titled 'Delete Entity',
                // and clicked through ExecuteClickEvent like the other steps in this part.
                IWebElement deleteDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Delete Entity");
                okButton = waitableDriver.GetElementByCssSelector(deleteDialog, "#btOK");
                FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : Ok button not found on delete dialog.");
                WebElementHelper.ExecuteClickEvent(okButton, driver);
            }, null);
        }

        /// <summary>
        /// Writes a value into the text input inside the container matched by cssSelector. It
        /// clears the input, then polls the value with jQuery .val() until it reads empty, finding
        /// and clearing the input again on each miss, and asserts that the wait succeeded before
        /// typing. SendKeys adds to existing text, so typing only after the field is confirmed
        /// empty leaves exactly valueToPass. cssSelector is placed inside a single-quoted
        /// JavaScript string, so it must not contain a single quote.
        /// </summary>
        private void EnterValueToFolderEntityMember(WebDriverWait waitableDriver, string cssSelector, string propertyName, string valueToPass)
        {
            IWebElement inputElementOfProperty = waitableDriver.GetElementByCssSelector($"{cssSelector} input[type=text]");
            FrameworkUnitTestAssertion.AssertNotNull(inputElementOfProperty,
                $"Fail : Input element not found for property {propertyName}.");
            inputElementOfProperty.Clear();
            string valueCleared = waitableDriver.UntilWithoutTimeout(d =>
            {
                if (d is IJavaScriptExecutor javaScriptExecutor)
                {
                    // jQuery .val() reads the first input matched by the selector, in document
                    // order.
                    object isValuePresent = javaScriptExecutor.ExecuteScript($"return $('{cssSelector} input[type=text]').val()");
                    if (Convert.ToString(isValuePresent) != string.Empty)
                    {
                        inputElementOfProperty = waitableDriver.GetElementByCssSelector($"{cssSelector} input[type=text]");
                        FrameworkUnitTestAssertion.AssertNotNull(inputElementOfProperty,
                            $"Fail : Input element not found for property {propertyName}.");
                        inputElementOfProperty.Clear();
                        return null;
                    }

                    return "input value cleared.";
                }

                return null;
            });
            // A null result means the field never read empty within the wait, and the test fails
            // before anything is typed.
            FrameworkUnitTestAssertion.AssertNotNull(valueCleared, $"Fail : Input value of '{propertyName}' property not cleared.");
                
            // The closure updates inputElementOfProperty whenever it has to clear again, so typing
            // goes to the input found last.
            inputElementOfProperty.SendKeys(valueToPass);
        }

        /// <summary>
        /// Selects the 'TestFolderEntityWithService Configuration' folder, opens its context menu,
        /// hovers 'Entity Service' and clicks 'View WSDL'. The click goes through a helper that
        /// also moves focus to a new window, and the test then checks that the current URL contains
        /// the base URL followed by /Primary/API/ and the service name.
        /// </summary>
        [Test]
        public void ViewWsdl()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
                {
                    WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                    FolderTreeCommandHandler commandHandler = new FolderTreeCommandHandler(driver);
                    // The path in the tree is given from the top level: both parent folders are
                    // expanded, then the configuration folder is clicked.
                    commandHandler.Expand("Unit Tests").Expand("Datatypes Testing").Click("TestFolderEntityWithService Configuration").Execute();
                    WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

                    // jstree-clicked is the class jsTree gives to the selected node's link, so
                    // this finds the folder just clicked.
                    IWebElement folder = waitableDriver.GetElementByCssSelector("a.jstree-clicked");
                    FrameworkUnitTestAssertion.AssertNotNull(folder, $"Unable to find folder actions");

                    Actions actions = new Actions(driver);
                    // ContextClick sends a right-click to the selected folder, which is how its
                    // menu is opened here.
                    actions.ContextClick(folder).Perform();

                    IWebElement entityServiceCategory =
                        waitableDriver.GetElementFilterByContent(".menu-container li a span", "Entity Service");
                    FrameworkUnitTestAssertion.AssertNotNull(entityServiceCategory, "Unable to find 'Entity Service' category.");
                    // Hovering the category comes before the submenu lookup below, which searches
                    // .temparory_sub_menu_container.
                    entityServiceCategory.Hover();
                    
                    IWebElement viewWsdlAction =
                        waitableDriver.GetElementFilterByContent(".temparory_sub_menu_container .Action-text-center", "View WSDL");
                    WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, viewWsdlAction);
                    
                    string expectedWsdlPath =
                        $"{Helpers.GetBaseUrl()}/Primary/API/TestFolderEntityWithServiceService";
                    string wsdlUrl = driver.Url;
                    FrameworkUnitTestAssertion.Assert(
                        !string.IsNullOrEmpty(wsdlUrl) && wsdlUrl.IndexOf(expectedWsdlPath, StringComparison.OrdinalIgnoreCase) > -1,
                        $"Fail : Wsdl url does not matched. Expected is '{expectedWsdlPath}' and actual is '{wsdlUrl}'.");
                }, null);
        }

        /// <summary>
        /// Opens 'View Integration Details' for the same service folder and checks that the new
        /// window shows the service's help page. It then follows the 'AddFolderEntityData' link and
        /// checks that the URL has moved on to that method's help page.
        /// </summary>
        [Test]
        public void FolderEntityServiceMethodViewIntegrationDetails()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                FolderTreeCommandHandler commandHandler = new FolderTreeCommandHandler(driver);
                commandHandler.Expand("Unit Tests").Expand("Datatypes Testing")
                    .Click("TestFolderEntityWithService Configuration").Execute();

                WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

                IWebElement folder = waitableDriver.GetElementByCssSelector("a.jstree-clicked");
                FrameworkUnitTestAssertion.AssertNotNull(folder, $"Unable to find folder actions");

                Actions actions = new Actions(driver);
                actions.ContextClick(folder).Perform();

                IWebElement entityServiceCategory =
                    waitableDriver.GetElementFilterByContent(".menu-container li a span", "Entity Service");
                FrameworkUnitTestAssertion.AssertNotNull(entityServiceCategory, "Unable to find 'Entity Service' category.");
                entityServiceCategory.Hover();

                IWebElement viewWsdlAction =
                    waitableDriver.GetElementFilterByContent(".temparory_sub_menu_container .Action-text-center", "View Integration Details");
                WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, viewWsdlAction);

                string currentPageUrl = driver.Url;
                // The help page path uses /Primary/Help/ where the WSDL test above uses
                // /Primary/API/.
                string expectedPageUrl = $"{Helpers.GetBaseUrl()}/Primary/Help/TestFolderEntityWithServiceService";

                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(currentPageUrl) && currentPageUrl.IndexOf(expectedPageUrl, StringComparison.OrdinalIgnoreCase) > -1, "Fail :Expected URL: {0} Actual Url: {1}", expectedPageUrl, driver.Url);
            
                // By.LinkText needs the full visible link text; a link with a longer or different
                // caption is not found.
                IWebElement documentationLink = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.LinkText("AddFolderEntityData")));
                FrameworkUnitTestAssertion.AssertNotNull(documentationLink, "Fail : 'AddFolderEntityData' method not found on 'TestFolderEntityWithService' page.");
                documentationLink.Click();

                // #ApiMain is the element the test waits for to confirm that the method page has
                // loaded before reading the URL.
                IWebElement publicServiceDocumentationEndPoint = waitableDriver.GetElementByCssSelector("#ApiMain");
                FrameworkUnitTestAssertion.AssertNotNull(publicServiceDocumentationEndPoint, "Service operation integration page not found.");

                currentPageUrl = driver.Url;
                expectedPageUrl = $"{Helpers.GetBaseUrl()}/Primary/Help/TestFolderEntityWithServiceService/AddFolderEntityData";
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(currentPageUrl) && currentPageUrl.IndexOf(expectedPageUrl, StringComparison.OrdinalIgnoreCase) > -1, 
                    $"Fail : Does not navigated to 'AddFolderEntityData' page, Expected URL: {expectedPageUrl} Actual Url: {currentPageUrl}");
            }, null);
        }
        
        /// <summary>
        /// Creates a case entity record through the test folder's create dialog, with all checks
        /// inside AddTestCaseEntityRecord. The finally block deletes it by SQL using the id
        /// returned. If creation throws before returning, entityId keeps its initial value when the
        /// delete runs.
        /// </summary>
        [Test]
        public void CreateCaseEntityActionOnCasesFolder()
        {
            // These case entity tests use WebTestRunner.RunTest with a third argument of false
            // instead of LoginUserAndRunTest.
            WebTestRunner.RunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                HomePage homePage = new HomePage(driver, this.testCaseEntityFolderId, "Folder View");

                string entityId = string.Empty;
                try
                {
                    entityId = this.AddTestCaseEntityRecord(homePage, driver, "CaseEntityRecord", "Robert", "Moore");
                }
                finally
                {
                    DeleteCreatedCaseEntity(waitableDriver, driver, entityId);
                }
                
            }, null, false);
        }

        /// <summary>
        /// Adds a case entity through the primary action 'Add Case Entity Data Explicitly' and its
        /// form, without the create dialog used by AddTestCaseEntityRecord. It then reads the new
        /// record's id from its grid row so the finally block can delete it.
        /// </summary>
        [Test]
        public void AddCreateActionForCaseEntity()
        {
            WebTestRunner.RunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                string caseEntityFolderId = string.Empty;
                try
                {
                    HomePage homePage = new HomePage(driver, this.testCaseEntityFolderId, "Folder View");

                    WebDriverWait implicitWaitDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(3));
                    PortalActionsBar portalActionsBar = new PortalActionsBar(homePage);
                    portalActionsBar.ActionBar.ClickOnActionByCategory(ActionCategory.Primary, "Add Case Entity Data Explicitly");

                    IWebElement form = waitableDriver.GetElementByCssSelector("div.form-surface-view:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(form, "Form is not loaded.");

                    // Form inputs are found by fixed container ids; the same three ids are used by
                    // every test that fills this form.
                    IWebElement nameInput =
                        waitableDriver.GetElementByCssSelector("#36b4754c-fc87-47a3-87d5-9d35330cf413 input[type=text]");
                    FrameworkUnitTestAssertion.AssertNotNull(nameInput, "Fail : Case name textbox element not found on the form.");
                    nameInput.SendKeys("ExplicitCaseEntity");

                    IWebElement firstNameInput =
                        waitableDriver.GetElementByCssSelector("#713ce3e6-0663-4c35-a586-7f6dd8cd4a56 input[type=text]");
                    FrameworkUnitTestAssertion.AssertNotNull(firstNameInput, "Fail : First name textbox element not found on the form.");
                    firstNameInput.SendKeys("Martin");

                    IWebElement lastNameInput =
                        waitableDriver.GetElementByCssSelector("#5953cede-5a98-47cf-8526-a6e5b80af89e input[type=text]");
                    FrameworkUnitTestAssertion.AssertNotNull(lastNameInput, "Fail : Second name textbox element not found on the form.");
                    lastNameInput.SendKeys("Charlie");

                    IWebElement okButton = waitableDriver.GetElementByCssSelector("button.buttonControl");
                    FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : Button control not found on form.");
                    okButton.Click();

                    // The new row is found by name anywhere in any jqGrid body table on the page.
                    IWebElement addedCaseEntityRecord = waitableDriver.GetElementByCssSelector(".ui-jqgrid-btable tr:contains('ExplicitCaseEntity')");
                    FrameworkUnitTestAssertion.AssertNotNull(addedCaseEntityRecord, "Fail : Added case entity record not found on 'ExplicitCaseEntity' folder.");

                    // The actions column's text is parsed as JSON and its EntityID value taken as
                    // the record's id. If the cell text is null, empty or whitespace, no parse is
                    // attempted.
                    string actionColumnData = driver.ExecuteScript($"return $('div.reportViewerData tr:contains(\"ExplicitCaseEntity\") td[aria-describedby*=\"_actions\"]').text()") as string;
                    caseEntityFolderId = !String.IsNullOrWhiteSpace(actionColumnData) ? JsonUtility.GetValueByName(actionColumnData, "EntityID") : "";
                }
                finally
                {
                    DeleteCreatedCaseEntity(waitableDriver, driver, caseEntityFolderId);
                }
                
            }, null, false);
        }

        /// <summary>
        /// Creates a record and runs 'Update Case Entity' from its row menu to change the first and
        /// last name. It then runs 'Case Entity Action Flow' and expects a notification quoting the
        /// new names. The row is found by the record's name both times; the update does not change
        /// that name.
        /// </summary>
        [Test]
        public void UpdateCaseEntity()
        {
            WebTestRunner.RunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                string caseEntityFolderId = string.Empty;
                try
                {
                    HomePage homePage = new HomePage(driver, this.testCaseEntityFolderId, "Folder View");

                    // The returned id feeds the SQL delete in the finally block.
                    caseEntityFolderId = this.AddTestCaseEntityRecord(homePage, driver, "CaseEntityRecord", "Robert", "Moore");

                    WebElementHelper.CheckNotification(waitableDriver, driver);

                    IWebElement rowNumber = null;
                    WebTestsHelper.DoSafeFromStaling(waitableDriver, () =>
                    {
                        rowNumber = waitableDriver.UntilWithoutTimeout(d =>
                        {
                            if (d is IJavaScriptExecutor js)
                            {
                                // The script finds the row holding the record's link and returns
                                // its row-number cell as a DOM element, which the driver returns
                                // as an IWebElement. When no row matches, [0] is undefined, the
                                // script returns null, and the wait keeps polling.
                                return (IWebElement)js.ExecuteScript("return $('.ui-jqgrid-btable tr .GridAction:contains(CaseEntityRecord)').closest('tr').find('td.row-numeration-td')[0]");
                            }

                            return null;
                        });
                        FrameworkUnitTestAssertion.AssertNotNull(rowNumber, "Fail : Row number for added case entity not found.");

                        WebElementHelper.CheckNotification(waitableDriver, driver);
                        // The row-number cell is clicked inside the DoSafeFromStaling block, so if
                        // that block runs again, the cell is found again before the next click.
                        rowNumber.Click();
                    });

                    IWebElement contextMenu = waitableDriver.GetElementByCssSelector("ul.menu-holder-base:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(contextMenu, "Fail : Action menu for created case entity does not found.");

                    WebTestsHelper.DoSafeFromStaling(waitableDriver, () =>
                    {
                        IWebElement updateCaseEntityAction =
                            waitableDriver.GetElementByCssSelector("ul.menu-holder-base:visible li span:contains('Update Case Entity'):visible");
                        FrameworkUnitTestAssertion.AssertNotNull(updateCaseEntityAction,
                            "Fail : 'Update Case Entity' action not visible on action menu holder.");
                        updateCaseEntityAction.Click();
                    });

                    IWebElement form = waitableDriver.GetElementByCssSelector(".form-surface-view:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(form, "Form is not loaded.");

                    IWebElement firstNameInput =
                        waitableDriver.GetElementByCssSelector("#713ce3e6-0663-4c35-a586-7f6dd8cd4a56 input[type=text]");
                    FrameworkUnitTestAssertion.AssertNotNull(firstNameInput, "Fail : First name textbox element not found on the form.");
                    firstNameInput.Clear();
                    // Clear before SendKeys so the new text replaces the stored value instead of
                    // being added to it.
                    firstNameInput.SendKeys("Martin");

                    IWebElement lastNameInput =
                        waitableDriver.GetElementByCssSelector("#5953cede-5a98-47cf-8526-a6e5b80af89e input[type=text]");
                    FrameworkUnitTestAssertion.AssertNotNull(lastNameInput, "Fail : Second name textbox element not found on the form.");
                    lastNameInput.Clear();
                    lastNameInput.SendKeys("Charlie");

                    IWebElement okButton = waitableDriver.GetElementByCssSelector("button.buttonControl");
                    FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : Button control not found on form.");
                    okButton.Click();

                    WebElementHelper.CheckNotification(waitableDriver, driver);

                    // The row is found and clicked again after the update, because the menu opened
                    // earlier belongs to the state before the update.
                    WebTestsHelper.DoSafeFromStaling(waitableDriver, () =>
                    {
                        rowNumber = waitableDriver.UntilWithoutTimeout(d =>
                        {
                            if (d is IJavaScriptExecutor js)
                            {
                                return (IWebElement)js.ExecuteScript("return $('.ui-jqgrid-btable tr .GridAction:contains(CaseEntityRecord)').closest('tr').find('td.row-numeration-td')[0]");
                            }

                            return null;
                        });
                        FrameworkUnitTestAssertion.AssertNotNull(rowNumber, "Fail : Row number for added case entity not found.");

                        WebElementHelper.CheckNotification(waitableDriver, driver);
                        rowNumber.Click();
                    });

                    contextMenu = waitableDriver.GetElementByCssSelector("ul.menu-holder-base:visible");

                    FrameworkUnitTestAssertion.AssertNotNull(contextMenu, "Fail : Action menu for created case entity does not found.");

                    IWebElement caseEntityActionFlow =
                        waitableDriver.GetElementByCssSelector("ul.menu-holder-base:visible li span:contains('Case Entity Action Flow'):visible");
                    FrameworkUnitTestAssertion.AssertNotNull(caseEntityActionFlow,
                        "Fail : 'Case Entity Action Flow' action not visible on action menu holder.");
                    // The action is clicked through ExecuteClickEvent rather than Click.
                    WebElementHelper.ExecuteClickEvent(caseEntityActionFlow, driver);

                    IWebElement caseEntityPopup =
                        waitableDriver.GetElementByCssSelector("li.NotificationPOPUP:contains('Martin  Charlie' created case entity):visible");
                    FrameworkUnitTestAssertion.AssertNotNull(caseEntityPopup, "Fail : Case entity pop-up not found.");
                }
                finally
                {
                    DeleteCreatedCaseEntity(waitableDriver, driver, caseEntityFolderId);
                }

            }, null, false);
        }

        /// <summary>
        /// Creates a record, opens its row menu with a jQuery click on the row-number cell, runs
        /// 'Case Entity Action Flow', and expects a notification that mentions the parent folder's
        /// name.
        /// </summary>
        [Test]
        public void CreateActionCaseEntity()
        {
            WebTestRunner.RunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                HomePage homePage = new HomePage(driver, this.testCaseEntityFolderId, "Folder View");

                string caseEntityFolderId = string.Empty;
                try
                {
                    caseEntityFolderId = this.AddTestCaseEntityRecord(homePage, driver, "CaseEntityRecord", "Robert", "Moore");
                    WebElementHelper.CheckNotification(waitableDriver, driver);
                    IWebElement rowNumber = waitableDriver.UntilWithoutTimeout(d =>
                    {
                        if (d is IJavaScriptExecutor js)
                        {
                            return (IWebElement)js.ExecuteScript("return $('.ui-jqgrid-btable tr .GridAction:contains(CaseEntityRecord)').closest('tr').find('td.row-numeration-td')[0]");
                        }

                        return null;
                    });
                    FrameworkUnitTestAssertion.AssertNotNull(rowNumber, "Fail : Row number for added case entity not found.");

                    // The wait above only confirms that the cell exists. The click is made by
                    // jQuery in the page, which clicks every cell the selector matches.
                    driver.ExecuteScript("$('.ui-jqgrid-btable tr .GridAction:contains(CaseEntityRecord)').closest('tr').find('td.row-numeration-td').click()");

                    IWebElement contextMenu = waitableDriver.GetElementByCssSelector("ul.menu-holder-base:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(contextMenu, "Fail : Action menu for created case entity does not found.");

                    IWebElement caseEntityActionFlow =
                        waitableDriver.GetElementByCssSelector("ul.menu-holder-base:visible li span:contains('Case Entity Action Flow'):visible");
                    FrameworkUnitTestAssertion.AssertNotNull(caseEntityActionFlow,
                        "Fail : 'Case Entity Action Flow' action not visible on action menu holder.");
                    // The double quotes inside :contains are escaped for C#, so the script
                    // receives a quoted action name inside its single-quoted selector.
                    driver.ExecuteScript("$('ul.menu-holder-base:visible li span:contains(\"Case Entity Action Flow\"):visible').click()");

                    IWebElement caseEntityPopup =
                        waitableDriver.GetElementByCssSelector("li.NotificationPOPUP:contains('Test Case Entity Folders'):visible");
                    FrameworkUnitTestAssertion.AssertNotNull(caseEntityPopup, "Fail : Case entity pop-up not found.");
                }
                finally
                {
                    DeleteCreatedCaseEntity(waitableDriver, driver, caseEntityFolderId);
                }
                
            }, null, false);
        }

        /// <summary>
        /// Fills the explicit-add form with values meant to break a validation flow on the first
        /// name and a validation rule on the last name, and expects an error dialog whose message
        /// lists both. This test has no try/finally cleanup.
        /// </summary>
        [Test]
        public void CaseEntityValidationFlow()
        {
            WebTestRunner.RunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                HomePage homePage = new HomePage(driver, this.testCaseEntityFolderId, "Folder View");

                WebDriverWait implicitWaitDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(5));
                PortalActionsBar portalActionsBar = new PortalActionsBar(homePage);
                portalActionsBar.ActionBar.ClickOnActionByCategory(ActionCategory.Primary, "Add Case Entity Data Explicitly");

                IWebElement form = waitableDriver.GetElementByCssSelector("div.form-surface-view:visible");
                FrameworkUnitTestAssertion.AssertNotNull(form, "Form is not loaded.");

                IWebElement nameInput =
                    waitableDriver.GetElementByCssSelector("#36b4754c-fc87-47a3-87d5-9d35330cf413 input[type=text]");
                FrameworkUnitTestAssertion.AssertNotNull(nameInput, "Fail : Case name textbox element not found on the form.");
                nameInput.SendKeys("ExplicitCaseEntity");
                // A fixed one-second pause follows each field; unlike EnterCaseEntityData, the
                // values are not read back here.
                Thread.Sleep(TimeSpan.FromSeconds(1));

                IWebElement firstNameInput =
                    waitableDriver.GetElementByCssSelector("#713ce3e6-0663-4c35-a586-7f6dd8cd4a56 input[type=text]");
                FrameworkUnitTestAssertion.AssertNotNull(firstNameInput, "Fail : First name textbox element not found on the form.");
                firstNameInput.SendKeys("Derek");
                Thread.Sleep(TimeSpan.FromSeconds(1));

                IWebElement lastNameInput =
                    waitableDriver.GetElementByCssSelector("#5953cede-5a98-47cf-8526-a6e5b80af89e input[type=text]");
                FrameworkUnitTestAssertion.AssertNotNull(lastNameInput, "Fail : Second name textbox element not found on the form.");
                lastNameInput.SendKeys("Ross");
                Thread.Sleep(TimeSpan.FromSeconds(1));

                IWebElement okButton = waitableDriver.GetElementByCssSelector("button.buttonControl");
                FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : Button control not found on form.");
                okButton.Click();

                IWebElement errorDialog = waitableDriver.GetElementByCssSelector(".error-dialog");
                FrameworkUnitTestAssertion.AssertNotNull(errorDialog, "Fail : Error dialog not appear even we disobey validation rule.");

                IWebElement errorMessage = waitableDriver.GetElementByCssSelector(".error-message");
                FrameworkUnitTestAssertion.AssertNotNull(errorMessage, "Fail : Error message not visible on error dialog.");

                // Matched as a case-insensitive substring that includes the comma and CRLF, so
                // both messages must appear together, in this order and with this exact separator.
                string errorMessageText = "First name does not contains 'N' character,\r\n[Validation Rule] Case Entity Last Name Rule";
                string errorDialogPopUpMessage = errorMessage.Text;
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(errorDialogPopUpMessage) && errorDialogPopUpMessage.IndexOf(errorMessageText, StringComparison.OrdinalIgnoreCase) > -1,
                    $"Fail : Error dialog message does not matched. Expected is '{errorMessageText}' and actual is '{errorDialogPopUpMessage}'");
            }, null, false);
        }

        /// <summary>
        /// Creates a record with the navigation back to the folder turned off, so the browser stays
        /// on the new record's page where the save notifications are checked. It then goes back one
        /// page and deletes the record through the menu path of DeleteCreatedCaseEntity instead of
        /// SQL, and expects both delete notifications.
        /// </summary>
        [Test]
        public void CaseEntityEntityEvents()
        {
            WebTestRunner.RunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                HomePage homePage = new HomePage(driver, this.testCaseEntityFolderId, "Folder View");

                // The returned id is not needed, because the delete below takes the menu path.
                this.AddTestCaseEntityRecord(homePage, driver, "CaseEntityRecord", "Robert", "Moore", false);

                IWebElement onSaveFlow =
                    waitableDriver.GetElementByCssSelector("li.NotificationPOPUP:contains('Case data added successfully'):visible");
                FrameworkUnitTestAssertion.AssertNotNull(onSaveFlow, "Fail : After save flow pop-up not found.");

                IWebElement beforeSaveFlow =
                    waitableDriver.GetElementByCssSelector("li.NotificationPOPUP:contains('Case data wil be added'):visible");
                FrameworkUnitTestAssertion.AssertNotNull(beforeSaveFlow, "Fail : Before save flow pop-up not found.");

                // Navigate().Back() goes one step back in browser history. The menu-based delete
                // then begins by waiting for an action menu that is already visible.
                driver.Navigate().Back();
                // Only the SQL branch of DeleteCreatedCaseEntity reads caseEntityId, so the empty
                // id passed here plays no part.
                this.DeleteCreatedCaseEntity(waitableDriver, driver, "", false);

                IWebElement onDeleteEntityFlow =
                    waitableDriver.GetElementByCssSelector("li.NotificationPOPUP:contains('Case entity deleted'):visible");
                FrameworkUnitTestAssertion.AssertNotNull(onDeleteEntityFlow, "Fail : After delete flow pop-up not found.");

                IWebElement beforeDeleteEntityFlow =
                    waitableDriver.GetElementByCssSelector("li.NotificationPOPUP:contains('Case data will delete soon'):visible");
                FrameworkUnitTestAssertion.AssertNotNull(beforeDeleteEntityFlow, "Fail : Before delete flow pop-up not found.");
            }, null, false);
        }

        /// <summary>
        /// Checks that 'Case Entity Action Flow' is offered for a new record, changes the record's
        /// state to Processing, and confirms after a refresh that the action is no longer offered.
        /// It then opens the resulting assignment from the Inbox, checks the case data page and its
        /// 'Return To' action, and uses it. Cleanup deletes both the record and the assignment by
        /// the ids gathered along the way.
        /// </summary>
        [Test]
        public void CaseEntityActionVisibilityRule()
        {
            WebTestRunner.RunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                HomePage homePage = new HomePage(driver, this.testCaseEntityFolderId, "Folder View");

                string caseEntityText = "ActionVisibilityCaseEntity";
                string caseEntityFolderId = string.Empty;
                string inboxAssignmentId = string.Empty;
                try
                {
                    caseEntityFolderId = this.AddTestCaseEntityRecord(homePage, driver, caseEntityText, "Robert", "Moore");

                    homePage = new HomePage(driver);
                    // The report part is found on the current page by its fixed component id and
                    // switched to grid view before a row is selected by its text.
                    ReportViewerPart reportViewerPart =
                        homePage.GetComponentByID<ReportViewerPart>("00614712-c614-4e46-91b8-61118e56033a");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewerPart.ReportViewer.GridView.SelectRowByText(caseEntityText);
                    
                    // The preview action panel must have loaded before the presence of actions can
                    // be checked.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.ReportPreviewActionPanel.IsLoaded(), "Fail : Action menu for created case entity does not found.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.ReportPreviewActionPanel.IsActionPresent("Case Entity Action Flow"), "Fail : 'Case Entity Action flow' action does not found.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.ReportPreviewActionPanel.IsActionPresent("Change State"), "Fail : 'Change State' action does not found.");

                    reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Change State");

                    IWebElement changeCaseStateModalDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Change State");

                    // The state is chosen by the label text 'Processing' in the dialog's radio
                    // group, followed by the dialog's #btOK button.
                    IWebElement processingStateRadioButton = waitableDriver.GetElementByCssSelector(".radiobox label:contains('Processing')");
                    FrameworkUnitTestAssertion.AssertNotNull(processingStateRadioButton, "Fail : Processing state not found in 'Change Case State' dialog.");
                    processingStateRadioButton.Click();

                    IWebElement okButton = waitableDriver.GetElementByCssSelector("#btOK");
                    FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : Add button not found on 'Change State' dialog.");
                    okButton.Click();

                    homePage.WaitUntilSpinnerGone();

                    // The refresh reloads the page, so the report part is fetched again and set
                    // back to grid view; references taken before the reload belong to the old
                    // page.
                    homePage.TopBar.NavigationBar.RefreshPage();
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("00614712-c614-4e46-91b8-61118e56033a");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewerPart.ReportViewer.GridView.SelectRowByText(caseEntityText);

                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.ReportPreviewActionPanel.IsActionPresent("Case Entity Action Flow")
                        ,"Fail : Fail : 'Change Entity Action flow' action is visible even we change the state to processing.");

                    // The Inbox is opened from the left panel's folder tree, and its own report
                    // part is found by a different component id.
                    homePage.LeftPanel.FolderTree.Click("Inbox");
                    homePage.WaitUntilSpinnerGone();

                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("74fcbc91-b1f3-456a-a79a-8d70fc4a776f");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewerPart.ReportViewer.GridView.SelectRowByText("Processing [Assignment]");
                    string actionColumnData = driver.ExecuteScript("return $('.reportViewerData tr:contains(\"Processing [Assignment]\") td[aria-describedby*=\"_actions\"]').text()") as string;
                    // Same JSON parse of the actions cell as in AddCreateActionForCaseEntity, here
                    // giving the assignment id for cleanup.
                    inboxAssignmentId = !String.IsNullOrWhiteSpace(actionColumnData) ? JsonUtility.GetValueByName(actionColumnData, "EntityID") : "";

                    ContextMenu contextMenu = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Open"), "Fail : 'Open' action does not found in action menu holder.");
                    contextMenu.ClickOnAction("Open");

                    homePage = new HomePage(driver);
                    // Plain == compares the active page name exactly and with case, so it must
                    // read 'CASE DATA PAGE' in capitals.
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.ActivePage == "CASE DATA PAGE", "");
                    string folderId = WebTestsHelper.GetUrlParameterValue(driver.Url, "FolderId");
                    IWebElement caseEntityFolderDataHeader = waitableDriver.GetElementByCssSelector(".ReportDataGridPreview_Panel span:contains('" + caseEntityText + "')");
                    FrameworkUnitTestAssertion.AssertNotNull(caseEntityFolderDataHeader, "Fail : Unable to find added case entity record on page folder header data part.");
                    PortalActionsBar portalActionsBar = new PortalActionsBar(homePage);
                    // The return action must be offered in the Secondary category under this exact
                    // label before it is clicked.
                    FrameworkUnitTestAssertion.Assert(portalActionsBar.ActionBar.HasActionByCategory(ActionCategory.Secondary, "Return To: Test Case Entity Folders"), "Fail : 'Return To Folder' action does not found on 'Case Data Page'.");
                    portalActionsBar.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "Return To: Test Case Entity Folders");
                }
                finally
                {
                    // The record delete runs first. If it throws, the assignment delete below does
                    // not run, because both sit in the same finally block.
                    this.DeleteCreatedCaseEntity(waitableDriver, driver, caseEntityFolderId);

                    ORM<Assignment> assignmentOrm = new ORM<Assignment>();
                    assignmentOrm.Delete(inboxAssignmentId, true);
                }

            }, null, false);
        }

        /// <summary>
        /// Creates a record, selects its row, hovers the 'Open' category of its menu, and runs
        /// 'Open Case Data Page'. It checks that the case data page shows the record in its header,
        /// then returns to the folder through the 'All' secondary menu.
        /// </summary>
        [Test]
        public void CaseEntityCreatedPageTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                HomePage homePage = new HomePage(driver, this.testCaseEntityFolderId, "Folder View");

                string caseEntityFolderId = string.Empty;
                try
                {
                    caseEntityFolderId = this.AddTestCaseEntityRecord(homePage, driver, "CaseEntityRecord", "Robert", "Moore");
                    WebElementHelper.CheckNotification(waitableDriver, driver);
                    ReportViewerPart reportViewer = homePage.GetComponentByID<ReportViewerPart>("00614712-c614-4e46-91b8-61118e56033a");
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewer.ReportViewer.GridView.SelectRowByText("CaseEntityRecord");
                    homePage.WaitUntilSpinnerGone();
                    // Polls until the record's row carries the grid-row-selected class. Each poll
                    // that finds no selected row selects it again by text and returns null; a
                    // selected row ends the wait.
                    string isRecordSelected = waitableDriver.UntilWithoutTimeout(d =>
                    {
                        if (d is IJavaScriptExecutor js)
                        {
                            object isSelected = js.ExecuteScript($"return $('.ui-jqgrid-btable tr:contains(CaseEntityRecord).grid-row-selected').length");

                            if (Convert.ToInt32(isSelected) == 0)
                            {
                                reportViewer.ReportViewer.GridView.SelectRowByText("CaseEntityRecord");
                                return null;
                            }
                            return "Case entity record selected.";
                        }
                        return null;
                    });
                    FrameworkUnitTestAssertion.AssertNotNull(isRecordSelected, "Fail : Case entity record on 'TestCaseEntityFolder' folder view page does not selected.");

                    IWebElement contextMenu = waitableDriver.GetElementByCssSelector("ul.menu-holder-base:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(contextMenu, "Fail : Action menu for created case entity does not found.");

                    IWebElement openCategory = waitableDriver.GetElementByCssSelector("ul.menu-holder-base:visible li span:contains('Open'):visible");
                    FrameworkUnitTestAssertion.AssertNotNull(openCategory, "Fail : Open category not visible on action menu holder.");
                    openCategory.Hover();

                    // A short 3-second wait is used for the optional notification box, so when no
                    // notification appears the test loses at most about that long.
                    WebDriverWait implicitWaitDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(3));
                    IWebElement notification = implicitWaitDriver.GetElementByCssSelector("#NotificationBox:visible");
                    // If a notification did appear, it is handled and the 'Open' category is found
                    // and hovered again before the submenu is searched.
                    if (notification != null)
                    {
                        WebElementHelper.CheckNotification(waitableDriver, driver);

                        openCategory = waitableDriver.GetElementByCssSelector("ul.menu-holder-base:visible li span:contains('Open'):visible");
                        FrameworkUnitTestAssertion.AssertNotNull(openCategory, "Fail : Open category not visible on action menu holder.");
                        openCategory.Hover();
                    }

                    IWebElement openCaseDataPageAction =
                        waitableDriver.GetElementByCssSelector("ul.menu-holder-base:visible li span:contains('Open Case Data Page'):eq(1)");
                    FrameworkUnitTestAssertion.AssertNotNull(openCaseDataPageAction, "Fail : 'Open Case Data Page' action not found in open category.");
                    driver.ExecuteScript($"$(\"ul.menu-holder-base:visible li span:contains('Open Case Data Page'):eq(1)\").click()");

                    IWebElement caseDataPage = waitableDriver.GetElementByCssSelector(".dp-pagelinks .dp-pagelinks__item:contains('Case Data Page')");
                    FrameworkUnitTestAssertion.AssertNotNull(caseDataPage, "Fail : 'Case Data Page' not found on added case data folder.");

                    IWebElement caseEntityFolderDataHeader = waitableDriver.GetElementByCssSelector(".ReportDataGridPreview_Panel span:contains('CaseEntityRecord')");
                    FrameworkUnitTestAssertion.AssertNotNull(caseEntityFolderDataHeader, "Fail : Unable to find added case entity record on page folder header data part.");

                    PortalActionsBar portalActionsBar = new PortalActionsBar(homePage);
                    // 'All' in the secondary category opens a menu, and the return action is
                    // searched in that menu.
                    portalActionsBar.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");

                    IWebElement returnFolderAction = waitableDriver.GetElementByCssSelector("ul.menu-holder-base:visible li span:contains('Return To: Test Case Entity Folders')");
                    FrameworkUnitTestAssertion.AssertNotNull(returnFolderAction, "Fail : 'Return To Folder' action does not found on 'Case Data Page'.");
                    WebElementHelper.ExecuteClickEvent(returnFolderAction, driver);
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                }
                finally
                {
                    this.DeleteCreatedCaseEntity(waitableDriver, driver, caseEntityFolderId);
                }
            }, null, false);
        }

        /// <summary>
        /// Fills the explicit-add form with a first name that contains '@' and expects the error
        /// dialog to include the advanced validation rule's message about the @ symbol. The last
        /// name is left empty. No record is deleted afterwards.
        /// </summary>
        [Test]
        public void CaseEntityAdvancedValidationRule()
        {
            WebTestRunner.RunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                HomePage homePage = new HomePage(driver, this.testCaseEntityFolderId, "Folder View");
                WebDriverWait implicitWaitDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(3));
                PortalActionsBar portalActionsBar = new PortalActionsBar(homePage);
                portalActionsBar.ActionBar.ClickOnActionByCategory(ActionCategory.Primary, "Add Case Entity Data Explicitly");

                IWebElement form = waitableDriver.GetElementByCssSelector("div.form-surface-view:visible");
                FrameworkUnitTestAssertion.AssertNotNull(form, "Form is not loaded.");

                IWebElement nameInput =
                    waitableDriver.GetElementByCssSelector("#36b4754c-fc87-47a3-87d5-9d35330cf413 input[type=text]");
                FrameworkUnitTestAssertion.AssertNotNull(nameInput, "Fail : Case name textbox element not found on the form.");
                nameInput.SendKeys("ExplicitCaseEntity");
                Thread.Sleep(TimeSpan.FromSeconds(1));

                IWebElement firstNameInput =
                    waitableDriver.GetElementByCssSelector("#713ce3e6-0663-4c35-a586-7f6dd8cd4a56 input[type=text]");
                FrameworkUnitTestAssertion.AssertNotNull(firstNameInput, "Fail : First name textbox element not found on the form.");
                firstNameInput.SendKeys("Derek@Ross");
                Thread.Sleep(TimeSpan.FromSeconds(1));

                IWebElement okButton = waitableDriver.GetElementByCssSelector("button.buttonControl");
                FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : Button control not found on form.");
                okButton.Click();

                IWebElement errorDialog = waitableDriver.GetElementByCssSelector(".error-dialog");
                FrameworkUnitTestAssertion.AssertNotNull(errorDialog, "Fail : Error dialog not appear even we disobey validation rule.");

                IWebElement errorMessage = waitableDriver.GetElementByCssSelector(".error-message");
                FrameworkUnitTestAssertion.AssertNotNull(errorMessage, "Fail : Error message not visible on error dialog.");

                string errorMessageText = "Case entity name should not contains @ symbol";
                string errorDialogPopUpMessage = errorMessage.Text;
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(errorDialogPopUpMessage) && errorDialogPopUpMessage.IndexOf(errorMessageText, StringComparison.OrdinalIgnoreCase) > -1,
                    $"Fail : Error dialog message does not matched. Expected is '{errorMessageText}' and actual is '{errorDialogPopUpMessage}'");
            }, null, false);
        }

        /// <summary>
        /// Creates two records and turns on multi-select on the folder report, with retries. It
        /// selects all rows and runs the 'See All Case Entity' group action. The grid on the form
        /// must list the first record's first name in the second row and the second record's in the
        /// third row, in creation order. Both records are deleted in the finally block.
        /// </summary>
        [Test]
        public void CaseEntityGroupAction()
        {
            WebTestRunner.RunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                HomePage homePage = new HomePage(driver, this.testCaseEntityFolderId, "Folder View");

                string firstExplicitCaseEntityFolderId = string.Empty;
                string secondExplicitCaseEntityFolderId = string.Empty;
                try
                {
                    firstExplicitCaseEntityFolderId = this.AddTestCaseEntityRecord(homePage, driver, "FirstExplicitCaseEntity", "Martin", "Charlie");
                    WebElementHelper.CheckNotification(waitableDriver, driver);
                    secondExplicitCaseEntityFolderId = this.AddTestCaseEntityRecord(homePage, driver, "SecondExplicitCaseEntity", "Nolan", "Anderson");

                    IWebElement multiselectIcon = waitableDriver.GetElementByCssSelector(".ReportViewerPart a.multiSelect");
                    FrameworkUnitTestAssertion.AssertNotNull(multiselectIcon, "Fail : Unable to find multiselect icon on report");
                    WebElementHelper.CheckNotification(waitableDriver, driver);
                    multiselectIcon.Click();
                    // Multi-select counts as on once the header has a th.multi-select-table-cell.
                    // Until then each poll finds the icon again, handles any notification and
                    // clicks again, returning null to keep waiting.
                    string reportHaveMultiSelectIcon = waitableDriver.UntilWithoutTimeout(d =>
                    {
                        if (d is IJavaScriptExecutor js)
                        {
                            object multiSelectEnable = js.ExecuteScript("return $('.ReportViewerPart .ui-jqgrid-htable tr th.multi-select-table-cell').length");

                            if (Convert.ToInt32(multiSelectEnable) == 0)
                            {
                                multiselectIcon = waitableDriver.GetElementByCssSelector(".ReportViewerPart a.multiSelect");
                                FrameworkUnitTestAssertion.AssertNotNull(multiselectIcon, "Fail : Unable to find multiselect icon on report");
                                WebElementHelper.CheckNotification(waitableDriver, driver);
                                multiselectIcon.Click();
                                return null;
                            }

                            return "Multiselect enable on the report.";
                        }
                        return null;
                    });
                    FrameworkUnitTestAssertion.AssertNotNull(reportHaveMultiSelectIcon, "Fail : Multiselect does not enable on the report.");

                    IWebElement allSelectElement = waitableDriver.GetElementByCssSelector(".ReportViewerPart .ui-jqgrid-htable tr .multi-select-cell-content");
                    FrameworkUnitTestAssertion.AssertNotNull(allSelectElement, "Fail : All select element on report table header not found.");
                    allSelectElement.Click();

                    IWebElement groupActionsPanel = waitableDriver.GetElementByCssSelector("div[id^='reportGroupActions']");
                    FrameworkUnitTestAssertion.AssertNotNull(groupActionsPanel, "Fail : Unable to find group action list on report");

                    IWebElement seeAllCaseEntityAction = waitableDriver.GetElementByCssSelector($"div[id^='reportGroupActions'] span.Action-text-center:contains('See All Case Entity')");
                    FrameworkUnitTestAssertion.AssertNotNull(seeAllCaseEntityAction, "Fail : Unable to find group action 'See All Case Entity' in group action list.");
                    seeAllCaseEntityAction.Click();

                    // Any error dialog from the group action is handled before the form is looked
                    // up.
                    WebElementHelper.CheckErrorDialog(driver);

                    IWebElement form = waitableDriver.GetElementByCssSelector("div.form-surface-view:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(form, "Form is not loaded.");

                    IWebElement firstRowForm = waitableDriver.GetElementByCssSelector("#f95b3952-6d6d-46d6-817f-562f57608f4d .ui-jqgrid-btable");
                    FrameworkUnitTestAssertion.AssertNotNull(firstRowForm, "Fail : Dynamic data grid not found on form.");

                    // Same zero-based row indexes as in AddAccessPattern: tr:eq(1) and tr:eq(2)
                    // are the second and third rows of the body table.
                    IWebElement firstCaseEntityRow = waitableDriver.GetElementByCssSelector("#f95b3952-6d6d-46d6-817f-562f57608f4d .ui-jqgrid-btable tr:eq(1) [aria-describedby*=_FirstName]");
                    FrameworkUnitTestAssertion.AssertNotNull(firstCaseEntityRow, "Fail : First record not found on dynamic data grid.");
                    string firstRecordName = firstCaseEntityRow.Text;
                    FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(firstRecordName) && firstRecordName.IndexOf("Martin", StringComparison.OrdinalIgnoreCase) > -1,
                        $"Fail : Data grid first record first name does not matched. Expected is 'Martin' and actual is '{firstRecordName}'.");

                    // This selector uses 'FirstName' without the leading underscore used for the
                    // row above; both are substring matches on aria-describedby.
                    IWebElement secondCaseEntityRow = waitableDriver.GetElementByCssSelector("#f95b3952-6d6d-46d6-817f-562f57608f4d .ui-jqgrid-btable tr:eq(2) [aria-describedby*=FirstName]");
                    FrameworkUnitTestAssertion.AssertNotNull(secondCaseEntityRow, "Fail : Second record not found on dynamic data grid.");
                    string secondRecordName = secondCaseEntityRow.Text;
                    FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(secondRecordName) && secondRecordName.IndexOf("Nolan", StringComparison.OrdinalIgnoreCase) > -1,
                        $"Fail : Data grid first record first name does not matched. Expected is 'Nolan' and actual is '{secondRecordName}'.");

                    IWebElement button = waitableDriver.GetElementByCssSelector("button.buttonControl");
                    FrameworkUnitTestAssertion.AssertNotNull(button, "Fail : Button control not found on the form.");
                    button.Click();

                    // Same form-closed poll as in CreateServiceMethod.
                    string continuityOrreject = waitableDriver.UntilWithoutTimeout(d =>
                    {
                        if (d is IJavaScriptExecutor js)
                        {
                            object value = js.ExecuteScript($"return $('div.form-surface-view:visible').length");
                            if (Convert.ToInt32((value)) != 0)
                            {
                                return null;
                            }

                            return "Form closed.";
                        }
                        return null;
                    });
                    FrameworkUnitTestAssertion.AssertNotNull(continuityOrreject, "Fail : Form not closed after clicked on button on the form.");
                }
                finally
                {
                    // Both records are deleted in the same finally block, so if the first delete
                    // throws, the second is skipped.
                    this.DeleteCreatedCaseEntity(waitableDriver, driver, firstExplicitCaseEntityFolderId);
                    this.DeleteCreatedCaseEntity(waitableDriver, driver, secondExplicitCaseEntityFolderId);
                }
                
            }, null, false);
        }

        /// <summary>
        /// Opens the 'Datatypes Testing' folder and confirms the page's current folder id. It
        /// creates a record through the 'Create Car' folder action, opens the new folder, and
        /// checks that its page is 'Car Details' with the record in the header. It then runs 'Send
        /// Notification' and deletes the new folder by ORM.
        /// </summary>
        [Test]
        public void FolderExtensionFlowAndPage()
        {
            WebTestRunner.RunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                HomePage homePage = new HomePage(driver, "ab87b38e-96c6-11e6-9bd2-902b34b80ee3");

                WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

                // The current folder id is read from a navigation object in the page's script and
                // checked as a case-insensitive substring against the expected id.
                string currentOpenedFolderId = Convert.ToString(driver.ExecuteScript("return Decisions.Navigation.currentFolderId"));
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(currentOpenedFolderId) && currentOpenedFolderId.IndexOf("ab87b38e-96c6-11e6-9bd2-902b34b80ee3", StringComparison.OrdinalIgnoreCase) > -1, 
                    $"Fail : Folder id does not matched. It must be navigate to 'Datatypes Testing (i.e; 'ab87b38e-96c6-11e6-9bd2-902b34b80ee3' folder id)' but it navigate to '{currentOpenedFolderId}'");

                WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");
                WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "Tiles");
                WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

                this.ClickOnFolderEntityAction(waitableDriver, driver, "Create Car");

                // The four fields are found by data-path substrings; 'Name' also matches any
                // data-path that contains that word, such as a longer property name.
                IWebElement nameProp = waitableDriver.GetElementByCssSelector($"[data-path*=Name] input[type=text]");
                FrameworkUnitTestAssertion.AssertNotNull(nameProp, $"Fail : Name property input on 'Create Car' dialog does not found.");
                nameProp.SendKeys("Honda Ballade");

                IWebElement colorProp = waitableDriver.GetElementByCssSelector($"[data-path*=Color] input[type=text]");
                FrameworkUnitTestAssertion.AssertNotNull(colorProp, $"Fail : Color property input on 'Create Car' dialog does not found.");
                colorProp.SendKeys("Red");

                IWebElement modeProp = waitableDriver.GetElementByCssSelector($"[data-path*=Model] input[type=text]");
                FrameworkUnitTestAssertion.AssertNotNull(modeProp, $"Fail : Model property input on 'Create Car' dialog does not found.");
                modeProp.SendKeys("Ballade");

                IWebElement yearProp = waitableDriver.GetElementByCssSelector($"[data-path*=Year] input[type=text]");
                FrameworkUnitTestAssertion.AssertNotNull(yearProp, $"Fail : Year property input on 'Create Car' dialog does not found.");
                yearProp.SendKeys("1987");

                IWebElement okButton = waitableDriver.GetElementByCssSelector("[id^=btnSave_]");
                FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : Ok button not found on 'TestFolderEntity' dialog.");
                okButton.Click();

                IWebElement addedCaseEntityRecord = waitableDriver.GetElementByCssSelector($"div.reportViewerData tr:contains(Honda Ballade)");
                FrameworkUnitTestAssertion.AssertNotNull(addedCaseEntityRecord, $"Fail : Created 'Honda Ballade' folder extension record not visible.");
                
                string actionColumnData = driver.ExecuteScript("return $('div.reportViewerData tr:contains(\"Honda Ballade\") td[aria-describedby*=\"_actions\"]').text()") as string;
                // The id is read before the try block, so if the row lookup above fails, the
                // finally block never runs and nothing is deleted.
                string folderEntityExtensionFolderId = !String.IsNullOrWhiteSpace(actionColumnData) ? JsonUtility.GetValueByName(actionColumnData, "EntityID") : "";

                try
                {
                    // Focus moves to the new folder under 'Datatypes Testing' by its name, and the
                    // page name is read after the overlay clears.
                    WebElementHelper.GetFocusOnAddedFolder(waitableDriver, driver, "Datatypes Testing", "Honda Ballade");
                    WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

                    string pageName = Convert.ToString(driver.ExecuteScript("return Decisions.Navigation.currentPageName"));
                    // Equals is exact and case-sensitive, so the page must be named 'Car Details'
                    // exactly.
                    FrameworkUnitTestAssertion.Assert(pageName.Equals("Car Details"), $"Fail : Invalid page name. Expected : 'Car Details' and getting : {pageName}");

                    IWebElement folderHeaderDataCarDetails = waitableDriver.GetElementByCssSelector($".ReportDataGridPreview_Panel span:contains('Honda Ballade')");
                    FrameworkUnitTestAssertion.AssertNotNull(folderHeaderDataCarDetails,
                        "Fail : Unable to find added folder extension entity record on page 'folder header data' part.");

                    PortalActionsBar portalActionsBar = new PortalActionsBar(homePage);
                    portalActionsBar.ActionBar.ClickOnActionByCategory(ActionCategory.Primary, "Send Notification");

                    IWebElement notification = waitableDriver.GetElementByCssSelector("li.NotificationPOPUP:contains('Car details')");
                    FrameworkUnitTestAssertion.AssertNotNull(notification, "Fail : After delete flow pop-up not found.");
                }
                finally
                {
                    // Deletes the new folder by id through the ORM; it runs whenever the row
                    // lookup and id read above have succeeded.
                    ORM<Folder> folderOrm = new ORM<Folder>();
                    folderOrm.Delete(folderEntityExtensionFolderId, true);
                }
            }, null, false);
        }

        /// <summary>
        /// Starts a flow through the flow engine before the browser test begins, then opens a
        /// run-flow page and expects its in-progress grid to hold exactly one row with the given
        /// flow id and name. Cleanup deletes rows by SQL: entity folders whose name contains a
        /// given text, and the whole extension data table.
        /// </summary>
        [Test]
        public void FlowWithProcessDataForm()
        {
            // Started outside the browser callback, so the flow is already running when the page
            // is opened.
            FlowExecutionStateInstruction stage1 = FlowEngine.Start("73417a95-f959-11e8-9e92-902b34b80ee3");

            WebTestRunner.RunTest(driver =>
            {
                try
                {
                    RunFlowPage runFlowPage = new RunFlowPage(driver, "78dbe4cd-f95d-11e8-9e92-902b34b80ee3");
                    SilverDynamicDataGrid gridFlowExecutionsInProgress = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("15829ce8-cc53-404d-b666-e11bd7b561a8");
                    SilverButton buttonRunQueryButton = runFlowPage.GetComponentByID<SilverButton>("9c0a5925-8df5-473a-93cf-092a7032bcfa");

                    // The row count must be exactly 1, so any other in-progress run on the server
                    // makes this check fail.
                    var rowCountInDataGrid1 = gridFlowExecutionsInProgress.TotalRowCount();
                    FrameworkUnitTestAssertion.Assert(rowCountInDataGrid1 == 1, $"Datagrid row count does not matched, expected row count is '1' and getting {rowCountInDataGrid1}");
                    // The last argument passed to the matcher is 5. On failure the message lists
                    // the column's current values joined by commas.
                    FrameworkUnitTestAssertion.Assert(gridFlowExecutionsInProgress.HasCellsValueMatchedByColumnNameWithWait("FlowID", new[] { "0b93acc3-9c49-11e7-b72d-9cb6d0e06c46" }, 5),
                        "Fail : Data grid 'FlowID' column values does not update. Expected is '0b93acc3-9c49-11e7-b72d-9cb6d0e06c46', and actual is " + string.Join(",", gridFlowExecutionsInProgress.GetCellValuesFromAllrowsByColumnName("FlowID")));
                    FrameworkUnitTestAssertion.Assert(gridFlowExecutionsInProgress.HasCellsValueMatchedByColumnNameWithWait("FlowName", new[] { "SilverNumberBox - BasicTest" }, 5),
                        "Fail : Data grid 'FlowName' column values does not matched. Expected is 'SilverNumberBox - BasicTest' and actual is " + string.Join(",", gridFlowExecutionsInProgress.GetCellValuesFromAllrowsByColumnName("FlowName")));
                }
                finally
                {
                    var orm = new DynamicORM();
                    // LIKE '%...%' deletes every entity_folder row whose entity_name contains that
                    // text anywhere in it.
                    orm.RunQuery($"Delete from entity_folder where entity_name like '%FlowExecutionProcessData%'");
                    // This statement has no WHERE clause, so it removes every row of that table.
                    orm.RunQuery($"Delete from UnitTests_DatatypesTesting_TestFlowExtensionData");
                }
            }, null, false);
        }

        /// <summary>
        /// Opens a folder by id, clicks its 'FirstToy' entry, runs 'Show Toy Data', and expects two
        /// rows of toy details in the grid on the form, in a fixed order. It uses the
        /// LoginUserAndRunTest overload that also takes a user name and password instead of the
        /// default login.
        /// </summary>
        [Test]
        public void EntityExtensionCreateAction()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                HomePage homePage = new HomePage(driver, "bd1fce0a-2f2e-11e7-9bfb-902b34b80ee3");

                WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");
                IWebElement firstToyData =
                    waitableDriver.GetElementByCssSelector(".reportViewerData table tr .GridAction:contains(FirstToy)");

                FrameworkUnitTestAssertion.AssertNotNull(firstToyData,
                    "Fail : First toy data does not visible on 'Entity Extension Folder'.");

                // Clicking the entry's link is what makes the report preview actions searched next
                // appear.
                firstToyData.Click();

                IWebElement reportBackButton =
                    waitableDriver.GetElementByCssSelector(".reportPreviewActions ul li span:contains('Show Toy Data')");
                FrameworkUnitTestAssertion.AssertNotNull(reportBackButton,
                    "Fail : 'Show Toy Data' action does not visible on report description.");
                reportBackButton.Click();

                IWebElement dynamicDataGridTable =
                    waitableDriver.GetElementByCssSelector(
                        "#c574a509-bb19-4dac-933e-fd5f2fe3d1c8 table[id^='reportGrid_']");
                FrameworkUnitTestAssertion.AssertNotNull(dynamicDataGridTable,
                    "Fail : Dynamic data grid does not visible on the form.");

                IWebElement firstToyDetailsOnDynamicGrid =
                    waitableDriver.GetElementByCssSelector(
                        "#c574a509-bb19-4dac-933e-fd5f2fe3d1c8 table[id^='reportGrid_'] tr:eq(1) td:contains(ToyBus)");
                FrameworkUnitTestAssertion.AssertNotNull(firstToyDetailsOnDynamicGrid,
                    "Fail : First toy details does not found on the dynamic data grid.");

                IWebElement secondToyDetailsOnDynamicGrid =
                    waitableDriver.GetElementByCssSelector(
                        "#c574a509-bb19-4dac-933e-fd5f2fe3d1c8 table[id^='reportGrid_'] tr:eq(2) td:contains(Ludo)");
                FrameworkUnitTestAssertion.AssertNotNull(secondToyDetailsOnDynamicGrid,
                    "Fail : Second toy details does not found on the dynamic data grid.");
            }, null, true, null, "admin@portal.example", "admin");
        }

        /// <summary>
        /// Opens the actions menu of the folder currently selected in the tree and runs actionName
        /// from Add &gt; Entity [User Defined]. The page must have a selected tree node
        /// (a.jstree-clicked). The final click is made by jQuery on the first visible matching
        /// span; because actionName is placed unquoted inside :contains(...) in a single-quoted
        /// script string, it must not contain a single quote or a closing parenthesis.
        /// </summary>
        private void ClickOnFolderEntityAction(WebDriverWait waitableDriver, RemoteWebDriver driver, string actionName)
        {
            IWebElement actions = waitableDriver.GetElementByCssSelector("a.jstree-clicked i.actions-button");
            FrameworkUnitTestAssertion.AssertNotNull(actions, $"Unable to find folder actions");
            // The actions button is hovered first, and the wait on the next line holds until it is
            // displayed before it is clicked.
            actions.Hover();
            waitableDriver.UntilWithoutTimeout(d => actions.Displayed);
            WebElementHelper.ExecuteClickEvent(actions, driver);

            IWebElement addAction =
                waitableDriver.GetElementFilterByContent(".menu-container li a span", "Add");
            FrameworkUnitTestAssertion.AssertNotNull(addAction, "Unable to find Add action.");
            // Each menu level is hovered before the next level is searched: Add, then the
            // user-defined entity category, then the action.
            addAction.Hover();

            IWebElement userDefinedEntity =
                waitableDriver.GetElementFilterByContent(
                    ".temparory_sub_menu_container .Action-text-center", "Entity [User Defined]");
            FrameworkUnitTestAssertion.AssertNotNull(userDefinedEntity,
                "Fail : User defined entity category not found.");
            userDefinedEntity.Hover();

            IWebElement createCaseEntityAction =
                waitableDriver.GetElementFilterByContent(
                    "div.temparory_sub_category_menu_container li a span", actionName);
            FrameworkUnitTestAssertion.AssertNotNull(createCaseEntityAction,
                $"Fail : Unable to find '{actionName}' action.");
            // :eq(0) after :visible clicks only the first visible match. :contains is a substring
            // test, so a different action whose name contains actionName and comes earlier in the
            // menu would be clicked instead.
            driver.ExecuteScript($"$('div.temparory_sub_category_menu_container li a span:contains({actionName}):visible:eq(0)').click()");
        }

        /// <summary>
        /// Asserts that the dialog titled 'TestFolderEntity' shows expectedValidationText in its
        /// global validation area before any value is entered. It then types the valid value and
        /// afterwards the invalid value into the property's input, clearing it each time, and
        /// expects the message to be present once more. The message must therefore already be
        /// showing when the dialog opens.
        /// </summary>
        private void AssertValidationRuleAndFlow(WebDriverWait waitableDriver, RemoteWebDriver driver, string expectedValidationText, string propertyName, string validValueForProperty, string invalidValueForProperty)
        {
            IWebElement modalDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "TestFolderEntity");
            IWebElement globalValidationSpan = waitableDriver.GetElementByCssSelector(modalDialog, "#gloabalvalidationissues");
            FrameworkUnitTestAssertion.AssertNotNull(globalValidationSpan, "Fail : Global validation issues not found on 'TestFolderEntity' dialog.");

            // This lookup is not scoped to the dialog found above, so it searches the global
            // validation area anywhere on the page.
            globalValidationSpan = waitableDriver.GetElementByCssSelector($"#gloabalvalidationissues .vi-bl-error:contains({expectedValidationText})");
            FrameworkUnitTestAssertion.AssertNotNull(globalValidationSpan, $"Fail : '{propertyName}' validation not found on global validation.");
            string validationText = globalValidationSpan.Text;
            FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(validationText) && validationText.IndexOf(expectedValidationText, StringComparison.OrdinalIgnoreCase) > -1,
                $"Fail : Validation message does not match. Expected is '{expectedValidationText}' and actual is '{validationText}'.");

            // The property is found by data-path substring: 'Age' matches any data-path that
            // contains 'Age'.
            IWebElement ageProp = waitableDriver.GetElementByCssSelector($"[data-path*={propertyName}]");
            FrameworkUnitTestAssertion.AssertNotNull(ageProp,
                $"Fail : {propertyName} property on 'TestFolderEntity' dialog does not found.");

            IWebElement ageInput = waitableDriver.GetElementByCssSelector($"[data-path*={propertyName}] input[type=text]");
            FrameworkUnitTestAssertion.AssertNotNull(ageInput,
                $"Fail : Input element for '{propertyName}' property does not found.");
            ageInput.Clear();
            ageInput.SendKeys(validValueForProperty);

            // The input is looked up again before the invalid value goes in, and cleared so that
            // only that value remains.
            ageInput = waitableDriver.GetElementByCssSelector($"[data-path*={propertyName}] input[type=text]");
            FrameworkUnitTestAssertion.AssertNotNull(ageInput,
                $"Fail : Input element for '{propertyName}' property does not found.");
            ageInput.Clear();
            ageInput.SendKeys(invalidValueForProperty);

            globalValidationSpan = waitableDriver.GetElementByCssSelector($"#gloabalvalidationissues .vi-bl-error:contains({expectedValidationText})");
            FrameworkUnitTestAssertion.AssertNotNull(globalValidationSpan, $"Fail : '{propertyName}' validation not found on global validation.");
        }

        /// <summary>
        /// Types valueToPass into the input whose data-path contains propertyName and confirms it
        /// by reading the value back with jQuery. On a mismatch the input is found again, cleared
        /// and retyped, followed by a short 2-second poll. The helper returns only after the
        /// read-back equals valueToPass exactly, and a null wait result fails the test. For
        /// example, a field that reads '2' after '25' was typed is cleared and typed again.
        /// </summary>
        private void CheckValueEnteredOrNot(WebDriverWait waitableDriver, RemoteWebDriver driver, string valueToPass, string propertyName)
        {
            IWebElement propertyInput = waitableDriver.GetElementByCssSelector($"[data-path*={propertyName}] input[type=text]");
            FrameworkUnitTestAssertion.AssertNotNull(propertyInput,
                $"Fail : {propertyName} property input on 'TestFolderEntity' dialog does not found.");
            propertyInput.SendKeys(valueToPass);

            // A separate wait limited to 2 seconds, used only for the short polls in this helper.
            WebDriverWait newWaitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(2));
            // Returns as soon as some matching input reads empty. Once the typed value is in place
            // no input matches, so polling continues until the 2-second limit.
            IWebElement validationDisplayed = newWaitableDriver.UntilWithoutTimeout(d =>
            {
                if (d is IJavaScriptExecutor js)
                {
                    return
                        (IWebElement)
                        js.ExecuteScript(
                            $"return $('[data-path*={propertyName}] input[type=text]').filter(function(){{return $(this).val()==''}})[0]");
                }
                return null;
            });

            var valuePassed = waitableDriver.UntilWithoutTimeout(d =>
            {
                if (d is IJavaScriptExecutor js)
                {
                    object isValuePassed = js.ExecuteScript($"return $('[data-path*={propertyName}] input[type=text]').val()");
                    // The comparison is exact and case-sensitive, and .val() reads the first
                    // matching input in document order.
                    if (Convert.ToString(isValuePassed) != valueToPass)
                    {
                        propertyInput = waitableDriver.GetElementByCssSelector($"[data-path*={propertyName}] input[type=text]");
                        FrameworkUnitTestAssertion.AssertNotNull(propertyInput,
                            $"Fail : {propertyName} property input on 'TestFolderEntity' dialog does not found.");
                        propertyInput.Clear();
                        propertyInput.SendKeys(valueToPass);
                        newWaitableDriver.UntilWithoutTimeout(d1 =>
                        {
                            if (d1 is IJavaScriptExecutor javaScriptExecutor)
                            {
                                return
                                    (IWebElement)
                                    javaScriptExecutor.ExecuteScript(
                                        $"return $('[data-path*={propertyName}] input[type=text]').filter(function(){{return $(this).val()==''}})[0]");
                            }
                            return null;
                        });
                        return null;
                    }

                    return "Textbox value passed properly.";
                }

                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(valuePassed, "Fail : Textbox value does not passed.");
        }

        /// <summary>
        /// Removes a case entity in one of two ways. When wantToDeleteByOrm is true (the default),
        /// two SQL deletes run in one batch keyed by caseEntityId, removing the
        /// test_case_entity_folder row by entity_id and the entity_folder row by folder_id; the id
        /// from AddTestCaseEntityRecord serves as both. When it is false, the id is not read: an
        /// action menu must already be open, Manage &gt; Delete Folder is clicked, and the Delete
        /// dialog is confirmed until it is gone.
        /// </summary>
        private void DeleteCreatedCaseEntity(WebDriverWait waitableDriver, RemoteWebDriver driver, string caseEntityId, bool wantToDeleteByOrm = true)
        {
            DynamicORM deleteOrm = new DynamicORM();

            if (!wantToDeleteByOrm)
            {
                IWebElement contextMenu = waitableDriver.GetElementByCssSelector("ul.menu-holder-base:visible");
                FrameworkUnitTestAssertion.AssertNotNull(contextMenu, "Fail : Action menu for created case entity does not found.");

                IWebElement manageCategory = waitableDriver.GetElementByCssSelector("ul.menu-holder-base:visible li span:contains('Manage'):visible");
                FrameworkUnitTestAssertion.AssertNotNull(manageCategory, "Fail : Manage category not visible on action menu holder.");
                // Hovering 'Manage' comes before the 'Delete Folder' entry is searched.
                manageCategory.Hover();

                IWebElement deleteFolderAction = waitableDriver.GetElementByCssSelector("ul.menu-holder-base:visible li span:contains('Delete Folder')");
                FrameworkUnitTestAssertion.AssertNotNull(deleteFolderAction, "Fail : Delte folder action not found in manage category.");
                WebElementHelper.ExecuteClickEvent(deleteFolderAction, driver);

                IWebElement deleteFolderModalDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Delete");
                // This dialog is confirmed with the save button ([id^=btnSave_]); other delete
                // dialogs in this class use #btOK instead.
                IWebElement okBtn = waitableDriver.GetElementByCssSelector(deleteFolderModalDialog, "[id^=btnSave_]");
                FrameworkUnitTestAssertion.AssertNotNull(okBtn,
                    "Fail : Ok button on delete folder dialog not found.");
                WebElementHelper.ExecuteClickEvent(okBtn, driver);

                // Polls until no dialog containing a span with 'Delete' in its text remains. While
                // one remains, its save button is clicked again through jQuery and the lambda
                // returns null to keep waiting; a count of zero returns the success string.
                string caseDataDeleted = waitableDriver.UntilWithoutTimeout(d =>
                {
                    if (d is IJavaScriptExecutor js)
                    {
                        object isDeleteModalVisible = js.ExecuteScript($"return $('span:contains(Delete)').closest('.ui-dialog').length");

                        if (Convert.ToInt32(isDeleteModalVisible) != 0)
                        {
                            okBtn = driver.ExecuteScript($"return $('span:contains(Delete)').closest('.ui-dialog').find('[id^=btnSave_]')[0]") as IWebElement;

                            driver.ExecuteScript($"$('span:contains(Delete)').closest('.ui-dialog').find('[id^=btnSave_]').click()");
                            return null;
                        }

                        return "Case data deleted successfully.";
                    }

                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(caseDataDeleted,
                    "Fail : Added case data not deleted.");
            }
            else
            {
                // Each single quote is doubled so the id stays inside the SQL string literal; for
                // example a'b becomes a''b.
                string escapedCaseEntityId = caseEntityId?.Replace("'", "''");
                // Two statements separated by ';' in one RunQuery call; the case table row is
                // deleted before the folder row.
                deleteOrm.RunQuery($"Delete from test_case_entity_folder where entity_id = '{escapedCaseEntityId}'; Delete from entity_folder where folder_id = '{escapedCaseEntityId}';");
            }
        }

        /// <summary>
        /// Creates a case entity through the 'Create Test Case Entity Folder' primary action. It
        /// fills Name, FirstName and LastName with read-back checks, saves, and confirms the
        /// browser is on the new record's 'Case View' page. The record's id is taken from that
        /// page's FolderId URL parameter, so it must be read before leaving the page. When
        /// wantToNavigateToCaseFodler is true, the test folder's Folder View is opened again and
        /// must show a row with the record; when false, the browser stays on the Case View page.
        /// </summary>
        private string AddTestCaseEntityRecord(HomePage homePage, RemoteWebDriver driver, string caseEntityText, string firstName, string lastName, bool wantToNavigateToCaseFodler = true)
        {
            // The helper uses its own 7-second wait for all its lookups, shorter than the 60
            // seconds used by its callers.
            WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(7));
            homePage.WaitUntilSpinnerGone();

            PortalActionsBar portalActionsBar = new PortalActionsBar(homePage);
            portalActionsBar.ActionBar.ClickOnActionByCategory(ActionCategory.Primary, "Create Test Case Entity Folder");

            IWebElement modalDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Create Test Case Entity Folder");
            FrameworkUnitTestAssertion.AssertNotNull(modalDialog,
                "Dialog with title: 'Create Test Case Entity Folder' is not displayed");
            // 'Name' as a data-path substring also matches the FirstName and LastName inputs, and
            // the read-back in EnterCaseEntityData reads the first matching input in document
            // order.
            this.EnterCaseEntityData(waitableDriver, "Name", caseEntityText);
            this.EnterCaseEntityData(waitableDriver, "FirstName", firstName);
            this.EnterCaseEntityData(waitableDriver, "LastName", lastName);

            IWebElement okBtn = waitableDriver.GetElementByCssSelector("[id^=btnSave_]");
            FrameworkUnitTestAssertion.AssertNotNull(okBtn, "Fail : Ok button not found on 'Create Test Case Entity Folder' dialog.");
            okBtn.Click();
            homePage.WaitUntilSpinnerGone();

            // Both checks must pass: the 'Case View' page link must be present and must be the
            // active page, compared without regard to case.
            FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsPagePresent("Case View"),
                "Fail: Unable to find 'Case View' page link.");
            FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.ActivePage.Equals("Case View", StringComparison.OrdinalIgnoreCase),
                "Unable to find 'Case View' page link.");

            IWebElement caseEntityData =
                waitableDriver.GetElementByCssSelector(
                    $".FolderDataTextBlock:contains('{caseEntityText}')");
            FrameworkUnitTestAssertion.AssertNotNull(caseEntityData,
                "Fail : Added case entity record not found on 'Case View' folder.");

            Uri uri = new Uri(driver.Url);
            UriBuilder uriBuilder = new UriBuilder(uri);
            // The query string is parsed and FolderId read from it; for '?FolderId=123&x=1' this
            // gives '123', and Get returns null when the parameter is missing.
            string folderEntityId = HttpUtility.ParseQueryString(uriBuilder.Query).Get("FolderId");

            if (wantToNavigateToCaseFodler)
            {
                // Returns to the test case entity folder's Folder View, where the new record must
                // appear as a visible row in the grid.
                HomePage testFolderPage = new HomePage(driver, this.testCaseEntityFolderId, "Folder View");
                homePage.WaitUntilSpinnerGone();

                IWebElement creadtedCaseDataRecord =
                    waitableDriver.GetElementByCssSelector(
                        $".ui-jqgrid-btable tr:contains('{caseEntityText}'):visible");
                FrameworkUnitTestAssertion.AssertNotNull(creadtedCaseDataRecord,
                    $"Fail : Added case entity record not found on 'TestCaseEntityFolder' folder.");
            }

            // Always the id read from the Case View URL, whether or not the navigation above took
            // place.
            return folderEntityId;
        }

        /// <summary>
        /// Types propertyValue into the input whose data-path contains propertyName, pauses one
        /// second, and then polls with jQuery until the input reads exactly that value. On each
        /// mismatch it finds the input again, clears it, retypes and pauses another second. A null
        /// wait result fails the test with a generic message.
        /// </summary>
        private void EnterCaseEntityData(WebDriverWait waitableDriver, string propertyName, string propertyValue)
        {
            IWebElement caseEntityPropertyInput = waitableDriver.GetElementByCssSelector($"[data-path*={propertyName}] input[type=text]");
            FrameworkUnitTestAssertion.AssertNotNull(caseEntityPropertyInput,
                $"Fail : Case entity '{propertyName}' property input on 'Create Test Case Entity Folder' dialog does not found.");
            caseEntityPropertyInput.SendKeys(propertyValue);
            Thread.Sleep(TimeSpan.FromSeconds(1));

            string isValueEntered = waitableDriver.UntilWithoutTimeout(d =>
            {
                if (d is IJavaScriptExecutor js)
                {
                    object isEntered = js.ExecuteScript($"return $('[data-path*={propertyName}] input[type=text]').val()");
                    // Exact, case-sensitive comparison against the first matching input's value.
                    if(Convert.ToString(isEntered) != propertyValue)
                    {
                        caseEntityPropertyInput = waitableDriver.GetElementByCssSelector($"[data-path*={propertyName}] input[type=text]");
                        FrameworkUnitTestAssertion.AssertNotNull(caseEntityPropertyInput,
                            $"Fail : Case entity '{propertyName}' property input on 'Create Test Case Entity Folder' dialog does not found.");
                        caseEntityPropertyInput.Clear();
                        caseEntityPropertyInput.SendKeys(propertyValue);
                        Thread.Sleep(TimeSpan.FromSeconds(1));
                        return null;
                    }

                    return "Value entered properly.";
                }

                return null;
            });

            FrameworkUnitTestAssertion.AssertNotNull(isValueEntered, "Fail : Value not entered properly.");
        }
        
        /// <summary>
        /// Runs once after all tests and writes the value captured in Init back to
        /// ShowRootCaseFolder, so the setting does not stay changed after this fixture.
        /// </summary>
        [TestFixtureTearDown]
        public void Teardown()
        {
            CaseManagementSettings caseManagementSettings = ModuleSettingsAccessor<CaseManagementSettings>.GetSettings();
            caseManagementSettings.ShowRootCaseFolder = this.initialShowCaseFolderValue;
            ModuleSettingsAccessor<CaseManagementSettings>.SaveSettings();
        }
    }
}
