using System;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    [FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
    [TestFixture]
    partial class ReportGridViewTest
    {
        #region OpenUrlInLineFieldUnitTest



        /// <summary>
        /// This will test RVSP with open url in field functionality along with filtering on one of the column on Grid reportview portal
        /// </summary>
        [Test]
        public void OpenUrlInlineFieldTest()
        {
            string pageName = "OpenUrlInlineFieldPage";
            string componentId = "34c8cf05-a62e-48d6-96fb-ab5aa31dc9bd";
            WebTestRunner.RunTest((driver) =>
            {
                //Open page
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                //Wait for the portal to load
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                //fetch report viewer part on the page
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);

                ///Set report view mode to Grid
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                //Check Grid report view is loaded or not
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(),
                    $"'{pageName}' Page not loaded");
                //check grid view is loaded or not.    
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(),
                    "Report View not loaded with Grid View");

                try
                {
                    // Row id "2" is zero based and so is the third row; its link field shows a
                    // display text rather than the address it opens.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CalculatedColumnFieldText("2") == "Example Vendor", $"Fail : Display Text of OpenUrlInLineField column does not match");
                    //Click on the open url in field 
                    reportViewerPart.ReportViewer.GridView.ClickOnInlineUrlField("2");
                    //Get new page from new window
                    NewWindowPage newWindowPage = homePage.SwitchToNextWindow();
                    // Only a part of the address is checked with Contains, so any path or query
                    // the site adds after it still passes.
                    string expectedUrl = "https://vendor.example/";
                    //Check expected url is opened or not.
                    FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL().Contains(expectedUrl), $"Fail : Clicking on the OpenUrlLinkField does not open expected url. Expected URL - '{expectedUrl}', Received URL - '{newWindowPage.GetCurrentURL()}'");
                    //Switch to Home page
                    homePage.SwitchBack();
                    string columnName = "Open_UrlInLine_Field";

                    // No filter may be present yet, so that the filter checks below reflect only
                    // the filter applied in this test.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyFilterPresent(), $"Fail: RVSP : It is expected that no filtering is present on report viewer but it has some filtering.");
                    // The icon must be present in the header yet not displayed: present means
                    // filtering is allowed, displayed means a filter is already on.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconPresent(columnName, 1, false), $"Fail: RVSP : It is expected that column '{columnName}' has filtering option enabled, but here it is disabled.");
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed(columnName, 1, false), $"Fail: RVSP : It is expected that column '{columnName}' does not have default filter, but here it does. As header cell filter icon is visible");

                    ////Need to hover and click on Filter icon
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(columnName, 1, 2, false);

                    ////Need to do filtering for specific column
                    reportViewerPart.ReportViewer.GridView.DoColumnFiltering(columnName, "admin");

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed(columnName, 1, false), $"Fail: RVSP : After filtering, it is expected that column '{columnName}' does have filter applied, but here it does not. As header cell filter icon is still invisible");


                    // Filtering on "admin" is expected to leave no rows; the call waits up to its
                    // given time because the grid redraws after a filter.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2), $"Fail : RVSP : After filter is applied to '{columnName}' column, It's values are not matching with expected values : Expected no data to be displayed");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText(columnName, 1, "admin", false), $"Fail : RVSP : After filter is applied to '{columnName}' column, filtering text has to be shown in column header cell but it is not shown.");
                }
                finally
                {
                    // Runs even when an assertion above fails, so the saved view settings (here
                    // the column filter) are reset and do not leak into the next test that opens
                    // this page.
                    reportViewerPart.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    // The reset re-renders the part, so the earlier part object is looked up again
                    // by its component id before the view mode is set.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);

                    ///Set report view mode to Grid
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }

            });
        }


        #endregion

        #region RunFlowInlineFieldUnitTest
        /// <summary>
        /// This test case tests RVSP with run flow inline field on 2 different reportviewer parts and opens different forms. It also tests that different act contexts are getting passed from 2 different RVSP's
        /// </summary>
        [Test]
        public void RunFlowInlineFieldWithOverrideActionContext()
        {
            string pageName = "RunFlowInlineFieldWithOverrideActionContext";
            WebTestRunner.RunTest((driver) =>
            {
                //Open page
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                //Wait for the portal to load
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                
                //fetch report viewer part on the page
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("7239de50-a076-4ea7-926a-04bf20c610b8");
                //fetch report viewer part on the page
                ReportViewerPart reportViewerPart2 = homePage.GetComponentByID<ReportViewerPart>("75dfe31c-7d24-4614-ad02-eb525ce43a60");


                ///Set report view mode to Grid
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // Both parts are switched to grid mode before any check, because the steps below
                // read cells by column name only in the grid view.
                reportViewerPart2.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                //Check Grid Report view is loaded or not
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(),
                    $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(),
                    "Report Viewer not loaded with Grid View");

                //Check Grid Report view is loaded or not
                FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.IsReportViewerPartLoaded(),
                    $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.GridView.IsViewLoaded(),
                    "Report Viewer not loaded with Grid View");

                //Use the Grid View object to get the data of  selected columns of particular row which has run flow inline field.
                string carName = reportViewerPart.ReportViewer.GridView.GetCellValue("0", "car Name", 0, false);
                // Cell values are read before clicking, because opening the form covers the grid
                // and the form fields are compared with these values.
                string carPrice = reportViewerPart.ReportViewer.GridView.GetCellValue("0", "car Price", 1, false);

                reportViewerPart.ReportViewer.GridView.ClickOnInlineUrlField("0");

                // The dialog object is created after the click so it binds to the form opened for
                // this row.
                FormDialog runFlowFormDialog = new FormDialog(homePage);

                // The text boxes are looked up from the page rather than the dialog, and the same
                // ids serve every form opened here, so they are looked up again after each click.
                SilverTextBox carNameTextBox = homePage.GetComponentByID<SilverTextBox>("8990c116-a5b1-45eb-806b-7e47352f3a41");
                SilverTextBox carPriceTextBox = homePage.GetComponentByID<SilverTextBox>("45a03c90-a6d6-47e3-aac9-e3fd20c60fcc");

                //Assert that the data for the problem solving touch point is matching with the data of row containing problem. Its really important that we have this test because modal attached to the RVSP is row specific.
                FrameworkUnitTestAssertion.Assert(carNameTextBox.Text == carName, $"Fail: Form data does not match with the report row data, Expected carName on form: '{carName}' Actual: '{carNameTextBox.Text}'");
                // A match shows that the form got the data of the clicked row, not of another row
                // or of the other report part.
                FrameworkUnitTestAssertion.Assert(carPriceTextBox.Text == carPrice, $"Fail: Form data does not match with the report row data, Expected carPrice on form: '{carPrice}' Actual: '{carPriceTextBox.Text}'");

                SilverButton clickOkButton = runFlowFormDialog.GetComponentByID<SilverButton>("a7b20f84-311e-4142-800b-0fab0cb48a43");
                clickOkButton.Click();
                //Wait for the modal to close
                runFlowFormDialog.WaitForFormDialogClosed();
                
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(),
                    $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(),
                    "Report Viewer not loaded with Grid View");

                // A second row is used on the same part so that a form holding the first row's
                // data would fail the check.
                carName = reportViewerPart.ReportViewer.GridView.GetCellValue("3", "car Name", 0, false);
                carPrice = reportViewerPart.ReportViewer.GridView.GetCellValue("3", "car Price", 1, false);

                reportViewerPart.ReportViewer.GridView.ClickOnInlineUrlField("3");

                runFlowFormDialog = new FormDialog(homePage);

                carNameTextBox = homePage.GetComponentByID<SilverTextBox>("8990c116-a5b1-45eb-806b-7e47352f3a41");
                carPriceTextBox = homePage.GetComponentByID<SilverTextBox>("45a03c90-a6d6-47e3-aac9-e3fd20c60fcc");

                //Assert that the data for the problem solving touch point is matching with the data of row containing problem. Its really important that we have this test because modal attached to the RVSP is row specific.
                FrameworkUnitTestAssertion.Assert(carNameTextBox.Text == carName, $"Fail: Form data does not match with the report row data, Expected carName on form: '{carName}' Actual: '{carNameTextBox.Text}'");
                FrameworkUnitTestAssertion.Assert(carPriceTextBox.Text == carPrice, $"Fail: Form data does not match with the report row data, Expected carPrice on form: '{carPrice}' Actual: '{carPriceTextBox.Text}'");

                clickOkButton = runFlowFormDialog.GetComponentByID<SilverButton>("a7b20f84-311e-4142-800b-0fab0cb48a43");
                clickOkButton.Click();
                //Wait for the modal to close
                runFlowFormDialog.WaitForFormDialogClosed();
                

                // The second part is checked against the same form ids, so the form must show that
                // part's row data and not the data sent by the first part.
                FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.IsReportViewerPartLoaded(),
                    $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.GridView.IsViewLoaded(),
                    "Report Viewer not loaded with Grid View");

                //Use the Grid View object to get the data of  selected columns of particular row which has run flow inline field.
                carName = reportViewerPart2.ReportViewer.GridView.GetCellValue("0", "car Name", 0, false);
                carPrice = reportViewerPart2.ReportViewer.GridView.GetCellValue("0", "car Price", 1, false);

                reportViewerPart2.ReportViewer.GridView.ClickOnInlineUrlField("0");

                runFlowFormDialog = new FormDialog(homePage);

                carNameTextBox = homePage.GetComponentByID<SilverTextBox>("8990c116-a5b1-45eb-806b-7e47352f3a41");
                carPriceTextBox = homePage.GetComponentByID<SilverTextBox>("45a03c90-a6d6-47e3-aac9-e3fd20c60fcc");

                //Assert that the data for the problem solving touch point is matching with the data of row containing problem. Its really important that we have this test because modal attached to the RVSP is row specific.
                FrameworkUnitTestAssertion.Assert(carNameTextBox.Text == carName, $"Fail: Form data does not match with the report row data, Expected carName on form: '{carName}' Actual: '{carNameTextBox.Text}'");
                FrameworkUnitTestAssertion.Assert(carPriceTextBox.Text == carPrice, $"Fail: Form data does not match with the report row data, Expected carPrice on form: '{carPrice}' Actual: '{carPriceTextBox.Text}'");

                clickOkButton = runFlowFormDialog.GetComponentByID<SilverButton>("a7b20f84-311e-4142-800b-0fab0cb48a43");
                clickOkButton.Click();
                //Wait for the modal to close
                runFlowFormDialog.WaitForFormDialogClosed();
                

                FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.IsReportViewerPartLoaded(),
                    $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.GridView.IsViewLoaded(),
                    "Report Viewer not loaded with Grid View");

                carName = reportViewerPart2.ReportViewer.GridView.GetCellValue("3", "car Name", 0, false);
                carPrice = reportViewerPart2.ReportViewer.GridView.GetCellValue("3", "car Price", 1, false);

                reportViewerPart2.ReportViewer.GridView.ClickOnInlineUrlField("3");

                runFlowFormDialog = new FormDialog(homePage);

                carNameTextBox = homePage.GetComponentByID<SilverTextBox>("8990c116-a5b1-45eb-806b-7e47352f3a41");
                carPriceTextBox = homePage.GetComponentByID<SilverTextBox>("45a03c90-a6d6-47e3-aac9-e3fd20c60fcc");

                //Assert that the data for the problem solving touch point is matching with the data of row containing problem. Its really important that we have this test because modal attached to the RVSP is row specific.
                FrameworkUnitTestAssertion.Assert(carNameTextBox.Text == carName, $"Fail: Form data does not match with the report row data, Expected carName on form: '{carName}' Actual: '{carNameTextBox.Text}'");
                FrameworkUnitTestAssertion.Assert(carPriceTextBox.Text == carPrice, $"Fail: Form data does not match with the report row data, Expected carPrice on form: '{carPrice}' Actual: '{carPriceTextBox.Text}'");

                clickOkButton = runFlowFormDialog.GetComponentByID<SilverButton>("a7b20f84-311e-4142-800b-0fab0cb48a43");
                // The last dialog is not waited on, as nothing else in this test uses the page
                // after this click.
                clickOkButton.Click();
                
            });
        }
        #endregion


        #region CombineTextField

        [Test]
        public void CombineTextFieldTest()
        {
            string pageName = "CombineTextFieldsPage";
            string componentId = "f728be62-33a5-414b-8f83-34261e260b69";

            WebTestRunner.RunTest((driver) =>
            {
                //Open page
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                //Wait for the portal to load
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                //fetch report viewer part on the page
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);

                //Set report view mode to Grid
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                //Check Grid report view is loaded or not
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(),
                    $"'{pageName}' Page not loaded");
                //check grid view is loaded or not.    
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(),
                    "Report View not loaded with Grid View");

                try
                {
                    //Get data of FirstNameColumn
                    var firstNameColumnValues = reportViewerPart.ReportViewer.GridView.GetCellValuesByColumnName("First Name", 0, false);

                    //Get data of LastNameColumn
                    var lastNameColumnValues = reportViewerPart.ReportViewer.GridView.GetCellValuesByColumnName("Last Name", 1, false);
                    //Get data of Combine TextFields Column
                    var combineTextFieldValues = reportViewerPart.ReportViewer.GridView.GetCellValuesByColumnName("Combine Text Fields", 2, false);

                    //Assert if CombineTextField values are same as Combining FirstNameColumn data and LastNameColumn data.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsColumnDataCombined(firstNameColumnValues, lastNameColumnValues, combineTextFieldValues), $"Fail : Combine Text Field data does not match after combining FirstNameColumnData and LastNameColumnData");


                    ///Test BackGroundColor applied to desired cell/////
                    string testColumn = "Combine Text Fields";

                    // Row ids are zero based, so "2" and "3" are the third and fourth rows; the
                    // colour is the computed style in the rgba form the browser returns.
                    reportViewerPart.ReportViewer.GridView.AssertCellColor(false, "2", testColumn, 2, "rgba(55, 255, 146, 1)", "Fail : RVSP : Background color not getting applied for data cell in third row");
                    reportViewerPart.ReportViewer.GridView.AssertCellColor(false, "3", testColumn, 2, "rgba(55, 255, 146, 1)", "Fail : RVSP : Background color not getting applied for data cell in fourth row");

                    // Grouping is checked as absent first so that any group row seen later can
                    // only come from the click below.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyGroupingRowPresent(), $"Fail : RVSP : No grouping is applied by default, But still it is showing some grouping on report viewer part.");


                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconPresent(testColumn, 2, false), $"Fail : RVSP : Grouping icon not found on '{testColumn}' column.");

                    //Need to hover and click on Grouping icon
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(testColumn, 2, 2, false);

                    // The pointer is moved off the header so the hover state does not hide or show
                    // header icons, because the sort icon checks below read what is shown on
                    // screen.
                    reportViewerPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();

                    // Clicking the grouping icon is expected to also sort the column in ascending
                    // order, so the sort state is checked right after grouping without a separate
                    // sort click.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckSortingOrder(testColumn, 2, SortingOrder.Ascending, false), $"Fail : RVSP : sorting order expected to be ascending on '{testColumn}' column after click on sorting icon, but it is not.");

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed(testColumn, 2, false), $"Fail : RVSP : After sorting, Sort icon on '{testColumn}' column has to be visible, but it is invisible here.");


                    // The expected order is built from the values read before any sort, using
                    // ordinal-by-default string ordering of LINQ; it holds only if the grid sorts
                    // text the same way.
                    var expectedValues = combineTextFieldValues.OrderBy(x => x).ToArray();

                    // The check waits because the grid redraws after sorting, and reading it at
                    // once could still show the old order.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(testColumn, 2, expectedValues, false), $"Fail : RVSP : '{testColumn}' column data values not matching with expected values after applying ascending sort on it.");

                    //Need to hover and click on sort icon
                    reportViewerPart.ReportViewer.GridView.DoSortingByColumn(testColumn, 2, false);

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed(testColumn, 2, false), $"Fail : RVSP : After sorting, Sort icon on '{testColumn}' column has to be visible, But it is invisible here");

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckSortingOrder(testColumn, 2, SortingOrder.Descending, false), $"Fail : RVSP : sorting order expected to be descending on '{testColumn}' column after click on sorting icon, but it is not.");

                    // Descending order is built from the same values read before any sort, so the
                    // column content must not have changed between the two reads.
                    var expectedValuesDesc = combineTextFieldValues.OrderByDescending(x => x).ToArray();


                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(testColumn, 2, expectedValuesDesc, false), $"Fail : RVSP : '{testColumn}' column data values not matching with expected values after applying descending sort on it");


                    //lets Sort again to get it in Ascending Order

                    //Need to hover and click on sort icon
                    reportViewerPart.ReportViewer.GridView.DoSortingByColumn(testColumn, 2, false);

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckSortingOrder(testColumn, 2, SortingOrder.Ascending, false), $"Fail : RVSP : sorting order expected to be ascending on '{testColumn}' column after click on sorting icon, but it is not.");

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed(testColumn, 2, false), $"Fail : RVSP : After sorting, Sort icon on '{testColumn}' column has to be visible, but it is invisible here.");

                    //lets get expectedvalues ascending order
                    expectedValues = combineTextFieldValues.OrderBy(x => x).ToArray();
                    //Check data for specific column in ascending order
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(testColumn, 2, expectedValues, false), $"Fail : RVSP : '{testColumn}' column data values not matching with expected values after applying ascending sort on it.");

                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyFilterPresent(), $"Fail: RVSP : It is expected that no filtering is present on report viewer but it has some filtering.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconPresent(testColumn, 2, false), $"Fail: RVSP : It is expected that column '{testColumn}' has filtering option enabled, but here it is disabled.");
                    // Before filtering, the icon must exist but stay hidden; a shown icon would
                    // mean a filter was already applied by default.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed(testColumn, 2, false), $"Fail: RVSP : It is expected that column '{testColumn}' does not have default filter, but here it does. As header cell filter icon is visible");

                    //Need to hover and click on Filter icon
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(testColumn, 2, 2, false);

                    //Need to do filtering for specific column while it is in Asc/Desc Order
                    reportViewerPart.ReportViewer.GridView.DoColumnFiltering(testColumn, "jordan");
                    // The filter icon is shown on the header only once a filter is applied, so
                    // being visible now confirms the filter took effect.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed(testColumn, 2, false), $"Fail: RVSP : After filtering, it is expected that column '{testColumn}' does have filter applied, but here it does not. As header cell filter icon is still invisible");
                    // With the filter text "jordan" matched without case, exactly two rows are
                    // expected on this report's data; this count is tied to the rows the report
                    // holds.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.GetDataRowsCount() == 2, $"Fail : RVSP : After filter is applied to '{testColumn}' column, It's values count are not matching with expected values count : Expected 2 values");
                    //lets get expected filtered values
                    var expectedFilteredColumnValues = new string[] { "Jordan Mills", "Jordan Reed" };
                    // These values are compared with the rows as the grid shows them after the
                    // earlier ascending sort, so "Jordan Mills" comes before "Jordan Reed".
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues(testColumn, 2, expectedFilteredColumnValues, $"Fail : RVSP : After filter is applied to '{testColumn}' column, It's values are not matching with expected values : Expected Jordan Reed, Jordan Mills");
                    // The header shows the filter text as typed, in lower case, even though the
                    // matching cells start with a capital letter.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText(testColumn, 2, "jordan", false), $"Fail : RVSP : After filter is applied to '{testColumn}' column, filtering text has to be shown in column header cell but it is not shown.");

                    ///Test reset functionality
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // Reset is expected to be enabled only because this test changed the view
                    // (grouping, sorting and filter); on an unchanged view it would be disabled.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.ReportHeader.IsResetSettingEnabled(), $"Fail : Reset setting option is disable, After performing sorting");
                    // Reset puts the report back on its default profile and re-renders the part,
                    // which is why the next lines fetch the part again and set grid mode before
                    // any check.
                    reportViewerPart.ReportViewer.ReportHeader.Reset();
                    //Check data set according to default report profile is as expected
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    //Set report view mode to Grid
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(),
                        $"'{pageName}' Page not loaded");
                    //check grid view is loaded or not.    
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(),
                        "Report View of Subtotal which has functionality of count and sum is not loaded with Grid View");

                    // The configuration menu is opened again because the reset closed it, and the
                    // check below must read the menu of the part after it has been re-rendered.
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // Reset should be disabled only once no sort, grouping or filter remains, so
                    // this proves the reset cleared every change made above.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.ReportHeader.IsResetSettingEnabled(), $"Fail : Reset setting option is enable, After clicking on reset option");


                }
                finally
                {
                    // Runs whether or not the assertions passed, so sorting, grouping and filter
                    // changes left on this report are reset before the next test opens the page.
                    reportViewerPart.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    // After a reset the part is rendered again, so the part object is fetched
                    // again by component id before the grid mode is set.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);

                    ///Set report view mode to Grid
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }

            });
        }
        #endregion
    }
}
