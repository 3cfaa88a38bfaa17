/*
 * Drives a browser through the report designer with Selenium and NUnit to check that reports can
 * be built, edited, grouped, filtered, saved and run in each view mode. Most tests create a
 * uniquely named report from the Tiles page, read its entity id from the designer DOM, perform
 * their steps, and delete that registration in a finally block. Other tests open fixed existing
 * reports through an edit URL passed to the test runner. The private helpers at the end wrap the
 * repeated steps: polling jQuery counts, opening the quick-add panel, picking the account data
 * source, clicking hover icons and checking merge-tree fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Folder;
using TorveNor.ServiceLayer.DataSources;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Accounts.Impl;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Contexts;
using TorveNor.ServiceLayer.Services.FolderEnvironment;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Tests.Utilities.MockImplementations;
using JaltaTec.UnitTests.Web.Editors.Differences;
using JaltaTec.UnitTests.Web.Editors;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.ObjectModels;
using JaltaTec.UnitTests.Web.ObjectModels.WaitTimeout;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Common.Action;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Designer;
using JaltaTec.UnitTests.Web.PageModels.Designer.Helper;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.ViewModels;
using JaltaTec.UnitTests.Web.ValidInvalidDataProvider;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Support;
using TorveNor.ServiceLayer.Services.Contexts.Impl;
using TorveNor.Data.ORMapper.Cache;
using TorveNor.ServiceLayer.Services.ConfigurationStorage.Impl;

namespace JaltaTec.UnitTests.Web.Designers.Report
{
    /// <summary>
    /// The class holds no fields, so tests share nothing in memory: each gets its driver from
    /// WebTestRunner and builds its own waits. They do share server state, though. Most create
    /// reports in the same folder, and several open fixed existing reports. A test that leaves a
    /// report or a field behind can change what a later test finds. That is why the creation tests
    /// delete their report in finally, and why the image-field test removes its field both before
    /// and after its checks.
    /// </summary>
    [FrameworkUnitTestCategory("Designer", "Report Designer")]
    [TestFixture]
    public class ReportDesignerWebTest
    {
        /// <summary>
        /// NUnit runs a TestFixtureSetUp method once, before the first test of the fixture. The
        /// Selenium configuration check therefore happens a single time, before any test opens a
        /// browser, rather than once per test.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Checks the grid path in full. An account data source is added, then the Account Id field
        /// three times, cut back to one by two confirmed deletions. A column title is renamed
        /// through the edit dialog. Finally the report is run from the designer, and the runtime
        /// grid must show the new title.
        /// </summary>
        [Test]
        public void CreateReportWithGridView()
        {
            // The try/finally sits inside the delegate, so the report registration is deleted
            // before control returns to WebTestRunner, whether the steps pass or an assertion
            // throws partway through.
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                // Every wait in this test that takes waitableDriver gives up after 60 seconds. The
                // AssertIfElementIsPresent calls carry their own timeout argument, which is 60 for
                // most of them and 4 for the validation check.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // Guid.ToString() with no format gives 36 characters including four hyphens;
                // stripping them leaves 32 hex digits. For example,
                // 1b4e28ba-2fa1-11d2-883f-0016d3cca427 yields R_1b4e28ba2fa111d2883f0016d3cca427.
                // The name holds only letters, digits and an underscore. That matters because
                // GetEntityId places it unescaped inside a single-quoted JavaScript string.
                String guidString = Guid.NewGuid().ToString().Replace("{", "").Replace("}", "").Replace("-", "");
                String reportName = "R_" + guidString;
                // entityId starts as an empty string and takes the real id only once GetEntityId
                // returns. The finally block therefore always has a non-null value to pass to the
                // delete call, even when the create step throws first.
                String entityId = string.Empty;
                try
                {
                    // The folder id and the page name choose where the new report is created. Most
                    // creation tests in this fixture use the same pair.
                    HomePage homePage = new HomePage(driver, "d97880f6-7f36-11e6-89d2-a9a21ea24109", "Tiles");
                    // Leaves the browser in the report designer for the new report. The helper
                    // does not return until the designer's text tab has appeared.
                    ClickOnCreateReportAndProvideReportName(homePage, waitableDriver, driver, "Create Report", reportName);
                    // Read right after creation and before any other step that can fail, so the
                    // cleanup in finally can remove the report even if a later assertion ends the
                    // test.
                    entityId = GetEntityId(waitableDriver, reportName);
                    // The trailing 60 and true are the wait in seconds and the expected presence.
                    // Waiting for the Actions category confirms the property grid has loaded
                    // before the designer columns are touched.
                    WebElementHelper.AssertIfElementIsPresent(driver, "#propertyGridContainer .category-node:contains('Actions'):visible", "Properties container not loaded", 60, true);

                    #region Add Data Source
                    // The add button is located by a fixed element id inside the column whose
                    // data-xname is DesignerDataSources. ClickOnAdd returns only after the
                    // quick-add list is open and no tree node is still loading.
                    ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerDataSources'] a#45568578", "Data Sources");
                    // Expands the Common category and picks Account Data Source. The next line
                    // then waits until an item with that text is visible in the Data Sources
                    // column.
                    ClickOnIconToSelectAccountDataSource(waitableDriver, driver);
                    WebElementHelper.AssertIfElementIsPresent(driver, "[data-xname='DesignerDataSources'] .rd_item a:contains('Account Data Source'):visible", "Account Data Source not added", 60, true);                    
                    #endregion

                    #region Add Data Field
                    // Opens the same quick-add panel for the Data Fields column. The panel stays
                    // open across the following picks until its close button is clicked.
                    ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerColumns'] a#23466787", "Data Fields");
                    // The search text goes in before the leaf lookup, so that lookup runs against
                    // the tree as it stands after Account has been typed.
                    WebElementHelper.FindElementAndProvideInput(waitableDriver, ".miniWizardContentContainer:visible .dp-searchbox input", "Unable to find search field on the list displayed for adding data fields", "Account");
                    // Clicking a leaf adds that field. The :visible filter skips hidden anchors
                    // that carry the same text.
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "div.miniWizardContentContainer li.jstree-leaf a.jstree-anchor:contains('Account Id'):visible", "Unable to find Account Id field on the list");
                    // Confirms the first copy is in place under Data Fields before the same leaf
                    // is clicked again.
                    WebElementHelper.AssertIfElementIsPresent(driver, "[data-xname='DesignerColumns'] .rd_item a:contains('Account Id'):visible", "Account Id field not added under Data Fields", 60, true);

                    //add once more the same data field again
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "div.miniWizardContentContainer li.jstree-leaf a.jstree-anchor:contains('Account Id'):visible", "Unable to find Account Id field on the list");
                    // The panel is still open, so the repeat click adds a second Account Id item.
                    // The expected length of 2 shows that duplicates of one field are kept as
                    // separate items rather than merged.
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, "[data-xname='DesignerColumns'] .rd_item a:contains('Account Id'):visible", 2, "Account Id field not added under Data Fields for the second time");

                    // A third click brings the count to 3. That gives the two deletions below
                    // distinct items to remove and distinct counts to check.
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "div.miniWizardContentContainer li.jstree-leaf a.jstree-anchor:contains('Account Id'):visible", "Unable to find Account Id field on the list");
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, "[data-xname='DesignerColumns'] .rd_item a:contains('Account Id'):visible", 3, "Account Id field not added under Data Fields for the third time");

                    // Closes the quick-add panel so it no longer covers the Data Fields items that
                    // the deletion steps hover over.
                    WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, ".miniWizardButtonsPanel .miniWizardButtonsRightPanel button:visible", "Unable to find close button on Designer Quick Add Panel");

                    //delete one time added Account Id data field
                    IWebElement fieldOnMavMenu = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-xname='DesignerColumns'] .rd_item a:contains('Account Id'):eq(2):visible", false);
                    // jQuery's :eq is zero-based, so :eq(2) picks the third Account Id item.
                    // Deleting the last one first leaves indexes 0 and 1 unchanged for the next
                    // deletion.
                    FrameworkUnitTestAssertion.AssertNotNull(fieldOnMavMenu, string.Format("Fail : Unable to find third added Account Id field under Data Fields"));
                    // The failure text below describes the cross as an on-hover icon, so the
                    // pointer is moved over the item first. This Actions object is reused for the
                    // later hovers in this test.
                    Actions action = new Actions(driver);
                    action.MoveToElement(fieldOnMavMenu).Build().Perform();
                    // The trailing i in the selector targets the icon element inside the hovered
                    // item. The helper sends a click event to it.
                    WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, "[data-xname='DesignerColumns'] .rd_item a:contains('Account Id'):eq(2):visible i", "On hover cross icon is not displayed on the data filed for removing added field");
                    // Deleting asks for confirmation. The dialog must be visible before its Yes
                    // button is looked up.
                    WebElementHelper.AssertIfElementIsPresent(driver, ".dp-message-dialog:visible", "Confirmation dialog is not displayed when clicked on cross icon", 60, true);
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "#btnYesDialog:visible", "Unable to find Yes button on the confirmation warning dialog");
                    // Waits for the confirmation dialog to go before counting, so the count is not
                    // read while the removal may still be pending.
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".dp-message-dialog:visible", 0, "Confirmation dialog is still visible even after clicking on Yes button");
                    // Three items minus the one deleted leaves 2.
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, "[data-xname='DesignerColumns'] .rd_item a:contains('Account Id'):visible", 2, "Account Id data field is not removed even after deleting it");

                    //delete two time added Account Id data field
                    IWebElement filedOnPickDialog = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-xname='DesignerColumns'] .rd_item a:contains('Account Id'):eq(1):visible", false);
                    // The second deletion targets :eq(1), the second of the two items left after
                    // the first deletion.
                    FrameworkUnitTestAssertion.AssertNotNull(filedOnPickDialog, string.Format("Fail : Unable to find second added Account Id field under Data Fields"));
                    // Reuses the Actions object from the first deletion to hover over the second
                    // item.
                    action.MoveToElement(filedOnPickDialog).Build().Perform();
                    WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, "[data-xname='DesignerColumns'] .rd_item a:contains('Account Id'):eq(1):visible i", "On hover cross icon is not displayed on the data filed for removing added field");
                    WebElementHelper.AssertIfElementIsPresent(driver, ".dp-message-dialog:visible", "Confirmation dialog is not displayed when clicked on cross icon", 60, true);                    
                    // Looks up Yes inside the visible dialog's button set rather than by id alone.
                    // The script returns the first match or undefined, and Selenium hands
                    // undefined back as null, so the poll repeats until a button is found.
                    IWebElement deleteButton = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d => ((d as IJavaScriptExecutor))?.ExecuteScript($"return $(\".dp-message-dialog:visible .ui-dialog-buttonset\").find('#btnYesDialog')[0]") as IWebElement);
                    deleteButton.Click();                    
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".dp-message-dialog:visible", 0, "Confirmation dialog is still visible even after clicking on Yes button");
                    // Ending at 1 shows that each confirmed deletion removes a single item, not
                    // every item of the same field.
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, "[data-xname='DesignerColumns'] .rd_item a:contains('Account Id'):visible", 1, "Account Id data field is not gets deleted after deleting a field if they are of the same type");
                    #endregion

                    //check data field added under designer gets auto refresh on designer grid and user is not required to click on the refresh button of run report
                    WebElementHelper.AssertIfElementIsPresent(driver, ".designerWindow .rd_grid_cnt .reportViewerData .ui-th-column [id*='account_id']:contains('Account Id'):visible", "Designer grid view does not get auto refresh displaying added Account Id column field.", 60, true);

                    #region Data Editor Dialog
                    //Hover on the column header and open column edit dialog
                    IWebElement emailColumnHeader = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".reportViewerData [columnname*='account_id']", false);
                    // The header cell whose columnname contains account_id is the target of the
                    // hover that makes its action icons appear.
                    FrameworkUnitTestAssertion.AssertNotNull(emailColumnHeader, "Unable to find Account Id column");
                    // Hovering over the header shows the icon holder with the column's action
                    // icons. The edit icon is clicked next.
                    action.MoveToElement(emailColumnHeader).Build().Perform();
                    
                    IWebElement menu = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".icons-holder:visible", false);                    

                    // The icon holder is matched by its columnname as well as its class. That way
                    // the edit icon of the Account Id column is clicked, not one from another
                    // column.
                    WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, ".reportViewerData .icons-holder[columnname*='account_id'] #editColumn", "Unable to find Edit icon on 'Account Id' column header");
                    // The dialog title is Edit followed by the column's display title. The true
                    // flag is passed as in every other GetDialogByTitle call in this fixture.
                    IWebElement editDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Edit Account Id", true);                    
                    FrameworkUnitTestAssertion.AssertNotNull(editDialog, "Fail : Edit Account Id dialog not opened after click on edit icon");
                                        
                    // Waits for the Title node under the Settings category before looking up its
                    // textbox.
                    WebElementHelper.AssertIfElementIsPresent(driver, ".dialog-container [data-node-name*='Settings'] [data-node-name='Title']:visible", "Fail : Unable to find Settings node on Edit Email Address dialog", 60, true);
                    // The textbox lookup is scoped to the dialog element, so a Title textbox in
                    // any other open dialog cannot match.
                    IWebElement columnTitleTextBox = WebDriverExtender.GetElementByCssSelector(waitableDriver, editDialog, "[data-node-name='Title'] .field-value .textbox:visible", false);
                    FrameworkUnitTestAssertion.AssertNotNull(columnTitleTextBox, "Fail : Unable to find textbox for changing column header title");

                    // Click focuses the box and Clear empties it, so the new title replaces the
                    // old one instead of being appended to it.
                    columnTitleTextBox.Click();
                    columnTitleTextBox.Clear();                    
                    columnTitleTextBox.SendKeys("Account Id Test");
                    // Tab moves focus out of the textbox before the validation check below. That
                    // check then sees the field as it is after the user leaves it.
                    columnTitleTextBox.SendKeys(Keys.Tab);

                    // Uses a 4-second window and false. Together with the message, this requires
                    // the error marker not to appear now that the title holds a value.
                    WebElementHelper.AssertIfElementIsPresent(driver, ".dialog-container .vi-bl-error:visible", "Validation is shown on column title textbox even after providing value", 4, false);
                    // Matches the OK button by an id that contains btnSave. Dialog button ids
                    // carry a suffix; another test selects btnSave_ directly.
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".ui-dialog [id*='btnSave']:visible", "Unable to find OK button on the Edit Account Id dialog");
                    // A count of 0 for the dialog title means the dialog has closed after OK.
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".dialog-container .ui-dialog-title:contains('Edit Account Id')", 0, "Edit Account Id dialog is still visible event after clicking on the OK button");
                    // Reads the header text in the designer preview with jQuery. A match with
                    // Account Id Test shows the preview took the new title without the report
                    // being run.
                    WebElementHelper.CheckValueOnElement(driver, $"$(\".designerWindow .reportViewerData .ui-th-column [id*='account_id']\").text()", "Account Id Test", "Changing Title from data field edit dialog does not auto update the the column title on the designer");
                    #endregion

                    //Run report from Report Designer and check data column on grid view
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "#designerHeaderMenuContainer #RunLink:visible", "Unable to find Run Report on report designer header.");
                    // Run opens the report in a dialog. The loading selector is checked before the
                    // grid is asserted.
                    WebElementHelper.CheckVisibility(waitableDriver, "div.loading");
                    // The running report opens in grid view, so the grid container is the first
                    // thing to check.
                    WebElementHelper.AssertIfElementIsPresent(driver, "div#handlerHolder div.gridView:visible", "Report not loaded with Data (Grid) view", 60, true);
                    // The runtime header id contains _account_id_, with underscores on both sides.
                    // The designer selector above only needs account_id anywhere in the id.
                    WebElementHelper.AssertIfElementIsPresent(driver, "div#handlerHolder div.gridView th[id*='_account_id_']", "Account Id column not found on grid view after run flow action.", 60, true);
                    // Repeats the designer text check against the runtime grid, so the renamed
                    // title must have been saved with the report.
                    WebElementHelper.CheckValueOnElement(driver, "$(\"#handlerHolder .gridView [columnname*='account_id'] [id*='account_id']\").text()", "Account Id Test", "Updated Title of Account Id column does not match at report runtime");
                }
                finally
                {
                    // Runs whether the steps pass or fail. It deletes the registration by the id
                    // read right after creation, so generated reports do not pile up in the
                    // folder.
                    ORM<ElementRegistration> orm = new ORM<ElementRegistration>();
                    orm.Delete(entityId, true);
                }
            });
        }


        /// <summary>
        /// Builds a matrix report. It adds an account data source, a Matrix view, and one field
        /// dimension on the row side and one on the column side. It then runs the report and
        /// switches the running report from grid to matrix.
        /// </summary>
        [Test]
        public void CreateReportWithMatrixView()
        {
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                String guidString = Guid.NewGuid().ToString().Replace("{", "").Replace("}", "").Replace("-", "");
                String reportName = "R_" + guidString;
                string entityId = string.Empty;
                try
                {
                    HomePage homePage = new HomePage(driver, "d97880f6-7f36-11e6-89d2-a9a21ea24109", "Tiles");
                    ClickOnCreateReportAndProvideReportName(homePage, waitableDriver, driver, "Create Report", reportName);
                    entityId = GetEntityId(waitableDriver, reportName);
                    // CheckForPresence needs the jQuery length to equal the count exactly. With 1
                    // it keeps polling while there are zero matches or more than one. This
                    // selector has no :visible filter, so hidden nodes count too.
                    CheckForPresence(waitableDriver, "#propertyGridContainer .category-node:contains('Actions')", 1, "Properties container not loaded");

                    #region Add Data Source
                    ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerDataSources'] a#45568578", "Data Sources");
                    ClickOnIconToSelectAccountDataSource(waitableDriver, driver);
                    CheckForPresence(waitableDriver, "[data-xname='DesignerDataSources'] .rd_item a:contains('Account Data Source')", 1, "Account Data Source not added");                    
                    #endregion

                    #region Add Matrix Type View
                    // Opens the quick-add list of the Views column. The view type is chosen by its
                    // leaf text in the next step.
                    ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerViews'] a#766675345", "Views");
                    // The leaf is matched by its text, Matrix. Clicking it adds that view type to
                    // the report.
                    CheckElementAndClick(waitableDriver, driver, "div.miniWizardContentContainer li.jstree-leaf a.jstree-anchor:contains('Matrix')", "Unable to find Matrix view label on view list");
                    CheckForPresence(waitableDriver, "[data-xname='DesignerViews'] .rd_item a:contains('Matrix')", 1, "Matrix view not added on designer view container");                    
                    #endregion

                    // #mtx_Main is the matrix grid in the designer. It must exist before its
                    // add-row and add-column links are used.
                    CheckForPresence(waitableDriver, "#mtx_Main", 1, "Matrix designer container not visible after selecting Matrix from the view list.");

                    #region Add field on Row and Column
                    // Add Dimension on the row side opens a menu of dimension types, which the
                    // next check waits for.
                    CheckElementAndClick(waitableDriver, driver, "table#mtx_Main a.mtx_add_row", "'Add Dimension' on row not found for adding filed on matrix on the designer page");
                    CheckForPresence(waitableDriver, "div.menu-container:visible", 1, "Menu not displayed after clicking on Add Dimension");
                    CheckForPresence(waitableDriver, "div.menu-container:visible a.ShowTooltipForAction:contains('Add Field Dimension'):visible", 1, "'Add Field Dimension' not found on the Menu for adding filed on the row of Matrix");
                    // The menu entry is clicked with the native mouse at its coordinates instead
                    // of IWebElement.Click. The presence check just above ensures it is visible
                    // first.
                    CheckElementAndMouseClickOnIt(waitableDriver, driver, "div.menu-container:visible a.ShowTooltipForAction:contains('Add Field Dimension'):visible", "'Add Field Dimension' not found on the Menu for adding filed on the row of Matrix");
                    // Add Field Dimension opens an Edit dialog. Its defaults are accepted
                    // unchanged.
                    CheckForPresence(waitableDriver, ".ui-dialog .ui-dialog-titlebar .ui-dialog-title:contains('Edit'):visible", 1, "Edit dialog not found after clicking on Add field dimension action or unable to click on Add field dimension action");
                    // OK is looked up inside .SubWindow, the container this Edit dialog opens in.
                    CheckElementAndClick(waitableDriver, driver, ".SubWindow #btnOk:visible", "Unable to find Save button on the edit row field dialog.");

                    // The same menu steps now repeat for the column side of the matrix.
                    CheckElementAndClick(waitableDriver, driver, "table#mtx_Main a.mtx_add_column", "'Add Dimension' on column not found for adding filed on matrix on the designer page");
                    CheckForPresence(waitableDriver, "div.menu-container:visible", 1, "Menu not displayed after clicking on Add Dimension");
                    CheckForPresence(waitableDriver, "div.menu-container:visible a.ShowTooltipForAction:contains('Add Field Dimension'):visible", 1, "'Add Field Dimension' not found on the Menu for adding filed on the column of Matrix");
                    // Uses the same native mouse click as on the row side, on the menu that opened
                    // for the column.
                    CheckElementAndMouseClickOnIt(waitableDriver, driver, "div.menu-container:visible a.ShowTooltipForAction:contains('Add Field Dimension'):visible", "'Add Field Dimension' not found on the Menu for adding filed on the column of Matrix");
                    CheckForPresence(waitableDriver, ".ui-dialog .ui-dialog-titlebar .ui-dialog-title:contains('Edit'):visible", 1, "Edit dialog not found after clicking on Add field dimension action or unable to click on Add field dimension action");
                    CheckElementAndClick(waitableDriver, driver, ".SubWindow #btnOk:visible", "Unable to find Save button on the edit row field dialog.");
                    // The count of 2 is checked only after both the row and the column dimension
                    // have been saved. It is the number of ADMINISTRATOR ACCOUNT header labels the
                    // updated designer matrix must show.
                    CheckForPresence(waitableDriver, ".MatrixReportContainer .MatrixHeaderInfoView:visible label:contains('ADMINISTRATOR ACCOUNT')", 2, "On Designer grid - Matrix table does not get updated with the added field row and column");                    
                    #endregion

                    //Run report from Report Designer and check data on grid view
                    CheckElementAndClick(waitableDriver, driver, "#designerHeaderMenuContainer #RunLink", "Unable to find Run Report on report designer header.");
                    // After Run, the running report opens in grid view first. The later LoadView
                    // call switches it to the view under test.
                    WebElementHelper.CheckVisibility(waitableDriver, "div.loading");
                    IWebElement gridView = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div#handlerHolder div.gridView", false);
                    // The grid must be there before the view is switched, so a failure here points
                    // at the run rather than the matrix.
                    FrameworkUnitTestAssertion.AssertNotNull(gridView, "Fail : 'Report not loaded with Data (Grid) view");

                    #region Matrix View
                    // RunReportDialog wraps the dialog opened by Run and is located by the report
                    // name. The configuration icon reveals the view-mode buttons that LoadView
                    // uses.
                    RunReportDialog runReport = new RunReportDialog(homePage, reportName);
                    runReport.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
                    runReport.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Matrix);                    
                    WebElementHelper.CheckVisibility(waitableDriver, "div.loading");
                    // The matrix container must exist once the view has loaded.
                    CheckReportLoadedWithView(waitableDriver, "div.MatrixReportContainer", "Matrix");
                    #endregion
                }
                finally
                {
                    ORM<ElementRegistration> orm = new ORM<ElementRegistration>();
                    orm.Delete(entityId, true);
                }
            });
        }

        /// <summary>
        /// Same setup as the matrix test, but with a Rich Text view. A field is inserted from the
        /// merge tree into the text editor. The run is then switched to the Blurb view mode, where
        /// the inserted field's value must appear.
        /// </summary>
        [Test]
        public void CreateReportWithRichTextView()
        {
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {                
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                String guidString = Guid.NewGuid().ToString().Replace("{", "").Replace("}", "").Replace("-", "");
                String reportName = "R_" + guidString;
                string entityId = string.Empty;
                try
                {
                    HomePage homePage = new HomePage(driver, "d97880f6-7f36-11e6-89d2-a9a21ea24109", "Tiles");
                    ClickOnCreateReportAndProvideReportName(homePage, waitableDriver, driver, "Create Report", reportName);
                    entityId = GetEntityId(waitableDriver, reportName);
                    CheckForPresence(waitableDriver, "#propertyGridContainer .category-node:contains('Actions')", 1, "Properties container not loaded");

                    #region Add Data Source
                    ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerDataSources'] a#45568578", "Data Sources");
                    ClickOnIconToSelectAccountDataSource(waitableDriver, driver);
                    CheckForPresence(waitableDriver, "[data-xname='DesignerDataSources'] .rd_item a:contains('Account Data Source')", 1, "Account Data Source not added");
                    #endregion

                    #region  Add Rich Text Type View                    
                    ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerViews'] a#766675345", "Views");
                    CheckElementAndClick(waitableDriver, driver, "div.miniWizardContentContainer li.jstree-leaf a.jstree-anchor:contains('Rich Text')", "Unable to find Rich Text view on view list");                    
                    // The item is filtered by :visible in the Views column, unlike the matrix
                    // test's check.
                    CheckForPresence(waitableDriver, "[data-xname='DesignerViews'] .rd_item a:contains('Rich Text'):visible", 1, "Rich Text view not added on designer view container after adding from view list");
                    // #mecnt is the designer container that the Rich Text, Text List and Calendar
                    // views use in these tests. Merge-tree fields are added into it.
                    CheckForPresence(waitableDriver, "#mecnt:visible", 1, "Rich Text designer container not visible after selecting Rich Text from the view list.");
                    
                    #endregion

                    #region Add field on rich text editor
                    // Adds Account Id from the merge tree. The next call checks that the editor
                    // holds it, and calls the add helper again on each poll where it does not.
                    AddFieldFromMergeTree(waitableDriver, driver);                    
                    // The field name account_id is what the editor must contain. Account Id only
                    // appears in the failure text.
                    CheckFieldAddedFromMergeTree(waitableDriver, driver, "account_id", "Account Id");                    
                    #endregion

                    //Run report from Report Designer and check data on grid view
                    CheckElementAndClick(waitableDriver, driver, "#designerHeaderMenuContainer #RunLink", "Unable to find Run Report on report designer header.");
                    WebElementHelper.CheckVisibility(waitableDriver, "div.loading");

                    #region Rich Text View
                    RunReportDialog runReport = new RunReportDialog(homePage, reportName);
                    runReport.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
                    // ReportViewMode.Blurb is the mode whose output carries the .blurbview class
                    // checked below.
                    runReport.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Blurb);
                    WebElementHelper.CheckVisibility(waitableDriver, "div.loading");
                    WebElementHelper.AssertIfElementIsPresent(driver, ".blurbview:visible", "Report not loaded with blurb view after switching report to richtext view", 60, true);
                    // The blurb output marks the field span with the field name in a label
                    // attribute. That span must show the administrator account's value.
                    CheckForPresence(waitableDriver, ".blurbview .blurb-data-container span[label='account_id']:contains('ADMINISTRATOR ACCOUNT'):visible", 1, "Unable to find added account field on rich text view after run flow action.");                    
                    #endregion
                }
                finally
                {
                    ORM<ElementRegistration> orm = new ORM<ElementRegistration>();
                    orm.Delete(entityId, true);
                }
            });
        }

        /// <summary>
        /// Text List variant. The merge-tree field is inserted the same way, then the run is
        /// switched to Text mode, and the paragraph output must show the administrator account.
        /// </summary>
        [Test]
        public void CreateReportWithTextListView()
        {
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                String guidString = Guid.NewGuid().ToString().Replace("{", "").Replace("}", "").Replace("-", "");
                String reportName = "R_" + guidString;
                string entityId = string.Empty;
                try
                {
                    HomePage homePage = new HomePage(driver, "d97880f6-7f36-11e6-89d2-a9a21ea24109", "Tiles");
                    ClickOnCreateReportAndProvideReportName(homePage, waitableDriver, driver, "Create Report", reportName);
                    entityId = GetEntityId(waitableDriver, reportName);
                    CheckForPresence(waitableDriver, "#propertyGridContainer .category-node:contains('Actions')", 1, "Properties container not loaded");

                    #region Add Data Source
                    ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerDataSources'] a#45568578", "Data Sources");
                    ClickOnIconToSelectAccountDataSource(waitableDriver, driver);                    
                    CheckForPresence(waitableDriver, "[data-xname='DesignerDataSources'] .rd_item a:contains('Account Data Source')", 1, "Account Data Source not added");
                    #endregion

                    #region Add Text List Type View                    
                    ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerViews'] a#766675345", "Views");
                    CheckElementAndClick(waitableDriver, driver, "div.miniWizardContentContainer li.jstree-leaf a.jstree-anchor:contains('Text List')", "Unable to find Text List view on view list");                                        
                    // Note the failure text wording; the check itself is the same visible item
                    // count used for the other views.
                    CheckForPresence(waitableDriver, "[data-xname='DesignerViews'] .rd_item a:contains('Text List'):visible", 1, "Text List not added on designer view column after adding from view list");                    
                    // Text List uses the same #mecnt designer container as Rich Text.
                    CheckForPresence(waitableDriver, "#mecnt:visible", 1, "Text List designer container not visible after selecting Text List from the view list.");
                                        
                    #endregion                    

                    #region Add field on rich text editor
                    AddFieldFromMergeTree(waitableDriver, driver);                    
                    CheckFieldAddedFromMergeTree(waitableDriver, driver, "account_id", "Account Id");                    
                    #endregion

                    //Run report from Report Designer and check data on grid view
                    CheckElementAndClick(waitableDriver, driver, "#designerHeaderMenuContainer #RunLink", "Unable to find Run Report on report designer header.");
                    WebElementHelper.CheckVisibility(waitableDriver, "div.loading");
                    IWebElement gridView = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div#handlerHolder div.gridView", false);
                    // Every run from the designer opens in grid view, so the grid is checked
                    // before switching.
                    FrameworkUnitTestAssertion.AssertNotNull(gridView, "Fail : 'Report not loaded with Data (Grid) view");

                    #region Text List View
                    RunReportDialog runReport = new RunReportDialog(homePage, reportName);
                    runReport.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
                    // ReportViewMode.Text loads the output checked through
                    // .TextOutputDisplayDataDiv.
                    runReport.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Text);                                        
                    WebElementHelper.CheckVisibility(waitableDriver, "div.loading");
                    CheckReportLoadedWithView(waitableDriver, ".TextOutputDisplayDataDiv:visible", "Text List");                    
                    // The selector has no :visible filter, so the paragraph counts once it is in
                    // the DOM.
                    CheckForPresence(waitableDriver, ".textview .TextOutputTextData p:contains('ADMINISTRATOR ACCOUNT')", 1, "Unable to find added account field on text list view after run flow action.");                    
                    #endregion
                }
                finally
                {
                    ORM<ElementRegistration> orm = new ORM<ElementRegistration>();
                    orm.Delete(entityId, true);
                }
            });
        }

        /// <summary>
        /// Calendar variant. It adds a field into the #mecnt editor and runs the report in Calendar
        /// mode. Only the calendar container is checked, not its data.
        /// </summary>
        [Test]
        public void CreateReportWithCalendarView()
        {
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                String guidString = Guid.NewGuid().ToString().Replace("{", "").Replace("}", "").Replace("-", "");
                String reportName = "R_" + guidString;
                string entityId = string.Empty;
                try
                {
                    HomePage homePage = new HomePage(driver, "d97880f6-7f36-11e6-89d2-a9a21ea24109", "Tiles");
                    ClickOnCreateReportAndProvideReportName(homePage, waitableDriver, driver, "Create Report", reportName);
                    entityId = GetEntityId(waitableDriver, reportName);
                    CheckForPresence(waitableDriver, "#propertyGridContainer .category-node:contains('Actions')", 1, "Properties container not loaded");

                    #region Add Data Source
                    ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerDataSources'] a#45568578", "Data Sources");
                    ClickOnIconToSelectAccountDataSource(waitableDriver, driver);     
                    CheckForPresence(waitableDriver, "[data-xname='DesignerDataSources'] .rd_item a:contains('Account Data Source')", 1, "Account Data Source not added");
                    #endregion

                    #region Add Calendar Type View
                    ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerViews'] a#766675345", "Views");
                    CheckElementAndClick(waitableDriver, driver, "div.miniWizardContentContainer li.jstree-leaf a.jstree-anchor:contains('Calendar')", "Unable to find Calendar view label on view list");
                    CheckForPresence(waitableDriver, "[data-xname='DesignerViews'] .rd_item a:contains('Calendar')", 1, "Calendar view not added on designer view column after adding it from view list");
                    // Here #mecnt is checked without :visible, so the container counts as soon as
                    // it exists in the DOM.
                    CheckForPresence(waitableDriver, "#mecnt", 1, "Calendar designer container not visible after selecting Calendar from the view list.");                                        
                    #endregion                    

                    #region Add field on rich text editor
                    AddFieldFromMergeTree(waitableDriver, driver);                    
                    CheckFieldAddedFromMergeTree(waitableDriver, driver, "account_id", "Account Id");                    
                    #endregion

                    //Run report from Report Designer and check data on grid view
                    CheckElementAndClick(waitableDriver, driver, "#designerHeaderMenuContainer #RunLink", "Unable to find Run Report on report designer header.");
                    WebElementHelper.CheckVisibility(waitableDriver, "div.loading");
                    IWebElement gridView = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div#handlerHolder div.gridView", false);
                    FrameworkUnitTestAssertion.AssertNotNull(gridView, "Fail : 'Report not loaded with Data (Grid) view");

                    #region Calendar View
                    RunReportDialog runReport = new RunReportDialog(homePage, reportName);
                    runReport.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
                    // Calendar is one of the ReportViewMode values LoadView accepts.
                    runReport.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Calendar);                    
                    WebElementHelper.CheckVisibility(waitableDriver, "div.loading");                    
                    // .calendarView must be found for the calendar mode to count as loaded.
                    CheckReportLoadedWithView(waitableDriver, ".calendarView", "Calendar");                    
                    #endregion
                }
                finally
                {
                    ORM<ElementRegistration> orm = new ORM<ElementRegistration>();
                    orm.Delete(entityId, true);
                }
            });
        }
        
        /// <summary>
        /// Tiles variant. It adds a Tiles view with no field of its own, runs the report, switches
        /// to Tiles mode, and checks that tile content rendered.
        /// </summary>
        [Test]
        public void CreateReportWithTilesView()
        {
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                String guidString = Guid.NewGuid().ToString().Replace("{", "").Replace("}", "").Replace("-", "");
                String reportName = "R_" + guidString;
                string entityId = string.Empty;
                try
                {
                    HomePage homePage = new HomePage(driver, "d97880f6-7f36-11e6-89d2-a9a21ea24109", "Tiles");
                    ClickOnCreateReportAndProvideReportName(homePage, waitableDriver, driver, "Create Report", reportName);
                    entityId = GetEntityId(waitableDriver, reportName);
                    CheckForPresence(waitableDriver, "#propertyGridContainer .category-node:contains('Actions')", 1, "Properties container not loaded");

                    #region Add Data Source
                    ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerDataSources'] a#45568578", "Data Sources");
                    ClickOnIconToSelectAccountDataSource(waitableDriver, driver);                    
                    CheckForPresence(waitableDriver, "[data-xname='DesignerDataSources'] .rd_item a:contains('Account Data Source')", 1, "Account Data Source not added");
                    #endregion

                    #region Add Tile Type View
                    ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerViews'] a#766675345", "Views");
                    CheckElementAndClick(waitableDriver, driver, "div.miniWizardContentContainer li.jstree-leaf a.jstree-anchor:contains('Tiles')", "Unable to find Tiles view label on view list");                    
                    // The Tiles item only needs to exist in the Views column; no designer
                    // container is checked for this view type.
                    CheckForPresence(waitableDriver, "[data-xname='DesignerViews'] .rd_item a:contains('Tiles')", 1, "Tiles view not added on designer column after adding from view list");                    
                    #endregion                    

                    //Run report from Report Designer and check data on grid view
                    CheckElementAndClick(waitableDriver, driver, "#designerHeaderMenuContainer #RunLink", "Unable to find Run Report on report designer header.");
                    WebElementHelper.CheckVisibility(waitableDriver, "div.loading");
                    IWebElement gridView = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div#handlerHolder div.gridView", false);
                    FrameworkUnitTestAssertion.AssertNotNull(gridView, "Fail : 'Report not loaded with Data (Grid) view after run flow action from designer.");

                    #region Tile View
                    RunReportDialog runReport = new RunReportDialog(homePage, reportName);
                    runReport.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
                    runReport.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Tiles);                    
                    WebElementHelper.CheckVisibility(waitableDriver, "div.loading");                    
                    // div.TileContent is the tile output; the test only checks that it exists.
                    CheckReportLoadedWithView(waitableDriver, "div.TileContent", "Tiles");                    
                    #endregion
                }
                finally
                {
                    ORM<ElementRegistration> orm = new ORM<ElementRegistration>();
                    orm.Delete(entityId, true);
                }
            });
        }

        /// <summary>
        /// Layout Based View variant. A data cell is added through the table layout's plus menu
        /// with Account Id as its column. The run is then switched to Cells mode, where the account
        /// table must appear.
        /// </summary>
        [Test]
        public void CreateReportWithLayoutBasedView()
        {
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                String guidString = Guid.NewGuid().ToString().Replace("{", "").Replace("}", "").Replace("-", "");
                String reportName = "R_" + guidString;
                string entityId = string.Empty;
                try
                {
                    HomePage homePage = new HomePage(driver, "d97880f6-7f36-11e6-89d2-a9a21ea24109", "Tiles");
                    ClickOnCreateReportAndProvideReportName(homePage, waitableDriver, driver, "Create Report", reportName);
                    entityId = GetEntityId(waitableDriver, reportName);
                    CheckForPresence(waitableDriver, "#propertyGridContainer .category-node:contains('Actions')", 1, "Properties container not loaded");

                    #region Add Data Source
                    ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerDataSources'] a#45568578", "Data Sources");
                    ClickOnIconToSelectAccountDataSource(waitableDriver, driver);
                    CheckForPresence(waitableDriver, "[data-xname='DesignerDataSources'] .rd_item a:contains('Account Data Source')", 1, "Account Data Source not added");
                    #endregion

                    #region Add Layout Based View
                    ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerViews'] a#766675345", "Views");
                    CheckElementAndClick(waitableDriver, driver, "div.miniWizardContentContainer li.jstree-leaf a.jstree-anchor:contains('Layout Based View')", "Unable to find Layout Based View on view list");                    
                    CheckForPresence(waitableDriver, "[data-xname='DesignerViews'] .rd_item a:contains('Layout Based View')", 1, "Layout Based View not added on designer view container after adding from view list");                    
                    // .table_layout is the grid of cells the layout designer shows. Its plus icon
                    // is the entry point for adding data.
                    CheckForPresence(waitableDriver, ".table_layout", 1, "Layout Based View designer container not visible after selecting Layout Based View from the view list.");                                                            
                    #endregion                    
                    
                    #region Add Data
                    // The plus icon opens a menu of cell actions, one of which is Add Data.
                    CheckElementAndClick(waitableDriver, driver, ".table_layout .cellaction:visible", "Unable to find '+' icon on table layout for adding data fields on Layout Based view");
                    CheckForPresence(waitableDriver, ".menu-container:visible", 1, "Menu container showing multiple action regarding is not visible after clicking on plus icon present under table layout.");
                    CheckElementAndClick(waitableDriver, driver, ".menu-container span:contains('Add Data'):visible", "Unable to find Add Data action on menu container for adding data field.");
                    // Add Data opens an Edit dialog that holds the Column setting.
                    CheckForPresence(waitableDriver, ".dialog-container .ui-dialog-title:contains('Edit'):visible", 1, "Edit dialog is not visible after clicking on Add Data action");
                    // The Column field is a drop-down. Clicking its arrow opens the .viewPicker
                    // list of the report's fields.
                    CheckElementAndClick(waitableDriver, driver, ".dialog-container [data-label='Column'] .field-value .arrow-down:visible", "Unable to find drop down arrow on drop down box for Column");
                    CheckForPresence(waitableDriver, ".viewPicker:visible", 1, "Drop down list showing data field is not displayed after clicking on drop down arrow button");
                    // Picks the field by its element id, account_id. The picker should then close,
                    // which the next check waits for with a count of 0.
                    CheckElementAndClick(waitableDriver, driver, ".viewPicker #account_id:visible", "Unable to find Account Id field on the drop down list.");
                    CheckForPresence(waitableDriver, ".viewPicker:visible", 0, "Drop down list showing data field is still displayed even after clicking on Account Id field from the list");
                    CheckElementAndClick(waitableDriver, driver, "#btnOk:visible", "Unable to find OK Button on the Edit dialog");
                    // A count of 0 for a visible Edit title shows that OK closed the dialog.
                    CheckForPresence(waitableDriver, ".dialog-container .ui-dialog-title:contains('Edit'):visible", 0, "Edit dialog is still visible even after clicking on Ok button");
                    #endregion

                    CheckElementAndClick(waitableDriver, driver, "#designerHeaderMenuContainer #RunLink", "Unable to find Run Report on report designer header.");
                    WebElementHelper.CheckVisibility(waitableDriver, "div.loading");
                    IWebElement gridView = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div#handlerHolder div.gridView", false);
                    FrameworkUnitTestAssertion.AssertNotNull(gridView, "Fail : 'Report not loaded with Data (Grid) view");

                    #region Layout Based View
                    RunReportDialog runReport = new RunReportDialog(homePage, reportName);
                    runReport.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
                    // ReportViewMode.Cells is the runtime mode for the Layout Based View.
                    runReport.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Cells);
                    WebElementHelper.CheckVisibility(waitableDriver, "div.loading");
                    CheckReportLoadedWithView(waitableDriver, ".cellview:visible", "Layout Based View");                    
                    // Exactly one visible table whose entity-id attribute equals ADMINISTRATOR
                    // ACCOUNT is expected in the cell view.
                    CheckForPresence(waitableDriver, ".cellview .cellViewTable table[entity-id='ADMINISTRATOR ACCOUNT']:visible", 1, "Unable to find added account field on layout based view after run flow action.");                    
                    #endregion
                }
                finally
                {
                    ORM<ElementRegistration> orm = new ORM<ElementRegistration>();
                    orm.Delete(entityId, true);
                }
            });
        }

        /// <summary>
        /// Checks a runtime-editable filter. Account Id Contains with the value GUEST must narrow
        /// both the designer preview and the running report to one row. Deleting the data source
        /// afterwards must also remove the field that depended on it.
        /// </summary>
        [Test]
        public void RunTimeFilterTest()
        {
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                String guidString = Guid.NewGuid().ToString().Replace("{", "").Replace("}", "").Replace("-", "");
                String reportName = "R_" + guidString;
                string entityId = string.Empty;
                try
                {
                    HomePage homePage = new HomePage(driver, "d97880f6-7f36-11e6-89d2-a9a21ea24109", "Tiles");
                    ClickOnCreateReportAndProvideReportName(homePage, waitableDriver, driver, "Create Report", reportName);
                    entityId = GetEntityId(waitableDriver, reportName);
                    CheckForPresence(waitableDriver, "#propertyGridContainer .category-node:contains('Actions')", 1, "Properties container not loaded");
                    ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerDataSources'] a#45568578", "Data Sources");
                    ClickOnIconToSelectAccountDataSource(waitableDriver, driver);                    
                    CheckForPresence(waitableDriver, "[data-xname='DesignerDataSources'] .rd_item a:contains('Account Data Source')", 1, "Account Data Source not added");                                        
                    ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerColumns'] a#23466787", "Data Fields");

                    #region Add data field
                    // The field is added step by step here. The search text is sent to the input
                    // that the 60-second lookup returns.
                    IWebElement searchDataField = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".miniWizardContentContainer:visible .dp-searchbox input",false);
                    FrameworkUnitTestAssertion.AssertNotNull(searchDataField, string.Format("Fail : Unable to find search field on the list displayed for adding data fields."));
                    searchDataField.SendKeys("Account");
                    IWebElement accountIdFieldNode = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div.miniWizardContentContainer li.jstree-leaf a.jstree-anchor:contains('Account Id')", false);
                    FrameworkUnitTestAssertion.AssertNotNull(accountIdFieldNode, string.Format("Fail : Account Id field not found on the list"));
                    accountIdFieldNode.Click();
                    // Count 1 with no :visible filter: exactly one Account Id item must exist
                    // under Data Fields.
                    CheckForPresence(waitableDriver, "[data-xname='DesignerColumns'] .rd_item a:contains('Account Id')", 1, "Account Id field not added");
                    // The preview header appears without pressing refresh. The filter steps below
                    // rely on this when they count grid rows.
                    WebElementHelper.AssertIfElementIsPresent(driver, ".designerWindow .rd_grid_cnt .reportViewerData .ui-th-column [id*='account_id']:contains('Account Id'):visible", "Designer grid view does not get auto refresh displaying added Account Id column field.", 60, true);
                    #endregion

                    #region Add Filter
                    // Filters have their own add button in the DesignerFilters column. The same
                    // quick-add panel opens for them.
                    ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerFilters'] a#2456577", "Filters");
                    // SearchControlAndPassValue clears the box before typing, so no earlier search
                    // text remains.
                    SearchControlAndPassValue(waitableDriver, ".miniWizardContentContainer:visible .dp-searchbox input", "Unable to find search field on the list displayed for adding filters.", "Account Id Contains");
                    IWebElement searchIcon = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".miniWizardContentContainer .tb-search .dp-searchbox__submit", false);
                    FrameworkUnitTestAssertion.AssertNotNull(searchIcon, string.Format("Fail : Unabl;e to find search icon"));
                    // Clicking the search icon submits the search before the filter leaf is looked
                    // up.
                    searchIcon.Click();
                    IWebElement accountIdFilter = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div.miniWizardContentContainer li.jstree-leaf a.jstree-anchor:contains('Account Id Contains'):visible", false);
                    FrameworkUnitTestAssertion.AssertNotNull(accountIdFilter, string.Format("Fail : Account Id Contains filter not found on the list"));
                    accountIdFilter.Click();
                    CheckForPresence(waitableDriver, "[data-xname='DesignerFilters'] .rd_item a:contains('Account Id Contains'):visible", 1, "Account Id filter not added");
                    // After the filter is added, the property grid must show a Filter Type Name
                    // row, the sign that it now shows the filter's properties.
                    CheckForPresence(waitableDriver, "#propertyGridContainer .nodeCategory .childNodeCategory .PropertyNameDisplayHolder:contains('Filter Type Name')", 1, "Properties of the added filter does not displayed on the right property grid");

                    // Runtime Behavior is a combo whose arrow opens a .viewPicker-list of options.
                    // The next check waits for that list.
                    CheckElementAndClick(waitableDriver, driver, "[data-label*='Runtime Behavior'] .common-dropdown-Arrow .downarrow:visible", "Unable to find run time behavior drop down");
                    CheckForPresence(waitableDriver, ".viewPicker-list:visible .Combo-list-sub [itemvalue='Runtime Editable']:visible", 1, "Runtime behavior list not displayed after clicking on the drop down.");        
                    // Runtime Editable is the behavior under test. The runtime grid checks below
                    // show what the filter does once the report is run.
                    CheckElementAndClick(waitableDriver, driver, ".viewPicker-list:visible .Combo-list-sub [itemvalue='Runtime Editable']", "Runtime Editable option not visible on the lsit displayed after clicking on the rumtime behavior drop down.");        
                    // The Value textbox takes the text to filter on. GUEST is the text the later
                    // checks expect to narrow the rows to the guest account.
                    SearchControlAndPassValue(waitableDriver, ".PropertyGrid [data-node-name='Value'] .field-value .textbox", "Unable to find Value textbox for providing value for filtering", "GUEST");
                    // Polls until exactly one Account Id cell is in the designer grid body, so the
                    // filter must have reduced the preview to a single row.
                    CheckForPresence(waitableDriver, ".ui-jqgrid-btable [aria-describedby*='_account_id_']", 1, "Multiple data row is present when Filter as GUEST ACCOUNT is applied which is not expected result");
                    // The one remaining row must be the guest account's.
                    CheckForPresence(waitableDriver, ".ui-jqgrid-btable [aria-describedby*='_account_id_'] .GridAction:contains('GUEST ACCOUNT')", 1, "On Designer grid Row having GUEST ACCOUNT is not displayed after applying filter - display Guest Account");
                    #endregion

                    CheckElementAndClick(waitableDriver, driver, "#designerHeaderMenuContainer #RunLink", "Unable to find Run Report on report designer header.");
                    WebElementHelper.CheckVisibility(waitableDriver, "div.loading");
                    IWebElement gridView = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#handlerHolder div.gridView:visible", false);
                    FrameworkUnitTestAssertion.AssertNotNull(gridView, "Fail : 'Report not loaded with Data (Grid) view");

                    #region Check Filter Applied At Runtime
                    // The runtime grid must have exactly one jqgrow row, the same single row the
                    // designer preview showed.
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, "#handlerHolder .gridView .jqgrow", 1, "Multiple row is present on Running report dialog when Filter as Guest Account is applied");
                    WebElementHelper.AssertIfElementIsPresent(driver, "#handlerHolder .gridView td[aria-describedby*='_account_id_']:visible .GridAction:contains('GUEST ACCOUNT')", "Run time filer does not work. Account Id column showing Guest Account not found on grid view after run flow action", 60, true);
                    // Closes the running report dialog through its titlebar cross, so the designer
                    // can be used again.
                    WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, ".SubWindow .ui-dialog-titlebar .ui-dialog-titlebar-close:visible", "Close report link does not found on ther report titlebar");
                    WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                    // A count of 0 for the grid confirms the report dialog is gone before the data
                    // source is hovered.
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, "#handlerHolder .gridView", 0, "Running Report dialog is still visible even after clicking on the close report icon");

                    //Check filters does not get added in designer after deleting the added data source.
                    IWebElement dataSourceOnDesigner = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-xname='DesignerDataSources'] .rd_item a:contains('Account Data Source'):visible", false);
                    // The data source item must be present before it is hovered to reveal its
                    // cross icon.
                    FrameworkUnitTestAssertion.AssertNotNull(dataSourceOnDesigner, string.Format("Fail : Unable to find Account Data Source under Data Sources"));
                    Actions action = new Actions(driver);
                    // Hovering shows the cross icon on the data source item, just as with data
                    // fields.
                    action.MoveToElement(dataSourceOnDesigner).Build().Perform();
                    WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, "[data-xname='DesignerDataSources'] .rd_item a:contains('Account Data Source'):visible i", "On hover cross icon is not displayed on the data source for removing the added data source");
                    WebElementHelper.AssertIfElementIsPresent(driver, ".dp-message-dialog:visible", "Confirmation dialog is not displayed when clicked on cross icon", 60, true);
                    // Yes confirms removal of the data source.
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "#btnYesDialog:visible", "Unable to find Yes button on the confirmation warning dialog");
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".dp-message-dialog:visible", 0, "Confirmation dialog is still visible even after clicking on Yes button");
                    // Deleting the data source must take the Account Id field with it. The
                    // selector has no :visible filter, so a hidden item would still count against
                    // 0.
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, "[data-xname='DesignerColumns'] .rd_item a:contains('Account Id')", 0, "Account Id field is still present even after removing the data source");     

                    #endregion
                }
                finally
                {
                    ORM<ElementRegistration> orm = new ORM<ElementRegistration>();
                    orm.Delete(entityId, true);
                }
            });
        }

        /// <summary>
        /// Works on an existing report opened through the edit URL below. It adds a Colors and Icon
        /// rule that points at an existing rule, with the account id as input and a green
        /// background. It runs the report to check the guest row's color, then reopens the designer
        /// to check that the rule and color were saved.
        /// </summary>
        [Test]
        public void CheckWorkingOfRuleAddedAfterColorFlowAsSource()
        {
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // Each test here that opens an existing report through an edit URL calls this
                // before touching the designer.
                EditorsTestHelper.UnlockLockedObject(waitableDriver, driver);
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                // Each poll clicks the collapsed arrow (.arrow-e) when exactly one is visible,
                // then returns null to poll again. Once the count is not 1, it returns Closed. For
                // example, the first poll finds 1, calls CheckNotification, clicks and returns
                // null; the next poll finds 0 and stops.
                object error = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor javaScriptDriver = d as IJavaScriptExecutor;
                    if (javaScriptDriver != null)
                    {
                        object lengthOfArrow = javaScriptDriver.ExecuteScript($"return $(\"[data-node-name='Colors and Icon'] .arrow-e:visible\").length");
                        if (Convert.ToInt32(lengthOfArrow).Equals(1))
                        {
                            WebElementHelper.CheckNotification(waitableDriver, driver);
                            driver.ExecuteScript($"$(\"[data-node-name='Colors and Icon'] .arrow-e:visible\").click()");
                            return null;
                        }
                        else
                        {
                            return "Closed";
                        }
                    }
                    return null;
                });
                // A non-null result means the poll ended with no collapsed arrow left. The
                // assertion treats null as the failure case.
                FrameworkUnitTestAssertion.AssertNotNull(error, $"Fail : Unable to expand Colors and Icon property.");

                // A 5-second wait keeps the lookup short when the rule is absent, instead of the
                // full 60 seconds.
                WebDriverWait shortWaitTime = new WebDriverWait(driver, TimeSpan.FromSeconds(5));
                IWebElement rule = WebDriverExtender.GetElementByCssSelector(shortWaitTime, "[data-label='Colors and Icon Rules'] .link-array-item:contains(RuleToCheckGuestAccount)", false);
                // If a rule with that name is already listed, it is removed first. The list then
                // holds no copy of the rule before this run adds one.
                if (rule != null)
                {
                    WebElementHelper.AssertIfElementIsPresent(driver, "[data-label='Colors and Icon Rules'] .link-array-item:contains(RuleToCheckGuestAccount)", "'RuleToCheckGuestAccount' color rule does not appera in 'Colors and Icon Rules' link array editor.", 60, true);
                    // The remove icon sits in the item holder whose text contains the rule name.
                    WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, "[data-label='Colors and Icon Rules'] .link-array-item-holder:contains(RuleToCheckGuestAccount) .linkArrayRemoveIcon", "'RuleToCheckGuestAccount' color rule remove icon does not visible.");
                    // Waits until no visible item with that name remains before adding the new
                    // one.
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, "[data-label='Colors and Icon Rules'] .link-array-item:contains(RuleToCheckGuestAccount):visible", 0, "Last time added rule still visible even we remove it.");
                }

                // The Add New link in the Colors property section opens the Add Colors and Icon
                // Rules dialog.
                WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, "div[data-path*='Colors'].field-container .add-new:visible", "Add New link not found inside color property section");
                WebElementHelper.AssertIfElementIsPresent(driver, "span.ui-dialog-title:contains('Add Colors and Icon Rules'):visible", "Add Colors and Icon Rule dialog not opened after click on 'add new' link", 60, true);
                IWebElement fontColorPicker = WebElementHelper.GetDialogByTitle(waitableDriver, "Add Colors and Icon Rules", true);
                FrameworkUnitTestAssertion.AssertNotNull(fontColorPicker, "Fail : Add Colors and Icon Rule dialog not opened after click on 'add new' link");
                // The pickEntity link of the Rule field is looked up inside that dialog only.
                IWebElement pickRuleLink = WebDriverExtender.GetElementByCssSelector(waitableDriver, fontColorPicker, "[data-label='Rule'] .editor-value-container .pickEntity", false);
                FrameworkUnitTestAssertion.AssertNotNull(pickRuleLink, "Fail : create rule link not found on opened dialog.");
                pickRuleLink.Click();

                #region Pick Rule
                // Clicking the link opens a Pick Entity dialog for choosing an existing rule.
                IWebElement pickRuleDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Pick Entity", true);
                FrameworkUnitTestAssertion.AssertNotNull(pickRuleDialog, "Pick Entity dialog is not get opened for select existing rule.");
                // Searches the Pick Entity dialog for the rule by name. Enter then runs the
                // search.
                WebElementHelper.FindElementAndProvideInput(waitableDriver, ".epick #searchBoxHolder input:visible", "Unable to find Search box on Pick Element dialog", "RuleToCheckGuestAccount");
                driver.Keyboard.SendKeys(Keys.Enter);
                // A 2-second check with false against the tree's Loading indicator, so the result
                // list is read after loading has finished.
                WebElementHelper.AssertIfElementIsPresent(driver, "#pickerHolder .ep-tree-container .jstree-loading:contains('Loading'):visible", "Loading icon still visible on the list", 2, false);                
                // Clicking the matching tree node selects the rule, and OK confirms the choice.
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".dialog-container .treeHolder li a:contains('RuleToCheckGuestAccount'):visible", "no search result found of rule name 'RuleToCheckGuestAccount");
                WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, "#btnOk:visible", "Unable to find Ok button on Pick Entity dialog");
                // Update Input loads the picked rule's inputs into the Rule/Flow Inputs list. The
                // spinner is checked before the edit icon is used.
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "div[editor='UpdateRuleDataTriggerEditor'] a:visible", "Update Input link not found on 'Add New Color Rule' dialog");
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                // Opens the editor of a listed input. Its Report Field combo maps a report column
                // onto that input.
                CheckElementAndClick(waitableDriver, driver, "[data-label='Rule/Flow Inputs'] ul li .linkArrayEditIcon:visible", "Unable to find edit icon on the rule input");
                WebElementHelper.AssertIfElementIsPresent(driver, "span.ui-dialog-title:contains('Edit Rule/Flow Inputs'):visible", "Edit Rule/Flow Inputs dialog not opened after click on Edit icon", 60, true);
                IWebElement editColorRuleConfiguration = WebElementHelper.GetDialogByTitle(waitableDriver, "Edit Rule/Flow Inputs", true);
                FrameworkUnitTestAssertion.AssertNotNull(editColorRuleConfiguration, "Edit Rule/Flow Inputs dialog is not get clicking on edit icon.");
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "[data-label='Report Field'] .common_combo_editor .downarrow:visible", "Unable to find drop down arrow button on combo editor for selecting report field.");
                WebElementHelper.AssertIfElementIsPresent(driver, ".viewPicker-list:visible", "View picker list not visible after clicking on drop down arrow button", 60, true);                
                // account_id is the report field bound to the rule input, so the rule is evaluated
                // against each row's account id.
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".viewPicker-list li[itemvalue='account_id']:visible", "Unable to find account id report field on view picker list");
                // The OK button is looked up within the Edit Rule/Flow Inputs dialog, because the
                // Add Colors dialog behind it also has a btnSave button.
                IWebElement okButtonOnEditRuleDialog = WebDriverExtender.GetElementByCssSelector(waitableDriver, editColorRuleConfiguration, ".dp-dialog-buttonpane [id*='btnSave']:visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(okButtonOnEditRuleDialog, "Fail : Unable to find OK button on Edit Rule/Flow Inputs dialog");
                okButtonOnEditRuleDialog.Click();
                // The inputs dialog must close before the background color is chosen in the dialog
                // behind it.
                WebElementHelper.CheckLengthOfTheElement(waitableDriver, "span.ui-dialog-title:contains('Edit Rule/Flow Inputs'):visible", 0, "Edit Rule/Flow Inputs dialog not get closed after clicking on OK button");                
                #endregion

                // The pencil icon of the BackgroundColor node opens the Pick Color dialog.
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "[data-node-name='BackgroundColor']:visible .view-color", "Unable to find pencil icon for selecting Background color.");
                WebElementHelper.AssertIfElementIsPresent(driver, "span.ui-dialog-title:contains('Pick Color'):visible", "Pick Color dialog not get opened after clicking on Pick Color icon.", 60, true);
                // #37FF92 is picked by its color-name attribute. The same value is checked again
                // after the reload at the end.
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".CommonColorView .ColorPanelColorBoxBorderColor [color-name='#37FF92']:visible", "Unable to find the required green color on the color dialog.");
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".color-picker-dialog #btnOk", "Unable to find Pick button on Pick Color dialog");
                // Waits for Pick Color to close so its OK cannot be mistaken for the next one.
                WebElementHelper.CheckLengthOfTheElement(waitableDriver, "span.ui-dialog-title:contains('Pick Color'):visible", 0, "Pick Color dialog not get closed after clicking on OK button present on Pick Color dialog.");                
                // [id*='btnSave']:visible now matches the OK of Add Colors and Icon Rules, the
                // dialog left open.
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "[id*='btnSave']:visible", "Unable to find OK button on Add Colors and Icon Rules dialog");
                WebElementHelper.CheckLengthOfTheElement(waitableDriver, "span.ui-dialog-title:contains('Add Colors and Icon Rules'):visible", 0, "Add Colors and Icon Rule dialog does not get closed after click on Ok button");                
                // Run saves the report before opening it. The next check waits until the header no
                // longer reads Saving.
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "#designerHeaderMenuContainer #RunLink:visible", "Unable to find Run Report on report designer header.");
                WebElementHelper.CheckLengthOfTheElement(waitableDriver, "[id*='ReportDesigner'] .DesignerHeader #designerHeaderInfoContainer .designer-header-text:contains('Saving')", 0, "It keep showing Saving after clicking on Save button.");
                WebElementHelper.CheckVisibility(waitableDriver, "div.loading");

                #region Check runtime color
                WebElementHelper.AssertIfElementIsPresent(driver, "div#handlerHolder div.gridView:visible", "Report not loaded with Data (Grid) view", 60, true);
                // The guest row must be shown before its color is read.
                WebElementHelper.AssertIfElementIsPresent(driver, "div.propertyWindow .ReportViewerPart table.ui-jqgrid-btable tr td:contains('GUEST ACCOUNT'):visible", "Unable to find Guest Account on report data.", 60, true);
                // Finds the tr around the cell holding GUEST ACCOUNT, because the color is read
                // from the row.
                IWebElement reportRow = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d => ((d as IJavaScriptExecutor))?.ExecuteScript($"return $(\".propertyWindow .ReportViewerPart table.ui-jqgrid-btable tr td:contains('GUEST ACCOUNT'):visible\").closest('tr')[0]") as IWebElement);
                // GetCssValue returns the computed color as an rgb string. #37FF92 is 0x37=55,
                // 0xFF=255, 0x92=146, so rgb(55, 255, 146) is expected.
                string actualColor = reportRow.GetCssValue("background-color");
                bool assertColor = WebElementHelper.AssertColorOfElement(actualColor, "rgb(55, 255, 146)");
                // The message includes the actual color, so a failure shows how far it is from the
                // expected value.
                FrameworkUnitTestAssertion.Assert(assertColor, $"Fail : Color provided to Guest Account row using rule as source does not match. Expected : rgb(55, 255, 146) and Getting is {actualColor}'.");
                #endregion

                //Check after saving report and running report newly added rule is intact
                string url = $"{Helpers.GetBaseUrl()}?FolderId=724dbdfb-fe7c-11e6-9be8-902b34b3f4ae&pageName=Tiles&reportId=bca6fe42-61fb-42ce-ba7e-a3210da8c183&action=edit";
                // Loads the same edit URL the test started with, so the designer reopens from the
                // report as saved by the run.
                driver.Navigate().GoToUrl(url);
                EditorsTestHelper.UnlockLockedObject(waitableDriver, driver);
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                // Same expansion poll as above, this time on the freshly loaded designer.
                error = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor javaScriptDriver = d as IJavaScriptExecutor;
                    if (javaScriptDriver != null)
                    {
                        object lengthOfArrow = javaScriptDriver.ExecuteScript($"return $(\"[data-node-name='Colors and Icon'] .arrow-e:visible\").length");
                        if (Convert.ToInt32(lengthOfArrow).Equals(1))
                        {
                            WebElementHelper.CheckNotification(waitableDriver, driver);
                            driver.ExecuteScript($"$(\"[data-node-name='Colors and Icon'] .arrow-e:visible\").click()");
                            return null;
                        }
                        else
                        {
                            return "Closed";
                        }
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(error, $"Fail : Unable to expand Colors and Icon property.");
                // The rule added before the reload must still be listed.
                WebElementHelper.AssertIfElementIsPresent(driver, "[data-label='Colors and Icon Rules'] .link-array-item:contains(RuleToCheckGuestAccount)", "'RuleToCheckGuestAccount' color rule does not appera in 'Colors and Icon Rules' link array editor.", 60, true);
                // Opens that rule in the Edit Colors and Icon Rules dialog to read its saved
                // color.
                WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, "[data-label='Colors and Icon Rules'] .link-array-item-holder:contains(RuleToCheckGuestAccount) .linkArrayEditIcon", "'RuleToCheckGuestAccount' color rule edit icon does not visible.");

                #region Check saved rules

                IWebElement previousSavedRuleDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Edit Colors and Icon Rules", true);
                FrameworkUnitTestAssertion.AssertNotNull(previousSavedRuleDialog, "Fail : 'Edit Colors and Icon Rules' dialog is not get opened for after editing 'RuleToCheckGuestAccount' rule.");
                WebElementHelper.AssertIfElementIsPresent(driver, "[data-node-name='BackgroundColor']:visible", "BackgroundColor color picker does not visible.", 60, true);
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "[data-node-name='BackgroundColor']:visible .view-color", "Unable to find pencil icon for selecting Background color.");
                WebElementHelper.AssertIfElementIsPresent(driver, "span.ui-dialog-title:contains('Pick Color'):visible", "Pick Color dialog not get opened after clicking on Pick Color icon.", 60, true);
                WebElementHelper.AssertIfElementIsPresent(driver, ".CommonColorView .ColorPanelSelectedBoxBorderColor .color-div-child:visible", "Selected color element does not found on the pick color dialog.", 60, true);
                // The selected-color box in the Pick Color dialog carries the chosen color in its
                // color-name attribute.
                string colorValueOnActiveColor = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".CommonColorView .ColorPanelSelectedBoxBorderColor .color-div-child:visible", true).GetAttribute("color-name");
                // Compared with #37FF92, the value that was clicked, so the color survived the
                // save and the reload.
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(colorValueOnActiveColor) && colorValueOnActiveColor.Equals("#37FF92"), "Fail : Selected color value does not matched. Expected is '#37FF92' and actual is '" + colorValueOnActiveColor + "'");
                #endregion                
            }, $"?FolderId=724dbdfb-fe7c-11e6-9be8-902b34b3f4ae&pageName=Tiles&reportId=bca6fe42-61fb-42ce-ba7e-a3210da8c183&action=edit");
        }

        /// <summary>
        /// Works on an existing report. It adds Entity Name, groups by it in the designer, deletes
        /// the grouped column, saves and runs the report, and checks that the deleted column
        /// appears neither at runtime nor on the page that shows the report.
        /// </summary>
        [Test]
        public void RunDeletedGroupedColumnReport()
        {
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                EditorsTestHelper.UnlockLockedObject(waitableDriver, driver);

                #region Add data field
                // The Data Fields add button is found here by its a.rd_f class instead of the
                // element id the creation tests use.
                ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerColumns'] a.rd_f", "Data Fields");
                IWebElement searchField = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".miniWizardContentContainer:visible .dp-searchbox input", false);
                FrameworkUnitTestAssertion.AssertNotNull(searchField, string.Format("Fail : Unable to find search field on the list displayed for adding data fields."));
                // Entity is the search text that the Entity Name leaf lookup runs against.
                searchField.SendKeys("Entity");
                IWebElement entityNameField = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div.miniWizardContentContainer li.jstree-leaf a.jstree-anchor:contains('Entity Name')", false);
                FrameworkUnitTestAssertion.AssertNotNull(entityNameField, string.Format("Fail : 'Entity Name' field not found on the list"));
                entityNameField.Click();
                CheckForPresence(waitableDriver, "[data-xname='DesignerColumns'] .rd_item a:contains('Entity Name')", 1, "Entity Name filter not added");
                // The preview header must show Entity Name before the grouping steps use it.
                WebElementHelper.AssertIfElementIsPresent(driver, ".designerWindow .rd_grid_cnt .reportViewerData .ui-th-column [id*='entity_name']:contains('Entity Name'):visible", "Designer grid view does not get auto refresh displaying added Entity Name column field.", 60, true);
                IWebElement closeButtonOnFieldPicker = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".miniWizardPanel button:contains(Close)", false);
                FrameworkUnitTestAssertion.AssertNotNull(closeButtonOnFieldPicker, string.Format("Fail : Close button on field picker dialog does not found."));
                // Closes the panel so the grid header is free for the hover steps.
                closeButtonOnFieldPicker.Click();
                #endregion

                #region Grouping Entity Name column and delete it and check it does not present anymore while running report.
                // All lookups in this block are made inside the delegate, so each run of it works
                // on freshly found elements.
                WebTestsHelper.DoSafeFromStaling(waitableDriver, () =>
                {
                    IWebElement designerGridTable = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".rdcnt table.ui-jqgrid-btable", false);
                    FrameworkUnitTestAssertion.AssertNotNull(designerGridTable, string.Format("Fail :  Report table does not found on the report designer."));
                    // The header cell is matched by an id containing _entity_name_ and is the
                    // hover target for the icons used below.
                    IWebElement firstColumnHeaderCell = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".rdcnt table.ui-jqgrid-htable th[id*='_entity_name_']:visible", false);
                    FrameworkUnitTestAssertion.AssertNotNull(firstColumnHeaderCell, string.Format("Fail : Entity Name column does not found on the report"));

                    Actions action = new Actions(driver);
                    action.MoveToElement(firstColumnHeaderCell).Build().Perform();
                    // Hovering the header must bring up the grouping icon before jQuery is used to
                    // click it.
                    IWebElement groupingOption = WebDriverExtender.GetElementByCssSelector(waitableDriver, $".designerWindow [columnname*='entity_name'] span#grouping", false);
                    FrameworkUnitTestAssertion.AssertNotNull(groupingOption, $"Fail : Grouping icon on 'Entity Name' header column not found.");
                    
                    action.MoveToElement(firstColumnHeaderCell).Build().Perform();
                    // jQuery mouseover and then click on the grouping icon. The mouseover goes
                    // through the designer window's entity_name element, and the click through the
                    // icon holder for that column.
                    driver.ExecuteScript($"$('.designerWindow [columnname*=\"entity_name\"] #grouping').mouseover()");
                    driver.ExecuteScript($"$('.icons-holder[columnname*=\"entity_name\"] #grouping').click()");
                                        
                    // Polls for a jqgroup row whose text contains the expected grouping value. The
                    // filter returns the first match or undefined, which comes back as null and
                    // keeps the poll going.
                    IWebElement groupRow = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d => ((d as IJavaScriptExecutor))?.ExecuteScript($"return $('.rdcnt tr.jqgroup').filter(function(){{return $(this).text().indexOf('admin@company.example') > -1}})[0]") as IWebElement);
                    FrameworkUnitTestAssertion.AssertNotNull(groupRow, $"Fail : Unable to find grouping according to 'admin@company.example'.");
                    
                    // Hovers again before looking up the delete icon, which is shown through the
                    // same hover.
                    action.MoveToElement(firstColumnHeaderCell).Build().Perform();
                    IWebElement deleteColumnButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".designerWindow [columnname*='entity_name'] span#deleteColumn", false);
                    FrameworkUnitTestAssertion.AssertNotNull(deleteColumnButton, "Fail : Delete column button does not found on the grouped column after hovering on it.");
                    deleteColumnButton.Click();
                    // Deleting a column opens a Warning dialog; Yes is looked up inside it.
                    IWebElement deleteColumnDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Warning", true);
                    IWebElement deleteColumnCnfDialog = WebDriverExtender.GetElementByCssSelector(waitableDriver, deleteColumnDialog, "#btnYesDialog", false);
                    FrameworkUnitTestAssertion.AssertNotNull(deleteColumnCnfDialog, "Fail : Ok button on delete column dialog does not found.");
                    deleteColumnCnfDialog.Click();
                });
                // A 3-second wait used below only for the checks that expect the deleted column to
                // be absent, so those checks end quickly.
                WebDriverWait shortWaitTime = new WebDriverWait(driver, TimeSpan.FromSeconds(3));
                // Polls until no .DGTexthide header text containing Entity Name is left in the
                // designer grid. A count of 0 returns Column deleted; any other count polls again.
                object error = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor javaScriptDriver = d as IJavaScriptExecutor;
                    if (javaScriptDriver != null)
                    {
                        object lengthOfGrouping = javaScriptDriver.ExecuteScript($"return $('.rd_grid_cnt .reportViewerData .DGTexthide:contains(\"Entity Name\")').length");
                        if (Convert.ToInt32(lengthOfGrouping).Equals(0))
                        {
                            return "Column deleted";
                        }
                        else
                        {
                            return null;
                        }
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(error, $"Fail : 'Entity Name' column does not deleted on report designer.");
                #endregion

                // Closes the designer, saving under GroupedColumnReport, then finds that report in
                // the folder and starts its Run Report action.
                EditorsTestHelper.CloseDesignerAndSearchEntity(waitableDriver, driver, "GroupedColumnReport", "Run Report", "d97880f6-7f36-11e6-89d2-a9a21ea24109", "Save Report", "#CloseDesignerEntityImageButton");

                //Run report and check data on grid view                
                WebElementHelper.CheckVisibility(waitableDriver, "div.loading");
                // The administrator row shows that the report ran with data.
                CheckForPresence(waitableDriver, "div.propertyWindow .ReportViewerPart table.ui-jqgrid-btable tr td:contains('ADMINISTRATOR ACCOUNT'):visible", 1, "Unable to find Administrator Account on report data.");
                // Uses the 3-second wait. The result must be null, meaning no Entity Name header
                // was found in the running report.
                IWebElement deletedColumnName = WebDriverExtender.GetElementByCssSelector(shortWaitTime, "div.propertyWindow .reportViewerData .DGTexthide:contains('Entity Name')", false);
                FrameworkUnitTestAssertion.AssertIsNull(deletedColumnName, "Fail : Deleted column 'Entity Name' found on the report.");

                //On run report dialog close action
                IWebElement closeReport = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".ui-dialog-titlebar-close", false);
                // The running report must be closed before switching pages.
                FrameworkUnitTestAssertion.AssertNotNull(closeReport, "Fail : Close button on report does not found.");
                closeReport.Click();

                //Check saved properly after refresh the page.
                WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "DeletedReportColumnPage");
                CheckForPresence(waitableDriver, ".ReportViewerPart table.ui-jqgrid-btable tr td:contains('ADMINISTRATOR ACCOUNT'):visible", 1, "Unable to find Administrator Account on report data.");
                deletedColumnName = WebDriverExtender.GetElementByCssSelector(shortWaitTime, ".reportViewerData .DGTexthide:contains('Entity Name')", false);
                // Same 3-second absence check, now on that page's report viewer.
                FrameworkUnitTestAssertion.AssertIsNull(deletedColumnName, "Fail : Deleted column 'Entity Name' found on the report.");                
            }, $"?FolderId=d97880f6-7f36-11e6-89d2-a9a21ea24109&pageName=Tiles&reportId=a6364356-6e6b-41c6-8ed9-0f5b4733bdf0&action=edit");
        }

        /// <summary>
        /// Grouping set in the designer must persist through save and reopen. Grouping applied to
        /// Email Address in a running report must not end up in the report when it is later edited
        /// and saved again.
        /// </summary>
        [Test]
        public void DesignAndRunTimeGroupingTest()
        {
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                String guidString = Guid.NewGuid().ToString().Replace("{", "").Replace("}", "").Replace("-", "");
                String reportName = "R_" + guidString;
                string entityId = string.Empty;
                try
                {
                    HomePage homePage = new HomePage(driver, "d97880f6-7f36-11e6-89d2-a9a21ea24109", "Tiles");
                    ClickOnCreateReportAndProvideReportName(homePage, waitableDriver, driver, "Create Report", reportName);
                    entityId = GetEntityId(waitableDriver, reportName);

                    #region Check properties and add Data Source and data field
                    // The property grid's Actions category is the sign that the new report's
                    // designer is ready.
                    WebElementHelper.AssertIfElementIsPresent(driver, "#propertyGridContainer .category-node:contains('Actions'):visible", "Properties container not loaded", 60, true);
                    ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerDataSources'] a#45568578", "Data Sources");
                    ClickOnIconToSelectAccountDataSource(waitableDriver, driver);
                    WebElementHelper.AssertIfElementIsPresent(driver, "[data-xname='DesignerDataSources'] .rd_item a:contains('Account Data Source'):visible", "Account Data Source not added", 60, true);
                    ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerColumns'] a#23466787", "Data Fields");
                    WebElementHelper.FindElementAndProvideInput(waitableDriver, ".miniWizardContentContainer:visible .dp-searchbox input", "Unable to find search field on the list displayed for adding data fields", "Account");
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "div.miniWizardContentContainer li.jstree-leaf a.jstree-anchor:contains('Account Id'):visible", "Unable to find Account Id field on the list");
                    // The panel is closed before the item check so it does not cover the Data
                    // Fields column.
                    WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, ".miniWizardButtonsPanel .miniWizardButtonsRightPanel button:visible", "Unable to find close button on Designer Quick Add Panel");
                    WebElementHelper.AssertIfElementIsPresent(driver, "[data-xname='DesignerColumns'] .rd_item a:contains('Account Id'):visible", "Account Id field not added under Data Fields", 60, true);
                    //check data field added under designer gets auto refresh on designer grid and user is not required to click on the refresh button of run report
                    WebElementHelper.AssertIfElementIsPresent(driver, ".designerWindow .rd_grid_cnt .reportViewerData .ui-th-column [id*='account_id']:contains('Account Id'):visible", "Designer grid view does not get auto refresh displaying added Account Id column field.", 60, true);
                    #endregion

                    // Groups Account Id from its header icons. The following check polls until the
                    // grouping icon in that column's icon holder is visible.
                    HoverOnTheColumnHeaderAndClickOnIcon(waitableDriver, driver, "account_id", "Account Id", "#grouping", "Grouping");
                    AssertVisibility(waitableDriver, ".icons-holder[columnname*='account_id'] #grouping", "Grouping is not visible on Account Id Column header even after applying grouping on it", true);
                    // Saves and closes the designer, finds the report by name in the folder, and
                    // reopens it with Edit Report.
                    EditorsTestHelper.CloseDesignerAndSearchEntity(waitableDriver, driver, reportName, "Edit Report", "d97880f6-7f36-11e6-89d2-a9a21ea24109", "Save Report", "#CloseDesignerEntityImageButton");
                    // The loading overlay is checked before the reopened designer is inspected.
                    WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

                    //Add Email Address data field on report designer
                    WebElementHelper.AssertIfElementIsPresent(driver, ".designerWindow [id*='report-designer'] [id*='report-designer-text-tab']:visible", "Report Designer not visible after Editing report", 60, true);                    
                    // The property grid must load again in the reopened designer.
                    WebElementHelper.AssertIfElementIsPresent(driver, "#propertyGridContainer .category-node:contains('Actions'):visible", "Properties container not loaded while editing report", 60, true);                    
                    // The grouping icon still being visible after reopening shows that the
                    // design-time grouping was saved.
                    AssertVisibility(waitableDriver, "[id*='ReportDesigner'] .icons-holder[columnname*='account_id'] #grouping", "Grouping done on Account Id column is not displayed when editing the report", true);

                    ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerColumns'] a#23466787", "Data Fields");
                    WebElementHelper.FindElementAndProvideInput(waitableDriver, ".miniWizardContentContainer:visible .dp-searchbox input", "Unable to find search field on the list displayed for adding data fields", "Email");
                    // Email Address is added after reopening, so the saved report holds a column
                    // that is not grouped in the designer.
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "div.miniWizardContentContainer li.jstree-leaf a.jstree-anchor:contains('Email Address'):visible", "Unable to find Email Address field on the list");
                    WebElementHelper.AssertIfElementIsPresent(driver, "[data-xname='DesignerColumns'] .rd_item a:contains('Email Address'):visible", "Email Address field not added under Data Fields", 60, true);

                    // Close asks whether to save, which opens the Save Report dialog.
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "#designerHeaderMenuContainer #CloseDesignerEntityButton:visible", "Unable to find Close on report designer header.");
                    WebElementHelper.AssertIfElementIsPresent(driver, ".ui-dialog-titlebar .ui-dialog-title:contains('Save Report'):visible", "Save Report dialog is not displayed after clicking on Save link.", 60, true);
                    CheckElementAndClick(waitableDriver, driver, ".ui-dialog #btnOk:visible", "Save button not found on save report dialog.");
                    // If the Save Report title is still there, OK is clicked again through jQuery
                    // and the poll repeats. A count of 0 ends the poll with closed.
                    object saveError = waitableDriver.UntilWithoutTimeout(d =>
                    {
                        IJavaScriptExecutor javaScriptDriver = d as IJavaScriptExecutor;
                        if (javaScriptDriver != null)
                        {
                            object lengthOfDialog = javaScriptDriver.ExecuteScript($"return $(\".ui-dialog-titlebar .ui-dialog-title:contains('Save Report')\").length");
                            if (Convert.ToInt32(lengthOfDialog).Equals(0))
                            {
                                return "closed";
                            }
                            else
                            {
                                driver.ExecuteScript($"$(\".ui-dialog #btnOk:visible\")[0].click()");
                                return null;
                            }
                        }
                        return null;
                    });
                    FrameworkUnitTestAssertion.AssertNotNull(saveError, "Fail : Save Report dialog is still visible even after clicking on Save button");
                    // Waits until the header no longer reads Saving, so the report is stored
                    // before it is run from the list page.
                    CheckForPresence(waitableDriver, "[id*='ReportDesigner'] .DesignerHeader #designerHeaderInfoContainer .designer-header-text:contains('Saving')", 0, "It keep showing Saving after clicking on Save button.");

                    //Run report and group 'Email Address' column at runtime
                    homePage = new HomePage(driver, "d97880f6-7f36-11e6-89d2-a9a21ea24109", "List");
                    // The report viewer part on the List page is found by its component id. It
                    // lists the folder's reports, so the new one can be selected and acted on.
                    ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // Selects the new report's row by name, so Run Report acts on it.
                    reportViewerPart.ReportViewer.GridView.SelectEntity(reportName);
                    reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                    WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");
                    RunReportDialog runReport = new RunReportDialog(homePage, reportName);
                    runReport.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    // Both checks must pass before the runtime grouping, so a failure names the
                    // loading step.
                    FrameworkUnitTestAssertion.Assert(runReport.ReportViewerPart.IsReportViewerPartLoaded(), "Report not loaded");
                    FrameworkUnitTestAssertion.Assert(runReport.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                    // Applies grouping to Email Address in the running report only, not in the
                    // designer.
                    runReport.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("email_address", 1, 2, false);
                    runReport.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();
                    // The grouping icon must show on Email Address in the running report before it
                    // is closed.
                    FrameworkUnitTestAssertion.Assert(runReport.ReportViewerPart.GridView.IsGroupingIconDisplayed("email_address", 1, false), "Fail : RVSP : After Grouping, Group icon on 'Email Address' column has to be visible, But it is invisible here");
                    runReport.CloseReportDialog();

                    //Edit the report again and save it
                    reportViewerPart.ReportViewer.GridView.SelectEntity(reportName);
                    // Edit Report on the same list row reopens the designer. Saving it without
                    // changes must not carry the runtime grouping into the report.
                    reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Edit Report");
                    EditorsTestHelper.UnlockLockedObject(waitableDriver, driver);

                    CheckForPresence(waitableDriver, ".designerWindow [id*='report-designer'] [id*='report-designer-text-tab']", 1, "Report Designer not visible after performing Edit Report");                                        
                    WebElementHelper.AssertIfElementIsPresent(driver, "#propertyGridContainer .category-node:contains('Actions'):visible", "Properties container not loaded", 60, true);
                    // Saves through the header's Save button this time, not through Close.
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "#designerHeaderMenuContainer #SaveDesignerEntityButton:visible", "Unable to find Save on report designer header.");
                    WebElementHelper.AssertIfElementIsPresent(driver, ".ui-dialog-titlebar .ui-dialog-title:contains('Save Report'):visible", "Save Report dialog is not displayed after clicking on Save link.", 60, true);
                    CheckElementAndClick(waitableDriver, driver, ".ui-dialog #btnOk:visible", "Save button not found on save report dialog.");
                    // The Saving text must be gone before Run, so the run uses the stored report.
                    CheckForPresence(waitableDriver, "[id*='ReportDesigner'] .DesignerHeader #designerHeaderInfoContainer .designer-header-text:contains('Saving')", 0, "It keep showing Saving after clicking on Save button.");

                    //Run report from the designer and check 'Email Address' does not appear on the column header grouping icon
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "#designerHeaderMenuContainer #RunLink:visible", "Unable to find Run Report on report designer header.");
                    WebElementHelper.CheckVisibility(waitableDriver, "div.loading");                    
                    runReport = new RunReportDialog(homePage, reportName);
                    runReport.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(runReport.ReportViewerPart.IsReportViewerPartLoaded(), "Report not loaded");
                    FrameworkUnitTestAssertion.Assert(runReport.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                    // A grouping icon on Email Address here would mean the runtime grouping was
                    // written into the saved report; the assertion requires its absence.
                    FrameworkUnitTestAssertion.Assert(!runReport.ReportViewerPart.GridView.IsGroupingIconDisplayed("email_address", 1, false), "Fail : RVSP : Email address shows grouping which is not expected");                    
                }
                finally
                {
                    ORM<ElementRegistration> orm = new ORM<ElementRegistration>();
                    orm.Delete(entityId, true);
                }
            });
        }

        /// <summary>
        /// Adds Account Id and the AddFieldByValue calculated column, edits it once, groups by it,
        /// saves, and then deletes it. It closes and reopens the report to show that Edit Report
        /// still opens the designer after a grouped calculated column is removed.
        /// </summary>
        [Test]
        public void CheckReportCanBeEditedAfterDeletingGroupedCalculatedColumn()
        {
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                String guidString = Guid.NewGuid().ToString().Replace("{", "").Replace("}", "").Replace("-", "");
                String reportName = "R_" + guidString;
                string entityId = string.Empty;
                try
                {
                    HomePage homePage = new HomePage(driver, "d97880f6-7f36-11e6-89d2-a9a21ea24109", "Tiles");
                    ClickOnCreateReportAndProvideReportName(homePage, waitableDriver, driver, "Create Report", reportName);
                    entityId = GetEntityId(waitableDriver, reportName);
                    CheckForPresence(waitableDriver, "#propertyGridContainer .category-node:contains('Actions')", 1, "Properties container not loaded");

                    #region Add Data Source and data field                    
                    ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerDataSources'] a#45568578", "Data Sources");
                    ClickOnIconToSelectAccountDataSource(waitableDriver, driver);
                    CheckForPresence(waitableDriver, "[data-xname='DesignerDataSources'] .rd_item a:contains('Account Data Source')", 1, "Account Data Source not added");
                    ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerColumns'] a#23466787", "Data Fields");
                    // Enter submits the text typed into the panel's search box before the leaf
                    // lookup.
                    SearchControlAndPassValue(waitableDriver, ".miniWizardContentContainer:visible .dp-searchbox input", "Unable to find search field on the list displayed for adding data fields", "Account");
                    driver.Keyboard.SendKeys(Keys.Enter);
                    IWebElement accountIdFieldNode = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div.miniWizardContentContainer li.jstree-leaf a.jstree-anchor:contains('Account Id')", false);
                    FrameworkUnitTestAssertion.AssertNotNull(accountIdFieldNode, string.Format("Fail : Unable to find Account Id field on the list"));
                    accountIdFieldNode.Click();
                    CheckForPresence(waitableDriver, "[data-xname='DesignerColumns'] .rd_item a:contains('Account Id')", 1, "Account Id field not added under Data Fields DesignerColumns");
                    WebElementHelper.AssertIfElementIsPresent(driver, ".designerWindow .rd_grid_cnt .reportViewerData .ui-th-column [id*='account_id']:contains('Account Id'):visible", "Designer grid view does not get auto refresh displaying added Account Id column field.", 60, true);
                    #endregion

                    #region Add Calculated Columns
                    // Calculated columns are listed in the same quick-add tree. Searching for
                    // AddFieldByValue brings up its leaf.
                    SearchControlAndPassValue(waitableDriver, ".miniWizardContentContainer:visible .dp-searchbox input", "Unable to find search field on the list displayed for adding data fields", "AddFieldByValue");
                    driver.Keyboard.SendKeys(Keys.Enter);
                    CheckElementAndClick(waitableDriver, driver, "div.miniWizardContentContainer li.jstree-leaf a.jstree-anchor:contains('AddFieldByValue'):visible", "Unable to find 'AddFieldByValue' field on the list present under Calculated Columns");
                    // Picking a calculated column opens the Add Calculated Column dialog, whose
                    // defaults are accepted.
                    CheckForPresence(waitableDriver, ".dialog-container .ui-dialog-title:contains('Add Calculated Column'):visible", 1, "'Add Calculated Column' dialog not displayed after selecting 'AddFieldByValue' from Calculated Columns");
                    CheckElementAndClick(waitableDriver, driver, ".dialog-container .dp-dialog-buttonpane [id*='btnSave']:visible", "Unable to find 'OK' button on Add Calculated Column dialog");
                    CheckForPresence(waitableDriver, ".dialog-container .ui-dialog-title:contains('Add Calculated Column'):visible", 0, "'Add Calculated Column' dialog is still shown after clikcing on OK button");
                    // The tree leaf is named AddFieldByValue, but the column it adds is
                    // add_field_by_value. Every later selector uses the second name.
                    CheckForPresence(waitableDriver, "[data-xname='DesignerColumns'] .rd_item a:contains('add_field_by_value')", 1, "'add_field_by_value' field not added under Data Fields DesignerColumns");
                    WebElementHelper.AssertIfElementIsPresent(driver, ".designerWindow .rd_grid_cnt .reportViewerData .ui-th-column [id*='add_field_by_value']:visible", "Designer grid view does not get auto refresh displaying AddFieldByValue 'added add_field_by_value' column field.", 60, true);

                    //Check edit dialog first time not get shown again
                    HoverOnTheColumnHeaderAndClickOnIcon(waitableDriver, driver, "add_field_by_value", "add_field_by_value", "#editColumn", "Edit");
                    // Count 1 with no :visible filter. A second Edit add_field_by_value dialog
                    // would raise the count and fail the check.
                    CheckForPresence(waitableDriver, ".dialog-container .ui-dialog-title:contains('Edit add_field_by_value')", 1, "Duplicate multiple Edit/Delete dialog is opened when any column is edited or deleted using Menu");
                    CheckElementAndClick(waitableDriver, driver, ".dialog-container .dp-dialog-buttonpane [id*='btnSave']:visible", "Unable to find 'OK' button on Add Calculated Column dialog");
                    CheckForPresence(waitableDriver, ".dialog-container .ui-dialog-title:contains('Edit add_field_by_value'):visible", 0, "'Edit add_field_by_value' dialog is still shown after clikcing on OK button");
                    // The 2-second wait keeps the absence check for an error dialog short.
                    WebDriverWait shortWaitTime = new WebDriverWait(driver, TimeSpan.FromSeconds(2));
                    IWebElement errorDialog = WebDriverExtender.GetElementByCssSelector(shortWaitTime, ".message-dialog", false);
                    FrameworkUnitTestAssertion.AssertIsNull(errorDialog, "Fail : Error is displayed after closing of 'Edit add_field_by_value' dialog.");

                    HoverOnTheColumnHeaderAndClickOnIcon(waitableDriver, driver, "add_field_by_value", "add_field_by_value", "#grouping", "Grouping");
                    // The columnname match uses *= with add_field_by_valu, a prefix of
                    // add_field_by_value, so it still matches that column.
                    AssertVisibility(waitableDriver, "[id*='ReportDesigner'] .icons-holder[columnname*='add_field_by_valu'] #grouping", "Grouping is not visible on 'add_field_by_value' Column header even after applying grouping on it", true);

                    //Save changes done on report designer
                    CheckElementAndClick(waitableDriver, driver, "[id*='ReportDesigner'] .DesignerHeader #SaveDesignerEntityButton", "Unable to find Save link on the designer header");
                    CheckForPresence(waitableDriver, ".ui-dialog-titlebar .ui-dialog-title:contains('Save Report'):visible", 1, "Save Report dialog is not displayed after clicking on Save link.");
                    CheckElementAndClick(waitableDriver, driver, ".ui-dialog #btnOk:visible", "Save button not found on save report dialog.");
                    // Same retry-until-closed poll as in the grouping test: OK is clicked again
                    // whenever the Save Report title is still present.
                    object saveError = waitableDriver.UntilWithoutTimeout(d =>
                    {
                        IJavaScriptExecutor javaScriptDriver = d as IJavaScriptExecutor;
                        if (javaScriptDriver != null)
                        {
                            object lengthOfDialog = javaScriptDriver.ExecuteScript($"return $(\".ui-dialog-titlebar .ui-dialog-title:contains('Save Report')\").length");
                            if (Convert.ToInt32(lengthOfDialog).Equals(0))
                            {
                                return "closed";
                            }
                            else
                            {
                                driver.ExecuteScript($"$(\".ui-dialog #btnOk:visible\")[0].click()");
                                return null;
                            }
                        }
                        return null;
                    });
                    FrameworkUnitTestAssertion.AssertNotNull(saveError, "Fail : Save Report dialog is still visible even after clicking on Save button");
                    CheckForPresence(waitableDriver, "[id*='ReportDesigner'] .DesignerHeader #designerHeaderInfoContainer .designer-header-text:contains('Saving')", 0, "It keep showing Saving after clicking on Save button.");

                    // Deletion is done from the Data Fields item, found by its data-fieldname
                    // attribute, after the save. The grouped column is therefore removed from a
                    // report already stored with it.
                    IWebElement columnAddedOnDesignerColumn = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-xname='DesignerColumns'] [data-fieldname='add_field_by_value']", false);
                    Actions action = new Actions(driver);
                    action.MoveToElement(columnAddedOnDesignerColumn).Build().Perform();
                    CheckElementAndClick(waitableDriver, driver, "[data-xname='DesignerColumns'] [data-fieldname='add_field_by_value'] i", "Unable to find cross icon on 'add_field_by_value' present on designer column");
                    // Yes confirms the deletion in the dialog opened by the cross icon.
                    CheckElementAndClick(waitableDriver, driver, ".dialog-container .ui-dialog-buttonset #btnYesDialog:visible", "Unable to find Yes button on Decisions dialog to delete the column");
                    // A count of 0 shows the calculated column is gone from Data Fields.
                    CheckForPresence(waitableDriver, "[data-xname='DesignerColumns'] .rd_item a:contains('add_field_by_value')", 0, "'add_field_by_value' field not removed from Data Fields DesignerColumns");
                    #endregion

                    //Open the report and check it gets open properly without any errors
                    CheckForPresence(waitableDriver, "[id*='ReportDesigner'] .DesignerHeader #designerHeaderInfoContainer .designer-header-text:contains('Saving')", 0, "It keep showing Saving after clicking on Save button.");
                    // Closing the designer asks to save again. OK saves the report without the
                    // column.
                    CheckElementAndClick(waitableDriver, driver, "[id*='ReportDesigner'] .DesignerHeader .closeDesigner:visible", "Cross Icon not found report designer header");
                    CheckElementAndClick(waitableDriver, driver, ".ui-dialog #btnOk:visible", "Save button not found on save report dialog.");
                    // Polls until no ReportDesigner element remains, so the reopen below starts
                    // from the folder view.
                    CheckForPresence(waitableDriver, "[id*='ReportDesigner']", 0, "Report Designer is still shown even after clicking on close icon.");
                    WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");                    
                    // Finds the report by name and selects it, so its actions become available.
                    WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, reportName);                                      
                    IWebElement editReport = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Edit Report");
                    FrameworkUnitTestAssertion.AssertNotNull(editReport, "Fail : 'Edit Report' action not found");
                    // Clicks the Edit Report entry through jQuery, matching the trimmed span text
                    // exactly.
                    driver.ExecuteScript("$('ul.menu-holder-base').find('li').find('span').filter(function(){{return $.trim($(this).html())=='Edit Report'}}).click()");
                    // The designer showing up again shows the report still opens for editing.
                    CheckForPresence(waitableDriver, "[id*='ReportDesigner']", 1, "Unable to edit report when after deleting calculated column if it is grouped");
                }
                finally
                {
                    ORM<ElementRegistration> orm = new ORM<ElementRegistration>();                    
                    orm.Delete(entityId, true);
                }
            });
        }

        /// <summary>
        /// Works on an existing report. It removes any image_url_inline_field already on the
        /// report, then adds ImageUrlInlineField as a calculated column with Report Image Link as
        /// its field. It runs the report in grid and layout views to see the column and an image,
        /// then deletes the field again.
        /// </summary>
        [Test]
        public void InlineImageUrlLinkReport()
        {
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                EditorsTestHelper.UnlockLockedObject(waitableDriver, driver);

                //delete old 'image_url_inline_field' field
                WebDriverWait shortWaitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(3));
                // The short wait makes the lookup return quickly when the field is absent.
                IWebElement imageUrlInlineFiled = WebDriverExtender.GetElementByCssSelector(shortWaitableDriver, ".rd_designer_wrapper .rd_item a:contains(image_url_inline_field)", false);
                // One Actions object serves both the removal at the start and the deletion at the
                // end.
                Actions action = new Actions(driver);
                // The removal runs only when the 3-second lookup found the field.
                if (imageUrlInlineFiled != null)
                {
                    action.MoveToElement(imageUrlInlineFiled).Build().Perform();
                    IWebElement fieldCloseButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".rd_designer_wrapper .rd_item a:contains(image_url_inline_field) i:visible", false);
                    FrameworkUnitTestAssertion.AssertNotNull(fieldCloseButton, "Fail : Close link on 'Image Url Inline Field' does not visible after hovering on the 'image_url_inline_field' field.");
                    action.MoveToElement(fieldCloseButton).Build().Perform();
                    // The cross icon is hovered and then clicked, since it is revealed by hovering
                    // the field.
                    fieldCloseButton.Click();
                    IWebElement deleteColumnDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Warning", true);
                    // Finds Yes inside the dialog that contains a Warning span. Polling stops once
                    // the script returns an element.
                    IWebElement deleteColumnCnfDialog = WebDriverExtender.UntilWithoutTimeout(shortWaitableDriver, d => ((d as IJavaScriptExecutor))?.ExecuteScript($"return $('span:contains(Warning)').closest('.ui-dialog').find('#btnYesDialog')[0]") as IWebElement);
                    FrameworkUnitTestAssertion.AssertNotNull(deleteColumnCnfDialog, "Fail : Yes button dialog does not found on the delete column dialog.");
                    deleteColumnCnfDialog.Click();
                }

                ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerColumns'] a.rd_f", "Data Fields");
                IWebElement searchField = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".miniWizardContentContainer:visible .dp-searchbox input", false);
                FrameworkUnitTestAssertion.AssertNotNull(searchField, string.Format("Fail : Unable to find search field on the list displayed for adding data fields."));
                // Enter submits the search typed for the calculated column.
                searchField.SendKeys("ImageUrlInlineField");
                searchField.SendKeys(Keys.Enter);
                IWebElement entityNameField = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div.miniWizardContentContainer li.jstree-leaf a.jstree-anchor:contains('ImageUrlInlineField')", false);
                FrameworkUnitTestAssertion.AssertNotNull(entityNameField, string.Format("Fail : 'Entity Name' field not found on the list"));
                entityNameField.Click();
                // The preview header for the new column is checked before the Add Calculated
                // Column dialog is handled in the block below.
                WebElementHelper.AssertIfElementIsPresent(driver, ".designerWindow .rd_grid_cnt .reportViewerData .ui-th-column [id*='image_url_inline_field']:contains('image_url_inline_field'):visible", "Designer grid view does not get auto refresh and does not display the added field.", 60, true);

                #region Add 'Report Image Link' calculated field
                IWebElement addCalculatedColDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Add Calculated Column", true);
                // The Field combo is found by a script scoped to the dialog whose title span
                // contains Add Calculated Column, so a combo in another dialog cannot match.
                IWebElement fieldInputDropdown = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d => ((d as IJavaScriptExecutor))?.ExecuteScript($"return $('span:contains(Add Calculated Column)').closest('.ui-dialog').find('[data-path*=Field] .common_combo_editor')[0]") as IWebElement);
                FrameworkUnitTestAssertion.AssertNotNull(fieldInputDropdown, "Fail : Field selection dropdown list does not found on the 'Add Calculated Column' dialog.");
                IWebElement dropdownArrow = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d => ((d as IJavaScriptExecutor))?.ExecuteScript($"return $('span:contains(Add Calculated Column)').closest('.ui-dialog').find('[data-path*=Field] .common_combo_editor .common-dropdown-Arrow')[0]") as IWebElement);
                FrameworkUnitTestAssertion.AssertNotNull(dropdownArrow, "Fail : Dropdown arrow does not found on the field selection dropdown list.");
                // Clicking the arrow opens the .viewPicker-list of selectable fields.
                dropdownArrow.Click();
                IWebElement dropdownList = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".viewPicker-list:visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(dropdownList, "Fail : Column list does not found after clicked on the dropdown arrow button.");                
                IWebElement reportImageLinkCol = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".viewPicker-list:visible li:contains('Report Image Link')", false);
                FrameworkUnitTestAssertion.AssertNotNull(reportImageLinkCol, "Fail : Report image link column does not found in the dropdown list.");
                // The list item is clicked through jQuery once the lookup above has found it.
                driver.ExecuteScript("$('.viewPicker-list:visible li:contains(Report Image Link)').click()");
                // Polls until the combo's value-holder input equals Report Image Link, so the
                // choice has been applied before OK is pressed.
                IWebElement selectedReportImageLinkCol = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d => ((d as IJavaScriptExecutor))?.ExecuteScript($"return $('span:contains(Add Calculated Column)').closest('.ui-dialog').find('[data-path*=Field] .common_combo_editor input.value-holder').filter(function(){{return $(this).val()=='Report Image Link'}})[0]") as IWebElement);
                FrameworkUnitTestAssertion.AssertNotNull(selectedReportImageLinkCol, "Fail : 'Report Image Link' column does not selected.");
                // OK is found by an id starting with btnSave_ inside the same dialog.
                IWebElement okButtonOnAddCalculatedColumn = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d => ((d as IJavaScriptExecutor))?.ExecuteScript($"return $('span:contains(Add Calculated Column)').closest('.ui-dialog').find('[id*=btnSave_]')[0]") as IWebElement);
                FrameworkUnitTestAssertion.AssertNotNull(okButtonOnAddCalculatedColumn, "Fail : Ok button does not found on the 'Add Calculated Column' dialog.");
                okButtonOnAddCalculatedColumn.Click();
                // The field item must now be listed under Data Fields.
                WebElementHelper.AssertIfElementIsPresent(driver, $"[data-xname='DesignerColumns'] .rd_item a:contains('image_url_inline_field')", "Image url inline field does not added", 60, true);
                WebElementHelper.AssertIfElementIsPresent(driver, ".designerWindow .rd_grid_cnt .reportViewerData .ui-th-column [id*='image_url_inline_field']:contains('image_url_inline_field'):visible", "Designer grid view does not get auto refresh displaying added 'image_url_inline_field' column field.", 60, true);
                #endregion

                #region Run the report
                // #RunLink opens the report from the designer.
                IWebElement runReport = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#RunLink", false);
                FrameworkUnitTestAssertion.AssertNotNull(runReport, "Fail : Run report link does not visible on the report editor page.");
                runReport.Click();
                IWebElement runReportDialog = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".propertyWindow .ReportViewerPart", false);
                FrameworkUnitTestAssertion.AssertNotNull(runReportDialog, "Fail : Report does not visible after running the report from report designer page.");
                // The runtime grid header must include the image column.
                IWebElement imageColInDialog = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".propertyWindow .ReportViewerPart .gridView th[id*='image_url_inline_field']", false);
                FrameworkUnitTestAssertion.AssertNotNull(imageColInDialog, "Fail : Image inline url column does not visible on the report.");
                #endregion

                #region Run the report in layout based view format
                // The configuration icon opens the report header dialog, which holds the view
                // buttons. .cellButton switches to the layout based view.
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "#handlerHolder .gridConfigureReport:visible", "Unabe to find configuration icon on the report");
                WebElementHelper.AssertIfElementIsPresent(driver, "#handlerHolder .report-header-dialog:visible", "Report header dialog is not displayed when clicked on configuration icon", 60, true);
                IWebElement layoutBasedView = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#handlerHolder .report-header-dialog .cellButton", false);
                FrameworkUnitTestAssertion.AssertNotNull(layoutBasedView, "Fail : Layout based view icon does not visible on the report header.");
                layoutBasedView.Click();
                IWebElement layoutBasedViewContainer = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".cellViewContainer", false);
                FrameworkUnitTestAssertion.AssertNotNull(layoutBasedViewContainer, "Fail : Layout based view container does not visible after clicked on the layout based view icon present on the report header.");
                // An img inside the cell data shows the field rendered as an image.
                IWebElement imageDataTypeField = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".cellViewContainer .CellnterSectionData td img", false);
                FrameworkUnitTestAssertion.AssertNotNull(imageDataTypeField, "Fail : Report image data type field does not visible.");
                IWebElement closeReportLink = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".SubWindow .ui-dialog-titlebar .ui-dialog-titlebar-close", false);
                FrameworkUnitTestAssertion.AssertNotNull(closeReportLink, "Fail : Close report link does not found on ther report titlebar.");
                // Closes the running report to return to the designer for the cleanup.
                closeReportLink.Click();
                #endregion

                #region delete image inline field
                WebElementHelper.AssertIfElementIsPresent(driver, ".designerWindow .rd_grid_cnt .reportViewerData .ui-th-column [id*='image_url_inline_field']:contains('image_url_inline_field'):visible", "Designer grid view does not get auto refresh and does not display the added field.", 60, true);
                // Looked up again with the 3-second wait, so the deletion below uses a fresh
                // element.
                imageUrlInlineFiled = WebDriverExtender.GetElementByCssSelector(shortWaitableDriver, ".rd_designer_wrapper .rd_item a:contains(image_url_inline_field)", false);
                action.MoveToElement(imageUrlInlineFiled).Build().Perform();
                if (imageUrlInlineFiled != null)
                {
                    IWebElement fieldCloseButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".rd_designer_wrapper .rd_item a:contains(image_url_inline_field) i:visible", false);
                    FrameworkUnitTestAssertion.AssertNotNull(fieldCloseButton, "Fail : Close link on 'Image Url Inline Field' does not visible after hovering on the 'image_url_inline_field' field.");
                    action.MoveToElement(fieldCloseButton).Build().Perform();
                    fieldCloseButton.Click();
                    IWebElement deleteColumnDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Warning", true);
                    // Unlike the first removal, this lookup requires the Warning span to be
                    // visible.
                    IWebElement deleteColumnCnfDialog = WebDriverExtender.UntilWithoutTimeout(shortWaitableDriver, d => ((d as IJavaScriptExecutor))?.ExecuteScript($"return $('span:contains(Warning):visible').closest('.ui-dialog').find('#btnYesDialog')[0]") as IWebElement);
                    FrameworkUnitTestAssertion.AssertNotNull(deleteColumnCnfDialog, "Fail : Yes button dialog does not found on the delete column dialog.");
                    deleteColumnCnfDialog.Click();
                }
                // Count 0: the field is no longer listed under Data Fields.
                CheckForPresence(waitableDriver, "[data-xname='DesignerColumns'] .rd_item a:contains('image_url_inline_field')", 0, "Image url inline field does not deleted");
                #endregion
            }, $"?FolderId=60f3338d-24c8-11e7-9bdd-902b34b41aa4&pageName=Tiles&reportId=63887530-e8c6-4f6c-af1b-e12708339565&action=edit");
        }

        /// <summary>
        /// Creates an account placed only in the DESIGNERS group, with full rights on the folder,
        /// and logs in as it. After a data source is added, the add buttons of Data Fields and
        /// Filters must stay visible.
        /// </summary>
        [Test]
        public void CheckAddingDataSourceIsShowWhenUserIsOnlyInDesignerGroup()
        {
            // The second argument is the password; the same string is passed to the runner for
            // login.
            Account user = WebElementHelper.CreateNewAccount(true, "decisions");
            Group designerGroup = GroupService.Instance.GetByGroupName(UserContextHolder.GetCurrent(), "DESIGNERS");
            // The group id read by name is the only group this test assigns to the account.
            AccountService.Instance.AddAccountToGroups(UserContextHolder.GetCurrent(), user.AccountID, new string[] { designerGroup.GroupId });
            // FolderPermission.AllPermissions on the folder where the report is created lets the
            // new user create it there.
            FolderService.Instance.AddAccountPermission(UserContextHolder.GetCurrent(), "d97880f6-7f36-11e6-89d2-a9a21ea24109", user.AccountID, FolderPermission.AllPermissions);
            // The userName and password arguments make the runner log in as the new account
            // instead of the default user.
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                String guidString = Guid.NewGuid().ToString().Replace("{", "").Replace("}", "").Replace("-", "");
                String reportName = "R_" + guidString;
                try
                {
                    HomePage homePage = new HomePage(driver, "d97880f6-7f36-11e6-89d2-a9a21ea24109", "Tiles");
                    ClickOnCreateReportAndProvideReportName(homePage, waitableDriver, driver, "Create Report", reportName);
                    CheckForPresence(waitableDriver, "#propertyGridContainer .category-node:contains('Actions'):visible", 1, "Properties container not loaded");
                    WebDriverWait shortWaitTime = new WebDriverWait(driver, TimeSpan.FromSeconds(4));
                    // A 4-second lookup for an error dialog that must not appear once the designer
                    // has opened.
                    IWebElement errorDialog = WebDriverExtender.GetElementByCssSelector(shortWaitTime, ".message-dialog", false);
                    FrameworkUnitTestAssertion.AssertIsNull(errorDialog, "Fail : Error is displayed after on report designer.");

                    ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerDataSources'] a#45568578:visible", "Data Sources");
                    ClickOnIconToSelectAccountDataSource(waitableDriver, driver);                    
                    CheckForPresence(waitableDriver, "[data-xname='DesignerDataSources'] .rd_item a:contains('Account Data Source'):visible", 1, "Account Data Source not added");
                    // The Data Fields add button, matched by element id and :visible, must still
                    // show once a data source exists.
                    CheckForPresence(waitableDriver, "[data-xname='DesignerColumns'] a#23466787:visible", 1, "Add buttons on Data Fields column  gets hidden after adding Data Source when user is only present in Designer Group");
                    CheckForPresence(waitableDriver, "[data-xname='DesignerFilters'] a#2456577:visible", 1, "Add buttons on Designer Filters column gets hidden after adding Data Source when user is only present in Designer Group");                    
                }
                finally
                {
                    // Deletes the created account whether or not the checks passed.
                    new ORM<Account>().Delete(user, true);
                }
            }, userName: user.EmailAddress, password: "decisions");
        }

        /// <summary>
        /// Works on an existing report. It changes the Email Address column title in its edit
        /// dialog and closes the dialog with the titlebar cross. The header must still read Email
        /// Address. The designer is then closed with Don't Save.
        /// </summary>
        [Test]
        public void TestNoChangesAreSavedWhenClickedOnCancelButton()
        {
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                EditorsTestHelper.UnlockLockedObject(waitableDriver, driver);
                // The designer must be visible before the column header is hovered.
                WebElementHelper.AssertIfElementIsPresent(driver, "[id*='ReportDesigner']:visible", "Report designer is not displayed after clicking on Edit report action", 60, true);
                IWebElement emailColumnHeader = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".reportViewerData [columnname*='email_address']", false);
                FrameworkUnitTestAssertion.AssertNotNull(emailColumnHeader, "Unable to find Email Address column");
                Actions action = new Actions(driver);
                // Hovers the header to show its edit icon, as in the grid test.
                action.MoveToElement(emailColumnHeader).Build().Perform();
                IWebElement menu = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".icons-holder:visible", false);
                WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, ".reportViewerData .icons-holder[columnname*='email_address'] #editColumn", "Unable to find Edit icon on 'Email Address' column header");
                WebElementHelper.AssertIfElementIsPresent(driver, ".dialog-container .ui-dialog-title:contains('Edit Email Address')", "Edit Email Address dialog is not displayed after clicking on Edit action", 60, true);
                WebElementHelper.AssertIfElementIsPresent(driver, ".dialog-container [data-node-name*='Settings'] [data-node-name='Title']:visible", "Fail : Unable to find Settings node on Edit Email Address dialog", 60, true);
                // Types Test into the Title textbox. This change must be discarded when the dialog
                // is closed with the cross.
                WebElementHelper.FindElementAndProvideInput(waitableDriver, ".dialog-container [data-node-name*='Settings'] [data-node-name='Title'] .field-value .textbox:visible", "Unable to find textbox for changing column header title", "Test");
                WebElementHelper.AssertIfElementIsPresent(driver, ".dialog-container .vi-bl-error:visible", "Validation is shown on column title textbox even after providing value", 4, false);

                //Checking cross icon working on Edit Data Dialog works as expected
                IWebElement closeEditDataDialog = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d => ((d as IJavaScriptExecutor))?.ExecuteScript("return $('.ui-dialog .ui-dialog-title:contains(\"Edit Email Address\")').parent().find('.ui-dialog-titlebar-close')[0]") as IWebElement);
                // The cross is the close button in the titlebar of the dialog titled Edit Email
                // Address, reached through the title's parent.
                FrameworkUnitTestAssertion.AssertNotNull(closeEditDataDialog, ($"Fail : Unable to find cross icon on Edit Email Address dialog."));
                closeEditDataDialog.Click();

                WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".dialog-container .ui-dialog-title:contains('Edit Email Address')", 0, "Edit Email Address dialog is still visible even after clicking on Cancel button");
                // The designer header must still read Email Address, so the typed title was not
                // applied.
                WebElementHelper.AssertIfElementIsPresent(driver, ".designerWindow .rd_grid_cnt .reportViewerData .ui-th-column [id*='email_address']:contains('Email Address'):visible", "After editing any column and clicking on Cancel button shows the changes made which is not expected", 60, true);

                WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, "[id*='ReportDesigner'] .DesignerHeader .closeDesigner:visible", "Unable to find cross icon to close the report");
                WebElementHelper.AssertIfElementIsPresent(driver, ".dialog-container .ui-dialog-title:contains('Save Report'):visible", "Save Report dialog not found after clicking on cross icon to close report designer", 60, true);
                // #btnNo is the Don't Save button. It closes the designer without saving, so the
                // stored report stays as it was for the next run.
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".dialog-container #btnNo:visible", "Unable to find Don't Save button on Save Report Dialog");
                WebElementHelper.CheckLengthOfTheElement(waitableDriver, "[id*='ReportDesigner']:visible", 0, "Report designer is still visible even after clicking on close icon");
            }, $"?FolderId=a992c9f0-450e-11e6-b239-902b34b80ee3&pageName=Tiles&reportId=a87e2fe7-03e9-474d-96e2-e029b830b4d4&action=edit");
        }

        /// <summary>
        /// Works on an existing report made of bar charts. It checks the designer header names the
        /// report, selects the Simple chart view, clicks a bar, and hands the driver to
        /// CheckErrorDialog.
        /// </summary>
        [Test]
        public void ErrorDialogTestOnChart()
        {
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);

                //Checking the designer header text of the opened report
                EditorsTestHelper.UnlockLockedObject(waitableDriver, driver);
                // WebDriverWait ignores NotFoundException by default, so FindElement is retried
                // until the header appears, or the wait throws WebDriverTimeoutException after 60
                // seconds.
                IWebElement bread = waitableDriver.Until(d => d.FindElement(By.ClassName("designer-header-text")));
                FrameworkUnitTestAssertion.AssertNotNull(bread, "Designer Header text is not found");
                // The header text must match the report name exactly.
                FrameworkUnitTestAssertion.Assert(bread.Text == "ReportContainingAllBarChart", "Designer Header text is wrong");

                IWebElement simpleType = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".rd_item a:contains(Simple)", false);
                FrameworkUnitTestAssertion.AssertNotNull(simpleType, "Fail : Simple bar chart does not visible on the report designer views.");
                // Selecting the Simple item switches the designer preview to that chart.
                simpleType.Click();
                IWebElement barChart = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".ChartMainDiv svg:visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(barChart, "Fail : Simple bar chart graph does not visible on the report designer.");                
                // bartracker rects are the bar targets. :eq(1) is zero-based, so this is the
                // second bar.
                IWebElement rect = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".ChartMainDiv svg rect.bartracker:eq(1)", false);
                FrameworkUnitTestAssertion.AssertNotNull(rect, "Fail : Person bar does not visible on the bar chart graph.");
                rect.Click();
                WebElementHelper.CheckErrorDialog(driver);                
            }, $"?FolderId=653b471b-838c-11e5-b2dd-902b34b80ee3&pageName=Tiles&reportId=711b9d09-3541-4004-8cd9-5e8d99ee86c0&action=edit");
        }        

        /// <summary>
        /// Builds a Person Info report with First Name and Age, sorts Age ascending and groups by
        /// Age. It then adds a Sum of Age subtotal and checks that the summary appears in the
        /// refreshed preview.
        /// </summary>
        [Test]
        public void CreateReportWithSubTotalSummary()
        {
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                string guidString = Guid.NewGuid().ToString().Replace("{", "").Replace("}", "").Replace("-", "");
                string reportName = "R_" + guidString;
                string entityId = string.Empty;
                try
                {
                    HomePage homePage = new HomePage(driver, "d97880f6-7f36-11e6-89d2-a9a21ea24109", "Tiles");
                    ClickOnCreateReportAndProvideReportName(homePage, waitableDriver, driver, "Create Report", reportName);
                    entityId = GetEntityId(waitableDriver, reportName);
                    WebElementHelper.AssertIfElementIsPresent(driver, "#propertyGridContainer .category-node:contains('Actions'):visible", "Properties container not loaded", 60, true);

                    #region Add data source
                    ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerDataSources'] a#45568578", "Data Sources");
                    // Waits for tree loading to finish, then clears the search box so earlier text
                    // does not mix with Person Info.
                    CheckForPresence(waitableDriver, ".jstree-loading:visible", 0, "Loading icon still visible on the list");
                    IWebElement searchField = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".miniWizardContentContainer:visible .dp-searchbox input", false);
                    FrameworkUnitTestAssertion.AssertNotNull(searchField, $"Fail : Unable to find search field on the list displayed for adding data source");
                    searchField.Clear();
                    searchField.SendKeys("Person Info");
                    // Enter submits Person Info as the search.
                    searchField.SendKeys(Keys.Enter);
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, $"div.miniWizardContentContainer li.jstree-leaf a.jstree-anchor:contains('Person Info'):visible", "Unable to find Person Info field on the list");
                    WebElementHelper.AssertIfElementIsPresent(driver, "[data-xname='DesignerDataSources'] .rd_item a:contains('Person Info'):visible", "Person Info field not added under Data Fields", 60, true);

                    ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerColumns'] a#23466787", "Data Fields");
                    WebElementHelper.FindElementAndProvideInput(waitableDriver, ".miniWizardContentContainer:visible .dp-searchbox input", "Unable to find search field on the list displayed for adding data fields", "First");
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, $"div.miniWizardContentContainer li.jstree-leaf a.jstree-anchor:contains('First Name'):visible", "Unable to find First Name field on the list");
                    WebElementHelper.AssertIfElementIsPresent(driver, "[data-xname='DesignerColumns'] .rd_item a:contains('First Name'):visible", "First Name field not added under Data Fields", 60, true);

                    WebElementHelper.FindElementAndProvideInput(waitableDriver, ".miniWizardContentContainer:visible .dp-searchbox input", "Unable to find search field on the list displayed for adding data fields", "Age");
                    // :contains('Age') is a substring match, so any visible leaf whose text
                    // includes Age can match.
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, $".miniWizardContentContainer li.jstree-leaf a.jstree-anchor:contains('Age'):visible", "Unable to find Is Married field on the list");
                    WebElementHelper.AssertIfElementIsPresent(driver, "[data-xname='DesignerColumns'] .rd_item a:contains('Age'):visible", "Age field not added under Data Fields", 60, true);

                    WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, ".miniWizardButtonsPanel .miniWizardButtonsRightPanel button:visible", "Unable to find close button on Designer Quick Add Panel");
                    // Selecting the Age item brings its properties into the grid. The FieldName
                    // check confirms they are Age's.
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "[data-xname='DesignerColumns'] .rd_item a:contains('Age'):visible", "Unable to find Age field under Data Fields");
                    WebElementHelper.AssertIfElementIsPresent(driver, "#propertyGridContainer [data-node-name='FieldName'] .commondropdowninput [value='Age']:visible", "Properties is not displayed for the Age field even after selecting it", 60, true);
                    // Ascending is typed into the sorting combo, and the Tab below moves focus off
                    // it before the preview is refreshed.
                    WebElementHelper.FindElementAndProvideInput(waitableDriver, "#propertyGridContainer [data-node-name='SortingOrder'] .commondropdowninput input:visible", $"Unable to find input field for setting Sorting", "Ascending");
                    driver.Keyboard.PressKey(Keys.Tab);

                    // Refresh Preview is clicked before the grouping step.
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, $".designerWindow [id*='report-designer'] a.Button:contains('Refresh Preview'):visible", "Unable to find Refresh Preview button on the report designer");

                    //Group 'Age' column on designer
                    HoverOnTheColumnHeaderAndClickOnIcon(waitableDriver, driver, "age", "Age", "#grouping", "Grouping");
                    // The grouping icon on the age column must become visible before the subtotal
                    // steps.
                    AssertVisibility(waitableDriver, ".icons-holder[columnname*='age'] #grouping", "Grouping is not visible on 'Age' Column header even after applying grouping on it", true);
                    #endregion

                    #region Add Sub Total Summary
                    //Check properties of report designer are getting loaded properly when clicked on column header
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".dp-designer th:contains('Data Sources')", "Unable to find Data Sources as collumn header");
                    // Clicking the Data Sources column header brings the report's own properties
                    // into the grid, including the Results node.
                    WebElementHelper.AssertIfElementIsPresent(driver, ".reportDesigner [data-node-name='Results']:visible", $"Property window does not display report property", 60, true);
                    WebElementHelper.AssertIfElementIsPresent(driver, ".reportDesigner [data-node-name='Results']:visible", "Unable to find Result node on properties", 60, true);

                    //Check sub total is added or not
                    object errorValidationForSubTotal = waitableDriver.UntilWithoutTimeout(d =>
                    {
                        IJavaScriptExecutor javaScriptDriver = d as IJavaScriptExecutor;
                        if (javaScriptDriver != null)
                        {                                                        
                            // Same expand-until-open poll as in the color rule test, this time on
                            // the Results node.
                            object lengthOfArrow = javaScriptDriver.ExecuteScript($"return $(\"[data-node-name='Results'] .arrow-e:visible\").length");
                            if (Convert.ToInt32(lengthOfArrow).Equals(1))
                            {                                
                                WebElementHelper.CheckNotification(waitableDriver, driver);
                                driver.ExecuteScript($"$(\"[data-node-name='Results'] .arrow-e:visible\").click()");
                                return null;
                            }
                            else
                            {
                                return "Closed";
                            }
                        }
                        return null;
                    });                    
                    FrameworkUnitTestAssertion.AssertNotNull(errorValidationForSubTotal, $"Fail : Unable to expand Results node under properties.");
                    // SubTotals appears under Results once the node is expanded.
                    WebElementHelper.AssertIfElementIsPresent(driver, ".reportDesigner [data-node-name='SubTotals']:visible", "SubTotals is not displayed after expanding Results node", 60, true);

                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".reportDesigner [data-node-name='SubTotals'] .add-new:visible", "Unable to find Add new link under Sub Totals node");
                    WebElementHelper.AssertIfElementIsPresent(driver, ".ui-dialog .ui-dialog-title:contains('Add Sub Totals'):visible", "Add Sub Total dialog is not displayed after clicking on the Add New link", 60, true);
                    // Types Sum into Aggregation Type. Tab then moves focus on before the
                    // Displayed name is read.
                    WebElementHelper.FindElementAndProvideInput(waitableDriver, ".ui-dialog [data-node-name='TypeOfCalc'] input.value-holder:visible", "Unable to find Aggregation Type drop down list on Add Sub Totals dialog", "Sum");
                    driver.Keyboard.PressKey(Keys.Tab);
                    // Displayed name must read Sum() after the aggregation type is set, checked
                    // within 5 seconds.
                    WebElementHelper.CheckValueOnElement(driver, $"$(\".ui-dialog [data-label='Displayed name'] input:visible\").val()", "Sum()", "Displayed name textbox does not get updated when changing Aggregation Type as Sum", 5);
                    WebElementHelper.FindElementAndProvideInput(waitableDriver, ".ui-dialog [data-node-name='DisplayedFieldName'] input.value-holder:visible", "Unable to find Field drop down list on Add Sub Totals dialog", "Age");
                    driver.Keyboard.PressKey(Keys.Tab);
                    // Checks that Age was accepted into the Field combo.
                    WebElementHelper.CheckValueOnElement(driver, $"$(\".ui-dialog [data-node-name='DisplayedFieldName'] input.value-holder:visible\").val()", "Age", "'Age' field is not set on the Field drop down list", 5);
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".ui-dialog .dp-dialog-buttonpane button[id*='btnSave']:visible", "Unable to find OK button on the Add Sub Totals dialog");
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".ui-dialog .ui-dialog-title:contains('Add Sub Totals'):visible", 0, "Add Sub Total dialog is still displayed after clicking on the OK button");                    
                    // Refresh Preview after the subtotal is added rebuilds the grouped preview
                    // with it.
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".designerWindow [id*='report-designer'] a.Button:contains('Refresh Preview'):visible", "Unable to find Refresh Preview button on the report designer");
                    // A visible .summary-agg-data in a group header is the rendered subtotal.
                    WebElementHelper.AssertIfElementIsPresent(driver, ".group-header-container .summary-agg-data:visible", "Sub Total summary is not displayed after adding and refreshing the report designer using Refresh Preview button", 60, true);
                    #endregion
                }
                finally
                {
                    ORM<ElementRegistration> orm = new ORM<ElementRegistration>();
                    orm.Delete(entityId, true);
                }                
            });
        }

        /// <summary>
        /// Creates a report in another folder and checks that searching data sources for
        /// BottleTypeCaseEntity lists exactly two entries with that text.
        /// </summary>
        [Test]
        public void ReportWithSameCaseEntityName()
        {
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                String guidString = Guid.NewGuid().ToString().Replace("{", "").Replace("}", "").Replace("-", "");
                String reportName = "R_" + guidString;
                string entityId = string.Empty;
                try
                {
                    // This test uses a different folder id and the List page; the create helper
                    // still clicks the Tiles page first.
                    HomePage homePage = new HomePage(driver, "91567457-b4ed-11e8-9e88-a71bd90abfcc", "List");
                    ClickOnCreateReportAndProvideReportName(homePage, waitableDriver, driver, "Create Report", reportName);
                    entityId = GetEntityId(waitableDriver, reportName);
                    WebElementHelper.AssertIfElementIsPresent(driver, "#propertyGridContainer .category-node:contains('Actions'):visible", "Properties container not loaded", 60, true);
                    ClickOnAdd(waitableDriver, driver, "[data-xname='DesignerDataSources'] a#45568578", "Data Sources");

                    WebElementHelper.FindElementAndProvideInput(waitableDriver, ".miniWizardContentContainer:visible .dp-searchbox input", $"Unable to find search field in data source selection", "BottleTypeCaseEntity");

                    IWebElement searchIcon = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".miniWizardContentContainer .tb-search .dp-searchbox__submit", false);
                    FrameworkUnitTestAssertion.AssertNotNull(searchIcon, string.Format("Fail : Unable to find search icon"));
                    // Clicking the search icon submits the typed text.
                    searchIcon.Click();

                    // At least one entry must be found before the entries are counted.
                    IWebElement caseEntity = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".miniWizardContentContainer:visible .datasource_category a:contains(BottleTypeCaseEntity)", false);
                    FrameworkUnitTestAssertion.AssertNotNull(caseEntity, $"Fail: Bottle type case entity does not found after doing search regarding it.");

                    // :contains is a case-sensitive substring match, so the count covers every
                    // entry whose text includes BottleTypeCaseEntity.
                    var caseEntityCount = driver.ExecuteScript($"return $('.miniWizardContentContainer:visible .datasource_category a:contains(BottleTypeCaseEntity)').length");
                    // The script's numeric length is converted to int. Exactly 2 entries are
                    // expected.
                    FrameworkUnitTestAssertion.Assert(Convert.ToInt32(caseEntityCount).Equals(2), $"Fail: Same name case data source count does not matched. Expected is '2' and actual is '{caseEntityCount}'");

                }
                finally
                {
                    ORM<ElementRegistration> orm = new ORM<ElementRegistration>();
                    orm.Delete(entityId, true);
                }
            });
        }

        /// <summary>
        /// Changes the title of a report viewer part by editing page data in the page designer,
        /// saves, and accepts the refresh prompt. The report header must then show the new title,
        /// which must differ from the title read at the start.
        /// </summary>
        [Test]
        public void EditReportViewerPage()
        {
            // RunTest is called with loginUser false and no navigation URL.
            WebTestRunner.RunTest(driver =>
            {
                HomePage page = new HomePage(driver, folderId: "efed01ea-b460-11e5-892c-902b34cd2d01", pageName: "TestEditPage");
                // Waits up to 5 seconds for the portal spinner before the navigation bar is
                // checked.
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                FrameworkUnitTestAssertion.Assert(page.TopBar.NavigationBar.IsDisplayed(), $"Fail: BreadCrumb is not loaded");

                // The report viewer part is found by its component id on TestEditPage.
                ReportViewerPart reportViewerPart = page.GetComponentByID<ReportViewerPart>("2309f507-83f1-4fdb-8bfb-ff51491afb36");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $" TestEditPage report viewer part does not loaded.");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), $"TestEditPage reeport viewer does not loaded with grid view.");
                // The title read before the edit. The final assertion requires the new title to
                // differ from it.
                string intialReportHeaderTile = reportViewerPart.Header.Title;
                page.TopBar.NavigationBar.ClickOnActionIcon();
                ContextMenu contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), $"Fail: Action Menu is not displayed after right clicking with id '0' and entity name 'Grand Parent' of HierarchicalView.");
                // Edit Page Data opens a property grid dialog for the page.
                contextMenu.ClickOnAction("Edit Page Data");

                PropertyGridDialog pageDataPropertyGridDialog = new PropertyGridDialog(page, "Edit Page Data", true, true);

                SelectElementRegistrationEditor idEditor = pageDataPropertyGridDialog.PropertyGrid.GetEditorByDataPath<SelectElementRegistrationEditor>("[\"Page Data\",\"ConfigurationStorageID\"]");
                // The Edit entity action on the ConfigurationStorageID editor opens the page
                // designer, which the spinner wait covers.
                idEditor.ClickOnEntityAction(EntityAction.Edit);
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                //Update header title
                PageDesigner pageDesigner = new PageDesigner(driver);
                pageDesigner.LeftSideBar.Toogle(LeftSideToogler.Explorer);
                // Selects the ReportViewerPart node in the explorer, so its properties show in the
                // right side bar.
                pageDesigner.LeftSideBar.Explorer.NodeTree.Click("ReportViewerPart [ReportViewerPart]");

                pageDesigner.RightSideBar.Toogle(PropertyGridToogler.Properties);
                pageDesigner.RightSideBar.WaitForLoading();

                StringEditor titleEditor = pageDesigner.RightSideBar.Properties.GetEditorByDataPath<StringEditor>("[\"[Settings]\",\"Title\"]");
                // The checks at the end compare the header against this generated title.
                string newTitle = WebTestsHelper.GetUniqueText("Title");
                titleEditor.Clear();
                titleEditor.Text = newTitle;

                // Closing the designer asks to save the page, and Save stores the new title.
                pageDesigner.Header.Close();
                ElementRegistrationDialog confirmDialog2 = new ElementRegistrationDialog(page, "Save Page");
                confirmDialog2.Save();

                ConfirmDialog confirmDialog = new ConfirmDialog((BasePage)page, "Decisions");
                string dialogMessage = "Page definition was changed by another user. Do you want to refresh this page?";
                // Waits until the confirm dialog's message contains the page-changed text; Yes
                // then refreshes the page.
                page.WaitUntil(() => confirmDialog.GetMessage().Contains(dialogMessage));
                confirmDialog.ClickYes();

                pageDataPropertyGridDialog = new PropertyGridDialog(page, "Edit Page Data", true, true);
                // Flag set on the reopened Edit Page Data dialog before its values are submitted.
                pageDataPropertyGridDialog.IsColumnPropertyEditorDialog = true;
                
                pageDataPropertyGridDialog.SubmitValueOnPropertyGrid();
                // Submitting the dialog and waiting for its spinner returns to the page itself.
                pageDataPropertyGridDialog.WaitUntilSpinnerGone();

                // The part is looked up again because the page was refreshed.
                reportViewerPart = page.GetComponentByID<ReportViewerPart>("2309f507-83f1-4fdb-8bfb-ff51491afb36");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $" TestEditPage report viewer part does not loaded.");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), $"TestEditPage reeport viewer does not loaded with grid view.");
                
                // Read from the report header and then compared with the new title and with the
                // initial one.
                string updatedReportHeaderTitle = reportViewerPart.ReportViewer.ReportHeader.ReportHeaderTitle;
                FrameworkUnitTestAssertion.Assert(updatedReportHeaderTitle == newTitle, "Fail: Report header title does not macthed. Expected is '"+ newTitle+"' and actual is '"+ updatedReportHeaderTitle +"'");
                FrameworkUnitTestAssertion.Assert(updatedReportHeaderTitle != intialReportHeaderTile, "Fail: Report header title macthed with intial header title. Initial title is '"+ intialReportHeaderTile+"' and current is '"+ updatedReportHeaderTitle+"'");
            }, navigationUrl: null, loginUser: false);
        }

            #region Helper        

            /// <summary>
            /// Clicks the Tiles page, runs the named primary action, checks that Report is offered
            /// as a template, selects it, names the report and creates it. It then waits for the
            /// portal spinner and polls until the designer's text tab exists. contentName is both
            /// the action text and the title of the template dialog. Every dialog model is built on
            /// the caller's homePage.
            /// </summary>
            private void ClickOnCreateReportAndProvideReportName(HomePage homePage, WebDriverWait waitableDriver, RemoteWebDriver driver, string contentName, string reportName, Boolean assertNotNull = false)
        {
            WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "Tiles");
            PortalActionsBar actionsMenu = new PortalActionsBar(homePage);
            actionsMenu.ActionBar.ClickOnActionByCategory(ActionCategory.Primary, contentName);
            CreateEntityDialog createReportDialog = new CreateEntityDialog(homePage, contentName);
            // The template list must offer Report, with 5 passed to the check.
            createReportDialog.AssertTemplateNames(new string[] { "Report" }, 5);
            createReportDialog.SelectTemplate("Report");
            CreateEntityNameDialog createReportNamingDialog = new CreateEntityNameDialog(homePage, "Create Report");
            createReportNamingDialog.Name = reportName;
            createReportNamingDialog.Create();
            // Up to 10 seconds for the portal spinner after Create.
            homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
            // Polls for exactly one designer text tab, so callers can start using the designer as
            // soon as this returns.
            CheckForPresence(waitableDriver, ".designerWindow [id*='report-designer'] [id*='report-designer-text-tab']", 1, "Report Designer not visible after providing report name and clicking on OK button");
        }

        /// <summary>
        /// Polls a jQuery length until it equals Count, then asserts that the poll ended. Count 0
        /// waits for something to disappear, such as .jstree-loading:visible. Count 1 waits for
        /// exactly one match. The selector is placed inside a double-quoted JavaScript string, so
        /// it must use single quotes internally, as every caller does.
        /// </summary>
        private void CheckForPresence(WebDriverWait waitableDriver, string elementSelector, int Count, string assertionText)
        {
            object loadingCheck = waitableDriver.UntilWithoutTimeout(d =>
            {
                IJavaScriptExecutor javaScriptDriver = d as IJavaScriptExecutor;
                if (javaScriptDriver != null)
                {
                    // ExecuteScript returns a JavaScript number as Int64 for integers, which
                    // Convert.ToInt32 turns into int for the comparison.
                    object lengthOfVisibelField = javaScriptDriver.ExecuteScript($"return $(\"{elementSelector}\").length");
                    if (Convert.ToInt32(lengthOfVisibelField).Equals(Count))
                    {
                        return "closed";
                    }
                    else
                    {
                        // null keeps the poll running.
                        return null;
                    }
                }
                return null;
            });
            // loadingCheck is non-null only when the count matched. A null result fails with the
            // caller's text.
            FrameworkUnitTestAssertion.AssertNotNull(loadingCheck, $"Fail : {assertionText}");
        }

        /// <summary>
        /// Reads the entity id of the report named entityName from the designer DOM.
        /// </summary>
        private string GetEntityId(WebDriverWait waitableDriver, string entityName)
        {
            // Finds spans whose trimmed HTML equals the name exactly, climbs to the nearest table
            // and then the nearest div, and reads its entityid attribute. The doubled braces are
            // C# escapes in the interpolated string and become single braces in the script.
            string selector = $"return $('span').filter(function(){{return $.trim($(this).html())=='{entityName}'}}).closest('table').closest('div').attr('entityid')";
            // ExecuteScript returns null for an undefined attribute, and the as cast yields null
            // for a non-string, so the poll continues until a string id appears.
            string assertNotNullOrEmptyEntityId = waitableDriver.UntilWithoutTimeout(d => ((d as IJavaScriptExecutor))?.ExecuteScript(selector) as string);
            // A null or empty id fails the test here, so a caller never receives an empty id from
            // this method.
            FrameworkUnitTestAssertion.AssertStringNotEmpty(assertNotNullOrEmptyEntityId, $"Entity Id for {entityName} report is empty or null");
            return assertNotNullOrEmptyEntityId;
        }

        /// <summary>
        /// Opens the quick-add panel for one designer column. It hovers over the add button, then
        /// clicks the same selector through jQuery. It returns once the panel's content container
        /// is visible and no tree node is still loading. addButtonPosition only fills the failure
        /// text.
        /// </summary>
        private void ClickOnAdd(WebDriverWait waitableDriver, RemoteWebDriver driver, string addButtonSelector, string addButtonPosition)
        {
            IWebElement datafields = WebDriverExtender.GetElementByCssSelector(waitableDriver, addButtonSelector, false);
            FrameworkUnitTestAssertion.AssertNotNull(datafields, $"Fail : Add Button for adding {addButtonPosition} not found on designer page");
            Actions builder = new Actions(driver);
            // The Actions hover moves the pointer onto the button before the script click.
            builder.MoveToElement(datafields).Perform();
            driver.ExecuteScript($"$(\"{addButtonSelector}\").click()");
            IWebElement openedList = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".miniWizardPanel .miniWizardContentContainer:visible", false);
            FrameworkUnitTestAssertion.AssertNotNull(openedList, $"Fail : List not displayed showing {addButtonPosition}.");
            // Waiting for loading to end keeps callers from searching or clicking in a half-filled
            // tree.
            CheckForPresence(waitableDriver, ".jstree-loading:visible", 0, "Loading icon still visible on the list");
        }

        /// <summary>
        /// Opens the Common category in the data source tree and clicks Account Data Source inside
        /// it.
        /// </summary>
        private void ClickOnIconToSelectAccountDataSource(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            CheckForPresence(waitableDriver, ".jstree-loading:visible", 0, "Loading icon still visible on the list");
            // Takes the first jstree-icon inside the li holding the Common anchor; that icon is
            // the node's toggle.
            string selector = $"return $(\".miniWizardContentContainer .reportViewerData a:contains('Common')\").closest('li').find('i.jstree-icon:first')[0]";
            // Polls until the script returns an element. undefined comes back as null and keeps
            // the poll going.
            var iconSelector = waitableDriver.UntilWithoutTimeout(d => ((d as IJavaScriptExecutor))?.ExecuteScript(selector) as IWebElement);
            WebElementHelper.ExecuteClickEvent(iconSelector, driver);
            // Account Data Source is matched as a folder_category node, which must be findable
            // once the toggle has been clicked.
            CheckElementAndClick(waitableDriver, driver, "div.miniWizardContentContainer li.folder_category a.jstree-anchor:contains('Account Data Source')", "Unable to find Account Data Source on the list");
        }

        /// <summary>
        /// Finds one element through the 60-second lookup, fails with the assertion text if none is
        /// found, and otherwise clicks it. A null selector is turned into an empty string.
        /// </summary>
        private void CheckElementAndClick(WebDriverWait waitableDriver, RemoteWebDriver driver, string controlSelector, string assertion)
        {
            IWebElement control = WebDriverExtender.GetElementByCssSelector(waitableDriver, controlSelector ?? "", false);
            FrameworkUnitTestAssertion.AssertNotNull(control, $"Fail : {assertion}");
            control.Click();
        }

        /// <summary>
        /// Asserts that an element of the given view exists. assertion names the view in the
        /// failure text.
        /// </summary>
        private void CheckReportLoadedWithView(WebDriverWait waitableDriver, string viewSelector, String assertion)
        {
            IWebElement availableView = WebDriverExtender.GetElementByCssSelector(waitableDriver, viewSelector ?? "", false);
            FrameworkUnitTestAssertion.AssertNotNull(availableView, $"Fail : Report not loaded with {assertion} view.");
        }

        /// <summary>
        /// Hovers the account_id node of the merge tree until exactly one visible add icon appears,
        /// then clicks that icon with the native mouse.
        /// </summary>
        private void AddFieldFromMergeTree(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            // The tree node must be visible before it is hovered.
            CheckForPresence(waitableDriver, "#MergeTree #account_id:visible", 1, $"Tree showing not Account Id field");
            Actions action = new Actions(driver);
            IWebElement accountIdField = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#MergeTree #account_id:visible", false);
            action.MoveToElement(accountIdField).Build().Perform();

            //Account Id > Click On Add Icon
            object lengthOfAddIcon = waitableDriver.UntilWithoutTimeout(d =>
            {
                IJavaScriptExecutor javaScriptDriver = d as IJavaScriptExecutor;
                if (javaScriptDriver != null)
                {
                    // Each poll counts visible add icons. If the count is not 1, a jQuery
                    // mouseover is fired on the node and the poll repeats.
                    object lengthOfElement = javaScriptDriver.ExecuteScript($"return $(\".dp-add-icon:visible\").length");
                    if (Convert.ToInt32(lengthOfElement).Equals(1))
                    {
                        return "closed";
                    }
                    else
                    {
                        // The scripted mouseover gives the next poll another chance to see the
                        // icon when the Actions hover did not bring it up.
                        driver.ExecuteScript($"$(\"#MergeTree #account_id:visible\").mouseover()");
                        return null;
                    }
                }
                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(lengthOfAddIcon, "Fail : Add icon is not visible after hovering on account id field");
            IWebElement addIconOnAccountIdField = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".dp-add-icon:visible", false);
            action.MoveToElement(addIconOnAccountIdField).Build().Perform();
            // Clicks at the icon's coordinates with the native mouse.
            CheckElementAndMouseClickOnIt(waitableDriver, driver, ".dp-add-icon:visible", "Add icon is not visible after hovering on account id field");
        }

        /// <summary>
        /// Clears the control before typing, so the value replaces any earlier text rather than
        /// extending it.
        /// </summary>
        private void SearchControlAndPassValue(WebDriverWait waitableDriver, string controlSelector, string assertion, string valueToPass)
        {
            IWebElement control = WebDriverExtender.GetElementByCssSelector(waitableDriver, controlSelector ?? "", false);
            FrameworkUnitTestAssertion.AssertNotNull(control, $"Fail : {assertion}");
            control.Clear();
            control.SendKeys(valueToPass);
        }

        /// <summary>
        /// Polls until the merge editor's field nodes read exactly addedFieldName, adding the field
        /// again on each poll where they do not. Every poll also asserts that no .message-dialog
        /// appears within 2 seconds. assertion only names the field in the failure text.
        /// </summary>
        private void CheckFieldAddedFromMergeTree(WebDriverWait waitableDriver, RemoteWebDriver driver, string addedFieldName, string assertion)
        {
            string addedField = string.Empty;
            object loadingError = waitableDriver.UntilWithoutTimeout(d =>
            {
                IJavaScriptExecutor javaScriptDriver = d as IJavaScriptExecutor;
                if (javaScriptDriver != null)
                {
                    WebDriverWait shortWaitTime = new WebDriverWait(driver, TimeSpan.FromSeconds(2));
                    IWebElement error = WebDriverExtender.GetElementByCssSelector(shortWaitTime, ".message-dialog", false);
                    FrameworkUnitTestAssertion.AssertIsNull(error, "Fail : Error is displayed after adding field from text merge tree");
                    // The editor body is inside an iframe, reached with jQuery contents(). text()
                    // joins the text of every data-field-node span, so the check passes only when
                    // the joined text is exactly the name, for example one span reading
                    // account_id.
                    addedField = Convert.ToString(driver.ExecuteScript($"return $('#cke_merge_editor iframe').contents().find('body span.data-field-node').text()"));
                    if (addedField.Equals(addedFieldName))
                    {
                        return "closed";
                    }
                    else
                    {
                        // Calls the add helper again, then returns null so the next poll rechecks
                        // the editor.
                        AddFieldFromMergeTree(waitableDriver, driver);
                        return null;
                    }
                }
                return null;
            });            
            FrameworkUnitTestAssertion.AssertNotNull(loadingError, "Fail : Unable to add field '" + assertion + "' from the merge tree.");
        }

        /// <summary>
        /// Clicks a view-mode button in the report header, found by its class, and then checks the
        /// loading selector. view only names the mode in the failure text.
        /// </summary>
        private void ClickOnButtonAndChangeView(WebDriverWait waitableDriver, RemoteWebDriver driver, string buttonSelector, string view)
        {
            // For example, buttonSelector cellButton yields .reportHeader .HeaderViewModesPanel
            // .cellButton.
            CheckForPresence(waitableDriver, ".reportHeader .HeaderViewModesPanel ." + buttonSelector, 1, "Unable to find '" + view + "' button on the report");
            CheckElementAndClick(waitableDriver, driver, ".reportHeader .HeaderViewModesPanel ." + buttonSelector, "Unable to find '" + view + "' button on the report");
            WebElementHelper.CheckVisibility(waitableDriver, "div.loading");
        }

        /// <summary>
        /// Clicks an element with the native mouse at its coordinates instead of IWebElement.Click,
        /// through the ILocatable and IHasInputDevices interfaces. A null lookup result casts to
        /// null and fails the assertion before the click.
        /// </summary>
        private void CheckElementAndMouseClickOnIt(WebDriverWait waitableDriver, RemoteWebDriver driver, string elementSelector, string assertion)
        {
            ILocatable addIconOnAccountIdField = (ILocatable)WebDriverExtender.GetElementByCssSelector(waitableDriver, elementSelector, false);
            FrameworkUnitTestAssertion.AssertNotNull(addIconOnAccountIdField, $"Fail : {assertion}");
            IMouse mouse = ((IHasInputDevices)driver).Mouse;
            mouse.Click(addIconOnAccountIdField.Coordinates);
        }

        /// <summary>
        /// Polls jQuery is(':visible') on the selector until it equals boolCondition.
        /// is(':visible') is false when nothing matches, so a condition of false is also met when
        /// the element is absent.
        /// </summary>
        private void AssertVisibility(WebDriverWait waitableDriver, string selector, string assertion, Boolean boolCondition)
        {
            object assertGrouping = waitableDriver.UntilWithoutTimeout(d =>
            {
                IJavaScriptExecutor javaScriptDriver = d as IJavaScriptExecutor;
                if (javaScriptDriver != null)
                {
                    // ExecuteScript returns a JavaScript boolean as a bool, which is unboxed here.
                    bool lengthOfElement = (bool)javaScriptDriver.ExecuteScript($"return $(\"{selector}\").is(':visible')");
                    if (lengthOfElement == boolCondition)
                    {
                        return "closed";
                    }
                    else
                    {
                        return null;
                    }
                }
                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(assertGrouping, "Fail : " + assertion);
        }

        /// <summary>
        /// Hovers a designer grid header cell and clicks one of its icons. columnNameSelector is
        /// matched as a substring of the header id and of the icon holder's columnname.
        /// actionIconSelector names the icon, such as #grouping or #editColumn. The click is sent
        /// through jQuery after a jQuery mouseover.
        /// </summary>
        private void HoverOnTheColumnHeaderAndClickOnIcon(WebDriverWait waitableDriver, RemoteWebDriver driver, string columnNameSelector, string columnName, string actionIconSelector, string actionIconName)
        {
            IWebElement reportTableSelector = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".rdcnt table.ui-jqgrid-btable", false);
            FrameworkUnitTestAssertion.AssertNotNull(reportTableSelector, $"Fail :  Report table does not found on the report designer.");
            // [id*=] is a substring match; for example, age matches any header id that contains
            // age.
            IWebElement columnHeaderCell = WebDriverExtender.GetElementByCssSelector(waitableDriver, $".rdcnt table.ui-jqgrid-htable th[id*='{columnNameSelector}']", false);
            FrameworkUnitTestAssertion.AssertNotNull(columnHeaderCell, $"Fail : Unable to find {columnName} column on the report");
            
            Actions action = new Actions(driver);
            action.MoveToElement(columnHeaderCell).Build().Perform();
            
            // The icon must exist after the Actions hover, before the scripted mouseover and
            // click.
            IWebElement actionIcon = WebDriverExtender.GetElementByCssSelector(waitableDriver, $".icons-holder[columnname*='{columnNameSelector}'] {actionIconSelector}", false);                                    
            FrameworkUnitTestAssertion.AssertNotNull(actionIcon, $"Fail : {actionIconName} icon on '{columnName}' column header not found.");                        
            driver.ExecuteScript($"$('.icons-holder[columnname*=\"{columnNameSelector}\"] {actionIconSelector}').mouseover()");
            driver.ExecuteScript($"$('.icons-holder[columnname*=\"{columnNameSelector}\"] {actionIconSelector}').click()");
        }

        /// <summary>
        /// Polls a jQuery expression until its string form equals expectedVisibility. The
        /// interpolated string produces return $ followed by the selector text, so selector must
        /// carry the rest of the call. For example, ('div.loading').is(':visible') gives return
        /// $('div.loading').is(':visible'), and a true result converts to the string True.
        /// </summary>
        private void CheckVisibility(WebDriverWait waitableDriver, RemoteWebDriver driver, string selector, string expectedVisibility, string assertionText)
        {
            object loadingSpinner = waitableDriver.UntilWithoutTimeout(d =>
            {
                IJavaScriptExecutor javaScriptDriver = d as IJavaScriptExecutor;
                if (javaScriptDriver != null)
                {
                    object visibility = javaScriptDriver.ExecuteScript($"return ${selector}");
                    if (Convert.ToString(visibility) != expectedVisibility)
                    {
                        return null;
                    }
                    else
                    {
                        return "Closed";
                    }
                }
                return null;
            });
            // A null result fails with the caller's text.
            FrameworkUnitTestAssertion.AssertNotNull(loadingSpinner, $"Fail : {assertionText}");
        }
        #endregion
    }
}
