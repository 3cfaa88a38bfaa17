/*
 * Runs a flow that takes a custom data structure as input and checks that values entered for that
 * input reach the controls of the form the flow shows. The flow is selected in a home-page report
 * grid and started with "Run Flow". Its input is then edited in a grid popup whose editors are
 * found by data paths such as "Data"/"AGE". After the popup is submitted and the flow is run, a
 * form dialog's controls are looked up by ID and compared with the same values that were typed in.
 * The entered values and the expected values must be changed together, since each assertion
 * repeats what was set earlier.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Miscellaneous
{
    [FrameworkUnitTestCategory(WebTestConstants.FORM_CONTROLS, "Flow Input Data Mapping")]
    [TestFixture]
    public class FlowInputDataTest : BaseUnitTest
    {
        [Test]
        public void FlowInputDataMappingTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                //Open homepage and verify that you can open flow entity which is saved in Homepage config
                HomePage homePage = new HomePage(driver, "1fca010b-022c-11ea-9ca2-902b34b3f4ae", "List");
                // The portal spinner is given five seconds to clear before the report part is
                // looked up by its fixed ID.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                // Grid mode lets the flow entity be selected by name. RunAction then launches it
                // from the preview action panel, not from a context menu.
                reportPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                //Open Run Flow dialog and verify that you have input data with dropdown list where it has custom structures in it
                string customDataFlow = "FlowInputDataUsingCustomDataStructure";
                reportPart.ReportViewer.GridView.SelectEntity(customDataFlow);
                reportPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");
                FlowInputDialog flowInputDialog = new FlowInputDialog(homePage);
                // The editor is located by its path in the property grid: the "Input Data" group,
                // then the "CustomStructure" entry. PickValue opens the popup used to fill that
                // structure.
                GridPopupEditor gridPopup = flowInputDialog.PropertyGrid.GetEditorByDataPath<GridPopupEditor>(new string[] { "Input Data", "CustomStructure" });
                gridPopup.PickValue();

                //Open Grid popup dialog to collect required user for input data and assert that each control has correct label and you can enter your data accordingly.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                PropertyGridDialog dialoggrid = new PropertyGridDialog(homePage, "Edit", true, true);
                // The dialog is flagged as a column property editor before any editors are read
                // from its grid.
                dialoggrid.IsColumnPropertyEditorDialog = true;
                DigitsEditor age = dialoggrid.PropertyGrid.GetEditorByDataPath<DigitsEditor>(new string[] { "Data", "AGE" });
                age.Text = "30";

                DigitsEditor experience = dialoggrid.PropertyGrid.GetEditorByDataPath<DigitsEditor>(new string[] { "Data", "EXPERIENCE" });
                // Experience is entered as the text "4.4" and read back later as a decimal, so a
                // fractional value has to survive the round trip.
                experience.Text = "4.4";

                StringEditor name = dialoggrid.PropertyGrid.GetEditorByDataPath<StringEditor>(new string[] { "Data", "NAME" });
                name.Text = "Bob";

                BoolEditor IsWorking = dialoggrid.PropertyGrid.GetEditorByDataPath<BoolEditor>(new string[] { "Data", "ISWORKING" });
                IsWorking.Value = true;

                DateAndTimeEditor dateTime = dialoggrid.PropertyGrid.GetEditorByDataPath<DateAndTimeEditor>(new string[] { "Data", "CURRENTDATE" });
                // The same DateTime object is kept and compared against the date picker's value at
                // the end of the test.
                var dateToSet = new DateTime(2018, 04, 25, 20, 20, 20);
                dateTime.SelectDateTimeFromCalendar(dateToSet, true);
                // Submitting the grid should close the Edit dialog. The assertion confirms this
                // before the Run button on the input dialog underneath is clicked.
                dialoggrid.SubmitValueOnPropertyGrid();
                FrameworkUnitTestAssertion.Assert(dialoggrid.IsDialogClosed(), "Fail: After clicking on OK button Edit dialog does not get closed");

                //After setting value on input data's grid popup, click on RUN button.
                flowInputDialog.ClickRunButton();
                // Running the flow opens a new form. The spinner wait keeps the controls below
                // from being looked up before that form exists.
                homePage.WaitUntilSpinnerGone();

                //Once "RUN" button click flow with input data is executed and shows new popup form to see properties of input data.
                //Verify each control is loaded and then assert if each control has correct data passed in grid popup dialog.
                FormDialog formPopup = new FormDialog(homePage);
                // All five data controls are bound to the form's fixed control IDs. Each one is
                // checked for IsLoaded before its value, so a missing control fails with a clear
                // message.
                SilverTextBox nameTextBox = formPopup.GetComponentByID<SilverTextBox>("5c7ff321-db7d-4c42-ad0d-54c6ef3153c1");
                SilverNumberBox ageNumberbox = formPopup.GetComponentByID<SilverNumberBox>("bf7c27be-0367-43fc-a217-e8cc13d17b61");
                SilverNumberBox experienceNumberbox = formPopup.GetComponentByID<SilverNumberBox>("8da86d45-58b0-415a-aa8f-89b5bb4f48d3");
                SilverCheckBox IsWorkingCheckbox = formPopup.GetComponentByID<SilverCheckBox>("e62a988f-5f17-4c99-8ff7-85e306d615e1");
                SilverDateTimePicker dateTimePicker = formPopup.GetComponentByID<SilverDateTimePicker>("609b464d-3a47-4771-8da6-70a513ff3b34");
                SilverButton test = formPopup.GetComponentByID<SilverButton>("038446be-a8e7-46c0-9168-daf596a1ef53");

                FrameworkUnitTestAssertion.Assert(nameTextBox.IsLoaded, "Fail: Name text box is not loaded on form.");
                FrameworkUnitTestAssertion.Assert(ageNumberbox.IsLoaded, "Fail: Age number box is not loaded on form.");
                FrameworkUnitTestAssertion.Assert(experienceNumberbox.IsLoaded, "Fail: Experience number box is not loaded on form.");
                FrameworkUnitTestAssertion.Assert(IsWorkingCheckbox.IsLoaded, "Fail: Is Working checkbox is not loaded on form.");
                FrameworkUnitTestAssertion.Assert(dateTimePicker.IsLoaded, "Fail: Date time pciker control is not loaded on form.");
                FrameworkUnitTestAssertion.Assert(nameTextBox.Text == "Bob", "Name textbox value does not match. Expected:'Bob', Getting: '" + nameTextBox.Text + "'.");
                // Age is compared as an integer, so the text "30" must convert to exactly 30.
                FrameworkUnitTestAssertion.Assert(ageNumberbox.ValueAsInt == 30, "Age number box value does not match. Expected: 30, Getting: '" + ageNumberbox.Text + "'");
                // The double literal 4.4 is cast to decimal. That conversion rounds to at most 15
                // significant digits and gives exactly 4.4m, which equals the value entered as
                // "4.4".
                FrameworkUnitTestAssertion.Assert(experienceNumberbox.ValueAsDecimal == ((decimal)4.4), "Experience number box value does not match. Expected:'4.4', Getting: '" + experienceNumberbox.Text + "'");
                FrameworkUnitTestAssertion.Assert(IsWorkingCheckbox.Value == true, string.Format("Is Working check box value does not match. Expected value: 'true', Getting: '{0}.'", IsWorkingCheckbox.Value));
                // The picker's date control is checked against the exact DateTime that was chosen
                // from the calendar.
                FrameworkUnitTestAssertion.Assert(dateTimePicker.DateControl.HasDateTimeValue(dateToSet), string.Format("Date Time picker value does not match. expected:'{0}' Getting:'{1}'", dateToSet, dateTimePicker.DateControl.Value));
            });
        }
    }

}
