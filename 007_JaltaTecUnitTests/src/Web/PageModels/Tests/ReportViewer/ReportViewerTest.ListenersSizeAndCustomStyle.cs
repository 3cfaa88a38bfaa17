/*
 * NUnit browser tests for the report viewer part of a portal page, driven through Selenium page
 * models. Each test opens a named page in one fixed folder, looks up its parts by component ID and
 * checks one behaviour: a grid row selection feeding a flow run part, a flow run part filtering a
 * report, flow-supplied data in several views, view sizes, or CSS styling. WebTestRunner.RunTest
 * supplies the driver, and each test's steps run inside that callback. A part is looked up again
 * after anything that reloads it, and the steps that change a report end in a finally block that
 * puts it back.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Report;
using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Dialogs.CaseArchiveAndPurge;
using OpenQA.Selenium.Support.UI;
using TorveNor;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.Utilities.FrameworkUnitTests;
using DateTime = System.DateTime;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Cases;
using Configuration = JaltaTec.UnitTests.Web.PageModels.Login.Configuration;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Flows;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
    public partial class ReportViewerTest
    {
        /// <summary>
        /// Checks that picking a grid row pushes that row's email into the flow run part, whether
        /// the row is picked by ID or by its link text. It also checks that the selection survives
        /// a browser refresh.
        /// </summary>
        [Test]
        public void ReportRowChangeListener()
        {
            // Every test in this file uses this folder ID; the page name picks which page in it is
            // opened.
            string folderID = "a2f90638-e183-11e7-b04a-902b34bb47a3";
            string pageName = "ReportRowChangedListener";
            // Everything inside the callback uses the driver that RunTest passes in; the runner
            // owns the browser session.
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, folderID, pageName);
                // The page must finish loading before parts are looked up, or GetComponentByID may
                // not find them.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("6b799e5a-ebf3-4389-b6e1-6e74d85973ed");
                // Each test sets the view mode to Grid before it makes any GridView call on the
                // part.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                FlowRunSilverPart flowRunSilverPart = homePage.GetComponentByID<FlowRunSilverPart>("b9f7eb30-ebdb-4d3f-82ea-63d4bf83f820");
                // The flow run part loads on its own, so it gets its own wait before its text box
                // is read.
                flowRunSilverPart.WaitUntilSpinnerGone();
                try
                {
                    // The expected emails come from the account service under the current user
                    // context, not from the page, so the UI is compared against server data.
                    List<Account> accounts = AccountService.Instance.GetAll(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent()).ToList();
                    var emailids = accounts.Select(t => t.EmailAddress).ToArray();
                    // The sort is the default culture-aware string order, and it must match the
                    // grid's row order. Row ID N is taken to be emailids[N], so sorted emails
                    // [a@x, b@x, c@x, d@x] make row "3" expect d@x. At least four accounts must
                    // exist, or emailids[3] throws.
                    emailids = emailids.OrderBy(t => t).ToArray();

                    SilverTextBox emailTextBox = new SilverTextBox(flowRunSilverPart, "88e128f6-24ca-4fce-92d8-493a2e731aed");
                    // Before any click, the first row counts as selected, so the text box should
                    // hold the first email in sorted order.
                    emailTextBox.AssertUntilTextMatch(emailids.First(), "Fail: RVSP: Text in email address text box on flow run part not matching with email of selected account row on report viewer, Expected : '" + emailids.First() + "', Getting : '" + emailTextBox.Text + "'");

                    //Select row id '3' from grid on report viewer
                    reportViewerPart.ReportViewer.GridView.SelectRowById("3");
                    // Selecting a row reruns the flow part, and its text box is read only after
                    // that spinner is gone.
                    flowRunSilverPart.WaitUntilSpinnerGone();

                    // The text box wrapper is built again after each wait, so the lookup runs
                    // against the flow part as it is after the rerun.
                    emailTextBox = new SilverTextBox(flowRunSilverPart, "88e128f6-24ca-4fce-92d8-493a2e731aed");
                    emailTextBox.AssertUntilTextMatch(emailids[3], "Fail: RVSP: Text in email address text box on flow run part not matching with email of selected account row on report viewer, Expected : '" + emailids[3] + "', Getting : '" + emailTextBox.Text + "'");

                    // Select row by clicking on text instead of row id
                    reportViewerPart.ReportViewer.GridView.ClickOnTextOfColumnAsLink("2", "Account Id");
                    flowRunSilverPart.WaitUntilSpinnerGone();

                    emailTextBox = new SilverTextBox(flowRunSilverPart, "88e128f6-24ca-4fce-92d8-493a2e731aed");
                    // Row 2 maps to emailids[2] under the same sorted-order rule.
                    emailTextBox.AssertUntilTextMatch(emailids[2], "Fail :RVSP: Text in email address text box on flow run part not matching with email of selected account row on report viewer when row selection was made by clicking on the row text, Expected : '" + emailids[2] + "', Getting : '" + emailTextBox.Text + "'");

                    // Refresh the page and the current selection shuold be persisted
                    homePage.RefreshBrowser();

                    // After RefreshBrowser, both parts are looked up again and their modes and
                    // waits are set again. This way the later calls act on the reloaded page, not
                    // on elements found before the refresh.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("6b799e5a-ebf3-4389-b6e1-6e74d85973ed");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                    flowRunSilverPart = homePage.GetComponentByID<FlowRunSilverPart>("b9f7eb30-ebdb-4d3f-82ea-63d4bf83f820");
                    flowRunSilverPart.WaitUntilSpinnerGone();

                    emailTextBox = new SilverTextBox(flowRunSilverPart, "88e128f6-24ca-4fce-92d8-493a2e731aed");
                    // The email for row 2 is still expected here, so the selection must outlive
                    // the refresh.
                    emailTextBox.AssertUntilTextMatch(emailids[2], "Fail: RVSP: Text in email address text box on flow run part not matching with email of selected account row on report viewer, Expected : '" + emailids[2] + "', Getting : '" + emailTextBox.Text + "'");
                }
                finally
                {
                    // Selection persists across reloads, so row "0" is selected again even on
                    // failure. Otherwise the next run would start on row 2, and its first check
                    // against emailids.First() would fail.
                    reportViewerPart.ReportViewer.GridView.SelectRowById("0");
                }
            });
        }

        /// <summary>
        /// Checks that a role chosen in the flow run part filters the report, with each run leaving
        /// only that role in the Account Id column.
        /// </summary>
        [Test]
        public void FlowListenerReportTest()
        {
            string folderID = "a2f90638-e183-11e7-b04a-902b34bb47a3";
            string pageName = "ReportFilterFlowTestPage";
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, folderID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                // This test does not wait for the report spinner before acting; the wait comes
                // after the button click.
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("429da884-8319-42e1-9efa-52d2a1238840");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FlowRunSilverPart flowRunSilverPart = homePage.GetComponentByID<FlowRunSilverPart>("2f27e51d-3cc3-424b-ad64-2526223b6da2");
                try
                {
                    var reportColumnName = "Account Id";
                    // The combo and button are found by component ID inside the flow run part, not
                    // on the page as a whole.
                    SilverCombo roleCombo = new SilverCombo(flowRunSilverPart, "eaf345a8-8a37-4e9d-9f19-06dddb56306d");
                    roleCombo.SelectItem("SYSTEM ACCOUNT");

                    SilverButton customPathButton = new SilverButton(flowRunSilverPart, "413852cf-9e01-4967-8083-a7aa612ca735");
                    // Clicking this button runs the flow with the chosen role, and the report is
                    // filtered by that run. The page spinner is awaited before anything is read.
                    customPathButton.Click();

                    homePage.WaitUntilSpinnerGone();
                    // Both parts are looked up again after the run, and Grid mode is set again
                    // before the column is read.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("429da884-8319-42e1-9efa-52d2a1238840");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    flowRunSilverPart = homePage.GetComponentByID<FlowRunSilverPart>("2f27e51d-3cc3-424b-ad64-2526223b6da2");

                    string[] expectedValues = new string[] { "SYSTEM ACCOUNT" };
                    // Expects the Account Id column to hold just "SYSTEM ACCOUNT". The 0, 2 and
                    // false arguments are the same in both checks.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues(reportColumnName, 0, expectedValues, "Fail : RVSP : After selecting filter value from flow run part, report viewer not getting refreshed and column data for '"+reportColumnName+"' column is not matching with expected data", 2, false);

                    // A new combo wrapper is built on the flow part that was just looked up again,
                    // not on the one from before the first run.
                    roleCombo = new SilverCombo(flowRunSilverPart, "eaf345a8-8a37-4e9d-9f19-06dddb56306d");
                    roleCombo.SelectItem("DESIGNER ACCOUNT");

                    customPathButton = new SilverButton(flowRunSilverPart, "413852cf-9e01-4967-8083-a7aa612ca735");
                    customPathButton.Click();

                    homePage.WaitUntilSpinnerGone();
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("429da884-8319-42e1-9efa-52d2a1238840");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    flowRunSilverPart = homePage.GetComponentByID<FlowRunSilverPart>("2f27e51d-3cc3-424b-ad64-2526223b6da2");

                    // The one-element array is reused, and only its value changes for the second
                    // role.
                    expectedValues[0] = "DESIGNER ACCOUNT";
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues(reportColumnName, 0, expectedValues, "Fail : RVSP : After selecting filter value from flow run part, report viewer not getting refreshed and column data for '" + reportColumnName + "' column is not matching with expected data", 2, false);
                }
                finally
                {
                }
            });
        }

        /// <summary>
        /// Checks that rows supplied by a flow appear the same way in the Grid, Text, Blurb and
        /// Cells views. It also checks that drilling into the Matrix view's total cell shows all of
        /// them.
        /// </summary>
        [Test]
        public void ShowUserDefinedDataFromFlowTest()
        {
            string folderID = "a2f90638-e183-11e7-b04a-902b34bb47a3";
            string pageName = "DataFromFlowToReportPage";
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, folderID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aeb674ab-5ec2-4bfc-9f56-3048e490217a");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                try
                {
                    int rowCount = reportViewerPart.ReportViewer.GridView.GetDataRowsCount();
                    // The flow is expected to supply exactly five rows; the views below check the
                    // same five.
                    FrameworkUnitTestAssertion.Assert(rowCount == 5, string.Format("Fail : RVSP : Expected number of data rows : 5, getting : {0}", rowCount));

                    // The configuration icon is clicked only once, before the first LoadView; each
                    // later view switch calls LoadView directly.
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    reportViewerPart.ReportViewer.ReportHeader.LoadView(ReportViewMode.Text);
                    // ReportViewMode is set after LoadView each time, so the matching view
                    // accessor is used for the checks that follow.
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Text;
                    reportViewerPart.WaitUntilSpinnerGone();
                    // The same five expected values are reused for the Text, Blurb and Cells
                    // views, and "Mhatre" is expected twice.
                    string[] expectedValues = new string[] { "Mane", "Kale", "Raut", "Mhatre", "Mhatre" };
                    reportViewerPart.ReportViewer.TextView.AssertExpectedRowValues(expectedValues, "Fail :RVSP: Text view does not show expected data when report data is loaded from flow", 2);

                    reportViewerPart.ReportViewer.ReportHeader.LoadView(ReportViewMode.Blurb);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                    reportViewerPart.WaitUntilSpinnerGone();
                    reportViewerPart.ReportViewer.BlurbView.AssertExpectedRowValues(expectedValues, "Fail :RVSP: Rich Text view does not show expected data when report data is loaded from flow", 2);

                    reportViewerPart.ReportViewer.ReportHeader.LoadView(ReportViewMode.Cells);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                    reportViewerPart.WaitUntilSpinnerGone();
                    reportViewerPart.ReportViewer.CellView.AssertExpectedRowValues(expectedValues, "Fail :RVSP: Layout view does not show expected data when report data is loaded from flow", 2);

                    reportViewerPart.ReportViewer.ReportHeader.LoadView(ReportViewMode.Matrix);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                    reportViewerPart.WaitUntilSpinnerGone();
                    // Clicking the cell where the "All Dimension" row and column meet opens a
                    // drill-down dialog.
                    reportViewerPart.ReportViewer.MatrixView.ClickCellByRowAndColumnName("All Dimension", "All Dimension");

                    // The dialog is found by its title, which is built from the two dimension
                    // names of the clicked cell.
                    var drillDialog = new DrillReportDialog(homePage, "All Dimension x All Dimension data");
                    drillDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                    rowCount = drillDialog.ReportViewerPart.GridView.GetDataRowsCount();
                    // The drill-down of the all-by-all cell should hold the same five rows as the
                    // main grid.
                    FrameworkUnitTestAssertion.Assert(rowCount == 5, string.Format("Fail : RVSP : Expected number of data rows in drill down grid : 5, getting : {0}", rowCount));
                }
                finally
                {
                }
            });
        }

        /// <summary>
        /// Checks that each of the seven views fills the part below its header. Each view's height
        /// must equal the part height minus the header height, and its width must equal the part
        /// width.
        /// </summary>
        [Test]
        public void ReportViewerAndViewsSize()
        {
            string folderID = "a2f90638-e183-11e7-b04a-902b34bb47a3";
            string pageName = "FixedSizeReportPage";
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, folderID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("f4162222-5caa-441d-af4e-4fb23855760d");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                try
                {
                    // Size checks
                    int reportPartHeight = reportViewerPart.GetSize().Height;
                    // The part size is read once while in Grid mode, and that same value serves as
                    // the expected size for every view.
                    int reportPartWidth = reportViewerPart.GetSize().Width;

                    int reportHeaderHeight = reportViewerPart.ReportViewer.ReportHeader.GetSize().Height;

                    // For example, a 400px part with a 40px header gives 360px as the expected
                    // height for every view.
                    int expectedHeight = reportPartHeight - reportHeaderHeight;
                    // Every view is measured with the same GetSize(1) call, so all seven checks
                    // measure the same way.
                    int actualHeight = reportViewerPart.ReportViewer.GridView.GetSize(1).Height;
                    int actualWidth = reportViewerPart.ReportViewer.GridView.GetSize(1).Width;

                    FrameworkUnitTestAssertion.Assert(actualHeight == expectedHeight, string.Format("Fail :RVSP: Grid View Height not correct, Expected : {0}px, Getting : {1}", expectedHeight, actualHeight));
                    FrameworkUnitTestAssertion.Assert(actualWidth == reportPartWidth, string.Format("Fail :RVSP: Grid View Width not correct, Expected : {0}, Getting : {1}", reportPartWidth, actualWidth));

                    // The configuration icon is opened once here; the later view switches reuse
                    // LoadView without opening it again.
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    reportViewerPart.ReportViewer.ReportHeader.LoadView(ReportViewMode.Blurb);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                    // The size is read only after the spinner is gone, so the view being measured
                    // is fully loaded.
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    actualHeight = reportViewerPart.ReportViewer.BlurbView.GetSize(1).Height;
                    actualWidth = reportViewerPart.ReportViewer.BlurbView.GetSize(1).Width;

                    FrameworkUnitTestAssertion.Assert(actualHeight == expectedHeight, string.Format("Fail :RVSP: Blurb View Height not correct, Expected : {0}px, Getting : {1}", expectedHeight, actualHeight));
                    FrameworkUnitTestAssertion.Assert(actualWidth == reportPartWidth, string.Format("Fail :RVSP: Blurb View Width not correct, Expected : {0}, Getting : {1}", reportPartWidth, actualWidth));

                    reportViewerPart.ReportViewer.ReportHeader.LoadView(ReportViewMode.Text);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Text;
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    actualHeight = reportViewerPart.ReportViewer.TextView.GetSize(1).Height;
                    actualWidth = reportViewerPart.ReportViewer.TextView.GetSize(1).Width;

                    FrameworkUnitTestAssertion.Assert(actualHeight == expectedHeight, string.Format("Fail :RVSP: Text View Height not correct, Expected : {0}px, Getting : {1}", expectedHeight, actualHeight));
                    FrameworkUnitTestAssertion.Assert(actualWidth == reportPartWidth, string.Format("Fail :RVSP: Text View Width not correct, Expected : {0}, Getting : {1}", reportPartWidth, actualWidth));

                    reportViewerPart.ReportViewer.ReportHeader.LoadView(ReportViewMode.Cells);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    actualHeight = reportViewerPart.ReportViewer.CellView.GetSize(1).Height;
                    actualWidth = reportViewerPart.ReportViewer.CellView.GetSize(1).Width;

                    FrameworkUnitTestAssertion.Assert(actualHeight == expectedHeight, string.Format("Fail :RVSP: Cells View Height not correct, Expected : {0}px, Getting : {1}", expectedHeight, actualHeight));
                    FrameworkUnitTestAssertion.Assert(actualWidth == reportPartWidth, string.Format("Fail :RVSP: Cells View Width not correct, Expected : {0}, Getting : {1}", reportPartWidth, actualWidth));

                    reportViewerPart.ReportViewer.ReportHeader.LoadView(ReportViewMode.Matrix);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    actualHeight = reportViewerPart.ReportViewer.MatrixView.GetSize(1).Height;
                    actualWidth = reportViewerPart.ReportViewer.MatrixView.GetSize(1).Width;

                    FrameworkUnitTestAssertion.Assert(actualHeight == expectedHeight, string.Format("Fail :RVSP: Matrix View Height not correct, Expected : {0}px, Getting : {1}", expectedHeight, actualHeight));
                    FrameworkUnitTestAssertion.Assert(actualWidth == reportPartWidth, string.Format("Fail :RVSP: Matrix View Width not correct, Expected : {0}, Getting : {1}", reportPartWidth, actualWidth));

                    // The Charts and Calendar views get the same height and width checks as the
                    // first five.
                    reportViewerPart.ReportViewer.ReportHeader.LoadView(ReportViewMode.Charts);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Charts;
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    actualHeight = reportViewerPart.ReportViewer.ChartView.GetSize(1).Height;
                    actualWidth = reportViewerPart.ReportViewer.ChartView.GetSize(1).Width;

                    FrameworkUnitTestAssertion.Assert(actualHeight == expectedHeight, string.Format("Fail :RVSP: Chart View Height not correct, Expected : {0}px, Getting : {1}", expectedHeight, actualHeight));
                    FrameworkUnitTestAssertion.Assert(actualWidth == reportPartWidth, string.Format("Fail :RVSP: Chart View Width not correct, Expected : {0}, Getting : {1}", reportPartWidth, actualWidth));

                    reportViewerPart.ReportViewer.ReportHeader.LoadView(ReportViewMode.Calendar);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Calendar;
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    actualHeight = reportViewerPart.ReportViewer.CalendarView.GetSize(1).Height;
                    actualWidth = reportViewerPart.ReportViewer.CalendarView.GetSize(1).Width;

                    FrameworkUnitTestAssertion.Assert(actualHeight == expectedHeight, string.Format("Fail :RVSP: Calendar View Height not correct, Expected : {0}px, Getting : {1}", expectedHeight, actualHeight));
                    FrameworkUnitTestAssertion.Assert(actualWidth == reportPartWidth, string.Format("Fail :RVSP: Calendar View Width not correct, Expected : {0}, Getting : {1}", reportPartWidth, actualWidth));
                }
                finally
                {
                }
            });
        }

        /// <summary>
        /// Checks CSS on two report parts. The first part's border, font, padding and column header
        /// styles are checked, and then the second part's "No data to display" message styles in
        /// three views.
        /// </summary>
        [Test]
        public void ReportViewerCustomStyle()
        {
            string folderID = "a2f90638-e183-11e7-b04a-902b34bb47a3";
            string pageName = "ReportCssStyleTestPage";
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, folderID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("98a9e557-93d7-4b7b-b844-c1ecda583037");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // The styling checks below need the grid to be present, so a missing grid fails
                // here with its own message.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report viewer not loaded with Grid View");

                // The part's border style, colour and width are checked one property at a time
                // against computed CSS values.
                reportViewerPart.AssertCSSStyleValue("border-style", "groove", "Fail: Applied broder style via css on report viewer does not match");
                reportViewerPart.AssertCSSStyleValue("border-color", "rgba(255, 127, 80, 255)", "Fail: Applied broder color via css on report viewer does not match");
                reportViewerPart.AssertCSSStyleValue("border-width", "4px", "Fail: Applied broder width via css on report viewer does not match");

                // The font is checked with HasFontFamily, not AssertCSSStyleValue. A font-family
                // value can be a list of names.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.HasFontFamily("Comic Sans MS"), "Fail: Expected font-family is not applied on the report viewer, when styled using Css Class");

                reportViewerPart.AssertCSSStyleValue("padding", "10px", "Fail: Applied padding via css on report viewer does not match");

                // The column header checks pass false for the background colour and true for the
                // text colour and font style.
                reportViewerPart.ReportViewer.GridView.AssertStyleForColumnHeader(false, "background-color", "rgba(0, 191, 255, 1)", "Fail: Applied background color via css to column header on report viewer does not match");
                reportViewerPart.ReportViewer.GridView.AssertStyleForColumnHeader(true, "color", "rgba(255, 255, 255, 1)", "Fail: Applied text color via css to column header on report viewer does not match");
                reportViewerPart.ReportViewer.GridView.AssertStyleForColumnHeader(true, "font-style", "italic", "Fail: Applied font style via css to column header on report viewer does not match");

                #region check 'No data to display' text styling
                // This second part is searched into an empty result, so it can show the "No data
                // to display" message.
                ReportViewerPart reportViewerPart2 = homePage.GetComponentByID<ReportViewerPart>("38df0833-66f2-474f-a8c1-d24ef74cdb4b");
                reportViewerPart2.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.GridView.IsViewLoaded(), "Report viewer not loaded with Grid View");
                // The first part's checks sit outside the try; they only read styles and change
                // nothing that needs undoing.
                try
                {
                    // Searching for "Invalid" is expected to match no rows, which brings up the
                    // message whose style is checked.
                    reportViewerPart2.ReportViewer.ReportHeader.SearchAndSubmit("Invalid");
                    reportViewerPart2.WaitUntilSpinnerGone();
                    // The message colour and font family are checked in Grid view, then in Blurb
                    // and Cells views while the search is still applied.
                    reportViewerPart2.ReportViewer.GridView.AssertNoDataMessageStyle("color", "rgba(255, 0, 0, 1)", "Fail: Applied font color style via css on report viewer for 'No data to display' message not matching");
                    reportViewerPart2.ReportViewer.GridView.AssertNoDataMessageStyle("font-family", "verdana", "Fail: Applied font family style via css on report viewer for 'No data to display' message not matching");

                    // The configuration icon is opened once before the first view switch, as in
                    // the other view-cycling tests.
                    reportViewerPart2.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    reportViewerPart2.ReportViewer.ReportHeader.LoadView(ReportViewMode.Blurb);
                    reportViewerPart2.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                    reportViewerPart2.WaitUntilSpinnerGone();
                    reportViewerPart2.ReportViewer.BlurbView.AssertNoDataMessageStyle("color", "rgba(255, 0, 0, 1)", "Fail: Applied font color style via css on report viewer for 'No data to display' message not matching");
                    reportViewerPart2.ReportViewer.BlurbView.AssertNoDataMessageStyle("font-family", "verdana", "Fail: Applied font family style via css on report viewer for 'No data to display' message not matching");

                    reportViewerPart2.ReportViewer.ReportHeader.LoadView(ReportViewMode.Cells);
                    reportViewerPart2.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                    reportViewerPart2.WaitUntilSpinnerGone();
                    reportViewerPart2.ReportViewer.CellView.AssertNoDataMessageStyle("color", "rgba(255, 0, 0, 1)", "Fail: Applied font color style via css on report viewer for 'No data to display' message not matching");
                    reportViewerPart2.ReportViewer.CellView.AssertNoDataMessageStyle("font-family", "verdana", "Fail: Applied font family style via css on report viewer for 'No data to display' message not matching");
                }
                finally
                {
                    // The search is cleared even when a check fails, so the part is not left
                    // filtered to no rows. The spinner wait lets the reload finish before the test
                    // ends.
                    reportViewerPart2.ReportViewer.ReportHeader.ClearSearch();
                    reportViewerPart2.WaitUntilSpinnerGone();
                }
                #endregion
            });
        }
    }
}
