/*
 * Runs browser tests, through NUnit and a Selenium WebDriver, of the runtime filters on report
 * viewer parts placed on portal pages. Each test opens a page from one shared folder, finds a
 * report viewer part by component ID and switches it to the grid or calendar view. It then repeats
 * one cycle: open the edit link, fetch the edit-filters dialog, set or clear editors found by data
 * label, submit, and check the result against fixed data. The grid tests start and end on the same
 * five First Name values, and a finally block resets the part through its header configuration
 * icon even when an assertion fails.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using JaltaTec.UnitTests.Web.PageModels.Report.Views.CalendarView;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
    /// <summary>
    /// Adds two framework categories to NUnit's fixture marker; every test here works a live page
    /// through WebTestRunner and checks only what the browser shows.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Reports")]
    [TestFixture]
    public class ReportRuntimeFiltersTest
    {

        /// <summary>
        /// All five tests build their HomePage from this folder ID, so the page names used below
        /// must all exist under it, and changing it affects every test at once.
        /// </summary>
        private const string RUNTIME_FILTER_FOLDER_ID = "d14e2793-3f1a-11e8-9bd3-902b34bb47a3";

        /// <summary>
        /// Switches a report part to the calendar in month mode with en-US culture and expects 6
        /// events; after 'Employee Name Contains' is set to Belvin, it expects 1.
        /// </summary>
        [Test]
        public void RuntimeFilterWithCalendarAsDefaultView()
        {
            // RunTest passes the lambda a WebDriver, and every page object below is built from
            // that driver inside this callback.
            WebTestRunner.RunTest((driver) =>
            {
                // setting runtime filter flow to get the number of event in calendar view.
                TorveNor.Design.Flow.FlowEngine.Start("ba05db8e-6988-11e8-9c00-902b34b816c8");
                // The page is found by folder ID plus page name; the other tests build their
                // HomePage the same way.
                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, "RuntimeFilterWithDefaultViews2");
                // Passes a five-second span to the spinner wait before any component lookup, so
                // the lookups below run against the portal after it has loaded.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // The parts are looked up before the try block, so if a lookup throws, neither the
                // reset nor the second flow start in the finally runs.
                ReportViewerPart reportViewerPart = homePage
                    .GetComponentByID<ReportViewerPart>(
                        "19f0c68d-088f-4c2b-9bd1-76054dd995d1");

                ReportViewerPart reportViewerPartGrid = homePage
                    .GetComponentByID<ReportViewerPart>(
                        "8e53f4d4-1570-48f8-9a39-f69f438180e5");

                ReportViewerPart reportViewerPartTable = homePage
                    .GetComponentByID<ReportViewerPart>(
                        "0dcfbf72-2af6-4ce1-844a-c34674d2782d");

                ReportViewerPart reportViewerPartChart = homePage
                    .GetComponentByID<ReportViewerPart>(
                        "8c1683c6-2359-4180-84e8-ffda6218c7de");

                // The try covers every step that changes the report, so the finally undoes the
                // changes even when an assertion fails partway.
                try
                {
                    // Switches the part to the calendar; the two settings after it are made
                    // through CalendarView, and the event counts later are read from its
                    // MonthMode.
                    reportViewerPart
                        .ReportViewer
                        .ReportViewMode = ReportViewMode.Calendar;
                    reportViewerPart
                        .ReportViewer
                        .CalendarView
                        .CalendarViewMode = CalendarType.Month;
                    // Nothing inside the try changes month mode or the en-US culture again, so
                    // they still hold when the count is taken after filtering.
                    reportViewerPart
                        .ReportViewer
                        .CalendarView.Culture = "en-US";

                    // There are two load checks before any counting: first the part itself, then
                    // the calendar view; the second message shows the current ReportViewMode if
                    // the switch did not take effect.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Fail: defaultViewAsCalendar does not loaded on the page. ");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.CalendarView.IsViewLoaded(),
                        $"Fail: Expected default view is not loaded. Expecting default view as 'CalendarView, but getting '{ reportViewerPart.ReportViewer.ReportViewMode }' ");
                    // Baseline: before any employee filter is chosen, the month must hold 6
                    // events; this count depends on the data on the page.
                    reportViewerPart
                        .ReportViewer
                        .CalendarView
                        .MonthMode
                        .AssertNumberOfEventInMonth(6);

                    // The edit link is clicked first, and only after that is the edit-filters
                    // dialog fetched.
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();

                    PropertyGridDialog dialog = reportViewerPart
                        .ReportViewer
                        .RuntimeFilter
                        .GetEditFiltersDialog();
                    // The editor is found by its data label in the property grid, so renaming that
                    // filter label on the report breaks this lookup.
                    ComboEditor employeeNameFilter = dialog
                        .PropertyGrid
                        .GetEditorByDataLabel<ComboEditor>("Employee Name Contains");
                    // Clear runs before the dropdown opens, so the editor holds only the item
                    // picked here, Belvin.
                    employeeNameFilter
                        .Clear()
                        .ClickOnDropDownButton()
                        .SelectItem("Belvin");
                    // Submitting applies the chosen filter value to the report; the count below is
                    // taken only after the spinner wait that follows.
                    dialog.SubmitValueOnPropertyGrid();

                    dialog
                        .PropertyGrid
                        .IsPropertyGridClosed();
                    // Waits for the spinner after the dialog closes, so the count below reads the
                    // calendar after the filter has been applied and not the earlier 6-event
                    // state.
                    homePage.WaitUntilSpinnerGone();
                    // With the employee filter set to Belvin, the month must hold 1 event, down
                    // from the baseline of 6.
                    reportViewerPart
                        .ReportViewer
                        .CalendarView
                        .MonthMode
                        .AssertNumberOfEventInMonth(1);
                }
                finally
                {
                    // Runs even when an assertion above throws; the reset goes through the
                    // configuration icon in the header of the same part the settings were made on.
                    reportViewerPart
                        .ReportViewer
                        .ReportHeader
                        .ClickOnConfigurationIcon()
                        .Reset();
                    // A second flow, with an ID different from the one started at the top, runs
                    // after the reset; because it sits in the finally, it starts whether the test
                    // passed or failed.
                    TorveNor.Design.Flow.FlowEngine.Start("bd39ba70-2eac-11e8-9c3a-902b34b3b5cb");
                }
            });
        }


        /// <summary>
        /// Tests the 'Does Not Contain' and 'Does Not Equal' text filters on a five-row grid: each
        /// alone, both together, then cleared. Each round checks the First Name column and the
        /// value shown in the filter holder.
        /// </summary>
        [Test]
        public void TextDoesNotContainsAndDoesNotEqualsFilterTest()
        {
            string pageName = "DoesNotContainAndDoesNotEqualReportFilter";

            WebTestRunner.RunTest((driver) =>
            {
                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, pageName);
                // This test passes a two-second span to the spinner wait, while the other four
                // pass five seconds.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                ReportViewerPart reportViewer = homePage.GetComponentByID<ReportViewerPart>("47841eb9-bba2-47ad-88da-5317d20f22f8");
                // Grid view is forced before the try, so every column assertion below reads the
                // grid no matter which view the report opens in.
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                try
                {

                    // These three checks fix the starting state: the runtime filter area is loaded
                    // and displayed, but its value holder is hidden because no filter starts with
                    // a value.
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.RuntimeFilter.IsLoaded(),
                        "Runtime editable filters not loaded when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.RuntimeFilter.IsDisplayed(),
                        "Runtime editable filters not Displayed when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(!reportViewer.ReportViewer.RuntimeFilter.IsFilterHolderDisplayed(),
                        "Fail: Filter holder is visible even no initial value set for runtime filter.");

                    // Baseline First Name order with no filters; the same array is reused at the
                    // end to prove that clearing restores all five rows, including the repeated
                    // Arvelia.
                    string[] expectedColumnValueList = { "Mahulia", "Thurbin", "Arvelia", "Aldoren", "Arvelia" };
                    // Assert that gridviews are loaded with expected value when no filter is applied
                    reportViewer
                        .ReportViewer
                        .GridView
                        .AssertColumnValues("First Name", 0, expectedColumnValueList,
                            "Fail : First Name Column values are not matching when no runtime filter is applied");


                    // Assert that gridViews are loaded with expected values when runtime filter('does not contains') filter is applied on page
                    reportViewer.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    PropertyGridDialog dialog = reportViewer.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    // 'Does Not Contain' with 'hu' drops Mahulia and Thurbin, which both contain
                    // 'hu', and leaves Arvelia, Aldoren, Arvelia in their baseline order.
                    ComboEditor editor = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Does Not Contain");
                    editor.Clear().ClickOnDropDownButton().SelectItem("hu");
                    dialog.SubmitValueOnPropertyGrid();

                    reportViewer.ReportViewer.GridView.AssertColumnValues("First Name", 0,
                        new[] { "Arvelia", "Aldoren", "Arvelia" },
                        "First Name Column values are not matching when 'First Name Does Not Contain' runtime filter  set to : 'hu'.");

                    // The holder label ends in a colon that the editor's data label lacks, so the
                    // two lookups use different strings for the same filter.
                    string filterValueHolderText = reportViewer.ReportViewer.RuntimeFilter.GetFilterValue("First Name Does Not Contain:");
                    FrameworkUnitTestAssertion.Assert(filterValueHolderText == "hu",
                        "Fail: Filter value does not set on the filter holder. Expected is 'hu' and actual is '" + filterValueHolderText + "'");


                    // Assert that gridViews are loaded with expected values when runtime filter('does not equals') filter is also applied with already applied other filter
                    reportViewer.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // Each round clicks the edit link again and fetches a new dialog; the dialog
                    // and editors from the previous round are replaced, not reused.
                    dialog = reportViewer.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // Clearing the 'hu' value here means only the last-name filter applies in this
                    // round.
                    editor = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Does Not Contain").Clear();


                    // 'Does Not Equal' with Vorel removes only the first row, so by the expected
                    // data Mahulia's last name is Vorel; Thurbin, Arvelia, Aldoren, Arvelia
                    // remain.
                    ComboEditor editor2 = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Last Name Does Not Equal");
                    editor2.ClickOnDropDownButton().SelectItem("Vorel");
                    dialog.SubmitValueOnPropertyGrid();

                    reportViewer.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Thurbin", "Arvelia", "Aldoren", "Arvelia" },
                        "First Name Column values are not matching when 'Last Name Does Not Equal' runtime filter set to : 'Vorel'.");

                    filterValueHolderText = reportViewer.ReportViewer.RuntimeFilter.GetFilterValue("Last Name Does Not Equal:");
                    FrameworkUnitTestAssertion.Assert(filterValueHolderText == "Vorel",
                        "Fail: Filter value does not set on the filter holder. Expected is 'Vorel' and acutal is '" + filterValueHolderText + "'.");


                    // Assert that gridViews are loaded with expected values when runtime filter ('does not contains') and ('does not equals') is applied on page
                    reportViewer.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    dialog = reportViewer.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // Both editors are cleared and then fetched again by label before new values
                    // go in; the first-name editor is cleared a second time before 'hu' is picked.
                    editor = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Does Not Contain").Clear();
                    editor2 = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Last Name Does Not Equal").Clear();


                    editor = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Does Not Contain");
                    editor.Clear().ClickOnDropDownButton().SelectItem("hu");
                    editor2 = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Last Name Does Not Equal");
                    editor2.ClickOnDropDownButton().SelectItem("Vorel");
                    dialog.SubmitValueOnPropertyGrid();

                    // Together, 'hu' already removes Mahulia and Thurbin, and Vorel would remove
                    // only Mahulia, so the result equals the 'hu' round alone: Arvelia, Aldoren,
                    // Arvelia.
                    reportViewer.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Arvelia", "Aldoren", "Arvelia" },
                        "First Name Column values are not matching when ''First Name Does Not Contain'' runtime filter set to : 'hu' and 'Last Name Does Not Equal' runtime filter set to : 'Vorel'.");

                    // With both filters active, the holder shows each value under its own
                    // colon-suffixed label, checked one after the other.
                    filterValueHolderText = reportViewer.ReportViewer.RuntimeFilter.GetFilterValue("First Name Does Not Contain:");
                    FrameworkUnitTestAssertion.Assert(filterValueHolderText == "hu",
                        "Fail: Filter value does not set on the filter holder. Expected is 'hu' and actual is '" + filterValueHolderText + "'");

                    filterValueHolderText = reportViewer.ReportViewer.RuntimeFilter.GetFilterValue("Last Name Does Not Equal:");
                    FrameworkUnitTestAssertion.Assert(filterValueHolderText == "Vorel",
                        "Fail: Filter value does not set on the filter holder. Expected is 'Vorel' and acutal is '" + filterValueHolderText + "'.");


                    // Assert this everything gets cleared properly
                    reportViewer.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    dialog = reportViewer.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // Clearing both editors and submitting is the way back to no filters; the grid
                    // must return all five rows, and the holder must hide again as it did at the
                    // start.
                    editor = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Does Not Contain").Clear();
                    editor2 = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Last Name Does Not Equal").Clear();
                    dialog.SubmitValueOnPropertyGrid();

                    reportViewer.ReportViewer.GridView.AssertColumnValues("First Name", 0, expectedColumnValueList,
                        "Fail :First Name Column values are not matching when all runtime filters are removed.");

                    FrameworkUnitTestAssertion.Assert(!reportViewer.ReportViewer.RuntimeFilter.IsFilterHolderDisplayed(),
                        "Fail: Filter holder is visible even no value set for runtime filters.");

                }
                finally
                {
                    // Runs even when an assertion above throws, and resets the same part the
                    // filters were set on.
                    reportViewer
                        .ReportViewer
                        .ReportHeader
                        .ClickOnConfigurationIcon()
                        .Reset();
                }
            });
        }


        /// <summary>
        /// Tests the list filters: 'First Name Is In List' keeps only the listed first names, and
        /// 'Last Name Is Not In List' drops rows whose last name is listed. Each is tried alone,
        /// then both together, then both cleared.
        /// </summary>
        [Test]
        public void IsInListAndNotInListFilterTest()
        {
            string pageName = "IsInListAndNotInListReportFilter";

            WebTestRunner.RunTest((driver) =>
            {
                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // Grid view is forced before the try, as in the other grid-based tests, so the
                // column assertions read the grid.
                ReportViewerPart reportViewer = homePage.GetComponentByID<ReportViewerPart>("33a265a4-677c-4605-8263-592aa4235f4f");
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                try
                {

                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.RuntimeFilter.IsLoaded(),
                        "Runtime editable filters not loaded when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.RuntimeFilter.IsDisplayed(),
                        "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    string[] expectedColumnValueList = { "Mahulia", "Thurbin", "Arvelia", "Aldoren", "Arvelia" };
                    // Assert that gridviews are loaded with expected value when no filter is applied
                    reportViewer
                        .ReportViewer
                        .GridView
                        .AssertColumnValues("First Name", 0, expectedColumnValueList,
                            "Fail : First Name Column values are not matching when no runtime filter is applied");

                    // Assert that gridViews are loaded with expected values when runtime filter (IsInList) filter is applied on page
                    reportViewer.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    PropertyGridDialog dialog = reportViewer.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    // The list editor takes a string array through Text instead of a dropdown
                    // pick; Clear runs first so only these two names are in the list.
                    StringArrayEditor editor = dialog.PropertyGrid.GetEditorByDataLabel<StringArrayEditor>("First Name Is In List");
                    editor.Clear();
                    editor.Text = new[] { "Mahulia", "Thurbin" };
                    dialog.SubmitValueOnPropertyGrid();

                    // This test waits for the spinner after each submit before it reads the grid,
                    // unlike the other text-filter tests in this class.
                    homePage.WaitUntilSpinnerGone();
                    // 'Is In List' with Mahulia and Thurbin keeps just those two rows, in baseline
                    // order.
                    reportViewer.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Mahulia", "Thurbin" },
                        "First Name Column values are not matching when runtime filter set to : Text IsInList set to :'Mahulia' & 'Thurbin'.");


                    // Assert that gridViews are loaded with expected values when runtime filter (IsNotInList) filter is applied on page
                    reportViewer.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    dialog = reportViewer.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    // The first-name list is cleared in this same dialog, so this round tests the
                    // last-name filter alone.
                    editor = dialog.PropertyGrid.GetEditorByDataLabel<StringArrayEditor>("First Name Is In List");
                    editor.Clear();

                    StringArrayEditor editor2 = dialog.PropertyGrid.GetEditorByDataLabel<StringArrayEditor>("Last Name Is Not In List");
                    editor2.Clear();
                    editor2.Text = new[] { "Vorel", "Tessan" };
                    dialog.SubmitValueOnPropertyGrid();

                    homePage.WaitUntilSpinnerGone();
                    // 'Is Not In List' with Vorel and Tessan removes two rows; compared with the
                    // baseline, Mahulia and the first Arvelia drop out, leaving Thurbin, Aldoren,
                    // Arvelia.
                    reportViewer.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Thurbin", "Aldoren", "Arvelia" },
                        "First Name Column values are not matching when runtime filter set to : Text IsNotInList set to :'Vorel' & 'Tessan'.");


                    // Assert that gridViews are loaded with expected values when runtime filter ('IsInList') and ('IsNotInList') is applied on page
                    reportViewer.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    dialog = reportViewer.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    editor = dialog.PropertyGrid.GetEditorByDataLabel<StringArrayEditor>("First Name Is In List");
                    editor.Clear();
                    editor.Text = new[] { "Mahulia", "Thurbin" };
                    editor2 = dialog.PropertyGrid.GetEditorByDataLabel<StringArrayEditor>("Last Name Is Not In List");
                    editor2.Clear();
                    editor2.Text = new[] { "Vorel", "Tessan" };
                    dialog.SubmitValueOnPropertyGrid();

                    homePage.WaitUntilSpinnerGone();
                    // Both filters must hold: of Mahulia and Thurbin, the last-name list removes
                    // Mahulia, so Thurbin alone remains.
                    reportViewer.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Thurbin" },
                        "First Name Column values are not matching when runtime filter set to : Text 'IsInList' set to:'Mahulia' & 'Thurbin' and Text 'IsNotInList' set to :'Vorel' & 'Tessan'.");

                    // Assert this everything gets cleared properly
                    reportViewer.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    dialog = reportViewer.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    editor = dialog.PropertyGrid.GetEditorByDataLabel<StringArrayEditor>("First Name Is In List");
                    editor.Clear();
                    editor2 = dialog.PropertyGrid.GetEditorByDataLabel<StringArrayEditor>("Last Name Is Not In List");
                    editor2.Clear();
                    dialog.SubmitValueOnPropertyGrid();

                    homePage.WaitUntilSpinnerGone();
                    // With both lists cleared, the grid must again show all five baseline rows in
                    // their original order.
                    reportViewer.ReportViewer.GridView.AssertColumnValues("First Name", 0, expectedColumnValueList,
                        "Fail :First Name Column values are not matching when all runtime filters are removed.", 5);

                }
                finally
                {
                    reportViewer
                        .ReportViewer
                        .ReportHeader
                        .ClickOnConfigurationIcon()
                        .Reset();
                }
            });
        }

        /// <summary>
        /// Tests 'Starts With' and 'Ends With' on First Name with 'a': each alone, then both, then
        /// a typed prefix, then cleared. The expected rows show that matching ignores case, since
        /// 'a' matches names that begin with a capital A.
        /// </summary>
        [Test]
        public void StartsWithAndEndsWithFilter()
        {
            string pageName = "TextStartsWithAndEndsWithTestPage";

            WebTestRunner.RunTest((driver) =>
            {
                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                ReportViewerPart reportViewer = homePage.GetComponentByID<ReportViewerPart>("5fddff11-c637-4351-8ae6-0c7a8395f894");
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                try
                {

                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.RuntimeFilter.IsLoaded(),
                        "Runtime editable filters not loaded when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.RuntimeFilter.IsDisplayed(),
                        "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    string[] expectedColumnValueList = { "Mahulia", "Thurbin", "Arvelia", "Aldoren", "Arvelia" };
                    // Assert that gridviews are loaded with expected value when no filter is applied
                    reportViewer
                        .ReportViewer
                        .GridView
                        .AssertColumnValues("First Name", 0, expectedColumnValueList,
                            "Fail : First Name Column values are not matching when no runtime filter is applied");

                    // Assert that gridViews are loaded with expected values when runtime filter ('StartWith') filter is applied on page
                    reportViewer.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    PropertyGridDialog dialog = reportViewer.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    ComboEditor editor = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Starts With");
                    // 'Starts With' 'a' keeps Arvelia, Aldoren, Arvelia; Mahulia and Thurbin begin
                    // with other letters.
                    editor.Clear().ClickOnDropDownButton().SelectItem("a");
                    dialog.SubmitValueOnPropertyGrid();

                    reportViewer.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Arvelia", "Aldoren", "Arvelia" },
                        "First Name Column values are not matching when 'First Name Starts With'  runtime filter  set to : 'a'.");

                    // Assert that gridViews are loaded with expected values when runtime filter ('EndsWith') filter is applied on page
                    reportViewer.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    dialog = reportViewer.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // The starts-with editor is cleared, so this round checks 'Ends With' alone.
                    editor = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Starts With").Clear();

                    dialog = reportViewer.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    ComboEditor editor2 = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Ends With");
                    editor2.Clear().ClickOnDropDownButton().SelectItem("a");
                    dialog.SubmitValueOnPropertyGrid();

                    // 'Ends With' 'a' keeps Mahulia and both Arvelia rows; Thurbin and Aldoren end
                    // in other letters.
                    reportViewer.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Mahulia", "Arvelia", "Arvelia" },
                        "First Name Column values are not matching when 'First Name Ends With'  runtime filter  set to : 'a'.");

                    // Assert that gridViews are loaded with expected values when runtime filter ('StartsWith') and ('EndsWith') is applied on page
                    reportViewer.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    dialog = reportViewer.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // Both editors are cleared and then given 'a' again, so the result must be the
                    // overlap of the two earlier rounds.
                    editor = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Starts With").Clear();
                    editor2 = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Ends With").Clear();

                    editor.Clear().ClickOnDropDownButton().SelectItem("a");
                    editor2.Clear().ClickOnDropDownButton().SelectItem("a");
                    dialog.SubmitValueOnPropertyGrid();

                    // Only names in both earlier results remain, the two Arvelia rows: Aldoren
                    // fails 'Ends With' and Mahulia fails 'Starts With'.
                    reportViewer.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Arvelia", "Arvelia" },
                        "First Name Column values are not matching when 'First Name Starts With' and 'First Name Ends With'  runtime filter  set to : 'a'.");

                    // Assert when runtime filter('StartsWith') is triggered with only one key.
                    reportViewer.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    dialog = reportViewer.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    editor = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Starts With").Clear();
                    editor2 = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Ends With").Clear();

                    // Here the prefix is typed instead of picked from the dropdown; the second
                    // assignment passes Selenium's Tab key, which in a browser moves focus out of
                    // the editor before submitting.
                    editor.Text = "ma";
                    editor.Text = Keys.Tab;
                    dialog.SubmitValueOnPropertyGrid();

                    // 'ma' matches only Mahulia, again regardless of case.
                    reportViewer.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Mahulia" },
                        "First Name Column values are not matching when 'First Name Starts With' runtime filter  set to : 'ma'.");


                    // Assert this everything gets cleared properly
                    reportViewer.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    dialog = reportViewer.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // Only the starts-with editor is cleared here; the ends-with editor was
                    // cleared in the previous round and never set again, so this submit leaves no
                    // filter active.
                    editor = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Starts With").Clear();
                    dialog.SubmitValueOnPropertyGrid();

                    reportViewer.ReportViewer.GridView.AssertColumnValues("First Name", 0, expectedColumnValueList,
                        "Fail :First Name Column values are not matching when all runtime filters are removed.");

                }
                finally
                {
                    reportViewer
                        .ReportViewer
                        .ReportHeader
                        .ClickOnConfigurationIcon()
                        .Reset();
                }
            });
        }

        /// <summary>
        /// Tests the negated forms 'Does Not Start With' and 'Does Not End With' with 'A', typed
        /// into plain string editors: each alone, then both, then cleared.
        /// </summary>
        [Test]
        public void DoesNotStartAndEndWithFilter()
        {
            string pageName = "TextDoesNotStartAndEndWithTestPage";

            WebTestRunner.RunTest((driver) =>
            {
                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                ReportViewerPart reportViewer = homePage.GetComponentByID<ReportViewerPart>("3c29d668-67df-4277-9764-4f9a1bbdf1b4");
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                try
                {
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.RuntimeFilter.IsLoaded(),
                        "Runtime editable filters not loaded when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.RuntimeFilter.IsDisplayed(),
                        "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    string[] expectedColumnValueList = { "Mahulia", "Thurbin", "Arvelia", "Aldoren", "Arvelia" };
                    // Assert that gridviews are loaded with expected value when no filter is applied
                    reportViewer
                        .ReportViewer
                        .GridView
                        .AssertColumnValues("First Name", 0, expectedColumnValueList,
                            "Fail : First Name Column values are not matching when no runtime filter is applied");

                    // Assert that gridViews are loaded with expected values when runtime filter ('DoesNotStartWith') filter is applied on page
                    reportViewer.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    PropertyGridDialog dialog = reportViewer.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    // This page uses StringEditor, so the value is typed into Text, not picked
                    // from a dropdown as in the other text-filter tests.
                    StringEditor editor = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("First Name Does Not Start With");
                    editor.Clear();
                    editor.Text = "A";
                    dialog.SubmitValueOnPropertyGrid();

                    // 'Does Not Start With' 'A' removes both Arvelia rows and Aldoren, leaving
                    // Mahulia and Thurbin.
                    reportViewer.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Mahulia", "Thurbin" },
                        "First Name Column values are not matching when 'First Name Does Not Start With' runtime filter  set to : 'A'.");

                    // Assert that gridViews are loaded with expected values when runtime filter ('DoesNotEndsWith') filter is applied on page
                    reportViewer.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    dialog = reportViewer.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    // The first editor is cleared, so this round tests 'Does Not End With' alone.
                    editor = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("First Name Does Not Start With");
                    editor.Clear();

                    StringEditor editor2 = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("First Name Does Not End With");
                    editor2.Clear();
                    editor2.Text = "A";
                    dialog.SubmitValueOnPropertyGrid();

                    // 'Does Not End With' 'A' removes Mahulia and both Arvelia rows even though
                    // they end in a lowercase 'a', so matching ignores case; Thurbin and Aldoren
                    // remain.
                    reportViewer.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Thurbin", "Aldoren" },
                        "First Name Column values are not matching when 'First Name Does Not End With' runtime filter  set to : 'A'.");

                    // Assert that gridViews are loaded with expected values when runtime filter (DoesNotStatsWith) and ('DoesNotEndsWith') is applied on page
                    reportViewer.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    dialog = reportViewer.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    editor = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("First Name Does Not Start With");
                    editor.Clear();
                    editor.Text = "A";
                    editor2 = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("First Name Does Not End With");
                    editor2.Clear();
                    editor2.Text = "A";
                    dialog.SubmitValueOnPropertyGrid();

                    // Only names that pass both negations remain: Aldoren starts with A and
                    // Mahulia ends with a, so only Thurbin is left.
                    reportViewer.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Thurbin" },
                        "First Name Column values are not matching when 'First Name Does Not Start With' runtime filter  set to : 'A' and 'First Name Does Not End With' runtime filter set to : 'A'.");

                    // Assert this everything gets cleared properly
                    reportViewer.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // Clearing both editors must bring the grid back to the five baseline rows.
                    dialog = reportViewer.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    editor = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("First Name Does Not Start With");
                    editor.Clear();
                    editor2 = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("First Name Does Not End With");
                    editor2.Clear();
                    dialog.SubmitValueOnPropertyGrid();

                    reportViewer.ReportViewer.GridView.AssertColumnValues("First Name", 0, expectedColumnValueList,
                        "First Name Column values are not matching when 'First Name Does Not Start With' runtime filter  set to : 'A'.");


                }
                finally
                {
                    reportViewer
                        .ReportViewer
                        .ReportHeader
                        .ClickOnConfigurationIcon()
                        .Reset();
                    // After the reset, the part is looked up again by the same ID and set back to
                    // grid view; only this test does so in its finally block.
                    reportViewer = homePage.GetComponentByID<ReportViewerPart>("3c29d668-67df-4277-9764-4f9a1bbdf1b4");
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }
    }
}
