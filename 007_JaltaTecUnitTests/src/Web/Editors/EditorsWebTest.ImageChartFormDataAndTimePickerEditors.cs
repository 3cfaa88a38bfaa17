namespace JaltaTec.UnitTests.Web.Editors
{
    using JaltaTec.UnitTests.Web.PageModels;
    using JaltaTec.UnitTests.Web.PageModels.Common.Action;
    using JaltaTec.UnitTests.Web.PageModels.CrudTool;
    using JaltaTec.UnitTests.Web.PageModels.Designer;
    using JaltaTec.UnitTests.Web.PageModels.Designer.Helper;
    using JaltaTec.UnitTests.Web.PageModels.Dialogs;
    using JaltaTec.UnitTests.Web.PageModels.PageControls;
    using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
    using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
    using JaltaTec.UnitTests.Web.PageModels.Report;
    using TorveNor.ComponentData;
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer.Services.ConfigurationStorage;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.Utilities.FrameworkUnitTests;
    using NUnit.Framework;
    using OpenQA.Selenium.Remote;
    using Welnotec.Components;
    using System;
    using System.Linq;

    public partial class EditorsWebTest
    {
        [Test]
        public void ThickNessEditorTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                string dataLabel = "ThicknessEditor";

                try
                {
                    var folderId = "EDITORS-TEST-FOLDER";
                    var folderName = "Folder View";
                    HomePage homePage = new HomePage(driver, folderId, folderName);
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(20));
                    var actionBar = new PortalActionsBar(homePage);
                    actionBar.ActionBar.ClickOnAction(ActionCategory.Secondary, "All", "Editor Test");
                    var propertyGridDialog = new PropertyGridDialog(homePage, "Editors Test", true);
                    propertyGridDialog.IsColumnPropertyEditorDialog = true;
                    var nameEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Name");
                    // A fresh dialog must open with the required-name validation showing; if it
                    // does not, the dialog is in the wrong state and the rest of the test would be
                    // meaningless.
                    FrameworkUnitTestAssertion.Assert(nameEditor.Validation.HasValidationWithMessage("Name is Required"), $"Fail: 'Name is Required' Validation is not displayed on 'Name' property when opening 'Editors Test' dialog.");

                    //Entering the value on the name property grid and asserting that the validation is gone.
                    nameEditor.Text = dataLabel;
                    FrameworkUnitTestAssertion.Assert(nameEditor.Validation.WaitUntilAllValidationsGone(), $"Fail: 'Name' property has value then also validation is displayed on it.");

                    var thickNessEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<GridPopupEditor>(dataLabel);
                    thickNessEditor.PickValue();
                    propertyGridDialog.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    // The thickness values are edited in a second, nested dialog titled 'Edit'; it
                    // has to be built after the spinner wait so that it binds to the dialog once
                    // it has rendered.
                    var thicknessPropertyGridDialog = new PropertyGridDialog(homePage, "Edit", true);
                    thicknessPropertyGridDialog.IsColumnPropertyEditorDialog = true;

                    //Asserting the uniform check and entering '40' inside the 'Value' editor.
                    var uniformCheck = thicknessPropertyGridDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Uniform");
                    FrameworkUnitTestAssertion.Assert(uniformCheck.Value, $"Fail: 'Uniform' editors value is not set to true when opening 'Edit' dialog of thickNessEditor.");
                    var valueDigit = thicknessPropertyGridDialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("Value");
                    valueDigit.Text = "40";
                    var text = valueDigit.Text;
                    // The digits editor pads its display to three places, so the typed "40" reads
                    // back as "040"; typing 40 yields "040", not "40".
                    FrameworkUnitTestAssertion.Assert(text == "040", $"Fail: Int type digit editor does not has entered value, expected value as '040' but getting '{text}'.");
                    thicknessPropertyGridDialog.SubmitValueOnPropertyGrid();
                    thicknessPropertyGridDialog.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(thicknessPropertyGridDialog.PropertyGrid.IsPropertyGridClosed(), $"Fail: 'Edit' dialog of thickNessEditor does not get closed after clicking on 'OK' button");
                    // The editor is looked up again after the nested dialog closes, because the
                    // grid redraws and the earlier reference would show the value from before the
                    // edit.
                    thickNessEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<GridPopupEditor>(dataLabel);
                    var thicknessValue = thickNessEditor.Value;
                    // With 'Uniform' left on, the single value 40 is applied to all four sides,
                    // giving the same number on Left, Top, Right and Bottom.
                    var expectedthicknessValue = "Left:40,Top:40,Right:40,Bottom:40";

                    //Asserting value of thickNessEditor once after editing property grid of thickNessEditor.
                    FrameworkUnitTestAssertion.Assert(thicknessValue == expectedthicknessValue, $"Fail: Not getting expected value on thickNessEditor when giving it 'Uniform' value, expected value as '{expectedthicknessValue}' but getting '{thicknessValue}'");
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    propertyGridDialog.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(propertyGridDialog.PropertyGrid.IsPropertyGridClosed(), $"Fail: 'Editors Test' dialog does not get closed after clicking on 'OK' button");

                    //Refreshing the of report viewer of 'Testing Editor' folder and asserting that 'ThicknessEditor' is displayed and editing it to assert that values of the thickNessEditor are display correctly when editing the created values after retrieving values from database.
                    homePage = new HomePage(driver);
                    // The report viewer is located by its fixed component id on the test folder's
                    // page; this id has to match the seeded test data.
                    var reportView = homePage.GetComponentByID<ReportViewerPart>("00614712-c614-4e46-91b8-61118e56033a");
                    reportView.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportView.ReportViewer.GridView.IsViewLoaded(), $"Fail: Report viewer of 'Testing Editor' folder is not loaded.");
                    FrameworkUnitTestAssertion.Assert(reportView.ReportViewer.GridView.IsRowPresent(dataLabel), $"Fail: '{dataLabel}' is not displayed on report viewer of 'Testing Editor' folder, editor's data doesn't save.");
                    reportView.ReportViewer.GridView.SelectEntity(dataLabel);
                    reportView.ReportViewer.ReportPreviewActionPanel.RunAction("Edit Editor");
                    reportView.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    // This dialog holds values read back from storage, so the assertion below
                    // checks persistence rather than the in-memory editor state.
                    var editFormEditor = new PropertyGridDialog(homePage, "Edit Form Editors", true);
                    editFormEditor.IsColumnPropertyEditorDialog = true;
                    thickNessEditor = editFormEditor.PropertyGrid.GetEditorByDataLabel<GridPopupEditor>(dataLabel);
                    thicknessValue = thickNessEditor.Value;
                    expectedthicknessValue = "Left:40,Top:40,Right:40,Bottom:40";
                    FrameworkUnitTestAssertion.Assert(thicknessValue == expectedthicknessValue, $"Fail: Not getting expected value on thickNessEditor given via 'Uniform' value after editing created entity, expected value as '{expectedthicknessValue}' but getting '{thicknessValue}'");
                }
                finally
                {
                    // Runs even when an assertion throws, so a half-created "ThicknessEditor" row
                    // never survives into the next run, where a duplicate row could make the row
                    // lookup ambiguous.
                    this.DeleteCreatedEntity(dataLabel);
                }
            });
        }

        [Test]
        public void ImagePickerEditorTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                string dataLabel = "ImageInfoEditor";

                try
                {
                    HomePage homePage;
                    // Opens the shared 'Editors Test' dialog with the name already set to
                    // dataLabel, so the saved row can be found and deleted under that same label.
                    var propertyGridDialog = this.OpenEditorTestDialog(driver, out homePage, dataLabel);
                    var imagePickerEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ImagePickerEditor>(dataLabel);
                    imagePickerEditor.PickValue();
                    propertyGridDialog.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    var imagePickerDialog = new ImagePickerDialog(homePage, "Pick Image");
                    imagePickerDialog.SelectSource(ImageSource.Library);
                    imagePickerDialog.SearchAndselectIcon("youtube-logo");
                    imagePickerDialog.ClickOnPickButton();

                    //Asserting 'Pick Image' dialog gets closed after clicking on 'Pick' button and checking whether image title on imagePickerEditor get changes according to selected image under 'Pick Image' dialog.
                    FrameworkUnitTestAssertion.Assert(imagePickerDialog.IsDialogClosed(), $"Fail: 'Pick Image' dialog does not get closed after clicking on 'Pick' button.");
                    imagePickerEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ImagePickerEditor>(dataLabel);
                    // Picking "youtube-logo" from the library is shown under the stored file name
                    // with its size suffix, not under the search term.
                    imagePickerEditor.AssertSelectedImageTitle("youtube-logo_100_100.png", $"Fail: Selected image title is not matching on image picker editor.");
                    var editCreatedPropertyGrid = this.SaveAndEditCreatedEntity(driver, propertyGridDialog, homePage, dataLabel);
                    imagePickerEditor = editCreatedPropertyGrid.PropertyGrid.GetEditorByDataLabel<ImagePickerEditor>(dataLabel);
                    imagePickerEditor.AssertSelectedImageTitle("youtube-logo_100_100.png", $"Fail: Selected image title is not matching on image picker editor when editing created entity.");
                    // Clearing resets the editor to 'n/a' before a URL source is tried, so the URL
                    // title checked later cannot be left over from the library pick.
                    imagePickerEditor.Clear();

                    //Removing the selected image by clicking on cross icon and asserting that image is removed and getting title as 'n/a' on image picker editor.
                    imagePickerEditor.AssertSelectedImageTitle("n/a", $"Fail: Image title is not matching on image picker editor when removing the selected image.");
                    imagePickerEditor.PickValue();
                    // This waits on the original dialog object even though the editor now lives in
                    // the reopened grid; both share the same portal spinner.
                    propertyGridDialog.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    imagePickerDialog = new ImagePickerDialog(homePage, "Pick Image");
                    imagePickerDialog.SelectSource(ImageSource.URL);
                    var url = "https://images.example/uploads/2019/04/banner-1200x600.png";
                    imagePickerDialog.URL = url;
                    imagePickerDialog.AssertUrl(url, $"Fail: Not getting entered URL under 'URL' input of 'Pick Image' dialog.");
                    imagePickerDialog.ClickOnPickButton();

                    //Asserting 'Pick Image' dialog gets closed after clicking on 'Pick' button and checking image title displayed on image picker editor.
                    FrameworkUnitTestAssertion.Assert(imagePickerDialog.IsDialogClosed(), $"Fail: 'Pick Image' dialog does not get closed after clicking on 'Pick' button.");
                    imagePickerEditor = editCreatedPropertyGrid.PropertyGrid.GetEditorByDataLabel<ImagePickerEditor>(dataLabel);
                    imagePickerEditor.AssertSelectedImageTitle(url, $"Fail: Given URL is not displayed on image Picker editor.");
                    // A second save-and-reopen checks that a URL-sourced image persists as well as
                    // a library one.
                    editCreatedPropertyGrid = this.SaveAndEditCreatedEntity(driver, editCreatedPropertyGrid, homePage, dataLabel);
                    imagePickerEditor = editCreatedPropertyGrid.PropertyGrid.GetEditorByDataLabel<ImagePickerEditor>(dataLabel);
                    imagePickerEditor.AssertSelectedImageTitle(url, $"Fail: Given URL is not displayed on image Picker editor when editing created entity.");
                }
                finally
                {
                    this.DeleteCreatedEntity(dataLabel);
                }
            });
        }

        [Test]
        public void ChartSeriesAndChartSourcePickerEditorTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Fixed designer and page ids of a seeded page; the header check below confirms
                // the right page opened before anything is edited.
                var designerId = "d97880f6-7f36-11e6-89d2-a9a21ea24109";
                var pageId = "2f87bf3a-1cdd-408c-a0f9-b2c162fdbf59";
                PageDesigner pageDesigner = new PageDesigner(driver, designerId, pageId);
                pageDesigner.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                //Asserting that correct page name is displayed on designer header.
                FrameworkUnitTestAssertion.Assert(pageDesigner.Header.DesignerEntityName == "EditorTestPage", $"Fail: Correct page name is not displayed on designer header, expected 'EditorTestPage' but getting '{pageDesigner.Header.DesignerEntityName}'");
                pageDesigner.LeftSideBar.Toogle(LeftSideToogler.Explorer);
                pageDesigner.LeftSideBar.Explorer.NodeTree.Click("Areas Chart [AreasChartPart]");

                //Asserting that the 'Areas Chart [AreasChartPart]' node is selected on explorer tab after clicking on it.
                var selectedNodeText = pageDesigner.LeftSideBar.Explorer.NodeTree.SelectedNode;
                FrameworkUnitTestAssertion.Assert(selectedNodeText == "Areas Chart [AreasChartPart]", $"Fail: 'Areas Chart [AreasChartPart]' control is not selected on explorer tab after clicking on it, getting selected control as '{selectedNodeText}'");
                pageDesigner.RightSideBar.WaitForLoading();

                //Searching and selecting the source on editor test page and asserting it is selected on chartSourcePickerEditor.
                var source = "AccountReportForReportListener";
                // The data path is a JSON array of category and property name, which identifies
                // this editor in the properties sidebar without ambiguity.
                var chartSourcePickerEditor = pageDesigner.RightSideBar.Properties.GetEditorByDataPath<ChartSourcePickerEditor>("[\"Chart Data\",\"ChartSource\"]");
                chartSourcePickerEditor.ClickOnEntityAction(EntityAction.Pick);
                pageDesigner.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                var pickDataSourceDialog = new PickEntityDialog(pageDesigner, "Pick Chart Source");
                // The search box is cleared first so that any text left from an earlier search
                // cannot narrow the tree.
                pickDataSourceDialog.Searchbox.Remove();
                pickDataSourceDialog.Searchbox.Text = source;
                pickDataSourceDialog.Searchbox.Submit();

                //Asserting that the source that is searched using search box of 'Pick Chart Source' dialog is displayed.
                FrameworkUnitTestAssertion.Assert(pickDataSourceDialog.TreeView.IsNodeVisible(source), $"Fail: '{source}' source is not displayed after searching for '{source}' on 'Pick Chart Source' dialog of chartSourcePickerEditor.");
                pickDataSourceDialog.TreeView.Click(source);
                pickDataSourceDialog.ClickOnPickButton();

                //Asserting 'Pick Chart Source' dialog does not display after clicking on its 'Pick' button and also asserting that the selected value using pick button is displayed inside the input of picker editor after closing the dialog.
                FrameworkUnitTestAssertion.Assert(pickDataSourceDialog.IsDialogClosed(), "Fail: 'Pick Chart Source' dialog does not get closed when clicked on its 'Pick' button.");
                pageDesigner.WaitUntilSpinnerGone();
                chartSourcePickerEditor = pageDesigner.RightSideBar.Properties.GetEditorByDataPath<ChartSourcePickerEditor>("[\"Chart Data\",\"ChartSource\"]");
                // The picked source is applied asynchronously, so this polls for up to 5 seconds
                // instead of reading the value once.
                FrameworkUnitTestAssertion.Assert(chartSourcePickerEditor.MatchSelectedEntityWithWait(source, 5), $"Fail: Not getting expected source as selected on chartSourcePickerEditor, expected selected source as '{source}' but getting '{chartSourcePickerEditor.SelectedEntity}'.");
                var chartSeriesEditor = pageDesigner.RightSideBar.Properties.GetEditorByDataLabel<ChartSeriesEditor>("Chart Series");

                //Asserting 'Count(account_id)' is selected under field dropdown of chartSeriesEditor and also checking its item count.
                FrameworkUnitTestAssertion.Assert(chartSeriesEditor.Field.Value == "Count(account_id)", $"Fail: 'Count(account_id)' is not selected under fields of chartSeriesEditor, getting selected item as '{chartSeriesEditor.Field.Value}'");
                chartSeriesEditor.Field.ClickOnArrowIcon();
                var itemCount = chartSeriesEditor.Field.ItemCount;
                FrameworkUnitTestAssertion.Assert(itemCount == 1, $"Fail: Not getting expected item count under field list of chartSeriesEditor, expected item count as '1' but getting '{itemCount}'.");

                //Selecting color using color picker dialog and asserting that color and preview color is displayed on series editor.
                chartSeriesEditor.ClickOnColorPickIcon();
                pageDesigner.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                var colorPickerDialog = new ColorPickerDialog(pageDesigner, "Pick Color");
                colorPickerDialog.PickColor("#FF0000");
                // The picker reports colors in CSS rgba form, so hex #FF0000 reads back as
                // rgba(255, 0, 0, 1).
                colorPickerDialog.AssertCurrentColor("rgba(255, 0, 0, 1)");
                colorPickerDialog.ClickOnPickButton();
                colorPickerDialog.WaitUntilSpinnerGone();

                //Asserting 'Pick Color' dialog gets closed after clicking on 'Pick' button and checking whether selected color is displayed on preview color element of chartSeriesEditor.
                FrameworkUnitTestAssertion.Assert(colorPickerDialog.IsDialogClosed(), "Fail: 'Pick Color' dialog does not get closed after clicking on 'Pick' button");
                pageDesigner.WaitUntilSpinnerGone();
                // The editor is fetched again after the dialog closes, because the sidebar
                // re-renders when the color changes.
                chartSeriesEditor = pageDesigner.RightSideBar.Properties.GetEditorByDataLabel<ChartSeriesEditor>("Chart Series");
                chartSeriesEditor.AssertPreviewColor("rgba(255, 0, 0, 1)", "after selecting a color for series.");
            });
        }

        [Test]
        public void FormDataPickerEditorTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                var formId = "d6ae6cd2-c050-44eb-ba98-a5db8cb68d69";
                var designerId = "d97880f6-7f36-11e6-89d2-a9a21ea24109";
                var formDesigner = new FormDesigner(driver, designerId, formId, "formId");
                formDesigner.WaitUntilSpinnerGone();

                //Asserting the correct form name is displayed on designer header after opening it on 'Form Designer'.
                FrameworkUnitTestAssertion.Assert(formDesigner.Header.DesignerEntityName == "Testing Form For Editors", $"Fail: Correct form name is not displayed on designer header, expected 'Testing Form For Editors' but getting '{formDesigner.Header.DesignerEntityName}'");
                // The stored form definition is read directly from configuration storage, so that
                // the textbox's original data name can be put back later.
                var formSurfacebytes = ConfigurationStorageService.Instance.GetConfigurationData(UserContextHolder.GetCurrent(), formId);
                FormSurface formSurface = FormSurfaceHelpers.ReadSurface(formSurfacebytes, formId, false);
                var components = formDesigner.GetAllChildren(formSurface);
                // The textbox is found by its fixed component id in the stored surface; the cast
                // relies on that component being a SilverTextBox.
                var textBox = components.FirstOrDefault(c => c.ComponentId == "b0b9fd35-6ab2-4ac3-afb8-bacbcf665074") as SilverTextBox;
                var dataName = ((ContentBase<object>)textBox).DataName;
                formDesigner.LeftSideBar.Toogle(LeftSideToogler.Explorer);
                formDesigner.LeftSideBar.Explorer.NodeTree.Click("VisibilityTextboxTxt [TextBox]");
                var selectedNodeText = formDesigner.LeftSideBar.Explorer.NodeTree.SelectedNode;
                FrameworkUnitTestAssertion.Assert(selectedNodeText == "VisibilityTextboxTxt [TextBox]", $"Fail: 'VisibilityTextboxTxt [TextBox]' control is not selected on explorer tab after clicking on it, getting selected control as '{selectedNodeText}'");

                //Selecting a value using pick from 'Data Name' property of textBox.
                formDesigner.RightSideBar.WaitForLoading();
                var dataNamePicker = formDesigner.RightSideBar.Properties.GetEditorByDataLabel<FormDataPickerEditor>("Data Name");

                // The data-name change is saved to the real form, so the finally block always
                // writes the original name back, keeping later runs starting from
                // "VisibilityTextboxTxt".
                try
                {
                    dataNamePicker.ClickOnPickFromData();
                    var pickDataDialog = new PickFromDataDialog(formDesigner);

                    //Asserting added item in form's input data is displayed on 'Pick Data' dialog of FormDataPickerEditor.
                    FrameworkUnitTestAssertion.Assert(pickDataDialog.TreeView.IsNodeVisible("Form Input Data"), $"Fail: Added item in form 'Input Data' is not displayed on 'Pick Data' Dialog of FormDataPickerEditor.");
                    pickDataDialog.TreeView.Click("Form Input Data");
                    pickDataDialog.Pick();

                    //Asserting pick data dialog is closed.
                    FrameworkUnitTestAssertion.Assert(pickDataDialog.IsDialogClosed(), $"Fail: 'Pick Data' dialog does not get closed when clicked on its 'Pick' button.");
                    formDesigner.RightSideBar.WaitForLoading();
                    dataNamePicker = formDesigner.RightSideBar.Properties.GetEditorByDataLabel<FormDataPickerEditor>("Data Name");

                    //Closing the form designer, opening the saved form, and asserting that text box is displayed with correct new data name.
                    formDesigner.Header.ClickOnCloseIcon();
                    // Closing the designer asks for a save; saving here is what makes the new data
                    // name persist for the reopen below.
                    new ElementRegistrationDialog(formDesigner, "Save Form").Save();
                    formDesigner = new FormDesigner(driver, designerId, formId, "formId");
                    formDesigner.WaitUntilSpinnerGone();
                    formDesigner.LeftSideBar.Toogle(LeftSideToogler.Explorer);
                    // The explorer labels nodes by data name, so after the save the textbox
                    // appears as "FormInputData" instead of "VisibilityTextboxTxt".
                    FrameworkUnitTestAssertion.Assert(formDesigner.LeftSideBar.Explorer.NodeTree.IsNodeVisible("FormInputData [TextBox]"), "Fail: TextBox control is not displayed with new data name on explorer tab.");
                    formDesigner.LeftSideBar.Explorer.NodeTree.Click("FormInputData [TextBox]");

                    //Asserting get that the textbox where we changed its data name on its previously opened form displays new data name on its data name editor.
                    formDesigner.RightSideBar.WaitForLoading();
                    dataNamePicker = formDesigner.RightSideBar.Properties.GetEditorByDataLabel<FormDataPickerEditor>("Data Name");
                    FrameworkUnitTestAssertion.Assert(dataNamePicker.Text == "FormInputData", $"Fail: Selected value on 'Pick Data' dialog is not displayed inside input of FormDataPickerEditor after editing the created entity, expected data name as 'FormInputData' but getting '{dataNamePicker.Text}'.");
                }
                finally
                {
                    ((ContentBase<object>)textBox).DataName = dataName;
                    var registration = new ORM<ElementRegistration>().Fetch(formSurface.RegistrationId, false);
                    FormSurfaceHelpers.SaveSurface(formSurface, registration, null);
                }
            });
        }

        [Test]
        public void TimePickerEditorTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                string dataLabel = "TimePickerEditor";

                try
                {
                    HomePage homePage;
                    var propertyGridDialog = this.OpenEditorTestDialog(driver, out homePage, dataLabel);
                    var timePickerEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<TimePickerEditor>(dataLabel);

                    //Entering time on time picker input and asserting '"suggestions' are displayed when entering the time.
                    timePickerEditor.Clear();
                    // Digits typed without a separator are read as a time: "4500" is suggested as
                    // "4:50 AM".
                    timePickerEditor.Text = "4500";
                    FrameworkUnitTestAssertion.Assert(timePickerEditor.IsSuggestionToolTipDiaplayed(5), "Fail: Suggestion tooltip is not displayed when entered value as '4500' under date time editor input.");
                    FrameworkUnitTestAssertion.Assert(timePickerEditor.HasSuggestion("4:50 AM", 5), "Fail: Not getting expected value as suggestion when entered value as '45000', expected suggestion as '4:50 AM'");
                    timePickerEditor.Clear();
                    timePickerEditor.Text = "21:10";
                    // A 24-hour entry is suggested in 12-hour form: 21:10 becomes 9:10 PM.
                    FrameworkUnitTestAssertion.Assert(timePickerEditor.HasSuggestion("9:10 PM", 5), "Fail: Not getting expected value as suggestion when entered value as '21:10', expected suggestion as '9:10 PM");

                    //Selecting the value displayed as suggestions and asserting the expected time is displayed after selecting it.
                    timePickerEditor.SelectSuggestion();
                    var text = timePickerEditor.Text;
                    FrameworkUnitTestAssertion.Assert(timePickerEditor.Text == "9:10 PM", $"Fail: Not getting expected time under timePickerEditor input when selecting value from suggestion tool tip, expected time as '9:10 PM' but getting '{text}'.");
                    var editCreatedPropertyGrid = this.SaveAndEditCreatedEntity(driver, propertyGridDialog, homePage, dataLabel);

                    // Asserting the expected time on time picker input after saving the created entity and trying to edit data from database.
                    timePickerEditor = editCreatedPropertyGrid.PropertyGrid.GetEditorByDataLabel<TimePickerEditor>(dataLabel);
                    text = timePickerEditor.Text;
                    FrameworkUnitTestAssertion.Assert(timePickerEditor.Text == "9:10 PM", $"Fail: Not getting expected time under timePickerEditor input after editing crated entity, expected time as '9:10 PM' but getting '{text}'.");

                    //Clicking on clock icon on editing created property grid and selecting time from that list.
                    timePickerEditor.ClickOnClockIcon();
                    FrameworkUnitTestAssertion.Assert(timePickerEditor.IsListDisplayed(5), "Fail: List is not displayed after clicking on clock con of date time editor.");

                    //Clicking on expected time from the list and asserting it is set under time picker input.
                    timePickerEditor.ListHasTime(new TimeSpan(20, 0, 00));
                    timePickerEditor.SelectTime(new TimeSpan(11, 00, 00));
                    text = timePickerEditor.Text;
                    FrameworkUnitTestAssertion.Assert(timePickerEditor.Text == "11:00 AM", $"Fail: Not getting expected time under timePickerEditor input after selecting it from list, expected time as '11:00 AM' but getting '{text}'.");
                    editCreatedPropertyGrid = this.SaveAndEditCreatedEntity(driver, editCreatedPropertyGrid, homePage, dataLabel);

                    //Asserting the expected time on time picker input after selecting it from list on editing created entity.
                    timePickerEditor = editCreatedPropertyGrid.PropertyGrid.GetEditorByDataLabel<TimePickerEditor>(dataLabel);
                    text = timePickerEditor.Text;
                    FrameworkUnitTestAssertion.Assert(timePickerEditor.Text == "11:00 AM", $"Fail: Not getting expected time under timePickerEditor input when selecting it from list after editing crated entity, expected time as '11:00 AM' but getting '{text}'.");

                    //Entering expected time on time picker input, saving and asserting expected time on time picker input after editing the data.
                    timePickerEditor.Clear();
                    // 12:59 PM sits at the noon boundary of the 12-hour format, so its round trip
                    // through storage tests the AM/PM handling.
                    timePickerEditor.Text = "12:59 PM";
                    text = timePickerEditor.Text;
                    FrameworkUnitTestAssertion.Assert(timePickerEditor.Text == "12:59 PM", $"Fail: Not getting expected time under timePickerEditor input after entering it, expected time as '12:59 PM' but getting '{text}'.");
                    editCreatedPropertyGrid = this.SaveAndEditCreatedEntity(driver, editCreatedPropertyGrid, homePage, dataLabel);
                    timePickerEditor = editCreatedPropertyGrid.PropertyGrid.GetEditorByDataLabel<TimePickerEditor>(dataLabel);
                    text = timePickerEditor.Text;
                    FrameworkUnitTestAssertion.Assert(timePickerEditor.Text == "12:59 PM", $"Fail: Not getting expected time under timePickerEditor input when entering it after editing crated entity, expected time as '12:59 PM' but getting '{text}'.");
                }
                finally
                {
                    // Deletes the row saved under dataLabel whether or not the assertions passed.
                    this.DeleteCreatedEntity(dataLabel);
                }
            });
        }
    }
}
