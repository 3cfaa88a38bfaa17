/*
 * Web UI tests and shared helpers for property editors, driven through Selenium page models. The
 * two tests each load one saved designer: a report whose inline URL field's display text is
 * edited, and a form where a data grid gets its columns from a data structure. Each test wraps its
 * steps in WebTestRunner.RunTest. The private helpers cover a second flow built around the
 * "Editors Test" dialog. OpenEditorTestDialog logs in and opens the dialog, and also returns the
 * HomePage that SaveAndEditCreatedEntity takes to save the entity and reopen it.
 * DeleteCreatedEntity removes the saved entity through the ORM, and the remaining helpers add
 * items to link-array editors or drive designer and template dialogs.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Common;
using JaltaTec.UnitTests.Web.PageModels.Common.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using JaltaTec.UnitTests.Web.PageModels.Designer;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Editors.Data_Structure_Editor;
using JaltaTec.UnitTests.Web.PageModels.Editors.User_Role_Privileges;
using JaltaTec.UnitTests.Web.PageModels.Grids;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.SideBar;
using TorveNor.Data.ORMapper;
using TorveNor.Design.DataStructure;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using NUnit.Framework.Internal;

namespace JaltaTec.UnitTests.Web.Editors
{
    public partial class EditorsWebTest
    {
        /// <summary>
        /// Round-trips a display text through the merge text editor: it checks the preview's
        /// current link text, replaces it in the dialog, refreshes the preview to see the new text
        /// rendered, and then reopens the editor to confirm the designer kept the value.
        /// </summary>
        [Test]
        public void ReportMergeTextEditorTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Lookups through this waitable driver use selectors with jQuery-style
                // pseudo-classes such as :visible and :eq, which plain CSS does not have.
                var waitableDriver = WebTestsHelper.GetWaitableDriver(driver);
                ReportDesigner reportDesigner = new ReportDesigner(driver, "d97880f6-7f36-11e6-89d2-a9a21ea24109","2b41706d-cd1a-4f21-8052-a9c69162e660");
                // The header and preview are read only after the spinner is gone; reading them
                // while the designer is still loading could give an empty or old value.
                reportDesigner.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportDesigner.Header.DesignerEntityName == "ReportForEditorTest",
                    "Fail: Correct report name is not displayed on designer header, expected 'ReportForEditorTest' but getting '" + reportDesigner.Header.DesignerEntityName + "'");
                // The :visible filter limits the lookup to the rendered field. Before any edit,
                // its text is expected to be "Current Folder Link".
                var displayText = waitableDriver.GetElementByCssSelector(".ReportInlineUrlField:visible").Text;
                FrameworkUnitTestAssertion.Assert(displayText == "Current Folder Link",
                    "Fail: 'open_urlinline_field' column does not has expected display text, expected 'Current Folder Link' but getting '" + displayText + "'.");

                // Selecting the field under the data fields is what makes the properties panel
                // show that field's editors, including "Display Text".
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "[data-fieldname='open_urlinline_field']",
                    "Fail: 'open_urlinline_field' runtime filter is not present under data fields.");
                ReportMergeTextEditor displayTextField =
                    reportDesigner.Properties.GetEditorByDataLabel<ReportMergeTextEditor>("Display Text");
                displayTextField.ShowEditor();
                // The dialog model is built only after ShowEditor has opened the dialog, and it is
                // bound to the designer that owns it.
                MergeEditorDialog mergeEditorDialog = new MergeEditorDialog(reportDesigner);
                FrameworkUnitTestAssertion.Assert(mergeEditorDialog.Text == "Current Folder Link",
                    "Fail: Expected text is not displayed on merger editor of ReportMergeTextEditor, expected 'Current Folder Link' but getting '" + mergeEditorDialog.Text + "'.");
                // The new text takes effect only through Save. The assertion that follows confirms
                // that saving also closed the dialog.
                mergeEditorDialog.Text = "Automation Testing";
                mergeEditorDialog.Save();
                FrameworkUnitTestAssertion.Assert(mergeEditorDialog.IsDialogClosed(),
                    "Fail: Merger editor dialog does not get closed after clicking on its 'Save' button.");
                //Run the report again and check the display text
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".ButtonDefaultOnDefault:eq(1)",
                    "Fail: 'Refresh Preview' button is not present on report designer.");
                // The preview was re-rendered by the refresh click above, so this waits for it
                // before reading the field again.
                reportDesigner.WaitUntilSpinnerGone();
                // displayText held only a string from the earlier read, so a fresh lookup is
                // needed to read the re-rendered preview.
                displayText = waitableDriver.GetElementByCssSelector(".ReportInlineUrlField:visible").Text;
                FrameworkUnitTestAssertion.Assert(displayText == "Automation Testing",
                    "Fail: 'open_urlinline_field' column does not has given display text given via ReportMergeText editor");

                // The field is selected again and a new editor is opened, to show that the saved
                // text comes back into the editor and not only into the preview.
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "[data-fieldname='open_urlinline_field']",
                   "Fail: 'open_urlinline_field' runtime filter is not present under data fields.");
                 displayTextField =
                    reportDesigner.Properties.GetEditorByDataLabel<ReportMergeTextEditor>("Display Text");
                displayTextField.ShowEditor();
                // The earlier dialog model refers to a dialog that is already closed, so a new one
                // is made for the reopened dialog.
                mergeEditorDialog = new MergeEditorDialog(reportDesigner);
                FrameworkUnitTestAssertion.Assert(mergeEditorDialog.Text == "Automation Testing",
                    "Fail: Expected text is not displayed on merger editor of ReportMergeTextEditor, expected 'Automation Testing' but getting '" + mergeEditorDialog.Text + "'.");
            });
        }

        /// <summary>
        /// Drops a data grid into a form, switches it to defined columns, creates a data structure
        /// with three members and checks that the grid gets those columns. It then edits the
        /// structure and checks that the columns follow. The finally block removes the structure by
        /// name, so it is removed even when an assertion fails midway.
        /// </summary>
        [Test]
        public void DefinedTypeEditor()
        {
            WebTestRunner.RunTest((driver) =>
            {
                FormDesigner form = new FormDesigner(driver, "a86011e7-82e0-11e9-9eac-902b34b80ee3", "ab263526-1c04-11ea-97e3-902b34399dbf",
                    "formId");
                form.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(form.Header.DesignerEntityName == "FormForControlTemplateTesting",
                    "Fail: Correct form name is not displayed on designer header, expected 'FormForControlTemplateTesting' but getting '" + form.Header.DesignerEntityName + "'");

                // The cell at (3, 1) of this grid is the drop target for the "Data Grid" dragged
                // from the toolbox.
                var silverGrid = form.GetComponentByID<SilverGrid>("1539d085-9b9e-4805-b2ad-c02dd6d87290");
                var coordinates = silverGrid.GetCellCoordinates(3, 1);
                form.LeftSideBar.ToolBox.DragAndDrop("Data Grid", silverGrid, coordinates);
                // The dropped grid's properties load into the right sidebar, so the test waits for
                // that before it reads any editor there.
                form.RightSideBar.WaitForLoading();
                try
                {
                    // The "Defined Columns" editor appears only after "DefinedColumn" is chosen in
                    // this combo. The assertion below looks for it by a JSON path of category and
                    // property name, passing 5 as the wait.
                    ComboEditor dataGridTypes = form.RightSideBar.Properties.GetEditorByDataLabel<ComboEditor>("PickTypes");
                    dataGridTypes.ClickOnDropDownButton();
                    dataGridTypes.SelectItem("DefinedColumn");
                    FrameworkUnitTestAssertion.Assert( 
                        form.RightSideBar.Properties.HasEditorByPathWithWait("[\"Input Data\",\"DefinedType\"]", 5),
                        "Fail: 'Defined Columns' property is not displayed after selecting 'DefinedColumn' as type for data grid.");
               
                    var definedType = form.RightSideBar.Properties.GetEditorByDataLabel<DefinedTypeEditor>("Defined Columns");
                    // Create opens the data structure dialog. The DataStructure model is built
                    // only after the portal spinner, once the dialog exists.
                    definedType.ClickOnEntityAction(EntityAction.Create);
                    form.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    DataStructure dataStructure = new DataStructure(driver, true);
                    dataStructure.DataStructureName = "AutomatedDataStructreTesting";
                    var dataMembers = new List<DataMemberInfo>();
                    // This member sets only a name and leaves DataMemberType unset, unlike the two
                    // members below it.
                    dataMembers.Add(new DataMemberInfo
                    {
                        DataMemberName = "String"
                    });
                    dataMembers.Add(new DataMemberInfo
                    {
                        DataMemberName = "Boolean", 
                        DataMemberType = "Boolean"
                    });
                    dataMembers.Add(new DataMemberInfo
                    {
                        DataMemberName = "Int32",
                        DataMemberType = "Int32"
                    });
                    dataStructure.AddNewDataMembers(dataMembers.ToArray());
                    // The dialog has to close and its notification has to be shown and closed
                    // before the property grid is read again.
                    dataStructure.SaveDataStructure(false);
                    dataStructure.WaitForDialogToClose();
                    // The same NotificationBox object is used again after the second save further
                    // down.
                    NotificationBox notification = new NotificationBox(form);
                    notification.WaitUntillNotificationDisplayed();
                    notification.CheckAndCloseNotification(5);
                    // The editor is looked up again after the dialog closes, not reused from
                    // before the create action.
                    definedType = form.RightSideBar.Properties.GetEditorByDataLabel<DefinedTypeEditor>("Defined Columns");
                    // The expected selection is the structure's full name, the same string the
                    // finally block uses to remove it.
                    FrameworkUnitTestAssertion.Assert(definedType.MatchSelectedEntityWithWait("Designers.DataStructures.AutomatedDataStructreTesting", 5), "Fail: Created data structure is displayed as selected on DefinedTypeEditor, expected selected entity as 'Designers.DataStructures.AutomatedDataStructreTesting',but getting '" + definedType.SelectedEntity + "'");

                    FrameworkUnitTestAssertion.Assert(form.RightSideBar.Properties.HasEditorByPathWithWait("[\"Column Information\",\"UpdateRuleDataTrigger\"]", 5), 
                            "Fail: 'Update Columns' property is not displayed after selecting 'DefinedColumn' type for data grid.");

                    // UpdateInput on "Update Columns" rebuilds the grid's Columns list from the
                    // selected structure.
                    var updateColumnRule = form.RightSideBar.Properties.GetEditorByDataLabel<UpdateRuleDataTriggerEditor>("Update Columns");
                    updateColumnRule.UpdateInput();

                    var dataGridColumns = form.RightSideBar.Properties.GetEditorByDataLabel<LinkArrayEditor>("Columns");
                    FrameworkUnitTestAssertion.Assert(dataGridColumns.MatchItemCountWithWait(3, 5), $"Fail: Not getting expected number of columns for data grid when selecting defined types, expected '3' but getting '{dataGridColumns.GetItemCount()}'");
                    // The expected order is alphabetical, not the order the members were added in:
                    // String, Boolean, Int32 were added, and Boolean, Int32, String are expected.
                    dataGridColumns.AssertItems(new string[] { "Boolean", "Int32", "String" }, "Fail: Not getting expected columns for data grid when selecting defined types.");

                    //Edit the created data structure
                    definedType.ClickOnEntityAction(EntityAction.Edit);
                    // The Edit action reopens the same structure in a new dialog, so a fresh
                    // DataStructure model is built after the spinner.
                    form.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    dataStructure = new DataStructure(driver, true);
                    // Removing "Boolean" and adding "DateTime" keeps three members, so the count
                    // check below still expects 3. The type is given by its displayed label, "Date
                    // Time".
                    dataStructure.DeleteDataMembers(new string[] { "Boolean" });
                    var data = new List<DataMemberInfo>();
                    data.Add(new DataMemberInfo
                    {
                        DataMemberName = "DateTime",
                        DataMemberType = "Date Time"
                    });
                    dataStructure.AddNewDataMembers(data.ToArray());
                    dataStructure.SaveDataStructure(false);
                    dataStructure.WaitForDialogToClose();
                    notification.WaitUntillNotificationDisplayed();
                    notification.CheckAndCloseNotification(5);
                    definedType = form.RightSideBar.Properties.GetEditorByDataLabel<DefinedTypeEditor>("Defined Columns");

                    updateColumnRule = form.RightSideBar.Properties.GetEditorByDataLabel<UpdateRuleDataTriggerEditor>("Update Columns");
                    // The update action is run again so the Columns list is rebuilt from the
                    // edited structure. The expected result sorts to DateTime, Int32, String.
                    updateColumnRule.UpdateInput();

                    dataGridColumns = form.RightSideBar.Properties.GetEditorByDataLabel<LinkArrayEditor>("Columns");
                    FrameworkUnitTestAssertion.Assert(dataGridColumns.MatchItemCountWithWait(3, 5), $"Fail: Not getting expected number of columns for data grid when editing values under created defined types, expected '3' but getting '{dataGridColumns.GetItemCount()}'");
                    dataGridColumns.AssertItems(new string[] { "DateTime", "Int32", "String" }, "Fail: Not getting expected columns for data grid when editing values under created defined types.");
                }
                finally
                {
                    // Cleanup goes through the service layer in the current user context, not
                    // through the UI, and uses the same full name as the selection check.
                    DataStructureService.Instance.RemoveDataStructureByName(UserContextHolder.GetCurrent(), "Designers.DataStructures.AutomatedDataStructreTesting");
                }
            });
        }

        [Test]
        void FilePickerEditor()
        {
        }

        [Test]
        void FileContentPickerEditor()
        {
        }

        [Test]
        void MultiFilePickerEditor()
        {
        }

        /// <summary>
        /// Expects the edit template dialog to be open already, with its #CellDataView table
        /// showing. It opens the first row's cell, chooses Edit from the action menu, picks
        /// columnName in the "Edit" dialog's SelectedValue combo, and then confirms both dialogs.
        /// </summary>
        private void SetDataOnEditTemplateDialog(WebDriverWait waitableDriver, RemoteWebDriver driver,string columnName)
        {
            IWebElement cellDataView = waitableDriver.GetElementByCssSelector("#CellDataView");
            FrameworkUnitTestAssertion.AssertNotNull(cellDataView,
                "Fail : Cell data view not found after clicked on edit template dialog button");

            // :eq(0) selects the first row. Clicking its cell is what brings up the action menu
            // that holds "Edit".
            IWebElement firstCell = waitableDriver.GetElementByCssSelector("#CellDataView tr:eq(0) .celldata") ;
            FrameworkUnitTestAssertion.AssertNotNull(firstCell, "Fail : First cell on cell data view not found.");
            firstCell.Click();
           
            IWebElement editBtn = waitableDriver.GetElementByCssSelector(".menu-holder-base li span:contains(Edit)");
            FrameworkUnitTestAssertion.AssertNotNull(editBtn, "Fail : Edit action on action list menu not found.");
            editBtn.Click();
            // The Edit dialog is found by its title so that its OK button can be looked up inside
            // it, not anywhere on the page.
            IWebElement userColumnsSetDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Edit");
            IWebElement comboArrow = waitableDriver.GetElementByCssSelector("[data-path*='SelectedValue'] .arrow-down:visible");
            FrameworkUnitTestAssertion.AssertNotNull(comboArrow, "Fail : Dropdown arrow not found on selected value combo box.");
            comboArrow.Click();
            // columnName goes into :contains without quotes, and :contains matches on part of the
            // text, so a name that appears inside another item's text can match that item too.
            IWebElement columnItem = waitableDriver.GetElementByCssSelector($".viewPicker li a:contains({columnName}):visible");
            FrameworkUnitTestAssertion.AssertNotNull (columnItem,$"Fail : '{columnName}' list item not found on opened dropdown list.");
           // The item is clicked through a jQuery script on its span, after the lookup above has
           // confirmed the list entry is visible.
           driver.ExecuteScript($"$('.viewPicker li span:contains({columnName})').click()");
            IWebElement okBtn = waitableDriver.GetElementByCssSelector(userColumnsSetDialog, "#btnOk");
            FrameworkUnitTestAssertion.AssertNotNull(okBtn, "Fail : Ok button on edit dialog not found.");
            okBtn.Click();

            // This second #btnOk lookup is not scoped to a dialog. After the Edit dialog has
            // closed, it is meant to reach the edit template dialog's OK.
            okBtn = waitableDriver.GetElementByCssSelector("#btnOk");
            FrameworkUnitTestAssertion.AssertNotNull(okBtn, "Fail : Ok button on edit template dialog not found.");
            okBtn.Click();
        }
       
        /// <summary>
        /// Closes the open designer and confirms the save dialog if one appears. It then searches
        /// the designer folder for entityName and runs actionName from that entity's menu.
        /// </summary>
        private void CloseDesignerAndSearchEntity(WebDriverWait waitableDriver, RemoteWebDriver driver,string expectedEntityId,string hideEntityId,string entityName,string actionName)
        {
            IWebElement imbClose = waitableDriver.GetElementByCssSelector("#CloseDesignerEntityImageButton");
            FrameworkUnitTestAssertion.AssertNotNull(imbClose, "Fail : Designer entity close button not found on form designer.");
            // The button is checked for presence through the driver, then clicked through jQuery.
            driver.ExecuteScript("$('#CloseDesignerEntityImageButton').click()");
            // The probe gets 5 seconds to find a dialog with a title bar. When none turns up,
            // saveFormContainer stays null and the save step is skipped.
            WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(5));
            IWebElement saveFormContainer = wait.UntilWithoutTimeout<IWebElement>(d =>
            {
                IJavaScriptExecutor js = d as IJavaScriptExecutor;
                if (js != null)
                    return (IWebElement)js.ExecuteScript($"return $('.ui-dialog-titlebar').closest('.ui-dialog')[0]");
                return null;
            });
          
            if (saveFormContainer != null)
            {
                IWebElement saveBtn = waitableDriver.GetElementByCssSelector("#btnOk");
                FrameworkUnitTestAssertion.AssertNotNull(saveBtn, "Fail : 'Save' button not found on 'Save Form' dialog.");
                saveBtn.Click();
            }

            IWebElement portalSearch = waitableDriver.GetElementByCssSelector("[id^='SearchBox_']:visible");
            FrameworkUnitTestAssertion.AssertNotNull(portalSearch,"Fail : Search Box on the Designer Folder not found.");
            // Searching can hit elements that the page replaces while it updates. A stale element
            // returns null so the wait tries again, and any non-null string ends the wait.
            waitableDriver.UntilWithoutTimeout( d =>
            {
                try
                {
                    WebElementHelper.SearchAndClickDesignerElement(driver,waitableDriver,entityName);
                    return "search complete";
                }
                catch (StaleElementReferenceException)
                {
                    return null;
                }
            });
            var flowAction = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver,actionName);
            // actionName is quoted inside :contains, and the click is limited to visible items of
            // the menu list.
            driver.ExecuteScript($"$('ul.menu-holder-base li span:contains(\"{actionName}\"):visible').click()");
        }

        /// <summary>
        /// Logs into the editors test folder, runs "Editor Test" from the "All" secondary actions,
        /// and checks that an empty Name shows "Name is Required". It then types entityName, waits
        /// for the validation to clear and searches the grid for the same name. The home page goes
        /// out through homePage so that SaveAndEditCreatedEntity can take it.
        /// </summary>
        private static PropertyGridDialog OpenEditorTestDialog(RemoteWebDriver driver,out HomePage homePage, string entityName = null, string userId = "admin@portal.example", string password = "admin")
        {
            // open portal
            homePage = new HomePage(driver, "EDITORS-TEST-FOLDER", "Folder View", userId, password);
            homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(20));
            var actionBar = new PortalActionsBar(homePage);
            // Select "Editor Test" from all & Open the editor test entity
            actionBar.ActionBar.ClickOnAction(ActionCategory.Secondary, "All", "Editor Test");
            PropertyGridDialog dialog = new PropertyGridDialog(homePage, "Editors Test");
            dialog.IsColumnPropertyEditorDialog = true;
          
            // Check validation on Name
            var nameEditor = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Name");
            // The validation is asserted before Name is filled. The next step waits for every
            // validation to clear once a value is set.
            FrameworkUnitTestAssertion.Assert(
                nameEditor.Validation.HasValidationWithMessage("Name is Required"),
                "Fail: 'Name is Required' Validation is not displayed on 'Name' property when opening 'Editors Test' dialog.");
            nameEditor.Text = entityName;
            FrameworkUnitTestAssertion.Assert(nameEditor.Validation.WaitUntilAllValidationsGone(),
                "Fail: 'Name' property has value then also validation is displayed on it.");
            dialog.Search.Text = entityName;
            dialog.Search.Submit();
            return dialog;
        }

        /// <summary>
        /// Submits the dialog and checks that it closed, then finds the folder's report viewer and
        /// looks for editorName in grid view. It selects that row, runs "Edit Editor" and returns
        /// the "Edit Form Editors" dialog searched to the same name. homePage is only reassigned
        /// locally, because the parameter is not passed by ref.
        /// </summary>
        private static PropertyGridDialog SaveAndEditCreatedEntity(RemoteWebDriver driver, PropertyGridDialog dialog, HomePage homePage, string editorName)
        {
            dialog.SubmitValueOnPropertyGrid();
            dialog.WaitUntilSpinnerGone();
            //Dialog gets closed after clicking on "Ok" button.
            FrameworkUnitTestAssertion.Assert(dialog.PropertyGrid.IsPropertyGridClosed(),
                "Fail: 'Editors Test' dialog does not get closed after clicking on 'OK' button");

            //Check whether entity are getting saved correctly or not.
            homePage = new HomePage(driver);
            var testFolderReportView = homePage.GetComponentByID<ReportViewerPart>("00614712-c614-4e46-91b8-61118e56033a");
            // Switch to grid view
            testFolderReportView.ReportViewer.ReportViewMode = ReportViewMode.Grid;
            FrameworkUnitTestAssertion.Assert(
                testFolderReportView.ReportViewer.GridView.IsViewLoaded(),
                "Fail: Report viewer of 'Testing Editor' folder is not loaded.");
            FrameworkUnitTestAssertion.Assert(
                testFolderReportView.ReportViewer.GridView.IsRowPresent(editorName),
                $"Fail: '{editorName}' is not displayed on report viewer of 'Testing Editor' folder, editor's data doesn't save.");

            //Select created entity
            testFolderReportView.ReportViewer.GridView.SelectEntity(editorName);
           
            //Edit that entity by clicking on "Edit Editor" from panel.
            testFolderReportView.ReportViewer.ReportPreviewActionPanel.RunAction("Edit Editor");
            // The edit dialog model is built only after the portal spinner that follows the
            // action.
            testFolderReportView.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
            
            dialog = new PropertyGridDialog(homePage, "Edit Form Editors");
            dialog.IsColumnPropertyEditorDialog = true;
            dialog.Search.Text = editorName;
            dialog.Search.Submit();
            return dialog;
        }

        /// <summary>
        /// Looks up FormEditors rows whose entity_name equals editorName and deletes the first
        /// match by Id. Nothing is done when no row matches. When several rows match, only the
        /// first one is deleted.
        /// </summary>
        private static void DeleteCreatedEntity(string editorName)
        {
            var orM = new ORM<FormEditors>();
            var createdEntity = orM.Fetch(
                new FieldWhereCondition("entity_name", QueryMatchType.Equals, editorName)
            ).FirstOrDefault();

            if (createdEntity != null)
                orM.Delete(createdEntity.Id);
        }

        /// <summary>
        /// Clicks "add new" on the given link-array editor and, after the spinner, works in the
        /// child dialog opened over dialog. There it picks dateTime from the calendar of the
        /// "DateTime" editor, submits, and asserts that the child dialog closed.
        /// </summary>
        private static void AddDateTimeOnDateTimeArrayEditor(PropertyGridDialog dialog,
            LinkArrayEditor dateTimeLinkArrayEditor, DateTime dateTime)
        {
            dateTimeLinkArrayEditor.ClickOnAddNew();
            dialog.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
            //Switch to 'Add DateTimeLinkArrayEditor' dialog
            var editLinkArrayDialog = new PropertyGridDialog(dialog, "Add DateTimeLinkArrayEditor");
            editLinkArrayDialog.IsColumnPropertyEditorDialog = true;
            var dateAndTime = editLinkArrayDialog.PropertyGrid.GetEditorByDataLabel<DateAndTimeEditor>("DateTime");
            dateAndTime.SelectDateTimeFromCalendar(dateTime);
            editLinkArrayDialog.SubmitValueOnPropertyGrid();
            editLinkArrayDialog.WaitUntilSpinnerGone();
            //Dialog gets closed after clicking on "Ok" button.
            FrameworkUnitTestAssertion.Assert(
                editLinkArrayDialog.PropertyGrid.IsPropertyGridClosed(),
                "Fail: 'Add DateTimeLinkArrayEditor' dialog does not get closed after clicking on 'OK' button");
        }

        /// <summary>
        /// Works like the DateTime helper, but fills "Age" and "Name" in the "Add
        /// ComplexTypeLinkArrayEditor" dialog. Age is typed as text, so 25 is entered as "25".
        /// </summary>
        private static void AddValuesOnComplexTypeLinkArrayEditor(PropertyGridDialog dialog,
            LinkArrayEditor complexTypeLinkArrayEditor,int age,string name)
        {
            complexTypeLinkArrayEditor.ClickOnAddNew();
            dialog.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
            //Switch to 'Add ComplexTypeLinkArrayEditor' dialog
            var editLinkArrayDialog = new PropertyGridDialog(dialog, "Add ComplexTypeLinkArrayEditor");
            editLinkArrayDialog.IsColumnPropertyEditorDialog = true;
            var ageEditor = editLinkArrayDialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("Age");
            var nameEditor = editLinkArrayDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Name");
            //Update values on 'Age' and 'Name' editor
            ageEditor.Text = age.ToString();
            nameEditor.Text = name;
            // Submitting and then waiting for the spinner has to come before the closed-state
            // check, or the grid could still be open.
            editLinkArrayDialog.SubmitValueOnPropertyGrid();
            editLinkArrayDialog.WaitUntilSpinnerGone();
            //Dialog gets closed after clicking on "Ok" button.
            FrameworkUnitTestAssertion.Assert(
                editLinkArrayDialog.PropertyGrid.IsPropertyGridClosed(),
                "Fail: 'Add ComplexTypeLinkArrayEditor' dialog does not get closed after clicking on 'OK' button");
        }
    }

}
