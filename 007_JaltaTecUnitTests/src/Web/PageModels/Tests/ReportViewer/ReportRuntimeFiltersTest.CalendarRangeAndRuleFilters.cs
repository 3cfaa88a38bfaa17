using JaltaTec.UnitTests.Web.PageModels.Common;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Tests.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
    // Page controls are referenced by page name and folder ID of the pages set up for these regression tests.
    // For this tests, if one test gets failed than it will generally impact on rest of the tests as tests are dependent to each other.

    [FrameworkUnitTestCategory("Page Controls", "Page Reports")]
    [TestFixture]
    public class ReportRuntimeFiltersTest
    {
        /// <summary>
        /// All pages used by these tests live in this folder, so every test opens its page by this
        /// folder ID and a page name.
        /// </summary>
        private const string RUNTIME_FILTER_FOLDER_ID = "d14e2793-3f1a-11e8-9bd3-902b34bb47a3";

        /// <summary>
        /// Any Connection data Filter should work as date picker filter.
        /// Left value should be the beginning of the second and right the end of the second column.
        /// </summary>
        [Test]
        public void BetweenDayFilterWithCalendarDisplayType()
        {
            const string pageName = "BetweenDayFilterPage";

            // RunTest supplies the browser driver used by every page model in the lambda.
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, pageName);
                // Waiting for the portal spinner lets the page finish loading before the report
                // part is looked up.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                // The report part is found by component ID on the named page, so the page must
                // keep this ID.
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("bf980217-4574-45df-8e5f-c412f7e2acf9");
                // Grid view is set because all checks in this test read GridView.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                try
                {
                    // Checking runtime Filter exist and loaded.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsLoaded(), "Runtime editable filters not loaded when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsDisplayed(),
                        "Runtime editable filters not Displayed when there are runtime filters attached to report");
                    // Verify that No Data to display message is shown as according to the set datepicker filter there is no record available.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2), "Fail :RVSP: 'No Data to Display' message has to be shown on first time report loading as according to the set datepicker filter value there is no record present.");

                    // The edit link opens the runtime editable filters dialog that
                    // GetEditFiltersDialog looks up.
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    PropertyGridDialog filterPropertyGridDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    // Maximize the dialog otherwise clicking on PropertyGrid is not possible.
                    filterPropertyGridDialog.Maximize();

                    // Set value for editors. First value is set on CalendarEditor for DateOfBirth Between Day - Start Date, second value is set
                    // after moving to the editor for DateOfBirth Between Day - End Date.
                    CalendarEditor calendarBetweenDayStartExpression = filterPropertyGridDialog.PropertyGrid.GetEditorByDataLabel<CalendarEditor>("Date of Birth Between Day - Start  Date");
                    calendarBetweenDayStartExpression.Value = new DateTime(1987, 3, 17);
                    CalendarEditor calendarBetweenDayEndExpression = filterPropertyGridDialog.PropertyGrid.GetEditorByDataLabel<CalendarEditor>("Date of Birth Between Day - End  Date");
                    // The end date editor is moved to before its value is set, unlike the start
                    // date editor, which is set directly.
                    calendarBetweenDayEndExpression.MoveToEditor();
                    calendarBetweenDayEndExpression.Value = new DateTime(1995, 11, 11);
                    // submit the value to the form.
                    filterPropertyGridDialog.SubmitValueOnPropertyGrid();
                    // With the range 17/3/1987 to 11/11/1995 applied, four records match,
                    // replacing the 'No Data to Display' state.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Alice", "Bruno", "Carlos", "Dmitri" },
                        "First Name Column values are not matching when runtime filter set to : DateOfBirthBetweenStartDate set to : 17/3/1987 and DateOfBirthBetweenEndDate set to : 11/11/1995",
                        columnIndex: 2);
                }
                finally
                {
                    // The finally block resets the report so later tests, which depend on each
                    // other, start from the default filter values.
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                }
            });

        }


        /// <summary>
        /// Checks the initial column values of reports with DateOfBirthLessThan and DateOfBirthLessThanOrEqualTo runtime filters,
        /// then changes each filter value and checks the filtered values.
        /// </summary>
        [Test]
        public void LessThanDateAndLessThanOrEqualToDateFilterWithCalendarDisplayType()
        {
            // The page name must match a page in the runtime filter folder.
            const string pageName = "LessThanAndLessThanOrEqualToFilterWithCalendarDisplayType";
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                ReportViewerPart reportViewerPartWithLessThanFilter = homePage.GetComponentByID<ReportViewerPart>("2fba9180-d7dd-4ccb-9b13-1d8f609f8c7a");
                reportViewerPartWithLessThanFilter.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // The second report part is set to grid view before the try block, alongside the
                // first, because its checks come after the first report's filter change.
                ReportViewerPart reportViewerPartWithLessThanOrEqualToFilter = homePage.GetComponentByID<ReportViewerPart>("9a569046-dd74-44b9-a344-0fdc5b32cf30");
                reportViewerPartWithLessThanOrEqualToFilter.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                try
                {
                    // Checking runtime Filter exist and loaded.
                    FrameworkUnitTestAssertion.Assert(reportViewerPartWithLessThanFilter.ReportViewer.RuntimeFilter.IsLoaded(), "Runtime editable filters not loaded when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(reportViewerPartWithLessThanFilter.ReportViewer.RuntimeFilter.IsDisplayed(),
                        "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    // Validating the column values shown on first time report loading.
                    var columnIndex2Values = new[] { "Alice", "Bruno", "Dmitri", "Carlos", "Dmitri" };
                    reportViewerPartWithLessThanFilter.ReportViewer.GridView.AssertColumnValues("First Name", 0, columnIndex2Values,
                          "Fail : First Name Column values are not matching on first time report loading as according to set datepicker filter(i.e; DateOfBirthLessThan) value there is no record present.",
                          columnIndex: 2);
                   
                    reportViewerPartWithLessThanFilter.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    PropertyGridDialog filterPropertyGridDialog = reportViewerPartWithLessThanFilter.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    // Set value for editors. The value is set on CalendarEditor for DateOfBirthLessThan filter.
                    CalendarEditor calendarBetweenDayStartExpression = filterPropertyGridDialog.PropertyGrid.GetEditorByDataLabel<CalendarEditor>("Date of Birth Less Than - Value");
                    calendarBetweenDayStartExpression.Value = new DateTime(1995, 1, 1);
                    // submit the value to the form.
                    filterPropertyGridDialog.SubmitValueOnPropertyGrid();

                    // Changing the value to 1/1/1995 narrows the five initial rows to three names.
                    reportViewerPartWithLessThanFilter.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Alice", "Carlos", "Dmitri" },
                        "First Name Column values are not matching when runtime filter set to : DateOfBirthLessThan set to : 1/1/1995", columnIndex: 2);

                    // Checking runtime Filter exist and loaded.
                    FrameworkUnitTestAssertion.Assert(reportViewerPartWithLessThanOrEqualToFilter.ReportViewer.RuntimeFilter.IsLoaded(), "Runtime editable filters not loaded when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(reportViewerPartWithLessThanOrEqualToFilter.ReportViewer.RuntimeFilter.IsDisplayed(),
                        "Runtime editable filters not Displayed when there are runtime filters attached to report");

                    // Validating the column values shown on first time report loading.
                    reportViewerPartWithLessThanOrEqualToFilter.ReportViewer.GridView.AssertColumnValues("First Name", 0, columnIndex2Values,
                          "Fail : First Name Column values are not matching on first time report loading as according to set datepicker filter(i.e; DateOfBirthLessThanOrEqualTo) value there is no record present.",
                          columnIndex: 2);

                    // The second report's filter is edited in its own dialog, so the dialog
                    // variable is reassigned rather than reusing the first one.
                    reportViewerPartWithLessThanOrEqualToFilter.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    filterPropertyGridDialog = reportViewerPartWithLessThanOrEqualToFilter.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    // Set value for editors. The value is set on CalendarEditor for DateOfBirthLessThanOrEqualTo filter.
                    CalendarEditor calendarBetweenDayEndExpression = filterPropertyGridDialog.PropertyGrid.GetEditorByDataLabel<CalendarEditor>("Date of Birth Less Than Or Equal To - Value");
                    calendarBetweenDayEndExpression.Value = new DateTime(1995, 11, 11);
                    // submit the value to the form.
                    filterPropertyGridDialog.SubmitValueOnPropertyGrid();

                    // Bruno appears at 11/11/1995 but not under LessThan 1/1/1995, so that
                    // record's date lies between the two values.
                    reportViewerPartWithLessThanOrEqualToFilter.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Alice", "Bruno", "Carlos", "Dmitri" },
                        "First Name Column values are not matching when runtime filter set to : DateOfBirthLessThanOrEqualTo set to : 11/11/1995", columnIndex: 2);
                }
                finally
                {
                    // Each report part holds its own filter values, so both are reset. The second
                    // reset runs only if the first does not throw.
                    reportViewerPartWithLessThanFilter.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    reportViewerPartWithLessThanOrEqualToFilter.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                }               
            });
        }


        /// <summary>
        /// This test case covers grid, layout, text and blurb view paging on report page for runtime editable rule filters.
        /// It checks pagination and the active page after switching between views, and that the applied runtime editable
        /// rule filter is not reset after switching views. It then changes the rule, clears it and resets the filters.
        /// </summary>
        [Test]
        public void RuleFilter()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The page name is passed inline here, unlike the other tests, which keep it in a
                // local constant.
                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, "RuleFilterPage");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                ReportViewerPart reportViewerPart_withStandardRule = homePage.GetComponentByID<ReportViewerPart>("a93d7783-1409-4313-9926-aec324d62b9b");
                reportViewerPart_withStandardRule.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                ReportViewerPart reportViewerPart_withRuntimeEditableRule = homePage.GetComponentByID<ReportViewerPart>("09c262e0-b314-4b82-9cf9-e683d93f580b");
                // Grid is set first because the paging checks below start from grid view.
                reportViewerPart_withRuntimeEditableRule.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Verifying the page shows proper result on grid view with applied standard rule (firstNameEqualTo), as expected there will be four records.
                reportViewerPart_withStandardRule.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Alice", "Bruno", "Dmitri", "Dmitri" },
                    "First Name Column values are not matching according to set rule filter", columnIndex: 2);

                // The standard rule check above runs before this try block, so a failure there
                // never reaches the reset in finally.
                try
                {
                    // Verifying that grid view of reportPart with applied rule runtime editable filter shows proper paging and pagination function as expected.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart_withRuntimeEditableRule.ReportViewer.GridView.IsViewLoaded(), "Fail: Report viewer with runtime editable rule filter is not loaded with default grid view.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart_withRuntimeEditableRule.ReportViewer.GridView.Pagination.IsPaginationBarDisaplyed(),
                        "Fail: Pagination bar is not diaplayed on grid view of reportViewer with RuntimeEditable RuleFilter.");
                    // The first page shows only two records, so paging splits the four records
                    // matched by the rule.
                    reportViewerPart_withRuntimeEditableRule.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Alice", "Bruno" },
                        "Fail: Not getting expected values on first page of reportViewer with RuntimeEditable RuleFilter", columnIndex: 2);


                    reportViewerPart_withRuntimeEditableRule.ReportViewer.GridView.Pagination.ClickOnNavigationButton(NavigationButton.Next);
                    reportViewerPart_withRuntimeEditableRule.WaitUntilSpinnerGone();

                    // The second page holds the remaining two records, which gives two pages of
                    // two rows under the runtime editable rule.
                    reportViewerPart_withRuntimeEditableRule.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Dmitri", "Dmitri" },
                        "Fail: Not getting expected values on Second pagd of reportViewer with RuntimeEditable RuleFilter",
                        columnIndex: 2);

                    // Clicking on next button on the second page.
                    reportViewerPart_withRuntimeEditableRule.ReportViewer.GridView.Pagination.ClickOnNavigationButton(NavigationButton.Next);
                    // This is the second and last page under the runtime editable rule, so Next
                    // must leave the second page active.
                    reportViewerPart_withRuntimeEditableRule.WaitUntilSpinnerGone();

                    // Verifying that the second page stays active.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart_withRuntimeEditableRule.ReportViewer.GridView.Pagination.IsPageActive(2, 5),
                        "Fail: Expected second page to be active when clicked on next button on second page of reportViewer with RuntimeEditable RuleFilter's grid view.");

                    // Validating the page shows proper result on second view(text list view), page and rule filter retains,
                    // not get reset after switching views on this page.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Text, reportViewerPart_withRuntimeEditableRule);
                    // Text view is entered while the grid is on its second page, so the checks
                    // below expect the second page with its two 'Dmitri' rows, not the first.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart_withRuntimeEditableRule.ReportViewer.TextView.IsViewLoaded(),
                        "Fail: Report viewer with runtime editable rule filter is not loaded with textlist view when switching from grid view.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart_withRuntimeEditableRule.ReportViewer.TextView.Pagination.IsPaginationBarDisaplyed(),
                        "Fail: Pagination bar is not diaplayed on textlist view of reportViewer with RuntimeEditable RuleFilter.");
                    // Verifying that on second page two records with value 'Dmitri' are displayed on textView as expected.
                    reportViewerPart_withRuntimeEditableRule.ReportViewer.TextView.AssertExpectedRowValues(new[] { "Dmitri", "Dmitri" },
                            "Fail: Not getting expected value on second row on second page of report viewer with RuntimeEditable RuleFilter's textlist view ", rowIndex: 2);

                    // Clicking on next button on textlist view on the second page.
                    reportViewerPart_withRuntimeEditableRule.ReportViewer.TextView.Pagination.ClickOnNavigationButton(NavigationButton.Next);
                    // Next on the last page must leave the second page active on text view, as it
                    // did on grid.
                    reportViewerPart_withRuntimeEditableRule.WaitUntilSpinnerGone();

                    // Verifying that the second page stays active on textView.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart_withRuntimeEditableRule.ReportViewer.TextView.Pagination.IsPageActive(2, 5),
                        "Fail: Expected second page to be active when clicked on next button on second page of reportViewer with RuntimeEditable RuleFilter's textlist view.");

                    // Validating the page shows proper result on third view(layoutBased view), page and rule filter retains,
                    // not get reset after switching views on this page.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Cells, reportViewerPart_withRuntimeEditableRule);
                    // Cell view is entered from text view while on the second page; that page and
                    // the filter must carry over.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart_withRuntimeEditableRule.ReportViewer.CellView.IsViewLoaded(),
                        "Fail: Report viewer with runtime editable rule filter is not loaded with layoutBased view when switching from text view.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart_withRuntimeEditableRule.ReportViewer.CellView.Pagination.IsPaginationBarDisaplyed(),
                        "Fail: Pagination bar is not diaplayed on layoutBased view of reportViewer with RuntimeEditable RuleFilter.");
                    // Verifying that on second page two records with value 'Dmitri' are displayed on layoutView as expected.
                    reportViewerPart_withRuntimeEditableRule.ReportViewer.CellView.AssertExpectedRowValues(new[] { "Dmitri", "Dmitri" },
                        "Fail: Not getting expected value on second row on second page of report viewer with RuntimeEditable RuleFilter's layoutBased view ", rowIndex: 2);

                    // Clicking on next button on the second page.
                    reportViewerPart_withRuntimeEditableRule.ReportViewer.CellView.Pagination.ClickOnNavigationButton(NavigationButton.Next);
                    // Next on the last page leaves the second page active in cell view as well.
                    reportViewerPart_withRuntimeEditableRule.WaitUntilSpinnerGone();

                    // Verifying that the second page stays active on cell layout view.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart_withRuntimeEditableRule.ReportViewer.CellView.Pagination.IsPageActive(2, 5),
                        "Fail: Expected second page to be active when clicked on next button on second page of reportViewer with RuntimeEditable RuleFilter's layoutBased view.");

                    // Validating the page shows proper result on fourth view(RichText view), page and rule filter retains,
                    // not get reset after switching views on this page.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Blurb, reportViewerPart_withRuntimeEditableRule);
                    // The view switch must keep both the runtime rule filter and the second page,
                    // shown by the same two 'Dmitri' rows as on grid and text view.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart_withRuntimeEditableRule.ReportViewer.BlurbView.IsViewLoaded(),
                        "Fail: Report viewer with runtime editable rule filter is not loaded with RichText view when switching from layoutBased view.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart_withRuntimeEditableRule.ReportViewer.BlurbView.Pagination.IsPaginationBarDisaplyed(),
                        "Fail: Pagination bar is not diaplayed on RichText view of reportViewer with RuntimeEditable RuleFilter.");
                    // Verifying that on second page two records with value 'Dmitri' are displayed on RichText view as expected.
                    reportViewerPart_withRuntimeEditableRule.ReportViewer.BlurbView.AssertExpectedRowValues(new[] { "Dmitri", "Dmitri" },
                        "Fail: Not getting expected value on second row on second page of report viewer with RuntimeEditable RuleFilter's RichText view ", rowIndex: 2);

                    // Clicking on next button on the second page.
                    reportViewerPart_withRuntimeEditableRule.ReportViewer.BlurbView.Pagination.ClickOnNavigationButton(NavigationButton.Next);
                    // Next on the last page must not move the page, so the check that follows
                    // expects the second page to stay active.
                    reportViewerPart_withRuntimeEditableRule.WaitUntilSpinnerGone();

                    // Verifying that the second page stays active on RichText view.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart_withRuntimeEditableRule.ReportViewer.BlurbView.Pagination.IsPageActive(2, 5),
                        "Fail: Expected second page to be active when clicked on next button on second page of reportViewer with RuntimeEditable RuleFilter's RichText view.");

                    // Applying report rule link runtime editable filter from Edit, choosing proper outer rule.
                    reportViewerPart_withRuntimeEditableRule.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    PropertyGridDialog runtimeFilterPropertyGridDialog = reportViewerPart_withRuntimeEditableRule.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

                    // Set value for editors. The value is set on PopupEditor using PickValue method, the value for
                    // rule filter is chosen using rule, with its inner value.
                    GridPopupEditor gridPopupEditor_Rule = runtimeFilterPropertyGridDialog.PropertyGrid.GetEditorByDataLabel<GridPopupEditor>("Rule");
                    // Replacing the rule starts on the RichText view while it shows the second
                    // page. Later checks show the changed filter carries over to other views.
                    gridPopupEditor_Rule.PickValue();
                    // The nested dialog loads after a server round trip, so this wait is longer
                    // than the 2 second wait used after page load.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    // PickValue opens a nested "Edit" dialog over the runtime filter dialog. It is
                    // looked up only after the spinner wait, and the runtime filter dialog stays
                    // open beneath it until both nested dialogs are submitted.
                    PropertyGridDialog propertyDialogToChooseRuleSchema = new PropertyGridDialog(homePage, "Edit", true, true);
                    SelectElementRegistrationEditor selectElementRegistrationEditor_RuleInformation = propertyDialogToChooseRuleSchema.PropertyGrid.GetEditorByDataPath<SelectElementRegistrationEditor>("[\"Rule Information\",\"RuleId\"]");
                    // Choosing the entity through the Pick action opens the Pick Entity dialog,
                    // which is found below by its title.
                    selectElementRegistrationEditor_RuleInformation.ClickOnEntityAction(EntityAction.Pick);
                    PickEntityDialog pickEntityDialog = new PickEntityDialog(homePage, title: "Pick Entity");
                    pickEntityDialog.Searchbox.Text = "HeightRule";
                    pickEntityDialog.Searchbox.Submit();
                    // Search is submitted first, so the tree shows HeightRule only if the search
                    // found it.
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsNodeVisible("HeightRule"), "Fail: 'HeightRule' is not visible after searching for 'Height' on pick entity dialog. ");
                    pickEntityDialog.TreeView.Click("HeightRule");
                    // The selected node is checked after the click, so a click that landed on
                    // another node fails here rather than after picking.
                    FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.SelectedNode == "HeightRule", "Fail: Not getting expected entity as selected on pick entity dialog, after clicking on it, expected 'HeightRule' as selcected but getting '" + pickEntityDialog.TreeView.SelectedNode + "'.");
                    pickEntityDialog.ClickOnPickButton();
                    // The editor updates after the pick dialog closes, so the selection is matched
                    // with a wait of up to 5 seconds.
                    FrameworkUnitTestAssertion.Assert(selectElementRegistrationEditor_RuleInformation.MatchSelectedEntityWithWait("HeightRule", 5), "Fail: Not getting expected entity as selected on selectElementRegistration editor, expected 'HeightRule' as selected but getting '" + selectElementRegistrationEditor_RuleInformation.SelectedEntity + "'.");
                    UpdateRuleDataTriggerEditor updateRuleDataTriggerEditor = propertyDialogToChooseRuleSchema.PropertyGrid.GetEditorByDataPath<UpdateRuleDataTriggerEditor>("[\"Rule Information\",\"UpdateRuleDataTrigger\"]");
                    // This runs after the picked rule is confirmed in the editor, so Rule Inputs
                    // reflects HeightRule before it is edited.
                    updateRuleDataTriggerEditor.UpdateInput();
                    LinkArrayEditor linkArrayEditor = propertyDialogToChooseRuleSchema.PropertyGrid.GetEditorByDataLabel<LinkArrayEditor>("Rule Inputs");
                    // Rule input "0" is the first input row. It exists only after UpdateInput has
                    // refreshed the inputs for the picked rule.
                    linkArrayEditor.ClickOnEditLink("0");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    // The rule inputs dialog is looked up only after the spinner wait, because the
                    // edit link opens it asynchronously.
                    PropertyGridDialog propertyGridDialog_RuleInputs = new PropertyGridDialog(homePage, "Edit Rule Inputs", true, true);
                    ComboEditor comboEditor_ReportField = propertyGridDialog_RuleInputs.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Report Field");
                    comboEditor_ReportField.ClickOnDropDownButton();
                    // The report field "height" is bound as the input of HeightRule picked above.
                    comboEditor_ReportField.SelectItem("height");
                    // The flag is set before SubmitValueOnPropertyGrid for this nested rule inputs
                    // dialog. The outer runtime filter dialog is submitted without it.
                    propertyGridDialog_RuleInputs.IsColumnPropertyEditorDialog = true;
                    propertyGridDialog_RuleInputs.SubmitValueOnPropertyGrid();

                    // Validation that above mentioned pick value editor dialog is closed and focus is back on previous dialog.
                    FrameworkUnitTestAssertion.Assert(propertyGridDialog_RuleInputs.PropertyGrid.IsPropertyGridClosed(), "Fail: 'Edit Rule Input' dialog does not get closed, after clicking on its ok button. ");

                    // As with the inner dialog, the flag is set before the submit call. The outer
                    // runtime filter dialog's submit is called without setting it.
                    propertyDialogToChooseRuleSchema.IsColumnPropertyEditorDialog = true;
                    propertyDialogToChooseRuleSchema.SubmitValueOnPropertyGrid();

                    // Validation that above mentioned pick value editor dialog is closed and focus is back on runtime
                    // editable filters dialog.
                    FrameworkUnitTestAssertion.Assert(propertyDialogToChooseRuleSchema.PropertyGrid.IsPropertyGridClosed(), "Fail: 'Edit' dialog does not get closed, after clicking on its ok button. ");

                    // Submit the dialog for runtime editable filters.
                    runtimeFilterPropertyGridDialog.SubmitValueOnPropertyGrid();
                    // This check follows the submit of the outer runtime editable filters dialog,
                    // after both nested dialogs have already been submitted.
                    FrameworkUnitTestAssertion.Assert(propertyGridDialog_RuleInputs.PropertyGrid.IsPropertyGridClosed(), "Fail: 'Runtime Editable Filters' dialog does not get closed, after clicking on its Filter button. ");

                    // Validating that after changing the rule the RichText view shows no pagination bar.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart_withRuntimeEditableRule.ReportViewer.BlurbView.Pagination.IsPaginationBarDisaplyed(),
                            "Fail:After changing rule, expected pagination bar to not diaplayed on RichText view of reportViewer with RuntimeEditable RuleFilter, but its displayed.");

                    // Verifying that two records with value 'Dmitri' are displayed on RichText view as expected.
                    reportViewerPart_withRuntimeEditableRule.ReportViewer.BlurbView.AssertExpectedRowValues(new[] { "Dmitri", "Dmitri" },
                        "Fail: After changing rule, not getting expected value on report viewer with RuntimeEditable RuleFilter's RichText view ", rowIndex: 2);

                    // Validating the page shows proper result on first view (grid view) with applied rule link runtime editable rule filter
                    // page and rule filter retains, not get reset after switching views.
                    // As there is no pagination bar on this view, expected result should be two records on a first page.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Grid, reportViewerPart_withRuntimeEditableRule);
                    // Switching back to grid after changing the rule must keep the changed filter;
                    // the grid shows the same two records as the RichText view.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart_withRuntimeEditableRule.ReportViewer.GridView.IsViewLoaded(),
                        "Fail: Report viewer with runtime editable rule filter is not loaded with grid view when switching from RichText view.");
                    // With HeightRule applied, all matching records fit on one page. The
                    // pagination bar must stay hidden on grid view too, not only on the RichText
                    // view.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart_withRuntimeEditableRule.ReportViewer.GridView.Pagination.IsPaginationBarDisaplyed(),
                            "Fail:After changing rule, expected pagination bar to not diaplayed on grid view of reportViewer with RuntimeEditable RuleFilter, but its displayed.");
                    reportViewerPart_withRuntimeEditableRule.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Dmitri", "Dmitri" },
                        "Fail: After changing rule, Not getting expected value on report viewer with RuntimeEditable RuleFilter's grid view ", columnIndex: 2);

                    // Clearing the rule on the runtime editable filters dialog.
                    reportViewerPart_withRuntimeEditableRule.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    runtimeFilterPropertyGridDialog = reportViewerPart_withRuntimeEditableRule.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    gridPopupEditor_Rule = runtimeFilterPropertyGridDialog.PropertyGrid.GetEditorByDataLabel<GridPopupEditor>("Rule");
                    // Clearing the Rule editor and submitting removes the runtime rule, so only
                    // the standard rule narrows the records again.
                    gridPopupEditor_Rule.Clear();
                    runtimeFilterPropertyGridDialog.SubmitValueOnPropertyGrid();

                    // Waiting until applied rule get removed and standard rule get applied.
                    reportViewerPart_withRuntimeEditableRule.WaitUntilSpinnerGone();
                    // As standard rule get applied again now, the view get back to its original state.

                    // Verifying that grid view of reportPart shows proper paging and pagination function as expected.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart_withRuntimeEditableRule.ReportViewer.GridView.Pagination.IsPaginationBarDisaplyed(),
                        "Fail:After removing rule, expected pagination bar to diaplayed on grid view of reportViewer with RuntimeEditable RuleFilter, but its not displayed.");
                    // Check there are three pages available, last record is displayed on third page.
                    reportViewerPart_withRuntimeEditableRule.ReportViewer.GridView.Pagination.ClickOnNavigationButton(NavigationButton.Next);
                    reportViewerPart_withRuntimeEditableRule.WaitUntilSpinnerGone();

                    // After clearing, Next must move to the second page. This proves there are
                    // more pages than the two seen under the runtime editable rule.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart_withRuntimeEditableRule.ReportViewer.GridView.Pagination.IsPageActive(2, 5),
                        "Fail: Expected second page to be active when clicked on next button on reportViewer with RuntimeEditable RuleFilter's grid view.");

                    // Clicking on next button to check on third page if all records are displayed properly.
                    reportViewerPart_withRuntimeEditableRule.ReportViewer.GridView.Pagination.ClickOnNavigationButton(NavigationButton.Next);
                    reportViewerPart_withRuntimeEditableRule.WaitUntilSpinnerGone();

                    // With the rule cleared the report spans three pages. The third page must hold
                    // only the last record, unlike the two pages seen while the rule was applied.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart_withRuntimeEditableRule.ReportViewer.GridView.Pagination.IsPageActive(3, 5),
                        "Fail: Expected third page to be active when clicked on next button on reportViewer with RuntimeEditable RuleFilter's grid view.");

                    // Validating that on last page only last record is displayed.
                    reportViewerPart_withRuntimeEditableRule.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Dmitri" },
                        "Fail: After removing rule, Not getting expected value on report viewer with RuntimeEditable RuleFilter's grid view ", columnIndex: 2);

                    // Validating the page shows proper result on layoutBased view after removing the rule, page retains,
                    // not get reset after switching views on this page.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Cells, reportViewerPart_withRuntimeEditableRule);
                    FrameworkUnitTestAssertion.Assert(reportViewerPart_withRuntimeEditableRule.ReportViewer.CellView.IsViewLoaded(),
                        "Fail: Report viewer with runtime editable rule filter is not loaded with layoutBased view when switching from grid view.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart_withRuntimeEditableRule.ReportViewer.CellView.Pagination.IsPaginationBarDisaplyed(),
                        "Fail:After removing rule, expected pagination bar to diaplayed on layout based view of reportViewer with RuntimeEditable RuleFilter, but its not displayed.");
                    // Switching from grid to cell view keeps the third page active, so the page
                    // index survives a view switch even after the rule has been cleared.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart_withRuntimeEditableRule.ReportViewer.CellView.Pagination.IsPageActive(3, 5),
                        "Fail: Expected third page to be active when switched from grid view on reportViewer with RuntimeEditable RuleFilter's cell view.");
                    // Verifying that on third page only one record with value as 'Dmitri' is displayed.

                    reportViewerPart_withRuntimeEditableRule.ReportViewer.CellView.AssertExpectedRowValues(new[] { "Dmitri" },
                        "Fail: After removing rule, Not getting expected value on third page of report viewer with RuntimeEditable RuleFilter's layoutBased view ", rowIndex: 2);
                    reportViewerPart_withRuntimeEditableRule.ReportViewer.RuntimeFilter.ClickOnResetLink();


                    // Waiting until applied rule filter get removed and standard rule gets applied again.
                    reportViewerPart_withRuntimeEditableRule.WaitUntilSpinnerGone();

                    // Reset returns the cell view to the first page. The following Next clicks
                    // show the paging has gone back to two pages of two rows. Those are the pages
                    // the runtime editable rule gave before it was changed.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart_withRuntimeEditableRule.ReportViewer.CellView.Pagination.IsPageActive(1, 5),
                            "Fail: Expected first page to be active after resetting rule filter on reportViewer with RuntimeEditable RuleFilter's cell view.");
                    // Clicking on next button to move to the second page.
                    reportViewerPart_withRuntimeEditableRule.ReportViewer.CellView.Pagination.ClickOnNavigationButton(NavigationButton.Next);
                    reportViewerPart_withRuntimeEditableRule.WaitUntilSpinnerGone();

                    FrameworkUnitTestAssertion.Assert(reportViewerPart_withRuntimeEditableRule.ReportViewer.CellView.Pagination.IsPageActive(2, 5),
                        "Fail: Expected second page to be active when clicked on next button on reportViewer with RuntimeEditable RuleFilter's layout based view.");

                    // Clicking on next button on the second page.
                    reportViewerPart_withRuntimeEditableRule.ReportViewer.CellView.Pagination.ClickOnNavigationButton(NavigationButton.Next);
                    reportViewerPart_withRuntimeEditableRule.WaitUntilSpinnerGone();

                    // A second Next on the second page leaves the second page active, so after the
                    // reset there are again only two pages. This matches the grid checks made
                    // before the rule was changed.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart_withRuntimeEditableRule.ReportViewer.CellView.Pagination.IsPageActive(2, 5),
                        "Fail: Expected second page to be active when clicked on next button on second page of reportViewer with RuntimeEditable RuleFilter's layout based view.");
                    // Verifying that on second page both records are displayed with value 'Dmitri' on layoutBased view.
                    reportViewerPart_withRuntimeEditableRule.ReportViewer.CellView.AssertExpectedRowValues(new[] { "Dmitri", "Dmitri" },
                        "Fail:After resetting rule filter, Not getting expected value on second row on second page of report viewer with RuntimeEditable RuleFilter's layout based view ", rowIndex: 2);

                    // Validating the page shows proper result on grid view after resetting the rule filter.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Grid, reportViewerPart_withRuntimeEditableRule);
                    FrameworkUnitTestAssertion.Assert(reportViewerPart_withRuntimeEditableRule.ReportViewer.GridView.IsViewLoaded(),
                        "Fail: Report viewer with runtime editable rule filter is not loaded with grid view when switching from layout based view.");

                    // Clicking on next button to move to the second page.
                    reportViewerPart_withRuntimeEditableRule.ReportViewer.GridView.Pagination.ClickOnNavigationButton(NavigationButton.Next);
                    reportViewerPart_withRuntimeEditableRule.WaitUntilSpinnerGone();

                    FrameworkUnitTestAssertion.Assert(reportViewerPart_withRuntimeEditableRule.ReportViewer.GridView.Pagination.IsPageActive(2, 5),
                        "Fail: Expected second page to be active when clicked on next button on second page of reportViewer with RuntimeEditable RuleFilter's grid view.");

                    // Verifying that after resetting the applied runtime rule filter two records are displayed with value 'Dmitri' on grid view.
                    reportViewerPart_withRuntimeEditableRule.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Dmitri", "Dmitri" },
                        "Fail: After changing rule, Not getting expected value on report viewer with RuntimeEditable RuleFilter's grid view ", columnIndex: 2);
                }

                finally
                {
                    // This report is reset through the shared helper rather than through the
                    // configuration icon used by the other tests.
                    CommonReportViewTest.ResetReport(reportViewerPart_withRuntimeEditableRule.ReportViewer);
                }
            });
        }
    }
}
