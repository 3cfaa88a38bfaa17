/*
 * Browser-driven tests that open pages in one folder, find report viewer parts by component ID and
 * check what their grids and other views show. Each test passes a lambda to WebTestRunner.RunTest,
 * which supplies the driver; the lambda builds a HomePage, sets each page model's ReportViewMode
 * to match the view it will query, and confirms the part and view loaded before it interacts.
 * Filtering and calculated-column steps sit in try/finally blocks whose finally resets each viewer
 * through the header's configuration icon, so the reset runs even if an assertion fails. The
 * view-switching test follows a fixed order for each view: open configuration, LoadView, wait for
 * the spinner, open configuration again, then set the matching mode.
 */
using System;
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Picker;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
	/// <summary>
	/// Puts the fixture in the page-controls and page-reports categories; all of its tests share
	/// the folder constant below and run their steps inside WebTestRunner.RunTest.
	/// </summary>
	[FrameworkUnitTestCategory(CommonCategories.PageControls, CommonCategories.PageReports)]
	[TestFixture]
	public class ReportViewerTest
	{

		/// <summary>
		/// Folder passed as the second HomePage argument by every test in this file; the third
		/// argument picks the page inside it.
		/// </summary>
		const string CSV_EXCEL_DATASOURCE_FOLDER_ID = "216ded52-bd66-11e8-b122-e0d55e9239a6";

        /// <summary>
        /// Covers two viewers on one page: one with runtime editable filters and one with
        /// per-column grid filters.
        /// </summary>
        [Test]
		public void FilteringForCustomDataSourceTest()
		{
			WebTestRunner.RunTest(driver =>
			{
				// The page is opened once here and both viewers below are looked up from it.
				HomePage page = new HomePage(driver, CSV_EXCEL_DATASOURCE_FOLDER_ID, "FilteringTestPage");

				ReportViewerPart reportViewerWithRunTimeFiltering = page.GetComponentByID<ReportViewerPart>("0472d531-0789-40ba-85fe-7a88442fca2b");


				// The mode is set on the page model before any GridView check, just as the last
				// test sets the mode after each LoadView to match the view it then queries.
				reportViewerWithRunTimeFiltering.ReportViewer.ReportViewMode = ReportViewMode.Grid;

				ReportViewerPart reportViewerWithColumnFiltering = page.GetComponentByID<ReportViewerPart>("4f335961-cce8-4593-abb3-06c329b87222");

				reportViewerWithColumnFiltering.ReportViewer.ReportViewMode = ReportViewMode.Grid;


				// These load checks run before the try block, so if one fails the finally reset is
				// never reached.
				FrameworkUnitTestAssertion.Assert(reportViewerWithRunTimeFiltering.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report is not Loaded on reportViewerWithRunTimeFiltering.");

				FrameworkUnitTestAssertion.Assert(reportViewerWithColumnFiltering.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report is not Loaded on reportViewerWithColumnFiltering.");

				FrameworkUnitTestAssertion.Assert(reportViewerWithRunTimeFiltering.ReportViewer.GridView.IsViewLoaded(), "Fail :Report is not Loaded in default grid view on reportViewerWithRunTimeFiltering.");

				FrameworkUnitTestAssertion.Assert(reportViewerWithColumnFiltering.ReportViewer.GridView.IsViewLoaded(), "Fail :Report is not Loaded in default grid view on reportViewerWithColumnFiltering.");


				// The finally block resets both viewers' configuration even when an assertion in
				// here throws part-way through.
				try
				{
					// The header filter icon and the runtime filter area are both expected while
					// runtime filters are attached.
					FrameworkUnitTestAssertion.Assert(reportViewerWithRunTimeFiltering.ReportViewer.ReportHeader.HasRunTimeEditFilterIcon(), "Fail: Edit filter icon on report header is not displayed, when there are runtime filters attached to the reportViewerWithRunTimeFiltering");

					FrameworkUnitTestAssertion.Assert(reportViewerWithRunTimeFiltering.ReportViewer.RuntimeFilter.IsLoaded(), "Fail: Runtime editable filter area not loaded, when there are runtime filters attached to the reportViewerWithRunTimeFiltering");

					FrameworkUnitTestAssertion.Assert(reportViewerWithRunTimeFiltering.ReportViewer.RuntimeFilter.IsDisplayed(), "Fail: Runtime editable filters area not Displayed, when there are runtime filters attached to the reportViewerWithRunTimeFiltering");

					// The icon toggles the filter area. The first click hides it and the click
					// after the next assertion shows it again, so those two assertions depend on
					// the number of clicks.
					reportViewerWithRunTimeFiltering.ReportViewer.ReportHeader.ClickOnRunTimeEditFilterIcon();

					FrameworkUnitTestAssertion.Assert(!reportViewerWithRunTimeFiltering.ReportViewer.RuntimeFilter.IsDisplayed(), "Fail: Runtime editable filters area is Displayed on reportViewerWithRunTimeFiltering, even after clicking on Edit filter icon to hide the filter area  ");


					reportViewerWithRunTimeFiltering.ReportViewer.ReportHeader.ClickOnRunTimeEditFilterIcon();

					FrameworkUnitTestAssertion.Assert(reportViewerWithRunTimeFiltering.ReportViewer.RuntimeFilter.IsDisplayed(), "Fail: Runtime editable filters area is not Displayed on reportViewerWithRunTimeFiltering, even after clicking on Edit filter icon to show the filter area.");

					// Under the default runtime filter, column 0 (FirstName) holds only "John";
					// the steps below change it to "Jane","James" and then to all four names.
					reportViewerWithRunTimeFiltering.ReportViewer.GridView.AssertColumnValues("FirstName", 0, new string[] { "John" }, "Fail : At default Load, FirstName Column values not matching ");

					FrameworkUnitTestAssertion.Assert(reportViewerWithRunTimeFiltering.ReportViewer.RuntimeFilter.IsEditLinkDisplayed(), "Fail : Edit link is not displayed on runtime editable filter area ");

					reportViewerWithRunTimeFiltering.ReportViewer.RuntimeFilter.ClickOnEditLink();

					// The dialog object is taken again after each ClickOnEditLink rather than
					// reused; the second edit fetches both the dialog and the editor anew.
					var editFiltersDialog = reportViewerWithRunTimeFiltering.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

					// Editors are found by a label made of the column name plus the operator, here
					// "FirstName Contains".
					StringEditor contains = editFiltersDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("FirstName Contains");
					// Clearing first removes any value already in the editor, so "Ja" is the only
					// text entered before submitting.
					contains.Clear();
					contains.Text = "Ja";
					editFiltersDialog.SubmitValueOnPropertyGrid();

					// With Contains "Ja", John drops out and Jane and James remain.
					reportViewerWithRunTimeFiltering.ReportViewer.GridView.AssertColumnValues("FirstName", 0, new string[] { "Jane", "James" }, "Fail : AFter run time filtering with Ja, FirstName Column values not matching ");

					reportViewerWithRunTimeFiltering.ReportViewer.RuntimeFilter.ClickOnEditLink();

					editFiltersDialog = reportViewerWithRunTimeFiltering.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

					contains = editFiltersDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("FirstName Contains");
					contains.Clear();
					// Submitting an emptied editor is expected to lift the restriction: the next
					// assertion expects all four names.
					editFiltersDialog.SubmitValueOnPropertyGrid();

					reportViewerWithRunTimeFiltering.ReportViewer.GridView.AssertColumnValues("FirstName", 0, new string[] { "John", "Jane", "James", "Paul" }, "Fail : AFter run time filtering with empty value, FirstName Column values not matching ");

					// The second viewer starts with no column filter; the rest of the try block
					// works only on it.
					FrameworkUnitTestAssertion.Assert(!reportViewerWithColumnFiltering.ReportViewer.GridView.CheckAnyFilterPresent(), "Fail : No Column Filtering is applied by default, But still it is showing some Filtering on column of reportViewerWithRunTimeSorting.");

					// Column checks take a name and a position together: LastName is 1, Age is 5,
					// and FirstName, used for value assertions, is 0.
					FrameworkUnitTestAssertion.Assert(reportViewerWithColumnFiltering.ReportViewer.GridView.IsFilterIconPresent("LastName", 1), "Fail: Filtering icon is not present on 'LastName' column, Even after passing 'Use Report Defination' to its 'Filter Mode' property.");

					// The filter icon is reached by hovering the header cell, and
					// DoColumnFiltering then enters the value.
					reportViewerWithColumnFiltering.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("LastName", 1);

					reportViewerWithColumnFiltering.ReportViewer.GridView.DoColumnFiltering("LastName", "Doe");

					FrameworkUnitTestAssertion.Assert(reportViewerWithColumnFiltering.ReportViewer.GridView.IsFilterIconDisplayed("LastName", 1), "Fail : Filtering is applied on LastName column,, But still No filter icon is displayed on LastName column of reportViewerWithColumnFiltering. ");

					// After a filter is applied, the header cell is expected to show the filter
					// text as well as the icon.
					reportViewerWithColumnFiltering.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText("LastName", 1, "Doe");

					// LastName "Doe" leaves John and Jane.
					reportViewerWithColumnFiltering.ReportViewer.GridView.AssertColumnValues("FirstName", 0, new string[] { "John", "Jane" }, "Fail : After filtering LastNAme column with value as 'Doe', FirstName Column values are not matching ");

					FrameworkUnitTestAssertion.Assert(reportViewerWithColumnFiltering.ReportViewer.GridView.IsFilterIconPresent("Age", 5), "Fail: Filtering icon is not present on 'Age' column, Even after passing 'Use Report Defination' to its 'Filter Mode' property.");

					reportViewerWithColumnFiltering.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("Age", 5);

					// This filter is added on top of the LastName one. Age "30" together with Doe
					// leaves only John, as the assertion below expects, so the two filters narrow
					// the rows together.
					reportViewerWithColumnFiltering.ReportViewer.GridView.DoColumnFiltering("Age", "30");

					FrameworkUnitTestAssertion.Assert(reportViewerWithColumnFiltering.ReportViewer.GridView.IsFilterIconDisplayed("Age", 5), "Fail : Filtering is applied on Age column,, But still No filter icon is displayed on Age column of reportViewerWithColumnFiltering. ");

					reportViewerWithColumnFiltering.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText("Age", 5, "30");

					reportViewerWithColumnFiltering.ReportViewer.GridView.AssertColumnValues("FirstName", 0, new string[] { "John" }, "Fail : After filtering LastName column with value as 'Doe' and 'Age' column with value as '30', FirstName Column values are not matching ");

					// Removing filter from LastName column
					reportViewerWithColumnFiltering.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("LastName", 1);

					// Each removal needs the same hover and icon click on that column first, as
					// done just above.
					reportViewerWithColumnFiltering.ReportViewer.GridView.RemoveColumnFiltering("LastName");

					// Removing filter from Age column
					reportViewerWithColumnFiltering.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("Age", 5);

					reportViewerWithColumnFiltering.ReportViewer.GridView.RemoveColumnFiltering("Age");

					// Once both filters are removed, neither column should show a filter icon.
					FrameworkUnitTestAssertion.Assert(!reportViewerWithColumnFiltering.ReportViewer.GridView.IsFilterIconDisplayed("Age", 5), "Fail : Filtering is removed from Age column,, But still filter icon is displayed on Age column of reportViewerWithColumnFiltering.");

					FrameworkUnitTestAssertion.Assert(!reportViewerWithColumnFiltering.ReportViewer.GridView.IsFilterIconDisplayed("LastName", 1), "Fail : Filtering is removed from LastName column,, But still filter icon is displayed on LastName column of reportViewerWithColumnFiltering.");
				}
				finally
				{

					// ClickOnConfigurationIcon returns the object that performs Reset, so each
					// viewer opens its own configuration.
					reportViewerWithRunTimeFiltering.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();

					reportViewerWithColumnFiltering.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();

					// Only the column-filtering viewer is looked up again by the same ID after the
					// reset and set back to Grid; the runtime-filtering viewer is not fetched
					// again.
					reportViewerWithColumnFiltering = page.GetComponentByID<ReportViewerPart>("4f335961-cce8-4593-abb3-06c329b87222");
					reportViewerWithColumnFiltering.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				}
			});
		}

		/// <summary>
		/// Tests calculated columns on a viewer that has a runtime filter, including filtering,
		/// grouping and sorting on those columns.
		/// </summary>
		[Test]
		public void CalculatedColumnForCustomDataSourceTest()
        {
			WebTestRunner.RunTest(driver =>
			{
				HomePage page = new HomePage(driver, CSV_EXCEL_DATASOURCE_FOLDER_ID, "PageWithCalculatedColumn");

				ReportViewerPart reportViewerWithCalculatedColumn = page.GetComponentByID<ReportViewerPart>("0705ee83-a040-4cdd-91ca-6e7aa9725656");
				reportViewerWithCalculatedColumn.ReportViewer.ReportViewMode = ReportViewMode.Grid;

				FrameworkUnitTestAssertion.Assert(reportViewerWithCalculatedColumn.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report is not Loaded on report viewer.");

				FrameworkUnitTestAssertion.Assert(reportViewerWithCalculatedColumn.ReportViewer.GridView.IsViewLoaded(), "Fail :Report is not Loaded in default grid view on report viewer.");

				#region CalculatedColumn

				try
				{
					// GetDataRowsCount is called a second time inside the message so that the
					// failure text shows the count actually found.
					FrameworkUnitTestAssertion.Assert(reportViewerWithCalculatedColumn.ReportViewer.GridView.GetDataRowsCount() == 3, $"Fail: Number of rows at default load of grid wirh runtime filter applied, expected row count as : '3', but Getting : '{reportViewerWithCalculatedColumn.ReportViewer.GridView.GetDataRowsCount()}'");

					string[] expectedConCatValuesWith_With_runtime_filter_FN_Contains_J_A_GTE_17_LTE_45 = new string[] { "John Doe", "Jane Doe", "John" };

					// The calculated column combine_text_fields is at position 7. The trailing 2
					// and false are passed to AssertColumnValues in the same way by every
					// calculated-column check in this test.
					reportViewerWithCalculatedColumn.ReportViewer.GridView.AssertColumnValues("combine_text_fields", 7, expectedConCatValuesWith_With_runtime_filter_FN_Contains_J_A_GTE_17_LTE_45, "Fail : combine_text_fields with FirstName and LastName column does not have expected value at default load of grid wirh runtime filter applied.",2,false);



					// Update run time edit filter.

					reportViewerWithCalculatedColumn.ReportViewer.RuntimeFilter.ClickOnEditLink();

					var editFiltersDialog = reportViewerWithCalculatedColumn.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

					// The filter can target the calculated column itself; its editor label follows
					// the same "column operator" pattern as "FirstName Contains".
					StringEditor starts_with = editFiltersDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("combine_text_fields Starts With");
					starts_with.Clear();
					starts_with.Text = "P";
					editFiltersDialog.SubmitValueOnPropertyGrid();

					// Starts With "P" leaves a single row, "Paul Walker".
					reportViewerWithCalculatedColumn.ReportViewer.GridView.AssertColumnValues("combine_text_fields", 7, new string[] { "Paul Walker" }, "Fail : AFter run time filtering with 'P', combine_text_fields Column values not matching ", 2, false);


					// Clearing the starts with filter value again.
					reportViewerWithCalculatedColumn.ReportViewer.RuntimeFilter.ClickOnEditLink();

					editFiltersDialog = reportViewerWithCalculatedColumn.ReportViewer.RuntimeFilter.GetEditFiltersDialog();

					starts_with = editFiltersDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("combine_text_fields Starts With");
					starts_with.Clear();
					// Clearing Starts With and submitting widens the grid from 3 default rows to
					// the 6 listed below, so the empty value lifts that filter.
					editFiltersDialog.SubmitValueOnPropertyGrid();

					string[] expectedConCatValuesWith_With_runtime_filter_FN_Contains_J_InBetween = new string[] { "John Doe", "Jane Doe", "John", "Paul Walker", "Dino James", "Warner"};

					reportViewerWithCalculatedColumn.ReportViewer.GridView.AssertColumnValues("combine_text_fields", 7, expectedConCatValuesWith_With_runtime_filter_FN_Contains_J_InBetween, "Fail : combine_text_fields with FirstName and LastName column does not have expected value.", 2, false);

					// These six values line up by position with the six combine_text_fields rows
					// above; two rows have an empty match_regex value.
					string[] expectedMatchRegexValues = new string[] { "john@doe.com", "jane@doe.com", "john@doe.com","","", "david.warner@com" };

					reportViewerWithCalculatedColumn.ReportViewer.GridView.AssertColumnValues("match_regex", 8, expectedMatchRegexValues, "Fail : After match_regex with .com in Email column does not have expected value.", 2, false);


					// ============================
					// Now we are adding grouping on this calculated colunm and asserting group values.

					reportViewerWithCalculatedColumn.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("match_regex", 8, 2, false);

					// The pointer is moved off the header after the grouping click, so the icon
					// check below does not run while the header is still hovered.
					reportViewerWithCalculatedColumn.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();

					FrameworkUnitTestAssertion.Assert(reportViewerWithCalculatedColumn.ReportViewer.GridView.IsGroupingIconDisplayed("match_regex", 8, false), "Fail: After Applying grouping on match_regex column, Grouping Icon is not displayed on match_regex column");

					string[] expectedGroupRowsheader = new string[] { "", "david.warner@com", "jane@doe.com", "john@doe.com" };

					// Waits up to 2 seconds for the level 0 group rows to match.
					FrameworkUnitTestAssertion.Assert(reportViewerWithCalculatedColumn.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, expectedGroupRowsheader, TimeSpan.FromSeconds(2)), "Fail: After Applying grouping on match_regex column,group header is not matching to expected group header of match_regex.");

					// A second click on the grouping icon removes the grouping, which the next
					// assertion confirms through the missing icon.
					reportViewerWithCalculatedColumn.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("match_regex", 8, 2, false);

					reportViewerWithCalculatedColumn.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();

					FrameworkUnitTestAssertion.Assert(!reportViewerWithCalculatedColumn.ReportViewer.GridView.IsGroupingIconDisplayed("match_regex", 8, false), "Fail: After grouping removed from match_regex column, Grouping Icon is still displayed on match_regex column");

					// ============================
					// Now performing sorting on this calculated colunm and asserting sorted values.

					FrameworkUnitTestAssertion.Assert(reportViewerWithCalculatedColumn.ReportViewer.GridView.IsSortingIconDisplayed("match_regex", 8, false), "Fail: After Applying mapping on match_regex column, Sorting Icon is not displayed on match_regex column");

					// Sorting is checked on the same column right after grouping is removed; the
					// check expects ascending order.
					FrameworkUnitTestAssertion.Assert(reportViewerWithCalculatedColumn.ReportViewer.GridView.CheckSortingOrder("match_regex", 8, SortingOrder.Ascending, true), "Fail : After Applying Ascending sorting on match_regex column. Expected sorting order as ascending, but it is not sorted in ascending order.");
					
					reportViewerWithCalculatedColumn.ReportViewer.GridView.AssertColumnValues("match_regex", 8, expectedMatchRegexValues.OrderBy(i => i).ToArray(), "Fail : After Applying mapping on Email column, sorted values are not matching.", 2, true);



					// ============================
					// Extra calculated columns we had added.
					string[] expectedValuesAfterTruncatingTextLineLeft = new string[] { "", "4852", "1222", "9876", "1234", "6123" };
					// truncate_text_inline_field at position 9 is checked against six values in
					// row order, with the first one empty.
					reportViewerWithCalculatedColumn.ReportViewer.GridView.AssertColumnValues("truncate_text_inline_field", 9, expectedValuesAfterTruncatingTextLineLeft, "Fail : After match_regex with .com in Email column does not have expected value.", 2, false);
				}
				finally
				{

					// The reset runs whether or not the grouping and sorting steps passed.
					reportViewerWithCalculatedColumn.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();


					// The viewer is looked up again after the reset and returned to Grid mode.
					reportViewerWithCalculatedColumn = page.GetComponentByID<ReportViewerPart>("0705ee83-a040-4cdd-91ca-6e7aa9725656");
					reportViewerWithCalculatedColumn.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				}

				#endregion

			});
		}

		/// <summary>
		/// Loads the same component ID on a different page and moves it through the Matrix, Blurb,
		/// Text and Cells views, checking sample content in each.
		/// </summary>
		[Test]
		public void CustomDataSourceOnDifferentViewsTest()
        {
			// This test has no try/finally, so its steps run straight through without a reset
			// step.
			WebTestRunner.RunTest(driver =>
			{
				HomePage page = new HomePage(driver, CSV_EXCEL_DATASOURCE_FOLDER_ID, "PageWithDifferentViews");

				ReportViewerPart reportViewerWithCalculatedColumn = page.GetComponentByID<ReportViewerPart>("0705ee83-a040-4cdd-91ca-6e7aa9725656");
				reportViewerWithCalculatedColumn.ReportViewer.ReportViewMode = ReportViewMode.Grid;

				FrameworkUnitTestAssertion.Assert(reportViewerWithCalculatedColumn.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report is not Loaded on report viewer.");

				FrameworkUnitTestAssertion.Assert(reportViewerWithCalculatedColumn.ReportViewer.GridView.IsViewLoaded(), "Fail :Report is not Loaded in default grid view on report viewer.");

				// Waits up to 5 seconds for 6 grid rows before any view change, and reports the
				// count found if there are not 6.
				FrameworkUnitTestAssertion.Assert(reportViewerWithCalculatedColumn.ReportViewer.GridView.MatchDataRowsCountWithWait(6, TimeSpan.FromSeconds(5)), $"Fail: On default Grid view load not getting expected row count. Expected 6 but getting '{reportViewerWithCalculatedColumn.ReportViewer.GridView.GetDataRowsCount()}' ");

				// Change the view

				reportViewerWithCalculatedColumn.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

				// The configuration panel must be open before LoadView. The spinner wait follows,
				// then a second configuration click, before the mode is set to the loaded view.
				reportViewerWithCalculatedColumn.ReportViewer.ReportHeader.LoadView(ReportViewMode.Matrix);

				page.WaitUntilSpinnerGone();

				reportViewerWithCalculatedColumn.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

				// Setting the mode after the load lets the following MatrixView calls query the
				// view that is now shown.
				reportViewerWithCalculatedColumn.ReportViewer.ReportViewMode = ReportViewMode.Matrix;

				FrameworkUnitTestAssertion.Assert(reportViewerWithCalculatedColumn.ReportViewer.MatrixView.IsViewLoaded(), "Fail: reportViewerPart as Matrix view is not loaded , after Changing mode at runtime. ");


				// Both dimension lists end with "Unspecified" after the named values.
				string[] expectedVerticalDim = new string[] { "Doe","Walker","James","Warner","Unspecified"};

				string[] expectedHorizantalDim = new string[] { "John", "Jane", "Paul", "Dino","Unspecified" };

				// The second argument selects dimension level 0 for both the horizontal and
				// vertical checks.
				FrameworkUnitTestAssertion.Assert(reportViewerWithCalculatedColumn.ReportViewer.MatrixView.HasHorizontalDimensionValuesMatched(expectedHorizantalDim,0), "Fail: Expected horizontal dimension name on level 0 is not matching on reportViewerPart. ");

				FrameworkUnitTestAssertion.Assert(reportViewerWithCalculatedColumn.ReportViewer.MatrixView.HasVerticalDimensionValuesMatched(expectedVerticalDim, 0), "Fail: Expected vertical dimension name on level 0 is not matching on reportViewerPart. ");


				// Change the view

				reportViewerWithCalculatedColumn.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

				// Vertical Rich text
				reportViewerWithCalculatedColumn.ReportViewer.ReportHeader.LoadView(ReportViewMode.Blurb);

				// The same sequence of load, wait, reopen configuration and set mode repeats for
				// each view in turn.
				page.WaitUntilSpinnerGone();

				reportViewerWithCalculatedColumn.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

				reportViewerWithCalculatedColumn.ReportViewer.ReportViewMode = ReportViewMode.Blurb;

				FrameworkUnitTestAssertion.Assert(reportViewerWithCalculatedColumn.ReportViewer.BlurbView.IsViewLoaded(), "Fail: reportViewerPart as RichText view is not loaded , after Changing mode at runtime. ");

				// Row indexes are zero-based: index 2 is the third row, as the message says.
				FrameworkUnitTestAssertion.Assert(reportViewerWithCalculatedColumn.ReportViewer.BlurbView.RowHasValue(2, "Age of John  is 23"), "Fail: Value on third row of RichTextView is not matching with expected values. ");

				// Change the view

				reportViewerWithCalculatedColumn.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

				//Text view
				reportViewerWithCalculatedColumn.ReportViewer.ReportHeader.LoadView(ReportViewMode.Text);

				page.WaitUntilSpinnerGone();

				reportViewerWithCalculatedColumn.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

				reportViewerWithCalculatedColumn.ReportViewer.ReportViewMode = ReportViewMode.Text;

				FrameworkUnitTestAssertion.Assert(reportViewerWithCalculatedColumn.ReportViewer.TextView.IsViewLoaded(), "Fail: reportViewerPart as TextView view is not loaded , after Changing mode at runtime. ");

				// Index 3 is the fourth row, matching the failure message.
				FrameworkUnitTestAssertion.Assert(reportViewerWithCalculatedColumn.ReportViewer.TextView.RowHasValue(3, "Age of Paul Walker is 1"), "Fail: Value on fourth row of TextView is not matching with expected values. ");


				// Change the view

				reportViewerWithCalculatedColumn.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

				//Layout based view
				reportViewerWithCalculatedColumn.ReportViewer.ReportHeader.LoadView(ReportViewMode.Cells);

				page.WaitUntilSpinnerGone();

				reportViewerWithCalculatedColumn.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

				reportViewerWithCalculatedColumn.ReportViewer.ReportViewMode = ReportViewMode.Cells;

				// Cells view uses a string row id plus a cell index rather than a row position.
				FrameworkUnitTestAssertion.Assert(reportViewerWithCalculatedColumn.ReportViewer.CellView.IsViewLoaded(), "Fail: reportViewerPart as LayoutBased view is not loaded , after Changing mode at runtime. ");

				// The cell text is read again inside the message so a failure shows the value
				// actually found.
				FrameworkUnitTestAssertion.Assert(reportViewerWithCalculatedColumn.ReportViewer.CellView.GetTextOfRowCellByIndex("5", 1) == "Warner", "Fail: Text at cell at rowIndex '1' of row with id '5' is not matching, expected 'Warner', but getting '" + reportViewerWithCalculatedColumn.ReportViewer.CellView.GetTextOfRowCellByIndex("5", 1) + "'.");

				FrameworkUnitTestAssertion.Assert(reportViewerWithCalculatedColumn.ReportViewer.CellView.GetTextOfRowCellByIndex("0", 4) == "john@doe.com", "Fail: Text at cell at rowIndex '4' of row with id '0' is not matching, expected 'john@doe.com', but getting '" + reportViewerWithCalculatedColumn.ReportViewer.CellView.GetTextOfRowCellByIndex("0", 4) + "'.");
				
			});
        }
	}
}
