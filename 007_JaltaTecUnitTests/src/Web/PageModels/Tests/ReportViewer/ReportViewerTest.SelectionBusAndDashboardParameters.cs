/*
 * Three NUnit browser tests, added to the partial ReportViewerTest fixture, each run inside
 * WebTestRunner.RunTest with a Selenium driver. Each test opens a portal page by a fixed id and
 * page name, finds report viewer parts and form controls by fixed component ids, and forces grid
 * mode. It then drives row selections or form submissions and asserts what the dependent reports
 * display. The first test follows values passed between parent and child reports through the
 * selection bus, including after paging and after switching a parent to cell mode. The other two
 * submit values from a flow-run part's form as dashboard parameters and check how the report
 * filters for text, integer, boolean and date inputs.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Tests.Report;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Flows;
using JaltaTec.UnitTests;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
    [FrameworkUnitTestCategory("Page Controls", "Page Reports")]
    [NUnit.Framework.TestFixture]
    public partial class ReportViewerTest
    {
        /// <summary>
        /// Builds a chain of reports: a row selected in the first parent fills the first child, and
        /// a row selected there fills the second child. The second parent also feeds the second
        /// child, first in grid mode and then in cell mode, so the second child's contents are
        /// checked after each source changes.
        /// </summary>
        [NUnit.Framework.Test]
        public void SelectionBusTestWithPagination()
        {
            // The lambda receives the driver for one browser session, and every lookup and
            // assertion below runs against that session.
            WebTestRunner.RunTest((driver) =>
            {               
                // All three tests in this file pass the same first argument and differ only in the
                // page name.
                HomePage page = new HomePage(driver, "a2f90638-e183-11e7-b04a-902b34bb47a3", "SelectionBusReportWithPagination");//读取SelectionBusReportWithPagination页面
                // Component lookups below assume the portal has finished loading, so the spinner
                // wait comes before any GetComponentByID call.
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart firstParentReportViewer = page.GetComponentByID<ReportViewerPart>("d76f7f50-585c-4d27-b87c-f8d6b6f5431b");
                // Grid mode is set before any GridView call, because every assertion below reads
                // this part through its GridView.
                firstParentReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // The first child stays empty until a row is selected in the first parent; that
                // empty state is asserted below.
                ReportViewerPart firstChildReportViewer = page.GetComponentByID<ReportViewerPart>("6bb79055-99f7-4e97-a1d3-80ee6e966c18");
                firstChildReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;               

                // The second parent is set up now, but it is only exercised after the first chain
                // has been checked.
                ReportViewerPart secondParentReportViewer = page.GetComponentByID<ReportViewerPart>("25cd1ff2-f0c3-4c5f-94e7-1f8811fb2193");
                secondParentReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;               

                //Check initial status of report viewer parts.
                FrameworkUnitTestAssertion.Assert(firstParentReportViewer.ReportViewer.IsReportViewerPartLoaded(), "Fail: Report not loaded");//firstParentReportViewer报表是否加载成功
                // This checks the view mode separately from the load check above, so a failure
                // shows whether the report or the grid view is missing.
                FrameworkUnitTestAssertion.Assert(firstParentReportViewer.ReportViewer.GridView.IsViewLoaded(), "Fail: Report not loaded with grid view");//firstParentReportViewer报表是否默认以grid形式加载
                // With pagination present, the first page is expected to show a single value in
                // 'First Name'; this same value later appears in the child report.
                string[] firstParentReportViewerInitialValue = { "Greta" };
                firstParentReportViewer.ReportViewer.GridView.AssertColumnValues("First Name", 0, firstParentReportViewerInitialValue, "Fail: Values on 'First Name' column does not match when pagination is present", 2);//firstParentReportViewer报表加载时列'First Name'的值是否默认显示[Greta]
                // No parent row is selected yet, so the selection bus has nothing to pass and the
                // child must show its empty state.
                FrameworkUnitTestAssertion.Assert(firstChildReportViewer.ReportViewer.GridView.HasNoDataWithWait(2), "Fail: Data is displaying on 'firstChildReportViewer' even no row is selected on the parent report");//判断firstChildReportViewer报表加载后是否无数据

                //Select first row, then check 'First Name' property in second report viewer.
                firstParentReportViewer.ReportViewer.GridView.SelectRowById("0");//选中行key=0的Grid行
                // Selection is confirmed before the child is read, so a failure here points at the
                // click rather than at the selection bus.
                FrameworkUnitTestAssertion.Assert(firstParentReportViewer.ReportViewer.GridView.HasRowSelected("0"), "Fail:Expected first Row of 'firstParentReportViewer'to be selected when clicked on it, but it is not selected");//判断key=0的Grid行是否被选中
                // The child is expected to mirror the parent's selected row: one row whose 'First
                // Name' equals the parent's initial value.
                firstChildReportViewer.ReportViewer.GridView.AssertColumnValues("First Name", 0, new string[] { "Greta" }, "Fail: Child report does not get updated as per the selected row on the parent report when it has only single row and selection bus uses fiters", 2);//selectionBus传参后判断firstChildReportViewer的第一列是否显示[Greta]
                // Passing data to the child must not pre-select a row in it. The message argument
                // is formatted before Assert runs, so GetSelectedRowsCount is always called and
                // reports the actual count if the check fails.
                FrameworkUnitTestAssertion.Assert(firstChildReportViewer.ReportViewer.GridView.MatchSelectedRowCountWithWait(0, TimeSpan.FromSeconds(2)), string.Format("Fail: after passing data on firstChildReportViewer via selection bus, expected no row to be selected, but '{0}' are selected.", firstChildReportViewer.ReportViewer.GridView.GetSelectedRowsCount()));//判断传参后firstChildReportViewer加载完毕时是否有行被选中

                // The second child is looked up only after the first child has data, because its
                // input comes from a selection in the first child.
                ReportViewerPart secondChildReportViewer = page.GetComponentByID<ReportViewerPart>("0e9b1ac1-6022-44d5-81fa-83cbf419f662");
                secondChildReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(secondChildReportViewer.ReportViewer.GridView.IsViewLoaded(), "Fail: secondChildReport is not loaded with default grid view. ");//secondChildReportViewer默认是Grid形式加载
                // The first child has no selected row yet, so the second child must start with its
                // 'No Data' message.
                FrameworkUnitTestAssertion.Assert(secondChildReportViewer.ReportViewer.GridView.HasNoDataWithWait(2), "Fail:On load, 'No Data to display' message is not displayed on secondChildReportViewer. ");//secondChildReportViewer初次加载时显示[No Data]

                // Selecting a row in the first child is the second hop of the chain and triggers
                // the second child's reload.
                firstChildReportViewer.ReportViewer.GridView.SelectRowById("0");
                // A waiting variant is used here, unlike the plain HasRowSelected calls on the
                // parents.
                FrameworkUnitTestAssertion.Assert(firstChildReportViewer.ReportViewer.GridView.HasRowSelectedWithWait("0",TimeSpan.FromSeconds(2)), "Fail: First row of firstChildReportViewer is not selected, after clicking on it. ");//判断key=0的Grid行是否被选中

                // The second child reloads after the selection, so its spinner must clear before
                // its grid is read.
                secondChildReportViewer.WaitUntilSpinnerGone();
                // Two rows carrying the same name are expected, which shows the value moved across
                // both hops of the chain.
                secondChildReportViewer.ReportViewer.GridView.AssertColumnValues("First Name", 0, new string[] { "Greta", "Greta" }, "Fail: Values on 'First Name' column of 'secondChildReportViewer' does not match, after passing data to it via selection bus.", 10);//判断传参后secondChildReportViewer的第一列是否显示设定的值[Greta,Greta]

                //secondChilreport结束

                //secondParentReport开始
                string[] secondParentReportViewerInitialValue = { "58476922-0819-11e8-9bca-902b34bb47a3" };
                // The second parent's first page shows a single Report Id, and that id is the
                // value its selection passes on.
                secondParentReportViewer.ReportViewer.GridView.AssertColumnValues("Report Id", 0, secondParentReportViewerInitialValue, "Fail: Values on 'ReportId' column does not matching when pagination is present", 2);//判断secondParentReportViewer的Report Id列是否显示设定的值
                // Selecting this row sends the Report Id over the selection bus to the second
                // child.
                secondParentReportViewer.ReportViewer.GridView.SelectRowById("0");//选中secondParentReportViewer的第一行
                // Selection is confirmed before waiting on the page, so a missed click fails here
                // rather than in the child checks.
                FrameworkUnitTestAssertion.Assert(secondParentReportViewer.ReportViewer.GridView.HasRowSelected("0"), "Fail:Expected first Row of 'secondParentReportViewer'to be selected when clicked on it, but it is not selected");//判断是否选中secondParentReportViewer的第一行

                // This page-level wait covers the reload triggered in the second child.
                page.WaitUntilSpinnerGone();
                #region reportSwitch
                // The second child is fetched again after the reload instead of reusing the
                // earlier object, and grid mode is set on the new object.
                secondChildReportViewer = page.GetComponentByID<ReportViewerPart>("0e9b1ac1-6022-44d5-81fa-83cbf419f662");
                secondChildReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;//模式切换为grid

                // IsDataLoaded is given 5 here; the row count and column values below are only
                // checked once data is present.
                FrameworkUnitTestAssertion.Assert(secondChildReportViewer.ReportViewer.IsDataLoaded(5), "Fail: data is loaded on secondChildReport when passing report id from selection bus.");//secondChildReportViewer加载完毕后判断等待5秒是否有数据显示
                // The expected count of 5 matches the five 'Last Name' values asserted next. The
                // message again reads the actual count for the failure text.
                FrameworkUnitTestAssertion.Assert(secondChildReportViewer.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(5)), string.Format("Fail: Row data count does not match on the 'secondChildReportViewer' after selection made on the parent report where selection bus uses report id. Expected row count: '5' but getting: '{0}'.", secondChildReportViewer.ReportViewer.GridView.GetDataRowsCount()));
                string[] secondChildReportViewerValu = { "Holt", "Brand", "Voss", "Lind", "Lind" };
                // These five last names are what the second child shows when its input is the
                // Report Id selected in the second parent.
                secondChildReportViewer.ReportViewer.GridView.AssertColumnValues("Last Name", 0, secondChildReportViewerValu, "Fail: Values on 'LastName' column on 'secondChildReportViewer' does not match after selection made on the parent report where selection bus uses report id", 2);//判断secondChildReportViewer的Last Name列是否显示[Holt,Brand,Voss,Lind,Lind]

                //改变grid页
                secondParentReportViewer.ReportViewer.GridView.Pagination.ClickOnPageNumber(2);
                #endregion               

                #region Cell ViewTesting
                // The parent is switched through the shared helper, after paging to page 2. From
                // here on it is driven through CellView, which checks that the selection bus also
                // fires from cell mode.
                CommonReportViewTest.SwitchViewMode(ReportViewMode.Cells, secondParentReportViewer);

                // The message refers to a layout-based view, which is the cell view this check
                // reads.
                FrameworkUnitTestAssertion.Assert(secondParentReportViewer.ReportViewer.CellView.IsViewLoaded(), "Fail: secondParentReportViewer as LayoutBasedView is not loaded , after Changing mode at runtime. ");//判断secondParentReportViewer报表是否以cell形式加载
                // In cell mode the row is addressed as id "1", while the grid selections above
                // used "0".
                secondParentReportViewer.ReportViewer.CellView.SelectRowById("1");//选中secondParentReportViewer的第一行
                // The selection is confirmed in the cell view before the child is checked.
                FrameworkUnitTestAssertion.Assert(secondParentReportViewer.ReportViewer.CellView.HasRowSelected("1"), "Fail:Expected first Row of 'secondParentReportViewer'to be selected when clicked on it, but it is not selected");//判断是否选中secondParentReportViewer的第一行

                // After the cell-mode selection, only the child's load state is checked here; its
                // columns and values are checked after it is switched back to grid.
                secondChildReportViewer.WaitUntilSpinnerGone();
                // This is the first check on the second child after the cell-mode selection.
                FrameworkUnitTestAssertion.Assert(secondChildReportViewer.ReportViewer.IsReportViewerPartLoaded(), "Fail: Report does not loaded");//判断secondChildReportViewer报表是否加载成功
                #endregion

                // The child is fetched again and set to grid, because the checks that follow go
                // through GridView.
                secondChildReportViewer = page.GetComponentByID<ReportViewerPart>("0e9b1ac1-6022-44d5-81fa-83cbf419f662");
                secondChildReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;//模式切换为grid
                // This confirms the grid view is present before column names and values are read
                // from it.
                FrameworkUnitTestAssertion.Assert(secondChildReportViewer.ReportViewer.GridView.IsViewLoaded(), "Fail: Report not loaded with grid view");//判断报表是否Grid形式加载   

                // The child's columns are checked by name before its values, so a schema mismatch
                // is reported apart from a data mismatch.
                secondChildReportViewer.ReportViewer.GridView.AssertExpectedColumnNames(new string[] { "First Name", "Last Name", "Combine Text Fields", "Is Married" }, "Fail : Column names does not matched");//判断secondChildReportViewer的列名

                // These five first names are the values expected in the second child once its
                // input comes from the cell-mode selection.
                string[] actualResult4 = { "Clara", "Oskar", "Felix", "Jonas", "Felix" };
                // This final assertion closes the test with the child's 'First Name' values after
                // the cell-mode selection.
                secondChildReportViewer.ReportViewer.GridView.AssertColumnValues("First Name", 0, actualResult4, "Fail : 'First Name' column values does not matched", 2);//判断secondChildReportViewer的First Name列的值
            });
        }

        #region selectionBusWithBasicDataTypeParameter
        /// <summary>
        /// A text box and a submit button in a flow-run part send the typed text to the report as a
        /// dashboard parameter. The test checks four cases in turn: an initial unfiltered state, a
        /// matching value, a non-matching value, an empty value and a second matching value.
        /// </summary>
        [NUnit.Framework.Test]
        public void SelectionBusUsingSetDashBoardReportParameterTest()
        {
            // The whole scenario runs in a single browser session.
            WebTestRunner.RunTest((driver) =>
            {
                // Same first argument as the other tests; only the page name differs.
                HomePage page = new HomePage(driver, "a2f90638-e183-11e7-b04a-902b34bb47a3", "PageForSetDashboardReportParametersTesting");//读取PageForSetDashboardReportParametersTesting页面
                // The portal spinner must clear before any component lookups run.
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The report part is looked up on the page, while the form controls below are
                // looked up inside the flow-run part.
                ReportViewerPart reportViewerPart = page.GetComponentByID<ReportViewerPart>("701eca54-2d7e-45e7-a407-8c20e2c26d61");
                // Grid mode is required because every check in this test reads the report's 'Last
                // Name' column through GridView.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;//reportViewerPart报表以Grid形式加载
                // This flow-run part holds the form whose submission sets the dashboard parameter.
                FlowRunSilverPart flowRunSilverPart = page.GetComponentByID<FlowRunSilverPart>("85c6183e-d071-420a-9c35-cf1eccac6b67");
                // The text box is scoped to the flow-run part, so its id is resolved inside that
                // part rather than on the page.
                SilverTextBox textBox = flowRunSilverPart.GetComponentByID<SilverTextBox>("3782a148-650f-4d58-b5f6-7b349938a2af");//flowRunSilverPart上的textBox              
                // The submit button is also scoped to the flow-run part.
                SilverButton submitButton = flowRunSilverPart.GetComponentByID<SilverButton>("45323c94-2e2a-4b16-9474-c7cf980db343");//flowRunSilverPart上的submitButton   
                //检查页面一加载的预设后台环境      
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail: Report viewer is not loaded with defult grid view.");//reportViewerPart报表是否以Grid形式加载
                // The text box must be present before its value is read or set.
                FrameworkUnitTestAssertion.Assert(textBox.IsLoaded, "Fail: Textbox is not loaded on form under flow run silver part.");//flowRunSilverPart上的textBox是否加载成功
                // The box starts empty, which matches the unfiltered five-row report asserted
                // next.
                textBox.AssertUntilTextMatch("", "Fail: on page load, textbox does not have expected value.");//flowRunSilverPart上的textBox加载时一开始的数据值
                // This is the unfiltered baseline; the empty-text case later must return to
                // exactly these five values.
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("Last Name", 1, new string[] { "Holt", "Brand", "Voss", "Lind", "Lind" }, "Fail: Not getting expected value inside 'Last Name' column of reportViewerPart.", 10);//对reportViewerPart以Grid形式加载进行判断

                //测试将flowRunSilverPart上textBox中带过去的值通过dashboard参数显示在reportViewerPart报表中
                textBox.Text = "Lind";
                // Submitting the form passes the text as the dashboard parameter, and the report
                // reloads.
                submitButton.Click();
                // The wait is on the report part, which is the one that reloads after the submit.
                reportViewerPart.WaitUntilSpinnerGone();
                // Of the five baseline last names, only the two equal to the submitted text
                // remain.
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("Last Name", 1, new string[] { "Lind", "Lind" }, "Fail: Not getting expected value inside 'Last Name' column on reportViewerPart via selection bus, after entering text as 'Lind' in textbox of flowRunSilverPart.", 10);

                //检查当flowRunSilverPart上textBox中带过去的值通过dashboard参数不匹配reportViewerPart报表时，报表中列的值是否为空
                textBox = flowRunSilverPart.GetComponentByID<SilverTextBox>("3782a148-650f-4d58-b5f6-7b349938a2af");
                // The text box and the button are looked up again before each later submission
                // rather than reused from the previous step.
                submitButton = flowRunSilverPart.GetComponentByID<SilverButton>("45323c94-2e2a-4b16-9474-c7cf980db343");
                // This re-checks that the form is present after the previous submission.
                FrameworkUnitTestAssertion.Assert(textBox.IsLoaded, "Fail: Textbox is not loaded on form under flow run silver part.");//flowRunSilverPart上的textBox是否加载成功
                // This value does not occur in the 'Last Name' column, so the filter is expected
                // to match nothing.
                textBox.Text = "Felix";
                // This second submission replaces the earlier parameter value.
                submitButton.Click();
                // The report reloads with the new parameter before it is checked.
                reportViewerPart.WaitUntilSpinnerGone();
                // A non-matching parameter must produce the 'No Data' message, not the previous
                // filtered rows.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2), "Fail: 'No Data To Display' message is not displayed on reportViewerPart, after entering invalid text as 'Felix' in textbox of flowRunSilverPart.");                

                //检查当flowRunSilverPart上textBox中不写值时，报表中列的值是否匹配
                textBox = flowRunSilverPart.GetComponentByID<SilverTextBox>("3782a148-650f-4d58-b5f6-7b349938a2af");
                // The button is fetched again, as in the earlier steps.
                submitButton = flowRunSilverPart.GetComponentByID<SilverButton>("45323c94-2e2a-4b16-9474-c7cf980db343");
                // The form is confirmed present before the empty value is submitted.
                FrameworkUnitTestAssertion.Assert(textBox.IsLoaded, "Fail: Textbox is not loaded on form under flow run silver part.");
                // An empty value is submitted to check that it removes the filter.
                textBox.Text = "";//flowRunSilverPart上的textBox中不写值
                // Submitting the empty value triggers another report reload.
                submitButton.Click();
                // The report must finish reloading before its rows are compared.
                reportViewerPart.WaitUntilSpinnerGone();
                // An empty parameter restores all five baseline rows, the same set checked at page
                // load.
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("Last Name", 1, new string[] { "Holt", "Brand", "Voss", "Lind", "Lind" }, "Fail: Not getting expected value inside 'Last Name' column of reportViewerPart, after submiting empty value of flowRunSilverPart' textbox .", 2);//当文本中无值时，显示的是页面加载后展示的列的值

                //测试将flowRunSilverPart上textBox中带过去的值通过dashboard参数显示在reportViewerPart报表中
                textBox = flowRunSilverPart.GetComponentByID<SilverTextBox>("3782a148-650f-4d58-b5f6-7b349938a2af");
                // Fresh lookups are used again for the last submission.
                submitButton = flowRunSilverPart.GetComponentByID<SilverButton>("45323c94-2e2a-4b16-9474-c7cf980db343");
                // The form is confirmed present once more before the final value is set.
                FrameworkUnitTestAssertion.Assert(textBox.IsLoaded, "Fail: Textbox is not loaded on form under flow run silver part.");
                // This value matches exactly one baseline row.
                textBox.Text = "Brand";
                // Submitting sets the parameter to the single-match value.
                submitButton.Click();
                // The report reloads after this submit, as after each submit above.
                reportViewerPart.WaitUntilSpinnerGone();
                // After the empty reset, a new matching value filters again, leaving one row.
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("Last Name", 1, new string[] { "Brand" }, "Fail: Not getting expected value inside 'Last Name' column of reportViewerPart via selection bus, after entering text as 'Brand' in textbox of flowRunSilverPart.", 2);
            });
        }
        #endregion

        #region Dashboard paramters With Basic DataType
        /// <summary>
        /// A radio list on the flow-run form chooses which typed input the submit sends as a
        /// dashboard parameter. Each region sets one input, selects the matching radio item,
        /// submits, checks the filtered values, and then resets the report's runtime filter so the
        /// next region starts from the unfiltered report.
        /// </summary>
        [NUnit.Framework.Test]
        public void ReportDashboardParametetsWithBasicDataTypes()
        {
            // All four typed cases share one browser session and one page.
            WebTestRunner.RunTest((driver) =>
            {

                // The page is opened by the same first argument as the other tests.
                HomePage page = new HomePage(driver, "a2f90638-e183-11e7-b04a-902b34bb47a3", "PageToTestDashboardParameters");//读取PageToTestDashboardParameters页面
                // The portal spinner must clear before the parts are looked up.
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // This is the report filtered by the string, integer and boolean parameters.
                ReportViewerPart reportViewerPart = page.GetComponentByID<ReportViewerPart>("a7c9332a-3d22-428b-b635-5968eb2bb91d");
                // The first report is put into grid mode so its columns can be read through
                // GridView.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;//reportViewerPart报表以grid形式加载
                // The date case reads this second report rather than the first.
                ReportViewerPart secondChildReportViewerPart = page.GetComponentByID<ReportViewerPart>("2b9c4759-2e83-45a2-9ae7-37a426a11a91");
                // The second part is set to grid here because it is only read in the date region.
                secondChildReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;//secondChildReportViewerPart报表以grid形式加载
                // The form controls are looked up inside this part in every region below.
                FlowRunSilverPart flowRunSilverPart = page.GetComponentByID<FlowRunSilverPart>("96289492-a49a-412e-8a5e-8dd46b8e6d66");
                // This is the unfiltered baseline of three rows, which each reset is meant to
                // bring the report back to.
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("Last Name", 1, new string[] { "Holt", "Brand", "Lind" }, "Fail: Not getting expected Initial values inside 'Last Name' column of report viewer", 2);//判断reportViewerPart报表Last Name列的初始值

                #region String Type
                //测试字符串类型(String)Last Name Contains
                SilverButton submitButton = flowRunSilverPart.GetComponentByID<SilverButton>("0ca4c28f-4ac5-4340-9d44-55785306c08f");//flowRunSilverPart上面的submitButton
                // This text box supplies the value for the string parameter.
                SilverTextBox stringFilterTextBox = flowRunSilverPart.GetComponentByID<SilverTextBox>("97013b64-5778-46b9-9f95-5bc7e12ebcf0");//flowRunSilverPart上面的stringFilterTextBox
                // The string input must be present before a value is typed into it.
                FrameworkUnitTestAssertion.Assert(stringFilterTextBox.IsLoaded, "Fail: stringFilterTextBox is not loaded on form under flow run silver part.");
                // The typed value is matched against 'Last Name' with a contains test, as the
                // assertion message states.
                stringFilterTextBox.Text = "Holt";//stringFilterTextBox中值
                // The radio list is looked up again in each later region.
                SilverRadioButtonList radioBasicTypeButtonList = flowRunSilverPart.GetComponentByID<SilverRadioButtonList>("2ed44f54-4641-4b0e-831d-e34d96fe4a9e");//flowRunSilverPart上面的radioBasicTypeButtonList
                // The radio selection picks which of the form's inputs is applied, so it is set to
                // the type being tested before submitting.
                radioBasicTypeButtonList.SelectedItem = "String";//radioBasicTypeButtonList上值的选择
                // Submitting applies the string parameter to the first report.
                submitButton.Click();
                // This wait is on the inner ReportViewer spinner rather than on the part.
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                // Only one of the three baseline rows contains the submitted text.
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("Last Name", 1, new string[] { "Holt" }, "Fail: Not getting expected values inside 'Last Name' column of report viewer, when filtered by setting dashboard parameter ['(String)Last Name Contains:] to 'Holt'", 2);//判断reportViewerPart报表的列Last Name列的值

                // This reset clears the runtime filter so the next type is checked against
                // unfiltered data.
                reportViewerPart.ReportViewer.RuntimeFilter.ClickOnResetLink();//调用重置功能
                // This step deals with the report header dialog as part of the reset.
                reportViewerPart.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                // The page spinner must clear before the next region fetches the part again.
                page.WaitUntilSpinnerGone();
                #endregion

                #region Integer Type
                //测试Integer类型Age Greater Than
                reportViewerPart = page.GetComponentByID<ReportViewerPart>("a7c9332a-3d22-428b-b635-5968eb2bb91d");//重新获取reportViewerPart
                // Grid mode is set again on the newly fetched part.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;//以Grid形式加载
                // The number box supplies the value for the integer parameter.
                SilverNumberBox integerFilterNumberBox = flowRunSilverPart.GetComponentByID<SilverNumberBox>("1dfdc407-5301-4919-b07f-cd2da1aabc49");//SilverPart中flowRunSilverPart上的integerFilterNumberBox
                // The submit button is looked up again for this region.
                submitButton = flowRunSilverPart.GetComponentByID<SilverButton>("0ca4c28f-4ac5-4340-9d44-55785306c08f");
                // The radio list is looked up again for this region.
                radioBasicTypeButtonList = flowRunSilverPart.GetComponentByID<SilverRadioButtonList>("2ed44f54-4641-4b0e-831d-e34d96fe4a9e");
                // The number box must be present before its value is set.
                FrameworkUnitTestAssertion.Assert(integerFilterNumberBox.IsLoaded, "Fail: integerFilterNumberBox is not loaded on form under flow run silver part.");
                // With 23 as the threshold, only ages above it pass, which gives 25 and 27 in the
                // check below.
                integerFilterNumberBox.ValueAsInt = 23;//Integer类型Age Greater Than值设置
                // The radio list is switched to the integer input before submitting.
                radioBasicTypeButtonList.SelectedItem = "Integer";
                // Submitting applies the integer parameter to the first report.
                submitButton.Click();
                // The report must finish reloading before its 'Age' column is read.
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                // Two ages are expected, both greater than 23.
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("Age", 4, new string[] { "25", "27" }, "Fail: Not getting expected values inside 'Age' column of report viewer, when filtered by setting dashboard parameter [(Integer)Age Greater Than: ] to 23", 2);//判断reportViewerPart报表中的Age列的值

                // The integer filter is reset before the boolean case.
                reportViewerPart.ReportViewer.RuntimeFilter.ClickOnResetLink();//调用重置功能
                // The header dialog is reset as in the previous region.
                reportViewerPart.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                // The page spinner must clear before the boolean region fetches the part again.
                page.WaitUntilSpinnerGone();
                #endregion

                #region Boolean Type
                //测试Boolean类型Is Married Equals
                reportViewerPart = page.GetComponentByID<ReportViewerPart>("a7c9332a-3d22-428b-b635-5968eb2bb91d");
                // Grid mode is set again on the newly fetched part.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // The check box supplies the value for the boolean parameter.
                SilverCheckBox booleanFilterCheckbox = flowRunSilverPart.GetComponentByID<SilverCheckBox>("5078db8b-f684-43f7-a639-60ba29f1f92e");
                // The submit button is looked up again for this region.
                submitButton = flowRunSilverPart.GetComponentByID<SilverButton>("0ca4c28f-4ac5-4340-9d44-55785306c08f");
                // The radio list is looked up again for this region.
                radioBasicTypeButtonList = flowRunSilverPart.GetComponentByID<SilverRadioButtonList>("2ed44f54-4641-4b0e-831d-e34d96fe4a9e");
                // The check box must be present before it is set.
                FrameworkUnitTestAssertion.Assert(booleanFilterCheckbox.IsLoaded, "Fail: booleanFilterCheckbox is not loaded on form under flow run silver part.");
                // Setting the box to true filters for rows whose 'Is Married' equals true.
                booleanFilterCheckbox.SetCheckBoxValue(true);//复选框选择is Married
                // The radio list is switched to the boolean input before submitting.
                radioBasicTypeButtonList.SelectedItem = "Boolean";
                // Submitting applies the boolean parameter to the first report.
                submitButton.Click();
                // The report must finish reloading before its rows are read.
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                // The result is checked by 'First Name': two rows are expected to remain.
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, new string[] { "Felix", "Jonas" }, "Fail: Not getting expected values inside 'Last Name' column of report viewer, when filtered by setting dashboard parameter [(Boolean)Is Married Equals: ] to 23", 2);//判断Is Married筛选后reportViewerPart报表中First Name列的值

                // The boolean filter is reset before the date case.
                reportViewerPart.ReportViewer.RuntimeFilter.ClickOnResetLink();//调用重置功能
                // The header dialog is reset as in the previous regions.
                reportViewerPart.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                #endregion               

                #region DateType
                //测试Date类型Date of Birth Equals
                SilverDatePicker dateFilterDatePicker = flowRunSilverPart.GetComponentByID<SilverDatePicker>("fd13f8cf-5270-48f7-a23a-684b10655df6");
                // The date picker must be present before the calendar is opened.
                FrameworkUnitTestAssertion.Assert(dateFilterDatePicker.IsLoaded, "Fail: dateFilterDatePicker is not loaded on form under flow run silver part.");
                // The submit button is looked up again for this region.
                submitButton = flowRunSilverPart.GetComponentByID<SilverButton>("0ca4c28f-4ac5-4340-9d44-55785306c08f");
                // The radio list is looked up again for this region.
                radioBasicTypeButtonList = flowRunSilverPart.GetComponentByID<SilverRadioButtonList>("2ed44f54-4641-4b0e-831d-e34d96fe4a9e");
                // The picker's presence is asserted a second time, after the button and list
                // lookups.
                FrameworkUnitTestAssertion.Assert(dateFilterDatePicker.IsLoaded, "Fail: dateFilterDatePicker is not loaded on form under flow run silver part.");
                // The date is built as year, month, day: 1 January 1992, the value named in the
                // assertion message below.
                DateTime someGivenTimeDay = new DateTime(1992, 1, 1);
                // The date is chosen through the picker's calendar rather than typed into the box.
                dateFilterDatePicker.DateControl.OpenCalendarAndSelectDate(someGivenTimeDay, true);//Date of Birth的选择
                // The radio list is switched to the date input before submitting.
                radioBasicTypeButtonList.SelectedItem = "Date";
                // Submitting applies the date parameter.
                submitButton.Click();
                // This wait is on the first report's inner spinner.
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                // The date case reads the second report part: two rows born on the chosen date are
                // expected there.
                secondChildReportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, new string[] { "Clara", "Felix" }, "Fail: Not getting expected values inside 'Last Name' column of report viewer, when filtered by setting dashboard parameter [Date of Birth Equals] to 1/1/1992", 2);//判断secondChildReportViewerPart报表中First Name列的值
                // The reset is applied to the second part, which is the one the date parameter
                // filtered.
                secondChildReportViewerPart.ReportViewer.RuntimeFilter.ClickOnResetLink();//调用重置功能
                // Its header dialog is reset to finish the date case.
                secondChildReportViewerPart.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                #endregion
            });
        }
        #endregion
    }
}
