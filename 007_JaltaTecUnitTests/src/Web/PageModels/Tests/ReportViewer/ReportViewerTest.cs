/*
 * Browser tests that drive report viewer parts on a portal page through Selenium page models. Each
 * test passes a lambda to WebTestRunner.RunTest, which supplies the driver. The lambda opens a
 * HomePage by folder id and page name, fetches a ReportViewerPart by component id, and sets its
 * ReportViewMode before reading any view. BasicTest moves one part through every view mode,
 * opening and closing the configuration dialog around each switch. ActionFilterTest right-clicks
 * or selects rows in two parts across grid, blurb and text views, and checks which action menu
 * entries each part offers.
 */
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;
using JaltaTec.UnitTests.Web.PageModels.Tests.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
    [FrameworkUnitTestCategory("Page Controls", "Page Reports")]
    [TestFixture]
    public partial class ReportViewerTest
    {

        private const string CSV_EXCEL_DATASOURCE_FOLDER_ID = "216ded52-bd66-11e8-b122-e0d55e9239a6";

        [OneTimeSetUp]
        public void Init()
        {
            // NUnit runs this once before any test in the fixture, so the Selenium configuration
            // check happens a single time rather than once per test.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            // This folder id and page name pick the page that holds the part under test.
            // ActionFilterTest uses the same folder id with a different page name.
            var folderID = "a2f90638-e183-11e7-b04a-902b34bb47a3";
            var pageName = "BasicTestPage";

            // RunTest hands the driver to this lambda, and every page model below is built on that
            // driver.
            WebTestRunner.RunTest(driver =>
            {
                //Loading Page
                var testpage = new HomePage(driver, folderID, pageName);

                //Loading component
                var reportViewerComponent = testpage.GetComponentByID<ReportViewerPart>("38408125-b2f4-42c9-b87a-044635f82576");

                // Grid is set first because the first view assertions read GridView. The mode is
                // the model's own record of the current view, so it is set again by hand when the
                // view is later switched with LoadView.
                reportViewerComponent.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                //View Check/ views gets loaded or not
                FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");

                // The header is cached here, and later calls use either this variable or
                // ReportViewer.ReportHeader to reach the same header.
                var reportHeader = reportViewerComponent.ReportViewer.ReportHeader;

                FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.ReportHeader.IsReportHeaderLoaded(), "Fail : Report header is not loaded");

                //Check and click on Config Button and Load Matrix view
                FrameworkUnitTestAssertion.Assert(reportHeader.HasConfigurationIcon(), "Fail : Configuration icon is not found on report header");
                // The icon toggles the dialog: this click opens it, and the next click on it is
                // expected to close it, as the assertion after that click checks.
                reportHeader.ClickOnConfigurationIcon();
                // The waiting variant is used because the dialog appears only after the click. The
                // closed check further down uses the variant without a wait.
                FrameworkUnitTestAssertion.Assert(reportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail : Configuration box is not displayed");
                // Checking for the Matrix button before LoadView makes a missing button fail with
                // its own message, not as a later load failure.
                FrameworkUnitTestAssertion.Assert(reportHeader.HasViewModeButtonPresent(ReportViewMode.Matrix), "Fail : Configuration box does not have icon for selected view");

                //Switchinh to Matrix View
                reportHeader.LoadView(ReportViewMode.Matrix);
                // LoadView changes the view in the browser only, so the model's mode is updated
                // here to match. Later switches go through CommonReportViewTest.SwitchViewMode
                // instead.
                reportViewerComponent.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                // Waiting for the spinner keeps the Matrix check from running while the new view
                // is still loading.
                testpage.WaitUntilSpinnerGone();

                //Verifying if 'Matrix View' is loaded or not
                FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.MatrixView.IsViewLoaded(), "Fail : View is not displayed or it may not be Matrix View");

                //Verifying Expand/Collapse option is not visible on ConfigBox
                FrameworkUnitTestAssertion.Assert(!reportViewerComponent.ReportViewer.ReportHeader.IsCollapsAllGroupingEnable(), "Fail : Expand/Collapse option is visible on Matrix View");
                // The collapse-option check above needs the dialog open, so this click, which
                // closes it, must come after that check.
                reportHeader.ClickOnConfigurationIcon();

                //Checking Configuration box is closed or not
                FrameworkUnitTestAssertion.Assert(!reportHeader.IsReportHeaderDialogDisplayed(), "Fail : AFter closing configuration box, Configuration box is still displayed");

                //Switching to Text View
                CommonReportViewTest.SwitchViewMode(ReportViewMode.Text, reportViewerComponent);
                // The switch to Text happens with the dialog closed, and this assertion reads
                // TextView.
                FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.TextView.IsViewLoaded(), "Fail : Report data not loaded with 'Text View' after clicking Text View Button");
                // This reopens the dialog so the collapse option can be inspected. Each later view
                // repeats the same steps: close, switch, assert loaded, open, check the option.
                reportHeader.ClickOnConfigurationIcon();

                FrameworkUnitTestAssertion.Assert(!reportViewerComponent.ReportViewer.ReportHeader.IsCollapsAllGroupingEnable(), "Fail : Expand/Collapse option is visible on Text View");

                //Switching to Cell View     
                reportHeader.ClickOnConfigurationIcon();
                // The click just above closes the dialog left open by the Text check, so this
                // switch also starts with the dialog closed.
                CommonReportViewTest.SwitchViewMode(ReportViewMode.Cells, reportViewerComponent);
                FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.CellView.IsViewLoaded(), "Fail : Report data not loaded with 'Cells View' after clicking Cells View Button");
                reportHeader.ClickOnConfigurationIcon();

                // The collapse option is expected to be off in Cells view, as in Matrix and Text.
                FrameworkUnitTestAssertion.Assert(!reportViewerComponent.ReportViewer.ReportHeader.IsCollapsAllGroupingEnable(), "Fail : Expand/Collapse option is visible on Cells View");

                // Verify that collapse all option are not visible on Tile, Blurb, Tiles, Chart, Calendar View
                //Switching to Blurb View            
                reportHeader.ClickOnConfigurationIcon();
                // Blurb, Tiles, Charts and Calendar each follow the same close, switch, assert,
                // reopen, check pattern.
                CommonReportViewTest.SwitchViewMode(ReportViewMode.Blurb, reportViewerComponent);
                FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.BlurbView.IsViewLoaded(), "Fail : Report data not loaded with 'Blurb View' after clicking Blurb View Button");
                reportHeader.ClickOnConfigurationIcon();

                FrameworkUnitTestAssertion.Assert(!reportViewerComponent.ReportViewer.ReportHeader.IsCollapsAllGroupingEnable(), "Fail : Expand/Collapse option is visible on Bulrb View");

                //Switching to Tiles View            
                reportHeader.ClickOnConfigurationIcon();
                CommonReportViewTest.SwitchViewMode(ReportViewMode.Tiles, reportViewerComponent);
                FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.TilesView.IsViewLoaded(), "Fail : Report data not loaded with 'Tiles View' after clicking Tiles View Button");
                reportHeader.ClickOnConfigurationIcon();

                FrameworkUnitTestAssertion.Assert(!reportViewerComponent.ReportViewer.ReportHeader.IsCollapsAllGroupingEnable(), "Fail : Expand/Collapse option is visible on Tiles View");

                //Switching to Chart View            
                reportHeader.ClickOnConfigurationIcon();
                CommonReportViewTest.SwitchViewMode(ReportViewMode.Charts, reportViewerComponent);
                FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.ChartView.IsViewLoaded(), "Fail : Report data not loaded with 'Charts View' after clicking Charts View Button");
                reportHeader.ClickOnConfigurationIcon();

                FrameworkUnitTestAssertion.Assert(!reportViewerComponent.ReportViewer.ReportHeader.IsCollapsAllGroupingEnable(), "Fail : Expand/Collapse option is visible on Chart view");

                //Switching to Calendar View           
                reportHeader.ClickOnConfigurationIcon();
                CommonReportViewTest.SwitchViewMode(ReportViewMode.Calendar, reportViewerComponent);
                FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.CalendarView.IsViewLoaded(), "Fail : Report data not loaded with 'Calendar View' after clicking Calendar View Button");
                reportHeader.ClickOnConfigurationIcon();

                // The dialog is still open after this check, so the click after it leaves the page
                // with the dialog closed.
                FrameworkUnitTestAssertion.Assert(!reportViewerComponent.ReportViewer.ReportHeader.IsCollapsAllGroupingEnable(), "Fail : Expand/Collapse option is visible on Calendar View");

                //Closing Configuration box
                reportHeader.ClickOnConfigurationIcon();
            });
        }

        [Test]
        public void ActionFilterTest()
        {
            // Both parts on this page are exercised in one browser session: the first part through
            // all three views, then the second.
            WebTestRunner.RunTest(driver =>
            {
                //Loading Page
                var testpage = new HomePage(driver, "a2f90638-e183-11e7-b04a-902b34bb47a3", "FilterActionTestPage");
                // The portal spinner is waited on with a two-second TimeSpan before any component
                // is looked up.
                testpage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                // Both parts are set to Grid up front. The second part is not read until the first
                // part has finished its three views.
                var reportViewerWithActionByCategory = testpage.GetComponentByID<ReportViewerPart>("38408125-b2f4-42c9-b87a-044635f82576");
                reportViewerWithActionByCategory.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                var reportViewerWithActionByName = testpage.GetComponentByID<ReportViewerPart>("dc7eb0a6-fa69-4226-8169-9d57cbcf632c");
                reportViewerWithActionByName.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(reportViewerWithActionByCategory.ReportViewer.GridView.IsViewLoaded(),
                           "Fail: reportViewerWithActionByCategory is not loaded with default grid view.");
                // The row argument differs by view: "1" in grid, "2" in blurb and "0" in text. The
                // trailing comments give the same subject id for each.
                reportViewerWithActionByCategory.ReportViewer.GridView.ContextClickOnRow("1"); //subject id is 1/2


                // A new ContextMenu model is built after every row action rather than reused.
                // IsVisibleWithWait(5) lets the menu take time to appear after the right-click.
                var actionMenu = new Action.ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(actionMenu.IsVisibleWithWait(5), "Fail : Action menu is not visible after right click on selected row");

                // The first part must offer Add and Manage in every view, so the same list is
                // asserted for grid, blurb and text.
                actionMenu.AssertExpectedActions(new[] { "Add", "Manage" },
                   "Fail : Action is not filtered by given category on Grid View.");

                //change view.
                reportViewerWithActionByCategory.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // The view is changed in three steps: open the dialog, load the view, then close
                // the dialog. Only after that is the model's mode set and the view asserted.
                reportViewerWithActionByCategory.ReportViewer.ReportHeader.LoadView(ReportViewMode.Blurb);
                reportViewerWithActionByCategory.ReportViewer.ReportHeader.ClickOnConfigurationIcon();//close config box

                reportViewerWithActionByCategory.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                FrameworkUnitTestAssertion.Assert(reportViewerWithActionByCategory.ReportViewer.BlurbView.IsViewLoaded(),
                          "Fail: reportViewerWithActionByCategory as RichText view is not loaded , after Changing mode at runtime. ");
                // Blurb view selects a row by id instead of context-clicking it, and the menu is
                // still expected to appear.
                reportViewerWithActionByCategory.ReportViewer.BlurbView.SelectRowById("2");//Subject id is 1/2

                actionMenu = new Action.ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(actionMenu.IsVisibleWithWait(5), "Fail : Action menu is not visible after selecting row");

                actionMenu.AssertExpectedActions(new[] { "Add", "Manage" },
                   "Fail : Action is not filtered by given category on RichText View.");

                //change view.
                reportViewerWithActionByCategory.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // The same open, load, close steps move the first part to Text view.
                reportViewerWithActionByCategory.ReportViewer.ReportHeader.LoadView(ReportViewMode.Text);
                reportViewerWithActionByCategory.ReportViewer.ReportHeader.ClickOnConfigurationIcon();//close config box

                reportViewerWithActionByCategory.ReportViewer.ReportViewMode = ReportViewMode.Text;
                FrameworkUnitTestAssertion.Assert(reportViewerWithActionByCategory.ReportViewer.TextView.IsViewLoaded(),
                          "Fail: reportViewerWithActionByCategory as TextList view is not loaded , after Changing mode at runtime. ");
                // In Text view, as in Grid, the row is context-clicked to open the menu.
                reportViewerWithActionByCategory.ReportViewer.TextView.ContextClickOnRow("0"); //subject id is 1/2

                actionMenu = new Action.ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(actionMenu.IsVisibleWithWait(5), "Fail : Action menu is not visible after right click on selected row");

                actionMenu.AssertExpectedActions(new[] { "Add", "Manage" },
                   "Fail : Action is not filtered by given category on RichText View.");

                // The second part was left in Grid, so its grid view is checked first, with no
                // view change needed.
                FrameworkUnitTestAssertion.Assert(reportViewerWithActionByName.ReportViewer.GridView.IsViewLoaded(),
                         "Fail: reportViewerWithActionByName is not loaded with default grid view.");
                reportViewerWithActionByName.ReportViewer.GridView.ContextClickOnRow("1");//subject id is 1/2

                actionMenu = new Action.ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(actionMenu.IsVisibleWithWait(5), "Fail : Action menu is not visible after right click on selected row");

                // The second part offers a different action list, Edit Account and Reset Password,
                // and that list is asserted in all three of its views.
                actionMenu.AssertExpectedActions(new[] { "Edit Account", "Reset Password" },
                   "Fail : Action is not filtered by given category on Grid View.");

                //change view.
                reportViewerWithActionByName.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // The second part then goes through the same grid, blurb and text sequence used
                // for the first part.
                reportViewerWithActionByName.ReportViewer.ReportHeader.LoadView(ReportViewMode.Blurb);
                reportViewerWithActionByName.ReportViewer.ReportHeader.ClickOnConfigurationIcon();//close config box

                reportViewerWithActionByName.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                FrameworkUnitTestAssertion.Assert(reportViewerWithActionByName.ReportViewer.BlurbView.IsViewLoaded(),
                          "Fail: reportViewerWithActionByName as RichText view is not loaded , after Changing mode at runtime. ");
                reportViewerWithActionByName.ReportViewer.BlurbView.SelectRowById("2");//Subject id is 1/2

                actionMenu = new Action.ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(actionMenu.IsVisibleWithWait(5), "Fail : Action menu is not visible after selecting row");

                actionMenu.AssertExpectedActions(new[] { "Edit Account", "Reset Password" },
                   "Fail : Action is not filtered by given category on RichText View.");

                //change view.
                reportViewerWithActionByName.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                reportViewerWithActionByName.ReportViewer.ReportHeader.LoadView(ReportViewMode.Text);
                reportViewerWithActionByName.ReportViewer.ReportHeader.ClickOnConfigurationIcon();//close config box

                reportViewerWithActionByName.ReportViewer.ReportViewMode = ReportViewMode.Text;
                FrameworkUnitTestAssertion.Assert(reportViewerWithActionByName.ReportViewer.TextView.IsViewLoaded(),
                          "Fail: reportViewerWithActionByName as TextList view is not loaded , after Changing mode at runtime. ");
                // Row "0" is used again for Text view, matching the first part's text step.
                reportViewerWithActionByName.ReportViewer.TextView.ContextClickOnRow("0");//subject id is 1/2

                actionMenu = new Action.ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(actionMenu.IsVisibleWithWait(5), "Fail : Action menu is not visible after right click on selected row");

                actionMenu.AssertExpectedActions(new[] { "Edit Account", "Reset Password" },
                   "Fail : Action is not filtered by given category on RichText View.");

            });
        }
    }
}
