/*
 * Selenium browser tests open portal pages that hold report viewers, set runtime filters through a
 * property-grid dialog, and check how each view shows the filtered rows. The views checked are
 * grid, matrix (including drill-down), blurb, text and cells. Each test runs as a delegate passed
 * to WebTestRunner.RunTest, which supplies the RemoteWebDriver. A try block changes filters and
 * view configuration on the live page, and a finally block resets that configuration so the next
 * run starts from the page's defaults. Both tests rely on the same five-row data set, whose first
 * names are Alice, Bruno, Carla, Dmitri and Carla.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.ServiceLayer.Services.ContextData;
using System;
using System.Collections.Generic;
using TorveNor.Design.Flow;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Tests.Report;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
    [FrameworkUnitTestCategory("Page Controls", "Page Reports")]
    [TestFixture]
    public partial class ReportRuntimeFiltersTest
    {
        /// <summary>
        /// Folder that holds the pages under test; HomePage takes it together with a page name to
        /// open each test's page.
        /// </summary>
        private const string RUNTIME_FILTER_FOLDER_ID = "d14e2793-3f1a-11e8-9bd3-902b34bb47a3";
        private const string LIST_PAGE = "List";
        private const string GRID_VIEW_COMPONENT_ID = "aa22f024-79f0-4fad-b1bf-7d6771f6dba9";

        /// <summary>
        /// Runs once before any test in the fixture, so the Selenium configuration check happens
        /// before a browser is driven.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // selenium will only run if you have it defined in the unit tests app config file.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Checks the Contains and Equals text filters on one report, and that a filter stays
        /// applied while the report moves through matrix, blurb, text, cells and back to grid. It
        /// also checks that a filter still applies to data added by a flow and then refreshed.
        /// </summary>
        [Test]
        public void TextContainsAndEqualsFiltresTest()
        {   
            // Page name passed to HomePage along with RUNTIME_FILTER_FOLDER_ID; the report viewer
            // is then looked up on that page by component ID.
            string pageName = "TextFieldFilterPage";

            //Define the actions that Selenium will take
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // Every later step runs against this one page instance, so the filters and view
                // changes made below build on each other in order.
                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("746c5c03-8c47-4904-9e51-0999b6d582d8");
                // Setting ReportViewMode here does not go through the header's LoadView. It tells
                // the page model to read the viewer as a grid, which the first assertion expects
                // to be the report's default view.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                try
                {
                    // These three checks run before any filter is touched, so a failure here means
                    // the page or the runtime filter bar did not render rather than a filter being
                    // wrong.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail: reportViewerPart is not loaded with default grid view.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsLoaded(), "Runtime editable filters not loaded when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsDisplayed(), "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    // Unfiltered first names in row order; "Carla" appears twice. The same array
                    // is reused near the end to prove that clearing every filter brings back all
                    // five rows.
                    string[] expectedRowValue = { "Alice", "Bruno", "Carla", "Dmitri", "Carla" };
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, expectedRowValue,
                         "Fail : First Name Column values are not matching when no runtime filter is applied");
                    // The filter edit dialog is opened from the runtime filter bar, and
                    // GetEditFiltersDialog then wraps the dialog that opened.
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();

                    PropertyGridDialog propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // Editors are found by their data label, so the label text must match the
                    // filter's caption exactly.
                    ComboEditor comboEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Contains");
                    // The editor is cleared before the dropdown is used, so "Bruno" is the only
                    // value the Contains filter carries when submitted.
                    comboEditor.Clear().
                        ClickOnDropDownButton().
                        SelectItem("Bruno");

                    // Submitting closes the dialog and reapplies the filters. The grid is read
                    // only after this call, so the next assertion sees filtered data.
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    propertyGridDialog.PropertyGrid.IsPropertyGridClosed();   


                     // Of the five rows, only one first name contains "Bruno", so the grid is
                     // expected to shrink to that single row.
                     reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, new string[] { "Bruno"},
                        "First Name Column values are not matching when runtime filter set to : Text Contains set to : 'Bruno'.");


                    // The matrix is reached through the shared helper rather than the header steps
                    // used for the later view changes.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Matrix, reportViewerPart);

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.MatrixView.IsViewLoaded(), "Fail: report as MatrixView is not loaded , after Changing mode at runtime. ");
                    // The matrix cell at (0, 0) holds the row count as text. Unfiltered it is "5"
                    // (see the second test); with the Bruno filter it must be "1". The comparison
                    // is against a string, not a number.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.MatrixView.GetCellValue(0, 0) == "1",
                        "Fail: Expected All Dimension for 'Bruno' is 1 , but getting: " + reportViewerPart.ReportViewer.MatrixView.GetCellValue(0, 0));

                    // Clicking the data cell opens a drill-down dialog of the rows behind that
                    // cell, which shows whether the runtime filter also applies to the drill-down.
                    reportViewerPart.ReportViewer.MatrixView.ClickOnDataCell(0, 0);
                             
                    // The dialog is located by its title, so the title string has to match the
                    // drill dialog the click opens.
                    DrillReportDialog drillReportDialog = new DrillReportDialog(homePage, "All Dimension x All Dimension data");
                    // The drill dialog has its own viewer part, so its view mode is set separately
                    // from the main viewer's.
                    drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    drillReportDialog.ReportViewerPart.GridView.AssertColumnValues("First Name", 0, new string[] { "Bruno" },
                        "First Name Column values are not matching when runtime filter set to : Text Contains set to : 'Bruno'.");

                    // The dialog is closed before the main viewer's header is used again.
                    drillReportDialog.Close();

                    //  for BlurbView
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // Switching views is a three-step sequence: open the configuration, load the
                    // new view, then click the icon again. Only after that is ReportViewMode
                    // assigned, so the page model's BlurbView accessors match the view now shown.
                    reportViewerPart.ReportViewer.ReportHeader.LoadView(ReportViewMode.Blurb);
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                  
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.BlurbView.IsViewLoaded(), "Fail: report as BlurbView is not loaded , after Changing mode at runtime. ");
                    // The Bruno filter is still in force after the view change, so the blurb view
                    // should hold a single entry.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.BlurbView.NumberOfColumn == 1, $"Fail : Expected Number of Column as 1, but getting {reportViewerPart.ReportViewer.BlurbView.NumberOfColumn} " );

                    // Each blurb row is compared as all of its field texts joined with no
                    // separators. This is Bruno's row from the full set listed in the second test.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.BlurbView.HasExpectedRowsValue(
                        new string[] { "BrunoBrook22False11/11/1995 5:42:52 PM6.20" }),
                        "Fail : Data inside blurb View Does not Match, when swirching into blurb view.");

                    //for TextView
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // Same configure/load/configure sequence as for the blurb view, this time for
                    // the text view.
                    reportViewerPart.ReportViewer.ReportHeader.LoadView(ReportViewMode.Text);
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Text;

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.TextView.IsViewLoaded(), "Fail: report as TextView is not loaded , after Changing mode at runtime. ");
                    // A single row again shows that the Contains filter carries over into the text
                    // view.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.TextView.IsNumberOfRowsMatched(1), $"Fail: Searching for the value which is  present in the report, " +
                                                $"expected row count as : '1', but Getting : '{reportViewerPart.ReportViewer.TextView.NumberOfRows}'");

                    //for CellView
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // Same view-switch sequence, for the cells view.
                    reportViewerPart.ReportViewer.ReportHeader.LoadView(ReportViewMode.Cells);
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Cells;

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.CellView.IsViewLoaded(), "Fail: report as CellView is not loaded , after Changing mode at runtime. ");

                    // NumberOfRowsWithWait returns a bool, which is asserted; NumberOfRows is read
                    // again only to build the failure message.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.CellView.NumberOfRowsWithWait(1),
                        "Fail: Searching for the value which is  present in the report, expected row count as : '1', but " + 
                        $"Getting : '{reportViewerPart.ReportViewer.CellView.NumberOfRows}'");

                    // Only Bruno's first name is expected in the cells view while the filter
                    // holds.
                    var expectedRows = new string[] { "Bruno" };
                    reportViewerPart.ReportViewer.CellView.AssertExpectedRowValues(expectedRows, "Fail : Cells view don't have expected row values ", 2);

                    //for GridView

                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // The viewer returns to the grid before the filters are edited again, because
                    // the following steps read results through GridView.
                    reportViewerPart.ReportViewer.ReportHeader.LoadView(ReportViewMode.Grid);
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail: report as GridView is not loaded , after Changing mode at runtime. ");                 

                    // The second filter edit tests Equals, so the Contains value set earlier has
                    // to be removed in the same dialog.
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();

                    propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // Contains is cleared so that only the Equals filter limits the rows. Left as
                    // "Bruno", it would have excluded both Carla rows that the next check expects.
                    comboEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Contains").Clear();
                    ComboEditor comboEditor1 = propertyGridDialog.PropertyGrid.
                        GetEditorByDataLabel<ComboEditor>("First Name Equals");

                    // Equals "Carla" matches the third and fifth rows of the unfiltered list, so
                    // two "Carla" values are expected in order.
                    comboEditor1.ClickOnDropDownButton().SelectItem("Carla");
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    propertyGridDialog.PropertyGrid.IsPropertyGridClosed();

                    // The expected order follows the order of the unfiltered rows.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, new string[] { "Carla", "Carla" },
                        "First Name Column values are not matching when runtime filter set to : Text Equals set to : 'Carla'.");


                    // The dialog is opened a third time to clear every filter set so far.
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();


                    //for resetting all runtime filtered added by user.

                    propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // Both editors are cleared and submitted together, so no filter is left over
                    // for the refresh check that follows.
                    comboEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Contains").Clear();
                    comboEditor1 = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Equals").Clear();
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    propertyGridDialog.PropertyGrid.IsPropertyGridClosed();


                    // With nothing filtered, the grid must again match the original five-row
                    // array.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, expectedRowValue,
                        "Fail :First Name Column values are not matching when all runtime filters are removed.");


                    // for checking filter is applied refresh 

                    FlowEngine.StartSyncFlow("f2ccb94f-eb37-11e9-9c48-e0d55e923878", new DataPair("isAddingData", true));
                    // A flow is started with isAddingData true just before this refresh. The
                    // refresh makes the viewer reload, so the filter below runs against data that
                    // includes whatever the flow produced.
                    reportViewerPart.ReportViewer.ReportHeader.Refresh();

                    // The filter bar is used only after the refresh spinner has gone, so the
                    // dialog is not opened while the viewer is still reloading.
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();

                    propertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    // Last Name Equals uses a plain string editor instead of a combo, so the value
                    // is typed in rather than picked from a list.
                    StringEditor stringEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Last Name Equals");
                    stringEditor.Text = "11.10.09";
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    propertyGridDialog.PropertyGrid.IsPropertyGridClosed();
					
					// The value is read back from the filter bar, so any change to the typed text
					// between submit and display fails this check.
					string value = reportViewerPart.ReportViewer.RuntimeFilter.GetFilterValue("Last Name Equals");
                    FrameworkUnitTestAssertion.Assert(value == "11.10.09","Fail: 'Last Name Equals' does not have expected value");
					
                    // "Version" is not among the five original first names, so this row can only
                    // come from data present after the flow ran and the report was refreshed.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, new string[] { "Version" },
                        "Fail: First Name Column values are not matching when runtime filter set to : Text Equals set to : '11.10.09'.");

                
                }
                finally
                {
                    // reset values added by user and reset configurations added by the user.
                    FlowEngine.StartSyncFlow("f2ccb94f-eb37-11e9-9c48-e0d55e923878", new DataPair("isAddingData", false));
                    // Runs after the flow is called with isAddingData false, which ends the test's
                    // changes to the data. Reset then undoes the view and filter changes made
                    // through the configuration menu, even when an assertion above has failed.
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    // The viewer part is looked up again after Reset, and its page model is
                    // pointed back at the grid, the report's starting view.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("746c5c03-8c47-4904-9e51-0999b6d582d8");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// Checks one page that holds four reports, each with a different default view. For each
        /// report it checks the runtime filter bar, the unfiltered row count, and the result after
        /// filtering on Contains "Bruno".
        /// </summary>
        [Test]
        public void RuntimeFilterWithDefaultViewsTest()
        {
            // Define the actions that Selenium will take
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // This page holds four viewers, so it is given a longer spinner wait than the
                // single-report page in the first test.
                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, "RuntimeFilterWithDefaultViews");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));


                // Each part is found by its own component ID; the variable names record which
                // default view each one is expected to show.
                ReportViewerPart defaultViewAsMatrix = homePage.GetComponentByID<ReportViewerPart>("ea6fc448-0c3f-4a3f-b60a-f968c879c321");
                ReportViewerPart defaultViewAsLayoutBased = homePage.GetComponentByID<ReportViewerPart>("89feeb6e-48a4-4c8f-bcb1-81aba278abe6");
                ReportViewerPart defaultViewAsTextList = homePage.GetComponentByID<ReportViewerPart>("e406cd17-d4bb-4991-972f-b7760b1d8fec");
                ReportViewerPart defaultViewAsRichText = homePage.GetComponentByID<ReportViewerPart>("9fae11f0-0057-4496-aa1d-436b606b714d");

                // All four parts are fetched outside the try, so the finally block can reset each
                // one even if an assertion fails.
                try
                {
                    // These assignments only align each page model with the view the report is
                    // expected to load by default; no LoadView is called.
                    defaultViewAsMatrix.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                    defaultViewAsLayoutBased.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                    defaultViewAsTextList.ReportViewer.ReportViewMode = ReportViewMode.Text;
                    defaultViewAsRichText.ReportViewer.ReportViewMode = ReportViewMode.Blurb;


                    // Each part must have rendered its default view before any filter is changed.
                    FrameworkUnitTestAssertion.Assert(defaultViewAsMatrix.ReportViewer.MatrixView.IsViewLoaded(), "Fail: defaultViewAsMatrix does not loaded on the page. ");
                    FrameworkUnitTestAssertion.Assert(defaultViewAsLayoutBased.ReportViewer.CellView.IsViewLoaded(), "Fail: defaultViewAsLayoutBased does not loaded on the page. ");
                    FrameworkUnitTestAssertion.Assert(defaultViewAsTextList.ReportViewer.TextView.IsViewLoaded(), "Fail: defaultViewAsTextList does not loaded on the page. ");
                    FrameworkUnitTestAssertion.Assert(defaultViewAsRichText.ReportViewer.BlurbView.IsViewLoaded() , "Fail: defaultViewAsRichText does not loaded on the page. ");
                     
                    //Default view with default run time filter checks
                    FrameworkUnitTestAssertion.Assert(defaultViewAsMatrix.ReportViewer.RuntimeFilter.IsLoaded(), "Runtime editable filters not loaded when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(defaultViewAsMatrix.ReportViewer.RuntimeFilter.IsDisplayed(), "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    // With no filter on the matrix, the (0, 0) count is "5", one for each row in
                    // the data set.
                    FrameworkUnitTestAssertion.Assert(defaultViewAsMatrix.ReportViewer.MatrixView.GetCellValue(0, 0) == "5",
                        "Fail: Expected All Dimension 5 but getting : " + defaultViewAsMatrix.ReportViewer.MatrixView.GetCellValue(0, 0));

                    // Drilling into the unfiltered cell should list all five first names,
                    // including both Carla rows.
                    defaultViewAsMatrix.ReportViewer.MatrixView.ClickOnDataCell(0, 0);

                    DrillReportDialog drillReportDialog = new DrillReportDialog(homePage, "All Dimension x All Dimension data");
                    drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    // The expected list is the same five names, in the same order, as the
                    // unfiltered grid in the first test.
                    drillReportDialog.ReportViewerPart.GridView.AssertColumnValues("First Name", 0, new string[] { "Alice", "Bruno", "Carla", "Dmitri", "Carla" }, "First Name Column values are not matching");

                    drillReportDialog.Close();

                    // The filter is set on the matrix part only; the other three parts are later
                    // checked to still show all five rows first.
                    defaultViewAsMatrix.ReportViewer.RuntimeFilter.ClickOnEditLink();

                    PropertyGridDialog propertyGridDialog = defaultViewAsMatrix.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    ComboEditor comboEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Contains");
                    comboEditor.Clear().
                        ClickOnDropDownButton().
                        SelectItem("Bruno");

                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    propertyGridDialog.PropertyGrid.IsPropertyGridClosed();

                    // After filtering, the same cell drops from "5" to "1".
                    FrameworkUnitTestAssertion.Assert(defaultViewAsMatrix.ReportViewer.MatrixView.GetCellValue(0, 0) == "1",
                        "Fail: Expected All Dimension 1 but getting : " + defaultViewAsMatrix.ReportViewer.MatrixView.GetCellValue(0, 0));

                    defaultViewAsMatrix.ReportViewer.MatrixView.ClickOnDataCell(0, 0);

                    drillReportDialog = new DrillReportDialog(homePage, "All Dimension x All Dimension data");
                    drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    // The drill-down from the filtered cell must also contain only Bruno.
                    drillReportDialog.ReportViewerPart.GridView.AssertColumnValues("First Name", 0, new string[] { "Bruno" },
                        "First Name Column values are not matching when runtime filter set to : Text Contains set to : 'Bruno'.");

                    drillReportDialog.Close();

                    // The layout-based part is checked after the matrix part's filter change. Its
                    // five-row count below shows that the filter set on one part does not reach
                    // another part.
                    FrameworkUnitTestAssertion.Assert(defaultViewAsLayoutBased.ReportViewer.RuntimeFilter.IsLoaded(), "Runtime editable filters not loaded when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(defaultViewAsLayoutBased.ReportViewer.RuntimeFilter.IsDisplayed(), "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    // Expects five cell rows before this part's own filter is set.
                    FrameworkUnitTestAssertion.Assert(defaultViewAsLayoutBased.ReportViewer.CellView.NumberOfRowsWithWait(5),
                        "Fail: Rows count does not matched in the defaultViewAsLayoutBased report, expected row count as : '5', but " +
                        $"Getting : '{defaultViewAsLayoutBased.ReportViewer.CellView.NumberOfRows}'");

                    FrameworkUnitTestAssertion.Assert(defaultViewAsLayoutBased.ReportViewer.CellView.HasExpectedRowsValue(new string[] { "Alice", "Bruno", "Carla", "Dmitri", "Carla" }),
                        "Fail : Cells view don't have expected row values");

                    // Same Contains "Bruno" edit as on the matrix part, now through this part's
                    // own filter bar.
                    defaultViewAsLayoutBased.ReportViewer.RuntimeFilter.ClickOnEditLink();

                    propertyGridDialog = defaultViewAsLayoutBased.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    comboEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Contains");
                    comboEditor.Clear().
                        ClickOnDropDownButton().
                        SelectItem("Bruno");

                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    propertyGridDialog.PropertyGrid.IsPropertyGridClosed();

                    // One row is expected once this part's own filter is applied.
                    FrameworkUnitTestAssertion.Assert(defaultViewAsLayoutBased.ReportViewer.CellView.NumberOfRowsWithWait(1),
                    "Fail: Searching for the value which is  present in the report, expected row count as : '1', but " +
                        $"Getting : '{defaultViewAsLayoutBased.ReportViewer.CellView.NumberOfRows}'");

                    FrameworkUnitTestAssertion.Assert(defaultViewAsLayoutBased.ReportViewer.CellView.HasExpectedRowsValue
                        (new string[] { "Bruno" }),
                        "Fail : Cells view don't have expected row values after run time filer applied");


                    FrameworkUnitTestAssertion.Assert(defaultViewAsTextList.ReportViewer.RuntimeFilter.IsLoaded(), "Runtime editable filters not loaded when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(defaultViewAsTextList.ReportViewer.RuntimeFilter.IsDisplayed(), "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    // The text-list part also still shows five rows, even though two other parts
                    // are now filtered.
                    FrameworkUnitTestAssertion.Assert(defaultViewAsTextList.ReportViewer.TextView.IsNumberOfRowsMatched(5),
                        "Fail: Rows count does not matched in the defaultViewAsTextList report, expected row count as : '5', but " + 
                        $"Getting : '{defaultViewAsTextList.ReportViewer.TextView.NumberOfRows}'");

                    // Same Contains "Bruno" edit, applied to the text-list part.
                    defaultViewAsTextList.ReportViewer.RuntimeFilter.ClickOnEditLink();

                   propertyGridDialog = defaultViewAsTextList.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    comboEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Contains");
                    comboEditor.Clear().
                        ClickOnDropDownButton().
                        SelectItem("Bruno");

                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    propertyGridDialog.PropertyGrid.IsPropertyGridClosed();

                    // The row count goes from 5 to 1 after this part's filter is applied.
                    FrameworkUnitTestAssertion.Assert(defaultViewAsTextList.ReportViewer.TextView.IsNumberOfRowsMatched(1),
                    "Fail: Searching for the value which is  present in the report, expected row count as : '1', but " +
                        $"Getting : '{defaultViewAsTextList.ReportViewer.TextView.NumberOfRows}'");


                    // The rich-text part gets the same pattern: check the filter bar, check five
                    // rows, filter, then check one row.
                    FrameworkUnitTestAssertion.Assert(defaultViewAsRichText.ReportViewer.RuntimeFilter.IsLoaded(), "Runtime editable filters not loaded when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(defaultViewAsRichText.ReportViewer.RuntimeFilter.IsDisplayed(), "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    // The row check takes an explicit four-second wait.
                    FrameworkUnitTestAssertion.Assert(defaultViewAsRichText.ReportViewer.BlurbView.NumberOfRowsWithWait(5, TimeSpan.FromSeconds(4)),
                        $"Fail : Expected Number of Column as 5, but getting {defaultViewAsRichText.ReportViewer.BlurbView.NumberOfColumn} ");

                    // Each of the five expected rows is that record's field texts joined with no
                    // separators, in the same order as the first names listed elsewhere.
                    var testrows = new string[] { "AliceAmes25False1/1/1992 5:34:08 PM5.50" , "BrunoBrook22False11/11/1995 5:42:52 PM6.20"
                    , "CarlaCole30True12/26/2017 5:37:05 PM5.80" , "DmitriDunn30True3/17/1987 5:29:24 PM5.10"
                    , "CarlaDunn27False1/1/1992 5:40:19 PM6.00" };
                    // HasExpectedRowsValue is given all five joined strings, so every record has
                    // to match its expected text.
                    FrameworkUnitTestAssertion.Assert(defaultViewAsRichText.ReportViewer.BlurbView.HasExpectedRowsValue(testrows), 
                        "Fail : Data inside blurb View Does not Match");

                    // Same Contains "Bruno" edit, applied to the rich-text part.
                    defaultViewAsRichText.ReportViewer.RuntimeFilter.ClickOnEditLink();

                    propertyGridDialog = defaultViewAsRichText.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    comboEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Contains");
                    comboEditor.Clear().
                        ClickOnDropDownButton().
                        SelectItem("Bruno");

                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    propertyGridDialog.PropertyGrid.IsPropertyGridClosed();


                    // After filtering, the rich-text part should show one row, again within a
                    // four-second wait.
                    FrameworkUnitTestAssertion.Assert(defaultViewAsRichText.ReportViewer.BlurbView.NumberOfRowsWithWait(1, TimeSpan.FromSeconds(4)),
                        $"Fail : Expected Number of Column as 1, but getting {defaultViewAsRichText.ReportViewer.BlurbView.NumberOfColumn} ");


                    // Only Bruno's joined row should remain.
                    FrameworkUnitTestAssertion.Assert(defaultViewAsRichText.ReportViewer.BlurbView.HasExpectedRowsValue(
                        new string[] { "BrunoBrook22False11/11/1995 5:42:52 PM6.20" }), 
                        "Fail : Data inside blurb View Does not Match, when runtime filter applied.");

                    // The rich-text part is switched to a grid through the header, to check that
                    // its filter survives a view change.
                    defaultViewAsRichText.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    defaultViewAsRichText.ReportViewer.ReportHeader.LoadView(ReportViewMode.Grid);
                    defaultViewAsRichText.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    defaultViewAsRichText.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    FrameworkUnitTestAssertion.Assert(defaultViewAsRichText.ReportViewer.GridView.IsViewLoaded(), "Fail: report as GridView is not loaded , after Changing mode at runtime. ");
                    // The grid should show only "Bruno", because this part's filter is still in
                    // force after the switch.
                    defaultViewAsRichText.ReportViewer.GridView.AssertColumnValues("First Name", 0, new string[] { "Bruno" },
                        "Fail : First Name Column values are not matching when no runtime filter is applied");

                }

                finally
                {
                    // reset values added by user and reset configurations added by the user.
                    defaultViewAsMatrix.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    // Every part had its own filter and view changed, so each one is reset in
                    // turn. Unlike the first test, no flow call is needed here, because this test
                    // adds no data.
                    defaultViewAsLayoutBased.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    defaultViewAsTextList.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    defaultViewAsRichText.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                }
            });
        }

    }
}
