/*
 * Drives a browser through a portal report grid to check that a record's two date-and-time editors
 * save values chosen from the calendar and from the typed-text suggestion tooltip. BasicTest logs
 * in, shows the report as a grid and calls OpenPropertyGridAndInitialize, which selects the test
 * row and opens its Edit dialog. It stores the dialog and both editor models in fields and applies
 * the culture and time format to them. After each save the dialog is opened again and the editors
 * are read anew. Subclasses override the culture, tooltip format, credentials and time format.
 */
using System;

using NUnit.Framework;

using TorveNor;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.Utilities.FrameworkUnitTests;

using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using Welnotec.Components;

namespace JaltaTec.UnitTests.Web.Editors
{

    [TestFixture]
    public class DateTimePickerEditorWebTest
    {
        #region Properties
        /// <summary>
        /// Folder id passed to HomePage together with the "List" view to pick the portal page that
        /// is loaded.
        /// </summary>
        private const string GRID_VIEW_FOLDER_ID = "85979268-cb57-11e6-9be9-902b34b80ee3";
        /// <summary>
        /// Set in BasicTest; the dialog and editor fields below are replaced on every call to
        /// OpenPropertyGridAndInitialize, so they always describe the most recently opened dialog.
        /// </summary>
        private ReportViewerPart reportListPage = null;
        private PropertyGridDialog editDialog = null;
        private RemoteWebDriver remoteWebDriver = null;
        private DateAndTimeEditor endDateTimeEditor;
        private DateAndTimeEditor startDateTimeEditor;

        #region Virtual Properties & Test Cases
        public virtual string Culture => "en-US";
        public virtual string TooltipStringFormat => "MMddyyyy";
        public virtual string UserId => "admin@company.example";
        public virtual string Password => "<admin-password>";
        /// <summary>
        /// Copied onto both editors each time the dialog opens; the 12-hour subclass returns
        /// Hours12 and also switches the portal setting to match.
        /// </summary>
        public virtual TimeFormats TimeFormat => TimeFormats.Hours24;
        #endregion
        #endregion

        #region Setup
        [OneTimeSetUp]
        public void Init()
        {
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

                FrameworkUnitTestAssertion.Assert(endDateTimeEditor.IsLoaded(), "DateTime Editor not found on 'Edit Date Time Editors Test' property grid dialog");

                //Select Date from Calendar
                DateTime endDateTime = new DateTime(2010, 3, 3, 15, 25, 00);
                // Under the 12-hour subclass, 15:25 is an afternoon time and 05:20 a morning one.
                DateTime startDateTime = new DateTime(2008, 1, 1, 05, 20, 00);
                
                endDateTimeEditor.SelectDateTimeFromCalendar(endDateTime, true);
                startDateTimeEditor.SelectDateTimeFromCalendar(startDateTime, true);

                editDialog.SubmitValueOnPropertyGrid();
                FrameworkUnitTestAssertion.Assert(editDialog.PropertyGrid.IsPropertyGridClosed(), "Unable to save property grid after updating DateTime Editor value using calendar");
                // Waits for the save spinner to clear before the row is selected and edited again.
                endDateTimeEditor.WaitUntilSpinnerGone();

                // Reopening builds new editor models, so the checks below read what the dialog
                // shows after the save.
                OpenPropertyGridAndInitialize(reportListPage);
                FrameworkUnitTestAssertion.Assert(endDateTimeEditor.IsLoaded(), "Unable to edit property grid again once DateTime editor value has been changed and saved.");
                FrameworkUnitTestAssertion.Assert(endDateTimeEditor.DateControl.HasDateTimeValue(endDateTime), $"DateTime value does not get saved when selecting using calendar for EndDate editor.Expected:'{endDateTime}' Getting:'{endDateTimeEditor.DateControl.Value}'");
                FrameworkUnitTestAssertion.Assert(startDateTimeEditor.DateControl.HasDateTimeValue(startDateTime), $"DateTime value does not get saved when selecting using calendar for StartDate editor.Expected:'{startDateTime}' Getting:'{startDateTimeEditor.DateControl.Value}'");

                //Select Date from suggestion tooltip
                endDateTime = new DateTime(2015, 5, 5, 00, 00, 00);
                // The typed text holds only the date, so the expected suggestions are at midnight.
                startDateTime = new DateTime(2018, 4, 6, 00, 00, 00);

                // With the default MMddyyyy the end value is typed as 05052015; ddMMyyyy gives the
                // same digits because day and month are both 5.
                endDateTimeEditor.DateControl.OpenToolTipForText(endDateTime.ToString(TooltipStringFormat));
                FrameworkUnitTestAssertion.Assert(endDateTimeEditor.DateControl.SuggestionTooltip.IsToolTipOpened(), "Suggestion tool tip does not opened for text '050515' for EndDate editor.");
                FrameworkUnitTestAssertion.Assert(endDateTimeEditor.DateControl.ToolTipHasSuggestion(endDateTime), $"Suggestion tool tip does not have correct suggestion for text '050515' for EndDate editor.Expected:'{endDateTime}' Getting:'{endDateTimeEditor.DateControl.GetSuggestedDateTime()}'");
                endDateTimeEditor.DateControl.SuggestionTooltip.SelectToolTipSuggestion();

                // Here the order matters: MMddyyyy types 04062018 and ddMMyyyy types 06042018, and
                // either must be suggested as 6 April 2018 00:00.
                startDateTimeEditor.DateControl.OpenToolTipForText(startDateTime.ToString(TooltipStringFormat));
                FrameworkUnitTestAssertion.Assert(endDateTimeEditor.DateControl.SuggestionTooltip.IsToolTipOpened(), "Suggestion tool tip does not opened for text '040618' for StartDate editor.");
                FrameworkUnitTestAssertion.Assert(endDateTimeEditor.DateControl.ToolTipHasSuggestion(startDateTime), $"Suggestion tool tip does not have correct suggestion for text '040618' for StartDate editor.Expected:'{startDateTime}' Getting:'{startDateTimeEditor.DateControl.GetSuggestedDateTime()}'");
                startDateTimeEditor.DateControl.SuggestionTooltip.SelectToolTipSuggestion();

                editDialog.SubmitValueOnPropertyGrid();
                FrameworkUnitTestAssertion.Assert(editDialog.PropertyGrid.IsPropertyGridClosed(), "Unable to save property grid after updating DateTime Editor value using suggestion tool tip");
                endDateTimeEditor.WaitUntilSpinnerGone();                

                OpenPropertyGridAndInitialize(reportListPage);
                FrameworkUnitTestAssertion.Assert(endDateTimeEditor.IsLoaded(), "Unable to edit property grid again once DateTime editor value has been changed and saved.");
                FrameworkUnitTestAssertion.Assert(endDateTimeEditor.DateControl.HasDateTimeValue(endDateTime), $"DateTime value does not get saved when selecting using suggestion tool tip for EndDate editor.Expected:'{endDateTime}' Getting:'{endDateTimeEditor.DateControl.Value}'");
                FrameworkUnitTestAssertion.Assert(startDateTimeEditor.DateControl.HasDateTimeValue(startDateTime), $"DateTime value does not get saved when selecting using suggestion tool tip for StartDate editor.Expected:'{startDateTime}' Getting:'{startDateTimeEditor.DateControl.Value}'");

                // Sets both editors to the current date and time and saves with no check, so the
                // row no longer holds the values asserted above.
                endDateTimeEditor.SelectDateTimeFromCalendar(DateTime.Now, true);
                startDateTimeEditor.SelectDateTimeFromCalendar(DateTime.Now, true);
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
            string nameOfRow = "DateTimeEditorTest";
            reportListPage.ReportViewer.GridView.SelectEntity(nameOfRow);            
            reportListPage.ReportViewer.ReportPreviewActionPanel.RunAction("Edit");
            editDialog = new PropertyGridDialog(page, "Edit Date Time Editors Test", true, true);
            editDialog.IsColumnPropertyEditorDialog = true;
            endDateTimeEditor = editDialog.PropertyGrid.GetEditorByDataLabel<DateAndTimeEditor>("EndDate");
            startDateTimeEditor = editDialog.PropertyGrid.GetEditorByDataLabel<DateAndTimeEditor>("StartDate");

            // Culture and time format are applied to the newly built editor models on every open.
            endDateTimeEditor.DateControl.Culture = this.Culture;
            startDateTimeEditor.DateControl.Culture = this.Culture;

            endDateTimeEditor.TimeFormat = TimeFormat;
            startDateTimeEditor.TimeFormat = TimeFormat;
        }
    }
}
