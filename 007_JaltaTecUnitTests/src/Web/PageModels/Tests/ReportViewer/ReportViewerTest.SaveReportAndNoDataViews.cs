/*
 * Runs browser checks on report viewer parts of test pages, using page-model objects driven by
 * WebTestRunner. The first test loads a grid report and compares its Account Id column with
 * accounts fetched from AccountService. It then saves the report as a personal copy through the
 * header dialog and the save dialog, reloads the part, and confirms the data and the saved name. A
 * finally block deletes the saved record from element_registration. The second test switches four
 * report parts between grid, blurb, text, cell and matrix views, checking which views reuse
 * another view's data and which show a no-data message. Each switch opens the header
 * configuration, loads the view, clicks the icon again, and sets the page model's ReportViewMode
 * before any assertion on that view.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Tests.Report;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;
using NUnit.Framework.Constraints;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
    [FrameworkUnitTestCategory("Page Controls", "Page Reports")]
    [TestFixture]
    public partial class ReportViewerTest
    {
        /// <summary>
        /// Checks that saving a report as a personal copy keeps its grid data and makes the saved
        /// name the current report. Cleanup sits in a finally block, so the saved record is deleted
        /// even when a check after the save fails.
        /// </summary>
        [Test]
        public void SaveReportTest()
        {
            // The lambda receives the browser driver from WebTestRunner, and every page model
            // built below works through that driver.
            WebTestRunner.RunTest((driver) =>
            {
                string homePageId = "a2f90638-e183-11e7-b04a-902b34bb47a3";
                string url = "SearchTestPage";

                // This one name is used three times: it is typed into the save dialog, checked as
                // the current report after saving, and matched as entity_name in the cleanup
                // delete. Changing it here changes all three together.
                string testReportName = "DummySearchTestPage";

                HomePage homePage = new HomePage(driver, homePageId, url);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("4192a958-3e1d-4929-8b61-6c571a488800");
                // The mode is set before any GridView assertion. Every later view switch in this
                // file likewise sets ReportViewMode before asserting on that view.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(),"Fail : Report data not loaded with GridView");

                // Expected values come from the service layer for the current user context, not
                // from the page, so the grid is compared against account data fetched
                // independently of the browser.
                var accounts = AccountService.Instance.GetAll(UserContextHolder.GetCurrent());
                string[] accountIDs = accounts.Select(t => t.AccountID).ToArray();

                // Sorting the Account Ids since we are reading from the grid view and it sorts itself by ID. We sort since
                // account IDs are not sorted by GetAll call
                accountIDs = accountIDs.OrderBy(t => t).ToArray();

                // The same sorted accountIDs array is checked again after the save, so the grid is
                // held to the same expectation before and after saving.
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("Account Id", 0, accountIDs, "Fail : RVSP : column 'Account Id' values not matching",2); 

                var reportHeader = reportViewerPart.ReportViewer.ReportHeader;

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.ReportHeader.IsReportHeaderLoaded(),"Fail : Report header is not loaded");
                FrameworkUnitTestAssertion.Assert(reportHeader.HasConfigurationIcon(), "Fail : Configuration icon is not found on report header");

                // Opens the header dialog. The Save action is checked for presence before
                // SaveReport is called on the header.
                reportHeader.ClickOnConfigurationIcon();
                FrameworkUnitTestAssertion.Assert(reportHeader.IsReportHeaderDialogDisplayed(), "Fail : Configuration box is not displayed");

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.ReportHeader.HasActionButtonsPresent(HeaderDialogActions.Save), "Fail : RVSP : Save Report button does not visible on report header dialog.");
                reportViewerPart.ReportViewer.ReportHeader.SaveReport();

                // The save dialog model is built on homePage. The option and name are set before
                // SaveReport, and the spinner wait lets the save finish before the part is looked
                // up again.
                var saveReportDialogPageModel = new SaveReportDialog(homePage);
                saveReportDialogPageModel.SetSaveReportOption = SaveReportDialog.SaveReportOption.SaveAsMyCopy;
                saveReportDialogPageModel.SetReportName = testReportName;
                saveReportDialogPageModel.SaveReport();
                saveReportDialogPageModel.WaitUntilSpinnerGone();

                // All checks after the save sit inside this try, so the finally delete runs
                // whether or not they pass.
                try
                {
                    // The part is looked up again by the same component ID and set to Grid mode
                    // again, rather than reusing the object from before the save, before its data
                    // is compared once more.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("4192a958-3e1d-4929-8b61-6c571a488800");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Account Id", 0, accountIDs, "Fail : RVSP : column 'Account Id' values not matching",2);

                    reportHeader = reportViewerPart.ReportViewer.ReportHeader;
                
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.ReportHeader.IsReportHeaderLoaded(), "Fail : Report header is not loaded");
                    FrameworkUnitTestAssertion.Assert(reportHeader.HasConfigurationIcon(), "Fail : Configuration icon is not found on report header");

                    reportHeader.ClickOnConfigurationIcon();
                    // Unlike the first dialog check before the save, this one uses the WithWait
                    // variant.
                    FrameworkUnitTestAssertion.Assert(reportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail : Configuration box is not displayed");

                    // Confirms the save took effect: the header now names the saved copy as the
                    // current report.
                    FrameworkUnitTestAssertion.Assert(reportHeader.HasCurrentReportByName(testReportName), $"Fail: Save report name does not found. Current report name should be '{testReportName}'");

                }
                finally
                {
                    // Deletes every element_registration row whose entity_name equals
                    // testReportName. Because the name is fixed, a rerun starts without a row of
                    // that name left over from this run.
                    DynamicORM orm = new DynamicORM();
                    orm.RunQuery($"Delete from element_registration where entity_name = '{testReportName}'");
                }
                
            });
        }

        /// <summary>
        /// Checks four report parts on one page, each opened in its own starting mode. It verifies
        /// which views carry data over from another view, which show a no-data message, and that a
        /// matrix view with no dimension gets its columns back on switching to grid.
        /// </summary>
        [Test]
        public void ReportWithDifferentViewsHavingNoDataTest()
        {
            // Passes an anonymous delegate plus the extra arguments null and false, unlike the
            // plain lambda form used in SaveReportTest.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // Open Page
                string homePageId = "a2f90638-e183-11e7-b04a-902b34bb47a3";
                string url = "PageWithDifferentViewsHavingNoData";
                HomePage homePage = new HomePage(driver, homePageId, url);

                // Each part is looked up by its component ID and given the mode of the view it
                // opens in. Later assertions on that part read the view property matching that
                // mode.
                ReportViewerPart defaultDataAndEmptyTextAndTextViewReportViewerPart = homePage.GetComponentByID<ReportViewerPart>("ec9de4c0-c5ad-4b29-8612-883df1260176");
                defaultDataAndEmptyTextAndTextViewReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                ReportViewerPart richTextAndtextViewWithDifferentValuesReportViewerPart = homePage.GetComponentByID<ReportViewerPart>("97b8877b-6fcb-4894-9430-ca21a5658236");
                richTextAndtextViewWithDifferentValuesReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                ReportViewerPart defaultDataAndEmptyRichTextAndTextViewReportViewerPart = homePage.GetComponentByID<ReportViewerPart>("a7d07112-e08a-4855-b175-52e43019be3d");
                defaultDataAndEmptyRichTextAndTextViewReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Blurb;

                ReportViewerPart defaulMatrixViewWithNoDimensionReportViewerPart = homePage.GetComponentByID<ReportViewerPart>("1932b869-5a40-47b5-b6cf-718912b45a40");
                defaulMatrixViewWithNoDimensionReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Matrix;

                // Check default views data
                defaultDataAndEmptyTextAndTextViewReportViewerPart.ReportViewer.GridView.AssertExpectedColumnNames(new string[]{"Bike Name", "Bike Model", "Bike Price"}, "Fail: Column Names does not matching on defaultDataAndEmptyRichTextAndTextView report viewer.") ;
                // The bike order Ducati, Honda, Yamaha, Kawasaki is the same order the blurb and
                // text checks below expect for this part.
                defaultDataAndEmptyTextAndTextViewReportViewerPart.ReportViewer.GridView.AssertColumnValues("Bike Name", 0, new[]{"Ducati", "Honda", "Yamaha", "Kawasaki"}, "Fail: Column values for 'BikeName' column is not matching on defaultDataAndEmptyRichTextAndTextView report viewer.",2);

                // Change the view to the RichTextView - it should have data loaded from another view
                defaultDataAndEmptyTextAndTextViewReportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // The second ClickOnConfigurationIcon comes after LoadView and before the mode
                // change. Every view switch in this test repeats that same three-step order.
                defaultDataAndEmptyTextAndTextViewReportViewerPart.ReportViewer.ReportHeader.LoadView(ReportViewMode.Blurb);
                defaultDataAndEmptyTextAndTextViewReportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                defaultDataAndEmptyTextAndTextViewReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Blurb; 

                FrameworkUnitTestAssertion.Assert(defaultDataAndEmptyTextAndTextViewReportViewerPart.ReportViewer.BlurbView.IsViewLoaded(), "Fail: defaultDataAndEmptyRichTextAndTextView as RichText view is not loaded , after Changing mode at runtime. ");
                // Each blurb row puts one field per line, separated by "\r\n". The first row, for
                // example, holds Bike Name: Ducati, then Bike Model: SuperSport, then Bike Price:
                // 13000.000000000. The rows follow the grid's bike order.
                var expectedDataValues = new[]{ "Bike Name: Ducati\r\nBike Model: SuperSport\r\nBike Price: 13000.000000000", "Bike Name: Honda\r\nBike Model: Rebel 300/500\r\nBike Price: 4999.000000000", "Bike Name: Yamaha\r\nBike Model: SCR 950\r\nBike Price: 8700.000000000", "Bike Name: Kawasaki\r\nBike Model: Z125 Pro\r\nBike Price: 3000.000000000"};
                defaultDataAndEmptyTextAndTextViewReportViewerPart.ReportViewer.BlurbView.AssertExpectedRowValues(expectedDataValues, "Data inside defaultDataAndEmptyRichTextAndTextView on RichText does not matched , After changing Mode at runtime. ");

                // Change the view to the TextListView - it should have data loaded from another view
                defaultDataAndEmptyTextAndTextViewReportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                defaultDataAndEmptyTextAndTextViewReportViewerPart.ReportViewer.ReportHeader.LoadView(ReportViewMode.Text);
                defaultDataAndEmptyTextAndTextViewReportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                defaultDataAndEmptyTextAndTextViewReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Text;

                FrameworkUnitTestAssertion.Assert(defaultDataAndEmptyTextAndTextViewReportViewerPart.ReportViewer.TextView.IsViewLoaded(), "Fail: defaultDataAndEmptyRichTextAndTextView as Textlist view is not loaded , after Changing mode at runtime. ");
                // In the text view the same fields sit on one line, separated by spaces. Row index
                // 2 is the third row, which holds Yamaha in the grid order Ducati, Honda, Yamaha,
                // Kawasaki.
                var rowTextData = "Bike Name: Yamaha Bike Model: SCR 950 Bike Price: 8700.000000000";
                FrameworkUnitTestAssertion.Assert(defaultDataAndEmptyTextAndTextViewReportViewerPart.ReportViewer.TextView.RowHasValue(2, rowTextData), "Fail: Text on thired row of defaultDataAndEmptyRichTextAndTextView on TextList view is not matching with expected Text. ");

                //change the view to layout view
                CommonReportViewTest.SwitchViewMode(ReportViewMode.Cells, defaultDataAndEmptyTextAndTextViewReportViewerPart);
                FrameworkUnitTestAssertion.Assert(defaultDataAndEmptyTextAndTextViewReportViewerPart.ReportViewer.CellView.IsViewLoaded(), "Fail: defaultDataAndEmptyRichTextAndTextView as Layout view is not loaded , after Changing mode at runtime. ");
                FrameworkUnitTestAssertion.Assert(defaultDataAndEmptyTextAndTextViewReportViewerPart.ReportViewer.CellView.HasNoDataWithWait(2), "Fail: No data to display message is not shown when cell view is empty. ");

                // We have arbitrarily chosen this model to prove that dynamic Grid view is not erasing view. 
                var accounts = AccountService.Instance.GetAll(UserContextHolder.GetCurrent());
                // Sorts by AccountID before projecting, which gives the same ascending order that
                // SaveReportTest gets by sorting after projecting.
                string[] accountIDs = accounts.OrderBy(t => t.AccountID).Select(t => t.AccountID).ToArray();

                // This part opens in Grid mode, and its Account Id column must match the sorted
                // IDs.
                richTextAndtextViewWithDifferentValuesReportViewerPart.ReportViewer.GridView.AssertColumnValues("Account Id", 0, accountIDs, "Fail: Column values for 'AccountID' column is not matching on richTextAndtextViewWithDifferentValues report viewer.", 2);

                // Change the view to the RichTextView - it should NOT have data loaded from another view.
                richTextAndtextViewWithDifferentValuesReportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                richTextAndtextViewWithDifferentValuesReportViewerPart.ReportViewer.ReportHeader.LoadView(ReportViewMode.Blurb);
                richTextAndtextViewWithDifferentValuesReportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                richTextAndtextViewWithDifferentValuesReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Blurb; 

                // Expected mail Ids according to AccountIds ascending
                FrameworkUnitTestAssertion.Assert(richTextAndtextViewWithDifferentValuesReportViewerPart.ReportViewer.BlurbView.IsViewLoaded(), "Fail: richTextAndtextViewWithDifferentValues as RichText view is not loaded , after Changing mode at runtime. ");
                // Ordering by AccountID again keeps the email addresses aligned with accountIDs:
                // the nth email belongs to the account whose ID is nth in accountIDs.
                var emailIDs = accounts.OrderBy(t => t.AccountID).Select(t => t.EmailAddress).ToArray();
                richTextAndtextViewWithDifferentValuesReportViewerPart.ReportViewer.BlurbView.AssertExpectedRowValues(emailIDs, "Data inside richTextAndtextViewWithDifferentValues on RichText does not matched , After changing Mode at runtime. ");

                // Change the view to the TextList - it should NOT have data loaded from another view.
                richTextAndtextViewWithDifferentValuesReportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                richTextAndtextViewWithDifferentValuesReportViewerPart.ReportViewer.ReportHeader.LoadView(ReportViewMode.Text);
                richTextAndtextViewWithDifferentValuesReportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                richTextAndtextViewWithDifferentValuesReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Text; 

                FrameworkUnitTestAssertion.Assert(richTextAndtextViewWithDifferentValuesReportViewerPart.ReportViewer.TextView.IsViewLoaded(), "Fail: richTextAndtextViewWithDifferentValues as Textlist view is not loaded , after Changing mode at runtime. ");
                // string.Join over a one-element array returns that element alone. If the first ID
                // were "A1", rowText would be "Account Id: A1", and row 0 of the text view must
                // contain it.
                var rowText = "Account Id: " + string.Join(" ", new[]{accountIDs.First()});
                FrameworkUnitTestAssertion.Assert(richTextAndtextViewWithDifferentValuesReportViewerPart.ReportViewer.TextView.RowHasValue(0, rowText), "Fail: Text on first row of richTextAndtextViewWithDifferentValues on TextList view is not matching with expected Text. ");

                //Rich text data should not be empty
                FrameworkUnitTestAssertion.Assert(defaultDataAndEmptyRichTextAndTextViewReportViewerPart.ReportViewer.BlurbView.RowHasValue(0, accountIDs.First()), "Fail: Text on first row of defaultDataAndEmptyRichTextAndTextView on RichText view is not matching with expected Text. ");

                // Change the view to the Grid - it should show the no data message.
                defaultDataAndEmptyRichTextAndTextViewReportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                defaultDataAndEmptyRichTextAndTextViewReportViewerPart.ReportViewer.ReportHeader.LoadView(ReportViewMode.Grid);
                defaultDataAndEmptyRichTextAndTextViewReportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                defaultDataAndEmptyRichTextAndTextViewReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // The grid view must be loaded before the no-data message is checked, so a missing
                // message is not confused with a view that never appeared.
                FrameworkUnitTestAssertion.Assert(defaultDataAndEmptyRichTextAndTextViewReportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail: defaulRichTextAndEmptyDataAndTextView as Data view is not loaded , after Changing mode at runtime. ");
                FrameworkUnitTestAssertion.Assert(defaultDataAndEmptyRichTextAndTextViewReportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2), "Fail : Drilldown : No data Message is not displayed on defaulRichTextAndEmptyDataAndTextView when swithching to data view");

                // Change the view to the TextList - it should NOT have data loaded from another view.
                defaultDataAndEmptyRichTextAndTextViewReportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                defaultDataAndEmptyRichTextAndTextViewReportViewerPart.ReportViewer.ReportHeader.LoadView(ReportViewMode.Text);
                defaultDataAndEmptyRichTextAndTextViewReportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                defaultDataAndEmptyRichTextAndTextViewReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Text; 
                FrameworkUnitTestAssertion.Assert(defaultDataAndEmptyRichTextAndTextViewReportViewerPart.ReportViewer.TextView.IsViewLoaded(), "Fail: defaulRichTextAndEmptyDataAndTextView as Textlist view is not loaded , after Changing mode at runtime. ");
                // This part's text view is also expected to be empty, even though its blurb view
                // showed account data.
                FrameworkUnitTestAssertion.Assert(defaultDataAndEmptyRichTextAndTextViewReportViewerPart.ReportViewer.TextView.HasNoDataWithWait(2), "Fail: No data to display message is not displayed on text list view when text list and grid view is empty and blurb view has added fields on it.");

                // Assertions for a report viewer with no dimension in matrix view
                FrameworkUnitTestAssertion.Assert(defaulMatrixViewWithNoDimensionReportViewerPart.ReportViewer.MatrixView.HasNoDataWithWait(2), "Fail : Drilldown : No data Message is not displayed on defaulMatrixViewWithNoDimension.");

                // Change the view to the Grid
                defaulMatrixViewWithNoDimensionReportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // The matrix part opened in Matrix mode and showed the no-data message. Switching
                // it to Grid follows the same header sequence as every other switch.
                defaulMatrixViewWithNoDimensionReportViewerPart.ReportViewer.ReportHeader.LoadView(ReportViewMode.Grid);
                defaulMatrixViewWithNoDimensionReportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                defaulMatrixViewWithNoDimensionReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // The grid must be loaded after the switch before its columns and values are
                // checked.
                FrameworkUnitTestAssertion.Assert(defaulMatrixViewWithNoDimensionReportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail: defaulMatrixViewWithNoDimension as grid view is not loaded , after Changing mode at runtime. ");

                // Switching from a mactrix view without dimension to grid view, should restore its columns.
                defaulMatrixViewWithNoDimensionReportViewerPart.ReportViewer.GridView.AssertExpectedColumnNames(new string[] { "Bike Model", "Bike Price", "Bike Name" }, "Fail: Column Names does not matching on defaulMatrixViewWithNoDimension report viewer.");
                // The column order here, Bike Model, Bike Price, Bike Name, differs from the first
                // part's. The 2 passed here, in place of the 0 used elsewhere, matches Bike Name
                // being the third column in this order.
                defaulMatrixViewWithNoDimensionReportViewerPart.ReportViewer.GridView.AssertColumnValues("Bike Name", 2, new[] { "Ducati", "Honda", "Yamaha", "Kawasaki" }, "Fail: Column values for 'BikeName' column is not matching on defaulMatrixViewWithNoDimension report viewer.", 2);
            }, null, false);
        }
        
    }
}
