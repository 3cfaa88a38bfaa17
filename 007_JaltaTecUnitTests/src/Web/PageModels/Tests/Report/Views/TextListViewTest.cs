using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;
using System.Collections.Generic;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using TorveNor.Design.Flow;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    [FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
    [TestFixture]
    public class TextListViewTest
    {
        #region Properties  
        /// <summary>
        /// The page name is a mutable field, while the folder id is a constant. Most tests pass
        /// another page name to HomePage directly, so this name is used only by the tests that open
        /// the shared text-list page.
        /// </summary>
        private string PAGENAME = "TextListViewTestPage";
        /// <summary>
        /// Every page opened by this fixture, including the pages named inline, is looked up under
        /// this one folder id.
        /// </summary>
        private const string FOLDERID = "f0081ce6-5a9d-11e8-9bf8-902b34b816c8";
        #endregion
        #region Init

        /// <summary>
        /// This runs once for the whole fixture, so a missing Selenium setup stops every test
        /// before any browser is driven.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        #endregion
        #region Tests

        [Test]
        public void BasicTest()
        {
            // Each test runs its body through WebTestRunner, which supplies the driver. Nothing in
            // this fixture keeps a driver between tests.
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                /*************** Setup the data ***************/

                //TextListViewTest Page
                HomePage homePage = new HomePage(driver, FOLDERID, PAGENAME);
                // This waits for the portal spinner before any component lookup, so the report
                // parts exist in the page when GetComponentByID runs.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                //Three ReportViewer Components
                ReportViewerPart reportViewerWithDefaultTextView = homePage.GetComponentByID<ReportViewerPart>("7fe9971a-55b5-4e85-9bf4-63ba475e42cf");
                // The same three component ids recur across the tests. The assertions on row
                // count, search hits and colours depend on the data bound to each id, so changing
                // an id changes what every later check means.
                ReportViewerPart reportViewerWithDefaultDataView = homePage.GetComponentByID<ReportViewerPart>("4619d969-af9a-40e4-a326-61bb1b59dcfc");
                // This viewer is set up to page its rows. The row count checked at the end of the
                // test is the rows-per-page setting (2), not the size of the bound data.
                ReportViewerPart bikeReportWithLimitedRows = homePage.GetComponentByID<ReportViewerPart>("1fe8238a-57bc-40a6-ad9f-1a527b7f15df");

                //Change View to TextListView/TextView
                reportViewerWithDefaultTextView.ReportViewer.ReportViewMode = ReportViewMode.Text;

                //Change View to GridView/DataView
                reportViewerWithDefaultDataView.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                //Change View to TextListView/TextView
                bikeReportWithLimitedRows.ReportViewer.ReportViewMode = ReportViewMode.Text;

                /*************** Assertion ***************/

                //reportViewerWithDefaultTextView is loaded?
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultTextView.ReportViewer.TextView.IsViewLoaded(), "Fail: reportViewerWithDefaultTextView does not loaded on the page. ");
                //reportViewerWithDefaultDataView is loaded?
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.GridView.IsViewLoaded(), "Fail: reportViewerWithDefaultDataView does not loaded on the page. ");
                //bikeReportWithLimitedRows is loaded?
                FrameworkUnitTestAssertion.Assert(bikeReportWithLimitedRows.ReportViewer.TextView.IsViewLoaded(),"Fail: bikeReportWithLimitedRows does not loaded on the page. ");

                //The default selected view mode of reportViewerWithDefaultTextView is TextView?
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultTextView.ReportViewer.ReportViewMode == ReportViewMode.Text, 
                    $"Fail: Expected default view is not loaded. Expecting default view as 'TextListView or 'TextView', but getting '{reportViewerWithDefaultTextView.ReportViewer.ReportViewMode}' ");
                //Swich the reportViewerWithDefaultDataView view mode from DataView to TextView
                CommonReportViewTest.SwitchViewMode(ReportViewMode.Text, reportViewerWithDefaultDataView);
                //Checking is reportViewerWithDefaultDataView TextView loaded?
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.TextView.IsViewLoaded(), "Fail: reportViewerWithDefaultDataView as TextView is not loaded , after Changing mode at runtime. ");

                //Getting data from ReportData.ListOfBikes which is bound on the reportViewerWithDefaultDataView;
                string[] expectedBikeInfo = new string[]
                {
                    "Bike Name is :-  \" Ducati \" And Bike Model is :- \" SuperSport \"",
                    "Bike Name is :-  \" Honda  \" And Bike Model is :- \" Rebel 300/500 \"",
                    "Bike Name is :-  \" Yamaha \" And Bike Model is :- \" SCR 950 \"",
                    "Bike Name is :-  \" Kawasaki \" And Bike Model is :- \" Z125 Pro \""
                };
                //After runtime data changes Checking the new data of reportViewerWithDefaultDataView	
                reportViewerWithDefaultDataView.ReportViewer.TextView.AssertExpectedRowValues(expectedBikeInfo, "Data inside reportViewerWithDefaultTextView Does not Matches, After changing Mode at runtime. ");

                //Checking number of rows on the report is 2 or not	
                FrameworkUnitTestAssertion.Assert(bikeReportWithLimitedRows.ReportViewer.TextView.NumberOfRows == 2, $"Fail : Use Paging :- Rows per Page - Expected Number of Rows as 2, but getting {bikeReportWithLimitedRows.ReportViewer.TextView.NumberOfRows} ");
            });
        }
        [Test]
        public void ColorsAndIconRuleTest()
        {

            WebTestRunner.RunTest((driver) =>
            {
                /*************** Setup the data ***************/
                //TextListViewTest Page
                var page = new HomePage(driver, FOLDERID, PAGENAME);
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                //ReportViewer Component with default text view
                var reportViewer = page.GetComponentByID<ReportViewerPart>("7fe9971a-55b5-4e85-9bf4-63ba475e42cf");
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Text;
                /*************** Assertion ***************/
                //Checking reportViewerWithDefaultTextView loaded or not
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.TextView.IsViewLoaded(), "Fail: reportViewerWithDefaultTextView does not loaded on the page. ");
                /*---------------- FIRST TEST : PRESET COLOR RULE ----------------*/
                // Check Row 1 color (Row Color Rule), that it should have custom background #79FFB6 & custom font color #3075FF
                // These colors are defined in the Data Rule
                reportViewer.ReportViewer.TextView.AssertRowBackgroundColor("1", "rgba(121, 255, 182, 1)", "Fail : Row with Rule applied & rowID: 1 does not have expected background color when it is not selected.");
                // The expected values are the hex colours of the data rule written as the computed
                // rgba the browser reports. For example, #79FFB6 becomes rgba(121, 255, 182, 1)
                // and #3075FF becomes rgba(48, 117, 255, 1).
                reportViewer.ReportViewer.TextView.AssertRowForegroundColor("1", "rgba(48, 117, 255, 1)", "Fail : Row with Rule applied & rowID: 1 does not have expected foreground color when it is not selected.");
                // Check Row 2 that it should have white background, and black font (default row color)
                reportViewer.ReportViewer.TextView.AssertRowBackgroundColor("2", "rgba(255, 255, 255, 1)", "Fail : Row with Rule not applied & rowID: 2 does not have expected background color when it is not selected.");
                reportViewer.ReportViewer.TextView.AssertRowForegroundColor("2", "rgba(0, 0, 0, 1)", "Fail : Row with Rule not applied applied & rowID: 2 does not have expected foreground color when it is not selected.");
                // Check Selected Row color, that it should have custom background #FFFF66 & custom font color #FF4040
                // Select Row 1 & Check
                reportViewer.ReportViewer.TextView.SelectRowById("1");
                // Once the row is selected, the rule's selected-state colours replace its normal
                // ones: #FFFF66 is rgba(255, 255, 102, 1) and #FF4040 is rgba(255, 64, 64, 1).
                reportViewer.ReportViewer.TextView.AssertRowBackgroundColor("1", "rgba(255, 255, 102, 1)", "Fail : Row with Rule applied & rowID: 1 does not have expected background color when it is selected.");
                reportViewer.ReportViewer.TextView.AssertRowForegroundColor("1", "rgba(255, 64, 64, 1)", "Fail : Row with Rule applied & rowID: 1 does not have expected foreground color when it is selected.");
                // Select Row 2 & Check
                reportViewer.ReportViewer.TextView.SelectRowById("2");
                // Row 2 has no rule, so when selected it shows the viewer's default selection
                // colour rather than a rule colour.
                reportViewer.ReportViewer.TextView.AssertRowBackgroundColor("2", "rgba(209, 237, 255, 1)", "Fail : Row with Rule not applied & rowID: 2 does not have expected background color when it is selected.");
                reportViewer.ReportViewer.TextView.AssertRowForegroundColor("2", "rgba(0, 0, 0, 1)", "Fail : Row with Rule not applied applied & rowID: 2 does not have expected foreground color when it is selected.");
                /*---------------- SECOND TEST : ROW EXPRESSION OVERWRITTEN THE RULE COLORS ----------------*/
                //Go to "Container with MViewer overwite RuleColor" Testing Page
                var testPageName = "PageWithBackgroundAndForegroundColorRule";
                // Reassigning page moves the driver to a second page. From here on, the components
                // of the first page are not used again.
                page = new HomePage(driver, FOLDERID, testPageName);
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                //getting MViewer2Part on the Page
                var reportViewerWithRuleOverwriteByExpression = page.GetComponentByID<ReportViewerPart>("5d6052d6-c10d-4a22-9bd7-27bddd2c7e32");
                //change the reportViewerWithRuleOverwriteByExpression's view mode to TextView
                reportViewerWithRuleOverwriteByExpression.ReportViewer.ReportViewMode = ReportViewMode.Text;
                //Checking the reportViewerWithRuleOverwriteByExpression Viewer, whether it is properly loaded
                FrameworkUnitTestAssertion.Assert(reportViewerWithRuleOverwriteByExpression.ReportViewer.IsReportViewerPartLoaded(), "Fail: Report viewer not loaded");
                //Checking the reportViewerWithRuleOverwriteByExpression data is loaded with TextView
                FrameworkUnitTestAssertion.Assert(reportViewerWithRuleOverwriteByExpression.ReportViewer.TextView.IsViewLoaded(), "Fail: Report data not loaded with Text view");
                //Select first row to check
                reportViewerWithRuleOverwriteByExpression.ReportViewer.TextView.SelectRowById("0");
                //Checking the rows
                FrameworkUnitTestAssertion.Assert(reportViewerWithRuleOverwriteByExpression.ReportViewer.TextView.HasRowSelected("0"), "Fail: Expected first row does not selected");
                // Check the color Overwritten by Row Conditional Expression Rule are colord with Orange (expected)
                // Data Rule with Color Rule --> bg: yellow & fg:Black but Conditional Expression overrwitten the style to bg Orange 																		//Checking first row is colored or not
                reportViewerWithRuleOverwriteByExpression.ReportViewer.TextView.AssertRowBackgroundColor("1", "rgba(255, 192, 0, 1)", "Fail : Row with rule applied & rowID: 1 does not have expected background color when it is not selected");
                //Select another row to check
                reportViewerWithRuleOverwriteByExpression.ReportViewer.TextView.SelectRowById("1");
                //Checking row is selected or not
                FrameworkUnitTestAssertion.Assert(reportViewerWithRuleOverwriteByExpression.ReportViewer.TextView.HasRowSelected("1"), "Fail: Expected second row does not selected");
                //Checking selected row is colored or not
                reportViewerWithRuleOverwriteByExpression.ReportViewer.TextView.AssertRowBackgroundColor("1", "rgba(255, 64, 64, 1)", "Fail: Row with rule applied & rowID: 1 does not have expected background color when it is selected");
                //Check the color Overwritten by Row Conditional Expression Rule are colord with Skyblue (expected)
                //Data Rule with Color Rule --> bg: Green & fg:Black but Conditional Expression overrwitten the style to fg Skyblue
                reportViewerWithRuleOverwriteByExpression.ReportViewer.TextView.AssertRowForegroundColor("3", "rgba(152, 186, 255, 1)", "Fail: Row with rule applied & rowID: 3 does not have expectd foreground color when it is not selecetd");
                //Select fourth row to Check
                reportViewerWithRuleOverwriteByExpression.ReportViewer.TextView.SelectRowById("3");
                //Checking whether row is selected or not
                FrameworkUnitTestAssertion.Assert(reportViewerWithRuleOverwriteByExpression.ReportViewer.TextView.HasRowSelected("3"), "Fail: Expected fourth row does not selected");
                //Checking selected row is colored or not
                reportViewerWithRuleOverwriteByExpression.ReportViewer.TextView.AssertRowForegroundColor("3", "rgba(0, 176, 80, 1)", "Fail: Row with rule applied & rowID: 3 does not have expected foreground color when it is selected");

            });
        }
        [Test]
        public void RowColorWithColorFlowTest() //CMAT-678
        {
            WebTestRunner.RunTest((driver) =>
            {
                /*************** Setup the data ***************/

                //Go to /ColorFlowAndIconTestOnTextListView test page
                var page = new HomePage(driver, FOLDERID, "ColorFlowAndIconTestOnTextListView");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                //Getting reportViewerWithRuleAndColorFlow component on the page
                var reportViewerWithRuleAndColorFlow = page.GetComponentByID<ReportViewerPart>("6cb86f3a-d8e6-4fc2-9fbd-fd8b59be4fb3");
                reportViewerWithRuleAndColorFlow.ReportViewer.WaitUntilSpinnerGone();

                //Change the view mode into the TextListView/TextView
                reportViewerWithRuleAndColorFlow.ReportViewer.ReportViewMode = ReportViewMode.Text;


                /*************** Assertion ***************/

                //Checking reportViewerWithRuleAndColorFlow is loaded on the page or not
                FrameworkUnitTestAssertion.Assert(reportViewerWithRuleAndColorFlow.ReportViewer.IsReportViewerPartLoaded(), "Fail: Report viewer not loaded");

                //Checking reportViewerWithRuleAndColorFlow data is loaded with TextView
                FrameworkUnitTestAssertion.Assert(reportViewerWithRuleAndColorFlow.ReportViewer.TextView.IsViewLoaded(), "Fail: Report data not loaded with Blurb view");

                //Cheking is reportViewerWithRuleAndColorFlow table default selected the first row or not
                reportViewerWithRuleAndColorFlow.ReportViewer.WaitUntilSpinnerGone();
				// Here the first row should be selected by the page itself, so the test waits up
				// to 10 seconds for that selection instead of checking once.
				FrameworkUnitTestAssertion.Assert(reportViewerWithRuleAndColorFlow.ReportViewer.TextView.HasRowSelectedWithWait("0", TimeSpan.FromSeconds(10)), "Fail: First row is not default selected on page load");

                //Checking wheather selected first row has expected background and foreground color or not
                reportViewerWithRuleAndColorFlow.ReportViewer.TextView.AssertRowBackgroundColor("0", "rgba(0, 176, 80, 1)", "Fail: Selected first row which has rule applied on it does not have expected background color when row coloring was done via color flow");
                // Row 0 is checked while it is still the auto-selected row, so these are the
                // selected-state colours from the colour flow. The same row is checked again
                // further down, after row 2 takes the selection, and must then show different,
                // unselected colours.
                reportViewerWithRuleAndColorFlow.ReportViewer.TextView.AssertRowForegroundColor("0", "rgba(255, 255, 0, 1)", "Fail: Selected first row which has rule applied on it does not have expected foreground color when row coloring was done via color flow");

                //Select third row
                reportViewerWithRuleAndColorFlow.ReportViewer.TextView.SelectRowById("2");

                //Checking is selected third row
                FrameworkUnitTestAssertion.Assert(reportViewerWithRuleAndColorFlow.ReportViewer.TextView.HasRowSelectedWithWait("2", TimeSpan.FromSeconds(10)), "Fail: Third row does not selected after clicking on it");

                //Checking wheather selected third row of has expected background and foreground color or not
                reportViewerWithRuleAndColorFlow.ReportViewer.TextView.AssertRowBackgroundColor("2", "rgba(209, 237, 255, 1)", "Fail: Selected third row which do not have rule applied on it does not have expected default background color when row coloring was done via color flow");
                reportViewerWithRuleAndColorFlow.ReportViewer.TextView.AssertRowForegroundColor("2", "rgba(0, 0, 0, 1)", "Fail: Selected third row which do not have rule applied on it does not have expected deafult foreground color when row coloring was done via color flow");

                //Checking wheather un-selected first row has expected background and foreground color or not
                reportViewerWithRuleAndColorFlow.ReportViewer.TextView.AssertRowBackgroundColor("0", "rgba(255, 0, 0, 1)", "Fail: Non-Selected first row which has rule applied on it does not have expected background color when row coloring was done via color flow");
                reportViewerWithRuleAndColorFlow.ReportViewer.TextView.AssertRowForegroundColor("0", "rgba(0, 112, 192, 1)", "Fail: Non-Selected first row which has rule applied on it does not have expected foreground color when row coloring was done via color flow");

                //Checking wheather un-selected fourth row has expected background and foreground color or not
                reportViewerWithRuleAndColorFlow.ReportViewer.TextView.AssertRowBackgroundColor("3", "rgba(245, 245, 245, 1)", "Fail: Non-Selected fourth row which do not have rule applied on it does not have expected default background color when row coloring was done via color flow");
                reportViewerWithRuleAndColorFlow.ReportViewer.TextView.AssertRowForegroundColor("3", "rgba(0, 0, 0, 1)", "Fail: Non-Selected fourth row which do not have rule applied on it does not have expected deafult foreground color when row coloring was done via color flow");
            });
        }

        [Test]//CMAT-652
        public void SearchAndResetTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                /*************** Setup the data ***************/

                //TextListViewTest Page
                HomePage homePage = new HomePage(driver, FOLDERID, PAGENAME);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                //Three ReportViewer Components
                ReportViewerPart reportViewerWithDefaultTextView = homePage.GetComponentByID<ReportViewerPart>("7fe9971a-55b5-4e85-9bf4-63ba475e42cf");
                ReportViewerPart reportViewerWithDefaultDataView = homePage.GetComponentByID<ReportViewerPart>("4619d969-af9a-40e4-a326-61bb1b59dcfc");
                ReportViewerPart reportViewerWithResetTest = homePage.GetComponentByID<ReportViewerPart>("edd28196-61e4-4866-9b16-6e551b07c615");

                //Change View to TextListView/TextView
                reportViewerWithDefaultTextView.ReportViewer.ReportViewMode = ReportViewMode.Text;

                //Change View to GridView/DataView
                reportViewerWithDefaultDataView.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                //Change View to TextListView/TextView
                reportViewerWithResetTest.ReportViewer.ReportViewMode = ReportViewMode.Text;

                /*************** Assertion ***************/

                //reportViewerWithDefaultTextView is loaded?
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultTextView.ReportViewer.TextView.IsViewLoaded(), "Fail: reportViewerWithDefaultTextView does not loaded on the page. ");
                //reportViewerWithDefaultDataView is loaded?
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.GridView.IsViewLoaded(), "Fail: reportViewerWithDefaultDataView does not loaded on the page. ");
                //reportViewerWithResetTest is loaded?
                FrameworkUnitTestAssertion.Assert(reportViewerWithResetTest.ReportViewer.TextView.IsViewLoaded(), "Fail: Report Viewer not loaded with default view as Text List.");


                // Search and reset change state that outlives the test. The finally block below
                // resets all three viewers and restores their view modes even when an assertion
                // fails partway through.
                try
                {
                    //Reset Setting is Disable as there is no run time changes on the report
                    FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaultTextView.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail: Reset setting is enabled on report load.");

                    //Checking search icon is there on the header of reportViewerWithDefaultTextView
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultTextView.ReportViewer.ReportHeader.HasSearchIconPresent(), "Fail: Search icon is not present on the Header of reportViewerWithDefaultTextView");
                    //Doing search on the reportViewerWithDefaultTextView by using "Maruti"
                    reportViewerWithDefaultTextView.ReportViewer.ReportHeader.SearchAndEnter("Maruti");
                    // The row count is read only after the search round trip has finished. Without
                    // this wait it could still reflect the data from before the search.
                    reportViewerWithDefaultTextView.ReportViewer.WaitUntilSpinnerGone();
                    //Checking how many rows present on the report after Searching =  '0' row.
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultTextView.ReportViewer.TextView.HasNoDataWithWait(2), "Fail: Searching for the value which is not present in the report, Expected no data, but Getting Some Data");
                    //Clear the search value that has been passed as 'Maruti'
                    reportViewerWithDefaultTextView.ReportViewer.ReportHeader.ClearSearch();
                    //Doing search on reportViewerWithDefaultTextView by using valid search value "Yamaha"
                    reportViewerWithDefaultTextView.ReportViewer.ReportHeader.SearchAndEnter("Yamaha");
                    reportViewerWithDefaultTextView.ReportViewer.WaitUntilSpinnerGone();
                    //Cheking search value is returning back some result or not, as now we are passing valid search value 'Yamaha' & checking row count which must be as '1'.
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultTextView.ReportViewer.TextView.IsNumberOfRowsMatched(1), $"Fail: Searching for the value which is  present in the report, expected row count as : '1', but Getting : '{reportViewerWithDefaultTextView.ReportViewer.TextView.NumberOfRows}'");
                    //Checking rest setting is enabled or not, after making some runtime change by searching value 'Yamaha'.
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultTextView.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail: Reset setting is not enabled, even after making some runtime changes on the report");
                    //Clicking on Reset button on configuration box
                    reportViewerWithDefaultTextView.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    // Reset reloads the component, so the part is looked up again by id before it
                    // is used. Code that keeps the old handle would be working with the part as it
                    // was before the reset.
                    homePage.WaitUntilSpinnerGone();
                    //After Clicking on reset button we need to get the reportViewerWithDefaultTextView component, as It was reset and default view of the report has changed.
                    reportViewerWithDefaultTextView = homePage.GetComponentByID<ReportViewerPart>("7fe9971a-55b5-4e85-9bf4-63ba475e42cf");
                    //After reset changing reportViewerWithDefaultTextView view mode to TextView/TextListView (after reset it is going back to TableView/GridView)
                    reportViewerWithDefaultTextView.ReportViewer.ReportViewMode = ReportViewMode.Text;
                    //Checking that after clicking on reset button we should get back to default state of the report , default report must be having 4 rows
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultTextView.ReportViewer.TextView.IsViewLoaded(), "Fail: reportViewerWithDefaultTextView does not loaded on the page after reset. ");
                    // Four rows is the full unfiltered data of this viewer, the same four bikes
                    // listed in BasicTest.
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultTextView.ReportViewer.TextView.IsNumberOfRowsMatched(4), $"Fail: Report does not get reset, even after clicking on reset icon, Expected row count: '4', but Getting : '{reportViewerWithDefaultTextView.ReportViewer.TextView.NumberOfRows}'");
                    //Reset Setting is Disable as there is no run time changes on the report after reset
                    FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaultTextView.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail: Reset setting is still enabled, even after report is reset to its default.");
                    //Swich the reportViewerWithDefaultDataView view mode from DataView to TextView
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Text, reportViewerWithDefaultDataView);
                    //Cheking report header dialog is not opened after we have switch the view mode
                    FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaultTextView.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail: Report Header dialog box is not closed after clicking on configuration icon");
                    // This wait follows the view switch above, so the search below runs only after
                    // the grid-to-text change has finished.
                    reportViewerWithDefaultDataView.ReportViewer.WaitUntilSpinnerGone();
                    //Changing reportViewerWithDefaultDataView view mode from DataView to TextView
                    reportViewerWithDefaultDataView.ReportViewer.ReportViewMode = ReportViewMode.Text;
                    //Doing Search on reportViewerWithDefaultDataView by using search value 'Super'
                    reportViewerWithDefaultDataView.ReportViewer.ReportHeader.SearchAndEnter("Super");
                    reportViewerWithDefaultDataView.ReportViewer.WaitUntilSpinnerGone();
                    //Cheking that one record is retrieved back after searching value from TableView (Switching artifically onto TextListView from TableView)
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.TextView.NumberOfRowsWithWait(1), $"Fail: Row data count count does not match when switching from default grid to text list view and executing search on textlist view, Expected row count: '1' but getting '{reportViewerWithDefaultDataView.ReportViewer.TextView.NumberOfRows}'.");
                    //Getting data from ReportData.ListOfBikes which is bound on the reportViewerWithDefaultDataView;
                    string[] expectedBikeInfo = new string[]
                    {
                        "Bike Name is :-  \" Ducati \" And Bike Model is :- \" SuperSport \""
                    };
                    //Checking the data that we get back on search result after switching view from DataView to TextListView (On Reset Test row data is matching with search value "Super")
                    reportViewerWithDefaultDataView.ReportViewer.TextView.AssertExpectedRowValues(expectedBikeInfo, "Fail: Expected Data on TextList View report is not matching ,after switching into TextList View.");

                    /*---------------- SECOND TEST : Checking Search result on popUp form reset ----------------*/

                    //Doing Search on reportViewerWithResetTest by using search value 'Yamaha'
                    reportViewerWithResetTest.ReportViewer.ReportHeader.SearchAndEnter("Yamaha");
                    reportViewerWithResetTest.ReportViewer.WaitUntilSpinnerGone();
                    //Cheking that one record is retrieved back after searching value from reportViewerWithResetTest
                    FrameworkUnitTestAssertion.Assert(reportViewerWithResetTest.ReportViewer.TextView.IsNumberOfRowsMatched(1), $"Fail: Report row data count does not match after searching valid value, Expected row count: '1', but Getting : '{reportViewerWithResetTest.ReportViewer.TextView.NumberOfRows}'");
                    //Reset icon must be enable , as we have made some search in the report 'Yamaha'
                    FrameworkUnitTestAssertion.Assert(reportViewerWithResetTest.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail: Reset setting is not enabled, even after searching value on the run time");
                    //Clicking on reset button on configuration box
                    reportViewerWithResetTest.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    // The viewer is looked up again only after its spinner is gone, for the same
                    // reason as the first reset.
                    reportViewerWithResetTest.ReportViewer.WaitUntilSpinnerGone();
                    //After Clicking on reset button we need to get the reportViewerWithResetTest component, as It was reset and default view of the report has changed.
                    reportViewerWithResetTest = homePage.GetComponentByID<ReportViewerPart>("edd28196-61e4-4866-9b16-6e551b07c615");
                    //After reset changing reportViewerWithResetTest view mode to TextView/TextListView (after reset it is going back to TableView/GridView)
                    reportViewerWithResetTest.ReportViewer.ReportViewMode = ReportViewMode.Text;
                    //Checking that after clicking on reset button we should get back to default state of the report
                    FrameworkUnitTestAssertion.Assert(reportViewerWithResetTest.ReportViewer.TextView.IsViewLoaded(), "Fail: Searching any value on Text List view and clicking on reset button does not dislpay the set default view Text List.");
                }
                finally
                {
                    // Each viewer is reset and then looked up again, because a reset replaces the
                    // component. Its view mode is then set back to the one the other tests expect
                    // when they start.
                    reportViewerWithDefaultTextView.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportViewerWithDefaultTextView = homePage.GetComponentByID<ReportViewerPart>("7fe9971a-55b5-4e85-9bf4-63ba475e42cf");
                    reportViewerWithDefaultTextView.ReportViewer.ReportViewMode = ReportViewMode.Text;

                    reportViewerWithDefaultDataView.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportViewerWithDefaultDataView = homePage.GetComponentByID<ReportViewerPart>("4619d969-af9a-40e4-a326-61bb1b59dcfc");
                    reportViewerWithDefaultDataView.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    reportViewerWithResetTest.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportViewerWithResetTest = homePage.GetComponentByID<ReportViewerPart>("edd28196-61e4-4866-9b16-6e551b07c615");
                    reportViewerWithResetTest.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                }
            });
        }
        [Test]
        public void MultipleSelectionTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                /*************** Setup the data ***************/
                var page = new HomePage(driver, FOLDERID, PAGENAME);
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                //getting two ReportViewer Component
                var reportViewerWithDefaultDataView = page.GetComponentByID<ReportViewerPart>("4619d969-af9a-40e4-a326-61bb1b59dcfc");
                // The view mode is set explicitly at the start so the test does not depend on
                // whatever state an earlier test left behind.
                reportViewerWithDefaultDataView.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                var reportViewerWithDefaultTextView = page.GetComponentByID<ReportViewerPart>("7fe9971a-55b5-4e85-9bf4-63ba475e42cf");
                reportViewerWithDefaultTextView.ReportViewer.ReportViewMode = ReportViewMode.Text;

                /*************** Assertion ***************/
                //reportViewerWithDefaultDataView is loaded?
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.GridView.IsViewLoaded(), "Fail: reportViewerWithDefaultDataView does not loaded on the page. ");
                //reportViewerWithDefaultTextView is loaded?
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultTextView.ReportViewer.TextView.IsViewLoaded(), "Fail: reportViewerWithDefaultTextView does not loaded on the page. ");

                //Checking is reportViewerWithDefaultTextView having a checkbox of multiselection
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultTextView.ReportViewer.ReportHeader.IsSelectionIconPresent(), "Fail: Selection Icon is not displayed on reportViewerWithDefaultTextView.");

                //Enable the multiselect mode of reportViewerWithDefaultTextView.
                reportViewerWithDefaultTextView.ReportViewer.ReportHeader.EnableMultiSelectMode();
                // Multi-select is turned on per viewer. Turning it on here does not turn it on for
                // the data-view viewer, which is enabled separately below.
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultTextView.ReportViewer.ReportHeader.IsMultiSelectModeEnabled, "Fail: MultiSelect Mode not enabled on textList View of reportViewerWithDefaultTextView.");

                //Changing view mode of the the reportViewerWithDefaultDataView from TableView to TextList.
                CommonReportViewTest.SwitchViewMode(ReportViewMode.Text, reportViewerWithDefaultDataView);
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.TextView.IsViewLoaded(), "Fail: reportViewerWithDefaultDataView does not loaded on the page, after changing mode at runtime. ");

                //Enable the Multiselect mode of reportViewerWithDefaultDataView
                reportViewerWithDefaultDataView.ReportViewer.ReportHeader.EnableMultiSelectMode();

                // Row is not default selected for reportViewerWithDefaultTextView
                FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaultTextView.ReportViewer.TextView.HasRowsCheckBoxSelected("0"), "Fail: First row is default selected on textList View");

                //Checking Is reportViewerWithDefaultDataView having a checkbox of multiselection
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.ReportHeader.IsMultiSelectModeEnabled, "Fail: MultiSelect Mode not enabled on textList View of reportViewerWithDefaultDataView.");
                // The row checkbox is looked for only after multi-select mode is on; without that
                // mode, no row checkbox is expected.
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.TextView.HasCheckBoxToSelectRowsDisplayed("1"), "Fail: Checkbox to select second row is not displayed on textList View of reportViewerWithDefaultDataView.");

                //Selecting second record of reportViewerWithDefaultDataView
                reportViewerWithDefaultDataView.ReportViewer.TextView.SelectCheckBoxOfRow("1");
                //Checking the second record of the reportViewerWithDefaultDataView is selected or not
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.TextView.HasRowsCheckBoxSelected("1"), "Fail: Second row is not selected on textList View of reportViewerWithDefaultDataView.");
                //Checking multiple record can be selected by using 'ShiftKey'
                reportViewerWithDefaultDataView.ReportViewer.TextView.SelectMultipleRowsUsingShiftKey("3");

                //Checking reportViewerWithDefaultDataView having the selected rows or not
                string[] rowsId = new string[] { "1", "2", "3" };
                // A shift-click on row 3 after checking row 1 selects the whole range, so three
                // ids are expected: 1, 2 and 3.
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.TextView.HasRowsCheckBoxSelected(rowsId), "Fail: Rows are not Selected by using ShiftKey on textList View of reportViewerWithDefaultDataView,");

                //Checking group action is visible or not after multiselecting rows on reportViewerWithDefaultDataView
                var groupActionOfMViewerWithDefaultDataView = new GroupActions(driver);
                // GroupActions is created after the selection because it reads a dialog that is
                // shared on the page. The label "Delete 3/3" follows the number of checked rows.
                FrameworkUnitTestAssertion.Assert(groupActionOfMViewerWithDefaultDataView.IsVisibleWithWait(5), "Fail: RVSP: Group Action List dialog box is not visible after multi - selection operation performed using shift key");
                //Checking for the group actions on group action form, exepected is 'Delete 3/3'
                FrameworkUnitTestAssertion.Assert(groupActionOfMViewerWithDefaultDataView.HasActionPresent("Delete 3/3"), "Group actions dialog not showing correct actions. Expected: 'Delete 3/3'.");

                // Deselect the responding checkboex to check whether it is deselecting or not.
                reportViewerWithDefaultDataView.ReportViewer.TextView.DeselectRowsCheckBox("1");
                //Checking the deselected record is deselected or not
                FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaultDataView.ReportViewer.TextView.HasRowsCheckBoxSelected("1"), "Fail: Second row is not getting Deselected on textList View of reportViewerWithDefaultDataView, even after deselcting it.");
                //Checking the selected row count after deselect '2'
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.TextView.GetCheckBoxSelectedRowsCount == 2, $"Fail: Selected Rows count doesn't match on textList View of reportViewerWithDefaultDataView, expecting '2' but getting '{reportViewerWithDefaultDataView.ReportViewer.TextView.GetCheckBoxSelectedRowsCount}'");

                //Checking group action is displayed or not on reportViewerWithDefaultDataView as after deslection we should get 2 number of items.
                groupActionOfMViewerWithDefaultDataView = new GroupActions(driver);
                // A new GroupActions is created so the dialog is read again after the change. With
                // one row unchecked, the expected label drops to "Delete 2/2".
                FrameworkUnitTestAssertion.Assert(groupActionOfMViewerWithDefaultDataView.IsVisibleWithWait(5), "Group actions dialog is not displayed after multiple selection on reportViewerWithDefaultDataView.");
                //Checking group actions exepected as 'Delete 2/2'.
                FrameworkUnitTestAssertion.Assert(groupActionOfMViewerWithDefaultDataView.HasActionPresent("Delete 2/2"), "Group actions dialog not showing correct actions after deselecting a row. Expected: 'Delete 2/2'.");

                //Refreshed the report after deselecting one row.
                reportViewerWithDefaultDataView.ReportViewer.ReportHeader.Refresh();
                // The refresh must not clear the checked rows; the assertions below require the
                // same two rows to stay selected.
                reportViewerWithDefaultDataView.ReportViewer.WaitUntilSpinnerGone();
                //Checking the persisted data after refresh of the report is 2 items are still there with checkbox on text list view of reportViewerWithDefaultDataView
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.TextView.GetCheckBoxSelectedRowsCount == 2, $"Fail: Selected Rows count doesn't match on textList View of reportViewerWithDefaultDataView, expecting '2' but getting '{reportViewerWithDefaultDataView.ReportViewer.TextView.GetCheckBoxSelectedRowsCount}'");

                //Checking group action is present or not while on refreshed report of reportViewerWithDefaultDataView with exepected as 2
                groupActionOfMViewerWithDefaultDataView = new GroupActions(driver);
                FrameworkUnitTestAssertion.Assert(groupActionOfMViewerWithDefaultDataView.IsVisibleWithWait(5), "Group actions dialog is not displayed after refreshing a report when already two row's are selected.");
                //Checking group action should be as exepected 'Delete 2/2'.
                FrameworkUnitTestAssertion.Assert(groupActionOfMViewerWithDefaultDataView.HasActionPresent("Delete 2/2"), "Group actions dialog not showing correct actions after deselecting a row. Expected: 'Delete 2/2'.");
            });
        }

        [Test]//CMAT-412
        public void AlwaysShowActionTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                /*************** Setup the data ***************/
                var page = new HomePage(driver, FOLDERID, PAGENAME);
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                //ReportViewer Component with default text view
                ReportViewerPart reportViewerWithDefaultTextView = page.GetComponentByID<ReportViewerPart>("7fe9971a-55b5-4e85-9bf4-63ba475e42cf");
                reportViewerWithDefaultTextView.ReportViewer.ReportViewMode = ReportViewMode.Text;

                //ReportViewer Component with default data view
                ReportViewerPart reportViewerWithDefaultDataView = page.GetComponentByID<ReportViewerPart>("4619d969-af9a-40e4-a326-61bb1b59dcfc");
                reportViewerWithDefaultDataView.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                /*************** Assertion ***************/
                //Checking reportViewerWithDefaultTextView has 4 rows on load
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultTextView.ReportViewer.TextView.IsNumberOfRowsMatched(4), $"Fail :Expected Number of Rows on report load as 4, but getting {reportViewerWithDefaultTextView.ReportViewer.TextView.NumberOfRows} ");
                //Click on third row to open context menu.
                reportViewerWithDefaultTextView.ReportViewer.TextView.ClickOnTextOfRow("2");
                //Getting context menu on the page which is shared accross all the report component
                ContextMenu contextMenu = new ContextMenu(driver);
                //Action menu supposed to be displayed?
                FrameworkUnitTestAssertion.Assert(!contextMenu.IsVisibleWithWait(2), "Fail: Action Menu is displayed after clicking on text of third row of reportViewerWithDefaultTextView, even after making its 'Always Show Action on Row' property as False.");

                //Changing the View of  reportViewerWithDefaultDataView from default GridView to the TextListView.
                CommonReportViewTest.SwitchViewMode(ReportViewMode.Text, reportViewerWithDefaultDataView);
                // This checks the text-view viewer, not the switched one; the switched viewer is
                // checked by the row-count assertion on the next line.
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultTextView.ReportViewer.TextView.IsViewLoaded(), "Fail: Report viewer does not loaded on the page with text list view. ");
                // After the switch, the former grid viewer has to show the same four rows in text
                // view before its row-click behaviour is tested.
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.TextView.IsNumberOfRowsMatched(4), $"Fail: Expected Number of Rows on report after switching from Data to Text View as 4, but getting {reportViewerWithDefaultDataView.ReportViewer.TextView.NumberOfRows} ");

                //Clicking on fourth row to check the action menu
                reportViewerWithDefaultDataView.ReportViewer.TextView.ClickOnTextOfRow("3");

                //Creating new instance of the context menu to get the recent details.
                contextMenu = new ContextMenu(driver);
                //Action menu is supposed to be displayed
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail: Action Menu is not displayed after clicking on text of fourth row of reportViewerWithDefaultTextView, even after making its 'Always Show Action on Row' property as True.");
                //Expected action List , context menu is supposed to have action 'Delete' 
                FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Delete"), "Fail : Delete action is not present on action menu");
                //Clicking on action 'Delete'
                contextMenu.ClickOnAction("Delete");
                //Confirmation BOX for deletion supposed to be open
                var confirmationBox = new ConfirmBoxDialog(page);
                //Confimation dialog box title expected as "Delete"
                FrameworkUnitTestAssertion.Assert(confirmationBox.GetTitle().Equals("Delete"), "Fail: Tiltle of confirmation dialog is not matched , expected Title as 'Delete' but getting " + confirmationBox.GetTitle());
                //Click on no before we do deletion operation
                confirmationBox.ClickNo();
                //Checking number of record has not changed after click on no (Checking by using the Floated DataViewer)
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.TextView.NumberOfRows == 4, $"Fail :Expected Number of Rows on report as 4, but getting {reportViewerWithDefaultDataView.ReportViewer.TextView.NumberOfRows} ");
            });
        }

        [Test]//CMAT-645
        public void GroupingScenariosTest()
        {
            WebTestRunner.RunTest((driver) =>
            {


                /*************** Setup the data ***************/
                //TextViewGroupingScenariosTestPage
                var page = new HomePage(driver, FOLDERID, "TextViewGroupingScenariosTestPage");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                //Getting reportViewerWithoutGrouping & reportViewerWithGrouping component on the page
                var reportViewerWithoutGrouping = page.GetComponentByID<ReportViewerPart>("4936b66d-8d21-4bd4-a266-ea1e7f7dacf1");
                var reportViewerWithGrouping = page.GetComponentByID<ReportViewerPart>("196e5f67-5327-422d-81ea-512dc4d22aca");

                //Change the view mode of the reportViewerWithoutGrouping into the GridView/DataView
                reportViewerWithoutGrouping.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                //Change the view mode of the reportViewerWithGrouping into the TextListView/TextView
                reportViewerWithGrouping.ReportViewer.ReportViewMode = ReportViewMode.Text;

                /*************** Assertion ***************/

                //Checking TextViewGroupingScenariosTestPage loaded or not
                FrameworkUnitTestAssertion.Assert(reportViewerWithoutGrouping.ReportViewer.IsReportViewerPartLoaded(), "TextViewGroupingScenariosTestPage not loaded");
                //Checking reportViewerWithoutGrouping is loaded with GridView/DataView
                FrameworkUnitTestAssertion.Assert(reportViewerWithoutGrouping.ReportViewer.GridView.IsViewLoaded(), "Report Viewer not loaded with Grid View");
                //Checking reportViewerWithGrouping is loaded or not
                FrameworkUnitTestAssertion.Assert(reportViewerWithGrouping.ReportViewer.IsReportViewerPartLoaded(), "Report viewer part is not loaded");
                //Checking reportViewerWithGrouping is loaded with TextList/TextView
                FrameworkUnitTestAssertion.Assert(reportViewerWithGrouping.ReportViewer.TextView.IsViewLoaded(), "Report Viewer not loaded with Text View");

                //Changing the view mode of the reportViewerWithoutGrouping from GridView/DataView to TextList/TextView
                CommonReportViewTest.SwitchViewMode(ReportViewMode.Text, reportViewerWithoutGrouping);
                // The configuration dialog is opened only after the switch has finished loading,
                // so the grouping option belongs to the text view.
                reportViewerWithoutGrouping.ReportViewer.WaitUntilSpinnerGone();
                //Checking reportViewerWithoutGrouping text view is loaded or not after changing the mode
                FrameworkUnitTestAssertion.Assert(reportViewerWithoutGrouping.ReportViewer.TextView.IsViewLoaded(), "Fail: reportViewerWithDefaultDataView as TextView is not loaded , after Changing mode at runtime. ");

                //Getting On the TextView of reportViewerWithoutGrouping checking configuration option contain the Group by field and Click icon configuration of reportViewerWithoutGrouping
                reportViewerWithoutGrouping.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                //Checking the group drop down is displayed on text view of reportViewerWithoutGrouping
                FrameworkUnitTestAssertion.Assert(reportViewerWithoutGrouping.ReportViewer.ReportHeader.IsGroupOptionDisplayed(), "Fail: Group option is not displayed on text view even after 'Show Grouping Option' as true ");


                /*--------------------------Before Grouping is applied on the reportViewerWithoutGrouping (Expanded State) ----------------------------------------*/
                //Clicking on drop downarray
                reportViewerWithoutGrouping.ReportViewer.ReportHeader.ClickOnGroupOptionDropdownArrow();

                //Checking is dropdown opened
                FrameworkUnitTestAssertion.Assert(reportViewerWithoutGrouping.ReportViewer.ReportHeader.IsLayerDisplayed(), "Fail: Layer is not displayed after click on dropdown arrow button. ");
                //Selecting the option to group the optin on groupby field
                reportViewerWithoutGrouping.ReportViewer.ReportHeader.SelectGroupByField("Entity Type Short Name");
                //Clicking on configuration icon of reportViewerWithoutGrouping
                reportViewerWithoutGrouping.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                //Getting the value that is displaied on group box
                string groupName = reportViewerWithoutGrouping.ReportViewer.ReportHeader.GetSelectedGroupByField();
                //Checking is selected group by value is same as exepceted or not eg.here exepected as 'Entity Type Short Name'
                FrameworkUnitTestAssertion.Assert(groupName == "Entity Type Short Name", "Fail: Selected group by field value does not matched. Expected is 'Entity Type Short Name' and actual is '" + groupName + "'.");


                /*--------------------------Go Back to the Grouping section of reportViewerWithoutGrouping after Grouping is applied (Expanded State) ----------------------------------------*/
                //Getting all the grouped headers field and comparing with expected fields key , Expected key = 4
                string[] fieldBeforeGroupingExpanded = reportViewerWithoutGrouping.ReportViewer.TextView.TotalGroupHeaders();
                //Checking fieldBeforeGroupingExpanded gets the expected size or not
                FrameworkUnitTestAssertion.Assert(fieldBeforeGroupingExpanded.Length == 4, "Fail: Expected Length is : '4' , Actual Length is : " + fieldBeforeGroupingExpanded.Length);


                /*--------------------------Before Grouping is applied on the reportViewerWithoutGrouping (Collapsed State and Expanded State) -------------------------------------- */

                //Again clicking on configuration icon of reportViewerWithoutGrouping
                reportViewerWithoutGrouping.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

                //Expected fields after checking all the group header names , Expected key = 4
                string[] fieldBeforeGroupingCollapsed = new string[] { "Flow", "Form", "Report", "Rule" };
                //Getting all the grouped headers field and comparing with exepected fields
                string[] collapsedGroups = reportViewerWithoutGrouping.ReportViewer.TextView.TotalGroupHeaders();
                //Checking whether exepected array and collapsedGroups array is having same size and same elements
                FrameworkUnitTestAssertion.Assert(collapsedGroups.SequenceEqual(fieldBeforeGroupingCollapsed), "Fail: Grouped headers does not matched.");

                /*--------------------------After Grouping is applied on reportViewerWithoutGrouping -------------------------------------- */

                //Getting configuration box of reportViewerWithoutGrouping to check whether it is closed or not
                reportViewerWithoutGrouping.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                //Configuration box supposed to be opened
                FrameworkUnitTestAssertion.Assert(reportViewerWithoutGrouping.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail : Configuration box is not displayed after clicking on configuration icon");
                //After clicking on configuration icon there should be reset option is visible
                FrameworkUnitTestAssertion.Assert(reportViewerWithoutGrouping.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail: After applying the grouping option the reset icon does not enable");
                //Clicking on reset option to load the report from the backend
                reportViewerWithoutGrouping.ReportViewer.ReportHeader.Reset();


                /*--------------------------Change the view Mode of reportViewerWithoutGrouping from GridView to TextView, after that check Applying Grouping visible or not on TextView---------------------------------------- */

                //After Reset needs to create the reportViewerWithoutGrouping because data has changed after clicking on reset button
                reportViewerWithoutGrouping.ReportViewer.WaitUntilSpinnerGone();
                // The part is fetched again after the reset, and its view mode is set to grid
                // before switching, so the switch always starts from grid.
                reportViewerWithoutGrouping = page.GetComponentByID<ReportViewerPart>("4936b66d-8d21-4bd4-a266-ea1e7f7dacf1");
                //Change the view mode of reportViewerWithoutGrouping into the GridView
                reportViewerWithoutGrouping.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                //Changing the view of the reportViewerWithoutGrouping from Grid View to Text View
                CommonReportViewTest.SwitchViewMode(ReportViewMode.Text, reportViewerWithoutGrouping);
                reportViewerWithoutGrouping.ReportViewer.WaitUntilSpinnerGone();
                //Check is text view is loaded or not
                FrameworkUnitTestAssertion.Assert(reportViewerWithoutGrouping.ReportViewer.TextView.IsViewLoaded(), "Fail: reportViewerWithDefaultDataView as TextView is not loaded , after Changing mode at runtime. ");
                //getting the Configurtion dialog to check normal or advanced grouping option visible on TextView of reportViewerWithoutGrouping
                reportViewerWithoutGrouping.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                //Just selecting the group drop down
                reportViewerWithoutGrouping.ReportViewer.ReportHeader.ClickOnGroupOptionDropdownArrow();
                // The dropdown layer has to be open before SelectGroupByField runs; otherwise
                // there is no option to click.
                FrameworkUnitTestAssertion.Assert(reportViewerWithoutGrouping.ReportViewer.ReportHeader.IsLayerDisplayed(), "Fail: Layer is not Displayed , after Click on Dropdown Arrow Button. ");
                //Selecting the option 'State' to do grouping on 'Entity Type Short Name':'State'
                reportViewerWithoutGrouping.ReportViewer.ReportHeader.SelectGroupByField("State");
                //Checking report header dialog should be closed after doing click operation on group by 'State'
                FrameworkUnitTestAssertion.Assert(!reportViewerWithoutGrouping.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail: Report Header dialog box is not closed after grouping");
                //Getting all the grouped headers information to check , Expected key = 2
                string[] fieldBeforeGroupingState = reportViewerWithoutGrouping.ReportViewer.TextView.TotalGroupHeaders();
                //Checking no of keys present on size as exepected , exepected key = 2
                FrameworkUnitTestAssertion.Assert(fieldBeforeGroupingState.Length == 2, "Fail: Expected Length is : '2' , Actual Length is : " + fieldBeforeGroupingState.Length);

                // We have changed group by field without reset, This should revert back to 'Entity Type Short Name' after we reset. but if it not cleared (or did not found this at the first place), this step will fail.
                reportViewerWithoutGrouping.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // This regroups by the original field without a reset. The record check below then
                // shows that changing the grouping field at run time replaces the earlier field
                // cleanly.
                reportViewerWithoutGrouping.ReportViewer.ReportHeader.ClickOnGroupOptionDropdownArrow();

                FrameworkUnitTestAssertion.Assert(reportViewerWithoutGrouping.ReportViewer.ReportHeader.IsLayerDisplayed(), "Fail: Layer is not Displayed , after Click on Dropdown Arrow Button. ");

                //Selecting the option 'Entity Type Short Name' to do grouping on 'Entity Type Short Name':'Entity Type Short Name'
                reportViewerWithoutGrouping.ReportViewer.ReportHeader.SelectGroupByField("Entity Type Short Name");
                // The grouped records are read only after regrouping has finished loading.
                reportViewerWithoutGrouping.ReportViewer.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(!reportViewerWithoutGrouping.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail: Report Header dialog box is not closed after grouping");
                // The records are compared in order with SequenceEqual, so a change in the sort
                // order of the report fails this check just as a missing record would.
                string[] fieldAfterGrouping = new string[] { "Simple Test Flow", "AdvancedMaskedFlow", "TexboxFlow", "ImageFlow" };
                //Getting all the grouped records information to check , Expected record = "Simple Test Flow", "AdvancedMaskedFlow", "TexboxFlow", "ImageFlow"
                string[] actualRecordfieldAfterGrouping = reportViewerWithoutGrouping.ReportViewer.TextView.TotalGroupedRecords("Flow");
                //Checking grouped records are as exepect or not
                FrameworkUnitTestAssertion.Assert(actualRecordfieldAfterGrouping.SequenceEqual(fieldAfterGrouping), "Fail: Grouped records does not matched.");

                /*--------------------------refresh page and Check grouped header and record after refresh is still there 
                  after that check After refresh collapse by default, After Refresh no grouping state is persisting, refresh does not revert the grouping to default ---------------------------------------- */

                //Refreshing the reportViewerWithoutGrouping to check whether grouped header and record is still there or not after (DataView to TextView) having groupby set on TextView after reset
                reportViewerWithoutGrouping.ReportViewer.ReportHeader.Refresh();
                // The refresh has to keep the run-time grouping. The headers read next are
                // compared with the same four group names as before the refresh.
                reportViewerWithoutGrouping.ReportViewer.WaitUntilSpinnerGone();
                //Now Getting all the grouped headers information , Expected key = 4
                fieldBeforeGroupingExpanded = reportViewerWithoutGrouping.ReportViewer.TextView.TotalGroupHeaders();
                //Checking Not null and same size of collections with exepected keys
                FrameworkUnitTestAssertion.Assert(fieldBeforeGroupingExpanded.SequenceEqual(fieldBeforeGroupingCollapsed), "Fail: Grouped headers does not matched.");
                //Now Getting all the grouped records information to check , Expected record = "Simple Test Flow", "AdvancedMaskedFlow", "TexboxFlow", "ImageFlow"
                actualRecordfieldAfterGrouping = reportViewerWithoutGrouping.ReportViewer.TextView.TotalGroupedRecords("Flow");
                //Checking grouped records are as exepect or not
                FrameworkUnitTestAssertion.Assert(actualRecordfieldAfterGrouping.SequenceEqual(fieldAfterGrouping), "Fail: Grouped records does not matched.");

                /*--------------------------Check is reset icon is visible or not on reportViewerWithoutGrouping ---------------------------------------- */
                //Again on TextView the refreshed report checking reset icon is visible or not on reportViewerWithoutGrouping
                reportViewerWithoutGrouping.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                //Checking report header dialog is display or not
                FrameworkUnitTestAssertion.Assert(reportViewerWithoutGrouping.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail : Configuration box is not displayed after clicking on configuration icon");

                //Reset setting must be enabled if report is claimed with runtime data change
                FrameworkUnitTestAssertion.Assert(reportViewerWithoutGrouping.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail: After applying the grouping option the reset icon does not enable");
                //Again cliking on reset button on reportViewerWithoutGrouping to retrieve back the data prior to the report
                reportViewerWithoutGrouping.ReportViewer.ReportHeader.Reset();

                /*--------------------------Check Dropdown invisible on TextView of reportViewerWithGrouping---------------------------------------- */

                //Getting the configuration icon and check the drop down box is visible or not on reportViewerWithGrouping
                reportViewerWithGrouping.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                //Config box is supposed to be visible
                FrameworkUnitTestAssertion.Assert(reportViewerWithGrouping.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail : Configuration box is not displayed after clicking on configuration icon");
                //Group option drop down supposed to be not visible afetr 'Show Group Option' is set as false for TextView of reportViewerWithGrouping
                FrameworkUnitTestAssertion.Assert(!reportViewerWithGrouping.ReportViewer.ReportHeader.IsGroupOptionDisplayed(), "Fail: Group option is displayed on text view even after 'Show Grouping Option' as false");
            });
        }

        [Test]//CMAT-672
        public void PaginationBarTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                /*************** Setup the data ***************/

                //TextView 100 Response
                var page = new HomePage(driver, FOLDERID, "PaginationTestPage");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                //Get the reportViewer of type text view
                var reportViewer = page.GetComponentByID<ReportViewerPart>("c79379f8-80f4-473f-bbb1-bcfd62d18def");
                //Change the view mode to TextView
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Text;
                //Get the TextView instance
                var viewer = reportViewer.ReportViewer.TextView;

                /*************** Assertion ***************/
                //Check - Is reportViewer with text view is loaded till not
                FrameworkUnitTestAssertion.Assert(viewer.IsViewLoaded(), "Fail: reportViewer with text view does not loaded on the page. ");
                //Check - Pagination bar basic test
                CommonReportViewTest.PaginationBarBasicTest(viewer, ReportViewMode.Blurb, reportViewer, viewer.Pagination);
            });
        }

        [Test]//CMAT-673
        public void PaginationWithRuntimeFilterTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                /*************** Setup the data ***************/
                //TextView 100 Response
                var page = new HomePage(driver, FOLDERID, "PaginationWithRuntimeFilter");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                //Getting all the reportViewer, changing the view mode of reportViewer to TextView
                var reportViewer = page.GetComponentByID<ReportViewerPart>("81b78f9d-d34b-4a07-85ad-e5db768c9a61");
                // The test starts in text view. The finally block resets the report and sets the
                // mode back to text, so a failed pagination or filter step leaves the saved report
                // in its original state.
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Text;
                //Getting instance of TextView with pagination visible , Getting Report Header to do runtime operartion
                var viewer = reportViewer.ReportViewer.TextView;
                var header = reportViewer.ReportViewer.ReportHeader;
                //Checking report is loaded or not with (pagination visible with Default View as Simple List View)
                FrameworkUnitTestAssertion.Assert(viewer.IsViewLoaded(), "Fail: reportViewer with text view does not loaded on the page. ");

                /*************** Assertion ***************/
                try
                {
                    //Checking paginatio bar and runtime operation on the report
                    CommonReportViewTest.PaginationBarWithRunTimeFilterTest(viewer, ReportViewMode.Text, reportViewer, viewer.Pagination, page);
                }
                finally
                {
                    //Revert Back the report to its orignal state
                    reportViewer.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    // The part is looked up again after the reset, because the reset reloads the
                    // component.
                    reportViewer = page.GetComponentByID<ReportViewerPart>("81b78f9d-d34b-4a07-85ad-e5db768c9a61");
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Text;
                }
            });
        }

        [Test]//CMAT-415
        public void SelectionBusTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                /*************** Setup the data ***************/

                //SelectionBusTestingPage
                var page = new HomePage(driver, FOLDERID, "SelectionBusTestingPage");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                //Getting the four ReportViewer Instance changing the view mode to TextView/TextListView
                var parentWithAutoSelectFirstRowAsTrue = page.GetComponentByID<ReportViewerPart>("79f5fa70-3005-4537-8abe-c66235bf9a61");
                // All four viewers are put into text view before any checks, so the child viewers
                // render their rows as the text lines asserted below.
                parentWithAutoSelectFirstRowAsTrue.ReportViewer.ReportViewMode = ReportViewMode.Text;
                var parentWithAutoSelectFirstRowAsFalse = page.GetComponentByID<ReportViewerPart>("a154f097-36f3-41cc-bbfd-02d583de6bb7");
                parentWithAutoSelectFirstRowAsFalse.ReportViewer.ReportViewMode = ReportViewMode.Text;
                var childWithAutoSelectFirstRowAsTrue = page.GetComponentByID<ReportViewerPart>("0005bc07-488e-4f93-b25a-c3651b287699");
                childWithAutoSelectFirstRowAsTrue.ReportViewer.ReportViewMode = ReportViewMode.Text;
                var childWithAutoSelectFirstRowAsFalse = page.GetComponentByID<ReportViewerPart>("b15263da-a763-486c-8e6e-872e4044a71a");
                childWithAutoSelectFirstRowAsFalse.ReportViewer.ReportViewMode = ReportViewMode.Text;

                /*************** Assertion ***************/

                /*---------------- FIRST TEST : PARENT-CHILD REPORT ('AUTO-SELECT FIRST ROW' : TRUE) ---------------*/

                //"Check the first row is selected by default or not on the parent Viewer, `"AutoSelectFirstRow` is supposed to be true"
                FrameworkUnitTestAssertion.Assert(parentWithAutoSelectFirstRowAsTrue.ReportViewer.TextView.HasRowSelected("0"), "Fail: First row is not selected by default on ParentWithAutoSelectFirstRowAsTrue report viewer.");

                //"Only one row is displayed in child viewer - Entity Name: Ducati because it is parent-child viewer and when first auto-selected row ('Ducati') is passed down, it should display the only relevant row"
                childWithAutoSelectFirstRowAsTrue.ReportViewer.TextView.AssertExpectedRowValues(new string[] { "Entity Name: Ducati" }, "Fail: Not geting expected rows value on ChildWithAutoSelectFirstRowAsTrue report viewer, when first row is default selected on ParentWithAutoSelectFirstRowAsTrue report viewer.");

                //"Check Selection - Select the Yamaha and check that should refresh the child with relevant data"
                parentWithAutoSelectFirstRowAsTrue.ReportViewer.TextView.SelectRowById("2");

                //"Check - Third row is selected after clicking on it or not"
                FrameworkUnitTestAssertion.Assert(parentWithAutoSelectFirstRowAsTrue.ReportViewer.TextView.HasRowSelected("2"), "Fail: Third row is not selected after clicking on it on ParentWithAutoSelectFirstRowAsTrue report viewer.");

                //"Only one row (Yamaha) is displayed in child viewer because it is parent-child viewer and when Yamaha row is passed down, it should display the only relevent row."
                childWithAutoSelectFirstRowAsTrue.WaitUntilSpinnerGone();
                // The child reloads when the parent's selection changes. The extra argument 5
                // gives the row check time for that reload.
                childWithAutoSelectFirstRowAsTrue.ReportViewer.TextView.AssertExpectedRowValues(new string[] { "Entity Name: Yamaha" }, "Fail: Not geting expected rows value on ChildWithAutoSelectFirstRowAsTrue report viewer, when Third row is selected on ParentWithAutoSelectFirstRowAsTrue report viewer.", 5);
                // Switching the child to grid has to keep the filtering that came from the parent
                // row, so the grid must show the same single entity.
                CommonReportViewTest.SwitchViewMode(ReportViewMode.Grid, childWithAutoSelectFirstRowAsTrue);
                FrameworkUnitTestAssertion.Assert(childWithAutoSelectFirstRowAsTrue.ReportViewer.GridView.IsViewLoaded(), "Fail: ChildWithAutoSelectFirstRowAsTrue report viewer is not loaded in grid view after swiching mode from text list view.");
                childWithAutoSelectFirstRowAsTrue.ReportViewer.GridView.AssertColumnValues("Entity Name", 0, new string[] { "Yamaha" }, "Fail: Not geting expected row value on Grid view of ChildWithAutoSelectFirstRowAsTrue report viewer, when Third row is selected on ParentWithAutoSelectFirstRowAsTrue report viewer.", 5, false);

                /*---------------------------- SECOND TEST : PARENT-CHILD REPORT ('AUTO-SELECT FIRST ROW' : FALSE) */

                //"Check the no row is selected on parent viewer, `AutoSelectFirstRow` need to be false."
                FrameworkUnitTestAssertion.Assert(!parentWithAutoSelectFirstRowAsFalse.ReportViewer.TextView.HasRowSelected("0"), "Fail: On ParentWithAutoSelectFirstRowAsFalse report viewer first row is selected, expected no row to be selected by default .");

                // "Check - Child viewer of the ParentWithAutoSelectFirstRowAsFalse (ChildWithAutoSelectFirstRowAsFalse) should show the `No Data`, because required row id did not passed from parent to child. There is no default row selection in parent-child viewer with 'AutoSelectFirstRow' set as false."

                FrameworkUnitTestAssertion.Assert(childWithAutoSelectFirstRowAsFalse.ReportViewer.TextView.HasNoDataWithWait(2), "Fail: 'No Data To Display' message is not shown on ChildWithAutoSelectFirstRowAsFalse report viewer, when no row is selected on ParentWithAutoSelectFirstRowAsFalse report viewer.");

                //"Check Selection -  Checking the manual click on the Parent (second) row, Parent Viewer must show the selection, and Child Viewer should display data for that entity."
                parentWithAutoSelectFirstRowAsFalse.ReportViewer.TextView.ClickOnTextOfRow("1");

                //"Check - Second row is selected after clicking on it or not"
                FrameworkUnitTestAssertion.Assert(parentWithAutoSelectFirstRowAsFalse.ReportViewer.TextView.HasRowSelected("1"), "Fail: Second row is not selected after clicking on it on ParentWithAutoSelectFirstRowAsFalse report viewer.");

                //"Only one row is displayed in child viewer because it is parent-child viewer and when Second row ('Character: *' is passed down, it should display the only relevant rows."
                childWithAutoSelectFirstRowAsFalse.WaitUntilSpinnerGone();
                childWithAutoSelectFirstRowAsFalse.ReportViewer.TextView.AssertExpectedRowValues(new string[] { "Character: *" }, "Fail: Not geting expected rows value on ChildWithAutoSelectFirstRowAsFalse report viewer, when Second row is selected on ParentWithAutoSelectFirstRowAsFalse report viewer.", 5);
                CommonReportViewTest.SwitchViewMode(ReportViewMode.Grid, childWithAutoSelectFirstRowAsFalse);
                FrameworkUnitTestAssertion.Assert(childWithAutoSelectFirstRowAsFalse.ReportViewer.GridView.IsViewLoaded(), "Fail: ChildWithAutoSelectFirstRowAsFalse report viewer is not loaded in grid view after swiching mode from text list view.");
                // This viewer is checked in the Character column instead of Entity Name, matching
                // its single text line "Character: *".
                childWithAutoSelectFirstRowAsFalse.ReportViewer.GridView.AssertColumnValues("Character", 0, new string[] { "*" }, "Fail: Not geting expected row value on Grid view of ChildWithAutoSelectFirstRowAsFalse report viewer, when second row is selected on ParentWithAutoSelectFirstRowAsFalse report viewer.", 2, false);


            });
        }
        [Test]
        public void BasicTestWithInvalidData()
        {
            WebTestRunner.RunTest((driver) =>
            {

                try
                {
                    // Running this flow is a precondition: the invalid-data report has to be in place
                    // before the page is opened. The finally block runs a second flow even if the
                    // checks fail.
                    FlowEngine.Start("e437dfbd-4f0b-11e9-9c74-902b34b3f4ae");


                    var page = new HomePage(driver, FOLDERID, "TextListViewWithInvalidData");
                    page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    //Getting reportViewer component on the page
                    var reportViewer = page.GetComponentByID<ReportViewerPart>("9f5d8c3b-ce28-440b-bf72-290d947105c3");

                    //Change the report view to TextListView/TextView
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Text;

                    // The invalid-data checks start only after the mode change has finished loading.
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    /*************** Assertion ***************/

                    //Checking is reportViewer loaded on the page
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "Report viewer with invalid data on the report not loaded");

                    //Checking textView (TextlistView) report is loaded on the page
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.TextView.IsViewLoaded(), "Report Viewer not loaded with Text List View");

                    //Checking report data is loaded or not (SearchResultForAddressWrongResults)
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsDataLoaded(5), "Fail: Report data is not loaded when it has invalid data");
                    //Checking report data
                    var viewer = reportViewer.ReportViewer.TextView;

                    // The common invalid-data checks are shared with the other view tests and
                    // receive the text view and the Text mode here.
                    CommonReportViewTest.BasicTestWithInvalidData(viewer, ReportViewMode.Text, reportViewer, driver);
                }
                finally
                {
                    // This second flow runs whether the checks pass or fail, so the state the
                    // first flow set up does not carry into later runs.
                    FlowEngine.Start("1f1dd011-4fc3-11e9-9c74-902b34b3f4ae");
                }

            });
        }

        #endregion

        #region Group / Expand / Collapse

        //On the test don't put wait time until spinner gone unless the test will fail during that time.
        [Test]
        public void ExpandCollapseScenarios()
        {
            WebTestRunner.RunTest((driver) =>
            {
                /*************** Setup the data ***************/
                //TextViewGroupingScenariosTestPage
                var page = new HomePage(driver, FOLDERID, "TextViewGroupingScenariosTestPage");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                //Getting reportViewerWithoutGrouping component on the page
                var reportViewerWithoutGrouping = page.GetComponentByID<ReportViewerPart>("4936b66d-8d21-4bd4-a266-ea1e7f7dacf1");

                //Change the view mode of reportViewerWithoutGrouping into the GridView/DataView
                reportViewerWithoutGrouping.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // Grouping and expand or collapse state persist beyond a refresh, so the finally
                // block resets the viewer and returns it to grid view.
                try
                {
                    /*----------------------------------- Group the rows without reset, after grouping, see the group header are expanded-----------------------------------*/
                    //Switching reportViewerWithoutGrouping to the text view
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Text, reportViewerWithoutGrouping);
                    reportViewerWithoutGrouping.ReportViewer.WaitUntilSpinnerGone();

                    //Checking is reportViewerWithoutGrouping loaded with TextListView/TextView
                    FrameworkUnitTestAssertion.Assert(reportViewerWithoutGrouping.ReportViewer.TextView.IsViewLoaded(), "Fail: reportViewerWithDefaultDataView as TextView is not loaded , after Changing mode at runtime. ");
                    //Checking is reportViewerWithoutGrouping loaded with TextListView/TextView
                    FrameworkUnitTestAssertion.Assert(reportViewerWithoutGrouping.ReportViewer.TextView.IsViewLoaded(), "Fail: reportViewerWithDefaultTextView does not loaded on the page. ");

                    // Click on the configuration icon of reportViewerWithoutGrouping to use the grouping option
                    reportViewerWithoutGrouping.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    //Check whether the gourp by option is available on the layer of reportViewerWithoutGrouping
                    FrameworkUnitTestAssertion.Assert(reportViewerWithoutGrouping.ReportViewer.ReportHeader.IsGroupOptionDisplayed(), "Fail: Group option is not displayed on text view even after 'Show Grouping Option' as true ");

                    //Clicking on dropdown arrow to get the '-- Select --' value indicating the group "Not done yet"
                    reportViewerWithoutGrouping.ReportViewer.ReportHeader.ClickOnGroupOptionDropdownArrow();

                    //Checking is new dropdown dropped with '-- Select --' button
                    FrameworkUnitTestAssertion.Assert(reportViewerWithoutGrouping.ReportViewer.ReportHeader.IsLayerDisplayed(), "Fail: Layer is not displayed after click on drop-down arrow button. ");

                    //Selecting the value to group the rows by clicking on 'Entity Type Short Name'
                    reportViewerWithoutGrouping.ReportViewer.ReportHeader.SelectGroupByField("Entity Type Short Name");
                    // The group headers are asserted only after the grouped data has loaded.
                    // Before that, no header would be there to check.
                    reportViewerWithoutGrouping.ReportViewer.WaitUntilSpinnerGone();

                    //Checking the expanded state of the 'Flow' group header , example '-' --> means expanded ('+'--> collaped)
                    reportViewerWithoutGrouping.ReportViewer.TextView.AssertGroupState("Flow", GroupHeaderState.Expand);
                    reportViewerWithoutGrouping.ReportViewer.TextView.AssertGroupState("Form", GroupHeaderState.Expand);

                    //toggling state of the 'Flow' group header to know that header has broaden and shring themselves or not Expected (-FlowHeader--) on Click --> (+Flow Header+)
                    reportViewerWithoutGrouping.ReportViewer.TextView.ToggleExpandCollapse(GroupHeaderState.Collapse, "Flow");
                    // Only the Flow header is collapsed. Form must stay expanded, which shows that
                    // toggling one header leaves the others as they are.
                    reportViewerWithoutGrouping.ReportViewer.WaitUntilSpinnerGone();
                    //Getting current expanded state of that group header and checking that it is changed exepected from '-' to '+' Example toggle is done , Check '-FlowHeader-' to '+FlowHeader+'.
                    reportViewerWithoutGrouping.ReportViewer.TextView.AssertGroupState("Flow", GroupHeaderState.Collapse);
                    reportViewerWithoutGrouping.ReportViewer.TextView.AssertGroupState("Form", GroupHeaderState.Expand);



                    /*----------------------------------- After toggle state of the first and second group header Check -- Header state -> '-FlowHeader- -FormHeader-' toggle --> '+FlowHeader+ -FormHeader-' -----------------------------------*/

                    //toggling state of the 'Flow' again header to know that header has broaden and shring
                    reportViewerWithoutGrouping.ReportViewer.TextView.ToggleExpandCollapse(GroupHeaderState.Expand, "Flow");

                    //toggling state of the 'Form' again header to know that header has broaden and shring
                    reportViewerWithoutGrouping.ReportViewer.TextView.ToggleExpandCollapse(GroupHeaderState.Collapse, "Form");
                    // Two toggles run back to back with one wait after them. The states checked
                    // next therefore cover both the re-expanded Flow header and the collapsed Form
                    // header.
                    reportViewerWithoutGrouping.ReportViewer.WaitUntilSpinnerGone();

                    //Getting header state on 'Flow' header , header must be expanded , example '-Flow-' is epxanded header and checking the same
                    reportViewerWithoutGrouping.ReportViewer.TextView.AssertGroupState("Flow", GroupHeaderState.Expand);
                    //Getting header state on 'Form' header , header must be collapsed , example '+Flow+' is collapsed header and checking the same
                    reportViewerWithoutGrouping.ReportViewer.TextView.AssertGroupState("Form", GroupHeaderState.Collapse);


                    /*----------------------------------- After toggle state of the third group header, First and second group header state will persist -----------------------------------*/
                    //Now Toggling state of third header and checking the expanded state of the grouped header
                    reportViewerWithoutGrouping.ReportViewer.TextView.ToggleExpandCollapse(GroupHeaderState.Collapse, "Report");
                    reportViewerWithoutGrouping.ReportViewer.WaitUntilSpinnerGone();
                    //Getting header state on 'Report' header , header must be collapsed , example '+Flow+' is collapsed header and checking the same
                    reportViewerWithoutGrouping.ReportViewer.TextView.AssertGroupState("Report", GroupHeaderState.Collapse);


                    /*-- ------------------------------- After toggle state of 3 group header and issue refresh, verify the result, First two header states state should persist -----------------------------------*/
                    //Refresh reportViewerWithoutGrouping to check whether after refresh expanded state persist to the the same or not
                    reportViewerWithoutGrouping.ReportViewer.ReportHeader.Refresh();
                    //After refresh getting whole new instane of the reportViewerWithoutGrouping
                    reportViewerWithoutGrouping.ReportViewer.WaitUntilSpinnerGone();
                    // After the refresh, the part is looked up again and set to text view before
                    // the header states are read. The three expected states are the ones set
                    // before the refresh.
                    reportViewerWithoutGrouping = page.GetComponentByID<ReportViewerPart>("4936b66d-8d21-4bd4-a266-ea1e7f7dacf1");
                    //Change viewmode of the reportViewerWithoutGrouping again Grid/Data to Text View/(List)
                    reportViewerWithoutGrouping.ReportViewer.ReportViewMode = ReportViewMode.Text;
                    // After refresh
                    //Checking report header state of  (report, flow, form, ----)
                    //Getting header with 'Report' was collapsed (+report+) , checking that is collapsed or not after page is refreshed
                    reportViewerWithoutGrouping.ReportViewer.TextView.AssertGroupState("Report", GroupHeaderState.Collapse);
                    //Getting header state on 'Flow' header , header must be expanded , example '-flow-' is epxanded header and checking the same
                    reportViewerWithoutGrouping.ReportViewer.TextView.AssertGroupState("Flow", GroupHeaderState.Expand);
                    //Getting header with 'Form' was collapsed (+Form+) , checking that is collapsed or not after page is refreshed
                    reportViewerWithoutGrouping.ReportViewer.TextView.AssertGroupState("Form", GroupHeaderState.Collapse);


                    /*-- ------------------------------- After toggle state of 3 group header and issue refresh and enable multi select, verify the result, First two header states state should persist -----------------------------------*/

                    //Enabling MultiSelect mode
                    reportViewerWithoutGrouping.ReportViewer.ReportHeader.EnableMultiSelectMode();

                    //Checking Report Data group by header has persisted or not after enabling multi select mode
                    reportViewerWithoutGrouping.ReportViewer.TextView.AssertGroupState("Report", GroupHeaderState.Collapse);
                    //Getting header state on 'Flow' header , header must be expanded , example '-flow-' is epxanded header and checking the same
                    reportViewerWithoutGrouping.ReportViewer.TextView.AssertGroupState("Flow", GroupHeaderState.Expand);
                    //Getting header with 'Form' was collapsed (+Form+) , checking that is collapsed or not after page is refreshed
                    reportViewerWithoutGrouping.ReportViewer.TextView.AssertGroupState("Form", GroupHeaderState.Collapse);
                }
                finally
                {
                    // The reset runs on whichever handle was current when the test stopped. The
                    // part is then looked up again so its view mode can be set back to grid.
                    reportViewerWithoutGrouping.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    reportViewerWithoutGrouping = page.GetComponentByID<ReportViewerPart>("4936b66d-8d21-4bd4-a266-ea1e7f7dacf1");
                    reportViewerWithoutGrouping.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        #endregion
    }
}
