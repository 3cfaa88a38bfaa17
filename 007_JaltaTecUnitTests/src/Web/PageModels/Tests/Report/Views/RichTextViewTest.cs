using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor.Design.Flow;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    [FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
    [TestFixture]
    public class RichTextViewTest // Blurb View was previous name of the RichTextView
    {
        /// <summary>
        /// This is the default page for most tests. Tests that need another page pass its name
        /// directly.
        /// </summary>
        string PAGENAME = "BikeReportPage";
        /// <summary>
        /// All test pages are looked up under this folder ID.
        /// </summary>
        const string FOLDERID = "e471f01a-4c74-11e8-9bef-902b34b816c8";


        [OneTimeSetUp]
        public void Init()
        {
            // Every test here needs a configured Selenium driver. This check runs once for the
            // fixture, before any test.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            // WebTestRunner supplies the driver and runs the delegate against it.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // Defining tpage and reportViewerParts.
                HomePage homePage = new HomePage(driver, FOLDERID, PAGENAME);
                // Report parts are looked up only after the portal spinner is gone, so their
                // elements exist when the lookup runs.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Component IDs are the IDs of report viewer parts on the page. The same ID is
                // reused across tests to reach the same part.
                ReportViewerPart simpleBikeReport = homePage.GetComponentByID<ReportViewerPart>("79c6c3be-db56-4515-8a68-079a8ac78957");
                ReportViewerPart bikeReportWithTwoColumn = homePage.GetComponentByID<ReportViewerPart>("e26a3b0a-aee5-4b36-936f-83a4b4a2b967");
                ReportViewerPart bikeReportWithLimitedRows = homePage.GetComponentByID<ReportViewerPart>("8a09e87e-db2a-4efc-9ff7-3f002388b5f9");

                // Setting the view mode here overrides whatever the part last showed, so each test
                // starts from a known layout. This part is expected to load in the rich text
                // layout.
                simpleBikeReport.ReportViewer.ReportViewMode = ReportViewMode.Blurb; // Show Rich Text View
                // This part starts in the grid layout so that a later step can test switching to
                // the rich text layout at runtime.
                bikeReportWithTwoColumn.ReportViewer.ReportViewMode = ReportViewMode.Grid; // Show Grid view
                bikeReportWithLimitedRows.ReportViewer.ReportViewMode = ReportViewMode.Blurb; // Show Rich Text View

                // Verify the Rich Text View loaded.
                FrameworkUnitTestAssertion.Assert(simpleBikeReport.ReportViewer.BlurbView.IsViewLoaded(), "Fail: SimpleBikeReport does not loaded on the page. ");
                FrameworkUnitTestAssertion.Assert(bikeReportWithTwoColumn.ReportViewer.GridView.IsViewLoaded(), "Fail: bikeReportWithTwoColumn does not loaded on the page. ");
                FrameworkUnitTestAssertion.Assert(bikeReportWithLimitedRows.ReportViewer.BlurbView.IsViewLoaded(), "Fail: bikeReportWithLimitedRows does not loaded on the page. ");

                // Verify that the configured default view is loaded or not.
                FrameworkUnitTestAssertion.Assert(simpleBikeReport.ReportViewer.ReportViewMode == ReportViewMode.Blurb, $@"Fail: Expected default view is not loaded. Expecting default view as 'RichTextView or 'BlurbView', but getting '{simpleBikeReport.ReportViewer.ReportViewMode}' ");
                // The rich text layout must not show the row selection icon in the header. The
                // same check is repeated after the runtime switch below.
                FrameworkUnitTestAssertion.Assert(simpleBikeReport.ReportViewer.ReportHeader.IsSelectionIconPresent() == false, "Fail: Selection Icon is displayed on RichTextView View");

                // Switching view mode to RichText(i.e Rich Text view) and verifying that the runtime change has been done.
                CommonReportViewTest.SwitchViewMode(ReportViewMode.Blurb, bikeReportWithTwoColumn);

                // After the runtime switch, the same part must now load in the rich text layout.
                FrameworkUnitTestAssertion.Assert(bikeReportWithTwoColumn.ReportViewer.BlurbView.IsViewLoaded(), "Fail: bikeReportWithTwoColumn as RichTextView is not loaded , after Changing mode at runtime. ");
                // The selection icon must also be absent after a runtime switch, not only when the
                // layout loads directly.
                FrameworkUnitTestAssertion.Assert(bikeReportWithTwoColumn.ReportViewer.ReportHeader.IsSelectionIconPresent()==false, "Fail: Selection Icon is displayed on RichTextView View, after Switching to RichTextView View at run time"); // No selection icon at both place

                // Verify Report data after switching view mode to BlurbView on runtime.
                string[] expectedRowValues = { "Bike Name is :-  \" Ducati \" And\r\nBike Model is :- \" SuperSport \"",
               "Bike Name is :-  \" Honda  \" And\r\nBike Model is :- \" Rebel 300/500 \"",
                 "Bike Name is :-  \" Yamaha \" And\r\nBike Model is :- \" SCR 950 \"",
                "Bike Name is :-  \" Kawasaki \" And\r\nBike Model is :- \" Z125 Pro \"",};
                // Each rich text row is rendered from a template over two columns, with a CRLF
                // between the name line and the model line. Extra spaces, as in the Honda row,
                // must match exactly. The last argument is assumed to be a retry or wait count
                // passed to the assertion helper.
                bikeReportWithTwoColumn.ReportViewer.BlurbView.AssertExpectedRowValues(expectedRowValues, "Data inside SimpleBikeReport Does not Match , After changing Mode at runtime. ", 2);


            });
        }

        [Test]
        public void RowsAndColumnTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // Defining tpage and reportViewerParts.
                HomePage homePage = new HomePage(driver, FOLDERID, PAGENAME);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart bikeReportWithTwoColumn = homePage.GetComponentByID<ReportViewerPart>("e26a3b0a-aee5-4b36-936f-83a4b4a2b967");
                ReportViewerPart bikeReportWithLimitedRows = homePage.GetComponentByID<ReportViewerPart>("8a09e87e-db2a-4efc-9ff7-3f002388b5f9");

                bikeReportWithTwoColumn.ReportViewer.ReportViewMode = ReportViewMode.Grid; // Show Grid view
                bikeReportWithLimitedRows.ReportViewer.ReportViewMode = ReportViewMode.Blurb; // Show Rich Text View

                // Verify the Rich Text View loaded.
                FrameworkUnitTestAssertion.Assert(bikeReportWithTwoColumn.ReportViewer.GridView.IsViewLoaded(), "Fail: bikeReportWithTwoColumn does not loaded on the page. ");
                FrameworkUnitTestAssertion.Assert(bikeReportWithLimitedRows.ReportViewer.BlurbView.IsViewLoaded(), "Fail: bikeReportWithLimitedRows does not loaded on the page. ");



                // Switching view mode to RichText(i.e Rich Text view) and verifying that the runtime change has been done.
                CommonReportViewTest.SwitchViewMode(ReportViewMode.Blurb, bikeReportWithTwoColumn);

                // The two-column part must show 2 columns once it is switched to the rich text
                // layout.
                FrameworkUnitTestAssertion.Assert(bikeReportWithTwoColumn.ReportViewer.BlurbView.NumberOfColumn == 2,$"Fail : Expected Number of Column as 2, but getting {bikeReportWithTwoColumn.ReportViewer.BlurbView.NumberOfColumn} ");
                // This part is set up with paging at 2 rows per page, so only 2 rows appear even
                // though the report has more data.
                FrameworkUnitTestAssertion.Assert(bikeReportWithLimitedRows.ReportViewer.BlurbView.NumberOfRows == 2, $"Fail :  Use Paging :- Rows per Page -  Expected Number of Rows as 2, but getting {bikeReportWithLimitedRows.ReportViewer.BlurbView.NumberOfRows} ");


            });
        }

        [Test]
        public void ColorsAndIconRuleTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // Defining tpage and reportViewerParts.
                HomePage homePage = new HomePage(driver, FOLDERID, PAGENAME);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // This is the same part as simpleBikeReport in BasicTest. Its rule colours rows
                // while it is not selected and also while it is selected.
                ReportViewerPart coloredBikeReport = homePage.GetComponentByID<ReportViewerPart>("79c6c3be-db56-4515-8a68-079a8ac78957"); // Outside folder with Rule and color
                coloredBikeReport.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                FrameworkUnitTestAssertion.Assert(coloredBikeReport.ReportViewer.BlurbView.IsViewLoaded(), "Fail: coloredBikeReport does not loaded on the page. ");

                // Verification row with rule (green colorFlow background) is shown and its background and foregrounds colors are as following when Rule designed with row coloring and 'shouldColorSelectedRow' allowed.
                coloredBikeReport.ReportViewer.BlurbView.AssertCellBackgroundColor("1", "rgba(121, 255, 182, 1)", "Fail : Row with Rule applied & rowID: 1 does not have expected background color when it is not selected.");
                coloredBikeReport.ReportViewer.BlurbView.AssertCellForegroundColor("1", "rgba(48, 117, 255, 1)", "Fail : Row with Rule applied & rowID: 1 does not have expected foreground color when it is not selected.");
                // Verification row with no rule is shown and its background and foregrounds colors are as following when Rule designed with row coloring and 'shouldColorSelectedRow' allowed.
                coloredBikeReport.ReportViewer.BlurbView.AssertCellBackgroundColor("2", "rgba(255, 255, 255, 0)", "Fail : Row with Rule not applied & rowID: 2 does not have expected background color when it is not selected.");
                coloredBikeReport.ReportViewer.BlurbView.AssertCellForegroundColor("2", "rgba(0, 0, 0, 1)", "Fail : Row with Rule not applied applied & rowID: 2 does not have expected foreground color when it is not selected.");

                // Clicking on row 1 (which has rule designed with row color).
                coloredBikeReport.ReportViewer.BlurbView.SelectRowById("1");

                // Verification row with rule (yellow colorFlow background) is shown and its background and foregrounds colors are as following.
                coloredBikeReport.ReportViewer.BlurbView.AssertCellBackgroundColor("1", "rgba(255, 255, 102, 1)", "Fail : Row with Rule applied & rowID: 1 does not have expected background color when it is selected.");
                coloredBikeReport.ReportViewer.BlurbView.AssertCellForegroundColor("1", "rgba(255, 64, 64, 1)", "Fail : Row with Rule applied & rowID: 1 does not have expected foreground color it is selected.");

                // Clicking on row 2 (which does not have rule designed with row color).
                coloredBikeReport.ReportViewer.BlurbView.SelectRowById("2");

                // Verification row with no rule is shown and its background and foregrounds colors are default(favorite colors) as following.
                coloredBikeReport.ReportViewer.BlurbView.AssertCellBackgroundColor("2", "rgba(148, 212, 255, 1)", "Fail : Row with Rule not applied & rowID: 2 does not have expected background color it is selected.");
                coloredBikeReport.ReportViewer.BlurbView.AssertCellForegroundColor("2", "rgba(0, 0, 0, 1)", "Fail : Row with Rule not applied applied & rowID: 2 does not have expected foreground color it is selected.");

                string PAGENAME1 = "BackgroundAndForegroundColorRulePage";
                // This test moves to a second page. The homePage variable is reassigned, so any
                // part lookups after this point refer to this page.
                homePage = new HomePage(driver, FOLDERID, PAGENAME1);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                //inside folder (not selected row shows text that is in the columnnames), shouldColorSelect Row false at report
                ReportViewerPart colorAndIconRuleReport = homePage.GetComponentByID<ReportViewerPart>("b1001592-94a8-452d-b6df-952744b7c8e1");
                colorAndIconRuleReport.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                FrameworkUnitTestAssertion.Assert(colorAndIconRuleReport.ReportViewer.IsReportViewerPartLoaded(), "Fail: Report viewer not loaded");
                FrameworkUnitTestAssertion.Assert(colorAndIconRuleReport.ReportViewer.BlurbView.IsViewLoaded(), "Fail: Report data not loaded with Blurb view");

                // Selecting the first row
                colorAndIconRuleReport.ReportViewer.BlurbView.SelectRowById("0");

                // Verifying that the first row is selected(after Select operation)
                FrameworkUnitTestAssertion.Assert(colorAndIconRuleReport.ReportViewer.BlurbView.HasRowSelected("0"), "Fail: Expected first row does not selected");

                // Verifying that the second row has appropriate background and foreground colors, after rule changes the background color.(when not Selected)
                colorAndIconRuleReport.ReportViewer.BlurbView.AssertCellBackgroundColor("1", "rgba(255, 192, 0, 1)", "Fail : Row with rule applied & rowID: 1 does not have expected background color when it is not selected");

                // Selecting the second row
                colorAndIconRuleReport.ReportViewer.BlurbView.SelectRowById("1");

                // Verifying that the second row is selected(after Select operation)
                FrameworkUnitTestAssertion.Assert(colorAndIconRuleReport.ReportViewer.BlurbView.HasRowSelected("1"), "Fail: Expected second row does not selected");

                // Verifying that the row has appropriate background and foreground colors, after rule changes the background color.
                colorAndIconRuleReport.ReportViewer.BlurbView.AssertCellBackgroundColor("1", "rgba(191, 0, 0, 1)", "Fail: Row with rule applied & rowID: 1 does not have expected background color when it is selected");
                // Row 3 is not selected at this point. Its foreground colour is checked here
                // before it is selected further below.
                colorAndIconRuleReport.ReportViewer.BlurbView.AssertCellForegroundColor("3", "rgba(93, 212, 255, 1)", "Fail: Row with rule applied & rowID: 3 does not have expected foreground color when it is selected");

                // Selecting the fourth row
                colorAndIconRuleReport.ReportViewer.BlurbView.SelectRowById("3");

                // Verifying that the fourth row is selected(after Select operation)
                FrameworkUnitTestAssertion.Assert(colorAndIconRuleReport.ReportViewer.BlurbView.HasRowSelected("3"), "Fail: Expected fourth row does not selected");

                // Foreground color turns purple.
                colorAndIconRuleReport.ReportViewer.BlurbView.AssertCellForegroundColor("3", "rgba(171, 116, 213, 1)", "Fail: Row with rule applied & rowID: 3 does not have expected foreground color when it is selected");
            });
        }

        [Test]
        public void RowColorWithColorFlowTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // Defining page and Report viewer part
                HomePage homePage = new HomePage(driver, FOLDERID, "ColorFlowAndIconFlowTestOnBlurbView");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart colorFlowReport = homePage.GetComponentByID<ReportViewerPart>("6cb86f3a-d8e6-4fc2-9fbd-fd8b59be4fb3");

                // Waiting for report to load
                colorFlowReport.ReportViewer.WaitUntilSpinnerGone();

                // Switching view mode to Rich Text View
                colorFlowReport.ReportViewer.ReportViewMode = ReportViewMode.Blurb;

                // Verifying that the Report Viewer Loaded and Rich text view has been loaded
                FrameworkUnitTestAssertion.Assert(colorFlowReport.ReportViewer.IsReportViewerPartLoaded(), "Fail: Report viewer not loaded");
                FrameworkUnitTestAssertion.Assert(colorFlowReport.ReportViewer.BlurbView.IsViewLoaded(), "Fail: Report data not loaded with Blurb view");
                colorFlowReport.ReportViewer.WaitUntilSpinnerGone();

                // Verifying that the first row is selected by default(not by Selecting it manually)
                FrameworkUnitTestAssertion.Assert(colorFlowReport.ReportViewer.BlurbView.HasRowSelectedWithWait("0", TimeSpan.FromSeconds(10)), "Fail: First row is not default selected on page load");

                // Asserting Row attributes of selected rows
                // Verifying that the first row has appropriate background and foreground colors, after rule changes the background color. This row already have rule applied on it so expecting background and foreground color defined by color flow then.
                colorFlowReport.ReportViewer.BlurbView.AssertCellBackgroundColor("0", "rgba(0, 176, 80, 1)", "Fail: Selected first row which has rule applied on it does not have expected background color when row coloring was done via color flow");
                colorFlowReport.ReportViewer.BlurbView.AssertCellForegroundColor("0", "rgba(255, 255, 0, 1)", "Fail: Selected first row which has rule applied on it does not have expected foreground color when row coloring was done via color flow");

                // Selecting the third row
                colorFlowReport.ReportViewer.BlurbView.SelectRowById("2");

                // Verifying that the third row is selected
                FrameworkUnitTestAssertion.Assert(colorFlowReport.ReportViewer.BlurbView.HasRowSelectedWithWait("2", TimeSpan.FromSeconds(10)), "Fail: Third row does not selected after clicking on it");

                // Verifying that the third row has appropriate background and foreground colors, after rule changes the background color. This row do not have rule applied on it so expecting background and foreground color defined by favorite colors then.
                colorFlowReport.ReportViewer.BlurbView.AssertCellBackgroundColor("2", "rgba(148, 212, 255, 1)", "Fail: Selected third row which do not have rule applied on it does not have expected default background color when row coloring was done via color flow");
                colorFlowReport.ReportViewer.BlurbView.AssertCellForegroundColor("2", "rgba(0, 0, 0, 1)", "Fail: Selected third row which do not have rule applied on it does not have expected deafult foreground color when row coloring was done via color flow");


                // Asserting Row attributes of non-selected rows
                // Verifying that the first row has appropriate background and foreground colors, after rule changes the background color. This row already have rule applied on it so expecting background and foreground color defined by color flow then.
                colorFlowReport.ReportViewer.BlurbView.AssertCellBackgroundColor("0", "rgba(255, 0, 0, 1)", "Fail: Non-Selected first row which has rule applied on it does not have expected background color when row coloring was done via color flow");
                colorFlowReport.ReportViewer.BlurbView.AssertCellForegroundColor("0", "rgba(0, 112, 192, 1)", "Fail: Non-Selected first row which has rule applied on it does not have expected foreground color when row coloring was done via color flow");

                // Verifying that the fourth row has appropriate background and foreground colors, after rule changes the background color. This row do not have rule applied on it so expecting background and foreground color defined by favorite colors then.
                colorFlowReport.ReportViewer.BlurbView.AssertCellBackgroundColor("3", "rgba(255, 255, 255, 0)", "Fail: Non-Selected fourth row which do not have rule applied on it does not have expected default background color when row coloring was done via color flow");
                colorFlowReport.ReportViewer.BlurbView.AssertCellForegroundColor("3", "rgba(0, 0, 0, 1)", "Fail: Non-Selected fourth row which do not have rule applied on it does not have expected deafult foreground color when row coloring was done via color flow");
            });
        }

        [Test]
        public void SearchAndResetTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                //  Loading Report viewer parts on Page
                HomePage homePage = new HomePage(driver, FOLDERID, PAGENAME);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart bikeReport = homePage.GetComponentByID<ReportViewerPart>("79c6c3be-db56-4515-8a68-079a8ac78957");
                ReportViewerPart bikeReportWithTwoColumn = homePage.GetComponentByID<ReportViewerPart>("e26a3b0a-aee5-4b36-936f-83a4b4a2b967");
                ReportViewerPart bikeReportWithLimitedRows = homePage.GetComponentByID<ReportViewerPart>("c55bc1e1-de13-489e-8f11-dbb347babf13");

                // Switching view mode to Rich Text view.
                bikeReport.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                bikeReportWithTwoColumn.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                bikeReportWithLimitedRows.ReportViewer.ReportViewMode = ReportViewMode.Blurb;

                // Only the two rich text parts are awaited here. The grid part is only searched
                // later.
                bikeReport.ReportViewer.WaitUntilSpinnerGone();
                bikeReportWithLimitedRows.ReportViewer.WaitUntilSpinnerGone();

                // Verifying that the Rich text view has been successfully loaded.
                FrameworkUnitTestAssertion.Assert(bikeReport.ReportViewer.BlurbView.IsViewLoaded(), "Fail: bikeReport does not loaded on the page. ");
                FrameworkUnitTestAssertion.Assert(bikeReportWithLimitedRows.ReportViewer.BlurbView.IsViewLoaded(), "Fail: Report Viewer not loaded with default view as Rich Text view.");
                try
                {
                    // Step 1: Testing to search with invalid value, expecting no result to be found.
                    FrameworkUnitTestAssertion.Assert(bikeReport.ReportViewer.ReportHeader.IsResetSettingEnabled() == false, "Fail: Reset setting is enabled on report load.");

                    FrameworkUnitTestAssertion.Assert(bikeReport.ReportViewer.ReportHeader.HasSearchIconPresent(), "Fail: Search icon is not present on the Header of bikeReport");
                    bikeReport.ReportViewer.ReportHeader.SearchAndEnter("Maruti");
                    bikeReport.ReportViewer.WaitUntilSpinnerGone();
                    // A term with no match gives 0 rows. The wait lets the row count settle after
                    // the search.
                    FrameworkUnitTestAssertion.Assert(bikeReport.ReportViewer.BlurbView.NumberOfRowsWithWait(0, TimeSpan.FromSeconds(2)), "Fail: Searching for the value which is not present in the report");

                    // Step 2: Testing to search with valid value(value inside 'RichText(FoldersIncluded)'),expecting one row result to be found.
                    bikeReport.ReportViewer.ReportHeader.ClearSearch();
                    bikeReport.ReportViewer.ReportHeader.SearchAndEnter("Yamaha");
                    bikeReport.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(bikeReport.ReportViewer.BlurbView.NumberOfRowsWithWait(1), $"Fail: Searching for the value which is  present in the report, expected row count as : '1', but Getting : '{bikeReport.ReportViewer.BlurbView.NumberOfRows}'");
                    string[] expectedData = { "Bike Name is :-  \" Yamaha \" And\r\nBike Model is :- \" SCR 950 \"" };
                    bikeReport.ReportViewer.BlurbView.AssertExpectedRowValues(expectedData, "Fail: Expected Data on RichText View report is not matching ,after searching for Yamaha on RichText View.",2);

                    // Step 3:
                    // Clicking on refresh icon after searching a new value(already searchedValue= Yamaha, newSearchValue= Honda)      
                    bikeReport.ReportViewer.ReportHeader.ClearSearch();
                    bikeReport.ReportViewer.WaitUntilSpinnerGone();
                    // SearchAndSubmit uses the refresh icon, while SearchAndEnter above uses the
                    // Enter key. Both must produce the new result.
                    bikeReport.ReportViewer.ReportHeader.SearchAndSubmit("Honda");
                    bikeReport.ReportViewer.WaitUntilSpinnerGone();
                    // Checking for new search result generating after : Clicking on refresh icon or pressing enter after new search value is entered on report header.
                    string[] expectedData1 = { "Bike Name is :-  \" Honda  \" And\r\nBike Model is :- \" Rebel 300/500 \"" };
                    bikeReport.ReportViewer.BlurbView.AssertExpectedRowValues(expectedData1, "Fail: Expected Data on RichText View report is not matching ,after clicking on refresh icon after searching for Honda on RichText View.",2);

                    // Step 4: Resetting Report
                    FrameworkUnitTestAssertion.Assert(bikeReport.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail: Reset setting is not enabled, even after making some runtime changes on the report");
                    bikeReport.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    bikeReport.ReportViewer.WaitUntilSpinnerGone();
                    // A reset rebuilds the report part, so the old reference can hold stale
                    // elements. The part is looked up again by ID and put back into the rich text
                    // layout before any further checks.
                    bikeReport = homePage.GetComponentByID<ReportViewerPart>("79c6c3be-db56-4515-8a68-079a8ac78957");
                    bikeReport.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                    FrameworkUnitTestAssertion.Assert(bikeReport.ReportViewer.BlurbView.IsViewLoaded(), "Fail: bikeReport does not loaded on the page after reset. ");
                    // After a reset, the search filter is cleared and all 4 rows come back, as
                    // listed in BasicTest.
                    FrameworkUnitTestAssertion.Assert(bikeReport.ReportViewer.BlurbView.NumberOfRowsWithWait(4, TimeSpan.FromSeconds(4)), $"Fail: Report doesnot get reset, even after clicking on reset icon, expected row count as : '4', but Getting : '{bikeReport.ReportViewer.BlurbView.NumberOfRows}'");
                    FrameworkUnitTestAssertion.Assert(bikeReport.ReportViewer.ReportHeader.IsResetSettingEnabled() == false, "Fail: Reset setting is still enabled, even after report is reset to its default.");

                    //2. Checking With Tabular Report
                    // Step 1 : 
                    // Search Output must be reflect on tabular Report
                    bikeReportWithTwoColumn.ReportViewer.ReportHeader.SearchAndEnter("Super");
                    bikeReportWithTwoColumn.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(bikeReportWithTwoColumn.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(4)), "Fail: RVSP : After search on gridView row count does not match");
                    bikeReportWithTwoColumn.ReportViewer.GridView.AssertColumnValues("Bike Model", 0, new[] { "SuperSport" }, $"Fail: After search on gridView, Expected value inside Bike model column as 'SuperSport', but Getting : '{bikeReportWithTwoColumn.ReportViewer.GridView.GetCellValuesByColumnName("Bike Model", 0,true)}',true",2);

                    // Step 2 :
                    // Switching runtime view to RichText View and verifying whether searched data or not.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Blurb, bikeReportWithTwoColumn);
                    FrameworkUnitTestAssertion.Assert(bikeReportWithTwoColumn.ReportViewer.BlurbView.IsViewLoaded(), "Fail: bikeReportWithTwoColumn as RichTextView is not loaded , after Changing mode at runtime. ");
                    // The search filter from the grid layout must carry over to the rich text
                    // layout.
                    FrameworkUnitTestAssertion.Assert(bikeReportWithTwoColumn.ReportViewer.BlurbView.NumberOfRows == 1, $"Fail : Expected Number of Rows as 1,after switching into RichText View, but getting {bikeReportWithTwoColumn.ReportViewer.BlurbView.NumberOfRows} ");
                    string[] bikeReportWithTwoColumnRowValues = { "Bike Name is :-  \" Ducati \" And\r\nBike Model is :- \" SuperSport \"" };
                    bikeReportWithTwoColumn.ReportViewer.BlurbView.AssertExpectedRowValues(bikeReportWithTwoColumnRowValues,
                        "Fail: Expected Data on RichText View report is not matching ,after switching into RichText View.",2);

                    // Step 3 :
                    // Searching with valid value in a report which set to show report only after search . Checking whether RichText View shows result or not.
                    bikeReportWithLimitedRows.ReportViewer.ReportHeader.SearchAndEnter("Yamaha");
                    bikeReportWithLimitedRows.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(bikeReportWithLimitedRows.ReportViewer.BlurbView.NumberOfRowsWithWait(1), $"Fail: Report row data count does not match after searching valid value, Expected row count: '1', but Getting : '{bikeReportWithLimitedRows.ReportViewer.BlurbView.NumberOfRows}'");

                    // Step 4 :
                    // Reseting whole report and verifying that searched value/data inside report has been reset with report default data.
                    FrameworkUnitTestAssertion.Assert(bikeReportWithLimitedRows.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail: Reset setting is not enabled, even after searching value on the run time");
                    bikeReportWithLimitedRows.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    bikeReportWithLimitedRows.ReportViewer.WaitUntilSpinnerGone();
                    // The same re-fetch after a reset as above, so that the checks and the final
                    // cleanup act on the rebuilt part.
                    bikeReportWithLimitedRows = homePage.GetComponentByID<ReportViewerPart>("c55bc1e1-de13-489e-8f11-dbb347babf13");
                    bikeReportWithLimitedRows.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                    FrameworkUnitTestAssertion.Assert(bikeReportWithLimitedRows.ReportViewer.BlurbView.IsViewLoaded(), "Fail: Searching any value on Rich Text view and clicking on reset button does not dislpay the set default view Rich Text.");
                }
                finally
                {
                    // This cleanup runs even when a step above fails, so the next test does not
                    // start with a leftover search or view mode. By this point bikeReport and
                    // bikeReportWithLimitedRows may point to parts fetched again after the reset.
                    CommonReportViewTest.ResetReport(bikeReport.ReportViewer);
                    CommonReportViewTest.ResetReport(bikeReportWithTwoColumn.ReportViewer);
                    CommonReportViewTest.ResetReport(bikeReportWithLimitedRows.ReportViewer);
                }
            });
        }

        [Test]
        public void ActionBarTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                HomePage homePage = new HomePage(driver, FOLDERID, "ActionBarPage");
                // This page waits for its general spinner instead of the portal spinner, with no
                // timeout given.
                homePage.WaitUntilSpinnerGone();

                ReportViewerPart reportWithActionBar = homePage.GetComponentByID<ReportViewerPart>("222d4cc0-bc62-4c59-a533-1d81bf453860");

                // Changing view mode to Rich Text view
                reportWithActionBar.ReportViewer.ReportViewMode = ReportViewMode.Blurb;

                // Assert that report loaded with RichTextView
                FrameworkUnitTestAssertion.Assert(reportWithActionBar.ReportViewer.BlurbView.IsViewLoaded(), "Fail: Report with Action Bar does not loaded on the page. ");
                // The action bar is looked up by row ID. Row "0" is the first row.
                FrameworkUnitTestAssertion.Assert(reportWithActionBar.ReportViewer.BlurbView.ActionBar("0").IsActionBarLoadedWithWait(5), "Fail: Action Bar is not shown on first row of report. ");

                // Verifying actions present inside  action bar
                FrameworkUnitTestAssertion.Assert(reportWithActionBar.ReportViewer.BlurbView.ActionBar("0").GetActionCountByCategory(ActionCategory.Primary) == 3, $"Fail: Expected number of primary actions are not shown on a row of report, expected '3', but getting '{reportWithActionBar.ReportViewer.BlurbView.ActionBar("0").GetActionCountByCategory(ActionCategory.Primary)}' ");
                string[] expectedPrimaryActions = { "DEPENDENCIES", "DELETE", "EDIT" };
                reportWithActionBar.ReportViewer.BlurbView.ActionBar("0").AssertActionsByCategory(ActionCategory.Primary, expectedPrimaryActions, "Fail:Primary actions on first row of report are not matching with expected primary actions.",2);

                // Opening confirmation dialog on clicking on primary action and closing it
                reportWithActionBar.ReportViewer.BlurbView.ActionBar("0").ClickOnActionByCategory(ActionCategory.Primary, "DELETE");

                ConfirmBoxDialog confirmBoxDialog = new ConfirmBoxDialog(homePage);
                FrameworkUnitTestAssertion.Assert(confirmBoxDialog.GetTitle() == "Delete", "Fail: After clicking on 'delete' action, opend dialog title is not matching to expected title as 'Delete', but getting " + confirmBoxDialog.GetTitle() + " .");
                confirmBoxDialog.ClickNo();

                // Verifying number of actions in Secondary category
                FrameworkUnitTestAssertion.Assert(reportWithActionBar.ReportViewer.BlurbView.ActionBar("0").GetActionCountByCategory(ActionCategory.Secondary) == 3, $"Fail: Expected number of secondary actions are not shown on a row of report, expected '3', but getting '{reportWithActionBar.ReportViewer.BlurbView.ActionBar("0").GetActionCountByCategory(ActionCategory.Secondary)}' ");

                // The "Add" secondary action opens a context menu. The test then follows the
                // nested path from Setup to Manage Tags.
                reportWithActionBar.ReportViewer.BlurbView.ActionBar("0").ClickOnActionByCategory(ActionCategory.Secondary, "Add");
                ContextMenu contextMenu = new ContextMenu(driver);
                contextMenu.HoverOnAction("Setup").ClickOnSubAction("Manage Tags");

                // Closing opened Property grid dialog
                PropertyGridDialog manageTagPropertyDialog = new PropertyGridDialog(homePage, "Manage Tags", true, true);
                FrameworkUnitTestAssertion.Assert(manageTagPropertyDialog.GetTitle() == "Manage Tags", "Fail: After clicking on 'Add' action, opened dialog title is not matching to expected title as 'Manage Tags', but getting " + manageTagPropertyDialog.GetTitle() + " .");
                manageTagPropertyDialog.Close();

                // Verifying that the 20th row of report is not visible(using scrolling approach) before action bar test on 20th row
                FrameworkUnitTestAssertion.Assert(!reportWithActionBar.ReportViewer.BlurbView.ActionBar("20").IsActionBarLoadedWithWait(5), "Fail: Action Bar is shown on 20th row of report, even when row is not visible. ");

                // Scrolling to 20th row and verifying actions present inside action bar
                reportWithActionBar.ReportViewer.BlurbView.ScrollToRow("20");
                FrameworkUnitTestAssertion.Assert(reportWithActionBar.ReportViewer.BlurbView.ActionBar("20").IsActionBarLoadedWithWait(5), "Fail: Action Bar is not shown on 20th row of report, when scrolling to 20th row.");
            });
        }

        [Test]
        public void PaginationBarTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // Loading page and report viewer
                HomePage homePage = new HomePage(driver, FOLDERID, "PaginationTestPage");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart bikeReportWithPagination = homePage.GetComponentByID<ReportViewerPart>("c7839473-60bd-4bcf-8f28-53089dd9938b");

                bikeReportWithPagination.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                BlurbView reportWithBlurbView = bikeReportWithPagination.ReportViewer.BlurbView;
                // Verify Blurb View has been loaded
                FrameworkUnitTestAssertion.Assert(reportWithBlurbView.IsViewLoaded(), "Fail: reportViewer with rich text view does not loaded on the page. ");
                // The shared paging checks get the same view for both the view and the pagination
                // arguments, read from the same part.
                CommonReportViewTest.PaginationBarBasicTest(reportWithBlurbView, ReportViewMode.Blurb, bikeReportWithPagination,reportWithBlurbView.Pagination);
            });
        }

        [Test]
        public void PaginationWithRuntimeFilterTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                //Loading page and report viewer
                HomePage homePage = new HomePage(driver, FOLDERID, "PaginationWithRuntimeFilter");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart report = homePage.GetComponentByID<ReportViewerPart>("15d34028-12af-43e6-b1e3-cb51bc783708");

                // Changing view mode to Rich Text View
                report.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                BlurbView blurbView = report.ReportViewer.BlurbView;
                ReportHeader header = report.ReportViewer.ReportHeader;
                // Verify rich text view has been loaded
                FrameworkUnitTestAssertion.Assert(blurbView.IsViewLoaded(), "Fail: reportViewer with Rich text view does not loaded on the page. ");
                try
                {
                    // The shared runtime filter test changes the report's filters. The finally
                    // block puts them back.
                    CommonReportViewTest.PaginationBarWithRunTimeFilterTest(blurbView, ReportViewMode.Blurb, report, blurbView.Pagination,homePage);
                }
                finally
                {
                    // Reset puts back the runtime filters and paging changed by the shared
                    // pagination test. The part is then fetched again because the reset rebuilds
                    // it, and the old reference may point to elements that are no longer there.
                    // The view is set to Blurb again because a reset goes back to the configured
                    // view.
                    report.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    report = homePage.GetComponentByID<ReportViewerPart>("15d34028-12af-43e6-b1e3-cb51bc783708");
                    report.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                }
            });
        }

        [Test]
        public void SelectionBusTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                HomePage homePage = new HomePage(driver, FOLDERID, "SelectionBusTestPage");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                ReportViewerPart parentWithAutoSelectFirstRowAsTrue = homePage.GetComponentByID<ReportViewerPart>("a8bf2e68-4059-47c8-9a92-b050f75f4b3a");
                ReportViewerPart childWithAutoSelectFirstRowAsTrue = homePage.GetComponentByID<ReportViewerPart>("fc384a0f-bf27-48f3-93ba-f274b6c4e9ce");
                ReportViewerPart parentWithAutoSelectFirstRowAsFalse = homePage.GetComponentByID<ReportViewerPart>("47ed530f-ec97-48f1-9522-15f7d9de73b9");
                ReportViewerPart childWithAutoSelectFirstRowAsFalse = homePage.GetComponentByID<ReportViewerPart>("8225b69c-805d-458d-a6d5-7c356577ce8f");

                parentWithAutoSelectFirstRowAsTrue.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                childWithAutoSelectFirstRowAsTrue.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                parentWithAutoSelectFirstRowAsFalse.ReportViewer.ReportViewMode = ReportViewMode.Blurb;

                FrameworkUnitTestAssertion.Assert(parentWithAutoSelectFirstRowAsTrue.ReportViewer.IsReportViewerPartLoaded(), "Fail : ParentWithAutoSelectFirstRowAsTrue is not loaded");
                FrameworkUnitTestAssertion.Assert(parentWithAutoSelectFirstRowAsTrue.ReportViewer.BlurbView.IsViewLoaded(), "Fail: ParentWithAutoSelectFirstRowAsTrue not loaded with grid view");

                FrameworkUnitTestAssertion.Assert(childWithAutoSelectFirstRowAsTrue.ReportViewer.IsReportViewerPartLoaded(), "Fail : ChildWithAutoSelectFirstRowAsTrue is not loaded");
                FrameworkUnitTestAssertion.Assert(childWithAutoSelectFirstRowAsTrue.ReportViewer.GridView.IsViewLoaded(), "Fail: ChildWithAutoSelectFirstRowAsTrue not loaded with grid view");

                FrameworkUnitTestAssertion.Assert(parentWithAutoSelectFirstRowAsFalse.ReportViewer.IsReportViewerPartLoaded(), "Fail : ParentWithAutoSelectFirstRowAsFalse is not loaded");
                FrameworkUnitTestAssertion.Assert(parentWithAutoSelectFirstRowAsFalse.ReportViewer.BlurbView.IsViewLoaded(), "Fail: ParentWithAutoSelectFirstRowAsFalse not loaded with rich text view");

                FrameworkUnitTestAssertion.Assert(childWithAutoSelectFirstRowAsFalse.ReportViewer.IsReportViewerPartLoaded(), "Fail : ChildWithAutoSelectFirstRowAsFalse is not loaded");

                //Defining Report viewer for first report - AutoSelectFirstRow = true
                FrameworkUnitTestAssertion.Assert(parentWithAutoSelectFirstRowAsTrue.ReportViewer.BlurbView.HasRowSelected("0"), "Fail: First row is not selected by default on ParentWithAutoSelectFirstRowAsTrue report viewer.");
                // The child gets its input from the parent through the selection bus. Because the
                // parent auto-selects row 0, the child already shows filtered data without any
                // click. Each Age value here is tied to one parent row: row 0 gives 25, row 1
                // gives 22 and row 2 gives 30.
                childWithAutoSelectFirstRowAsTrue.ReportViewer.GridView.AssertColumnValues("Age", 0, new string[] { "25" }, "Fail: Not geting expected rows value on ChildWithAutoSelectFirstRowAsTrue report viewer, when first row is default selected on ParentWithAutoSelectFirstRowAsTrue report viewer.", 2);

                parentWithAutoSelectFirstRowAsTrue.ReportViewer.BlurbView.SelectRowById("1");
                FrameworkUnitTestAssertion.Assert(parentWithAutoSelectFirstRowAsTrue.ReportViewer.BlurbView.HasRowSelected("1"), "Fail:Expected Second Row of 'ParentWithAutoSelectFirstRowAsTrue'to be selected when clicked on it, but it is not selected");
                // The child reloads after every parent selection. The test waits for it, or the
                // Age check could read the rows from the previous selection.
                childWithAutoSelectFirstRowAsTrue.WaitUntilSpinnerGone();
                childWithAutoSelectFirstRowAsTrue.ReportViewer.GridView.AssertColumnValues("Age", 0, new string[] { "22" }, "Fail: Not geting expected row value on ChildWithAutoSelectFirstRowAsTrue report viewer, when second row is selected on ParentWithAutoSelectFirstRowAsTrue report viewer.", 2);

                parentWithAutoSelectFirstRowAsTrue.ReportViewer.BlurbView.SelectRowById("2");
                FrameworkUnitTestAssertion.Assert(parentWithAutoSelectFirstRowAsTrue.ReportViewer.BlurbView.HasRowSelected("2"), "Fail:Expected third Row of 'ParentWithAutoSelectFirstRowAsTrue'to be selected when clicked on it, but it is not selected");
                childWithAutoSelectFirstRowAsTrue.WaitUntilSpinnerGone();
                childWithAutoSelectFirstRowAsTrue.ReportViewer.GridView.AssertColumnValues("Age", 0, new string[] { "30" }, "Age column values does not matched", 5);

                //Defining Report viewer for second report - AutoSelectFirstRow = false
                FrameworkUnitTestAssertion.Assert(parentWithAutoSelectFirstRowAsFalse.ReportViewer.BlurbView.HasRowSelected("0") == false, "Fail: On ParentWithAutoSelectFirstRowAsFalse report viewer first row is selected, expected no row to be selected by default .");
                // With auto-select off, no parent row is selected, so the child gets no input and
                // should show no data within the 5-second wait.
                FrameworkUnitTestAssertion.Assert(childWithAutoSelectFirstRowAsFalse.ReportViewer.IsDataLoaded(5) == false, "Fail: Expected no report data to be displayed on ChildWithAutoSelectFirstRowAsFalse report viewer, when no row is selected on ParentWithAutoSelectFirstRowAsFalse report viewer.");

                parentWithAutoSelectFirstRowAsFalse.ReportViewer.BlurbView.SelectRowById("1");
                FrameworkUnitTestAssertion.Assert(parentWithAutoSelectFirstRowAsFalse.ReportViewer.BlurbView.HasRowSelected("1"), "Fail:Expected second Row of 'ParentWithAutoSelectFirstRowAsFalse'to be selected when clicked on it, but it is not selected");

                childWithAutoSelectFirstRowAsFalse.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(childWithAutoSelectFirstRowAsFalse.ReportViewer.IsDataLoaded(5), "Fail: No report data is displayed on ChildWithAutoSelectFirstRowAsFalse report viewer, even when  second row is selected on ParentWithAutoSelectFirstRowAsFalse report viewer.");
                childWithAutoSelectFirstRowAsFalse.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(childWithAutoSelectFirstRowAsFalse.ReportViewer.GridView.IsViewLoaded(), "Fail: ChildWithAutoSelectFirstRowAsFalse report viewer is not loaded in grid view.");
                // The expected list holds "Carol" twice. The rows come from the child report's
                // data, so the duplicate is expected, and the check also depends on row order.
                childWithAutoSelectFirstRowAsFalse.ReportViewer.GridView.AssertColumnValues("First Name", 0, new string[] { "Alice", "Brian", "Carol", "Dana", "Carol" }, "First Name column values does not matched", 5);

                parentWithAutoSelectFirstRowAsFalse.ReportViewer.BlurbView.SelectRowById("2");
                FrameworkUnitTestAssertion.Assert(parentWithAutoSelectFirstRowAsFalse.ReportViewer.BlurbView.HasRowSelected("2"), "Fail:Expected third Row of 'ParentWithAutoSelectFirstRowAsFalse'to be selected when clicked on it, but it is not selected");

                childWithAutoSelectFirstRowAsFalse.ReportViewer.WaitUntilSpinnerGone();
                // The child part is fetched again because its content is rebuilt when the parent
                // selection changes. Its view mode is then set again before the grid is read.
                childWithAutoSelectFirstRowAsFalse = homePage.GetComponentByID<ReportViewerPart>("8225b69c-805d-458d-a6d5-7c356577ce8f");
                childWithAutoSelectFirstRowAsFalse.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(childWithAutoSelectFirstRowAsFalse.ReportViewer.GridView.IsViewLoaded(), "Fail: secondChildReport not loaded with grid view");
                childWithAutoSelectFirstRowAsFalse.ReportViewer.GridView.AssertColumnValues("Bike Name", 0, new string[] { "Ducati", "Honda", "Yamaha", "Kawasaki" }, "Bike Name column values does not matched", 5);
            });
        }

        [Test]
        public void BasicTestWithInvalidData()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                try
                {
                    // Making data source inside report invalid.
                    FlowEngine.Start("e437dfbd-4f0b-11e9-9c74-902b34b3f4ae", null);

                    // Defining tpage and reportViewerParts.
                    HomePage homePage = new HomePage(driver, FOLDERID, "RichTextViewWithInvalidData");
                    //Waiting for the Page to load.                    
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    ReportViewerPart bikeReportWithInvalidData = homePage.GetComponentByID<ReportViewerPart>("b10e6a51-cc48-44eb-bc1f-00c96a2ee76a");

                    // Changing view mode to Rich Text View
                    bikeReportWithInvalidData.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                    bikeReportWithInvalidData.ReportViewer.WaitUntilSpinnerGone();

                    // Verifying that the Report Viewer Loaded and Rich Text view has been loaded
                    FrameworkUnitTestAssertion.Assert(bikeReportWithInvalidData.ReportViewer.IsReportViewerPartLoaded(), "Report viewer with invalid data on the report not loaded");
                    FrameworkUnitTestAssertion.Assert(bikeReportWithInvalidData.ReportViewer.BlurbView.IsViewLoaded(), "Report Viewer not loaded with Rich Text View");

                    // Verifying invalid data validations on loading report setting
                    FrameworkUnitTestAssertion.Assert(bikeReportWithInvalidData.ReportViewer.IsDataLoaded(5), "Fail: Report data is not loaded when it has invalid data");

                    BlurbView reportWithBlurbView = bikeReportWithInvalidData.ReportViewer.BlurbView;
                    CommonReportViewTest.BasicTestWithInvalidData(reportWithBlurbView, ReportViewMode.Blurb, bikeReportWithInvalidData, driver);
                }
                finally
                {
                    // Resetting report to make it work with valid data
                    FlowEngine.Start("1f1dd011-4fc3-11e9-9c74-902b34b3f4ae", null);
                }
            });
        }
    }
}
