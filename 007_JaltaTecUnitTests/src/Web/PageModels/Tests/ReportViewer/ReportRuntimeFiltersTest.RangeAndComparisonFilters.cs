/*
 * Drives a report viewer's runtime filters in a browser through NUnit tests and checks what the
 * grid shows after each filter change. Each test runs its body as a lambda that
 * WebTestRunner.RunTest gives a RemoteWebDriver. The body opens a portal page, switches the viewer
 * to Grid mode and edits filter values in the property-grid dialog. The edit steps run in a fixed
 * order: ClickOnEditLink, GetEditFiltersDialog, GetEditorByDataLabel, Clear, set Text, then
 * SubmitValueOnPropertyGrid. After each submit the test checks column values, numeric minimum and
 * maximum, or the no-data state. Filter changes sit inside try/finally so the configuration Reset
 * runs even when an assertion throws.
 */
using System;
using OpenQA.Selenium.Remote;
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
    public partial class ReportRuntimeFiltersTest
    {
        /// <summary>
        /// Checks that string filters match special characters literally. The test expects exactly
        /// one row for "Character Equals" set to "*", then one row for "Char Name Contains" set to
        /// "(". If "*" acted as a wildcard, every row would come back and the single-row assertion
        /// would fail.
        /// </summary>
        [Test]
        public void FilteringWithSpecialCharacter()
        {
            // The whole test body is this lambda, which receives the RemoteWebDriver from
            // WebTestRunner.RunTest.
            WebTestRunner.RunTest(new Action<RemoteWebDriver>((driver) =>
            {
                // The page is found by a folder ID and a page name, and it holds the report whose
                // rows contain special characters.
                HomePage homePage = new HomePage(driver, "39305ddc-e3dc-11e7-b04a-902b34bb47a3", "PageContainingReportWithSpecialCharacters");
                // Waits for the portal spinner, for at most five seconds, so the component lookup
                // below runs against the loaded page.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The viewer component is looked up by a fixed ID on that page.
                ReportViewerPart reportViewer = homePage.GetComponentByID<ReportViewerPart>("74d6ddaa-e54c-4f18-aa5a-c5680681212e");
                // Grid mode is set first because every check below reads GridView column values.
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // These load checks sit outside the try, so a failure here skips the reset, which
                // is fine because no filter has been changed yet.
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "Report viewer with 'PageContainingReportWithSpecialCharacters' is not loaded");
                // Grid View must already be showing before the filter edits, or the column
                // assertions below would read nothing useful.
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Report viewer with 'PageContainingReportWithSpecialCharacters' not loaded with Grid View as default.");
                // Everything from here on changes filter values, so the finally block must reset
                // them whether the assertions pass or fail.
                try
                {
                    // The filter holder has to be loaded and shown before its edit link can be
                    // clicked below.
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.RuntimeFilter.IsLoaded(), "Runtime editable filters not loaded when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.RuntimeFilter.IsDisplayed(), "Runtime editable filters not Displayed when there are runtime filters attached to report");
                    // Clicking the edit link opens the dialog, and GetEditFiltersDialog then
                    // returns its wrapper.
                    reportViewer.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // The dialog's property grid holds one editor per runtime filter, each found
                    // by its data label.
                    PropertyGridDialog propertyDialogue = reportViewer.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    // Editors are matched by their visible data label, so renaming a filter in the
                    // report breaks this lookup.
                    StringEditor equalsText = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Character Equals");
                    equalsText.Clear();
                    equalsText.Text = "*";
                    // Submitting applies the filter and reloads the grid, which is why the spinner
                    // wait follows.
                    propertyDialogue.SubmitValueOnPropertyGrid();
                    // Waiting for spinner to come and and go
                    homePage.WaitUntilSpinnerGone();

                    // Column "Character" at index 0 must hold only "*", that is, one row. A
                    // wildcard reading of "*" would return every row and fail here.
                    reportViewer.ReportViewer.GridView.AssertColumnValues("Character", 0, new string[] { "*" }, "Character column values are not matching when runtime filter 'Character Equals' set to :'*'");
                    // The same single row is checked through its name column at index 1, which
                    // confirms it is the asterisk row and not some other one.
                    reportViewer.ReportViewer.GridView.AssertColumnValues("Char Name", 1, new string[] { "Asterisk" }, "Char Name column values are not matching when runtime filter 'Character Equals' set to :'*'");

                    //Resetting the filter
                    reportViewer.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // Reopens the edit dialog to set up the second case.
                    propertyDialogue = reportViewer.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // The equals filter is cleared first; otherwise both filters would apply
                    // together. The "*" row's name "Asterisk" contains no "(", so no row would
                    // match and the assertions below would fail.
                    equalsText = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Character Equals");
                    // Clearing the editor leaves "Character Equals" empty so that it no longer
                    // narrows the rows.
                    equalsText.Clear();
                    // The edit link is not clicked again here, so this fetches the dialog already
                    // open, where the cleared equals filter is still waiting to be submitted with
                    // the next change.
                    propertyDialogue = reportViewer.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // "Char Name Contains" does a substring match on the name column.
                    StringEditor stringText = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Char Name Contains");
                    stringText.Clear();
                    // "(" is used as the search text, so only names holding a literal parenthesis
                    // should match.
                    stringText.Text = "(";
                    // This one submit carries both edits: the cleared equals filter and the new
                    // contains filter.
                    propertyDialogue.SubmitValueOnPropertyGrid();
                    // Waiting for spinner to come and and go
                    homePage.WaitUntilSpinnerGone();
                    // Only one row is expected, the one whose character is the backtick.
                    reportViewer.ReportViewer.GridView.AssertColumnValues("Character", 0, new string[] { "`" }, "Character column values are not matching when runtime filter 'Char Name Contains' set to :'('");
                    // Its name, "Grave accent (backtick)", is the only one containing "(", which
                    // is why exactly one row is expected.
                    reportViewer.ReportViewer.GridView.AssertColumnValues("Char Name", 1, new string[] { "Grave accent (backtick)" }, "Char Name column values are not matching when runtime filter 'Char Name Contains' set to :'('");
                }
                finally
                {
                    // Runs whether or not the assertions above threw, and puts the report's
                    // filters back through the configuration menu's Reset.
                    reportViewer.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                }
            }));
        }
        /// <summary>
        /// Checks an in-range filter on a report opened from a list page through the Run Report
        /// action. The default range is 6000 to 9000. The range is then changed to 7000 to 8000,
        /// and a fresh dialog must show the new bounds both in its grid and in the filter holder.
        /// </summary>
        [Test]
        public void InRangeRuntimeFilter()
        {
            WebTestRunner.RunTest(new Action<RemoteWebDriver>((driver) =>
            {
                // The folder, the page and the grid component ID are class-level constants shared
                // with other tests.
                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, LIST_PAGE);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart gridViewPart = homePage.GetComponentByID<ReportViewerPart>(GRID_VIEW_COMPONENT_ID);
                gridViewPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // The same report name selects the row in the list and is handed to
                // RunReportDialog.
                string reportName = "In Range Filter Report";

                // The row must be selected first, because the preview panel's "Run Report" action
                // works on the selected entity.
                gridViewPart.ReportViewer.GridView.SelectEntity(reportName);
                gridViewPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                // Wraps the dialog that the Run Report action opened for this report.
                RunReportDialog dialog = new RunReportDialog(homePage, reportName);

                // The dialog's viewer is switched to Grid separately, since it is not the list
                // page's viewer.
                dialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(dialog.ReportViewerPart.IsReportViewerPartLoaded(), "'" + reportName + "' report not loaded");
                FrameworkUnitTestAssertion.Assert(dialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                // Filter edits start inside this try, so the finally block can reset them.
                try
                {
                    FrameworkUnitTestAssertion.Assert(dialog.ReportViewerPart.RuntimeFilter.IsLoaded(), "Runtime editable filters not loaded when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(dialog.ReportViewerPart.RuntimeFilter.IsDisplayed(), "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    //Testing default values From : 6000 To :9000
                    dialog.ReportViewerPart.GridView.AssertMaxNumericValueInColumn(9000, "Price", 1, "Fail : Report : Default filter is set to From : 6000 To :9000 values, Maximum value is exceeding the given range");
                    // Together with the maximum check above, this bounds every Price value in
                    // column 1 between 6000 and 9000. For example, a row priced 9500 fails the
                    // maximum check and one priced 5000 fails this one.
                    dialog.ReportViewerPart.GridView.AssertMinNumericValueInColumn(6000, "Price", 1, "Fail : Report : Default filter is set to From : 6000 To :9000 values, Minimum value is exceeding the given range");

                    // Reads the text shown next to the "To:" label in the filter holder. It is
                    // compared as an exact string, so a formatted value such as "9,000" would
                    // fail.
                    string filtervalue = dialog.ReportViewerPart.RuntimeFilter.GetFilterValue("To:");
                    FrameworkUnitTestAssertion.Assert(filtervalue == "9000", "Fail: Filter value does not set on the filter holder. Expected is '9000' and actual is '" + filtervalue + "'");
                    // The lower bound is read the same way through its "From:" label and must read
                    // "6000".
                    filtervalue = dialog.ReportViewerPart.RuntimeFilter.GetFilterValue("From:");
                    FrameworkUnitTestAssertion.Assert(filtervalue == "6000", "Fail: Filter value does not set on the filter holder. Expected is '6000' and actual is '" + filtervalue + "'");

                    //Changing default runtime filter values to From : 7000 To :8000

                    dialog.ReportViewerPart.RuntimeFilter.ClickOnEditLink();

                    // The From and To editors are both string editors, so the numbers are typed as
                    // text.
                    PropertyGridDialog propertyDialogue = dialog.ReportViewerPart.RuntimeFilter.GetEditFiltersDialog();
                    StringEditor equalsText = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("From");
                    equalsText.Clear();
                    // 7000 to 8000 is a narrower range inside the 6000 to 9000 default, so the
                    // grid should shrink.
                    equalsText.Text = "7000";

                    StringEditor stringText = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("To");
                    stringText.Clear();
                    stringText.Text = "8000";
                    // Submits both bounds together, so they take effect as one new range.
                    propertyDialogue.SubmitValueOnPropertyGrid();

                    //Open Dialogue Again after changing the filter values
                    dialog = new RunReportDialog(homePage, reportName);
                    // After the submit a new wrapper is built for the same report name, and Grid
                    // mode is set on it before the grid is read.
                    dialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                    // The upper bound is now 8000, so a row priced 8500, valid under the default,
                    // now fails this check.
                    dialog.ReportViewerPart.GridView.AssertMaxNumericValueInColumn(8000, "Price", 1, "Fail : Report : Default filter is set to From : 7000 To :8000 values, Maximum value is exceeding the given range");
                    // The lower bound is now 7000, so a row priced 6500 now fails.
                    dialog.ReportViewerPart.GridView.AssertMinNumericValueInColumn(7000, "Price", 1, "Fail : Report : Default filter is set to From : 7000 To :8000 values, Minimum value is exceeding the given range");

                    //Validaiting report shows changed default runtime values
                    filtervalue = dialog.ReportViewerPart.RuntimeFilter.GetFilterValue("To:");
                    // The filter holder must show the submitted "8000", which proves the new value
                    // reached the displayed filter and not just the grid.
                    FrameworkUnitTestAssertion.Assert(filtervalue == "8000", "Fail: Filter value does not set on the filter holder. Expected is '8000' and actual is '" + filtervalue + "'");
                    filtervalue = dialog.ReportViewerPart.RuntimeFilter.GetFilterValue("From:");
                    // The lower bound label must likewise show "7000".
                    FrameworkUnitTestAssertion.Assert(filtervalue == "7000", "Fail: Filter value does not set on the filter holder. Expected is '7000' and actual is '" + filtervalue + "'");
                }
                finally
                {
                    //Resetting the filter
                    dialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().Reset();
                    // After the reset, Grid mode is set again on the dialog's viewer.
                    dialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
            }));
        }

        /// <summary>
        /// Repeats the in-range check on a page that embeds the report viewer directly. Filters are
        /// edited in place and there is no Run Report dialog, so the test waits for the spinner
        /// after the submit before reading the grid.
        /// </summary>
        [Test]
        public void InRangeFilterOnPage()
        {
            // The page name is captured by the lambda below.
            string pageName = "InRangeFilterTest";
            WebTestRunner.RunTest(new Action<RemoteWebDriver>((driver) =>
            {
                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, pageName);

                // This page uses a two-second spinner wait rather than five.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("560f397e-abed-4495-a52e-17961a599c96");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Filter edits start inside this try, so the finally block can reset them.
                try
                {
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsLoaded(), "Runtime editable filters not loaded when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsDisplayed(), "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    //Testing default values From : 6000 To :9000
                    reportViewerPart.ReportViewer.GridView.AssertMaxNumericValueInColumn(9000, "Price", 1, "Fail : Report : Default filter is set to From : 6000 To :9000 values, Maximum value is exceeding the given range");
                    // Checks the default range: every Price in column 1 must lie between 6000 and
                    // 9000.
                    reportViewerPart.ReportViewer.GridView.AssertMinNumericValueInColumn(6000, "Price", 1, "Fail : Report : Default filter is set to From : 6000 To :9000 values, Minimum value is exceeding the given range");

                    //Changing default runtime filter values
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();

                    // The same From and To labels as in the dialog-based test are used here.
                    PropertyGridDialog propertyDialogue = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    StringEditor equalsText = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("From");
                    equalsText.Clear();
                    equalsText.Text = "7000";

                    StringEditor stringText = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("To");
                    stringText.Clear();
                    stringText.Text = "8000";
                    // The grid reloads in place after the submit, so the spinner must be gone
                    // before the min and max checks read new values.
                    propertyDialogue.SubmitValueOnPropertyGrid();
                    // Waiting for spinner to come and and go
                    homePage.WaitUntilSpinnerGone();
                    //Testing changed values
                    reportViewerPart.ReportViewer.GridView.AssertMaxNumericValueInColumn(8000, "Price", 1, "Fail : Report : Default filter is set to From : 7000 To :8000 values, Maximum value is exceeding the given range");
                    // The new 7000 to 8000 bounds must hold for every Price row.
                    reportViewerPart.ReportViewer.GridView.AssertMinNumericValueInColumn(7000, "Price", 1, "Fail : Report : Default filter is set to From : 7000 To :8000 values, Minimum value is exceeding the given range");
                }
                finally
                {
                    //Resetting the filter
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                }
            }));
        }

        /// <summary>
        /// Checks a strict "Age Greater Than" filter together with an inclusive "Age Less Than Or
        /// Equal To" filter. Five ranges are tried; they show that the lower bound is excluded, the
        /// upper bound is included, and a range matching no age brings up the no-data message.
        /// </summary>
        [Test]
        public void NumericGreaterThanAndLessThanEqualToFilter()
        {
            // This page is also used by the next test, which looks up a different viewer component
            // on it.
            string pageName = "NumericFieldFilterPage";
            WebTestRunner.RunTest(new Action<RemoteWebDriver>((driver) =>
            {
                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, pageName);

                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("91255a67-c149-4fed-8c51-6e21817a5bed");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Filter edits start inside this try, so the finally block can reset them.
                try
                {
                    // Under the default filters the grid shows five rows with ages 25, 22, 30, 30
                    // and 27.
                    string[] defaultResultStrings = new string[] { "25", "22", "30", "30", "27" };

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsLoaded(), "Runtime editable filters not loaded when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsDisplayed(), "Runtime editable filters not Displayed when there are runtime filters attached to report");
                    //Testing default values
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Age", 1, defaultResultStrings, "Fail :RVSP: Age Column values are not matching when runtime filter is applied with default values");

                    //Testing range with min = 22 and max = 27
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();

                    // Each range change reopens the dialog through the edit link and sets both
                    // bounds before one submit.
                    PropertyGridDialog propertyDialogue = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    StringEditor stringEditor = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Age Greater Than");
                    stringEditor.Clear();
                    stringEditor.Text = "22";

                    StringEditor lessThanOrEqualTo = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Age Less Than Or Equal To");
                    lessThanOrEqualTo.Clear();
                    // The upper bound of 27 is inclusive.
                    lessThanOrEqualTo.Text = "27";
                    propertyDialogue.SubmitValueOnPropertyGrid();
                    // With greater than 22 and at most 27, the strict bound drops 22, the
                    // inclusive bound keeps 27, and both 30s are above 27. That leaves 25 and 27.
                    string[] rangeResultStrings = new string[] { "25", "27" };
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Age", 1, rangeResultStrings, "Fail :RVSP: Age Column values are not matching when runtime filter is applied with Greater than : 22 " + " and Less than equal to :27 ");

                    //Testing range with min = 25 and max = 31
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();

                    propertyDialogue = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    stringEditor = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Age Greater Than");
                    stringEditor.Clear();
                    stringEditor.Text = "25";

                    lessThanOrEqualTo = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Age Less Than Or Equal To");
                    lessThanOrEqualTo.Clear();
                    // The upper bound is raised to 31, which is above every age on the page.
                    lessThanOrEqualTo.Text = "31";
                    propertyDialogue.SubmitValueOnPropertyGrid();

                    // With greater than 25 and at most 31, 25 and 22 drop out, leaving 30, 30 and
                    // 27.
                    string[] rangeResultStrings2 = new string[] { "30", "30", "27" };
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Age", 1, rangeResultStrings2, "Fail :RVSP: Age Column values are not matching when runtime filter is applied with Greater than : 25 " + " and Less than equal to :31 ");

                    //Testing range with min = 0 and max = 10
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();

                    propertyDialogue = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    stringEditor = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Age Greater Than");
                    stringEditor.Clear();
                    stringEditor.Text = "0";

                    lessThanOrEqualTo = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Age Less Than Or Equal To");
                    lessThanOrEqualTo.Clear();
                    lessThanOrEqualTo.Text = "10";
                    // With greater than 0 and at most 10, no age on the page is 10 or less, so the
                    // grid must show its no-data message.
                    propertyDialogue.SubmitValueOnPropertyGrid();
                    //No data to display message validation
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2), "Fail :RVSP: 'No Data to Display' message has to be shown after runtime filter is applied with Greater than : 0 "
                        + " and Less than equal to :10 ");

                    //Testing range with min = 50 and max = 100
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();

                    propertyDialogue = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    stringEditor = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Age Greater Than");
                    stringEditor.Clear();
                    // A lower bound of 50 is above every age on the page.
                    stringEditor.Text = "50";

                    lessThanOrEqualTo = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Age Less Than Or Equal To");
                    lessThanOrEqualTo.Clear();
                    lessThanOrEqualTo.Text = "100";
                    // With greater than 50 and at most 100, no row remains. The spinner wait
                    // follows, then the no-data check below.
                    propertyDialogue.SubmitValueOnPropertyGrid();
                    // Waiting for spinner to come and and go
                    reportViewerPart.WaitUntilSpinnerGone();
                    //No data to display message validation
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2), "Fail :RVSP: 'No Data to Display' message has to be shown after runtime filter is applied with Greater than : 50 "
                        + " and Less than equal to :100 ");

                    //Testing range with min = 0 and max = 50
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();

                    propertyDialogue = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    stringEditor = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Age Greater Than");
                    stringEditor.Clear();
                    stringEditor.Text = "0";

                    lessThanOrEqualTo = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Age Less Than Or Equal To");
                    lessThanOrEqualTo.Clear();
                    // An upper bound of 50 covers every age on the page.
                    lessThanOrEqualTo.Text = "50";
                    propertyDialogue.SubmitValueOnPropertyGrid();

                    // With greater than 0 and at most 50, all five ages fall inside, so the
                    // default array is reused as the expected result.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Age", 1, defaultResultStrings, "Fail :RVSP: Age Column values are not matching when runtime filter is reset with default values");

                }
                finally
                {
                    //Resetting the filter
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                }
            }));
        }


        /// <summary>
        /// Checks the mirror pair: a strict "Age Less Than" filter with an inclusive "Age Greater
        /// Than Or Equal To" filter. It uses a different viewer component on the same page, whose
        /// default result is 25, 22 and 27.
        /// </summary>
        [Test]
        public void LessThanAndGreaterThanEqualToFilter()
        {
            string pageName = "NumericFieldFilterPage";
            WebTestRunner.RunTest(new Action<RemoteWebDriver>((driver) =>
            {
                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, pageName);

                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                // This is a different component ID from the previous test's, on the same page.
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("50d04062-7f32-412a-ad2e-601a50f288e9");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Filter edits start inside this try, so the finally block can reset them.
                try
                {
                    // The default filters show three rows here, not the five of the other
                    // component.
                    string[] defaultResultStrings = new string[] { "25", "22", "27" };

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsLoaded(), "Runtime editable filters not loaded when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsDisplayed(), "Runtime editable filters not Displayed when there are runtime filters attached to report");
                    //Testing default values

                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Age", 1, defaultResultStrings, "Fail :RVSP: Age Column values are not matching when runtime filter is applied with default values");

                    //Testing range with >= 20 and < 27
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();

                    // Both bounds are set in the same dialog and take effect together on submit.
                    PropertyGridDialog propertyDialogue = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    StringEditor lessThan = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Age Less Than");
                    lessThan.Clear();
                    // A strict upper bound of 27 excludes the age 27 itself.
                    lessThan.Text = "27";

                    StringEditor greaterThanOrEqualTo = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Age Greater Than Or Equal To");
                    greaterThanOrEqualTo.Clear();
                    greaterThanOrEqualTo.Text = "20";
                    propertyDialogue.SubmitValueOnPropertyGrid();

                    // With less than 27 and at least 20, the strict upper bound drops 27, leaving
                    // 25 and 22.
                    string[] rangeResultStrings = new string[] { "25", "22" };
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Age", 1, rangeResultStrings, "Fail :RVSP: Age Column values are not matching when runtime filter is applied with Less than : 27 "
                        + " and Greater than equal to :20 ");

                    //Testing range with Less than = 30 and >= 20
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();

                    propertyDialogue = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    lessThan = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Age Less Than");
                    lessThan.Clear();
                    // Raising the strict upper bound to 30 lets 27 back in.
                    lessThan.Text = "30";

                    greaterThanOrEqualTo = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Age Greater Than Or Equal To");
                    greaterThanOrEqualTo.Clear();
                    greaterThanOrEqualTo.Text = "20";
                    propertyDialogue.SubmitValueOnPropertyGrid();

                    // With less than 30 and at least 20, all three default ages (25, 22 and 27)
                    // pass again.
                    string[] rangeResultStrings2 = new string[] { "25", "22", "27" };
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Age", 1, rangeResultStrings2, "Fail :RVSP: Age Column values are not matching when runtime filter is applied with Less than : 30 "
                        + " and Less than equal to :20 ");

                    //Testing range with Less than = 0 and >= 25
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();

                    propertyDialogue = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    lessThan = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Age Less Than");
                    lessThan.Clear();
                    lessThan.Text = "0";

                    greaterThanOrEqualTo = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Age Greater Than Or Equal To");
                    greaterThanOrEqualTo.Clear();
                    greaterThanOrEqualTo.Text = "25";
                    // Less than 0 and at least 25 cannot both hold for any age, so no rows are
                    // expected.
                    propertyDialogue.SubmitValueOnPropertyGrid();
                    //No data to display message validation
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2), "Fail :RVSP: 'No Data to Display' message has to be shown after runtime filter is applied with Less than : 0 "
                        + " and Greater than equal to :25 ");

                    //Testing range with Less than = 25 and >= 30
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();

                    propertyDialogue = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    lessThan = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Age Less Than");
                    lessThan.Clear();
                    lessThan.Text = "25";

                    greaterThanOrEqualTo = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Age Greater Than Or Equal To");
                    greaterThanOrEqualTo.Clear();
                    greaterThanOrEqualTo.Text = "30";
                    // Less than 25 and at least 30 is also an empty range, so the no-data message
                    // must appear again.
                    propertyDialogue.SubmitValueOnPropertyGrid();
                    //No data to display message validation
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2), "Fail :RVSP: 'No Data to Display' message has to be shown after runtime filter is applied with Less than : 25"
                        + " and Greater than equal to :30 ");

                    //Testing range with Less than and greater than defaults
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();

                    propertyDialogue = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    lessThan = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Age Less Than");
                    lessThan.Clear();
                    lessThan.Text = "30";

                    greaterThanOrEqualTo = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Age Greater Than Or Equal To");
                    greaterThanOrEqualTo.Clear();
                    greaterThanOrEqualTo.Text = "22";
                    // With less than 30 and at least 22, the inclusive bound keeps 22, giving back
                    // 25, 22 and 27.
                    propertyDialogue.SubmitValueOnPropertyGrid();

                    // These values match the defaults, so the default array is reused to confirm
                    // that the filter has been restored.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Age", 1, defaultResultStrings, "Fail :RVSP: Age Column values are not matching when runtime filter is reset with default values");
                }
                finally
                {
                    //Resetting the filter
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                }
            }));
        }

        /// <summary>
        /// Checks an "Age Equals" filter. By default it shows two rows aged 30. Setting it to 27
        /// must leave one row, and setting it back to 30 must bring both rows back.
        /// </summary>
        [Test]
        public void EqualsToFilter()
        {
            string pageName = "EqualsToAndDoesNotEqualToFilterPage";
            WebTestRunner.RunTest(new Action<RemoteWebDriver>((driver) =>
            {
                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, pageName);

                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                // A viewer on the equals filter page, looked up by its own component ID.
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("89d10236-b107-4963-bf88-596b5a0b7243");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Filter edits start inside this try, so the finally block can reset them.
                try
                {
                    // The default equals filter matches two rows, both aged 30.
                    string[] defaultResultStrings = new string[] { "30", "30" };

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsLoaded(), "Runtime editable filters not loaded when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsDisplayed(), "Runtime editable filters not Displayed when there are runtime filters attached to report");
                    //Testing default values

                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Age", 1, defaultResultStrings, "Fail :RVSP: Age Column values are not matching when runtime filter is applied with default values");

                    //Testing Age Equals 27
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();

                    PropertyGridDialog propertyDialogue = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    StringEditor equalTo = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Age Equals");
                    equalTo.Clear();
                    // The equals value is replaced with 27, so only rows aged exactly 27 remain.
                    equalTo.Text = "27";
                    propertyDialogue.SubmitValueOnPropertyGrid();

                    // Exactly one row on this page has age 27.
                    string[] filteredResultStrings = new string[] { "27" };
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Age", 1, filteredResultStrings, "Fail :RVSP: Age Column values are not matching when runtime filter is applied with Equals To : 27");

                    //Resetting the filter
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();

                    propertyDialogue = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    equalTo = propertyDialogue.PropertyGrid.GetEditorByDataLabel<StringEditor>("Age Equals");
                    equalTo.Clear();
                    // Setting the value back to 30 restores the default result before the finally
                    // block runs the configuration Reset.
                    equalTo.Text = "30";
                    propertyDialogue.SubmitValueOnPropertyGrid();

                    // Both rows aged 30 must come back, matching the default array.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Age", 1, defaultResultStrings, "Fail :RVSP: Age Column values are not matching when runtime filter is reset with default values");

                }
                finally
                {
                    //Resetting the filter
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                }
            }));
        }
    }
}
