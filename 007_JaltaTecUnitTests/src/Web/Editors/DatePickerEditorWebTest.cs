/*
 * Drives a browser through a portal report grid to check that a record's two date editors save
 * values picked from the calendar and from the typed-text suggestion tooltip. BasicTest logs in,
 * shows the report as a grid and calls OpenPropertyGridAndInitialize. That method selects the test
 * row, opens its Edit dialog and stores the dialog and both editor models in fields. After each
 * save the dialog is opened again and the editors are read anew. Subclasses override the culture,
 * tooltip format and credentials.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NUnit.Framework;

using TorveNor;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.Utilities.FrameworkUnitTests;

using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;

namespace JaltaTec.UnitTests.Web.Editors
{
    [FrameworkUnitTestCategory("Editors", "DatePickerEditor")]
    [TestFixture]
    public class DatePickerEditorWebTest
    {
        #region Properties
        /// <summary>
        /// Folder id passed to HomePage together with the "List" view to pick the portal page that
        /// is loaded.
        /// </summary>
        private const string GRID_VIEW_FOLDER_ID = "85979268-cb57-11e6-9be9-902b34b80ee3";
        /// <summary>
        /// Set in BasicTest; the dialog and both editor fields below are replaced on every call to
        /// OpenPropertyGridAndInitialize, so they always describe the most recently opened dialog.
        /// </summary>
        private ReportViewerPart reportListPage = null;
        private PropertyGridDialog editDialog = null;
        private RemoteWebDriver remoteWebDriver = null;
        private DateEditor endDateEditor;
        private DateEditor startDateEditor;

        #region Virtual Properties & Test Cases
        /// <summary>
        /// Defaults for the admin login; the culture subclass overrides all four together so the
        /// typed tooltip text follows that account's date order.
        /// </summary>
        public virtual string Culture => "en-US";
        public virtual string TooltipStringFormat => "MMddyyyy";
        public virtual string UserId => "admin@company.example";
        public virtual string Password => "<admin-password>";
        #endregion
        #endregion

        #region Setup
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once before the fixture's tests; a subclass's own one-time setup runs after it.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        #endregion

        #region Tests
        [Test]
        public void BasicTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                remoteWebDriver = driver;
                var portalPage = new HomePage(remoteWebDriver, GRID_VIEW_FOLDER_ID, "List", UserId, Password);
                // Gives the portal up to five seconds for its loading spinner before components
                // are looked up.
                portalPage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                reportListPage = portalPage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                // OpenPropertyGridAndInitialize finds the row through the grid view, so the viewer
                // is switched to grid mode first.
                reportListPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                OpenPropertyGridAndInitialize(reportListPage);

                FrameworkUnitTestAssertion.Assert(endDateEditor.IsLoaded(), "Date Editor not found on 'Edit Date Editors Test' property grid dialog");

                //Select Date from Calendar
                DateTime endDate = new DateTime(2010, 3, 3);
                DateTime startDate = new DateTime(2008, 1, 1);

                endDateEditor.SelectDateFromCalendar(endDate, true);
                startDateEditor.SelectDateFromCalendar(startDate, true);

                editDialog.SubmitValueOnPropertyGrid();                
                FrameworkUnitTestAssertion.Assert(editDialog.PropertyGrid.IsPropertyGridClosed(), "Unable to save property grid after updating Date Editor value using calendar");
                // Waits for the save spinner to clear before the row is selected and edited again.
                endDateEditor.WaitUntilSpinnerGone();

                // Reopening builds new editor models, so the checks below read what the dialog
                // shows after the save, not what was just entered.
                OpenPropertyGridAndInitialize(reportListPage);
                FrameworkUnitTestAssertion.Assert(endDateEditor.IsLoaded(), "Unable to edit property grid again once Date editor value has been changed and saved.");
                FrameworkUnitTestAssertion.Assert(endDateEditor.DateControl.HasDateTimeValue(endDate), $"Date value does not get saved when selecting using calendar for EndDate editor.Expected:'{endDate}' Getting:'{endDateEditor.DateControl.Value}'");
                FrameworkUnitTestAssertion.Assert(startDateEditor.DateControl.HasDateTimeValue(startDate), $"Date value does not get saved when selecting using calendar for StartDate editor.Expected:'{startDate}' Getting:'{startDateEditor.DateControl.Value}'");

                //Select Date from suggestion tooltip
                endDate = new DateTime(2015, 5, 5);
                startDate = new DateTime(2018, 4, 6);

                // With the default MMddyyyy the end date is typed as 05052015; the subclass's
                // ddMMyyyy gives the same digits because day and month are both 5.
                endDateEditor.DateControl.OpenToolTipForText(endDate.ToString(TooltipStringFormat));
                FrameworkUnitTestAssertion.Assert(endDateEditor.DateControl.SuggestionTooltip.IsToolTipOpened(), "Suggestion tool tip does not opened for text '050515' for EndDate editor.");
                FrameworkUnitTestAssertion.Assert(endDateEditor.DateControl.ToolTipHasSuggestion(endDate), $"Suggestion tool tip does not have correct suggestion for text '050515' for EndDate editor.Expected:'{endDate}' Getting:'{endDateEditor.DateControl.GetSuggestedDateTime()}'");
                // Picking the suggestion fills the editor; its value is only checked after saving
                // and reopening.
                endDateEditor.DateControl.SuggestionTooltip.SelectToolTipSuggestion();

                // Here the order matters: MMddyyyy types 04062018 and ddMMyyyy types 06042018, and
                // either must be suggested as 6 April 2018.
                startDateEditor.DateControl.OpenToolTipForText(startDate.ToString(TooltipStringFormat));
                FrameworkUnitTestAssertion.Assert(endDateEditor.DateControl.SuggestionTooltip.IsToolTipOpened(), "Suggestion tool tip does not opened for text '040618' for StartDate editor.");
                FrameworkUnitTestAssertion.Assert(endDateEditor.DateControl.ToolTipHasSuggestion(startDate), $"Suggestion tool tip does not have correct suggestion for text '040618' for StartDate editor.Expected:'{startDate}' Getting:'{startDateEditor.DateControl.GetSuggestedDateTime()}'");
                startDateEditor.DateControl.SuggestionTooltip.SelectToolTipSuggestion();

                editDialog.SubmitValueOnPropertyGrid();
                FrameworkUnitTestAssertion.Assert(editDialog.PropertyGrid.IsPropertyGridClosed(), "Unable to save property grid after updating Date Editor value using suggestion tool tip");
                endDateEditor.WaitUntilSpinnerGone();                

                OpenPropertyGridAndInitialize(reportListPage);
                FrameworkUnitTestAssertion.Assert(endDateEditor.IsLoaded(), "Unable to edit property grid again once Date editor value has been changed and saved.");
                FrameworkUnitTestAssertion.Assert(endDateEditor.DateControl.HasDateTimeValue(endDate), $"Date value does not get saved when selecting using suggestion tool tip for EndDate editor.Expected:'{endDate}' Getting:'{endDateEditor.DateControl.Value}'");
                FrameworkUnitTestAssertion.Assert(startDateEditor.DateControl.HasDateTimeValue(startDate), $"Date value does not get saved when selecting using suggestion tool tip for StartDate editor.Expected:'{startDate}' Getting:'{startDateEditor.DateControl.Value}'");

                // Sets both editors to the current date and saves with no check, so the row no
                // longer holds the values asserted above.
                endDateEditor.SelectDateFromCalendar(DateTime.Now, true);
                startDateEditor.SelectDateFromCalendar(DateTime.Now, true);                
                editDialog.SubmitValueOnPropertyGrid();
            }, null, false);
        }

        #endregion

        /// <summary>
        /// The page argument hosts the dialog model, while the row is selected through the
        /// reportListPage field; BasicTest passes that same object. It must run after BasicTest has
        /// set reportListPage.
        /// </summary>
        private void OpenPropertyGridAndInitialize(BasePage page)
        {
            string nameOfRow = "DateEditorTest";
            reportListPage.ReportViewer.GridView.SelectEntity(nameOfRow);
            
            reportListPage.ReportViewer.ReportPreviewActionPanel.RunAction("Edit");

            editDialog = new PropertyGridDialog(page, "Edit Date Editor", true, true);
            editDialog.IsColumnPropertyEditorDialog = true;

            endDateEditor = editDialog.PropertyGrid.GetEditorByDataLabel<DateEditor>("EndDate");
            startDateEditor = editDialog.PropertyGrid.GetEditorByDataLabel<DateEditor>("StartDate");

            // The culture is copied onto the newly built date control models each time the dialog
            // opens.
            endDateEditor.DateControl.Culture = this.Culture;
            startDateEditor.DateControl.Culture = this.Culture;
        } 
    }
}
