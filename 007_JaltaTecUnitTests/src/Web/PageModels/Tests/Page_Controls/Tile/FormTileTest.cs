/*
 * Exercises form tiles on pages in one folder through three browser tests. The first fills and
 * submits a form, then reads the saved row back from a grid report. The second checks that
 * selecting grid rows refills a form. The third watches a count label change as a flow adds
 * entities. Each test opens its page inside WebTestRunner.RunTest and waits for the portal
 * spinner, then resolves tiles by ID from the home page and controls by ID from within their tile.
 * The two tests that change stored data clean up in a finally block, so the cleanup step runs even
 * when an assertion throws.
 */
using System;
using System.Drawing;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Tiles;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Tile
{
    [FrameworkUnitTestCategory("Page Controls", "Page Tiles Controls")]
    [TestFixture]
    public class FormTileTest
    {
        /// <summary>
        /// This folder ID is passed to HomePage by all three tests, each with its own page name.
        /// </summary>
        private const string FORM_TILE_FOLDER_ID = "b7eb435f-7858-11e8-9e84-902b34b80ee3";

        [OneTimeSetUp]
        public void Init()
        {
            // Runs once before the tests so the Selenium configuration is checked before any
            // browser work.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                HomePage homePage = new HomePage(driver, FORM_TILE_FOLDER_ID, "Basic Form Tile Page");
                homePage.WaitForPortalSpinner();

                // Form controls are looked up through this tile part rather than the home page, so
                // their IDs are resolved inside the tile.
                FormTilePart tilePart = homePage.GetComponentByID<FormTilePart>("690e0f9c-9687-480d-aadc-b5585bdf343b");

                //get all form controls
                SilverTextBox fNameTxtBox = tilePart.GetComponentByID<SilverTextBox>("ef20b64e-75cf-43ab-aad2-7e9e61571c3e");
                SilverTextBox lNameTxtBox = tilePart.GetComponentByID<SilverTextBox>("c35387db-cf7d-4157-967c-d2bb0379cef5");
                SilverNumberBox ageNmbrBox = tilePart.GetComponentByID<SilverNumberBox>("5dddc0c2-2650-4fcc-a93f-8d49dd59b4de");
                SilverNumberBox phoneNmbrBox = tilePart.GetComponentByID<SilverNumberBox>("e3893053-a8e7-4a08-94b3-cf4c46e0329e");
                SilverCheckBox isMarriedChkBox = tilePart.GetComponentByID<SilverCheckBox>("bb362c63-ecfb-4856-8fab-edba6d2f8a72");
                SilverDatePicker dateOfBirthDatePicker = tilePart.GetComponentByID<SilverDatePicker>("984eed1c-52a4-459a-9ca9-04563656eb05");
                SilverButton submitBtn = tilePart.GetComponentByID<SilverButton>("391e32c0-855f-476b-8dde-0930b4938be3");

                //Assert initial value of all the controls
                FrameworkUnitTestAssertion.Assert(tilePart.GetFormSize() == new Size(1000, 300), $"Fail: Size of selected form does not matched. Expected 'height - 300px and width - 1000px' , and actual 'height - {tilePart.GetFormSize().Height}px and width - {tilePart.GetFormSize().Width}px'");
                FrameworkUnitTestAssertion.Assert(fNameTxtBox.Text == "Oliver", "Fail: First name value does not matched. Expected is 'Oliver' and actual is '" + fNameTxtBox.Text + "'");
                FrameworkUnitTestAssertion.Assert(lNameTxtBox.Text == "Stone", "Fail: Last name value does not matched. Expected is 'Stone' and actual is '" + lNameTxtBox.Text + "'");
                FrameworkUnitTestAssertion.Assert(ageNmbrBox.ValueAsInt == 18, $"Fail: Age value does not matched. Expected is '18' and actual is '{ageNmbrBox.ValueAsInt}'");

                //assert default value is false (i.e. not set), as checkbox will be not set to true by default
                FrameworkUnitTestAssertion.Assert(isMarriedChkBox.Value == false,
                    $"Fail: 'Is Married' value does not matched. Expected is 'false' and actual is '{isMarriedChkBox.Value}'");

                //assert the today's date
                DateTime currentDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                // The time part is dropped so the picker is compared with midnight of today; a run
                // at 14:35 compares against 00:00 of the same day.
                FrameworkUnitTestAssertion.Assert(dateOfBirthDatePicker.DateControl.HasDateTimeValue(currentDateTime), $"Fail: Date of birth value does not matched. expected:'{currentDateTime}' Getting:'{dateOfBirthDatePicker.DateControl.Value}'");
                
                //Assert if we able to modify the text-type controls
                fNameTxtBox.Text = "Henry";
                lNameTxtBox.Text = "Marsh";
                ageNmbrBox.ValueAsInt = 25;
                // The phone box is set through ValueAsDecimal, unlike age, which uses ValueAsInt.
                phoneNmbrBox.ValueAsDecimal = 5.6m;
                isMarriedChkBox.Value = true;
                // The date is chosen through the calendar popup rather than typed in, using
                // today's date with no time part.
                dateOfBirthDatePicker.DateControl.OpenCalendarAndSelectDate(new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day));

                //Submit the form deta to Database
                submitBtn.Click();

                // Everything after the submit sits in this try so the finally delete runs even
                // when a report assertion fails.
                try
                {
                    ReportViewerPart reportViewer =  homePage.GetComponentByID<ReportViewerPart>("24d81894-d427-49cd-a624-c66bb8077344");

                    // Grid mode is set before the load checks. Both the viewer part and its grid
                    // view must report loaded before the rows are read.
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(),
                        "Basic Test Report Page not loaded");

                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(),"Report View not loaded with Grid View");

                    //Refresh the ReportViewer
                    reportViewer.ReportViewer.ReportHeader.Refresh();
                    // The refresh and spinner wait come before the column check so the grid
                    // includes the row just submitted. The check then compares the "First Name"
                    // column against a fixed list of six names, with the submitted first name
                    // first.
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();

                    //Assert saved Form
                    reportViewer.ReportViewer.GridView.AssertColumnValues("First Name", 1, new string[] {"Henry", "Victor","Lucas", "Lucas", "Clara", "Felix"},
                        "First Name Column values are not matching according to set rule filter", 2);

                }
                finally
                {
                    //Delete the saved entry for current running test
                    DynamicORM ormUtility = new DynamicORM();
                    // Deletes the rows matched by their created_by value, so reruns do not add
                    // extra names to the grid and break the six-value list above.
                    ormUtility.RunQuery(
                        "Delete from UnitTests_UITesting_PageControls_ReportViewer_PersonInfo where created_by = 'admin@company.example'");
                }

            });

        }

        [Test]
        public void UpdateFormTileFromSelectionBus()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // This page links the report grid to the form tile, so grid row selection drives
                // the form's values.
                HomePage homePage = new HomePage(driver, FORM_TILE_FOLDER_ID, "FormTileWithSelectionBus");
                homePage.WaitForPortalSpinner();

                //initialize all tiles and required controls
                FormTilePart tilePart = homePage.GetComponentByID<FormTilePart>("79579137-273a-4d22-b018-207a3490c720");

                //get all form controls
                SilverTextBox fNameTxtBox = tilePart.GetComponentByID<SilverTextBox>("c2b93a52-46a6-409d-9832-6ff987959927");
                SilverTextBox lNameTxtBox = tilePart.GetComponentByID<SilverTextBox>("d5303bcf-eb81-4738-8d31-7e7627594b4f");
                // These form controls are resolved inside the tile, the same way as in BasicTest.
                SilverNumberBox ageNmbrBox = tilePart.GetComponentByID<SilverNumberBox>("11dc0206-e7c8-4001-a62f-53306eef7213");

                //Get the ReportViewer
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("fd0bbc71-cf44-4cfc-9f61-542fec9d7525");

                //get the detail labels
                SilverLabel fNameDetailLbl = tilePart.GetComponentByID<SilverLabel>("b5b5f9f9-e28c-4bac-ae1a-08a48c5e8b7c");
                // The detail labels are also found inside the form tile, not on the home page.
                SilverLabel lNameDetailLbl = tilePart.GetComponentByID<SilverLabel>("3d7eefde-03d3-45d6-a86d-2a6f6f8b8ace");

                // Grid mode and both load checks must pass before rows can be selected by ID.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(),
                    "Basic Test Report Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                //Assert initial form value on page load with wait
                fNameTxtBox.AssertUntilTextMatch("Victor", "First name value does not matched.");
                // AssertUntilTextMatch is used instead of a single read because the form is filled
                // after page load. For the same reason, the age check passes a 2-second TimeSpan
                // to IsIntValueMatched.
                lNameTxtBox.AssertUntilTextMatch("Stone", "Last name value does not matched.");
                FrameworkUnitTestAssertion.Assert(ageNmbrBox.IsIntValueMatched(22, TimeSpan.FromSeconds(2)), $"Fail: Age value does not matched. Expected is '22' and actual is '{ageNmbrBox.ValueAsInt}'");

                //Select the row with id '1' on ReportViewer
                reportViewerPart.ReportViewer.GridView.SelectRowById("1");

                //Assert detail label values
                FrameworkUnitTestAssertion.Assert(fNameDetailLbl.IsLoaded, "Fail: First name label does not loaded on row selection of report viewer.");
                // After a row is selected, both detail labels must report loaded before the form
                // values are checked.
                FrameworkUnitTestAssertion.Assert(lNameDetailLbl.IsLoaded, "Fail: Last name textbox does not loaded on row selection of report viewer.");

                //assert form control values
                fNameTxtBox.AssertUntilTextMatch("Lucas", "First name value does not matched.");
                // The form must now show the values of the row with ID "1", which differ from the
                // ones shown on load.
                lNameTxtBox.AssertUntilTextMatch("Brook", "Last name value does not matched.");
                FrameworkUnitTestAssertion.Assert(ageNmbrBox.IsIntValueMatched(27, TimeSpan.FromSeconds(2)), $"Fail: Age value does not matched. Expected is '27' and actual is '{ageNmbrBox.ValueAsInt}'");

                //Select the row with id '3' on ReportViewer
                reportViewerPart.ReportViewer.GridView.SelectRowById("3");

                //Assert detail label values
                FrameworkUnitTestAssertion.Assert(fNameDetailLbl.IsLoaded, "Fail: First name label does not loaded on row selection of report viewer.");
                // The labels are checked again after the second selection, in the same way as
                // after the first.
                FrameworkUnitTestAssertion.Assert(lNameDetailLbl.IsLoaded, "Fail: Last name textbox does not loaded on row selection of report viewer.");

                //assert form control values
                fNameTxtBox.AssertUntilTextMatch("Clara", "First name value does not matched.");
                // Selecting the row with ID "3" must replace the previous row's values in every
                // form control.
                lNameTxtBox.AssertUntilTextMatch("Field", "Last name value does not matched.");
                FrameworkUnitTestAssertion.Assert(ageNmbrBox.IsIntValueMatched(25, TimeSpan.FromSeconds(2)), $"Fail: Age value does not matched. Expected is '25' and actual is '{ageNmbrBox.ValueAsInt}'");
            });
        }

        [Test]
        public void UpdateFormTileOnFolderChange()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // This opens the same page as BasicTest but uses a different tile, whose label
                // shows a count of test entities.
                HomePage homePage = new HomePage(driver, FORM_TILE_FOLDER_ID, "Basic Form Tile Page");
                homePage.WaitForPortalSpinner();

                FormTilePart tilePart = homePage.GetComponentByID<FormTilePart>("6cb5f30e-cfaf-4235-912f-2118107d69e1");
                SilverLabel lblCount = tilePart.GetComponentByID<SilverLabel>("8fe37e64-11a2-484f-b94d-3bf432915be7");
                // The tile spinner must finish before the label text is read, otherwise an
                // in-progress value could be compared.
                tilePart.WaitUntilSpinnerGone();

                try
                {
                    // With no test entities, the label is expected to be empty rather than show
                    // "0".
                    FrameworkUnitTestAssertion.Assert(lblCount.Text == "",
                        "Fail : As there are 0 number of testing entities,'entityCountLabel' is expected to show not text");

                    // The flow runs synchronously with isAdding true, and the next assertion
                    // expects the count to become 1.
                    FlowEngine.StartSyncFlow("c7e2e7c9-e677-11e9-9ec8-902b34b80ee3", new DataPair("isAdding", true));
                    homePage.WaitForPortalSpinner();
                    // The tile and label are looked up again after the flow and the page spinner,
                    // so each reading uses freshly resolved objects.
                    tilePart = homePage.GetComponentByID<FormTilePart>("6cb5f30e-cfaf-4235-912f-2118107d69e1");
                    lblCount = tilePart.GetComponentByID<SilverLabel>("8fe37e64-11a2-484f-b94d-3bf432915be7");
                    tilePart.WaitUntilSpinnerGone();

                    // The count is compared as text, so "1" must match exactly.
                    FrameworkUnitTestAssertion.Assert(lblCount.Text == "1",
                        "Fail : As there are 1 number of testing entities,'entityCountLabel' is expected to show '1' as text");

                    // A second run with isAdding true is expected to raise the count from 1 to 2.
                    FlowEngine.StartSyncFlow("c7e2e7c9-e677-11e9-9ec8-902b34b80ee3", new DataPair("isAdding", true));
                    homePage.WaitForPortalSpinner();
                    tilePart = homePage.GetComponentByID<FormTilePart>("6cb5f30e-cfaf-4235-912f-2118107d69e1");
                    lblCount = tilePart.GetComponentByID<SilverLabel>("8fe37e64-11a2-484f-b94d-3bf432915be7");
                    tilePart.WaitUntilSpinnerGone();

                    // The value checked here depends on both earlier flow runs having succeeded,
                    // so this test's starting count must be zero.
                    FrameworkUnitTestAssertion.Assert(lblCount.Text == "2",
                        "Fail : As there are 2 number of testing entities,'entityCountLabel' is expected to show '2' as text");

                }
                finally
                {
                    // Sits in finally so the flow is called with isAdding false even when an
                    // assertion above throws.
                    FlowEngine.StartSyncFlow("c7e2e7c9-e677-11e9-9ec8-902b34b80ee3", new DataPair("isAdding", false));
                }
            });
        }
    }
}
