/*
 * Drives a browser through one page that holds several report viewers and checks that runtime
 * filters, edited in a property-grid dialog, change both the filter panel text and the rows shown
 * in the "Bike Model" column. Each test first changes test data, through a flow call or direct SQL
 * updates, then opens the page, switches each viewer to grid view and works one filter at a time:
 * open the edit dialog, set an editor, submit, read the panel value, assert the grid rows, then
 * reset. Both tests use the same page, viewers and table, so each one restores the data and resets
 * viewer configuration in a finally block, even when an assertion throws. The expected row lists
 * depend on the rows and dates that those setup steps leave in the table.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Data.ORMapper;
using NUnit.Framework;
using TorveNor.ServiceLayer.Services.ContentManagement;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
    /// <summary>
    /// Both tests open the same page and share some viewers, so each test must leave data and
    /// viewer configuration as it found them for the other to see its expected defaults.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Reports")]
    [TestFixture]
    public class ReportRuntimeFiltersTest
    {
        /// <summary>
        /// Checks the state, archived, text search, created-by-me and limit filters on one viewer,
        /// and the recent-created filter on another, each against a known list of bike models.
        /// </summary>
        [Test]
        public void EntityFiltersTest()
        {
            //change entities values required for test case.
            FlowEngine.StartSyncFlow("a9e0ae46-eb5e-11e9-9c4c-e0d55e923878", new DataPair("isDataAdding", true));
            // RunTest supplies the browser driver to the lambda; every page step runs inside it.
            WebTestRunner.RunTest(driver =>
            {
                // The page is located by its ID and name, and viewers on it are then found by
                // component ID.
                HomePage homePage = new HomePage(driver, "707c579a-e685-11e9-9c41-e0d55e923878", "PageWithRuntimeReportEntityFilter");
                // All three viewers are forced into grid mode because every assertion below reads
                // rows through GridView.
                ReportViewerPart reportViewerPartGrid = homePage.GetComponentByID<ReportViewerPart>("4e79fbb2-9a34-40a9-b2d0-2f64071466e6");
                reportViewerPartGrid.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                ReportViewerPart reportViewerPartGridAvaialbleTop = homePage.GetComponentByID<ReportViewerPart>("c42eb6d6-6f65-4d2e-91a0-6df0e0ae7745");
                reportViewerPartGridAvaialbleTop.ReportViewer.ReportViewMode = ReportViewMode.Grid; 
                ReportViewerPart reportViewerPartDefault = homePage.GetComponentByID<ReportViewerPart>("1b42c8c0-2df6-46ef-b2e3-70799b07d5aa");
                reportViewerPartDefault.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // The finally block must run even if an assertion fails, or the flow data and the
                // viewer configuration would stay changed for later tests.
                try
                {
                    //report viewer
                    FrameworkUnitTestAssertion.Assert(reportViewerPartDefault.ReportViewer.GridView.IsViewLoaded(), "Fail: reportToTestNoFiltersApplied is not loaded with default grid view.");

                    //verify runtime filter display name
                    FrameworkUnitTestAssertion.Assert(reportViewerPartDefault.ReportViewer.RuntimeFilter.IsDisplayed(), "Runtime editable filters not Displayed when there are runtime filters attached to report");
                    // Before any edit, the panel must show its empty-state message; later checks
                    // compare against this baseline.
                    FrameworkUnitTestAssertion.Assert(reportViewerPartDefault.ReportViewer.RuntimeFilter.HasNoFilterApplied(), "Runtime editable filters panel expected to have 'No Filter Is Applied On Report' message");

                    //verify runtime filters
                    #region Test Page Runtime filters

                    #region Test State

                    //select value
                    reportViewerPartDefault.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // Opening the dialog needs ClickOnEditLink first; the same dialog variable is
                    // reused and reassigned after each new edit click in the sections below.
                    PropertyGridDialog editFilterDialogReportViewerDefault = reportViewerPartDefault.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    editFilterDialogReportViewerDefault = reportViewerPartDefault.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    // Each label joins the filter name and its field label, and the same string
                    // finds the editor in the dialog and reads the applied value from the panel,
                    // so it has to match exactly.
                    const string stateFilterToTest = "State Filter - State";
                    CheckListEditor checkListStateFilter = editFilterDialogReportViewerDefault.PropertyGrid.GetEditorByDataLabel<CheckListEditor>(stateFilterToTest);

                    checkListStateFilter.MoveToEditor();
                    // Selection toggles, and since no filter is applied at this point, toggling
                    // "Out of stock" selects it.
                    checkListStateFilter.ToggleSelectionOfItem(new[] { "Out of stock" });

                    //expected data Panel view
                    editFilterDialogReportViewerDefault.SubmitValueOnPropertyGrid();
                    editFilterDialogReportViewerDefault.PropertyGrid.IsPropertyGridClosed();

                    // Once a value is applied, the empty-state message must be gone.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPartDefault.ReportViewer.RuntimeFilter.HasNoFilterApplied(), "Runtime editable filters panel is NOT expected to have 'No Filter Is Applied On Report' message, As filter is applied");

                    // The panel shows the selected item's text, and the grid is expected to narrow
                    // to the single model "Street".
                    var filterValue = reportViewerPartDefault.ReportViewer.RuntimeFilter.GetFilterValue(stateFilterToTest);
                    FrameworkUnitTestAssertion.Assert(filterValue == "Out of stock", "Fail: '" + stateFilterToTest + "' filter value not updated, expected:Out of stock, actual:" + filterValue);
                    reportViewerPartDefault.ReportViewer.GridView.AssertColumnValues("Bike Model", 0, new[] { "Street" }, "Fail: 'Bike Model' Column values are not matching after applying 'State Filter' filter");

                    // reset the filter.
                    reportViewerPartDefault.ReportViewer.RuntimeFilter.ClickOnResetLink();
                    reportViewerPartDefault.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerPartDefault.ReportViewer.RuntimeFilter.HasNoFilterApplied(), "Runtime editable filters panel expected to have 'No Filter Is Applied On Report' message");

                    // From here on, the sections use the first grid viewer, and each one resets
                    // its filter so the next starts from the unfiltered rows.
                    FrameworkUnitTestAssertion.Assert(reportViewerPartGrid.ReportViewer.GridView.IsViewLoaded(), "Fail: reportViewerPart is not loaded with default grid view.");

                    //assert filter display
                    FrameworkUnitTestAssertion.Assert(reportViewerPartGrid.ReportViewer.RuntimeFilter.IsDisplayed(), "Runtime editable filters not Displayed when there are runtime filters attached to report");
                    #endregion Test State Filter

                    #region Test Show Archived
                    // These six models are the unfiltered baseline; each filter below is checked
                    // against a subset of them, in this order.
                    string[] DefaultExpectedTexts = new[] { "Z125 Pro", "Rebel 300/500", "SCR 950", "SuperSport", "Street", "YZF" };
                    reportViewerPartGrid.ReportViewer.GridView.AssertColumnValues("Bike Model", 0, DefaultExpectedTexts, "Fail : 'Bike Model' Column values are not matching when no runtime filter is applied");
                    reportViewerPartGrid.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    editFilterDialogReportViewerDefault = reportViewerPartGrid.ReportViewer.RuntimeFilter.GetEditFiltersDialog();


                    const string showArchivedFilter = "Archived - Show archived";
                    BoolEditor showArchivedfilterEditor = editFilterDialogReportViewerDefault.PropertyGrid.GetEditorByDataLabel<BoolEditor>(showArchivedFilter);
                    // Setting the bool editor marks the archived filter on; with it applied, only
                    // "YZF" is expected.
                    showArchivedfilterEditor.Value = true;
                    editFilterDialogReportViewerDefault.SubmitValueOnPropertyGrid();
                    editFilterDialogReportViewerDefault.PropertyGrid.IsPropertyGridClosed();

                    filterValue = reportViewerPartGrid.ReportViewer.RuntimeFilter.GetFilterValue(showArchivedFilter);
                    // The panel renders the bool as "True" with a capital T, so the comparison
                    // uses that exact text.
                    FrameworkUnitTestAssertion.Assert(filterValue == "True", "Fail: '" + showArchivedFilter + "' filter value not updated, expected:true, actual:" + filterValue);
                    reportViewerPartGrid.ReportViewer.GridView.AssertColumnValues("Bike Model", 0, new[] { "YZF" }, "Fail: 'Bike Model' Column values are not matching after applying 'Show archived' filter");

                    // reset the filter.
                    reportViewerPartGrid.ReportViewer.RuntimeFilter.ClickOnResetLink();
                    // The wait after reset keeps the next edit click from hitting a viewer that is
                    // still reloading.
                    reportViewerPartGrid.ReportViewer.WaitUntilSpinnerGone();
                    #endregion

                    #region Test Text Search
                    reportViewerPartGrid.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    editFilterDialogReportViewerDefault = reportViewerPartGrid.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    const string textSearchFilter = "Text Search - Text";
                    StringEditor textsearchFilterEditor = editFilterDialogReportViewerDefault.PropertyGrid.GetEditorByDataLabel<StringEditor>(textSearchFilter);
                    // The panel is expected to echo this lowercase text exactly, and the grid to
                    // show only "YZF".
                    textsearchFilterEditor.Text = "supersport";

                    editFilterDialogReportViewerDefault.SubmitValueOnPropertyGrid();
                    editFilterDialogReportViewerDefault.PropertyGrid.IsPropertyGridClosed();


                    filterValue = reportViewerPartGrid.ReportViewer.RuntimeFilter.GetFilterValue(textSearchFilter);
                    FrameworkUnitTestAssertion.Assert(filterValue == "supersport", "Fail: '" + textSearchFilter + "' filter value not updated, expected:supersport, actual:" + filterValue);
                    reportViewerPartGrid.ReportViewer.GridView.AssertColumnValues("Bike Model", 0, new[] { "YZF" }, "Fail: 'Bike Model' Column values are not matching after applying 'Text Search' filter");

                    // reset the filter.
                    reportViewerPartGrid.ReportViewer.RuntimeFilter.ClickOnResetLink();
                    reportViewerPartGrid.ReportViewer.WaitUntilSpinnerGone();

                    #endregion
                    #region Test Created by me

                    // Same pattern as the sections above: open the dialog, set one editor, submit,
                    // read the panel, check rows, reset.
                    reportViewerPartGrid.ReportViewer.RuntimeFilter.ClickOnEditLink();

                    editFilterDialogReportViewerDefault = reportViewerPartGrid.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    const string createdMeFilter = "Created by me - Show created by me";
                    BoolEditor createdByMefilterEditor = editFilterDialogReportViewerDefault.PropertyGrid.GetEditorByDataLabel<BoolEditor>(createdMeFilter);
                    createdByMefilterEditor.MoveToEditor();
                    createdByMefilterEditor.Value = true;
                    editFilterDialogReportViewerDefault.SubmitValueOnPropertyGrid();
                    editFilterDialogReportViewerDefault.PropertyGrid.IsPropertyGridClosed();


                    filterValue = reportViewerPartGrid.ReportViewer.RuntimeFilter.GetFilterValue(createdMeFilter);
                    FrameworkUnitTestAssertion.Assert(filterValue == "True", "Fail: '" + createdMeFilter + "' filter value not updated, expected:true, actual:" + filterValue);
                    // With the created-by-me filter on, two of the six baseline models are
                    // expected, "Street" and "YZF".
                    reportViewerPartGrid.ReportViewer.GridView.AssertColumnValues("Bike Model", 0, new[] { "Street", "YZF" }, "Fail: 'Bike Model' Column values are not matching after applying 'Show created by me' filter");

                    // reset the filter.
                    reportViewerPartGrid.ReportViewer.RuntimeFilter.ClickOnResetLink();
                    reportViewerPartGrid.ReportViewer.WaitUntilSpinnerGone();

                    #endregion

                    #region Limit to X Entities
                    // The default count is read from the panel before anything is edited, and it
                    // is expected to be 10.
                    const string limitCountFilter = "Limit to X Entities - Count";
                    filterValue = reportViewerPartGrid.ReportViewer.RuntimeFilter.GetFilterValue(limitCountFilter);
                    FrameworkUnitTestAssertion.Assert(filterValue == "10", "Limit to X Entities - Count' filter default value not matching, expected:10, actual:" + filterValue);

                    reportViewerPartGrid.ReportViewer.RuntimeFilter.ClickOnEditLink();

                    editFilterDialogReportViewerDefault = reportViewerPartGrid.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    DigitsEditor limitCountDigitsEditor = editFilterDialogReportViewerDefault.PropertyGrid.GetEditorByDataLabel<DigitsEditor>(limitCountFilter);
                    limitCountDigitsEditor.MoveToEditor();
                    // Clear empties the default 10 before the new count "4" is entered.
                    limitCountDigitsEditor.Clear();
                    limitCountDigitsEditor.Text = "4";
                    editFilterDialogReportViewerDefault.SubmitValueOnPropertyGrid();
                    editFilterDialogReportViewerDefault.PropertyGrid.IsPropertyGridClosed();

                    filterValue = reportViewerPartGrid.ReportViewer.RuntimeFilter.GetFilterValue(limitCountFilter);
                    FrameworkUnitTestAssertion.Assert(filterValue == "4", "Limit to X Entities - Count' filter value not updated, expected:4, actual:" + filterValue);
                    // With a count of 4, the grid is expected to hold the first four models of the
                    // six-row baseline, in the same order.
                    reportViewerPartGrid.ReportViewer.GridView.AssertColumnValues("Bike Model", 0, new[] { "Z125 Pro", "Rebel 300/500", "SCR 950", "SuperSport" }, "Fail: 'Bike Model' Column values are not matching after applying 'Limit to X Entities' filter");
                    #endregion

                    #region Test Recent Created
                    // The second viewer is reset first so its recent-count filter shows its
                    // default before it is read.
                    reportViewerPartGridAvaialbleTop.ReportViewer.RuntimeFilter.ClickOnResetLink();
                    reportViewerPartGridAvaialbleTop.ReportViewer.WaitUntilSpinnerGone();

                    // The label has two spaces before "Count", and it must match the dialog and
                    // panel labels character for character.
                    const string recentCreatedNos = "Recent Created - Recent  Count";
                    var defaultFilterValue = reportViewerPartGridAvaialbleTop.ReportViewer.RuntimeFilter.GetFilterValue(recentCreatedNos);
                    FrameworkUnitTestAssertion.Assert(defaultFilterValue == "10", "Recent Created - Recent  Count' filter default value not matching, expected:10, actual:" + defaultFilterValue);

                    reportViewerPartGridAvaialbleTop.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    editFilterDialogReportViewerDefault = reportViewerPartGridAvaialbleTop.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    const string editedWithXDaysFilter = "Edited within X days - Days";
                    // Both editors belong to the same dialog, so both values are set before a
                    // single submit applies them together.
                    DigitsEditor recentCreatedNosEditor = editFilterDialogReportViewerDefault.PropertyGrid.GetEditorByDataLabel<DigitsEditor>(recentCreatedNos);
                    DigitsEditor editedWithXDaysFilterEditor = editFilterDialogReportViewerDefault.PropertyGrid.GetEditorByDataLabel<DigitsEditor>(editedWithXDaysFilter);

                    editedWithXDaysFilterEditor.MoveToEditor();
                    editedWithXDaysFilterEditor.Clear();
                    // The edited-within window is set to 100 days, and the recent count is set to
                    // 2; only the count is then read back from the panel.
                    editedWithXDaysFilterEditor.Text = "100";
                    recentCreatedNosEditor.MoveToEditor();
                    recentCreatedNosEditor.Clear();
                    recentCreatedNosEditor.Text = "2";
                    editFilterDialogReportViewerDefault.SubmitValueOnPropertyGrid();
                    editFilterDialogReportViewerDefault.PropertyGrid.IsPropertyGridClosed();

                    filterValue = reportViewerPartGridAvaialbleTop.ReportViewer.RuntimeFilter.GetFilterValue(recentCreatedNos);
                    FrameworkUnitTestAssertion.Assert(filterValue == "2", "Recent Created - Recent  Count' filter value not updated, expected:2, actual:" + filterValue);
                    // With the count at 2, only the first two baseline models are expected, "Z125
                    // Pro" and "Rebel 300/500".
                    reportViewerPartGridAvaialbleTop.ReportViewer.GridView.AssertColumnValues("Bike Model", 0, new[] { "Z125 Pro", "Rebel 300/500" }, "Fail: 'Bike Model' Column values are not matching after applying '" + recentCreatedNos + "' filter");

                    #endregion
                    #endregion Test Page Runtime filters
                }
                finally
                {
                    // Running the flow with false reverses the data change made at the start of
                    // the test.
                    FlowEngine.StartSyncFlow("a9e0ae46-eb5e-11e9-9c4c-e0d55e923878", new DataPair("isDataAdding", false));
                    // Configuration is reset on both viewers whose filters were changed, so later
                    // runs see default filter values.
                    reportViewerPartGrid.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    reportViewerPartGridAvaialbleTop.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();

                    // The first viewer is looked up again after the resets and put back in grid
                    // mode.
                    reportViewerPartGrid = homePage.GetComponentByID<ReportViewerPart>("4e79fbb2-9a34-40a9-b2d0-2f64071466e6");
                    reportViewerPartGrid.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            }); 
        }

        /// <summary>
        /// Moves one row's created date 7 days back and another row's modified date 5 days back,
        /// then checks the created-within and edited-within filters against those dates.
        /// </summary>
        [Test]
        public void EditedAndCreatedWithinXDaysFilters()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The two IDs are the rows whose dates are changed below and restored in the
                // finally block.
                var bikeMode4Id = "7be67fcb-f183-11e9-9c4e-e0d55e923878";
                var bikeMode6Id = "b71f5bf5-f183-11e9-9c4e-e0d55e923878";
                // The entity read with bikeMode6Id is kept in oldBikeMode4, and its CreatedOnDate
                // is written back to that row later; oldBikeMode6 holds the bikeMode4Id entity for
                // its ModifiedDate. Both reads happen before the updates run.
                var oldBikeMode4 = AbstractEntity.GetEntityById(bikeMode6Id);
                var oldBikeMode6 = AbstractEntity.GetEntityById(bikeMode4Id);
                // This string is used directly as the table name in the update queries.
                const string type = "UnitTests_UITesting_FormControls_SilverMultiSelectDropDown_SuperBikes";
                var dntmgr = new DynamicORM();
                // DateTime.Now.AddDays(-7) is turned into text with the default ToString and
                // placed in the query as a quoted literal; the second query does the same with 5
                // days back for the other row.
                dntmgr.RunUpdateQuery("update " + type + " set created_on_date ='" + DateTime.Now.AddDays(-7) + "' where id ='" + bikeMode6Id + "'");
                dntmgr.RunUpdateQuery("update " + type + " set modified_date ='" + DateTime.Now.AddDays(-5) + "' where id ='" + bikeMode4Id + "'");

                HomePage homePage = new HomePage(driver, "707c579a-e685-11e9-9c41-e0d55e923878", "PageWithRuntimeReportEntityFilter");
                ReportViewerPart createdWithinXDaysReport = homePage.GetComponentByID<ReportViewerPart>("457b95f6-d22c-45e8-9285-7e5b0351d892");
                createdWithinXDaysReport.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                ReportViewerPart editedWithinXDaysReport = homePage.GetComponentByID<ReportViewerPart>("c42eb6d6-6f65-4d2e-91a0-6df0e0ae7745");
                editedWithinXDaysReport.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                try
                {
                    //report viewer
                    FrameworkUnitTestAssertion.Assert(createdWithinXDaysReport.ReportViewer.GridView.IsViewLoaded(), "Fail: reportViewerPart is not loaded with default grid view.");

                    // Under the filter's default window, only "Z125 Pro" is expected.
                    var expectedData = new[] { "Z125 Pro" };
                    createdWithinXDaysReport.ReportViewer.GridView.AssertColumnValues("Bike Model", 0, expectedData);

                    //Assert default value
                    const string createdWithinXDaysFilter = "Created within X days - Days";
                    var filterValue = createdWithinXDaysReport.ReportViewer.RuntimeFilter.GetFilterValue(createdWithinXDaysFilter);
                    // The default is 8 days, and a created date 7 days back falls inside it.
                    FrameworkUnitTestAssertion.Assert(filterValue == "8", "Fail: '" + createdWithinXDaysFilter + "' filter value not updated, expected:8, actual:" + filterValue);

                    //set filter value
                    createdWithinXDaysReport.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    var editFilterDialogReportViewerDefault = createdWithinXDaysReport.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    DigitsEditor createdWithinXDaysFilterEditor = editFilterDialogReportViewerDefault.PropertyGrid.GetEditorByDataLabel<DigitsEditor>(createdWithinXDaysFilter);
                    // Clear removes the default 8 before "5" is typed.
                    createdWithinXDaysFilterEditor.Clear();
                    createdWithinXDaysFilterEditor.Text = "5";

                    editFilterDialogReportViewerDefault.SubmitValueOnPropertyGrid();
                    editFilterDialogReportViewerDefault.PropertyGrid.IsPropertyGridClosed();

                    //assert present value filter value
                    filterValue = createdWithinXDaysReport.ReportViewer.RuntimeFilter.GetFilterValue(createdWithinXDaysFilter);
                    FrameworkUnitTestAssertion.Assert(filterValue == "5", "Fail: '" + createdWithinXDaysFilter + "' filter value not updated, expected:5, actual:" + filterValue);

                    // The spinner wait lets the viewer reload with the new window before the
                    // empty-grid check.
                    createdWithinXDaysReport.ReportViewer.WaitUntilSpinnerGone();
                    
                    // With a 5-day window, the row created 7 days back falls outside, and the grid
                    // is expected to be empty.
                    FrameworkUnitTestAssertion.Assert(createdWithinXDaysReport.ReportViewer.GridView.HasNoDataWithWait(), "Fail: report viewer expected to have no data");

                    FrameworkUnitTestAssertion.Assert(editedWithinXDaysReport.ReportViewer.GridView.IsViewLoaded(), "Fail: reportViewerPart is not loaded with default grid view.");
                    // Under its default window, the edited-within viewer is expected to show three
                    // models, without "Rebel 300/500".
                    expectedData = new[] { "Z125 Pro", "SCR 950", "SuperSport" };
                    editedWithinXDaysReport.ReportViewer.GridView.AssertColumnValues("Bike Model", 0, expectedData, "Fail :report viewer does not expected data after applying 'Edited within X days - Days' with '1' value.");

                    //modify value
                    const string editedWithinXDaysFilter = "Edited within X days - Days";
                    editedWithinXDaysReport.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    editFilterDialogReportViewerDefault = editedWithinXDaysReport.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    DigitsEditor editedWithinDaysFilterEditor = editFilterDialogReportViewerDefault.PropertyGrid.GetEditorByDataLabel<DigitsEditor>(editedWithinXDaysFilter);
                    editedWithinDaysFilterEditor.Clear();
                    // Widening the window to 6 days covers a modified date that is 5 days old.
                    editedWithinDaysFilterEditor.Text = "6";
                    editFilterDialogReportViewerDefault.SubmitValueOnPropertyGrid();
                    editFilterDialogReportViewerDefault.PropertyGrid.IsPropertyGridClosed();

                    // After the change, "Rebel 300/500" is expected to join the three earlier
                    // models, giving four rows.
                    expectedData = new[] { "Z125 Pro", "Rebel 300/500", "SCR 950", "SuperSport" };
                    editedWithinXDaysReport.ReportViewer.GridView.AssertColumnValues("Bike Model", 0, expectedData, "Fail :report viewer does not expected data after applying '" + editedWithinXDaysFilter + "' with '1' value.");

                    //assert present value
                    filterValue = editedWithinXDaysReport.ReportViewer.RuntimeFilter.GetFilterValue(editedWithinXDaysFilter);
                    FrameworkUnitTestAssertion.Assert(filterValue == "6", "Fail: '" + editedWithinXDaysFilter + "' filter value not updated, expected:6, actual:" + filterValue);
                }
                finally
                {
                    // These queries write the captured dates back to the same rows that were
                    // changed at the start, each value taken from the entity read with that row's
                    // ID.
                    dntmgr.RunUpdateQuery("update " + type + " set modified_date ='" + oldBikeMode6.ModifiedDate +"' where id ='" + bikeMode4Id + "'");
                    dntmgr.RunUpdateQuery("update " + type + " set created_on_date ='" + oldBikeMode4.CreatedOnDate + "' where id ='" + bikeMode6Id + "'");
                    // Resetting the configuration on both viewers clears the filter values typed
                    // during the test.
                    createdWithinXDaysReport.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    editedWithinXDaysReport.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();

                    // The variable is pointed at the viewer the first test calls
                    // reportViewerPartGrid, which is then set to grid mode.
                    createdWithinXDaysReport = homePage.GetComponentByID<ReportViewerPart>("4e79fbb2-9a34-40a9-b2d0-2f64071466e6");
                    createdWithinXDaysReport.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            }); 
        }
               
    }
}
