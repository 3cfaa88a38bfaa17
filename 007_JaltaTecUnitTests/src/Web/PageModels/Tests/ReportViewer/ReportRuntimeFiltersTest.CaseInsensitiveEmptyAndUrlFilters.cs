/*
 * Drives a browser through a report viewer's runtime filters to check three things: that string
 * filter operators match regardless of letter case, how a report behaves when a filter value is
 * empty, and that a filter value passed in a page URL is applied. Each test runs inside
 * WebTestRunner.RunTest, opens a HomePage in the RUNTIME_FILTER_FOLDER_ID folder, finds a
 * ReportViewerPart by its component ID and switches it to grid view before checking rows. Every
 * filter step follows the same order: click the edit link, get the dialog, set a value in the
 * editor found by its data label, submit, then check the grid. The applied filter stays on the
 * report between steps, so the case-insensitive test resets it after each step and once more in a
 * finally block.
 */
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Tests.Report;
using JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
    public partial class ReportRuntimeFiltersTest
    {
        /// <summary>
        /// Tests runtime filtering on reports with different filter options.
        /// </summary>
        [Test]
        public void CaseInSensitiveFilteringOnCustomDataSource()
        {
            // The lambda receives the browser driver from the runner, and every page model below
            // is built from that driver.
            WebTestRunner.RunTest(driver =>
            {
                // Navigate
                HomePage page = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, "PageWithFilteringOnCustomDataSource");

                // Find Component Portion
                ReportViewerPart reportViewerPart = page.GetComponentByID<ReportViewerPart>("ad79dfa0-8415-41f7-8500-0735f34e63ea");
                // Grid mode is set first because all later checks read rows and columns from
                // GridView, which only exists in that mode.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Loading is checked before any column assertion, so a report that fails to render
                // is reported as a load failure rather than as a wrong value.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail :Report is not Loaded in default grid view on reportViewerPart.");

                // This is the unfiltered baseline of four names, and each later step expects a
                // subset of it. For example, Does Not Equal "john" should leave three rows and
                // Equals "jAmEs" one row. The trailing 5 and true are passed unchanged to every
                // column check in this test.
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("FirstName", 0, new string[] {
                    "John",
                    "Jane",
                    "James",
                    "Paul"
                }, "Fail : At default Load, FirstName Column does not has expected values.", 5, true);

                // Run Time Filtering 2 => FirstName Does Not Equal "john"
                try
                {
                    // The edit link opens the filter dialog, and GetEditFiltersDialog must be
                    // called after it so the dialog is present to be found.
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    PropertyGridDialog editFilterDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // The editor is located by the label text shown in the property grid, so the
                    // label must match the report's filter caption exactly.
                    StringEditor firstNameDoesNotEqualInput = editFilterDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("FirstName Does Not Equal");
                    // The lowercase "john" still removes "John", which is what makes this a check
                    // of case-insensitive Does Not Equal.
                    firstNameDoesNotEqualInput.Text = "john";
                    editFilterDialog.SubmitValueOnPropertyGrid();
                    // A closed dialog shows that the submitted value was accepted before the grid
                    // is read.
                    FrameworkUnitTestAssertion.Assert(editFilterDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: After submiting value on filterEditorDialog, filterEditorDialog does not get closed");
                    // Expected rows: the baseline minus John, in the same order as the baseline.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("FirstName", 0, new string[] {
                        "Jane",
                        "James",
                        "Paul"
                    }, "Fail : After run time filtering with FirstNameDoesNotEquals 'john', FirstName Column does not has expected values.", 5, true);
                    // Resetting clears the value just entered, so the next step filters the full
                    // four rows and not the result of this one.
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnResetLink();
                    // The reset reloads the report, and waiting for the spinner keeps the next
                    // edit-link click from landing on a grid that is still refreshing.
                    reportViewerPart.WaitUntilSpinnerGone();

                    // Run Time Filtering 3 => FirstName Equals "jAmEs"
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // The dialog is fetched again after each edit click, because the earlier
                    // instance belongs to a dialog that has already closed.
                    editFilterDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    StringEditor firstNameEqualsInput = editFilterDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("FirstName Equals");
                    // Mixed case "jAmEs" must match "James" and nothing else, so Equals compares
                    // without regard to case.
                    firstNameEqualsInput.Text = "jAmEs";
                    editFilterDialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(editFilterDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: After submiting value on filterEditorDialog, filterEditorDialog does not get closed");
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("FirstName", 0, new string[] {
                        "James"
                    }, "Fail : FirstName column value does not matched for the runtime filter FirstNameEquals with value as 'jAmEs'", 5, true);
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnResetLink();
                    reportViewerPart.WaitUntilSpinnerGone();

                    // Run Time Filtering 3 => FirstName Contains "p"
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    editFilterDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    StringEditor firstNameContainsInput = editFilterDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("FirstName Contains");
                    // Of John, Jane, James and Paul, only Paul contains a "p" once case is
                    // ignored, so exactly one row should remain.
                    firstNameContainsInput.Text = "p";
                    editFilterDialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(editFilterDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: After submiting value on filterEditorDialog, filterEditorDialog does not get closed");
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("FirstName", 0, new string[] {
                        "Paul"
                    }, "Fail : FirstName column value does not matched for the runtime filter FirstNameContains 'p'.", 5, true);
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnResetLink();
                    reportViewerPart.WaitUntilSpinnerGone();

                    // Run Time Filtering 4 => FirstName Does Not Contain "A"
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    editFilterDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    StringEditor firstNameDoesNotContainInput = editFilterDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("FirstName Does Not Contain");
                    // Uppercase "A" must match the lowercase "a" in Jane, James and Paul, which
                    // leaves John as the only row that does not contain it.
                    firstNameDoesNotContainInput.Text = "A";
                    editFilterDialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(editFilterDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: After submiting value on filterEditorDialog, filterEditorDialog does not get closed");
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("FirstName", 0, new string[] {
                        "John"
                    }, "Fail : FirstName column value does not matched for the runtime filter FirstNameDoesNotContain 'A'.", 5, true);
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnResetLink();
                    reportViewerPart.WaitUntilSpinnerGone();

                    // Run Time Filtering 5 => FirstName Ends With "E"
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    editFilterDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    StringEditor firstNameEndsWithInput = editFilterDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("FirstName Ends With");
                    // Only Jane ends in "e"; John ends in "n", James in "s" and Paul in "l", so an
                    // uppercase "E" must still pick out Jane alone.
                    firstNameEndsWithInput.Text = "E";
                    editFilterDialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(editFilterDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: After submiting value on filterEditorDialog, filterEditorDialog does not get closed");
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("FirstName", 0, new string[] {
                        "Jane"
                    }, "Fail :  FirstName column value does not matched for the runtime filter FirstNameEndsWith 'E'. ", 5, true);
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnResetLink();
                    reportViewerPart.WaitUntilSpinnerGone();

                    // Run Time Filtering 6 => FirstName Does Not End With "n"
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    editFilterDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    StringEditor firstNameDoesNotEndWithInput = editFilterDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("FirstName Does Not End With");
                    // John is the only name ending in "n", so the other three rows remain in
                    // baseline order.
                    firstNameDoesNotEndWithInput.Text = "n";
                    editFilterDialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(editFilterDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: After submiting value on filterEditorDialog, filterEditorDialog does not get closed");
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("FirstName", 0, new string[] {
                        "Jane",
                        "James",
                        "Paul"
                    }, "Fail : FirstName column value does not matched for the runtime filter FirstNameDoesNotEndWith 'n'.", 5, true);
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnResetLink();
                    reportViewerPart.WaitUntilSpinnerGone();

                    // Run Time Filtering 7 => FirstName Starts With "j"
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    editFilterDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    StringEditor firstNameStartsWithInput = editFilterDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("FirstName Starts With");
                    // Lowercase "j" against the capitalised names leaves John, Jane and James and
                    // drops Paul.
                    firstNameStartsWithInput.Text = "j";
                    editFilterDialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(editFilterDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: After submiting value on filterEditorDialog, filterEditorDialog does not get closed");
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("FirstName", 0, new string[] {
                        "John",
                        "Jane",
                        "James"
                    }, "Fail : FirstName column value does not matched for the runtime filter  FirstNameStartsWith 'j'.", 5, true);
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnResetLink();
                    reportViewerPart.WaitUntilSpinnerGone();

                    // Run Time Filtering 8 => FirstName Does Not Start With "jA"
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    editFilterDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    StringEditor firstNameDoesNotStartWithInput = editFilterDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("FirstName Does Not Start With");
                    // Jane and James start with "ja" when case is ignored, so removing them leaves
                    // John and Paul.
                    firstNameDoesNotStartWithInput.Text = "jA";
                    editFilterDialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(editFilterDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: After submiting value on filterEditorDialog, filterEditorDialog does not get closed");
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("FirstName", 0, new string[] {
                        "John",
                        "Paul"
                    }, "Fail : FirstName column value does not matched for the runtime filter FirstNameDoesNotStartWith 'jA'.", 5, true);
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnResetLink();
                    reportViewerPart.WaitUntilSpinnerGone();

                    // Run Time Filtering 9 => FirstName is in list "ja","PAUL", "JAMES" case insenstive
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    editFilterDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // List operators use a StringArrayEditor, whose Text takes a string array and
                    // not a single string.
                    StringArrayEditor firstNameIsInListInput = editFilterDialog.PropertyGrid.GetEditorByDataLabel<StringArrayEditor>("FirstName Is In List");
                    // "ja" equals no whole name, so only "PAUL" and "JAMES" select rows. The
                    // expected result is James and Paul, which shows that list membership compares
                    // whole values and not prefixes.
                    firstNameIsInListInput.Text = new string[] {
                        "ja",
                        "PAUL",
                        "JAMES"
                    };
                    editFilterDialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(editFilterDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: After submiting value on filterEditorDialog, filterEditorDialog does not get closed");

                    //On Report Viewer part
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("FirstName", 0, new string[] {
                        "James",
                        "Paul"
                    }, "Fail : FirstName column value does not matched for the runtime filter with FirstNameIsInList.", 5, true);
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnResetLink();
                    reportViewerPart.WaitUntilSpinnerGone();

                    // Run Time Filtering 10 => FirstName is not in list "JANE","PAUL", "JAMES","JOHN" case insensitive
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    editFilterDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    StringArrayEditor firstNameIsNotInListInput = editFilterDialog.PropertyGrid.GetEditorByDataLabel<StringArrayEditor>("FirstName Is Not In List");
                    // All four baseline names appear here in uppercase, so a case-insensitive Not
                    // In List removes every row.
                    firstNameIsNotInListInput.Text = new string[] {
                        "JANE",
                        "PAUL",
                        "JAMES",
                        "JOHN"
                    };
                    editFilterDialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(editFilterDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: After submiting value on filterEditorDialog, filterEditorDialog does not get closed");
                    // With no rows left there are no column values to compare, so this step checks
                    // for the empty-grid message, waiting up to the given amount.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2), "Fail : 'No Data To Display' message is not shown on reportViewerPart, After run time filtering with FirstNameIsNotInList.");
                    // Reset runs here as in the earlier steps, and the finally block below repeats
                    // the cleanup whether or not this step passed.
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnResetLink();
                    reportViewerPart.WaitUntilSpinnerGone();
                }
                finally
                {
                    // Runs even when an assertion above throws, so a failure midway still returns
                    // the shared report to its default state for later tests.
                    CommonReportViewTest.ResetReport(reportViewerPart.ReportViewer);
                }
            });
        }

        /// <summary>
        /// Test to check data visibilyty feature where run-time filter has 'Show all Data When Filter Value is Empty' option.
        /// </summary>
        [Test]
        public void DataVisibilityTestWhenFilterValueIsEmpty()
        {
            // The page holds two viewers over runtime filters that have no value. Judging by the
            // assertion messages, one shows all data when the value is empty and the other shows
            // none.
            WebTestRunner.RunTest(driver =>
            {
                // This page name opens the page that holds both viewers used below.
                HomePage page = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, "NoDataWhenFilterValueIsEmpty");
                // Waits up to ten seconds for the portal to finish loading before components are
                // looked up on the page.
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                // Per the messages below, this viewer's filter has 'Show All Data When Filter
                // Value Is Empty' set to false.
                ReportViewerPart reportViewerPart1 = page.GetComponentByID<ReportViewerPart>("a9b543ec-f6e2-478f-9720-9e74f9f129c1");
                reportViewerPart1.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // Each viewer is waited on separately after the mode switch, because each one
                // reloads its own report.
                reportViewerPart1.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with GridView");
                // Both IsLoaded and IsDisplayed are checked, so a filter bar that is present but
                // hidden still fails.
                FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.RuntimeFilter.IsLoaded(), "Fail: Runtime editable filters not loaded when there are runtime filters attached to report");
                FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.RuntimeFilter.IsDisplayed(), "Fail: Runtime editable filters not Displayed when there are runtime filters attached to report");


                // Per the messages below, this viewer's filter has the show-all option set to
                // true.
                ReportViewerPart reportViewerPart2 = page.GetComponentByID<ReportViewerPart>("3aba0ad4-aa1a-4dbd-88ad-3b2ff0e5591d");
                reportViewerPart2.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewerPart2.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with GridView");
                FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.RuntimeFilter.IsLoaded(), "Runtime editable filters not loaded when there are runtime filters attached to report");
                FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.RuntimeFilter.IsDisplayed(), "Runtime editable filters not Displayed when there are runtime filters attached to report");

                // With the option on and no value given, the grid must not show the no-data
                // message.
                FrameworkUnitTestAssertion.Assert(!reportViewerPart2.ReportViewer.GridView.HasNoDataWithWait(5), "Fail: 'No data to display' message is shown when run time filter with 'Show All Data When Filter Value Is Empty' is set to true");
                // All five rows are expected. The actual count is read again only for the failure
                // message and is not part of the check.
                FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(10)), $"Fail: All data are not shown even when run time filter with 'Show All Data When Filter Value Is Empty' is set to true. Data row count does not match. Expected: '5' and Actual: '{reportViewerPart2.ReportViewer.GridView.GetDataRowsCount()}'.");

                // The first viewer is checked only after the second one, with the same five-unit
                // wait for its no-data message.
                FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.GridView.HasNoDataWithWait(5), "Fail: 'No data to display' message is not shown when run time filter with 'Show All Data When Filter Value Is Empty' is set to false");
                // With the option off, an empty value must produce zero rows, not the full set.
                FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)), $"Fail: Data is displayed even when run time filter with 'Show All Data When Filter Value Is Empty' is set to false. Data row count does not match. Expected: '0' and Actual: '{reportViewerPart1.ReportViewer.GridView.GetDataRowsCount()}'.");

                // Run Time Filtering on "First Name Equals"
                reportViewerPart1.ReportViewer.RuntimeFilter.ClickOnEditLink();
                PropertyGridDialog editFilterDialog = reportViewerPart1.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                // Despite the variable name, the editor found here is the one labelled "First Name
                // Equals".
                StringEditor firstNameStartsWithInput = editFilterDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("First Name Equals");
                // Clearing first ensures "Dorian" replaces any value already in the editor rather
                // than being added to it.
                firstNameStartsWithInput.Clear();
                firstNameStartsWithInput.Text = "Dorian";
                editFilterDialog.SubmitValueOnPropertyGrid();
                editFilterDialog.PropertyGrid.IsPropertyGridClosed();
                // Waiting for the spinner lets the filtered report reload before the row count is
                // polled.
                reportViewerPart1.ReportViewer.WaitUntilSpinnerGone();
                // A single matching row shows that a non-empty value filters normally even when
                // the show-all option is off.
                FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)), $"Fail: Data row count does not match after applying filter where Run-time filter has 'Show All Data When Filter Value Is Empty' is marked as false. Expected: '1' and Actual: '{reportViewerPart1.ReportViewer.GridView.GetDataRowsCount()}'.");
                // This report's column is "First Name" with a space, unlike the custom data source
                // in the first test. These checks pass 2 and false instead of 5 and true.
                reportViewerPart1.ReportViewer.GridView.AssertColumnValues("First Name", 0, new string[] { "Dorian" }, "First Name Column values are not matching when runtime filter value for first name is set as 'Dorian'.", 2, false);

                // reset run time filter
                reportViewerPart1.ReportViewer.RuntimeFilter.ClickOnResetLink();
                // After reset the filter value is empty again, so the wait must finish before the
                // grid is checked for the no-data state.
                reportViewerPart1.ReportViewer.WaitUntilSpinnerGone();
                // Reset must bring back the empty-value behaviour: with the option off, the grid
                // returns to showing no data.
                FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.GridView.HasNoDataWithWait(5), "Fail: 'No data to display' message is not shown when resetting run time filter via Reset link when runtime filter 'Show All Data When Filter Value Is Empty' is set to false");
                // Both the message and a zero row count are checked, so a grid that shows the
                // message alongside leftover rows still fails.
                FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)), $"Fail: Data row is present even after resetting rumtime filter via resent link when run time filter with 'Show All Data When Filter Value Is Empty' is set to false. Data row count does not match. Expected: '0' and Actual: '{reportViewerPart1.ReportViewer.GridView.GetDataRowsCount()}'.");
            });
        }

        /// <summary>
        /// Test to check filtering report via direct URL
        /// </summary>
        [Test]
        public void FilterReportWithDirectURL()
        {
            // The filter value arrives only through the query string; the filter dialog is never
            // opened in this test.
            WebTestRunner.RunTest(driver =>
            {
                // The list page is opened first and the test then navigates away from it to the
                // target URL.
                HomePage page = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, LIST_PAGE);
                // The ten-second portal wait lets the list page settle before the browser is sent
                // to another address.
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                // The query string names the target folder and page and sets the "First Name
                // Equals" filter value to Selma, with the space in the filter name encoded as %20.
                // The link is built on the base URL from Helpers.
                page.NavigateToURL(Helpers.GetBaseUrl() + "/StudioH/?FolderId=d14e2793-3f1a-11e8-9bd3-902b34bb47a3&pageName=TextFieldFilterPage&ForceFormat=true&Chrome=Off&First%20Name%20Equals.Value=Selma");
                // Navigation reloads the whole page, so the test waits for the spinner before
                // looking up components.
                page.WaitUntilSpinnerGone();

                // This component ID belongs to the page named in the URL, not to the list page
                // opened first.
                ReportViewerPart reportViewerPart1 = page.GetComponentByID<ReportViewerPart>("746c5c03-8c47-4904-9e51-0999b6d582d8");
                // Grid mode is set here as in the other tests, because the row count and column
                // checks that follow read from GridView.
                reportViewerPart1.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // This wait is on the part rather than on its ReportViewer, as the other two tests
                // do after switching modes.
                reportViewerPart1.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.GridView.IsViewLoaded(), "Fail: Report viewer part is not loaded with grid view.");
                // The filter bar must still load and display when its value comes from the URL
                // instead of from the dialog.
                FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.RuntimeFilter.IsLoaded(), "Runtime editable filters not loaded when there are runtime filters attached to report");
                FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.RuntimeFilter.IsDisplayed(), "Runtime editable filters not Displayed when there are runtime filters attached to report");
                // Exactly one row is expected, which shows the URL value was applied as an Equals
                // filter.
                FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)), "Fail: ReportViewer column row count does not match when filtering via direct URL");
                // The single row's "First Name" must be Selma, the same value passed in the URL.
                reportViewerPart1.ReportViewer.GridView.AssertColumnValues("First Name", 0, new string[] { "Selma" }, "Reportviewer does not show expected value when filtering via direct URL", 2, false);
            });
        }
    }
}
