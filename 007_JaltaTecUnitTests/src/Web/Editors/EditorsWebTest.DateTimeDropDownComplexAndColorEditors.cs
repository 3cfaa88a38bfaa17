/*
 * Runs browser tests on four property-grid editors: a date-time link array, a drop-down combo, a
 * grid popup that picks or defines an account, and a color picker. Each test uses the driver that
 * WebTestRunner.RunTest hands in. It opens an editor test dialog, changes the editor, checks what
 * it shows, then saves and reopens the entity to check that the value was kept. Page-model objects
 * are looked up again after each dialog change rather than reused. Every test deletes the entity
 * it created, by editor label, in a finally block.
 */
using NUnit.Framework;
using System;
using System.Drawing;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Common.Action;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Utilities.FrameworkUnitTests.Web;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using System.Globalization;

namespace JaltaTec.UnitTests.Web.Editors
{
    public partial class EditorsWebTest
    {
        /// <summary>
        /// Adds, edits and removes rows in the date-time array editor, checking the row order at
        /// each step. A newly added value appears at the top of the list, so the expected arrays
        /// are written newest first.
        /// </summary>
        [Test]
        public void DateTimeLinkArrayEditorTest()
        {
            // The whole body runs inside the runner's callback, so the driver is only valid within
            // this lambda.
            WebTestRunner.RunTest(driver =>
            {
                // The label is used both to find the editor in the property grid and to tell
                // DeleteCreatedEntity which entity to remove.
                string editorLabel = "DateTimeLinkArrayEditor";
                // The try/finally makes cleanup run even when an assertion throws part way, so a
                // leftover entity cannot affect the next run.
                try
                {
                    // Open 'Testing Editor' dialog for creating new entity
                    PropertyGridDialog editForm = OpenEditorTestDialog( driver, out HomePage homePage, editorLabel, "admin@company.example", "admin" );
                    // Editors are found by their data label rather than by position in the grid.
                    LinkArrayEditor linkArrayEditor = editForm.PropertyGrid.GetEditorByDataLabel<LinkArrayEditor>( editorLabel );

                    // Add & Save value
                    DateTime firstValue = new DateTime( 1995, 6, 12, 10, 55, 18 );
                    // The helper gets both the dialog and the editor, because adding a value goes
                    // through a nested dialog of the edit form.
                    AddDateTimeOnDateTimeArrayEditor( editForm, linkArrayEditor, firstValue );

                    // Add new dateTime value on dateTime Array Editor & Save
                    linkArrayEditor = editForm.PropertyGrid.GetEditorByDataLabel<LinkArrayEditor>( editorLabel );
                    // The editor is looked up again before this add, so the step works on the
                    // editor as rendered after the previous save.
                    DateTime secondValue = new DateTime( 2018, 2, 2, 10, 55, 18 );
                    // After this add the list holds two rows, with the 2018 value above the 1995
                    // value.
                    AddDateTimeOnDateTimeArrayEditor( editForm, linkArrayEditor, secondValue );

                    // Assert that saved value is proper or not
                    linkArrayEditor = editForm.PropertyGrid.GetEditorByDataLabel<LinkArrayEditor>( editorLabel );
                    // With en-US, the standard "g" pattern is short date plus short time, for
                    // example 6/12/1995 10:55 AM, so seconds are not part of the compared text.
                    string firstDate = WebTestsHelper.ConvertDateTimeToDifferentFormat( firstValue, "g", new CultureInfo( "en-US" ) );
                    string secondDate = WebTestsHelper.ConvertDateTimeToDifferentFormat( secondValue, "g", new CultureInfo( "en-US" ) );
                    // The expected order is newest first: the 2018-02-02 row, then the 1995-06-12
                    // row.
                    linkArrayEditor.AssertItems( new[] { secondDate, firstDate }, $"Fail: Not getting expected dateTime value on dateTimeLinkArrayEditor." );

                    // Edit first added date and save
                    linkArrayEditor.ClickOnEditLink( "0" );
                    // Index "0" is the top row, which here is the 2018-02-02 value, not the 1995
                    // one. The wait lets the nested edit dialog open before it is bound below.
                    editForm.WaitForPortalSpinner( TimeSpan.FromSeconds( 10 ) );
                    // The nested dialog is identified by its title, which combines "Edit" with the
                    // editor label.
                    PropertyGridDialog editDateForm = new PropertyGridDialog( editForm, "Edit DateTimeLinkArrayEditor", true, true );
                    editDateForm.IsColumnPropertyEditorDialog = true;
                    // Inside the nested dialog, the single value is edited through a date-and-time
                    // editor labelled "DateTime".
                    DateAndTimeEditor dateEditor = editDateForm.PropertyGrid.GetEditorByDataLabel<DateAndTimeEditor>( "DateTime" );
                    DateTime dateToEdit = new DateTime( 2018, 2, 1, 11, 0, 0 );
                    // The new value is 2018-02-01 11:00, which formats as 2/1/2018 11:00 AM under
                    // "g".
                    dateEditor.SelectDateTimeFromCalendar( dateToEdit, true );
                    // Submitting closes the nested dialog and writes the value back into the array
                    // editor of the outer form.
                    editDateForm.SubmitValueOnPropertyGrid();
                    editDateForm.WaitUntilSpinnerGone();
                    // The nested dialog must be closed before the outer editor is read again.
                    FrameworkUnitTestAssertion.Assert( editDateForm.PropertyGrid.IsPropertyGridClosed(), "Fail: 'Add DateTimeArrayEditor' dialog does not get closed after clicking on 'OK' button" );

                    // Assert that edited value is reflected or not after saving
                    linkArrayEditor = editForm.PropertyGrid.GetEditorByDataLabel<LinkArrayEditor>( editorLabel );
                    // Trace: the rows were [2/2/2018 10:55 AM, 6/12/1995 10:55 AM]. Editing index
                    // 0 gives [2/1/2018 11:00 AM, 6/12/1995 10:55 AM].
                    string editedDate = WebTestsHelper.ConvertDateTimeToDifferentFormat( dateToEdit, "g", new CultureInfo( "en-US" ) );
                    // Editing replaces the row in place, so the edited date stays at the top and
                    // the 1995 value remains second.
                    linkArrayEditor.AssertItems( new[] { editedDate, firstDate }, $"Fail: Not getting expected dateTime value on dateTimeLinkArrayEditor after editing a dateTime value." );

                    // Removed added value via remove button
                    linkArrayEditor.ClickOnRemoveLink( "1" );

                    // The remove link at index "1" drops the 1995 row and leaves only the edited
                    // date. The form is then bound again through the home page and the "Editors
                    // Test" title.
                    editForm = new PropertyGridDialog( homePage, "Editors Test", true, true );
                    // Like every PropertyGridDialog built in this file, the flag is set straight
                    // after construction and before any editor is looked up.
                    editForm.IsColumnPropertyEditorDialog = true;
                    linkArrayEditor = editForm.PropertyGrid.GetEditorByDataLabel<LinkArrayEditor>( editorLabel );
                    // Exactly one row must remain after the removal.
                    linkArrayEditor.AssertItems( new[] { editedDate }, $"Fail: Not getting expected dateTime value on dateTimeLinkArrayEditor after deleting a dateTime value." );

                    // Add current value & Save
                    DateTime thirdValue = DateTime.Now;
                    // A current timestamp is used here. Because of the "g" format, only its date,
                    // hour and minute take part in the comparison.
                    AddDateTimeOnDateTimeArrayEditor( editForm, linkArrayEditor, thirdValue );

                    // Assert that saved value is proper or not
                    linkArrayEditor = editForm.PropertyGrid.GetEditorByDataLabel<LinkArrayEditor>( editorLabel );
                    string currentDate = WebTestsHelper.ConvertDateTimeToDifferentFormat( thirdValue, "g", new CultureInfo( "en-US" ) );
                    // The new value goes on top, so the list is [now, 2/1/2018 11:00 AM].
                    linkArrayEditor.AssertItems( new[] { currentDate, editedDate }, $"Fail: Not getting expected dateTime value on dateTimeLinkArrayEditor after adding current dateTime value." );

                    // The helper saves the entity and returns a dialog opened on the saved entity.
                    // From here on, edits go through that dialog.
                    PropertyGridDialog editFormAfterSave = SaveAndEditCreatedEntity( driver, editForm, homePage, editorLabel );
                    linkArrayEditor = editFormAfterSave.PropertyGrid.GetEditorByDataLabel<LinkArrayEditor>( editorLabel );
                    // The same two rows, in the same order, must come back after the save and
                    // reopen.
                    linkArrayEditor.AssertItems( new[] { currentDate, editedDate }, $"Fail: Not getting expected dateTime value on dateTimeLinkArrayEditor after editing created entity." );

                    // Add new dateTime value & Save
                    DateTime fourthValue = new DateTime( 2001, 1, 10, 3, 4, 5 );
                    // The editor passed in is the one read from the reopened dialog. Passing the
                    // pre-save editor would target the closed form.
                    AddDateTimeOnDateTimeArrayEditor( editFormAfterSave, linkArrayEditor, fourthValue );

                    linkArrayEditor = editFormAfterSave.PropertyGrid.GetEditorByDataLabel<LinkArrayEditor>( editorLabel );
                    string fourthDate = WebTestsHelper.ConvertDateTimeToDifferentFormat( fourthValue, "g", new CultureInfo( "en-US" ) );
                    // Expected order after the fourth add: 1/10/2001 3:04 AM, then the current
                    // time, then 2/1/2018 11:00 AM.
                    linkArrayEditor.AssertItems( new[] { fourthDate, currentDate, editedDate }, $"Fail: Not getting expected dateTime value on dateTimeLinkArrayEditor when adding a dateTime value after editing created entity." );

                }
                finally
                {
                    // Removes the entity whatever happened above, including when the dialog was
                    // never opened.
                    DeleteCreatedEntity( editorLabel );
                }
            } );
        }

        /// <summary>
        /// Checks that a combo selection is kept across save and reopen, and that it can be cleared
        /// and replaced.
        /// </summary>
        [Test]
        public void DropDownEditorTest()
        {
            WebTestRunner.RunTest( driver =>
            {
                string editorLabel = "DropDownEditor";
                try
                {
                    // Open 'Testing Editor' dialog for creating new entity
                    PropertyGridDialog editForm = OpenEditorTestDialog( driver, out var homePage, editorLabel, "admin@company.example", "admin" );

                    // Click on arrow button, select item and save
                    ComboEditor comboEditor = editForm.PropertyGrid.GetEditorByDataLabel<ComboEditor>( editorLabel );
                    // The list has to be opened before its items can be counted or selected.
                    comboEditor.ClickOnDropDownButton();
                    // The list is expected to hold exactly three items.
                    comboEditor.AssertListItemsCount( 3, "Fail: Not getting expected count of items on list when clicking on arrow icon of combo editor", limit: 5 );
                    comboEditor.SelectItem( "India" );
                    // The editor's displayed text is read back to confirm the selection took
                    // effect.
                    string selectedItemText = comboEditor.Text;
                    FrameworkUnitTestAssertion.Assert( selectedItemText == "India",
                        $"Fail: Not getting expected item as selected, expected selected item as 'India' but getting '{selectedItemText}'" );

                    // Save and edit created entity
                    PropertyGridDialog editFormAfterSave = SaveAndEditCreatedEntity( driver, editForm, homePage, editorLabel );
                    // Read from the reopened dialog, so this checks the stored value rather than
                    // the state left from the first selection.
                    comboEditor = editFormAfterSave.PropertyGrid.GetEditorByDataLabel<ComboEditor>( editorLabel );
                    selectedItemText = comboEditor.Text;
                    FrameworkUnitTestAssertion.Assert( selectedItemText == "India",
                        $"Fail: Not getting expected item as selected when editing created entity, expected selected item as 'India' but getting '{selectedItemText}'" );

                    // Edit created entity, remove selected item and select another item from list
                    comboEditor.Clear();
                    // The list is opened again after clearing. The second count check expects the
                    // same three items, so clearing must not narrow the list.
                    comboEditor.ClickOnDropDownButton();
                    comboEditor.AssertListItemsCount( 3, "Fail: Not getting expect count of items on list when clicking on removing selected item of combo editor", limit: 5 );
                    comboEditor.SelectItem( "Dalrovel" );
                    selectedItemText = comboEditor.Text;
                    // This last selection is only checked in the open dialog and is never saved.
                    // The finally block deletes the entity anyway.
                    FrameworkUnitTestAssertion.Assert( selectedItemText == "Dalrovel",
                        $"Fail: Not getting expected item as selected when selecting a item after editing created entity, expected selected item as 'Dalrovel' but getting '{selectedItemText}'" );
                }
                finally
                {
                    DeleteCreatedEntity( editorLabel );
                }
            } );
        }

        /// <summary>
        /// Builds the dialog by hand instead of using the shared opener. It first defines a new
        /// account, saves it and checks the value through the report viewer. It then picks an
        /// existing account, saves and checks again, and finally clears the editor.
        /// </summary>
        [Test]
        public void ComplexTypeGridPopupEditorTest()
        {
            WebTestRunner.RunTest( driver =>
            {
                string editorLabel = "ComplexTypeGridPopupEditor";
                try
                {
                    // Open 'Editors Test' dialog
                    HomePage homePage = new HomePage( driver, "EDITORS-TEST-FOLDER", "Folder View" );
                    // Waits for the folder view for up to 20 seconds, twice the wait used
                    // elsewhere, before using the action bar.
                    homePage.WaitForPortalSpinner( TimeSpan.FromSeconds( 20 ) );
                    PortalActionsBar portalActionsBar = new PortalActionsBar( homePage );
                    // The test dialog is reached through the secondary actions, in the "All"
                    // group.
                    portalActionsBar.ActionBar.ClickOnAction( ActionCategory.Secondary, "All", "Editor Test" );
                    PropertyGridDialog editForm = new PropertyGridDialog( homePage, "Editors Test", true, true );
                    editForm.IsColumnPropertyEditorDialog = true;

                    // Assert that Name property should display 'Name is Required' displayed after opening dialog & should not dispaly when having value
                    StringEditor nameEditor = editForm.PropertyGrid.GetEditorByDataLabel<StringEditor>( "Name" );
                    // A fresh dialog must show the required-name validation, which proves
                    // validation is active before any value is entered.
                    FrameworkUnitTestAssertion.Assert( nameEditor.Validation.HasValidationWithMessage( "Name is Required" ),
                        "Fail: 'Name is Required' Validation is not displayed on 'Name' property when opening 'Editors Test' dialog." );
                    // The entity is named after the editor label, so the report viewer row and the
                    // cleanup can both find it by that label.
                    nameEditor.Text = editorLabel;
                    FrameworkUnitTestAssertion.Assert( nameEditor.Validation.WaitUntilAllValidationsGone(),
                        "Fail: 'Name' property has value then also validation is displayed on it." );

                    // Click on pick icon, add data in define property grid and define it
                    GridPopupEditor accountGridPopupEditor = editForm.PropertyGrid.GetEditorByDataLabel<GridPopupEditor>( editorLabel );
                    // Picking opens a combined pick-or-define dialog; the spinner wait gives it
                    // time to render.
                    accountGridPopupEditor.PickValue();
                    editForm.WaitForPortalSpinner( TimeSpan.FromSeconds( 10 ) );
                    PickOrDefineDialog pickOrDefineDialog = new PickOrDefineDialog( homePage );
                    // The name editor variable is reused, but from here it refers to the define
                    // grid inside the pick-or-define dialog.
                    nameEditor = pickOrDefineDialog.Define.PropertyGrid.GetEditorByDataLabel<StringEditor>( "Name" );
                    string definedName = "TestAccount";
                    nameEditor.Text = definedName;
                    StringEditor emailEditor = pickOrDefineDialog.Define.PropertyGrid.GetEditorByDataLabel<StringEditor>( "EmailAddress" );
                    string definedEmail = "New@Test.Account";
                    emailEditor.Text = definedEmail;
                    // Defining creates the account from the entered name and email and closes the
                    // pick-or-define dialog.
                    pickOrDefineDialog.Define.ClickOnDefineButton();
                    FrameworkUnitTestAssertion.Assert( pickOrDefineDialog.IsDialogClosed(),
                        "Fail: 'Pick Or Define' dialog doesn't get closed when clicked on 'Define' button." );
                    editForm.WaitForPortalSpinner( TimeSpan.FromSeconds( 10 ) );

                    // Save entity and verify that defined value is getting displayed on grid popup editor when editing saved entity
                    editForm = new PropertyGridDialog( homePage, "Editors Test", true, true );
                    // The edit form is bound again after the pick-or-define dialog closes, before
                    // its editors are read.
                    editForm.IsColumnPropertyEditorDialog = true;
                    accountGridPopupEditor = editForm.PropertyGrid.GetEditorByDataLabel<GridPopupEditor>( editorLabel );
                    // The grid popup editor shows the account's email address, not its name, so
                    // the comparison is against the defined email.
                    string gridPopupEditorText = accountGridPopupEditor.Value;
                    FrameworkUnitTestAssertion.Assert( gridPopupEditorText == definedEmail,
                        $"Fail: Defined value is not displayed on grid popup editor, expected value as '{definedEmail}' but getting '{gridPopupEditorText}'" );
                    // This submit saves the new entity together with the account just defined.
                    editForm.SubmitValueOnPropertyGrid();
                    editForm.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert( editForm.PropertyGrid.IsPropertyGridClosed(), "Fail: 'Editors Test' dialog does not get closed after clicking on 'OK' button" );

                    // Open report viewer page for verifying that saved/edited values are properly saved
                    homePage = new HomePage( driver );
                    // The report viewer part is found by a fixed component ID and switched to grid
                    // mode, so rows can be searched by label.
                    ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>( "00614712-c614-4e46-91b8-61118e56033a" );
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.IsViewLoaded(), $"Fail: Report viewer of 'Testing Editor' folder is not loaded." );
                    // A row with the editor label can only be present if the save above succeeded.
                    FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.IsRowPresent( editorLabel ), $"Fail: '{editorLabel}' is not displayed on report viewer of 'Testing Editor' folder, editor's data doesn't save." );
                    reportViewerPart.ReportViewer.GridView.SelectEntity( editorLabel );
                    // Running the "Edit Editor" action on the selected row opens a dialog titled
                    // "Edit Form Editors", not "Editors Test".
                    reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction( "Edit Editor" );
                    reportViewerPart.WaitForPortalSpinner( TimeSpan.FromSeconds( 10 ) );

                    // Open 'Edit Form Editors' dialog and verify that selected value displayed on grid popup editor
                    editForm = new PropertyGridDialog( homePage, "Edit Form Editors", true, true );
                    editForm.IsColumnPropertyEditorDialog = true;
                    accountGridPopupEditor = editForm.PropertyGrid.GetEditorByDataLabel<GridPopupEditor>( editorLabel );
                    gridPopupEditorText = accountGridPopupEditor.Value;
                    FrameworkUnitTestAssertion.Assert( gridPopupEditorText == definedEmail,
                        $"Fail: Defined value is not displayed on grid popup editor when editing created entity, expected value as '{definedEmail}' but getting '{gridPopupEditorText}'" );

                    // Opening pick-or-define on a saved value should prefill the define grid with
                    // the account that was defined, which the next two asserts check.
                    accountGridPopupEditor.PickValue();
                    editForm.WaitForPortalSpinner( TimeSpan.FromSeconds( 10 ) );
                    pickOrDefineDialog = new PickOrDefineDialog( homePage );
                    nameEditor = pickOrDefineDialog.Define.PropertyGrid.GetEditorByDataLabel<StringEditor>( "Name" );
                    FrameworkUnitTestAssertion.Assert( nameEditor.Text == definedName,
                        $"Fail: Entered entity name is not displayed inside 'Name' property on define property grid when editing created entity again, expected '{definedName}' but getting '{nameEditor.Text}'." );
                    emailEditor = pickOrDefineDialog.Define.PropertyGrid.GetEditorByDataLabel<StringEditor>( "EmailAddress" );
                    FrameworkUnitTestAssertion.Assert( emailEditor.Text == definedEmail,
                        $"Fail: Entered email address is not displayed inside 'EmailAddress' property on define property grid when editing created entity again, expected '{definedEmail}' but getting '{emailEditor.Text}'." );

                    // Click on 'Clear' button, the clear the define property grid
                    pickOrDefineDialog.Define.Clear();
                    // Clearing empties the define grid. The required-name validation must then
                    // come back, just as on a fresh dialog.
                    pickOrDefineDialog.WaitUntilSpinnerGone();
                    nameEditor = pickOrDefineDialog.Define.PropertyGrid.GetEditorByDataLabel<StringEditor>( "Name" );
                    FrameworkUnitTestAssertion.Assert( nameEditor.Text == string.Empty,
                        $"Fail: 'Name' property is not getting empty when clearing define property grid by clicking on clear button, getting value as '{nameEditor.Text}'." );
                    FrameworkUnitTestAssertion.Assert( nameEditor.Validation.HasValidationWithMessage( "Name is Required" ),
                        $"Fail: 'Name is Required' Validation is not displayed on 'Name' property when making it empty by clicking on clear button." );

                    // Verify that the accounts node is displayed and expanded by default
                    FrameworkUnitTestAssertion.Assert( pickOrDefineDialog.Pick.TreeView.IsNodeVisible( "Accounts" ),
                        "Fail: 'Account' node is not displayed for 'Pick Account'." );
                    // The pick tree should show the "Accounts" node already expanded, so the
                    // account node is visible without any click.
                    FrameworkUnitTestAssertion.Assert( pickOrDefineDialog.Pick.TreeView.IsExpanded( "Accounts" ),
                        "Fail: 'Accounts' node is not expanded by default for 'Pick Account'." );
                    string accountWithName = "designer@company.example";
                    FrameworkUnitTestAssertion.Assert( pickOrDefineDialog.Pick.TreeView.IsNodeVisible( accountWithName ),
                        $"Fail: '{accountWithName}' node is not displayed when 'Account' node is expanded." );

                    // Select an element and pick it
                    pickOrDefineDialog.Pick.TreeView.Click( accountWithName );
                    // Clicking a node must make it the selected node before the Pick button acts
                    // on it.
                    FrameworkUnitTestAssertion.Assert( pickOrDefineDialog.Pick.TreeView.SelectedNode == accountWithName,
                        $"Fail: Expected node is not selected after clicking on it, expected node as selected '{accountWithName}' nut getting '{pickOrDefineDialog.Pick.TreeView.SelectedNode}'" );
                    // Picking replaces the defined account with the existing one and closes the
                    // dialog.
                    pickOrDefineDialog.Pick.ClickOnPickButton();
                    FrameworkUnitTestAssertion.Assert( pickOrDefineDialog.IsDialogClosed(),
                        "Fail: 'Pick Or Define' dialog doesn't get closed when clicked on 'Pick' button." );

                    // Verify that the picked entity is picked or not
                    editForm = new PropertyGridDialog( homePage, "Edit Form Editors", true, true );
                    // The edit form is bound again once the pick dialog has closed, as after the
                    // define step.
                    editForm.IsColumnPropertyEditorDialog = true;
                    accountGridPopupEditor = editForm.PropertyGrid.GetEditorByDataLabel<GridPopupEditor>( editorLabel );
                    gridPopupEditorText = accountGridPopupEditor.Value;
                    // The picked account's label is expected as the editor value.
                    FrameworkUnitTestAssertion.Assert( gridPopupEditorText == accountWithName,
                        $"Fail: Picked value is not displayed on grid popup editor, expected value as '{accountWithName}' but getting '{gridPopupEditorText}'" );
                    // This submit saves the entity with the picked account in place of the defined
                    // one.
                    editForm.SubmitValueOnPropertyGrid();
                    editForm.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert( editForm.PropertyGrid.IsPropertyGridClosed(), "Fail: 'Editors Test' dialog does not get closed after clicking on 'OK' button" );

                    // Open report viewer page for verifying that saved/edited values are properly saved after picking value
                    homePage = new HomePage( driver );
                    // Same report round trip as before, this time checking that the picked account
                    // was stored.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>( "00614712-c614-4e46-91b8-61118e56033a" );
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.IsViewLoaded(), $"Fail: Report viewer of 'Testing Editor' folder is not loaded." );
                    FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.IsRowPresent( editorLabel ), $"Fail: '{editorLabel}' is not displayed on report viewer of 'Testing Editor' folder, editor's data doesn't save." );
                    reportViewerPart.ReportViewer.GridView.SelectEntity( editorLabel );
                    reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction( "Edit Editor" );
                    reportViewerPart.WaitForPortalSpinner( TimeSpan.FromSeconds( 10 ) );

                    // Open 'Edit Form Editors' dialog and verify that selected value displayed on grid popup editor
                    editForm = new PropertyGridDialog( homePage, "Edit Form Editors", true, true );
                    editForm.IsColumnPropertyEditorDialog = true;
                    accountGridPopupEditor = editForm.PropertyGrid.GetEditorByDataLabel<GridPopupEditor>( editorLabel );
                    gridPopupEditorText = accountGridPopupEditor.Value;
                    // The value read after reopening must be the picked account, not the one
                    // defined earlier.
                    FrameworkUnitTestAssertion.Assert( gridPopupEditorText == accountWithName,
                        $"Fail: Picked account is not displayed on grid popup editor when editing created entity, expected value as '{accountWithName}' but getting '{gridPopupEditorText}'" );

                    // Click on remove icon and verify that the picked entity removed from grid popup editor
                    accountGridPopupEditor.Clear();
                    // Clearing is followed by a spinner wait and a fresh editor lookup, so
                    // HasValue reflects the updated editor.
                    editForm.WaitUntilSpinnerGone();
                    accountGridPopupEditor = editForm.PropertyGrid.GetEditorByDataLabel<GridPopupEditor>( editorLabel );
                    // The clear is only checked in the open dialog and is never saved. The finally
                    // block deletes the entity.
                    FrameworkUnitTestAssertion.Assert( !accountGridPopupEditor.HasValue, $"Fail: Picked account is not removed from grid popup editor clicking on its remove button." );
                }
                finally
                {
                    DeleteCreatedEntity( editorLabel );
                }
            } );
        }

        /// <summary>
        /// Picks a color, checks it in the dialog and in the editor preview, saves and reopens,
        /// clears it, then picks a different color.
        /// </summary>
        [Test]
        public void ColorPickerEditorTest()
        {
            WebTestRunner.RunTest( driver =>
            {
                string editorLabel = "ColorPickerEditor";
                try
                {
                    // Open 'Testing Editor' dialog for creating new entity
                    PropertyGridDialog editForm = OpenEditorTestDialog( driver, out HomePage homepage, editorLabel, "admin@company.example", "admin" );

                    // Click on pick icon and select color
                    ColorEditor colorEditor = editForm.PropertyGrid.GetEditorByDataLabel<ColorEditor>( editorLabel );
                    // Pick opens the color dialog; the spinner wait gives it time to open before
                    // it is bound by its title.
                    colorEditor.Pick();
                    editForm.WaitForPortalSpinner( TimeSpan.FromSeconds( 10 ) );

                    ColorPickerDialog colorPickerDialog = new ColorPickerDialog( homepage, "Pick Color" );
                    colorPickerDialog.PickColor( "#FF0000" );                   // RGB = 255(R), 0(G), 0(B)
                    // The dialog reports colors as CSS rgba strings, so the hex value picked is
                    // checked in that form with alpha 1.
                    colorPickerDialog.AssertCurrentColor( "rgba(255, 0, 0, 1)" );
                    colorPickerDialog.ClickOnPickButton();
                    colorPickerDialog.WaitUntilSpinnerGone();
                    // The dialog must be closed before the edit form's preview is read.
                    FrameworkUnitTestAssertion.Assert( colorPickerDialog.IsDialogClosed(), "Fail: 'Pick Color' dialog does not get closed after clicking on 'Pick' button" );
                    editForm.WaitUntilSpinnerGone();
                    colorEditor = editForm.PropertyGrid.GetEditorByDataLabel<ColorEditor>( editorLabel );
                    // The preview has to match the color the dialog reported.
                    colorEditor.AssertPreviewColor( "rgba(255, 0, 0, 1)", "after selecting a color." );

                    // Save the entity and edit created entity
                    PropertyGridDialog editFormAfterSave = SaveAndEditCreatedEntity( driver, editForm, homepage, editorLabel );
                    colorEditor = editFormAfterSave.PropertyGrid.GetEditorByDataLabel<ColorEditor>( editorLabel );
                    // The same rgba value after reopening shows the color was stored, not just
                    // shown.
                    colorEditor.AssertPreviewColor( "rgba(255, 0, 0, 1)", "when editing created entity." );

                    // Click on remove icon and clear selected color
                    colorEditor.Clear();
                    editForm.WaitUntilSpinnerGone();
                    colorEditor = editFormAfterSave.PropertyGrid.GetEditorByDataLabel<ColorEditor>( editorLabel );
                    // A cleared editor previews white with alpha 0, which is fully transparent,
                    // rather than having no color value at all.
                    colorEditor.AssertPreviewColor( "rgba(255, 255, 255, 0)", "when removing color." );

                    // Click on pick icon and select color
                    colorEditor.Pick();
                    editForm.WaitForPortalSpinner( TimeSpan.FromSeconds( 10 ) );
                    // A new dialog object is built because the previous one was closed by the
                    // earlier pick.
                    colorPickerDialog = new ColorPickerDialog( homepage, "Pick Color" );
                    colorPickerDialog.PickColor( "#FFFF00" );                   // RGB = 255(R), 255(G), 0(B)
                    // Yellow is reported as rgba(255, 255, 0, 1), again with full opacity.
                    colorPickerDialog.AssertCurrentColor( "rgba(255, 255, 0, 1)" );
                    colorPickerDialog.ClickOnPickButton();
                    colorPickerDialog.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert( colorPickerDialog.IsDialogClosed(), "Fail: 'Pick Color' dialog does not get closed after clicking on 'Pick' button" );
                    editForm.WaitUntilSpinnerGone();
                    colorEditor = editFormAfterSave.PropertyGrid.GetEditorByDataLabel<ColorEditor>( editorLabel );
                    // The new color is only checked in the open dialog and is never saved before
                    // cleanup.
                    colorEditor.AssertPreviewColor( "rgba(255, 255, 0, 1)", "when selecting color after editing created entity." );
                }
                finally
                {
                    // Cleanup runs regardless of which step above failed.
                    DeleteCreatedEntity( editorLabel );
                }
            } );
        }
    }
}
