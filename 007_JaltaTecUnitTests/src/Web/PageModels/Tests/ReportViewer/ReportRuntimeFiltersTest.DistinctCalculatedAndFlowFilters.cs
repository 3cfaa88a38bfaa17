/*
 * Drives three browser tests of a report viewer's runtime filters through page-model classes over
 * a Selenium RemoteWebDriver supplied by WebTestRunner.RunTest. Each test opens a portal page and
 * finds a report viewer, either directly or inside a run-report dialog. It switches the viewer to
 * grid mode and asserts a baseline of "First Name" values. It then repeats a cycle: open the
 * edit-filters property grid dialog, set or clear editors by their data labels, submit, and assert
 * the filtered rows. A try/finally resets the report configuration from the report header, so a
 * failing assertion still leaves the report in its reset state for later tests.
 */
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
    [FrameworkUnitTestCategory("Page Controls", "Page Reports")]
    [TestFixture]
    public partial class ReportRuntimeFiltersTest
    {
        /// <summary>
        /// Checks a combo-box runtime filter on a plain column and then on a calculated column. The
        /// baseline has five rows and "Kiran" appears twice, so selecting "Kiran" must leave
        /// exactly two rows.
        /// </summary>
        [Test]
        public void DistinctListFilterTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                // The last argument names the page inside the runtime-filter folder, and each test
                // opens its own page.
                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, "DistinctListPickerPage");
                // Waits up to 5 seconds for the portal spinner before looking up the component, so
                // the lookup does not run against a page that is still loading.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The GUID picks the viewer component on the page; the finally block looks it up
                // again with the same ID.
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("35ce8b5d-e5f1-4f63-8439-44532a92304a");
                // Grid mode is required because every later check reads rows through GridView.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // These four checks are preconditions: if any fails, the test stops before the try
                // block, so no reset is attempted.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Fail: Report viewer not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail: Report data not loaded with gridview");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsLoaded(), "Fail: Runtime editable filters not loaded when there are runtime filters attached to the report");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsDisplayed(), "Fail: Runtime editable filters not loaded when there are runtime filters attached to the report");
                // Duplicates matter here: the two "Kiran" entries are what make the later expected
                // row count 2.
                string[] firstName_BeforeFilterApplied = { "Priya", "Rohan", "Kiran", "Nikhil", "Kiran" };
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, firstName_BeforeFilterApplied, "Fail: Values on 'First Name' column does not matching when no runtime filter is applied");
                try
                {
                    // The edit link opens the dialog; GetEditFiltersDialog then returns a page
                    // model for that open dialog.
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    PropertyGridDialog propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // Editors are found by their data label, which combines the column name and
                    // the filter operator.
                    ComboEditor valueEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Equals");
                    // The drop-down is opened before SelectItem so the item list is present to
                    // choose from.
                    valueEditor.ClickOnDropDownButton();
                    valueEditor.SelectItem("Kiran");
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    // Waits for the spinner so the row count below is read from the refreshed
                    // grid, not the old one.
                    reportViewerPart.WaitUntilSpinnerGone();

                    //Assert column count and value of the columns after applying runtime filter
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(3)), $"Fail:After applying filter on string type column, row data count does not match. Expected row count is 2 but getting { reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}");
                    
                    // Both filtered rows must read "Kiran", which shows the filter matched on
                    // value and did not simply cut the row count.
                    string[] firstName_AfterRunTimeFilter = { "Kiran", "Kiran" };
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, firstName_AfterRunTimeFilter, "Fail: First Name column values not matching when runtime filter applied on 'First Name' column is set to 'Kiran'");

                    // Apply filter on calculated column
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // The dialog closed on submit, so it is fetched again after the edit link
                    // reopens it.
                    propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    valueEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Equals");
                    // The "Kiran" selection is cleared first. Left in place, it would apply
                    // together with the calculated-column filter, and the next check would not
                    // isolate the calculated column.
                    valueEditor.Clear();                    
                    // Here the calculated column "combine_text_fields Contains" is a combo of
                    // distinct values; the same label is a free-text StringEditor in
                    // RunTimeFilterOnCalculatedColumns below.
                    ComboEditor valueEditorOnCalcColumn = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("combine_text_fields Contains"); 
                    valueEditorOnCalcColumn.ClickOnDropDownButton();
                    valueEditorOnCalcColumn.SelectItem("Priya Desai");
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    reportViewerPart.WaitUntilSpinnerGone();

                    // "Priya" occurs once in the baseline, so one row is expected.
                    string[] firstNameAfterRunTimeFilterOnCalcColumn = { "Priya" };
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, firstNameAfterRunTimeFilterOnCalcColumn, "Fail: First Name column value not matching when runtime filter applied on calculated column 'combine_text_fields Contains' is set to 'Priya Desai'");
                }
                finally
                {
                    // Runs whether or not the asserts passed. Reset restores the report
                    // configuration. The part is then looked up by the same ID and set back to
                    // grid mode after the reset.
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("35ce8b5d-e5f1-4f63-8439-44532a92304a");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        
        /// <summary>
        /// Walks runtime filters on calculated columns of type string, integer, DateTime, TimeSpan,
        /// boolean and decimal. It uses the reset link between steps and ends with three filters
        /// combined. Each step is checked against the six-row baseline.
        /// </summary>
        [Test]
        public void RunTimeFilterOnCalculatedColumns()
        {

            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                // Unlike the other two tests, there is no portal-spinner wait before the component
                // lookup.
                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, "RunTimeFilterOnCalculatedColumns");
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("c2c0dd04-c2c0-4cc3-96fc-a10fa802c575");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Fail: Report viewer not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail: Report data not loaded with gridview");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsLoaded(), "Runtime editable filters not loaded when there are runtime filters attached to the report");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsDisplayed(), "Runtime editable filters not Displayed when there are runtime filters attached to the report");

                // Six rows with "Martina" twice. The reset checks later expect this same list and
                // a count of 6 again.
                string[] firstName_BeforeFilterApplied = { "Martina", "Martina", "Shane", "Smith", "Mike", "Steve" };
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, firstName_BeforeFilterApplied, "Fail: Values on 'First Name' column does not matching when no RunTimeFiter is applied");
                try
                {
                    // Apply RunTimeFilter on calculated column of type string
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    PropertyGridDialog propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // This report exposes the calculated text filter as a free-text StringEditor,
                    // so the value is typed rather than picked.
                    StringEditor valueEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("combine_text_fields Contains");
                    valueEditor.Text = "Smith";
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    propertyGridDialog.PropertyGrid.IsPropertyGridClosed();
                    // Only the "Smith" row remains.
                    string[] firstNameOnStringFilter = { "Smith" };
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, firstNameOnStringFilter, "Fail: First Name column values are not matching when runtime filter on calculated column 'combine_text_fields Contains' of type string is set to 'Smith'.");

                    //Reset Filter
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnResetLink();
                    // After the reset link, the grid must return to all 6 rows within 2 seconds.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(6, TimeSpan.FromSeconds(2)), $"Fail: After clicking on reset link row data count does not match. Expected row count is 6 but getting { reportViewerPart.ReportViewer.GridView.GetDataRowsCount()} ");
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, firstName_BeforeFilterApplied, "Fail: 'First Name' column values does not match after clicking on reset link");

                    // Check reset button behavior
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    valueEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("combine_text_fields Contains");
                    // The reset link must also empty the saved editor value, not just refresh the
                    // grid; reopening the dialog shows an empty editor.
                    FrameworkUnitTestAssertion.Assert(valueEditor.Text == string.Empty, "Fail: Value from runtime filter option 'combine_text_fields Contains' does not get cleared after clicking on reset link");

                    // The integer filter uses a DigitsEditor. It is cleared before typing so "68"
                    // does not combine with any text already there.
                    DigitsEditor digitsEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("multiply_field_by_value Greater Than Or Equal To");
                    digitsEditor.Clear();
                    digitsEditor.Text = "68";
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    propertyGridDialog.PropertyGrid.IsPropertyGridClosed();
                    // Assert column count and values after applying RunTimeFilter on calculated column of type integer
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2), $"Fail: After filtering by incorrect value on column 'multiply_field_by_value Greater Than Or Equal To' expected is no data to display, but its still displaying data");

                    // Check reset button behavior for apply filter on incorrect value
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnResetLink();
                    // The reset from the empty result must bring back the full six-row baseline.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(6, TimeSpan.FromSeconds(2)), $"Fail: After clicking on reset link row data count does not match. Expected row count is 6 but getting { reportViewerPart.ReportViewer.GridView.GetDataRowsCount()} ");
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, firstName_BeforeFilterApplied, "Fail: 'First Name' column values does not match after clicking on reset link");

                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    digitsEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("multiply_field_by_value Greater Than Or Equal To");
                    // With 68 giving no rows and 64 giving Shane, Smith and Steve, those three
                    // rows hold values from 64 up to below 68.
                    digitsEditor.Text = "64";
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    propertyGridDialog.PropertyGrid.IsPropertyGridClosed();
                    // Three of the six rows pass the ">= 64" filter.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(2)), $"Fail: After applying runtime filter on 'multiply_field_by_value Greater Than Or Equal To' row data count does not match. Expected row count is 3 but getting { reportViewerPart.ReportViewer.GridView.GetDataRowsCount()} ");

                    string[] firstName_AfterRunTimeFilterOnMultiplyField = { "Shane", "Smith", "Steve" };
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, firstName_AfterRunTimeFilterOnMultiplyField, "Fail: First Name column values are not matching when runtime filter on calculated column 'multiply_field_by_value Greater Than or Equal To' of type int is set to '64'.");

                    // Apply RunTimeFilter on calculated column of type DateTime
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    digitsEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("multiply_field_by_value Greater Than Or Equal To");
                    // The integer filter is cleared so only the date filter decides the next
                    // result.
                    digitsEditor.Clear();
                    StringEditor dateValueEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("get_date Contains");
                    // "Contains" on a DateTime column matches the text "2018" against the date
                    // values, leaving one Martina row.
                    dateValueEditor.Text = "2018";
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    propertyGridDialog.PropertyGrid.IsPropertyGridClosed();
                    string[] firstName_AfterRunTimeFilterOnDateTimeColumn = { "Martina" };
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, firstName_AfterRunTimeFilterOnDateTimeColumn, "Fail: First Name column values are not matchig when runtime filter on calculated column 'get_date Contains' of type DateTime is set as '2018'.");

                    // Check clearing the DateTime filter value
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    dateValueEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("get_date Contains");
                    // The date filter is cleared, but the dialog is not submitted. The same open
                    // dialog is reused for the TimeSpan filter, so one submit applies both
                    // changes.
                    dateValueEditor.Clear();
                    // Confirms the editor really is empty before the submit relies on it.
                    FrameworkUnitTestAssertion.Assert(dateValueEditor.Text == string.Empty, "Fail: Value from runtime filter option 'get_date Contains' is not cleared");

                    // Apply RunTimeFilter on calculated column of type TimeSpan
                    ComboEditor timeSpanEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("timespan_custom_format_field Does Not Contain");
                    // ClickOnDropDownButton returns the editor, which lets SelectItem be chained.
                    timeSpanEditor.ClickOnDropDownButton().SelectItem("5:00:00");
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    propertyGridDialog.PropertyGrid.IsPropertyGridClosed();
                    // "Does Not Contain 5:00:00" drops three of the six rows, leaving 3.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(2)), $"Fail: After applying runtime filter on 'timespan_custom_format_field Does Not Contain' row data count does not match. Expected row count is 3 but getting { reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}");

                    string[] firstName_AfterRunTimeFilterOnTimeSpanColumn = { "Martina", "Martina", "Mike" };
                    // The rows remaining after excluding "5:00:00" are Martina twice and Mike.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, firstName_AfterRunTimeFilterOnTimeSpanColumn, "Fail: First Name column values are not matching when runtime filter on calculated column 'timespan_custom_format_field Does Not Contain' of type TimeSpan is set to '5:00:00'");

                    // Apply RunTimeFilter on calculated column of type boolean
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    timeSpanEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("timespan_custom_format_field Does Not Contain");
                    // The TimeSpan selection is cleared so the boolean filter is tested alone.
                    timeSpanEditor.Clear();
                    FrameworkUnitTestAssertion.Assert(timeSpanEditor.Text == string.Empty, "Fail: Value from runtime filter option 'timespan_custom_format_field Does Not Contain'");

                    // The boolean column is filtered by typing "No" as text, not by a check box.
                    StringEditor yesNoEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("yes_no_inline_field Equals");
                    yesNoEditor.Text = "No";
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    propertyGridDialog.PropertyGrid.IsPropertyGridClosed();
                    // Three rows have "No", as listed just below.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(2)), $"Fail: After applying runtime filter on 'yes_no_inline_field' row data count does not match. Expected row count is 3 but getting { reportViewerPart.ReportViewer.GridView.GetDataRowsCount()} ");

                    string[] firstName_AfterRunTimeFilterOnBooleanColumn = { "Martina", "Mike", "Steve" };
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, firstName_AfterRunTimeFilterOnBooleanColumn, "Fail: First Name column values are not matching when runtime filter on calculated column 'yes_no_inline_field Equals' of type boolean is set to 'No'.");

                    // Apply RunTimeFilter on calculated column of type decimal
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    yesNoEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("yes_no_inline_field Equals");
                    yesNoEditor.Clear();
                    // The decimal editor is cleared first so "3.95" does not combine with any
                    // earlier text.
                    DigitsEditor decimalEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("subtract_field_by_value Less Than Or Equal To");
                    decimalEditor.Clear();
                    decimalEditor.Text = "3.95";
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    propertyGridDialog.PropertyGrid.IsPropertyGridClosed();

                    // Only Shane has a value at or below 3.95.
                    string[] firstName_AfterRunTimeFilterOnDecimalColumn = { "Shane" };
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, firstName_AfterRunTimeFilterOnDecimalColumn, "Fail : First Name column values are not matching when runtime filter on calculated column 'subtract_field_by_value Less Than Or Equal To' of type decimal is set to '3.95'");

                    // Apply multiple RunTimeFilters together
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // Sets three filters in one dialog before a single submit. The date and
                    // decimal editors still hold earlier values, so they are set again.
                    propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    decimalEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("subtract_field_by_value Less Than Or Equal To");
                    decimalEditor.Clear();
                    dateValueEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("get_date Contains");
                    dateValueEditor.Text = "1991";
                    // The decimal editor is looked up again after the date editor is set, then
                    // cleared and given "4.56".
                    decimalEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("subtract_field_by_value Less Than Or Equal To");
                    decimalEditor.Clear();
                    decimalEditor.Text = "4.56";
                    // valueEditor still has the StringEditor type declared earlier, so it can be
                    // reassigned to the text filter.
                    valueEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("combine_text_fields Contains");
                    valueEditor.Text = "Smith";
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    propertyGridDialog.PropertyGrid.IsPropertyGridClosed();

                    // Only Smith meets "1991" in the date, at most 4.56 in the decimal, and
                    // "Smith" in the combined text together, so the filters are combined and each
                    // must match.
                    string[] firstName_AfterMultipleRunTimeFilters = { "Smith" };
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, firstName_AfterMultipleRunTimeFilters, "Fail: First Name column values are not matching when multiple runtime filter on 'get_date Contains', 'subtract_field_by_value Less Than Or Equal To', and 'combine_text_fields Contains' is set to '1991', '4.56' and 'Smith'");
                }
                finally
                {
                    // Same cleanup as the first test, for this page's viewer ID.
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("c2c0dd04-c2c0-4cc3-96fc-a10fa802c575");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// Opens a report from a list of reports through its "Run Report" action. It then checks a
        /// plain-column and a calculated-column combo filter inside the dialog that opens. The
        /// dialog's six-row baseline is the same as in RunTimeFilterOnCalculatedColumns.
        /// </summary>
        [Test]
        public void RunTimeFilterFromFlow()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, LIST_PAGE);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // This grid lists reports as entities rather than showing report data.
                ReportViewerPart reportPart = homePage.GetComponentByID<ReportViewerPart>(GRID_VIEW_COMPONENT_ID);
                reportPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                string reportName = "RunTimeFilterUsingFlow";
                // The entity must be selected before RunAction, which runs the action on the
                // selected report.
                reportPart.ReportViewer.GridView.SelectEntity(reportName);
                reportPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                // The dialog page model is tied to the report name, which the finally block uses
                // to find the same dialog again.
                RunReportDialog reportDialog = new RunReportDialog(homePage, reportName);
                // Waits for the dialog's viewer to finish loading before switching it to grid
                // mode.
                reportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report does not loaded");
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with grid view");
                string[] firstName_BeforeFilterApplied = { "Martina", "Martina", "Shane", "Smith", "Mike", "Steve" };
                reportDialog.ReportViewerPart.GridView.AssertColumnValues("First Name", 0, firstName_BeforeFilterApplied, "Fail: Values on 'First Name' column does not matching when no runtime filter is applied");

                // Unlike the other tests, every check here goes through
                // reportDialog.ReportViewerPart.
                try
                {
                    reportDialog.ReportViewerPart.RuntimeFilter.ClickOnEditLink();
                    PropertyGridDialog propertyGridDialog = reportDialog.ReportViewerPart.RuntimeFilter.GetEditFiltersDialog();
                    ComboEditor valueEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Equals");
                    valueEditor.ClickOnDropDownButton();
                    valueEditor.SelectItem("Martina");

                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    propertyGridDialog.PropertyGrid.IsPropertyGridClosed();

                    // "Martina" occurs twice in the baseline, so 2 rows are expected.
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(2)), $"Fail: Row data count does not match after applying filter on First Name column. Expected row count is 2 but getting {reportDialog.ReportViewerPart.GridView.GetDataRowsCount()}");

                    string[] firstName_AfterRunTimeFilter = { "Martina", "Martina" };
                    reportDialog.ReportViewerPart.GridView.AssertColumnValues("First Name", 0, firstName_AfterRunTimeFilter, "Fail: First Name column values does not match when runtime filter applied on the column where value is set to 'Martina' ");

                    // Apply filter on calculated column
                    reportDialog.ReportViewerPart.RuntimeFilter.ClickOnEditLink();
                    propertyGridDialog = reportDialog.ReportViewerPart.RuntimeFilter.GetEditFiltersDialog();
                    valueEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Equals");
                    // The "Martina" selection is cleared so it does not apply together with the
                    // calculated-column filter.
                    valueEditor.Clear();

                    ComboEditor valueEditorOnCalcColumn = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("combine_text_fields Contains");
                    valueEditorOnCalcColumn.ClickOnDropDownButton();
                    // Picking "Shane" in the "Contains" combo of the combined text column keeps
                    // one row.
                    valueEditorOnCalcColumn.SelectItem("Shane");
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    propertyGridDialog.PropertyGrid.IsPropertyGridClosed();
                    // One row is expected, and the next check confirms it is Shane's.
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(2)), $"Fail: Row data count does not match after applying filter on 'combine_text_fields Contains' caluculated column. Expected row count is 1 but getting {reportDialog.ReportViewerPart.GridView.GetDataRowsCount()}");

                    string[] firstNameAfterRunTimeFilterOnCalcColumn = { "Shane" };
                    reportDialog.ReportViewerPart.GridView.AssertColumnValues("First Name", 0, firstNameAfterRunTimeFilterOnCalcColumn, "Fail: First Name column values does not matching when runtime filter applied on calculated column where value is set to 'Shane' ");
                }
                finally
                {
                    // The dialog's own report header does the reset. A new RunReportDialog for the
                    // same report name is then built and set back to grid mode.
                    reportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().Reset();
                    reportDialog = new RunReportDialog(homePage, reportName);
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }
    }
}
