/*
 * Uses Selenium to drive the mobile portal's report viewer in text mode, with one NUnit test per
 * scenario: rows with the preview panel and 'Load more' paging, grouping and search, a CSV source,
 * and null-value display. Each test passes one lambda to WebTestRunner.RunTest, which supplies the
 * driver. Inside the lambda, a MobileHomePage is opened, a MobileReportViewerPart is fetched by
 * component id, and its ReportViewMode is set to Text before any TextView assertion runs.
 * WaitUntilSpinnerGone calls separate the actions from the checks. OverrideNullValue also starts a
 * flow through FlowEngine before the browser work and another one after it.
 */
using System;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Mobile;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Mobile_Portal
{
	[FrameworkUnitTestCategory("Mobile Portal", "Text View")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Major Bug", "S2187", Justification = "Contains tests")]
    [TestFixture]
    public class MobileTextViewTest
    {
		/// <summary>
		/// NUnit runs this once, before the first test in the fixture, not before each test.
		/// </summary>
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		#region Tests

		/// <summary>
		/// Covers three pages in one browser session: row text and the preview panel, then paging
		/// with 'Load more', then selecting and deselecting rows.
		/// </summary>
		[Test]
		public void BasicTest()
		{
			// The driver passed into the lambda is the only browser handle, and every page and
			// part object below is built on it.
			WebTestRunner.RunTest(driver =>			
			{
				var page = new MobileHomePage(driver, "38507448-f16f-11e8-b39c-902b34b816c8");
				// Waiting for the spinner before looking up the component keeps the lookup from
				// running while the page is still loading.
				page.WaitUntilSpinnerGone();

				MobileReportViewerPart rvPart = page.GetComponentByID<MobileReportViewerPart>("c2c0dd04-c2c0-4cc3-96fc-a10fa802c575");
				// Every TextView member used below comes after this switch to text mode.
				rvPart.ReportViewer.ReportViewMode = MobileReportViewMode.Text;
				FrameworkUnitTestAssertion.Assert(rvPart.ReportViewer.TextView.IsLoaded(), "Fail: report viewer is not loaded with default text view.");

				// Six rows are expected, and index 0 below is the first of them.
				rvPart.ReportViewer.TextView.AssertRowsCount(6, "Fail: Not getting expected rows count on text view.");
				// The derived fields pair with their sources: 52 is twice the age 26, and 4.21 is
				// the height 5.21 minus 1. Is Married False shows as No.
				string text = "First Name: Martina combine_text_fields: Martina Watson Age: 26 multiply_field_by_value: 52 Height: 5.210000000 subtract_field_by_value: 4.210000000 Date of Birth With Time: 11/26/2018 6:00:00 AM get_date: 11/26/2018 Time of Birth: 216000000000 timespan_custom_format_field: 6:00:00 Is Married: False yes_no_inline_field: No";
				rvPart.ReportViewer.TextView.AssertRowText(0, text, "Fail: Not getting expected text on first row of text view.");
				// For the row at index 3 the same rules give 32 × 2 = 64 and 5.56 − 1 = 4.56, and
				// True shows as Yes.
				text = "First Name: Smith combine_text_fields: Smith John Age: 32 multiply_field_by_value: 64 Height: 5.560000000 subtract_field_by_value: 4.560000000 Date of Birth With Time: 6/26/1991 5:00:00 AM get_date: 6/26/1991 Time of Birth: 180000000000 timespan_custom_format_field: 5:00:00 Is Married: True yes_no_inline_field: Yes";
				rvPart.ReportViewer.TextView.AssertRowText(3, text, "Fail: Not getting expected text on fourth row of text view.");

				//open Preview panel
				rvPart.ReportViewer.TextView.ClickOnRow(1);
				// The wait lets the panel finish loading before IsDisplayed is checked.
				page.WaitUntilSpinnerGone();

				FrameworkUnitTestAssertion.Assert(rvPart.ReportViewer.EntityPreviewPanel.IsDisplayed(), "Entity preview panel is not displayed, after clicking on second row of text view. ");
				// The expected title holds the same first name that was asserted for index 0
				// above.
				FrameworkUnitTestAssertion.Assert(rvPart.ReportViewer.EntityPreviewPanel.HasTitleContainsText("First Name: Martina"), "Fail: Title showing on entity preview panel does not contains expected text. Expected text - 'First Name: Martina' Title - " + rvPart.ReportViewer.EntityPreviewPanel.Title);
				rvPart.ReportViewer.EntityPreviewPanel.ClickOnDescriptionButton();
				string expectedText = "Last Name: Johnson";
				// The description is checked only after the description button has been clicked.
				FrameworkUnitTestAssertion.Assert(rvPart.ReportViewer.EntityPreviewPanel.HasEntityDescriptionContainsText(expectedText), "Fail: Second row's entity description does not contains expected text.  Expected text - '"+expectedText+"'.");
				
				// Reassigning page moves the test to a second home page. The rvPart variable is
				// then pointed at a report the failure message describes as having no grouping,
				// which is the case where paging is expected.
				page = new MobileHomePage(driver, "bd16385c-6fc2-11e9-a39e-902b34bb47a3");

				//verify 'Load more'
				rvPart = page.GetComponentByID<MobileReportViewerPart>("b7bf763c-a7e6-4f58-aa57-0ae98fc5fd55");
				
				rvPart.ReportViewer.ReportViewMode = MobileReportViewMode.Text;
				FrameworkUnitTestAssertion.Assert(rvPart.ReportViewer.TextView.IsLoaded(), "Fail: report viewer is not loaded with text view.");

				// The first load shows 50 rows, so index 49 below is the last of them, counted
				// from 0 as with index 0 above.
				rvPart.ReportViewer.TextView.AssertRowsCount(50, "Fail: On page load, not getting expected rows count on text view.");
				text = "Don't Torture A Duckling (Blue Underground)14.00Out";
				rvPart.ReportViewer.TextView.AssertRowText(49, text, "Fail: Not getting expected text on fifty-th row of text view.", 10);

				//fifty rows should get display on page load
				FrameworkUnitTestAssertion.Assert(rvPart.ReportViewer.TextView.HasLoadMoreLink(), "Fail: 'Load More..' link is not displayed on text view when it has more than 50 rows and no grouping is applied. ");

				//click on 'Load More...'
				rvPart.ReportViewer.TextView.ClickOnLoadMoreLink();
				// Rows are counted only after the part's spinner clears, so the count does not
				// read the list before the new rows arrive.
				rvPart.WaitUntilSpinnerGone();
				// Each click adds 50 rows: 50, then 100, then 150. Index 99 is the last row of the
				// second batch.
				rvPart.ReportViewer.TextView.AssertRowsCount(100, "Fail: Not getting expected rows count on text view, after clicking on 'Load More' link.");
				text = "Mirrachrome, Ghost Chrome & Crystal F/X39.00Out";
				rvPart.ReportViewer.TextView.AssertRowText(99, text, "Fail: Not getting expected text on hundred-th row of text view.", 10);
				FrameworkUnitTestAssertion.Assert(rvPart.ReportViewer.TextView.HasLoadMoreLink(), "Fail: 'Load More..' link is not displayed on text view when it has more than 100 rows and no grouping is applied. ");

				//click on 'Load More...'
				rvPart.ReportViewer.TextView.ClickOnLoadMoreLink();
				rvPart.WaitUntilSpinnerGone();
				rvPart.ReportViewer.TextView.AssertRowsCount(150, "Fail: Not getting expected rows count on text view, after clicking on 'Load More' link.");
				// The link is still expected after 150 rows. The test stops here without reaching
				// the end of the data.
				FrameworkUnitTestAssertion.Assert(rvPart.ReportViewer.TextView.HasLoadMoreLink(), "Fail: 'Load More..' link is not displayed on text view when it has more than 150 rows and no grouping is applied. ");

				// Column Filter Not Disabled for RuleOption(UsePreview)
				page = new MobileHomePage(driver, "3dab1e29-d2d6-11e8-b12d-e0d55e9239a6");
				page.WaitUntilSpinnerGone();

				MobileReportViewerPart rvPart1 = page.GetComponentByID<MobileReportViewerPart>("38408125-b2f4-42c9-b87a-044635f82576");
				rvPart1.ReportViewer.ReportViewMode = MobileReportViewMode.Text;
				FrameworkUnitTestAssertion.Assert(rvPart1.ReportViewer.TextView.IsLoaded(), "Fail: report viewer is not loaded with default text view.");

				// First Row
				// clicks On first Row
				rvPart1.ReportViewer.TextView.ClickOnRow(1);
				page.WaitUntilSpinnerGone();
				
				// The selection check takes a two-second timeout after the click.
				FrameworkUnitTestAssertion.Assert(rvPart1.ReportViewer.TextView.HasRowSelectedWithWait(1, TimeSpan.FromSeconds(2)), "Fail: First Row is not selected after click on it");
				FrameworkUnitTestAssertion.Assert(rvPart1.ReportViewer.EntityPreviewPanel.IsDisplayed(), "Entity preview panel is not displayed, after clicking on second row of text view. ");
				rvPart1.ReportViewer.EntityPreviewPanel.ClosePanel();
				page.WaitUntilSpinnerGone();
				// After ClosePanel both the panel and the selection are expected to be gone, so
				// one close ends the whole cycle.
				FrameworkUnitTestAssertion.Assert(!rvPart1.ReportViewer.EntityPreviewPanel.IsDisplayed(), "Entity preview panel is not closed, after clicking on second row of text view. ");
				FrameworkUnitTestAssertion.Assert(!rvPart1.ReportViewer.TextView.HasRowSelectedWithWait(1, TimeSpan.FromSeconds(2)), "Fail: Row is not DeSelected after click on it");

				// Second Row
				rvPart1.ReportViewer.TextView.ClickOnRow(2);
				// Row 2 is clicked only after row 1's panel is closed, so at most one row is
				// selected when each check runs.
				page.WaitUntilSpinnerGone();

				FrameworkUnitTestAssertion.Assert(rvPart1.ReportViewer.TextView.HasRowSelectedWithWait(2, TimeSpan.FromSeconds(2)), "Fail: Second Row is not selected after click on it");
				FrameworkUnitTestAssertion.Assert(rvPart1.ReportViewer.EntityPreviewPanel.IsDisplayed(), "Entity preview panel is not displayed, after clicking on second row of text view. ");
				rvPart1.ReportViewer.EntityPreviewPanel.ClosePanel();
				page.WaitUntilSpinnerGone();
				FrameworkUnitTestAssertion.Assert(!rvPart1.ReportViewer.EntityPreviewPanel.IsDisplayed(), "Entity preview panel is not closed, after clicking on second row of text view. ");
				FrameworkUnitTestAssertion.Assert(!rvPart1.ReportViewer.TextView.HasRowSelectedWithWait(2, TimeSpan.FromSeconds(2)), "Fail: Row is not DeSelected after click on it");

				// Third Row
				rvPart1.ReportViewer.TextView.ClickOnRow(3);
				page.WaitUntilSpinnerGone();

				// The third row repeats the same cycle of click, wait, selected check, panel
				// check, close, and deselected check.
				FrameworkUnitTestAssertion.Assert(rvPart1.ReportViewer.TextView.HasRowSelectedWithWait(3, TimeSpan.FromSeconds(2)), "Fail: Third Row is not selected after click on it");
				FrameworkUnitTestAssertion.Assert(rvPart1.ReportViewer.EntityPreviewPanel.IsDisplayed(), "Entity preview panel is not displayed, after clicking on second row of text view. ");
				rvPart1.ReportViewer.EntityPreviewPanel.ClosePanel();
				page.WaitUntilSpinnerGone();
				FrameworkUnitTestAssertion.Assert(!rvPart1.ReportViewer.EntityPreviewPanel.IsDisplayed(), "Entity preview panel is not closed, after clicking on second row of text view. ");
				FrameworkUnitTestAssertion.Assert(!rvPart1.ReportViewer.TextView.HasRowSelectedWithWait(3, TimeSpan.FromSeconds(2)), "Fail: Row is not DeSelected after click on it");

			});
		}

		/// <summary>
		/// Navigates through the left panel to a folder, then checks the text view's grouping,
		/// collapse and expand, and search filtering.
		/// </summary>
		[Test]
		public void GroupingAndSearchTest()
		{
			WebTestRunner.RunTest(driver =>
			{
				// This page is opened with two string arguments instead of a single id. The folder
				// under test is reached later through the left panel.
				MobileHomePage page = new MobileHomePage(driver, "INBOX_FOLDER_ID", "MyTaskList");
				page.WaitUntilSpinnerGone();

				//open left panel
				page.TopBar.ClickOnFolderDec();
				FrameworkUnitTestAssertion.Assert(page.LeftPanel.IsDisplayed(), "Fail: After clicking on folder dec icon present on top bar, left panel is not displayed. ");

				//search for 'Designer Page Filter Test' folder.
				page.LeftPanel.SearchText = "Designer Page Filter Test";
				// The search text must be set before HasFolder and OpenFolder are called, since
				// both look in the folder tree under that search.
				FrameworkUnitTestAssertion.Assert(page.LeftPanel.FolderTree.HasFolder("Designer Page Filter Test"), "Fail: 'Designer Page Filter Test' folder is not displayed on left panel's folder tree, when searching for 'Designer Page Filter Test' on left panel ."); 

				//open folder
				page.LeftPanel.FolderTree.OpenFolder("Designer Page Filter Test");
				page.WaitUntilSpinnerGone();
				// The header title is checked after the spinner wait, once the opened folder has
				// loaded.
				page.TopBar.AssertHeaderTitle("Designer Page Filter Test", "Fail: After search when clicking on 'Designer Page Filter Test' then not getting expected title on top bar's header.");

				//check search bar on text view
				MobileReportViewerPart rvPart = page.GetComponentByID<MobileReportViewerPart>("00614712-c614-4e46-91b8-61118e56033a");
				rvPart.ReportViewer.ReportViewMode = MobileReportViewMode.Text;
				FrameworkUnitTestAssertion.Assert(rvPart.ReportViewer.TextView.IsLoaded(), "Fail: report viewer is not loaded with default calendar view of 'Designer Page Filter Test' folder.");
				FrameworkUnitTestAssertion.Assert(rvPart.ReportViewer.TextView.HasSearchBar(), "Fail: Search bar is not displayed on text view of 'Designer Page Filter Test' folder.");
				// Eleven rows are expected, split across four groups.
				rvPart.ReportViewer.TextView.AssertRowsCount(11, "Fail: Not getting expected rows count on text view of 'Designer Page Filter Test' folder.");
				rvPart.ReportViewer.TextView.AssertGroupsCount(4, "Fail: Not getting expected groups count on text view of 'Designer Page Filter Test' folder.");

				//check grouping
				string groupText = "Entity Type Short Name: Form";
				FrameworkUnitTestAssertion.Assert(rvPart.ReportViewer.TextView.HasGroupContainingText(groupText), "Fail: Group having text '"+groupText+"' is not present on text view of 'Designer Page Filter Test' folder.");
				FrameworkUnitTestAssertion.Assert(rvPart.ReportViewer.TextView.HasGroupExpanded(groupText),"Fail: On page load, group having text '"+groupText+ "' present on text view of 'Designer Page Filter Test' folder is not expanded.");
				// Three of the eleven rows sit under the group whose text is "Entity Type Short
				// Name: Form".
				rvPart.ReportViewer.TextView.AssertRowCountOfGroup(groupText, 3, "Fail: Not getting expected row count present under group having text '" +groupText+ "' on text view of 'Designer Page Filter Test' folder.");

				//clicking on group text to collapse it.
				rvPart.ReportViewer.TextView.ClickOnGroup(groupText);
				// ClickOnGroup toggles the group. The first click collapses it and the second
				// expands it, so swapping the two assertions would break the test.
				FrameworkUnitTestAssertion.Assert(rvPart.ReportViewer.TextView.HasGroupCollapsed(groupText), "Fail: Group having text '"+groupText+ "' present on text view of 'Designer Page Filter Test' folder does not get collapsed after clicking on it.");

				//clicking on group text to expand it.
				rvPart.ReportViewer.TextView.ClickOnGroup(groupText);
				FrameworkUnitTestAssertion.Assert(rvPart.ReportViewer.TextView.HasGroupExpanded(groupText), "Fail: Group having text '"+groupText+ "' present on text view of 'Designer Page Filter Test' folder does not get expanded after clicking on it.");
				
				//check searching
				rvPart.ReportViewer.TextView.SearchText = "Text";
				// Searching for "Text" leaves 2 rows, and the row at index 1 is expected to be
				// "SimpleTextboxRule [Rule]".
				rvPart.ReportViewer.TextView.AssertRowsCount(2, "Fail: After searching for 'Text' not getting expected rows count on text view of 'Designer Page Filter Test' folder.");
				rvPart.ReportViewer.TextView.AssertRowText(1, "SimpleTextboxRule [Rule]", "Fail: After searching for 'Text' not getting expected text on second row present on text view of 'Designer Page Filter Test' folder.");

				//no data sgould displayed
				rvPart.ReportViewer.TextView.SearchText = "ABCD";
				// A term with no match is expected to show the no-data message instead of an empty
				// list.
				FrameworkUnitTestAssertion.Assert(rvPart.ReportViewer.TextView.HasNoDataToDisplay(), "Fail: After searching for 'ABCD' not getting 'No Data To Display' message on text view of 'Designer Page Filter Test' folder.");
				
				//check case insensitive search
				rvPart.ReportViewer.TextView.SearchText = "simple";
				// After "ABCD" gave no rows, "simple" is expected to give 3, so each SearchText
				// assignment replaces the earlier term instead of adding to it.
				rvPart.ReportViewer.TextView.AssertRowsCount(3, "Fail: After searching for 'simple' not getting expected rows count on text view of 'Designer Page Filter Test' folder.");
			});
		}

		/// <summary>
		/// Checks a report viewer backed by a CSV source, after switching it from its default view
		/// into text mode.
		/// </summary>
		[Test]
		public void CSV_ExcelDataSourceTest()
		{
			WebTestRunner.RunTest(driver =>
			{

				MobileHomePage page = new MobileHomePage(driver, "85ba09fd-c0b6-11e8-b123-e0d55e9239a6");
				page.WaitUntilSpinnerGone();

				//check csv
				MobileReportViewerPart rvPart1 = page.GetComponentByID<MobileReportViewerPart>("0705ee83-a040-4cdd-91ca-6e7aa9725656");
				rvPart1.ReportViewer.ReportViewMode = MobileReportViewMode.Text;
				FrameworkUnitTestAssertion.Assert(rvPart1.ReportViewer.TextView.IsLoaded(), "Fail: report viewer is not loaded in text view when default view is grid.");
				// Six rows are expected, and indexes 1 and 5 below are the second and sixth rows.
				rvPart1.ReportViewer.TextView.AssertRowsCount(6, "Fail: Not getting expected rows count on text view.");
				string text = "Age of Jane Doe is 20";
				rvPart1.ReportViewer.TextView.AssertRowText(1, text, "Fail: Not getting expected text on second row of text view.");
				// At index 5 the expected text has two spaces after "of" and nothing after "is".
				// At index 1 those places hold a first name and an age.
				text = "Age of  Warner is";
				rvPart1.ReportViewer.TextView.AssertRowText(5, text, "Fail: Not getting expected text on sixth row of text view.");
			});
		}

		/// <summary>
		/// Compares three report viewers on one page that differ in how a null value in the
		/// "Specific of" field is displayed.
		/// </summary>
		[Test]
		public void OverrideNullValue()
		{
			// This call sits outside the try block, so if it throws, the finally block never runs
			// and the second flow is not started.
			FlowEngine.Start("58e594c0-b393-11e9-9eb4-902b34b80ee3");
			try
			{
				WebTestRunner.RunTest(driver =>
				{
					MobileHomePage page = new MobileHomePage(driver, "0f848725-b396-11e9-9eb4-902b34b80ee3");
					page.WaitUntilSpinnerGone();

					MobileReportViewerPart reportViewerWithOverride = page.GetComponentByID<MobileReportViewerPart>("9ff5b632-b378-471a-909c-81d146b81c81");
					// All three viewers are switched to text mode before any of them is asserted.
					reportViewerWithOverride.ReportViewer.ReportViewMode = MobileReportViewMode.Text;

					MobileReportViewerPart reportViewerWithDefault = page.GetComponentByID<MobileReportViewerPart>("9757cde0-6b36-404e-ba6f-9e7f145a18d5");
					reportViewerWithDefault.ReportViewer.ReportViewMode = MobileReportViewMode.Text;

					MobileReportViewerPart reportViewerWithEmptyString = page.GetComponentByID<MobileReportViewerPart>("16369099-d58b-45d2-b6cf-75c1e62758ce");
					reportViewerWithEmptyString.ReportViewer.ReportViewMode = MobileReportViewMode.Text;

					FrameworkUnitTestAssertion.Assert(reportViewerWithOverride.ReportViewer.TextView.IsLoaded(), "Fail: Report viewer with override null value does not loaded with text view.");
					FrameworkUnitTestAssertion.Assert(reportViewerWithDefault.ReportViewer.TextView.IsLoaded(), "Fail: Report viewer with default null value does not loaded with text view.");
					FrameworkUnitTestAssertion.Assert(reportViewerWithEmptyString.ReportViewer.TextView.IsLoaded(), "Fail: Report viewer with empty value does not loaded with text view.");

					// In all three viewers rows 0, 2 and 4 are identical. Only rows 1 and 3
					// differ.
					string text = "Type Name: Cotton" + " " + "Specific of: Woven";
					reportViewerWithOverride.ReportViewer.TextView.AssertRowText(0, text, "Fail: Not getting expected text on second row of text view.");
					// The override viewer shows "Not used mostly" in rows 1 and 3.
					text = "Type Name: Rayon" + " " + "Specific of: Not used mostly";
					reportViewerWithOverride.ReportViewer.TextView.AssertRowText(1, text, "Fail: Not getting expected text on second row of text view.");
					text = "Type Name: Linen" + " " + "Specific of: Stretch";
					reportViewerWithOverride.ReportViewer.TextView.AssertRowText(2, text, "Fail: Not getting expected text on second row of text view.");
					text = "Type Name: Denim" + " " + "Specific of: Not used mostly";
					reportViewerWithOverride.ReportViewer.TextView.AssertRowText(3, text, "Fail: Not getting expected text on second row of text view.");
					text = "Type Name: Silk" + " " + "Specific of: Natural";
					reportViewerWithOverride.ReportViewer.TextView.AssertRowText(4, text, "Fail: Not getting expected text on second row of text view.");
					
					text = "Type Name: Cotton" + " " + "Specific of: Woven";
					reportViewerWithDefault.ReportViewer.TextView.AssertRowText(0, text, "Fail: Not getting expected text on second row of text view.");
					// The default viewer shows "Null" in the same two rows.
					text = "Type Name: Rayon" + " " + "Specific of: Null";
					reportViewerWithDefault.ReportViewer.TextView.AssertRowText(1, text, "Fail: Not getting expected text on second row of text view.");
					text = "Type Name: Linen" + " " + "Specific of: Stretch";
					reportViewerWithDefault.ReportViewer.TextView.AssertRowText(2, text, "Fail: Not getting expected text on second row of text view.");
					text = "Type Name: Denim" + " " + "Specific of: Null";
					reportViewerWithDefault.ReportViewer.TextView.AssertRowText(3, text, "Fail: Not getting expected text on second row of text view.");
					text = "Type Name: Silk" + " " + "Specific of: Natural";
					reportViewerWithDefault.ReportViewer.TextView.AssertRowText(4, text, "Fail: Not getting expected text on second row of text view.");

					text = "Type Name: Cotton" + " " + "Specific of: Woven";
					reportViewerWithEmptyString.ReportViewer.TextView.AssertRowText(0, text, "Fail: Not getting expected text on second row of text view.");
					// The empty-string viewer shows nothing after "Specific of:" in rows 1 and 3.
					text = "Type Name: Rayon" + " " + "Specific of:";
					reportViewerWithEmptyString.ReportViewer.TextView.AssertRowText(1, text, "Fail: Not getting expected text on second row of text view.");
					text = "Type Name: Linen" + " " + "Specific of: Stretch";
					reportViewerWithEmptyString.ReportViewer.TextView.AssertRowText(2, text, "Fail: Not getting expected text on second row of text view.");
					text = "Type Name: Denim" + " " + "Specific of:";
					reportViewerWithEmptyString.ReportViewer.TextView.AssertRowText(3, text, "Fail: Not getting expected text on second row of text view.");
					text = "Type Name: Silk" + " " + "Specific of: Natural";
					reportViewerWithEmptyString.ReportViewer.TextView.AssertRowText(4, text, "Fail: Not getting expected text on second row of text view.");
				});
			}
			finally
			{
				// The finally block starts this second flow whether RunTest returns or throws, so
				// it runs even when an assertion fails.
				FlowEngine.Start("98f14a6e-b396-11e9-9eb4-902b34b80ee3");
			}
		}

	#endregion

	}
}
