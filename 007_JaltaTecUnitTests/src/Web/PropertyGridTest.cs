/*
 * Drives a browser through the portal's property grid features and checks what the page shows. The
 * checks cover validation markers and dialogs, values that refresh when another editor changes,
 * editors that appear or vanish, keyboard focus order and translated messages. Each test hands a
 * delegate to WebTestRunner, which supplies a RemoteWebDriver. The delegate opens a page by folder
 * id, reaches a dialog or form through menus, and reads editors through page-model classes or
 * through jQuery snippets run with ExecuteScript. The private helpers at the end poll the page
 * through WebDriverExtender.UntilWithoutTimeout, where a non-null return ends the wait and a null
 * result is reported by the assertion that follows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities.FrameworkUnitTests;
using Newtonsoft.Json;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Smoke_Test.FolderService;
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.Editors;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Common.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Designer.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ContextData;
using JaltaTec.UnitTests.Web.RVSP;
using JaltaTec.UnitTests.Web.Smoke_Test;
using Newtonsoft.Json.Linq;
using Path = TorveNor.Utilities.IO.Path;

namespace JaltaTec.UnitTests.Web
{
	[FrameworkUnitTestCategory("Smoke Test", "Property Grid Test")]
	[TestFixture]
	class PropertyGridTest
	{
		/// <summary>
		/// Runs once before the tests in this class. It first confirms the browser setup, then
		/// makes sure a folder with the id UPDATE_PROPERTY_GRID_FOLDER exists. ValidationTest,
		/// UpdatePropertyOnPopUpEditor, UpdateMultiplePropertiesOfPropertyGrid,
		/// UpdateSubPropertyGrid and ValidationTranslationTest all open that folder by this id and
		/// click its UPDATE PROPERTIES action, so they depend on this step having run.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
			// This step is only to confirm the presence of entities even when persistent snapshot store is being used (Useful only in development mode)
			var updatePropertyFolder = new ORM<Folder>().Fetch("UPDATE_PROPERTY_GRID_FOLDER");
			// Fetch yields null when no folder has this id, and only then is a new folder built
			// and stored. A second run, or a store that kept the folder from an earlier run,
			// reuses the existing folder instead of adding a duplicate.
			if (updatePropertyFolder == null)
			{
				var folder = new Folder();
				// This parent id is the same folder id that
				// RefreshingNodeOnPropertyGridValueChange, OpenAddWCFServiceReferenceDialog,
				// HasPopupEditorForCategory and PropertyGridCheckBoxTest pass to HomePage, so the
				// new folder is created beneath the folder those tests open.
				folder.EntityFolderID = "43a5b706-3f49-11e4-bee1-902b3460db21"; //Unit Test Folder
				folder.FolderID = "UPDATE_PROPERTY_GRID_FOLDER";
				folder.EntityName = "Update Property Grid";
				// The behavior is stored as the full type name string of PropertyGridFlowBehavior,
				// taken from the type at compile time. Renaming or moving that class changes the
				// value written on the next creation, but a folder that already exists is not
				// updated, because this code only writes when Fetch found nothing.
				folder.FolderBehaviorType = typeof(PageModels.PropertyGrid.PropertyGridFlowBehavior).FullName;
				// Store persists the folder, and nothing in this class deletes it. It therefore
				// stays in place for later runs, where the Fetch above finds it.
				folder.Store();
			}
		}
		
		/// <summary>
		/// Creates a chat entity through the All, Add, Entity, Chat menu chain on a folder's List
		/// page, fills only its title, submits the dialog and expects the new title as a row in the
		/// report grid. The title is unique for each run, so both the row check and the cleanup
		/// delete match only what this run created.
		/// </summary>
		[Test]
		public void ChatActionTest()
		{
			WebTestRunner.RunTest(delegate(RemoteWebDriver driver)
			{
				// Need entity name to unique for each unit test run
				string entityName = WebTestsHelper.GetUniqueText("Chat_");
				
				// HomePage opens the folder by id with the named page. The report viewer part is
				// then located by its component id, and its mode is set to Grid before any
				// GridView call, so those calls run against the grid view.
				var page = new HomePage(driver, "43243d86-5301-11e6-a785-b7adfc540708", "List");
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
				var reportViewer = page.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
				reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				// Both load checks come before any menu is touched. A failure here points at the
				// page or the report viewer, not at the chat actions.
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "List page with report viewer not loaded.");
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");
				
				// Setup Action Bar
				PortalActionsBar actionBar = new PortalActionsBar(page);
				
				// Click on the "ALL" secondary action button
				actionBar.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");
				var menu = new ContextMenu(driver);
				// The ContextMenu model wraps the menu opened by the All click and is given up to
				// 5 seconds to become visible. Each menu level below is asserted present before it
				// is clicked, so a failure message names the level that was missing.
				FrameworkUnitTestAssertion.Assert(menu.IsVisibleWithWait(5), "Fail: Action menu is not opening after clicking on 'All' secondary action.");

				// check for "Add" action on the action menu and click it.
				FrameworkUnitTestAssertion.Assert(menu.HasActionPresent("Add"), "Fail: Add sub category action does not visibile in the action menu.");
				menu.ClickOnAction("Add");

				// check for "Entity" on the sub action menu and click it.
				FrameworkUnitTestAssertion.Assert(menu.HasSubActionPresent("Entity"), "Fail: 'Entity' sub action does not visible in the sub-action menu.");
				// The chain goes down one level at a time: an action, then a sub action, then a
				// sub-category action. Each step needs the menu that the previous click opened.
				menu.ClickOnSubAction("Entity");

				// check for "ADD CHAT" on the sub category action menu and click it.
				FrameworkUnitTestAssertion.Assert(menu.HasSubCategoryActionPresent("Chat"), "Fail: 'Chat' action does not visible in the sub-category-action menu.");
				menu.ClickOnSubCategoryAction("Chat");
				
				// Fill The Chat entity name
				var mockAddChatDialog = new PropertyGridDialog(page, "Add Chat", true, true);
				mockAddChatDialog.IsColumnPropertyEditorDialog = true;
				// The title editor is found by a data path written as a JSON array of category
				// name and property name. This class also uses a second form, where category and
				// property are passed as two separate arguments.
				var chatColumn = mockAddChatDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("[\"Chat Information\",\"ChatTitle\"]");
				chatColumn.Text = entityName;
				// Submitting with only the title filled must close the dialog. The spinner wait
				// that follows lets the page settle before the report viewer is fetched again.
				mockAddChatDialog.SubmitValueOnPropertyGrid();
				FrameworkUnitTestAssertion.Assert(mockAddChatDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: Add chat property grid dialog is not closed yet after submitting the value and click on the create button.");
				page.WaitUntilSpinnerGone();
				// Only the verification sits inside the try, so the finally delete runs whether
				// the grid check passes or throws. The delete targets Folder rows whose
				// entity_name equals the unique title generated at the start of this run.
				try
				{
					// Verify the mock entity name appears on the list
					reportViewer = page.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
					// The report viewer is looked up again after the dialog has closed, and its
					// mode is set to Grid again, instead of reusing the object fetched before the
					// chat was created.
					reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");
					FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsRowPresent(entityName), string.Format("Fail: Chat type folder entity names as '{0}' is not visible on the report viewer after creating it.", entityName));
				}
				finally
				{
					// remove the generated chat folder
					ORM<Folder> queryHandler = new ORM<Folder>();
					queryHandler.Delete(new FieldWhereCondition("entity_name",QueryMatchType.Equals,entityName));
				}
			});
		}
		
		/// <summary>
		/// Logs in, opens System &gt; Settings through the folder tree and opens Portal Settings
		/// from the report grid. It then checks that the element with id gloabalvalidationissues
		/// has CSS display block once the Edit Portal Settings dialog exists.
		/// </summary>
		[Test]
		public void GlobalValidationTestOnPropertyGrid()
		{
			WebTestRunner.LoginUserAndRunTest(delegate(RemoteWebDriver driver)
			{
				// One 60-second wait object is shared by the lookups below. UntilWithoutTimeout
				// keeps running its lambda until the lambda returns a non-null element.
				var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				
				// Expand Tree node,click on system and on right icon to get portal setting
				FolderTreeCommandHandler cmd = new FolderTreeCommandHandler(driver);
				// Expand and Click are chained on the handler by node text and closed with
				// Execute. PropertyValidationOnSubPropertyGrid uses the same pattern to reach the
				// same Settings folder.
				cmd.Expand("System")
					.Click("Settings")
					.Execute();
				IWebElement portalSettingOption = waitableDriver.UntilWithoutTimeout(d =>
				{
					var js = d as IJavaScriptExecutor;
					// The script filters grid action cells whose trimmed HTML equals exactly
					// 'Portal Settings' and returns the first match. When nothing matches, [0] is
					// undefined, which Selenium hands back as null. The cast then yields null and
					// the wait tries again.
					return js?.ExecuteScript("return $('.ReportViewerPart .jqgrow td .GridAction').filter(function(){return $.trim($(this).html())=='Portal Settings'})[0]") as IWebElement;
				});
				FrameworkUnitTestAssertion.AssertNotNull(portalSettingOption,"Unable to find portal setting");
				portalSettingOption.Click();
				
				
				IWebElement portalSettingsDialog = waitableDriver.UntilWithoutTimeout(d =>
				{
					var js = d as IJavaScriptExecutor;
					// The same exact-text filter is applied to dialog title spans. The test
					// therefore waits until a dialog titled 'Edit Portal Settings' exists before
					// it reads the validation element.
					return js?.ExecuteScript("return $('.ui-dialog-titlebar span').filter(function(){return $.trim($(this).html())=='Edit Portal Settings'})[0]") as IWebElement;
				});
				FrameworkUnitTestAssertion.AssertNotNull(portalSettingsDialog,"Unable to find portal settings Dialog");
				
				// Assert Global validation issues is visible
				IWebElement globalValidation = waitableDriver.GetElementById("gloabalvalidationissues");
				FrameworkUnitTestAssertion.AssertNotNull(globalValidation, "Fail : Global validation not found on property grid.");
				string valueForDisplay = globalValidation.GetCssValue("display");
				// GetCssValue gives the element's computed display value. Anything other than
				// exactly 'block', for example 'none' while the element is hidden, fails the
				// check, and the message reports the value that was read.
				FrameworkUnitTestAssertion.Assert(valueForDisplay.Equals("block"),string.Format("Fail : Global validation not visible on property grid. Expected value of display is 'block' and actual is '{0}'",valueForDisplay));
			},null,true);
		}

		[Test]
		public void GlobalValidationTestOnSubPropertyGrid()
		{
		}

		/// <summary>
		/// Opens the Accounts page and starts Create Account. For Email, Password and Confirm
		/// Password in turn, it checks the required-field message, then fills the field and waits
		/// for the field's error class to clear. The fields are handled from top to bottom, each
		/// one after the previous one has been filled.
		/// </summary>
		[Test]
		public void PropertyValidationOnPropertyGrid()
		{
			WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
			{
				var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var accountsPage = new HomePage(driver, "ACCOUNTS FOLDER", "Accounts Page");
				accountsPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				PortalActionsBar actionBar = new PortalActionsBar(accountsPage);
				FrameworkUnitTestAssertion.Assert(actionBar.ActionBar.IsActionBarLoadedWithWait(5), "Fail: Portal action bar not loaded");
				actionBar.ActionBar.ClickOnActionByCategory(ActionCategory.Primary, "Create Account");
				accountsPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

				// The dialog element returned here scopes the input lookups in
				// PassValueToTextboxAndCheckValidation to this dialog, so an input with the same
				// name elsewhere on the page is not used.
				var addAccountDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Add Account", true);

				//Check validation and pass value on it for Email
				WebElementHelper.CheckValidationOnPropertyGrid(waitableDriver, driver, "Add Account", "div[data-label='Email']", 3, 1, "Email is Required Field", true);
				// The value is typed into the input named Email. The helper types again until the
				// input holds a value, then waits until the input no longer has the vi-bl-error
				// class. The message argument repeats the text checked on the line above.
				PassValueToTextboxAndCheckValidation(waitableDriver, driver, addAccountDialog, "Email is Required Field", "Email", "a@a.com");
				
				// Scrolls into view the first element whose data-path contains 'Required
				// Information' and that has the nodeCategory class. A one-second pause follows
				// before the Password checks.
				driver.ExecuteScript("$(\"[data-path*='Required Information'].nodeCategory\")[0].scrollIntoView();");
				Thread.Sleep(TimeSpan.FromSeconds(1));
				//Check validation and pass value on it for Password
				WebElementHelper.CheckValidationOnPropertyGrid(waitableDriver, driver, "Add Account", "div[data-label='Password']", 2, 1, "Password is Required Field", true);
				PassValueToTextboxAndCheckValidation(waitableDriver, driver, addAccountDialog, "Password is Required Field", "Password", "decisions");

				//Check validation and pass value on it for Confirm Password
				WebElementHelper.CheckValidationOnPropertyGrid(waitableDriver, driver, "Add Account", "div[data-label='Confirm Password']", 1, 1, "Confirm Password is Required Field", true);
				// The label and the input name differ here. 'Confirm Password' is located by
				// data-label for the message check, but the value is typed into the input named
				// ConfirmPassword.
				PassValueToTextboxAndCheckValidation(waitableDriver, driver, addAccountDialog, "Confirm Password is Required Field", "ConfirmPassword", "decisions");
			});
		}

		/// <summary>
		/// Submits the Update Properties dialog untouched to raise the required validations, clears
		/// them one editor at a time, and selects a phone to clear the warning. It then submits
		/// again and checks the grid. The entity this creates is deleted in the finally block by
		/// its fixed name.
		/// </summary>
		[Test]
		public void ValidationTest()//Validation appears on the top of node name and fatal validation are highlighted in red and warning validation are highlighted in yellow
		{
			WebTestRunner.RunTest(delegate(RemoteWebDriver driver) //call function RunTest() just for openinng the front end page about to open on browser
			{
				//------------prerequisite: It open update property folder and its designer-----------
				//Open update_property_grid folder and update properties option to open property grid
				var page = new HomePage(driver,"UPDATE_PROPERTY_GRID_FOLDER","Folder View");
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
				var reportViewer = page.GetComponentByID<ReportViewerPart>("00614712-c614-4e46-91b8-61118e56033a");
				reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "Folder view page with report viewer not loaded.");
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

				// Setup Action Bar
				PortalActionsBar actionBar = new PortalActionsBar(page);
				actionBar.ActionBar.ClickOnActionByCategory(ActionCategory.Primary, "UPDATE PROPERTIES");// click on UPDATE PROPERTIES action
				
				// The dialog is submitted at once, before any value is entered, and that is what
				// makes the validation dialog appear. The order matters because the next lines
				// expect that dialog to be showing.
				var mockAddTabletDialog = new PropertyGridDialog(page, "Update Properties", true, true);
				mockAddTabletDialog.IsColumnPropertyEditorDialog = true;
				mockAddTabletDialog.SubmitValueOnPropertyGrid();
				
				
				//---------Test required editors validation and checking it for Tablet and Settings categories and clearing validation for both---
				//Check validation for Category Tablet
				var validationDialog = new ValidationDialog(page);
				FrameworkUnitTestAssertion.Assert(validationDialog.IsDisplayed(),"Fail: Required validation dialog does not display even after clear the required textbox value and submitting it.");
				// The dialog text is compared exactly. The entity name message and the operating
				// system message must appear in that order, separated by \r\n, and any other
				// spacing or order fails the check.
				FrameworkUnitTestAssertion.Assert(validationDialog.GetMessage() == "Name is Required\r\nValue can not be empty","Fail: Validation message does not matched. Expected is 'Name is Required\r\nValue can not be empty' and actual is '" + validationDialog.GetMessage() + "'.");
				// ClickYes dismisses the validation dialog. The per-editor checks then run on the
				// Update Properties dialog that is still wrapped by mockAddTabletDialog.
				validationDialog.ClickYes();
				// Check for required string validation true on Tablet Category
				var tabletEntityNameTextbox = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("Data","EntityName");
				// MoveToEditor is called before the editor's validation markers are read. Setting
				// Text afterwards lets WaitUntilAllValidationsGone confirm that the fatal marker
				// clears once the field has a value.
				tabletEntityNameTextbox.MoveToEditor();
				FrameworkUnitTestAssertion.Assert(tabletEntityNameTextbox.Validation.HasFatalValidations(),"Fail: No fatal validation appears on the 'Entity Name' property.");
				FrameworkUnitTestAssertion.Assert(tabletEntityNameTextbox.Validation.HasValidationWithMessage("Name is Required"),"Fail: Fatal validation with message does not appear on the 'Entity Name' property.");
				tabletEntityNameTextbox.Text = "Test Validation Entity";
				FrameworkUnitTestAssertion.Assert( tabletEntityNameTextbox.Validation.WaitUntilAllValidationsGone(),"Fail: Fatal validation still appears on the 'Entity Name' property even after setting its value.");

				// Check For Required String validation true on Settings Category
				var osTextbox = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("[Settings]","OperatingSystem");
				osTextbox.MoveToEditor();
				FrameworkUnitTestAssertion.Assert(osTextbox.Validation.HasFatalValidations(),"Fail: No fatal validation appears on the 'Opertaing System' property.");
				FrameworkUnitTestAssertion.Assert(osTextbox.Validation.HasValidationWithMessage("Value can not be empty"),"Fail: Fatal validation with message does not appear on the 'Opertaing System' property.");
				osTextbox.Text = "Symbiosis";
				FrameworkUnitTestAssertion.Assert(osTextbox.Validation.WaitUntilAllValidationsGone(),"Fail: Fatal validation still appears on the 'Opertaing System' property even after setting its value.");
				// Ctrl+A followed by Delete empties the field with keystrokes. The check that
				// follows proves the empty-value rule fires again after a value was present, not
				// only when the dialog first opens.
				osTextbox.SendKey(Keys.Control+"a");
				osTextbox.SendKey(Keys.Delete);
				FrameworkUnitTestAssertion.Assert(osTextbox.Validation.HasValidationWithMessage("Value can not be empty"),"Fail: Fatal validation with message does not appear on the 'Opertaing System' property after clearing the value.");

				// Check For Warning and required validation
				var phonesRadioList = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<RadioListEditor>("[Settings]","Phones");
				phonesRadioList.MoveToEditor();
				FrameworkUnitTestAssertion.Assert(phonesRadioList.Validation.HasWarningValidations(),"Fail: No warning validation appears on the 'Phones' property.");
				FrameworkUnitTestAssertion.Assert(phonesRadioList.Validation.HasValidationWithMessage("Phone should be selected"),"Fail: Fatal validation with message does not appear on the 'Phones' property.");
				// Selecting an option is followed by a spinner wait. A new PropertyGridDialog is
				// then built for the same title, and all three editors are looked up again before
				// anything is read from them.
				phonesRadioList.SelectOption("Huawei P20 lite");
				//Reopen dialog
				mockAddTabletDialog.WaitUntilSpinnerGone();
				mockAddTabletDialog =new PropertyGridDialog(page, "Update Properties", true, true);
				mockAddTabletDialog.IsColumnPropertyEditorDialog = true;

				//Recheck that Validation Gone
				tabletEntityNameTextbox = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("Data","EntityName");
				osTextbox = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("[Settings]","OperatingSystem");
				phonesRadioList = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<RadioListEditor>("[Settings]","Phones");
				FrameworkUnitTestAssertion.Assert(tabletEntityNameTextbox.Validation.WaitUntilAllValidationsGone(),"Fail: Fatal validation still appears on the 'Entity Name' property even after setting its value.");
				FrameworkUnitTestAssertion.Assert(osTextbox.Validation.WaitUntilAllValidationsGone(),"Fail: Fatal validation still appears on the 'Operating System' property even after setting its value.");
				FrameworkUnitTestAssertion.Assert(phonesRadioList.Validation.WaitUntilAllValidationsGone(),"Fail: Warning validation still appears on the 'Phone' property even after setting its value.");
			
				// Only the final submit and the grid check sit inside the try. The finally block
				// therefore removes UpdateProperty rows whose entity_name equals the name typed
				// above, even when those checks fail.
				try
				{
					//-----------Update property with custom action 'UPDATE PROPERTIES' and check that required validation is true---------
					mockAddTabletDialog.SubmitValueOnPropertyGrid();
					FrameworkUnitTestAssertion.Assert(mockAddTabletDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: 'Update Properties' property grid dialog does not closed even after resolving all the validation.");
					reportViewer = page.GetComponentByID<ReportViewerPart>("00614712-c614-4e46-91b8-61118e56033a");
					reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					// AssertColumnValues receives the column name, 0 and a one-item array. The
					// single expected value is the name typed into the EntityName editor earlier
					// in this test.
					reportViewer.ReportViewer.GridView.AssertColumnValues("Entity Name", 0, new[] { "Test Validation Entity" }, "Fail: Entity is not created on 'Update Properties' folder via 'UPDATE PROPERTIES' custom action.");
				}
				finally
				{
					// remove the generated mock entity
					ORM<UpdateProperty> queryHandler = new ORM<UpdateProperty>();
					queryHandler.Delete(new FieldWhereCondition("entity_name",QueryMatchType.Equals,"Test Validation Entity"));
				}
			});
		}

		/// <summary>
		/// Opens Active Directory Settings from System &gt; Settings and adds a server through the
		/// Add New link. It checks and fills four required fields in the Add Servers sub-dialog,
		/// then closes the sub-dialog with its title-bar close button and expects the parent Edit
		/// Entity dialog to be found again.
		/// </summary>
		[Test]
		public void PropertyValidationOnSubPropertyGrid()
		{
			WebTestRunner.LoginUserAndRunTest(delegate (RemoteWebDriver driver)
			{
				var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				//Go to 'System' folder's 'Settings' folder to click on 'Server Settings' cell of report view
				FolderTreeCommandHandler cmd = new FolderTreeCommandHandler(driver);
				cmd.Expand("System")
					.Click("Settings")
					.Execute();
				// GetElementFilterByContent picks, among the elements matching the selector, the
				// one whose text is the given content. Here that is the grid action cell reading
				// 'Active Directory Settings'.
				var activeDirectorySettings = WebElementHelper.GetElementFilterByContent(waitableDriver, ".ReportViewerPart .jqgrow td .GridAction", "Active Directory Settings");
				FrameworkUnitTestAssertion.AssertNotNull(activeDirectorySettings,"Fail : 'Active Directory Settings' not found on report.");
				activeDirectorySettings.Click();
				var activeDirectoryDialog = WebElementHelper.GetElementFilterByContent(waitableDriver, ".ui-dialog-titlebar span", "Edit Entity");
				FrameworkUnitTestAssertion.AssertNotNull(activeDirectoryDialog,"Fail : Active directory dialog not open after click on active directory settings element on report.");
				var addNewLink = WebDriverExtender.GetElementByCssSelector(waitableDriver,".add-new");
				FrameworkUnitTestAssertion.AssertNotNull(addNewLink,"Fail : 'Add New' link not found on property grid.");
				addNewLink.Click();
				var addServersDialog = WebElementHelper.GetDialogByTitle(waitableDriver,"Add Servers",true);
				var serverSettingsCategory = WebDriverExtender.GetElementByCssSelector(waitableDriver,"div[data-node-name='Server Settings']");
				FrameworkUnitTestAssertion.AssertNotNull(serverSettingsCategory,"Fail : Server Settings category on 'Add Server' dialog not found.");
				// Called with true, scrollIntoView aligns the top of the Server Settings category
				// with the top of the visible area before its fields are checked.
				driver.ExecuteScript("arguments[0].scrollIntoView(true);",serverSettingsCategory);
				
				//------Checking Validation on the 'Server' settings category for non-required and required editors-----
				//For Domain Name
				WebElementHelper.CheckValidationOnPropertyGrid(waitableDriver,driver,"Add Servers","div[data-label='Domain Name']",5,1,"Domain Name is required");
				// The four fields are handled in this order: Domain Name, Default Email Domain,
				// Elevated User Name, Elevated User Password. Each is checked for its required
				// message and then filled before the next one.
				PassValueToTextboxAndCheckValidation(waitableDriver,driver,addServersDialog,"Domain Name is required","DomainName","abc");

				//For Default Email Domain
				WebElementHelper.CheckValidationOnPropertyGrid(waitableDriver,driver,"Add Servers","div[data-label='Default Email Domain']",3,1,"Default Email Domain is required");
				PassValueToTextboxAndCheckValidation(waitableDriver,driver,addServersDialog,"Default Email Domain is required","DefaultEmailDomain","abc@abc.com");
				
				//For Elevated User Name
				WebElementHelper.CheckValidationOnPropertyGrid(waitableDriver,driver,"Add Servers","div[data-label='Elevated User Name']",2,1,"Elevated User Name is required");
				PassValueToTextboxAndCheckValidation(waitableDriver,driver,addServersDialog,"Elevated User Name is required","ElevatedUserName","abc");
				
				//For Elevated User Password
				WebElementHelper.CheckValidationOnPropertyGrid(waitableDriver,driver,"Add Servers","div[data-label='Elevated User Password']",1,1,"Elevated User Password is required");
				PassValueToTextboxAndCheckValidation(waitableDriver,driver,addServersDialog,"Elevated User Password is required","ElevatedUserPassword","abc");

				// string.Format has no arguments here; it only turns the doubled braces into
				// single ones for the JavaScript function body. The script starts from the title
				// span reading exactly 'Add Servers', climbs to that dialog and returns its close
				// button, so the parent dialog's close button is not picked.
				var script = string.Format("return $('span.ui-dialog-title').filter(function(){{return $.trim($(this).text())=='Add Servers'}}).closest('.ui-dialog ').find('.ui-dialog-titlebar-close')[0]");
				var cancelButton = waitableDriver.UntilWithoutTimeout(driver1 =>
				{
					var jsExecutor1 = driver1 as IJavaScriptExecutor;
					return jsExecutor1?.ExecuteScript(script) as IWebElement;
				});
				FrameworkUnitTestAssertion.AssertNotNull(cancelButton,"Fail : Cancel button on 'Add Server' dialog not found.");
				cancelButton.Click();
				//Check for  whether back on the active directory settings dialog
				activeDirectoryDialog = WebElementHelper.GetDialogByTitle(waitableDriver,"Edit Entity");
				FrameworkUnitTestAssertion.AssertNotNull(activeDirectoryDialog,"Fail : Active directory dialog not found.");
			},null,true);
		}

		/// <summary>
		/// Opens the Account Impersonation dialog from the account icon's menu and adds an allowed
		/// impersonation. It checks three required messages, then ticks the interval checkbox and
		/// expects the Start Date and End Date properties to be gone from the grid.
		/// </summary>
		[Test]
		public void RefreshingNodeOnPropertyGridValueChange()//Refreshing node with valueChanged
		{
			WebTestRunner.RunTest(delegate(RemoteWebDriver driver) //call function RunTest() just for openinng the front end page about to open on browser
			{
				var page = new HomePage(driver, "43a5b706-3f49-11e4-bee1-902b3460db21", "List");
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				WebElementHelper.CheckNotification(waitableDriver, driver);
				page.TopBar.Header.ClickOnAccountIcon();
				PortalActionsMenu actionMenu = new PortalActionsMenu(driver);
				FrameworkUnitTestAssertion.Assert(actionMenu.HasActionPresent("Account Impersonation"), "Fail : 'Account Impersonation' action not found on the menu rendered after clicking of My Account icon.");
				actionMenu.ClickOnAction("Account Impersonation");
				var addAccountPopupDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Add Account Impersonation",true);
				FrameworkUnitTestAssertion.AssertNotNull(addAccountPopupDialog, "Fail : 'Add Account Impersonation' dialog not opened after clicking on 'Account Impersonation' action.");
				var addNewLink = WebDriverExtender.GetElementByCssSelector(waitableDriver,".add-new");
				FrameworkUnitTestAssertion.AssertNotNull(addNewLink,"Fail : 'Add New' link not found on property grid.");
				WebElementHelper.ExecuteClickEvent(addNewLink,driver);
				var multiAuthenticationPopupDialog = WebElementHelper.GetDialogByTitle(waitableDriver,"Add Allowed Impersonations",true);
				FrameworkUnitTestAssertion.AssertNotNull(multiAuthenticationPopupDialog,"Fail : 'Add Allowed Impersonations' dialog not opened after clicking on 'Add New' link present on 'Add Account Impersonation' dialog.");
				
				//For Account Category
				WebElementHelper.CheckValidationOnPropertyGrid(waitableDriver,driver,"Add Allowed Impersonations","div[data-label='Impersonation From Account']",3,1,"Account is Required");
				
				//For Start Date
				WebElementHelper.CheckValidationOnPropertyGrid(waitableDriver,driver,"Add Allowed Impersonations","div[data-label='Start Date']",3,1,"Start Date cannot be empty");
				
				//For End Date
				WebElementHelper.CheckValidationOnPropertyGrid(waitableDriver,driver,"Add Allowed Impersonations","div[data-label='End Date']",3,1,"End Date cannot be empty");
				
				//Clicking on the checkbox
				var interval = WebDriverExtender.GetElementByCssSelector(waitableDriver,multiAuthenticationPopupDialog,"div.checkbox label");
				FrameworkUnitTestAssertion.AssertNotNull(interval,"Fail : Checkbox for setting interval for impersonation not found on 'Add Allowed Impersonations' dialog.");
				// The checkbox label is found inside the Add Allowed Impersonations dialog element
				// through the GetElementByCssSelector overload that takes a parent. A matching
				// label in the parent dialog is therefore not used.
				WebElementHelper.ExecuteClickEvent(interval,driver);
				
				Thread.Sleep(TimeSpan.FromSeconds(1));
				// After a one-second pause, a 5-second wait is used for the two lookups that
				// should find nothing. With the 60-second wait, each lookup of a removed property
				// could keep searching for up to 60 seconds before returning null.
				var waitableDriver1 = new WebDriverWait(driver, TimeSpan.FromSeconds(5));
				var startDateElement = WebDriverExtender.GetElementByCssSelector(waitableDriver1, "div[data-label='Start Date']");
				FrameworkUnitTestAssertion.AssertIsNull(startDateElement,$"Fail : 'Start Date' property still found on 'Add Allowed Impersonations' dialog.");
				var endDateElement = WebDriverExtender.GetElementByCssSelector(waitableDriver1, "div[data-label='End Date']");
				FrameworkUnitTestAssertion.AssertIsNull(endDateElement,$"Fail : 'End Date' property still found on 'Add Allowed Impersonations' dialog.");
			});
		}

		/// <summary>
		/// Opens Add WCF Service Reference and checks its three required messages. It then fills
		/// Name and URL and counts the endpoint dropdown items after each one: none while only the
		/// name is set, and two once the URL names a service description.
		/// </summary>
		[Test]
		public void PopulateNodeOnNotification()//firing of failure
		{
			WebTestRunner.LoginUserAndRunTest(delegate(RemoteWebDriver driver)
			{
				var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				// The URL is the portal's base URL followed by the AccountService path with the
				// ?wsdl query. The dialog therefore reads the description of a service on the
				// server the test runs against.
				string url = Helpers.GetBaseUrl();
				string wsdlUrl = url + "/Primary/API/AccountService?wsdl";
				var wcfReferenceDialog = OpenAddWCFServiceReferenceDialog(driver, waitableDriver);
				FrameworkUnitTestAssertion.AssertNotNull(wcfReferenceDialog,"Fail : 'Add WCF Service Reference' dialog not opened after clicking on 'Add WCF Service Reference' action.");
				//For Name
				WebElementHelper.CheckValidationOnPropertyGrid(waitableDriver,driver,"Add WCF Service Reference","div[data-label='Name']",3,1,"Name is required");
				//For URL
				WebElementHelper.CheckValidationOnPropertyGrid(waitableDriver,driver,"Add WCF Service Reference","div[data-label='URL']",3,1,"URL is required");
				//For Endpoint
				WebElementHelper.CheckValidationOnPropertyGrid(waitableDriver,driver,"Add WCF Service Reference","div[data-label='Endpoint']",3,1,"Property Endpoint must be supplied");
				
				//Passing value to the URL and Name textbox and also checking the validation
				PassValueToTextboxAndCheckValidation(waitableDriver,driver,wcfReferenceDialog,"Name is required","Name","Testing");
				// This count is taken while only Name has been filled, and zero items are
				// expected.
				AssertDropDownListItem(waitableDriver, driver, wcfReferenceDialog, 0);
				// The dialog's title bar is clicked between the two counts, while the list opened
				// by the first count may still be showing. The :contains filter matches any title
				// that includes the text.
				WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".ui-dialog-title:contains('Add WCF Service Reference')","Unable to find title bar on the dialog");
				PassValueToTextboxAndCheckValidation(waitableDriver,driver,wcfReferenceDialog,"URL is required","Url",wsdlUrl);
				// Two items are expected once the URL is set. This is the step that shows the
				// endpoint list refilled after the URL value changed.
				AssertDropDownListItem(waitableDriver,driver,wcfReferenceDialog, 2);
			},null,true);
		}
		
		//------------Issue WorkAround to point the Binding (Might Be work only for Firefox)----------------
		[Test]
		public void MetadataExchangeBinding() // Issue: Multiple binding option not visible and only appears when value is being selected
		{
			// Opens the WCF dialog and switches Use Specified Binding on. It expects the Metadata
			// Exchange Binding grid popup editor to show no validation, to have its pick button
			// enabled, and to open an 'Edit' dialog when picked.
			WebTestRunner.LoginUserAndRunTest(delegate(RemoteWebDriver driver)
			{
				var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				var page = new HomePage(driver);
				//Open AddWCFReference dialog
				OpenAddWCFServiceReferenceDialog(driver, waitableDriver);
				var addWCFReferenceDialog = new PropertyGridDialog(page,"Add WCF Service Reference",true,true);

				//Check that Metadata Exchange Binding is not Null for default option 
				var useSpecifiedBindingCheckbox = addWCFReferenceDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Use Specified Binding");
				// Value is set to true before the binding editor is read, because the checks below
				// describe the state with this checkbox on.
				useSpecifiedBindingCheckbox.Value = true;
				var metadataExchangeBindingElement = addWCFReferenceDialog.PropertyGrid.GetEditorByDataLabel<GridPopupEditor>("Metadata Exchange Binding");
				FrameworkUnitTestAssertion.Assert(!metadataExchangeBindingElement.HasValidation(),"Fail : Metadata Exchange Binding shouldn't have validation");
				FrameworkUnitTestAssertion.Assert(!metadataExchangeBindingElement.IsPickDisabled(), "Fail : Pick ('...') button shouldn't be disabled");
				metadataExchangeBindingElement.PickValue();
				//Check whether Edit Properties dialog opened
				var popupDialog = WebElementHelper.GetDialogByTitle(waitableDriver,"Edit",true);
				FrameworkUnitTestAssertion.AssertNotNull(popupDialog,"Fail : 'Edit' dialog not opened after clicking on pick ('...') button of grid popup editor.");
			},null,true);
		}

		//For Web Service and its subproperty
		static IWebElement OpenAddWCFServiceReferenceDialog(RemoteWebDriver driver, WebDriverWait waitableDriver)
		{
			// Shared by the two WCF tests. It opens the folder's List page, waits up to 10 seconds
			// for the spinner, opens the Create DataTypes/Integration menu and chooses External
			// Services then Add WCF Service Reference. It returns whatever GetDialogByTitle found;
			// PopulateNodeOnNotification null-checks that result and MetadataExchangeBinding
			// discards it.
			var page = new HomePage(driver, "43a5b706-3f49-11e4-bee1-902b3460db21", "List");
			page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
			WebElementHelper.ClickOnDatatypes(page, driver, "Create DataTypes/Integration",false);
			WebElementHelper.ClickOnDataTypeOrIntegrationEntity(driver,"External Services","Add WCF Service Reference");
			var wcfReferenceDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Add WCF Service Reference",true);
			return wcfReferenceDialog;
		}

		/// <summary>
		/// Starts adding a DummyEntity from the folder's actions menu and opens the child
		/// category's own dialog through its Edit header link. It then checks two rules inside that
		/// dialog: an age validation that clears once a valid age is entered, and a Percent
		/// property that is absent until Occupation is filled.
		/// </summary>
		[Test]
		public void HasPopupEditorForCategory()
		{
			WebTestRunner.RunTest(delegate(RemoteWebDriver driver) //call function RunTest() just for openinng the front end page about to open on browser
			{
				var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				var page = new HomePage(driver, "43a5b706-3f49-11e4-bee1-902b3460db21", "List");
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

				//Now click on span which contain 'unit test' folder
				FrameworkUnitTestAssertion.Assert(page.LeftPanel.FolderTree.IsNodeVisible("Unit Tests"),"Folder does not visible after navigating on it directly.");
				//expand its options to click on create folder
				var hamburgerIcon = WebDriverExtender.GetElementByCssSelector(waitableDriver,".jstree-clicked .actions-button:visible");
				FrameworkUnitTestAssertion.AssertNotNull(hamburgerIcon, "Unable to find folder actions");
				hamburgerIcon.Hover();
				hamburgerIcon.Click();
				//Click on Add action
				var addAction = WebElementHelper.GetElementFilterByContent(waitableDriver, ".menu-container li a span", "Add");
				FrameworkUnitTestAssertion.AssertNotNull(addAction,"Unable to find Add action.");
				addAction.Hover();
				//Click on Add DummyEntity from sub menu
				var subMenuAddDummyEntity = WebElementHelper.GetElementFilterByContent(waitableDriver, "div.ActiveSubmenu li a span", "Add DummyEntity");
				FrameworkUnitTestAssertion.AssertNotNull(subMenuAddDummyEntity, "Unable to find Add DummyEntity action.");
				subMenuAddDummyEntity.Click();
				var addDummyEntity = new PropertyGridDialog(page, "Adds a DummyEntity", true, true);
				WebElementHelper.AssertIfElementIsPresent(driver, "[data-node-name='ChildDummy Entity In Dialog']:visible", "ChildDummy Entity In Dialog is not displayed on the dialog");
				
				// The Edit header link is looked up and clicked inside DoSafeFromStaling.
				// PropertyGridControlTest uses the same helper around lookups made after a value
				// change.
				WebTestsHelper.DoSafeFromStaling(waitableDriver, () =>
				{
				var editHeaderLink = WebDriverExtender.GetElementByCssSelector(waitableDriver,".ui-dialog .cat-popup-editor-header-link:visible");
				FrameworkUnitTestAssertion.AssertNotNull(editHeaderLink, "Fail: Unable to find edit link on 'Adds a DummyEntity' dialog");
				editHeaderLink.Click();
				});

				var editDummyEntityDialog = new PropertyGridDialog(page, "ChildDummy Entity In Dialog", true, true);

				var editDummyEntityDialogNameEditor = editDummyEntityDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("[\"ChildDummy Entity In Dialog\",\"Name\"]");
				editDummyEntityDialogNameEditor.Text = "TestChild";
				// Tab after the typed name moves focus out of the editor before the Age validation
				// is checked on the next lines.
				editDummyEntityDialogNameEditor.SendKey(Keys.Tab);
				//Check validation on age textbox 
				WebElementHelper.CheckValidationOnPropertyGrid(waitableDriver, driver, "ChildDummy Entity In Dialog",
					"div[data-label='Age']", 1, 1, "Age cannot be less then 20");
				var editDummyEntityDialogAgeEditor =
					editDummyEntityDialog.PropertyGrid.GetEditorByDataPath<DigitsEditor>(
						"[\"ChildDummy Entity In Dialog\",\"Age\"]");
				// The age editor is cleared before typing, so 30 replaces the old value rather
				// than being appended to it. The value 30 is above the limit of 20 named in the
				// expected message.
				editDummyEntityDialogAgeEditor.Clear();
				editDummyEntityDialogAgeEditor.Text = "30";
				editDummyEntityDialogAgeEditor.SendKey(Keys.Tab);
				// The lambda returns non-null only when the element count is zero, so a non-null
				// result means the Percent field is absent. The selector looks for the label
				// 'Percent', the same label that the lookup further below uses.
				string validationAssertionMessageForPercentBox = waitableDriver.UntilWithoutTimeout(d =>
				{
					var js = d as IJavaScriptExecutor;
					if (js != null)
					{
						var percentElementLength = js.ExecuteScript(
							"return $('div[data-label=\"Percent\"]').length");
						if (Convert.ToInt32(percentElementLength) != 0)
						{
							return null;
						}
						return "Percent div not found.";
					}
					return null;
				});
				// Passing here means Percent was absent before Occupation got a value. After
				// 'Student' and Tab below, the same label is expected to be found.
				FrameworkUnitTestAssertion.AssertNotNull(validationAssertionMessageForPercentBox,
					"Percentage box should not be visible.");
				var occupationEditor =
					editDummyEntityDialog.PropertyGrid.GetEditorByDataPath<StringEditor>(
						"[\"ChildDummy Entity In Dialog\",\"Record\",\"Occupation\"]");
				occupationEditor.Text = "Student";
				occupationEditor.SendKey(Keys.Tab);
				var percentDataElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div[data-label='Percent']");
				FrameworkUnitTestAssertion.AssertNotNull(percentDataElement, "percent not found");
			});
		}

		/// <summary>
		/// Runs a flow whose form holds several property grid controls and checks how the form's
		/// rules and mappings drive them. A textbox value shows or hides one grid and enables or
		/// disables another. A button raises that grid's validation until its email is filled.
		/// Labels and a second grid receive the mapped values, and a radio button list reloads a
		/// third grid.
		/// </summary>
		[Test]
		public void PropertyGridControlTest()
		{
			WebTestRunner.LoginUserAndRunTest(delegate(RemoteWebDriver driver)
			{			
				//------------Select 'property grid control flow' and execute it
				var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				var page = new HomePage(driver, "65befdc4-c625-11e4-ab69-902b34ce825b", "List");
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
				var reportViewer = page.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
				reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				var flowName = "Property Grid Control Flow";
				// The flow is picked by name in the grid and started with the preview panel's Run
				// Flow action. The form surface becoming visible is the sign that the flow reached
				// its form.
				reportViewer.ReportViewer.GridView.SelectEntity(flowName);
				reportViewer.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");
				
				var silverFormLoaded = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".form-surface-view:visible");
				FrameworkUnitTestAssertion.AssertNotNull(silverFormLoaded, "Fail : Form not loaded after performing run flow action");
				
				//Check for 'Account Folder Access Right Type' property grid loaded and its visibility on dropdown option selected
				var accountTypeDropdown = page.GetComponentByID<SilverCombo>("a22b54e6-2f6f-41db-8054-d176b9d3bb1e");
				accountTypeDropdown.SelectItem("ADMINISTRATOR ACCOUNT");
				
				//Below elements id collected and saved in a variable just because to use like css selector and pass it on GetElementByCssSelector method and check whether its enabled or not
				string propertyGridOfAccountTypeSection = "[data-component-id='6de24e48-e468-4076-9eb0-02fac6d03a2d']";
				string propertyGridOfAccountFolderAccessRightTypeSection = "[data-component-id='b8f09da8-650a-40aa-9cba-46048f75ae53']";
				// The second grid's element is fetched once and reused by both overlay checks
				// below. Each check counts its descendants with class ControlOverlay, where, going
				// by the assertion messages, 0 means enabled and 1 means disabled.
				var propertyGridOfAccountFolderAccessRightType = WebDriverExtender.GetElementByCssSelector(waitableDriver, propertyGridOfAccountFolderAccessRightTypeSection);
				var textboxControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#d56a7702-80f0-4e8c-bdd0-6750dc5c1cf7 input[type='text']:visible");
				FrameworkUnitTestAssertion.AssertNotNull(textboxControl, "Fail : Unable to find textbox on the form");
				// 'admin' is the value the rule accepts in this test. Once it is typed, the first
				// grid must become visible and the second grid must have no overlay.
				textboxControl.SendKeys("admin");
				CheckForElement(waitableDriver, "[data-component-id='6de24e48-e468-4076-9eb0-02fac6d03a2d']:visible", 1, "Property Grid Of Account Type is expected to get visible after providing valid value on the textbox which evaluates the rule as true.");
				// The CSS visibility value is read through jQuery. The grid must read 'visible'
				// here, and 'collapse' after the rule turns false.
				object accountTypeDisplayValue = driver.ExecuteScript($"return $(\"{propertyGridOfAccountTypeSection}\").css('visibility')");
				FrameworkUnitTestAssertion.Assert(Convert.ToString(accountTypeDisplayValue) == "visible",$"Fail : 'Property Grid Of Account Type' expected to be visible but it is hide.");
				var accountFolderAccessRightControlOverlay = WebDriverExtender.UntilWithoutTimeout(waitableDriver, driver1 =>
				{
					return propertyGridOfAccountFolderAccessRightType.FindElements(By.ClassName("ControlOverlay"));
				});
				FrameworkUnitTestAssertion.Assert(accountFolderAccessRightControlOverlay.Count == 0,
					"Fail : 'Property Grid Of Account Folder Access Right Type' control is expected to be enabled, but it is disabled.");

				//Send an invalid value from front to evaluate the rule
				textboxControl.SendKeys(Keys.Backspace);
				// One Backspace turns 'admin' into 'admi', which the rule rejects. The first grid
				// must drop out of the :visible count to 0, its visibility must read 'collapse',
				// and the second grid must gain exactly one overlay.
				CheckForElement(waitableDriver,"#6de24e48-e468-4076-9eb0-02fac6d03a2d:visible",0,"Property Grid Of Account Type is expected to get hiden for invalid value on the textbox which evaluates the rule as false.");
				accountTypeDisplayValue = driver.ExecuteScript($"return $(\"{propertyGridOfAccountTypeSection}\").css('visibility')");
				FrameworkUnitTestAssertion.Assert(Convert.ToString(accountTypeDisplayValue) == "collapse",
					$"Fail : 'Property Grid Of Account Type' expected to be hide but it is visible.");
				accountFolderAccessRightControlOverlay = WebDriverExtender.UntilWithoutTimeout(waitableDriver, driver1 =>
				{
					return propertyGridOfAccountFolderAccessRightType.FindElements(By.ClassName("ControlOverlay"));
				});
				FrameworkUnitTestAssertion.Assert(accountFolderAccessRightControlOverlay.Count == 1,
					"Fail : 'Property Grid Of Account Folder Access Right Type' control is expected to be disable, but it is enable.");
				// Clear followed by typing restores 'admin', so the first grid is visible again
				// before its validation is exercised.
				textboxControl.Clear();
				textboxControl.SendKeys("admin");
				CheckForElement(waitableDriver, "#6de24e48-e468-4076-9eb0-02fac6d03a2d:visible", 1, "Property Grid Of Account Type is expected to get visible after providing valid value on the textbox which evaluates the rule as true.");

				var addSubAccountFolderBtn = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#7926e697-2593-4432-b3b2-7612c8fe2f94 button.buttonControl");
				addSubAccountFolderBtn.Click();

				// Clicking the button while the first grid's email is empty must produce exactly
				// two .validation-issues elements on the page and an error marker inside that
				// grid. The wait succeeds only when the count is exactly 2.
				CheckForElement(waitableDriver,".validation-issues",2,"Total validation count does not matched");
				WebElementHelper.AssertIfElementIsPresent(driver, "[data-component-id='6de24e48-e468-4076-9eb0-02fac6d03a2d'] .vi-bl-error", "No validation is shown on property grid");

				// The EmailAddress input is found inside the first grid's section, scrolled into
				// view by a script that locates the same input through the section's id, cleared
				// and given the address. The one-second pause comes before the second button
				// click.
				IWebElement propertyGridMailAddress = WebDriverExtender.GetElementByCssSelector(waitableDriver, $"{propertyGridOfAccountTypeSection} input[name='EmailAddress']");
				((IJavaScriptExecutor)driver).ExecuteScript("$('section#6de24e48-e468-4076-9eb0-02fac6d03a2d input[name=\"EmailAddress\"]').get(0).scrollIntoView();",propertyGridMailAddress);
				propertyGridMailAddress.Clear();
				propertyGridMailAddress.SendKeys("admin@portal.example");
				Thread.Sleep(TimeSpan.FromSeconds(1));
				addSubAccountFolderBtn.Click();
				// After the second click the page spinner is awaited. The label component is then
				// checked to be present before its text is read.
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				var silverFormLoadedAfterClickOnCreate = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div.form-surface-view:visible");
				WebElementHelper.AssertIfElementIsPresent(driver, "[data-component-id='907ca9e9-b56e-434e-9577-6fe053693f00']", "Label control is not loaded on form ");
				
				//Check for label having mapped property grid value
				var textBoxLabel = page.GetComponentByID<SilverLabel>("907ca9e9-b56e-434e-9577-6fe053693f00");
				// Both labels must show their mapped values exactly. The first repeats the email
				// typed into the grid, and the second must read 'Tester'.
				FrameworkUnitTestAssertion.Assert(textBoxLabel.Text == "admin@portal.example", "Label control does not update with mapped property grid value. Expected mapped value is: 'admin@portal.example' and Actual: '" + textBoxLabel.Text + "'.");
				var firstNameLabel = page.GetComponentByID<SilverLabel>("17c9e284-7e5c-409f-ad47-38aaf88841c4");
				FrameworkUnitTestAssertion.Assert(firstNameLabel.Text == "Tester","Label control does not update with mapped property grid value. Expected mapped value is: 'Tester' and Actual: '" + firstNameLabel.Text + "'.");
				// The grid inside a third section must have its EntityName text input holding the
				// same email, read from its value attribute.
				var partNameSectionOfDataFlow = WebDriverExtender.GetElementByCssSelector(waitableDriver,"#9b2fd5d7-827d-47bb-baaf-0a0db573b181 .PropertyGrid");
				FrameworkUnitTestAssertion.AssertNotNull(partNameSectionOfDataFlow,"Fail: Property grid with context provider id was not found.");
				var entityNameFieldInPropertyGrid = WebDriverExtender.GetElementByCssSelector(waitableDriver,partNameSectionOfDataFlow,"[data-path*='EntityName'] input[type=text]");
				FrameworkUnitTestAssertion.AssertNotNull(entityNameFieldInPropertyGrid,"Fail: Entity name field does not found in property grid.");
				var entityNameValueInPropertyGrid = entityNameFieldInPropertyGrid.GetAttribute("value");
				FrameworkUnitTestAssertion.Assert(entityNameValueInPropertyGrid.Equals("admin@portal.example"), "Fail: Property grid entity name field value does not matched. Expected is 'admin@portal.example' and actual is '" + entityNameValueInPropertyGrid + "'");

				//Check for different Folder addition on the basis of different dropdown option selected
				var folderAccessRightType = page.GetComponentByID<SilverRadioButtonList>("89cd1ce1-aa87-4748-a5a2-271d385236d5");
				// WaitUntil is given the radio list's own IsVisible method, so the wait polls that
				// method until it reports true before any item is selected.
				folderAccessRightType.WaitUntil(folderAccessRightType.IsVisible);
				var radiobuttonOptionToSelect = "ADMINISTRATOR ACCOUNT";
				folderAccessRightType.SelectedItem = radiobuttonOptionToSelect;
				var partNameSectionOfDataFlow1 = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#5ad19d04-616d-44f8-89f3-31acc841f89f .PropertyGrid");
				FrameworkUnitTestAssertion.AssertNotNull(partNameSectionOfDataFlow1, "Fail: Property grid does not update by data flow.");
				entityNameFieldInPropertyGrid = WebDriverExtender.GetElementByCssSelector(waitableDriver, partNameSectionOfDataFlow1, "[data-path*='EntityName'] input[type=text]");
				FrameworkUnitTestAssertion.AssertNotNull(entityNameFieldInPropertyGrid, "Fail: Entity name field does not found in property grid.");
					// The script keeps only the visible EntityName inputs in that section whose
					// value equals the email, and returns the first one. The wait repeats until
					// such an input exists, so a slow refresh after the selection is tolerated up
					// to the wait's timeout.
					var adminaccount = WebDriverExtender.UntilWithoutTimeout(waitableDriver, (d1) =>
					{
						var jsd = d1 as IJavaScriptExecutor;
						return jsd?.ExecuteScript($"return $('#5ad19d04-616d-44f8-89f3-31acc841f89f [data-path*=\"EntityName\"] input[type=\"text\"]:visible').filter(function(){{return $(this).val()=='admin@portal.example'}})[0]") as IWebElement;
					});
					FrameworkUnitTestAssertion.AssertNotNull(adminaccount, "Fail: Property grid does not update on value change of radio button list. Expected value of entity name is 'admin@portal.example' but getting '"+ entityNameFieldInPropertyGrid.GetAttribute("value") + "'.");
					radiobuttonOptionToSelect = "GUEST ACCOUNT";
					folderAccessRightType.SelectedItem = radiobuttonOptionToSelect;
				// After the second option is selected, the section and its EntityName field are
				// looked up again inside DoSafeFromStaling instead of reusing the references from
				// the first selection.
				WebTestsHelper.DoSafeFromStaling(waitableDriver, () =>
				{
					partNameSectionOfDataFlow1 = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#5ad19d04-616d-44f8-89f3-31acc841f89f .PropertyGrid");
					FrameworkUnitTestAssertion.AssertNotNull(partNameSectionOfDataFlow1, "Fail: Property grid does not update by data flow.");
					entityNameFieldInPropertyGrid = WebDriverExtender.GetElementByCssSelector(waitableDriver, partNameSectionOfDataFlow1, "[data-path*='EntityName'] input[type=text]");
					FrameworkUnitTestAssertion.AssertNotNull(entityNameFieldInPropertyGrid, "Fail: Entity name field does not found in property grid.");
				});

				// The same filter as above, now expecting the entity name to read 'GUEST' after
				// the second radio option is selected.
				var guestaccount = WebDriverExtender.UntilWithoutTimeout(waitableDriver, (d1) =>
				{
					var jsd = d1 as IJavaScriptExecutor;
					return jsd?.ExecuteScript($"return $('#5ad19d04-616d-44f8-89f3-31acc841f89f [data-path*=\"EntityName\"] input[type=\"text\"]:visible').filter(function(){{return $(this).val()=='GUEST'}})[0]") as IWebElement;
				});
				FrameworkUnitTestAssertion.AssertNotNull(guestaccount, "Fail: Property grid does not update on value change of radio button list. Expected value of entity name is 'Guest'.");
			},null,true);
		}

		/// <summary>
		/// Opens Create Types from Json Schema and checks that ticking its checkbox replaces the
		/// schema textarea with a file upload editor, which shows the grid reacted to the
		/// checkbox's change.
		/// </summary>
		[Test]
		public void CheckNotificationOnPropertyGrid()
		{
			WebTestRunner.LoginUserAndRunTest(delegate(RemoteWebDriver driver)
			{		
				var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				var page = new HomePage(driver, "749c229a-02f7-11e5-937e-902b34b3ba26", "List");
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				WebElementHelper.ClickOnDatatypes(page, driver, "Create DataTypes/Integration",false);
				WebElementHelper.ClickOnDataTypeOrIntegrationEntity(driver,"XML/JSON/CSV","Create Types from Json Schema");
				var createTypeFromJsonDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Create Types from Json Schema",true);
				var propertyGridContainer = WebDriverExtender.GetElementById(waitableDriver, "propertyGridContainer");
				FrameworkUnitTestAssertion.AssertNotNull(propertyGridContainer, "Failed: property grid not found inside 'Create Types from Json Schema' dialog.");
				var propertyGridEditorTextArea = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#propertyGridContainer textarea");
				FrameworkUnitTestAssertion.AssertNotNull(propertyGridEditorTextArea, "Failed: property grid editor not found inside 'Create Types from Json Schema' dialog.");
				var useJsonFromFileCheckBox = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#propertyGridContainer input[type='checkbox']");
				FrameworkUnitTestAssertion.AssertNotNull(useJsonFromFileCheckBox, "Failed: check box is not found for 'Use Json Schema File:' option 'Create Types from Json Schema' dialog.");

				// clicking on 'Use Json Schema File:' checkbox
				driver.ExecuteScript("$(\"#propertyGridContainer input[type='checkbox']\").click()");
				
				// Check the fired of notification as previous text area is replaced by file uploader editor.
				propertyGridEditorTextArea = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#propertyGridContainer textarea");
				// The textarea lookup is repeated after the click and must return null, meaning no
				// textarea remains in the property grid container. The visible file-picker editor
				// is checked next.
				FrameworkUnitTestAssertion.AssertIsNull(propertyGridEditorTextArea, "Failed: textarea or property grid editor is not replaced by other control. Notification is not work for property grid.");

				//Check for file upload option
				var uploaderFieldElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".FilePickerEditor_Uploadfile:visible");
				FrameworkUnitTestAssertion.AssertNotNull(uploaderFieldElement, "New file uploader editor not found to upload a file");
			},null,true); 
		}

		/// <summary>
		/// Opens the folder's Tiles page and reaches the Dummy Checkbox List Items dialog from the
		/// selected tree node's Manage menu. It checks that clicking the first item of the Settings
		/// checkbox list marks it active, and that a second click clears that state.
		/// </summary>
		[Test]
		public void PropertyGridCheckBoxTest()
		{
			WebTestRunner.RunTest(delegate(RemoteWebDriver driver) //call function RunTest() just for openinng the front end page about to open on browser
			{		
				var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				var page = new HomePage(driver, "43a5b706-3f49-11e4-bee1-902b3460db21", "Tiles");
				page.WaitUntilSpinnerGone();
				var openedDataType = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div[id^='DesignerContainer']:visible");
				FrameworkUnitTestAssertion.AssertNotNull(openedDataType, "Fail : Designer page of 'Unit Tests' folder not loaded.");
				//In order to add entity of type 'Dummy Checkbox Lists' under 'Unit Tests' folder we'll have to perform below steps: 
				page.LeftPanel.FolderTree.ClickOnSelectedNodeArrow();
				//Click on 'Manage' action which contain 'Add' action is child for add entity
				var moreArrow = WebElementHelper.GetElementFilterByContent(waitableDriver, ".menu-container li a span", "Manage");
				FrameworkUnitTestAssertion.AssertNotNull(moreArrow, "Unable to find 'Manage' category.");
				// Manage is hovered so its submenu can be searched, then the submenu entry is
				// hovered and clicked to open the dialog.
				moreArrow.Hover();
				var getFolderEntities = WebElementHelper.GetElementFilterByContent(waitableDriver, ".temparory_sub_menu_container .Action-text-center", "Dummy Checkbox Lists");
				FrameworkUnitTestAssertion.AssertNotNull(getFolderEntities, "Fail : 'Get Folder Entities' action not found.");
				getFolderEntities.Hover();
				getFolderEntities.Click();
				var checkBoxListDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Dummy Checkbox List Items", true);

				//Check for checkbox editor are loaded and in inactive state
				WebElementHelper.AssertIfElementIsPresent(driver,".ui-dialog .property-editor-holder .richTextEditorValueContainer [class*='cke_editor']:visible","Description rich text box is not displayed on the dialog");
				var checkBoxListContainer = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-path*='[Settings]'] .Cleditor");
				FrameworkUnitTestAssertion.AssertNotNull(checkBoxListContainer, "Fail : Checkbox list container not found on 'Dummy Checkbox List Itemst' dialog.");

				//Fire Click for first child assert that it become active item and then check that it become in inactive
				WebElementHelper.FindElementAndClickOnIt(waitableDriver,driver,"[data-path*='[Settings]'] .Cleditor .check:first:visible","First list item not found on checkbox list container");
				// The count selector requires the first .checkbox to have the active class and to
				// hold a visible checkbox input. The helper waits for exactly 1 after the first
				// click and exactly 0 after the second, which makes the click a toggle.
				WebElementHelper.CheckLengthOfTheElement(waitableDriver, "[data-path*='[Settings]'] .Cleditor .checkbox:first.active input[type='checkbox']:visible",1, "First item on checkbox list does not active even after clicking on the checkbox");
				WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "[data-path*='[Settings]'] .Cleditor .check:first:visible", "First list item not found on checkbox list container");
				WebElementHelper.CheckLengthOfTheElement(waitableDriver, "[data-path*='[Settings]'] .Cleditor .checkbox:first.active input[type='checkbox']", 0, "First item on checkbox list is still active even after clicking on the checkbox");
			});
		}
		
		/// <summary>
		/// Runs a flow form and follows Tab presses from a form textbox into a property grid. Focus
		/// is expected, in order, on the grid's EntityName input, the Description rich text iframe
		/// and the AccountPictureID input.
		/// </summary>
		[Test]
		public void TestTabbingOnPropertyGridOnForm()
		{
			WebTestRunner.RunTest(delegate(RemoteWebDriver driver) //call function RunTest() just for openinng the front end page about to open on browser
			{
				IWebElement descriptionRichTextBoxElementOfAccountTypePropertyGrid = null;
				var page = new RunFlowPage(driver,"f1b3479c-3c86-11e7-9bf3-902b34b3f4ae");
				var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				var openedDataType = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".form-surface-view:visible");
				FrameworkUnitTestAssertion.AssertNotNull(openedDataType, "Fail : Form with property grid control does not loaded after performing run flow action");
				
				// The Description editor is an iframe inside the grid's section. The reference is
				// kept so it can be compared with the focused element after the second Tab.
				descriptionRichTextBoxElementOfAccountTypePropertyGrid = WebDriverExtender.GetElementByCssSelector(waitableDriver, $"section#b932e0ca-444f-4153-befe-baa1549c815b iframe");
				bool isDisplayed = false;
				// The lambda assigns Displayed to isDisplayed and returns the assigned value.
				// WaitUntil stops once that value is true, and isDisplayed keeps the last value
				// seen. If 10 seconds pass first, it stays false and the assertion below fails.
				page.WaitUntil(() =>
						isDisplayed = descriptionRichTextBoxElementOfAccountTypePropertyGrid.Displayed
					,TimeSpan.FromSeconds(10));
				FrameworkUnitTestAssertion.Assert(isDisplayed,"Fail: Description box on property grid is not displayed. ");
				var textboxControl = page.GetComponentByID<SilverTextBox>("d005b100-27b9-400b-a9a4-68cdafcfeaf0");
				FrameworkUnitTestAssertion.Assert(textboxControl.IsLoaded,"Fail: textbox is not loaded on form.");
				textboxControl.SetFocus();
				FrameworkUnitTestAssertion.Assert(textboxControl.IsActiveWithWait(),"Fail : Textbox is expected to get focus. But it is not");
				// Tabout leaves the textbox by keyboard. The grid's first input must be the next
				// stop in tab order after this textbox, or the comparison below fails.
				textboxControl.Tabout();
				var firstElementInPropertyGrid = WebDriverExtender.GetElementByCssSelector(waitableDriver, $"[data-component-id='b932e0ca-444f-4153-befe-baa1549c815b']:visible input[name='EntityName']");
				// Element equality compares the elements Selenium refers to, so Equals is true
				// only when the active element is that same input.
				var isElementActive = driver.SwitchTo().ActiveElement().Equals(firstElementInPropertyGrid);
				FrameworkUnitTestAssertion.Assert(isElementActive,"Fail : 'Name' textbox the first element of the property grid is expected to get focus after clicking on tab when last focus was on the textbox.");
				// Each PressKey(Tab) advances one stop, so the iframe and then AccountPictureID
				// must follow in this order. AccountPictureID is fetched after the key press, but
				// the fetch does not move focus.
				driver.Keyboard.PressKey(Keys.Tab);
				FrameworkUnitTestAssertion.AssertNotNull(descriptionRichTextBoxElementOfAccountTypePropertyGrid,"Fail : 'Description' rich textbox property not found on property grid control.");
				isElementActive = driver.SwitchTo().ActiveElement().Equals(descriptionRichTextBoxElementOfAccountTypePropertyGrid);
				FrameworkUnitTestAssertion.Assert(isElementActive, "Fail : 'The second element 'Description' rich textbox on Property Grid does not get focus on tab in.");
				driver.Keyboard.PressKey(Keys.Tab);
				var accountPictureIdTextboxPropertyInPropertyGrid = WebDriverExtender.GetElementByCssSelector(waitableDriver, $"section#b932e0ca-444f-4153-befe-baa1549c815b input[name='AccountPictureID']");
				FrameworkUnitTestAssertion.AssertNotNull(accountPictureIdTextboxPropertyInPropertyGrid,"Fail : 'AccountPictureID' property not found on property grid control.");
				isElementActive = driver.SwitchTo().ActiveElement().Equals(accountPictureIdTextboxPropertyInPropertyGrid);
				FrameworkUnitTestAssertion.Assert(isElementActive, "Fail : 'AccountPictureID' textbox the third element of the property grid is expected to get focus after clicking on tab when last focus was on the Description rich textbox.");
			},null,false);
		}
		
		/// <summary>
		/// Opens a form in the form designer through the query string and selects its Button
		/// control in the Explorer panel. It then opens the Size and Tabs dialog from the property
		/// grid and checks that Tab moves from Width to Height, then Set Max Size, then Set Min
		/// Size.
		/// </summary>
		[Test]
		public void TestTabbingOnPropertyGridOnDialog()
		{
			//Open the form with property grid in the form designer
			WebTestRunner.LoginUserAndRunDesignerTest(delegate(RemoteWebDriver driver)
			{
				var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				// The designed form is unlocked first. The designer, its header text and the
				// Explorer panel are then checked before any control is selected.
				EditorsTestHelper.UnlockLockedObject(waitableDriver, driver, true);
				CheckForElement(waitableDriver, "[id*='FormDesigner']:visible", 1, "Form designer is not visible");
				// WebDriverWait ignores NotFoundException, so Until keeps retrying FindElement
				// while the header is missing and throws when the 60 seconds run out.
				IWebElement designerHeader = waitableDriver.Until(d => d.FindElement(By.ClassName("designer-header-text")));
				FrameworkUnitTestAssertion.AssertNotNull(designerHeader, "Designer Header text is not found");
				string designerHeaderText = designerHeader.Text;
				FrameworkUnitTestAssertion.Assert(designerHeaderText == "FormWithPropertyGrid", string.Format("Fail : Designer Header text is wrong. Expected : 'FormWithPropertyGrid' but Getting '{0}'.", designerHeaderText));

				//Select the button control from the explorer panel so that its properties are shown
				FindAndClickOnElement(waitableDriver, ".dp-panels-category li:contains(Explorer)", "Unable to find Explorer link on the right panel on form designer.");
				// Selecting Button in the Explorer tree must switch the right panel's active tab
				// to Properties, which the next line checks before the Size and Tabs link is
				// looked up.
				FindAndClickOnElement(waitableDriver, ".dp-panels-host .tb-container .PropertyGrid .jstree-node a:contains(Button)", "Button control not found on the explorer panel");
				WebElementHelper.AssertIfElementIsPresent(driver, "#dp-right-panels-host .dp-panels-category li.active:contains(Properties)", "Right side properties tab does not get active when button control on the form is selected from the explorer.");

				//Open 'Size and Tabs' dialog
				var sizeAndTabsEditLink = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".PropertyGrid [data-node-name='Size and Tabs'] .cat-popup-editor-header-link:visible");
				FrameworkUnitTestAssertion.AssertNotNull(sizeAndTabsEditLink, "Fail : Unable to find Edit link beside Size and Tabs node");
				((IJavaScriptExecutor)driver).ExecuteScript("$(\".PropertyGrid [data-node-name='Size and Tabs'] .cat-popup-editor-header-link:visible\").get(0).scrollIntoView();");
				// The link is scrolled into view and clicked through jQuery on its :visible match.
				// The Size and Tabs dialog title is then counted until there is exactly one.
				driver.ExecuteScript("return $(\".PropertyGrid [data-node-name='Size and Tabs'] .cat-popup-editor-header-link:visible\").click()");
				CheckForElement(waitableDriver, ".ui-dialog .ui-dialog-title:contains('Size and Tabs')", 1, "Size and Tabs dialog is not visible after clicking on Size and Tabs edit link");
				// A 2-second wait is used for a lookup that is expected to find nothing, so the
				// absence check takes about 2 seconds rather than the 60 of the main wait.
				var shortWaitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(2));
				var errorDialog = WebDriverExtender.GetElementByCssSelector(shortWaitableDriver, ".message-dialog");
				FrameworkUnitTestAssertion.AssertIsNull(errorDialog, "Fail : Error is displayed after clicking on 'Size and Tabs' edit link.");

				//Check tabbing between the editors of the dialog
				FindAndClickOnElement(waitableDriver, ".ui-dialog [data-label='Width'] .field-value input:visible", "Unable to find digits editor for providing Width");
				// The Width input is clicked and then focused by script, so the first Tab starts
				// from Width. Each CheckFocusAfterTab call after that presses Tab once and expects
				// focus on the next editor.
				driver.ExecuteScript("$(\".ui-dialog [data-label='Width'] .field-value input:visible\").focus()");
				CheckFocusAfterTab(waitableDriver, driver, ".ui-dialog [data-label='Height'] .field-value input:visible", "Unable to find digits editor for providing Width", "Height digit editor is expected to get focus after clicking on Tab when last focus was on Width digits editor");
				CheckFocusAfterTab(waitableDriver, driver, ".ui-dialog [data-label='Set Max Size'] .field-value .checkbox", "Unable to bool editor/checkbox for Maximum-Set Max Size", "Set Max Size checkbox/bool editor is expected to get focus after clicking on Tab when last focus was on Height digit editor");
				CheckFocusAfterTab(waitableDriver, driver, ".ui-dialog [data-label='Set Min Size'] .field-value .checkbox", "Unable to bool editor/checkbox for Minimum-Set Min Size", "Set Min Size checkbox/bool editor is expected to get focus after clicking on Tab when last focus was on Set Max Size checkbox/bool editor");
			}, "?FolderId=5fa47d36-2638-11e6-814b-005056c00008&pageName=Tiles&formId=721fae99-9135-4692-8b91-27acc883f290&action=edit", true);
		}
        
		/// <summary>
		/// Opens the Mobile Company popup editor of the Update Properties grid. It checks that
		/// choosing a phone in the popup's radio list rewrites the Company text, once for each of
		/// two choices.
		/// </summary>
		[Test]
		public void UpdatePropertyOnPopUpEditor()
		{
			WebTestRunner.RunTest(delegate(RemoteWebDriver driver) //call function RunTest() just for openinng the front end page about to open on browser
			{
				//------------prerequisite: It open update_property_grid folder and its designer-----------
				//Open update_property_grid folder and update properties option to open property grid
				var page = new HomePage(driver,"UPDATE_PROPERTY_GRID_FOLDER","Folder View");
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
				var reportViewer = page.GetComponentByID<ReportViewerPart>("00614712-c614-4e46-91b8-61118e56033a");
				reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "Folder view page with report viewer not loaded.");
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

				// Setup Action Bar
				PortalActionsBar actionBar = new PortalActionsBar(page);
				actionBar.ActionBar.ClickOnActionByCategory(ActionCategory.Primary, "UPDATE PROPERTIES");// click on UPDATE PROPERTIES action
				
				var mockAddTabletDialog = new PropertyGridDialog(page, "Update Properties", true, true);
				mockAddTabletDialog.IsColumnPropertyEditorDialog = true;

				//---------Test Popup editor and its editor for tablet mobile and gadget mobile category------------
				var tabletMobilePopupEditor = mockAddTabletDialog.PropertyGrid.Edit("Mobile Company");
				var mobileCompanyRadioList = tabletMobilePopupEditor.PropertyGrid.GetEditorByDataPath<RadioListEditor>("[\"Mobile Company\",\"MobilePhones\"]");
				mobileCompanyRadioList.SelectOption("Note 7 Pro");
				var mobileCompanyName = tabletMobilePopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("[\"Mobile Company\",\"Company\"]");
				// WaitUntil polls until the Company text equals the expected value. The assertion
				// after it repeats the comparison, so a timeout is reported together with the
				// actual text.
				page.WaitUntil((() => mobileCompanyName.Text == "Redmi/Oneplus"));
				FrameworkUnitTestAssertion.Assert(mobileCompanyName.Text == "Redmi/Oneplus", "Fail: Mobile company name does not update according to the selected mobile. Expected is 'Redmi/Oneplus' and actual is '"+mobileCompanyName.Text+"'");
				mobileCompanyRadioList.SelectOption("Galaxy M40");
				page.WaitUntil((() => mobileCompanyName.Text == "Samsung"));
				FrameworkUnitTestAssertion.Assert(mobileCompanyName.Text == "Samsung", "Fail: Mobile company name does not update according to the selected mobile. Expected is 'Samsung' and actual is '"+mobileCompanyName.Text+"'");
			});
		}
		
		/// <summary>
		/// Reads all sixteen editors of the Settings category and expects them empty or null. It
		/// then selects two phones in turn and expects every editor to hold the data for each
		/// choice. The checks cover string, string array, combo and nullable bool editors.
		/// </summary>
		[Test]
		public void UpdateMultiplePropertiesOfPropertyGrid()
		{
			WebTestRunner.RunTest(delegate(RemoteWebDriver driver) //call function RunTest() just for openinng the front end page about to open on browser
			{
				//------------prerequisite: It open update_property_grid folder and its designer-----------
				//Open update_property_grid folder and update properties option to open property grid
				var page = new HomePage(driver,"UPDATE_PROPERTY_GRID_FOLDER","Folder View");
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
				var reportViewer = page.GetComponentByID<ReportViewerPart>("00614712-c614-4e46-91b8-61118e56033a");
				reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "Folder view page with report viewer not loaded.");
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

				// Setup Action Bar
				PortalActionsBar actionBar = new PortalActionsBar(page);
				actionBar.ActionBar.ClickOnActionByCategory(ActionCategory.Primary, "UPDATE PROPERTIES");// click on UPDATE PROPERTIES action
				
				var mockAddTabletDialog = new PropertyGridDialog(page, "Update Properties", true, true);
				mockAddTabletDialog.IsColumnPropertyEditorDialog = true;
				
				//Now get radioList, editors and popupEditor editors on the popupEditor which will update when we select any option on the radiolist
				var phonesRadioList = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<RadioListEditor>("[\"[Settings]\",\"Phones\"]");
				var technologyEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringArrayEditor>("[\"[Settings]\",\"Technology\"]");
				var cpuEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("[\"[Settings]\",\"CPU\"]");
				var memoryEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<ComboEditor>("[\"[Settings]\",\"Memory\"]");
				var cameraEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringArrayEditor>("[\"[Settings]\",\"Camera\"]");
				var operatingSystemEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("[\"[Settings]\",\"OperatingSystem\"]");
				var batteryEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("[\"[Settings]\",\"Battery\"]");
				var colorsEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<ComboEditor>("[\"[Settings]\",\"Colors\"]");
				var sensorEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringArrayEditor>("[\"[Settings]\",\"Sensor\"]");
				var resolutionEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("[\"[Settings]\",\"Resolution\"]");
				var nfcEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<NullableBoolEditor>("[\"[Settings]\",\"NFC\"]");
				var notchEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<NullableBoolEditor>("[\"[Settings]\",\"Notch\"]");
				var cardSlotEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<NullableBoolEditor>("[\"[Settings]\",\"CardSlot\"]");
				var radioEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<NullableBoolEditor>("[\"[Settings]\",\"Radio\"]");
				var blueToothEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringArrayEditor>("[\"[Settings]\",\"Bluetooth\"]");
				var priceEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("[\"[Settings]\",\"Price\"]");

				//Assert that all editors are empty on the category 'Settings' of type 'UpdatePropertyGridModel'
				FrameworkUnitTestAssertion.Assert(phonesRadioList.SelectedOption == "", "Fail: None of the option of smart phone should be selected. Actual selected option is '" + phonesRadioList.SelectedOption + "'");
				FrameworkUnitTestAssertion.Assert(technologyEditor.Text.Length == 0, "Fail: Technology property should be empty initially. Actual value of technology property is '" + string.Join(", ", technologyEditor.Text) + "'");
				FrameworkUnitTestAssertion.Assert(cpuEditor.Text == "", "Fail: Processor property should be empty initially. Actual value of processor property is '" + cpuEditor.Text + "'");
				FrameworkUnitTestAssertion.Assert(memoryEditor.GetAllItems().Length == 0, "Fail: Memory property should be empty initially. Actual value of memory property is '" + string.Join(", ", memoryEditor.GetAllItems()) + "'");
				FrameworkUnitTestAssertion.Assert(cameraEditor.Text.Length == 0, "Fail: Camera property should be empty initially. Actual value of camera property is '" + string.Join(", ", cameraEditor.Text) + "'");
				FrameworkUnitTestAssertion.Assert(operatingSystemEditor.Text == "", "Fail: Operating system property should be empty initially. Actual value of operating system property is '" + operatingSystemEditor.Text + "'");
				FrameworkUnitTestAssertion.Assert(batteryEditor.Text == "", "Fail: Battery property should be empty initially. Actual value of battery property is '" + batteryEditor.Text + "'");
				FrameworkUnitTestAssertion.Assert(colorsEditor.GetAllItems().Length == 0, "Fail: Colors property should be empty initially. Actual value of colors property is '" + string.Join(", ", colorsEditor.GetAllItems()) + "'");
				FrameworkUnitTestAssertion.Assert(sensorEditor.Text.Length == 0, "Fail: Sensor property should be empty initially. Actual value of sensor property is '" + string.Join(", ", sensorEditor.Text) + "'");
				FrameworkUnitTestAssertion.Assert(resolutionEditor.Text == "", "Fail: Resolution property should be empty initially. Actual value of resolution property is '" + resolutionEditor.Text + "'");
				FrameworkUnitTestAssertion.Assert(nfcEditor.Value == null, "Fail: NFC property should be null initially. Actual value of NFC property is '" + nfcEditor.Value + "'");
				FrameworkUnitTestAssertion.Assert(notchEditor.Value == null, "Fail: Notch property should be null initially. Actual value of notch property is '" + notchEditor.Value + "'");
				FrameworkUnitTestAssertion.Assert(cardSlotEditor.Value == null, "Fail: Card slot property should be null initially. Actual value of card slot property is '" + cardSlotEditor.Value + "'");
				FrameworkUnitTestAssertion.Assert(radioEditor.Value == null, "Fail: Radio property should be null initially. Actual value of radio property is '" + radioEditor.Value + "'");
				FrameworkUnitTestAssertion.Assert(blueToothEditor.Text.Length == 0, "Fail: Bluetooth property should be empty initially. Actual value of bluetooth property is '" + string.Join(", ", blueToothEditor.Text) + "'");
				FrameworkUnitTestAssertion.Assert(priceEditor.Text == "", "Fail: Price property should be empty initially. Actual value of price property is '" + priceEditor.Text + "'");
				
				//Now select the value on which other editors in the same category gets changed.
				phonesRadioList.SelectOption("Huawei P20 lite");
				mockAddTabletDialog.WaitUntilSpinnerGone();
				mockAddTabletDialog = new PropertyGridDialog(page, "Update Properties", true, true);
				phonesRadioList = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<RadioListEditor>("[\"[Settings]\",\"Phones\"]");
				technologyEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringArrayEditor>("[\"[Settings]\",\"Technology\"]");
				cpuEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("[\"[Settings]\",\"CPU\"]");
				memoryEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<ComboEditor>("[\"[Settings]\",\"Memory\"]");
				cameraEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringArrayEditor>("[\"[Settings]\",\"Camera\"]");
				operatingSystemEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("[\"[Settings]\",\"OperatingSystem\"]");
				batteryEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("[\"[Settings]\",\"Battery\"]");
				colorsEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<ComboEditor>("[\"[Settings]\",\"Colors\"]");
				sensorEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringArrayEditor>("[\"[Settings]\",\"Sensor\"]");
				resolutionEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("[\"[Settings]\",\"Resolution\"]");
				nfcEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<NullableBoolEditor>("[\"[Settings]\",\"NFC\"]");
				notchEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<NullableBoolEditor>("[\"[Settings]\",\"Notch\"]");
				cardSlotEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<NullableBoolEditor>("[\"[Settings]\",\"CardSlot\"]");
				radioEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<NullableBoolEditor>("[\"[Settings]\",\"Radio\"]");
				blueToothEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringArrayEditor>("[\"[Settings]\",\"Bluetooth\"]");
				priceEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("[\"[Settings]\",\"Price\"]");
				
				//Assert that Value is change as we changed the value of radio list under category Settings of type 'UpdatePropertyGridModel'
				FrameworkUnitTestAssertion.Assert(phonesRadioList.SelectedOption == "Huawei P20 lite", "Fail: 'Huawei P20 lite' option of smart phone should be selected. Actual selected option is '" + phonesRadioList.SelectedOption + "'");

				// SequenceEqual compares item by item in order, so each expected array must list
				// values in the order the editor returns them.
				var expectedTechnologyValue = new[]{"GSM","HSPA","LTE"};
				FrameworkUnitTestAssertion.Assert(technologyEditor.Text.SequenceEqual(expectedTechnologyValue), "Fail: Technology property value does not update after selecting the smart phone option - 'Huawei P20 lite'. Expected are '" + string.Join(", ", expectedTechnologyValue) + "' and actual are '" + string.Join(", ", technologyEditor.Text) + "'.");
				FrameworkUnitTestAssertion.Assert(cpuEditor.Text == "Hisilicon Kirin 710", "Fail: Processor property value does not update after selecting the smart phone option - 'Huawei P20 lite'. Expected is 'Hisilicon Kirin 710' and actual is '" + cpuEditor.Text + "'.");

				// The combo items are expected in string order, which puts '128GB' before '64GB'
				// because '1' sorts before '6'. The current value is then checked separately from
				// the item list.
				var expectedMemoryValue = new[]{"4GB RAM - 128GB Storage","4GB RAM - 64GB Storage"};
				FrameworkUnitTestAssertion.Assert(memoryEditor.GetAllItems().SequenceEqual(expectedMemoryValue),"Fail: Memory property value does not update after selecting the smart phone option - 'Huawei P20 lite'. Expected are '" + string.Join(", ", expectedMemoryValue) + "' and actual are '" + string.Join(", ",memoryEditor.GetAllItems()) + "'.");
				FrameworkUnitTestAssertion.Assert(memoryEditor.GetCurrentValue() == "4GB RAM - 64GB Storage","Fail: Current memory property value does not update after selecting the smart phone option - 'Huawei P20 lite'. Expected is '4GB RAM - 64GB Storage' and actual is '" + memoryEditor.GetCurrentValue() + "'.");
				// The loop clicks the dropdown button and repeats until IsListOpen reports false,
				// so the combo ends closed before the next editor is read.
				page.WaitUntil(() =>
				{
					memoryEditor.ClickOnDropDownButton();
					return !memoryEditor.IsListOpen();
				});
				var expectedCameraValue = new[]{"Rare Camera - 16 MP","Front Camera - 16 MP"};
				FrameworkUnitTestAssertion.Assert(cameraEditor.Text.SequenceEqual(expectedCameraValue), "Fail: Camera property value does not update after selecting the smart phone option - 'Huawei P20 lite'. Expected are '" + string.Join(", ", expectedCameraValue) + "' and actual are '" + string.Join(", ", cameraEditor.Text) + "'.");

				FrameworkUnitTestAssertion.Assert(operatingSystemEditor.Text == "Android 9.0 (Pie)", "Fail: Operating system property value does not update after selecting the smart phone option - 'Huawei P20 lite'. Expected is 'Android 9.0 (Pie)' and actual is '" + operatingSystemEditor.Text + "'");
				FrameworkUnitTestAssertion.Assert(batteryEditor.Text == "4000 mAh", "Fail: Battery property value does not update after selecting the smart phone option - 'Huawei P20 lite'. Expected is '4000 mAh' and actual is '" + batteryEditor.Text + "'");

				var expectedColors = new[]{"Charming Red","Crush Blue","Midnight Black"};
				FrameworkUnitTestAssertion.Assert(colorsEditor.GetAllItems().SequenceEqual(expectedColors), "Fail: Colors property value does not update after selecting the smart phone option - 'Huawei P20 lite'. Expected are '" + string.Join(", ", expectedColors) + "' and actual are '" + string.Join(", ", colorsEditor.GetAllItems()) + "'.");
				FrameworkUnitTestAssertion.Assert(colorsEditor.GetCurrentValue() == "Crush Blue", "Fail: Current colors property value does not update after selecting the smart phone option - 'Huawei P20 lite'. Expected is 'Crush Blue' and actual is '" + colorsEditor.GetCurrentValue() + "'.");
				page.WaitUntil(() =>
				{
					colorsEditor.ClickOnDropDownButton();
					return !colorsEditor.IsListOpen();
				});
				var expectedSensors = new[]{"Fingerprint (Rear Mounted)","Accelerometer","Gyro","Proximity","Compass"};
				FrameworkUnitTestAssertion.Assert(sensorEditor.Text.SequenceEqual(expectedSensors), "Fail: Sensor property value does not update after selecting the smart phone option - 'Huawei P20 lite'. Expected are '" + string.Join(", ", expectedSensors) + "' and actual are '" + string.Join(", ", sensorEditor.Text) + "'.");

				FrameworkUnitTestAssertion.Assert(resolutionEditor.Text == "1080 x 2310 pixels", "Fail: Resolution property value does not update after selecting the smart phone option - 'Huawei P20 lite'. Expected is '1080 x 2310 pixels' and actual is '" + resolutionEditor.Text + "'.");

				// For this phone NFC is false and the other three are true. The second phone below
				// flips all four, so each nullable bool is checked in both directions after
				// starting as null.
				FrameworkUnitTestAssertion.Assert(nfcEditor.Value == false, "Fail: NFC property value does not update after selecting the smart phone option - 'Huawei P20 lite'. Expected is 'false' and actual is '" + nfcEditor.Value + "'.");
				FrameworkUnitTestAssertion.Assert(notchEditor.Value == true, "Fail: Notch property value does not update after selecting the smart phone option - 'Huawei P20 lite'. Expected is 'true' and actual is '" + notchEditor.Value + "'.");
				FrameworkUnitTestAssertion.Assert(cardSlotEditor.Value == true, "Fail: Card slot property value does not update after selecting the smart phone option - 'Huawei P20 lite'. Expected is 'true' and actual is '" + cardSlotEditor.Value + "'.");
				FrameworkUnitTestAssertion.Assert(radioEditor.Value == true, "Fail: Radio property value does not update after selecting the smart phone option - 'Huawei P20 lite'. Expected is 'true' and actual is '" + radioEditor.Value + "'.");
				
				var expectedBluetooth = new[]{"5.0","A2DP","LE","EDR","aptX HD"};
				FrameworkUnitTestAssertion.Assert(blueToothEditor.Text.SequenceEqual(expectedBluetooth), "Fail: Bluetooth property value does not update after selecting the smart phone option - 'Huawei P20 lite'. Expected are '" + string.Join(", ", expectedBluetooth) + "' and actual are '" + string.Join(", ", blueToothEditor.Text) + "'.");
				// The price is compared as formatted text, including the currency sign, the
				// thousands separator and two decimals.
				FrameworkUnitTestAssertion.Assert(priceEditor.Text == "₹ 20,999.00", "Fail: Price property value does not update after selecting the smart phone option - 'Huawei P20 lite'. Expected is '₹ 20,999.00' and actual is '" + priceEditor.Text + "'.");

				//Change the selected value of Radio list 
				phonesRadioList.SelectOption("Apple Iphone 7");
				// The second selection repeats the wait, the new dialog and the full lookup
				// sequence used after the first one.
				mockAddTabletDialog.WaitUntilSpinnerGone();
				mockAddTabletDialog = new PropertyGridDialog(page, "Update Properties", true, true);
				phonesRadioList = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<RadioListEditor>("[\"[Settings]\",\"Phones\"]");
				technologyEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringArrayEditor>("[\"[Settings]\",\"Technology\"]");
				cpuEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("[\"[Settings]\",\"CPU\"]");
				memoryEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<ComboEditor>("[\"[Settings]\",\"Memory\"]");
				cameraEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringArrayEditor>("[\"[Settings]\",\"Camera\"]");
				operatingSystemEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("[\"[Settings]\",\"OperatingSystem\"]");
				batteryEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("[\"[Settings]\",\"Battery\"]");
				colorsEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<ComboEditor>("[\"[Settings]\",\"Colors\"]");
				sensorEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringArrayEditor>("[\"[Settings]\",\"Sensor\"]");
				resolutionEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("[\"[Settings]\",\"Resolution\"]");
				nfcEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<NullableBoolEditor>("[\"[Settings]\",\"NFC\"]");
				notchEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<NullableBoolEditor>("[\"[Settings]\",\"Notch\"]");
				cardSlotEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<NullableBoolEditor>("[\"[Settings]\",\"CardSlot\"]");
				radioEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<NullableBoolEditor>("[\"[Settings]\",\"Radio\"]");
				blueToothEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringArrayEditor>("[\"[Settings]\",\"Bluetooth\"]");
				priceEditor = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("[\"[Settings]\",\"Price\"]");
				
				//Assert that Value is change as we changed the value of radio list under category Settings of type 'UpdatePropertyGridModel'
				FrameworkUnitTestAssertion.Assert(phonesRadioList.SelectedOption == "Apple Iphone 7", "Fail: 'Apple Iphone 7' option of smart phone should be selected. Actual selected option is '" + phonesRadioList.SelectedOption + "'");

				var expectedTechnology = new[]{"GSM","CDMA","HSPA","EVDO","LTE"};
				FrameworkUnitTestAssertion.Assert(technologyEditor.Text.SequenceEqual(expectedTechnology), "Fail: Technology property value does not update after selecting the smart phone option - 'Apple Iphone 7' - 'Apple Iphone 7'. Expected are '" + string.Join(", ", expectedTechnology) + "' and actual are '" + string.Join(", ", technologyEditor.Text) + "'.");
				FrameworkUnitTestAssertion.Assert(cpuEditor.Text == "Apple A10 Fusion", "Fail: Processor property value does not update after selecting the smart phone option - 'Apple Iphone 7'. Expected is 'Apple A10 Fusion' and actual is '" + cpuEditor.Text + "'.");

				// '128', '256' and '32' are again in string order, not numeric order.
				var expectedMemory = new[]{"2GB RAM - 128GB Storage","2GB RAM - 256GB Storage","2GB RAM - 32GB Storage"};
				FrameworkUnitTestAssertion.Assert(memoryEditor.GetAllItems().SequenceEqual(expectedMemory), "Fail: Memory property value does not update after selecting the smart phone option - 'Apple Iphone 7'. Expected are '" + string.Join(", ", expectedMemory) + "' and actual are '" + string.Join(", ", memoryEditor.GetAllItems()) + "'.");
				FrameworkUnitTestAssertion.Assert(memoryEditor.GetCurrentValue() == "2GB RAM - 128GB Storage", "Fail: Current memory property value does not update after selecting the smart phone option - 'Apple Iphone 7'. Expected is '2GB RAM - 128GB Storage' and actual is '" + memoryEditor.GetCurrentValue() + "'.");
				page.WaitUntil(() =>
				{
					memoryEditor.ClickOnDropDownButton();
					return !memoryEditor.IsListOpen();
				});
				var expectedCamera = new[]{"Rare Camera - 12 MP","Front Camera - 7 MP"};
				FrameworkUnitTestAssertion.Assert(cameraEditor.Text.SequenceEqual(expectedCamera), "Fail: Camera property value does not update after selecting the smart phone option - 'Apple Iphone 7'. Expected are '" + string.Join(", ", expectedCamera) + "' and actual are '" + string.Join(", ", cameraEditor.Text) + "'.");

				FrameworkUnitTestAssertion.Assert(operatingSystemEditor.Text == "iOS 10.0.1", "Fail: Operating system property value does not update after selecting the smart phone option - 'Apple Iphone 7'. Expected is 'iOS 10.0.1' and actual is '" + operatingSystemEditor.Text + "'");
				FrameworkUnitTestAssertion.Assert(batteryEditor.Text == "1960 mAh", "Fail: Battery property value does not update after selecting the smart phone option - 'Apple Iphone 7'. Expected is '1960 mAh' and actual is '" + batteryEditor.Text + "'");

				// Six colors in alphabetical order. The expected current value is not the first
				// item, so a combo that reports its first item as current fails.
				var expectedAvailabelColors = new[]{"Black","Gold","Jet Black","Red","Rose Gold","Silver"};
				FrameworkUnitTestAssertion.Assert(colorsEditor.GetAllItems().SequenceEqual(expectedAvailabelColors), "Fail: Colors property value does not update after selecting the smart phone option - 'Apple Iphone 7'. Expected are '" + string.Join(", ", expectedAvailabelColors) + "' and actual are '" + string.Join(", ", colorsEditor.GetAllItems()) + "'.");
				FrameworkUnitTestAssertion.Assert(colorsEditor.GetCurrentValue() == "Rose Gold", "Fail: Current colors property value does not update after selecting the smart phone option - 'Apple Iphone 7'. Expected is 'Rose Gold' and actual is '" + colorsEditor.GetCurrentValue() + "'.");
				page.WaitUntil(() =>
				{
					colorsEditor.ClickOnDropDownButton();
					return !colorsEditor.IsListOpen();
				});
				var expectedAviableSensors = new[]{"Fingerprint (Front Mounted)","Accelerometer","Gyro","Proximity","Compass","Barometer"};
				FrameworkUnitTestAssertion.Assert(sensorEditor.Text.SequenceEqual(expectedAviableSensors), "Fail: Sensor property value does not update after selecting the smart phone option - 'Apple Iphone 7'. Expected are '" + string.Join(", ", expectedAviableSensors) + "' and actual are '" + string.Join(", ", sensorEditor.Text) + "'.");

				FrameworkUnitTestAssertion.Assert(resolutionEditor.Text == "750 x 1334 pixels", "Fail: Resolution property value does not update after selecting the smart phone option - 'Apple Iphone 7'. Expected is '750 x 1334 pixels' and actual is '" + resolutionEditor.Text + "'.");

				FrameworkUnitTestAssertion.Assert(nfcEditor.Value == true, "Fail: NFC property value does not update after selecting the smart phone option - 'Apple Iphone 7'. Expected is 'true' and actual is '" + nfcEditor.Value + "'.");
				FrameworkUnitTestAssertion.Assert(notchEditor.Value == false, "Fail: Notch property value does not update after selecting the smart phone option - 'Apple Iphone 7'. Expected is 'false' and actual is '" + notchEditor.Value + "'.");
				FrameworkUnitTestAssertion.Assert(cardSlotEditor.Value == false, "Fail: Card slot property value does not update after selecting the smart phone option - 'Apple Iphone 7'. Expected is 'false' and actual is '" + cardSlotEditor.Value + "'.");
				FrameworkUnitTestAssertion.Assert(radioEditor.Value == false, "Fail: Radio property value does not update after selecting the smart phone option - 'Apple Iphone 7'. Expected is 'false' and actual is '" + radioEditor.Value + "'.");
				
				var expectedBlueTooth = new[]{"4.2","A2DP","LE"};
				FrameworkUnitTestAssertion.Assert(blueToothEditor.Text.SequenceEqual(expectedBlueTooth), "Fail: Bluetooth property value does not update after selecting the smart phone option - 'Apple Iphone 7'. Expected are '" + string.Join(", ", expectedBlueTooth) + "' and actual are '" + string.Join(", ", blueToothEditor.Text) + "'.");
				FrameworkUnitTestAssertion.Assert(priceEditor.Text == "₹ 38,999.00", "Fail: Price property value does not update after selecting the smart phone option - 'Apple Iphone 7'. Expected is '₹ 38,999.00' and actual is '" + priceEditor.Text + "'.");
			});
		}
		
		
		/// <summary>
		/// Follows the pattern of UpdateMultiplePropertiesOfPropertyGrid one level down. The Gaming
		/// Phones popup editor is opened from the Update Properties grid, its editors are checked
		/// at their defaults, and two selections in its radio list must fill them, including a
		/// release date.
		/// </summary>
		[Test]
		public void UpdateSubPropertyGrid()
		{
			WebTestRunner.RunTest(delegate(RemoteWebDriver driver) //call function RunTest() just for openinng the front end page about to open on browser
			{
				//------------prerequisite: It open update_property_grid folder and its designer-----------
				//Open update_property_grid folder and update properties option to open property grid
				var page = new HomePage(driver,"UPDATE_PROPERTY_GRID_FOLDER","Folder View");
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
				var reportViewer = page.GetComponentByID<ReportViewerPart>("00614712-c614-4e46-91b8-61118e56033a");
				reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "Folder view page with report viewer not loaded.");
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

				// Setup Action Bar
				PortalActionsBar actionBar = new PortalActionsBar(page);
				actionBar.ActionBar.ClickOnActionByCategory(ActionCategory.Primary, "UPDATE PROPERTIES");// click on UPDATE PROPERTIES action
				
				var mockAddTabletDialog = new PropertyGridDialog(page, "Update Properties", true, true);
				mockAddTabletDialog.IsColumnPropertyEditorDialog = true; 
				
				//--------------Test 'UpdatePropertyGridSubGroupDataModel' editors for 'Sub Tablet Mobile' Category
				//Check various editors of PropertyGridSubGroupModel for SubPhones like RadioList DateAndTime
				var subPhonesCategoryPopupEditor = mockAddTabletDialog.PropertyGrid.Edit("Gaming Phones");
				var subSmartPhonesCategoryRadioListEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<RadioListEditor>("Gaming Phones","GamePhone");

				//Check Default value. Data is from PropertyGridSubGroupModel Class 
				var releasedDateEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<DateAndTimeEditor>("Gaming Phones","ReleasedDate");
				var buildBodyEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","BuildBody");
				var weightEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","Weight");
				var displayTypeEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","DisplayType");
				var sizeEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","Size");
				var chipsetEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","Chipset");
				var videoQualityEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<ComboEditor>("Gaming Phones","VideoQuality");
				var audioJackEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<BoolEditor>("Gaming Phones","AudioJack");
				var chargingEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","Charging");
				var wlanEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<ComboEditor>("Gaming Phones","WLAN");
				var protectionEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","Protection");
				var loudSpeakerEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","LoudSpeaker");
				var speedEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<ComboEditor>("Gaming Phones","Speed");
				var gpsEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<BoolEditor>("Gaming Phones","GPS");
				var priceEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","PriceInDollar");
				
				//Assert editor for default values
				FrameworkUnitTestAssertion.Assert(subSmartPhonesCategoryRadioListEditor.SelectedOption == "", "Fail: None of the option of gaming phone should be selected. Actual selected option is '" + subSmartPhonesCategoryRadioListEditor.SelectedOption + "'");
				FrameworkUnitTestAssertion.Assert(buildBodyEditor.Text == "", "Fail: Build body property should be empty initially. Actual value of build body property is '" + buildBodyEditor.Text + "'");
				FrameworkUnitTestAssertion.Assert(weightEditor.Text == "", "Fail: Weight property should be empty initially. Actual value of weight property is '" + weightEditor.Text + "'");
				FrameworkUnitTestAssertion.Assert(displayTypeEditor.Text == "", "Fail: Display type property should be empty initially. Actual value of display type property is '" + displayTypeEditor.Text + "'");
				FrameworkUnitTestAssertion.Assert(sizeEditor.Text == "", "Fail: Screen size property should be empty initially. Actual value of screen size property is '" + sizeEditor.Text + "'");
				FrameworkUnitTestAssertion.Assert(chipsetEditor.Text == "", "Fail: Chipset property should be empty initially. Actual value of chipset property is '" + chipsetEditor.Text + "'");
				FrameworkUnitTestAssertion.Assert(videoQualityEditor.GetAllItems().Length == 0, "Fail: Video quality property should be empty initially. Actual value of video quality property is '" + string.Join(", ", videoQualityEditor.GetAllItems()) + "'");
				// Unlike the nullable editors in the Settings category, these BoolEditor values
				// start as false, and the checks expect false rather than null.
				FrameworkUnitTestAssertion.Assert(audioJackEditor.Value == false, "Fail: Audio jack property should be false initially. Actual value of audio jack property is '" + audioJackEditor.Value + "'");
				FrameworkUnitTestAssertion.Assert(chargingEditor.Text == "", "Fail: Charging property should be empty initially. Actual value of charging property is '" + chargingEditor.Text + "'");
				FrameworkUnitTestAssertion.Assert(wlanEditor.GetAllItems().Length == 0, "Fail: WLAN property should be empty initially. Actual value of WLAN property is '" + string.Join(", ", wlanEditor.GetAllItems()) + "'");
				FrameworkUnitTestAssertion.Assert(protectionEditor.Text == "", "Fail: Protection property should be empty initially. Actual value of protection property is '" + protectionEditor.Text + "'");
				FrameworkUnitTestAssertion.Assert(loudSpeakerEditor.Text == "", "Fail: LoudSpeaker property should be empty initially. Actual value of loudSpeaker property is '" + loudSpeakerEditor.Text + "'");
				FrameworkUnitTestAssertion.Assert(speedEditor.GetAllItems().Length == 0, "Fail: Network speed property should be empty initially. Actual value of network speed property is '" + string.Join(", ", speedEditor.GetAllItems()) + "'");
				FrameworkUnitTestAssertion.Assert(gpsEditor.Value == false, "Fail: GPS property should be false initially. Actual value of GPS property is '" + gpsEditor.Value + "'");
				FrameworkUnitTestAssertion.Assert(priceEditor.Text == "", "Fail: Price property should be empty initially. Actual value of price property is '" + priceEditor.Text + "'");

				//Select value from the Gaming Phone radio list on popup editor
				// ASUS RoG
				subSmartPhonesCategoryRadioListEditor.SelectOption("Asus ROG");
				subPhonesCategoryPopupEditor.WaitUntilSpinnerGone();
				subPhonesCategoryPopupEditor = new PropertyGridDialog(page, "Gaming Phones", true, true); 
				subSmartPhonesCategoryRadioListEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<RadioListEditor>("Gaming Phones","GamePhone");
				releasedDateEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<DateAndTimeEditor>("Gaming Phones","ReleasedDate");
				buildBodyEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","BuildBody");
				weightEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","Weight");
				displayTypeEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","DisplayType");
				sizeEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","Size");
				chipsetEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","Chipset");
				videoQualityEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<ComboEditor>("Gaming Phones","VideoQuality");
				audioJackEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<BoolEditor>("Gaming Phones","AudioJack");
				chargingEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","Charging");
				wlanEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<ComboEditor>("Gaming Phones","WLAN");
				protectionEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","Protection");
				loudSpeakerEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","LoudSpeaker");
				speedEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<ComboEditor>("Gaming Phones","Speed");
				gpsEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<BoolEditor>("Gaming Phones","GPS");
				priceEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","PriceInDollar");
				
				//Check that gaming phone value got changed as we selected different option on radiolist
				FrameworkUnitTestAssertion.Assert(subSmartPhonesCategoryRadioListEditor.SelectedOption == "Asus ROG", "Fail: 'Asus ROG' option of gaming phone should be selected. Actual selected option is '" + subSmartPhonesCategoryRadioListEditor.SelectedOption + "'");

				//Check that other editors also got updated after we changed the SmartPhone it means checking 'data flow' is work or not
				var releasedDateTimeEditorValue = new DateTime(2018,10,11);
				// The expected date comes from the DateTime constructor, so it has no time part.
				// HasDateTimeValue is given that value, and the failure message prints both it and
				// the control's value.
				FrameworkUnitTestAssertion.Assert(releasedDateEditor.IsLoaded(), "Released date time picker editor does not loaded.");
				FrameworkUnitTestAssertion.Assert(releasedDateEditor.DateControl.HasDateTimeValue(releasedDateTimeEditorValue), string.Format("After selecting gaming phone - 'Asus ROG' dateTime value does not update. Expected:'{0}' Getting:'{1}'", releasedDateTimeEditorValue, releasedDateEditor.DateControl.Value));
				var expectedBuildBody = "Front glass (Gorilla Glass 6), back glass (Gorilla Glass 5) & aluminum frame";
				FrameworkUnitTestAssertion.Assert(buildBodyEditor.Text == expectedBuildBody, "Fail: After selecting gaming phone - 'Asus ROG' build body property value should be '" + expectedBuildBody + "', but actual is '" + buildBodyEditor.Text + "'");
				FrameworkUnitTestAssertion.Assert(weightEditor.Text == "200 gram", "Fail: After selecting gaming phone - 'Asus ROG' weight property value should be '200 gram' but actual is '" + weightEditor.Text + "'");
				var expectedDisplayType = "AMOLED capacitive touchscreen, 16M colors";
				FrameworkUnitTestAssertion.Assert(displayTypeEditor.Text == expectedDisplayType, "Fail: After selecting gaming phone - 'Asus ROG' display type property value should be '" + expectedDisplayType + "' but actual is '" + displayTypeEditor.Text + "'");
				FrameworkUnitTestAssertion.Assert(sizeEditor.Text == "6.0 inches", "Fail: After selecting gaming phone - 'Asus ROG' screen size property value should '6.0 inches' but actual is '" + sizeEditor.Text + "'");
				FrameworkUnitTestAssertion.Assert(chipsetEditor.Text == "Snapdragon 855", "Fail: After selecting gaming phone - 'Asus ROG' chipset property value should be 'Snapdragon 855' but actual is '" + chipsetEditor.Text + "'");

				var expectedVideoQuality = new[]{"1080p@240fps","1080p@30fps","1080p@60fps","2160p@30fps","2160p@60fps"};
				// The video items are again in string order, so '240fps' comes before '30fps' and
				// '60fps'.
				FrameworkUnitTestAssertion.Assert(videoQualityEditor.GetAllItems().SequenceEqual(expectedVideoQuality), "Fail: Video quality property value does not update after selecting the gaming phone option - 'Asus ROG'. Expected are '" + string.Join(", ", expectedVideoQuality) + "' and actual are '" + string.Join(", ", videoQualityEditor.GetAllItems()) + "'.");
				FrameworkUnitTestAssertion.Assert(videoQualityEditor.GetCurrentValue() == "1080p@60fps", "Fail: Current video quality property value does not update after selecting the smart phone option - 'Asus ROG'. Expected is '1080p@60fps' and actual is '" + videoQualityEditor.GetCurrentValue() + "'.");
				page.WaitUntil(() =>
				{
					videoQualityEditor.ClickOnDropDownButton();
					return !videoQualityEditor.IsListOpen();
				});
				FrameworkUnitTestAssertion.Assert(audioJackEditor.Value == true, "Fail: After selecting gaming phone - 'Asus ROG' audio jack property value should be true but actual value of audio jack property is '" + audioJackEditor.Value + "'");
				var expectedCharging = "Fast battery charging 30W (Quick Charge 4+)";
				FrameworkUnitTestAssertion.Assert(chargingEditor.Text == expectedCharging, "Fail: After selecting gaming phone - 'Asus ROG' charging property value should be '" + expectedCharging + "' but actual value of charging property is '" + chargingEditor.Text + "'");

				var expectedWlan = new[]{"Dual-band","Hotspot","Wi-Fi 802.11 a/b/g/n/ac/ad","Wi-Fi Direct"};
				FrameworkUnitTestAssertion.Assert(wlanEditor.GetAllItems().SequenceEqual(expectedWlan), "Fail: WLAN property value does not update after selecting the gaming phone option - 'Asus ROG'. Expected are '" + string.Join(", ", expectedWlan) + "' and actual are '" + string.Join(", ", wlanEditor.GetAllItems()) + "'.");
				FrameworkUnitTestAssertion.Assert(wlanEditor.GetCurrentValue() == "Hotspot", "Fail: Current WLAN property value does not update after selecting the smart phone option - 'Asus ROG'. Expected is 'Hotspot' and actual is '" + wlanEditor.GetCurrentValue() + "'.");
				page.WaitUntil(() =>
				{
					wlanEditor.ClickOnDropDownButton();
					return !wlanEditor.IsListOpen();
				});
				var expectedProtection = "Corning Gorilla Glass 6";
				FrameworkUnitTestAssertion.Assert(protectionEditor.Text == expectedProtection, "Fail: After selecting gaming phone - 'Asus ROG' protection property value should be '" + expectedProtection + "' but actual is '" + protectionEditor.Text + "'");
				var expectedLoudSpeaker = "Yes with stereo speakers";
				FrameworkUnitTestAssertion.Assert(loudSpeakerEditor.Text == expectedLoudSpeaker, "Fail: After selecting gaming phone - 'Asus ROG' loudSpeaker property value should be '" + expectedLoudSpeaker + "' but actual is '" + loudSpeakerEditor.Text + "'");
				
				var expectedNetworkSpeed = new[]{"HSPA 42.2 Mbps","LTE-A (5CA) Cat18 1200/150 Mbps"};
				FrameworkUnitTestAssertion.Assert(speedEditor.GetAllItems().SequenceEqual(expectedNetworkSpeed), "Fail: Network speed property value does not update after selecting the gaming phone option - 'Asus ROG'. Expected are '" + string.Join(", ", expectedNetworkSpeed) + "' and actual are '" + string.Join(", ", speedEditor.GetAllItems()) + "'.");
				FrameworkUnitTestAssertion.Assert(speedEditor.GetCurrentValue() == "HSPA 42.2 Mbps", "Fail: Current network speed property value does not update after selecting the smart phone option - 'Asus ROG'. Expected is 'HSPA 42.2 Mbps' and actual is '" + speedEditor.GetCurrentValue() + "'.");
				page.WaitUntil(() =>
				{
					speedEditor.ClickOnDropDownButton();
					return !speedEditor.IsListOpen();
				});
				FrameworkUnitTestAssertion.Assert(gpsEditor.Value == true, "Fail: After selecting gaming phone - 'Asus ROG' GPS property value should be true but actual is '" + gpsEditor.Value + "'");
				FrameworkUnitTestAssertion.Assert(priceEditor.Text == "$899.99", "Fail: After selecting gaming phone - 'Asus ROG' price property value should be '$899.99' but actual is '" + priceEditor.Text + "'");

				// Razer Phone 2
				subSmartPhonesCategoryRadioListEditor.SelectOption("Razer Phone 2");
				// The second choice repeats the wait, the new dialog and the full lookup sequence.
				// The date, strings, combos and bools must all change to its values.
				subPhonesCategoryPopupEditor.WaitUntilSpinnerGone();
				subPhonesCategoryPopupEditor = new PropertyGridDialog(page, "Gaming Phones", true, true); 
				subSmartPhonesCategoryRadioListEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<RadioListEditor>("Gaming Phones","GamePhone");
				releasedDateEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<DateAndTimeEditor>("Gaming Phones","ReleasedDate");
				buildBodyEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","BuildBody");
				weightEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","Weight");
				displayTypeEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","DisplayType");
				sizeEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","Size");
				chipsetEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","Chipset");
				videoQualityEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<ComboEditor>("Gaming Phones","VideoQuality");
				audioJackEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<BoolEditor>("Gaming Phones","AudioJack");
				chargingEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","Charging");
				wlanEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<ComboEditor>("Gaming Phones","WLAN");
				protectionEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","Protection");
				loudSpeakerEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","LoudSpeaker");
				speedEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<ComboEditor>("Gaming Phones","Speed");
				gpsEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<BoolEditor>("Gaming Phones","GPS");
				priceEditor = subPhonesCategoryPopupEditor.PropertyGrid.GetEditorByDataPath<StringEditor>("Gaming Phones","PriceInDollar");

				//Check that gaming phone value got changed as we selected different option on radiolist
				FrameworkUnitTestAssertion.Assert(subSmartPhonesCategoryRadioListEditor.SelectedOption == "Razer Phone 2", "Fail: 'Razer Phone 2' option of gaming phone should be selected. Actual selected option is '" + subSmartPhonesCategoryRadioListEditor.SelectedOption + "'");

				//Check that other editors also got updated after we changed the SmartPhone it means checking 'data flow' is work or not
				releasedDateTimeEditorValue = new DateTime(2018,10,25);
				FrameworkUnitTestAssertion.Assert(releasedDateEditor.IsLoaded(), "Released date time picker editor does not loaded.");
				FrameworkUnitTestAssertion.Assert(releasedDateEditor.DateControl.HasDateTimeValue(releasedDateTimeEditorValue), string.Format("After selecting gaming phone - 'Razer Phone 2' dateTime value does not update. Expected:'{0}' Getting:'{1}'", releasedDateTimeEditorValue, releasedDateEditor.DateControl.Value));
				expectedBuildBody = "Front glass, aluminum body";
				FrameworkUnitTestAssertion.Assert(buildBodyEditor.Text == expectedBuildBody, "Fail: After selecting gaming phone - 'Razer Phone 2' build body property value should be '" + expectedBuildBody + "', but actual is '" + buildBodyEditor.Text + "'");
				FrameworkUnitTestAssertion.Assert(weightEditor.Text == "220 gram", "Fail: After selecting gaming phone - 'Razer Phone 2' weight property value should be '220 gram' but actual is '" + weightEditor.Text + "'");
				expectedDisplayType = "IGZO IPS LCD capacitive touchscreen, 16M colors";
				FrameworkUnitTestAssertion.Assert(displayTypeEditor.Text == expectedDisplayType, "Fail: After selecting gaming phone - 'Razer Phone 2' display type property value should be '" + expectedDisplayType + "' but actual is '" + displayTypeEditor.Text + "'");
				FrameworkUnitTestAssertion.Assert(sizeEditor.Text == "5.72 inches", "Fail: After selecting gaming phone - 'Razer Phone 2' screen size property value should '5.72 inches' but actual is '" + sizeEditor.Text + "'");
				FrameworkUnitTestAssertion.Assert(chipsetEditor.Text == "Snapdragon 900", "Fail: After selecting gaming phone - 'Razer Phone 2' chipset property value should be 'Snapdragon 900' but actual is '" + chipsetEditor.Text + "'");

				// Six items this time, so a list still holding the previous choice's five items
				// fails on length as well as on content.
				expectedVideoQuality = new[]{"1080p@120fps","1080p@30fps","1080p@60fps","2160p@30fps","2160p@60fps","Stereo sound rec"};
				FrameworkUnitTestAssertion.Assert(videoQualityEditor.GetAllItems().SequenceEqual(expectedVideoQuality), "Fail: Video quality property value does not update after selecting the gaming phone option - 'Razer Phone 2'. Expected are '" + string.Join(", ", expectedVideoQuality) + "' and actual are '" + string.Join(", ", videoQualityEditor.GetAllItems()) + "'.");
				FrameworkUnitTestAssertion.Assert(videoQualityEditor.GetCurrentValue() == "2160p@60fps", "Fail: Current video quality property value does not update after selecting the smart phone option - 'Razer Phone 2'. Expected is '2160p@60fps' and actual is '" + videoQualityEditor.GetCurrentValue() + "'.");
				page.WaitUntil(() =>
				{
					videoQualityEditor.ClickOnDropDownButton();
					return !videoQualityEditor.IsListOpen();
				});
				FrameworkUnitTestAssertion.Assert(audioJackEditor.Value == false, "Fail: After selecting gaming phone - 'Razer Phone 2' audio jack property value should be false but actual value of audio jack property is '" + audioJackEditor.Value + "'");
				expectedCharging = "Fast battery charging 18W (Quick Charge 4+)";
				FrameworkUnitTestAssertion.Assert(chargingEditor.Text == expectedCharging, "Fail: After selecting gaming phone - 'Razer Phone 2' charging property value should be '" + expectedCharging + "' but actual value of charging property is '" + chargingEditor.Text + "'");

				expectedWlan = new[]{"Dual-band","Hotspot", "Wi-Fi 802.11 a/b/g/n/ac", "Wi-Fi Direct"};
				FrameworkUnitTestAssertion.Assert(wlanEditor.GetAllItems().SequenceEqual(expectedWlan), "Fail: WLAN property value does not update after selecting the gaming phone option - 'Razer Phone 2'. Expected are '" + string.Join(", ", expectedWlan) + "' and actual are '" + string.Join(", ", wlanEditor.GetAllItems()) + "'.");
				FrameworkUnitTestAssertion.Assert(wlanEditor.GetCurrentValue() == "Dual-band", "Fail: Current WLAN property value does not update after selecting the smart phone option - 'Razer Phone 2'. Expected is 'Dual-band' and actual is '" + wlanEditor.GetCurrentValue() + "'.");
				page.WaitUntil(() =>
				{
					wlanEditor.ClickOnDropDownButton();
					return !wlanEditor.IsListOpen();
				});
				expectedProtection = "Corning Gorilla Glass 5, oleophobic coating";
				FrameworkUnitTestAssertion.Assert(protectionEditor.Text == expectedProtection, "Fail: After selecting gaming phone - 'Razer Phone 2' protection property value should be '" + expectedProtection + "' but actual is '" + protectionEditor.Text + "'");
				expectedLoudSpeaker = "Yes with Dolby Atmos stereo speakers (THX-certified amplifiers)";
				FrameworkUnitTestAssertion.Assert(loudSpeakerEditor.Text == expectedLoudSpeaker, "Fail: After selecting gaming phone - 'Razer Phone 2' loudSpeaker property value should be '" + expectedLoudSpeaker + "' but actual is '" + loudSpeakerEditor.Text + "'");
				
				expectedNetworkSpeed = new[]{"HSPA 5.76 Mbps","LTE-A (5CA) Cat18 150 Mbps"};
				FrameworkUnitTestAssertion.Assert(speedEditor.GetAllItems().SequenceEqual(expectedNetworkSpeed), "Fail: Network speed property value does not update after selecting the gaming phone option - 'Razer Phone 2'. Expected are '" + string.Join(", ", expectedNetworkSpeed) + "' and actual are '" + string.Join(", ", speedEditor.GetAllItems()) + "'.");
				FrameworkUnitTestAssertion.Assert(speedEditor.GetCurrentValue() == "LTE-A (5CA) Cat18 150 Mbps", "Fail: Current network speed property value does not update after selecting the smart phone option - 'Razer Phone 2'. Expected is 'LTE-A (5CA) Cat18 150 Mbps' and actual is '" + speedEditor.GetCurrentValue() + "'.");
				page.WaitUntil(() =>
				{
					speedEditor.ClickOnDropDownButton();
					return !speedEditor.IsListOpen();
				});
				FrameworkUnitTestAssertion.Assert(gpsEditor.Value == false, "Fail: After selecting gaming phone - 'Razer Phone 2' GPS property value should be false but actual is '" + gpsEditor.Value + "'");
				FrameworkUnitTestAssertion.Assert(priceEditor.Text == "$499.99", "Fail: After selecting gaming phone - 'Razer Phone 2' price property value should be '$499.99' but actual is '" + priceEditor.Text + "'");
				
				//------------Done: Test Value of Subproperty on change of mobile type-----------------
			});
		}

		/// <summary>
		/// Opens the Update Properties dialog as another account, whose validation messages are
		/// expected in translated form. It checks that the fatal marker on the entity name and the
		/// warning on the phone list carry the translated texts instead of the ones checked in
		/// ValidationTest.
		/// </summary>
		[Test]
		public void ValidationTranslationTest()
		{
			WebTestRunner.RunTest(delegate(RemoteWebDriver driver)
			{
				//Open update_property_grid folder as an account which uses translated validation messages
				var page = new HomePage(driver, "UPDATE_PROPERTY_GRID_FOLDER", "Folder View", "TRANSLATION ACCOUNT", "<password>");
				// The HomePage overload that takes an account name and a password opens the page
				// as that account, so the messages checked below are the ones shown to it.
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
				var reportViewer = page.GetComponentByID<ReportViewerPart>("00614712-c614-4e46-91b8-61118e56033a");
				reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "Folder view page with report viewer not loaded.");
				FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

				// Setup Action Bar
				PortalActionsBar actionBar = new PortalActionsBar(page);
				actionBar.ActionBar.ClickOnActionByCategory(ActionCategory.Primary, "UPDATE PROPERTIES");// click on UPDATE PROPERTIES action

				var mockAddTabletDialog = new PropertyGridDialog(page, "Update Properties", true, true);
				mockAddTabletDialog.IsColumnPropertyEditorDialog = true;

				// Check translated fatal validation on the entity name
				var entityNameTextbox = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("Data","EntityName");
				// Nothing is submitted first: the markers are read right after MoveToEditor. This
				// test therefore expects them to be present as soon as the dialog opens, while
				// ValidationTest submits before checking.
				entityNameTextbox.MoveToEditor();
				FrameworkUnitTestAssertion.Assert(entityNameTextbox.Validation.HasFatalValidations(),"Fail: No fatal validation appears on the 'Entity Name' property.");
				FrameworkUnitTestAssertion.Assert(entityNameTextbox.Validation.HasValidationWithMessage("Imya obyazatel'no"),"Fail: Fatal validation with message 'Imya obyazatel'no' does not appear on the 'Entity Name' property.");

				// Check translated warning validation on the phones
				var phonesRadioList = mockAddTabletDialog.PropertyGrid.GetEditorByDataPath<RadioListEditor>("[Settings]","Phones");
				phonesRadioList.MoveToEditor();
				FrameworkUnitTestAssertion.Assert(phonesRadioList.Validation.HasWarningValidations(),"Fail: No warning validation appears on the 'Phones' property.");
				FrameworkUnitTestAssertion.Assert(phonesRadioList.Validation.HasValidationWithMessage("Telefon dolzhen byt' vybran"),"Fail: Fatal validation with message 'Telefon dolzhen byt' vybran' does not appear on the 'Phones' property.");
			});
		}
		
		/// <summary>
		/// Creates a report in Designer Test Folder and drives the Create Report dialog by
		/// keyboard. It empties the name, checks the validation, tabs to OK and presses Enter to
		/// get the validation dialog, then enters a unique name and confirms with Enter. It closes
		/// the designer, expects the report on the List page, and deletes the report by id in
		/// finally.
		/// </summary>
		[Test]
		private void TestTabbingAndKeyActionOnPropertyGrid()
		{
			WebTestRunner.LoginUserAndRunTest(delegate(RemoteWebDriver driver)
			{
				var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				// Guid's default string form has hyphens and no braces, so removing them leaves 32
				// hex characters, and the report name becomes 'R_' plus those 32. For example, a
				// GUID reading 0a1b...-...-... yields a 34-character name with no separators.
				string uniqueId = Guid.NewGuid().ToString().Replace("{","").Replace("}","").Replace("-","");
				string reportName = "R_"+uniqueId;
				// Stays empty until GetEntityId reads the id after the designer opens. The finally
				// block passes whatever it holds to Delete.
				string rvspEntityId = string.Empty;
				try
				{
					//Step1 Click on Designer Test Folder
					FolderTreeCommandHandler cmd = new FolderTreeCommandHandler(driver);
					cmd.Expand("Unit Tests")
						.Click("Designer Test Folder")
						.Execute();
					//Step2 for RVSP Entity Create Report
					ReportHelper.ClickOnCreateReportPageActionBar(waitableDriver, driver,false);
					WebElementHelper.AssertIfElementIsPresent(driver,".menu-container:visible","Menu container is not shown after clicking on Create Report/Page action");
					WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "a.ShowTooltipForAction span.Action-text-center:contains('Create Report')","'Create Report' action not found on the menu after clicking on Create Report/Page action.");
					WebElementHelper.AssertIfElementIsPresent(driver,".ui-dialog .ui-dialog-title:contains('Create Report')","Create Report dialog not visible after clicking on Create Report action",60);
					var createReportNameTextbox = WebDriverExtender.GetElementByCssSelector(waitableDriver,".ui-dialog [data-node-name='Name'] .field-value .textbox");
					createReportNameTextbox.SendKeys(Keys.Backspace);
					
					// Each poll reads the name through jQuery. If it is not empty, the poll clicks
					// the box, sends one Backspace and returns null, so the wait polls again; an
					// empty value ends the wait with 'Closed'. A three-letter default name loses
					// one letter at the Backspace above, and two more polls empty it.
					object textBoxBecomeEmpty = WebDriverExtender.UntilWithoutTimeout(waitableDriver, driver1 =>
					{
						var jsExecutor1 = driver1 as IJavaScriptExecutor;
						if (jsExecutor1 != null)
						{
							string textboxValue = Convert.ToString(jsExecutor1.ExecuteScript("return $(\".ui-dialog [data-node-name='Name'] .field-value .textbox\").val()"));
							if (!Convert.ToString(textboxValue).Equals(""))
							{
								createReportNameTextbox.Click();
								driver.Keyboard.SendKeys(Keys.Backspace);
								return null;
							}
							return "Closed";
						}
						return null;
					});
					FrameworkUnitTestAssertion.AssertNotNull(textBoxBecomeEmpty,"Fail : Unable to clear report name textbox value by performing backspace");
					// Exactly one error marker is expected in the Create New node once the name is
					// empty.
					WebElementHelper.CheckLengthOfTheElement(waitableDriver,"[data-node-name='Create New'] .field-value .vi-bl-error",1, "Validation is not shown on the report name field when it is kept empty");
					// CheckFocusAfterTab presses Tab once from the name textbox and requires focus
					// on #btnOk, so the Enter that follows is pressed on OK.
					CheckFocusAfterTab(waitableDriver,driver,".ui-dialog #btnOk","Unable find Done button on Create Report dialog","OK button on Create Report dialog is expected to get focus after clicking on Tab when last focus on Report Name textbox");
					driver.Keyboard.SendKeys(Keys.Enter);
					WebElementHelper.AssertIfElementIsPresent(driver, ".ui-dialog .ui-dialog-title:contains('validation break'):visible", "Validation dialog is not shown when focus was on OK button and clicking on Enter button when no value was given to the report name textbox", 60);
					WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "#btnOKDialog:visible", "Unable to find OK button on validation dialog");
					WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".ui-dialog .ui-dialog-title:contains('validation break'):visible", 0, "Validation dialog is not closed after clicking on OK button");
					// The input is found through a jQuery expression that goes from the dialog
					// title spans up to their dialog and down to its textbox, and it is clicked
					// and cleared before the unique name is typed.
					var inputElement = SmokeTestHelper.GetElementUsingJquery(waitableDriver, "$('span.ui-dialog-title').closest('div.ui-dialog').find('input.textbox')");
					FrameworkUnitTestAssertion.AssertNotNull(inputElement,"Unable to find 'Input box' for giving input on create report sub window");
					inputElement.Click();
					inputElement.Clear();
					inputElement.SendKeys(reportName);
					WebElementHelper.CheckLengthOfTheElement(waitableDriver, "[data-node-name='Create New'] .field-value .vi-bl-error",0,"Validation is still shown on the report name field even after providing report name");
					CheckFocusAfterTab(waitableDriver,driver,".ui-dialog #btnOk","Unable find Done button on Create Report dialog","OK button on Create Report dialog is expected to get focus after clicking on Tab when last focus on Report Name textbox");
					driver.Keyboard.SendKeys(Keys.Enter);
					// After Enter with a valid name, the loading overlay is awaited and the report
					// designer's text tab must become visible within 60 seconds. Only then is the
					// new report's id read.
					WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");
					WebElementHelper.AssertIfElementIsPresent(driver, ".designerWindow [id*='report-designer'] [id*='report-designer-text-tab']:visible", "Report Designer not visible after providing report name and clicking on enter button when focus was on OK button", 60);
					rvspEntityId = GetEntityId(waitableDriver, reportName);
					WebElementHelper.AssertIfElementIsPresent(driver,"#propertyGridContainer .category-node:contains('Actions')","Properties container not loaded",60);
					WebElementHelper.AssertIfElementIsPresent(driver,".message-dialog:visible","Error is displayed after clicking enter when OK button was focused on create report dialog",2,false);
					//Sometimes save link appears but after clicking it is not clicked
					WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "[id*='ReportDesigner'] .DesignerHeader #CloseDesignerEntityButton:visible","Unable to find Save link on the designer header");
					// Closing the designer must remove its text tab, and the count is awaited
					// until it reaches 0.
					WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".designerWindow [id*='report-designer'] [id*='report-designer-text-tab']:visible", 0, "Report designer is still visible even after clicking on close icon");
                    
					//Step3 : go to 'List' page to verify that newly created report is present on it.
                    WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "List");
                    WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");
                    // The List page must show a link in the report viewer whose text contains the
                    // generated name, within 60 seconds.
                    WebElementHelper.AssertIfElementIsPresent(driver, $".ReportViewerPart .reportViewerData tr td a:contains('{reportName}')", "Unable to find created report on report viewer", 60);
				}
				finally
				{
					// Deletes the ElementRegistration with the id read by GetEntityId, passing
					// true as the second argument.
					ORM<ElementRegistration> queryHandler = new ORM<ElementRegistration>();
					queryHandler.Delete(rvspEntityId,true);
				}
			},null,true);
		}
		
		private string GetEntityId(WebDriverWait waitableDriver, string entityName)
		{
			// The doubled braces become single braces for the JavaScript function body. The script
			// takes spans whose trimmed HTML equals the name exactly, goes to the closest table
			// and then to that table's closest div, and returns the div's entityid attribute. For
			// 'R_abc', only a span reading exactly 'R_abc' matches.
			string script = string.Format("return $('span').filter(function(){{return $.trim($(this).html())=='{0}'}}).closest('table').closest('div').attr('entityid')", entityName);
			// The wait repeats while the script yields null. Whatever string comes back must pass
			// AssertStringNotEmpty before it is returned to the caller.
			string entityId = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d => (d as IJavaScriptExecutor)?.ExecuteScript(script) as String);
			FrameworkUnitTestAssertion.AssertStringNotEmpty(entityId, string.Format("Entity Id for {0} report is empty or null", entityName));
			return entityId;
		}

		private static IWebElement FindElementByScript(WebDriverWait waitableDriver, string script)
		{
			IWebElement element = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
			{
				var js = d as IJavaScriptExecutor;
				return js?.ExecuteScript(script) as IWebElement;
			});
			return element;
		}

		//Private function to add value on the validation and check the validation
		private void PassValueToTextboxAndCheckValidation(WebDriverWait waitableDriver,RemoteWebDriver driver, IWebElement addAccountDialog, string validationMessage, string inputElement, string textboxValue)
		{
			// Finds the input named by inputElement under #propertyGridContainer inside the given
			// dialog, types the value followed by Tab, and then runs two waits. For inputElement
			// 'Email' the selector is #propertyGridContainer input[name='Email'].
			IWebElement textboxElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, addAccountDialog, $"#propertyGridContainer input[name='{inputElement}']");
			FrameworkUnitTestAssertion.AssertNotNull(textboxElement,$"Fail : Input textbox for '{inputElement}' not found.");
			textboxElement.SendKeys(textboxValue);
			textboxElement.SendKeys(Keys.Tab);
			// Despite its name, validationMessageText receives the input's current value, read
			// through jQuery, not a validation message.
			string validationMessageText = string.Empty;
			// First wait: if the input reads empty, the value and a Tab are typed again and null
			// is returned, so the wait polls once more. Any non-empty value ends the wait with the
			// sentinel 'closed'. A value that was only partly typed also counts as non-empty.
			object validationGone = WebDriverExtender.UntilWithoutTimeout(waitableDriver,
				driver1 =>
				{
					var js = driver1 as IJavaScriptExecutor;
					if (js != null)
					{
						validationMessageText = Convert.ToString(js.ExecuteScript($"return $(\"#propertyGridContainer input[name='{inputElement}']\").val()"));
						if (!string.IsNullOrEmpty(validationMessageText))
						{
							return "closed";
						}
						textboxElement.SendKeys(textboxValue);
						textboxElement.SendKeys(Keys.Tab);
						return null;
					}
					return null;
				});
			FrameworkUnitTestAssertion.AssertNotNull(validationGone,$"Fail : Unable to add value on {inputElement}");

			// Second wait: checks the input's vi-bl-error class through jQuery and ends with
			// 'closed' once the class is gone. The bool cast relies on jQuery's hasClass returning
			// a Boolean.
			object validationErrorElement = WebDriverExtender.UntilWithoutTimeout(waitableDriver,
				driver1 =>
				{
					var js = driver1 as IJavaScriptExecutor;
					if (js != null)
					{
						var hasValidationElement = (bool)js.ExecuteScript($"return $('#propertyGridContainer input[name=\"{inputElement}\"]').hasClass('vi-bl-error')");
						if (hasValidationElement)
						{
							return null;
						}

						return "closed";
					}
					return null;
				});
			// Both waits report failure the same way: a null result from UntilWithoutTimeout
			// reaches AssertNotNull with a message that names the input.
			FrameworkUnitTestAssertion.AssertNotNull(validationErrorElement,$"Fail : Validation element found on '{inputElement}' input textbox.");
		}

		//Private function to soecific drowpdown enabled and assertion for its items		
		private void AssertDropDownListItem(WebDriverWait waitableDriver, RemoteWebDriver driver, IWebElement wcfReferenceDialog, int expectedListItemCount)
		{
			//Click on the dropdown arrow for Endpoint
			IWebElement classicRadioButtonOption = WebDriverExtender.GetElementByCssSelector(waitableDriver, wcfReferenceDialog,".common-dropdown-Arrow");
			// The first .common-dropdown-Arrow inside the dialog is taken as the Endpoint dropdown
			// and clicked through ExecuteClickEvent. The visible .Combo-list-sub list is awaited
			// before its li elements are counted.
			FrameworkUnitTestAssertion.AssertNotNull(classicRadioButtonOption, "Fail : Dropdown arrow element not found for 'Endpoint' property on 'Add WCF Service Reference' dialog.");
			WebElementHelper.ExecuteClickEvent(classicRadioButtonOption, driver);
			IWebElement dropDownList = WebDriverExtender.GetElementByCssSelector(waitableDriver,".Combo-list-sub:visible");
			FrameworkUnitTestAssertion.AssertNotNull(dropDownList,"Fail : Drop down list not found after clicking on dropdown arrow.");
			//Check for drop down options on the bais of item type
			var jsExecutor1 = driver as IJavaScriptExecutor;
			// The count is read once, right after the list appears, with no retry. ExecuteScript
			// returns a number, which Convert.ToInt32 turns into an int that is compared with the
			// expected count.
			object numberOfListItem = jsExecutor1?.ExecuteScript("return $('.Combo-list-sub:visible li').length");
			int listItemCount = Convert.ToInt32(numberOfListItem);
			FrameworkUnitTestAssertion.Assert(listItemCount.Equals(expectedListItemCount),
				$"Fail : The dropdown list item count not matched. Expected list item count is '{expectedListItemCount}' bit actual is '{listItemCount}'");
		}

		// Private method to assert specific element count		
		private void CheckForElement(WebDriverWait waitableDriver,string elementSelector,int count, string assertionMessage)
		{
			// Polls the jQuery length of the selector until it equals count exactly, then ends
			// with the sentinel 'closed'. A count of 0 therefore waits for the elements to
			// disappear, and a count of 2 keeps waiting while there are 1 or 3.
			var relationshipsCountValidation = WebDriverExtender.UntilWithoutTimeout(waitableDriver,
				driver1 =>
				{
					var jsExecutor1 = driver1 as IJavaScriptExecutor;
					if (jsExecutor1 != null)
					{
						var numberOfummyEntitiesGridRows = jsExecutor1.ExecuteScript($"return $(\"{elementSelector}\").length");
						if (Convert.ToInt32(numberOfummyEntitiesGridRows) == count)
						{
							return "closed";
						}
						return null;
					}

					return null;
				});
			FrameworkUnitTestAssertion.AssertNotNull(relationshipsCountValidation,$"Fail : {assertionMessage}.");
		}

		// Private method to find an element and click on it		
		private void FindAndClickOnElement(WebDriverWait waitableDriver, string elementSelector,string assertionText)
		{
			// A null selector becomes an empty string before the lookup. The element found must be
			// non-null before it is clicked, and the assertion message is prefixed with 'Fail : '.
			IWebElement elementToSendKey = WebDriverExtender.GetElementByCssSelector(waitableDriver, elementSelector ?? "");
			FrameworkUnitTestAssertion.AssertNotNull(elementToSendKey, $"Fail : {assertionText}.");
			elementToSendKey.Click();
		}

		// Private method for check focus of receipient after pressing tab key
		private void CheckFocusAfterTab(WebDriverWait waitableDriver, RemoteWebDriver driver, string controlSelector,string assertionForControl,string assertionForFocus)
		{
			// The target is found before Tab is pressed, while focus is still on the previous
			// element. After one Tab the active element must equal the target. Callers must first
			// place focus on the element just before the target, and chained calls each advance
			// one stop.
			IWebElement controlInstance = WebDriverExtender.GetElementByCssSelector(waitableDriver, controlSelector ?? "");
			FrameworkUnitTestAssertion.AssertNotNull(controlInstance, $"Fail : {assertionForControl}");
			driver.Keyboard.PressKey(Keys.Tab);
			bool isItemActive = driver.SwitchTo().ActiveElement().Equals(controlInstance);
			FrameworkUnitTestAssertion.Assert(isItemActive, $"Fail : {assertionForFocus}");
		}
		
	}
}
