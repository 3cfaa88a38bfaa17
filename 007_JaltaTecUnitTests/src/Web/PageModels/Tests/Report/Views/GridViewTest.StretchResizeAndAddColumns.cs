/*
 * Selenium-driven tests of a report viewer's grid view, each running inside WebTestRunner.RunTest,
 * which hands a browser driver to the test lambda. Every test opens a page from one folder, finds
 * the report viewer component by its ID, switches it to Grid mode and asserts that it loaded. It
 * then checks one behaviour: column widths in stretch mode, a hidden column header, retitling a
 * column, or adding, retitling and deleting columns. Tests that change the report wrap their steps
 * in try/finally and reset the report through its configuration icon, so the page starts from its
 * default layout on the next run. After any change submitted through the Edit Column Properties
 * dialog, the component is looked up again and set back to Grid mode before anything else is
 * checked.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using static TorveNor.ServiceLayer.Utilities.UserContextHolder;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    /// <summary>
    /// The fixture carries three framework categories, so a run filtered on any of them includes
    /// these tests.
    /// </summary>
    [TestFixture]
    [FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
    public class GridViewTest
    {
        /// <summary>
        /// Folder that holds every test page used here; HomePage pairs it with a page name to open
        /// that page.
        /// </summary>
        private const string GRID_VIEW_FOLDER_ID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";

        [Test]
        public void ResizeColumnInStretchModeTest()
        {
            string folderID = GRID_VIEW_FOLDER_ID;
            string pageName = "ExpandedGridStretchModPage";
            WebTestRunner.RunTest(driver =>
            {
                //Go to home Page
                HomePage homePage = new HomePage(driver, folderID, pageName);
                // The component lookup only runs once this five-second wait on the portal spinner
                // has returned.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                
                //Grab Report View and Switch to Grid View
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("7be8f9c6-7977-458c-b63c-98f9e3280811");
                // Switching to the grid happens through the ReportViewMode setter; GridView is
                // only queried after this.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                //Assert if report and grid view is loaded
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"Basic Test Report Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), $"Report View not loaded with Grid View");

                //Asserting Initial setup
                string column1 = "First Name";
                // Every GridView call takes the header text together with the column's position,
                // so the three name/index pairs below travel together.
                int column1Index = 0;
                string column2 = "Last Name"; 
                int column2Index = 1;
                string column3 = "Is Married";
                int column3Index = 2;
                int initialContainerWidth = reportViewerPart.GetSize().Width;

                // The finally block runs whether or not the try block throws, so the widths
                // changed by the resizes never carry over into the next run.
                try
                {
                    int column1InitialWidth = reportViewerPart.ReportViewer.GridView.GetColumnWidth(column1, column1Index);
                    int column2InitialWidth = reportViewerPart.ReportViewer.GridView.GetColumnWidth(column2, column2Index);
                    int column3InitialWidth = reportViewerPart.ReportViewer.GridView.GetColumnWidth(column3, column3Index);

                    // Baseline widths 295 + 296 + 296 = 887. The later expected values keep that
                    // same total, because in stretch mode the columns share the container width.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasSizeNearToExpextedSize(column1InitialWidth, 295), $"Fail : RVSP : '{column1}' column default width is wrong, Expected : {295}, Actual : {column1InitialWidth}");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasSizeNearToExpextedSize(column2InitialWidth, 296), $"Fail : RVSP : '{column2}' column default width is wrong, Expected : {296}, Actual : {column2InitialWidth}");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasSizeNearToExpextedSize(column3InitialWidth, 296), $"Fail : RVSP : '{column3}' column default width is wrong, Expected : {296}, Actual : {column3InitialWidth}");

                    //Inflating Column Test
                    reportViewerPart.ReportViewer.GridView.ResizeColumn(column2, column2Index, 100);
                    // The column was resized by +100; its new width is read back instead of being
                    // computed.
                    int inflatedColumnSizeWidth = reportViewerPart.ReportViewer.GridView.GetColumnWidth(column2, column2Index);

                    // column2InitialWidth still holds the pre-resize width at this point, so this
                    // only checks the direction of the change.
                    FrameworkUnitTestAssertion.Assert(column2InitialWidth < inflatedColumnSizeWidth, $"Fail : RVSP : '{column2}' column size is not increased after trying to increase its size");

                    //Verify if width of column are changing with expected values as below
                    column1InitialWidth = reportViewerPart.ReportViewer.GridView.GetColumnWidth(column1, column1Index);
                    // The width variables are reused to hold the post-resize widths, because in
                    // stretch mode the neighbouring columns change too and must be re-read.
                    column2InitialWidth = reportViewerPart.ReportViewer.GridView.GetColumnWidth(column2, column2Index);
                    column3InitialWidth = reportViewerPart.ReportViewer.GridView.GetColumnWidth(column3, column3Index);

                    // Worked trace: column 2 gains 100 (296 to 396), and columns 1 and 3 each give
                    // up 50 (295 to 245, 296 to 246), so 245 + 396 + 246 = 887 again.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasSizeNearToExpextedSize(column1InitialWidth, 245), $"Fail : RVSP : After {column2} size increased '{column1}' column width is wrong, Expected : {245}, Actual : {column1InitialWidth}");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasSizeNearToExpextedSize(column2InitialWidth, 396), $"Fail : RVSP : After {column2} size increased '{column2}' column width is wrong, Expected : {396}, Actual : {column2InitialWidth}");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasSizeNearToExpextedSize(column3InitialWidth, 246), $"Fail : RVSP : After {column2} size increased '{column3}' column width is wrong, Expected : {246}, Actual : {column3InitialWidth}");

                    //Deflating Column Test
                    reportViewerPart.ReportViewer.GridView.ResizeColumn(column2, column2Index, -200);
                    // Shrinks the same column by 200; the result lands in inflatedColumnSizeWidth
                    // despite the name.
                    inflatedColumnSizeWidth = reportViewerPart.ReportViewer.GridView.GetColumnWidth(column2, column2Index);

                    // column2InitialWidth now holds the inflated width (about 396) from the
                    // re-read above, so this checks the shrink against the inflated width, not the
                    // original 296.
                    FrameworkUnitTestAssertion.Assert(column2InitialWidth > inflatedColumnSizeWidth, $"Fail : RVSP : '{column2}' column size is not decreased after trying to decrease its size");

                    column1InitialWidth = reportViewerPart.ReportViewer.GridView.GetColumnWidth(column1, column1Index);
                    column2InitialWidth = reportViewerPart.ReportViewer.GridView.GetColumnWidth(column2, column2Index);
                    column3InitialWidth = reportViewerPart.ReportViewer.GridView.GetColumnWidth(column3, column3Index);

                    // Worked trace: column 2 drops 200 (396 to 196), and columns 1 and 3 each gain
                    // 100 (245 to 345, 246 to 346), giving 345 + 196 + 346 = 887.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasSizeNearToExpextedSize(column1InitialWidth, 345), $"Fail : RVSP :After {column2} size decreased '{column1}' column width is wrong, Expected : {345}, Actual : {column1InitialWidth}");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasSizeNearToExpextedSize(column2InitialWidth, 196), $"Fail : RVSP :After {column2} size decreased '{column2}' column width is wrong, Expected : {196}, Actual : {column2InitialWidth}");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasSizeNearToExpextedSize(column3InitialWidth, 346), $"Fail : RVSP :After {column2} size decreased '{column3}' column width is wrong, Expected : {346}, Actual : {column3InitialWidth}");
                }
                finally
                {
                    //Resetting to default state of Report
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    // The component is fetched again after the reset and put back into Grid mode,
                    // the same step the tests take after every change to the report.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("7be8f9c6-7977-458c-b63c-98f9e3280811");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        [Test]
        public void HideColumnHeaderTest()
        {
            string folderID = GRID_VIEW_FOLDER_ID;
            string pageName = "PreviewPanelOutSidePage";
            // Component ID of the report viewer on this page; each page in these tests has its own
            // ID.
            string componentId = "8239afdf-0470-4fda-a2bb-f885f5210f45";

            WebTestRunner.RunTest(driver =>
            {
                //Go to home page
                HomePage homePage = new HomePage(driver, folderID, pageName);
                // This page gets a shorter two-second spinner wait than the other tests.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                //Grab Report View and Switch to Grid View
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                //Assert if report and grid view is loaded
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), $"Report View not loaded with Grid View");

                // The test only reads the grid and changes nothing, which is why it has no
                // try/finally reset.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasColumnHeaderDisplayed(false), $"Fail : RVSP : Column header expected to be " +
                    $" invisible as it is disabled from rvsp settings, but it is visible here");
            });
        }

        [Test]
        public void AllowAdjustingColumnPropertiesTest()
        {
            string folderID = GridViewTest.GRID_VIEW_FOLDER_ID;
            string pageName = "PreviewPanelRightSideAndToolTipPage";

            WebTestRunner.RunTest(driver =>
            {
                //Go to home page
                HomePage homePage = new HomePage(driver, folderID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                //Grab Report View and Switch to Grid View
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("47911f2b-149d-4524-b038-a3b053728e1e");

                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                //Assert if report and grid view is loaded
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"Basic Test Report Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                try
                {
                    string testCol = "Email Address";
                    int testColIndex = 2;
                    // Two separate checks: HasColumnActionIconPresent confirms the edit icon
                    // exists for the column, and HasColumnActionIconDisplayed then asserts that it
                    // is not shown yet.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasColumnActionIconPresent(testCol, testColIndex,
                        GridViewAction.editColumn, 5), $"Fail : RVSP : As allow edit column properties option enable, then it should be available for column '{testCol}'.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasColumnActionIconDisplayed(testCol, testColIndex, GridViewAction.editColumn) == false,
                        $"Fail : RVSP : As allow edit column properties option enable but no changes applied to column '{testCol}' yet, then it should be invisible for column '{testCol}'");

                    // Clicking the icon opens the dialog that the PropertyGridDialog below
                    // attaches to by its title.
                    reportViewerPart.ReportViewer.GridView.ClickOnEditColumnPropertiesIcon(testCol, testColIndex);

                    PropertyGridDialog columnPropertyEditorOption = new PropertyGridDialog(homePage, "Edit Column Properties", true, true);
                    // The flag is set before PropertyGrid is touched; every dialog built in this
                    // file sets it right after construction.
                    columnPropertyEditorOption.IsColumnPropertyEditorDialog = true;

                    // The Title editor is cleared before the new text is assigned; every title
                    // edit in this file follows the same Clear-then-Text order.
                    StringEditor stringEditor = columnPropertyEditorOption.PropertyGrid.GetEditorByDataLabel<StringEditor>("Title");
                    stringEditor.Clear();
                    stringEditor.Text = "Email";

                    // Submitting applies the new title. The viewer part is then looked up again
                    // and returned to Grid mode before the headers are read.
                    columnPropertyEditorOption.SubmitValueOnPropertyGrid();

                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("47911f2b-149d-4524-b038-a3b053728e1e");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    // Only the third header changes from "Email Address" to "Email"; the other
                    // three names must keep their order.
                    string[] expectedColNames = new string[] { "Account Id", "Account Type", "Email", "Entity Name" };
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasExpectedColumnNames(expectedColNames), $"Fail : RVSP : Title of '{testCol}' column is not changed to" +
                        $" 'Email' even after changing its title from column property editor dialog");
                }
                finally
                {
                    
                    //Resetting to default state of Report
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("47911f2b-149d-4524-b038-a3b053728e1e");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        [Test]
        public void CanAddColumnsTest()
        {
            // Same page and component as CanAddColumnsWithEditedProperties. Both tests start by
            // expecting only the two default columns, which depends on the other test's finally
            // reset.
            string pageName = "DefaultCollapseAndAddColumnTestPage";
            string componentId = "097b4928-b70a-4f78-8a9e-2df8ff03259c";

            WebTestRunner.RunTest(driver =>
            {
                //Go to home page
                HomePage homePage = new HomePage(driver, folderID: GRID_VIEW_FOLDER_ID, pageName: pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                //Grab Report View and Switch to Grid View
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                //Assert if report and grid view is loaded
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), $"Report View not loaded with Grid View");

                try
                {
                    string[] expectedColNames = new string[] { "Account Id", "Account Type" };
                    // AssertExpectedColumnNames takes its own failure message, while the other
                    // tests wrap HasExpectedColumnNames in FrameworkUnitTestAssertion.Assert.
                    reportViewerPart.ReportViewer.GridView.AssertExpectedColumnNames(expectedColNames, $"Fail : RVSP : Names of default columns are not matching with expected column names");

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasAddColumnIconVisible(), $"Fail : RVSP : Column adding feature is enable, still add column icon is not found on report viewer");

                    // The add-column flow runs in a fixed order: open the wizard, wait for it to
                    // show, expand the column tree, pick "Email Address", then create the column.
                    // Creating it opens the Edit Column Properties dialog.
                    reportViewerPart.ReportViewer.GridView.OpenAddColumnDialog();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasAddColumnWizardVisible(5), $"Fail : RVSP : After clicking on add column icon add " +
                        "column wizard has to be visible, but it is invisible here");

                    reportViewerPart.ReportViewer.GridView.ClickOnColumnTreeWithWait(2);
                    reportViewerPart.ReportViewer.GridView.SelectColumnToAddWithWait("Email Address", 2);
                    reportViewerPart.ReportViewer.GridView.ClickOnCreateColumnButton();
                    PropertyGridDialog columnPropertyEditorOption = new PropertyGridDialog(homePage, "Edit Column Properties", true, true);
                    columnPropertyEditorOption.IsColumnPropertyEditorDialog = true;
                    // The dialog is submitted without edits, so the new column keeps the header
                    // "Email Address" checked below.
                    columnPropertyEditorOption.SubmitValueOnPropertyGrid();

                    // Closure is checked through the PropertyGrid of the same dialog object that
                    // was just submitted.
                    FrameworkUnitTestAssertion.Assert(columnPropertyEditorOption.PropertyGrid.IsPropertyGridClosed(), $"Fail : RVSP : After Clicking on " +
                        $"'OK button' on property grid, it is expected that it will close, but here it does not closed");

                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // The new column is expected after the two defaults, at position 2.
                    string[] expectedColNamesAfterNewColumnAdded = new string[] { "Account Id", "Account Type", "Email Address" };
                    reportViewerPart.ReportViewer.GridView.AssertExpectedColumnNames(expectedColNamesAfterNewColumnAdded, $"Fail : RVSP : " +
                        $"After adding new column, Names of All columns not matching with Expected names");

                }
                finally
                {
                    //Resetting to default state of Report
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        [Test]
        public void CanAddColumnsWithEditedProperties()
        {
            string pageName = "DefaultCollapseAndAddColumnTestPage";
            string componentId = "097b4928-b70a-4f78-8a9e-2df8ff03259c";

            // Expected e-mail values come from AccountService for the current user context,
            // outside the browser run. They are ordered by AccountID, and the column-value
            // assertion compares the grid against this array.
            string[] expectedEmailId = ((IBaseEntityService<Account>)AccountService.Instance).GetAll(GetCurrent()).OrderBy(t => t.AccountID).Select(t => t.EmailAddress).ToArray();

            WebTestRunner.RunTest(driver =>
            {
                //Go to home page
                HomePage homePage = new HomePage(driver, folderID: GRID_VIEW_FOLDER_ID, pageName: pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                //Grab Report View and Switch to Grid View
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                //Assert if report and grid view is loaded
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), $"Report View not loaded with Grid View");

                try
                {
                    string[] expectedColNames = new string[] { "Account Id", "Account Type" };
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasExpectedColumnNames(expectedColNames), $"Fail : RVSP : Names of default columns are not matching with expected column names");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasAddColumnIconVisible(), $"Fail : RVSP : Column adding feature is enable, still add column icon is not found on report viewer");

                    reportViewerPart.ReportViewer.GridView.OpenAddColumnDialog();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasAddColumnWizardVisible(5), $"Fail : RVSP : After clicking on add column icon add " +
                        "column wizard has to be visible, but it is invisible here");

                    reportViewerPart.ReportViewer.GridView.ClickOnColumnTreeWithWait(2);
                    reportViewerPart.ReportViewer.GridView.SelectColumnToAddWithWait("Email Address", 2);
                    reportViewerPart.ReportViewer.GridView.ClickOnCreateColumnButton();
                    
                    PropertyGridDialog columnPropertyEditorOption = new PropertyGridDialog(homePage, "Edit Column Properties", true, true);
                    columnPropertyEditorOption.IsColumnPropertyEditorDialog = true;
                    // The new title is held in one variable so the expected header list and the
                    // failure messages use the same text.
                    string editedColTitle = "New Email";

                    //Changing newly added column title
                    StringEditor stringEditor = columnPropertyEditorOption.PropertyGrid.GetEditorByDataLabel<StringEditor>("Title");
                    stringEditor.Clear();
                    stringEditor.Text = editedColTitle;

                    columnPropertyEditorOption.SubmitValueOnPropertyGrid();

                    FrameworkUnitTestAssertion.Assert(columnPropertyEditorOption.PropertyGrid.IsPropertyGridClosed(), $"Fail : RVSP : After Clicking on " +
                        $"'OK button' on property grid, it is expected that it will close, but here it does not closed");

                    // A fresh lookup and a return to Grid mode follow the submit before the
                    // headers and values are read.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // Expected headers: the two defaults plus the renamed column at position 2.
                    // AssertColumnValues then compares that column without pagination against
                    // expectedEmailId.
                    string[] expectedColNamesAfterNewColumnAdded = new string[] { "Account Id", "Account Type", editedColTitle };

                    //Verify if it is changed or not
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasExpectedColumnNames(expectedColNamesAfterNewColumnAdded), $"Fail : RVSP : " +
                        $"After adding new column, Names of All columns not matching with Expected names");

                    //Assert values of newly addedColumns
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Email Address", 2, expectedEmailId, $"Fail : RVSP : Newly Added " +
                        $" '{editedColTitle}' column data values not matching with expected values.", expectedColIndex: 2, hasPagination: false);

                    //Assert edit and delete column action of newly added column
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasColumnActionIconPresent("Email Address", 2, GridViewAction.deleteColumn, 5)
                        , $"Fail : RVSP : Delete column icon not found on '{editedColTitle}' column.");

                    // The added column is still addressed by its source name "Email Address" and
                    // position 2 after its header became editedColTitle, here and in the value,
                    // delete-icon and delete calls.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasColumnActionIconPresent("Email Address", 2, GridViewAction.editColumn, 5)
                        , $"Fail : RVSP : Edit column icon not found on '{editedColTitle}' column.");

                    // Account Id sits at position 0, and its edit icon is checked before it is
                    // clicked.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasColumnActionIconPresent("Account Id", 0, GridViewAction.editColumn, 5)
                        , $"Fail : RVSP : Edit column icon not found on 'Account Id' column.");

                    //Change Title of Account Id column to 'Account No' through edit column action 
                    reportViewerPart.ReportViewer.GridView.ClickOnEditColumnPropertiesIcon("Account Id", 0);
                    // A new PropertyGridDialog object is built for this second dialog instead of
                    // reusing the first one.
                    columnPropertyEditorOption = new PropertyGridDialog(homePage, "Edit Column Properties", true, true);
                    columnPropertyEditorOption.IsColumnPropertyEditorDialog = true;

                    // The Title editor is fetched again from the new dialog's grid.
                    stringEditor = columnPropertyEditorOption.PropertyGrid.GetEditorByDataLabel<StringEditor>("Title");
                    stringEditor.Clear();
                    stringEditor.Text = "Account No";

                    columnPropertyEditorOption.SubmitValueOnPropertyGrid();
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // After the rename only position 0 changes: "Account Id" becomes "Account No",
                    // and positions 1 and 2 keep "Account Type" and editedColTitle.
                    string[] expectedColNamesAfterAccountNoChanged = new string[] { "Account No", "Account Type", editedColTitle };
                    reportViewerPart.ReportViewer.GridView.AssertExpectedColumnNames(expectedColNamesAfterAccountNoChanged, $"Fail : RVSP : " +
                        $"Title of 'Account Id' column is not changed to" +
                        $" 'Account No' even after changing its title from column property editor dialog");

                    //Performing delete column action on 'New Email' column :
                    reportViewerPart.ReportViewer.GridView.DeleteColumn("Email Address", 2);

                    // The code waits for the portal spinner after the delete, then looks the
                    // component up again.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    // The rename of Account Id survives the delete; only the column at position 2
                    // is removed, leaving two headers.
                    string[] expectedColNamesAfterNewColumnDeleted = new string[] { "Account No", "Account Type" };
                    reportViewerPart.ReportViewer.GridView.AssertExpectedColumnNames(expectedColNamesAfterNewColumnDeleted, $"Fail : RVSP : " +
                        $"'New Email' column is still visible even after delete column action performed on it");
                }
                finally
                {
                    //Resetting to default state of Report
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    // After the reset this page again shows the two default columns that
                    // CanAddColumnsTest expects at its start.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }
    }
}
