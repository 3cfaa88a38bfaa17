/*
 * Opens one page that holds four report viewer parts and checks that searching for a single value
 * full of special characters narrows each report to one row in every view. Each part starts in a
 * different view (grid, blurb, cells, text list). For each part the test runs the search in that
 * starting view, checks the row count and row text, opens the configuration menu to check that
 * reset is enabled, then cycles through the other three views. At each switch it checks that the
 * result is still the one searched row. Everything runs in order inside one WebTestRunner
 * callback, so each section works on the page state the earlier steps leave behind.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Report;
using NUnit.Framework;
using System;
using System.Linq.Expressions;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
    [FrameworkUnitTestCategoryAttribute("Page Controls", "Page Reports")]
    [TestFixture]
    public partial class ReportViewerTest
    {
        /// <summary>
        /// All four viewer sections run in this one NUnit test and share one page load, so their
        /// steps form one ordered sequence rather than independent cases.
        /// </summary>
        [Test]
        public void SearchTest()
        {
            // HomePage receives the folder ID and page name as they are here; together they select
            // the page that holds the four viewer parts.
            string folderID = "a2f90638-e183-11e7-b04a-902b34bb47a3";
            string pageName = "ReportViewerWithDifferentTypesOfCharacters";
            // In a verbatim string a doubled quote is one quote character and the backslash is
            // literal, so the search text holds a single quote, a single backslash and symbols
            // such as $, `, | and brackets, ending in Report12.
            string valueToSearch = @"$pecial $ymbol`!@#%^*(~)_+.,?\/|]""[';-:=Report12";
            // The grid's Character column is expected to show only the matched value; the array
            // has one element because exactly one row should survive the search.
            string[] expectedValueOnGridView = new string[] { @"$pecial $ymbol`!@#%^*(~)_+.,?\/|]""[';-:=Report12" };
            // Blurb and cell views show a row as three lines: the row name, the value, then {};
            // the line breaks inside the verbatim literal become part of the expected text, so
            // they must stay as they are.
            string[] expectedValueOnBlurbAndCellView = new string[] { @"AlphaNumericWithSpecialCharacterAndSpace
$pecial $ymbol`!@#%^*(~)_+.,?\/|]""[';-:=Report12
{}" };
            // The text list view shows the same three parts on one line, separated by single
            // spaces.
            string[] expectedValueOnTextListView = new string[] { @"AlphaNumericWithSpecialCharacterAndSpace $pecial $ymbol`!@#%^*(~)_+.,?\/|]""[';-:=Report12 {}" };

            // Every step below uses the driver handed to this callback through the HomePage built
            // from it.
            WebTestRunner.RunTest(driver =>
            {
                // The page is opened from the folder ID and page name declared above, and all four
                // viewer parts are looked up on it.
                HomePage homePage = new HomePage(driver, folderID, pageName);

                // The first part, fetched by its component ID, is used for the grid-first section
                // further down.
                ReportViewerPart reportViewerPageControl = homePage.GetComponentByID<ReportViewerPart>("ccada87a-87a3-4952-9ef6-c324c3023875");
                // Setting ReportViewMode puts the part in its starting view before the loaded
                // check; the failure message calls this the default view.
                reportViewerPageControl.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl.ReportViewer.GridView.IsViewLoaded(),
                    "Fail : Report data not loaded with GridView when default view is set as Grid View");

                // The second part is used for the blurb-first section.
                ReportViewerPart reportViewerPageControl2 = homePage.GetComponentByID<ReportViewerPart>("9840c563-6c87-45f4-8b79-78d130956920");
                reportViewerPageControl2.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl2.ReportViewer.BlurbView.IsViewLoaded(),
                    "Fail : Report data not loaded with BlurbView when default view is set as Blurb View");

                // The third part is used for the cells-first section.
                ReportViewerPart reportViewerPageControl3 = homePage.GetComponentByID<ReportViewerPart>("10789b08-2af5-4330-bc6a-37843771de41");
                reportViewerPageControl3.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl3.ReportViewer.CellView.IsViewLoaded(),
                    "Fail : Report data not loaded with GridView when default view is set as Cells View");

                // The fourth part is used for the text-list-first section.
                ReportViewerPart reportViewerPageControl4 = homePage.GetComponentByID<ReportViewerPart>("8c6440b0-ea57-4e9f-b33e-219b89ed11f9");
                reportViewerPageControl4.ReportViewer.ReportViewMode = ReportViewMode.Text;
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl4.ReportViewer.TextView.IsViewLoaded(),
                    "Fail : Report data not loaded with GridView when default view is set as Text List View");

                //Start to search in Grid Based View
                reportViewerPageControl.ReportViewer.ReportHeader.ClickOnSeachIcon();
                // One click on the search icon is expected to activate the search box.
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl.ReportViewer.ReportHeader.IsSearchBoxActive(),
                "Fail : Search box is not active after click on the Search Icon");

                
                // After a header refresh the test waits for the spinner, so the typing and row
                // click below happen on a settled grid.
                reportViewerPageControl.ReportViewer.ReportHeader.Refresh();
                reportViewerPageControl.ReportViewer.WaitUntilSpinnerGone();
                // The word number is typed but not submitted; the row click on the next line moves
                // focus out of the search box.
                reportViewerPageControl.ReportViewer.ReportHeader.EnterValueOnSearchBox("number");
                reportViewerPageControl.ReportViewer.GridView.SelectRowByText("AlphaNumericWithSpecialCharacterAndSpace");
                // Clicking the search icon again after the focus change should leave the box
                // empty, which means an unsubmitted value is discarded.
                reportViewerPageControl.ReportViewer.ReportHeader.ClickOnSeachIcon();
                // GetSearchBoxValue is read a second time while building the message, so the value
                // shown in a failure comes from that later read.
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl.ReportViewer.ReportHeader.GetSearchBoxValue() == "",
                    "Fail : Search box does not get clear when focusing out of the search box, Expected is an empty value and  actual : '" + reportViewerPageControl.ReportViewer.ReportHeader.GetSearchBoxValue() + "' ");

                // Searching report data on GridView with Value 
                reportViewerPageControl.ReportViewer.ReportHeader.SearchAndEnter(valueToSearch);
                // The spinner wait comes before row counting, so the count is taken on the
                // searched data rather than the previous result.
                reportViewerPageControl.ReportViewer.WaitUntilSpinnerGone();
                // Exactly one data row is expected, with up to 4 seconds to reach that count. Of
                // the five rows in the report (HtmlFormat,
                // AlphaNumericWithSpecialCharacterAndSpace, Alphabet, Number, SpecialCharacter),
                // only AlphaNumericWithSpecialCharacterAndSpace holds the searched value.
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(4)),
                   "Fail: RVSP : Data row count does not match when searching with combination of alphabet, number and special characters on Grid view");
                // The Character column is checked with the count 1 and the one-element array, so
                // the single surviving row must hold the exact search text.
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Character", 1, expectedValueOnGridView),
                    "Fail: RVSP: 'Character' column does not have expected row values when searching with combination of alphabet, number and special characters on Grid view");


                // The configuration menu is opened so that the state of its reset option can be
                // read.
                reportViewerPageControl.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // After a search has changed the view's settings, the reset option is expected to
                // be enabled.
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl.ReportViewer.ReportHeader.IsResetSettingEnabled(),
                "Fail : Reset setting option is disable after searching with combination of alphabet, number and special characters on Grid View");

                // Each view switch follows the same order: LoadView from the header, a spinner
                // wait, setting ReportViewMode, then a second spinner wait before any check.
                reportViewerPageControl.ReportViewer.ReportHeader.LoadView(ReportViewMode.Blurb);
            
                reportViewerPageControl.ReportViewer.WaitUntilSpinnerGone();
                reportViewerPageControl.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                reportViewerPageControl.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl.ReportViewer.BlurbView.IsViewLoaded(),
                    "Fail: Report is not loaded with blurb view after switching the from the grid view");
                // After switching from grid to blurb the search must still apply, so one row is
                // expected within 4 seconds; a failure reports the current NumberOfRows.
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl.ReportViewer.BlurbView.NumberOfRowsWithWait(1, TimeSpan.FromSeconds(4)),
                    $"Fail:  On blurb view report row data count does not match after searching with combination of alphabet, number and special characters on grid view and switching to blurb view. Expected row count: 1, but getting {reportViewerPageControl.ReportViewer.BlurbView.NumberOfRows} ");
                // AssertExpectedRowValues takes its own failure message and does the assertion
                // itself, comparing the blurb row against the three-line expected text.
                reportViewerPageControl.ReportViewer.BlurbView.AssertExpectedRowValues(expectedValueOnBlurbAndCellView, "Fail: RVSP: On blurb view data does not match when searching with combination of alphabet, number and special characters on grid view and switching to Blurb view");


                // Next switch in the grid-first sequence: Grid, Blurb, Cells.
                reportViewerPageControl.ReportViewer.ReportHeader.LoadView(ReportViewMode.Cells);

                reportViewerPageControl.ReportViewer.WaitUntilSpinnerGone();
                reportViewerPageControl.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                reportViewerPageControl.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl.ReportViewer.CellView.IsViewLoaded(),
                    "Fail: Report is not loaded with cell after switching the from the blurb view when default view is grid");
                // With only the count passed, NumberOfRowsWithWait uses whatever wait it defaults
                // to instead of the explicit 4 seconds used elsewhere.
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl.ReportViewer.CellView.NumberOfRowsWithWait(1),
                    $"Fail: On cell view report row data count does not match after searching with combination of alphabet, number and special characters on grid view and view switch is in sequence Grid>Blurb>Cell. Expected row count: 1, but getting {reportViewerPageControl.ReportViewer.CellView.NumberOfRows} ");
                // Cell view is expected to show the same three-line text as blurb view.
                reportViewerPageControl.ReportViewer.CellView.AssertExpectedRowValues(expectedValueOnBlurbAndCellView, "Fail: RVSP: On Cell view data does not match when searching with combination of alphabet, number and special characters on grid view and view switch is in sequence Grid>Blurb>Cell");

                // Last switch of the grid-first sequence, to the text list.
                reportViewerPageControl.ReportViewer.ReportHeader.LoadView(ReportViewMode.Text);

                reportViewerPageControl.ReportViewer.WaitUntilSpinnerGone();
                // Here the configuration icon is clicked after the spinner wait and before the
                // mode is set; the last switch of every section follows this order.
                reportViewerPageControl.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                reportViewerPageControl.ReportViewer.ReportViewMode = ReportViewMode.Text;
                reportViewerPageControl.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl.ReportViewer.TextView.IsViewLoaded(),
                    "Fail: Report is not loaded with text list view after switching the from the cell view when default view is grid");
                // IsNumberOfRowsMatched takes no timeout, so this check depends on the spinner
                // wait just above having finished.
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl.ReportViewer.TextView.IsNumberOfRowsMatched(1),
                    $"Fail: On text list view report row data count does not match after searching with combination of alphabet, number and special characters on grid view and view switch is in sequence Grid>Blurb>Cell>TextList. Expected row count: 1, but getting {reportViewerPageControl.ReportViewer.TextView.NumberOfRows} ");
                // The text list row must match the one-line form with space separators.
                reportViewerPageControl.ReportViewer.TextView.AssertExpectedRowValues(expectedValueOnTextListView, "Fail: RVSP: On text list view data does not match when searching with combination of alphabet, number and special characters on grid view and view switch is in sequence Grid>Blurb>Cell>TextList");


                //Start to search in Blurb Based View
                reportViewerPageControl2.ReportViewer.BlurbView.AssertExpectedRowValues(new string[]
                {
                   @"HtmlFormat
Zebra<abc>
{}",
                    @"AlphaNumericWithSpecialCharacterAndSpace
$pecial $ymbol`!@#%^*(~)_+.,?\/|]""[';-:=Report12
{}",@"Alphabet
abcdefghijklmnopqrstuvwxyz
{}",
                @"Number
1234567890
{}",
                @"SpecialCharacter
>~!@`$""%':;/*()-.=_|+] [#}{\^,?&<
{}"
                }, "Fail: RVSP: Data does not match");

                // The blurb part uses SearchAndSubmit rather than SearchAndEnter, with no spinner
                // wait afterwards; the 4-second wait in the row count on the next line allows time
                // for the result. The five-row baseline just above confirms the unsearched data
                // first.
                reportViewerPageControl2.ReportViewer.ReportHeader.SearchAndSubmit(valueToSearch);
                // The failure message ties this search to clicking the Refresh icon.
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl2.ReportViewer.BlurbView.NumberOfRowsWithWait(1, TimeSpan.FromSeconds(4)),
                "Fail: RVSP : On blurb view data row count does not match when searching with combination of alphabet, number and special characters on search box and clicking on the Refresh icon");
                // The single blurb row must match the same three-line text used for the grid-first
                // section.
                reportViewerPageControl2.ReportViewer.BlurbView.AssertExpectedRowValues(expectedValueOnBlurbAndCellView, "Fail: RVSP: Data does not match when searching with combination of alphabet, number and special characters on Blurb view");



                // Opening the configuration menu on the second part checks reset separately for
                // the blurb-first search.
                reportViewerPageControl2.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // Reset is expected to be enabled here too, after the blurb search.
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl2.ReportViewer.ReportHeader.IsResetSettingEnabled(),
                "Fail : Reset setting option is disable after searching with combination of alphabet, number and special characters on Blurb view");

                // The blurb-first sequence runs Blurb, TextList, Grid, Cells.
                reportViewerPageControl2.ReportViewer.ReportHeader.LoadView(ReportViewMode.Text);
                reportViewerPageControl2.ReportViewer.WaitUntilSpinnerGone();
                reportViewerPageControl2.ReportViewer.ReportViewMode = ReportViewMode.Text;
                reportViewerPageControl2.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl2.ReportViewer.TextView.IsViewLoaded(),
                    "Fail: Report is not loaded with text list view after switching the from the blurb view");
                // In this switch only the text list row count is checked, not its text.
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl2.ReportViewer.TextView.IsNumberOfRowsMatched(1),
                    $"Fail: On text list view, report row data count does not match after searching with combination of alphabet, number and special characters on blurb view and switching to text list view. Expected row count: 1, but getting {reportViewerPageControl2.ReportViewer.TextView.NumberOfRows} ");


                // The switch to grid uses the same LoadView, wait, set mode, wait order.
                reportViewerPageControl2.ReportViewer.ReportHeader.LoadView(ReportViewMode.Grid);

                reportViewerPageControl2.ReportViewer.WaitUntilSpinnerGone();
                reportViewerPageControl2.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewerPageControl2.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl2.ReportViewer.GridView.IsViewLoaded(),
                    "Fail: Report is not loaded with grid view after switching the from the text list view when default view is blurb");
                // The failure message reads GetDataRowsCount, since the grid exposes its count
                // through that method rather than a NumberOfRows property.
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl2.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(4)),
                    $"Fail:  On grid view, report row data count does not match after searching with combination of alphabet, number and special characters on blurb view and and view switch is in sequence Blurb>TextList>Grid. Expected row count: 1, but getting {reportViewerPageControl2.ReportViewer.GridView.GetDataRowsCount()} ");
                // The grid must still show only the searched value in its Character column after
                // two view switches.
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl2.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Character", 1, expectedValueOnGridView),
                    "Fail: RVSP: On grid view 'Character' column does not have expected row values when searching with combination of alphabet, number and special characters on blurb view and view switch is in sequence Blurb>TextList>Grid");


                // Last switch of the blurb-first sequence, to cells.
                reportViewerPageControl2.ReportViewer.ReportHeader.LoadView(ReportViewMode.Cells);

                reportViewerPageControl2.ReportViewer.WaitUntilSpinnerGone();
                // As in the other final switches, the configuration icon is clicked between the
                // spinner wait and setting the mode.
                reportViewerPageControl2.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                reportViewerPageControl2.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                reportViewerPageControl2.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl2.ReportViewer.CellView.IsViewLoaded(),
                    "Fail: Report is not loaded with layout based view after switching the from the grid view when default view is blurb");
                // NumberOfRowsWithWait runs with its default wait here as well.
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl2.ReportViewer.CellView.NumberOfRowsWithWait(1),
                    $"Fail: On cell view report row data count does not match after searching with combination of alphabet, number and special characters on blurb view and view switch is in sequence Blurb>TextList>Grid>Cell. Expected row count: 1, but getting {reportViewerPageControl2.ReportViewer.CellView.NumberOfRows} ");
                // The cell row must equal the three-line blurb and cell text.
                reportViewerPageControl2.ReportViewer.CellView.AssertExpectedRowValues(expectedValueOnBlurbAndCellView, "Fail: RVSP: On Cell view data does not match when searching with combination of alphabet, number and special characters on blurb view and view switch is in sequence Blurb>TextList>Grid>Cell");



                //Start to search in Cell Based View
                reportViewerPageControl3.ReportViewer.CellView.AssertExpectedRowValues(new string[]
               {
                     @"HtmlFormat
Zebra
{}",
                    @"AlphaNumericWithSpecialCharacterAndSpace
$pecial $ymbol`!@#%^*(~)_+.,?\/|]""[';-:=Report12
{}",@"Alphabet
abcdefghijklmnopqrstuvwxyz
{}",
                @"Number
1234567890
{}",
                @"SpecialCharacter
>~!@`$""%':;/*()-.=_|+] [#}{\^,?&<
{}"
               }, "Fail: RVSP: Data does not match");

                // The cell baseline just above expects the HtmlFormat row as plain Zebra, while
                // the blurb and text list baselines expect Zebra<abc>. The search itself uses
                // SearchAndEnter followed by a spinner wait.
                reportViewerPageControl3.ReportViewer.ReportHeader.SearchAndEnter(valueToSearch);
                reportViewerPageControl3.ReportViewer.WaitUntilSpinnerGone();
                // In this section the cell view is called the layout based view in the messages;
                // one row is expected.
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl3.ReportViewer.CellView.NumberOfRowsWithWait(1),
                "Fail: RVSP : Data row count does not match when searching with combination of alphabet, number and special characters on Layout Based View");
                // The searched cell row must match the shared three-line expected text.
                reportViewerPageControl3.ReportViewer.CellView.AssertExpectedRowValues(expectedValueOnBlurbAndCellView, "Fail: RVSP: Data does not match when searching with combination of alphabet, number and special characters on Layout Based view");




                // The configuration menu of the third part is opened to check reset after the
                // cells-first search.
                reportViewerPageControl3.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // Reset is expected to be enabled after the search on the cell view.
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl3.ReportViewer.ReportHeader.IsResetSettingEnabled(),
                "Fail : Reset setting option is disable after searching with combination of alphabet, number and special characters on Layout Based view");


                // The cells-first sequence runs Cells, Grid, TextList, Blurb.
                reportViewerPageControl3.ReportViewer.ReportHeader.LoadView(ReportViewMode.Grid);

                reportViewerPageControl3.ReportViewer.WaitUntilSpinnerGone();
                // No spinner wait follows this mode change; the loaded check and the 4-second
                // count wait below have to cover the load.
                reportViewerPageControl3.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl3.ReportViewer.GridView.IsViewLoaded(),
                    "Fail: Report is not loaded with grid view after switching the from the layout based view");
                // Only the grid row count is checked in this switch; the Character column is not
                // compared.
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl3.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(4)),
                    $"Fail:  On grid view, report row data count does not match after searching with combination of alphabet, number and special characters on layout based view and switching to grid view. Expected row count: 1, but getting {reportViewerPageControl3.ReportViewer.GridView.GetDataRowsCount()} ");


                // Switching to the text list uses the full LoadView, wait, set mode, wait order.
                reportViewerPageControl3.ReportViewer.ReportHeader.LoadView(ReportViewMode.Text);
                reportViewerPageControl3.ReportViewer.WaitUntilSpinnerGone();
                reportViewerPageControl3.ReportViewer.ReportViewMode = ReportViewMode.Text;
                reportViewerPageControl3.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl3.ReportViewer.TextView.IsViewLoaded(),
                    "Fail: Report is not loaded with text list view after switching the from the grid view when default view is cell view");
                // The row count is checked without a timeout, right after the spinner wait.
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl3.ReportViewer.TextView.IsNumberOfRowsMatched(1),
                    $"Fail: On text list view report row data count does not match after searching with combination of alphabet, number and special characters on cell view and view switch is in sequence Cell>Grid>TextList. Expected row count: 1, but getting {reportViewerPageControl3.ReportViewer.TextView.NumberOfRows} ");
                // The text list row must match the one-line form.
                reportViewerPageControl3.ReportViewer.TextView.AssertExpectedRowValues(expectedValueOnTextListView, "Fail: RVSP: On text list view data does not match when searching with combination of alphabet, number and special characters on Cell view and view switch is in sequence Cell>Grid>TextList");

                // Last switch of the cells-first sequence, to blurb.
                reportViewerPageControl3.ReportViewer.ReportHeader.LoadView(ReportViewMode.Blurb);

                reportViewerPageControl3.ReportViewer.WaitUntilSpinnerGone();

                // The configuration icon click sits between the spinner wait and setting the mode,
                // as in the other final switches.
                reportViewerPageControl3.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                reportViewerPageControl3.ReportViewer.ReportViewMode = ReportViewMode.Blurb;

                reportViewerPageControl3.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl3.ReportViewer.BlurbView.IsViewLoaded(),
                    "Fail: Report is not loaded with blurb view after switching the from the text list view when default view is cell view");
                // One blurb row is expected within 4 seconds after three view switches.
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl3.ReportViewer.BlurbView.NumberOfRowsWithWait(1, TimeSpan.FromSeconds(4)),
                    $"Fail: On blurb view report row data count does not match after searching with combination of alphabet, number and special characters on cell view and view switch is in sequence Cell>Grid>TextList>Blurb. Expected row count: 1, but getting {reportViewerPageControl3.ReportViewer.BlurbView.NumberOfRows} ");
                // The blurb row must still match the three-line expected text.
                reportViewerPageControl3.ReportViewer.BlurbView.AssertExpectedRowValues(expectedValueOnBlurbAndCellView, "Fail: RVSP: On blurb view data does not match when searching with combination of alphabet, number and special characters on cell view and view switch is in sequence Cell>Grid>TextList>Blurb");


                //Start to search in TextList Based View
                reportViewerPageControl4.ReportViewer.TextView.AssertExpectedRowValues(new string[]
              {
                   @"HtmlFormat Zebra<abc> {}",
                 
                   @"AlphaNumericWithSpecialCharacterAndSpace $pecial $ymbol`!@#%^*(~)_+.,?\/|]""[';-:=Report12 {}",
                   @"Alphabet abcdefghijklmnopqrstuvwxyz {}",
                 @"Number 1234567890 {}",
                  @"SpecialCharacter >~!@`$""%':;/*()-.=_|+] [#}{\^,?&< {}"
              }, "Fail: RVSP: Data does not match");

                // In the text list baseline just above, each of the five rows is one line of name,
                // value and {}. The search then runs with SearchAndEnter and a spinner wait.
                reportViewerPageControl4.ReportViewer.ReportHeader.SearchAndEnter(valueToSearch);
                reportViewerPageControl4.ReportViewer.WaitUntilSpinnerGone();
                // IsNumberOfRowsMatched has no wait of its own, so it depends on the spinner wait
                // just above.
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl4.ReportViewer.TextView.IsNumberOfRowsMatched(1),
                "Fail: RVSP : Data row count does not match when searching with combination of alphabet, number and special characters on Text List view");
                // The one remaining text list row must match the one-line expected text.
                reportViewerPageControl4.ReportViewer.TextView.AssertExpectedRowValues(expectedValueOnTextListView, "Fail: RVSP: Data does not match when searching with combination of alphabet, number and special characters on Text List view");


                // The configuration menu of the fourth part is opened to check reset after the
                // text list search.
                reportViewerPageControl4.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // Reset is expected to be enabled after searching on the text list view.
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl4.ReportViewer.ReportHeader.IsResetSettingEnabled(),
                "Fail : Reset setting option is disable after searching with combination of alphabet, number and special characters on Text List view");

                // The text-list-first sequence runs TextList, Cells, Grid, Blurb.
                reportViewerPageControl4.ReportViewer.ReportHeader.LoadView(ReportViewMode.Cells);

                reportViewerPageControl4.ReportViewer.WaitUntilSpinnerGone();
                reportViewerPageControl4.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                reportViewerPageControl4.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl4.ReportViewer.CellView.IsViewLoaded(),
                    "Fail: Report is not loaded with layout based view after switching the from the text list view");
                // Only the cell row count is checked in this switch, using the default wait.
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl4.ReportViewer.CellView.NumberOfRowsWithWait(1),
                    $"Fail: On cell view, report row data count does not match after searching with combination of alphabet, number and special characters on text list view and switching to cell view. Expected row count: 1, but getting {reportViewerPageControl4.ReportViewer.CellView.NumberOfRows} ");


                // The switch to grid follows the same LoadView, wait, set mode, wait order.
                reportViewerPageControl4.ReportViewer.ReportHeader.LoadView(ReportViewMode.Grid);

                reportViewerPageControl4.ReportViewer.WaitUntilSpinnerGone();
                reportViewerPageControl4.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewerPageControl4.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl4.ReportViewer.GridView.IsViewLoaded(),
                    "Fail: Report is not loaded with grid view after switching the from the cell view when default view is text list");
                // One grid data row is expected within 4 seconds; a failure reports
                // GetDataRowsCount.
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl4.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(4)),
                    $"Fail:  On grid view, report row data count does not match after searching with combination of alphabet, number and special characters on text list view and and view switch is in sequence TextList>Cell>Grid. Expected row count: 1, but getting {reportViewerPageControl4.ReportViewer.GridView.GetDataRowsCount()} ");
                // The Character column must hold only the searched value.
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl4.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Character", 1, expectedValueOnGridView),
                    "Fail: RVSP: On grid view 'Character' column does not have expected row values when searching with combination of alphabet, number and special characters on text list view and view switch is in sequence TextList>Cell>Grid");
                // Last switch of the whole test, to blurb on the fourth part.
                reportViewerPageControl4.ReportViewer.ReportHeader.LoadView(ReportViewMode.Blurb);

                reportViewerPageControl4.ReportViewer.WaitUntilSpinnerGone();
                // The configuration icon is clicked between the spinner wait and setting the mode,
                // matching the final switch of the other sections.
                reportViewerPageControl4.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                reportViewerPageControl4.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                reportViewerPageControl4.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl4.ReportViewer.BlurbView.IsViewLoaded(),
                    "Fail: Report is not loaded with blurb view after switching the from the grid view when default view is text list view");
                // One blurb row is expected within 4 seconds after the TextList, Cells, Grid,
                // Blurb sequence.
                FrameworkUnitTestAssertion.Assert(reportViewerPageControl4.ReportViewer.BlurbView.NumberOfRowsWithWait(1, TimeSpan.FromSeconds(4)),
                    $"Fail: On blurb view report row data count does not match after searching with combination of alphabet, number and special characters on text list view and view switch is in sequence TextList>Cell>Grid>Blurb. Expected row count: 1, but getting {reportViewerPageControl4.ReportViewer.BlurbView.NumberOfRows} ");
                // This final check confirms the text list search still holds in blurb view as the
                // three-line expected text.
                reportViewerPageControl4.ReportViewer.BlurbView.AssertExpectedRowValues(expectedValueOnBlurbAndCellView, "Fail: RVSP: On blurb view data does not match when searching with combination of alphabet, number and special characters on text list view and view switch is in sequence TextList>Cell>Grid>Blurb");




            });
        }
    }
}
