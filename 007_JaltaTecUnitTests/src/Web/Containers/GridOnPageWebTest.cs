/*
 * Selenium tests that open layout pages, find grid containers by their data-component-id
 * attribute, and compare rendered pixel sizes of the containers, their table rows and their cells
 * with fixed expected values. Each test logs in through LoginUserAndRunTest and wraps the runner's
 * driver in a 60-second WebDriverWait. It then shows a page through GoToPage and measures sizes
 * through two helpers. Each helper checks one row height or cell width against an expected value
 * with the 2px tolerance of IsEqual and returns the measured value. The caller sums those values
 * and compares the sum with the container's own measured size. Size checks are passed to one
 * ExceptionHolder per test, whose Assert is called as the last step; the null checks on containers
 * are called directly.
 */
namespace JaltaTec.UnitTests.Web.Containers {
	using System;
	using TorveNor.Utilities.FrameworkUnitTests; 
	using NUnit.Framework;
	using OpenQA.Selenium; 
	using OpenQA.Selenium.Remote;
	using OpenQA.Selenium.Support.UI;

	using JaltaTec.UnitTests.Web.Extenders;
	using JaltaTec.UnitTests.Web.PageModels;
	using static JaltaTec.UnitTests.Web.WebTestRunner;

	/// <summary>
	/// The fixture declares no fields, so the tests share no state; each test builds its own wait
	/// object, page and ExceptionHolder inside its own lambda.
	/// </summary>
	[FrameworkUnitTestCategory("Page Controls", "Page Layouts")]
	[TestFixture]
	class GridOnPageWebTest {


		#region Set-up
		/// <summary>
		/// NUnit runs this once before the first test of the fixture, so the Selenium configuration
		/// is checked once for all seven tests rather than before each one.
		/// </summary>
		[OneTimeSetUp]
		public void Init() {
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}
		#endregion
		#region Tests
		
		/// <summary>
		/// Checks the row heights of four containers on the 'Grid Layout on Page' page. Each
		/// container's total height must match exactly, each row must fall within 2px of its
		/// expected height, and the sum of the measured rows must fall within 2px of the measured
		/// container height.
		/// </summary>
		[Test]
		public void GridOnPageContainerRowTest() {
			// LoginUserAndRunTest supplies the driver for the logged-in session; every lookup and
			// check in this lambda, including the final exceptions.Assert(), runs against that
			// driver.
			LoginUserAndRunTest(driverUnderTest => {

				// All element lookups below go through this wait object, created with a 60-second
				// timeout, rather than through the raw driver. Note that the local named driver is
				// the wait, while driverUnderTest is the RemoteWebDriver itself.
				WebDriverWait driver = new WebDriverWait(driverUnderTest, TimeSpan.FromSeconds(60));
				
				// Called before any lookup, so every selector that follows expects the named page
				// to be the one shown in the browser.
				GoToPage(driverUnderTest, "Grid Layout on Page");
				// A single holder takes every size check in this test and is asserted only once,
				// at the end of the lambda; checks for all four containers share it.
				var exceptions = new ExceptionHolder();

				// Matched against the data-component-id attribute of the container element.
				// GridOnPageContainerColumnTest measures the same container again, for width.
				var firstSectionIdOfGridContainer = "cca8b62d-e990-4c9d-ae06-efcdb03801b0";

				// Finds the container element itself; the row helper builds its own selector under
				// the same attribute to reach the rows inside it.
				IWebElement firstGridContainer = driver.GetElementByCssSelector($"[data-component-id={firstSectionIdOfGridContainer}]");
				// Called directly rather than through exceptions.Execute, unlike the size checks.
				// The next line reads Size from this element, so the element has to be present.
				FrameworkUnitTestAssertion.AssertNotNull(firstGridContainer, "Failed : 'first' Grid container not found on page");
				// Size is the rendered size the browser reports, in whole pixels as an int. The
				// same value is compared first with 200 and later with the summed rows.
				var firstGridContainerHeight = firstGridContainer.Size.Height;
				// The container height must be exactly 200 (int Equals, no tolerance), which is
				// also the total of the expected rows 50 + 100 + 50.
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(firstGridContainerHeight.Equals(200), "Fail : Height of container not matched. Expected height is '200' but getting {0}", firstGridContainerHeight));

				var rowNumberOfFirstGridcontainer1 = 0;
				var heightOfRowNumberOfFirstGridcontainer1 = 50;
				// Row indices are zero-based positions among the direct tr children of the
				// container's first dp-grid table. The helper checks the measured height against
				// 50 within 2px and returns the measured value, not the expected one.
				var rowHeightOfFirstGridcontainer1 = GetRowHeightOfGridContainerOnPage(driver, firstSectionIdOfGridContainer,rowNumberOfFirstGridcontainer1, heightOfRowNumberOfFirstGridcontainer1, exceptions);

				var rowNumberOfFirstGridcontainer2 = 1;
				var heightOfRowNumberOfFirstGridcontainer2 = 100;
				var rowHeightOfFirstGridcontainer2 = GetRowHeightOfGridContainerOnPage(driver, firstSectionIdOfGridContainer, rowNumberOfFirstGridcontainer2, heightOfRowNumberOfFirstGridcontainer2, exceptions);

				var rowNumberOfFirstGridcontainer3 = 2;
				var heightOfRowNumberOfFirstGridcontainer3 = 50;
				var rowHeightOfFirstGridcontainer3 = GetRowHeightOfGridContainerOnPage(driver, firstSectionIdOfGridContainer, rowNumberOfFirstGridcontainer3, heightOfRowNumberOfFirstGridcontainer3, exceptions);

				// Sums the measured heights, so small errors add up. For example, rows of 52, 102
				// and 52 each pass their own check, but their sum of 206 fails against a container
				// of 200.
				var totalRowHeightOfFirstGridContainer = rowHeightOfFirstGridcontainer1 + rowHeightOfFirstGridcontainer2 + rowHeightOfFirstGridcontainer3;
				// Compares the row sum with the measured container height rather than with 200, so
				// this check tests that the rows fill the container; it uses the 2px slack of
				// IsEqual.
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(totalRowHeightOfFirstGridContainer, firstGridContainerHeight), $"Fail : Expected grid container height is '{firstGridContainerHeight}' but getting '{totalRowHeightOfFirstGridContainer}'"));



				// Second container. The rows below expect four rows, 20 + 60 + 120 + 30 = 230.
				var secondSectionIdOfGridContainer = "05526782-f851-4fd6-9076-895c4c748fe7";
				IWebElement secondGridContainer = driver.GetElementByCssSelector($"[data-component-id={secondSectionIdOfGridContainer}]");
				FrameworkUnitTestAssertion.AssertNotNull(secondGridContainer, "Failed : 'second' Grid container not found on page");
				var secondGridContainerHeight = secondGridContainer.Size.Height;
				// The condition requires exactly 230, which matches the sum of the four expected
				// row heights below.
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(secondGridContainerHeight.Equals(230), "Fail : Height of container not matched. Expected height is '250' but getting {0}", secondGridContainerHeight));

				var rowNumberOfSecondGridcontainer1 = 0;
				var heightOfRowNumberOfSecondGridcontainer1 = 20;
				var rowHeightOfSecondGridcontainer1 = GetRowHeightOfGridContainerOnPage(driver, secondSectionIdOfGridContainer, rowNumberOfSecondGridcontainer1, heightOfRowNumberOfSecondGridcontainer1, exceptions);

				var rowNumberOfSecondGridcontainer2 = 1;
				var heightOfRowNumberOfSecondGridcontainer2 = 60;
				var rowHeightOfSecondGridcontainer2 = GetRowHeightOfGridContainerOnPage(driver, secondSectionIdOfGridContainer, rowNumberOfSecondGridcontainer2, heightOfRowNumberOfSecondGridcontainer2, exceptions);

				var rowNumberOfSecondGridcontainer3 = 2;
				var heightOfRowNumberOfSecondGridcontainer3 = 120;
				var rowHeightOfSecondGridcontainer3 = GetRowHeightOfGridContainerOnPage(driver, secondSectionIdOfGridContainer, rowNumberOfSecondGridcontainer3, heightOfRowNumberOfSecondGridcontainer3, exceptions);

				var rowNumberOfSecondGridcontainer4 = 3;
				var heightOfRowNumberOfSecondGridcontainer4 = 30;
				var rowHeightOfSecondGridcontainer4 = GetRowHeightOfGridContainerOnPage(driver, secondSectionIdOfGridContainer, rowNumberOfSecondGridcontainer4, heightOfRowNumberOfSecondGridcontainer4, exceptions);

				// The four measured rows are added in index order; IsEqual then lets the sum
				// differ from the container height by up to 2px in either direction.
				var totalRowHeightOfSecondGridContainer = rowHeightOfSecondGridcontainer1 + rowHeightOfSecondGridcontainer2 + rowHeightOfSecondGridcontainer3 + rowHeightOfSecondGridcontainer4;
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(totalRowHeightOfSecondGridContainer, secondGridContainerHeight), $"Fail : Expected grid container height is '{secondGridContainerHeight}' but getting '{totalRowHeightOfSecondGridContainer}'"));


				// Third container. Its expected rows are 20 + 60 + 140 + 30 = 250, so it differs
				// from the second container only in the row at index 2.
				var thirdSectionIdOfGridContainer = "b37d8edd-0e95-4ad3-9b4f-83bf28964052";
				IWebElement thirdGridContainer = driver.GetElementByCssSelector($"[data-component-id={thirdSectionIdOfGridContainer}]");
				FrameworkUnitTestAssertion.AssertNotNull(thirdGridContainer, "Failed : 'third' Grid container not found on page");
				var thirdGridContainerHeight = thirdGridContainer.Size.Height;
				// Exact check against 250, the total of the expected row heights below.
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(thirdGridContainerHeight.Equals(250), "Fail : Height of container not matched. Expected height is '250' but getting {0}", thirdGridContainerHeight));

				var rowNumberOfThirdGridcontainer1 = 0;
				var heightOfRowNumberOfThirdGridcontainer1 = 20;
				var rowHeightOfThirdGridcontainer1 = GetRowHeightOfGridContainerOnPage(driver, thirdSectionIdOfGridContainer, rowNumberOfThirdGridcontainer1, heightOfRowNumberOfThirdGridcontainer1, exceptions);

				var rowNumberOfThirdGridcontainer2 = 1;
				var heightOfRowNumberOfThirdGridcontainer2 = 60;
				var rowHeightOfThirdGridcontainer2 = GetRowHeightOfGridContainerOnPage(driver, thirdSectionIdOfGridContainer, rowNumberOfThirdGridcontainer2, heightOfRowNumberOfThirdGridcontainer2, exceptions);

				var rowNumberOfThirdGridcontainer3 = 2;
				var heightOfRowNumberOfThirdGridcontainer3 = 140;
				var rowHeightOfThirdGridcontainer3 = GetRowHeightOfGridContainerOnPage(driver, thirdSectionIdOfGridContainer, rowNumberOfThirdGridcontainer3, heightOfRowNumberOfThirdGridcontainer3, exceptions);

				var rowNumberOfThirdGridcontainer4 = 3;
				var heightOfRowNumberOfThirdGridcontainer4 = 30;
				var rowHeightOfThirdGridcontainer4 = GetRowHeightOfGridContainerOnPage(driver, thirdSectionIdOfGridContainer, rowNumberOfThirdGridcontainer4, heightOfRowNumberOfThirdGridcontainer4, exceptions);

				// Four rows summed. Adding or removing a row index in this block also requires
				// changing this sum and the exact total checked above.
				var totalRowHeightOfThirdGridContainer = rowHeightOfThirdGridcontainer1 + rowHeightOfThirdGridcontainer2 + rowHeightOfThirdGridcontainer3 + rowHeightOfThirdGridcontainer4;
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(totalRowHeightOfThirdGridContainer, thirdGridContainerHeight), $"Fail : Expected grid container height is '{thirdGridContainerHeight}' but getting '{totalRowHeightOfThirdGridContainer}'"));



				// GridOnPageContainerColumnTest measures this same container as its third, and
				// GridOnPageEmptyGridCellTest measures it on its own. Here its rows 20 + 20 + 90
				// give the expected 130.
				var fourthSectionIdOfGridContainer = "9dc3fb32-5f6f-411a-9a4e-454939e3eb52";
				IWebElement fourthGridContainer = driver.GetElementByCssSelector($"[data-component-id={fourthSectionIdOfGridContainer}]");
				FrameworkUnitTestAssertion.AssertNotNull(fourthGridContainer, "Failed : 'third' Grid container not found on page");
				var fourthGridContainerHeight = fourthGridContainer.Size.Height;
				// Exact height of 130, equal to the three expected rows below.
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(fourthGridContainerHeight.Equals(130), "Fail : Height of container not matched. Expected height is '130' but getting {0}", fourthGridContainerHeight));

				var rowNumberOfFourthGridcontainer1 = 0;
				var heightOfRowNumberOfFourthcontainer1 = 20;
				var rowHeightOfFourthGridcontainer1 = GetRowHeightOfGridContainerOnPage(driver, fourthSectionIdOfGridContainer, rowNumberOfFourthGridcontainer1, heightOfRowNumberOfFourthcontainer1, exceptions);

				var rowNumberOfFourthGridcontainer2 = 1;
				var heightOfRowNumberOfFourthcontainer2 = 20;
				var rowHeightOfFourthGridcontainer2 = GetRowHeightOfGridContainerOnPage(driver, fourthSectionIdOfGridContainer, rowNumberOfFourthGridcontainer2, heightOfRowNumberOfFourthcontainer2, exceptions);

				var rowNumberOfFourthGridcontainer3 = 2;
				var heightOfRowNumberOfFourthcontainer3 = 90;
				var rowHeightOfFourthGridcontainer3 = GetRowHeightOfGridContainerOnPage(driver, fourthSectionIdOfGridContainer, rowNumberOfFourthGridcontainer3, heightOfRowNumberOfFourthcontainer3, exceptions);

				// Only three rows are summed for this container, matching the three row indices
				// measured above.
				var totalRowHeightOfFourthGridContainer = rowHeightOfFourthGridcontainer1 + rowHeightOfFourthGridcontainer2 + rowHeightOfFourthGridcontainer3;
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(totalRowHeightOfFourthGridContainer, fourthGridContainerHeight), $"Fail : Expected grid container height is '{fourthGridContainerHeight}' but getting '{totalRowHeightOfFourthGridContainer}'"));

				// Called last, after every exceptions.Execute call for the four containers. A
				// check added after this line would fall outside the holder's single assertion.
				exceptions.Assert();
								
			});

		}
		/// <summary>
		/// Checks the column widths of three containers on the 'Grid Layout on Page' page. Each
		/// column is measured as one td in row index 1 of the container's grid table, and each
		/// container must be exactly 500px wide.
		/// </summary>
		[Test]
		public void GridOnPageContainerColumnTest()
		{
			LoginUserAndRunTest(driverUnderTest => {

				WebDriverWait driver = new WebDriverWait(driverUnderTest, TimeSpan.FromSeconds(60));

				GoToPage(driverUnderTest, "Grid Layout on Page");
				var exceptions = new ExceptionHolder();

				// The same container the row test measures first, now checked for width.
				var firstSectionIdOfGridContainer = "cca8b62d-e990-4c9d-ae06-efcdb03801b0";

				IWebElement firstGridContainer = driver.GetElementByCssSelector($"[data-component-id={firstSectionIdOfGridContainer}]");

				FrameworkUnitTestAssertion.AssertNotNull(firstGridContainer, "Failed : 'First Grid container' not found on page");

				var firstGridContainerWidth = firstGridContainer.Size.Width;
				// Exact width of 500 with no tolerance, equal to the expected columns 100 + 300 +
				// 60 + 40.
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(firstGridContainerWidth.Equals(500), "Fail : Width of container not matched. Expected width is '500' but getting {0}", 
					firstGridContainerWidth));

				var columnNumberOfFirstGridcontainer1 = 0;
				var widthOfColumnNumberOfFirstGridContainer1 = 100;
				// The literal 1 is the row index whose cells are measured. Each column's width is
				// taken from a single cell: the td at index columnNumber in that row.
				var columnWidthOfFirstGridcontainer1 = AssertAndGetGridContainerColumnWidth(driver, firstSectionIdOfGridContainer, columnNumberOfFirstGridcontainer1, 
					1, widthOfColumnNumberOfFirstGridContainer1, exceptions);

				var columnNumberOfFirstGridcontainer2 = 1;
				var widthOfColumnNumberOfFirstGridContainer2 = 300;
				var columnWidthOfFirstGridcontainer2 = AssertAndGetGridContainerColumnWidth(driver, firstSectionIdOfGridContainer, columnNumberOfFirstGridcontainer2,
					1, widthOfColumnNumberOfFirstGridContainer2, exceptions);

				var columnNumberOfFirstGridcontainer3 = 2;
				var widthOfColumnNumberOfFirstGridContainer3 = 60;
				var columnWidthOfFirstGridcontainer3 = AssertAndGetGridContainerColumnWidth(driver, firstSectionIdOfGridContainer, columnNumberOfFirstGridcontainer3,
					1, widthOfColumnNumberOfFirstGridContainer3, exceptions);

				var columnNumberOfFirstGridcontainer4 = 3;
				var widthOfColumnNumberOfFirstGridContainer4= 40;
				var columnWidthOfFirstGridcontainer4 = AssertAndGetGridContainerColumnWidth(driver, firstSectionIdOfGridContainer, columnNumberOfFirstGridcontainer4,
					1, widthOfColumnNumberOfFirstGridContainer4, exceptions);

				// The four measured cell widths are summed and compared below with the measured
				// container width within 2px.
				var totalWidthOfFirstGridContainer = columnWidthOfFirstGridcontainer1 + columnWidthOfFirstGridcontainer2 + columnWidthOfFirstGridcontainer3+ columnWidthOfFirstGridcontainer4;
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(totalWidthOfFirstGridContainer, firstGridContainerWidth), $"Fail : Expected grid container width is '{firstGridContainerWidth}' but getting '{totalWidthOfFirstGridContainer}'"));



				// This id is the container the row test measures fourth; here it is the third
				// container checked for width.
				var thirdSectionIdOfGridContainer = "9dc3fb32-5f6f-411a-9a4e-454939e3eb52";

				IWebElement thirdGridContainer = driver.GetElementByCssSelector($"[data-component-id={thirdSectionIdOfGridContainer}]");

				FrameworkUnitTestAssertion.AssertNotNull(thirdGridContainer, "Failed : 'third' Grid container not found on page");

				var thirdGridContainerWidth = thirdGridContainer.Size.Width;
				// Exact width of 500, matching the expected columns 50 + 50 + 250 + 150.
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(thirdGridContainerWidth.Equals(500), "Fail : Width of container not matched. Expected width is '500' but getting {0}", thirdGridContainerWidth));

				var columnNumberOfThirdGridcontainer1 = 0;
				var widthOfColumnNumberOfThirdGridContainer1 = 50;
				var columnWidthOfThirdGridcontainer1 = AssertAndGetGridContainerColumnWidth(driver, thirdSectionIdOfGridContainer, columnNumberOfThirdGridcontainer1,
					1, widthOfColumnNumberOfThirdGridContainer1, exceptions);

				var columnNumberOfThirdGridcontainer2 = 1;
				var widthOfColumnNumberOfThirdGridContainer2 = 50;
				var columnWidthOfThirdGridcontainer2 = AssertAndGetGridContainerColumnWidth(driver, thirdSectionIdOfGridContainer, columnNumberOfThirdGridcontainer2,
					1, widthOfColumnNumberOfThirdGridContainer2, exceptions);

				var columnNumberOfThirdGridcontainer3 = 2;
				var widthOfColumnNumberOfThirdGridContainer3 = 250;
				var columnWidthOfThirdGridcontainer3 = AssertAndGetGridContainerColumnWidth(driver, thirdSectionIdOfGridContainer, columnNumberOfThirdGridcontainer3,
					1, widthOfColumnNumberOfThirdGridContainer3, exceptions);

				var columnNumberOfThirdGridcontainer4 = 3;
				var widthOfColumnNumberOfThirdGridContainer4 = 150;
				var columnWidthOfThirdGridcontainer4 = AssertAndGetGridContainerColumnWidth(driver, thirdSectionIdOfGridContainer, columnNumberOfThirdGridcontainer4,
					1, widthOfColumnNumberOfThirdGridContainer4, exceptions);

				// The sum of four measured cells is compared with the measured width of the same
				// container, within 2px.
				var totalWidthOfThirdGridContainer = columnWidthOfThirdGridcontainer1 + columnWidthOfThirdGridcontainer2 + columnWidthOfThirdGridcontainer3 + columnWidthOfThirdGridcontainer4;
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(totalWidthOfThirdGridContainer, thirdGridContainerWidth), $"Fail : Expected grid container width is '{thirdGridContainerWidth}' but getting '{totalWidthOfThirdGridContainer}'"));



				// This container does not appear in the row test. Its expected columns 100 + 150 +
				// 100 + 150 add up to 500.
				var fourthSectionIdOfGridContainer = "1eff5219-89fd-42d0-a2fc-09baef5cdb62";

				IWebElement fourthGridContainer = driver.GetElementByCssSelector($"[data-component-id={fourthSectionIdOfGridContainer}]");

				FrameworkUnitTestAssertion.AssertNotNull(fourthGridContainer, "Failed : 'fourth' Grid container not found on page");

				var fourthGridContainerWidth = fourthGridContainer.Size.Width;
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(fourthGridContainerWidth.Equals(500), "Fail : Width of container not matched. Expected width is '500' but getting {0}", fourthGridContainerWidth));

				var columnNumberOfFourthGridcontainer1 = 0;
				var widthOfColumnNumberOfFourthGridcontainer1 = 100;
				var columnWidthOfFourthGridcontainer1 = AssertAndGetGridContainerColumnWidth(driver, fourthSectionIdOfGridContainer, columnNumberOfFourthGridcontainer1,
					1, widthOfColumnNumberOfFourthGridcontainer1, exceptions);

				var columnNumberOfFourthGridcontainer2 = 1;
				var widthOfColumnNumberOfFourthGridcontainer2 = 150;
				var columnWidthOfFourthGridcontainer2 = AssertAndGetGridContainerColumnWidth(driver, fourthSectionIdOfGridContainer, columnNumberOfFourthGridcontainer2,
					1, widthOfColumnNumberOfFourthGridcontainer2, exceptions);

				var columnNumberOfFourthGridcontainer3 = 2;
				var widthOfColumnNumberOfFourthGridcontainer3 = 100;
				var columnWidthOfFourthGridcontainer3 = AssertAndGetGridContainerColumnWidth(driver, fourthSectionIdOfGridContainer, columnNumberOfFourthGridcontainer3,
					1, widthOfColumnNumberOfFourthGridcontainer3, exceptions);

				var columnNumberOfFourthGridcontainer4 = 3;
				var widthOfColumnNumberOfFourthGridcontainer4 = 150;
				var columnWidthOfFourthGridcontainer4 = AssertAndGetGridContainerColumnWidth(driver, fourthSectionIdOfGridContainer, columnNumberOfFourthGridcontainer4,
					1, widthOfColumnNumberOfFourthGridcontainer4, exceptions);


				// Each cell may be off by 2px and still pass its own check, but two cells off by
				// 2px in the same direction give a 4px drift that fails the comparison below.
				var totalWidthOffourthGridContainer = columnWidthOfFourthGridcontainer1 + columnWidthOfFourthGridcontainer2 + columnWidthOfFourthGridcontainer3 + columnWidthOfFourthGridcontainer4;
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(totalWidthOffourthGridContainer, fourthGridContainerWidth), $"Fail : Expected grid container width is '{fourthGridContainerWidth}' but getting '{totalWidthOffourthGridContainer}'"));

				// Single assertion of the holder for all three containers, called after every
				// width check above.
				exceptions.Assert();

			});

		}

		/// <summary>
		/// Checks one container on 'Nested Grid And Column Grow Page' whose rows and columns
		/// include tracks the test treats as grow tracks. Each track is checked against an expected
		/// size, the grow tracks against a lower bound, and the sums against the container size.
		/// </summary>
		[Test]
		public void GridOnPageWithColumnTypeAsGrowTest() {
			LoginUserAndRunTest(driverUnderTest => {
				WebDriverWait driver = new WebDriverWait(driverUnderTest, TimeSpan.FromSeconds(60));

				// Uses a different page from the first two tests; every lookup in this test is
				// scoped to the one container id below.
				GoToPage(driverUnderTest, "Nested Grid And Column Grow Page");
				var exceptions = new ExceptionHolder();

				// In the checks below, this container has five rows and five columns.
				var sectionIdOfGridContainer = "2bd4f8bc-f7b7-4cf8-a752-7fcc433acf54";

				IWebElement gridContainer = driver.GetElementByCssSelector($"[data-component-id={sectionIdOfGridContainer}]");
				FrameworkUnitTestAssertion.AssertNotNull(gridContainer, "Failed : 'first' Grid container not found on page");
				var totalWidth = gridContainer.Size.Width;
				var totalHeight = gridContainer.Size.Height;
				// Upper bounds only: the height may be at most 203 and the width at most 503,
				// which is 3px above 200 and 500. Neither size has a lower bound here.
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(totalHeight <=203, "Height of first grid container not matched. Expected height is '200' but actual height of grid container is '{0}'." , totalHeight));
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(totalWidth <= 503, "Fail : Width of container not matched. Expected width is '500' but getting {0}", totalWidth));
				

				#region rows of first grid container

				// Expected rows are 30 + 21 + 63 + 43 + 43 = 200, matching the container's upper
				// bound.
				var rowNumberOfFirstGridcontainer1 = 0;
				var heightOfRowNumberOfFirstGridcontainer1 = 30;
				var rowHeightOfFirstGridcontainer1 = GetRowHeightOfGridContainerOnPage(driver, sectionIdOfGridContainer, rowNumberOfFirstGridcontainer1, heightOfRowNumberOfFirstGridcontainer1, exceptions);

				var rowNumberOfFirstGridcontainer2 = 1;
				var heightOfRowNumberOfFirstGridcontainer2 = 21;
				var rowHeightOfFirstGridcontainer2 = GetRowHeightOfGridContainerOnPage(driver, sectionIdOfGridContainer, rowNumberOfFirstGridcontainer2, heightOfRowNumberOfFirstGridcontainer2, exceptions);

				var rowNumberOfFirstGridcontainer3 = 2;
				var heightOfRowNumberOfFirstGridcontainer3 = 63;
				// The row at index 2 is stored under a grow name. Its expected 63 is checked
				// within 2px here, and again below against a floor of 30.
				var thirdGrowRowHeightOfFirstGridcontainer = GetRowHeightOfGridContainerOnPage(driver, sectionIdOfGridContainer, rowNumberOfFirstGridcontainer3, heightOfRowNumberOfFirstGridcontainer3, exceptions);

				var rowNumberOfFirstGridcontainer4 = 3;
				var heightOfRowNumberOfFirstGridcontainer4 = 43;
				var fourthGrowRowHeightOfFirstGridcontainer = GetRowHeightOfGridContainerOnPage(driver, sectionIdOfGridContainer, rowNumberOfFirstGridcontainer4, heightOfRowNumberOfFirstGridcontainer4, exceptions);

				var rowNumberOfFirstGridcontainer5 = 4;
				var heightOfRowNumberOfFirstGridcontainer5 = 43;
				var rowHeightOfFirstGridcontainer5 = GetRowHeightOfGridContainerOnPage(driver, sectionIdOfGridContainer, rowNumberOfFirstGridcontainer5, heightOfRowNumberOfFirstGridcontainer5, exceptions);

				// Grow rows must be strictly taller than the floors used here, 30 for index 2 and
				// 20 for index 3. With the expected heights of 63 and 43, both floors hold, so
				// these checks fail only if a grow row renders far below its expected size.
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(thirdGrowRowHeightOfFirstGridcontainer > 30, $"Fail : Height of grow row should be greater than its specified size not less than it. Expected height of row should be '30' but getting width '{thirdGrowRowHeightOfFirstGridcontainer}' is less than it."));
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(fourthGrowRowHeightOfFirstGridcontainer > 20, $"Fail : Height of grow row should be greater than its specified size not less than it. Expected height of row should be '20' but getting width '{fourthGrowRowHeightOfFirstGridcontainer}' is less than it."));

				// All five measured rows are summed and compared within 2px with the measured
				// container height, not with 200.
				var totalHeightOfRowsOfFirstGridContainer = rowHeightOfFirstGridcontainer1 + rowHeightOfFirstGridcontainer2 + thirdGrowRowHeightOfFirstGridcontainer + fourthGrowRowHeightOfFirstGridcontainer + rowHeightOfFirstGridcontainer5;
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(totalHeightOfRowsOfFirstGridContainer, totalHeight), $"Fail :Total rows height of grid container does not matched with actual grid conatiner height. Expected grid container height is '{totalHeight}' but getting '{totalHeightOfRowsOfFirstGridContainer}'"));
				#endregion

				#region column of first grid container
				// Columns are read from row index 2 of the grid table. Expected widths are 50 + 64
				// + 128 + 129 + 129 = 500.
				var columnNumberOfFirstGridcontainer1 = 0;
				var widthOfColumnNumberOfFirstGridContainer1 = 50;
				var columnWidthOfFirstGridcontainer1 = AssertAndGetGridContainerColumnWidth(driver, sectionIdOfGridContainer, columnNumberOfFirstGridcontainer1, 2, widthOfColumnNumberOfFirstGridContainer1, exceptions);

				var columnNumberOfFirstGridcontainer2 = 1;
				var widthOfColumnNumberOfFirstGridContainer2 = 64;
				var columnWidthOfFirstGridcontainer2 = AssertAndGetGridContainerColumnWidth(driver, sectionIdOfGridContainer, columnNumberOfFirstGridcontainer2, 2, widthOfColumnNumberOfFirstGridContainer2, exceptions);

				var columnNumberOfFirstGridcontainer3 = 2;
				var widthOfColumnNumberOfFirstGridContainer3 = 128;
				// The column at index 2 is stored as a grow column. Its measured width feeds both
				// the floor check and the total below.
				var thirdGrowColumnWidthOfFirstGridcontainer = AssertAndGetGridContainerColumnWidth(driver, sectionIdOfGridContainer, columnNumberOfFirstGridcontainer3, 2, widthOfColumnNumberOfFirstGridContainer3, exceptions);

				var columnNumberOfFirstGridcontainer4 = 3;
				var widthOfColumnNumberOfFirstGridContainer4 = 129;
				var fourthGrowColumnWidthOfFirstGridcontainer = AssertAndGetGridContainerColumnWidth(driver, sectionIdOfGridContainer, columnNumberOfFirstGridcontainer4, 2, widthOfColumnNumberOfFirstGridContainer4, exceptions);

				var columnNumberOfFirstGridcontainer5 = 4;
				var widthOfColumnNumberOfFirstGridContainer5 = 129;
				var columnWidthOfFirstGridcontainer5 = AssertAndGetGridContainerColumnWidth(driver, sectionIdOfGridContainer, columnNumberOfFirstGridcontainer5, 2, widthOfColumnNumberOfFirstGridContainer5, exceptions);

				// Grow columns at index 2 and 3 must be strictly wider than 100. Their expected
				// widths of 128 and 129 satisfy this with room to spare.
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(thirdGrowColumnWidthOfFirstGridcontainer > 100, $"Fail : Width of grow column should be greater than its specified size not less than it. Expected width of column should be '100' but getting width '{thirdGrowColumnWidthOfFirstGridcontainer}' is less than it."));
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(fourthGrowColumnWidthOfFirstGridcontainer > 100, $"Fail : Width of grow column should be greater than its specified size not less than it. Expected width of column should be '100' but getting width '{fourthGrowColumnWidthOfFirstGridcontainer}' is less than it."));

				// The sum of five measured cell widths is compared with the measured container
				// width within 2px.
				var totalWidthOfColumnsOfFirstGridContainer = columnWidthOfFirstGridcontainer1 + columnWidthOfFirstGridcontainer2 + thirdGrowColumnWidthOfFirstGridcontainer + fourthGrowColumnWidthOfFirstGridcontainer + columnWidthOfFirstGridcontainer5;
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(totalWidthOfColumnsOfFirstGridContainer, totalWidth), $"Fail : Expected grid container width is '{totalWidth}' but getting '{totalWidthOfColumnsOfFirstGridContainer}'"));

				#endregion

				// Single assertion for the row and column checks of this container.
				exceptions.Assert();

			});
		}

		/// <summary>
		/// Checks a root grid with columns of 200 and 300 and rows of 200 and 250, which holds
		/// three child grids. Each child's size must match the root cell it is compared with, each
		/// child's own tracks must add up to that cell, and the children together must cover the
		/// root's width and height.
		/// </summary>
		[Test]
		public void GridOnPageGridInsideGridTest() {
			LoginUserAndRunTest(driverUnderTest => {
				WebDriverWait driver = new WebDriverWait(driverUnderTest, TimeSpan.FromSeconds(60));
				GoToPage(driverUnderTest, "Nested Grid And Column Grow Page");
				var exceptions = new ExceptionHolder();

				#region Test : Root (Parent) Grid Container 
				// Root container on 'Nested Grid And Column Grow Page'. Its cells are measured at
				// row index 0 for columns.
				var rootSectionIdOfGridContainer = "b57d2dba-8f92-48cd-9329-f6d79f1a0b32";
				IWebElement rootGridContainer = driver.GetElementByCssSelector($"[data-component-id={rootSectionIdOfGridContainer}]");
				// Measured root size, kept for the final comparison with the summed sizes of the
				// children.
				var parentGridContainerTotalWidth = rootGridContainer.Size.Width;
				var parentGridContainerTotalHeight = rootGridContainer.Size.Height;

				// Root columns are read from row index 0 and checked against 200 and 300. Their
				// measured widths become the reference sizes for the children below.
				var parentGridFirstColumnWidth = AssertAndGetGridContainerColumnWidth(driver, rootSectionIdOfGridContainer, 0, 0, 200, exceptions);
				var parentGridSecondColumnWidth = AssertAndGetGridContainerColumnWidth(driver, rootSectionIdOfGridContainer, 1, 0, 300, exceptions);

				// Measured root row heights, checked against 200 and 250. Children are compared
				// with these measured values, not with the literals.
				var parentGridFirstRowHeight = GetRowHeightOfGridContainerOnPage(driver, rootSectionIdOfGridContainer, 0, 200, exceptions);
				var parentGridSecondRowHeight = GetRowHeightOfGridContainerOnPage(driver, rootSectionIdOfGridContainer, 1, 250, exceptions);
				#endregion

				#region Test : Child Grid Container  in first row and first column
				// Child compared with root row 0, column 0, which is expected to be 200 wide and
				// 200 high.
				var firstChildrenOfGridSectionId = "705a1bbd-e0c6-4e3a-aa52-54b3b7aa7c8c";
				IWebElement firstRowFirstColumnGrid = driver.GetElementByCssSelector($"[data-component-id={firstChildrenOfGridSectionId}]");
				var firstRowFirstColumnGridWidth = firstRowFirstColumnGrid.Size.Width;
				var firstRowFirstColumnGridHeight = firstRowFirstColumnGrid.Size.Height;
				// The child's width is compared within 2px with the measured width of root column
				// 0, and its height with root row 0.
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(firstRowFirstColumnGridWidth, parentGridFirstColumnWidth), $"Fail : Width of 'Grid Container In Second Row & First Column ' not matched with 'Root Container First Column' width. Expected width is '{parentGridFirstColumnWidth}' but getting '{firstRowFirstColumnGridWidth}'"));
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(firstRowFirstColumnGridHeight, parentGridFirstRowHeight), $"Fail : Height of 'Grid Container In Second Row & First Column ' not matched with 'Root Container Second Row' height. Expected height is '{parentGridFirstRowHeight}' but getting '{firstRowFirstColumnGridHeight}'"));


				// Column of child grid container in first row and first column
				var firstColumnOfGridContainerInFirstRowFirstColumnExpectedWidth = 30;
				// Child columns are read from its row index 0: 30 + 140 + 30 = 200, equal to the
				// root's first column.
				var firstColumnOfGridContainerInFirstRowFirstColumnActualWidth = AssertAndGetGridContainerColumnWidth(driver, firstChildrenOfGridSectionId, 0, 0, firstColumnOfGridContainerInFirstRowFirstColumnExpectedWidth, exceptions);

				var secondColumnOfGridContainerInFirstRowFirstColumnExpectedWidth = 140;
				var secondColumnOfGridContainerInFirstRowFirstColumnActualWidth = AssertAndGetGridContainerColumnWidth(driver, firstChildrenOfGridSectionId, 1, 0, secondColumnOfGridContainerInFirstRowFirstColumnExpectedWidth, exceptions);

				var thirdColumnOfGridContainerInFirstRowFirstColumnExpectedWidth = 30;
				var thirdColumnOfGridContainerInFirstRowFirstColumnActualWidth = AssertAndGetGridContainerColumnWidth(driver, firstChildrenOfGridSectionId, 2, 0, thirdColumnOfGridContainerInFirstRowFirstColumnExpectedWidth, exceptions);

				// The sum of the child's measured column widths is compared with the root's first
				// column width, so the child's columns must fill that cell.
				var totalColumnsWidthOfGridContainerInFirstRowFirstColumn = firstColumnOfGridContainerInFirstRowFirstColumnActualWidth + secondColumnOfGridContainerInFirstRowFirstColumnActualWidth + thirdColumnOfGridContainerInFirstRowFirstColumnActualWidth;
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(totalColumnsWidthOfGridContainerInFirstRowFirstColumn, parentGridFirstColumnWidth), $"Fail : Expected grid container height is '{parentGridFirstColumnWidth}' but getting '{totalColumnsWidthOfGridContainerInFirstRowFirstColumn}'"));

				// Row of child grid container in first row and first column
				var firstRowOfGridContainerInFirstRowFirstColumnExpectedWidth = 30;
				// Row heights of this child are 30 + 140 + 30 = 200, matching the root's first
				// row; the locals named Width hold heights returned by the row helper.
				var firstRowOfGridContainerInFirstRowFirstColumnActualWidth = GetRowHeightOfGridContainerOnPage(driver, firstChildrenOfGridSectionId, 0, firstRowOfGridContainerInFirstRowFirstColumnExpectedWidth, exceptions);

				var secondRowOfGridContainerInFirstRowFirstColumnExpectedWidth = 140;
				var secondRowOfGridContainerInFirstRowFirstColumnActualWidth = GetRowHeightOfGridContainerOnPage(driver, firstChildrenOfGridSectionId, 1, secondRowOfGridContainerInFirstRowFirstColumnExpectedWidth, exceptions);

				var thirdRowOfGridContainerInFirstRowFirstColumnExpectedWidth = 30;
				var thirdRowOfGridContainerInFirstRowFirstColumnActualWidth = GetRowHeightOfGridContainerOnPage(driver, firstChildrenOfGridSectionId, 2, thirdRowOfGridContainerInFirstRowFirstColumnExpectedWidth, exceptions);

				// The child's row sum is compared within 2px with the measured height of root row
				// 0.
				var totalRowHeightOfGridContainerInFirstRowFirstColumn = firstRowOfGridContainerInFirstRowFirstColumnActualWidth + secondRowOfGridContainerInFirstRowFirstColumnActualWidth + thirdRowOfGridContainerInFirstRowFirstColumnActualWidth;
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(totalRowHeightOfGridContainerInFirstRowFirstColumn, parentGridFirstRowHeight), $"Fail : Expected grid container height is '{parentGridFirstRowHeight}' but getting '{totalRowHeightOfGridContainerInFirstRowFirstColumn}'"));

				#endregion

				#region Test : Child Grid Container  in first row and second column
				// Child compared with root row 0, column 1. It has the same height as the first
				// child but a width of 300.
				var secondChildrenOfGridSectionId = "9c673305-5afc-4c64-83ee-b641ebc721fa";
				IWebElement firstRowSecondColumnGrid = driver.GetElementByCssSelector($"[data-component-id={secondChildrenOfGridSectionId}]");
				var firstRowSecondColumnGridWidth = firstRowSecondColumnGrid.Size.Width;
				var firstRowSecondColumnGridHeight = firstRowSecondColumnGrid.Size.Height;
				// Width is compared with root column 1 and height with root row 0, each within
				// 2px.
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(firstRowSecondColumnGridWidth, parentGridSecondColumnWidth), $"Fail : Width of 'Grid Container In Second Row & First Column ' not matched with 'Root Container First Column' width. Expected width is '{parentGridSecondColumnWidth}' but getting '{firstRowSecondColumnGridWidth}'"));
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(firstRowSecondColumnGridHeight, parentGridFirstRowHeight), $"Fail : Height of 'Grid Container In Second Row & First Column ' not matched with 'Root Container Second Row' height. Expected height is '{parentGridFirstRowHeight}' but getting '{firstRowSecondColumnGridHeight}'"));

				// Column of child grid container in first row and second column
				var firstColumnOfGridContainerInFirstRowSecondColumnExpectedWidth = 30;
				// Columns are 30 + 240 + 30 = 300; only the middle column differs from the first
				// child.
				var firstColumnOfGridContainerInFirstRowSecondColumnActualWidth = AssertAndGetGridContainerColumnWidth(driver, secondChildrenOfGridSectionId, 0, 0, firstColumnOfGridContainerInFirstRowSecondColumnExpectedWidth, exceptions);

				var secondColumnOfGridContainerInFirstRowSecondColumnExpectedWidth = 240;
				var secondColumnOfGridContainerInFirstRowSecondColumnActualWidth = AssertAndGetGridContainerColumnWidth(driver, secondChildrenOfGridSectionId, 1, 0, secondColumnOfGridContainerInFirstRowSecondColumnExpectedWidth, exceptions);

				var thirdColumnOfGridContainerInFirstRowSecondColumnExpectedWidth = 30;
				var thirdColumnOfGridContainerInFirstRowSecondColumnActualWidth = AssertAndGetGridContainerColumnWidth(driver, secondChildrenOfGridSectionId, 2, 0, thirdColumnOfGridContainerInFirstRowSecondColumnExpectedWidth, exceptions);

				// The column sum is compared with the measured width of root column 1.
				var totalColumnsWidthOfGridContainerInFirstRowSecondColumn = firstColumnOfGridContainerInFirstRowSecondColumnActualWidth + secondColumnOfGridContainerInFirstRowSecondColumnActualWidth + thirdColumnOfGridContainerInFirstRowSecondColumnActualWidth;
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(totalColumnsWidthOfGridContainerInFirstRowSecondColumn, parentGridSecondColumnWidth), $"Fail : Expected grid container height is '{parentGridSecondColumnWidth}' but getting '{totalColumnsWidthOfGridContainerInFirstRowSecondColumn}'"));

				// Row of child grid container in first row and second column
				var firstRowOfGridContainerInFirstRowSecondColumnExpectedWidth = 30;
				// Rows are 30 + 140 + 30 = 200, the same as the first child, since both are
				// compared with root row 0.
				var firstRowOfGridContainerInFirstRowSecondColumnActualWidth = GetRowHeightOfGridContainerOnPage(driver, secondChildrenOfGridSectionId, 0, firstRowOfGridContainerInFirstRowSecondColumnExpectedWidth, exceptions);

				var secondRowOfGridContainerInFirstRowSecondColumnExpectedWidth = 140;
				var secondRowOfGridContainerInFirstRowSecondColumnActualWidth = GetRowHeightOfGridContainerOnPage(driver, secondChildrenOfGridSectionId, 1, secondRowOfGridContainerInFirstRowSecondColumnExpectedWidth, exceptions);

				var thirdRowOfGridContainerInFirstRowSecondColumnExpectedWidth = 30;
				var thirdRowOfGridContainerInFirstRowSecondColumnActualWidth = GetRowHeightOfGridContainerOnPage(driver, secondChildrenOfGridSectionId, 2, thirdRowOfGridContainerInFirstRowSecondColumnExpectedWidth, exceptions);

				// The row sum is compared with the measured height of root row 0.
				var totalRowHeightOfGridContainerInFirstRowSecondColumn = firstRowOfGridContainerInFirstRowSecondColumnActualWidth + secondRowOfGridContainerInFirstRowSecondColumnActualWidth + thirdRowOfGridContainerInFirstRowSecondColumnActualWidth;
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(totalRowHeightOfGridContainerInFirstRowSecondColumn, parentGridFirstRowHeight), $"Fail : Expected grid container height is '{parentGridFirstRowHeight}' but getting '{totalRowHeightOfGridContainerInFirstRowSecondColumn}'"));

				#endregion

				#region Test : Child Grid Container  in second row and first column
				// Child compared with root row 1, column 0, which is expected to be 200 wide and
				// 250 high.
				var thirdChildrenOfGridSectionId = "8e946fcb-d71e-4f38-935c-32d7d5038dfd";
				IWebElement secondRowFirstColumnGrid = driver.GetElementByCssSelector($"[data-component-id={thirdChildrenOfGridSectionId}]");
				var secondRowFirstColumnGridWidth = secondRowFirstColumnGrid.Size.Width;
				var secondRowFirstColumnGridHeight = secondRowFirstColumnGrid.Size.Height;
				// Width is matched with root column 0 and height with root row 1, each within 2px.
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(secondRowFirstColumnGridWidth, parentGridFirstColumnWidth), $"Fail : Width of 'Grid Container In Second Row & First Column ' not matched with 'Root Container First Column' width. Expected width is '{parentGridFirstColumnWidth}' but getting '{secondRowFirstColumnGridWidth}'"));
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(secondRowFirstColumnGridHeight, parentGridSecondRowHeight), $"Fail : Height of 'Grid Container In Second Row & First Column ' not matched with 'Root Container Second Row' height. Expected height is '{parentGridSecondRowHeight}' but getting '{secondRowFirstColumnGridHeight}'"));

				// Column of child grid container in second row and first column
				var firstColumnOfGridContainerInSecondRowFirstColumnExpectedWidth = 30;
				// This child's columns are read from its row index 1, not 0 as for the other two
				// children. The widths 30 + 140 + 30 still total 200.
				var firstColumnOfGridContainerInSecondRowFirstColumnActualWidth = AssertAndGetGridContainerColumnWidth(driver, thirdChildrenOfGridSectionId, 0, 1, firstColumnOfGridContainerInSecondRowFirstColumnExpectedWidth, exceptions);

				var secondColumnOfGridContainerInSecondRowFirstColumnExpectedWidth = 140;
				var secondColumnOfGridContainerInSecondRowFirstColumnActualWidth = AssertAndGetGridContainerColumnWidth(driver, thirdChildrenOfGridSectionId, 1, 1, secondColumnOfGridContainerInSecondRowFirstColumnExpectedWidth, exceptions);

				var thirdColumnOfGridContainerInSecondRowFirstColumnExpectedWidth = 30;
				var thirdColumnOfGridContainerInSecondRowFirstColumnActualWidth = AssertAndGetGridContainerColumnWidth(driver, thirdChildrenOfGridSectionId, 2, 1, thirdColumnOfGridContainerInSecondRowFirstColumnExpectedWidth, exceptions);

				// The column sum is compared with the measured width of root column 0.
				var totalColumnsWidthOfGridContainerInSecondRowFirstColumn = firstColumnOfGridContainerInSecondRowFirstColumnActualWidth + secondColumnOfGridContainerInSecondRowFirstColumnActualWidth + thirdColumnOfGridContainerInSecondRowFirstColumnActualWidth;
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(totalColumnsWidthOfGridContainerInSecondRowFirstColumn, parentGridFirstColumnWidth), $"Fail : Expected grid container height is '{parentGridFirstColumnWidth}' but getting '{totalColumnsWidthOfGridContainerInSecondRowFirstColumn}'"));

				// Row of child grid container in second row and first column
				var firstRowOfGridContainerInSecondRowFirstColumnExpectedWidth = 30;
				var firstRowOfGridContainerInSecondRowFirstColumnActualWidth = GetRowHeightOfGridContainerOnPage(driver, thirdChildrenOfGridSectionId, 0, firstRowOfGridContainerInSecondRowFirstColumnExpectedWidth, exceptions);

				// A middle row of 190 makes the rows 30 + 190 + 30 = 250, the height of the root's
				// second row.
				var secondRowOfGridContainerInSecondRowFirstColumnExpectedWidth = 190;
				var secondRowOfGridContainerInSecondRowFirstColumnActualWidth = GetRowHeightOfGridContainerOnPage(driver, thirdChildrenOfGridSectionId, 1, secondRowOfGridContainerInSecondRowFirstColumnExpectedWidth, exceptions);

				var thirdRowOfGridContainerInSecondRowFirstColumnExpectedWidth = 30;
				var thirdRowOfGridContainerInSecondRowFirstColumnActualWidth = GetRowHeightOfGridContainerOnPage(driver, thirdChildrenOfGridSectionId, 2, thirdRowOfGridContainerInSecondRowFirstColumnExpectedWidth, exceptions);

				// The row sum is compared with the measured height of root row 1.
				var totalRowHeightOfGridContainerInSecondRowFirstColumn = firstRowOfGridContainerInSecondRowFirstColumnActualWidth + secondRowOfGridContainerInSecondRowFirstColumnActualWidth + thirdRowOfGridContainerInSecondRowFirstColumnActualWidth;
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(totalRowHeightOfGridContainerInSecondRowFirstColumn, parentGridSecondRowHeight), $"Fail : Expected grid container height is '{parentGridSecondRowHeight}' but getting '{totalRowHeightOfGridContainerInSecondRowFirstColumn}'"));

				#endregion

				#region Asset total width and height of child grid container matched with expected and parent grid container.
				// The two children in root row 0 add across the root (200 + 300 = 500), and the
				// two children in root column 0 add down it (200 + 250 = 450). So the row 1 child
				// is left out of the width sum, and the column 1 child is left out of the height
				// sum.
				var childGridContainersTotalWidth = firstRowFirstColumnGridWidth + firstRowSecondColumnGridWidth;
				var childGridContainersTotalHeight = firstRowFirstColumnGridHeight + secondRowFirstColumnGridHeight;
				// Both totals are compared within 2px with the root size measured at the start,
				// even though each child size was itself allowed 2px of slack against the root
				// tracks.
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(childGridContainersTotalWidth, parentGridContainerTotalWidth), $"Fail : total width of 'Child Grid Container' not matched with 'Parent Grid Container' total width. Expected width is '{parentGridContainerTotalWidth}' but getting '{childGridContainersTotalWidth}'"));
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(childGridContainersTotalHeight, parentGridContainerTotalHeight), $"Fail : total height of 'Child Grid Container' not matched with 'Parent Grid Container' total height. Expected height is '{parentGridContainerTotalHeight}' but getting '{childGridContainersTotalHeight}'"));
				#endregion

				// Single assertion covering the root, the three children and the totals.
				exceptions.Assert();

			});
		}

		/// <summary>
		/// Measures one container from the 'Grid Layout on Page' page on both axes. Height must be
		/// exactly 130 and width exactly 500, each row and cell must fall within 2px of its
		/// expected size, and both sums must fall within 2px of the container.
		/// </summary>
		[Test]
		public void GridOnPageEmptyGridCellTest() {
			LoginUserAndRunTest(driverUnderTest => {

				WebDriverWait driver = new WebDriverWait(driverUnderTest, TimeSpan.FromSeconds(60));

				GoToPage(driverUnderTest, "Grid Layout on Page");
				var exceptions = new ExceptionHolder();

				// Same data-component-id as the container measured for rows in
				// GridOnPageContainerRowTest and for columns in GridOnPageContainerColumnTest.
				var sectionIdOfGridContainer = "9dc3fb32-5f6f-411a-9a4e-454939e3eb52";
				
				IWebElement gridContainer = driver.GetElementByCssSelector($"[data-component-id={sectionIdOfGridContainer}]");
				FrameworkUnitTestAssertion.AssertNotNull(gridContainer, "Failed : 'fourth' Grid container not found on page");
				var gridContainerHeight = gridContainer.Size.Height;
				// Exact height of 130, equal to the expected rows 20 + 20 + 90.
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(gridContainerHeight.Equals(130), "Fail : Height of container not matched. Expected height is '130' but getting {0}", gridContainerHeight));

				var rowNumberOfGridContainer1 = 0;
				var heightOfRowNumberOfGridContainer1 = 20;
				var rowHeightOfGridContainer1 = GetRowHeightOfGridContainerOnPage(driver, sectionIdOfGridContainer, rowNumberOfGridContainer1, heightOfRowNumberOfGridContainer1, exceptions);

				var rowNumberOfGridContainer2 = 1;
				var heightOfRowNumberOfGridContainer2 = 20;
				var rowHeightOfGridContainer2 = GetRowHeightOfGridContainerOnPage(driver, sectionIdOfGridContainer, rowNumberOfGridContainer2, heightOfRowNumberOfGridContainer2, exceptions);

				var rowNumberOfGridContainer3 = 2;
				var heightOfRowNumberOfGridContainer3 = 90;
				var rowHeightOfGridContainer3 = GetRowHeightOfGridContainerOnPage(driver, sectionIdOfGridContainer, rowNumberOfGridContainer3, heightOfRowNumberOfGridContainer3, exceptions);

				var totalRowHeightOfFourthGridContainer = rowHeightOfGridContainer1 + rowHeightOfGridContainer2 + rowHeightOfGridContainer3;
				// The three measured rows are compared with the measured height within 2px.
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(totalRowHeightOfFourthGridContainer, gridContainerHeight), $"Fail : Expected grid container height is '{gridContainerHeight}' but getting '{totalRowHeightOfFourthGridContainer}'"));

				// Width is read from the element found at the start; no second lookup is made for
				// it.
				var gridContainerWidth = gridContainer.Size.Width;
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(gridContainerWidth.Equals(500), "Fail : Width of container not matched. Expected Width is '500' but getting {0}", gridContainerWidth));

				var columnNumberOfGridContainer1 = 0;
				var widthOfColumnNumberOfGridContainer1 = 50;
				// Cells are read from row index 0 here, while GridOnPageContainerColumnTest reads
				// this container's cells from row index 1. Both expect widths of 50, 50, 250 and
				// 150.
				var columnWidthOfGridContainer1 = AssertAndGetGridContainerColumnWidth(driver, sectionIdOfGridContainer, columnNumberOfGridContainer1, 0, widthOfColumnNumberOfGridContainer1, exceptions);

				var columnNumberOfGridContainer2 = 1;
				var widthOfColumnNumberOfGridContainer2 = 50;
				var columnWidthOfGridContainer2 = AssertAndGetGridContainerColumnWidth(driver, sectionIdOfGridContainer, columnNumberOfGridContainer2, 0, widthOfColumnNumberOfGridContainer2, exceptions);

				var columnNumberOfGridContainer3 = 2;
				var widthOfColumnNumberOfGridContainer3 = 250;
				var columnWidthOfGridContainer3 = AssertAndGetGridContainerColumnWidth(driver, sectionIdOfGridContainer, columnNumberOfGridContainer3, 0, widthOfColumnNumberOfGridContainer3, exceptions);

				var columnNumberOfGridContainer4 = 3;
				var widthOfColumnNumberOfGridContainer4 = 150;
				var columnWidthOfGridContainer4 = AssertAndGetGridContainerColumnWidth(driver, sectionIdOfGridContainer, columnNumberOfGridContainer4, 0, widthOfColumnNumberOfGridContainer4, exceptions);

				// Despite the variable name, this is the sum of the four column widths. It is
				// compared within 2px with the container width.
				var totalRowWidthOfFourthGridContainer = columnWidthOfGridContainer1 + columnWidthOfGridContainer2 + columnWidthOfGridContainer3 + columnWidthOfGridContainer4;
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(totalRowWidthOfFourthGridContainer, gridContainerWidth), $"Fail : Expected grid container Width is '{gridContainerWidth}' but getting '{totalRowWidthOfFourthGridContainer}'"));

				exceptions.Assert();

			});
		}

		/// <summary>
		/// On 'Grid grow column behaviour', checks that a child grid's columns add up to more than
		/// the width of the parent grid's column at index 1, with the child's grow column kept at
		/// 350.
		/// </summary>
		[Test]
		public void GridOnPageGrowColumnWithLargeContentTest() {
			LoginUserAndRunTest(driverUnderTest => {

				WebDriverWait driver = new WebDriverWait(driverUnderTest, TimeSpan.FromSeconds(60));

				GoToPage(driverUnderTest, "Grid grow column behaviour");
				var exceptions = new ExceptionHolder();
				

				#region Test : Parent Grid Container
				// Two containers: the parent grid, and a child grid whose column widths are
				// compared with one of the parent's columns.
				var parentGridContainerSectionID = "a3d335c4-63d0-4c21-a8ec-2ae73c176adc";
				var childContainerSectionID = "c7bed469-ff47-48ff-91ad-91d63846e61e";

				// Parent column index 1 is read from row index 1 and expected to be 250 within
				// 2px. Its measured value is the bound used in the comparison below.
				var widthOfSecondColumnOfParentGridContainer = AssertAndGetGridContainerColumnWidth(driver, parentGridContainerSectionID, 1, 1, 250, exceptions);
				#endregion

				#region Test : Child Grid Container
				var childGridContainer = driver.GetElementByCssSelector($"[data-component-id={childContainerSectionID}]");
				var childGridContainerWidth = childGridContainer.Size.Width;

				// Child column index 1, read from row index 1, is expected to be 350. Column index
				// 0 is read after it and expected to be 20.
				var widthOfSecondColumnOfChildGridContainer = AssertAndGetGridContainerColumnWidth(driver, childContainerSectionID, 1, 1, 350, exceptions);
				var widthOfFirstColumnOfChildGridContainer = AssertAndGetGridContainerColumnWidth(driver, childContainerSectionID, 0, 1, 20, exceptions);
				// The expected total is 370, which is 120 more than the parent column's expected
				// 250.
				var totalColumnsWidthOfChildGridContainer = widthOfSecondColumnOfChildGridContainer + widthOfFirstColumnOfChildGridContainer;
				#endregion

				// Strictly greater than the parent column. The test fails if the child's columns
				// are narrowed to fit inside that column's measured width.
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(totalColumnsWidthOfChildGridContainer > widthOfSecondColumnOfParentGridContainer, $"Fail : Total width of inner grid container should be greater than width of outer grid container." ));
				// The grow column must be exactly 350. This is tighter than the 2px tolerance the
				// helper already applied to the same value.
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(
					widthOfSecondColumnOfChildGridContainer.Equals(350), 
					$"Fail : Width of grow column should be 350px not less than it. Expected width is '350px' and actual width is '{widthOfSecondColumnOfChildGridContainer}px'"));
				exceptions.Assert();

			});
		}

		/// <summary>
		/// On the same page, compares one child grid with the parent's column index 1 and another
		/// with column index 3, both in row index 1. Sizes, column sums and row sums of the
		/// children are compared with the parent using exact Equals, not IsEqual.
		/// </summary>
		[Test]
		public void GridOnPageNestedGridWithMaxAndMinColumnTest() {
			LoginUserAndRunTest(driverUnderTest => {

				WebDriverWait driver = new WebDriverWait(driverUnderTest, TimeSpan.FromSeconds(60));

				GoToPage(driverUnderTest, "Grid grow column behaviour");
				var exceptions = new ExceptionHolder();

				#region Test : Parent Grid Container
				// Three ids: the parent grid and the two child grids measured below.
				var parentGridContainerSectionID = "e0852dd4-0e86-4da2-a137-6e733b1d2cec";
				var children1GridContainerSectionID = "e1d74e06-6a72-46e0-a739-d4bcf42b96c7";
				var children2GridContainerSectionID = "b2ed0966-de99-4ae3-91dd-6965d62ec984";


				IWebElement parentGridContainer = driver.GetElementByCssSelector($"[data-component-id={parentGridContainerSectionID}]");
				var parentGridWidth = parentGridContainer.Size.Width;
				// The parent width must be exactly 500.
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(parentGridWidth.Equals(500), "Fail : Width of container not matched. Expected width is '500' but getting {0}", parentGridWidth));

				// Parent columns 1 and 3 are both measured in row index 1 and both expected to be
				// 220, within 2px.
				var parentSecondColumnSecondRowWidth = AssertAndGetGridContainerColumnWidth(driver, parentGridContainerSectionID, 1, 1, 220, exceptions);
				var parentFourthColumnSecondRowWidth = AssertAndGetGridContainerColumnWidth(driver, parentGridContainerSectionID, 3, 1, 220, exceptions);
				// Parent row index 1 is expected to be 290. Its measured height is the reference
				// for both children's heights and row sums.
				var parentSecondRowHeight = GetRowHeightOfGridContainerOnPage(driver, parentGridContainerSectionID, 1, 290, exceptions);
				#endregion

				#region Test : Children 1 Grid container
				// First child, compared with parent column index 1.
				IWebElement children1GridContainer = driver.GetElementByCssSelector($"[data-component-id={children1GridContainerSectionID}]");

				var childrenGridTotalWidth = children1GridContainer.Size.Width;
				var childrenGridTotalHeight = children1GridContainer.Size.Height;
				// Exact equality with the measured width of the parent cell, unlike the
				// nested-grid test, which allows 2px here.
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(childrenGridTotalWidth.Equals(parentSecondColumnSecondRowWidth), $"Fail : Width of 'Grid Container In Second Row & First Column ' not matched with 'Root Container Second Column' width. Expected width is '{parentSecondColumnSecondRowWidth}' but getting '{childrenGridTotalWidth}'"));
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(childrenGridTotalHeight.Equals(parentSecondRowHeight), $"Fail : Height of 'Grid Container In Second Row ' not matched with 'Root Container Second Row' height. Expected height is '{parentSecondRowHeight}' but getting '{childrenGridTotalHeight}'"));


				// Child columns are read from row index 1: 30 + 160 + 30 = 220.
				var columnNumberOfChildrenGridContainer1 = 0;
				var widthOfColumnNumberOfChildrenGridContainer1 = 30;
				var columnWidthOfChildrenGridContainer1 = AssertAndGetGridContainerColumnWidth(driver, children1GridContainerSectionID, columnNumberOfChildrenGridContainer1, 1, widthOfColumnNumberOfChildrenGridContainer1, exceptions);

				var columnNumberOfChildrenGridContainer2 = 1;
				var widthOfColumnNumberOfChildrenGridContainer2 = 160;
				var columnWidthOfChildrenGridContainer2 = AssertAndGetGridContainerColumnWidth(driver, children1GridContainerSectionID, columnNumberOfChildrenGridContainer2, 1, widthOfColumnNumberOfChildrenGridContainer2, exceptions);

				var columnNumberOfChildrenGridContainer3 = 2;
				var widthOfColumnNumberOfChildrenGridContainer3 = 30;
				var columnWidthOfChildrenGridContainer3 = AssertAndGetGridContainerColumnWidth(driver, children1GridContainerSectionID, columnNumberOfChildrenGridContainer3, 1, widthOfColumnNumberOfChildrenGridContainer3, exceptions);

				var totalWidthOFChildrenGrid = columnWidthOfChildrenGridContainer1 + columnWidthOfChildrenGridContainer2 + columnWidthOfChildrenGridContainer3;
				// The summed measured columns are compared exactly with the measured parent
				// column. A 1px difference that IsEqual tolerated for a single cell therefore
				// fails here.
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(totalWidthOFChildrenGrid.Equals(parentSecondColumnSecondRowWidth), $"Fail : Total width of 'Grid Container In Second Row & Second Column ' not matched with 'Root Container Second Column' width. Expected width is '{parentSecondColumnSecondRowWidth}' but getting '{totalWidthOFChildrenGrid}'"));

				// Child rows are 30 + 230 + 30 = 290, the expected height of the parent row.
				var rowNumberOfChildrenGridContainer1 = 0;
				var heightOfRowNumberOfChildrenGridContainer1 = 30;
				var rowHeightOfChildrenGridContainer1 = GetRowHeightOfGridContainerOnPage(driver, children1GridContainerSectionID, rowNumberOfChildrenGridContainer1, heightOfRowNumberOfChildrenGridContainer1, exceptions);

				var rowNumberOfChildrenGridContainer2 = 1;
				var heightOfRowNumberOfChildrenGridContainer2 = 230;
				var rowHeightOfChildrenGridContainer2 = GetRowHeightOfGridContainerOnPage(driver, children1GridContainerSectionID, rowNumberOfChildrenGridContainer2, heightOfRowNumberOfChildrenGridContainer2, exceptions);

				var rowNumberOfChildrenGridContainer3 = 2;
				var heightOfRowNumberOfChildrenGridContainer3 = 30;
				var rowHeightOfChildrenGridContainer3 = GetRowHeightOfGridContainerOnPage(driver, children1GridContainerSectionID, rowNumberOfChildrenGridContainer3, heightOfRowNumberOfChildrenGridContainer3, exceptions);

				var totalHeightOfChildrenGrid = rowHeightOfChildrenGridContainer1 + rowHeightOfChildrenGridContainer2 + rowHeightOfChildrenGridContainer3;
				// The summed measured rows are compared exactly with the measured height of parent
				// row 1.
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(totalHeightOfChildrenGrid.Equals(parentSecondRowHeight), $"Fail : Total width of 'Grid Container In Second Row & Second Column ' not matched with 'Root Container Second Column' width. Expected width is '{parentSecondRowHeight}' but getting '{totalHeightOfChildrenGrid}'"));
				#endregion

				#region Test : Children 2 Grid container

				// Second child, compared with parent column index 3.
				IWebElement children2GridContainer = driver.GetElementByCssSelector($"[data-component-id={children2GridContainerSectionID}]");

				var childrenGridTotalWidthFourthColumn = children2GridContainer.Size.Width;
				var childrenGridTotalHeightFourthColumn = children2GridContainer.Size.Height;
					// Width is compared exactly with the measured width of parent column index 3.
					exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(childrenGridTotalWidthFourthColumn.Equals(parentFourthColumnSecondRowWidth), $"Fail : Width of 'Grid Container In Second Row & Fourth Column ' not matched with 'Root Container Second Column' width. Expected width is '{parentFourthColumnSecondRowWidth}' but getting '{childrenGridTotalWidthFourthColumn}'"));
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(childrenGridTotalHeightFourthColumn.Equals(parentSecondRowHeight), $"Fail : Height of 'Grid Container In Second Row ' not matched with 'Root Container Second Row' height. Expected height is '{parentSecondRowHeight}' but getting '{childrenGridTotalHeightFourthColumn}'"));


				// Same expected columns as the first child, 30 + 160 + 30 = 220, read from row
				// index 1.
				var columnNumberOfChildren1GridContainer1 = 0;
				var widthOfColumnNumberOfChildren1GridContainer1 = 30;
				var columnWidthOfChildren1GridContainer1 = AssertAndGetGridContainerColumnWidth(driver, children2GridContainerSectionID, columnNumberOfChildren1GridContainer1, 1, widthOfColumnNumberOfChildren1GridContainer1, exceptions);

				var columnNumberOfChildren1GridContainer2 = 1;
				var widthOfColumnNumberOfChildren1GridContainer2 = 160;
				var columnWidthOfChildren1GridContainer2 = AssertAndGetGridContainerColumnWidth(driver, children2GridContainerSectionID, columnNumberOfChildren1GridContainer2, 1, widthOfColumnNumberOfChildren1GridContainer2, exceptions);

				var columnNumberOfChildren1GridContainer3 = 2;
				var widthOfColumnNumberOfChildren1GridContainer3 = 30;
				var columnWidthOfChildren1GridContainer3 = AssertAndGetGridContainerColumnWidth(driver, children2GridContainerSectionID, columnNumberOfChildren1GridContainer3, 1, widthOfColumnNumberOfChildren1GridContainer3, exceptions);

				var totalWidthOFChildren1Grid = columnWidthOfChildren1GridContainer1 + columnWidthOfChildren1GridContainer2 + columnWidthOfChildren1GridContainer3;
				// The comparison target is the width of parent column index 1, which the test
				// expects to equal column index 3 (both 220).
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(totalWidthOFChildren1Grid.Equals(parentSecondColumnSecondRowWidth), $"Fail : Total width of 'Grid Container In Second Row & Second Column ' not matched with 'Root Container Second Column' width. Expected width is '{parentSecondColumnSecondRowWidth}' but getting '{totalWidthOFChildren1Grid}'"));

				// Same expected rows as the first child, 30 + 230 + 30 = 290.
				var rowNumberOfChildren1GridContainer1 = 0;
				var heightOfRowNumberOfChildren1GridContainer1 = 30;
				var rowHeightOfChildren1GridContainer1 = GetRowHeightOfGridContainerOnPage(driver, children2GridContainerSectionID, rowNumberOfChildren1GridContainer1, heightOfRowNumberOfChildren1GridContainer1, exceptions);

				var rowNumberOfChildren1GridContainer2 = 1;
				var heightOfRowNumberOfChildren1GridContainer2 = 230;
				var rowHeightOfChildren1GridContainer2 = GetRowHeightOfGridContainerOnPage(driver, children2GridContainerSectionID, rowNumberOfChildren1GridContainer2, heightOfRowNumberOfChildren1GridContainer2, exceptions);

				var rowNumberOfChildren1GridContainer3 = 2;
				var heightOfRowNumberOfChildren1GridContainer3 = 30;
				var rowHeightOfChildren1GridContainer3 = GetRowHeightOfGridContainerOnPage(driver, children2GridContainerSectionID, rowNumberOfChildren1GridContainer3, heightOfRowNumberOfChildren1GridContainer3, exceptions);

				var totalHeightOfChildren1Grid = rowHeightOfChildren1GridContainer1 + rowHeightOfChildren1GridContainer2 + rowHeightOfChildren1GridContainer3;
				// The row sum is compared exactly with the measured height of parent row 1.
				exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(totalHeightOfChildren1Grid.Equals(parentSecondRowHeight), $"Fail : Total width of 'Grid Container In Second Row & Second Column ' not matched with 'Root Container Second Column' width. Expected width is '{parentSecondRowHeight}' but getting '{totalHeightOfChildren1Grid}'"));
				#endregion


				// Single assertion for the parent and both children.
				exceptions.Assert();
			});
		}

		#endregion

		#region Helper methods
		/// <summary>
		/// Each test calls this right after creating its wait object and before any lookup. The
		/// HomePage gets the raw RemoteWebDriver rather than the wait, together with a fixed id and
		/// the page name passed in.
		/// </summary>
		private void GoToPage(RemoteWebDriver driver, string pageName) {
			HomePage homePage = new HomePage(driver, "749c229a-02f7-11e5-937e-902b34b3ba26", pageName);
		}

		/// <summary>
		/// This method asserts and return the width of specific column of given grid container.
		/// </summary>
		private int AssertAndGetGridContainerColumnWidth(WebDriverWait waitableDriver, string sectionIdOfGridContainer, int columnNumber,int rowIndex, int expectedColumnWidth, ExceptionHolder exceptions) {
			// The selector narrows to the element with the given data-component-id, then to its
			// first table.dp-grid descendant through :eq(0), then to the direct tr child at
			// rowIndex and its direct td child at columnNumber. The :eq positions are zero-based.
			// For example, id S, row 1, column 2 gives "[data-component-id=S]
			// table.dp-grid:eq(0)>tr:eq(1)>td:eq(2)".
			IWebElement columnOfFirstGridcontainer = waitableDriver.GetElementByCssSelector($"[data-component-id={sectionIdOfGridContainer}] table.dp-grid:eq(0)>tr:eq({rowIndex})>td:eq({columnNumber})");
			// The width of this single cell is used as the width of the whole column.
			var columnWidthOfGridContainer = columnOfFirstGridcontainer.Size.Width;
			// The check uses IsEqual, so a measured width within 2px of expectedColumnWidth
			// passes. The message reports both values.
			exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(columnWidthOfGridContainer, expectedColumnWidth), $"Fail : Expected width is '{expectedColumnWidth}' but getting '{columnWidthOfGridContainer}'"));
			// Returns the measured width rather than expectedColumnWidth, so the caller's sums
			// reflect what the browser rendered.
			return columnWidthOfGridContainer;
		}

		/// <summary>
		/// This method check equaility of two integer value. However provide padding of 2px while comparing integer values.
		/// </summary>
		private bool IsEqual(int a, int b) {
			// Symmetric 2px tolerance: 198 or 202 against 200 are equal, while 197 or 203 are not.
			// With pixel sizes, the subtraction stays far from the limits of int.
			return Math.Abs(a - b) <= 2;
		}

		/// <summary>
		/// This method asserts the and returns the height of grid container in specific section and specific row.
		/// </summary>
		private int GetRowHeightOfGridContainerOnPage(WebDriverWait waitableDriver, string sectionIdOfGridContainer, int rowNumber , int expectedRowHeight, ExceptionHolder exceptions) {
			// Same scoping as the column helper, but stops at the tr at index rowNumber, so the
			// height measured is that of the whole table row.
			IWebElement gridContainerRow = waitableDriver.GetElementByCssSelector($"[data-component-id={sectionIdOfGridContainer}] table.dp-grid:eq(0)>tr:eq({rowNumber})");
			var gridContainerRowHeight = gridContainerRow.Size.Height;
			// Checked within 2px through IsEqual; the message reports both the expected and the
			// measured height.
			exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(IsEqual(gridContainerRowHeight, expectedRowHeight), $"Fail : Expected height is '{expectedRowHeight}' but getting '{gridContainerRowHeight}'"));
			// Returns the measured height, not expectedRowHeight, which callers add up and compare
			// with the container height.
			return gridContainerRowHeight;
		}
		#endregion
	}
}
